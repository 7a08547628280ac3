/*
 * Edits the cost and coefficient parameters of one workplace chosen in a drop-down list, reading
 * them from SQLite and writing them back. The load handler fills the workplace list and the
 * responsible-person list from a single query filtered by the type id, then LoadFromDBPracoviste
 * copies the selected workplace's row into the text boxes. Each list value is an "id;kind" string:
 * the id picks the row to load or update, and the kind "STROJ" turns on extra machine fields. A
 * shared dirty flag is raised by TextChanged on every MyTextBox and cleared after a load or a
 * committed save. The list's mouse and key handlers use that flag to offer saving before the
 * fields are replaced by another workplace's values.
 */
namespace TpvEdit
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Data;
    using tpv;
    using TpvControls;

    public class frmSoustrOstEdit : System.Windows.Forms.Form  {
        private System.ComponentModel.IContainer components;
        private MyRtbSubSrcipt lblVzPP_Svt;
        private MyRtbSubSrcipt lblNapVstP;
        private System.Windows.Forms.Label lblCenaObslOsoby;
        private MyTextBox txtVzPP_P;
        private MyTextBox txtKoefV;
        private MyTextBox txtNapVstP;
        private MyTextBox txtFond;
        private MyGroupBoxMOD grpVyr_Obj;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblA;
        private MyTextBox txtCeN_Idi;
        private MyTextBox txtPlatbyOsobe;
        private MylblGradient lblVarSym;
        private MyButton cbnUkonDal;
        private MyButton cbnZpetVyber;
        private MyGroupBoxMOD groupBox1;
        private MyRtbSubSrcipt lblPriv;
        private MyRtbSubSrcipt lblPriu;
        private MyRtbSubSrcipt lblNapVstVyr;
        private MyTextBox txtIO;
        private MyTextBox txtRed;
        private MyTextBox txtVazeni;
        private MyTextBox txtKoefS;
        private MyRtbSubSrcipt lblVzPP_VyrS;
        private System.Windows.Forms.Label lblKG;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private MyGroupBoxMOD groupBox3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label16;
        private MyTextBox txtOsoby;
        private MyTextBox txtSob;
        private MyRtbSubSrcipt lblVzPP_P;
        private MyTextBox txtCOP_CF;
        private MyComboBox cboPozOsoBla;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private MyTextBox txtKoefP;
        private MyTextBox txtVzPP_Svt;
        private MyRtbSubSrcipt lblIDi;
        private MyTextBox txtNoc;
        private MyTextBox txtCenaNaPopTech;
        private MyTextBox txtCenaSlInein;
        private System.Windows.Forms.Label lblPop_Tech_Rem;
        private System.Windows.Forms.Label lblPopTexOstSoust;
        private System.Windows.Forms.Label lblPocetSObluhu;
        private MyTextBox txtCen_Pop_Tech;
        private System.Windows.Forms.Label label7;
        private MyTextBox txtPriv;
        private MyTextBox txtCenaObslOsoby;
        private System.Windows.Forms.Label label10;
        private MyTextBox txtVzPP_VyrS;
        private System.Windows.Forms.Label label12;
        private MyTextBox txtPriu;
        private System.Windows.Forms.Label label9;
        private MyTextBox txtNapVstVyr;
        private System.Windows.Forms.Label label8;
        private MyTextBox txtPresc;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ImageList imageList1;
        private MyButton btnNewTypOper;
        private MyButton btnChangeTypOper;
        private MyComboBox cboOsoZod;
        private MyTextBox txtKG;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Dirty flag shared by the TextChanged handlers, LoadFromDBPracoviste, the save and the
        /// list's MouseDown prompt. Loading sets Text on every box, which raises the flag, so
        /// LoadFromDBPracoviste clears it as its last step.
        /// </summary>
        private bool bIsEdit;
        private string queryStatement = "";
        /// <summary>
        /// Type id, 1 when the parameterless constructor is used. It filters the workplace list
        /// query, goes into the log entry and is passed to the new-machine dialog.
        /// </summary>
        private int iID_TYP = 1;
        /// <summary>
        /// True only until the first load finishes. While it is true, SelectedIndexChanged returns
        /// at once, so binding the list's DataSource does not start a row load before ValueMember
        /// is set. The load handler then calls LoadFromDBPracoviste itself. It is never set back to
        /// true, so later reloads of the lists do run the handler.
        /// </summary>
        private bool bMuzeSeBootovat = true;

        public frmSoustrOstEdit() {
            InitializeComponent();
        }
        /// <summary>
        /// Same as the parameterless constructor, but stores the type id that every query on this
        /// form uses.
        /// </summary>
        public frmSoustrOstEdit(int id_Typ) {
            InitializeComponent();
            iID_TYP = id_Typ;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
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
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TpvEdit.frmSoustrOstEdit));
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.label22 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.cboPozOsoBla = new TpvControls.MyComboBox();
            this.groupBox1 = new TpvControls.MyGroupBoxMOD();
            this.cboOsoZod = new TpvControls.MyComboBox();
            this.txtKG = new TpvControls.MyTextBox();
            this.txtCenaObslOsoby = new TpvControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtVzPP_VyrS = new TpvControls.MyTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPriu = new TpvControls.MyTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNapVstVyr = new TpvControls.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPresc = new TpvControls.MyTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtVzPP_Svt = new TpvControls.MyTextBox();
            this.lblIDi = new TpvControls.MyRtbSubSrcipt();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPriv = new TpvControls.MyTextBox();
            this.lblVzPP_P = new TpvControls.MyRtbSubSrcipt();
            this.lblPriv = new TpvControls.MyRtbSubSrcipt();
            this.lblVzPP_Svt = new TpvControls.MyRtbSubSrcipt();
            this.txtFond = new TpvControls.MyTextBox();
            this.lblPriu = new TpvControls.MyRtbSubSrcipt();
            this.lblVzPP_VyrS = new TpvControls.MyRtbSubSrcipt();
            this.lblNapVstVyr = new TpvControls.MyRtbSubSrcipt();
            this.txtNapVstP = new TpvControls.MyTextBox();
            this.txtKoefS = new TpvControls.MyTextBox();
            this.txtCOP_CF = new TpvControls.MyTextBox();
            this.txtIO = new TpvControls.MyTextBox();
            this.lblKG = new System.Windows.Forms.Label();
            this.txtVazeni = new TpvControls.MyTextBox();
            this.txtRed = new TpvControls.MyTextBox();
            this.lblNapVstP = new TpvControls.MyRtbSubSrcipt();
            this.txtVzPP_P = new TpvControls.MyTextBox();
            this.txtKoefV = new TpvControls.MyTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lblCenaObslOsoby = new System.Windows.Forms.Label();
            this.txtKoefP = new TpvControls.MyTextBox();
            this.groupBox3 = new TpvControls.MyGroupBoxMOD();
            this.label15 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtOsoby = new TpvControls.MyTextBox();
            this.txtSob = new TpvControls.MyTextBox();
            this.grpVyr_Obj = new TpvControls.MyGroupBoxMOD();
            this.txtNoc = new TpvControls.MyTextBox();
            this.txtCenaNaPopTech = new TpvControls.MyTextBox();
            this.txtCenaSlInein = new TpvControls.MyTextBox();
            this.lblPop_Tech_Rem = new System.Windows.Forms.Label();
            this.lblPopTexOstSoust = new System.Windows.Forms.Label();
            this.lblPocetSObluhu = new System.Windows.Forms.Label();
            this.txtCen_Pop_Tech = new TpvControls.MyTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblA = new System.Windows.Forms.Label();
            this.txtCeN_Idi = new TpvControls.MyTextBox();
            this.txtPlatbyOsobe = new TpvControls.MyTextBox();
            this.lblVarSym = new TpvControls.MylblGradient();
            this.cbnUkonDal = new TpvControls.MyButton();
            this.cbnZpetVyber = new TpvControls.MyButton();
            this.btnNewTypOper = new TpvControls.MyButton();
            this.btnChangeTypOper = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpVyr_Obj.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new System.Drawing.Point(209, 65);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(37, 13);
            this.label22.TabIndex = 61;
            this.label22.Text = "Název";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "arrow_left_blue.gif");
            this.imageList1.Images.SetKeyName(1, "cross.png");
            this.imageList1.Images.SetKeyName(2, "plus.gif");
            this.imageList1.Images.SetKeyName(3, "exchange.gif");
            // 
            // cboPozOsoBla
            // 
            this.cboPozOsoBla.BorderColor = System.Drawing.Color.Black;
            this.cboPozOsoBla.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboPozOsoBla.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPozOsoBla.FormattingEnabled = true;
            this.cboPozOsoBla.Location = new System.Drawing.Point(296, 65);
            this.cboPozOsoBla.Name = "cboPozOsoBla";
            this.cboPozOsoBla.Size = new System.Drawing.Size(114, 21);
            this.cboPozOsoBla.TabIndex = 0;
            this.cboPozOsoBla.SelectedIndexChanged += new System.EventHandler(this.cboPozOsoBla_SelectedIndexChanged);
            this.cboPozOsoBla.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboPozOsoBla_MouseDown);
            this.cboPozOsoBla.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cboPozOsoBla_PreviewKeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.BorderRadius = 1;
            this.groupBox1.Controls.Add(this.cboOsoZod);
            this.groupBox1.Controls.Add(this.txtKG);
            this.groupBox1.Controls.Add(this.txtCenaObslOsoby);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtVzPP_VyrS);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtPriu);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtNapVstVyr);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtPresc);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtVzPP_Svt);
            this.groupBox1.Controls.Add(this.lblIDi);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtPriv);
            this.groupBox1.Controls.Add(this.lblVzPP_P);
            this.groupBox1.Controls.Add(this.lblPriv);
            this.groupBox1.Controls.Add(this.lblVzPP_Svt);
            this.groupBox1.Controls.Add(this.txtFond);
            this.groupBox1.Controls.Add(this.lblPriu);
            this.groupBox1.Controls.Add(this.lblVzPP_VyrS);
            this.groupBox1.Controls.Add(this.lblNapVstVyr);
            this.groupBox1.Controls.Add(this.txtNapVstP);
            this.groupBox1.Controls.Add(this.txtKoefS);
            this.groupBox1.Controls.Add(this.txtCOP_CF);
            this.groupBox1.Controls.Add(this.txtIO);
            this.groupBox1.Controls.Add(this.lblKG);
            this.groupBox1.Controls.Add(this.txtVazeni);
            this.groupBox1.Controls.Add(this.txtRed);
            this.groupBox1.Controls.Add(this.lblNapVstP);
            this.groupBox1.Controls.Add(this.txtVzPP_P);
            this.groupBox1.Controls.Add(this.txtKoefV);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.lblCenaObslOsoby);
            this.groupBox1.Controls.Add(this.txtKoefP);
            this.groupBox1.Location = new System.Drawing.Point(12, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(404, 530);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Koeficienty";
            // 
            // cboOsoZod
            // 
            this.cboOsoZod.BorderColor = System.Drawing.Color.Black;
            this.cboOsoZod.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboOsoZod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOsoZod.FormattingEnabled = true;
            this.cboOsoZod.Location = new System.Drawing.Point(284, 365);
            this.cboOsoZod.Name = "cboOsoZod";
            this.cboOsoZod.Size = new System.Drawing.Size(114, 21);
            this.cboOsoZod.TabIndex = 13;
            // 
            // txtKG
            // 
            this.txtKG.BorderColor = System.Drawing.Color.Black;
            this.txtKG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKG.EnableNegativeNumber = false;
            this.txtKG.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtKG.Location = new System.Drawing.Point(284, 339);
            this.txtKG.Name = "txtKG";
            this.txtKG.Size = new System.Drawing.Size(114, 20);
            this.txtKG.TabIndex = 12;
            this.txtKG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKG.UseAsNumericTextBox = true;
            this.txtKG.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKG.WaterMarkText = "";
            // 
            // txtCenaObslOsoby
            // 
            this.txtCenaObslOsoby.BorderColor = System.Drawing.Color.Black;
            this.txtCenaObslOsoby.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCenaObslOsoby.EnableNegativeNumber = false;
            this.txtCenaObslOsoby.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtCenaObslOsoby.Location = new System.Drawing.Point(284, 313);
            this.txtCenaObslOsoby.Name = "txtCenaObslOsoby";
            this.txtCenaObslOsoby.Size = new System.Drawing.Size(114, 20);
            this.txtCenaObslOsoby.TabIndex = 11;
            this.txtCenaObslOsoby.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCenaObslOsoby.UseAsNumericTextBox = true;
            this.txtCenaObslOsoby.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCenaObslOsoby.WaterMarkText = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 368);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 74;
            this.label1.Text = "Zodpovědná";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 341);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 13);
            this.label11.TabIndex = 74;
            this.label11.Text = "KG Paliva za hodinu";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 315);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(180, 13);
            this.label10.TabIndex = 74;
            this.label10.Text = "Cena za 1 obsluhující osobu za hodinu";
            // 
            // txtVzPP_VyrS
            // 
            this.txtVzPP_VyrS.BorderColor = System.Drawing.Color.Black;
            this.txtVzPP_VyrS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVzPP_VyrS.EnableNegativeNumber = false;
            this.txtVzPP_VyrS.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtVzPP_VyrS.Location = new System.Drawing.Point(284, 287);
            this.txtVzPP_VyrS.Name = "txtVzPP_VyrS";
            this.txtVzPP_VyrS.Size = new System.Drawing.Size(114, 20);
            this.txtVzPP_VyrS.TabIndex = 10;
            this.txtVzPP_VyrS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVzPP_VyrS.UseAsNumericTextBox = true;
            this.txtVzPP_VyrS.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVzPP_VyrS.WaterMarkText = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 289);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(182, 13);
            this.label12.TabIndex = 72;
            this.label12.Text = "Výr. Pomocné pr. na směnu zaměstnance";
            // 
            // txtPriu
            // 
            this.txtPriu.BorderColor = System.Drawing.Color.Black;
            this.txtPriu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPriu.EnableNegativeNumber = false;
            this.txtPriu.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtPriu.Location = new System.Drawing.Point(284, 261);
            this.txtPriu.Name = "txtPriu";
            this.txtPriu.Size = new System.Drawing.Size(114, 20);
            this.txtPriu.TabIndex = 9;
            this.txtPriu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriu.UseAsNumericTextBox = true;
            this.txtPriu.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPriu.WaterMarkText = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 263);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(164, 13);
            this.label9.TabIndex = 73;
            this.label9.Text = "Procent. navýš. mezd za přesčasy";
            // 
            // txtNapVstVyr
            // 
            this.txtNapVstVyr.BorderColor = System.Drawing.Color.Black;
            this.txtNapVstVyr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNapVstVyr.EnableNegativeNumber = false;
            this.txtNapVstVyr.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtNapVstVyr.Location = new System.Drawing.Point(284, 235);
            this.txtNapVstVyr.Name = "txtNapVstVyr";
            this.txtNapVstVyr.Size = new System.Drawing.Size(114, 20);
            this.txtNapVstVyr.TabIndex = 8;
            this.txtNapVstVyr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNapVstVyr.UseAsNumericTextBox = true;
            this.txtNapVstVyr.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNapVstVyr.WaterMarkText = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 237);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(163, 13);
            this.label8.TabIndex = 70;
            this.label8.Text = "Výr. Procent. navýš. mezd za noční";
            // 
            // txtPresc
            // 
            this.txtPresc.BorderColor = System.Drawing.Color.Black;
            this.txtPresc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPresc.EnableNegativeNumber = false;
            this.txtPresc.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtPresc.Location = new System.Drawing.Point(284, 209);
            this.txtPresc.Name = "txtPresc";
            this.txtPresc.Size = new System.Drawing.Size(114, 20);
            this.txtPresc.TabIndex = 7;
            this.txtPresc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPresc.UseAsNumericTextBox = true;
            this.txtPresc.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPresc.WaterMarkText = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 211);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(131, 13);
            this.label13.TabIndex = 71;
            this.label13.Text = "Výr. Procent. navýš. za přesč.";
            // 
            // txtVzPP_Svt
            // 
            this.txtVzPP_Svt.BorderColor = System.Drawing.Color.Black;
            this.txtVzPP_Svt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVzPP_Svt.EnableNegativeNumber = false;
            this.txtVzPP_Svt.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtVzPP_Svt.Location = new System.Drawing.Point(284, 157);
            this.txtVzPP_Svt.Name = "txtVzPP_Svt";
            this.txtVzPP_Svt.Size = new System.Drawing.Size(114, 20);
            this.txtVzPP_Svt.TabIndex = 5;
            this.txtVzPP_Svt.TabStop = false;
            this.txtVzPP_Svt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVzPP_Svt.UseAsNumericTextBox = true;
            this.txtVzPP_Svt.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVzPP_Svt.WaterMarkText = "";
            // 
            // lblIDi
            // 
            this.lblIDi.BackColor = System.Drawing.SystemColors.Control;
            this.lblIDi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblIDi.CustomCharOffset = -3;
            this.lblIDi.CustomFontSize = -2;
            this.lblIDi.Location = new System.Drawing.Point(9, 159);
            this.lblIDi.Name = "lblIDi";
            this.lblIDi.ReadOnly = true;
            this.lblIDi.Size = new System.Drawing.Size(98, 23);
            this.lblIDi.SubScriptText = "III";
            this.lblIDi.TabIndex = 64;
            this.lblIDi.TabStop = false;
            this.lblIDi.Text = "Cen_IDI";
            this.lblIDi.UseSubScript = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 13);
            this.label7.TabIndex = 45;
            this.label7.Text = "Přesč. volné soboty";
            // 
            // txtPriv
            // 
            this.txtPriv.BorderColor = System.Drawing.Color.Black;
            this.txtPriv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPriv.EnableNegativeNumber = false;
            this.txtPriv.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtPriv.Location = new System.Drawing.Point(284, 131);
            this.txtPriv.Name = "txtPriv";
            this.txtPriv.Size = new System.Drawing.Size(114, 20);
            this.txtPriv.TabIndex = 4;
            this.txtPriv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriv.UseAsNumericTextBox = true;
            this.txtPriv.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPriv.WaterMarkText = "";
            // 
            // lblVzPP_P
            // 
            this.lblVzPP_P.BackColor = System.Drawing.SystemColors.Control;
            this.lblVzPP_P.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblVzPP_P.CustomCharOffset = -3;
            this.lblVzPP_P.CustomFontSize = -2;
            this.lblVzPP_P.Location = new System.Drawing.Point(9, 185);
            this.lblVzPP_P.Name = "lblVzPP_P";
            this.lblVzPP_P.ReadOnly = true;
            this.lblVzPP_P.Size = new System.Drawing.Size(235, 23);
            this.lblVzPP_P.SubScriptText = "P";
            this.lblVzPP_P.TabIndex = 35;
            this.lblVzPP_P.TabStop = false;
            this.lblVzPP_P.Text = "Výr. Pomocné pracovníci P-S*VZPP_P";
            this.lblVzPP_P.UseSubScript = true;
            // 
            // lblPriv
            // 
            this.lblPriv.BackColor = System.Drawing.SystemColors.Control;
            this.lblPriv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPriv.CustomCharOffset = -3;
            this.lblPriv.CustomFontSize = -2;
            this.lblPriv.Location = new System.Drawing.Point(9, 498);
            this.lblPriv.Name = "lblPriv";
            this.lblPriv.ReadOnly = true;
            this.lblPriv.Size = new System.Drawing.Size(269, 19);
            this.lblPriv.SubScriptText = "V";
            this.lblPriv.TabIndex = 29;
            this.lblPriv.TabStop = false;
            this.lblPriv.Text = "Procent. navýš. PRIV [V]";
            this.lblPriv.UseSubScript = true;
            // 
            // lblVzPP_Svt
            // 
            this.lblVzPP_Svt.BackColor = System.Drawing.SystemColors.Control;
            this.lblVzPP_Svt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblVzPP_Svt.CustomCharOffset = -3;
            this.lblVzPP_Svt.CustomFontSize = -2;
            this.lblVzPP_Svt.Location = new System.Drawing.Point(9, 394);
            this.lblVzPP_Svt.Name = "lblVzPP_Svt";
            this.lblVzPP_Svt.ReadOnly = true;
            this.lblVzPP_Svt.Size = new System.Drawing.Size(269, 19);
            this.lblVzPP_Svt.SubScriptText = "V";
            this.lblVzPP_Svt.TabIndex = 29;
            this.lblVzPP_Svt.TabStop = false;
            this.lblVzPP_Svt.Text = "VZPP_Svt [V]";
            this.lblVzPP_Svt.UseSubScript = true;
            // 
            // txtFond
            // 
            this.txtFond.BorderColor = System.Drawing.Color.Black;
            this.txtFond.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFond.EnableNegativeNumber = false;
            this.txtFond.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtFond.Location = new System.Drawing.Point(284, 392);
            this.txtFond.Name = "txtFond";
            this.txtFond.Size = new System.Drawing.Size(114, 20);
            this.txtFond.TabIndex = 14;
            this.txtFond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFond.UseAsNumericTextBox = true;
            this.txtFond.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtFond.WaterMarkText = "";
            // 
            // lblPriu
            // 
            this.lblPriu.BackColor = System.Drawing.SystemColors.Control;
            this.lblPriu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPriu.CustomCharOffset = -3;
            this.lblPriu.CustomFontSize = -2;
            this.lblPriu.Location = new System.Drawing.Point(9, 472);
            this.lblPriu.Name = "lblPriu";
            this.lblPriu.ReadOnly = true;
            this.lblPriu.Size = new System.Drawing.Size(269, 19);
            this.lblPriu.SubScriptText = "V";
            this.lblPriu.TabIndex = 29;
            this.lblPriu.TabStop = false;
            this.lblPriu.Text = "Procent. navýš. PRIU [V]";
            this.lblPriu.UseSubScript = true;
            // 
            // lblVzPP_VyrS
            // 
            this.lblVzPP_VyrS.BackColor = System.Drawing.SystemColors.Control;
            this.lblVzPP_VyrS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblVzPP_VyrS.CustomCharOffset = -3;
            this.lblVzPP_VyrS.CustomFontSize = -2;
            this.lblVzPP_VyrS.Location = new System.Drawing.Point(9, 421);
            this.lblVzPP_VyrS.Name = "lblVzPP_VyrS";
            this.lblVzPP_VyrS.ReadOnly = true;
            this.lblVzPP_VyrS.Size = new System.Drawing.Size(269, 19);
            this.lblVzPP_VyrS.SubScriptText = "V";
            this.lblVzPP_VyrS.TabIndex = 29;
            this.lblVzPP_VyrS.TabStop = false;
            this.lblVzPP_VyrS.Text = "Výr. Pomocné pr. na směnu zaměstnance VZPP_VyrS [V]";
            this.lblVzPP_VyrS.UseSubScript = true;
            // 
            // lblNapVstVyr
            // 
            this.lblNapVstVyr.BackColor = System.Drawing.SystemColors.Control;
            this.lblNapVstVyr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblNapVstVyr.CustomCharOffset = -3;
            this.lblNapVstVyr.CustomFontSize = -2;
            this.lblNapVstVyr.Location = new System.Drawing.Point(9, 446);
            this.lblNapVstVyr.Name = "lblNapVstVyr";
            this.lblNapVstVyr.ReadOnly = true;
            this.lblNapVstVyr.Size = new System.Drawing.Size(269, 19);
            this.lblNapVstVyr.SubScriptText = "V";
            this.lblNapVstVyr.TabIndex = 29;
            this.lblNapVstVyr.TabStop = false;
            this.lblNapVstVyr.Text = "Procent. navýš. NAPVST_VYR [V]";
            this.lblNapVstVyr.UseSubScript = true;
            // 
            // txtNapVstP
            // 
            this.txtNapVstP.BorderColor = System.Drawing.Color.Black;
            this.txtNapVstP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNapVstP.EnableNegativeNumber = false;
            this.txtNapVstP.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtNapVstP.Location = new System.Drawing.Point(284, 27);
            this.txtNapVstP.Name = "txtNapVstP";
            this.txtNapVstP.Size = new System.Drawing.Size(114, 20);
            this.txtNapVstP.TabIndex = 0;
            this.txtNapVstP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNapVstP.UseAsNumericTextBox = true;
            this.txtNapVstP.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNapVstP.WaterMarkText = "";
            // 
            // txtKoefS
            // 
            this.txtKoefS.BorderColor = System.Drawing.Color.Black;
            this.txtKoefS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKoefS.EnableNegativeNumber = false;
            this.txtKoefS.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtKoefS.Location = new System.Drawing.Point(284, 418);
            this.txtKoefS.Name = "txtKoefS";
            this.txtKoefS.Size = new System.Drawing.Size(114, 20);
            this.txtKoefS.TabIndex = 15;
            this.txtKoefS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKoefS.UseAsNumericTextBox = true;
            this.txtKoefS.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKoefS.WaterMarkText = "";
            // 
            // txtCOP_CF
            // 
            this.txtCOP_CF.BorderColor = System.Drawing.Color.Black;
            this.txtCOP_CF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCOP_CF.EnableNegativeNumber = false;
            this.txtCOP_CF.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtCOP_CF.Location = new System.Drawing.Point(284, 183);
            this.txtCOP_CF.Name = "txtCOP_CF";
            this.txtCOP_CF.Size = new System.Drawing.Size(114, 20);
            this.txtCOP_CF.TabIndex = 6;
            this.txtCOP_CF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCOP_CF.UseAsNumericTextBox = true;
            this.txtCOP_CF.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCOP_CF.WaterMarkText = "";
            // 
            // txtIO
            // 
            this.txtIO.BorderColor = System.Drawing.Color.Black;
            this.txtIO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIO.EnableNegativeNumber = false;
            this.txtIO.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtIO.Location = new System.Drawing.Point(284, 496);
            this.txtIO.Name = "txtIO";
            this.txtIO.Size = new System.Drawing.Size(114, 20);
            this.txtIO.TabIndex = 18;
            this.txtIO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIO.UseAsNumericTextBox = true;
            this.txtIO.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtIO.WaterMarkText = "";
            // 
            // lblKG
            // 
            this.lblKG.AutoSize = true;
            this.lblKG.Location = new System.Drawing.Point(9, 107);
            this.lblKG.Name = "lblKG";
            this.lblKG.Size = new System.Drawing.Size(98, 13);
            this.lblKG.TabIndex = 34;
            this.lblKG.Text = "Koeficient pro KG/h";
            // 
            // txtVazeni
            // 
            this.txtVazeni.BorderColor = System.Drawing.Color.Black;
            this.txtVazeni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVazeni.EnableNegativeNumber = false;
            this.txtVazeni.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtVazeni.Location = new System.Drawing.Point(284, 470);
            this.txtVazeni.Name = "txtVazeni";
            this.txtVazeni.Size = new System.Drawing.Size(114, 20);
            this.txtVazeni.TabIndex = 17;
            this.txtVazeni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVazeni.UseAsNumericTextBox = true;
            this.txtVazeni.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVazeni.WaterMarkText = "";
            // 
            // txtRed
            // 
            this.txtRed.BorderColor = System.Drawing.Color.Black;
            this.txtRed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRed.EnableNegativeNumber = false;
            this.txtRed.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtRed.Location = new System.Drawing.Point(284, 444);
            this.txtRed.Name = "txtRed";
            this.txtRed.Size = new System.Drawing.Size(114, 20);
            this.txtRed.TabIndex = 16;
            this.txtRed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRed.UseAsNumericTextBox = true;
            this.txtRed.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRed.WaterMarkText = "";
            // 
            // lblNapVstP
            // 
            this.lblNapVstP.BackColor = System.Drawing.SystemColors.Control;
            this.lblNapVstP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblNapVstP.CustomCharOffset = -3;
            this.lblNapVstP.CustomFontSize = -2;
            this.lblNapVstP.Location = new System.Drawing.Point(9, 29);
            this.lblNapVstP.Name = "lblNapVstP";
            this.lblNapVstP.ReadOnly = true;
            this.lblNapVstP.Size = new System.Drawing.Size(155, 19);
            this.lblNapVstP.SubScriptText = "P";
            this.lblNapVstP.TabIndex = 29;
            this.lblNapVstP.TabStop = false;
            this.lblNapVstP.Text = "Nároky vstupů P";
            this.lblNapVstP.UseSubScript = true;
            // 
            // txtVzPP_P
            // 
            this.txtVzPP_P.BorderColor = System.Drawing.Color.Black;
            this.txtVzPP_P.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVzPP_P.EnableNegativeNumber = false;
            this.txtVzPP_P.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtVzPP_P.Location = new System.Drawing.Point(284, 105);
            this.txtVzPP_P.Name = "txtVzPP_P";
            this.txtVzPP_P.Size = new System.Drawing.Size(114, 20);
            this.txtVzPP_P.TabIndex = 3;
            this.txtVzPP_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVzPP_P.UseAsNumericTextBox = true;
            this.txtVzPP_P.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVzPP_P.WaterMarkText = "";
            // 
            // txtKoefV
            // 
            this.txtKoefV.BorderColor = System.Drawing.Color.Black;
            this.txtKoefV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKoefV.EnableNegativeNumber = false;
            this.txtKoefV.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtKoefV.Location = new System.Drawing.Point(284, 53);
            this.txtKoefV.Name = "txtKoefV";
            this.txtKoefV.Size = new System.Drawing.Size(114, 20);
            this.txtKoefV.TabIndex = 1;
            this.txtKoefV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKoefV.UseAsNumericTextBox = true;
            this.txtKoefV.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKoefV.WaterMarkText = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 81);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 13);
            this.label19.TabIndex = 34;
            this.label19.Text = "Koeficient pro P";
            // 
            // lblCenaObslOsoby
            // 
            this.lblCenaObslOsoby.AutoSize = true;
            this.lblCenaObslOsoby.Location = new System.Drawing.Point(9, 55);
            this.lblCenaObslOsoby.Name = "lblCenaObslOsoby";
            this.lblCenaObslOsoby.Size = new System.Drawing.Size(163, 13);
            this.lblCenaObslOsoby.TabIndex = 34;
            this.lblCenaObslOsoby.Text = "Cena obslužné osoby za hodinu";
            // 
            // txtKoefP
            // 
            this.txtKoefP.BorderColor = System.Drawing.Color.Black;
            this.txtKoefP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKoefP.EnableNegativeNumber = false;
            this.txtKoefP.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtKoefP.Location = new System.Drawing.Point(284, 79);
            this.txtKoefP.Name = "txtKoefP";
            this.txtKoefP.Size = new System.Drawing.Size(114, 20);
            this.txtKoefP.TabIndex = 2;
            this.txtKoefP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKoefP.UseAsNumericTextBox = true;
            this.txtKoefP.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKoefP.WaterMarkText = "";
            // 
            // groupBox3
            // 
            this.groupBox3.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox3.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox3.BorderRadius = 1;
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.txtOsoby);
            this.groupBox3.Controls.Add(this.txtSob);
            this.groupBox3.Location = new System.Drawing.Point(422, 98);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(274, 64);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dodatečné vlastnosti";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 13);
            this.label15.TabIndex = 26;
            this.label15.Text = "Počet obsl. osob";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(97, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Platby";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(179, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(39, 13);
            this.label16.TabIndex = 26;
            this.label16.Text = "Počet";
            // 
            // txtOsoby
            // 
            this.txtOsoby.BorderColor = System.Drawing.Color.Black;
            this.txtOsoby.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOsoby.EnableNegativeNumber = false;
            this.txtOsoby.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtOsoby.Location = new System.Drawing.Point(100, 32);
            this.txtOsoby.Name = "txtOsoby";
            this.txtOsoby.Size = new System.Drawing.Size(74, 20);
            this.txtOsoby.TabIndex = 0;
            this.txtOsoby.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOsoby.UseAsNumericTextBox = true;
            this.txtOsoby.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtOsoby.WaterMarkText = "";
            // 
            // txtSob
            // 
            this.txtSob.BorderColor = System.Drawing.Color.Black;
            this.txtSob.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSob.EnableNegativeNumber = false;
            this.txtSob.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtSob.Location = new System.Drawing.Point(182, 32);
            this.txtSob.Name = "txtSob";
            this.txtSob.Size = new System.Drawing.Size(74, 20);
            this.txtSob.TabIndex = 1;
            this.txtSob.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSob.UseAsNumericTextBox = true;
            this.txtSob.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSob.WaterMarkText = "";
            // 
            // grpVyr_Obj
            // 
            this.grpVyr_Obj.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grpVyr_Obj.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.grpVyr_Obj.BorderRadius = 1;
            this.grpVyr_Obj.Controls.Add(this.txtNoc);
            this.grpVyr_Obj.Controls.Add(this.txtCenaNaPopTech);
            this.grpVyr_Obj.Controls.Add(this.txtCenaSlInein);
            this.grpVyr_Obj.Controls.Add(this.lblPop_Tech_Rem);
            this.grpVyr_Obj.Controls.Add(this.lblPopTexOstSoust);
            this.grpVyr_Obj.Controls.Add(this.lblPocetSObluhu);
            this.grpVyr_Obj.Controls.Add(this.txtCen_Pop_Tech);
            this.grpVyr_Obj.Controls.Add(this.label14);
            this.grpVyr_Obj.Controls.Add(this.lblA);
            this.grpVyr_Obj.Controls.Add(this.txtCeN_Idi);
            this.grpVyr_Obj.Controls.Add(this.txtPlatbyOsobe);
            this.grpVyr_Obj.Location = new System.Drawing.Point(422, 165);
            this.grpVyr_Obj.Name = "grpVyr_Obj";
            this.grpVyr_Obj.Size = new System.Drawing.Size(274, 136);
            this.grpVyr_Obj.TabIndex = 3;
            this.grpVyr_Obj.TabStop = false;
            this.grpVyr_Obj.Text = "Vyřizování objednávek a přesun strojů";
            // 
            // txtNoc
            // 
            this.txtNoc.BorderColor = System.Drawing.Color.Black;
            this.txtNoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoc.EnableNegativeNumber = false;
            this.txtNoc.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtNoc.Location = new System.Drawing.Point(100, 40);
            this.txtNoc.Name = "txtNoc";
            this.txtNoc.Size = new System.Drawing.Size(74, 20);
            this.txtNoc.TabIndex = 0;
            this.txtNoc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoc.UseAsNumericTextBox = true;
            this.txtNoc.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNoc.WaterMarkText = "";
            // 
            // txtCenaNaPopTech
            // 
            this.txtCenaNaPopTech.BorderColor = System.Drawing.Color.Black;
            this.txtCenaNaPopTech.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCenaNaPopTech.EnableNegativeNumber = false;
            this.txtCenaNaPopTech.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtCenaNaPopTech.Location = new System.Drawing.Point(182, 40);
            this.txtCenaNaPopTech.Name = "txtCenaNaPopTech";
            this.txtCenaNaPopTech.Size = new System.Drawing.Size(74, 20);
            this.txtCenaNaPopTech.TabIndex = 1;
            this.txtCenaNaPopTech.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCenaNaPopTech.UseAsNumericTextBox = true;
            this.txtCenaNaPopTech.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCenaNaPopTech.WaterMarkText = "";
            // 
            // txtCenaSlInein
            // 
            this.txtCenaSlInein.BorderColor = System.Drawing.Color.Black;
            this.txtCenaSlInein.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCenaSlInein.EnableNegativeNumber = false;
            this.txtCenaSlInein.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtCenaSlInein.Location = new System.Drawing.Point(100, 66);
            this.txtCenaSlInein.Name = "txtCenaSlInein";
            this.txtCenaSlInein.Size = new System.Drawing.Size(74, 20);
            this.txtCenaSlInein.TabIndex = 2;
            this.txtCenaSlInein.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCenaSlInein.UseAsNumericTextBox = true;
            this.txtCenaSlInein.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCenaSlInein.WaterMarkText = "";
            // 
            // lblPop_Tech_Rem
            // 
            this.lblPop_Tech_Rem.AutoSize = true;
            this.lblPop_Tech_Rem.Location = new System.Drawing.Point(18, 68);
            this.lblPop_Tech_Rem.Name = "lblPop_Tech_Rem";
            this.lblPop_Tech_Rem.Size = new System.Drawing.Size(72, 13);
            this.lblPop_Tech_Rem.TabIndex = 53;
            this.lblPop_Tech_Rem.Text = "Pořizov. náklad";
            // 
            // lblPopTexOstSoust
            // 
            this.lblPopTexOstSoust.AutoSize = true;
            this.lblPopTexOstSoust.Location = new System.Drawing.Point(19, 94);
            this.lblPopTexOstSoust.Name = "lblPopTexOstSoust";
            this.lblPopTexOstSoust.Size = new System.Drawing.Size(72, 13);
            this.lblPopTexOstSoust.TabIndex = 52;
            this.lblPopTexOstSoust.Text = "Pop. tech. rem.";
            // 
            // lblPocetSObluhu
            // 
            this.lblPocetSObluhu.AutoSize = true;
            this.lblPocetSObluhu.Location = new System.Drawing.Point(18, 42);
            this.lblPocetSObluhu.Name = "lblPocetSObluhu";
            this.lblPocetSObluhu.Size = new System.Drawing.Size(71, 13);
            this.lblPocetSObluhu.TabIndex = 52;
            this.lblPocetSObluhu.Text = "OSS";
            // 
            // txtCen_Pop_Tech
            // 
            this.txtCen_Pop_Tech.BorderColor = System.Drawing.Color.Black;
            this.txtCen_Pop_Tech.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCen_Pop_Tech.EnableNegativeNumber = false;
            this.txtCen_Pop_Tech.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtCen_Pop_Tech.Location = new System.Drawing.Point(182, 66);
            this.txtCen_Pop_Tech.Name = "txtCen_Pop_Tech";
            this.txtCen_Pop_Tech.Size = new System.Drawing.Size(74, 20);
            this.txtCen_Pop_Tech.TabIndex = 3;
            this.txtCen_Pop_Tech.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCen_Pop_Tech.UseAsNumericTextBox = true;
            this.txtCen_Pop_Tech.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCen_Pop_Tech.WaterMarkText = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(97, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 13);
            this.label14.TabIndex = 26;
            this.label14.Text = "Příplatky noční";
            // 
            // lblA
            // 
            this.lblA.AutoSize = true;
            this.lblA.Location = new System.Drawing.Point(181, 16);
            this.lblA.Name = "lblA";
            this.lblA.Size = new System.Drawing.Size(37, 13);
            this.lblA.TabIndex = 26;
            this.lblA.Text = "Doba";
            // 
            // txtCeN_Idi
            // 
            this.txtCeN_Idi.BorderColor = System.Drawing.Color.Black;
            this.txtCeN_Idi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCeN_Idi.EnableNegativeNumber = false;
            this.txtCeN_Idi.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtCeN_Idi.Location = new System.Drawing.Point(100, 92);
            this.txtCeN_Idi.Name = "txtCeN_Idi";
            this.txtCeN_Idi.Size = new System.Drawing.Size(74, 20);
            this.txtCeN_Idi.TabIndex = 4;
            this.txtCeN_Idi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCeN_Idi.UseAsNumericTextBox = true;
            this.txtCeN_Idi.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCeN_Idi.WaterMarkText = "";
            // 
            // txtPlatbyOsobe
            // 
            this.txtPlatbyOsobe.BorderColor = System.Drawing.Color.Black;
            this.txtPlatbyOsobe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlatbyOsobe.EnableNegativeNumber = false;
            this.txtPlatbyOsobe.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtPlatbyOsobe.Location = new System.Drawing.Point(182, 92);
            this.txtPlatbyOsobe.Name = "txtPlatbyOsobe";
            this.txtPlatbyOsobe.Size = new System.Drawing.Size(74, 20);
            this.txtPlatbyOsobe.TabIndex = 5;
            this.txtPlatbyOsobe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlatbyOsobe.UseAsNumericTextBox = true;
            this.txtPlatbyOsobe.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPlatbyOsobe.WaterMarkText = "";
            // 
            // lblVarSym
            // 
            this.lblVarSym.Barva1 = System.Drawing.Color.DimGray;
            this.lblVarSym.Barva2 = System.Drawing.Color.Black;
            this.lblVarSym.BarvaPera = System.Drawing.Color.Black;
            this.lblVarSym.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVarSym.ForeColor = System.Drawing.Color.White;
            this.lblVarSym.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblVarSym.Location = new System.Drawing.Point(0, 0);
            this.lblVarSym.Name = "lblVarSym";
            this.lblVarSym.Size = new System.Drawing.Size(712, 46);
            this.lblVarSym.TabIndex = 32;
            this.lblVarSym.Text = "Pracoviště A11-84 - Strojová linie";
            this.lblVarSym.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbnUkonDal
            // 
            this.cbnUkonDal.BackColor = System.Drawing.Color.Gainsboro;
            this.cbnUkonDal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cbnUkonDal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbnUkonDal.ImageIndex = 1;
            this.cbnUkonDal.ImageList = this.imageList1;
            this.cbnUkonDal.Location = new System.Drawing.Point(595, 605);
            this.cbnUkonDal.Name = "cbnUkonDal";
            this.cbnUkonDal.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.cbnUkonDal.Size = new System.Drawing.Size(101, 23);
            this.cbnUkonDal.TabIndex = 5;
            this.cbnUkonDal.Text = "Zrušit";
            this.cbnUkonDal.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbnZpetVyber
            // 
            this.cbnZpetVyber.BackColor = System.Drawing.Color.Gainsboro;
            this.cbnZpetVyber.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbnZpetVyber.ImageIndex = 0;
            this.cbnZpetVyber.ImageList = this.imageList1;
            this.cbnZpetVyber.Location = new System.Drawing.Point(488, 605);
            this.cbnZpetVyber.Name = "cbnZpetVyber";
            this.cbnZpetVyber.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.cbnZpetVyber.Size = new System.Drawing.Size(101, 23);
            this.cbnZpetVyber.TabIndex = 4;
            this.cbnZpetVyber.Text = "Ukončit";
            this.cbnZpetVyber.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnNewTypOper
            // 
            this.btnNewTypOper.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNewTypOper.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewTypOper.ImageIndex = 2;
            this.btnNewTypOper.ImageList = this.imageList1;
            this.btnNewTypOper.Location = new System.Drawing.Point(595, 62);
            this.btnNewTypOper.Name = "btnNewTypOper";
            this.btnNewTypOper.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.btnNewTypOper.Size = new System.Drawing.Size(101, 23);
            this.btnNewTypOper.TabIndex = 63;
            this.btnNewTypOper.Text = "Nový stroj";
            this.btnNewTypOper.Click += new System.EventHandler(this.btnNewTypOper_Click);
            // 
            // btnChangeTypOper
            // 
            this.btnChangeTypOper.BackColor = System.Drawing.Color.Gainsboro;
            this.btnChangeTypOper.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangeTypOper.ImageIndex = 3;
            this.btnChangeTypOper.ImageList = this.imageList1;
            this.btnChangeTypOper.Location = new System.Drawing.Point(488, 62);
            this.btnChangeTypOper.Name = "btnChangeTypOper";
            this.btnChangeTypOper.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.btnChangeTypOper.Size = new System.Drawing.Size(101, 23);
            this.btnChangeTypOper.TabIndex = 70;
            this.btnChangeTypOper.Text = "Přejmenuj Pr.";
            this.btnChangeTypOper.Click += new System.EventHandler(this.btnChangeTypOper_Click);
            // 
            // frmSoustrOstEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cbnUkonDal;
            this.ClientSize = new System.Drawing.Size(952, 778);
            this.Controls.Add(this.btnChangeTypOper);
            this.Controls.Add(this.btnNewTypOper);
            this.Controls.Add(this.cboPozOsoBla);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.grpVyr_Obj);
            this.Controls.Add(this.lblVarSym);
            this.Controls.Add(this.cbnUkonDal);
            this.Controls.Add(this.cbnZpetVyber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSoustrOstEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Pracoviště editace parametrů pro Strojovou režii";
            this.Load += new System.EventHandler(this.frmAktivitaEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpVyr_Obj.ResumeLayout(false);
            this.grpVyr_Obj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region TlačítkaStorno a Konec
        /// <summary>
        /// Closes without checking the dirty flag. The button is also the form's CancelButton, so
        /// Esc ends the same way.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region pokus

        /// <summary>
        /// Also called again, with null arguments, after a new machine is added or a workplace is
        /// renamed, so the lists and fields are rebuilt from the database each time.
        /// </summary>
        private void frmAktivitaEdit_Load(object sender, System.EventArgs e)
        {
            // Attaches the dirty-flag handlers. Each repeat call of this method adds another set,
            // and they all set the same flag, so the effect is unchanged.
            ProjdiTextBoxy();

            lblNapVstP.SetSubscript();
            lblVzPP_Svt.SetSubscript();
            lblNapVstVyr.SetSubscript();
            lblVzPP_VyrS.SetSubscript();
            lblPriu.SetSubscript();
            lblPriv.SetSubscript();
            lblVzPP_P.SetSubscript();

            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            // One query yields two tables. Table 0 holds the workplaces for @id_Typ, with
            // "Sloupec" as the "id;kind" value and Naz_Pracov as the name. Table 1 holds the
            // persons for cboOsoZod.
            ado.SetQuery = SQLVyberAll.UlohaPracoviste.GetSelectQueryOstatniSouvisejicihoDodavatele();
            ado.AddParameter("@id_Typ",iID_TYP);
            DataSet ds = ado.ReturnDataSet();
            DataTable dt = ds.Tables[0];
            cboPozOsoBla.DataSource = dt;
            cboPozOsoBla.DisplayMember = "Popisek";
            cboPozOsoBla.ValueMember = "Sloupec";

            DataTable dt1 = ds.Tables[1];
            cboOsoZod.DataSource = dt1;
            cboOsoZod.DisplayMember = "Jmeno";
            cboOsoZod.ValueMember = "Sloupec";

            // The title uses the first row of table 0, not the selected item. An empty table makes
            // Rows[0] throw here, before any fields are loaded.
            lblVarSym.Text = "Pracoviště " + dt.Rows[0]["Naz_Pracov"].ToString() + " - Strojová linie";

            // Loads the row of the item that the binding selected, which is the first list entry.
            LoadFromDBPracoviste();

            bMuzeSeBootovat = false;
        }

        /// <summary>
        /// Starts from the form's top-level controls. Text boxes nested in group boxes are reached
        /// by the recursive overload.
        /// </summary>
        public void ProjdiTextBoxy() {
            foreach (Control c in this.Controls) {
                ProjdiTextBoxy(c);
            }
        }

        /// <summary>
        /// Depth-first walk: a matching control gets the handler, and its children are still
        /// visited.
        /// </summary>
        public void ProjdiTextBoxy(Control ctrl) {
            if (ctrl is MyTextBox) {
                ctrl.TextChanged += new EventHandler((a, b) => {
                    bIsEdit = true;
                });
            }
            foreach (Control c in ctrl.Controls) {
                ProjdiTextBoxy(c);
            }
        }

        /// <summary>
        /// Splits the selected value on ';'. For example, "12;Stroj" gives id "12" and kind
        /// "Stroj", and ToUpper makes the comparison case-insensitive, so the machine fields are
        /// enabled. A value without ';' makes item[1] throw IndexOutOfRangeException.
        /// </summary>
        private void LoadFromDBPracoviste() {
            string hodnota = cboPozOsoBla.SelectedValue.ToString();
            string[] item = hodnota.Split(';');
            if (item[1].ToUpper() == "STROJ") {
                txtKoefS.Enabled = true;
                txtRed.Enabled = true;
                txtVazeni.Enabled = true;
                txtIO.Enabled = true;
                lblNapVstVyr.Enabled = true;
                lblVzPP_VyrS.Enabled = true;
                lblPriu.Enabled = true;
                lblPriv.Enabled = true;
                // For machines this label gets a different caption, but txtVzPP_Svt still holds
                // and saves the VzPP_Svt column either way.
                lblVzPP_Svt.Text = "Koef. VZŘ_P";
            }
            else {
                txtKoefS.Enabled = false;
                txtRed.Enabled = false;
                txtVazeni.Enabled = false;
                txtIO.Enabled = false;
                lblNapVstVyr.Enabled = false;
                lblVzPP_VyrS.Enabled = false;
                lblPriu.Enabled = false;
                lblPriv.Enabled = false;
                lblVzPP_Svt.Text = "VZPP_Svt [V]";
            }
            // Called after every Text change of this label. Both branches above replace its Text.
            lblVzPP_Svt.SetSubscript();
            
            
            // A non-numeric id part throws FormatException from int.Parse before any query runs.
            int id = int.Parse(item[0]);
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            ado.SetQuery = SQLVyberAll.UlohaPracoviste.GetSelectQueryOstatniSouvisejicihoLoadDodavatele();
            ado.AddParameter("@val", id);
            DataTable dt = ado.ReturnDataTable();
            // Every field comes from the first row returned for @val. Machine-only columns are
            // loaded even when their boxes are disabled.
            txtNapVstP.Text = dt.Rows[0]["NapVst_P"].ToString();
            txtKoefV.Text = dt.Rows[0]["KoefV"].ToString();
            txtKoefP.Text = dt.Rows[0]["KoefP"].ToString();
            txtOsoby.Text = dt.Rows[0]["OsoOBS"].ToString();
            txtSob.Text = dt.Rows[0]["Sob"].ToString();
            txtNoc.Text = dt.Rows[0]["Noc"].ToString();
            txtCenaNaPopTech.Text = dt.Rows[0]["Cen_PripNaPozo"].ToString();
            txtCenaSlInein.Text = dt.Rows[0]["Cen_PlatOso"].ToString();
            txtCen_Pop_Tech.Text = dt.Rows[0]["Cen_PorNav"].ToString();
            txtCeN_Idi.Text = dt.Rows[0]["Cen_IDI"].ToString();
            txtPlatbyOsobe.Text = dt.Rows[0]["Platby"].ToString();
            txtVzPP_P.Text = dt.Rows[0]["VzPP_P"].ToString();
            txtVzPP_Svt.Text = dt.Rows[0]["VzPP_Svt"].ToString();
            txtPriv.Text = dt.Rows[0]["Priv"].ToString();
            txtPresc.Text = dt.Rows[0]["Presc"].ToString();
            txtNapVstVyr.Text = dt.Rows[0]["NapVstVyr"].ToString();
            txtPriu.Text = dt.Rows[0]["Priu"].ToString();
            txtCenaObslOsoby.Text = dt.Rows[0]["CenaObsOsoby"].ToString();
            txtVzPP_VyrS.Text = dt.Rows[0]["VzPP_VyrS"].ToString();
            txtCOP_CF.Text = dt.Rows[0]["COP_CF"].ToString();
            txtFond.Text = dt.Rows[0]["Fond"].ToString();
            txtKoefS.Text = dt.Rows[0]["KoefS"].ToString();
            txtRed.Text = dt.Rows[0]["Red"].ToString();
            txtVazeni.Text = dt.Rows[0]["Vazeni"].ToString();
            txtIO.Text = dt.Rows[0]["IO"].ToString();
            txtKG.Text = dt.Rows[0]["KGPaliVHod"].ToString();
            cboOsoZod.SelectedValue = dt.Rows[0]["Id_OsoZodp"].ToString();

            // Must stay after all the Text assignments above, because each of them raised the flag
            // through TextChanged.
            bIsEdit = false;

        }

        /// <summary>
        /// Reloads the fields whenever the selection changes after startup. Unsaved edits are
        /// handled beforehand by the MouseDown prompt, not here.
        /// </summary>
        private void cboPozOsoBla_SelectedIndexChanged(object sender, EventArgs e) {
            if (bMuzeSeBootovat) {
                return;
            }
            LoadFromDBPracoviste();

        }

        /// <summary>
        /// MouseDown fires before the list opens, so unsaved values can be saved before a new
        /// selection reloads the fields. No clears the flag; after Yes only a save that went
        /// through clears it, so edits that were not saved are asked about again.
        /// </summary>
        private void cboPozOsoBla_MouseDown(object sender, MouseEventArgs e) {
            // btnOK_Click is called with null sender and arguments, which it does not read.
            if (bIsEdit) {
                if (MessageBox.Show("Všechny informace nebyly uloženy, přejete si je nyní uložit?", "Pracoviště editace", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
                    btnOK_Click(null, null);
                }
                else {
                    bIsEdit = false;
                } 
            }
        }

        /// <summary>
        /// A key that steps the focused list to another workplace asks first, as a click does.
        /// </summary>
        private void cboPozOsoBla_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            // && binds tighter than ||, so two key ranges count. PageUp through Down covers the
            // paging, Home, End and arrow keys, and D0 through Z covers digits and letters, which
            // in a drop-down list jump to a matching item. For example, Down is inside the first
            // range and prompts, while Tab is in neither range and does not. The null
            // MouseEventArgs is never read.
            if (e.KeyCode >= Keys.PageUp && e.KeyCode <= Keys.Down || e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.Z) {
                cboPozOsoBla_MouseDown(sender, null);
            }
        }
        #endregion

        /// <summary>
        /// Shared by the "Ukončit" button and the unsaved-changes prompt. It validates every field,
        /// then runs a history query and the update in one transaction, logs the change and clears
        /// the dirty flag.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // When this returns false, nothing is validated or saved and no message is shown here.
            if (!tpv.fce.EnableEditForUltimateVersion())
            {
                return;
            }

            // Old error icons are cleared first, and no check returns early, so a single click
            // marks every failing field at once.
            errorProvider1.Clear();
            bool bErr = false;
            if (!tpv.fce.IsDouble(txtNapVstP.Text)) { errorProvider1.SetError(txtNapVstP, "Nelze uložit, data nejsou číselná, nebo jsou prázdná");bErr = true; }
            if (!tpv.fce.IsDouble(txtKoefV.Text)) { errorProvider1.SetError(txtKoefV, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            if (!tpv.fce.IsDouble(txtKoefP.Text)) { errorProvider1.SetError(txtKoefP, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            if (!tpv.fce.IsDouble(txtVzPP_Svt.Text)) { errorProvider1.SetError(txtVzPP_Svt, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            if (!tpv.fce.IsDouble(txtPriv.Text)) { errorProvider1.SetError(txtPriv, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            if (!tpv.fce.IsDouble(txtPresc.Text)) { errorProvider1.SetError(txtPresc, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            if (!tpv.fce.IsDouble(txtNapVstVyr.Text)) { errorProvider1.SetError(txtNapVstVyr, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            if (!tpv.fce.IsDouble(txtPriu.Text)) { errorProvider1.SetError(txtPriu, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            if (!tpv.fce.IsDouble(txtVzPP_VyrS.Text)) { errorProvider1.SetError(txtVzPP_VyrS, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            if (!tpv.fce.IsDouble(txtCenaObslOsoby.Text)) { errorProvider1.SetError(txtCenaObslOsoby, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            if (!tpv.fce.IsDouble(txtVzPP_P.Text)) { errorProvider1.SetError(txtVzPP_P, "Nelze uložit, data nejsou číselná, nebo jsou prázdná");bErr = true; }
            if (!tpv.fce.IsDouble(txtCOP_CF.Text)) { errorProvider1.SetError(txtCOP_CF, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            if (!tpv.fce.IsDouble(txtFond.Text)) { errorProvider1.SetError(txtFond, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }


            // Parsed again from the current selection so the update targets the workplace whose
            // values are shown.
            string hodnota = cboPozOsoBla.SelectedValue.ToString();
            string[] item = hodnota.Split(';');

            // The machine-only fields are validated only for the "STROJ" kind. For other kinds,
            // they are disabled and not checked, but their text is still passed as parameters
            // below.
            if (item[1].ToUpper() == "STROJ") {
                if (!tpv.fce.IsDouble(txtKoefS.Text)) { errorProvider1.SetError(txtKoefS, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
                if (!tpv.fce.IsDouble(txtRed.Text)) { errorProvider1.SetError(txtRed, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
                if (!tpv.fce.IsDouble(txtVazeni.Text)) { errorProvider1.SetError(txtVazeni, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
                if (!tpv.fce.IsDouble(txtIO.Text)) { errorProvider1.SetError(txtIO, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            }

            if (!tpv.fce.IsDouble(txtOsoby.Text)) { errorProvider1.SetError(txtOsoby, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            if (!tpv.fce.IsDouble(txtSob.Text)) { errorProvider1.SetError(txtSob, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            if (!tpv.fce.IsDouble(txtNoc.Text)) { errorProvider1.SetError(txtNoc, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            if (!tpv.fce.IsDouble(txtCenaNaPopTech.Text)) { errorProvider1.SetError(txtCenaNaPopTech, "Nelze uložit, data nejsou číselná, nebo jsou prázdná");bErr = true; }
            if (!tpv.fce.IsDouble(txtCenaSlInein.Text)) { errorProvider1.SetError(txtCenaSlInein, "Nelze uložit, data nejsou číselná, nebo jsou prázdná");bErr = true; }
            if (!tpv.fce.IsDouble(txtCen_Pop_Tech.Text)) { errorProvider1.SetError(txtCen_Pop_Tech, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            if (!tpv.fce.IsDouble(txtCeN_Idi.Text)) { errorProvider1.SetError(txtCeN_Idi, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            if (!tpv.fce.IsDouble(txtPlatbyOsobe.Text)) { errorProvider1.SetError(txtPlatbyOsobe, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }
            if (!tpv.fce.IsDouble(txtKG.Text)) { errorProvider1.SetError(txtKG, "Nelze uložit, data nejsou číselná, nebo jsou prázdná"); bErr = true; }

            // Any failed check stops the method before a database command runs, and the dirty flag
            // stays set.
            if (bErr) {
                return;
            }

            int id = int.Parse(item[0]);
            
            // Both commands below run through this one object and are committed together by
            // ConfirmTransaction. Any exception leads to RejectTransaction in the catch block.
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            
            try {
                // The history query for tab_Ulo_Pracov runs before the update, on the same @val
                // row id.
                ado.SetQuery = tpv.fce.GetQueryForSaveHistory("tab_Ulo_Pracov");
                ado.AddParameter("@val", id);
                ado.ExcecuteCommandTransaction();
                ado.SetQuery = SQLUpdate.UlohaPracovisteOstatni.GetUpdateRowQueryOstatni();
                ado.AddParameterAsDouble("@Fond", txtFond.Text);
                ado.AddParameterAsDouble("@KoefS", txtKoefS.Text);
                ado.AddParameterAsDouble("@Red", txtRed.Text);
                ado.AddParameterAsDouble("@Vazeni", txtVazeni.Text);
                ado.AddParameterAsDouble("@IO", txtIO.Text);
                ado.AddParameterAsDouble("@NapVst_P", txtNapVstP.Text);
                ado.AddParameterAsDouble("@KoefV", txtKoefV.Text);
                ado.AddParameterAsDouble("@KoefP", txtKoefP.Text);
                ado.AddParameterAsDouble("@VzPP_P", txtVzPP_P.Text);
                ado.AddParameterAsDouble("@COP_CF", txtCOP_CF.Text);
                ado.AddParameterAsDouble("@Cen_IDI", txtCeN_Idi.Text);
                ado.AddParameterAsDouble("@Platby", txtPlatbyOsobe.Text);
                ado.AddParameterAsDouble("@OsoOBS", txtOsoby.Text);
                ado.AddParameterAsDouble("@Sob", txtSob.Text);
                ado.AddParameterAsDouble("@Noc", txtNoc.Text);
                ado.AddParameterAsDouble("@Cen_PripNaPozo", txtCenaNaPopTech.Text);
                ado.AddParameterAsDouble("@Cen_PlatOso", txtCenaSlInein.Text);
                ado.AddParameterAsDouble("@Cen_PorNav", txtCen_Pop_Tech.Text);
                ado.AddParameterAsDouble("@VzPP_Svt", txtVzPP_Svt.Text);
                ado.AddParameterAsDouble("@Presc", txtPresc.Text);
                ado.AddParameterAsDouble("@NapVstVyr", txtNapVstVyr.Text);
                ado.AddParameterAsDouble("@Priu", txtPriu.Text);
                ado.AddParameterAsDouble("@VzPP_VyrS", txtVzPP_VyrS.Text);
                ado.AddParameterAsDouble("@CenaObsOsoby", txtCenaObslOsoby.Text);
                ado.AddParameterAsDouble("@Priv", txtPriv.Text);
                ado.AddParameterAsDouble("@KGPaliVHod", txtKG.Text);
                // Passed as the selected value object, not converted to double like the numeric
                // fields.
                ado.AddParameter("@Id_OsoZodp", cboOsoZod.SelectedValue);
                // Audit columns: the current local time, the machine name, the operating-system
                // user and the application logon name.
                ado.AddParameter("@dt_ZMENIL", System.DateTime.Now);
                ado.AddParameter("@Uzivatel", System.Environment.MachineName);
                ado.AddParameter("@Uzivatel1", System.Environment.UserName);
                ado.AddParameter("@LogName", tpv.App.LogonName);
                ado.AddParameter("@val", id);
                ado.ExcecuteCommandTransaction();
                ado.ConfirmTransaction();
                // Written only after the commit. An exception in the log itself would still reach
                // the catch block.
                tpv.log l = new tpv.log(this.Text, iID_TYP, 5, id);
                l.UlozitLog();
                // Cleared only after a committed save, so a failed save is offered again at the
                // next list click.
                bIsEdit = false;
                System.Windows.Forms.MessageBox.Show("Parametry ukládány do databáze", "Pracoviště editace", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) {
                // Rolls back both the history step and the update. ErrToLog then records the
                // exception under the form's caption text.
                ado.RejectTransaction();
                new tpv.ErrToLog(ex, true, "Pracoviště editace");
            }
        }

        /// <summary>
        /// Opens the new-machine dialog for the same type id. On OK, the load handler rebuilds both
        /// lists. Setting Text on the DropDownList then selects the item whose text matches the
        /// name typed in the dialog, which raises SelectedIndexChanged and loads that row.
        /// </summary>
        private void btnNewTypOper_Click(object sender, EventArgs e) {
            if (!tpv.fce.EnableEditForUltimateVersion()) {
                return;
            }
            frmNovyStrojTrObr fr = new frmNovyStrojTrObr(iID_TYP);
            fr.StartPosition = FormStartPosition.CenterParent;
            System.Windows.Forms.DialogResult dlgr = fr.ShowDialog();
            if (dlgr == System.Windows.Forms.DialogResult.OK) {
                frmAktivitaEdit_Load(null, null);
                cboPozOsoBla.Text = fr.txtStroj.Text;
            }
        }

        private void btnChangeTypOper_Click(object sender, EventArgs e) {
            if (!tpv.fce.EnableEditForUltimateVersion()) {
                return;
            }
            // The id is taken before the input box opens, so the rename applies to the workplace
            // selected at that moment.
            string hodnota = cboPozOsoBla.SelectedValue.ToString();
            string[] item = hodnota.Split(';');
            int id = int.Parse(item[0]);

            tpv.InputBoxResult retur = tpv.InputBox.Show("Zadejte nový název:", "Pracoviště editace", cboPozOsoBla.Text);
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            try {
                // Cancelling the input box writes nothing.
                if (retur.ReturnCode == DialogResult.OK) {
                    // Checks uniqueness against every other workplace, excluding its own row.
                    // Keeping the current name gives 0 and passes, while a name already used by
                    // another row gives 1 or more and stops.
                    ado.SetQuery = "SELECT COUNT(Id_Pracov) FROM tab_Ulo_Pracov WHERE Naz_Pracov = @Naz_Pracov and Id_Pracov != @val";
                    ado.AddParameter("@Naz_Pracov", retur.Text);
                    ado.AddParameter("@val", id);
                    // ReturnOneValue yields a string. A result that is not an integer throws
                    // FormatException, which the catch block logs.
                    int I_naz_Pracov = int.Parse(ado.ReturnOneValue());
                    if (I_naz_Pracov > 0) {
                        System.Windows.Forms.MessageBox.Show("Nelze uložit název pracoviště, jelikož takové pracoviště již existuje", "Pracoviště editace", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // A fresh object starts the transactional part. From here on, the catch block
                    // rolls back this object, not the one used for the count query.
                    ado = new tpv.AdoSQLite();
                    ado.SetQuery = tpv.fce.GetQueryForSaveHistory("tab_Ulo_Pracov");
                    ado.AddParameter("@val", id);
                    ado.ExcecuteCommandTransaction();

                    // The history step and the rename are committed together, just as in
                    // btnOK_Click.
                    ado.SetQuery = SQLUpdate.UlohaPracoviste.GetUpdateNameQueryPracovisteZarazeni();
                    ado.AddParameter("@Naz_Pracov", retur.Text);
                    ado.AddParameter("@val", id);
                    ado.AddParameter("@dt_ZMENIL", System.DateTime.Now);
                    ado.AddParameter("@Uzivatel", System.Environment.MachineName);
                    ado.AddParameter("@Uzivatel1", System.Environment.UserName);
                    ado.AddParameter("@LogName", tpv.App.LogonName);
                    ado.ExcecuteCommandTransaction();
                    ado.ConfirmTransaction();

                    // Rebuilds the lists so the new name appears, then reselects the renamed
                    // workplace by its new text.
                    frmAktivitaEdit_Load(null, null);
                    cboPozOsoBla.Text = retur.Text;
                    System.Windows.Forms.MessageBox.Show("Název pracoviště byl úspěšně přejmenován", "Pracoviště editace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex) {
                ado.RejectTransaction();
                new tpv.ErrToLog(ex, true, "Pracoviště editace");
            }
             
            
        }
    }
}
