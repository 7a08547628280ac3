/*
 * Edits one row of the dt_Ukazkovy table in a dialog. The constructor takes the row ID, and -1
 * means a new row. On Load the form runs two selects in one command: it binds the first result to
 * the client combo box and keeps the second, the row itself, in dt_UkazkovyEditForm, which
 * CtiEditovanouPolozku copies into the controls. Save either inserts a row, or for an existing ID
 * runs a history query and then the update in one transaction. On success a log entry is written
 * and the dialog closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
	/// <summary>
	/// Summary description for frmLisy_Koeficienty.
	/// </summary>
	public class frmLisy_KoeficientyEdit : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private MyComboBox cmbCKlienta;
        private Label label19;
        private MyTextBox tb_Postovne;
        private MyTextBox tb_Betonova;
        private MyTextBox tb_Doprava;
        private MyTextBox tb_Clo;
        private Label label20;
        private Label label24;
        private MyTextBox tb_Material;
        private MyButton btnEnd;
        private MyButton btnSaveForm;
        private MylblGradient lblSpolecnostIInfo;
        private Label label18;
        private Label label17;
        private Label label23;
        private ImageList imageList1;
        private ErrorProvider errorProvider1;
        private Label lblNazev_JZpracovani;
        private MyTextBox tb_Nazev;
        private Label lblNazev_JMnozstvi;
        private MyComboBox cmbCIncoterms;
        private ToolTip toolTip1;
        private Label label25;
        private Label label26;

		private int pID = -1;
		/// <summary>
		/// Starts as an empty table, so CtiEditovanouPolozku sets nothing if it runs before Load
		/// replaces this with the second result table.
		/// </summary>
		private DataTable dt_UkazkovyEditForm = new System.Data.DataTable();

		public frmLisy_KoeficientyEdit(int id)
		{
			InitializeComponent();
			pID = id;
		}


		#region method

		private void CtiEditovanouPolozku()
		{
			// With zero rows no control is set, so a new item starts with blank fields.
			if (dt_UkazkovyEditForm.Rows.Count > 0)
			{
	
				tb_Nazev.Text = dt_UkazkovyEditForm.Rows[0]["Nazev"].ToString();
                tb_Betonova.Text = dt_UkazkovyEditForm.Rows[0]["Betonova"].ToString();
                tb_Clo.Text = dt_UkazkovyEditForm.Rows[0]["Clo"].ToString();
                // Reads the Material alias from the load query, because the stored column is named
                // [~Material].
                tb_Material.Text = dt_UkazkovyEditForm.Rows[0]["Material"].ToString();
                tb_Doprava.Text = dt_UkazkovyEditForm.Rows[0]["Doprava"].ToString();
                tb_Postovne.Text = dt_UkazkovyEditForm.Rows[0]["Postovne"].ToString();
                cmbCKlienta.SelectedValue = dt_UkazkovyEditForm.Rows[0]["IDKlient"].ToString();
                // On a DropDownList combo, setting Text selects an item only when it matches one
                // of the codes added in Load.
                cmbCIncoterms.Text = dt_UkazkovyEditForm.Rows[0]["CD"].ToString();

			}
		}

		private void btnSaveForm_Click(object sender, System.EventArgs e)
		{
			AdoSQLite ad = new AdoSQLite(); 
			// -1 takes the insert path; any other value updates the row with that ID.
			if (pID == -1)
			{
                #region dt_Ukazkovy Pridani do tabulky 

				try
				{
					// IDTypeRecord is fixed at 14, the same value passed to the log entry. RCE,
					// RCU, RUE and RUU receive the current time, machine name, OS user name and
					// application logon name.
					ad.SetQuery = "Insert Into [dt_Ukazkovy] ([Nazev] ,[Betonova] ,[Clo] ,[~Material] ,[Doprava] ,[Postovne] ,[IDTypeRecord], [CD] ,[IDKlient] ,[RCE] ,[RCU] ,[RUE] ,[RUU] ) Values (@__Nazev, @__Betonova, @__Clo, @__Material, @__Doprava, @__Postovne, @__IDTypeRecord, @__CD, @__IDKlient, @__RCE, @__RCU, @__RUE, @__RUU);";
					ad.AddParameter("__Nazev", tb_Nazev.Text );
                    ad.AddParameterAsDouble("__Betonova", tb_Betonova.Text);
                    ad.AddParameterAsDouble("__Clo", tb_Clo.Text);
                    ad.AddParameterAsDouble("__Material", tb_Material.Text);
                    ad.AddParameterAsDouble("__Doprava", tb_Doprava.Text);
                    ad.AddParameterAsDouble("__Postovne", tb_Postovne.Text);
                    ad.AddParameter("__IDTypeRecord", 14);
                    ad.AddParameter("__CD", cmbCIncoterms.Text);
                    ad.AddParameter("__IDKlient", cmbCKlienta.SelectedValue);
                    ad.AddParameter("__RCE", DateTime.Now );
                    ad.AddParameter("__RCU", System.Environment.MachineName );
                    ad.AddParameter("__RUE", System.Environment.UserName );
                    ad.AddParameter("__RUU", App.LogonName );
					ad.ExecuteCommand();
					//插入成功后记录
					log logg = new log(Text, 14, 6);
					logg.UlozitLog(); 

					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				catch(Exception ex)
				{
					// On failure the error is logged and the form stays open with the user's input
					// intact.
					new ErrToLog( ex, this.Text, true, "Nezdarilo se ulozeni pozice");
				}   

				#endregion
			}
			else
			{
                #region dt_Ukazkovy Update do tabulky kalkulace

				try
				{
                    // Saves the current state of the row through the history query inside a
                    // transaction. The update below joins that transaction, so ConfirmTransaction
                    // commits both statements together and RejectTransaction in the catch undoes
                    // both.
                    ad.SetQuery = fce.GetQueryForSaveHistory("dt_Ukazkovy");
					ad.AddParameter("_ID", pID);
					ad.ExcecuteCommandTransaction();

					// Unlike the insert, this leaves IDTypeRecord untouched, so the stored value
					// is kept.
					ad.SetQuery = "Update [dt_Ukazkovy] Set [Nazev] = @__Nazev, [Betonova]=@__Betonova, [Clo]=@__Clo,[~Material]=@__Material,[Doprava]=@__Doprava,[Postovne]=@__Postovne, [CD]=@__CD,[IDKlient]=@__IDKlient, [RCE]=@__RCE,[RCU]=@__RCU,[RUE]=@__RUE,[RUU]=@__RUU Where [ID] = @_ID;";
					ad.AddParameter("__Nazev", tb_Nazev.Text );
                    ad.AddParameterAsDouble("__Betonova", tb_Betonova.Text);
                    ad.AddParameterAsDouble("__Clo", tb_Clo.Text);
                    ad.AddParameterAsDouble("__Material", tb_Material.Text);
                    ad.AddParameterAsDouble("__Doprava", tb_Doprava.Text);
                    ad.AddParameterAsDouble("__Postovne", tb_Postovne.Text);
                    ad.AddParameter("__CD", cmbCIncoterms.Text);
                    ad.AddParameter("__IDKlient", cmbCKlienta.SelectedValue);
                    ad.AddParameter("__RCE", DateTime.Now );
                    ad.AddParameter("__RCU", System.Environment.MachineName );
                    ad.AddParameter("__RUE", System.Environment.UserName );
                    ad.AddParameter("__RUU", App.LogonName );
					// Binds the row ID for this query's WHERE clause.
					ad.AddParameter("_ID", pID );
					ad.ExcecuteCommandTransaction();
					ad.ConfirmTransaction();

					//更新成功后记录
					log logg = new log(Text, 14, 5, pID);
					logg.UlozitLog (); 

					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				catch(Exception ex)
				{
					ad.RejectTransaction();
					new ErrToLog( ex, this.Text, true, "Nezdarilo se ulozeni pozice");
				}

				#endregion
			}
		}

		private bool validace()
		{
			errorProvider1.Clear();
			return false;
		}
		private void btnEnd_Click(object sender, System.EventArgs e)
		{
			// btnEnd carries DialogResult.Cancel, so closing here reports Cancel to the caller.
			Close();
		}
		#endregion


		#region Disposed, Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only when called from Dispose rather than
			// the finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLisy_KoeficientyEdit));
            this.cmbCKlienta = new TpvControls.MyComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tb_Betonova = new TpvControls.MyTextBox();
            this.tb_Clo = new TpvControls.MyTextBox();
            this.tb_Doprava = new TpvControls.MyTextBox();
            this.tb_Postovne = new TpvControls.MyTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tb_Material = new TpvControls.MyTextBox();
            this.btnEnd = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnSaveForm = new TpvControls.MyButton();
            this.lblSpolecnostIInfo = new TpvControls.MylblGradient();
            this.lblNazev_JZpracovani = new System.Windows.Forms.Label();
            this.lblNazev_JMnozstvi = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tb_Nazev = new TpvControls.MyTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbCIncoterms = new TpvControls.MyComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbCKlienta
            // 
            this.cmbCKlienta.BorderColor = System.Drawing.Color.Black;
            this.cmbCKlienta.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbCKlienta.CrossDisabled = false;
            this.cmbCKlienta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCKlienta.FormattingEnabled = true;
            this.cmbCKlienta.Location = new System.Drawing.Point(149, 263);
            this.cmbCKlienta.Name = "cmbCKlienta";
            this.cmbCKlienta.Size = new System.Drawing.Size(120, 21);
            this.cmbCKlienta.TabIndex = 7;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(19, 266);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(67, 13);
            this.label19.TabIndex = 92;
            this.label19.Text = "Odběratel CD:";
            // 
            // tb_Betonova
            // 
            this.tb_Betonova.BorderColor = System.Drawing.Color.Black;
            this.tb_Betonova.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_Betonova.EnableNegativeNumber = false;
            this.tb_Betonova.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.tb_Betonova.Location = new System.Drawing.Point(149, 159);
            this.tb_Betonova.Name = "tb_Betonova";
            this.tb_Betonova.Size = new System.Drawing.Size(120, 20);
            this.tb_Betonova.TabIndex = 3;
            this.tb_Betonova.UseAsNumericTextBox = true;
            this.tb_Betonova.WaterMarkColor = System.Drawing.Color.Gray;
            this.tb_Betonova.WaterMarkText = "";
            // 
            // tb_Clo
            // 
            this.tb_Clo.BorderColor = System.Drawing.Color.Black;
            this.tb_Clo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_Clo.EnableNegativeNumber = false;
            this.tb_Clo.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.tb_Clo.Location = new System.Drawing.Point(149, 133);
            this.tb_Clo.Name = "tb_Clo";
            this.tb_Clo.Size = new System.Drawing.Size(120, 20);
            this.tb_Clo.TabIndex = 2;
            this.tb_Clo.UseAsNumericTextBox = true;
            this.tb_Clo.WaterMarkColor = System.Drawing.Color.Gray;
            this.tb_Clo.WaterMarkText = "";
            // 
            // tb_Doprava
            // 
            this.tb_Doprava.BorderColor = System.Drawing.Color.Black;
            this.tb_Doprava.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_Doprava.EnableNegativeNumber = false;
            this.tb_Doprava.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.tb_Doprava.Location = new System.Drawing.Point(149, 237);
            this.tb_Doprava.Name = "tb_Doprava";
            this.tb_Doprava.Size = new System.Drawing.Size(120, 20);
            this.tb_Doprava.TabIndex = 6;
            this.tb_Doprava.UseAsNumericTextBox = true;
            this.tb_Doprava.WaterMarkColor = System.Drawing.Color.Gray;
            this.tb_Doprava.WaterMarkText = "";
            // 
            // tb_Postovne
            // 
            this.tb_Postovne.BorderColor = System.Drawing.Color.Black;
            this.tb_Postovne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_Postovne.EnableNegativeNumber = false;
            this.tb_Postovne.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.tb_Postovne.Location = new System.Drawing.Point(149, 211);
            this.tb_Postovne.Name = "tb_Postovne";
            this.tb_Postovne.Size = new System.Drawing.Size(120, 20);
            this.tb_Postovne.TabIndex = 5;
            this.tb_Postovne.UseAsNumericTextBox = true;
            this.tb_Postovne.WaterMarkColor = System.Drawing.Color.Gray;
            this.tb_Postovne.WaterMarkText = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(19, 161);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(97, 13);
            this.label20.TabIndex = 88;
            this.label20.Text = "Reálná vzdálenost: ";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(19, 135);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(119, 13);
            this.label24.TabIndex = 90;
            this.label24.Text = "Základní vzdálenost:";
            // 
            // tb_Material
            // 
            this.tb_Material.BorderColor = System.Drawing.Color.Black;
            this.tb_Material.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_Material.EnableNegativeNumber = false;
            this.tb_Material.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.tb_Material.Location = new System.Drawing.Point(149, 185);
            this.tb_Material.Name = "tb_Material";
            this.tb_Material.Size = new System.Drawing.Size(120, 20);
            this.tb_Material.TabIndex = 4;
            this.tb_Material.UseAsNumericTextBox = true;
            this.tb_Material.WaterMarkColor = System.Drawing.Color.Gray;
            this.tb_Material.WaterMarkText = "";
            // 
            // btnEnd
            // 
            this.btnEnd.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEnd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEnd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnd.ImageIndex = 1;
            this.btnEnd.ImageList = this.imageList1;
            this.btnEnd.Location = new System.Drawing.Point(342, 261);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.RoundCorners = ((TpvControls.Corners)(Corners.BottomLeft | Corners.TopLeft | Corners.TopRight | Corners.BottomRight));
            this.btnEnd.Size = new System.Drawing.Size(101, 23);
            this.btnEnd.TabIndex = 9;
            this.btnEnd.Text = "Konec";
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // btnSaveForm
            // 
            this.btnSaveForm.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSaveForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveForm.ImageIndex = 0;
            this.btnSaveForm.ImageList = this.imageList1;
            this.btnSaveForm.Location = new System.Drawing.Point(342, 232);
            this.btnSaveForm.Name = "btnSaveForm";
            this.btnSaveForm.RoundCorners = ((TpvControls.Corners)(Corners.BottomLeft | Corners.TopLeft | Corners.TopRight | Corners.BottomRight));
            this.btnSaveForm.Size = new System.Drawing.Size(101, 23);
            this.btnSaveForm.TabIndex = 8;
            this.btnSaveForm.Text = "Uložit";
            this.btnSaveForm.Click += new System.EventHandler(this.btnSaveForm_Click);
            // 
            // lblSpolecnostIInfo
            // 
            this.lblSpolecnostIInfo.Barva1 = System.Drawing.Color.DimGray;
            this.lblSpolecnostIInfo.Barva2 = System.Drawing.Color.Black;
            this.lblSpolecnostIInfo.BarvaPera = System.Drawing.Color.Black;
            this.lblSpolecnostIInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSpolecnostIInfo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSpolecnostIInfo.ForeColor = System.Drawing.Color.White;
            this.lblSpolecnostIInfo.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblSpolecnostIInfo.Location = new System.Drawing.Point(0, 0);
            this.lblSpolecnostIInfo.Name = "lblSpolecnostIInfo";
            this.lblSpolecnostIInfo.Size = new System.Drawing.Size(456, 49);
            this.lblSpolecnostIInfo.TabIndex = 94;
            this.lblSpolecnostIInfo.Text = " Specifické položky";
            this.lblSpolecnostIInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNazev_JZpracovani
            // 
            this.lblNazev_JZpracovani.AutoSize = true;
            this.lblNazev_JZpracovani.Location = new System.Drawing.Point(21, 239);
            this.lblNazev_JZpracovani.Name = "lblNazev_JZpracovani";
            this.lblNazev_JZpracovani.Size = new System.Drawing.Size(20, 13);
            this.lblNazev_JZpracovani.TabIndex = 95;
            this.lblNazev_JZpracovani.Text = "Doprava %";
            // 
            // lblNazev_JMnozstvi
            // 
            this.lblNazev_JMnozstvi.AutoSize = true;
            this.lblNazev_JMnozstvi.Location = new System.Drawing.Point(21, 213);
            this.lblNazev_JMnozstvi.Name = "lblNazev_JMnozstvi";
            this.lblNazev_JMnozstvi.Size = new System.Drawing.Size(20, 13);
            this.lblNazev_JMnozstvi.TabIndex = 97;
            this.lblNazev_JMnozstvi.Text = "Poštovné (%)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(21, 187);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(42, 13);
            this.label23.TabIndex = 96;
            this.label23.Text = "Materiál (%UEH):";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // tb_Nazev
            // 
            this.tb_Nazev.BorderColor = System.Drawing.Color.Black;
            this.tb_Nazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_Nazev.EnableNegativeNumber = false;
            this.tb_Nazev.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.tb_Nazev.Location = new System.Drawing.Point(149, 78);
            this.tb_Nazev.Name = "tb_Nazev";
            this.tb_Nazev.Size = new System.Drawing.Size(294, 20);
            this.tb_Nazev.TabIndex = 0;
            this.tb_Nazev.UseAsNumericTextBox = false;
            this.tb_Nazev.WaterMarkColor = System.Drawing.Color.Gray;
            this.tb_Nazev.WaterMarkText = "";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(21, 80);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(38, 13);
            this.label18.TabIndex = 96;
            this.label18.Text = "Název";
            // 
            // cmbCIncoterms
            // 
            this.cmbCIncoterms.BorderColor = System.Drawing.Color.Black;
            this.cmbCIncoterms.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbCIncoterms.CrossDisabled = false;
            this.cmbCIncoterms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCIncoterms.FormattingEnabled = true;
            this.cmbCIncoterms.Location = new System.Drawing.Point(149, 106);
            this.cmbCIncoterms.Name = "cmbCIncoterms";
            this.cmbCIncoterms.Size = new System.Drawing.Size(120, 21);
            this.cmbCIncoterms.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmbCIncoterms, "Mezinárodní pravidla o obchodních podmínkách plnění definují závazky každé strany" +
        " v mezinárodním prodeji a jsou celosvětově uznávány jako standard v interpretaci" +
        " všech obvyklých obchodních podmínek.");
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(19, 109);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(25, 13);
            this.label17.TabIndex = 96;
            this.label17.Text = "Incoterms";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(275, 135);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(168, 13);
            this.label25.TabIndex = 98;
            this.label25.Text = "Koeficient musí být větší jak 0 a menší jak 1";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(275, 161);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(168, 13);
            this.label26.TabIndex = 98;
            this.label26.Text = "Koeficient musí být větší jak 0 a menší jak 1";
            // 
            // frmLisy_KoeficientyEdit
            // 
            this.AcceptButton = this.btnSaveForm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnEnd;
            this.ClientSize = new System.Drawing.Size(456, 295);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.lblNazev_JZpracovani);
            this.Controls.Add(this.lblNazev_JMnozstvi);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.lblSpolecnostIInfo);
            this.Controls.Add(this.cmbCIncoterms);
            this.Controls.Add(this.cmbCKlienta);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.tb_Betonova);
            this.Controls.Add(this.tb_Clo);
            this.Controls.Add(this.tb_Doprava);
            this.Controls.Add(this.tb_Postovne);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.tb_Nazev);
            this.Controls.Add(this.tb_Material);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnSaveForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLisy_KoeficientyEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Upravit nastavení";
            this.Load += new System.EventHandler(this.frmVytvary_EditVytvary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#endregion

		private void frmVytvary_EditVytvary_Load(object sender, System.EventArgs e)
		{
			AdoSQLite ad = new AdoSQLite();
			// The first select lists client types except ID 0, ordered by Priority, for the combo
			// box. The second fetches the edited row and aliases [~Material] as Material for the
			// reader.
			ad.SetQuery = "Select ID,Name From enum_TypeContact Where ID != 0 Order By Priority; Select *, [~Material] AS Material From dt_Ukazkovy Where ID = @_ID;";
			ad.AddParameter("_ID", pID);
			DataSet ds  = ad.ReturnDataSet();
            DataTable dt = ds.Tables[0];
			cmbCKlienta.DataSource = dt;
			cmbCKlienta.DisplayMember = "Name";
			cmbCKlienta.ValueMember = "ID";
            // The Incoterms list is fixed to these two codes. Because the combo is a DropDownList,
            // only they can be chosen or saved.
            cmbCIncoterms.Items.Add("CIF");
            cmbCIncoterms.Items.Add("DDP");
			dt_UkazkovyEditForm = ds.Tables[1];
			// Must run after the data source and items are set, so the stored client ID and code
			// can be selected.
			CtiEditovanouPolozku();
		
		}
	}
}
