namespace VypoctyHmotnosti {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using System.Drawing.Printing;
    using TpvControls;

    public partial class frmVypoctyHmotnosti : Form {
        /// <summary>
        /// Designer layout; several controls share one drag handler and the Tag values tell them
        /// apart.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVypoctyHmotnosti));
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cboFormat = new TpvControls.MyComboBox();
            this.cboTryskani = new TpvControls.MyComboBox();
            this.cboHustota = new TpvControls.MyComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblZpusobPal = new System.Windows.Forms.Label();
            this.cboZpusobPalVH = new TpvControls.MyComboBox();
            this.chkPalitOtvory = new System.Windows.Forms.CheckBox();
            this.chkMezikruzi = new System.Windows.Forms.CheckBox();
            this.chkPropal = new System.Windows.Forms.CheckBox();
            this.txtPlechyVysledek = new TpvControls.MyTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPrumer = new System.Windows.Forms.Label();
            this.lblPocetOtvoru = new System.Windows.Forms.Label();
            this.lblPocHor = new System.Windows.Forms.Label();
            this.lblDelka = new System.Windows.Forms.Label();
            this.lblSirka = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPlechyCasBrouseni = new TpvControls.MyTextBox();
            this.txtPlechyCasTryskani = new TpvControls.MyTextBox();
            this.txtPlechyCasPaleni = new TpvControls.MyTextBox();
            this.txtPlechyNatPlocha = new TpvControls.MyTextBox();
            this.txtPlechyHmotnost = new TpvControls.MyTextBox();
            this.numPocetOtvoru = new TpvControls.MyNumericUpDown();
            this.cboPocHoraku = new TpvControls.MyComboBox();
            this.txtPrumer = new TpvControls.MyTextBox();
            this.txtPlechyDelka = new TpvControls.MyTextBox();
            this.txtPlechySirka = new TpvControls.MyTextBox();
            this.txtPlechyTloustka = new TpvControls.MyTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.mylblSubscript1 = new TpvControls.MylblSubscript();
            this.btnVyberObrobProfily = new TpvControls.MyButton();
            this.txtProfilyVysledek = new TpvControls.MyTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblProfily_Hmotnost_Kg_M = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblProfily_Hmotnost_Delka_Vysl = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtProfilyHmZaM = new TpvControls.MyTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lblProfilyDelka_Hmotnost = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtProfilyCasTryskani = new TpvControls.MyTextBox();
            this.txtProfilyCasRezani = new TpvControls.MyTextBox();
            this.txtProfilyNatPlocha = new TpvControls.MyTextBox();
            this.txtProfilyHmotnost_Delka = new TpvControls.MyTextBox();
            this.chkProrez = new System.Windows.Forms.CheckBox();
            this.cboProfilRozmer = new TpvControls.MyComboBox();
            this.cboProfil = new TpvControls.MyComboBox();
            this.cboObrob = new TpvControls.MyComboBox();
            this.cboPila = new TpvControls.MyComboBox();
            this.txtProfilyDelka = new TpvControls.MyTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbProfDelka = new System.Windows.Forms.RadioButton();
            this.rbProfHmotnost = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnObrobProfOst = new TpvControls.MyButton();
            this.txtProfilyOstVysledek = new TpvControls.MyTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblProfilyOst_Hm_Kg_Vysl = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtProfOstHmZaM = new TpvControls.MyTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.lblProfOstR3 = new System.Windows.Forms.Label();
            this.lblProfOstR2 = new System.Windows.Forms.Label();
            this.lblProfOstR1 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtProfOstCasTrysk = new TpvControls.MyTextBox();
            this.txtProfOstCasRezani = new TpvControls.MyTextBox();
            this.txtProfOstNatPlocha = new TpvControls.MyTextBox();
            this.txtProfOstHm_delka = new TpvControls.MyTextBox();
            this.chkProrezOst = new System.Windows.Forms.CheckBox();
            this.cboProfilOst = new TpvControls.MyComboBox();
            this.cboObrobOst = new TpvControls.MyComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbProfOstDelka = new System.Windows.Forms.RadioButton();
            this.rbProfOstHmotnost = new System.Windows.Forms.RadioButton();
            this.cboPilaOst = new TpvControls.MyComboBox();
            this.txtProfOstR1 = new TpvControls.MyTextBox();
            this.txtProfOstR3 = new TpvControls.MyTextBox();
            this.txtProfOstR2 = new TpvControls.MyTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.numPocKs = new TpvControls.MyNumericUpDown();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.nazevModuluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblInfo = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Vycistit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Otevrit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Ulozit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_UlozitJako = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Obnovit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemMax = new System.Windows.Forms.ToolStripMenuItem();
            this.bntNahled = new TpvControls.MyButton();
            this.btnTisk2 = new TpvControls.MyButton();
            this.mylblGradient3 = new TpvControls.MylblGradient();
            this.mylblGradient2 = new TpvControls.MylblGradient();
            this.btnClose = new TpvControls.MyButton();
            this.btnExportToExcel = new TpvControls.MyButton();
            this.btnTisk = new TpvControls.MyButton();
            this.btnVypocet = new TpvControls.MyButton();
            this.btnHistorie = new TpvControls.MyButton();
            this.label31 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.toolTipPaleni = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripMenuItem_Vypocet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Tisk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Nahled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Napoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Zavrit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVypocet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTisk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNahled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExpDoExcelu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNapoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.zavřítToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRestoration = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBoxPlech = new System.Windows.Forms.PictureBox();
            this.pictureBoxMezikruzi = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxProfily = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox4HR = new System.Windows.Forms.PictureBox();
            this.pictureBoxKR = new System.Windows.Forms.PictureBox();
            this.pictureBox6HR = new System.Windows.Forms.PictureBox();
            this.pictureBoxPLO = new System.Windows.Forms.PictureBox();
            this.pictureBoxTRKR = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPocetOtvoru)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPocKs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.menuStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlech)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMezikruzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProfily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4HR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6HR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPLO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTRKR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(266, 393);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Tryskání";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(266, 361);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "Hustota *";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(36, 388);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Formát *";
            // 
            // cboFormat
            // 
            this.cboFormat.BorderColor = System.Drawing.Color.Black;
            this.cboFormat.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboFormat.CrossDisabled = false;
            this.cboFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormat.FormattingEnabled = true;
            this.cboFormat.Location = new System.Drawing.Point(330, 385);
            this.cboFormat.Name = "cboFormat";
            this.cboFormat.Size = new System.Drawing.Size(153, 21);
            this.cboFormat.TabIndex = 4;
            // 
            // cboTryskani
            // 
            this.cboTryskani.BorderColor = System.Drawing.Color.Black;
            this.cboTryskani.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboTryskani.CrossDisabled = false;
            this.cboTryskani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTryskani.FormattingEnabled = true;
            this.cboTryskani.Location = new System.Drawing.Point(330, 358);
            this.cboTryskani.Name = "cboTryskani";
            this.cboTryskani.Size = new System.Drawing.Size(153, 21);
            this.cboTryskani.TabIndex = 3;
            this.cboTryskani.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // cboHustota
            // 
            this.cboHustota.BorderColor = System.Drawing.Color.Black;
            this.cboHustota.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboHustota.CrossDisabled = false;
            this.cboHustota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHustota.FormattingEnabled = true;
            this.cboHustota.Location = new System.Drawing.Point(89, 385);
            this.cboHustota.Name = "cboHustota";
            this.cboHustota.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboHustota.Size = new System.Drawing.Size(153, 21);
            this.cboHustota.TabIndex = 2;
            this.cboHustota.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 36);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(485, 316);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.lblZpusobPal);
            this.tabPage1.Controls.Add(this.cboZpusobPalVH);
            this.tabPage1.Controls.Add(this.pictureBoxPlech);
            this.tabPage1.Controls.Add(this.pictureBoxMezikruzi);
            this.tabPage1.Controls.Add(this.chkPalitOtvory);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.chkMezikruzi);
            this.tabPage1.Controls.Add(this.chkPropal);
            this.tabPage1.Controls.Add(this.txtPlechyVysledek);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.lblPrumer);
            this.tabPage1.Controls.Add(this.lblPocetOtvoru);
            this.tabPage1.Controls.Add(this.lblPocHor);
            this.tabPage1.Controls.Add(this.lblDelka);
            this.tabPage1.Controls.Add(this.lblSirka);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtPlechyCasBrouseni);
            this.tabPage1.Controls.Add(this.txtPlechyCasTryskani);
            this.tabPage1.Controls.Add(this.txtPlechyCasPaleni);
            this.tabPage1.Controls.Add(this.txtPlechyNatPlocha);
            this.tabPage1.Controls.Add(this.txtPlechyHmotnost);
            this.tabPage1.Controls.Add(this.numPocetOtvoru);
            this.tabPage1.Controls.Add(this.cboPocHoraku);
            this.tabPage1.Controls.Add(this.txtPrumer);
            this.tabPage1.Controls.Add(this.txtPlechyDelka);
            this.tabPage1.Controls.Add(this.txtPlechySirka);
            this.tabPage1.Controls.Add(this.txtPlechyTloustka);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(477, 290);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Plechy";
            // 
            // lblZpusobPal
            // 
            this.lblZpusobPal.AutoSize = true;
            this.lblZpusobPal.Location = new System.Drawing.Point(145, 266);
            this.lblZpusobPal.Name = "lblZpusobPal";
            this.lblZpusobPal.Size = new System.Drawing.Size(79, 13);
            this.lblZpusobPal.TabIndex = 79;
            this.lblZpusobPal.Text = "Způsob paření";
            // 
            // cboZpusobPalVH
            // 
            this.cboZpusobPalVH.BorderColor = System.Drawing.Color.Black;
            this.cboZpusobPalVH.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboZpusobPalVH.CrossDisabled = false;
            this.cboZpusobPalVH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZpusobPalVH.FormattingEnabled = true;
            this.cboZpusobPalVH.Location = new System.Drawing.Point(253, 263);
            this.cboZpusobPalVH.Name = "cboZpusobPalVH";
            this.cboZpusobPalVH.Size = new System.Drawing.Size(214, 21);
            this.cboZpusobPalVH.TabIndex = 75;
            this.cboZpusobPalVH.SelectedIndexChanged += new System.EventHandler(this.cboZpusobPalVH_SelectedIndexChanged);
            // 
            // chkPalitOtvory
            // 
            this.chkPalitOtvory.AutoSize = true;
            this.chkPalitOtvory.Location = new System.Drawing.Point(126, 219);
            this.chkPalitOtvory.Name = "chkPalitOtvory";
            this.chkPalitOtvory.Size = new System.Drawing.Size(78, 17);
            this.chkPalitOtvory.TabIndex = 7;
            this.chkPalitOtvory.Text = "Palit otvory";
            this.chkPalitOtvory.UseVisualStyleBackColor = true;
            this.chkPalitOtvory.CheckedChanged += new System.EventHandler(this.chkPalitOtvory_CheckedChanged);
            // 
            // chkMezikruzi
            // 
            this.chkMezikruzi.AutoSize = true;
            this.chkMezikruzi.Location = new System.Drawing.Point(126, 196);
            this.chkMezikruzi.Name = "chkMezikruzi";
            this.chkMezikruzi.Size = new System.Drawing.Size(98, 17);
            this.chkMezikruzi.TabIndex = 6;
            this.chkMezikruzi.Text = "Mezikruží dutí";
            this.chkMezikruzi.UseVisualStyleBackColor = true;
            this.chkMezikruzi.CheckedChanged += new System.EventHandler(this.chkMezikruzi_CheckedChanged);
            // 
            // chkPropal
            // 
            this.chkPropal.AutoSize = true;
            this.chkPropal.Location = new System.Drawing.Point(126, 242);
            this.chkPropal.Name = "chkPropal";
            this.chkPropal.Size = new System.Drawing.Size(116, 17);
            this.chkPropal.TabIndex = 8;
            this.chkPropal.Text = "Propalovatelný otvor";
            this.chkPropal.UseVisualStyleBackColor = true;
            this.chkPropal.CheckedChanged += new System.EventHandler(this.chkPropal_CheckedChanged);
            // 
            // txtPlechyVysledek
            // 
            this.txtPlechyVysledek.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPlechyVysledek.BorderColor = System.Drawing.Color.Black;
            this.txtPlechyVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechyVysledek.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPlechyVysledek.EnableNegativeNumber = false;
            this.txtPlechyVysledek.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtPlechyVysledek.Location = new System.Drawing.Point(253, 34);
            this.txtPlechyVysledek.MaxValue = 2147483647;
            this.txtPlechyVysledek.Multiline = true;
            this.txtPlechyVysledek.Name = "txtPlechyVysledek";
            this.txtPlechyVysledek.ReadOnly = true;
            this.txtPlechyVysledek.Size = new System.Drawing.Size(214, 93);
            this.txtPlechyVysledek.TabIndex = 9;
            this.txtPlechyVysledek.TabStop = false;
            this.txtPlechyVysledek.UseAsNumericTextBox = false;
            this.txtPlechyVysledek.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPlechyVysledek.WaterMarkText = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(250, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "Výsledek";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(7, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(97, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Rozměry výpočtu";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(250, 239);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Čas bróušení (min)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(250, 213);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Čas tryskání (min)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 187);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Čas paření (min)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 162);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Natřít plochu (m2)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Hmotnost (kg)";
            // 
            // lblPrumer
            // 
            this.lblPrumer.AutoSize = true;
            this.lblPrumer.Location = new System.Drawing.Point(7, 167);
            this.lblPrumer.Name = "lblPrumer";
            this.lblPrumer.Size = new System.Drawing.Size(65, 13);
            this.lblPrumer.TabIndex = 6;
            this.lblPrumer.Text = "Průměr (mm)";
            this.lblPrumer.Visible = false;
            // 
            // lblPocetOtvoru
            // 
            this.lblPocetOtvoru.AutoSize = true;
            this.lblPocetOtvoru.Location = new System.Drawing.Point(7, 141);
            this.lblPocetOtvoru.Name = "lblPocetOtvoru";
            this.lblPocetOtvoru.Size = new System.Drawing.Size(68, 13);
            this.lblPocetOtvoru.TabIndex = 6;
            this.lblPocetOtvoru.Text = "Počet děrování *";
            this.lblPocetOtvoru.Visible = false;
            // 
            // lblPocHor
            // 
            this.lblPocHor.AutoSize = true;
            this.lblPocHor.Location = new System.Drawing.Point(7, 114);
            this.lblPocHor.Name = "lblPocHor";
            this.lblPocHor.Size = new System.Drawing.Size(72, 13);
            this.lblPocHor.TabIndex = 6;
            this.lblPocHor.Text = "Počet horáků *";
            // 
            // lblDelka
            // 
            this.lblDelka.AutoSize = true;
            this.lblDelka.Location = new System.Drawing.Point(7, 89);
            this.lblDelka.Name = "lblDelka";
            this.lblDelka.Size = new System.Drawing.Size(60, 13);
            this.lblDelka.TabIndex = 6;
            this.lblDelka.Text = "Délka (mm)";
            // 
            // lblSirka
            // 
            this.lblSirka.AutoSize = true;
            this.lblSirka.Location = new System.Drawing.Point(7, 63);
            this.lblSirka.Name = "lblSirka";
            this.lblSirka.Size = new System.Drawing.Size(59, 13);
            this.lblSirka.TabIndex = 6;
            this.lblSirka.Text = "Šířka (mm) *";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Tloušťka (mm) *";
            // 
            // txtPlechyCasBrouseni
            // 
            this.txtPlechyCasBrouseni.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPlechyCasBrouseni.BorderColor = System.Drawing.Color.Black;
            this.txtPlechyCasBrouseni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechyCasBrouseni.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPlechyCasBrouseni.EnableNegativeNumber = false;
            this.txtPlechyCasBrouseni.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtPlechyCasBrouseni.Location = new System.Drawing.Point(367, 236);
            this.txtPlechyCasBrouseni.MaxValue = 2147483647;
            this.txtPlechyCasBrouseni.Name = "txtPlechyCasBrouseni";
            this.txtPlechyCasBrouseni.ReadOnly = true;
            this.txtPlechyCasBrouseni.Size = new System.Drawing.Size(100, 20);
            this.txtPlechyCasBrouseni.TabIndex = 5;
            this.txtPlechyCasBrouseni.TabStop = false;
            this.txtPlechyCasBrouseni.Tag = "D";
            this.txtPlechyCasBrouseni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlechyCasBrouseni.UseAsNumericTextBox = false;
            this.txtPlechyCasBrouseni.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPlechyCasBrouseni.WaterMarkText = "";
            this.txtPlechyCasBrouseni.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragDrop);
            this.txtPlechyCasBrouseni.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragEnter);
            this.txtPlechyCasBrouseni.DragOver += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragOver);
            this.txtPlechyCasBrouseni.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPlechyCasPaleni_MouseDown);
            // 
            // txtPlechyCasTryskani
            // 
            this.txtPlechyCasTryskani.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPlechyCasTryskani.BorderColor = System.Drawing.Color.Black;
            this.txtPlechyCasTryskani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechyCasTryskani.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPlechyCasTryskani.EnableNegativeNumber = false;
            this.txtPlechyCasTryskani.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtPlechyCasTryskani.Location = new System.Drawing.Point(367, 210);
            this.txtPlechyCasTryskani.MaxValue = 2147483647;
            this.txtPlechyCasTryskani.Name = "txtPlechyCasTryskani";
            this.txtPlechyCasTryskani.ReadOnly = true;
            this.txtPlechyCasTryskani.Size = new System.Drawing.Size(100, 20);
            this.txtPlechyCasTryskani.TabIndex = 5;
            this.txtPlechyCasTryskani.TabStop = false;
            this.txtPlechyCasTryskani.Tag = "T";
            this.txtPlechyCasTryskani.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlechyCasTryskani.UseAsNumericTextBox = false;
            this.txtPlechyCasTryskani.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPlechyCasTryskani.WaterMarkText = "";
            this.txtPlechyCasTryskani.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragDrop);
            this.txtPlechyCasTryskani.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragEnter);
            this.txtPlechyCasTryskani.DragOver += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragOver);
            this.txtPlechyCasTryskani.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPlechyCasPaleni_MouseDown);
            // 
            // txtPlechyCasPaleni
            // 
            this.txtPlechyCasPaleni.AllowDrop = true;
            this.txtPlechyCasPaleni.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPlechyCasPaleni.BorderColor = System.Drawing.Color.Black;
            this.txtPlechyCasPaleni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechyCasPaleni.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPlechyCasPaleni.EnableNegativeNumber = false;
            this.txtPlechyCasPaleni.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtPlechyCasPaleni.Location = new System.Drawing.Point(367, 184);
            this.txtPlechyCasPaleni.MaxValue = 2147483647;
            this.txtPlechyCasPaleni.Name = "txtPlechyCasPaleni";
            this.txtPlechyCasPaleni.Size = new System.Drawing.Size(100, 20);
            this.txtPlechyCasPaleni.TabIndex = 5;
            this.txtPlechyCasPaleni.TabStop = false;
            this.txtPlechyCasPaleni.Tag = "P";
            this.txtPlechyCasPaleni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlechyCasPaleni.UseAsNumericTextBox = false;
            this.txtPlechyCasPaleni.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPlechyCasPaleni.WaterMarkText = "";
            this.txtPlechyCasPaleni.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragDrop);
            this.txtPlechyCasPaleni.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragEnter);
            this.txtPlechyCasPaleni.DragOver += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragOver);
            this.txtPlechyCasPaleni.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPlechyCasPaleni_MouseDown);
            // 
            // txtPlechyNatPlocha
            // 
            this.txtPlechyNatPlocha.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPlechyNatPlocha.BorderColor = System.Drawing.Color.Black;
            this.txtPlechyNatPlocha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechyNatPlocha.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPlechyNatPlocha.EnableNegativeNumber = false;
            this.txtPlechyNatPlocha.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtPlechyNatPlocha.Location = new System.Drawing.Point(367, 159);
            this.txtPlechyNatPlocha.MaxValue = 2147483647;
            this.txtPlechyNatPlocha.Name = "txtPlechyNatPlocha";
            this.txtPlechyNatPlocha.ReadOnly = true;
            this.txtPlechyNatPlocha.Size = new System.Drawing.Size(100, 20);
            this.txtPlechyNatPlocha.TabIndex = 5;
            this.txtPlechyNatPlocha.TabStop = false;
            this.txtPlechyNatPlocha.Tag = "NP";
            this.txtPlechyNatPlocha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlechyNatPlocha.UseAsNumericTextBox = false;
            this.txtPlechyNatPlocha.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPlechyNatPlocha.WaterMarkText = "";
            this.txtPlechyNatPlocha.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragDrop);
            this.txtPlechyNatPlocha.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragEnter);
            this.txtPlechyNatPlocha.DragOver += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragOver);
            this.txtPlechyNatPlocha.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPlechyCasPaleni_MouseDown);
            // 
            // txtPlechyHmotnost
            // 
            this.txtPlechyHmotnost.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPlechyHmotnost.BorderColor = System.Drawing.Color.Black;
            this.txtPlechyHmotnost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechyHmotnost.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPlechyHmotnost.EnableNegativeNumber = false;
            this.txtPlechyHmotnost.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtPlechyHmotnost.Location = new System.Drawing.Point(367, 133);
            this.txtPlechyHmotnost.MaxValue = 2147483647;
            this.txtPlechyHmotnost.Name = "txtPlechyHmotnost";
            this.txtPlechyHmotnost.ReadOnly = true;
            this.txtPlechyHmotnost.Size = new System.Drawing.Size(100, 20);
            this.txtPlechyHmotnost.TabIndex = 5;
            this.txtPlechyHmotnost.TabStop = false;
            this.txtPlechyHmotnost.Tag = "H";
            this.txtPlechyHmotnost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlechyHmotnost.UseAsNumericTextBox = false;
            this.txtPlechyHmotnost.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPlechyHmotnost.WaterMarkText = "";
            this.txtPlechyHmotnost.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragDrop);
            this.txtPlechyHmotnost.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragEnter);
            this.txtPlechyHmotnost.DragOver += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragOver);
            this.txtPlechyHmotnost.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPlechyCasPaleni_MouseDown);
            // 
            // numPocetOtvoru
            // 
            this.numPocetOtvoru.Location = new System.Drawing.Point(126, 138);
            this.numPocetOtvoru.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPocetOtvoru.Name = "numPocetOtvoru";
            this.numPocetOtvoru.Size = new System.Drawing.Size(100, 20);
            this.numPocetOtvoru.TabIndex = 4;
            this.numPocetOtvoru.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPocetOtvoru.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPocetOtvoru.Visible = false;
            this.numPocetOtvoru.ValueChanged += new System.EventHandler(this.numPocet_ValueChanged);
            // 
            // cboPocHoraku
            // 
            this.cboPocHoraku.BorderColor = System.Drawing.Color.Black;
            this.cboPocHoraku.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboPocHoraku.CrossDisabled = true;
            this.cboPocHoraku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPocHoraku.FormattingEnabled = true;
            this.cboPocHoraku.Location = new System.Drawing.Point(126, 112);
            this.cboPocHoraku.Name = "cboPocHoraku";
            this.cboPocHoraku.Size = new System.Drawing.Size(100, 21);
            this.cboPocHoraku.TabIndex = 3;
            this.cboPocHoraku.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // txtPrumer
            // 
            this.txtPrumer.BorderColor = System.Drawing.Color.Black;
            this.txtPrumer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrumer.EnableNegativeNumber = false;
            this.txtPrumer.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtPrumer.Location = new System.Drawing.Point(126, 165);
            this.txtPrumer.MaxValue = 2147483647;
            this.txtPrumer.Name = "txtPrumer";
            this.txtPrumer.Size = new System.Drawing.Size(100, 20);
            this.txtPrumer.TabIndex = 5;
            this.txtPrumer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrumer.UseAsNumericTextBox = true;
            this.txtPrumer.Visible = false;
            this.txtPrumer.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPrumer.WaterMarkText = "";
            // 
            // txtPlechyDelka
            // 
            this.txtPlechyDelka.BorderColor = System.Drawing.Color.Black;
            this.txtPlechyDelka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechyDelka.EnableNegativeNumber = false;
            this.txtPlechyDelka.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtPlechyDelka.Location = new System.Drawing.Point(126, 86);
            this.txtPlechyDelka.MaxValue = 2147483647;
            this.txtPlechyDelka.Name = "txtPlechyDelka";
            this.txtPlechyDelka.Size = new System.Drawing.Size(100, 20);
            this.txtPlechyDelka.TabIndex = 2;
            this.txtPlechyDelka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlechyDelka.UseAsNumericTextBox = true;
            this.txtPlechyDelka.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPlechyDelka.WaterMarkText = "";
            // 
            // txtPlechySirka
            // 
            this.txtPlechySirka.BorderColor = System.Drawing.Color.Black;
            this.txtPlechySirka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechySirka.EnableNegativeNumber = false;
            this.txtPlechySirka.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtPlechySirka.Location = new System.Drawing.Point(126, 60);
            this.txtPlechySirka.MaxValue = 2147483647;
            this.txtPlechySirka.Name = "txtPlechySirka";
            this.txtPlechySirka.Size = new System.Drawing.Size(100, 20);
            this.txtPlechySirka.TabIndex = 1;
            this.txtPlechySirka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlechySirka.UseAsNumericTextBox = true;
            this.txtPlechySirka.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPlechySirka.WaterMarkText = "";
            // 
            // txtPlechyTloustka
            // 
            this.txtPlechyTloustka.BorderColor = System.Drawing.Color.Black;
            this.txtPlechyTloustka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechyTloustka.EnableNegativeNumber = false;
            this.txtPlechyTloustka.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtPlechyTloustka.Location = new System.Drawing.Point(126, 33);
            this.txtPlechyTloustka.MaxValue = 2147483647;
            this.txtPlechyTloustka.Name = "txtPlechyTloustka";
            this.txtPlechyTloustka.Size = new System.Drawing.Size(100, 20);
            this.txtPlechyTloustka.TabIndex = 0;
            this.txtPlechyTloustka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlechyTloustka.UseAsNumericTextBox = true;
            this.txtPlechyTloustka.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPlechyTloustka.WaterMarkText = "";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.mylblSubscript1);
            this.tabPage2.Controls.Add(this.btnVyberObrobProfily);
            this.tabPage2.Controls.Add(this.txtProfilyVysledek);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.lblProfily_Hmotnost_Kg_M);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.lblProfily_Hmotnost_Delka_Vysl);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.txtProfilyHmZaM);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.lblProfilyDelka_Hmotnost);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.txtProfilyCasTryskani);
            this.tabPage2.Controls.Add(this.txtProfilyCasRezani);
            this.tabPage2.Controls.Add(this.txtProfilyNatPlocha);
            this.tabPage2.Controls.Add(this.txtProfilyHmotnost_Delka);
            this.tabPage2.Controls.Add(this.chkProrez);
            this.tabPage2.Controls.Add(this.cboProfilRozmer);
            this.tabPage2.Controls.Add(this.cboProfil);
            this.tabPage2.Controls.Add(this.cboObrob);
            this.tabPage2.Controls.Add(this.cboPila);
            this.tabPage2.Controls.Add(this.txtProfilyDelka);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.pictureBoxProfily);
            this.tabPage2.Controls.Add(this.pictureBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(477, 290);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Profily";
            // 
            // mylblSubscript1
            // 
            this.mylblSubscript1.EndText = ")";
            this.mylblSubscript1.Location = new System.Drawing.Point(253, 264);
            this.mylblSubscript1.Name = "mylblSubscript1";
            this.mylblSubscript1.Size = new System.Drawing.Size(100, 23);
            this.mylblSubscript1.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblSubscript1.SubScriptText = "2";
            this.mylblSubscript1.SuperScript = true;
            this.mylblSubscript1.TabIndex = 78;
            this.mylblSubscript1.Text = "Hmotnost (kg/m";
            this.mylblSubscript1.Visible = false;
            // 
            // btnVyberObrobProfily
            // 
            this.btnVyberObrobProfily.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVyberObrobProfily.Location = new System.Drawing.Point(227, 165);
            this.btnVyberObrobProfily.Name = "btnVyberObrobProfily";
            this.btnVyberObrobProfily.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.btnVyberObrobProfily.Size = new System.Drawing.Size(11, 21);
            this.btnVyberObrobProfily.TabIndex = 5;
            this.btnVyberObrobProfily.Text = "...";
            this.btnVyberObrobProfily.Click += new System.EventHandler(this.btnVyberObrobProfily_Click);
            // 
            // txtProfilyVysledek
            // 
            this.txtProfilyVysledek.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfilyVysledek.BorderColor = System.Drawing.Color.Black;
            this.txtProfilyVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilyVysledek.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtProfilyVysledek.EnableNegativeNumber = false;
            this.txtProfilyVysledek.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtProfilyVysledek.Location = new System.Drawing.Point(253, 34);
            this.txtProfilyVysledek.MaxValue = 2147483647;
            this.txtProfilyVysledek.Multiline = true;
            this.txtProfilyVysledek.Name = "txtProfilyVysledek";
            this.txtProfilyVysledek.ReadOnly = true;
            this.txtProfilyVysledek.Size = new System.Drawing.Size(214, 93);
            this.txtProfilyVysledek.TabIndex = 37;
            this.txtProfilyVysledek.TabStop = false;
            this.txtProfilyVysledek.UseAsNumericTextBox = false;
            this.txtProfilyVysledek.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfilyVysledek.WaterMarkText = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(250, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 13);
            this.label13.TabIndex = 35;
            this.label13.Text = "Výsledek";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(7, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(97, 13);
            this.label14.TabIndex = 36;
            this.label14.Text = "Rozměry výpočtu";
            // 
            // lblProfily_Hmotnost_Kg_M
            // 
            this.lblProfily_Hmotnost_Kg_M.AutoSize = true;
            this.lblProfily_Hmotnost_Kg_M.Location = new System.Drawing.Point(250, 136);
            this.lblProfily_Hmotnost_Kg_M.Name = "lblProfily_Hmotnost_Kg_M";
            this.lblProfily_Hmotnost_Kg_M.Size = new System.Drawing.Size(86, 13);
            this.lblProfily_Hmotnost_Kg_M.TabIndex = 31;
            this.lblProfily_Hmotnost_Kg_M.Text = "Hmotnost (kg/m)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(250, 239);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(91, 13);
            this.label16.TabIndex = 30;
            this.label16.Text = "Čas tryskání (min)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(250, 213);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(84, 13);
            this.label17.TabIndex = 29;
            this.label17.Text = "Čas řezání (min)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(250, 187);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 13);
            this.label18.TabIndex = 33;
            this.label18.Text = "Natřít plochu (m2)";
            // 
            // lblProfily_Hmotnost_Delka_Vysl
            // 
            this.lblProfily_Hmotnost_Delka_Vysl.AutoSize = true;
            this.lblProfily_Hmotnost_Delka_Vysl.Location = new System.Drawing.Point(250, 162);
            this.lblProfily_Hmotnost_Delka_Vysl.Name = "lblProfily_Hmotnost_Delka_Vysl";
            this.lblProfily_Hmotnost_Delka_Vysl.Size = new System.Drawing.Size(73, 13);
            this.lblProfily_Hmotnost_Delka_Vysl.TabIndex = 32;
            this.lblProfily_Hmotnost_Delka_Vysl.Text = "Hmotnost (kg)";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(7, 168);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(69, 13);
            this.label20.TabIndex = 26;
            this.label20.Text = "Náplň svařování";
            // 
            // txtProfilyHmZaM
            // 
            this.txtProfilyHmZaM.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfilyHmZaM.BorderColor = System.Drawing.Color.Black;
            this.txtProfilyHmZaM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilyHmZaM.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtProfilyHmZaM.EnableNegativeNumber = false;
            this.txtProfilyHmZaM.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtProfilyHmZaM.Location = new System.Drawing.Point(367, 133);
            this.txtProfilyHmZaM.MaxValue = 2147483647;
            this.txtProfilyHmZaM.Name = "txtProfilyHmZaM";
            this.txtProfilyHmZaM.ReadOnly = true;
            this.txtProfilyHmZaM.Size = new System.Drawing.Size(100, 20);
            this.txtProfilyHmZaM.TabIndex = 18;
            this.txtProfilyHmZaM.TabStop = false;
            this.txtProfilyHmZaM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfilyHmZaM.UseAsNumericTextBox = false;
            this.txtProfilyHmZaM.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfilyHmZaM.WaterMarkText = "";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(7, 140);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(24, 13);
            this.label22.TabIndex = 28;
            this.label22.Text = "Páska";
            // 
            // lblProfilyDelka_Hmotnost
            // 
            this.lblProfilyDelka_Hmotnost.AutoSize = true;
            this.lblProfilyDelka_Hmotnost.Location = new System.Drawing.Point(7, 88);
            this.lblProfilyDelka_Hmotnost.Name = "lblProfilyDelka_Hmotnost";
            this.lblProfilyDelka_Hmotnost.Size = new System.Drawing.Size(60, 13);
            this.lblProfilyDelka_Hmotnost.TabIndex = 27;
            this.lblProfilyDelka_Hmotnost.Text = "Délka (mm)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(7, 62);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(68, 13);
            this.label24.TabIndex = 24;
            this.label24.Text = "Profil rozměr *";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(7, 36);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(30, 13);
            this.label25.TabIndex = 22;
            this.label25.Text = "Profil";
            // 
            // txtProfilyCasTryskani
            // 
            this.txtProfilyCasTryskani.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfilyCasTryskani.BorderColor = System.Drawing.Color.Black;
            this.txtProfilyCasTryskani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilyCasTryskani.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtProfilyCasTryskani.EnableNegativeNumber = false;
            this.txtProfilyCasTryskani.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtProfilyCasTryskani.Location = new System.Drawing.Point(367, 236);
            this.txtProfilyCasTryskani.MaxValue = 2147483647;
            this.txtProfilyCasTryskani.Name = "txtProfilyCasTryskani";
            this.txtProfilyCasTryskani.ReadOnly = true;
            this.txtProfilyCasTryskani.Size = new System.Drawing.Size(100, 20);
            this.txtProfilyCasTryskani.TabIndex = 17;
            this.txtProfilyCasTryskani.TabStop = false;
            this.txtProfilyCasTryskani.Tag = "T";
            this.txtProfilyCasTryskani.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfilyCasTryskani.UseAsNumericTextBox = false;
            this.txtProfilyCasTryskani.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfilyCasTryskani.WaterMarkText = "";
            this.txtProfilyCasTryskani.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragDrop);
            this.txtProfilyCasTryskani.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragEnter);
            this.txtProfilyCasTryskani.DragOver += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragOver);
            this.txtProfilyCasTryskani.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPlechyCasPaleni_MouseDown);
            // 
            // txtProfilyCasRezani
            // 
            this.txtProfilyCasRezani.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfilyCasRezani.BorderColor = System.Drawing.Color.Black;
            this.txtProfilyCasRezani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilyCasRezani.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtProfilyCasRezani.EnableNegativeNumber = false;
            this.txtProfilyCasRezani.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtProfilyCasRezani.Location = new System.Drawing.Point(367, 210);
            this.txtProfilyCasRezani.MaxValue = 2147483647;
            this.txtProfilyCasRezani.Name = "txtProfilyCasRezani";
            this.txtProfilyCasRezani.ReadOnly = true;
            this.txtProfilyCasRezani.Size = new System.Drawing.Size(100, 20);
            this.txtProfilyCasRezani.TabIndex = 16;
            this.txtProfilyCasRezani.TabStop = false;
            this.txtProfilyCasRezani.Tag = "R";
            this.txtProfilyCasRezani.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfilyCasRezani.UseAsNumericTextBox = false;
            this.txtProfilyCasRezani.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfilyCasRezani.WaterMarkText = "";
            this.txtProfilyCasRezani.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragDrop);
            this.txtProfilyCasRezani.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragEnter);
            this.txtProfilyCasRezani.DragOver += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragOver);
            this.txtProfilyCasRezani.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPlechyCasPaleni_MouseDown);
            // 
            // txtProfilyNatPlocha
            // 
            this.txtProfilyNatPlocha.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfilyNatPlocha.BorderColor = System.Drawing.Color.Black;
            this.txtProfilyNatPlocha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilyNatPlocha.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtProfilyNatPlocha.EnableNegativeNumber = false;
            this.txtProfilyNatPlocha.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtProfilyNatPlocha.Location = new System.Drawing.Point(367, 184);
            this.txtProfilyNatPlocha.MaxValue = 2147483647;
            this.txtProfilyNatPlocha.Name = "txtProfilyNatPlocha";
            this.txtProfilyNatPlocha.ReadOnly = true;
            this.txtProfilyNatPlocha.Size = new System.Drawing.Size(100, 20);
            this.txtProfilyNatPlocha.TabIndex = 19;
            this.txtProfilyNatPlocha.TabStop = false;
            this.txtProfilyNatPlocha.Tag = "NP";
            this.txtProfilyNatPlocha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfilyNatPlocha.UseAsNumericTextBox = false;
            this.txtProfilyNatPlocha.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfilyNatPlocha.WaterMarkText = "";
            this.txtProfilyNatPlocha.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragDrop);
            this.txtProfilyNatPlocha.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragEnter);
            this.txtProfilyNatPlocha.DragOver += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragOver);
            this.txtProfilyNatPlocha.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPlechyCasPaleni_MouseDown);
            // 
            // txtProfilyHmotnost_Delka
            // 
            this.txtProfilyHmotnost_Delka.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfilyHmotnost_Delka.BorderColor = System.Drawing.Color.Black;
            this.txtProfilyHmotnost_Delka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilyHmotnost_Delka.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtProfilyHmotnost_Delka.EnableNegativeNumber = false;
            this.txtProfilyHmotnost_Delka.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtProfilyHmotnost_Delka.Location = new System.Drawing.Point(367, 159);
            this.txtProfilyHmotnost_Delka.MaxValue = 2147483647;
            this.txtProfilyHmotnost_Delka.Name = "txtProfilyHmotnost_Delka";
            this.txtProfilyHmotnost_Delka.ReadOnly = true;
            this.txtProfilyHmotnost_Delka.Size = new System.Drawing.Size(100, 20);
            this.txtProfilyHmotnost_Delka.TabIndex = 21;
            this.txtProfilyHmotnost_Delka.TabStop = false;
            this.txtProfilyHmotnost_Delka.Tag = "H";
            this.txtProfilyHmotnost_Delka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfilyHmotnost_Delka.UseAsNumericTextBox = false;
            this.txtProfilyHmotnost_Delka.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfilyHmotnost_Delka.WaterMarkText = "";
            this.txtProfilyHmotnost_Delka.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragDrop);
            this.txtProfilyHmotnost_Delka.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragEnter);
            this.txtProfilyHmotnost_Delka.DragOver += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragOver);
            this.txtProfilyHmotnost_Delka.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPlechyCasPaleni_MouseDown);
            // 
            // chkProrez
            // 
            this.chkProrez.AutoSize = true;
            this.chkProrez.Location = new System.Drawing.Point(126, 264);
            this.chkProrez.Name = "chkProrez";
            this.chkProrez.Size = new System.Drawing.Size(117, 17);
            this.chkProrez.TabIndex = 7;
            this.chkProrez.Text = "Prořez koupeného";
            this.chkProrez.UseVisualStyleBackColor = true;
            // 
            // cboProfilRozmer
            // 
            this.cboProfilRozmer.BorderColor = System.Drawing.Color.Black;
            this.cboProfilRozmer.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboProfilRozmer.CrossDisabled = false;
            this.cboProfilRozmer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfilRozmer.FormattingEnabled = true;
            this.cboProfilRozmer.Location = new System.Drawing.Point(126, 60);
            this.cboProfilRozmer.Name = "cboProfilRozmer";
            this.cboProfilRozmer.Size = new System.Drawing.Size(100, 21);
            this.cboProfilRozmer.TabIndex = 1;
            // 
            // cboProfil
            // 
            this.cboProfil.BorderColor = System.Drawing.Color.Black;
            this.cboProfil.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboProfil.CrossDisabled = false;
            this.cboProfil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfil.FormattingEnabled = true;
            this.cboProfil.Location = new System.Drawing.Point(126, 33);
            this.cboProfil.Name = "cboProfil";
            this.cboProfil.Size = new System.Drawing.Size(100, 21);
            this.cboProfil.TabIndex = 0;
            this.cboProfil.SelectedIndexChanged += new System.EventHandler(this.cboProfil_SelectedIndexChanged);
            // 
            // cboObrob
            // 
            this.cboObrob.BorderColor = System.Drawing.Color.Black;
            this.cboObrob.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboObrob.CrossDisabled = false;
            this.cboObrob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObrob.FormattingEnabled = true;
            this.cboObrob.Location = new System.Drawing.Point(126, 165);
            this.cboObrob.Name = "cboObrob";
            this.cboObrob.Size = new System.Drawing.Size(100, 21);
            this.cboObrob.TabIndex = 4;
            this.cboObrob.SelectedIndexChanged += new System.EventHandler(this.cboObrob_SelectedIndexChanged);
            // 
            // cboPila
            // 
            this.cboPila.BorderColor = System.Drawing.Color.Black;
            this.cboPila.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboPila.CrossDisabled = false;
            this.cboPila.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPila.FormattingEnabled = true;
            this.cboPila.Location = new System.Drawing.Point(126, 138);
            this.cboPila.Name = "cboPila";
            this.cboPila.Size = new System.Drawing.Size(100, 21);
            this.cboPila.TabIndex = 3;
            this.cboPila.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // txtProfilyDelka
            // 
            this.txtProfilyDelka.BorderColor = System.Drawing.Color.Black;
            this.txtProfilyDelka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilyDelka.EnableNegativeNumber = false;
            this.txtProfilyDelka.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtProfilyDelka.Location = new System.Drawing.Point(126, 86);
            this.txtProfilyDelka.MaxValue = 2147483647;
            this.txtProfilyDelka.Name = "txtProfilyDelka";
            this.txtProfilyDelka.Size = new System.Drawing.Size(100, 20);
            this.txtProfilyDelka.TabIndex = 2;
            this.txtProfilyDelka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfilyDelka.UseAsNumericTextBox = true;
            this.txtProfilyDelka.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfilyDelka.WaterMarkText = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbProfDelka);
            this.groupBox2.Controls.Add(this.rbProfHmotnost);
            this.groupBox2.Location = new System.Drawing.Point(127, 193);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(99, 65);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Výpočet";
            // 
            // rbProfDelka
            // 
            this.rbProfDelka.AutoSize = true;
            this.rbProfDelka.Location = new System.Drawing.Point(13, 41);
            this.rbProfDelka.Name = "rbProfDelka";
            this.rbProfDelka.Size = new System.Drawing.Size(52, 17);
            this.rbProfDelka.TabIndex = 1;
            this.rbProfDelka.Text = "Délka";
            this.rbProfDelka.UseVisualStyleBackColor = true;
            // 
            // rbProfHmotnost
            // 
            this.rbProfHmotnost.AutoSize = true;
            this.rbProfHmotnost.Checked = true;
            this.rbProfHmotnost.Location = new System.Drawing.Point(13, 19);
            this.rbProfHmotnost.Name = "rbProfHmotnost";
            this.rbProfHmotnost.Size = new System.Drawing.Size(72, 17);
            this.rbProfHmotnost.TabIndex = 0;
            this.rbProfHmotnost.TabStop = true;
            this.rbProfHmotnost.Text = "Hmotnost";
            this.rbProfHmotnost.UseVisualStyleBackColor = true;
            this.rbProfHmotnost.CheckedChanged += new System.EventHandler(this.rbProfHmotnost_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.pictureBox4HR);
            this.tabPage3.Controls.Add(this.pictureBoxKR);
            this.tabPage3.Controls.Add(this.pictureBox6HR);
            this.tabPage3.Controls.Add(this.btnObrobProfOst);
            this.tabPage3.Controls.Add(this.txtProfilyOstVysledek);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.lblProfilyOst_Hm_Kg_Vysl);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.txtProfOstHmZaM);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.lblProfOstR3);
            this.tabPage3.Controls.Add(this.lblProfOstR2);
            this.tabPage3.Controls.Add(this.lblProfOstR1);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.txtProfOstCasTrysk);
            this.tabPage3.Controls.Add(this.txtProfOstCasRezani);
            this.tabPage3.Controls.Add(this.txtProfOstNatPlocha);
            this.tabPage3.Controls.Add(this.txtProfOstHm_delka);
            this.tabPage3.Controls.Add(this.chkProrezOst);
            this.tabPage3.Controls.Add(this.cboProfilOst);
            this.tabPage3.Controls.Add(this.cboObrobOst);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.cboPilaOst);
            this.tabPage3.Controls.Add(this.txtProfOstR1);
            this.tabPage3.Controls.Add(this.txtProfOstR3);
            this.tabPage3.Controls.Add(this.txtProfOstR2);
            this.tabPage3.Controls.Add(this.pictureBoxPLO);
            this.tabPage3.Controls.Add(this.pictureBoxTRKR);
            this.tabPage3.Controls.Add(this.pictureBox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(477, 290);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Ostatní profily";
            // 
            // btnObrobProfOst
            // 
            this.btnObrobProfOst.BackColor = System.Drawing.Color.Gainsboro;
            this.btnObrobProfOst.Location = new System.Drawing.Point(227, 165);
            this.btnObrobProfOst.Name = "btnObrobProfOst";
            this.btnObrobProfOst.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.btnObrobProfOst.Size = new System.Drawing.Size(11, 21);
            this.btnObrobProfOst.TabIndex = 6;
            this.btnObrobProfOst.Text = "...";
            this.btnObrobProfOst.Click += new System.EventHandler(this.btnObrobProfOst_Click);
            // 
            // txtProfilyOstVysledek
            // 
            this.txtProfilyOstVysledek.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfilyOstVysledek.BorderColor = System.Drawing.Color.Black;
            this.txtProfilyOstVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilyOstVysledek.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtProfilyOstVysledek.EnableNegativeNumber = false;
            this.txtProfilyOstVysledek.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtProfilyOstVysledek.Location = new System.Drawing.Point(253, 34);
            this.txtProfilyOstVysledek.MaxValue = 2147483647;
            this.txtProfilyOstVysledek.Multiline = true;
            this.txtProfilyOstVysledek.Name = "txtProfilyOstVysledek";
            this.txtProfilyOstVysledek.ReadOnly = true;
            this.txtProfilyOstVysledek.Size = new System.Drawing.Size(214, 93);
            this.txtProfilyOstVysledek.TabIndex = 63;
            this.txtProfilyOstVysledek.TabStop = false;
            this.txtProfilyOstVysledek.UseAsNumericTextBox = false;
            this.txtProfilyOstVysledek.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfilyOstVysledek.WaterMarkText = "";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new System.Drawing.Point(250, 14);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(58, 13);
            this.label21.TabIndex = 61;
            this.label21.Text = "Výsledek";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new System.Drawing.Point(7, 12);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(97, 13);
            this.label26.TabIndex = 62;
            this.label26.Text = "Rozměry výpočtu";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(250, 136);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(86, 13);
            this.label27.TabIndex = 57;
            this.label27.Text = "Hmotnost (kg/m)";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(250, 239);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(91, 13);
            this.label28.TabIndex = 56;
            this.label28.Text = "Čas tryskání (min)";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(250, 213);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(84, 13);
            this.label29.TabIndex = 55;
            this.label29.Text = "Čas řezání (min)";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(250, 187);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(85, 13);
            this.label30.TabIndex = 59;
            this.label30.Text = "Natřít plochu (m2)";
            // 
            // lblProfilyOst_Hm_Kg_Vysl
            // 
            this.lblProfilyOst_Hm_Kg_Vysl.AutoSize = true;
            this.lblProfilyOst_Hm_Kg_Vysl.Location = new System.Drawing.Point(250, 162);
            this.lblProfilyOst_Hm_Kg_Vysl.Name = "lblProfilyOst_Hm_Kg_Vysl";
            this.lblProfilyOst_Hm_Kg_Vysl.Size = new System.Drawing.Size(73, 13);
            this.lblProfilyOst_Hm_Kg_Vysl.TabIndex = 58;
            this.lblProfilyOst_Hm_Kg_Vysl.Text = "Hmotnost (kg)";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(7, 168);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(69, 13);
            this.label32.TabIndex = 52;
            this.label32.Text = "Náplň svařování";
            // 
            // txtProfOstHmZaM
            // 
            this.txtProfOstHmZaM.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfOstHmZaM.BorderColor = System.Drawing.Color.Black;
            this.txtProfOstHmZaM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfOstHmZaM.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtProfOstHmZaM.EnableNegativeNumber = false;
            this.txtProfOstHmZaM.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtProfOstHmZaM.Location = new System.Drawing.Point(367, 133);
            this.txtProfOstHmZaM.MaxValue = 2147483647;
            this.txtProfOstHmZaM.Name = "txtProfOstHmZaM";
            this.txtProfOstHmZaM.ReadOnly = true;
            this.txtProfOstHmZaM.Size = new System.Drawing.Size(100, 20);
            this.txtProfOstHmZaM.TabIndex = 46;
            this.txtProfOstHmZaM.TabStop = false;
            this.txtProfOstHmZaM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfOstHmZaM.UseAsNumericTextBox = false;
            this.txtProfOstHmZaM.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfOstHmZaM.WaterMarkText = "";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(7, 141);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(24, 13);
            this.label33.TabIndex = 54;
            this.label33.Text = "Páska";
            // 
            // lblProfOstR3
            // 
            this.lblProfOstR3.AutoSize = true;
            this.lblProfOstR3.Location = new System.Drawing.Point(6, 115);
            this.lblProfOstR3.Name = "lblProfOstR3";
            this.lblProfOstR3.Size = new System.Drawing.Size(60, 13);
            this.lblProfOstR3.TabIndex = 53;
            this.lblProfOstR3.Text = "Délka (mm)";
            // 
            // lblProfOstR2
            // 
            this.lblProfOstR2.AutoSize = true;
            this.lblProfOstR2.Location = new System.Drawing.Point(7, 89);
            this.lblProfOstR2.Name = "lblProfOstR2";
            this.lblProfOstR2.Size = new System.Drawing.Size(60, 13);
            this.lblProfOstR2.TabIndex = 53;
            this.lblProfOstR2.Text = "Délka (mm)";
            // 
            // lblProfOstR1
            // 
            this.lblProfOstR1.AutoSize = true;
            this.lblProfOstR1.Location = new System.Drawing.Point(7, 63);
            this.lblProfOstR1.Name = "lblProfOstR1";
            this.lblProfOstR1.Size = new System.Drawing.Size(68, 13);
            this.lblProfOstR1.TabIndex = 51;
            this.lblProfOstR1.Text = "Profil rozměr *";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(7, 36);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(30, 13);
            this.label36.TabIndex = 49;
            this.label36.Text = "Profil";
            // 
            // txtProfOstCasTrysk
            // 
            this.txtProfOstCasTrysk.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfOstCasTrysk.BorderColor = System.Drawing.Color.Black;
            this.txtProfOstCasTrysk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfOstCasTrysk.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtProfOstCasTrysk.EnableNegativeNumber = false;
            this.txtProfOstCasTrysk.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtProfOstCasTrysk.Location = new System.Drawing.Point(367, 236);
            this.txtProfOstCasTrysk.MaxValue = 2147483647;
            this.txtProfOstCasTrysk.Name = "txtProfOstCasTrysk";
            this.txtProfOstCasTrysk.ReadOnly = true;
            this.txtProfOstCasTrysk.Size = new System.Drawing.Size(100, 20);
            this.txtProfOstCasTrysk.TabIndex = 45;
            this.txtProfOstCasTrysk.TabStop = false;
            this.txtProfOstCasTrysk.Tag = "T";
            this.txtProfOstCasTrysk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfOstCasTrysk.UseAsNumericTextBox = false;
            this.txtProfOstCasTrysk.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfOstCasTrysk.WaterMarkText = "";
            this.txtProfOstCasTrysk.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragDrop);
            this.txtProfOstCasTrysk.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragEnter);
            this.txtProfOstCasTrysk.DragOver += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragOver);
            this.txtProfOstCasTrysk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPlechyCasPaleni_MouseDown);
            // 
            // txtProfOstCasRezani
            // 
            this.txtProfOstCasRezani.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfOstCasRezani.BorderColor = System.Drawing.Color.Black;
            this.txtProfOstCasRezani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfOstCasRezani.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtProfOstCasRezani.EnableNegativeNumber = false;
            this.txtProfOstCasRezani.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtProfOstCasRezani.Location = new System.Drawing.Point(367, 210);
            this.txtProfOstCasRezani.MaxValue = 2147483647;
            this.txtProfOstCasRezani.Name = "txtProfOstCasRezani";
            this.txtProfOstCasRezani.ReadOnly = true;
            this.txtProfOstCasRezani.Size = new System.Drawing.Size(100, 20);
            this.txtProfOstCasRezani.TabIndex = 44;
            this.txtProfOstCasRezani.TabStop = false;
            this.txtProfOstCasRezani.Tag = "R";
            this.txtProfOstCasRezani.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfOstCasRezani.UseAsNumericTextBox = false;
            this.txtProfOstCasRezani.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfOstCasRezani.WaterMarkText = "";
            this.txtProfOstCasRezani.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragDrop);
            this.txtProfOstCasRezani.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragEnter);
            this.txtProfOstCasRezani.DragOver += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragOver);
            this.txtProfOstCasRezani.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPlechyCasPaleni_MouseDown);
            // 
            // txtProfOstNatPlocha
            // 
            this.txtProfOstNatPlocha.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfOstNatPlocha.BorderColor = System.Drawing.Color.Black;
            this.txtProfOstNatPlocha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfOstNatPlocha.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtProfOstNatPlocha.EnableNegativeNumber = false;
            this.txtProfOstNatPlocha.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtProfOstNatPlocha.Location = new System.Drawing.Point(367, 184);
            this.txtProfOstNatPlocha.MaxValue = 2147483647;
            this.txtProfOstNatPlocha.Name = "txtProfOstNatPlocha";
            this.txtProfOstNatPlocha.ReadOnly = true;
            this.txtProfOstNatPlocha.Size = new System.Drawing.Size(100, 20);
            this.txtProfOstNatPlocha.TabIndex = 47;
            this.txtProfOstNatPlocha.TabStop = false;
            this.txtProfOstNatPlocha.Tag = "NP";
            this.txtProfOstNatPlocha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfOstNatPlocha.UseAsNumericTextBox = false;
            this.txtProfOstNatPlocha.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfOstNatPlocha.WaterMarkText = "";
            this.txtProfOstNatPlocha.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragDrop);
            this.txtProfOstNatPlocha.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragEnter);
            this.txtProfOstNatPlocha.DragOver += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragOver);
            this.txtProfOstNatPlocha.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPlechyCasPaleni_MouseDown);
            // 
            // txtProfOstHm_delka
            // 
            this.txtProfOstHm_delka.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfOstHm_delka.BorderColor = System.Drawing.Color.Black;
            this.txtProfOstHm_delka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfOstHm_delka.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtProfOstHm_delka.EnableNegativeNumber = false;
            this.txtProfOstHm_delka.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtProfOstHm_delka.Location = new System.Drawing.Point(367, 159);
            this.txtProfOstHm_delka.MaxValue = 2147483647;
            this.txtProfOstHm_delka.Name = "txtProfOstHm_delka";
            this.txtProfOstHm_delka.ReadOnly = true;
            this.txtProfOstHm_delka.Size = new System.Drawing.Size(100, 20);
            this.txtProfOstHm_delka.TabIndex = 48;
            this.txtProfOstHm_delka.TabStop = false;
            this.txtProfOstHm_delka.Tag = "H";
            this.txtProfOstHm_delka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfOstHm_delka.UseAsNumericTextBox = false;
            this.txtProfOstHm_delka.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfOstHm_delka.WaterMarkText = "";
            this.txtProfOstHm_delka.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragDrop);
            this.txtProfOstHm_delka.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragEnter);
            this.txtProfOstHm_delka.DragOver += new System.Windows.Forms.DragEventHandler(this.txtPlechyCasPaleni_DragOver);
            this.txtProfOstHm_delka.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPlechyCasPaleni_MouseDown);
            // 
            // chkProrezOst
            // 
            this.chkProrezOst.AutoSize = true;
            this.chkProrezOst.Location = new System.Drawing.Point(132, 263);
            this.chkProrezOst.Name = "chkProrezOst";
            this.chkProrezOst.Size = new System.Drawing.Size(117, 17);
            this.chkProrezOst.TabIndex = 8;
            this.chkProrezOst.Text = "Prořez koupeného";
            this.chkProrezOst.UseVisualStyleBackColor = true;
            // 
            // cboProfilOst
            // 
            this.cboProfilOst.BorderColor = System.Drawing.Color.Black;
            this.cboProfilOst.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboProfilOst.CrossDisabled = false;
            this.cboProfilOst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfilOst.FormattingEnabled = true;
            this.cboProfilOst.Location = new System.Drawing.Point(126, 33);
            this.cboProfilOst.Name = "cboProfilOst";
            this.cboProfilOst.Size = new System.Drawing.Size(100, 21);
            this.cboProfilOst.TabIndex = 0;
            this.cboProfilOst.SelectedIndexChanged += new System.EventHandler(this.cboProfilOst_SelectedIndexChanged);
            // 
            // cboObrobOst
            // 
            this.cboObrobOst.BorderColor = System.Drawing.Color.Black;
            this.cboObrobOst.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboObrobOst.CrossDisabled = false;
            this.cboObrobOst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObrobOst.FormattingEnabled = true;
            this.cboObrobOst.Location = new System.Drawing.Point(126, 165);
            this.cboObrobOst.Name = "cboObrobOst";
            this.cboObrobOst.Size = new System.Drawing.Size(100, 21);
            this.cboObrobOst.TabIndex = 5;
            this.cboObrobOst.SelectedIndexChanged += new System.EventHandler(this.cboObrob_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbProfOstDelka);
            this.groupBox3.Controls.Add(this.rbProfOstHmotnost);
            this.groupBox3.Location = new System.Drawing.Point(127, 192);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(99, 65);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Výpočet";
            // 
            // rbProfOstDelka
            // 
            this.rbProfOstDelka.AutoSize = true;
            this.rbProfOstDelka.Location = new System.Drawing.Point(10, 40);
            this.rbProfOstDelka.Name = "rbProfOstDelka";
            this.rbProfOstDelka.Size = new System.Drawing.Size(52, 17);
            this.rbProfOstDelka.TabIndex = 1;
            this.rbProfOstDelka.Text = "Délka";
            this.rbProfOstDelka.UseVisualStyleBackColor = true;
            this.rbProfOstDelka.CheckedChanged += new System.EventHandler(this.rbProfOstDelka_CheckedChanged);
            // 
            // rbProfOstHmotnost
            // 
            this.rbProfOstHmotnost.AutoSize = true;
            this.rbProfOstHmotnost.Checked = true;
            this.rbProfOstHmotnost.Location = new System.Drawing.Point(10, 17);
            this.rbProfOstHmotnost.Name = "rbProfOstHmotnost";
            this.rbProfOstHmotnost.Size = new System.Drawing.Size(72, 17);
            this.rbProfOstHmotnost.TabIndex = 0;
            this.rbProfOstHmotnost.TabStop = true;
            this.rbProfOstHmotnost.Text = "Hmotnost";
            this.rbProfOstHmotnost.UseVisualStyleBackColor = true;
            this.rbProfOstHmotnost.CheckedChanged += new System.EventHandler(this.rbProfOstHmotnost_CheckedChanged);
            // 
            // cboPilaOst
            // 
            this.cboPilaOst.BorderColor = System.Drawing.Color.Black;
            this.cboPilaOst.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboPilaOst.CrossDisabled = false;
            this.cboPilaOst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPilaOst.FormattingEnabled = true;
            this.cboPilaOst.Location = new System.Drawing.Point(127, 138);
            this.cboPilaOst.Name = "cboPilaOst";
            this.cboPilaOst.Size = new System.Drawing.Size(100, 21);
            this.cboPilaOst.TabIndex = 4;
            this.cboPilaOst.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // txtProfOstR1
            // 
            this.txtProfOstR1.BorderColor = System.Drawing.Color.Black;
            this.txtProfOstR1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfOstR1.EnableNegativeNumber = false;
            this.txtProfOstR1.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtProfOstR1.Location = new System.Drawing.Point(126, 60);
            this.txtProfOstR1.MaxValue = 2147483647;
            this.txtProfOstR1.Name = "txtProfOstR1";
            this.txtProfOstR1.Size = new System.Drawing.Size(100, 20);
            this.txtProfOstR1.TabIndex = 1;
            this.txtProfOstR1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfOstR1.UseAsNumericTextBox = true;
            this.txtProfOstR1.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfOstR1.WaterMarkText = "";
            // 
            // txtProfOstR3
            // 
            this.txtProfOstR3.BorderColor = System.Drawing.Color.Black;
            this.txtProfOstR3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfOstR3.EnableNegativeNumber = false;
            this.txtProfOstR3.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtProfOstR3.Location = new System.Drawing.Point(126, 112);
            this.txtProfOstR3.MaxValue = 2147483647;
            this.txtProfOstR3.Name = "txtProfOstR3";
            this.txtProfOstR3.Size = new System.Drawing.Size(100, 20);
            this.txtProfOstR3.TabIndex = 3;
            this.txtProfOstR3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfOstR3.UseAsNumericTextBox = true;
            this.txtProfOstR3.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfOstR3.WaterMarkText = "";
            // 
            // txtProfOstR2
            // 
            this.txtProfOstR2.BorderColor = System.Drawing.Color.Black;
            this.txtProfOstR2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfOstR2.EnableNegativeNumber = false;
            this.txtProfOstR2.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtProfOstR2.Location = new System.Drawing.Point(126, 86);
            this.txtProfOstR2.MaxValue = 2147483647;
            this.txtProfOstR2.Name = "txtProfOstR2";
            this.txtProfOstR2.Size = new System.Drawing.Size(100, 20);
            this.txtProfOstR2.TabIndex = 2;
            this.txtProfOstR2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfOstR2.UseAsNumericTextBox = true;
            this.txtProfOstR2.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfOstR2.WaterMarkText = "";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(40, 361);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(38, 13);
            this.label34.TabIndex = 12;
            this.label34.Text = "Počty *";
            // 
            // numPocKs
            // 
            this.numPocKs.Location = new System.Drawing.Point(142, 359);
            this.numPocKs.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPocKs.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPocKs.Name = "numPocKs";
            this.numPocKs.Size = new System.Drawing.Size(100, 20);
            this.numPocKs.TabIndex = 1;
            this.numPocKs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPocKs.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPocKs.ValueChanged += new System.EventHandler(this.numPocet_ValueChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "info.ico");
            this.imageList1.Images.SetKeyName(1, "save.ICO");
            this.imageList1.Images.SetKeyName(2, "undo.ico");
            this.imageList1.Images.SetKeyName(3, "save.ICO");
            this.imageList1.Images.SetKeyName(4, "Save_Copy.ICO");
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.dataGridView1.Location = new System.Drawing.Point(506, 332);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(61, 47);
            this.dataGridView1.TabIndex = 71;
            this.dataGridView1.Visible = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // menuStrip2
            // 
            this.menuStrip2.AutoSize = false;
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nazevModuluToolStripMenuItem,
            this.toolStripMenuItemVypocet,
            this.toolStripMenuItemTisk,
            this.toolStripMenuItemNahled,
            this.toolStripMenuItemExpDoExcelu,
            this.toolStripMenuItemNapoveda,
            this.zavřítToolStripMenuItem,
            this.toolStripMenuItemRestoration});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(613, 24);
            this.menuStrip2.TabIndex = 72;
            this.menuStrip2.Text = "menuStrip2";
            this.menuStrip2.DoubleClick += new System.EventHandler(this.menuStrip2_DoubleClick);
            // 
            // nazevModuluToolStripMenuItem
            // 
            this.nazevModuluToolStripMenuItem.AutoSize = false;
            this.nazevModuluToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.nazevModuluToolStripMenuItem.Name = "nazevModuluToolStripMenuItem";
            this.nazevModuluToolStripMenuItem.Size = new System.Drawing.Size(130, 20);
            this.nazevModuluToolStripMenuItem.Tag = "Výpočty hmotnosti";
            this.nazevModuluToolStripMenuItem.Text = "Profily";
            this.nazevModuluToolStripMenuItem.ToolTipText = "Výpočty hmotnosti";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(503, 264);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(98, 46);
            this.lblInfo.TabIndex = 73;
            this.lblInfo.Text = "Upozornění jak reagují nároky při výpočtu";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(503, 306);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(86, 13);
            this.label15.TabIndex = 74;
            this.label15.Text = "Poslední přístup";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(503, 323);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 13);
            this.label19.TabIndex = 74;
            this.label19.Text = "Profily";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Vypocet,
            this.toolStripSeparator1,
            this.toolStripMenuItem_Vycistit,
            this.toolStripSeparator2,
            this.toolStripMenuItem_Otevrit,
            this.toolStripMenuItem_Ulozit,
            this.toolStripMenuItem_UlozitJako,
            this.toolStripSeparator3,
            this.toolStripMenuItem_Tisk,
            this.toolStripMenuItem_Nahled,
            this.toolStripMenuItem_Export,
            this.toolStripSeparator4,
            this.toolStripMenuItem_Obnovit,
            this.toolStripMenuItem_Napoveda,
            this.toolStripSeparator5,
            this.toolStripMenuItemMax,
            this.toolStripMenuItem_Zavrit});
            this.contextMenuStrip1.Name = "contextMenuStrip2";
            this.contextMenuStrip1.Size = new System.Drawing.Size(242, 298);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripMenuItem_Vycistit
            // 
            this.toolStripMenuItem_Vycistit.Name = "toolStripMenuItem_Vycistit";
            this.toolStripMenuItem_Vycistit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Vycistit.Text = "Vymazat vstupní hodnoty na obrazovce";
            this.toolStripMenuItem_Vycistit.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(238, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // toolStripMenuItem_Otevrit
            // 
            this.toolStripMenuItem_Otevrit.Name = "toolStripMenuItem_Otevrit";
            this.toolStripMenuItem_Otevrit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Otevrit.Text = "Otevřít";
            this.toolStripMenuItem_Otevrit.Visible = false;
            // 
            // toolStripMenuItem_Ulozit
            // 
            this.toolStripMenuItem_Ulozit.Name = "toolStripMenuItem_Ulozit";
            this.toolStripMenuItem_Ulozit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Ulozit.Text = "Uložit";
            this.toolStripMenuItem_Ulozit.Visible = false;
            // 
            // toolStripMenuItem_UlozitJako
            // 
            this.toolStripMenuItem_UlozitJako.Name = "toolStripMenuItem_UlozitJako";
            this.toolStripMenuItem_UlozitJako.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_UlozitJako.Text = "Uložit jako";
            this.toolStripMenuItem_UlozitJako.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripMenuItem_Obnovit
            // 
            this.toolStripMenuItem_Obnovit.Name = "toolStripMenuItem_Obnovit";
            this.toolStripMenuItem_Obnovit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Obnovit.Text = "Obnovit původní velikost modulu";
            this.toolStripMenuItem_Obnovit.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripMenuItemMax
            // 
            this.toolStripMenuItemMax.Name = "toolStripMenuItemMax";
            this.toolStripMenuItemMax.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItemMax.Text = "Nastavit max. velikost okna";
            this.toolStripMenuItemMax.Click += new System.EventHandler(this.toolStripMenuItemMax_Click);
            // 
            // bntNahled
            // 
            this.bntNahled.BackColor = System.Drawing.Color.Gainsboro;
            this.bntNahled.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bntNahled.ImageIndex = 4;
            this.bntNahled.ImageList = this.imageList1;
            this.bntNahled.Location = new System.Drawing.Point(503, 116);
            this.bntNahled.Name = "bntNahled";
            this.bntNahled.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.bntNahled.Size = new System.Drawing.Size(101, 23);
            this.bntNahled.TabIndex = 7;
            this.bntNahled.Text = "Náh&led";
            this.bntNahled.Click += new System.EventHandler(this.bntNahled_Click);
            // 
            // btnTisk2
            // 
            this.btnTisk2.BackColor = System.Drawing.Color.Gainsboro;
            this.btnTisk2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTisk2.ImageIndex = 1;
            this.btnTisk2.ImageList = this.imageList1;
            this.btnTisk2.Location = new System.Drawing.Point(503, 87);
            this.btnTisk2.Name = "btnTisk2";
            this.btnTisk2.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.btnTisk2.Size = new System.Drawing.Size(101, 23);
            this.btnTisk2.TabIndex = 6;
            this.btnTisk2.Text = "&Tisk";
            this.btnTisk2.Click += new System.EventHandler(this.btnTisk2_Click);
            // 
            // mylblGradient3
            // 
            this.mylblGradient3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mylblGradient3.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient3.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient3.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient3.ForeColor = System.Drawing.Color.White;
            this.mylblGradient3.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient3.Location = new System.Drawing.Point(130, 0);
            this.mylblGradient3.Name = "mylblGradient3";
            this.mylblGradient3.Size = new System.Drawing.Size(488, 27);
            this.mylblGradient3.TabIndex = 67;
            this.mylblGradient3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mylblGradient2
            // 
            this.mylblGradient2.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient2.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient2.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient2.ForeColor = System.Drawing.Color.White;
            this.mylblGradient2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient2.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient2.Name = "mylblGradient2";
            this.mylblGradient2.Size = new System.Drawing.Size(130, 27);
            this.mylblGradient2.TabIndex = 66;
            this.mylblGradient2.Text = "Profily";
            this.mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylblGradient2.DoubleClick += new System.EventHandler(this.mylblGradient2_DoubleClick);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 2;
            this.btnClose.ImageList = this.imageList1;
            this.btnClose.Location = new System.Drawing.Point(503, 383);
            this.btnClose.Name = "btnClose";
            this.btnClose.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.btnClose.Size = new System.Drawing.Size(101, 23);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "&Zavřít";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnExportToExcel.Location = new System.Drawing.Point(503, 174);
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.btnExportToExcel.Size = new System.Drawing.Size(101, 23);
            this.btnExportToExcel.TabIndex = 9;
            this.btnExportToExcel.Text = "Exp&ort do excelu";
            this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // btnTisk
            // 
            this.btnTisk.BackColor = System.Drawing.Color.Gainsboro;
            this.btnTisk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTisk.ImageIndex = 1;
            this.btnTisk.ImageList = this.imageList1;
            this.btnTisk.Location = new System.Drawing.Point(503, 145);
            this.btnTisk.Name = "btnTisk";
            this.btnTisk.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.btnTisk.Size = new System.Drawing.Size(101, 23);
            this.btnTisk.TabIndex = 8;
            this.btnTisk.Text = "Tisk&";
            this.btnTisk.Click += new System.EventHandler(this.btnTisk_Click);
            // 
            // btnVypocet
            // 
            this.btnVypocet.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVypocet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVypocet.ImageIndex = 0;
            this.btnVypocet.ImageList = this.imageList1;
            this.btnVypocet.Location = new System.Drawing.Point(503, 58);
            this.btnVypocet.Name = "btnVypocet";
            this.btnVypocet.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.btnVypocet.Size = new System.Drawing.Size(101, 23);
            this.btnVypocet.TabIndex = 5;
            this.btnVypocet.Text = "Vý&počet";
            this.btnVypocet.Click += new System.EventHandler(this.myBtnVypocet_Click);
            // 
            // btnHistorie
            // 
            this.btnHistorie.BackColor = System.Drawing.Color.Gainsboro;
            this.btnHistorie.Location = new System.Drawing.Point(503, 203);
            this.btnHistorie.Name = "btnHistorie";
            this.btnHistorie.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.btnHistorie.Size = new System.Drawing.Size(101, 23);
            this.btnHistorie.TabIndex = 10;
            this.btnHistorie.Text = "&Historie";
            this.btnHistorie.Click += new System.EventHandler(this.btnHistorie_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(266, 415);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(63, 13);
            this.label31.TabIndex = 75;
            this.label31.Text = "Obj.teplota";
            this.label31.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(526, 235);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 76;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // toolStripMenuItem_Vypocet
            // 
            this.toolStripMenuItem_Vypocet.Image = ImageResources.GetBitmap3();
            this.toolStripMenuItem_Vypocet.Name = "toolStripMenuItem_Vypocet";
            this.toolStripMenuItem_Vypocet.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Vypocet.Text = "Výpočet";
            this.toolStripMenuItem_Vypocet.Click += new System.EventHandler(this.toolStripMenuItemVypocet_Click);
            // 
            // toolStripMenuItem_Tisk
            // 
            this.toolStripMenuItem_Tisk.Image = ImageResources.GetBitmap13();
            this.toolStripMenuItem_Tisk.Name = "toolStripMenuItem_Tisk";
            this.toolStripMenuItem_Tisk.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Tisk.Text = "Tisk";
            this.toolStripMenuItem_Tisk.Click += new System.EventHandler(this.toolStripMenuItemTisk_Click);
            // 
            // toolStripMenuItem_Nahled
            // 
            this.toolStripMenuItem_Nahled.Image = ImageResources.GetBitmap14();
            this.toolStripMenuItem_Nahled.Name = "toolStripMenuItem_Nahled";
            this.toolStripMenuItem_Nahled.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Nahled.Text = "Náh&led";
            this.toolStripMenuItem_Nahled.Click += new System.EventHandler(this.toolStripMenuItemNahled_Click);
            // 
            // toolStripMenuItem_Export
            // 
            this.toolStripMenuItem_Export.Image = ImageResources.GetBitmap5();
            this.toolStripMenuItem_Export.Name = "toolStripMenuItem_Export";
            this.toolStripMenuItem_Export.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Export.Text = "Exp&ort do excelu";
            this.toolStripMenuItem_Export.Click += new System.EventHandler(this.toolStripMenuItemExpDoExcelu_Click);
            // 
            // toolStripMenuItem_Napoveda
            // 
            this.toolStripMenuItem_Napoveda.Image = ImageResources.GetBitmap7();
            this.toolStripMenuItem_Napoveda.Name = "toolStripMenuItem_Napoveda";
            this.toolStripMenuItem_Napoveda.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Napoveda.Text = "&Nápověda";
            this.toolStripMenuItem_Napoveda.Click += new System.EventHandler(this.toolStripMenuItemNapoveda_Click);
            // 
            // toolStripMenuItem_Zavrit
            // 
            this.toolStripMenuItem_Zavrit.Image = ImageResources.GetBitmap4();
            this.toolStripMenuItem_Zavrit.Name = "toolStripMenuItem_Zavrit";
            this.toolStripMenuItem_Zavrit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Zavrit.Text = "Zavřít";
            this.toolStripMenuItem_Zavrit.Click += new System.EventHandler(this.toolStripMenuItemZavrit_Click);
            // 
            // toolStripMenuItemVypocet
            // 
            this.toolStripMenuItemVypocet.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItemVypocet.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemVypocet.Image")));
            this.toolStripMenuItemVypocet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemVypocet.Name = "toolStripMenuItemVypocet";
            this.toolStripMenuItemVypocet.Size = new System.Drawing.Size(81, 20);
            this.toolStripMenuItemVypocet.Text = "Vý&počet";
            this.toolStripMenuItemVypocet.Click += new System.EventHandler(this.toolStripMenuItemVypocet_Click);
            // 
            // toolStripMenuItemTisk
            // 
            this.toolStripMenuItemTisk.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemTisk.Image")));
            this.toolStripMenuItemTisk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemTisk.Name = "toolStripMenuItemTisk";
            this.toolStripMenuItemTisk.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.toolStripMenuItemTisk.Size = new System.Drawing.Size(56, 20);
            this.toolStripMenuItemTisk.Text = "&Tisk";
            this.toolStripMenuItemTisk.Click += new System.EventHandler(this.toolStripMenuItemTisk_Click);
            // 
            // toolStripMenuItemNahled
            // 
            this.toolStripMenuItemNahled.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemNahled.Image")));
            this.toolStripMenuItemNahled.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemNahled.Name = "toolStripMenuItemNahled";
            this.toolStripMenuItemNahled.Size = new System.Drawing.Size(73, 20);
            this.toolStripMenuItemNahled.Text = "&Náhled";
            this.toolStripMenuItemNahled.Click += new System.EventHandler(this.toolStripMenuItemNahled_Click);
            // 
            // toolStripMenuItemExpDoExcelu
            // 
            this.toolStripMenuItemExpDoExcelu.Image = ImageResources.GetBitmap17();
            this.toolStripMenuItemExpDoExcelu.Name = "toolStripMenuItemExpDoExcelu";
            this.toolStripMenuItemExpDoExcelu.Size = new System.Drawing.Size(109, 20);
            this.toolStripMenuItemExpDoExcelu.Text = "&Export do excelu";
            this.toolStripMenuItemExpDoExcelu.Click += new System.EventHandler(this.toolStripMenuItemExpDoExcelu_Click);
            // 
            // toolStripMenuItemNapoveda
            // 
            this.toolStripMenuItemNapoveda.Image = ImageResources.GetBitmap6();
            this.toolStripMenuItemNapoveda.Name = "toolStripMenuItemNapoveda";
            this.toolStripMenuItemNapoveda.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolStripMenuItemNapoveda.Size = new System.Drawing.Size(89, 20);
            this.toolStripMenuItemNapoveda.Text = "&Nápověda";
            this.toolStripMenuItemNapoveda.Click += new System.EventHandler(this.toolStripMenuItemNapoveda_Click);
            // 
            // zavřítToolStripMenuItem
            // 
            this.zavřítToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.zavřítToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zavřítToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zavřítToolStripMenuItem.Image")));
            this.zavřítToolStripMenuItem.Name = "zavřítToolStripMenuItem";
            this.zavřítToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.zavřítToolStripMenuItem.Size = new System.Drawing.Size(28, 20);
            this.zavřítToolStripMenuItem.Text = "&Zavřít";
            this.zavřítToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItemRestoration
            // 
            this.toolStripMenuItemRestoration.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItemRestoration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItemRestoration.Image = ImageResources.GetBitmap15();
            this.toolStripMenuItemRestoration.Name = "toolStripMenuItemRestoration";
            this.toolStripMenuItemRestoration.Size = new System.Drawing.Size(28, 20);
            this.toolStripMenuItemRestoration.Text = "Obnova modulu na původní velikost";
            this.toolStripMenuItemRestoration.Visible = false;
            this.toolStripMenuItemRestoration.Click += new System.EventHandler(this.toolStripMenuItemRestoration_Click);
            // 
            // pictureBoxPlech
            // 
            this.pictureBoxPlech.Image = ImageResources.GetBitmap11();
            this.pictureBoxPlech.Location = new System.Drawing.Point(9, 192);
            this.pictureBoxPlech.Name = "pictureBoxPlech";
            this.pictureBoxPlech.Size = new System.Drawing.Size(112, 95);
            this.pictureBoxPlech.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPlech.TabIndex = 78;
            this.pictureBoxPlech.TabStop = false;
            // 
            // pictureBoxMezikruzi
            // 
            this.pictureBoxMezikruzi.Image = ImageResources.GetBitmap9();
            this.pictureBoxMezikruzi.Location = new System.Drawing.Point(9, 192);
            this.pictureBoxMezikruzi.Name = "pictureBoxMezikruzi";
            this.pictureBoxMezikruzi.Size = new System.Drawing.Size(112, 95);
            this.pictureBoxMezikruzi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxMezikruzi.TabIndex = 78;
            this.pictureBoxMezikruzi.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(240, 33);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1, 229);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBoxProfily
            // 
            this.pictureBoxProfily.Location = new System.Drawing.Point(9, 192);
            this.pictureBoxProfily.Name = "pictureBoxProfily";
            this.pictureBoxProfily.Size = new System.Drawing.Size(112, 95);
            this.pictureBoxProfily.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxProfily.TabIndex = 77;
            this.pictureBoxProfily.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(240, 32);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(1, 229);
            this.pictureBox2.TabIndex = 38;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox4HR
            // 
            this.pictureBox4HR.Image = ImageResources.GetBitmap1();
            this.pictureBox4HR.Location = new System.Drawing.Point(9, 192);
            this.pictureBox4HR.Name = "pictureBox4HR";
            this.pictureBox4HR.Size = new System.Drawing.Size(112, 95);
            this.pictureBox4HR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4HR.TabIndex = 77;
            this.pictureBox4HR.TabStop = false;
            // 
            // pictureBoxKR
            // 
            this.pictureBoxKR.Image = ImageResources.GetBitmap8();
            this.pictureBoxKR.Location = new System.Drawing.Point(9, 192);
            this.pictureBoxKR.Name = "pictureBoxKR";
            this.pictureBoxKR.Size = new System.Drawing.Size(112, 95);
            this.pictureBoxKR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxKR.TabIndex = 76;
            this.pictureBoxKR.TabStop = false;
            // 
            // pictureBox6HR
            // 
            this.pictureBox6HR.Image = ImageResources.GetBitmap2();
            this.pictureBox6HR.Location = new System.Drawing.Point(9, 192);
            this.pictureBox6HR.Name = "pictureBox6HR";
            this.pictureBox6HR.Size = new System.Drawing.Size(112, 95);
            this.pictureBox6HR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6HR.TabIndex = 76;
            this.pictureBox6HR.TabStop = false;
            // 
            // pictureBoxPLO
            // 
            this.pictureBoxPLO.Image = ImageResources.GetBitmap12();
            this.pictureBoxPLO.Location = new System.Drawing.Point(9, 192);
            this.pictureBoxPLO.Name = "pictureBoxPLO";
            this.pictureBoxPLO.Size = new System.Drawing.Size(112, 95);
            this.pictureBoxPLO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPLO.TabIndex = 76;
            this.pictureBoxPLO.TabStop = false;
            // 
            // pictureBoxTRKR
            // 
            this.pictureBoxTRKR.Image = ImageResources.GetBitmap16();
            this.pictureBoxTRKR.Location = new System.Drawing.Point(9, 192);
            this.pictureBoxTRKR.Name = "pictureBoxTRKR";
            this.pictureBoxTRKR.Size = new System.Drawing.Size(112, 95);
            this.pictureBoxTRKR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxTRKR.TabIndex = 76;
            this.pictureBoxTRKR.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(240, 32);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(1, 229);
            this.pictureBox3.TabIndex = 64;
            this.pictureBox3.TabStop = false;
            // 
            // frmVypoctyHmotnosti
            // 
            this.AcceptButton = this.btnVypocet;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 412);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.btnHistorie);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.bntNahled);
            this.Controls.Add(this.btnTisk2);
            this.Controls.Add(this.menuStrip2);
            this.Controls.Add(this.mylblGradient3);
            this.Controls.Add(this.mylblGradient2);
            this.Controls.Add(this.btnExportToExcel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnTisk);
            this.Controls.Add(this.btnVypocet);
            this.Controls.Add(this.numPocKs);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cboFormat);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cboTryskani);
            this.Controls.Add(this.cboHustota);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(619, 441);
            this.Name = "frmVypoctyHmotnosti";
            this.Tag = "VH";
            this.Text = "VH";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVypoctyHmotnosti_FormClosing);
            this.Load += new System.EventHandler(this.frmVypoctyHmotnosti_Load);
            this.SizeChanged += new System.EventHandler(this.frmVypoctyHmotnosti_SizeChanged);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPocetOtvoru)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPocKs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMezikruzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProfily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4HR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6HR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPLO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTRKR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
