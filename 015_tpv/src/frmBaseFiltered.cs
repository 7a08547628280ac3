/*
 * A base Windows Forms window that shows a DataTable in a filterable grid. It has a menu for
 * print, preview, export, open and delete, and a status line that counts visible rows against
 * total rows. Subclasses fill dt, build columns (VytvorSloupce adds the image action columns),
 * assign the DgvFilterManager fm, and override the empty virtual hooks. The header painting
 * handler draws each caption, in blue when its filter is set and active, plus a sort glyph, and
 * records the glyph rectangle in arrRect. The mouse handlers then hit-test arrRect to change the
 * cursor and open the filter popup. Filter states are snapshotted by column name into savedfilters
 * or tempFilters and replayed later, and print and every export item show frmHlaska instead when
 * the licence type is Lite.
 */
namespace tpv
{
    using DgvFilterPopup;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using TpvControls;

    public class frmBaseFiltered : Form
    {
        /// <summary>
        /// Glyph rectangle per column index, in grid client coordinates. It starts empty and the
        /// header painting handler only writes indexes below its length, so a subclass must size it
        /// to the column count before glyphs are recorded. An index past its end throws inside the
        /// mouse handlers, which log the exception through ErrToLog.
        /// </summary>
        protected Rectangle[] arrRect = new Rectangle[0];
        /// <summary>
        /// Full data set; its row count is the total that AktualizujToolsStrip compares with the
        /// grid's displayed row count.
        /// </summary>
        protected DataTable dt = new DataTable();
        protected DataGridViewImageColumn col_Delete;
        protected DataGridViewImageColumn col_Open;
        /// <summary>
        /// Filter manager indexed by column name. It is never created in this class, so it must be
        /// assigned before filter saving or loading, the header click popup, or the remove-all link
        /// runs. Header painting catches its failures and falls back to black captions.
        /// </summary>
        protected DgvFilterManager fm;
        protected MenuStrip menuStrip1;
        private MylblGradient mylblGradient1;
        protected MylblGradient mylblGradient3;
        protected Panel panel1;
        /// <summary>
        /// Snapshot written by SaveFilters and replayed by LoadFilters, keyed by column name.
        /// </summary>
        protected Dictionary<string, FilteredField> savedfilters = new Dictionary<string, FilteredField>();
        /// <summary>
        /// Second snapshot, used by SaveTempFilters and LoadTempFilters, which also preserve the
        /// header captions through column Tags.
        /// </summary>
        public Dictionary<string, FilteredField> tempFilters = new Dictionary<string, FilteredField>();
        protected ToolStripMenuItem toolStripMenuItemOdstranit;
        protected ToolStripMenuItem toolStripMenuItemOtevrit;
        private ToolStripMenuItem помощьToolStripMenuItem;
        private ToolStripMenuItem nápovědaToolStripMenuItem;
        protected ToolStripMenuItem nazevModuluToolStripMenuItem;
        private IContainer components;
        private ImageList imageList1;
        public MyDataGridView dataGridView1;
        private ToolStripMenuItem tiskToolStripMenuItem;
        private ToolStripMenuItem náhledTištěnéSestavyToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem excelToolStripMenuItem;
        private ToolStripMenuItem openOfficeToolStripMenuItem;
        private ToolStripMenuItem pdfToolStripMenuItem;
        private ToolStripMenuItem xlsxToolStripMenuItem;
        private ToolStripMenuItem запискаToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel filtrStatusLabel;
        private ToolStripStatusLabel removeFiltersStatusLabel;

        /// <summary>
        /// Only lays out controls; dt, fm, the action columns and arrRect are left for the subclass
        /// to set up.
        /// </summary>
        public frmBaseFiltered()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu, status strip, panel and grid, and wires the handlers. Several inline
        /// handlers work together: the remove-all status link deactivates every filter and
        /// refreshes the counts, and CellFormatting copies each column's tooltip onto its cells.
        /// MouseDown opens fm's popup for a column when the header click falls inside that column's
        /// recorded glyph rectangle, then sends F4, F4 and ESC keystrokes. Load swaps in a custom
        /// menu renderer. The image list keys are used by index in painting: 0 unsorted, 1 up, 2
        /// down. The help, Excel, OpenOffice and records items start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBaseFiltered));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.menuStrip1 = new MenuStrip();
            this.nazevModuluToolStripMenuItem = new ToolStripMenuItem();
            this.помощьToolStripMenuItem = new ToolStripMenuItem();
            this.tiskToolStripMenuItem = new ToolStripMenuItem();
            this.náhledTištěnéSestavyToolStripMenuItem = new ToolStripMenuItem();
            this.exportToolStripMenuItem = new ToolStripMenuItem();
            this.excelToolStripMenuItem = new ToolStripMenuItem();
            this.openOfficeToolStripMenuItem = new ToolStripMenuItem();
            this.pdfToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItemOtevrit = new ToolStripMenuItem();
            this.nápovědaToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItemOdstranit = new ToolStripMenuItem();
            this.запискаToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem = new ToolStripMenuItem();
            this.statusStrip1 = new StatusStrip();
            this.filtrStatusLabel = new ToolStripStatusLabel();
            this.removeFiltersStatusLabel = new ToolStripStatusLabel();
            this.imageList1 = new ImageList(this.components);
            this.panel1 = new Panel();
            this.dataGridView1 = new MyDataGridView();
            this.mylblGradient1 = new MylblGradient();
            this.mylblGradient3 = new MylblGradient();
            this.xlsxToolStripMenuItem = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            base.SuspendLayout();
            this.menuStrip1.AutoSize = false;
            ToolStripItemCollection items = this.menuStrip1.Items;
            ToolStripItem[] toolStripItems = new ToolStripItem[] { this.nazevModuluToolStripMenuItem, this.помощьToolStripMenuItem, this.tiskToolStripMenuItem, this.náhledTištěnéSestavyToolStripMenuItem, this.exportToolStripMenuItem, this.toolStripMenuItemOtevrit, this.nápovědaToolStripMenuItem, this.toolStripMenuItemOdstranit, this.запискаToolStripMenuItem, this.toolStripMenuItem1, this.toolStripMenuItem };
            items.AddRange(toolStripItems);
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(0x369, 0x18);
            this.menuStrip1.TabIndex = 0x4d;
            this.menuStrip1.Text = "menuStrip1";
            this.nazevModuluToolStripMenuItem.AutoSize = false;
            this.nazevModuluToolStripMenuItem.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.nazevModuluToolStripMenuItem.Name = "nazevModuluToolStripMenuItem";
            this.nazevModuluToolStripMenuItem.Size = new Size(130, 20);
            this.nazevModuluToolStripMenuItem.Tag = "*";
            this.nazevModuluToolStripMenuItem.Text = "Název sestavy";
            this.помощьToolStripMenuItem.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.помощьToolStripMenuItem.Image = (Image)resources.GetObject("помощьToolStripMenuItem.Image");
            this.помощьToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            this.помощьToolStripMenuItem.Name = "помощьToolStripMenuItem";
            this.помощьToolStripMenuItem.Size = new Size(0x51, 20);
            this.помощьToolStripMenuItem.Text = "Nápověda ";
            this.помощьToolStripMenuItem.Visible = false;
            this.tiskToolStripMenuItem.Image = (Image)resources.GetObject("tiskToolStripMenuItem.Image");
            this.tiskToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            this.tiskToolStripMenuItem.Name = "tiskToolStripMenuItem";
            this.tiskToolStripMenuItem.Size = new Size(0x38, 20);
            this.tiskToolStripMenuItem.Text = "Tisk";
            this.tiskToolStripMenuItem.Click += new EventHandler(this.tiskToolStripMenuItem_Click);
            this.náhledTištěnéSestavyToolStripMenuItem.Image = (Image)resources.GetObject("náhledTištěnéSestavyToolStripMenuItem.Image");
            this.náhledTištěnéSestavyToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            this.náhledTištěnéSestavyToolStripMenuItem.Name = "náhledTištěnéSestavyToolStripMenuItem";
            this.náhledTištěnéSestavyToolStripMenuItem.Size = new Size(0x49, 20);
            this.náhledTištěnéSestavyToolStripMenuItem.Text = "Náhled tištěné sestavy";
            this.náhledTištěnéSestavyToolStripMenuItem.Click += new EventHandler(this.náhledTištěnéSestavyToolStripMenuItem_Click);
            this.exportToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.xlsxToolStripMenuItem, this.excelToolStripMenuItem, this.openOfficeToolStripMenuItem, this.pdfToolStripMenuItem });
            this.exportToolStripMenuItem.Image = Properties.Resources.export;
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new Size(0x44, 20);
            this.exportToolStripMenuItem.Text = "Export";
            this.excelToolStripMenuItem.Image = Properties.Resources.excel;
            this.excelToolStripMenuItem.Name = "excelToolStripMenuItem";
            this.excelToolStripMenuItem.Size = new Size(0xf9, 0x16);
            this.excelToolStripMenuItem.Text = "Excel";
            this.excelToolStripMenuItem.Visible = false;
            this.excelToolStripMenuItem.Click += new EventHandler(delegate (object sender, EventArgs e) {
                this.ExportExcel();
            });
            this.openOfficeToolStripMenuItem.Image = Properties.Resources.openoffice_icon;
            this.openOfficeToolStripMenuItem.Name = "openOfficeToolStripMenuItem";
            this.openOfficeToolStripMenuItem.Size = new Size(0xf9, 0x16);
            this.openOfficeToolStripMenuItem.Text = "Open Office";
            this.openOfficeToolStripMenuItem.Visible = false;
            this.openOfficeToolStripMenuItem.Click += new EventHandler(this.openOfficeToolStripMenuItem_Click);
            this.pdfToolStripMenuItem.Image = Properties.Resources.acroread;
            this.pdfToolStripMenuItem.Name = "pdfToolStripMenuItem";
            this.pdfToolStripMenuItem.Size = new Size(0xf9, 0x16);
            this.pdfToolStripMenuItem.Text = "PDF";
            this.pdfToolStripMenuItem.Click += new EventHandler(this.pdfToolStripMenuItem_Click);
            this.toolStripMenuItemOtevrit.Image = Properties.Resources.edit;
            this.toolStripMenuItemOtevrit.Name = "toolStripMenuItemOtevrit";
            this.toolStripMenuItemOtevrit.Size = new Size(0x47, 0x14);
            this.toolStripMenuItemOtevrit.Text = "Otevřít";
            this.toolStripMenuItemOtevrit.Click += new EventHandler(delegate (object sender, EventArgs e) {
                this.Otevrit();
            });
            this.nápovědaToolStripMenuItem.Image = Properties.Resources.help;
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.ShortcutKeys = Keys.F1;
            this.nápovědaToolStripMenuItem.Size = new Size(0x59, 0x14);
            this.nápovědaToolStripMenuItem.Text = "Nápověda";
            this.nápovědaToolStripMenuItem.Visible = false;
            this.nápovědaToolStripMenuItem.Click += new EventHandler(delegate (object sender, EventArgs e) {
                this.Napoveda();
            });
            this.toolStripMenuItemOdstranit.Image = Properties.Resources.del;
            this.toolStripMenuItemOdstranit.Name = "toolStripMenuItemOdstranit";
            this.toolStripMenuItemOdstranit.Size = new Size(0x54, 0x14);
            this.toolStripMenuItemOdstranit.Text = "Odstranit";
            this.toolStripMenuItemOdstranit.Click += new EventHandler(this.toolStripMenuItemOdstranit_Click);
            this.запискаToolStripMenuItem.Name = "запискаToolStripMenuItem";
            this.запискаToolStripMenuItem.Size = new Size(60, 0x14);
            this.запискаToolStripMenuItem.Text = "zaznamy";
            this.запискаToolStripMenuItem.Visible = false;
            this.toolStripMenuItem1.Alignment = ToolStripItemAlignment.Right;
            this.toolStripMenuItem1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem1.Image = Properties.Resources.water_inv;
            this.toolStripMenuItem1.Name = "toolStripMenuItem";
            this.toolStripMenuItem1.Size = new Size(28, 20);
            this.toolStripMenuItem1.Text = "toolStripMenuItem";
            this.toolStripMenuItem1.Visible = false;
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem_Click);
            this.toolStripMenuItem.Alignment = ToolStripItemAlignment.Right;
            this.toolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem.Image = (Image)resources.GetObject("toolStripMenuItem1.Image");
            this.toolStripMenuItem.Name = "toolStripMenuItem1";
            this.toolStripMenuItem.ShortcutKeys = Keys.F4 | Keys.Alt;
            this.toolStripMenuItem.Size = new Size(28, 20);
            this.toolStripMenuItem.Text = "toolStripMenuItem2";
            this.toolStripMenuItem.Visible = false;
            this.toolStripMenuItem.Click += new EventHandler(delegate (object sender, EventArgs e) {
                this.Close();
            });
            ToolStripItemCollection collection2 = this.statusStrip1.Items;
            ToolStripItem[] itemArray3 = new ToolStripItem[] { this.filtrStatusLabel, this.removeFiltersStatusLabel };
            collection2.AddRange(itemArray3);
            this.statusStrip1.Location = new Point(0, 0x1de);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(0x369, 0x16);
            this.statusStrip1.TabIndex = 0x4e;
            this.statusStrip1.Text = "statusStrip1";
            this.filtrStatusLabel.Name = "filtrStatusLabel";
            this.filtrStatusLabel.Size = new Size(0, 0x11);
            this.removeFiltersStatusLabel.IsLink = true;
            this.removeFiltersStatusLabel.Name = "removeFiltersStatusLabel";
            this.removeFiltersStatusLabel.Size = new Size(0x7d, 0x11);
            this.removeFiltersStatusLabel.Text = "Zrušit všechny filtry!";
            this.removeFiltersStatusLabel.Visible = false;
            this.removeFiltersStatusLabel.Click += new EventHandler(delegate (object sender, EventArgs e) {
                this.fm.ActivateAllFilters(false);
                this.AktualizujToolsStrip();
            });
            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "unsort.ico");
            this.imageList1.Images.SetKeyName(1, "up.ico");
            this.imageList1.Images.SetKeyName(2, "down.ico");
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.mylblGradient1);
            this.panel1.Controls.Add(this.mylblGradient3);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0x18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x369, 0x1c6);
            this.panel1.TabIndex = 80;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            style.BackColor = Color.Gainsboro;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = style;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.CustomBackColorForAlternateRow = Color.Gainsboro;
            this.dataGridView1.CustomSelectionBackColor = Color.Silver;
            this.dataGridView1.CustomSelectionForeColor = Color.Black;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.DefaultCellStyle = style2;
            this.dataGridView1.DrawString = "";
            this.dataGridView1.Location = new Point(6, 6);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(0x35f, 0x1bb);
            this.dataGridView1.TabIndex = 0x4f;
            this.dataGridView1.UseAlternateRowsCellsStyle = true;
            this.dataGridView1.UseBorderSelectedCell = false;
            this.dataGridView1.UseBorderSelectedRow = true;
            this.dataGridView1.UseClearSelection = false;
            this.dataGridView1.UseCustomSelection = false;
            this.dataGridView1.UsePaintBackground = false;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(delegate (object sender, DataGridViewCellFormattingEventArgs e) {
                if (e.ColumnIndex != -1)
                {
                    this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = this.dataGridView1.Columns[e.ColumnIndex].ToolTipText;
                }
            });
            this.dataGridView1.CellMouseMove += new DataGridViewCellMouseEventHandler(delegate (object sender, DataGridViewCellMouseEventArgs e) {
            });
            this.dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            this.dataGridView1.MouseDown += new MouseEventHandler(delegate (object sender, MouseEventArgs e) {
                try
                {
                    DataGridView.HitTestInfo info = this.dataGridView1.HitTest(e.X, e.Y);
                    if (((info.ColumnIndex > -1) && (info.RowIndex < 0)) && this.arrRect[info.ColumnIndex].Contains(e.X, e.Y))
                    {
                        this.fm.ShowPopup(info.ColumnIndex);
                        SendKeys.Send("{F4}");
                        SendKeys.Send("{F4}");
                        SendKeys.Send("{ESC}");
                    }
                }
                catch (Exception exception)
                {
                    new ErrToLog(exception, this.Text, true, "Chyba");
                }
            });
            this.dataGridView1.MouseMove += new MouseEventHandler(this.dataGridView1_MouseMove);
            this.mylblGradient1.Barva1 = Color.DimGray;
            this.mylblGradient1.Barva2 = Color.Black;
            this.mylblGradient1.BarvaPera = Color.Black;
            this.mylblGradient1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.mylblGradient1.ForeColor = Color.White;
            this.mylblGradient1.LinGradMode = LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new Size(130, 3);
            this.mylblGradient1.TabIndex = 0x4b;
            this.mylblGradient1.TextAlign = ContentAlignment.MiddleCenter;
            this.mylblGradient3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.mylblGradient3.Barva1 = Color.DimGray;
            this.mylblGradient3.Barva2 = Color.Black;
            this.mylblGradient3.BarvaPera = Color.Black;
            this.mylblGradient3.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.mylblGradient3.ForeColor = Color.White;
            this.mylblGradient3.LinGradMode = LinearGradientMode.Vertical;
            this.mylblGradient3.Location = new Point(130, 0);
            this.mylblGradient3.Name = "mylblGradient3";
            this.mylblGradient3.Size = new Size(0x3f1, 3);
            this.mylblGradient3.TabIndex = 0x4c;
            this.mylblGradient3.TextAlign = ContentAlignment.MiddleCenter;
            this.xlsxToolStripMenuItem.Image = Properties.Resources.xlsx;
            this.xlsxToolStripMenuItem.Name = "xlsxToolStripMenuItem";
            this.xlsxToolStripMenuItem.Size = new Size(0xf9, 0x16);
            this.xlsxToolStripMenuItem.Text = "Excel (xlsx)";
            this.xlsxToolStripMenuItem.Click += new EventHandler(this.xlsxToolStripMenuItem_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x369, 500);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.statusStrip1);
            base.Controls.Add(this.menuStrip1);
            base.MinimumSize = new Size(800, 500);
            base.Name = "frmBaseFiltered";
            this.ShowInTaskbar = false;
            this.Text = "frmBaseFiltered";
            base.Load += new EventHandler(delegate (object sender, EventArgs e) {
                this.menuStrip1.Renderer = new MyToolStripRenderer();
            });
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Copies each column's current caption into its Tag so TagToHeaderText can put it back
        /// later; SaveTempFilters calls it first.
        /// </summary>
        protected virtual void HeaderTextToTag()
        {
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                this.dataGridView1.Columns[i].Tag = this.dataGridView1.Columns[i].HeaderText;
            }
        }

        /// <summary>
        /// Restores captions from Tags. Every column needs a non-null Tag, so columns added after
        /// HeaderTextToTag ran make Tag.ToString throw.
        /// </summary>
        protected virtual void TagToHeaderText()
        {
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                this.dataGridView1.Columns[i].HeaderText = this.dataGridView1.Columns[i].Tag.ToString();
            }
        }

        /// <summary>
        /// Appends the open and delete image columns after whatever columns already exist, so their
        /// Index values depend on prior columns. CellClick reads both fields, so this must run
        /// before the user clicks a cell. The columns have empty captions, so they get no sort
        /// glyph and no popup. Visibility comes from the two flags.
        /// </summary>
        protected virtual void VytvorSloupce(bool slOtevrit, bool slOdstranit)
        {
            this.col_Open = new DataGridViewImageColumn();
            this.dataGridView1.Columns.Add(this.col_Open);
            this.col_Open.HeaderText = string.Empty;
            this.col_Open.Image = (Image)Properties.Resources.ResourceManager.GetObject("edit");
            this.col_Open.Name = "col_Open";
            this.col_Open.ToolTipText = "Otevřít";
            this.col_Open.Width = 0x19;
            this.col_Delete = new DataGridViewImageColumn();
            this.dataGridView1.Columns.Add(this.col_Delete);
            this.col_Delete.HeaderText = string.Empty;
            this.col_Delete.Image = (Image)Properties.Resources.ResourceManager.GetObject("del");
            this.col_Delete.Name = "col_Delete";
            this.col_Delete.ToolTipText = "Odstranit";
            this.col_Delete.Width = 0x19;
            this.col_Open.Visible = slOtevrit;
            this.col_Delete.Visible = slOdstranit;
        }

        /// <summary>
        /// Refreshes the status counts after a filter popup closes; this class never subscribes it
        /// to any event.
        /// </summary>
        protected virtual void fm_PopupClosed(object sender, EventArgs e)
        {
            this.AktualizujToolsStrip();
        }

        /// <summary>
        /// Counts come from dt versus the grid. With 120 rows in dt and 45 shown, the label reads
        /// "Zobrazeno 45 záznamů z celkem 120" and the remove-all link appears. When the grid shows
        /// all 120 rows, only "120 záznamů" shows and the link hides. User row adding is disabled,
        /// so no placeholder row inflates the grid count.
        /// </summary>
        protected virtual void AktualizujToolsStrip()
        {
            int rowCount = this.dt.Rows.Count;
            int num2 = this.dataGridView1.Rows.Count;
            if (rowCount > num2)
            {
                this.removeFiltersStatusLabel.Visible = true;
                this.filtrStatusLabel.Text = string.Format("Zobrazeno {0} záznamů z celkem {1}", num2, rowCount);
            }
            else
            {
                this.removeFiltersStatusLabel.Visible = false;
                this.filtrStatusLabel.Text = rowCount + " záznamů";
            }
        }

        private void tiskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Tisk(false);
        }

        private void náhledTištěnéSestavyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Tisk(true);
        }

        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            this.Odstranit();
        }

        /// <summary>
        /// Header and row-header clicks carry index -1 and are ignored. A click in the delete
        /// column goes to RemoveRow, a click in the open column goes to OpenRow, and clicks in any
        /// other column do nothing.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex != -1) && (e.RowIndex != -1))
            {
                if ((e.ColumnIndex != -1) && (e.RowIndex != -1))
                {
                    if (e.ColumnIndex == this.col_Delete.Index)
                    {
                        this.RemoveRow(e.RowIndex);
                    }
                    else if (e.ColumnIndex == this.col_Open.Index)
                    {
                        this.OpenRow(e.RowIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Empty hook for subclasses; it receives the grid's display row index.
        /// </summary>
        protected virtual void RemoveRow(int rowIndex)
        {
        }

        /// <summary>
        /// Empty hook for subclasses, reached from a single click or a double click in the open
        /// column; it receives the grid's display row index.
        /// </summary>
        protected virtual void OpenRow(int rowIndex)
        {
        }

        /// <summary>
        /// Double clicks only act in the open column; elsewhere they do nothing.
        /// </summary>
        protected virtual void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex != -1) && (e.RowIndex != -1))
            {
                if (e.ColumnIndex == this.col_Open.Index)
                {
                    this.OpenRow(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Clears the snapshot, then records every visible, non-image column whose filter
        /// expression is non-blank after trimming. Inactive filters are still kept, with
        /// IsFilterActive false. fm must have an entry for each such column name.
        /// </summary>
        protected virtual void SaveFilters()
        {
            this.savedfilters.Clear();
            foreach (DataGridViewColumn column in this.dataGridView1.Columns)
            {
                if (((column.GetType() != typeof(DataGridViewImageColumn)) && column.Visible) && (this.fm[column.Name].FilterExpression.Trim().Length > 0))
                {
                    FilteredField field = new FilteredField
                    {
                        FilterExpression = this.fm[column.Name].FilterExpression,
                        FilterCaption = this.fm[column.Name].FilterCaption,
                        IsFilterActive = this.fm[column.Name].Active
                    };
                    this.savedfilters.Add(column.Name, field);
                }
            }
        }

        /// <summary>
        /// Writes each saved entry back into fm, then calls ActivateAllFilters(true). Columns with
        /// no saved entry keep whatever filter fm currently holds, because nothing clears them
        /// first.
        /// </summary>
        protected virtual void LoadFilters()
        {
            foreach (KeyValuePair<string, FilteredField> pair in this.savedfilters)
            {
                FilteredField field = pair.Value;
                this.fm[pair.Key.ToString()].FilterExpression = field.FilterExpression;
                this.fm[pair.Key.ToString()].FilterCaption = field.FilterCaption;
                this.fm[pair.Key.ToString()].Active = field.IsFilterActive;
            }
            this.fm.ActivateAllFilters(true);
        }

        /// <summary>
        /// Same selection rules as SaveFilters, but it stores captions into Tags first so
        /// LoadTempFilters can restore them together with the filters.
        /// </summary>
        protected virtual void SaveTempFilters()
        {
            this.HeaderTextToTag();
            this.tempFilters.Clear();
            foreach (DataGridViewColumn column in this.dataGridView1.Columns)
            {
                if (((column.GetType() != typeof(DataGridViewImageColumn)) && column.Visible) && (this.fm[column.Name].FilterExpression.Trim().Length > 0))
                {
                    FilteredField field = new FilteredField
                    {
                        FilterExpression = this.fm[column.Name].FilterExpression,
                        FilterCaption = this.fm[column.Name].FilterCaption,
                        IsFilterActive = this.fm[column.Name].Active
                    };
                    this.tempFilters.Add(column.Name, field);
                }
            }
        }

        /// <summary>
        /// Captions are restored before filters are reapplied. RebuildFilter then applies them, and
        /// the status counts are refreshed to match the new visible rows. As with LoadFilters,
        /// columns without an entry are left untouched.
        /// </summary>
        protected virtual void LoadTempFilters()
        {
            this.TagToHeaderText();
            foreach (KeyValuePair<string, FilteredField> pair in this.tempFilters)
            {
                FilteredField field = pair.Value;
                this.fm[pair.Key.ToString()].FilterExpression = field.FilterExpression;
                this.fm[pair.Key.ToString()].FilterCaption = field.FilterCaption;
                this.fm[pair.Key.ToString()].Active = field.IsFilterActive;
            }
            this.fm.RebuildFilter();
            this.AktualizujToolsStrip();
        }

        /// <summary>
        /// The Lite licence gets the notice dialog and an empty grid gets a warning; otherwise the
        /// grid is exported under the form title with an empty input dictionary. Export exceptions
        /// are logged, not thrown. The menu item that calls this starts hidden.
        /// </summary>
        protected virtual void ExportExcel()
        {
            if (AppSettings.App_TypeOfLicence == clsVersion.Verze.Lite.ToString())
            {
                frmHlaska hlaska = new frmHlaska();
                hlaska.StartPosition = FormStartPosition.CenterParent;
                hlaska.ShowDialog();
            }
            else if (this.dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Tabulka je prázdná, export nelze provést", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    ExportToExcel excel = new ExportToExcel();
                    Dictionary<string, string> input = new Dictionary<string, string>();
                    excel.Nazev = this.Text;
                    excel.PrvniSloupecPovolitVypocet = false;
                    excel.ExportDoExcelu1(input, this.dataGridView1, this.Text);
                }
                catch (Exception exception)
                {
                    new ErrToLog(exception, this.Text, true, "Chyba");
                }
            }
        }

        /// <summary>
        /// Hook for the Otevřít menu item; empty here.
        /// </summary>
        protected virtual void Otevrit()
        {
        }

        /// <summary>
        /// Hook for the Odstranit menu item; empty here.
        /// </summary>
        protected virtual void Odstranit()
        {
        }

        /// <summary>
        /// Hook for the hidden Nápověda item bound to F1; empty here.
        /// </summary>
        protected virtual void Napoveda()
        {
        }

        /// <summary>
        /// In the header, the cursor becomes a hand only over the recorded glyph rectangle. In body
        /// cells, it becomes a hand over image columns, and it is the default everywhere else.
        /// Outside any column, the hit test gives ColumnIndex -1 and the cursor resets.
        /// </summary>
        private void dataGridView1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                DataGridView.HitTestInfo info = this.dataGridView1.HitTest(e.X, e.Y);
                if (info.ColumnIndex != -1)
                {
                    if (info.RowIndex < 0)
                    {
                        if (this.arrRect[info.ColumnIndex].Contains(e.X, e.Y))
                        {
                            this.dataGridView1.Cursor = Cursors.Hand;
                        }
                        else
                        {
                            this.dataGridView1.Cursor = Cursors.Default;
                        }
                    }
                    else if (this.dataGridView1.Columns[info.ColumnIndex].GetType() == typeof(DataGridViewImageColumn))
                    {
                        this.dataGridView1.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        this.dataGridView1.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    this.dataGridView1.Cursor = Cursors.Default;
                }
            }
            catch (Exception exception)
            {
                new ErrToLog(exception, this.Text, true, "Chyba");
            }
        }

        /// <summary>
        /// Takes over painting of column header cells only; body cells and the row-header column
        /// keep default painting.
        /// </summary>
        protected virtual void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (this.dataGridView1.Columns.Count != 0)
            {
                if ((e.ColumnIndex > -1) && (e.RowIndex < 0))
                {
                    // Paints background and borders but not the caption, which is drawn below in a
                    // colour that reflects the filter state.
                    e.Paint(e.CellBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
                    Brush brush = new SolidBrush(Color.Black);
                    // Hidden columns and image columns keep the black brush. For other columns,
                    // any exception from fm, such as fm not yet assigned, is swallowed and the
                    // caption stays black.
                    if (this.dataGridView1.Columns[e.ColumnIndex].Visible && (this.dataGridView1.Columns[e.ColumnIndex].GetType() != typeof(DataGridViewImageColumn)))
                    {
                        string name = this.dataGridView1.Columns[e.ColumnIndex].Name;
                        try
                        {
                            if ((this.fm[name].FilterExpression.Trim().Length > 0) && this.fm[name].Active)
                            {
                                brush = new SolidBrush(Color.Blue);
                            }
                            else
                            {
                                brush = new SolidBrush(Color.Black);
                            }
                        }
                        catch
                        {
                        }
                    }
                    // The two switches split the nine content alignments into horizontal Alignment
                    // and vertical LineAlignment. NotSet matches no case and keeps StringFormat's
                    // Near defaults.
                    StringFormat format = new StringFormat();
                    switch (e.CellStyle.Alignment)
                    {
                        case DataGridViewContentAlignment.MiddleLeft:
                        case DataGridViewContentAlignment.TopLeft:
                        case DataGridViewContentAlignment.BottomLeft:
                            format.Alignment = StringAlignment.Near;
                            break;

                        case DataGridViewContentAlignment.MiddleRight:
                        case DataGridViewContentAlignment.TopRight:
                        case DataGridViewContentAlignment.BottomRight:
                            format.Alignment = StringAlignment.Far;
                            break;

                        case DataGridViewContentAlignment.TopCenter:
                        case DataGridViewContentAlignment.MiddleCenter:
                        case DataGridViewContentAlignment.BottomCenter:
                            format.Alignment = StringAlignment.Center;
                            break;
                    }
                    switch (e.CellStyle.Alignment)
                    {
                        case DataGridViewContentAlignment.MiddleLeft:
                        case DataGridViewContentAlignment.MiddleCenter:
                        case DataGridViewContentAlignment.MiddleRight:
                            format.LineAlignment = StringAlignment.Center;
                            break;

                        case DataGridViewContentAlignment.TopLeft:
                        case DataGridViewContentAlignment.TopCenter:
                        case DataGridViewContentAlignment.TopRight:
                            format.LineAlignment = StringAlignment.Near;
                            break;

                        case DataGridViewContentAlignment.BottomLeft:
                        case DataGridViewContentAlignment.BottomCenter:
                        case DataGridViewContentAlignment.BottomRight:
                            format.LineAlignment = StringAlignment.Far;
                            break;
                    }
                    e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, brush, e.CellBounds, format);
                    // An empty caption skips the glyph, so arrRect keeps its default zero-size
                    // rectangle for that column. That rectangle contains no point, so such headers
                    // never trigger the popup or the hand cursor.
                    if (!string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        DataGridViewColumn sortedColumn = this.dataGridView1.SortedColumn;
                        // Picks glyph 0 when nothing is sorted or another column is, glyph 1 when
                        // this column is sorted ascending, and glyph 2 for any other sort order on
                        // this column.
                        Bitmap image = (sortedColumn == null) ? new Bitmap(this.imageList1.Images[0]) : ((sortedColumn.Index != e.ColumnIndex) ? new Bitmap(this.imageList1.Images[0]) : ((this.dataGridView1.SortOrder != SortOrder.Ascending) ? new Bitmap(this.imageList1.Images[2]) : new Bitmap(this.imageList1.Images[1])));
                        if ((this.arrRect != null) && (e.ColumnIndex < this.arrRect.Length))
                        {
                            Rectangle cellBounds = e.CellBounds;
                            // A 14-pixel square, 16 pixels left of the cell's right edge and 2
                            // below its top. For bounds with Right 200 and Top 0 it is (184, 2,
                            // 14, 14). Because CellBounds is in grid coordinates, it matches the
                            // mouse coordinates the handlers hit-test.
                            Rectangle rectangle2 = new Rectangle(cellBounds.Right - 0x10, e.CellBounds.Top + 2, 14, 14);
                            this.arrRect[e.ColumnIndex] = rectangle2;
                            e.Graphics.DrawImage(image, rectangle2);
                        }
                    }
                    // Marks the header as fully painted so the grid does not draw its own caption
                    // over this one.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Prints a copy of the grid, so the on-screen grid keeps its action columns. The Lite and
        /// empty-grid checks match ExportExcel, and any failure is logged through ErrToLog.
        /// </summary>
        protected virtual void Tisk(bool Preview)
        {
            if (AppSettings.App_TypeOfLicence == clsVersion.Verze.Lite.ToString())
            {
                frmHlaska hlaska = new frmHlaska();
                hlaska.StartPosition = FormStartPosition.CenterParent;
                hlaska.ShowDialog();
            }
            else if (this.dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Tabulka neobsahuje žádná data, tisk nebyl proveden", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    DataGridView view = new DataGridView();
                    view = fce.CopyDataGridView(this.dataGridView1);
                    // Walks from the last column down, so removing one column does not shift the
                    // columns still to be checked.
                    for (int i = view.Columns.Count; i > 0; i--)
                    {
                        if (view.Columns[i - 1].GetType() == typeof(DataGridViewImageColumn))
                        {
                            view.Columns.RemoveAt(i - 1);
                        }
                    }
                    DGVPrinter printer = new DGVPrinter();
                    printer.PageSettings.Landscape = true;
                    printer.SubTitleAlignment = StringAlignment.Near;
                    printer.SubTitleSpacing = 15f;
                    printer.SubTitleFont = new Font("Verdana", 8f, FontStyle.Bold, GraphicsUnit.Point);
                    printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                    printer.PageNumbers = true;
                    printer.PageNumberInHeader = true;
                    printer.ShowTotalPageNumber = true;
                    // ColumnWidth is assigned twice; the later DataWidth value is the one the
                    // printer keeps.
                    printer.ColumnWidth = DGVPrinter.ColumnWidthSetting.CellWidth;
                    printer.HeaderCellAlignment = StringAlignment.Near;
                    printer.Footer = "Vystaveno";
                    printer.FooterSpacing = 15f;
                    printer.FooterFont = new Font("Verdana", 8f, FontStyle.Bold, GraphicsUnit.Point);
                    printer.TitleFont = new Font("Verdana", 10f, FontStyle.Bold, GraphicsUnit.Point);
                    printer.ColumnWidth = DGVPrinter.ColumnWidthSetting.DataWidth;
                    // Fixes the width of hranice and Val_Nazev when present. A missing column
                    // returns null, and the resulting exception is swallowed. If hranice is
                    // missing, Val_Nazev is not resized either.
                    try
                    {
                        view.Columns["hranice"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                        view.Columns["hranice"].Width = 120;
                        view.Columns["Val_Nazev"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                        view.Columns["Val_Nazev"].Width = 120;
                    }
                    catch
                    {
                    }
                    // Preview goes to PrintPreviewNoDisplay; otherwise the view is sent straight
                    // to PrintDataGridView.
                    if (Preview)
                    {
                        printer.PrintPreviewNoDisplay(view);
                    }
                    else
                    {
                        printer.PrintDataGridView(view);
                    }
                }
                catch (Exception exception)
                {
                    new ErrToLog(exception, this.Text, true, "Chyba");
                }
            }
        }

        /// <summary>
        /// After the Lite check, this exports straight away, without the empty-grid check or
        /// exception logging that ExportExcel has. The sheet name is derived from the form title by
        /// fce.nazevListuProExcel.
        /// </summary>
        private void openOfficeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AppSettings.App_TypeOfLicence == clsVersion.Verze.Lite.ToString())
            {
                frmHlaska hlaska = new frmHlaska();
                hlaska.StartPosition = FormStartPosition.CenterParent;
                hlaska.ShowDialog();
            }
            else
            {
                ExportToOpenOffice oo = new ExportToOpenOffice();
                oo.Nazev = fce.nazevListuProExcel(this.Text);
                oo.Exportuj(this.dataGridView1);
            }
        }

        /// <summary>
        /// After the Lite check, hands the grid to ExporToOXML under the form title.
        /// </summary>
        private void xlsxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AppSettings.App_TypeOfLicence == clsVersion.Verze.Lite.ToString())
            {
                frmHlaska hlaska = new frmHlaska();
                hlaska.StartPosition = FormStartPosition.CenterParent;
                hlaska.ShowDialog();
            }
            else
            {
                ExporToOXML xlsx = new ExporToOXML();
                xlsx.Nazev = this.Text;
                xlsx.ExportDoXlsx(this.dataGridView1);
            }
        }

        /// <summary>
        /// After the Lite check, hands the grid to ExportToCsv.Exportuj with the form title as
        /// Nazev and "zaznamy" as the second argument.
        /// </summary>
        private void pdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AppSettings.App_TypeOfLicence == clsVersion.Verze.Lite.ToString())
            {
                frmHlaska hlaska = new frmHlaska();
                hlaska.StartPosition = FormStartPosition.CenterParent;
                hlaska.ShowDialog();
            }
            else
            {
                ExportToCsv csv = new ExportToCsv();
                csv.Nazev = this.Text;
                csv.Exportuj(this.dataGridView1, "zaznamy");
            }
        }
    }
}
