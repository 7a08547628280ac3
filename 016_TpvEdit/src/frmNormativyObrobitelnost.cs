/*
 * Shows the rows of tblKoeficienty_rychlorezume whose Storno is 0 in a read-only grid, and lets
 * the user add, edit or cancel them through frmNormativyObrobitelnostEdit. Each of the three
 * actions first calls tpv.fce.EnableEditForUltimateVersion and does nothing when it returns false.
 * After a successful change LoadData rebinds the grid from the database. The changed row is then
 * selected again: by its id after an edit, or by the table's last id after an add. Double-clicking
 * a cell takes the same path as the Edit button.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace TpvEdit
{
    public partial class frmNormativyObrobitelnost : Form
    {
        public frmNormativyObrobitelnost()
        {
            InitializeComponent();
        }

        private void frmNormativyObrobitelnost_Load(object sender, EventArgs e)
        {
            // AutoGenerateColumns is turned off before binding, so only the designer columns
            // appear. They match the query's aliases through DataPropertyName; for example,
            // Koeficient_R is read as V_vyr and shown in D_VyrCas.
            dgwData.AutoGenerateColumns = false;
            LoadData();
        }

        private void btnZrusit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgwData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The null sender and args do no harm, because btnEditovat_Click reads neither and
            // works on the grid's selected row.
            btnEditovat_Click(null, null);
        }

        //------------------------------------------METODY TABULKY
        private void LoadData()
        {
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            // Rows in the bin are not listed, and edit and cancel work on row indices in this
            // order.
            ado.SetQuery = "select [id], [Material] AS [Kod], [Obrobitelnost] AS [Nazev], [Koeficient_R] AS [V_vyr], [Koeficient_S] AS [V_ost], [Koeficient_Sv] AS [Rychlost], [Koeficient_V] AS [Posuv], [Koeficient_F] AS [KoefAs] from tblKoeficienty_rychlorezume where Storno = 0 ORDER BY [Rychlost] ASC,[Nazev] ASC,[Kod] ASC";
            // Each call swaps in a new DataTable, so callers must select the row they want again
            // afterwards.
            this.dgwData.DataSource = ado.ReturnDataTable();
        }
        private void btnVymazat_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.EnableEditForUltimateVersion())
                return;

            int sel = tpv.fce.SelectedRow(this.dgwData);
            // A value of -1 means no row is selected, and the action ends without a message.
            if (sel == -1)
                return;

            // The id cell is looked up by the column Name "id", not by the field name
            // D_IdNormativy.
            int OldId = int.Parse(this.dgwData["id", sel].Value.ToString());
            string Nazev = this.dgwData[D_Nazev.Name, sel].Value.ToString();
            DialogResult dr = MessageBox.Show("Chystáte se stornovat operaci '" + Nazev + "'\nChcete pokračovat?", "Upozornění", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr != DialogResult.Yes)
                return;

            try
            {
                tpv.fce.StornoDbItem("tblKoeficienty_rychlorezume", OldId);
                // The reload comes straight after the cancel, so the grid leaves out any row whose
                // Storno is no longer 0.
                LoadData();

                tpv.log log = new tpv.log(this.Text, -1, 7, OldId);
                log.UlozitLog();

                MessageBox.Show("Položka byla stornována.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // An exception from the cancel, the reload or the log write ends up here, and the
                // success message is then not shown.
                new tpv.ErrToLog(ex, this.Text, true, "Upozornění");
            }
        }
        private void btnEditovat_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.EnableEditForUltimateVersion())
                return;

            try
            {
                int sel = tpv.fce.SelectedRow(this.dgwData);
                if (sel == -1)
                    return;

                int OldId = int.Parse(this.dgwData["id", sel].Value.ToString());
                string Kod = this.dgwData[D_Kod.Index, sel].FormattedValue.ToString();
                string Nazev = this.dgwData[D_Nazev.Name, sel].Value.ToString();
                // FormattedValue is used with '.' swapped for ',', so decimals reach the edit form
                // with a comma; for example, "0.75" becomes "0,75".
                string VyrCas = this.dgwData[D_VyrCas.Name, sel].FormattedValue.ToString().Replace('.', ',');
                string OstCas = this.dgwData[D_OstCas.Name, sel].FormattedValue.ToString().Replace('.', ',');
                string ObryRych = this.dgwData[D_Rychlost.Name, sel].FormattedValue.ToString().Replace('.', ',');
                string PosuvRych = this.dgwData[D_Posuv.Name, sel].FormattedValue.ToString().Replace('.', ',');
                string KoefAs = this.dgwData[D_KoefAs.Name, sel].FormattedValue.ToString().Replace('.', ',');

                frmNormativyObrobitelnostEdit frm = new frmNormativyObrobitelnostEdit(OldId, Kod, Nazev, VyrCas, OstCas, ObryRych, PosuvRych, KoefAs);
                frm.StartPosition = FormStartPosition.CenterParent;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // LoadData rebinds the grid and resets scrolling, so the scroll offset is
                    // saved first and restored afterwards. If the reload returns fewer rows, the
                    // offset can fall outside the new row range; the catch below logs that
                    // case.
                    int FirstDisplayedScrollingRowIndex = this.dgwData.FirstDisplayedScrollingRowIndex;
                    LoadData();
                    this.dgwData.FirstDisplayedScrollingRowIndex = FirstDisplayedScrollingRowIndex;
                    // The row is found again by id because the ORDER BY on Rychlost, Nazev and Kod
                    // may have moved the edited row.
                    tpv.fce.SelectRowById(this.dgwData, OldId.ToString());
                }
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, this.Text, true, "Upozornění");
            }
        }
        private void btnPridat_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.EnableEditForUltimateVersion())
                return;

            // The constructor without arguments opens the edit form empty, ready for a new item.
            frmNormativyObrobitelnostEdit frm = new frmNormativyObrobitelnostEdit();
            frm.StartPosition = FormStartPosition.CenterParent;
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                LoadData();
                // The new row is found by the table's last id, since the sort order can place it
                // anywhere in the grid.
                tpv.fce.SelectRowByLastId(this.dgwData, "tblKoeficienty_rychlorezume");
            }
        }

    }
}
