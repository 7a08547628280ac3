using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;

namespace tpv
{
    public partial class frmBase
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

        /// <summary>
        /// The menu, the tabs (Zadání, Hlavička, Přílohy) over the operations grid, the header
        /// fields whose Tag names their column in the save database, and the hidden print header.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new MenuStrip();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage4 = new TabPage();
            this.btnNovyUkon = new MyButton();
            this.pictureBox1 = new PictureBox();
            this.dgvOperace = new MyDataGridView();
            this.col_Hidden = new DataGridViewCheckBoxColumn();
            this.uw = new DataGridViewTextBoxColumn();
            this.ub = new DataGridView();
            this.dgvPrintHeader = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.toolStripMenuItemNaposledy = new ToolStripMenuItem("Naposledy otevřené") { Enabled = false };
            this.toolStripMenuItemNacistZeSchranky = Polozka("Načíst ze schránky", this.toolStripMenuItem_NacistZeSchranky_Click, Keys.None);
            this.toolStripMenuItemNacistZeSchranky.Visible = false;
            this.toolStripMenuItemZpet = Polozka("Zpět", this.toolStripMenuItemZpet_Click, Keys.None);
            this.toolStripMenuItemZpet.Enabled = false;
            this.ToolStripMenuItemNovyUkon = Polozka("Nový úkon", (s, e) => NovyUkon(), Keys.None);
            this.ToolStripMenuItemNovyUkon2 = Polozka("Nový úkon", (s, e) => NovyUkon(), Keys.None);
            this.ToolStripMenuItemNapoveda = Polozka("Nápověda", this.ToolStripMenuItemNapoveda_Click, Keys.F1);
            this.ToolStripMenuItemNazevModulu = new ToolStripMenuItem { Alignment = ToolStripItemAlignment.Right, Font = new Font(this.menuStrip1.Font, FontStyle.Bold) };
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                new ToolStripMenuItem("Soubor", null,
                    Polozka("Otevřít", (s, e) => Otevri(-1), Keys.Control | Keys.O),
                    Polozka("Uložit", (s, e) => Ulozit(false), Keys.Control | Keys.S),
                    Polozka("Uložit jako", (s, e) => Ulozit(true), Keys.None),
                    this.toolStripMenuItemNaposledy,
                    new ToolStripSeparator(),
                    Polozka("Tisk", (s, e) => Tisk(false), Keys.Control | Keys.P),
                    Polozka("Náhled", (s, e) => Tisk(true), Keys.None),
                    new ToolStripSeparator(),
                    Polozka("Zavřít", (s, e) => Close(), Keys.None)),
                new ToolStripMenuItem("Úpravy", null,
                    this.ToolStripMenuItemNovyUkon,
                    this.toolStripMenuItemNacistZeSchranky,
                    this.toolStripMenuItemZpet,
                    Polozka("Obnovit", (s, e) => Obnovit(), Keys.F5)),
                this.ToolStripMenuItemNovyUkon2,
                this.ToolStripMenuItemNapoveda,
                this.ToolStripMenuItemNazevModulu});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // contextMenuStrip1
            // 
            this.toolStripMenuItem_NovyUkon = Polozka("Nový úkon", (s, e) => NovyUkon(), Keys.None);
            this.toolStripMenuItem_NacistZeSchranky = Polozka("Načíst ze schránky", this.toolStripMenuItem_NacistZeSchranky_Click, Keys.None);
            this.toolStripMenuItem_NacistZeSchranky.Visible = false;
            this.toolStripSeparatorZahrDoVyp = new ToolStripSeparator();
            this.toolStripMenuItemVybratVse = Polozka("Vybrat vše", (s, e) => OznacVyvoj(1), Keys.None);
            this.toolStripMenuItemZrusitVse = Polozka("Zrušit výběr", (s, e) => OznacVyvoj(0), Keys.None);
            this.toolStripMenuItemInvertovat = Polozka("Invertovat výběr", (s, e) => OznacVyvoj(2), Keys.None);
            this.toolStripMenuItemSloupce = new ToolStripMenuItem("Zobrazené sloupce");
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem_NovyUkon, this.toolStripMenuItem_NacistZeSchranky, this.toolStripSeparatorZahrDoVyp,
                this.toolStripMenuItemVybratVse, this.toolStripMenuItemZrusitVse, this.toolStripMenuItemInvertovat, this.toolStripMenuItemSloupce});
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = DockStyle.Top;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1016, 124);
            this.tabPage1.Size = this.tabPage2.Size = this.tabPage4.Size = new Size(1008, 98);
            this.tabPage1.Controls.Add(this.btnNovyUkon);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Zadání";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Hlavička";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage4.Controls.Add(this.ub);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Přílohy";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btnNovyUkon
            // 
            this.btnNovyUkon.Location = new Point(585, 69);
            this.btnNovyUkon.Name = "btnNovyUkon";
            this.btnNovyUkon.Size = new Size(110, 23);
            this.btnNovyUkon.Text = "Nový úkon";
            this.btnNovyUkon.Click += (s, e) => NovyUkon();
            // 
            // header fields on tabPage2
            // 
            this.txtNazev = Pole("Název", "Nazev", 6, 6, 220);
            this.txtCisZak = Pole("Č. zakázky", "Cis_Zak", 6, 30, 220);
            this.txtCisVykr = Pole("Č. výkresu", "Cis_Vykr", 6, 54, 220);
            this.txtCisOp = Pole("Č. operace", "Cis_Op", 6, 78, 220);
            this.cboZakaznik = new MyComboBox { Location = new Point(400, 6), Size = new Size(220, 21), Name = "cboZakaznik", Tag = "Zakaznik" };
            this.tabPage2.Controls.Add(new Label { Text = "Zákazník", Location = new Point(320, 9), AutoSize = true });
            this.tabPage2.Controls.Add(this.cboZakaznik);
            this.txtMaterial = Pole("Materiál", "Material", 320, 30, 220);
            this.txtRozmerA = Pole("Rozměry A–D", "RozmerA", 320, 54, 52);
            this.txtRozmerB = Pole(null, "RozmerB", 456, 54, 52);
            this.txtRozmerC = Pole(null, "RozmerC", 512, 54, 52);
            this.txtRozmerD = Pole(null, "RozmerD", 568, 54, 52);
            this.txtPozn = Pole("Poznámka", "Poznamka", 320, 78, 220);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Location = new Point(640, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(90, 90);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.toolTip1.SetToolTip(this.pictureBox1, "Dvojklikem vložíte obrázek");
            this.pictureBox1.DoubleClick += new EventHandler(this.pictureBox1_DoubleClick);
            this.tabPage2.Controls.Add(this.pictureBox1);
            // 
            // ub (attachments)
            // 
            this.wf = Sloupec(this.ub, "wf", "Id", false);
            this.wg = Sloupec(this.ub, "wg", "Cesta", true);
            this.wh = Sloupec(this.ub, "wh", "Název", true);
            this.wi = Sloupec(this.ub, "wi", "Přípona", true);
            this.wj = Sloupec(this.ub, "wj", "Velikost", true);
            this.wk = Sloupec(this.ub, "wk", "Velikost [B]", false);
            this.wm = Sloupec(this.ub, "wm", "Poznámka", true);
            this.wm.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            foreach (DataGridViewColumn c in this.ub.Columns) c.ReadOnly = c != this.wm;
            this.ub.AllowUserToAddRows = false;
            this.ub.AllowUserToDeleteRows = false;
            this.ub.ContextMenuStrip = new ContextMenuStrip(this.components);
            this.ub.ContextMenuStrip.Items.Add(Polozka("Přidat přílohu", this.toolStripMenuItemPridatPrilohu_Click, Keys.None));
            this.ub.ContextMenuStrip.Items.Add(Polozka("Odebrat přílohu", this.toolStripMenuItemOdebratPrilohu_Click, Keys.None));
            this.ub.BackgroundColor = SystemColors.Window;
            this.ub.Dock = DockStyle.Fill;
            this.ub.Name = "ub";
            this.ub.RowHeadersWidth = 25;
            this.ub.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // dgvOperace; Name is what the costing looks the grid up by.
            // 
            this.col_Hidden.HeaderText = "Vývoj";
            this.col_Hidden.Name = "Vyvoj";
            this.col_Hidden.ToolTipText = "Řádek ve vývoji se nezahrnuje do výpočtu";
            this.col_Hidden.Width = 40;
            this.uw.Name = tpv.b.bm(198575565);
            this.uw.Visible = false;
            this.dgvOperace.Columns.AddRange(new DataGridViewColumn[] {
                this.col_Hidden, this.uw,
                new DataGridViewTextBoxColumn { Name = "row", Visible = false },
                new DataGridViewTextBoxColumn { Name = "col_PriznakRadku", Visible = false }});
            this.dgvOperace.AllowUserToAddRows = false;
            this.dgvOperace.AllowUserToDeleteRows = true;
            this.dgvOperace.BackgroundColor = SystemColors.Window;
            this.dgvOperace.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvOperace.Dock = DockStyle.Fill;
            this.dgvOperace.Name = "dataGridView1";
            this.dgvOperace.RowHeadersWidth = 25;
            this.dgvOperace.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvOperace.CellClick += new DataGridViewCellEventHandler(this.dgvOperace_CellClick);
            this.dgvOperace.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvOperace_CellFormatting);
            this.dgvOperace.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvOperace_CellDoubleClick);
            this.dgvOperace.CellValueChanged += new DataGridViewCellEventHandler(this.dgvOperace_CellValueChanged);
            this.dgvOperace.CurrentCellDirtyStateChanged += new EventHandler(this.dgvOperace_CurrentCellDirtyStateChanged);
            this.dgvOperace.UserDeletingRow += (s, e) => UlozKrokZpet("Odstranit");
            this.dgvOperace.UserDeletedRow += (s, e) => { SumaCasu(); bZmena = true; };
            // 
            // dgvPrintHeader: the print header table, drawn to a bitmap by Tisk.
            // 
            for (int i = 0; i < 8; i++) this.dgvPrintHeader.Columns.Add("c" + i, string.Empty);
            this.dgvPrintHeader.AllowUserToAddRows = false;
            this.dgvPrintHeader.BackgroundColor = SystemColors.Window;
            this.dgvPrintHeader.Name = "dgvPrintHeader";
            this.dgvPrintHeader.RowHeadersVisible = false;
            this.dgvPrintHeader.Size = new Size(900, 200);
            this.dgvPrintHeader.Visible = false;
            // 
            // frmBase
            // 
            this.ClientSize = new Size(1016, 549);
            this.Controls.Add(this.dgvOperace);
            this.Controls.Add(this.dgvPrintHeader);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmBase";
            this.FormClosing += new FormClosingEventHandler(this.frmBase_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static ToolStripMenuItem Polozka(string text, EventHandler click, Keys keys)
        {
            ToolStripMenuItem mi = new ToolStripMenuItem(text);
            mi.Click += click;
            mi.ShortcutKeys = keys;
            return mi;
        }

        /// <summary>A header text box on tabPage2 with its label; Tag is its column name.</summary>
        private MyTextBox Pole(string popis, string tag, int x, int y, int width)
        {
            if (popis != null) this.tabPage2.Controls.Add(new Label { Text = popis, Location = new Point(x, y + 3), AutoSize = true });
            MyTextBox t = new MyTextBox { Location = new Point(popis == null ? x : x + 80, y), Size = new Size(width, 20), Name = "txt" + tag.Replace("_", string.Empty), Tag = tag };
            this.tabPage2.Controls.Add(t);
            return t;
        }

        private static DataGridViewTextBoxColumn Sloupec(DataGridView grid, string name, string header, bool visible)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn { Name = name, HeaderText = header, Visible = visible };
            grid.Columns.Add(c);
            return c;
        }

        protected MenuStrip menuStrip1;
        protected ContextMenuStrip contextMenuStrip1;
        protected ToolTip toolTip1;
        protected TabControl tabControl1;
        protected TabPage tabPage1;
        protected TabPage tabPage2;
        protected TabPage tabPage4;
        protected MyButton btnNovyUkon;
        protected PictureBox pictureBox1;
        public MyDataGridView dgvOperace;
        protected DataGridViewCheckBoxColumn col_Hidden;
        protected DataGridViewTextBoxColumn uw;
        protected DataGridView ub;
        protected DataGridViewTextBoxColumn wf, wg, wh, wi, wj, wk, wm;
        protected DataGridView dgvPrintHeader;
        public MyTextBox txtNazev, txtCisZak, txtCisVykr, txtCisOp, txtMaterial, txtPozn, txtRozmerA, txtRozmerB, txtRozmerC, txtRozmerD;
        public MyComboBox cboZakaznik;
        protected ToolStripMenuItem ToolStripMenuItemNazevModulu, ToolStripMenuItemNovyUkon, ToolStripMenuItemNovyUkon2, ToolStripMenuItemNapoveda;
        protected ToolStripMenuItem toolStripMenuItemNacistZeSchranky, toolStripMenuItemNaposledy, toolStripMenuItemZpet, toolStripMenuItemSloupce;
        protected ToolStripMenuItem toolStripMenuItem_NovyUkon, toolStripMenuItem_NacistZeSchranky, toolStripMenuItemVybratVse, toolStripMenuItemZrusitVse, toolStripMenuItemInvertovat;
        protected ToolStripSeparator toolStripSeparatorZahrDoVyp;
    }
}
