using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using TpvControls;
namespace tpv
{
    /// <summary>
    /// Tøída zobrazí formuláø pro uložení 
    /// </summary>
    public class frmSave:Form
    {
        private Form owner;
        private int _id = -1;

        private bool _showchksave;
        private bool _kalkulace;
        /// <summary>
        /// Nastaví se podle potøeby uložit do databáze 
        /// </summary>
        public bool ShowChkSave
        {
            set { _showchksave = value; }
        }
        /// <summary>
        /// Jde o Kalkulaèní soubor pokud je true
        /// </summary>
        public bool Kalkulace
        {
            set { _kalkulace = value; }
        }
        private string _salt = string.Empty;
        #region Metoda nastuje pøi vytvoøení formuláže
        /// <summary>
        /// Konstruktor Formuláøe
        /// </summary>
        public frmSave()
        {
            this.InitializeComponent();            
            fce.NactiCboZakaznik(this.cboZakaznik);
        }
        /// <summary>
        /// Konstruktor Formuláøe
        /// </summary>
        public frmSave(ulozeni u)
        {
            this.InitializeComponent();
            fce.NactiCboZakaznik(this.cboZakaznik);
            this.txtCisVykr.Text = u.Cis_Vykr;
            this.txtCisZak.Text = u.Cis_Zak;
            this.txtNazev.Text = u.Nazev;
            if (u.Zakaznik != null)
            {
                int i = cboZakaznik.FindString(u.Zakaznik);
                if (i == -1)
                {
                    DataTable dt = (DataTable)this.cboZakaznik.DataSource;
                    DataRow dr = dt.NewRow();
                    dr[0] = u.Zakaznik;
                    dt.Rows.Add(dr);
                }
            }
            this.cboZakaznik.Text = u.Zakaznik;
            this.txtPozn.Text = u.Poznamka;
            this.txtCisOp.Text = u.Cis_Op;
            this.txtRozmerA.Text = u.RozmerA;
            this.txtRozmerB.Text = u.RozmerB;
            this.txtRozmerC.Text = u.RozmerC;
            this.txtRozmerD.Text = u.RozmerD;
            this.txtMaterial.Text = u.Material;            
            this._id = u.Id;
        }
        /// <summary>
        /// Konstruktor Formuláøe
        /// </summary>
        public frmSave(frmBase f,int id)
        {
            this.InitializeComponent();
            try
            {
                fce.NactiCboZakaznik(this.cboZakaznik);               
                
                this.txtCisOp.Text = f.txtCisOp.Text;
                this.txtCisVykr.Text = f.txtCisVykr.Text;
                this.txtCisZak.Text = f.txtCisZak.Text;

                this.txtNazev.Text = f.txtNazev.Text;

                int i = cboZakaznik.FindString(f.cboZakaznik.Text);
                if (i == -1)
                {
                    DataTable dt = (DataTable)this.cboZakaznik.DataSource;
                    DataRow dr = dt.NewRow();
                    dr[0] = f.cboZakaznik.Text;
                    dt.Rows.Add(dr);
                }
                this.cboZakaznik.Text = f.cboZakaznik.Text;
                this.txtPozn.Text = f.txtPozn.Text;
                this.txtRozmerA.Text = f.txtRozmerA.Text;
                this.txtRozmerB.Text = f.txtRozmerB.Text;
                this.txtRozmerC.Text = f.txtRozmerC.Text;
                this.txtRozmerD.Text = f.txtRozmerD.Text;
                this.txtMaterial.Text = f.txtMaterial.Text;                
                this._id = id;
            }
            catch (Exception e)
            {
                new ErrToLog(e, this.Text,true);
            }
        }
        /// <summary>
        /// Metoda reaguje pøi vytvoøení formuláøe
        /// </summary>
        private void frmSave_Load(object sender, EventArgs e)
        {
            this.chkSaveToSQL.Visible = this._showchksave;
            this.chkSaveToSQL.Checked = this._showchksave;
        }
        #endregion

        #region metoda nastane ppøi stisknutí Cancel
        /// <summary>
        /// Zavøe formuláø
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
          
            this.Close();
        }
        #endregion

        #region Ukládátní

        /// <summary>
        /// Kontrola vyplnìni všech polí
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.errorProvider1.Clear();            
            bool error = false;
            if (this.txtNazev.Text.Length == 0)
            {
                this.errorProvider1.SetError(this.txtNazev, "Nevyplnìn název");
                error = true;
            }
            if (this.txtCisOp.Text.Length > 0 && !fce.IsInteger(this.txtCisOp.Text))
            {
                this.errorProvider1.SetError(this.txtCisOp,"Číslo operace musí být celé číslo");
                error = true;
            }
            if (this.chkSaveToSQL.Checked && this.chkSaveToSQL.Visible)
            {
                if (this.txtCisVykr.Text.Trim().Length == 0)
                {
                    this.errorProvider1.SetError(this.txtCisVykr, "Pro uložení do databáze je nutné vyplnit èíslo výkresu!");
                    error = true;
                }
                if (this.txtCisOp.Text.Trim().Length == 0)
                {
                    this.errorProvider1.SetError(this.txtCisOp, "Pro uložení do databáze je nutné vyplnit èíslo operace!");
                    error = true;
                }
                else if (!fce.IsInteger(this.txtCisOp.Text))
                {
                    this.errorProvider1.SetError(this.txtCisOp,"Číslo operace musí být celé číslo");
                    error = true;
                }
                if (this._kalkulace)
                {
                    if (this.txtCisZak.Text.Trim().Length == 0)
                    {
                        this.errorProvider1.SetError(this.txtCisZak, "Pro uložení do databáze je nutné vyplnit číslo zákazníka!");
                        error = true;
                    }
                }
              
            }
           
            if (error)
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
          


        }
        #endregion

        #region Vytvoření komponenty

        private System.ComponentModel.IContainer components = null;
       
      
        private Label lblRozmerC;      
        private Label lblRozmerA;
        private Label lblNazev;
        private Label lblPoznamka;
        private MyButton btnCancel;
        private MyButton btnSave;       
        private Label lblMaterial;
        public MyTextBox txtCisZak;
        public MyTextBox txtCisVykr;
        public MyTextBox txtNazev;
        public MyTextBox txtPozn;
       
       
        private ErrorProvider errorProvider1;
        
        public MylblGradient mylblGradient1;
        public MyTextBox txtCisOp;
        private Label lblCisOp;
        private ImageList imageList1;
        private Label label1;
        private Label label2;      
        public MyComboBox cboZakaznik;
        public MyTextBox txtMaterial;
        private Label label4;
        public MyTextBox txtRozmerD;
        public MyTextBox txtRozmerC;
        public MyTextBox txtRozmerB;
        public MyTextBox txtRozmerA;
        public CheckBox chkSaveToSQL;
     
       
       
       
      
       
      

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Vytvoøení komponent formuláøe
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSave));
            this.lblRozmerC = new System.Windows.Forms.Label();
            this.lblRozmerA = new System.Windows.Forms.Label();
            this.lblNazev = new System.Windows.Forms.Label();
            this.lblPoznamka = new System.Windows.Forms.Label();
            this.txtCisZak = new TpvControls.MyTextBox();
            this.txtCisVykr = new TpvControls.MyTextBox();
            this.txtNazev = new TpvControls.MyTextBox();
            this.txtPozn = new TpvControls.MyTextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblMaterial = new System.Windows.Forms.Label();
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.btnCancel = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnSave = new TpvControls.MyButton();
            this.txtCisOp = new TpvControls.MyTextBox();
            this.lblCisOp = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRozmerD = new TpvControls.MyTextBox();
            this.txtRozmerC = new TpvControls.MyTextBox();
            this.txtRozmerB = new TpvControls.MyTextBox();
            this.txtRozmerA = new TpvControls.MyTextBox();
            this.cboZakaznik = new TpvControls.MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMaterial = new TpvControls.MyTextBox();
            this.chkSaveToSQL = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRozmerC
            // 
            this.lblRozmerC.AutoSize = true;
            this.lblRozmerC.Location = new System.Drawing.Point(12, 114);
            this.lblRozmerC.Name = "lblRozmerC";
            this.lblRozmerC.Size = new System.Drawing.Size(59, 13);
            this.lblRozmerC.TabIndex = 0;
            this.lblRozmerC.Text = "Ozdobnost";
            // 
            // lblRozmerA
            // 
            this.lblRozmerA.AutoSize = true;
            this.lblRozmerA.Location = new System.Drawing.Point(12, 140);
            this.lblRozmerA.Name = "lblRozmerA";
            this.lblRozmerA.Size = new System.Drawing.Size(57, 13);
            this.lblRozmerA.TabIndex = 0;
            this.lblRozmerA.Text = "Číslo takt.";
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(12, 242);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(57, 13);
            this.lblNazev.TabIndex = 0;
            this.lblNazev.Text = "Poznámka";
            // 
            // lblPoznamka
            // 
            this.lblPoznamka.AutoSize = true;
            this.lblPoznamka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPoznamka.Location = new System.Drawing.Point(14, 61);
            this.lblPoznamka.Name = "lblPoznamka";
            this.lblPoznamka.Size = new System.Drawing.Size(52, 13);
            this.lblPoznamka.TabIndex = 0;
            this.lblPoznamka.Text = "Popisek *";
            // 
            // txtCisZak
            // 
            this.txtCisZak.BorderColor = System.Drawing.Color.Black;
            this.txtCisZak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCisZak.EnableNegativeNumber = false;
            this.txtCisZak.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtCisZak.Location = new System.Drawing.Point(87, 112);
            this.txtCisZak.MaxValue = 2147483647;
            this.txtCisZak.Name = "txtCisZak";
            this.txtCisZak.Size = new System.Drawing.Size(220, 20);
            this.txtCisZak.TabIndex = 2;
            this.txtCisZak.UseAsNumericTextBox = false;
            this.txtCisZak.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCisZak.WaterMarkText = "";
            // 
            // txtCisVykr
            // 
            this.txtCisVykr.BorderColor = System.Drawing.Color.Black;
            this.txtCisVykr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCisVykr.EnableNegativeNumber = false;
            this.txtCisVykr.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtCisVykr.Location = new System.Drawing.Point(87, 138);
            this.txtCisVykr.MaxValue = 2147483647;
            this.txtCisVykr.Name = "txtCisVykr";
            this.txtCisVykr.Size = new System.Drawing.Size(220, 20);
            this.txtCisVykr.TabIndex = 3;
            this.txtCisVykr.UseAsNumericTextBox = false;
            this.txtCisVykr.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCisVykr.WaterMarkText = "";
            // 
            // txtNazev
            // 
            this.txtNazev.BorderColor = System.Drawing.Color.Black;
            this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazev.EnableNegativeNumber = false;
            this.txtNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtNazev.Location = new System.Drawing.Point(87, 59);
            this.txtNazev.MaxValue = 2147483647;
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new System.Drawing.Size(220, 20);
            this.txtNazev.TabIndex = 0;
            this.txtNazev.UseAsNumericTextBox = false;
            this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNazev.WaterMarkText = "";
            // 
            // txtPozn
            // 
            this.txtPozn.BorderColor = System.Drawing.Color.Black;
            this.txtPozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPozn.EnableNegativeNumber = false;
            this.txtPozn.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtPozn.Location = new System.Drawing.Point(87, 242);
            this.txtPozn.MaxValue = 2147483647;
            this.txtPozn.Multiline = true;
            this.txtPozn.Name = "txtPozn";
            this.txtPozn.Size = new System.Drawing.Size(220, 40);
            this.txtPozn.TabIndex = 10;
            this.txtPozn.UseAsNumericTextBox = false;
            this.txtPozn.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPozn.WaterMarkText = "";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new System.Drawing.Point(335, 269);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new System.Drawing.Size(75, 13);
            this.lblMaterial.TabIndex = 7;
            this.lblMaterial.Text = "Error: 040201";
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(435, 46);
            this.mylblGradient1.TabIndex = 6;
            this.mylblGradient1.Text = "Ulozit...";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.Location = new System.Drawing.Point(325, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeftCorner | TpvControls.Corners.TopRightCorner) | TpvControls.Corners.BottomLeftCorner) | TpvControls.Corners.BottomRightCorner)));
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Storno";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "save2.png");
            this.imageList1.Images.SetKeyName(1, "2.JPG");
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageIndex = 0;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.Location = new System.Drawing.Point(325, 59);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeftCorner | TpvControls.Corners.TopRightCorner) | TpvControls.Corners.BottomLeftCorner) | TpvControls.Corners.BottomRightCorner)));
            this.btnSave.Size = new System.Drawing.Size(101, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Uložit";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtCisOp
            // 
            this.txtCisOp.BorderColor = System.Drawing.Color.Black;
            this.txtCisOp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCisOp.EnableNegativeNumber = false;
            this.txtCisOp.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtCisOp.Location = new System.Drawing.Point(87, 164);
            this.txtCisOp.MaxValue = 2147483647;
            this.txtCisOp.Name = "txtCisOp";
            this.txtCisOp.Size = new System.Drawing.Size(220, 20);
            this.txtCisOp.TabIndex = 4;
            this.txtCisOp.UseAsNumericTextBox = false;
            this.txtCisOp.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCisOp.WaterMarkText = "";
            // 
            // lblCisOp
            // 
            this.lblCisOp.AutoSize = true;
            this.lblCisOp.Location = new System.Drawing.Point(12, 166);
            this.lblCisOp.Name = "lblCisOp";
            this.lblCisOp.Size = new System.Drawing.Size(59, 13);
            this.lblCisOp.TabIndex = 0;
            this.lblCisOp.Text = "Barva (NCS)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 192);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 104;
            this.label1.Text = "Rozmìry";
            // 
            // txtRozmerD
            // 
            this.txtRozmerD.BorderColor = System.Drawing.Color.Black;
            this.txtRozmerD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmerD.EnableNegativeNumber = false;
            this.txtRozmerD.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtRozmerD.Location = new System.Drawing.Point(249, 190);
            this.txtRozmerD.MaxValue = 2147483647;
            this.txtRozmerD.Name = "txtRozmerD";
            this.txtRozmerD.Size = new System.Drawing.Size(58, 20);
            this.txtRozmerD.TabIndex = 8;
            this.txtRozmerD.Tag = "";
            this.txtRozmerD.UseAsNumericTextBox = false;
            this.txtRozmerD.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRozmerD.WaterMarkText = "";
            // 
            // txtRozmerC
            // 
            this.txtRozmerC.BorderColor = System.Drawing.Color.Black;
            this.txtRozmerC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmerC.EnableNegativeNumber = false;
            this.txtRozmerC.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtRozmerC.Location = new System.Drawing.Point(195, 190);
            this.txtRozmerC.MaxValue = 2147483647;
            this.txtRozmerC.Name = "txtRozmerC";
            this.txtRozmerC.Size = new System.Drawing.Size(55, 20);
            this.txtRozmerC.TabIndex = 7;
            this.txtRozmerC.Tag = "";
            this.txtRozmerC.UseAsNumericTextBox = false;
            this.txtRozmerC.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRozmerC.WaterMarkText = "";
            // 
            // txtRozmerB
            // 
            this.txtRozmerB.BorderColor = System.Drawing.Color.Black;
            this.txtRozmerB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmerB.EnableNegativeNumber = false;
            this.txtRozmerB.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtRozmerB.Location = new System.Drawing.Point(141, 190);
            this.txtRozmerB.MaxValue = 2147483647;
            this.txtRozmerB.Name = "txtRozmerB";
            this.txtRozmerB.Size = new System.Drawing.Size(55, 20);
            this.txtRozmerB.TabIndex = 6;
            this.txtRozmerB.Tag = "";
            this.txtRozmerB.UseAsNumericTextBox = false;
            this.txtRozmerB.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRozmerB.WaterMarkText = "";
            // 
            // txtRozmerA
            // 
            this.txtRozmerA.BorderColor = System.Drawing.Color.Black;
            this.txtRozmerA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmerA.EnableNegativeNumber = false;
            this.txtRozmerA.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtRozmerA.Location = new System.Drawing.Point(87, 190);
            this.txtRozmerA.MaxValue = 2147483647;
            this.txtRozmerA.Name = "txtRozmerA";
            this.txtRozmerA.Size = new System.Drawing.Size(55, 20);
            this.txtRozmerA.TabIndex = 5;
            this.txtRozmerA.Tag = "";
            this.txtRozmerA.UseAsNumericTextBox = false;
            this.txtRozmerA.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRozmerA.WaterMarkText = "";
            // 
            // cboZakaznik
            // 
            this.cboZakaznik.BorderColor = System.Drawing.Color.Black;
            this.cboZakaznik.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboZakaznik.CrossDisabled = false;
            this.cboZakaznik.FormattingEnabled = true;
            this.cboZakaznik.Location = new System.Drawing.Point(87, 85);
            this.cboZakaznik.Name = "cboZakaznik";
            this.cboZakaznik.Size = new System.Drawing.Size(220, 21);
            this.cboZakaznik.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 104;
            this.label2.Text = "Zákazník";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 218);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Materiál";
            // 
            // txtMaterial
            // 
            this.txtMaterial.BorderColor = System.Drawing.Color.Black;
            this.txtMaterial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaterial.EnableNegativeNumber = false;
            this.txtMaterial.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtMaterial.Location = new System.Drawing.Point(87, 216);
            this.txtMaterial.MaxValue = 2147483647;
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(220, 20);
            this.txtMaterial.TabIndex = 9;
            this.txtMaterial.UseAsNumericTextBox = false;
            this.txtMaterial.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMaterial.WaterMarkText = "";
            // 
            // chkSaveToSQL
            // 
            this.chkSaveToSQL.AutoSize = true;
            this.chkSaveToSQL.Location = new System.Drawing.Point(87, 288);
            this.chkSaveToSQL.Name = "chkSaveToSQL";
            this.chkSaveToSQL.Size = new System.Drawing.Size(212, 17);
            this.chkSaveToSQL.TabIndex = 105;
            this.chkSaveToSQL.Text = "Uložit váš výkres s etiketou do databáze";
            this.chkSaveToSQL.UseVisualStyleBackColor = true;
            this.chkSaveToSQL.Visible = false;
            // 
            // frmSave
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(435, 306);
            this.Controls.Add(this.chkSaveToSQL);
            this.Controls.Add(this.cboZakaznik);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtRozmerD);
            this.Controls.Add(this.txtRozmerC);
            this.Controls.Add(this.txtRozmerB);
            this.Controls.Add(this.txtRozmerA);
            this.Controls.Add(this.lblMaterial);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtPozn);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.txtCisOp);
            this.Controls.Add(this.txtCisVykr);
            this.Controls.Add(this.txtMaterial);
            this.Controls.Add(this.txtCisZak);
            this.Controls.Add(this.lblPoznamka);
            this.Controls.Add(this.lblNazev);
            this.Controls.Add(this.lblCisOp);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblRozmerA);
            this.Controls.Add(this.lblRozmerC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSave";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Ulozit...";
            this.Load += new System.EventHandler(this.frmSave_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

     
    }
}
