namespace alderel
{
    partial class frmOhybRozvDelka
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOhybRozvDelka));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnVypocet = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txtS = new TpvControls.MyTextBox();
            this.txtR = new TpvControls.MyTextBox();
            this.txtUhel = new TpvControls.MyTextBox();
            this.txta = new TpvControls.MyTextBox();
            this.txtb = new TpvControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtVysledek = new TpvControls.MyTextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.nazevModuluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mylblGradient3 = new TpvControls.MylblGradient();
            this.mylblGradient2 = new TpvControls.MylblGradient();
            this.myDataGridView1 = new TpvControls.MyDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtPridavek = new TpvControls.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.toolStripMenuItemTisk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNahled = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemNapoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHistorie = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemZavrit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRestoration = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExportOpenOffice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExportCsv = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnVypocet
            // 
            this.btnVypocet.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVypocet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVypocet.ImageIndex = 0;
            this.btnVypocet.ImageList = this.imageList1;
            this.btnVypocet.Location = new System.Drawing.Point(147, 233);
            this.btnVypocet.Name = "btnVypocet";
            this.btnVypocet.RoundCorners = TpvControls.Corners.All;
            this.btnVypocet.Size = new System.Drawing.Size(101, 23);
            this.btnVypocet.TabIndex = 6;
            this.btnVypocet.Text = "";
            this.btnVypocet.Click += new System.EventHandler(this.btnVypocet_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // txtS
            // 
            this.txtS.BorderColor = System.Drawing.Color.Black;
            this.txtS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtS.EnableNegativeNumber = false;
            this.txtS.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txtS.Location = new System.Drawing.Point(148, 72);
            this.txtS.Name = "txtS";
            this.txtS.Size = new System.Drawing.Size(100, 20);
            this.txtS.TabIndex = 0;
            this.txtS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtS.UseAsNumericTextBox = true;
            this.txtS.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtS.WaterMarkText = "";
            this.txtS.TextChanged += new System.EventHandler(this.txtS_TextChanged);
            // 
            // txtR
            // 
            this.txtR.BorderColor = System.Drawing.Color.Black;
            this.txtR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtR.EnableNegativeNumber = false;
            this.txtR.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txtR.Location = new System.Drawing.Point(148, 98);
            this.txtR.Name = "txtR";
            this.txtR.Size = new System.Drawing.Size(100, 20);
            this.txtR.TabIndex = 1;
            this.txtR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtR.UseAsNumericTextBox = true;
            this.txtR.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtR.WaterMarkText = "";
            this.txtR.TextChanged += new System.EventHandler(this.txtS_TextChanged);
            // 
            // txtUhel
            // 
            this.txtUhel.BorderColor = System.Drawing.Color.Black;
            this.txtUhel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUhel.EnableNegativeNumber = false;
            this.txtUhel.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txtUhel.Location = new System.Drawing.Point(148, 124);
            this.txtUhel.Name = "txtUhel";
            this.txtUhel.Size = new System.Drawing.Size(100, 20);
            this.txtUhel.TabIndex = 2;
            this.txtUhel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUhel.UseAsNumericTextBox = true;
            this.txtUhel.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtUhel.WaterMarkText = "";
            this.txtUhel.TextChanged += new System.EventHandler(this.txtUhel_TextChanged);
            // 
            // txta
            // 
            this.txta.BorderColor = System.Drawing.Color.Black;
            this.txta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txta.EnableNegativeNumber = false;
            this.txta.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txta.Location = new System.Drawing.Point(148, 150);
            this.txta.Name = "txta";
            this.txta.Size = new System.Drawing.Size(100, 20);
            this.txta.TabIndex = 3;
            this.txta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txta.UseAsNumericTextBox = true;
            this.txta.WaterMarkColor = System.Drawing.Color.Gray;
            this.txta.WaterMarkText = "";
            this.txta.TextChanged += new System.EventHandler(this.txtS_TextChanged);
            // 
            // txtb
            // 
            this.txtb.BorderColor = System.Drawing.Color.Black;
            this.txtb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtb.EnableNegativeNumber = false;
            this.txtb.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txtb.Location = new System.Drawing.Point(148, 176);
            this.txtb.Name = "txtb";
            this.txtb.Size = new System.Drawing.Size(100, 20);
            this.txtb.TabIndex = 4;
            this.txtb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtb.UseAsNumericTextBox = true;
            this.txtb.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtb.WaterMarkText = "";
            this.txtb.TextChanged += new System.EventHandler(this.txtS_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Poloměr ohybu R (mm)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Vzdálenost ramene a (mm)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 275);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(135, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Rozvoj délky (mm)";
            // 
            // txtVysledek
            // 
            this.txtVysledek.BorderColor = System.Drawing.Color.Black;
            this.txtVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVysledek.EnableNegativeNumber = false;
            this.txtVysledek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtVysledek.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txtVysledek.Location = new System.Drawing.Point(147, 273);
            this.txtVysledek.Name = "txtVysledek";
            this.txtVysledek.ReadOnly = true;
            this.txtVysledek.Size = new System.Drawing.Size(100, 20);
            this.txtVysledek.TabIndex = 7;
            this.txtVysledek.TabStop = false;
            this.txtVysledek.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVysledek.UseAsNumericTextBox = false;
            this.txtVysledek.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVysledek.WaterMarkText = "";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(11, 307);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(343, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "";
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nazevModuluToolStripMenuItem,
            this.toolStripMenuItemTisk,
            this.toolStripMenuItemNahled,
            this.toolStripMenuItemExport,
            this.toolStripMenuItemHistorie,
            this.ToolStripMenuItemNapoveda,
            this.ToolStripMenuItemZavrit,
            this.toolStripMenuItemRestoration});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(574, 24);
            this.menuStrip1.TabIndex = 85;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // nazevModuluToolStripMenuItem
            // 
            this.nazevModuluToolStripMenuItem.AutoSize = false;
            this.nazevModuluToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.nazevModuluToolStripMenuItem.Name = "nazevModuluToolStripMenuItem";
            this.nazevModuluToolStripMenuItem.Size = new System.Drawing.Size(130, 20);
            this.nazevModuluToolStripMenuItem.Tag = "";
            this.nazevModuluToolStripMenuItem.Text = "";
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
            this.mylblGradient3.Size = new System.Drawing.Size(444, 27);
            this.mylblGradient3.TabIndex = 86;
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
            this.mylblGradient2.TabIndex = 84;
            this.mylblGradient2.Text = "";
            this.mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myDataGridView1
            // 
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.AllowUserToDeleteRows = false;
            this.myDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.myDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.myDataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.myDataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.myDataGridView1.DrawString = "";
            this.myDataGridView1.Location = new System.Drawing.Point(15, 333);
            this.myDataGridView1.MultiSelect = false;
            this.myDataGridView1.Name = "myDataGridView1";
            this.myDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView1.Size = new System.Drawing.Size(294, 169);
            this.myDataGridView1.TabIndex = 87;
            this.myDataGridView1.UseAlternateRowsCellsStyle = true;
            this.myDataGridView1.UseBorderSelectedCell = false;
            this.myDataGridView1.UseBorderSelectedRow = true;
            this.myDataGridView1.UseClearSelection = false;
            this.myDataGridView1.UseCustomSelection = false;
            this.myDataGridView1.UsePaintBackground = false;
            this.myDataGridView1.Visible = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "";
            this.Column2.Name = "Column2";
            // 
            // txtPridavek
            // 
            this.txtPridavek.BorderColor = System.Drawing.Color.Black;
            this.txtPridavek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPridavek.EnableNegativeNumber = false;
            this.txtPridavek.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txtPridavek.Location = new System.Drawing.Point(148, 202);
            this.txtPridavek.Name = "txtPridavek";
            this.txtPridavek.Size = new System.Drawing.Size(100, 20);
            this.txtPridavek.TabIndex = 5;
            this.txtPridavek.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPridavek.UseAsNumericTextBox = true;
            this.txtPridavek.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPridavek.WaterMarkText = "";
            this.txtPridavek.TextChanged += new System.EventHandler(this.txtS_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 204);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Přídavek (mm)";
            // 
            // toolStripMenuItemTisk
            // 
            this.toolStripMenuItemTisk.Image = global::alderel.Properties.Resources.print;
            this.toolStripMenuItemTisk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemTisk.Name = "toolStripMenuItemTisk";
            this.toolStripMenuItemTisk.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.toolStripMenuItemTisk.Size = new System.Drawing.Size(56, 20);
            this.toolStripMenuItemTisk.Text = "";
            this.toolStripMenuItemTisk.Click += new System.EventHandler(this.toolStripMenuItemTisk_Click);
            // 
            // toolStripMenuItemNahled
            // 
            this.toolStripMenuItemNahled.Image = global::alderel.Properties.Resources.preview;
            this.toolStripMenuItemNahled.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemNahled.Name = "toolStripMenuItemNahled";
            this.toolStripMenuItemNahled.Size = new System.Drawing.Size(73, 20);
            this.toolStripMenuItemNahled.Text = "";
            this.toolStripMenuItemNahled.Click += new System.EventHandler(this.toolStripMenuItemNahled_Click);
            // 
            // ToolStripMenuItemNapoveda
            // 
            this.ToolStripMenuItemNapoveda.Image = global::alderel.Properties.Resources.help;
            this.ToolStripMenuItemNapoveda.Name = "ToolStripMenuItemNapoveda";
            this.ToolStripMenuItemNapoveda.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.ToolStripMenuItemNapoveda.Size = new System.Drawing.Size(89, 20);
            this.ToolStripMenuItemNapoveda.Text = "";
            this.ToolStripMenuItemNapoveda.Click += new System.EventHandler(this.ToolStripMenuItemNapoveda_Click);
            // 
            // toolStripMenuItemHistorie
            // 
            this.toolStripMenuItemHistorie.Image = global::alderel.Properties.Resources.history;
            this.toolStripMenuItemHistorie.Name = "toolStripMenuItemHistorie";
            this.toolStripMenuItemHistorie.Size = new System.Drawing.Size(76, 20);
            this.toolStripMenuItemHistorie.Text = "";
            this.toolStripMenuItemHistorie.Click += new System.EventHandler(this.toolStripMenuItemHistorie_Click);
            // 
            // ToolStripMenuItemZavrit
            // 
            this.ToolStripMenuItemZavrit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ToolStripMenuItemZavrit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripMenuItemZavrit.Image = global::alderel.Properties.Resources.close;
            this.ToolStripMenuItemZavrit.Name = "ToolStripMenuItemZavrit";
            this.ToolStripMenuItemZavrit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.ToolStripMenuItemZavrit.Size = new System.Drawing.Size(28, 20);
            this.ToolStripMenuItemZavrit.Text = "";
            this.ToolStripMenuItemZavrit.Visible = false;
            this.ToolStripMenuItemZavrit.Click += new System.EventHandler(this.ToolStripMenuItemZavrit_Click);
            // 
            // toolStripMenuItemRestoration
            // 
            this.toolStripMenuItemRestoration.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItemRestoration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItemRestoration.Image = global::alderel.Properties.Resources.restore;
            this.toolStripMenuItemRestoration.Name = "toolStripMenuItemRestoration";
            this.toolStripMenuItemRestoration.Size = new System.Drawing.Size(28, 20);
            this.toolStripMenuItemRestoration.Text = "";
            this.toolStripMenuItemRestoration.Visible = false;
            this.toolStripMenuItemRestoration.Click += new System.EventHandler(this.toolStripMenuItemRestoration_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::alderel.Properties.Resources.OhybRozvoj4;
            this.pictureBox4.Location = new System.Drawing.Point(1101, 72);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(255, 153);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 7;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::alderel.Properties.Resources.OhybRozvoj3;
            this.pictureBox3.Location = new System.Drawing.Point(840, 72);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(255, 153);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 7;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::alderel.Properties.Resources.OhybRozvoj2;
            this.pictureBox2.Location = new System.Drawing.Point(579, 72);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(255, 153);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::alderel.Properties.Resources.OhybRozvoj1;
            this.pictureBox1.Location = new System.Drawing.Point(307, 72);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(255, 153);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // toolStripMenuItemExport
            // 
            this.toolStripMenuItemExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemExcel,
            this.toolStripMenuItemExportOpenOffice,
            this.toolStripMenuItemExportCsv});
            this.toolStripMenuItemExport.Image = global::alderel.Properties.Resources.export;
            this.toolStripMenuItemExport.Name = "toolStripMenuItemExport";
            this.toolStripMenuItemExport.Size = new System.Drawing.Size(68, 20);
            this.toolStripMenuItemExport.Text = "";
            // 
            // toolStripMenuItemExcel
            // 
            this.toolStripMenuItemExcel.Image = global::alderel.Properties.Resources.excel;
            this.toolStripMenuItemExcel.Name = "toolStripMenuItemExcel";
            this.toolStripMenuItemExcel.Size = new System.Drawing.Size(218, 22);
            this.toolStripMenuItemExcel.Text = "";
            this.toolStripMenuItemExcel.Click += new System.EventHandler(this.toolStripMenuItemExcel_Click);
            // 
            // toolStripMenuItemExportOpenOffice
            // 
            this.toolStripMenuItemExportOpenOffice.Image = global::alderel.Properties.Resources.openoffice;
            this.toolStripMenuItemExportOpenOffice.Name = "toolStripMenuItemExportOpenOffice";
            this.toolStripMenuItemExportOpenOffice.Size = new System.Drawing.Size(218, 22);
            this.toolStripMenuItemExportOpenOffice.Text = "";
            this.toolStripMenuItemExportOpenOffice.Click += new System.EventHandler(this.toolStripMenuItemExportOpenOffice_Click);
            // 
            // toolStripMenuItemExportCsv
            // 
            this.toolStripMenuItemExportCsv.Image = global::alderel.Properties.Resources.csv;
            this.toolStripMenuItemExportCsv.Name = "toolStripMenuItemExportCsv";
            this.toolStripMenuItemExportCsv.Size = new System.Drawing.Size(218, 22);
            this.toolStripMenuItemExportCsv.Text = "";
            this.toolStripMenuItemExportCsv.Click += new System.EventHandler(this.toolStripMenuItemExportCsv_Click);
            // 
            // frmOhybRozvDelka
            // 
            this.AcceptButton = this.btnVypocet;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 329);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.mylblGradient3);
            this.Controls.Add(this.mylblGradient2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txtVysledek);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPridavek);
            this.Controls.Add(this.txtb);
            this.Controls.Add(this.txta);
            this.Controls.Add(this.txtUhel);
            this.Controls.Add(this.txtR);
            this.Controls.Add(this.txtS);
            this.Controls.Add(this.btnVypocet);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(582, 360);
            this.Name = "frmOhybRozvDelka";
            this.Tag = "";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOhybRozvDelka_FormClosing);
            this.Load += new System.EventHandler(this.frmOhybRozvDelka_Load);
            this.SizeChanged += new System.EventHandler(this.frmOhybRozvDelka_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TpvControls.MyButton btnVypocet;
        private TpvControls.MyTextBox txtS;
        private TpvControls.MyTextBox txtR;
        private TpvControls.MyTextBox txtUhel;
        private TpvControls.MyTextBox txta;
        private TpvControls.MyTextBox txtb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private TpvControls.MyTextBox txtVysledek;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem nazevModuluToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTisk;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNahled;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemNapoveda;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemZavrit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRestoration;
        private TpvControls.MylblGradient mylblGradient3;
        private TpvControls.MylblGradient mylblGradient2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private TpvControls.MyDataGridView myDataGridView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label8;
        private TpvControls.MyTextBox txtPridavek;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHistorie;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExcel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExportOpenOffice;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExportCsv;
    }
}
