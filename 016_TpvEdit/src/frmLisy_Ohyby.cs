/*
 * Shows the rows of the SQLite table Ohyby whose Storno is 0, sorted by Nazev, in a grid bound to
 * the designer's columns, and lets the user edit, add or delete them. The Upravit button and a
 * double-click both run btnStorno_Click, which copies the selected row's values into
 * frmLisy_OhybyEdit. After an edit, an add or a delete, the grid is filled again through
 * nahratDataDoDGV. Every change action first passes the fce.EnableEditForUltimateVersion check and
 * returns without a message if it fails.
 */
using System;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    public partial class frmLisy_Ohyby : Form
    {

        public frmLisy_Ohyby()
        {
            InitializeComponent();
        }

        void frmLisyPotr_Load(object sender, EventArgs e)
        {
            // Set before nahratDataDoDGV assigns the DataSource, so the grid shows only the six
            // designer columns matched by DataPropertyName and not every column that SELECT *
            // returns.
            dataGridView1.AutoGenerateColumns = false;
            nahratDataDoDGV();
        }

        void nahratDataDoDGV()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT *" +
                            " FROM Ohyby WHERE Storno = 0" +
                            " ORDER BY Nazev";

            // Assigning a new table resets the grid, so callers restore scroll position or
            // selection themselves afterwards.
            dataGridView1.DataSource = ado.ReturnDataTable();
        }

        void btnZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The edit handler ignores its sender and arguments, so null is passed for both.
            btnStorno_Click(null, null);
        }

        void btnStorno_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion()) return;

            int selectedRow = 0;
            try
            {
                selectedRow = fce.SelectedRow(dataGridView1);
                if (selectedRow == -1) return;

                // Any cell that fails to parse, such as a value in the wrong number format, throws
                // into the catch below, and the dialog is not opened.
                int id = int.Parse(dataGridView1[colid.Index, selectedRow].Value.ToString());
                double mnozstvi = double.Parse(dataGridView1[colMnozstvi.Index, selectedRow].Value.ToString());
                double jc = double.Parse(dataGridView1[colJc.Index, selectedRow].Value.ToString());
                double kc = double.Parse(dataGridView1[colKc.Index, selectedRow].Value.ToString());
                double pocetKreditu = double.Parse(dataGridView1[colKredity.Index, selectedRow].Value.ToString());
                double jcKredity = double.Parse(dataGridView1[colJc2.Index, selectedRow].Value.ToString());

                frmLisy_OhybyEdit frm = new frmLisy_OhybyEdit(id, kc, jc, mnozstvi, pocetKreditu, jcKredity);
                frm.StartPosition = FormStartPosition.CenterParent;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The reload resets scrolling, so the first visible row is saved here and
                    // restored after it; the reselection is by row index, not by id.
                    int firstDisplayedRow = dataGridView1.FirstDisplayedScrollingRowIndex;
                    nahratDataDoDGV();
                    dataGridView1.FirstDisplayedScrollingRowIndex = firstDisplayedRow;
                    dataGridView1.Rows[selectedRow].Selected = true;
                }
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text,true, "Chyba");
            }
        }

        void btnNovy_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion()) return;
            try
            {
                frmLisy_OhybyEdit frm = new frmLisy_OhybyEdit();
                frm.StartPosition = FormStartPosition.CenterParent;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    nahratDataDoDGV();
                    // The grid and the table name go to fce.SelectRowByLastId, which chooses the
                    // row to highlight after the reload.
                    fce.SelectRowByLastId(dataGridView1, "Ohyby");
                }
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text,true,"Chyba");
            }
        }

        void btnSmazat_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion()) return;

            int selectedRow = fce.SelectedRow(dataGridView1);
            if (selectedRow == -1) return;

            int id = int.Parse(dataGridView1[colid.Index, selectedRow].Value.ToString());

            DialogResult odpoved = MessageBox.Show(@"Opravdu chcete smazat vybranou položku?"
                                                    , "Chyba"
                                                    , MessageBoxButtons.YesNo
                                                    , MessageBoxIcon.Warning);
            if (odpoved == DialogResult.Yes)
            {
                try
                {
                    // The reload and the log entry run only if this call does not throw; otherwise
                    // ErrToLog reports the exception and nothing is logged.
                    fce.StornoDbItem("Ohyby", id);
                    nahratDataDoDGV();

                    log logg = new log(this.Text, 14, 7, id);
                    logg.UlozitLog();

                    MessageBox.Show("Položka je smazána z databáze."
                                    , "Chyba"
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    new ErrToLog(ex, this.Text,true,"Chyba");
                }
            }
        }
    }

}
