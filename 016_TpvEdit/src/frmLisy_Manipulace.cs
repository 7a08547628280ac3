/*
 * Lists the rows of the SQLite query qMaticeManipulace in a read-only grid and lets the user add,
 * edit or remove them through the modal frmLisy_ManipulaceEdit form. Each change handler first
 * checks fce.EnableEditForUltimateVersion. After a confirmed change, it reloads the grid through
 * NacistPocty so the grid matches the database. Edit reads the selected row's cells by designer
 * column index, and a double-click on a row runs the same edit path. Removal calls StornoDbItem on
 * the Manipulation_fee table, reloads the grid and writes a log entry.
 */
using System;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
  public partial class frmLisy_Manipulace : Form
  {
    public frmLisy_Manipulace()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Each call replaces the grid's DataSource with a fresh table, which resets scroll position
    /// and selection, so callers restore those themselves.
    /// </summary>
    void NacistPocty()
    {
      AdoSQLite ado = new AdoSQLite();
      ado.SetQuery ="select* from qMaticeManipulace";
      dgLisy.DataSource = ado.ReturnDataTable();
    }

    private void FrmPocty_Load(object sender, EventArgs e)
    {
      // Set before the first load so the grid keeps only the designer columns, bound by
      // DataPropertyName, instead of adding one column per table field.
      dgLisy.AutoGenerateColumns = false;
      NacistPocty();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void dgLisy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // btnEdit_Click ignores its arguments, so passing nulls is enough.
      btnEdit_Click(null, null);
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
      if (!fce.EnableEditForUltimateVersion()) return;
      try
      {
        int iRow = fce.SelectedRow(dgLisy);
        if (iRow == -1) return;

        // Cells are parsed from their string form, so an empty or non-numeric cell throws and ends
        // in the catch below, which logs the error.
        int iID = int.Parse(dgLisy[irecNr1.Index, iRow].Value.ToString());
        double dKurz = double.Parse(dgLisy[cnazev_x0020_zakazky.Index, iRow].Value.ToString());
        double dManipulation_fee = double.Parse(dgLisy[cMain_fee_name.Index, iRow].Value.ToString());
        double dManipulation_fee_kod = double.Parse(dgLisy[cMain_fee_kod.Index, iRow].Value.ToString());

        double dMultiplicator = double.Parse(dgLisy[iMultiplicator.Index, iRow].Value.ToString());
        double dMinusPlus = double.Parse(dgLisy[kod.Index, iRow].Value.ToString());


        frmLisy_ManipulaceEdit frmEdit = new
        frmLisy_ManipulaceEdit(iID, dKurz, dManipulation_fee, dManipulation_fee_kod, dMultiplicator, dMinusPlus);	
        frmEdit.StartPosition = FormStartPosition.CenterParent;
        DialogResult dlg = frmEdit.ShowDialog();
        if (dlg == DialogResult.OK)
        {
          // Scroll offset is saved before the reload and restored after it, and row iRow is
          // reselected by index.
          int iscroll = dgLisy.FirstDisplayedScrollingRowIndex;
          NacistPocty();
          dgLisy.FirstDisplayedScrollingRowIndex = iscroll;
          dgLisy.Rows[iRow].Selected = true;
        }
      }
      catch (Exception ex)
      {
        new ErrToLog(ex, this.Text, true, "Chyba");
      }
    }
    private void cmdPridat_Click(object sender, EventArgs e)
    {
      if (!fce.EnableEditForUltimateVersion()) return;
      try
      {
        frmLisy_ManipulaceEdit frm = new frmLisy_ManipulaceEdit();
        frm.StartPosition = FormStartPosition.CenterParent;
        DialogResult dlg = frm.ShowDialog();
        if (dlg == DialogResult.OK)
        {
          NacistPocty();
          fce.SelectRowByLastId(dgLisy, "Manipulation_fee");
        }
      }
      catch (Exception ex)
      {
        new ErrToLog(ex, this.Text, true, "Chyba");
      }
    }
    private void btnRostorno_Click(object sender, EventArgs e)
    {
      if (!fce.EnableEditForUltimateVersion()) return;
      int iRow = fce.SelectedRow(dgLisy);
      if (iRow == -1) return;
      int iID = int.Parse(dgLisy[irecNr1.Index, iRow].Value.ToString());
      DialogResult dlg = MessageBox.Show("Opravdu chcete manipulationpoplatek odstranit?", "Chyba", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
      if (dlg != DialogResult.Yes) return;
      try
      {
        fce.StornoDbItem("Manipulation_fee", iID);
        NacistPocty();

        //log
        log log = new log(this.Text, (int)Logg.Smazal,
                                           (int)TableNames.Manipulation_fee, iID);
        log.UlozitLog();//ulozit do logu

        MessageBox.Show("Odstraněno ...", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      catch (Exception ex)
      {
        new ErrToLog(ex, this.Text, true, "Chyba");
      }
    }
  }
}
