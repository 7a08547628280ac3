using System.Drawing;
using System.Windows.Forms;

// The small dialogs of the costing workbook and its operation sheets, written from what their
// callers set and read back.

/// <summary>A fixed dialog with OK and Storno at the bottom; OK gives okResult.</summary>
public class KalkulaceDialog : Form
{
    public KalkulaceDialog(string text, int width, int height, DialogResult okResult)
    {
        Text = text;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = MinimizeBox = ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(width, height);
        Button ok = new Button { Name = "btnOK", Text = "OK", DialogResult = okResult, Location = new Point(width - 170, height - 32) };
        Button storno = new Button { Name = "btnStorno", Text = "Storno", DialogResult = DialogResult.Cancel, Location = new Point(width - 85, height - 32) };
        Controls.AddRange(new Control[] { ok, storno });
        AcceptButton = ok;
        CancelButton = storno;
    }

    protected RadioButton Volba(string text, int y, bool zvoleno)
    {
        RadioButton rb = new RadioButton { Text = text, Checked = zvoleno, Location = new Point(12, y), AutoSize = true };
        Controls.Add(rb);
        return rb;
    }
}

/// <summary>The step of the renumbering of the operations (SequenceFiller).</summary>
public sealed class StepDialog : KalkulaceDialog
{
    public NumericUpDown fr = new NumericUpDown { Minimum = 1, Maximum = 100000, Value = 10, Location = new Point(120, 12), Width = 80 };

    public StepDialog() : base("Přečíslovat operace", 260, 80, DialogResult.OK)
    {
        Controls.Add(new Label { Text = "Krok číslování:", Location = new Point(12, 15), AutoSize = true });
        Controls.Add(fr);
    }
}

/// <summary>
/// How a dragged calculator row goes into the sheet: bk the row itself, bl one summary row, bm
/// the machine row and a row for each operation. For the grids of table and length calculators
/// (tag given) bm takes every ticked row and bk the dragged one alone.
/// </summary>
public sealed class CopyOptionsForm : KalkulaceDialog
{
    public RadioButton bk, bl, bm;

    public CopyOptionsForm(string tag) : base("Vložení do kalkulace", 320, 130, DialogResult.OK)
    {
        bool tabulka = tag != string.Empty;
        bk = Volba(tabulka ? "Jen přetažený řádek" : "Vybraný řádek", 12, tabulka);
        bl = Volba("Souhrnný řádek", 36, !tabulka);
        bm = Volba(tabulka ? "Všechny označené řádky" : "Řádek stroje a řádek za každou operaci", 60, false);
        bl.Visible = !tabulka;
    }
}

/// <summary>Which editor a calculator row opens in: the module's calculator or the row table.</summary>
public sealed class RowTypeDialog : KalkulaceDialog
{
    public RadioButton rbInterni, rbTab;

    public RowTypeDialog() : base("Úprava řádku", 280, 100, DialogResult.OK)
    {
        rbInterni = Volba("Kalkulátor modulu", 12, true);
        rbTab = Volba("Tabulka řádku", 36, false);
    }
}

/// <summary>
/// The tabs to export: a row per tab (column 0 ticked to export, column 1 the tab), row i for tab
/// i; bezHlavicky leaves out the header tab. bKPosup (the process export) ticks the sheets only.
/// The export starts on Yes.
/// </summary>
public sealed class ExportOptionsForm : KalkulaceDialog
{
    public DataGridView dataGridView1 = new DataGridView
    {
        Location = new Point(12, 12), Size = new Size(296, 200), AllowUserToAddRows = false, RowHeadersVisible = false, BackgroundColor = SystemColors.Window
    };
    public bool bKPosup;

    public ExportOptionsForm(TabControl tabs) : this(tabs, false) { }

    public ExportOptionsForm(TabControl tabs, bool bezHlavicky) : base("Export", 320, 260, DialogResult.Yes)
    {
        dataGridView1.Columns.Add(new DataGridViewCheckBoxColumn { Name = "colVyber", HeaderText = string.Empty, Width = 30 });
        dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "colList", HeaderText = "List", ReadOnly = true, Width = 250 });
        for (int i = bezHlavicky ? 1 : 0; i < tabs.TabCount; i++)
            dataGridView1.Rows.Add(true, tabs.TabPages[i].Text);
        Controls.Add(dataGridView1);
        Load += (s, e) => { if (bKPosup) for (int i = 0; i < 2 && i < dataGridView1.Rows.Count; i++) dataGridView1[0, i].Value = false; };
    }
}

/// <summary>The picker of a record of the given type: its module is not in this program; SelectedId gives the picked id, -1 for none.</summary>
public sealed class RecordPickerDialog : KalkulaceDialog
{
    public RecordPickerDialog(string typ, string mena) : base(typ, 280, 80, DialogResult.OK) { }

    public int SelectedId()
    {
        return -1;
    }
}
