using System;
using DgvFilterPopup;
using tpv;

namespace alderel
{
    /// <summary>History of frmOhybRozvDelka: the calculations kept in table OhybRozvDl of the save database, newest first.</summary>
    public class frmOhybRozvDelkaHistorie : frmBaseFiltered
    {
        public frmOhybRozvDelkaHistorie()
        {
            Text = "Historie výpočtů rozvinuté délky";
            nazevModuluToolStripMenuItem.Text = Text;
            Load += frmOhybRozvDelkaHistorie_Load;
        }

        private void frmOhybRozvDelkaHistorie_Load(object sender, EventArgs e)
        {
            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb();
            ado.SetQuery = "SELECT DatumVypoctu, S_pl, R_pl, Uhel_SS, a_pl, b_pl, Pridavek, Vysledek, NazevPC, UzivatelPC, PrihlUzivatel FROM OhybRozvDl ORDER BY DatumVypoctu DESC";
            dt = ado.ReturnDataTable();
            dataGridView1.DataSource = dt;
            fm = new DgvFilterManager(dataGridView1);
            VytvorSloupce(false, false);
            AktualizujToolsStrip();
        }
    }
}
