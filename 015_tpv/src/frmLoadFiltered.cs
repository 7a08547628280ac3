using System;
using System.Drawing;
using System.Windows.Forms;
using DgvFilterPopup;

namespace tpv
{
    /// <summary>
    /// Picks a saved record to open: a filterable list of the records of one module type. The
    /// caller reads the selected row of dataGridView1 once the dialog returns OK. With
    /// ProKalkulaci it lists the costing variants instead, to be ticked in colSel ("1").
    /// </summary>
    public class frmLoadFiltered : frmBaseFiltered
    {
        private readonly int idTyp = -1;
        public bool ProKalkulaci;

        public frmLoadFiltered()
        {
            Text = "Otevřít";
            Load += new EventHandler(frmLoadFiltered_Load);
        }

        public frmLoadFiltered(int idTyp) : this()
        {
            this.idTyp = idTyp;
        }

        /// <summary>
        /// The costings, the costing variants and the length optimisations are listed from the save
        /// database. The table and the columns of the other records are hidden in the first commit,
        /// so their list stays empty.
        /// </summary>
        private void frmLoadFiltered_Load(object sender, EventArgs e)
        {
            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb();
            if (ProKalkulaci)
                ado.SetQuery = "SELECT 0 AS colSel, Id_VarKalkul AS colValsano_VarKalkul_I, Ident, Nazev FROM valsano_VarKalkul ORDER BY Id_VarKalkul";
            else if (idTyp == (int)Moduly.Id_Typ.Kalkulace)
                ado.SetQuery = "SELECT Id_Kalk, Nazev, Zakaznik, Cis_Zak, Cis_Vykr, Cis_Op, Poznamka FROM Kalkulace ORDER BY Id_Kalk DESC";
            else if (idTyp == (int)Moduly.Id_Typ.Opt)
                ado.SetQuery = "SELECT Id, Nazev, Cis_Zak, Cis_Vykr, Cis_Op, Poznamka FROM OptDel_Hlavicka ORDER BY Id DESC";
            if (!string.IsNullOrEmpty(ado.SetQuery)) dt = ado.ReturnDataTable();
            dataGridView1.DataSource = dt;
            dataGridView1.ReadOnly = !ProKalkulaci;
            fm = new DgvFilterManager(dataGridView1);
            fm.PopupClosed += fm_PopupClosed;
            VytvorSloupce(!ProKalkulaci, false);
            arrRect = new Rectangle[dataGridView1.Columns.Count];
            AktualizujToolsStrip();
            toolStripMenuItemOtevrit.Visible = !ProKalkulaci;
            toolStripMenuItemOdstranit.Visible = false;
        }

        protected override void OpenRow(int rowIndex)
        {
            dataGridView1.Rows[rowIndex].Selected = true;
            DialogResult = DialogResult.OK;
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && !ProKalkulaci) OpenRow(e.RowIndex);
        }

        protected override void Otevrit()
        {
            if (fce.SelectedRow(dataGridView1) != -1) DialogResult = DialogResult.OK;
        }
    }

    /// <summary>A saved column filter of frmBaseFiltered.</summary>
    public class FilteredField
    {
        public string FilterExpression, FilterCaption;
        public bool IsFilterActive;
    }
}
