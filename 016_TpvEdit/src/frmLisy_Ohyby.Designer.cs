namespace TpvEdit
{
    partial class frmLisy_Ohyby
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLisy_Ohyby));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnZavrit = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnSmazat = new TpvControls.MyButton();
            this.btnNovy = new TpvControls.MyButton();
            this.myLblGradient1 = new TpvControls.MylblGradient();
            this.dataGridView1 = new TpvControls.MyDataGridView();
            this.colid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMnozstvi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKredity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJc2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.btnUpravit = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnZavrit
            // 
            this.btnZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZavrit.ImageIndex = 1;
            this.btnZavrit.ImageList = this.imageList1;
            this.btnZavrit.Location = new System.Drawing.Point(769, 375);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = TpvControls.Corners.All;
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 29;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ok.png");
            this.imageList1.Images.SetKeyName(1, "cancel.png");
            this.imageList1.Images.SetKeyName(2, "delete.png");
            this.imageList1.Images.SetKeyName(3, "edit.png");
            this.imageList1.Images.SetKeyName(4, "new.png");
            // 
            // btnSmazat
            // 
            this.btnSmazat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSmazat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSmazat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSmazat.ImageIndex = 2;
            this.btnSmazat.ImageList = this.imageList1;
            this.btnSmazat.Location = new System.Drawing.Point(769, 116);
            this.btnSmazat.Name = "btnSmazat";
            this.btnSmazat.RoundCorners = TpvControls.Corners.All;
            this.btnSmazat.Size = new System.Drawing.Size(101, 23);
            this.btnSmazat.TabIndex = 31;
            this.btnSmazat.Text = "Smazat";
            this.btnSmazat.Click += new System.EventHandler(this.btnSmazat_Click);
            // 
            // btnNovy
            // 
            this.btnNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovy.ImageIndex = 4;
            this.btnNovy.ImageList = this.imageList1;
            this.btnNovy.Location = new System.Drawing.Point(769, 87);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.RoundCorners = TpvControls.Corners.All;
            this.btnNovy.Size = new System.Drawing.Size(101, 23);
            this.btnNovy.TabIndex = 32;
            this.btnNovy.Text = "Nový";
            this.btnNovy.Click += new System.EventHandler(this.btnNovy_Click);
            // 
            // myLblGradient1
            // 
            this.myLblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.myLblGradient1.Barva2 = System.Drawing.Color.Black;
            this.myLblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.myLblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.myLblGradient1.ForeColor = System.Drawing.Color.White;
            this.myLblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.myLblGradient1.Location = new System.Drawing.Point(0, 0);
            this.myLblGradient1.Name = "myLblGradient1";
            this.myLblGradient1.Size = new System.Drawing.Size(874, 49);
            this.myLblGradient1.TabIndex = 27;
            this.myLblGradient1.Text = "Lisy - ohyby";
            this.myLblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colid,
            this.colKc,
            this.colJc,
            this.colMnozstvi,
            this.colKredity,
            this.colJc2});
            this.dataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.DrawString = "Žádná data";
            this.dataGridView1.Location = new System.Drawing.Point(3, 58);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(760, 340);
            this.dataGridView1.TabIndex = 28;
            this.dataGridView1.UseAlternateRowsCellsStyle = true;
            this.dataGridView1.UseBorderSelectedCell = false;
            this.dataGridView1.UseBorderSelectedRow = true;
            this.dataGridView1.UseClearSelection = false;
            this.dataGridView1.UseCustomSelection = false;
            this.dataGridView1.UsePaintBackground = false;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // colid
            // 
            this.colid.DataPropertyName = "id";
            this.colid.HeaderText = "id";
            this.colid.Name = "colid";
            this.colid.Visible = false;
            // 
            // colKc
            // 
            this.colKc.DataPropertyName = "Kc";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colKc.DefaultCellStyle = dataGridViewCellStyle3;
            this.colKc.HeaderText = "Kč";
            this.colKc.Name = "colKc";
            this.colKc.ReadOnly = true;
            // 
            // colJc
            // 
            this.colJc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colJc.DataPropertyName = "Jc";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colJc.DefaultCellStyle = dataGridViewCellStyle4;
            this.colJc.HeaderText = "Jednotková cena";
            this.colJc.Name = "colJc";
            this.colJc.ReadOnly = true;
            // 
            // colMnozstvi
            // 
            this.colMnozstvi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMnozstvi.DataPropertyName = "Mnozstvi";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colMnozstvi.DefaultCellStyle = dataGridViewCellStyle5;
            this.colMnozstvi.HeaderText = "Množství";
            this.colMnozstvi.Name = "colMnozstvi";
            this.colMnozstvi.ReadOnly = true;
            // 
            // colKredity
            // 
            this.colKredity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colKredity.DataPropertyName = "PocetKreditu";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colKredity.DefaultCellStyle = dataGridViewCellStyle6;
            this.colKredity.HeaderText = "Počet kreditů";
            this.colKredity.Name = "colKredity";
            this.colKredity.ReadOnly = true;
            // 
            // colJc2
            // 
            this.colJc2.DataPropertyName = "JcKredity";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colJc2.DefaultCellStyle = dataGridViewCellStyle7;
            this.colJc2.HeaderText = "Jednotková cena kreditu";
            this.colJc2.Name = "colJc2";
            this.colJc2.ReadOnly = true;
            this.colJc2.Width = 172;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "ok.png");
            this.imageList2.Images.SetKeyName(1, "cancel.png");
            this.imageList2.Images.SetKeyName(2, "delete.png");
            this.imageList2.Images.SetKeyName(3, "edit.png");
            this.imageList2.Images.SetKeyName(4, "new.png");
            // 
            // btnUpravit
            // 
            this.btnUpravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpravit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUpravit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpravit.ImageIndex = 3;
            this.btnUpravit.ImageList = this.imageList1;
            this.btnUpravit.Location = new System.Drawing.Point(769, 58);
            this.btnUpravit.Name = "btnUpravit";
            this.btnUpravit.RoundCorners = TpvControls.Corners.All;
            this.btnUpravit.Size = new System.Drawing.Size(101, 23);
            this.btnUpravit.TabIndex = 30;
            this.btnUpravit.Text = "Upravit";
            this.btnUpravit.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // frmLisy_Ohyby
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(874, 399);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnSmazat);
            this.Controls.Add(this.btnNovy);
            this.Controls.Add(this.myLblGradient1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnUpravit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "frmLisy_Ohyby";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Lisy - ohyby";
            this.Load += new System.EventHandler(this.frmLisyPotr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private TpvControls.MyButton btnZavrit;
        private System.Windows.Forms.ImageList imageList1;
        private TpvControls.MyButton btnSmazat;
        private TpvControls.MyButton btnNovy;
        private TpvControls.MylblGradient myLblGradient1;
        private TpvControls.MyDataGridView dataGridView1;
        private System.Windows.Forms.ImageList imageList2;
        private TpvControls.MyButton btnUpravit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMnozstvi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKredity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJc2;
    }
}
