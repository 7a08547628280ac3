using TpvControls;

namespace alderel
{
    partial class frmDrsnostPorov
    {
        /// <summary>
        ///// Required designer variable.
        ///// </summary>
        private System.ComponentModel.IContainer components = null;

        ///// <summary>
        ///// Clean up any resources being used.
        ///// </summary>
        ///// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        ///// Required method for Designer support - do not modify
        ///// the contents of this method with the code editor.
        ///// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDrsnostPorov));
            this.myDataGridView1 = new TpvControls.MyDataGridView();
            this.col_raum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_RZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_N = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Ry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_DIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Rauin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_RMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_CLA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Rt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.nazevModuluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTisk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNahled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExportOpenOffice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExportCsv = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemNapoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemZavrit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRestoration = new System.Windows.Forms.ToolStripMenuItem();
            this.mylblGradient3 = new TpvControls.MylblGradient();
            this.mylblGradient2 = new TpvControls.MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myDataGridView1
            // 
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.AllowUserToDeleteRows = false;
            this.myDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.myDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_raum,
            this.col_RZ,
            this.col_N,
            this.col_Ry,
            this.col_DIN,
            this.col_Rauin,
            this.col_RMS,
            this.col_CLA,
            this.col_Rt});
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
            this.myDataGridView1.Location = new System.Drawing.Point(3, 30);
            this.myDataGridView1.MultiSelect = false;
            this.myDataGridView1.Name = "myDataGridView1";
            this.myDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView1.Size = new System.Drawing.Size(667, 384);
            this.myDataGridView1.TabIndex = 0;
            this.myDataGridView1.UseAlternateRowsCellsStyle = true;
            this.myDataGridView1.UseBorderSelectedCell = false;
            this.myDataGridView1.UseBorderSelectedRow = true;
            this.myDataGridView1.UseClearSelection = false;
            this.myDataGridView1.UseCustomSelection = false;
            this.myDataGridView1.UsePaintBackground = false;
            this.myDataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.myDataGridView1_CellDoubleClick);
            // 
            // col_raum
            // 
            this.col_raum.DataPropertyName = "raum";
            this.col_raum.HeaderText = "RdM";
            this.col_raum.Name = "col_raum";
            this.col_raum.ReadOnly = true;
            this.col_raum.Width = 80;
            // 
            // col_RZ
            // 
            this.col_RZ.DataPropertyName = "Rz";
            this.col_RZ.HeaderText = "Rz";
            this.col_RZ.Name = "col_RZ";
            this.col_RZ.ReadOnly = true;
            this.col_RZ.Width = 80;
            // 
            // col_N
            // 
            this.col_N.DataPropertyName = "N";
            this.col_N.HeaderText = "N";
            this.col_N.Name = "col_N";
            this.col_N.ReadOnly = true;
            this.col_N.Width = 80;
            // 
            // col_Ry
            // 
            this.col_Ry.DataPropertyName = "Ry";
            this.col_Ry.HeaderText = "Ry";
            this.col_Ry.Name = "col_Ry";
            this.col_Ry.ReadOnly = true;
            this.col_Ry.Width = 80;
            // 
            // col_DIN
            // 
            this.col_DIN.DataPropertyName = "Din";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Cambria Math", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.col_DIN.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_DIN.HeaderText = "Din";
            this.col_DIN.Name = "col_DIN";
            this.col_DIN.ReadOnly = true;
            this.col_DIN.Width = 80;
            // 
            // col_Rauin
            // 
            this.col_Rauin.DataPropertyName = "Rauin";
            this.col_Rauin.HeaderText = "Rauh.";
            this.col_Rauin.Name = "col_Rauin";
            this.col_Rauin.ReadOnly = true;
            this.col_Rauin.Width = 80;
            // 
            // col_RMS
            // 
            this.col_RMS.DataPropertyName = "RMS";
            this.col_RMS.HeaderText = "střední kvadratická období";
            this.col_RMS.Name = "col_RMS";
            this.col_RMS.ReadOnly = true;
            this.col_RMS.Width = 80;
            // 
            // col_CLA
            // 
            this.col_CLA.DataPropertyName = "Surface";
            this.col_CLA.HeaderText = "Střední hodnota průměru";
            this.col_CLA.Name = "col_CLA";
            this.col_CLA.ReadOnly = true;
            this.col_CLA.Width = 80;
            // 
            // col_Rt
            // 
            this.col_Rt.DataPropertyName = "Rt";
            this.col_Rt.HeaderText = "Rt";
            this.col_Rt.Name = "col_Rt";
            this.col_Rt.ReadOnly = true;
            this.col_Rt.Width = 80;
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
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(672, 24);
            this.menuStrip1.TabIndex = 88;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // nazevModuluToolStripMenuItem
            // 
            this.nazevModuluToolStripMenuItem.AutoSize = false;
            this.nazevModuluToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.nazevModuluToolStripMenuItem.Name = "nazevModuluToolStripMenuItem";
            this.nazevModuluToolStripMenuItem.Size = new System.Drawing.Size(130, 20);
            this.nazevModuluToolStripMenuItem.Tag = "TITULEK";
            this.nazevModuluToolStripMenuItem.Text = "Drsnost porovnávací destičky";
            // 
            // toolStripMenuItemTisk
            // 
            this.toolStripMenuItemTisk.Image = global::alderel_vs_8.Properties.Resources.Imgs16x16.PrintPreviewHS;
            this.toolStripMenuItemTisk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemTisk.Name = "toolStripMenuItemTisk";
            this.toolStripMenuItemTisk.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.toolStripMenuItemTisk.Size = new System.Drawing.Size(56, 20);
            this.toolStripMenuItemTisk.Text = "Tisk";
            this.toolStripMenuItemTisk.Click += new System.EventHandler(this.toolStripMenuItemTisk_Click);
            // 
            // toolStripMenuItemNahled
            // 
            this.toolStripMenuItemNahled.Image = global::alderel_vs_8.Properties.Resources.Imgs16x16.PrintPreview;
            this.toolStripMenuItemNahled.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemNahled.Name = "toolStripMenuItemNahled";
            this.toolStripMenuItemNahled.Size = new System.Drawing.Size(73, 20);
            this.toolStripMenuItemNahled.Text = "Náhled";
            this.toolStripMenuItemNahled.Click += new System.EventHandler(this.toolStripMenuItemNahled_Click);
            // 
            // toolStripMenuItemExport
            // 
            this.toolStripMenuItemExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemExcel,
            this.toolStripMenuItemExportOpenOffice,
            this.toolStripMenuItemExportCsv});
            this.toolStripMenuItemExport.Image = global::alderel_vs_8.Properties.Resources.Imgs16x16.Excel_icon;
            this.toolStripMenuItemExport.Name = "toolStripMenuItemExport";
            this.toolStripMenuItemExport.Size = new System.Drawing.Size(68, 20);
            this.toolStripMenuItemExport.Text = "Export";
            // 
            // toolStripMenuItemExcel
            // 
            this.toolStripMenuItemExcel.Image = global::alderel_vs_8.Properties.Resources.Imgs16x16.Excel_icon;
            this.toolStripMenuItemExcel.Name = "toolStripMenuItemExcel";
            this.toolStripMenuItemExcel.Size = new System.Drawing.Size(218, 22);
            this.toolStripMenuItemExcel.Text = "Export do Excelu";
            this.toolStripMenuItemExcel.Click += new System.EventHandler(this.toolStripMenuItemExcel_Click);
            // 
            // toolStripMenuItemExportOpenOffice
            // 
            this.toolStripMenuItemExportOpenOffice.Image = global::alderel_vs_8.Properties.Resources.Imgs16x16.open_office_calc;
            this.toolStripMenuItemExportOpenOffice.Name = "toolStripMenuItemExportOpenOffice";
            this.toolStripMenuItemExportOpenOffice.Size = new System.Drawing.Size(218, 22);
            this.toolStripMenuItemExportOpenOffice.Text = "Export formát (Open Office)";
            this.toolStripMenuItemExportOpenOffice.Click += new System.EventHandler(this.toolStripMenuItemExportOpenOffice_Click);
            // 
            // toolStripMenuItemExportCsv
            // 
            this.toolStripMenuItemExportCsv.Image = global::alderel_vs_8.Properties.Resources.Imgs16x16.csv_file_address;
            this.toolStripMenuItemExportCsv.Name = "toolStripMenuItemExportCsv";
            this.toolStripMenuItemExportCsv.Size = new System.Drawing.Size(218, 22);
            this.toolStripMenuItemExportCsv.Text = "Export CVS formát";
            this.toolStripMenuItemExportCsv.Click += new System.EventHandler(this.toolStripMenuItemExportCsv_Click);
            // 
            // ToolStripMenuItemNapoveda
            // 
            this.ToolStripMenuItemNapoveda.Image = global::alderel_vs_8.Properties.Resources.Imgs16x16.help2;
            this.ToolStripMenuItemNapoveda.Name = "ToolStripMenuItemNapoveda";
            this.ToolStripMenuItemNapoveda.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1)));
            this.ToolStripMenuItemNapoveda.Size = new System.Drawing.Size(89, 20);
            this.ToolStripMenuItemNapoveda.Text = "Nápověda";
            this.ToolStripMenuItemNapoveda.Click += new System.EventHandler(this.ToolStripMenuItemNapoveda_Click);
            // 
            // ToolStripMenuItemZavrit
            // 
            this.ToolStripMenuItemZavrit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ToolStripMenuItemZavrit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripMenuItemZavrit.Image = global::alderel_vs_8.Properties.Resources.Imgs16x16.close;
            this.ToolStripMenuItemZavrit.Name = "ToolStripMenuItemZavrit";
            this.ToolStripMenuItemZavrit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.ToolStripMenuItemZavrit.Size = new System.Drawing.Size(28, 20);
            this.ToolStripMenuItemZavrit.Text = "&X";
            this.ToolStripMenuItemZavrit.Visible = false;
            this.ToolStripMenuItemZavrit.Click += new System.EventHandler(this.ToolStripMenuItemZavrit_Click);
            // 
            // toolStripMenuItemRestoration
            // 
            this.toolStripMenuItemRestoration.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItemRestoration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItemRestoration.Image = global::alderel_vs_8.Properties.Resources.Imgs16x16.restore;
            this.toolStripMenuItemRestoration.Name = "toolStripMenuItemRestoration";
            this.toolStripMenuItemRestoration.Size = new System.Drawing.Size(28, 20);
            this.toolStripMenuItemRestoration.Text = "[]";
            this.toolStripMenuItemRestoration.Visible = false;
            this.toolStripMenuItemRestoration.Click += new System.EventHandler(this.toolStripMenuItemRestoration_Click);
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
            this.mylblGradient3.Size = new System.Drawing.Size(542, 27);
            this.mylblGradient3.TabIndex = 89;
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
            this.mylblGradient2.TabIndex = 87;
            this.mylblGradient2.Text = "DĚLICÍ  MÍSTO:";
            this.mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmDrsnostPorov
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 417);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.mylblGradient3);
            this.Controls.Add(this.mylblGradient2);
            this.Controls.Add(this.myDataGridView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(680, 448);
            this.Name = "frmDrsnostPorov";
            this.Tag = "Drsnost porovnávací destičky";
            this.Text = "Drsnost porovnávací destičky";
            this.Load += new System.EventHandler(this.frmDrsnostPorov_Load);
            this.SizeChanged += new System.EventHandler(this.frmDrsnostPorov_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MyDataGridView myDataGridView1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem nazevModuluToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTisk;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNahled;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemNapoveda;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemZavrit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRestoration;
        private MylblGradient mylblGradient3;
        private MylblGradient mylblGradient2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_raum;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_RZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_N;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Ry;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_DIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Rauin;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_RMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_CLA;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Rt;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExcel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExportOpenOffice;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExportCsv;
    }
}
