using TpvControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TpvEdit
{
    public class frmKalkulaceKoef : Form
    {
        private IContainer components;
        private MylblGradient myGradientLabel1;
        private MyButton btnKonec;
        private MyTextBox txtKoeficientUdrzby;
        private Label lblKoeficientUdrzby;
        private MyTextBox txtKoeficientNeprod;
        private Label lblKoeficientNeproduktivity;
        private MyTextBox txtNakladnostOST;
        private Label lblKoeficientNakladnostOST;
        private Label lblKoeficientUrovneOpotreby;
        private MyComboBox mcbKoeficientUrovneOpotreby;
        private MyButton btnUlozit;
        private ErrorProvider epKalkulace;
        private ImageList imageList1;
        private Label lblProcUdrzby;
        private Label lblProcProduktivita;
        private Label lblProcOST;
        private Label lblProcStroje;
        private Label lblProcFOT;
        private Label lblProcGEN;
        private Label lblKoeficientStroje;
        private Label lblKoeficientFOT;
        private Label lblKoeficientGEN;
        private MyTextBox txtKoeficientStroje;
        private MyTextBox txtKoeficientFOT;
        private MyTextBox txtKoeficientGEN;

        public frmKalkulaceKoef()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKalkulaceKoef));
            this.lblKoeficientUdrzby = new System.Windows.Forms.Label();
            this.lblKoeficientNeproduktivity = new System.Windows.Forms.Label();
            this.lblKoeficientNakladnostOST = new System.Windows.Forms.Label();
            this.lblKoeficientUrovneOpotreby = new System.Windows.Forms.Label();
            this.epKalkulace = new System.Windows.Forms.ErrorProvider(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.mcbKoeficientUrovneOpotreby = new TpvControls.MyComboBox();
            this.txtKoeficientNeprod = new TpvControls.MyTextBox();
            this.txtNakladnostOST = new TpvControls.MyTextBox();
            this.txtKoeficientUdrzby = new TpvControls.MyTextBox();
            this.btnKonec = new TpvControls.MyButton();
            this.btnUlozit = new TpvControls.MyButton();
            this.myGradientLabel1 = new TpvControls.MylblGradient();
            this.lblProcUdrzby = new System.Windows.Forms.Label();
            this.lblProcProduktivita = new System.Windows.Forms.Label();
            this.lblProcOST = new System.Windows.Forms.Label();
            this.txtKoeficientStroje = new TpvControls.MyTextBox();
            this.lblKoeficientStroje = new System.Windows.Forms.Label();
            this.txtKoeficientFOT = new TpvControls.MyTextBox();
            this.lblKoeficientFOT = new System.Windows.Forms.Label();
            this.lblKoeficientGEN = new System.Windows.Forms.Label();
            this.lblProcStroje = new System.Windows.Forms.Label();
            this.lblProcFOT = new System.Windows.Forms.Label();
            this.lblProcGEN = new System.Windows.Forms.Label();
            this.txtKoeficientGEN = new TpvControls.MyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.epKalkulace)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKoeficientUdrzby
            // 
            this.lblKoeficientUdrzby.AutoSize = true;
            this.lblKoeficientUdrzby.Location = new System.Drawing.Point(12, 197);
            this.lblKoeficientUdrzby.Name = "lblKoeficientUdrzby";
            this.lblKoeficientUdrzby.Size = new System.Drawing.Size(27, 13);
            this.lblKoeficientUdrzby.TabIndex = 21;
            this.lblKoeficientUdrzby.Text = "Koef_údržba [%]";
            // 
            // lblKoeficientNeproduktivity
            // 
            this.lblKoeficientNeproduktivity.AutoSize = true;
            this.lblKoeficientNeproduktivity.Location = new System.Drawing.Point(12, 171);
            this.lblKoeficientNeproduktivity.Name = "lblKoeficientNeproduktivity";
            this.lblKoeficientNeproduktivity.Size = new System.Drawing.Size(78, 13);
            this.lblKoeficientNeproduktivity.TabIndex = 21;
            this.lblKoeficientNeproduktivity.Text = "Koef_neproduktivita [%]";
            // 
            // lblKoeficientNakladnostOST
            // 
            this.lblKoeficientNakladnostOST.AutoSize = true;
            this.lblKoeficientNakladnostOST.Location = new System.Drawing.Point(12, 67);
            this.lblKoeficientNakladnostOST.Name = "lblKoeficientNakladnostOST";
            this.lblKoeficientNakladnostOST.Size = new System.Drawing.Size(147, 13);
            this.lblKoeficientNakladnostOST.TabIndex = 21;
            this.lblKoeficientNakladnostOST.Text = "Koef_nákladnost_OST [%]";
            // 
            // lblKoeficientUrovneOpotreby
            // 
            this.lblKoeficientUrovneOpotreby.AutoSize = true;
            this.lblKoeficientUrovneOpotreby.Location = new System.Drawing.Point(12, 224);
            this.lblKoeficientUrovneOpotreby.Name = "lblKoeficientUrovneOpotreby";
            this.lblKoeficientUrovneOpotreby.Size = new System.Drawing.Size(34, 13);
            this.lblKoeficientUrovneOpotreby.TabIndex = 21;
            this.lblKoeficientUrovneOpotreby.Text = "Koef_ú.opotřeby [%]";
            // 
            // epKalkulace
            // 
            this.epKalkulace.ContainerControl = this;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "disk.ico");
            this.imageList1.Images.SetKeyName(1, "delete.ico");
            // 
            // mcbKoeficientUrovneOpotreby
            // 
            this.mcbKoeficientUrovneOpotreby.BorderColor = System.Drawing.Color.Black;
            this.mcbKoeficientUrovneOpotreby.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.mcbKoeficientUrovneOpotreby.CrossDisabled = false;
            this.mcbKoeficientUrovneOpotreby.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mcbKoeficientUrovneOpotreby.FormattingEnabled = true;
            this.mcbKoeficientUrovneOpotreby.Location = new System.Drawing.Point(177, 221);
            this.mcbKoeficientUrovneOpotreby.Name = "mcbKoeficientUrovneOpotreby";
            this.mcbKoeficientUrovneOpotreby.Size = new System.Drawing.Size(100, 21);
            this.mcbKoeficientUrovneOpotreby.TabIndex = 6;
            this.mcbKoeficientUrovneOpotreby.TextAlign = HorizontalAlignment.Right;
            // 
            // txtKoeficientNeprod
            // 
            this.txtKoeficientNeprod.BorderColor = System.Drawing.Color.Black;
            this.txtKoeficientNeprod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKoeficientNeprod.EnableNegativeNumber = false;
            this.txtKoeficientNeprod.InputType = MyTextBox.InputTypeEnum.inputInteger;
            this.txtKoeficientNeprod.Location = new System.Drawing.Point(177, 169);
            this.txtKoeficientNeprod.Name = "txtKoeficientNeprod";
            this.txtKoeficientNeprod.Size = new System.Drawing.Size(100, 20);
            this.txtKoeficientNeprod.TabIndex = 4;
            this.txtKoeficientNeprod.TextAlign = HorizontalAlignment.Right;
            this.txtKoeficientNeprod.UseAsNumericTextBox = true;
            this.txtKoeficientNeprod.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKoeficientNeprod.WaterMarkText = "";
            // 
            // txtNakladnostOST
            // 
            this.txtNakladnostOST.BorderColor = System.Drawing.Color.Black;
            this.txtNakladnostOST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNakladnostOST.EnableNegativeNumber = false;
            this.txtNakladnostOST.InputType = MyTextBox.InputTypeEnum.inputInteger;
            this.txtNakladnostOST.Location = new System.Drawing.Point(177, 65);
            this.txtNakladnostOST.Name = "txtNakladnostOST";
            this.txtNakladnostOST.Size = new System.Drawing.Size(100, 20);
            this.txtNakladnostOST.TabIndex = 0;
            this.txtNakladnostOST.TextAlign = HorizontalAlignment.Right;
            this.txtNakladnostOST.UseAsNumericTextBox = true;
            this.txtNakladnostOST.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNakladnostOST.WaterMarkText = "";
            // 
            // txtKoeficientUdrzby
            // 
            this.txtKoeficientUdrzby.BorderColor = System.Drawing.Color.Black;
            this.txtKoeficientUdrzby.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKoeficientUdrzby.EnableNegativeNumber = false;
            this.txtKoeficientUdrzby.InputType = MyTextBox.InputTypeEnum.inputInteger;
            this.txtKoeficientUdrzby.Location = new System.Drawing.Point(177, 195);
            this.txtKoeficientUdrzby.Name = "txtKoeficientUdrzby";
            this.txtKoeficientUdrzby.Size = new System.Drawing.Size(100, 20);
            this.txtKoeficientUdrzby.TabIndex = 5;
            this.txtKoeficientUdrzby.TextAlign = HorizontalAlignment.Right;
            this.txtKoeficientUdrzby.UseAsNumericTextBox = true;
            this.txtKoeficientUdrzby.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKoeficientUdrzby.WaterMarkText = "";
            // 
            // btnKonec
            // 
            this.btnKonec.BackColor = System.Drawing.Color.Gainsboro;
            this.btnKonec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKonec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonec.ImageIndex = 1;
            this.btnKonec.ImageList = this.imageList1;
            this.btnKonec.Location = new System.Drawing.Point(309, 93);
            this.btnKonec.Name = "btnKonec";
            this.btnKonec.RoundCorners = Corners.All;
            this.btnKonec.Size = new System.Drawing.Size(101, 23);
            this.btnKonec.TabIndex = 8;
            this.btnKonec.Text = "Zavřít";
            this.btnKonec.Click += new System.EventHandler(this.btnKonec_Click);
            // 
            // btnUlozit
            // 
            this.btnUlozit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUlozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUlozit.ImageIndex = 0;
            this.btnUlozit.ImageList = this.imageList1;
            this.btnUlozit.Location = new System.Drawing.Point(309, 64);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.RoundCorners = Corners.All;
            this.btnUlozit.Size = new System.Drawing.Size(101, 23);
            this.btnUlozit.TabIndex = 7;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler((object sender, EventArgs e) =>
            {
                if (!tpv.fce.EnableEditForUltimateVersion())
                {
                    return;
                }

                bool hasDataError = false;

                this.epKalkulace.Clear();

                if (!tpv.fce.IsDouble(this.txtNakladnostOST.Text))
                {
                    this.epKalkulace.SetError(this.txtNakladnostOST, "Neplatná hodnota!");
                    hasDataError = true;
                }
                if (!tpv.fce.IsDouble(this.txtKoeficientGEN.Text))
                {
                    this.epKalkulace.SetError(this.txtKoeficientGEN, "Neplatná hodnota!");
                    hasDataError = true;
                }
                if (!tpv.fce.IsDouble(this.txtKoeficientFOT.Text))
                {
                    this.epKalkulace.SetError(this.txtKoeficientFOT, "Neplatná hodnota!");
                    hasDataError = true;
                }
                if (!tpv.fce.IsDouble(this.txtKoeficientStroje.Text))
                {
                    this.epKalkulace.SetError(this.txtKoeficientStroje, "Neplatná hodnota!");
                    hasDataError = true;
                }
                if (!tpv.fce.IsDouble(this.txtKoeficientNeprod.Text))
                {
                    this.epKalkulace.SetError(this.txtKoeficientNeprod, "Neplatná hodnota!");
                    hasDataError = true;
                }
                if (!tpv.fce.IsDouble(this.txtKoeficientUdrzby.Text))
                {
                    this.epKalkulace.SetError(this.txtKoeficientUdrzby, "Neplatná hodnota!");
                    hasDataError = true;
                }

                if (hasDataError)
                {
                    return;
                }

                try
                {
                    var transaction = new tpv.AdoSQLite();

                    transaction.SetQuery = tpv.fce.GetQueryForSaveHistory("Koeficient");
                    transaction.AddParameter("@PID", 1);
                    transaction.ExcecuteCommandTransaction();

                    transaction.SetQuery = "UPDATE Koeficient SET " +
                                "KoefNakladnostOST=@KoefNakladnostOST, " +
                                "KoefNakladnostGEN=@KoefNakladnostGEN,KoefNakladnostFOT=@KoefNakladnostFOT,KoefNakladnostStroje=@KoefNakladnostStroje, " +
                                "KoefNeproduktivita=@KoefNeproduktivita,KoefUdrzba=@KoefUdrzba,UUID=@UUID, " +
                                "CasZmeny=@CasZmeny,TerminalZmenil=@TerminalZmenil,UzivatelWindowsZmenil=@UzivatelWindowsZmenil,UzivatelAplikaceZmenil=@UzivatelAplikaceZmenil " +
                                " WHERE ID=@PID ";
                    transaction.AddParameter("@PID", 1);
                    transaction.AddParameterAsDouble("@KoefNakladnostOST", double.Parse(this.txtNakladnostOST.Text) / 100);
                    transaction.AddParameterAsDouble("@KoefNakladnostGEN", double.Parse(this.txtKoeficientGEN.Text) / 100);
                    transaction.AddParameterAsDouble("@KoefNakladnostFOT", double.Parse(this.txtKoeficientFOT.Text) / 100);
                    transaction.AddParameterAsDouble("@KoefNakladnostStroje", double.Parse(this.txtKoeficientStroje.Text) / 100);
                    transaction.AddParameterAsDouble("@KoefNeproduktivita", double.Parse(this.txtKoeficientNeprod.Text) / 100);
                    transaction.AddParameterAsDouble("@KoefUdrzba", double.Parse(this.txtKoeficientUdrzby.Text) / 100);
                    transaction.AddParameter("@UUID", this.mcbKoeficientUrovneOpotreby.Text); // NEMENIT - POUZIVA SE PRO UROVENN OPOTREBY
                    transaction.AddParameter("@CasZmeny", DateTime.Now);
                    transaction.AddParameter("@TerminalZmenil", Environment.MachineName);
                    transaction.AddParameter("@UzivatelWindowsZmenil", Environment.UserName);
                    transaction.AddParameter("@UzivatelAplikaceZmenil", tpv.App.LogonName);
                    transaction.ExcecuteCommandTransaction();
                    transaction.ConfirmTransaction();

                    //ulozeni logu
                    tpv.log log = new tpv.log(this.Text, 10, 6);
                    log.UlozitLog();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    new tpv.ErrToLog(ex, this.Text, true, "");
                }

            });
            // 
            // myGradientLabel1
            // 
            this.myGradientLabel1.Barva1 = System.Drawing.Color.DimGray;
            this.myGradientLabel1.Barva2 = System.Drawing.Color.Black;
            this.myGradientLabel1.BarvaPera = System.Drawing.Color.Black;
            this.myGradientLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGradientLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.myGradientLabel1.ForeColor = System.Drawing.Color.White;
            this.myGradientLabel1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.myGradientLabel1.Location = new System.Drawing.Point(0, 0);
            this.myGradientLabel1.Name = "myGradientLabel1";
            this.myGradientLabel1.Size = new System.Drawing.Size(421, 49);
            this.myGradientLabel1.TabIndex = 18;
            this.myGradientLabel1.Text = "Koeficienty pro kalkulaci";
            this.myGradientLabel1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblProcUdrzby
            // 
            this.lblProcUdrzby.AutoSize = true;
            this.lblProcUdrzby.Location = new System.Drawing.Point(279, 197);
            this.lblProcUdrzby.Name = "lblProcUdrzby";
            this.lblProcUdrzby.Size = new System.Drawing.Size(15, 13);
            this.lblProcUdrzby.TabIndex = 23;
            this.lblProcUdrzby.Text = "%";
            // 
            // lblProcProduktivita
            // 
            this.lblProcProduktivita.AutoSize = true;
            this.lblProcProduktivita.Location = new System.Drawing.Point(279, 171);
            this.lblProcProduktivita.Name = "lblProcProduktivita";
            this.lblProcProduktivita.Size = new System.Drawing.Size(15, 13);
            this.lblProcProduktivita.TabIndex = 23;
            this.lblProcProduktivita.Text = "%";
            // 
            // lblProcOST
            // 
            this.lblProcOST.AutoSize = true;
            this.lblProcOST.Location = new System.Drawing.Point(279, 67);
            this.lblProcOST.Name = "lblProcOST";
            this.lblProcOST.Size = new System.Drawing.Size(15, 13);
            this.lblProcOST.TabIndex = 23;
            this.lblProcOST.Text = "%";
            // 
            // txtKoeficientStroje
            // 
            this.txtKoeficientStroje.BorderColor = System.Drawing.Color.Black;
            this.txtKoeficientStroje.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKoeficientStroje.EnableNegativeNumber = false;
            this.txtKoeficientStroje.InputType = MyTextBox.InputTypeEnum.inputInteger;
            this.txtKoeficientStroje.Location = new System.Drawing.Point(177, 143);
            this.txtKoeficientStroje.Name = "txtKoeficientStroje";
            this.txtKoeficientStroje.Size = new System.Drawing.Size(100, 20);
            this.txtKoeficientStroje.TabIndex = 3;
            this.txtKoeficientStroje.TextAlign = HorizontalAlignment.Right;
            this.txtKoeficientStroje.UseAsNumericTextBox = true;
            this.txtKoeficientStroje.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKoeficientStroje.WaterMarkText = "";
            // 
            // lblKoeficientStroje
            // 
            this.lblKoeficientStroje.AutoSize = true;
            this.lblKoeficientStroje.Location = new System.Drawing.Point(12, 145);
            this.lblKoeficientStroje.Name = "lblKoeficientStroje";
            this.lblKoeficientStroje.Size = new System.Drawing.Size(103, 13);
            this.lblKoeficientStroje.TabIndex = 21;
            this.lblKoeficientStroje.Text = "Koef_náklad_Stroje [%]";
            // 
            // txtKoeficientFOT
            // 
            this.txtKoeficientFOT.BorderColor = System.Drawing.Color.Black;
            this.txtKoeficientFOT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKoeficientFOT.EnableNegativeNumber = false;
            this.txtKoeficientFOT.InputType = MyTextBox.InputTypeEnum.inputInteger;
            this.txtKoeficientFOT.Location = new System.Drawing.Point(177, 117);
            this.txtKoeficientFOT.Name = "txtKoeficientFOT";
            this.txtKoeficientFOT.Size = new System.Drawing.Size(100, 20);
            this.txtKoeficientFOT.TabIndex = 2;
            this.txtKoeficientFOT.TextAlign = HorizontalAlignment.Right;
            this.txtKoeficientFOT.UseAsNumericTextBox = true;
            this.txtKoeficientFOT.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKoeficientFOT.WaterMarkText = "";
            // 
            // lblKoeficientFOT
            // 
            this.lblKoeficientFOT.AutoSize = true;
            this.lblKoeficientFOT.Location = new System.Drawing.Point(12, 119);
            this.lblKoeficientFOT.Name = "lblKoeficientFOT";
            this.lblKoeficientFOT.Size = new System.Drawing.Size(91, 13);
            this.lblKoeficientFOT.TabIndex = 21;
            this.lblKoeficientFOT.Text = "Koef_náklad_FOT [%]";
            // 
            // lblKoeficientGEN
            // 
            this.lblKoeficientGEN.AutoSize = true;
            this.lblKoeficientGEN.Location = new System.Drawing.Point(12, 93);
            this.lblKoeficientGEN.Name = "lblKoeficientGEN";
            this.lblKoeficientGEN.Size = new System.Drawing.Size(155, 13);
            this.lblKoeficientGEN.TabIndex = 21;
            this.lblKoeficientGEN.Text = "Koef_náklad_GEN [%]";
            // 
            // lblProcStroje
            // 
            this.lblProcStroje.AutoSize = true;
            this.lblProcStroje.Location = new System.Drawing.Point(279, 145);
            this.lblProcStroje.Name = "lblProcStroje";
            this.lblProcStroje.Size = new System.Drawing.Size(15, 13);
            this.lblProcStroje.TabIndex = 23;
            this.lblProcStroje.Text = "%";
            // 
            // lblProcFOT
            // 
            this.lblProcFOT.AutoSize = true;
            this.lblProcFOT.Location = new System.Drawing.Point(279, 119);
            this.lblProcFOT.Name = "lblProcFOT";
            this.lblProcFOT.Size = new System.Drawing.Size(15, 13);
            this.lblProcFOT.TabIndex = 23;
            this.lblProcFOT.Text = "%";
            // 
            // lblProcGEN
            // 
            this.lblProcGEN.AutoSize = true;
            this.lblProcGEN.Location = new System.Drawing.Point(279, 93);
            this.lblProcGEN.Name = "lblProcGEN";
            this.lblProcGEN.Size = new System.Drawing.Size(15, 13);
            this.lblProcGEN.TabIndex = 23;
            this.lblProcGEN.Text = "%";
            // 
            // txtKoeficientGEN
            // 
            this.txtKoeficientGEN.BorderColor = System.Drawing.Color.Black;
            this.txtKoeficientGEN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKoeficientGEN.EnableNegativeNumber = false;
            this.txtKoeficientGEN.InputType = MyTextBox.InputTypeEnum.inputInteger;
            this.txtKoeficientGEN.Location = new System.Drawing.Point(177, 91);
            this.txtKoeficientGEN.Name = "txtKoeficientGEN";
            this.txtKoeficientGEN.Size = new System.Drawing.Size(100, 20);
            this.txtKoeficientGEN.TabIndex = 1;
            this.txtKoeficientGEN.TextAlign = HorizontalAlignment.Right;
            this.txtKoeficientGEN.UseAsNumericTextBox = true;
            this.txtKoeficientGEN.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKoeficientGEN.WaterMarkText = "";
            // 
            // frmKalkulaceKoef
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnKonec;
            this.ClientSize = new System.Drawing.Size(421, 254);
            this.Controls.Add(this.lblProcUdrzby);
            this.Controls.Add(this.lblProcProduktivita);
            this.Controls.Add(this.lblProcStroje);
            this.Controls.Add(this.lblProcFOT);
            this.Controls.Add(this.lblProcGEN);
            this.Controls.Add(this.lblProcOST);
            this.Controls.Add(this.mcbKoeficientUrovneOpotreby);
            this.Controls.Add(this.lblKoeficientUrovneOpotreby);
            this.Controls.Add(this.lblKoeficientUdrzby);
            this.Controls.Add(this.lblKoeficientNeproduktivity);
            this.Controls.Add(this.lblKoeficientStroje);
            this.Controls.Add(this.lblKoeficientFOT);
            this.Controls.Add(this.lblKoeficientGEN);
            this.Controls.Add(this.lblKoeficientNakladnostOST);
            this.Controls.Add(this.txtKoeficientUdrzby);
            this.Controls.Add(this.txtKoeficientNeprod);
            this.Controls.Add(this.txtKoeficientStroje);
            this.Controls.Add(this.txtKoeficientFOT);
            this.Controls.Add(this.txtKoeficientGEN);
            this.Controls.Add(this.txtNakladnostOST);
            this.Controls.Add(this.btnKonec);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.myGradientLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKalkulaceKoef";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Koeficienty pro kalkulaci";
            this.Load += new System.EventHandler(this.frmKalkulaceKoef_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epKalkulace)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void btnKonec_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmKalkulaceKoef_Load(object sender, EventArgs e)
        {
            //úroveně opotřebení 
            this.mcbKoeficientUrovneOpotreby.Items.Add("Nízká");
            this.mcbKoeficientUrovneOpotreby.Items.Add("Vysoká");

            tpv.AdoSQLite data = new tpv.AdoSQLite();
            data.SetQuery = "SELECT * FROM Koeficient LIMIT 1";
            System.Data.DataTable dt;
            dt = data.ReturnDataTable();

            this.txtNakladnostOST.Text = ((double.Parse(dt.Rows[0]["KoefNakladnostOST"].ToString())) * 100).ToString();
            this.txtKoeficientGEN.Text = ((double.Parse(dt.Rows[0]["KoefNakladnostGEN"].ToString())) * 100).ToString();
            this.txtKoeficientFOT.Text = ((double.Parse(dt.Rows[0]["KoefNakladnostFOT"].ToString())) * 100).ToString();
            this.txtKoeficientStroje.Text = ((double.Parse(dt.Rows[0]["KoefNakladnostStroje"].ToString())) * 100).ToString();
            this.txtKoeficientNeprod.Text = ((double.Parse(dt.Rows[0]["KoefNeproduktivita"].ToString())) * 100).ToString();
            this.txtKoeficientUdrzby.Text = ((double.Parse(dt.Rows[0]["KoefUdrzba"].ToString())) * 100).ToString();
            this.mcbKoeficientUrovneOpotreby.Text = dt.Rows[0]["UUID"].ToString(); //NEMENIT - POUZIVA SE PRO UROVENN OPOTREBY

        }
    }
}
