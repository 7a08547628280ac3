namespace TpvEdit
{
    partial class frmProfily
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle nazvaCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle zatiazCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfily));
            this.dataGridView1 = new TpvControls.MyDataGridView();
            this.colProdId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProdNazva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProdStyle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProdPoz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProdInPoz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProdOutPoz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProdSirka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProdZatiaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProdMaterial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProdDrzky = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProdKategoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProfCislo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProdCenam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cboProfil = new TpvControls.MyComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmdUpload = new TpvControls.MyButton();
            this.cmdClosed = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdStorno = new TpvControls.MyButton();
            this.cmdAdd = new TpvControls.MyButton();
            this.cmdEdit = new TpvControls.MyButton();
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.cmdNew = new TpvControls.MyButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProdId,
            this.colProdNazva,
            this.colProdStyle,
            this.colProdPoz,
            this.colProdInPoz,
            this.colProdOutPoz,
            this.colProdSirka,
            this.colProdZatiaz,
            this.colProdMaterial,
            this.colProdDrzky,
            this.colProdKategoria,
            this.colProfCislo,
            this.colProdCenam});
            this.dataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.DefaultCellStyle = defaultCellStyle;
            this.dataGridView1.DrawString = "Žiadne záznamy";
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(12, 89);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(906, 397);
            this.dataGridView1.TabIndex = 15;
            this.dataGridView1.UseAlternateRowsCellsStyle = true;
            this.dataGridView1.UseBorderSelectedCell = false;
            this.dataGridView1.UseBorderSelectedRow = true;
            this.dataGridView1.UseClearSelection = false;
            this.dataGridView1.UseCustomSelection = false;
            this.dataGridView1.UsePaintBackground = false;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // colProdId
            // 
            this.colProdId.DataPropertyName = "PROD_ID";
            this.colProdId.HeaderText = "PROD_ID";
            this.colProdId.Name = "PROD_ID";
            this.colProdId.ReadOnly = true;
            this.colProdId.Visible = false;
            // 
            // colProdNazva
            // 
            this.colProdNazva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProdNazva.DataPropertyName = "PROD_NAZVA";
            nazvaCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colProdNazva.DefaultCellStyle = nazvaCellStyle;
            this.colProdNazva.FillWeight = 180F;
            this.colProdNazva.HeaderText = "PROD_NAZVA";
            this.colProdNazva.Name = "PROD_NAZVA";
            this.colProdNazva.ReadOnly = true;
            // 
            // colProdStyle
            // 
            this.colProdStyle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProdStyle.DataPropertyName = "PROD_STYLE";
            this.colProdStyle.HeaderText = "Štýl";
            this.colProdStyle.Name = "PROD_STYLE";
            this.colProdStyle.ReadOnly = true;
            // 
            // colProdPoz
            // 
            this.colProdPoz.DataPropertyName = "PROD_POZ";
            this.colProdPoz.HeaderText = "Pozícia";
            this.colProdPoz.Name = "PROD_POZ";
            this.colProdPoz.ReadOnly = true;
            this.colProdPoz.Width = 65;
            // 
            // colProdInPoz
            // 
            this.colProdInPoz.DataPropertyName = "PROD_IN_POZ";
            this.colProdInPoz.HeaderText = "Vstup";
            this.colProdInPoz.Name = "PROD_IN_POZ";
            this.colProdInPoz.ReadOnly = true;
            this.colProdInPoz.Width = 65;
            // 
            // colProdOutPoz
            // 
            this.colProdOutPoz.DataPropertyName = "PROD_OUT_POZ";
            this.colProdOutPoz.HeaderText = "Výstup";
            this.colProdOutPoz.Name = "PROD_OUT_POZ";
            this.colProdOutPoz.ReadOnly = true;
            this.colProdOutPoz.Width = 65;
            // 
            // colProdSirka
            // 
            this.colProdSirka.DataPropertyName = "PROD_SIRKA";
            this.colProdSirka.HeaderText = "Šírka";
            this.colProdSirka.Name = "PROD_SIRKA";
            this.colProdSirka.ReadOnly = true;
            this.colProdSirka.Width = 65;
            // 
            // colProdZatiaz
            // 
            this.colProdZatiaz.DataPropertyName = "PROD_ZATIAZ";
            zatiazCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colProdZatiaz.DefaultCellStyle = zatiazCellStyle;
            this.colProdZatiaz.HeaderText = "Zaťaženie";
            this.colProdZatiaz.Name = "PROD_ZATIAZ";
            this.colProdZatiaz.ReadOnly = true;
            this.colProdZatiaz.ToolTipText = "Zaťaženie profilu";
            this.colProdZatiaz.Width = 78;
            // 
            // colProdMaterial
            // 
            this.colProdMaterial.DataPropertyName = "PROD_MATERIAL";
            this.colProdMaterial.HeaderText = "Materiál";
            this.colProdMaterial.Name = "PROD_MATERIAL";
            this.colProdMaterial.ReadOnly = true;
            this.colProdMaterial.ToolTipText = "Materiál profilu";
            this.colProdMaterial.Width = 78;
            // 
            // colProdDrzky
            // 
            this.colProdDrzky.DataPropertyName = "PROD_DRZKY";
            this.colProdDrzky.HeaderText = "Držiaky";
            this.colProdDrzky.Name = "PROD_DRZKY";
            this.colProdDrzky.ReadOnly = true;
            this.colProdDrzky.Width = 70;
            // 
            // colProdKategoria
            // 
            this.colProdKategoria.DataPropertyName = "PROD_KATEGORIA";
            this.colProdKategoria.HeaderText = "Kategória";
            this.colProdKategoria.Name = "PROD_KATEGORIA";
            this.colProdKategoria.ReadOnly = true;
            this.colProdKategoria.Width = 68;
            // 
            // colProfCislo
            // 
            this.colProfCislo.DataPropertyName = "PROF_CISLO";
            this.colProfCislo.HeaderText = "Číslo";
            this.colProfCislo.Name = "PROF_CISLO";
            this.colProfCislo.ReadOnly = true;
            this.colProfCislo.Width = 68;
            // 
            // colProdCenam
            // 
            this.colProdCenam.DataPropertyName = "PROD_CENAM";
            this.colProdCenam.HeaderText = "Cena/m";
            this.colProdCenam.Name = "PROD_CENAM";
            this.colProdCenam.ReadOnly = true;
            this.colProdCenam.Width = 74;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Profil";
            // 
            // cboProfil
            // 
            this.cboProfil.BorderColor = System.Drawing.Color.Black;
            this.cboProfil.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboProfil.CrossDisabled = false;
            this.cboProfil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfil.FormattingEnabled = true;
            this.cboProfil.Location = new System.Drawing.Point(59, 62);
            this.cboProfil.Name = "cboProfil";
            this.cboProfil.Size = new System.Drawing.Size(158, 21);
            this.cboProfil.TabIndex = 22;
            this.cboProfil.SelectedIndexChanged += new System.EventHandler(this.cboProfil_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(928, 89);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(174, 111);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 23;
            this.pictureBox1.TabStop = false;
            // 
            // cmdUpload
            // 
            this.cmdUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdUpload.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdUpload.Location = new System.Drawing.Point(958, 215);
            this.cmdUpload.Name = "cmdUpload";
            this.cmdUpload.RoundCorners = TpvControls.Corners.All;
            this.cmdUpload.Size = new System.Drawing.Size(144, 23);
            this.cmdUpload.TabIndex = 24;
            this.cmdUpload.Text = "Nahrať obrázok";
            this.cmdUpload.Click += new System.EventHandler(this.cmdUpload_Click);
            // 
            // cmdClosed
            // 
            this.cmdClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClosed.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdClosed.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClosed.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClosed.ImageIndex = 1;
            this.cmdClosed.ImageList = this.imageList1;
            this.cmdClosed.Location = new System.Drawing.Point(1001, 463);
            this.cmdClosed.Name = "cmdClosed";
            this.cmdClosed.RoundCorners = TpvControls.Corners.All;
            this.cmdClosed.Size = new System.Drawing.Size(101, 23);
            this.cmdClosed.TabIndex = 17;
            this.cmdClosed.Text = "Zavrieť";
            this.cmdClosed.Click += new System.EventHandler(this.cmdClosed_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ok.png");
            this.imageList1.Images.SetKeyName(1, "close.png");
            this.imageList1.Images.SetKeyName(2, "delete.png");
            this.imageList1.Images.SetKeyName(3, "edit.png");
            this.imageList1.Images.SetKeyName(4, "add.png");
            this.imageList1.Images.SetKeyName(5, "rename.png");
            // 
            // cmdStorno
            // 
            this.cmdStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdStorno.ImageIndex = 2;
            this.cmdStorno.ImageList = this.imageList1;
            this.cmdStorno.Location = new System.Drawing.Point(1001, 323);
            this.cmdStorno.Name = "cmdStorno";
            this.cmdStorno.RoundCorners = TpvControls.Corners.All;
            this.cmdStorno.Size = new System.Drawing.Size(101, 23);
            this.cmdStorno.TabIndex = 19;
            this.cmdStorno.Text = "Vymazať";
            this.cmdStorno.Click += new System.EventHandler(this.cmdStorno_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAdd.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAdd.ImageIndex = 4;
            this.cmdAdd.ImageList = this.imageList1;
            this.cmdAdd.Location = new System.Drawing.Point(1001, 294);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.RoundCorners = TpvControls.Corners.All;
            this.cmdAdd.Size = new System.Drawing.Size(101, 23);
            this.cmdAdd.TabIndex = 20;
            this.cmdAdd.Text = "Nový";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEdit.ImageIndex = 3;
            this.cmdEdit.ImageList = this.imageList1;
            this.cmdEdit.Location = new System.Drawing.Point(1001, 265);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.RoundCorners = TpvControls.Corners.All;
            this.cmdEdit.Size = new System.Drawing.Size(101, 23);
            this.cmdEdit.TabIndex = 18;
            this.cmdEdit.Text = "Upraviť";
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // lblGradient1
            // 
            this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.lblGradient1.Barva2 = System.Drawing.Color.Black;
            this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient1.ForeColor = System.Drawing.Color.White;
            this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient1.Location = new System.Drawing.Point(0, 0);
            this.lblGradient1.Name = "lblGradient1";
            this.lblGradient1.Size = new System.Drawing.Size(1110, 49);
            this.lblGradient1.TabIndex = 16;
            this.lblGradient1.Text = "Profily";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdNew
            // 
            this.cmdNew.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.ImageIndex = 5;
            this.cmdNew.ImageList = this.imageList1;
            this.cmdNew.Location = new System.Drawing.Point(233, 60);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.RoundCorners = TpvControls.Corners.All;
            this.cmdNew.Size = new System.Drawing.Size(101, 23);
            this.cmdNew.TabIndex = 71;
            this.cmdNew.Text = "Premenovať";
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 489);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1110, 22);
            this.statusStrip1.TabIndex = 72;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(402, 17);
            this.toolStripStatusLabel1.Text = "Dvojklikom na riadok otvoríš úpravu profilu";
            // 
            // frmProfily
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClosed;
            this.ClientSize = new System.Drawing.Size(1110, 511);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.cmdNew);
            this.Controls.Add(this.cmdUpload);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cboProfil);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdClosed);
            this.Controls.Add(this.cmdStorno);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.cmdEdit);
            this.Controls.Add(this.lblGradient1);
            this.Controls.Add(this.dataGridView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 500);
            this.Name = "frmProfily";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Profily";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TpvControls.MyButton cmdClosed;
        private TpvControls.MyButton cmdStorno;
        private TpvControls.MyButton cmdAdd;
        private TpvControls.MyButton cmdEdit;
        private TpvControls.MylblGradient lblGradient1;
        private System.Windows.Forms.Label label1;
        private TpvControls.MyComboBox cboProfil;
        private System.Windows.Forms.PictureBox pictureBox1;
        private TpvControls.MyButton cmdUpload;
        private System.Windows.Forms.ImageList imageList1;
        private TpvControls.MyButton cmdNew;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProdId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProdNazva;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProdStyle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProdPoz;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProdInPoz;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProdOutPoz;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProdSirka;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProdZatiaz;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProdMaterial;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProdDrzky;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProdKategoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProfCislo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProdCenam;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        public TpvControls.MyDataGridView dataGridView1;
    }
}
