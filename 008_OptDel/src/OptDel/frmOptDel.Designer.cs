namespace OptDel
{
    public partial class frmOptDel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptDel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uc_SouboryGrid1 = new tpv.uc_SouboryGrid();
            this.btnPridat = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblSeznamSouboru = new System.Windows.Forms.Label();
            this.cboZakaznik = new TpvControls.MyComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblPoznamka = new System.Windows.Forms.Label();
            this.lblNahled = new System.Windows.Forms.Label();
            this.lblNazev = new System.Windows.Forms.Label();
            this.lblCisOp = new System.Windows.Forms.Label();
            this.lblCisVykr = new System.Windows.Forms.Label();
            this.lblCisZak = new System.Windows.Forms.Label();
            this.lblRozmer = new System.Windows.Forms.Label();
            this.txtRozmerD = new TpvControls.MyTextBox();
            this.txtMaterial = new TpvControls.MyTextBox();
            this.txtPozn = new TpvControls.MyTextBox();
            this.btnRemoveImage = new TpvControls.MyButton();
            this.btnLoadImage = new TpvControls.MyButton();
            this.txtRozmerC = new TpvControls.MyTextBox();
            this.txtRozmerB = new TpvControls.MyTextBox();
            this.txtRozmerA = new TpvControls.MyTextBox();
            this.txtNazev = new TpvControls.MyTextBox();
            this.txtCisOp = new TpvControls.MyTextBox();
            this.txtCisVykr = new TpvControls.MyTextBox();
            this.txtCisZak = new TpvControls.MyTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dgvPrintHeader = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnZavrit = new TpvControls.MyButton();
            this.btnZpracuj = new TpvControls.MyButton();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBoxMOD1 = new TpvControls.MyGroupBoxMOD();
            this.btnRemoveProfil = new TpvControls.MyButton();
            this.btnAddProfil = new TpvControls.MyButton();
            this.chkCasRez = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtProfil = new TpvControls.MyTextBox();
            this.txtMinZbytek = new TpvControls.MyTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.optMinZbytek = new System.Windows.Forms.RadioButton();
            this.txtProrez = new TpvControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.optNejprveKratsi = new System.Windows.Forms.RadioButton();
            this.btnVypocetNejDelky = new TpvControls.MyButton();
            this.rb_OptNew = new System.Windows.Forms.RadioButton();
            this.optOptimalizaceRezani = new System.Windows.Forms.RadioButton();
            this.optMinimalizaceZbytku = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBoxMOD3 = new TpvControls.MyGroupBoxMOD();
            this.lblZDelka = new System.Windows.Forms.Label();
            this.lblZKs = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBoxMOD2 = new TpvControls.MyGroupBoxMOD();
            this.lblCoKs = new System.Windows.Forms.Label();
            this.lblCoDelka = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnVycistitZ = new TpvControls.MyButton();
            this.btnVlozitZeShrankyZ = new TpvControls.MyButton();
            this.btnVycistitCo = new TpvControls.MyButton();
            this.btnVlozitZeSchrankyCo = new TpvControls.MyButton();
            this.dgvCo = new TpvControls.MyDataGridView();
            this.Co_CPol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Co_Delka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Co_Pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripCo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemVlozitZeSchrankyCo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVycistitCo = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvZ = new TpvControls.MyDataGridView();
            this.Z_Delka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Z_Pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripZ = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemVlozitZeSchrankyZ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVycistitZ = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvV_Suma = new System.Windows.Forms.DataGridView();
            this.dgvV = new TpvControls.MyDataGridView();
            this.V_CPolVykr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V_Por = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V_DelkaTyce = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V_RezanaDelka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V_CasRez = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V_Empty1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V_CisPol2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V_ZbyvNenar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V_Pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V_Empty2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V_PorRezani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V_ZbytekPoRez = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V_Empty3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V_ZustatekDelek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V_PocKs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.nazevModuluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSoubor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUlozit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUlozitJako = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemrRecentItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemTisk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNahled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemZavrit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVypocet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExportXlsx = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExportOpenOffice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExportCsv = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExportReznyPlan = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemKumulace = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNapoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemZavrit2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRestoration = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Zpracovat = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Vycistit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Otevrit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Ulozit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_UlozitJako = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Tisk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Nahled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Obnovit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Napoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Zavrit = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.mylblGradient2 = new TpvControls.MylblGradient();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnInsertImageFromClipboard = new TpvControls.MyButton();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintHeader)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.groupBoxMOD1.SuspendLayout();
            this.groupBoxMOD3.SuspendLayout();
            this.groupBoxMOD2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCo)).BeginInit();
            this.contextMenuStripCo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZ)).BeginInit();
            this.contextMenuStripZ.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvV_Suma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvV)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ItemSize = new System.Drawing.Size(70, 18);
            this.tabControl1.Location = new System.Drawing.Point(9, 34);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1005, 488);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(997, 462);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Informace o dílu";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnInsertImageFromClipboard);
            this.panel1.Controls.Add(this.uc_SouboryGrid1);
            this.panel1.Controls.Add(this.btnPridat);
            this.panel1.Controls.Add(this.lblSeznamSouboru);
            this.panel1.Controls.Add(this.cboZakaznik);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.lblPoznamka);
            this.panel1.Controls.Add(this.lblNahled);
            this.panel1.Controls.Add(this.lblNazev);
            this.panel1.Controls.Add(this.lblCisOp);
            this.panel1.Controls.Add(this.lblCisVykr);
            this.panel1.Controls.Add(this.lblCisZak);
            this.panel1.Controls.Add(this.lblRozmer);
            this.panel1.Controls.Add(this.txtRozmerD);
            this.panel1.Controls.Add(this.txtMaterial);
            this.panel1.Controls.Add(this.txtPozn);
            this.panel1.Controls.Add(this.btnRemoveImage);
            this.panel1.Controls.Add(this.btnLoadImage);
            this.panel1.Controls.Add(this.txtRozmerC);
            this.panel1.Controls.Add(this.txtRozmerB);
            this.panel1.Controls.Add(this.txtRozmerA);
            this.panel1.Controls.Add(this.txtNazev);
            this.panel1.Controls.Add(this.txtCisOp);
            this.panel1.Controls.Add(this.txtCisVykr);
            this.panel1.Controls.Add(this.txtCisZak);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.dgvPrintHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(991, 456);
            this.panel1.TabIndex = 1;
            // 
            // uc_SouboryGrid1
            // 
            this.uc_SouboryGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_SouboryGrid1.bZmena = false;
            this.uc_SouboryGrid1.Location = new System.Drawing.Point(3, 154);
            this.uc_SouboryGrid1.Name = "uc_SouboryGrid1";
            this.uc_SouboryGrid1.Size = new System.Drawing.Size(985, 299);
            this.uc_SouboryGrid1.TabIndex = 127;
            // 
            // btnPridat
            // 
            this.btnPridat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPridat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPridat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPridat.ImageIndex = 3;
            this.btnPridat.ImageList = this.imageList1;
            this.btnPridat.Location = new System.Drawing.Point(865, 125);
            this.btnPridat.Name = "btnPridat";
            this.btnPridat.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnPridat.Size = new System.Drawing.Size(123, 23);
            this.btnPridat.TabIndex = 126;
            this.btnPridat.Text = "Přidat soubory";
            this.btnPridat.Click += new System.EventHandler(this.btnPridat_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "runsmall.bmp");
            this.imageList1.Images.SetKeyName(1, "delete.ico");
            this.imageList1.Images.SetKeyName(2, "Question.ico");
            this.imageList1.Images.SetKeyName(3, "100x75.jpg");
            this.imageList1.Images.SetKeyName(4, "clipboard_225.ico");
            // 
            // lblSeznamSouboru
            // 
            this.lblSeznamSouboru.AutoSize = true;
            this.lblSeznamSouboru.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSeznamSouboru.Location = new System.Drawing.Point(16, 135);
            this.lblSeznamSouboru.Name = "lblSeznamSouboru";
            this.lblSeznamSouboru.Size = new System.Drawing.Size(104, 13);
            this.lblSeznamSouboru.TabIndex = 125;
            this.lblSeznamSouboru.Text = "Seznam souborů :";
            // 
            // cboZakaznik
            // 
            this.cboZakaznik.BorderColor = System.Drawing.Color.Black;
            this.cboZakaznik.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboZakaznik.CrossDisabled = false;
            this.cboZakaznik.FormattingEnabled = true;
            this.cboZakaznik.ItemHeight = 14;
            this.cboZakaznik.Location = new System.Drawing.Point(400, 37);
            this.cboZakaznik.Name = "cboZakaznik";
            this.cboZakaznik.Size = new System.Drawing.Size(200, 20);
            this.cboZakaznik.TabIndex = 116;
            this.cboZakaznik.Tag = "Zákazník";
            this.cboZakaznik.SelectedValueChanged += new System.EventHandler(this.cboZakaznik_SelectedValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(337, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 13);
            this.label9.TabIndex = 123;
            this.label9.Text = "Zákazník :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(337, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 13);
            this.label12.TabIndex = 103;
            this.label12.Text = "Materiál :";
            // 
            // lblPoznamka
            // 
            this.lblPoznamka.AutoSize = true;
            this.lblPoznamka.Location = new System.Drawing.Point(337, 77);
            this.lblPoznamka.Name = "lblPoznamka";
            this.lblPoznamka.Size = new System.Drawing.Size(57, 13);
            this.lblPoznamka.TabIndex = 102;
            this.lblPoznamka.Text = "Poznámka :";
            // 
            // lblNahled
            // 
            this.lblNahled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNahled.AutoSize = true;
            this.lblNahled.Location = new System.Drawing.Point(759, 4);
            this.lblNahled.Name = "lblNahled";
            this.lblNahled.Size = new System.Drawing.Size(41, 13);
            this.lblNahled.TabIndex = 119;
            this.lblNahled.Text = "Náhled :";
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazev.Location = new System.Drawing.Point(18, 20);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(52, 13);
            this.lblNazev.TabIndex = 101;
            this.lblNazev.Text = "Název :";
            // 
            // lblCisOp
            // 
            this.lblCisOp.AutoSize = true;
            this.lblCisOp.Location = new System.Drawing.Point(18, 77);
            this.lblCisOp.Name = "lblCisOp";
            this.lblCisOp.Size = new System.Drawing.Size(59, 13);
            this.lblCisOp.TabIndex = 104;
            this.lblCisOp.Text = "Číslo op. :";
            // 
            // lblCisVykr
            // 
            this.lblCisVykr.AutoSize = true;
            this.lblCisVykr.Location = new System.Drawing.Point(18, 58);
            this.lblCisVykr.Name = "lblCisVykr";
            this.lblCisVykr.Size = new System.Drawing.Size(57, 13);
            this.lblCisVykr.TabIndex = 105;
            this.lblCisVykr.Text = "Číslo výk. :";
            // 
            // lblCisZak
            // 
            this.lblCisZak.AutoSize = true;
            this.lblCisZak.Location = new System.Drawing.Point(18, 39);
            this.lblCisZak.Name = "lblCisZak";
            this.lblCisZak.Size = new System.Drawing.Size(59, 13);
            this.lblCisZak.TabIndex = 106;
            this.lblCisZak.Text = "Číslo zak. :";
            // 
            // lblRozmer
            // 
            this.lblRozmer.AutoSize = true;
            this.lblRozmer.Location = new System.Drawing.Point(337, 20);
            this.lblRozmer.Name = "lblRozmer";
            this.lblRozmer.Size = new System.Drawing.Size(43, 13);
            this.lblRozmer.TabIndex = 113;
            this.lblRozmer.Text = "Rozměr :";
            // 
            // txtRozmerD
            // 
            this.txtRozmerD.BorderColor = System.Drawing.Color.Black;
            this.txtRozmerD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmerD.EnableNegativeNumber = false;
            this.txtRozmerD.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtRozmerD.Location = new System.Drawing.Point(547, 18);
            this.txtRozmerD.MaxValue = 2147483647;
            this.txtRozmerD.Name = "txtRozmerD";
            this.txtRozmerD.Size = new System.Drawing.Size(53, 20);
            this.txtRozmerD.TabIndex = 115;
            this.txtRozmerD.Tag = "Rozměr D";
            this.txtRozmerD.UseAsNumericTextBox = true;
            this.txtRozmerD.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRozmerD.WaterMarkText = "";
            this.txtRozmerD.TextChanged += new System.EventHandler(this.txtNazev_TextChanged);
            // 
            // txtMaterial
            // 
            this.txtMaterial.BorderColor = System.Drawing.Color.Black;
            this.txtMaterial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaterial.EnableNegativeNumber = false;
            this.txtMaterial.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtMaterial.Location = new System.Drawing.Point(400, 56);
            this.txtMaterial.MaxValue = 2147483647;
            this.txtMaterial.Multiline = true;
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(200, 20);
            this.txtMaterial.TabIndex = 117;
            this.txtMaterial.Tag = "Materiál";
            this.txtMaterial.UseAsNumericTextBox = false;
            this.txtMaterial.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMaterial.WaterMarkText = "";
            this.txtMaterial.TextChanged += new System.EventHandler(this.txtNazev_TextChanged);
            // 
            // txtPozn
            // 
            this.txtPozn.BorderColor = System.Drawing.Color.Black;
            this.txtPozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPozn.EnableNegativeNumber = false;
            this.txtPozn.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtPozn.Location = new System.Drawing.Point(400, 75);
            this.txtPozn.MaxValue = 2147483647;
            this.txtPozn.Multiline = true;
            this.txtPozn.Name = "txtPozn";
            this.txtPozn.Size = new System.Drawing.Size(200, 20);
            this.txtPozn.TabIndex = 118;
            this.txtPozn.Tag = "Poznámka";
            this.txtPozn.UseAsNumericTextBox = false;
            this.txtPozn.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPozn.WaterMarkText = "";
            this.txtPozn.TextChanged += new System.EventHandler(this.txtNazev_TextChanged);
            // 
            // btnRemoveImage
            // 
            this.btnRemoveImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveImage.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRemoveImage.ImageIndex = 1;
            this.btnRemoveImage.ImageList = this.imageList1;
            this.btnRemoveImage.Location = new System.Drawing.Point(777, 73);
            this.btnRemoveImage.Name = "btnRemoveImage";
            this.btnRemoveImage.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnRemoveImage.Size = new System.Drawing.Size(23, 23);
            this.btnRemoveImage.TabIndex = 122;
            this.btnRemoveImage.TabStop = false;
            this.toolTip1.SetToolTip(this.btnRemoveImage, "smazat obrázek");
            this.btnRemoveImage.Click += new System.EventHandler(this.btnRemoveImage_Click);
            // 
            // btnLoadImage
            // 
            this.btnLoadImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadImage.BackColor = System.Drawing.Color.Gainsboro;
            this.btnLoadImage.ImageIndex = 3;
            this.btnLoadImage.ImageList = this.imageList1;
            this.btnLoadImage.Location = new System.Drawing.Point(777, 23);
            this.btnLoadImage.Name = "btnLoadImage";
            this.btnLoadImage.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnLoadImage.Size = new System.Drawing.Size(23, 23);
            this.btnLoadImage.TabIndex = 121;
            this.btnLoadImage.TabStop = false;
            this.toolTip1.SetToolTip(this.btnLoadImage, "vložit obrázek");
            this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
            // 
            // txtRozmerC
            // 
            this.txtRozmerC.BorderColor = System.Drawing.Color.Black;
            this.txtRozmerC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmerC.EnableNegativeNumber = false;
            this.txtRozmerC.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtRozmerC.Location = new System.Drawing.Point(498, 18);
            this.txtRozmerC.MaxValue = 2147483647;
            this.txtRozmerC.Name = "txtRozmerC";
            this.txtRozmerC.Size = new System.Drawing.Size(50, 20);
            this.txtRozmerC.TabIndex = 114;
            this.txtRozmerC.Tag = "Rozměr C";
            this.txtRozmerC.UseAsNumericTextBox = true;
            this.txtRozmerC.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRozmerC.WaterMarkText = "";
            this.txtRozmerC.TextChanged += new System.EventHandler(this.txtNazev_TextChanged);
            // 
            // txtRozmerB
            // 
            this.txtRozmerB.BorderColor = System.Drawing.Color.Black;
            this.txtRozmerB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmerB.EnableNegativeNumber = false;
            this.txtRozmerB.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtRozmerB.Location = new System.Drawing.Point(449, 18);
            this.txtRozmerB.MaxValue = 2147483647;
            this.txtRozmerB.Name = "txtRozmerB";
            this.txtRozmerB.Size = new System.Drawing.Size(50, 20);
            this.txtRozmerB.TabIndex = 112;
            this.txtRozmerB.Tag = "Rozměr B";
            this.txtRozmerB.UseAsNumericTextBox = true;
            this.txtRozmerB.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRozmerB.WaterMarkText = "";
            this.txtRozmerB.TextChanged += new System.EventHandler(this.txtNazev_TextChanged);
            // 
            // txtRozmerA
            // 
            this.txtRozmerA.BorderColor = System.Drawing.Color.Black;
            this.txtRozmerA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmerA.EnableNegativeNumber = false;
            this.txtRozmerA.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtRozmerA.Location = new System.Drawing.Point(400, 18);
            this.txtRozmerA.MaxValue = 2147483647;
            this.txtRozmerA.Name = "txtRozmerA";
            this.txtRozmerA.Size = new System.Drawing.Size(50, 20);
            this.txtRozmerA.TabIndex = 111;
            this.txtRozmerA.Tag = "Rozměr A";
            this.txtRozmerA.UseAsNumericTextBox = true;
            this.txtRozmerA.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRozmerA.WaterMarkText = "";
            this.txtRozmerA.TextChanged += new System.EventHandler(this.txtNazev_TextChanged);
            // 
            // txtNazev
            // 
            this.txtNazev.BorderColor = System.Drawing.Color.Black;
            this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazev.EnableNegativeNumber = false;
            this.txtNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtNazev.Location = new System.Drawing.Point(99, 18);
            this.txtNazev.MaxValue = 2147483647;
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new System.Drawing.Size(220, 20);
            this.txtNazev.TabIndex = 107;
            this.txtNazev.Tag = "Název";
            this.txtNazev.UseAsNumericTextBox = false;
            this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNazev.WaterMarkText = "";
            this.txtNazev.TextChanged += new System.EventHandler(this.txtNazev_TextChanged);
            // 
            // txtCisOp
            // 
            this.txtCisOp.BorderColor = System.Drawing.Color.Black;
            this.txtCisOp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCisOp.EnableNegativeNumber = false;
            this.txtCisOp.InputType = TpvControls.MyTextBox.InputTypeEnum.PozitivniIntZnak;
            this.txtCisOp.Location = new System.Drawing.Point(99, 75);
            this.txtCisOp.MaxValue = 2147483647;
            this.txtCisOp.Name = "txtCisOp";
            this.txtCisOp.Size = new System.Drawing.Size(220, 20);
            this.txtCisOp.TabIndex = 110;
            this.txtCisOp.Tag = "Číslo operace";
            this.txtCisOp.UseAsNumericTextBox = true;
            this.txtCisOp.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCisOp.WaterMarkText = "";
            this.txtCisOp.TextChanged += new System.EventHandler(this.txtNazev_TextChanged);
            // 
            // txtCisVykr
            // 
            this.txtCisVykr.BorderColor = System.Drawing.Color.Black;
            this.txtCisVykr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCisVykr.EnableNegativeNumber = false;
            this.txtCisVykr.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtCisVykr.Location = new System.Drawing.Point(99, 56);
            this.txtCisVykr.MaxValue = 2147483647;
            this.txtCisVykr.Name = "txtCisVykr";
            this.txtCisVykr.Size = new System.Drawing.Size(220, 20);
            this.txtCisVykr.TabIndex = 109;
            this.txtCisVykr.Tag = "Číslo výkresu";
            this.txtCisVykr.UseAsNumericTextBox = false;
            this.txtCisVykr.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCisVykr.WaterMarkText = "";
            this.txtCisVykr.TextChanged += new System.EventHandler(this.txtNazev_TextChanged);
            // 
            // txtCisZak
            // 
            this.txtCisZak.BorderColor = System.Drawing.Color.Black;
            this.txtCisZak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCisZak.EnableNegativeNumber = false;
            this.txtCisZak.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtCisZak.Location = new System.Drawing.Point(99, 37);
            this.txtCisZak.MaxValue = 2147483647;
            this.txtCisZak.Name = "txtCisZak";
            this.txtCisZak.Size = new System.Drawing.Size(220, 20);
            this.txtCisZak.TabIndex = 108;
            this.txtCisZak.Tag = "Číslo zakázky";
            this.txtCisZak.UseAsNumericTextBox = false;
            this.txtCisZak.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCisZak.WaterMarkText = "";
            this.txtCisZak.TextChanged += new System.EventHandler(this.txtNazev_TextChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(806, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(180, 92);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 120;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // dgvPrintHeader
            // 
            this.dgvPrintHeader.AllowUserToAddRows = false;
            this.dgvPrintHeader.AllowUserToDeleteRows = false;
            this.dgvPrintHeader.BackgroundColor = System.Drawing.Color.White;
            this.dgvPrintHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrintHeader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrintHeader.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvPrintHeader.Location = new System.Drawing.Point(196, 101);
            this.dgvPrintHeader.Name = "dgvPrintHeader";
            this.dgvPrintHeader.ReadOnly = true;
            this.dgvPrintHeader.RowHeadersVisible = false;
            this.dgvPrintHeader.RowTemplate.Height = 16;
            this.dgvPrintHeader.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrintHeader.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvPrintHeader.Size = new System.Drawing.Size(630, 158);
            this.dgvPrintHeader.TabIndex = 128;
            this.dgvPrintHeader.Visible = false;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.FillWeight = 129.0323F;
            this.dataGridViewTextBoxColumn7.HeaderText = "P0";
            this.dataGridViewTextBoxColumn7.Name = "P0";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 115;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.FillWeight = 124.6945F;
            this.dataGridViewTextBoxColumn8.HeaderText = "P1";
            this.dataGridViewTextBoxColumn8.Name = "P1";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 111;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.FillWeight = 10.3397F;
            this.dataGridViewTextBoxColumn9.HeaderText = "0";
            this.dataGridViewTextBoxColumn9.Name = "P2";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 9;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.FillWeight = 132.6378F;
            this.dataGridViewTextBoxColumn10.HeaderText = "P3";
            this.dataGridViewTextBoxColumn10.Name = "P3";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 118;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.FillWeight = 127.7448F;
            this.dataGridViewTextBoxColumn11.HeaderText = "P4";
            this.dataGridViewTextBoxColumn11.Name = "P4";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 114;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.btnZavrit);
            this.tabPage1.Controls.Add(this.btnZpracuj);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.groupBoxMOD1);
            this.tabPage1.Controls.Add(this.btnVypocetNejDelky);
            this.tabPage1.Controls.Add(this.rb_OptNew);
            this.tabPage1.Controls.Add(this.optOptimalizaceRezani);
            this.tabPage1.Controls.Add(this.optMinimalizaceZbytku);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.groupBoxMOD3);
            this.tabPage1.Controls.Add(this.groupBoxMOD2);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.btnVycistitZ);
            this.tabPage1.Controls.Add(this.btnVlozitZeShrankyZ);
            this.tabPage1.Controls.Add(this.btnVycistitCo);
            this.tabPage1.Controls.Add(this.btnVlozitZeSchrankyCo);
            this.tabPage1.Controls.Add(this.dgvCo);
            this.tabPage1.Controls.Add(this.dgvZ);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(997, 462);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Délková optimalizace";
            // 
            // btnZavrit
            // 
            this.btnZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZavrit.ImageIndex = 1;
            this.btnZavrit.ImageList = this.imageList1;
            this.btnZavrit.Location = new System.Drawing.Point(887, 433);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 33;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // btnZpracuj
            // 
            this.btnZpracuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZpracuj.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZpracuj.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnZpracuj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZpracuj.ImageIndex = 0;
            this.btnZpracuj.ImageList = this.imageList1;
            this.btnZpracuj.Location = new System.Drawing.Point(887, 406);
            this.btnZpracuj.Name = "btnZpracuj";
            this.btnZpracuj.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnZpracuj.Size = new System.Drawing.Size(101, 23);
            this.btnZpracuj.TabIndex = 32;
            this.btnZpracuj.Text = "Zpracovat";
            this.btnZpracuj.Click += new System.EventHandler(this.btnZpracuj_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(796, 400);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(121, 47);
            this.label11.TabIndex = 1;
            this.label11.Text = "literal0";
            this.label11.Visible = false;
            // 
            // groupBoxMOD1
            // 
            this.groupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxMOD1.BorderRadius = 1;
            this.groupBoxMOD1.Controls.Add(this.btnRemoveProfil);
            this.groupBoxMOD1.Controls.Add(this.btnAddProfil);
            this.groupBoxMOD1.Controls.Add(this.chkCasRez);
            this.groupBoxMOD1.Controls.Add(this.label14);
            this.groupBoxMOD1.Controls.Add(this.txtProfil);
            this.groupBoxMOD1.Controls.Add(this.txtMinZbytek);
            this.groupBoxMOD1.Controls.Add(this.label6);
            this.groupBoxMOD1.Controls.Add(this.optMinZbytek);
            this.groupBoxMOD1.Controls.Add(this.txtProrez);
            this.groupBoxMOD1.Controls.Add(this.label1);
            this.groupBoxMOD1.Controls.Add(this.optNejprveKratsi);
            this.groupBoxMOD1.Location = new System.Drawing.Point(796, 188);
            this.groupBoxMOD1.Name = "groupBoxMOD1";
            this.groupBoxMOD1.Size = new System.Drawing.Size(192, 208);
            this.groupBoxMOD1.TabIndex = 34;
            this.groupBoxMOD1.TabStop = false;
            this.groupBoxMOD1.Text = "Parametry výpočtu";
            // 
            // btnRemoveProfil
            // 
            this.btnRemoveProfil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveProfil.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRemoveProfil.ImageIndex = 1;
            this.btnRemoveProfil.ImageList = this.imageList1;
            this.btnRemoveProfil.Location = new System.Drawing.Point(155, 113);
            this.btnRemoveProfil.Name = "btnRemoveProfil";
            this.btnRemoveProfil.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnRemoveProfil.Size = new System.Drawing.Size(21, 21);
            this.btnRemoveProfil.TabIndex = 132;
            this.btnRemoveProfil.TabStop = false;
            this.btnRemoveProfil.Click += new System.EventHandler(this.btnRemoveProfil_Click);
            // 
            // btnAddProfil
            // 
            this.btnAddProfil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddProfil.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAddProfil.ImageIndex = 3;
            this.btnAddProfil.ImageList = this.imageList1;
            this.btnAddProfil.Location = new System.Drawing.Point(129, 113);
            this.btnAddProfil.Name = "btnAddProfil";
            this.btnAddProfil.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnAddProfil.Size = new System.Drawing.Size(21, 21);
            this.btnAddProfil.TabIndex = 131;
            this.btnAddProfil.TabStop = false;
            this.btnAddProfil.Click += new System.EventHandler(this.btnAddProfil_Click);
            // 
            // chkCasRez
            // 
            this.chkCasRez.AutoSize = true;
            this.chkCasRez.Location = new System.Drawing.Point(13, 180);
            this.chkCasRez.Name = "chkCasRez";
            this.chkCasRez.Size = new System.Drawing.Size(146, 17);
            this.chkCasRez.TabIndex = 60;
            this.chkCasRez.Text = "Časovat jako brzičkovou";
            this.chkCasRez.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(13, 121);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 13);
            this.label14.TabIndex = 130;
            this.label14.Text = "ŠPZ :";
            // 
            // txtProfil
            // 
            this.txtProfil.BorderColor = System.Drawing.Color.Black;
            this.txtProfil.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfil.EnableNegativeNumber = false;
            this.txtProfil.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtProfil.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtProfil.Location = new System.Drawing.Point(13, 137);
            this.txtProfil.MaxValue = 2147483647;
            this.txtProfil.Multiline = true;
            this.txtProfil.Name = "txtProfil";
            this.txtProfil.ReadOnly = true;
            this.txtProfil.Size = new System.Drawing.Size(165, 37);
            this.txtProfil.TabIndex = 129;
            this.txtProfil.UseAsNumericTextBox = false;
            this.txtProfil.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProfil.WaterMarkText = "";
            this.txtProfil.DoubleClick += new System.EventHandler(this.txtProfil_DoubleClick);
            // 
            // txtMinZbytek
            // 
            this.txtMinZbytek.BorderColor = System.Drawing.Color.Black;
            this.txtMinZbytek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMinZbytek.EnableNegativeNumber = false;
            this.txtMinZbytek.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtMinZbytek.Location = new System.Drawing.Point(93, 39);
            this.txtMinZbytek.MaxValue = 2147483647;
            this.txtMinZbytek.Name = "txtMinZbytek";
            this.txtMinZbytek.Size = new System.Drawing.Size(85, 20);
            this.txtMinZbytek.TabIndex = 2;
            this.txtMinZbytek.Text = "0";
            this.txtMinZbytek.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinZbytek.UseAsNumericTextBox = true;
            this.txtMinZbytek.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMinZbytek.WaterMarkText = "";
            this.txtMinZbytek.TextChanged += new System.EventHandler(this.txtNazev_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(10, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Min. zbytek :";
            // 
            // optMinZbytek
            // 
            this.optMinZbytek.AutoSize = true;
            this.optMinZbytek.Checked = true;
            this.optMinZbytek.Enabled = false;
            this.optMinZbytek.Location = new System.Drawing.Point(13, 65);
            this.optMinZbytek.Name = "optMinZbytek";
            this.optMinZbytek.Size = new System.Drawing.Size(133, 17);
            this.optMinZbytek.TabIndex = 0;
            this.optMinZbytek.TabStop = true;
            this.optMinZbytek.Text = "Minimalizace zbytku";
            this.optMinZbytek.UseVisualStyleBackColor = true;
            // 
            // txtProrez
            // 
            this.txtProrez.BorderColor = System.Drawing.Color.Black;
            this.txtProrez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProrez.EnableNegativeNumber = false;
            this.txtProrez.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtProrez.Location = new System.Drawing.Point(93, 20);
            this.txtProrez.MaxValue = 2147483647;
            this.txtProrez.Name = "txtProrez";
            this.txtProrez.Size = new System.Drawing.Size(85, 20);
            this.txtProrez.TabIndex = 1;
            this.txtProrez.Text = "0";
            this.txtProrez.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProrez.UseAsNumericTextBox = true;
            this.txtProrez.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProrez.WaterMarkText = "";
            this.txtProrez.TextChanged += new System.EventHandler(this.txtNazev_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "ProRez :";
            // 
            // optNejprveKratsi
            // 
            this.optNejprveKratsi.AutoSize = true;
            this.optNejprveKratsi.Enabled = false;
            this.optNejprveKratsi.Location = new System.Drawing.Point(13, 88);
            this.optNejprveKratsi.Name = "optNejprveKratsi";
            this.optNejprveKratsi.Size = new System.Drawing.Size(156, 17);
            this.optNejprveKratsi.TabIndex = 0;
            this.optNejprveKratsi.Text = "Nejprve pak omezit délkou";
            this.optNejprveKratsi.UseVisualStyleBackColor = true;
            // 
            // btnVypocetNejDelky
            // 
            this.btnVypocetNejDelky.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVypocetNejDelky.Location = new System.Drawing.Point(796, 6);
            this.btnVypocetNejDelky.Name = "btnVypocetNejDelky";
            this.btnVypocetNejDelky.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnVypocetNejDelky.Size = new System.Drawing.Size(192, 23);
            this.btnVypocetNejDelky.TabIndex = 74;
            this.btnVypocetNejDelky.Text = "Výpočet nej. délky tyče";
            this.btnVypocetNejDelky.Click += new System.EventHandler(this.btnVypocetNejDelky_Click);
            // 
            // rb_OptNew
            // 
            this.rb_OptNew.AutoSize = true;
            this.rb_OptNew.Location = new System.Drawing.Point(802, 391);
            this.rb_OptNew.Name = "rb_OptNew";
            this.rb_OptNew.Size = new System.Drawing.Size(128, 17);
            this.rb_OptNew.TabIndex = 0;
            this.rb_OptNew.Text = "Experimentální novinka";
            this.rb_OptNew.UseVisualStyleBackColor = true;
            this.rb_OptNew.Visible = false;
            // 
            // optOptimalizaceRezani
            // 
            this.optOptimalizaceRezani.AutoSize = true;
            this.optOptimalizaceRezani.Location = new System.Drawing.Point(809, 379);
            this.optOptimalizaceRezani.Name = "optOptimalizaceRezani";
            this.optOptimalizaceRezani.Size = new System.Drawing.Size(119, 17);
            this.optOptimalizaceRezani.TabIndex = 76;
            this.optOptimalizaceRezani.Text = "Optimalizace řezání";
            this.optOptimalizaceRezani.UseVisualStyleBackColor = true;
            this.optOptimalizaceRezani.Visible = false;
            // 
            // optMinimalizaceZbytku
            // 
            this.optMinimalizaceZbytku.AutoSize = true;
            this.optMinimalizaceZbytku.Location = new System.Drawing.Point(809, 361);
            this.optMinimalizaceZbytku.Name = "optMinimalizaceZbytku";
            this.optMinimalizaceZbytku.Size = new System.Drawing.Size(119, 17);
            this.optMinimalizaceZbytku.TabIndex = 75;
            this.optMinimalizaceZbytku.Text = "Minimalizace zbytku";
            this.optMinimalizaceZbytku.UseVisualStyleBackColor = true;
            this.optMinimalizaceZbytku.Visible = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(806, 349);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(143, 29);
            this.label10.TabIndex = 1;
            this.label10.Text = "Kumulace zbytků v dostatečně velkém množství";
            this.label10.Visible = false;
            // 
            // groupBoxMOD3
            // 
            this.groupBoxMOD3.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBoxMOD3.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxMOD3.BorderRadius = 1;
            this.groupBoxMOD3.Controls.Add(this.lblZDelka);
            this.groupBoxMOD3.Controls.Add(this.lblZKs);
            this.groupBoxMOD3.Controls.Add(this.label7);
            this.groupBoxMOD3.Controls.Add(this.label8);
            this.groupBoxMOD3.Location = new System.Drawing.Point(796, 108);
            this.groupBoxMOD3.Name = "groupBoxMOD3";
            this.groupBoxMOD3.Size = new System.Drawing.Size(192, 72);
            this.groupBoxMOD3.TabIndex = 73;
            this.groupBoxMOD3.TabStop = false;
            this.groupBoxMOD3.Text = "Součty délek zbytků";
            // 
            // lblZDelka
            // 
            this.lblZDelka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZDelka.Location = new System.Drawing.Point(93, 26);
            this.lblZDelka.Name = "lblZDelka";
            this.lblZDelka.Size = new System.Drawing.Size(85, 20);
            this.lblZDelka.TabIndex = 60;
            this.lblZDelka.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZKs
            // 
            this.lblZKs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZKs.Location = new System.Drawing.Point(93, 45);
            this.lblZKs.Name = "lblZKs";
            this.lblZKs.Size = new System.Drawing.Size(85, 20);
            this.lblZKs.TabIndex = 60;
            this.lblZKs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(10, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 70;
            this.label7.Text = "Zb. délka :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(10, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 13);
            this.label8.TabIndex = 68;
            this.label8.Text = "Počet zbytků :";
            // 
            // groupBoxMOD2
            // 
            this.groupBoxMOD2.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBoxMOD2.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxMOD2.BorderRadius = 1;
            this.groupBoxMOD2.Controls.Add(this.lblCoKs);
            this.groupBoxMOD2.Controls.Add(this.lblCoDelka);
            this.groupBoxMOD2.Controls.Add(this.label4);
            this.groupBoxMOD2.Controls.Add(this.label5);
            this.groupBoxMOD2.Location = new System.Drawing.Point(796, 30);
            this.groupBoxMOD2.Name = "groupBoxMOD2";
            this.groupBoxMOD2.Size = new System.Drawing.Size(192, 72);
            this.groupBoxMOD2.TabIndex = 72;
            this.groupBoxMOD2.TabStop = false;
            this.groupBoxMOD2.Text = "Součty délek kusů";
            // 
            // lblCoKs
            // 
            this.lblCoKs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCoKs.Location = new System.Drawing.Point(93, 42);
            this.lblCoKs.Name = "lblCoKs";
            this.lblCoKs.Size = new System.Drawing.Size(85, 20);
            this.lblCoKs.TabIndex = 60;
            this.lblCoKs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCoDelka
            // 
            this.lblCoDelka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCoDelka.Location = new System.Drawing.Point(93, 23);
            this.lblCoDelka.Name = "lblCoDelka";
            this.lblCoDelka.Size = new System.Drawing.Size(85, 20);
            this.lblCoDelka.TabIndex = 60;
            this.lblCoDelka.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(10, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 67;
            this.label4.Text = "Zb. délka :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(10, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 71;
            this.label5.Text = "Počet zbytků :";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView1.Location = new System.Drawing.Point(796, 414);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView1.Size = new System.Drawing.Size(178, 35);
            this.dataGridView1.TabIndex = 61;
            this.dataGridView1.Visible = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Počet kusů Co :";
            this.Column1.Name = "P0";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column2.HeaderText = "Součet :";
            this.Column2.Name = "P1";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N0";
            dataGridViewCellStyle14.NullValue = null;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column3.HeaderText = "Počet :";
            this.Column3.Name = "Co << Zb";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "";
            this.Column4.Name = "P3";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = null;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column5.HeaderText = "Součet :";
            this.Column5.Name = "P4";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N0";
            dataGridViewCellStyle16.NullValue = null;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle16;
            this.Column6.HeaderText = "Počet :";
            this.Column6.Name = "Zb << Co";
            this.Column6.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(453, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Délky rezaných tyčí :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(13, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Délky požadavků :";
            // 
            // btnVycistitZ
            // 
            this.btnVycistitZ.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVycistitZ.Location = new System.Drawing.Point(689, 6);
            this.btnVycistitZ.Name = "btnVycistitZ";
            this.btnVycistitZ.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnVycistitZ.Size = new System.Drawing.Size(101, 23);
            this.btnVycistitZ.TabIndex = 31;
            this.btnVycistitZ.Text = "Vyčistit";
            this.btnVycistitZ.Click += new System.EventHandler(this.btnVycistitZ_Click);
            // 
            // btnVlozitZeShrankyZ
            // 
            this.btnVlozitZeShrankyZ.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVlozitZeShrankyZ.Location = new System.Drawing.Point(582, 6);
            this.btnVlozitZeShrankyZ.Name = "btnVlozitZeShrankyZ";
            this.btnVlozitZeShrankyZ.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnVlozitZeShrankyZ.Size = new System.Drawing.Size(101, 23);
            this.btnVlozitZeShrankyZ.TabIndex = 30;
            this.btnVlozitZeShrankyZ.Text = "Vložit ze schránky";
            this.btnVlozitZeShrankyZ.Click += new System.EventHandler(this.btnVlozitZeShrankyZ_Click);
            // 
            // btnVycistitCo
            // 
            this.btnVycistitCo.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVycistitCo.Location = new System.Drawing.Point(341, 6);
            this.btnVycistitCo.Name = "btnVycistitCo";
            this.btnVycistitCo.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnVycistitCo.Size = new System.Drawing.Size(101, 23);
            this.btnVycistitCo.TabIndex = 31;
            this.btnVycistitCo.Text = "Vyčistit";
            this.btnVycistitCo.Click += new System.EventHandler(this.btnVycistitCo_Click);
            // 
            // btnVlozitZeSchrankyCo
            // 
            this.btnVlozitZeSchrankyCo.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVlozitZeSchrankyCo.Location = new System.Drawing.Point(234, 6);
            this.btnVlozitZeSchrankyCo.Name = "btnVlozitZeSchrankyCo";
            this.btnVlozitZeSchrankyCo.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnVlozitZeSchrankyCo.Size = new System.Drawing.Size(101, 23);
            this.btnVlozitZeSchrankyCo.TabIndex = 30;
            this.btnVlozitZeSchrankyCo.Text = "Vložit ze schránky";
            this.btnVlozitZeSchrankyCo.Click += new System.EventHandler(this.btnVlozitZeSchrankyCo_Click);
            // 
            // dgvCo
            // 
            this.dgvCo.AllowDrop = true;
            this.dgvCo.AllowUserToAddRows = false;
            this.dgvCo.AllowUserToDeleteRows = false;
            this.dgvCo.AllowUserToResizeColumns = false;
            this.dgvCo.AllowUserToResizeRows = false;
            this.dgvCo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvCo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvCo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Co_CPol,
            this.Co_Delka,
            this.Co_Pocet});
            this.dgvCo.ContextMenuStrip = this.contextMenuStripCo;
            this.dgvCo.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgvCo.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgvCo.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCo.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvCo.DrawString = "Paste";
            this.dgvCo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvCo.Location = new System.Drawing.Point(5, 35);
            this.dgvCo.MultiSelect = false;
            this.dgvCo.Name = "dgvCo";
            this.dgvCo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvCo.RowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvCo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCo.Size = new System.Drawing.Size(437, 421);
            this.dgvCo.TabIndex = 0;
            this.dgvCo.UseAlternateRowsCellsStyle = false;
            this.dgvCo.UseBorderSelectedCell = true;
            this.dgvCo.UseBorderSelectedRow = false;
            this.dgvCo.UseClearSelection = false;
            this.dgvCo.UseCustomSelection = true;
            this.dgvCo.UsePaintBackground = false;
            this.dgvCo.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCo_CellValueChanged);
            this.dgvCo.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvCo_DragDrop);
            this.dgvCo.DragOver += new System.Windows.Forms.DragEventHandler(this.dgvCo_DragOver);
            // 
            // Co_CPol
            // 
            this.Co_CPol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Co_CPol.FillWeight = 150F;
            this.Co_CPol.HeaderText = "Číslo položky";
            this.Co_CPol.Name = "Co_CPol";
            // 
            // Co_Delka
            // 
            this.Co_Delka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N0";
            dataGridViewCellStyle20.NullValue = null;
            this.Co_Delka.DefaultCellStyle = dataGridViewCellStyle20;
            this.Co_Delka.HeaderText = "Součet :";
            this.Co_Delka.Name = "Co_Delka";
            // 
            // Co_Pocet
            // 
            this.Co_Pocet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N1";
            dataGridViewCellStyle21.NullValue = null;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Co_Pocet.DefaultCellStyle = dataGridViewCellStyle21;
            this.Co_Pocet.HeaderText = "Počet :";
            this.Co_Pocet.Name = "Co_Pocet";
            // 
            // contextMenuStripCo
            // 
            this.contextMenuStripCo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemVlozitZeSchrankyCo,
            this.toolStripMenuItemVycistitCo});
            this.contextMenuStripCo.Name = "contextMenuStrip1";
            this.contextMenuStripCo.Size = new System.Drawing.Size(168, 48);
            // 
            // toolStripMenuItemVlozitZeSchrankyCo
            // 
            this.toolStripMenuItemVlozitZeSchrankyCo.Name = "toolStripMenuItemVlozitZeSchrankyCo";
            this.toolStripMenuItemVlozitZeSchrankyCo.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItemVlozitZeSchrankyCo.Text = "Vložit ze schránky";
            this.toolStripMenuItemVlozitZeSchrankyCo.Click += new System.EventHandler(this.btnVlozitZeSchrankyCo_Click);
            // 
            // toolStripMenuItemVycistitCo
            // 
            this.toolStripMenuItemVycistitCo.Name = "toolStripMenuItemVycistitCo";
            this.toolStripMenuItemVycistitCo.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItemVycistitCo.Text = "Vyčistit pole";
            this.toolStripMenuItemVycistitCo.Click += new System.EventHandler(this.btnVycistitCo_Click);
            // 
            // dgvZ
            // 
            this.dgvZ.AllowUserToAddRows = false;
            this.dgvZ.AllowUserToDeleteRows = false;
            this.dgvZ.AllowUserToResizeColumns = false;
            this.dgvZ.AllowUserToResizeRows = false;
            this.dgvZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvZ.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvZ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Z_Delka,
            this.Z_Pocet});
            this.dgvZ.ContextMenuStrip = this.contextMenuStripZ;
            this.dgvZ.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgvZ.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgvZ.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZ.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvZ.DrawString = "Paste";
            this.dgvZ.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvZ.Location = new System.Drawing.Point(451, 35);
            this.dgvZ.MultiSelect = false;
            this.dgvZ.Name = "dgvZ";
            this.dgvZ.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvZ.RowsDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvZ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZ.Size = new System.Drawing.Size(339, 421);
            this.dgvZ.TabIndex = 0;
            this.dgvZ.UseAlternateRowsCellsStyle = false;
            this.dgvZ.UseBorderSelectedCell = true;
            this.dgvZ.UseBorderSelectedRow = false;
            this.dgvZ.UseClearSelection = false;
            this.dgvZ.UseCustomSelection = true;
            this.dgvZ.UsePaintBackground = false;
            this.dgvZ.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZ_CellValueChanged);
            // 
            // Z_Delka
            // 
            this.Z_Delka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N0";
            dataGridViewCellStyle25.NullValue = null;
            this.Z_Delka.DefaultCellStyle = dataGridViewCellStyle25;
            this.Z_Delka.HeaderText = "Součet :";
            this.Z_Delka.Name = "Z_Delka";
            // 
            // Z_Pocet
            // 
            this.Z_Pocet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N1";
            dataGridViewCellStyle26.NullValue = null;
            this.Z_Pocet.DefaultCellStyle = dataGridViewCellStyle26;
            this.Z_Pocet.HeaderText = "Počet :";
            this.Z_Pocet.Name = "Z_Pocet";
            // 
            // contextMenuStripZ
            // 
            this.contextMenuStripZ.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemVlozitZeSchrankyZ,
            this.toolStripMenuItemVycistitZ});
            this.contextMenuStripZ.Name = "contextMenuStrip2";
            this.contextMenuStripZ.Size = new System.Drawing.Size(168, 48);
            // 
            // toolStripMenuItemVlozitZeSchrankyZ
            // 
            this.toolStripMenuItemVlozitZeSchrankyZ.Name = "toolStripMenuItemVlozitZeSchrankyZ";
            this.toolStripMenuItemVlozitZeSchrankyZ.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItemVlozitZeSchrankyZ.Text = "Vložit ze schránky";
            this.toolStripMenuItemVlozitZeSchrankyZ.Click += new System.EventHandler(this.btnVlozitZeShrankyZ_Click);
            // 
            // toolStripMenuItemVycistitZ
            // 
            this.toolStripMenuItemVycistitZ.Name = "toolStripMenuItemVycistitZ";
            this.toolStripMenuItemVycistitZ.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItemVycistitZ.Text = "Vyčistit pole";
            this.toolStripMenuItemVycistitZ.Click += new System.EventHandler(this.btnVycistitZ_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.dgvV_Suma);
            this.tabPage2.Controls.Add(this.dgvV);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(997, 462);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Protokol o řezání";
            // 
            // dgvV_Suma
            // 
            this.dgvV_Suma.AllowUserToAddRows = false;
            this.dgvV_Suma.AllowUserToDeleteRows = false;
            this.dgvV_Suma.AllowUserToResizeRows = false;
            this.dgvV_Suma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvV_Suma.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvV_Suma.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvV_Suma.ColumnHeadersVisible = false;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvV_Suma.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvV_Suma.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvV_Suma.Location = new System.Drawing.Point(8, 6);
            this.dgvV_Suma.Name = "dgvV_Suma";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvV_Suma.RowHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvV_Suma.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvV_Suma.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvV_Suma.RowTemplate.DefaultCellStyle.Format = "N0";
            this.dgvV_Suma.RowTemplate.DefaultCellStyle.NullValue = null;
            this.dgvV_Suma.Size = new System.Drawing.Size(983, 25);
            this.dgvV_Suma.TabIndex = 5;
            // 
            // dgvV
            // 
            this.dgvV.AllowUserToAddRows = false;
            this.dgvV.AllowUserToDeleteRows = false;
            this.dgvV.AllowUserToResizeColumns = false;
            this.dgvV.AllowUserToResizeRows = false;
            this.dgvV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.dgvV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.V_CPolVykr,
            this.V_Por,
            this.V_DelkaTyce,
            this.V_RezanaDelka,
            this.V_CasRez,
            this.V_Empty1,
            this.V_CisPol2,
            this.V_ZbyvNenar,
            this.V_Pocet,
            this.V_Empty2,
            this.V_PorRezani,
            this.V_ZbytekPoRez,
            this.V_Empty3,
            this.V_ZustatekDelek,
            this.V_PocKs});
            this.dgvV.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgvV.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgvV.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvV.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvV.DrawString = "Paste";
            this.dgvV.Location = new System.Drawing.Point(8, 35);
            this.dgvV.MultiSelect = false;
            this.dgvV.Name = "dgvV";
            this.dgvV.ReadOnly = true;
            this.dgvV.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvV.Size = new System.Drawing.Size(983, 421);
            this.dgvV.TabIndex = 0;
            this.dgvV.UseAlternateRowsCellsStyle = false;
            this.dgvV.UseBorderSelectedCell = true;
            this.dgvV.UseBorderSelectedRow = false;
            this.dgvV.UseClearSelection = false;
            this.dgvV.UseCustomSelection = false;
            this.dgvV.UsePaintBackground = false;
            this.dgvV.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvV_RowPostPaint);
            // 
            // V_CPolVykr
            // 
            this.V_CPolVykr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.V_CPolVykr.DefaultCellStyle = dataGridViewCellStyle32;
            this.V_CPolVykr.HeaderText = "Výkres";
            this.V_CPolVykr.Name = "V_CPolVykr";
            this.V_CPolVykr.ReadOnly = true;
            // 
            // V_Por
            // 
            this.V_Por.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N1";
            dataGridViewCellStyle33.NullValue = null;
            this.V_Por.DefaultCellStyle = dataGridViewCellStyle33;
            this.V_Por.FillWeight = 70F;
            this.V_Por.HeaderText = "Řezaná délka";
            this.V_Por.Name = "V_Por";
            this.V_Por.ReadOnly = true;
            // 
            // V_DelkaTyce
            // 
            this.V_DelkaTyce.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N0";
            dataGridViewCellStyle34.NullValue = null;
            this.V_DelkaTyce.DefaultCellStyle = dataGridViewCellStyle34;
            this.V_DelkaTyce.FillWeight = 70F;
            this.V_DelkaTyce.HeaderText = "Délka tyče";
            this.V_DelkaTyce.Name = "V_DelkaTyce";
            this.V_DelkaTyce.ReadOnly = true;
            // 
            // V_RezanaDelka
            // 
            this.V_RezanaDelka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N0";
            dataGridViewCellStyle35.NullValue = null;
            this.V_RezanaDelka.DefaultCellStyle = dataGridViewCellStyle35;
            this.V_RezanaDelka.FillWeight = 70F;
            this.V_RezanaDelka.HeaderText = "Délka řezu";
            this.V_RezanaDelka.Name = "V_RezanaDelka";
            this.V_RezanaDelka.ReadOnly = true;
            // 
            // V_CasRez
            // 
            this.V_CasRez.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "N0";
            this.V_CasRez.DefaultCellStyle = dataGridViewCellStyle36;
            this.V_CasRez.FillWeight = 70F;
            this.V_CasRez.HeaderText = "Délka brzičk.";
            this.V_CasRez.Name = "V_CasRez";
            this.V_CasRez.ReadOnly = true;
            this.V_CasRez.Visible = false;
            // 
            // V_Empty1
            // 
            this.V_Empty1.HeaderText = "";
            this.V_Empty1.Name = "V_Empty1";
            this.V_Empty1.ReadOnly = true;
            this.V_Empty1.Width = 10;
            // 
            // V_CisPol2
            // 
            this.V_CisPol2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.V_CisPol2.DefaultCellStyle = dataGridViewCellStyle37;
            this.V_CisPol2.HeaderText = "Číslo položky";
            this.V_CisPol2.Name = "V_CisPol2";
            this.V_CisPol2.ReadOnly = true;
            // 
            // V_ZbyvNenar
            // 
            this.V_ZbyvNenar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N0";
            dataGridViewCellStyle38.NullValue = null;
            this.V_ZbyvNenar.DefaultCellStyle = dataGridViewCellStyle38;
            this.V_ZbyvNenar.FillWeight = 70F;
            this.V_ZbyvNenar.HeaderText = "Zbyv.nenar.";
            this.V_ZbyvNenar.Name = "V_ZbyvNenar";
            this.V_ZbyvNenar.ReadOnly = true;
            // 
            // V_Pocet
            // 
            this.V_Pocet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "N1";
            dataGridViewCellStyle39.NullValue = null;
            this.V_Pocet.DefaultCellStyle = dataGridViewCellStyle39;
            this.V_Pocet.FillWeight = 70F;
            this.V_Pocet.HeaderText = "Počet :";
            this.V_Pocet.Name = "V_Pocet";
            this.V_Pocet.ReadOnly = true;
            // 
            // V_Empty2
            // 
            this.V_Empty2.HeaderText = "";
            this.V_Empty2.Name = "V_Empty2";
            this.V_Empty2.ReadOnly = true;
            this.V_Empty2.Width = 10;
            // 
            // V_PorRezani
            // 
            this.V_PorRezani.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "N1";
            dataGridViewCellStyle40.NullValue = null;
            this.V_PorRezani.DefaultCellStyle = dataGridViewCellStyle40;
            this.V_PorRezani.FillWeight = 50F;
            this.V_PorRezani.HeaderText = "Počet řezání";
            this.V_PorRezani.Name = "V_PorRezani";
            this.V_PorRezani.ReadOnly = true;
            // 
            // V_ZbytekPoRez
            // 
            this.V_ZbytekPoRez.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N0";
            dataGridViewCellStyle41.NullValue = null;
            this.V_ZbytekPoRez.DefaultCellStyle = dataGridViewCellStyle41;
            this.V_ZbytekPoRez.FillWeight = 70F;
            this.V_ZbytekPoRez.HeaderText = "Zbytek po řez.";
            this.V_ZbytekPoRez.Name = "V_ZbytekPoRez";
            this.V_ZbytekPoRez.ReadOnly = true;
            // 
            // V_Empty3
            // 
            this.V_Empty3.HeaderText = "";
            this.V_Empty3.Name = "V_Empty3";
            this.V_Empty3.ReadOnly = true;
            this.V_Empty3.Width = 10;
            // 
            // V_ZustatekDelek
            // 
            this.V_ZustatekDelek.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "N0";
            dataGridViewCellStyle42.NullValue = null;
            this.V_ZustatekDelek.DefaultCellStyle = dataGridViewCellStyle42;
            this.V_ZustatekDelek.FillWeight = 70F;
            this.V_ZustatekDelek.HeaderText = "Zb.   Zbyv. délka";
            this.V_ZustatekDelek.Name = "V_ZustatekDelek";
            this.V_ZustatekDelek.ReadOnly = true;
            // 
            // V_PocKs
            // 
            this.V_PocKs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Format = "N1";
            dataGridViewCellStyle43.NullValue = null;
            this.V_PocKs.DefaultCellStyle = dataGridViewCellStyle43;
            this.V_PocKs.FillWeight = 70F;
            this.V_PocKs.HeaderText = "Počet kusů";
            this.V_PocKs.Name = "V_PocKs";
            this.V_PocKs.ReadOnly = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nazevModuluToolStripMenuItem,
            this.toolStripMenuItemSoubor,
            this.toolStripMenuItemVypocet,
            this.toolStripMenuItemExport,
            this.toolStripMenuItemKumulace,
            this.toolStripMenuItemNapoveda,
            this.toolStripMenuItemZavrit2,
            this.toolStripMenuItemRestoration});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1023, 24);
            this.menuStrip1.TabIndex = 58;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.DoubleClick += new System.EventHandler(this.menuStrip1_DoubleClick);
            // 
            // nazevModuluToolStripMenuItem
            // 
            this.nazevModuluToolStripMenuItem.AutoSize = false;
            this.nazevModuluToolStripMenuItem.Font = new System.Drawing.Font("Malgun Gothic Semilight", 9F, System.Drawing.FontStyle.Bold);
            this.nazevModuluToolStripMenuItem.Name = "nazevModuluToolStripMenuItem";
            this.nazevModuluToolStripMenuItem.Size = new System.Drawing.Size(130, 20);
            this.nazevModuluToolStripMenuItem.Tag = "";
            this.nazevModuluToolStripMenuItem.Text = "DELKOVÁ OPT";
            // 
            // toolStripMenuItemSoubor
            // 
            this.toolStripMenuItemSoubor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOpen,
            this.toolStripMenuItemUlozit,
            this.toolStripMenuItemUlozitJako,
            this.toolStripSeparator8,
            this.toolStripMenuItemrRecentItem,
            this.toolStripSeparator7,
            this.toolStripMenuItemTisk,
            this.toolStripMenuItemNahled,
            this.toolStripSeparator6,
            this.toolStripMenuItemZavrit});
            this.toolStripMenuItemSoubor.Image = global::OptDel.ImageResources.GetBitmap08();
            this.toolStripMenuItemSoubor.Name = "toolStripMenuItemSoubor";
            this.toolStripMenuItemSoubor.Size = new System.Drawing.Size(73, 20);
            this.toolStripMenuItemSoubor.Text = "&Soubor";
            // 
            // toolStripMenuItemOpen
            // 
            this.toolStripMenuItemOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemOpen.Image")));
            this.toolStripMenuItemOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemOpen.Name = "toolStripMenuItemOpen";
            this.toolStripMenuItemOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.toolStripMenuItemOpen.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemOpen.Text = "Otevřít soubor ...";
            this.toolStripMenuItemOpen.Click += new System.EventHandler(this.toolStripMenuItemOtevrit_Click);
            // 
            // toolStripMenuItemUlozit
            // 
            this.toolStripMenuItemUlozit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemUlozit.Image")));
            this.toolStripMenuItemUlozit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemUlozit.Name = "toolStripMenuItemUlozit";
            this.toolStripMenuItemUlozit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.toolStripMenuItemUlozit.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemUlozit.Text = "Uložit soubor ...";
            this.toolStripMenuItemUlozit.Click += new System.EventHandler(this.toolStripMenuItemUlozit_Click);
            // 
            // toolStripMenuItemUlozitJako
            // 
            this.toolStripMenuItemUlozitJako.Name = "toolStripMenuItemUlozitJako";
            this.toolStripMenuItemUlozitJako.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemUlozitJako.Text = "Uložit soubor jako ...";
            this.toolStripMenuItemUlozitJako.Click += new System.EventHandler(this.toolStripMenuItemUlozitJako_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(176, 6);
            // 
            // toolStripMenuItemrRecentItem
            // 
            this.toolStripMenuItemrRecentItem.Name = "toolStripMenuItemrRecentItem";
            this.toolStripMenuItemrRecentItem.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemrRecentItem.Text = "&Poslední soubory";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(176, 6);
            // 
            // toolStripMenuItemTisk
            // 
            this.toolStripMenuItemTisk.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemTisk.Image")));
            this.toolStripMenuItemTisk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemTisk.Name = "toolStripMenuItemTisk";
            this.toolStripMenuItemTisk.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.toolStripMenuItemTisk.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemTisk.Text = "Tisk aktuálních dat";
            this.toolStripMenuItemTisk.Click += new System.EventHandler(this.toolStripMenuItemTisk_Click);
            // 
            // toolStripMenuItemNahled
            // 
            this.toolStripMenuItemNahled.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemNahled.Image")));
            this.toolStripMenuItemNahled.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemNahled.Name = "toolStripMenuItemNahled";
            this.toolStripMenuItemNahled.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemNahled.Text = "Náhled aktuálních dat";
            this.toolStripMenuItemNahled.Click += new System.EventHandler(this.toolStripMenuItemNahled_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(176, 6);
            // 
            // toolStripMenuItemZavrit
            // 
            this.toolStripMenuItemZavrit.Image = global::OptDel.ImageResources.GetBitmap04();
            this.toolStripMenuItemZavrit.Name = "toolStripMenuItemZavrit";
            this.toolStripMenuItemZavrit.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemZavrit.Text = "Zavřít";
            this.toolStripMenuItemZavrit.Click += new System.EventHandler(this.toolStripMenuItemZavrit_Click);
            // 
            // toolStripMenuItemVypocet
            // 
            this.toolStripMenuItemVypocet.Font = new System.Drawing.Font("Malgun Gothic Semilight", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItemVypocet.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemVypocet.Image")));
            this.toolStripMenuItemVypocet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemVypocet.Name = "toolStripMenuItemVypocet";
            this.toolStripMenuItemVypocet.Size = new System.Drawing.Size(81, 20);
            this.toolStripMenuItemVypocet.Text = "Zpracovat";
            this.toolStripMenuItemVypocet.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItemExport
            // 
            this.toolStripMenuItemExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemExcel,
            this.toolStripMenuItemExportXlsx,
            this.toolStripMenuItemExportOpenOffice,
            this.toolStripMenuItemExportCsv,
            this.toolStripMenuItemExportReznyPlan});
            this.toolStripMenuItemExport.Image = global::OptDel.ImageResources.GetBitmap07();
            this.toolStripMenuItemExport.Name = "toolStripMenuItemExport";
            this.toolStripMenuItemExport.Size = new System.Drawing.Size(68, 20);
            this.toolStripMenuItemExport.Text = "export";
            // 
            // toolStripMenuItemExcel
            // 
            this.toolStripMenuItemExcel.Image = global::OptDel.ImageResources.GetBitmap06();
            this.toolStripMenuItemExcel.Name = "toolStripMenuItemExcel";
            this.toolStripMenuItemExcel.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemExcel.Text = "Export protokolu do Excelu 97 -2003";
            this.toolStripMenuItemExcel.Visible = false;
            this.toolStripMenuItemExcel.Click += new System.EventHandler(this.toolStripMenuItemExportExcel_Click);
            // 
            // toolStripMenuItemExportXlsx
            // 
            this.toolStripMenuItemExportXlsx.Image = global::OptDel.ImageResources.GetBitmap20();
            this.toolStripMenuItemExportXlsx.Name = "toolStripMenuItemExportXlsx";
            this.toolStripMenuItemExportXlsx.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemExportXlsx.Text = "Export protokolu do Excelu *.xlsx";
            this.toolStripMenuItemExportXlsx.Click += new System.EventHandler(this.toolStripMenuItemExportXlsx_Click);
            // 
            // toolStripMenuItemExportOpenOffice
            // 
            this.toolStripMenuItemExportOpenOffice.Image = global::OptDel.ImageResources.GetBitmap13();
            this.toolStripMenuItemExportOpenOffice.Name = "toolStripMenuItemExportOpenOffice";
            this.toolStripMenuItemExportOpenOffice.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemExportOpenOffice.Text = "Export protokolu do OpenOffice";
            this.toolStripMenuItemExportOpenOffice.Visible = false;
            this.toolStripMenuItemExportOpenOffice.Click += new System.EventHandler(this.toolStripMenuItemExportOpenOffice_Click);
            // 
            // toolStripMenuItemExportCsv
            // 
            this.toolStripMenuItemExportCsv.Image = global::OptDel.ImageResources.GetBitmap05();
            this.toolStripMenuItemExportCsv.Name = "toolStripMenuItemExportCsv";
            this.toolStripMenuItemExportCsv.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemExportCsv.Text = "Export protokolu do csv formátu";
            this.toolStripMenuItemExportCsv.Visible = false;
            this.toolStripMenuItemExportCsv.Click += new System.EventHandler(this.toolStripMenuItemExportCsv_Click);
            // 
            // toolStripMenuItemExportReznyPlan
            // 
            this.toolStripMenuItemExportReznyPlan.Name = "toolStripMenuItemExportReznyPlan";
            this.toolStripMenuItemExportReznyPlan.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemExportReznyPlan.Text = "Export do souboru s řezným plánem";
            this.toolStripMenuItemExportReznyPlan.Click += new System.EventHandler(this.toolStripMenuItemExportReznyPlan_Click);
            // 
            // toolStripMenuItemKumulace
            // 
            this.toolStripMenuItemKumulace.Image = global::OptDel.ImageResources.GetBitmap21();
            this.toolStripMenuItemKumulace.Name = "toolStripMenuItemKumulace";
            this.toolStripMenuItemKumulace.Size = new System.Drawing.Size(195, 20);
            this.toolStripMenuItemKumulace.Text = "Kumulace délek informativně";
            this.toolStripMenuItemKumulace.Visible = false;
            this.toolStripMenuItemKumulace.Click += new System.EventHandler(this.toolStripMenuItemKumulace_Click);
            // 
            // toolStripMenuItemNapoveda
            // 
            this.toolStripMenuItemNapoveda.Image = global::OptDel.ImageResources.GetBitmap09();
            this.toolStripMenuItemNapoveda.Name = "toolStripMenuItemNapoveda";
            this.toolStripMenuItemNapoveda.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolStripMenuItemNapoveda.Size = new System.Drawing.Size(89, 20);
            this.toolStripMenuItemNapoveda.Text = "N&ápověda";
            this.toolStripMenuItemNapoveda.Click += new System.EventHandler(this.toolStripMenuItemNapoveda_Click);
            // 
            // toolStripMenuItemZavrit2
            // 
            this.toolStripMenuItemZavrit2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItemZavrit2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItemZavrit2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemZavrit2.Image")));
            this.toolStripMenuItemZavrit2.Name = "toolStripMenuItemZavrit2";
            this.toolStripMenuItemZavrit2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.toolStripMenuItemZavrit2.Size = new System.Drawing.Size(28, 20);
            this.toolStripMenuItemZavrit2.Text = "Zavřít";
            this.toolStripMenuItemZavrit2.Visible = false;
            this.toolStripMenuItemZavrit2.Click += new System.EventHandler(this.toolStripMenuItemZavrit_Click);
            // 
            // toolStripMenuItemRestoration
            // 
            this.toolStripMenuItemRestoration.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItemRestoration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItemRestoration.Image = global::OptDel.ImageResources.GetBitmap17();
            this.toolStripMenuItemRestoration.Name = "toolStripMenuItemRestoration";
            this.toolStripMenuItemRestoration.Size = new System.Drawing.Size(28, 20);
            this.toolStripMenuItemRestoration.Text = "rest";
            this.toolStripMenuItemRestoration.Visible = false;
            this.toolStripMenuItemRestoration.Click += new System.EventHandler(this.toolStripMenuItemRestoration_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Zpracovat,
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
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(242, 298);
            // 
            // toolStripMenuItem_Zpracovat
            // 
            this.toolStripMenuItem_Zpracovat.Image = global::OptDel.ImageResources.GetBitmap03();
            this.toolStripMenuItem_Zpracovat.Name = "toolStripMenuItem_Zpracovat";
            this.toolStripMenuItem_Zpracovat.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Zpracovat.Text = "Zpracovat => Opt. řezu,kumulace a výpočet";
            this.toolStripMenuItem_Zpracovat.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripMenuItem_Vycistit
            // 
            this.toolStripMenuItem_Vycistit.Image = global::OptDel.ImageResources.GetBitmap02();
            this.toolStripMenuItem_Vycistit.Name = "toolStripMenuItem_Vycistit";
            this.toolStripMenuItem_Vycistit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Vycistit.Text = "Nové od začátku";
            this.toolStripMenuItem_Vycistit.Click += new System.EventHandler(this.toolStripMenuItem_Vycistit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripMenuItem_Otevrit
            // 
            this.toolStripMenuItem_Otevrit.Image = global::OptDel.ImageResources.GetBitmap12();
            this.toolStripMenuItem_Otevrit.Name = "toolStripMenuItem_Otevrit";
            this.toolStripMenuItem_Otevrit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Otevrit.Text = "Otevřít soubor ...";
            this.toolStripMenuItem_Otevrit.Click += new System.EventHandler(this.toolStripMenuItemOtevrit_Click);
            // 
            // toolStripMenuItem_Ulozit
            // 
            this.toolStripMenuItem_Ulozit.Image = global::OptDel.ImageResources.GetBitmap18();
            this.toolStripMenuItem_Ulozit.Name = "toolStripMenuItem_Ulozit";
            this.toolStripMenuItem_Ulozit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Ulozit.Text = "Uložit soubor ...";
            this.toolStripMenuItem_Ulozit.Click += new System.EventHandler(this.toolStripMenuItemUlozit_Click);
            // 
            // toolStripMenuItem_UlozitJako
            // 
            this.toolStripMenuItem_UlozitJako.Name = "toolStripMenuItem_UlozitJako";
            this.toolStripMenuItem_UlozitJako.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_UlozitJako.Text = "Uložit soubor jako...";
            this.toolStripMenuItem_UlozitJako.Click += new System.EventHandler(this.toolStripMenuItemUlozitJako_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripMenuItem_Tisk
            // 
            this.toolStripMenuItem_Tisk.Image = global::OptDel.ImageResources.GetBitmap15();
            this.toolStripMenuItem_Tisk.Name = "toolStripMenuItem_Tisk";
            this.toolStripMenuItem_Tisk.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Tisk.Text = "Tisk aktuálních dat";
            this.toolStripMenuItem_Tisk.Click += new System.EventHandler(this.toolStripMenuItemTisk_Click);
            // 
            // toolStripMenuItem_Nahled
            // 
            this.toolStripMenuItem_Nahled.Image = global::OptDel.ImageResources.GetBitmap16();
            this.toolStripMenuItem_Nahled.Name = "toolStripMenuItem_Nahled";
            this.toolStripMenuItem_Nahled.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Nahled.Text = "Náhled :";
            this.toolStripMenuItem_Nahled.Click += new System.EventHandler(this.toolStripMenuItemNahled_Click);
            // 
            // toolStripMenuItem_Export
            // 
            this.toolStripMenuItem_Export.Image = global::OptDel.ImageResources.GetBitmap06();
            this.toolStripMenuItem_Export.Name = "toolStripMenuItem_Export";
            this.toolStripMenuItem_Export.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Export.Text = "Export protokolu do Excelu 97 -2003";
            this.toolStripMenuItem_Export.Click += new System.EventHandler(this.toolStripMenuItemExportExcel_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripMenuItem_Obnovit
            // 
            this.toolStripMenuItem_Obnovit.Image = global::OptDel.ImageResources.GetBitmap11();
            this.toolStripMenuItem_Obnovit.Name = "toolStripMenuItem_Obnovit";
            this.toolStripMenuItem_Obnovit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Obnovit.Text = "Zobrazit po kolika kusech lze rozřezat";
            this.toolStripMenuItem_Obnovit.Visible = false;
            // 
            // toolStripMenuItem_Napoveda
            // 
            this.toolStripMenuItem_Napoveda.Image = global::OptDel.ImageResources.GetBitmap09();
            this.toolStripMenuItem_Napoveda.Name = "toolStripMenuItem_Napoveda";
            this.toolStripMenuItem_Napoveda.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Napoveda.Text = "N&ápověda";
            this.toolStripMenuItem_Napoveda.Click += new System.EventHandler(this.toolStripMenuItemNapoveda_Click);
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
            this.toolStripMenuItemMax.Text = "Maximalizovat / Normalizovat";
            this.toolStripMenuItemMax.Click += new System.EventHandler(this.toolStripMenuItemMax_Click);
            // 
            // toolStripMenuItem_Zavrit
            // 
            this.toolStripMenuItem_Zavrit.Image = global::OptDel.ImageResources.GetBitmap04();
            this.toolStripMenuItem_Zavrit.Name = "toolStripMenuItem_Zavrit";
            this.toolStripMenuItem_Zavrit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Zavrit.Text = "Zavřít";
            this.toolStripMenuItem_Zavrit.Click += new System.EventHandler(this.toolStripMenuItemZavrit_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Počet kusů Co :";
            this.dataGridViewTextBoxColumn1.Name = "P0";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.Format = "N0";
            dataGridViewCellStyle44.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle44;
            this.dataGridViewTextBoxColumn2.HeaderText = "Součet :";
            this.dataGridViewTextBoxColumn2.Name = "P1";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.Format = "N0";
            dataGridViewCellStyle45.NullValue = null;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle45;
            this.dataGridViewTextBoxColumn3.HeaderText = "Počet :";
            this.dataGridViewTextBoxColumn3.Name = "Co << Zb";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "";
            this.dataGridViewTextBoxColumn4.Name = "P3";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "N0";
            dataGridViewCellStyle46.NullValue = null;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle46;
            this.dataGridViewTextBoxColumn5.HeaderText = "Součet :";
            this.dataGridViewTextBoxColumn5.Name = "P4";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "N0";
            dataGridViewCellStyle47.NullValue = null;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle47;
            this.dataGridViewTextBoxColumn6.HeaderText = "Počet :";
            this.dataGridViewTextBoxColumn6.Name = "Zb << Co";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(130, 27);
            this.mylblGradient1.TabIndex = 57;
            this.mylblGradient1.Text = "DELKOVÁ OPT";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylblGradient1.DoubleClick += new System.EventHandler(this.mylblGradient1_DoubleClick);
            // 
            // mylblGradient2
            // 
            this.mylblGradient2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mylblGradient2.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient2.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient2.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient2.ForeColor = System.Drawing.Color.White;
            this.mylblGradient2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient2.Location = new System.Drawing.Point(130, 0);
            this.mylblGradient2.Name = "mylblGradient2";
            this.mylblGradient2.Size = new System.Drawing.Size(903, 27);
            this.mylblGradient2.TabIndex = 59;
            this.mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnInsertImageFromClipboard
            // 
            this.btnInsertImageFromClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsertImageFromClipboard.BackColor = System.Drawing.Color.Gainsboro;
            this.btnInsertImageFromClipboard.ImageIndex = 4;
            this.btnInsertImageFromClipboard.ImageList = this.imageList1;
            this.btnInsertImageFromClipboard.Location = new System.Drawing.Point(777, 48);
            this.btnInsertImageFromClipboard.Name = "btnInsertImageFromClipboard";
            this.btnInsertImageFromClipboard.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnInsertImageFromClipboard.Size = new System.Drawing.Size(23, 23);
            this.btnInsertImageFromClipboard.TabIndex = 129;
            this.btnInsertImageFromClipboard.TabStop = false;
            this.toolTip1.SetToolTip(this.btnInsertImageFromClipboard, "vložit obrázek");
            this.btnInsertImageFromClipboard.Click += new System.EventHandler(this.btnInsertImageFromClipboard_Click);
            // 
            // frmOptDel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 530);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.mylblGradient2);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1031, 561);
            this.Name = "frmOptDel";
            this.Tag = "Délková optimalizace";
            this.Text = "Délková optimalizace";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOptDel_FormClosing);
            this.Load += new System.EventHandler(this.frmOptDel_Load);
            this.SizeChanged += new System.EventHandler(this.frmOptDel_SizeChanged);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintHeader)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBoxMOD1.ResumeLayout(false);
            this.groupBoxMOD1.PerformLayout();
            this.groupBoxMOD3.ResumeLayout(false);
            this.groupBoxMOD3.PerformLayout();
            this.groupBoxMOD2.ResumeLayout(false);
            this.groupBoxMOD2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCo)).EndInit();
            this.contextMenuStripCo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZ)).EndInit();
            this.contextMenuStripZ.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvV_Suma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvV)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }    
}
