namespace Tolerance
{
    partial class frm_ToleranceIT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ToleranceIT));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.nazevModuluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTisk = new System.Windows.Forms.ToolStripMenuItem();
            this.nahledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExportXlsx = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExportOpenOffice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExportCsv = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHist = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.zavřítToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRestoration = new System.Windows.Forms.ToolStripMenuItem();
            this.mylblGradient3 = new TpvControls.MylblGradient();
            this.mylblGradient2 = new TpvControls.MylblGradient();
            this.myDataGridView1 = new TpvControls.MyDataGridView();
            this.col_IT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Tol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Tolmm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtRozmer = new TpvControls.MyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Jmenovitý rozměr";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nazevModuluToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItemTisk,
            this.nahledToolStripMenuItem,
            this.toolStripMenuItemExport,
            this.toolStripMenuItemHist,
            this.toolStripMenuItemHelp,
            this.zavřítToolStripMenuItem,
            this.toolStripMenuItemRestoration});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(497, 24);
            this.menuStrip1.TabIndex = 74;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.DoubleClick += new System.EventHandler(this.menuStrip1_DoubleClick);
            // 
            // nazevModuluToolStripMenuItem
            // 
            this.nazevModuluToolStripMenuItem.AutoSize = false;
            this.nazevModuluToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.nazevModuluToolStripMenuItem.Name = "nazevModuluToolStripMenuItem";
            this.nazevModuluToolStripMenuItem.Size = new System.Drawing.Size(130, 20);
            this.nazevModuluToolStripMenuItem.Tag = "-1";
            this.nazevModuluToolStripMenuItem.Text = "Dodělat název modulu";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(81, 20);
            this.toolStripMenuItem1.Text = "Výkr. zdroj";
            this.toolStripMenuItem1.Visible = false;
            // 
            // toolStripMenuItemTisk
            // 
            this.toolStripMenuItemTisk.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemTisk.Image")));
            this.toolStripMenuItemTisk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemTisk.Name = "toolStripMenuItemTisk";
            this.toolStripMenuItemTisk.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.toolStripMenuItemTisk.Size = new System.Drawing.Size(56, 20);
            this.toolStripMenuItemTisk.Text = "&Tisk...";
            this.toolStripMenuItemTisk.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // nahledToolStripMenuItem
            // 
            this.nahledToolStripMenuItem.Image = ((System.Drawing.Image)(global::Images.GetBitmap12()));
            this.nahledToolStripMenuItem.Name = "nahledToolStripMenuItem";
            this.nahledToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.nahledToolStripMenuItem.Text = "Náhled...";
            this.nahledToolStripMenuItem.Click += new System.EventHandler(this.nahledToolStripMenuItem_Click);
            // 
            // toolStripMenuItemExport
            // 
            this.toolStripMenuItemExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemExcel,
            this.toolStripMenuItemExportXlsx,
            this.toolStripMenuItemExportOpenOffice,
            this.toolStripMenuItemExportCsv});
            this.toolStripMenuItemExport.Image = ((System.Drawing.Image)(global::Images.GetBitmap06()));
            this.toolStripMenuItemExport.Name = "toolStripMenuItemExport";
            this.toolStripMenuItemExport.Size = new System.Drawing.Size(68, 20);
            this.toolStripMenuItemExport.Text = "Export...";
            // 
            // toolStripMenuItemExcel
            // 
            this.toolStripMenuItemExcel.Image = ((System.Drawing.Image)(global::Images.GetBitmap05()));
            this.toolStripMenuItemExcel.Name = "toolStripMenuItemExcel";
            this.toolStripMenuItemExcel.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemExcel.Text = "Export do aplikace MS Excel...";
            this.toolStripMenuItemExcel.Visible = false;
            this.toolStripMenuItemExcel.Click += new System.EventHandler(this.toolStripMenuItemExcel_Click);
            // 
            // toolStripMenuItemExportXlsx
            // 
            this.toolStripMenuItemExportXlsx.Image = ((System.Drawing.Image)(global::Images.GetBitmap14()));
            this.toolStripMenuItemExportXlsx.Name = "toolStripMenuItemExportXlsx";
            this.toolStripMenuItemExportXlsx.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemExportXlsx.Text = "Export do aplikace MS Excel (xlsx)...";
            this.toolStripMenuItemExportXlsx.Click += new System.EventHandler(this.toolStripMenuItemExportXlsx_Click);
            // 
            // toolStripMenuItemExportOpenOffice
            // 
            this.toolStripMenuItemExportOpenOffice.Image = ((System.Drawing.Image)(global::Images.GetBitmap10()));
            this.toolStripMenuItemExportOpenOffice.Name = "toolStripMenuItemExportOpenOffice";
            this.toolStripMenuItemExportOpenOffice.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemExportOpenOffice.Text = "Export do aplikace OpenOffice calc...";
            this.toolStripMenuItemExportOpenOffice.Visible = false;
            this.toolStripMenuItemExportOpenOffice.Click += new System.EventHandler(this.toolStripMenuItemExportOpenOffice_Click);
            // 
            // toolStripMenuItemExportCsv
            // 
            this.toolStripMenuItemExportCsv.Image = ((System.Drawing.Image)(global::Images.GetBitmap04()));
            this.toolStripMenuItemExportCsv.Name = "toolStripMenuItemExportCsv";
            this.toolStripMenuItemExportCsv.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemExportCsv.Text = "Export do .txt souboru...";
            this.toolStripMenuItemExportCsv.Click += new System.EventHandler(this.toolStripMenuItemExportCsv_Click);
            // 
            // toolStripMenuItemHist
            // 
            this.toolStripMenuItemHist.Image = ((System.Drawing.Image)(global::Images.GetBitmap07()));
            this.toolStripMenuItemHist.Name = "toolStripMenuItemHist";
            this.toolStripMenuItemHist.Size = new System.Drawing.Size(76, 20);
            this.toolStripMenuItemHist.Text = "Historie...";
            this.toolStripMenuItemHist.Visible = false;
            this.toolStripMenuItemHist.Click += new System.EventHandler(this.toolStripMenuItemHist_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.Image = ((System.Drawing.Image)(global::Images.GetBitmap08()));
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolStripMenuItemHelp.Size = new System.Drawing.Size(89, 20);
            this.toolStripMenuItemHelp.Text = "&Nápověda";
            this.toolStripMenuItemHelp.Click += new System.EventHandler(this.toolStripMenuItemHelp_Click);
            // 
            // zavřítToolStripMenuItem
            // 
            this.zavřítToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.zavřítToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zavřítToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zavřítToolStripMenuItem.Image")));
            this.zavřítToolStripMenuItem.Name = "zavřítToolStripMenuItem";
            this.zavřítToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.zavřítToolStripMenuItem.Size = new System.Drawing.Size(28, 20);
            this.zavřítToolStripMenuItem.Text = "&Zavřít";
            this.zavřítToolStripMenuItem.Visible = false;
            this.zavřítToolStripMenuItem.Click += new System.EventHandler(this.zavřítToolStripMenuItem_Click);
            // 
            // toolStripMenuItemRestoration
            // 
            this.toolStripMenuItemRestoration.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItemRestoration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItemRestoration.Image = ((System.Drawing.Image)(global::Images.GetBitmap13()));
            this.toolStripMenuItemRestoration.Name = "toolStripMenuItemRestoration";
            this.toolStripMenuItemRestoration.Size = new System.Drawing.Size(28, 20);
            this.toolStripMenuItemRestoration.Text = "toolStripMenuItemRestoration";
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
            this.mylblGradient3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient3.ForeColor = System.Drawing.Color.White;
            this.mylblGradient3.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient3.Location = new System.Drawing.Point(130, 0);
            this.mylblGradient3.Name = "mylblGradient3";
            this.mylblGradient3.Size = new System.Drawing.Size(486, 27);
            this.mylblGradient3.TabIndex = 73;
            this.mylblGradient3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mylblGradient2
            // 
            this.mylblGradient2.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient2.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient2.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient2.ForeColor = System.Drawing.Color.White;
            this.mylblGradient2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient2.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient2.Name = "mylblGradient2";
            this.mylblGradient2.Size = new System.Drawing.Size(130, 27);
            this.mylblGradient2.TabIndex = 72;
            this.mylblGradient2.Text = "ČSN 01 4421";
            this.mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.col_IT,
            this.col_Tol,
            this.col_Tolmm});
            this.myDataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.myDataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.myDataGridView1.DrawString = "Není výsledek";
            this.myDataGridView1.Location = new System.Drawing.Point(12, 83);
            this.myDataGridView1.MultiSelect = false;
            this.myDataGridView1.Name = "myDataGridView1";
            this.myDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView1.Size = new System.Drawing.Size(473, 341);
            this.myDataGridView1.TabIndex = 2;
            this.myDataGridView1.UseAlternateRowsCellsStyle = true;
            this.myDataGridView1.UseBorderSelectedCell = false;
            this.myDataGridView1.UseBorderSelectedRow = true;
            this.myDataGridView1.UseClearSelection = false;
            this.myDataGridView1.UseCustomSelection = false;
            this.myDataGridView1.UsePaintBackground = false;
            // 
            // col_IT
            // 
            this.col_IT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_IT.DataPropertyName = "IT";
            this.col_IT.FillWeight = 120F;
            this.col_IT.HeaderText = "IT";
            this.col_IT.Name = "col_IT";
            this.col_IT.ReadOnly = true;
            // 
            // col_Tol
            // 
            this.col_Tol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Tol.DataPropertyName = "Tol";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "n2";
            this.col_Tol.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_Tol.HeaderText = "μm";
            this.col_Tol.Name = "col_Tol";
            this.col_Tol.ReadOnly = true;
            // 
            // col_Tolmm
            // 
            this.col_Tolmm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Tolmm.DataPropertyName = "Tolmm";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "n5";
            this.col_Tolmm.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_Tolmm.HeaderText = "mm";
            this.col_Tolmm.Name = "col_Tolmm";
            this.col_Tolmm.ReadOnly = true;
            // 
            // txtRozmer
            // 
            this.txtRozmer.BorderColor = System.Drawing.Color.Black;
            this.txtRozmer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmer.EnableNegativeNumber = false;
            this.txtRozmer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtRozmer.InputType = TpvControls.MyTextBox.InputTypeEnum.DoubleNumric;
            this.txtRozmer.Location = new System.Drawing.Point(124, 45);
            this.txtRozmer.MaxValue = int.MaxValue;
            this.txtRozmer.Name = "txtRozmer";
            this.txtRozmer.Size = new System.Drawing.Size(100, 20);
            this.txtRozmer.TabIndex = 1;
            this.txtRozmer.UseAsNumericTextBox = true;
            this.txtRozmer.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRozmer.WaterMarkText = "";
            this.txtRozmer.TextChanged += new System.EventHandler(this.txtRomer_TextChanged);
            // 
            // frm_ToleranceIT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 436);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.mylblGradient3);
            this.Controls.Add(this.mylblGradient2);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.txtRozmer);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_ToleranceIT";
            this.Tag = "IT";
            this.Text = "IT";
            this.Load += new System.EventHandler(this.frm_ToleranceIT_Load);
            this.SizeChanged += new System.EventHandler(this.frm_ToleranceIT_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private TpvControls.MyTextBox txtRozmer;
        private TpvControls.MyDataGridView myDataGridView1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem nazevModuluToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTisk;
        private System.Windows.Forms.ToolStripMenuItem nahledToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExcel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExportOpenOffice;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExportCsv;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHist;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem zavřítToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRestoration;
        private TpvControls.MylblGradient mylblGradient3;
        private TpvControls.MylblGradient mylblGradient2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExportXlsx;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IT;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Tol;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Tolmm;
    }
}
