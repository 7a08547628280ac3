/*
 * Shows a dialog for adding or editing an item of one of two kinds, each kind on its own tab page
 * that is matched by the page's Tag. On load it runs one SQLite query: the first result table has
 * one row whose three columns are upper limits for the three limit boxes, and the second table
 * fills the combo box. If the form was built with a grid row, it then copies that row into the
 * controls of the matching tab. Saving validates only the selected tab. When that passes, it sets
 * DialogResult to OK, closes the form, and leaves the values in its internal and public controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;

public sealed partial class ItemEditForm : Form
{
  public string Note = string.Empty;
  //
  // Fields
  //
  private DataGridViewRow drcclW = null;
  /// <summary>
  /// Filled in Load; Save_controls reads Rows[0] columns 0, 1 and 2 as the maximums for
  /// FirstLimitBox, SecondLimitBox and ThirdLimitBox.
  /// </summary>
  private DataTable dtblLimits;
  /// <summary>
  /// Copied into ThirdLimitBox on Load before FillFromRow, so a row of the first kind overwrites
  /// it.
  /// </summary>
  private string srhs;
  //
  // Constructors
  //
  public ItemEditForm(string Param)
  {
    this.InitializeComponent();
    base.Icon = Icon.FromHandle(((Bitmap)ImageList1.Images[2]).GetHicon());
    srhs = Param;
  }

  /// <summary>
  /// Edit mode: replaces the header and window title and uses image 3 rather than 2 as the icon.
  /// </summary>
  public ItemEditForm(DataGridViewRow hdrcll, string param)
  {
    this.InitializeComponent();
    drcclW = hdrcll;
    mylblGradient1.Text = StringTable.cu(-1687130399);
    Text = mylblGradient1.Text;
    base.Icon = Icon.FromHandle(((Bitmap)ImageList1.Images[3]).GetHicon());
    srhs = param;
  }
  //
  // Methods
  //
  public void SetNote(string value)
  {
    Note = value;
  }

  private void FillFromRow()
  {
    // The first tab whose Tag equals this cell is selected, which fires SelectedIndexChanged and
    // updates mylblGradient2; with no match the current tab stays.
    string kind = drcclW.Cells[StringTable.cu(-1687132858)].Value.ToString();
    for (int i = 0; i < TabsMain.TabPages.Count; i++)
    {
      if (TabsMain.TabPages[i].Tag.ToString() == kind)
      {
        TabsMain.SelectedIndex = i;
        break;
      }
    }
    if (kind == StringTable.cu(-1687132143))
    {
      // decimal.Parse throws on non-numeric text, and assigning outside Minimum..Maximum throws.
      // NumStart and NumMinQty keep 1..10000, while Load lowered NumReserve and NumMaxQty to
      // 0..10000.
      NumStart.Value = decimal.Parse(drcclW.Cells[StringTable.cu(-1687132820)].FormattedValue.ToString());
      SecondLimitBox.Text = drcclW.Cells[StringTable.cu(-1687133174)].FormattedValue.ToString();
      FirstLimitBox.Text = drcclW.Cells[StringTable.cu(-1687132693)].FormattedValue.ToString();
      ThirdLimitBox.Text = drcclW.Cells[StringTable.cu(-1687128453)].FormattedValue.ToString();
      NumMinQty.Value = decimal.Parse(drcclW.Cells[StringTable.cu(-1687128365)].FormattedValue.ToString());
      NumReserve.Value = decimal.Parse(drcclW.Cells[StringTable.cu(-1687129790)].FormattedValue.ToString());
      NumMaxQty.Value = decimal.Parse(drcclW.Cells[StringTable.cu(-1687128322)].FormattedValue.ToString());
      TxtDescription.Text = drcclW.Cells[StringTable.cu(-1687133058)].FormattedValue.ToString();
      // An empty cell leaves the combo box at whatever item binding selected.
      if (!string.IsNullOrEmpty(drcclW.Cells[StringTable.cu(-1687128383)].FormattedValue.ToString()))
      {
        CmbChoice.SelectedValue = drcclW.Cells[StringTable.cu(-1687128383)].FormattedValue.ToString();
      }
    }
    else if (kind == StringTable.cu(-1687132447))
    {
      NumBulkCount.Value = decimal.Parse(drcclW.Cells[StringTable.cu(-1687132820)].Value.ToString());
      // The stored total is shown per unit: a total of 150 with count 3 gives 50. NumBulkCount's
      // minimum of 1 keeps the divisor nonzero.
      double rate = double.Parse(drcclW.Cells[StringTable.cu(-1687133014)].Value.ToString()) / (double)NumBulkCount.Value;
      TxtBulkRate.Text = rate.ToString();
      TxtBulkMemo.Text = drcclW.Cells[StringTable.cu(-1687128514)].Value.ToString();
      TxtBulkNote.Text = drcclW.Cells[StringTable.cu(-1687133058)].Value.ToString();
    }
  }

  private void btn_SloucitKc_Click(object sender, EventArgs e)
  {
    // Marks the row before running the normal save path, and clears the mark again when
    // validation fails, so the flag reaches the caller only if validation passes.
    ChkHidden.Checked = true;
    btnZavrit_Click(null, null);
    ChkHidden.Checked = DialogResult == DialogResult.OK;
  }

  private void btnPrebzit_Click(object sender, EventArgs e)
  {
    base.Close();
  }

  private void btnZavrit_Click(object sender, EventArgs e)
  {
    // On failure the dialog stays open with error icons on the bad fields.
    if (Save_controls() == false)
    {
      return;
    }
    DialogResult = DialogResult.OK;
    Close();
  }

  private bool Save_controls()
  {
    this.ErrorProvider1.Clear();
    int errors = 0;
    // Fields on the tab that is not selected are not checked at all.
    if (TabsMain.SelectedIndex == 0)
    {
      // The else-if puts the format error first. Only a number gets the limit check: with limit
      // 100, "120" is marked with 100 in the message.
      if (!fce.IsDouble(SecondLimitBox.Text))
      {
        ErrorProvider1.SetError(SecondLimitBox, StringTable.cu(-1687130379));
        errors++;
      }
      else if (double.Parse(SecondLimitBox.Text) > double.Parse(dtblLimits.Rows[0][1].ToString()))
      {
        ErrorProvider1.SetError(SecondLimitBox, string.Format(StringTable.cu(-1687127207), dtblLimits.Rows[0][1].ToString()));
        errors++;
      }
      if (!fce.IsDouble(FirstLimitBox.Text))
      {
        ErrorProvider1.SetError(FirstLimitBox, StringTable.cu(-1687130379));
        errors++;
      }
      else if (double.Parse(FirstLimitBox.Text) > double.Parse(dtblLimits.Rows[0][0].ToString()))
      {
        ErrorProvider1.SetError(FirstLimitBox, string.Format(StringTable.cu(-1687127174), dtblLimits.Rows[0][0].ToString()));
        errors++;
      }
      if (!fce.IsDouble(ThirdLimitBox.Text))
      {
        ErrorProvider1.SetError(ThirdLimitBox, StringTable.cu(-1687130379));
        errors++;
      }
      else if (double.Parse(ThirdLimitBox.Text) > double.Parse(dtblLimits.Rows[0][2].ToString()))
      {
        ErrorProvider1.SetError(ThirdLimitBox, string.Format(StringTable.cu(-1687129867), dtblLimits.Rows[0][2].ToString()));
        errors++;
      }
    }
    else if (TabsMain.SelectedIndex == 1)
    {
      if (!fce.IsDouble(NumBulkCount.Value.ToString()))
      {
        ErrorProvider1.SetError(NumBulkCount, StringTable.cu(-1687131882));
        errors++;
      }
      if (!fce.IsDouble(TxtBulkRate.Text))
      {
        ErrorProvider1.SetError(TxtBulkRate, StringTable.cu(-1687130379));
        errors++;
      }
    }
    // Every check runs before this, so all bad fields are marked at once.
    return errors == 0;
  }

  private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
  {
    mylblGradient2.Text = TabsMain.TabPages[TabsMain.SelectedIndex].Text;
  }

  private void ItemEditForm_Load(object sender, EventArgs e)
  {
    // Needed because SelectedIndexChanged does not fire for the initial tab.
    mylblGradient2.Text = TabsMain.TabPages[TabsMain.SelectedIndex].Text;
    AdoSQLite adoSQLite = new AdoSQLite();
    adoSQLite.SetQuery = StringTable.cu(-1687127897);
    DataSet dataSet = adoSQLite.ReturnDataSet();
    dtblLimits = dataSet.Tables[0];
    ThirdLimitBox.Text = srhs;
    ThirdLimitBox.WaterMarkText = string.Format(StringTable.cu(-1687129981), dtblLimits.Rows[0][2].ToString());
    SecondLimitBox.WaterMarkText = string.Format(StringTable.cu(-1687127207), dtblLimits.Rows[0][1].ToString());
    FirstLimitBox.WaterMarkText = string.Format(StringTable.cu(-1687127174), dtblLimits.Rows[0][0].ToString());
    this.CmbChoice.DataSource = dataSet.Tables[1];
    this.CmbChoice.DisplayMember = StringTable.cu(-1687131655);
    this.CmbChoice.ValueMember = StringTable.cu(-1687131666);
    // Minimums are lowered before the values, because setting Value to 0 while Minimum is 1 would
    // throw.
    NumReserve.Minimum = 0m;
    NumMaxQty.Minimum = 0m;
    NumReserve.Value = 0m;
    NumMaxQty.Value = 0m;
    // Runs last so that the limits, the combo box's DataSource and its ValueMember exist when
    // FillFromRow sets SelectedValue.
    if (drcclW != null)
    {
      FillFromRow();
    }
  }
}
