/*
 * Shows a caller-supplied DataTable in a filterable grid form whose title is a module name, with
 * every displayed column read-only. The constructor builds the form, creates the fixed text
 * columns and fits the grid inside its panel. The caller must fill the public SourceTable before
 * the form is shown, because the Load handler binds the grid to whatever table SourceTable holds
 * at that moment. Load then attaches header filter popups, hides two toolstrip items and maximizes
 * the window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DgvFilterPopup;
using tpv;

/// <summary>
/// Relies on members inherited from frmBaseFiltered, such as dataGridView1, panel1, dt, fm and
/// arrRect; the base constructor runs first, so they exist before this class's constructor body
/// uses them.
/// </summary>
public sealed class ModuleGridForm : tpv.frmBaseFiltered
{
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Kept from the constructor until Load, which is the point where it becomes the window title
    /// and the menu item text.
    /// </summary>
    private string modulName;

    /// <summary>
    /// One field per grid column. The grid shows them in the order of the Columns.Add calls in
    /// SetupDataGridViewColumns, not in this declaration order.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn ID_ODDIL_D;
    private System.Windows.Forms.DataGridViewTextBoxColumn ODDIL;
    private System.Windows.Forms.DataGridViewTextBoxColumn TYP_VARIANTY;
    private System.Windows.Forms.DataGridViewTextBoxColumn LIST_NUMMER;
    private System.Windows.Forms.DataGridViewTextBoxColumn OZNACENI_DOTU;
    private System.Windows.Forms.DataGridViewTextBoxColumn NAZOV_PROFILU_1;
    private System.Windows.Forms.DataGridViewTextBoxColumn NAZOV_PROFILU_2;
    private System.Windows.Forms.DataGridViewTextBoxColumn DELKA_PROFILU;
    private System.Windows.Forms.DataGridViewTextBoxColumn NAZOV_KOTEVNIHO_PRVKU;
    private System.Windows.Forms.DataGridViewTextBoxColumn POCET_KOTEVNICH;
    private System.Windows.Forms.DataGridViewTextBoxColumn DATUM_VYTVORENI;
    private System.Windows.Forms.DataGridViewTextBoxColumn CISLO_ZAKAZKY;
    private System.Windows.Forms.DataGridViewTextBoxColumn CISLO_OBJEDNAVKY;
    private System.Windows.Forms.DataGridViewTextBoxColumn DL_UCAST;
    private System.Windows.Forms.DataGridViewTextBoxColumn IND_VYR;
    private System.Windows.Forms.DataGridViewTextBoxColumn ZPRAC;
    private System.Windows.Forms.DataGridViewTextBoxColumn POPIS;

    /// <summary>
    /// Load copies this reference into dt once. Replacing SourceTable after that does not rebind
    /// the grid, but rows added to the same table object still appear through the binding. If it is
    /// never filled, the grid binds to this empty table and shows no rows.
    /// </summary>
    public System.Data.DataTable SourceTable = new System.Data.DataTable();


    public ModuleGridForm(string modulName)
    {
        // Must run first: it sets the designer sizes and hooks the Load handler that does all the
        // binding.
        this.InitializeComponent();
        this.modulName = modulName;
        // Columns are added before Load, so they already exist when the data source is bound.
        this.SetupDataGridViewColumns();

        // Leaves a 10-pixel margin inside panel1. With the panel at 1200 x 531 from
        // InitializeComponent, the grid becomes 1190 x 521, replacing the 1191 x 522 set there.
        this.dataGridView1.Size = new System.Drawing.Size(this.panel1.Width - 10, this.panel1.Height - 10);
        // Anchoring to all four edges keeps that margin when the container resizes, for example
        // when Load maximizes the window.
        this.dataGridView1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
    }

    protected override void Dispose(bool disposing)
    {
        // The components container is disposed only on an explicit dispose and only when it
        // exists. base.Dispose runs in both cases, so inherited controls are released too.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Applies sizes and the window name between BeginInit/SuspendLayout and the matching
    /// EndInit/ResumeLayout calls, so the grid, panel and form lay out once at the end instead of
    /// after each change. The pairs must stay balanced.
    /// </summary>
    private void InitializeComponent()
    {
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
        this.SuspendLayout();

        this.dataGridView1.Size = new System.Drawing.Size(1191, 522);
        this.mylblGradient3.Size = new System.Drawing.Size(1483, 3);
        this.panel1.Size = new System.Drawing.Size(1200, 531);

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1200, 577);
        this.Name = "DotPoklRoz";
        this.Text = "DotPoklRoz";
        this.Load += new System.EventHandler(this.ModuleGridForm_Load);

        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Runs once when the form is first shown. Everything that depends on SourceTable or on the
    /// final column set happens here rather than in the constructor.
    /// </summary>
    private void ModuleGridForm_Load(object sender, EventArgs e)
    {
        // Kept off so that binding the table below does not append a generated column for each
        // table field next to the fixed ones.
        this.dataGridView1.AutoGenerateColumns = false;
        fce.DisableDataGridViewSorting(this.dataGridView1);
        // Clears any rows left in the grid before binding; once DataSource is set, rows come only
        // from the table.
        this.dataGridView1.Rows.Clear();
        // dt is pointed at the caller's table itself rather than a copy, so the base class and the
        // grid work on the same rows.
        this.dt = this.SourceTable;
        this.dataGridView1.DataSource = this.dt;

        this.VytvorSloupce(false, false);

        // Created only after binding and column setup, so it attaches its popups to the columns
        // that exist at this point.
        this.fm = new DgvFilterManager(this.dataGridView1);
        // Closing a filter popup calls the inherited fm_PopupClosed handler.
        this.fm.PopupClosed += new System.EventHandler(this.fm_PopupClosed);

        // Sized to the column count at this moment, with one rectangle per column; a column added
        // after this line would have no slot.
        this.arrRect = new System.Drawing.Rectangle[this.dataGridView1.Columns.Count];
        this.AktualizujToolsStrip();

        // Set after AktualizujToolsStrip runs, so whatever visibility that call gave these two
        // items is overridden here.
        this.toolStripMenuItemOtevrit.Visible = false;
        this.toolStripMenuItemOdstranit.Visible = false;

        // Writes the module name both to the menu item and to the title bar.
        this.nazevModuluToolStripMenuItem.Text = this.modulName;
        this.Text = this.modulName;
        this.ShowIcon = false;
        fce.setColumnsWidth(this.dataGridView1);
        // Done last. The all-side anchor set in the constructor makes the grid grow with the
        // maximized form.
        this.WindowState = FormWindowState.Maximized;
    }

    /// <summary>
    /// Builds the fixed column set. Each column links to the table field of the same name through
    /// DataPropertyName. If either name is changed without the other, that column shows empty cells
    /// and no error is raised.
    /// </summary>
    private void SetupDataGridViewColumns()
    {
        this.dataGridView1.AutoGenerateColumns = false;

        this.ID_ODDIL_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.LIST_NUMMER = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.OZNACENI_DOTU = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.NAZOV_PROFILU_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ODDIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.POPIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.NAZOV_PROFILU_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.DELKA_PROFILU = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.TYP_VARIANTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.NAZOV_KOTEVNIHO_PRVKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.POCET_KOTEVNICH = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.DATUM_VYTVORENI = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.CISLO_ZAKAZKY = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.CISLO_OBJEDNAVKY = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.DL_UCAST = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.IND_VYR = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ZPRAC = new System.Windows.Forms.DataGridViewTextBoxColumn();

        // The Add order sets the order on screen: 16 columns, starting with ID_ODDIL_D,
        // NAZOV_KOTEVNIHO_PRVKU and OZNACENI_DOTU.
        this.dataGridView1.Columns.Add(this.ID_ODDIL_D);
        this.dataGridView1.Columns.Add(this.NAZOV_KOTEVNIHO_PRVKU);
        this.dataGridView1.Columns.Add(this.OZNACENI_DOTU);
        this.dataGridView1.Columns.Add(this.ODDIL);
        this.dataGridView1.Columns.Add(this.LIST_NUMMER);
        this.dataGridView1.Columns.Add(this.NAZOV_PROFILU_1);
        this.dataGridView1.Columns.Add(this.NAZOV_PROFILU_2);
        this.dataGridView1.Columns.Add(this.DELKA_PROFILU);
        this.dataGridView1.Columns.Add(this.POCET_KOTEVNICH);
        this.dataGridView1.Columns.Add(this.DL_UCAST);
        this.dataGridView1.Columns.Add(this.IND_VYR);
        this.dataGridView1.Columns.Add(this.DATUM_VYTVORENI);
        this.dataGridView1.Columns.Add(this.TYP_VARIANTY);
        this.dataGridView1.Columns.Add(this.CISLO_ZAKAZKY);
        this.dataGridView1.Columns.Add(this.CISLO_OBJEDNAVKY);
        this.dataGridView1.Columns.Add(this.POPIS);

        // Each style object is given to one column only, so changing one column's alignment or
        // format leaves the others unchanged.
        System.Windows.Forms.DataGridViewCellStyle deleniStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle delkaStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle poctyKotevnichStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle datVytvStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle datObchodStyle = new System.Windows.Forms.DataGridViewCellStyle();

        this.ID_ODDIL_D.DataPropertyName = "ID_ODDIL_D";
        this.ID_ODDIL_D.HeaderText = "Id_vystrojení";
        this.ID_ODDIL_D.Name = "ID_ODDIL_D";
        this.ID_ODDIL_D.ReadOnly = true;

        this.ODDIL.DataPropertyName = "ODDIL";
        this.ODDIL.HeaderText = "Oddíl";
        this.ODDIL.Name = "ODDIL";
        this.ODDIL.ReadOnly = true;

        this.LIST_NUMMER.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.LIST_NUMMER.DataPropertyName = "LIST_NUMMER";
        this.LIST_NUMMER.HeaderText = "List";
        this.LIST_NUMMER.Name = "LIST_NUMMER";
        this.LIST_NUMMER.ReadOnly = true;

        this.OZNACENI_DOTU.DataPropertyName = "OZNACENI_DOTU";
        this.OZNACENI_DOTU.HeaderText = "Dotahovaný díl";
        this.OZNACENI_DOTU.Name = "OZNACENI_DOTU";
        this.OZNACENI_DOTU.ReadOnly = true;

        this.ZPRAC.DataPropertyName = "ZPRAC";
        this.ZPRAC.HeaderText = "Datum vystrojení";
        this.ZPRAC.Name = "ZPRAC";
        this.ZPRAC.ReadOnly = true;

        deleniStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.NAZOV_PROFILU_1.DefaultCellStyle = deleniStyle;
        this.NAZOV_PROFILU_1.HeaderText = "Sortiment";
        this.NAZOV_PROFILU_1.DataPropertyName = "NAZOV_PROFILU_1";
        this.NAZOV_PROFILU_1.Name = "NAZOV_PROFILU_1";
        this.NAZOV_PROFILU_1.ReadOnly = true;

        this.NAZOV_PROFILU_2.HeaderText = "Sortiment 2";
        this.NAZOV_PROFILU_2.DataPropertyName = "NAZOV_PROFILU_2";
        this.NAZOV_PROFILU_2.Name = "NAZOV_PROFILU_2";
        this.NAZOV_PROFILU_2.ReadOnly = true;
        // Width is in pixels and holds only while no auto-size mode on the column overrides it.
        this.NAZOV_PROFILU_2.Width = 50;

        delkaStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.DELKA_PROFILU.DefaultCellStyle = delkaStyle;
        this.DELKA_PROFILU.HeaderText = "Délka [mm]";
        this.DELKA_PROFILU.DataPropertyName = "DELKA_PROFILU";
        this.DELKA_PROFILU.Name = "DELKA_PROFILU";
        this.DELKA_PROFILU.ReadOnly = true;
        this.DELKA_PROFILU.Width = 50;

        this.NAZOV_KOTEVNIHO_PRVKU.HeaderText = "Kotvící prvek";
        this.NAZOV_KOTEVNIHO_PRVKU.DataPropertyName = "NAZOV_KOTEVNIHO_PRVKU";
        this.NAZOV_KOTEVNIHO_PRVKU.Name = "NAZOV_KOTEVNIHO_PRVKU";
        this.NAZOV_KOTEVNIHO_PRVKU.ReadOnly = true;

        poctyKotevnichStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        // With NullValue null, DBNull cells in this column show nothing.
        poctyKotevnichStyle.NullValue = null;
        this.POCET_KOTEVNICH.DefaultCellStyle = poctyKotevnichStyle;
        this.POCET_KOTEVNICH.HeaderText = "Pocet kotvi";
        this.POCET_KOTEVNICH.DataPropertyName = "POCET_KOTEVNICH";
        this.POCET_KOTEVNICH.Name = "POCET_KOTEVNICH";
        this.POCET_KOTEVNICH.ReadOnly = true;
        this.POCET_KOTEVNICH.Width = 50;

        this.DL_UCAST.DataPropertyName = "DL_UCAST";
        this.DL_UCAST.HeaderText = "Délka úcastná [mm]";
        this.DL_UCAST.Name = "DL_UCAST";
        this.DL_UCAST.ReadOnly = true;

        // In Fill mode, IND_VYR and POPIS share the width left over after the fixed-width columns,
        // so the rows stretch to the grid's right edge.
        this.IND_VYR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.IND_VYR.HeaderText = "Index Výroby";
        this.IND_VYR.DataPropertyName = "IND_VYR";
        this.IND_VYR.Name = "IND_VYR";
        this.IND_VYR.ReadOnly = true;

        datVytvStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        // The format changes only values that can be formatted, such as DateTime, which then show
        // as day.month.four-digit year; string values show unchanged.
        datVytvStyle.Format = "dd.MM.yyyy";
        datVytvStyle.NullValue = null;
        this.DATUM_VYTVORENI.DefaultCellStyle = datVytvStyle;
        this.DATUM_VYTVORENI.HeaderText = "Datum vytvoření";
        this.DATUM_VYTVORENI.DataPropertyName = "DATUM_VYTVORENI";
        this.DATUM_VYTVORENI.Name = "DATUM_VYTVORENI";
        this.DATUM_VYTVORENI.ReadOnly = true;
        this.DATUM_VYTVORENI.Width = 80;

        // Uses the same date format and null handling as the creation-date column, but in a style
        // object of its own.
        datObchodStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        datObchodStyle.Format = "dd.MM.yyyy";
        datObchodStyle.NullValue = null;
        this.TYP_VARIANTY.DefaultCellStyle = datObchodStyle;
        this.TYP_VARIANTY.HeaderText = "Typ varianty";
        this.TYP_VARIANTY.DataPropertyName = "TYP_VARIANTY";
        this.TYP_VARIANTY.Name = "TYP_VARIANTY";
        this.TYP_VARIANTY.ReadOnly = true;
        this.TYP_VARIANTY.Width = 80;

        this.CISLO_ZAKAZKY.HeaderText = "Zakázka";
        this.CISLO_ZAKAZKY.DataPropertyName = "CISLO_ZAKAZKY";
        this.CISLO_ZAKAZKY.Name = "CISLO_ZAKAZKY";
        this.CISLO_ZAKAZKY.ReadOnly = true;
        this.CISLO_ZAKAZKY.Width = 50;

        this.CISLO_OBJEDNAVKY.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.CISLO_OBJEDNAVKY.HeaderText = "Objednávka";
        this.CISLO_OBJEDNAVKY.DataPropertyName = "CISLO_OBJEDNAVKY";
        this.CISLO_OBJEDNAVKY.Name = "CISLO_OBJEDNAVKY";
        this.CISLO_OBJEDNAVKY.ReadOnly = true;
        this.CISLO_OBJEDNAVKY.Width = 50;

        // This is the second Fill column. With equal default FillWeight values, it and IND_VYR
        // split the remaining width in half.
        this.POPIS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.POPIS.HeaderText = "Datum vystrojení";
        this.POPIS.Name = "POPIS";
        this.POPIS.DataPropertyName = "POPIS";
        this.POPIS.ReadOnly = true;
    }
}
