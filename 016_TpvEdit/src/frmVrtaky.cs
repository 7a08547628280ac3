/*
 * Shows the non-cancelled drill records of one drill type from the SQLite table VRTAKY in a
 * read-only grid, and lets the user edit, add, cancel or copy a record through dialogs. The type
 * id passed to the constructor is the shared state: it filters both queries and is handed to every
 * dialog. Each action first calls fce.EnableEditForUltimateVersion and does nothing when it
 * returns false. Edit and new reload the grid only when their dialog returns OK. Most exceptions
 * raised in an action are caught and passed to ErrToLog with the form title.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using tpv;

namespace TpvEdit
{
    public partial class frmVrtaky : Form
    {
        /// <summary>
        /// Starts at 1 but is always overwritten by the only constructor, so every query runs with
        /// the caller's type id.
        /// </summary>
        int id_Typ = 1;

        public frmVrtaky(int id_Typ)
        {
            InitializeComponent();

            // Set after InitializeComponent but before Load runs, so frmVrtaky_Load and fillGrid
            // already see the caller's value.
            this.id_Typ = id_Typ;
        }

        /// <summary>
        /// Při zobrazení okna - načtu seznam typů vrtáků
        /// </summary>
        private void frmVrtaky_Load(object sender, EventArgs e)
        {
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            ado.SetQuery = "SELECT nazev from sys_enum_typ_vrtaku WHERE id = @id";
            ado.AddParameter("@id", this.id_Typ);
            string nazevTypuVrtaku = ado.ReturnOneValue();

            // The type name from sys_enum_typ_vrtaku replaces the designer's fixed header text.
            this.lblHeader.Text = "Seznam vrtáků typu \"" + nazevTypuVrtaku + "\"";

            fillGrid();
        }

        /// <summary>
        /// Vyplnění dat do gridu
        /// </summary>
        private void fillGrid()
        {
            tpv.AdoSQLite ado = new AdoSQLite();
            // Each alias must equal a column's DataPropertyName in the designer (id, nazev,
            // ceresTitan01, ceresTitan02, tvrdyKov, diamantovyKotouc, cbn, popis); renaming one
            // leaves that grid column empty. Storno = 0 hides cancelled rows, so a record
            // disappears after storno once the grid is reloaded.
            ado.SetQuery = "SELECT Id AS id, Nazev AS nazev " +
                ", RR AS ceresTitan01, Posuv AS ceresTitan02, MinPrumer AS tvrdyKov, MaxPrumer AS diamantovyKotouc, MaxDelka AS cbn " +
                ", VzorecPosuvu AS popis from VRTAKY " +
                "where Typ = @typ_vrtaku AND Storno = 0 ORDER BY nazev";
            ado.AddParameter("@typ_vrtaku", this.id_Typ);

            // Rebinding on every call replaces all rows, which also drops the current selection
            // and scroll position; callers restore these themselves.
            this.dgrTable.DataSource = ado.ReturnDataTable();
        }

        /// <summary>
        /// akce při zavření okna
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Dvojklik na řádek - editace záznamu
        /// </summary>
        private void dgrTable_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Sender and args are null, which btnEdit_Click accepts because it reads the selected
            // row from the grid instead.
            btnEdit_Click(null, null);
        }

        /// <summary>
        /// Editace záznamu - volám okno pro editaci vrtáku
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion())
            {
                return;
            }

            try
            {
                //aktuální výběr v gridu
                int iCurRow = fce.SelectedRow(this.dgrTable);
                if (iCurRow == -1)
                {
                    return;
                }

                // Raw cell values are read, not the N1/N2 display text, so column formatting does
                // not affect parsing; double.Parse uses the current culture. A value that cannot
                // be parsed throws, and the catch below logs it, so no dialog opens.
                int iId = int.Parse(dgrTable[this.colId.Name, iCurRow].Value.ToString());
                string sNazev = dgrTable[this.colNazev.Name, iCurRow].Value.ToString();
                double dCeresTitan01 = double.Parse(dgrTable[this.colCeresTitan01.Name, iCurRow].Value.ToString());
                double dCeresTitan02 = double.Parse(dgrTable[this.colCeresTitan02.Name, iCurRow].Value.ToString());
                double dTvrdyKov = double.Parse(dgrTable[this.colTvrdyKov.Name, iCurRow].Value.ToString());
                double dDiamantovyKotouc = double.Parse(dgrTable[this.colDiamantovyKotouc.Name, iCurRow].Value.ToString());
                double dCbn = double.Parse(dgrTable[this.colCbn.Name, iCurRow].Value.ToString());
                // Unlike the other fields, the description is taken from the formatted cell text.
                string sPopis = dgrTable[this.colPopis.Name, iCurRow].FormattedValue.ToString();

                //edituji
                frmVrtakyEdit frmEdit = new frmVrtakyEdit(iId, this.id_Typ, sNazev, dCeresTitan01, dCeresTitan02, dTvrdyKov, dDiamantovyKotouc, dCbn, sPopis);

                frmEdit.StartPosition = FormStartPosition.CenterParent;

                DialogResult dr = frmEdit.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    //načtu grid
                    int iFDSRowIndex = this.dgrTable.FirstDisplayedScrollingRowIndex;
                    fillGrid();
                    this.dgrTable.FirstDisplayedScrollingRowIndex = iFDSRowIndex;
                    fce.SelectRowById(this.dgrTable, iId.ToString());
                }
            }
            catch (Exception vyj)
            {
                new ErrToLog(vyj, this.Text, true, this.Text);
            }
        }

        /// <summary>
        /// Nový vrták
        /// </summary>
        private void btnNewItem_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion())
            {
                return;
            }
            //nový vrták - vstupuje třída VrtakyEdit.cs
            frmVrtakyEdit frmNew = new frmVrtakyEdit(this.id_Typ);
            frmNew.StartPosition = FormStartPosition.CenterParent;
            DialogResult dr = frmNew.ShowDialog();
            //pokud není cancel, načtu grid
            if (dr == DialogResult.OK)
            {
                fillGrid();
                // The new record is selected by the last id in VRTAKY rather than by a row
                // index, because its place in the sorted grid is not known in advance.
                fce.SelectRowByLastId(this.dgrTable, "VRTAKY");
            }
        }

        /// <summary>
        /// Storno položky z db do koše
        /// </summary>
        private void btnStorno_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion())
            {
                return;
            }

            //aktuální výběr v gridu
            int iCurRow = fce.SelectedRow(this.dgrTable);
            if (iCurRow == -1)
            {
                return;
            }

            // Refuses to cancel when the grid holds a single row, so at least one visible record
            // of this type remains.
            if (this.dgrTable.Rows.Count == 1)
            {
                MessageBox.Show("Není možné stornovat poslední záznam.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int iId = int.Parse(dgrTable[this.colId.Name, iCurRow].Value.ToString());
            string sNazev = dgrTable[this.colNazev.Name, iCurRow].Value.ToString();

            // Confirmation is asked outside the try block; answering No leaves the database
            // untouched.
            DialogResult drM = MessageBox.Show("Opravdu chcete stornovat vrták \"" + sNazev + "\" z databáze vrtáků?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (drM != DialogResult.Yes)
            {
                return;
            }

            try
            {
                //nahraji položku do koše v databazi
                fce.StornoDbItem("VRTAKY", iId);
                //načtu grid
                fillGrid();

                //LOG
                tpv.log vLog = new log(this.Text, -1, 7, iId);
                vLog.UlozitLog();

                MessageBox.Show("Záznam je stornován z databáze vrtáků.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, this.Text);
            }
        }

        /// <summary>
        /// Kopíruji vrták do dalšího modulu
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion())
            {
                return;
            }

            try
            {
                //aktuální výběr v gridu
                int iCurRow = fce.SelectedRow(this.dgrTable);
                if (iCurRow == -1)
                {
                    return;
                }

                int iIdVrtak = int.Parse(dgrTable[this.colId.Name, iCurRow].Value.ToString());
                string sNazevVrtaku = dgrTable[this.colNazev.Name, iCurRow].Value.ToString();

                //modul - VRTAKY
                frmCopyTo frmCT = new frmCopyTo(iIdVrtak, this.id_Typ, "Vrtáky", sNazevVrtaku);

                DialogResult dr = frmCT.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    // On OK the target module and name are read back from the dialog's modul and
                    // nazev members to build the message.
                    MessageBox.Show("Položka byla uložena pod modul " + frmCT.modul +
                        ", na místo kam jste vložili kurzor s názvem " + frmCT.nazev + "."
                        , this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }//konec try
            catch (Exception vyj)
            {
                new ErrToLog(vyj, this.Text, true, this.Text);
            }
        }
    }
}
