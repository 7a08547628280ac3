namespace alderel
{
  partial class frmZakruzeniPlechu
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer) null;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem nazevModuluToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTisk;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNahled;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExport;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExcel;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExportXlsx;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExportOpenOffice;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExportCsv;
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemNapoveda;
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemZavrit;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRestoration;
    private TpvControls.MylblGradient mylblGradient3;
    private TpvControls.MylblGradient mylblGradient2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label lblAlfa;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label lblR1;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label lblR2;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label lblM;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label lblY;
    private System.Windows.Forms.Label label6;
    private TpvControls.MyButton btnVypocet;
    private System.Windows.Forms.ErrorProvider errorProvider1;
    private System.Windows.Forms.Label label8;
    private TpvControls.MyDataGridView myDataGridView1;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_1;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_2;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_3;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_4;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_5;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.PictureBox pictureBox2;
    private TpvControls.MyDataGridView myDataGridView2;
    private TpvControls.MyTextBox txtDnV;
    private TpvControls.MyTextBox txtHV;
    private TpvControls.MyButton btnVypocetV;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label lblYV;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_V1;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_V2;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_V3;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_V4;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_V5;
    private TpvControls.MyGroupBoxMOD myGroupBoxMOD1;
    private System.Windows.Forms.PictureBox pictureBox4;
    private System.Windows.Forms.PictureBox pictureBox3;
    private TpvControls.MyGroupBoxMOD myGroupBoxMOD3;
    private TpvControls.MyGroupBoxMOD myGroupBoxMOD2;
    private TpvControls.MyGroupBoxMOD myGroupBoxMOD4;
    private TpvControls.MyTextBox txtDn1;
    private TpvControls.MyTextBox txtH;
    private TpvControls.MyTextBox txtDn2;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmZakruzeniPlechu));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.nazevModuluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTisk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNahled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExportXlsx = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExportOpenOffice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExportCsv = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemNapoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemZavrit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRestoration = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.myGroupBoxMOD4 = new TpvControls.MyGroupBoxMOD();
            this.lblAlfa = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblY = new System.Windows.Forms.Label();
            this.lblR1 = new System.Windows.Forms.Label();
            this.lblM = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblR2 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.myGroupBoxMOD3 = new TpvControls.MyGroupBoxMOD();
            this.txtDn1 = new TpvControls.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnVypocet = new TpvControls.MyButton();
            this.txtH = new TpvControls.MyTextBox();
            this.txtDn2 = new TpvControls.MyTextBox();
            this.myDataGridView1 = new TpvControls.MyDataGridView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myGroupBoxMOD2 = new TpvControls.MyGroupBoxMOD();
            this.lblYV = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.myGroupBoxMOD1 = new TpvControls.MyGroupBoxMOD();
            this.label12 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btnVypocetV = new TpvControls.MyButton();
            this.txtHV = new TpvControls.MyTextBox();
            this.txtDnV = new TpvControls.MyTextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.myDataGridView2 = new TpvControls.MyDataGridView();
            this.mylblGradient3 = new TpvControls.MylblGradient();
            this.mylblGradient2 = new TpvControls.MylblGradient();
            this.col_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_V1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_V2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_V3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_V4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_V5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.myGroupBoxMOD4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.myGroupBoxMOD3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.myGroupBoxMOD2.SuspendLayout();
            this.myGroupBoxMOD1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nazevModuluToolStripMenuItem,
            this.toolStripMenuItemTisk,
            this.toolStripMenuItemNahled,
            this.toolStripMenuItemExport,
            this.ToolStripMenuItemNapoveda,
            this.ToolStripMenuItemZavrit,
            this.toolStripMenuItemRestoration});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = StringTable.GetText(538173691);
            this.menuStrip1.Size = new System.Drawing.Size(731, 24);
            this.menuStrip1.TabIndex = 91;
            this.menuStrip1.Text = StringTable.GetText(538173691);
            // 
            // nazevModuluToolStripMenuItem
            // 
            this.nazevModuluToolStripMenuItem.AutoSize = false;
            this.nazevModuluToolStripMenuItem.Font = new System.Drawing.Font(StringTable.GetText(538175242), 9F, System.Drawing.FontStyle.Bold);
            this.nazevModuluToolStripMenuItem.Name = StringTable.GetText(538175259);
            this.nazevModuluToolStripMenuItem.Size = new System.Drawing.Size(130, 20);
            this.nazevModuluToolStripMenuItem.Tag = StringTable.GetText(538175288);
            this.nazevModuluToolStripMenuItem.Text = StringTable.GetText(538123239);
            // 
            // toolStripMenuItemTisk
            // 
            this.toolStripMenuItemTisk.Image = ((System.Drawing.Image)(ImageResources.ResourceBitmap35()));
            this.toolStripMenuItemTisk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemTisk.Name = StringTable.GetText(538175321);
            this.toolStripMenuItemTisk.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.toolStripMenuItemTisk.Size = new System.Drawing.Size(56, 20);
            this.toolStripMenuItemTisk.Text = StringTable.GetText(538175357);
            this.toolStripMenuItemTisk.Click += new System.EventHandler(this.toolStripMenuItemTisk_Click);
            // 
            // toolStripMenuItemNahled
            // 
            this.toolStripMenuItemNahled.Image = ((System.Drawing.Image)(ImageResources.ResourceBitmap36()));
            this.toolStripMenuItemNahled.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemNahled.Name = StringTable.GetText(538175361);
            this.toolStripMenuItemNahled.Size = new System.Drawing.Size(73, 20);
            this.toolStripMenuItemNahled.Text = StringTable.GetText(538175395);
            this.toolStripMenuItemNahled.Click += new System.EventHandler(this.toolStripMenuItemNahled_Click);
            // 
            // toolStripMenuItemExport
            // 
            this.toolStripMenuItemExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemExcel,
            this.toolStripMenuItemExportXlsx,
            this.toolStripMenuItemExportOpenOffice,
            this.toolStripMenuItemExportCsv});
            this.toolStripMenuItemExport.Image = ((System.Drawing.Image)(ImageResources.ResourceBitmap12()));
            this.toolStripMenuItemExport.Name = StringTable.GetText(538175413);
            this.toolStripMenuItemExport.Size = new System.Drawing.Size(68, 20);
            this.toolStripMenuItemExport.Text = StringTable.GetText(538175447);
            // 
            // toolStripMenuItemExcel
            // 
            this.toolStripMenuItemExcel.Image = ((System.Drawing.Image)(ImageResources.ResourceBitmap11()));
            this.toolStripMenuItemExcel.Name = StringTable.GetText(538175449);
            this.toolStripMenuItemExcel.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemExcel.Text = StringTable.GetText(538175484);
            this.toolStripMenuItemExcel.Visible = false;
            // 
            // toolStripMenuItemExportXlsx
            // 
            this.toolStripMenuItemExportXlsx.Image = ((System.Drawing.Image)(ImageResources.ResourceBitmap52()));
            this.toolStripMenuItemExportXlsx.Name = StringTable.GetText(538174997);
            this.toolStripMenuItemExportXlsx.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemExportXlsx.Text = StringTable.GetText(538175027);
            this.toolStripMenuItemExportXlsx.Click += new System.EventHandler(this.toolStripMenuItemExportXlsx_Click);
            // 
            // toolStripMenuItemExportOpenOffice
            // 
            this.toolStripMenuItemExportOpenOffice.Image = ((System.Drawing.Image)(ImageResources.ResourceBitmap34()));
            this.toolStripMenuItemExportOpenOffice.Name = StringTable.GetText(538175066);
            this.toolStripMenuItemExportOpenOffice.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemExportOpenOffice.Text = StringTable.GetText(538175106);
            this.toolStripMenuItemExportOpenOffice.Visible = false;
            // 
            // toolStripMenuItemExportCsv
            // 
            this.toolStripMenuItemExportCsv.Image = ((System.Drawing.Image)(ImageResources.ResourceBitmap10()));
            this.toolStripMenuItemExportCsv.Name = StringTable.GetText(538175137);
            this.toolStripMenuItemExportCsv.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemExportCsv.Text = StringTable.GetText(538175168);
            this.toolStripMenuItemExportCsv.Click += new System.EventHandler(this.toolStripMenuItemExportCsv_Click);
            // 
            // ToolStripMenuItemNapoveda
            // 
            this.ToolStripMenuItemNapoveda.Image = ((System.Drawing.Image)(ImageResources.ResourceBitmap23()));
            this.ToolStripMenuItemNapoveda.Name = StringTable.GetText(538174754);
            this.ToolStripMenuItemNapoveda.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.ToolStripMenuItemNapoveda.Size = new System.Drawing.Size(89, 20);
            this.ToolStripMenuItemNapoveda.Text = StringTable.GetText(538174786);
            this.ToolStripMenuItemNapoveda.Click += new System.EventHandler(this.ToolStripMenuItemNapoveda_Click);
            // 
            // ToolStripMenuItemZavrit
            // 
            this.ToolStripMenuItemZavrit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ToolStripMenuItemZavrit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripMenuItemZavrit.Image = ((System.Drawing.Image)(ImageResources.ResourceBitmap09()));
            this.ToolStripMenuItemZavrit.Name = StringTable.GetText(538174811);
            this.ToolStripMenuItemZavrit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.ToolStripMenuItemZavrit.Size = new System.Drawing.Size(28, 20);
            this.ToolStripMenuItemZavrit.Text = StringTable.GetText(538174845);
            this.ToolStripMenuItemZavrit.Visible = false;
            this.ToolStripMenuItemZavrit.Click += new System.EventHandler(this.ToolStripMenuItemZavrit_Click);
            // 
            // toolStripMenuItemRestoration
            // 
            this.toolStripMenuItemRestoration.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItemRestoration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItemRestoration.Image = ((System.Drawing.Image)(ImageResources.ResourceBitmap37()));
            this.toolStripMenuItemRestoration.Name = StringTable.GetText(538174856);
            this.toolStripMenuItemRestoration.Size = new System.Drawing.Size(28, 20);
            this.toolStripMenuItemRestoration.Text = StringTable.GetText(538174901);
            this.toolStripMenuItemRestoration.Visible = false;
            this.toolStripMenuItemRestoration.Click += new System.EventHandler(this.toolStripMenuItemRestoration_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText(538174192))));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, StringTable.GetText(538173732));
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 40);
            this.tabControl1.Name = StringTable.GetText(538174938);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(716, 467);
            this.tabControl1.TabIndex = 100;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.myGroupBoxMOD4);
            this.tabPage1.Controls.Add(this.pictureBox4);
            this.tabPage1.Controls.Add(this.myGroupBoxMOD3);
            this.tabPage1.Controls.Add(this.myDataGridView1);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = StringTable.GetText(538166500);
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(708, 441);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = StringTable.GetText(538122752);
            // 
            // myGroupBoxMOD4
            // 
            this.myGroupBoxMOD4.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.myGroupBoxMOD4.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.myGroupBoxMOD4.BorderRadius = 1;
            this.myGroupBoxMOD4.Controls.Add(this.lblAlfa);
            this.myGroupBoxMOD4.Controls.Add(this.label6);
            this.myGroupBoxMOD4.Controls.Add(this.label7);
            this.myGroupBoxMOD4.Controls.Add(this.label5);
            this.myGroupBoxMOD4.Controls.Add(this.label4);
            this.myGroupBoxMOD4.Controls.Add(this.lblY);
            this.myGroupBoxMOD4.Controls.Add(this.lblR1);
            this.myGroupBoxMOD4.Controls.Add(this.lblM);
            this.myGroupBoxMOD4.Controls.Add(this.label3);
            this.myGroupBoxMOD4.Controls.Add(this.lblR2);
            this.myGroupBoxMOD4.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.myGroupBoxMOD4.Location = new System.Drawing.Point(258, 12);
            this.myGroupBoxMOD4.Name = StringTable.GetText(538173891);
            this.myGroupBoxMOD4.Size = new System.Drawing.Size(226, 141);
            this.myGroupBoxMOD4.TabIndex = 123;
            this.myGroupBoxMOD4.TabStop = false;
            this.myGroupBoxMOD4.Text = StringTable.GetText(538174293);
            // 
            // lblAlfa
            // 
            this.lblAlfa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAlfa.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAlfa.Location = new System.Drawing.Point(91, 16);
            this.lblAlfa.Name = StringTable.GetText(538122805);
            this.lblAlfa.Size = new System.Drawing.Size(100, 20);
            this.lblAlfa.TabIndex = 96;
            this.lblAlfa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(31, 77);
            this.label6.Name = StringTable.GetText(538173834);
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 95;
            this.label6.Text = StringTable.GetText(538123072);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(33, 96);
            this.label7.Name = StringTable.GetText(538173853);
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 95;
            this.label7.Text = StringTable.GetText(538123091);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(31, 58);
            this.label5.Name = StringTable.GetText(538174310);
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 95;
            this.label5.Text = StringTable.GetText(538123070);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(31, 39);
            this.label4.Name = StringTable.GetText(538174331);
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 95;
            this.label4.Text = StringTable.GetText(538123052);
            // 
            // lblY
            // 
            this.lblY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblY.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblY.Location = new System.Drawing.Point(91, 92);
            this.lblY.Name = StringTable.GetText(538122823);
            this.lblY.Size = new System.Drawing.Size(100, 20);
            this.lblY.TabIndex = 96;
            this.lblY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblR1
            // 
            this.lblR1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblR1.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblR1.Location = new System.Drawing.Point(91, 35);
            this.lblR1.Name = StringTable.GetText(538122828);
            this.lblR1.Size = new System.Drawing.Size(100, 20);
            this.lblR1.TabIndex = 96;
            this.lblR1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblM
            // 
            this.lblM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblM.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblM.Location = new System.Drawing.Point(91, 73);
            this.lblM.Name = StringTable.GetText(538122832);
            this.lblM.Size = new System.Drawing.Size(100, 20);
            this.lblM.TabIndex = 96;
            this.lblM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(31, 20);
            this.label3.Name = StringTable.GetText(538174140);
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 95;
            this.label3.Text = StringTable.GetText(538122853);
            // 
            // lblR2
            // 
            this.lblR2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblR2.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblR2.Location = new System.Drawing.Point(91, 54);
            this.lblR2.Name = StringTable.GetText(538122878);
            this.lblR2.Size = new System.Drawing.Size(100, 20);
            this.lblR2.TabIndex = 96;
            this.lblR2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(ImageResources.ResourceBitmap56()));
            this.pictureBox4.Location = new System.Drawing.Point(490, 12);
            this.pictureBox4.Name = StringTable.GetText(538171678);
            this.pictureBox4.Size = new System.Drawing.Size(196, 141);
            this.pictureBox4.TabIndex = 100;
            this.pictureBox4.TabStop = false;
            // 
            // myGroupBoxMOD3
            // 
            this.myGroupBoxMOD3.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.myGroupBoxMOD3.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.myGroupBoxMOD3.BorderRadius = 1;
            this.myGroupBoxMOD3.Controls.Add(this.txtDn1);
            this.myGroupBoxMOD3.Controls.Add(this.label8);
            this.myGroupBoxMOD3.Controls.Add(this.label2);
            this.myGroupBoxMOD3.Controls.Add(this.label1);
            this.myGroupBoxMOD3.Controls.Add(this.btnVypocet);
            this.myGroupBoxMOD3.Controls.Add(this.txtH);
            this.myGroupBoxMOD3.Controls.Add(this.txtDn2);
            this.myGroupBoxMOD3.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.myGroupBoxMOD3.Location = new System.Drawing.Point(6, 12);
            this.myGroupBoxMOD3.Name = StringTable.GetText(538173823);
            this.myGroupBoxMOD3.Size = new System.Drawing.Size(246, 141);
            this.myGroupBoxMOD3.TabIndex = 122;
            this.myGroupBoxMOD3.TabStop = false;
            this.myGroupBoxMOD3.Text = StringTable.GetText(538174434);
            // 
            // txtDn1
            // 
            this.txtDn1.BorderColor = System.Drawing.Color.Black;
            this.txtDn1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDn1.EnableNegativeNumber = false;
            this.txtDn1.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F);
            this.txtDn1.InputType = TpvControls.MyTextBox.InputTypeEnum.Cislo_s_desetinou_teckou;
            this.txtDn1.Location = new System.Drawing.Point(127, 19);
            this.txtDn1.MaxValue = 2147483647;
            this.txtDn1.Name = StringTable.GetText(538122882);
            this.txtDn1.Size = new System.Drawing.Size(100, 20);
            this.txtDn1.TabIndex = 0;
            this.txtDn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDn1.UseAsNumericTextBox = true;
            this.txtDn1.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDn1.WaterMarkText = "";
            this.txtDn1.TextChanged += new System.EventHandler(this.txtDn1_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(23, 73);
            this.label8.Name = StringTable.GetText(538173479);
            this.label8.Size = new System.Drawing.Size(72, 13);
            this.label8.TabIndex = 94;
            this.label8.Text = StringTable.GetText(538122901);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(23, 47);
            this.label2.Name = StringTable.GetText(538174117);
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 94;
            this.label2.Text = StringTable.GetText(538122934);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(23, 21);
            this.label1.Name = StringTable.GetText(538174027);
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 94;
            this.label1.Text = StringTable.GetText(538122961);
            // 
            // btnVypocet
            // 
            this.btnVypocet.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVypocet.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnVypocet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVypocet.ImageIndex = 0;
            this.btnVypocet.ImageList = this.imageList1;
            this.btnVypocet.Location = new System.Drawing.Point(127, 97);
            this.btnVypocet.Name = StringTable.GetText(538176379);
            this.btnVypocet.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.btnVypocet.Size = new System.Drawing.Size(100, 23);
            this.btnVypocet.TabIndex = 3;
            this.btnVypocet.Text = StringTable.GetText(538172333);
            this.btnVypocet.Click += new System.EventHandler(this.btnVypocet_Click);
            // 
            // txtH
            // 
            this.txtH.BorderColor = System.Drawing.Color.Black;
            this.txtH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtH.EnableNegativeNumber = false;
            this.txtH.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F);
            this.txtH.InputType = TpvControls.MyTextBox.InputTypeEnum.Cislo_s_desetinou_teckou;
            this.txtH.Location = new System.Drawing.Point(127, 71);
            this.txtH.MaxValue = 2147483647;
            this.txtH.Name = StringTable.GetText(538123004);
            this.txtH.Size = new System.Drawing.Size(100, 20);
            this.txtH.TabIndex = 2;
            this.txtH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtH.UseAsNumericTextBox = true;
            this.txtH.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtH.WaterMarkText = "";
            this.txtH.TextChanged += new System.EventHandler(this.txtDn1_TextChanged);
            // 
            // txtDn2
            // 
            this.txtDn2.BorderColor = System.Drawing.Color.Black;
            this.txtDn2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDn2.EnableNegativeNumber = false;
            this.txtDn2.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F);
            this.txtDn2.InputType = TpvControls.MyTextBox.InputTypeEnum.Cislo_s_desetinou_teckou;
            this.txtDn2.Location = new System.Drawing.Point(127, 45);
            this.txtDn2.MaxValue = 2147483647;
            this.txtDn2.Name = StringTable.GetText(538122497);
            this.txtDn2.Size = new System.Drawing.Size(100, 20);
            this.txtDn2.TabIndex = 1;
            this.txtDn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDn2.UseAsNumericTextBox = true;
            this.txtDn2.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDn2.WaterMarkText = "";
            this.txtDn2.TextChanged += new System.EventHandler(this.txtDn1_TextChanged);
            // 
            // myDataGridView1
            // 
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.AllowUserToDeleteRows = false;
            this.myDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.myDataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.myDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_1,
            this.col_2,
            this.col_3,
            this.col_4,
            this.col_5});
            this.myDataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.myDataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.myDataGridView1.DrawString = StringTable.GetText(538173580);
            this.myDataGridView1.Location = new System.Drawing.Point(477, 12);
            this.myDataGridView1.MultiSelect = false;
            this.myDataGridView1.Name = StringTable.GetText(538173645);
            this.myDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView1.Size = new System.Drawing.Size(209, 131);
            this.myDataGridView1.TabIndex = 99;
            this.myDataGridView1.UseAlternateRowsCellsStyle = true;
            this.myDataGridView1.UseBorderSelectedCell = false;
            this.myDataGridView1.UseBorderSelectedRow = true;
            this.myDataGridView1.UseClearSelection = false;
            this.myDataGridView1.UseCustomSelection = false;
            this.myDataGridView1.UsePaintBackground = false;
            this.myDataGridView1.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = ((System.Drawing.Image)(ImageResources.ResourceBitmap55()));
            this.pictureBox1.Location = new System.Drawing.Point(6, 170);
            this.pictureBox1.Name = StringTable.GetText(538174252);
            this.pictureBox1.Size = new System.Drawing.Size(691, 265);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.myGroupBoxMOD2);
            this.tabPage2.Controls.Add(this.myGroupBoxMOD1);
            this.tabPage2.Controls.Add(this.pictureBox3);
            this.tabPage2.Controls.Add(this.pictureBox2);
            this.tabPage2.Controls.Add(this.myDataGridView2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = StringTable.GetText(538167592);
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(708, 441);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = StringTable.GetText(538122516);
            // 
            // myGroupBoxMOD2
            // 
            this.myGroupBoxMOD2.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.myGroupBoxMOD2.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.myGroupBoxMOD2.BorderRadius = 1;
            this.myGroupBoxMOD2.Controls.Add(this.lblYV);
            this.myGroupBoxMOD2.Controls.Add(this.label24);
            this.myGroupBoxMOD2.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.myGroupBoxMOD2.Location = new System.Drawing.Point(258, 14);
            this.myGroupBoxMOD2.Name = StringTable.GetText(538174266);
            this.myGroupBoxMOD2.Size = new System.Drawing.Size(226, 141);
            this.myGroupBoxMOD2.TabIndex = 123;
            this.myGroupBoxMOD2.TabStop = false;
            this.myGroupBoxMOD2.Text = StringTable.GetText(538174293);
            // 
            // lblYV
            // 
            this.lblYV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblYV.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblYV.Location = new System.Drawing.Point(107, 27);
            this.lblYV.Name = StringTable.GetText(538122553);
            this.lblYV.Size = new System.Drawing.Size(100, 20);
            this.lblYV.TabIndex = 113;
            this.lblYV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.Location = new System.Drawing.Point(49, 31);
            this.label24.Name = StringTable.GetText(538167654);
            this.label24.Size = new System.Drawing.Size(39, 13);
            this.label24.TabIndex = 108;
            this.label24.Text = StringTable.GetText(538123091);
            // 
            // myGroupBoxMOD1
            // 
            this.myGroupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.myGroupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.myGroupBoxMOD1.BorderRadius = 1;
            this.myGroupBoxMOD1.Controls.Add(this.label12);
            this.myGroupBoxMOD1.Controls.Add(this.label17);
            this.myGroupBoxMOD1.Controls.Add(this.btnVypocetV);
            this.myGroupBoxMOD1.Controls.Add(this.txtHV);
            this.myGroupBoxMOD1.Controls.Add(this.txtDnV);
            this.myGroupBoxMOD1.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.myGroupBoxMOD1.Location = new System.Drawing.Point(6, 14);
            this.myGroupBoxMOD1.Name = StringTable.GetText(538174423);
            this.myGroupBoxMOD1.Size = new System.Drawing.Size(246, 141);
            this.myGroupBoxMOD1.TabIndex = 122;
            this.myGroupBoxMOD1.TabStop = false;
            this.myGroupBoxMOD1.Text = StringTable.GetText(538174434);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(21, 31);
            this.label12.Name = StringTable.GetText(538174530);
            this.label12.Size = new System.Drawing.Size(82, 13);
            this.label12.TabIndex = 104;
            this.label12.Text = StringTable.GetText(538122573);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(20, 57);
            this.label17.Name = StringTable.GetText(538173956);
            this.label17.Size = new System.Drawing.Size(72, 13);
            this.label17.TabIndex = 105;
            this.label17.Text = StringTable.GetText(538122901);
            // 
            // btnVypocetV
            // 
            this.btnVypocetV.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVypocetV.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnVypocetV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVypocetV.ImageIndex = 0;
            this.btnVypocetV.ImageList = this.imageList1;
            this.btnVypocetV.Location = new System.Drawing.Point(119, 81);
            this.btnVypocetV.Name = StringTable.GetText(538122602);
            this.btnVypocetV.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.btnVypocetV.Size = new System.Drawing.Size(100, 23);
            this.btnVypocetV.TabIndex = 103;
            this.btnVypocetV.Text = StringTable.GetText(538172333);
            this.btnVypocetV.Click += new System.EventHandler(this.btnVypocetV_Click);
            // 
            // txtHV
            // 
            this.txtHV.BorderColor = System.Drawing.Color.Black;
            this.txtHV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHV.EnableNegativeNumber = false;
            this.txtHV.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F);
            this.txtHV.InputType = TpvControls.MyTextBox.InputTypeEnum.Cislo_s_desetinou_teckou;
            this.txtHV.Location = new System.Drawing.Point(119, 55);
            this.txtHV.MaxValue = 2147483647;
            this.txtHV.Name = StringTable.GetText(538122616);
            this.txtHV.Size = new System.Drawing.Size(100, 20);
            this.txtHV.TabIndex = 102;
            this.txtHV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHV.UseAsNumericTextBox = true;
            this.txtHV.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtHV.WaterMarkText = "";
            // 
            // txtDnV
            // 
            this.txtDnV.BorderColor = System.Drawing.Color.Black;
            this.txtDnV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDnV.EnableNegativeNumber = false;
            this.txtDnV.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F);
            this.txtDnV.InputType = TpvControls.MyTextBox.InputTypeEnum.Cislo_s_desetinou_teckou;
            this.txtDnV.Location = new System.Drawing.Point(119, 29);
            this.txtDnV.MaxValue = 2147483647;
            this.txtDnV.Name = StringTable.GetText(538122636);
            this.txtDnV.Size = new System.Drawing.Size(100, 20);
            this.txtDnV.TabIndex = 100;
            this.txtDnV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDnV.UseAsNumericTextBox = true;
            this.txtDnV.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDnV.WaterMarkText = "";
            this.txtDnV.TextChanged += new System.EventHandler(this.txtDnV_TextChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(ImageResources.ResourceBitmap58()));
            this.pictureBox3.Location = new System.Drawing.Point(490, 24);
            this.pictureBox3.Name = StringTable.GetText(538174487);
            this.pictureBox3.Size = new System.Drawing.Size(207, 131);
            this.pictureBox3.TabIndex = 121;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(ImageResources.ResourceBitmap57()));
            this.pictureBox2.Location = new System.Drawing.Point(6, 170);
            this.pictureBox2.Name = StringTable.GetText(538173793);
            this.pictureBox2.Size = new System.Drawing.Size(691, 265);
            this.pictureBox2.TabIndex = 120;
            this.pictureBox2.TabStop = false;
            // 
            // myDataGridView2
            // 
            this.myDataGridView2.AllowUserToAddRows = false;
            this.myDataGridView2.AllowUserToDeleteRows = false;
            this.myDataGridView2.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            this.myDataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.myDataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.myDataGridView2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.myDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_V1,
            this.col_V2,
            this.col_V3,
            this.col_V4,
            this.col_V5});
            this.myDataGridView2.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.myDataGridView2.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.myDataGridView2.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(StringTable.GetText(538174367), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView2.DefaultCellStyle = dataGridViewCellStyle4;
            this.myDataGridView2.DrawString = StringTable.GetText(538173580);
            this.myDataGridView2.Location = new System.Drawing.Point(490, 24);
            this.myDataGridView2.MultiSelect = false;
            this.myDataGridView2.Name = StringTable.GetText(538122655);
            this.myDataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView2.Size = new System.Drawing.Size(209, 131);
            this.myDataGridView2.TabIndex = 119;
            this.myDataGridView2.UseAlternateRowsCellsStyle = true;
            this.myDataGridView2.UseBorderSelectedCell = false;
            this.myDataGridView2.UseBorderSelectedRow = true;
            this.myDataGridView2.UseClearSelection = false;
            this.myDataGridView2.UseCustomSelection = false;
            this.myDataGridView2.UsePaintBackground = false;
            this.myDataGridView2.Visible = false;
            // 
            // mylblGradient3
            // 
            this.mylblGradient3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mylblGradient3.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient3.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient3.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient3.Font = new System.Drawing.Font(StringTable.GetText(538174367), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient3.ForeColor = System.Drawing.Color.White;
            this.mylblGradient3.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient3.Location = new System.Drawing.Point(130, 0);
            this.mylblGradient3.Name = StringTable.GetText(538174927);
            this.mylblGradient3.Size = new System.Drawing.Size(601, 27);
            this.mylblGradient3.TabIndex = 92;
            this.mylblGradient3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mylblGradient2
            // 
            this.mylblGradient2.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient2.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient2.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient2.Font = new System.Drawing.Font(StringTable.GetText(538174367), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient2.ForeColor = System.Drawing.Color.White;
            this.mylblGradient2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient2.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient2.Name = StringTable.GetText(538180130);
            this.mylblGradient2.Size = new System.Drawing.Size(130, 27);
            this.mylblGradient2.TabIndex = 90;
            this.mylblGradient2.Text = StringTable.GetText(538180157);
            this.mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // col_1
            // 
            this.col_1.HeaderText = StringTable.GetText(538174434);
            this.col_1.Name = StringTable.GetText(538168114);
            // 
            // col_2
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_2.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_2.HeaderText = "";
            this.col_2.Name = StringTable.GetText(538168169);
            // 
            // col_3
            // 
            this.col_3.HeaderText = "";
            this.col_3.Name = StringTable.GetText(538168189);
            // 
            // col_4
            // 
            this.col_4.HeaderText = StringTable.GetText(538174293);
            this.col_4.Name = StringTable.GetText(538168193);
            // 
            // col_5
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_5.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_5.HeaderText = "";
            this.col_5.Name = StringTable.GetText(538168234);
            // 
            // col_V1
            // 
            this.col_V1.HeaderText = StringTable.GetText(538174434);
            this.col_V1.Name = StringTable.GetText(538157225);
            // 
            // col_V2
            // 
            this.col_V2.HeaderText = "";
            this.col_V2.Name = StringTable.GetText(538157251);
            // 
            // col_V3
            // 
            this.col_V3.HeaderText = "";
            this.col_V3.Name = StringTable.GetText(538157277);
            // 
            // col_V4
            // 
            this.col_V4.HeaderText = StringTable.GetText(538174293);
            this.col_V4.Name = StringTable.GetText(538122665);
            // 
            // col_V5
            // 
            this.col_V5.HeaderText = "";
            this.col_V5.Name = StringTable.GetText(538122684);
            // 
            // frmZakruzeniPlechu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 511);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.mylblGradient3);
            this.Controls.Add(this.mylblGradient2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetText(538176486))));
            this.Name = StringTable.GetText(538122703);
            this.Tag = StringTable.GetText(538123239);
            this.Text = StringTable.GetText(538123239);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmZakruzeniPlechu_FormClosing);
            this.Load += new System.EventHandler(this.frmZakruzeniPlechu_Load);
            this.SizeChanged += new System.EventHandler(this.frmZakruzeniPlechu_SizeChanged);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.myGroupBoxMOD4.ResumeLayout(false);
            this.myGroupBoxMOD4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.myGroupBoxMOD3.ResumeLayout(false);
            this.myGroupBoxMOD3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.myGroupBoxMOD2.ResumeLayout(false);
            this.myGroupBoxMOD2.PerformLayout();
            this.myGroupBoxMOD1.ResumeLayout(false);
            this.myGroupBoxMOD1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView2)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion
  }
}
