using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;

/// <summary>
/// The operation sheet of one tab of the costing workbook: the sheet's header fields, its picture
/// and the grid of operation rows. The names of the controls are those the workbook looks them up
/// by (frmKalkulace_Ulozit).
/// </summary>
public sealed partial class CalculationControl : UserControl
{
    private MyDataGridView dataGrid;
    private MyComboBox categoryBox;
    private PictureBox imagePreview;
    private ContextMenuStrip cellContextMenu;
    private ToolStripMenuItem cellMenuItem19;
    private Button actionButton;
    private TabControl mainTabs;
    private TabPage detailsTab;
    private int pageIndex = -1, zeroCounter, minusOneMarkerW, minusOneMarkerX;
    private bool hasChanges, defaultFlag;
    private DataGridViewImageColumn imageColumn;
    private DataGridViewCheckBoxColumn checkedColumn;
    private DataGridViewTextBoxColumn priceColumn, operationTextColumn, countColumn, tacColumn, tbcColumn, unitColumn, rateColumn, costColumn,
        codeColumn, dvIdColumn, noteColumn, noteColumn2, xmlColumn, moduleIdColumn;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        // Header fields: caption, control, name, position.
        textBox1 = Pole<MyTextBox>("Název:", "txtNazevUziv", 0, 0);
        textBox2 = Pole<MyTextBox>("Čas:", "txtCas", 1, 0);
        textBox3 = Pole<MyTextBox>("Přířez:", "txtPrirez", 2, 0);
        textBox4 = Pole<MyTextBox>("Poznámka:", "txtPozn", 0, 1);
        categoryBox = Pole<MyComboBox>("Jednotka:", "cboOperator", 1, 1);
        categoryBox.DropDownStyle = ComboBoxStyle.DropDownList;
        numericUpDown = Pole<MyNumericUpDown>("Počet kusů:", "nudVstupniCena", 2, 1);
        numericUpDown.Maximum = 1000000;
        numericUpDown.Value = 1;
        textBox5 = Pole<MyTextBox>("Efekt:", "txtEfekt", 0, 2);
        datePicker = Pole<MyDateTimePicker>("Datum:", "dtpUkonceni", 1, 2);

        button1 = new MyButton { Name = "btnNovyPostup", Text = "Nová operace", Location = new Point(560, 56), Size = new Size(100, 23) };
        button1.Click += new EventHandler(OnValueChanged);
        button2 = new MyButton { Name = "btnKalkulatory", Text = "Kalkulátory...", Location = new Point(664, 56), Size = new Size(100, 23) };
        button2.Click += (s, e) => cellMenuItem19.DropDown.Show(button2, new Point(0, button2.Height));
        actionButton = new Button { Name = "actionButton", Text = "Přidat řádek", Location = new Point(768, 56), Size = new Size(90, 23) };
        actionButton.Click += new EventHandler(OnAddRowClicked);

        contextMenuStrip1 = new ContextMenuStrip(components);
        toolStripMenuItem1 = Polozka(contextMenuStrip1.Items, "Vybrat obrázek...", LoadImageFromFile);
        toolStripMenuItem2 = Polozka(contextMenuStrip1.Items, "Vložit obrázek ze schránky", PasteImageFromClipboard);
        toolStripMenuItem3 = Polozka(contextMenuStrip1.Items, "Odstranit obrázek", ClearImage);
        imagePreview = new PictureBox
        {
            Name = "f1606663_25d7_4cf7_9506_ae4bf529aa78", Anchor = AnchorStyles.Top | AnchorStyles.Right, BorderStyle = BorderStyle.FixedSingle,
            Location = new Point(870, 3), Size = new Size(200, 80), SizeMode = PictureBoxSizeMode.Zoom, ContextMenuStrip = contextMenuStrip1, Cursor = Cursors.Hand
        };
        imagePreview.Click += new EventHandler(OpenImagePreview);

        // Every item of the cell menu carries a Tag: untagged items would be copied into the
        // submenu cellMenuItem19, which needs a field whose name is hidden in the first commit.
        cellContextMenu = new ContextMenuStrip(components);
        toolStripMenuItem4 = Polozka(cellContextMenu.Items, "Upravit", OnEditSelectedRow);
        toolStripMenuItem5 = Polozka(cellContextMenu.Items, "Kopírovat řádek", DuplicateSelectedRow);
        toolStripMenuItem6 = Polozka(cellContextMenu.Items, "Vložit prázdný řádek", InsertOrAddEmptyRow);
        toolStripMenuItem7 = Polozka(cellContextMenu.Items, "Odstranit řádek", DeleteSelectedRow);
        cellMenuItem19 = Polozka(cellContextMenu.Items, "Přidat z kalkulátoru", null);
        toolStripMenuItem8 = Polozka(cellMenuItem19.DropDownItems, "Obrábění 2", OnAddType2Click);
        toolStripMenuItem9 = Polozka(cellMenuItem19.DropDownItems, "Obrábění 4", OnAddType4Click);
        toolStripMenuItem10 = Polozka(cellMenuItem19.DropDownItems, "Třískové obrábění", OnAddType13Click);
        toolStripMenuItem11 = Polozka(cellMenuItem19.DropDownItems, "Třískové obrábění 4", OnAddType15Click);
        toolStripMenuItem12 = Polozka(cellMenuItem19.DropDownItems, "Řezání profilů", OnAddType11Click);
        toolStripMenuItem13 = Polozka(cellMenuItem19.DropDownItems, "Ohýbání trubek", OnAddType16Click);
        toolStripMenuItem14 = Polozka(cellContextMenu.Items, "Nápověda", ShowHelp);

        checkedColumn = new DataGridViewCheckBoxColumn { Name = "col_Vyber", HeaderText = "Výpočet", Width = 50 };
        priceColumn = Sloupec("cislo_bodu_data", "Č. op.", true, 50);
        operationTextColumn = Sloupec("vcN", "Operace", true, 300);
        countColumn = Sloupec("col_Pocet", "Počet", true, 50);
        tacColumn = Sloupec("col_TAC", "tAC", true, 60);
        tbcColumn = Sloupec("col_TBC", "tBC", true, 60);
        unitColumn = Sloupec("col_Jednotka", "Jednotka", true, 60);
        rateColumn = Sloupec("col_Sazba", "Sazba", true, 60);
        costColumn = Sloupec("col_Cena", "Cena", true, 70);
        costColumn.DefaultCellStyle.Format = "N2";
        codeColumn = Sloupec("cisSk", "Pracoviště", true, 100);
        noteColumn2 = Sloupec("col_Poznamka", "Poznámka", true, 150);
        dvIdColumn = Sloupec("col_IdDV", "Id DV", false, 50);
        noteColumn = Sloupec("col_Typ", "Typ", false, 50);
        xmlColumn = Sloupec("col_XML", "XML", false, 50);
        moduleIdColumn = Sloupec("col_IdModulu", "Modul", false, 50);
        textColumn2 = Sloupec("col_Cislo", "Číslo", false, 50);
        textColumn5 = Sloupec("col_Popisek", "Popisek", false, 50);
        textColumn6 = Sloupec("col_Predmet", "Předmět", false, 50);
        textColumn13 = Sloupec("col_TD", "tD", false, 50);
        textColumn19 = Sloupec("col_Skryte", "Skryté", false, 50);
        dataGrid = new MyDataGridView
        {
            Name = "dgvPopis", Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, Location = new Point(3, 88),
            Size = new Size(1067, 409), AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            BackgroundColor = SystemColors.Window, ContextMenuStrip = cellContextMenu, Tag = "dgvPopis"
        };
        dataGrid.Columns.AddRange(new DataGridViewColumn[] { checkedColumn, priceColumn, operationTextColumn, countColumn, tacColumn, tbcColumn, unitColumn, rateColumn, costColumn,
            codeColumn, noteColumn2, dvIdColumn, noteColumn, xmlColumn, moduleIdColumn, textColumn2, textColumn5, textColumn6, textColumn13, textColumn19 });
        dataGrid.RowsAdded += new DataGridViewRowsAddedEventHandler(MarkNewRowChecked);
        // A ticked check box is committed at once, so the click handler reads the new value.
        dataGrid.CurrentCellDirtyStateChanged += (s, e) => { if (dataGrid.CurrentCell is DataGridViewCheckBoxCell) dataGrid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
        dataGrid.CellClick += new DataGridViewCellEventHandler(OnCellClickToggleStrike);
        dataGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(SetCellToolTip);
        dataGrid.DoubleClick += new EventHandler(OnEditSelectedRow);
        dataGrid.KeyPress += new KeyPressEventHandler(OnGridEnterKeyPress);
        dataGrid.MouseClick += OnHeaderClickSelectAll;
        dataGrid.MouseClick += RestoreSelectedRows;

        Controls.AddRange(new Control[] { button1, button2, actionButton, imagePreview, dataGrid });
        Name = "uc_Souradnice1";
        Size = new Size(1073, 500);
        Load += new EventHandler(OnControlLoad);
    }

    /// <summary>A caption and its field in the header grid of three columns and three rows.</summary>
    private T Pole<T>(string popis, string name, int sloupec, int radek) where T : Control, new()
    {
        Controls.Add(new Label { Text = popis, AutoSize = true, Location = new Point(3 + sloupec * 285, 7 + radek * 26) });
        T c = new T { Name = name, Location = new Point(80 + sloupec * 285, 4 + radek * 26), Size = new Size(190, 20) };
        Controls.Add(c);
        return c;
    }

    private static ToolStripMenuItem Polozka(ToolStripItemCollection items, string text, EventHandler click)
    {
        ToolStripMenuItem mi = new ToolStripMenuItem(text) { Tag = "-" };
        if (click != null) mi.Click += click;
        items.Add(mi);
        return mi;
    }

    private static DataGridViewTextBoxColumn Sloupec(string name, string header, bool visible, int width)
    {
        return new DataGridViewTextBoxColumn { Name = name, HeaderText = header, Visible = visible, Width = width, ReadOnly = true };
    }
}
