using System.Linq;
using System.Windows.Forms;
using SyroTro;
using tpv;
using Xunit;

namespace Tpv.Tests
{
    /// <summary>007: press-brake sheets (frmSyroTro), press brakes (frmOhybacky2), sheet-metal parts (frmKlempDily).</summary>
    public class SyroTroTests
    {
        public SyroTroTests() { TestEnv.Init(); }

        internal static void Sql(string sql)
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = sql;
            ado.ExecuteCommand();
        }

        /// <summary>A record as the costing keeps it: rows of column = value.</summary>
        internal static string Xml(params string[][] rows)
        {
            return "<frm>" + string.Concat(rows.Select(r => "<r>" + string.Concat(r.Select(c => "<c n=\"" + c.Split('=')[0] + "\">" + c.Split('=')[1] + "</c>")) + "</r>")) + "</frm>";
        }

        /// <summary>Opens the form as the costing does to recompute a record; it closes itself with Yes.</summary>
        internal static T Prepocitat<T>(T f) where T : frmBase
        {
            f.OtevrenoZKalkulace = true;
            f.bPrepocitatProKalkulaci = true;
            f.Opacity = 0;
            Assert.Equal(DialogResult.Yes, f.ShowDialog());
            return f;
        }

        internal static object Cell(frmBase f, string col, int row) { return f.dgvOperace[col, row].Value; }

        [Fact]
        public void SyroTro_row_time_and_totals_from_a_costing_record()
        {
            Sql("INSERT INTO Stroje (Id_Dv, Nazev, tb, TypStroje, Kc, Kv, tNa, tPre, id_Par, Prez, Id_Typ) VALUES (7014, 'Lis H', 10, 'H', 1, 1, 2, 10, 11, 1, 14);" +
                "INSERT INTO Parametry (id_Par) VALUES (11); INSERT INTO PocetZdviluStroje VALUES (21, 10, 14);" +
                "INSERT INTO CasyZkolaOhybu_Ohybacky VALUES (21, 0.05, 0.2, 0.1); INSERT INTO CasyZkolaOhybu_Lemovacky VALUES (2, 100, 0.3);" +
                "INSERT INTO CasyZkolaOhybu_Pretaceni VALUES (2, 100, 5); INSERT INTO KoeficientyObtiznosti VALUES (1, 1.5)");
            frmSyroTro f = Prepocitat(new frmSyroTro(Xml(new[] { "col_Id_Operace=1", "col_pocet=2", "col_Sirka=200", "col_Delka=500", "col_Tloustka=2",
                "col_KoefObt=1", "col_PocOhyb=3", "col_PocLem=1", "col_PocPret=1" })));

            // 2 pieces: first bend 0.2 × 2, flip 0.1, hem cycle (0.3 + stroke 0.05) × 2, two more bends
            // (0.1 + 0.05) × 2 × 2, one hem (0.3 + 3 × 0.05) × 2, all × difficulty 1.5.
            Assert.Equal(4.05, (double)Cell(f, "col_Tac", 0), 6);
            Assert.Equal(4.05, f.lblVysledekTAC.DblValue, 6);
            Assert.Equal(10, f.lblVysledekTBC.DblValue, 6);
            Assert.Equal(14.05, f.lblVysledekTD.DblValue, 6);
        }

        [Fact]
        public void Ohybacky2_row_time_totals_and_a_sheet_beyond_the_machine_limits()
        {
            Sql("INSERT INTO DV (Id_DV, Nazev, Aktivni, id_Typ, Sazba) VALUES (7043, 'Lis OL', 1, 43, 600);" +
                "INSERT INTO OL_StrojeNastroje VALUES (7043, 'OL', 8, 1, 1, 0, 0, 0, 'lis', 7043, 6, 1000, 3000);" +
                "INSERT INTO Materialy (Id_Material, hustota) VALUES (7043, 7.85);" +
                "INSERT INTO ohybacky_casydelky (DelkaOd, TA, TAJeden, Lemovani, TB) VALUES (0, 0.3, 0.5, 0.4, 2);" +
                "INSERT INTO ohybacky_korekce VALUES (0, 0.1, 1); INSERT INTO ohybacky_mnozstvi VALUES (0, 1)");
            string[] listek = { "col_Id_Operace=KMZALOHA", "col_pocet=2", "col_Sirka=500", "col_Delka=1000", "col_Tloustka=2", "col_PocOhyb=3", "col_PocLem=1" };
            frmOhybacky2 f = Prepocitat(new frmOhybacky2(Xml(listek, listek.Select(c => c == "col_Tloustka=2" ? "col_Tloustka=8" : c).ToArray())));

            // 2 sheets × 3 bends at (0.3 + correction 0.1) and 2 × 1 hem at 0.4; the line's setup TB 2.
            Assert.Equal(3.2, (double)Cell(f, "col_TAC", 0), 6);
            Assert.Equal(2, (double)Cell(f, "col_TBC", 0), 6);
            Assert.Equal(string.Empty, f.dgvOperace.Rows[0].ErrorText);
            Assert.Equal("Tloušťka plechu je větší než největší tloušťka stroje (6 mm)", f.dgvOperace.Rows[1].ErrorText);
            Assert.Equal(6.4, f.lblVysledekTAC.DblValue, 6);
            Assert.Equal(8 + 2 + 2, f.lblVysledekTBC.DblValue, 6);
            Assert.Equal(6.4 + 12, f.lblVysledekTD.DblValue, 6);
            Assert.Equal(18.4 / 60 * 600, f.rb_TDCelk_K.DblValue, 6);

            // The entry dialog refuses a sheet thicker than the machine takes.
            using (ItemEditForm2 d = new ItemEditForm2("8", 7043))
            {
                d.Show();
                d.Controls.Find("txtZakazka", true)[0].Text = "1000";
                d.Controls.Find("txtSadzba", true)[0].Text = "500";
                ((Button)d.Controls.Find("btnUloz", true)[0]).PerformClick();
                Assert.NotEqual(DialogResult.OK, d.DialogResult);
                d.Controls.Find("txtKtoJazdu", true)[0].Text = "6";
                ((Button)d.Controls.Find("btnUloz", true)[0]).PerformClick();
                Assert.Equal(DialogResult.OK, d.DialogResult);
            }
        }

        [Fact]
        public void KlempDily_takes_the_catalogue_time()
        {
            Sql("INSERT INTO TypyDV VALUES (7045, 'Ohraňovačka'); INSERT INTO DV (Id_DV, Id_TypDV, Nazev, Aktivni, id_Typ) VALUES (7045, 7045, 'K', 1, 45);" +
                "INSERT INTO OL_StrojeNastroje VALUES (7045, 'OL', 5, 1.2, 1, 0, 0, 0, 'lis', 7045, 0, 0, 0);" +
                "INSERT INTO Materialy (Id_Material, hustota) VALUES (7045, 7.85);" +
                "INSERT INTO v_DV_Operace_TC (Id_Kat, Tl, Delka, Sirka, TMIN) VALUES (1, 2, 1000, 0.5, 3)");
            frmKlempDily f = Prepocitat(new frmKlempDily(Xml(new[] { "col_Id_Operace=TC", "col_Id_Kat=1", "kmit_min=4", "Tl=2", "col_Delka=1000" })));

            // 0.5 per stroke × 4 strokes × Kc 1.2; setup TMIN 3 × Kc. No labour price in the catalogue.
            Assert.Equal(2.4, (double)Cell(f, "TAC", 0), 6);
            Assert.Equal(3.6, (double)Cell(f, "TBC", 0), 6);
            Assert.Equal("V katalogu není vyplněna Cena práce!", f.dgvOperace.Rows[0].ErrorText);
            Assert.Equal(2.4, f.lblVysledekTAC.DblValue, 6);
            Assert.Equal(5 * 1.2 + 3.6, f.lblVysledekTBC.DblValue, 6);
        }
    }
}
