namespace TpvEdit
{
    partial class frmVrtaky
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVrtaky));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnExit = new TpvControls.MyButton();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.btnStorno = new TpvControls.MyButton();
            this.btnNewItem = new TpvControls.MyButton();
            this.btnEdit = new TpvControls.MyButton();
            this.lblHeader = new TpvControls.MylblGradient();
            this.dgrTable = new TpvControls.MyDataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCeresTitan01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCeresTitan02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTvrdyKov = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiamantovyKotouc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCbn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPopis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnCopy = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgrTable)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.ImageIndex = 1;
            this.btnExit.ImageList = this.imgList;
            this.btnExit.Location = new System.Drawing.Point(825, 344);
            this.btnExit.Name = "btnExit";
            this.btnExit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)));
            this.btnExit.Size = new System.Drawing.Size(101, 23);
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "Zavřít";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "save.png");
            this.imgList.Images.SetKeyName(1, "exit.png");
            this.imgList.Images.SetKeyName(2, "delete.png");
            this.imgList.Images.SetKeyName(3, "edit.png");
            this.imgList.Images.SetKeyName(4, "add.png");
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.ImageIndex = 2;
            this.btnStorno.ImageList = this.imgList;
            this.btnStorno.Location = new System.Drawing.Point(825, 121);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)));
            this.btnStorno.Size = new System.Drawing.Size(101, 23);
            this.btnStorno.TabIndex = 19;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnNewItem
            // 
            this.btnNewItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewItem.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNewItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewItem.ImageIndex = 4;
            this.btnNewItem.ImageList = this.imgList;
            this.btnNewItem.Location = new System.Drawing.Point(825, 92);
            this.btnNewItem.Name = "btnNewItem";
            this.btnNewItem.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)));
            this.btnNewItem.Size = new System.Drawing.Size(101, 23);
            this.btnNewItem.TabIndex = 20;
            this.btnNewItem.Text = "Nový";
            this.btnNewItem.Click += new System.EventHandler(this.btnNewItem_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.ImageIndex = 3;
            this.btnEdit.ImageList = this.imgList;
            this.btnEdit.Location = new System.Drawing.Point(825, 63);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)));
            this.btnEdit.Size = new System.Drawing.Size(101, 23);
            this.btnEdit.TabIndex = 18;
            this.btnEdit.Text = "Editovat";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.Barva1 = System.Drawing.Color.DimGray;
            this.lblHeader.Barva2 = System.Drawing.Color.Black;
            this.lblHeader.BarvaPera = System.Drawing.Color.Black;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(933, 49);
            this.lblHeader.TabIndex = 16;
            this.lblHeader.Text = "Vrtáky";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgrTable
            // 
            this.dgrTable.AllowUserToAddRows = false;
            this.dgrTable.AllowUserToDeleteRows = false;
            this.dgrTable.AllowUserToResizeColumns = false;
            this.dgrTable.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgrTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrTable.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgrTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colNazev,
            this.colCeresTitan01,
            this.colCeresTitan02,
            this.colTvrdyKov,
            this.colDiamantovyKotouc,
            this.colCbn,
            this.colPopis});
            this.dgrTable.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgrTable.CustomSelectionBackColor = System.Drawing.Color.Empty;
            this.dgrTable.CustomSelectionForeColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrTable.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrTable.DrawString = "Žádné záznamy";
            this.dgrTable.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgrTable.Location = new System.Drawing.Point(12, 63);
            this.dgrTable.MultiSelect = false;
            this.dgrTable.Name = "dgrTable";
            this.dgrTable.ReadOnly = true;
            this.dgrTable.RowHeadersVisible = false;
            this.dgrTable.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgrTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrTable.Size = new System.Drawing.Size(807, 304);
            this.dgrTable.TabIndex = 15;
            this.dgrTable.UseAlternateRowsCellsStyle = true;
            this.dgrTable.UseBorderSelectedCell = false;
            this.dgrTable.UseBorderSelectedRow = true;
            this.dgrTable.UseClearSelection = false;
            this.dgrTable.UseCustomSelection = false;
            this.dgrTable.UsePaintBackground = false;
            this.dgrTable.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrTable_CellDoubleClick);
            // 
            // colId
            // 
            this.colId.DataPropertyName = "id";
            this.colId.HeaderText = "id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colNazev
            // 
            this.colNazev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNazev.DataPropertyName = "nazev";
            this.colNazev.FillWeight = 80F;
            this.colNazev.HeaderText = "Název";
            this.colNazev.Name = "colNazev";
            this.colNazev.ReadOnly = true;
            // 
            // colCeresTitan01
            // 
            this.colCeresTitan01.DataPropertyName = "ceresTitan01";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.colCeresTitan01.DefaultCellStyle = dataGridViewCellStyle3;
            this.colCeresTitan01.HeaderText = "Ceres Titan 01";
            this.colCeresTitan01.Name = "colCeresTitan01";
            this.colCeresTitan01.ReadOnly = true;
            this.colCeresTitan01.Width = 70;
            // 
            // colCeresTitan02
            // 
            this.colCeresTitan02.DataPropertyName = "ceresTitan02";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.colCeresTitan02.DefaultCellStyle = dataGridViewCellStyle4;
            this.colCeresTitan02.HeaderText = "Ceres Titan 02";
            this.colCeresTitan02.Name = "colCeresTitan02";
            this.colCeresTitan02.ReadOnly = true;
            this.colCeresTitan02.Width = 70;
            // 
            // colTvrdyKov
            // 
            this.colTvrdyKov.DataPropertyName = "tvrdyKov";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTvrdyKov.DefaultCellStyle = dataGridViewCellStyle5;
            this.colTvrdyKov.HeaderText = "Tvrdý kov";
            this.colTvrdyKov.Name = "colTvrdyKov";
            this.colTvrdyKov.ReadOnly = true;
            this.colTvrdyKov.Width = 74;
            // 
            // colDiamantovyKotouc
            // 
            this.colDiamantovyKotouc.DataPropertyName = "diamantovyKotouc";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N1";
            this.colDiamantovyKotouc.DefaultCellStyle = dataGridViewCellStyle6;
            this.colDiamantovyKotouc.HeaderText = "Diamantový kotouč";
            this.colDiamantovyKotouc.Name = "colDiamantovyKotouc";
            this.colDiamantovyKotouc.ReadOnly = true;
            this.colDiamantovyKotouc.Width = 74;
            // 
            // colCbn
            // 
            this.colCbn.DataPropertyName = "cbn";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N1";
            this.colCbn.DefaultCellStyle = dataGridViewCellStyle7;
            this.colCbn.HeaderText = "CBN";
            this.colCbn.Name = "colCbn";
            this.colCbn.ReadOnly = true;
            this.colCbn.Width = 85;
            // 
            // colPopis
            // 
            this.colPopis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPopis.DataPropertyName = "popis";
            this.colPopis.FillWeight = 140F;
            this.colPopis.HeaderText = "Popis";
            this.colPopis.Name = "colPopis";
            this.colPopis.ReadOnly = true;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslInfo,
            this.tsslSeparator,
            this.tsslStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 370);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(933, 22);
            this.statusStrip.TabIndex = 30;
            this.statusStrip.Text = "statusStrip";
            // 
            // tsslInfo
            // 
            this.tsslInfo.Name = "tsslInfo";
            this.tsslInfo.Size = new System.Drawing.Size(317, 17);
            this.tsslInfo.Text = "Dvojklikem na řádek otevřete editaci vrtáku.";
            // 
            // tsslSeparator
            // 
            this.tsslSeparator.Name = "tsslSeparator";
            this.tsslSeparator.Size = new System.Drawing.Size(16, 17);
            this.tsslSeparator.Text = "|";
            // 
            // tsslStatus
            // 
            this.tsslStatus.Name = "tsslStatus";
            this.tsslStatus.Size = new System.Drawing.Size(500, 17);
            this.tsslStatus.Text = " ";
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCopy.Location = new System.Drawing.Point(825, 150);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)));
            this.btnCopy.Size = new System.Drawing.Size(101, 23);
            this.btnCopy.TabIndex = 31;
            this.btnCopy.Text = "Kopírovat do";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // frmVrtaky
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(933, 392);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnNewItem);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.dgrTable);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(900, 400);
            this.Name = "frmVrtaky";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Vrtáky";
            this.Load += new System.EventHandler(this.frmVrtaky_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgrTable)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TpvControls.MyButton btnExit;
        private TpvControls.MyButton btnStorno;
        private TpvControls.MyButton btnNewItem;
        private TpvControls.MyButton btnEdit;
        private TpvControls.MylblGradient lblHeader;
        private TpvControls.MyDataGridView dgrTable;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNazev;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCeresTitan01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCeresTitan02;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTvrdyKov;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDiamantovyKotouc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCbn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPopis;
        private System.Windows.Forms.ToolStripStatusLabel tsslSeparator;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatus;
        private TpvControls.MyButton btnCopy;
    }
}
