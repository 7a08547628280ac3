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
        public void SyroTro_row_time_and_totals_from_a_costing_record_with_the_shipped_and_then_the_hem_rows()
        {
            string zaznam = Xml(new[] { "col_Id_Operace=1", "col_pocet=2", "col_Sirka=200", "col_Delka=500", "col_Tloustka=2",
                "col_KoefObt=1", "col_PocOhyb=3", "col_PocLem=1", "col_PocPret=1" });
            frmSyroTro f = Prepocitat(new frmSyroTro(zaznam));
            // The shipped press brake (type H, setup 10, 600 Kč/h) and its times: 2 pieces, first bend 1 × 2, flip 0.5 × 2,
            // two more bends (0.5 + stroke 0.1) × 2 × 2; no hem times are shipped.
            Assert.Equal(5.4, (double)Cell(f, "col_Tac", 0), 6);
            Assert.Equal(5.4, f.lblVysledekTAC.DblValue, 6);
            Assert.Equal(10, f.lblVysledekTBC.DblValue, 6);
            Assert.Equal(15.4, f.lblVysledekTD.DblValue, 6);
            Assert.Equal(154, f.rb_TDCelk_K.DblValue, 6);

            // A hem time for 2 mm from a width of 100 and a difficulty 1.5: hem cycle (0.3 + 0.1) × 2 and one hem
            // (0.3 + 3 × 0.1) × 2 more, all × 1.5.
            Sql("INSERT INTO CasyZkolaOhybu_Lemovacky VALUES (2, 100, 0.3); INSERT INTO KoeficientyObtiznosti VALUES (1, 1.5)");
            f = Prepocitat(new frmSyroTro(zaznam));
            Assert.Equal(11.1, (double)Cell(f, "col_Tac", 0), 6);
            // No hems: no hem time at all, only 5.4 × 1.5.
            f = Prepocitat(new frmSyroTro(zaznam.Replace("\"col_PocLem\">1", "\"col_PocLem\">0")));
            Assert.Equal(8.1, (double)Cell(f, "col_Tac", 0), 6);
        }

        [Fact]
        public void Ohybacky2_manual_work_entered_in_the_dialog_gives_times_and_price()
        {
            frmOhybacky2 f = new frmOhybacky2();
            f.Show();
            PaleniTests.SDialogy<ItemEditForm2>(() => ((Button)f.Controls.Find("btnNovyUkon", true)[0]).PerformClick(), d =>
            {
                d.MainTabs.SelectedIndex = 1;
                d.CalcQuantitySpin.Value = 2;
                d.ResultBox.Text = "1,5";
            });
            // 2 × 1,5 min; the shipped press brake's setup 10 min; 13 min at 600 Kč/h.
            Assert.Equal(3, (double)Cell(f, "col_TAC", 0), 6);
            Assert.Equal(10, f.lblVysledekTBC.DblValue, 6);
            Assert.Equal(13, f.lblVysledekTD.DblValue, 6);
            Assert.Equal(130, f.rb_TDCelk_K.DblValue, 6);
            f.Dispose();
        }

        [Fact]
        public void Ohybacky2_row_time_totals_and_a_sheet_beyond_the_machine_limits()
        {
            // The shipped press brake (setup 10, up to 10 mm) and bend times by length, with a correction and a quantity coefficient.
            Sql("UPDATE ohybacky_casydelky SET TA = 0.3, TAJeden = 0.5, Lemovani = 0.4, TB = 2;" +
                "INSERT INTO ohybacky_korekce VALUES (0, 0.1, 1); INSERT INTO ohybacky_mnozstvi VALUES (0, 1)");
            string[] listek = { "col_Id_Operace=KMZALOHA", "col_pocet=2", "col_Sirka=500", "col_Delka=1000", "col_Tloustka=2", "col_PocOhyb=3", "col_PocLem=1" };
            frmOhybacky2 f = Prepocitat(new frmOhybacky2(Xml(listek, listek.Select(c => c == "col_Tloustka=2" ? "col_Tloustka=12" : c).ToArray())));

            // 2 sheets × 3 bends at (0.3 + correction 0.1) and 2 × 1 hem at 0.4; the row's setup TB 2.
            Assert.Equal(3.2, (double)Cell(f, "col_TAC", 0), 6);
            Assert.Equal(2, (double)Cell(f, "col_TBC", 0), 6);
            Assert.Equal(string.Empty, f.dgvOperace.Rows[0].ErrorText);
            Assert.Equal("Tloušťka plechu je větší než největší tloušťka stroje (10 mm)", f.dgvOperace.Rows[1].ErrorText);
            Assert.Equal(6.4, f.lblVysledekTAC.DblValue, 6);
            Assert.Equal(10 + 2 + 2, f.lblVysledekTBC.DblValue, 6);
            Assert.Equal(6.4 + 14, f.lblVysledekTD.DblValue, 6);
            Assert.Equal(20.4 / 60 * 600, f.rb_TDCelk_K.DblValue, 6);

            // The entry dialog refuses a sheet thicker than the machine takes.
            using (ItemEditForm2 d = new ItemEditForm2("12", 11))
            {
                d.Show();
                d.Controls.Find("txtZakazka", true)[0].Text = "1000";
                d.Controls.Find("txtSadzba", true)[0].Text = "500";
                ((Button)d.Controls.Find("btnUloz", true)[0]).PerformClick();
                Assert.NotEqual(DialogResult.OK, d.DialogResult);
                // Save and next, refused too; after the fix a plain save is no save and next.
                ((Button)d.Controls.Find("btnDoklad", true)[0]).PerformClick();
                Assert.NotEqual(DialogResult.OK, d.DialogResult);
                d.Controls.Find("txtKtoJazdu", true)[0].Text = "10";
                ((Button)d.Controls.Find("btnUloz", true)[0]).PerformClick();
                Assert.Equal(DialogResult.OK, d.DialogResult);
                Assert.False(d.ConfirmCheck.Checked);
            }
        }

        [Fact]
        public void Ohybacky2_a_line_of_several_sheets_with_one_bend_each_takes_the_first_bend_time()
        {
            Sql("UPDATE ohybacky_casydelky SET TA = 0.3, TAJeden = 0.5; UPDATE OL_StrojeNastroje SET Kc = 1.2 WHERE Id_DV = 11");
            frmOhybacky2 f = Prepocitat(new frmOhybacky2(Xml(new[] { "col_Id_Operace=KMZALOHA", "col_pocet=3", "col_Sirka=500",
                "col_Delka=1000", "col_Tloustka=2", "col_PocOhyb=1", "col_PocLem=0" })));
            // 3 sheets × 1 bend at the first-bend time 0.5, × Kc 1.2.
            Assert.Equal(3 * 0.5 * 1.2, (double)Cell(f, "col_TAC", 0), 6);
        }

        [Fact]
        public void KlempDily_takes_the_catalogue_time_of_a_costing_record_and_flags_a_missing_labour_price()
        {
            string zaznam = Xml(new[] { "col_Id_Operace=TC", "col_Id_Kat=1", "kmit_min=4", "Tl=2", "col_Delka=1000" });
            Sql("UPDATE OL_StrojeNastroje SET Kc = 1.2, Kv = 1.1 WHERE Id_DV = 12");
            frmKlempDily f = Prepocitat(new frmKlempDily(zaznam));

            // The shipped catalogue row (category 1, 2 mm, 1000 mm): 1 per stroke × 4 strokes × Kc × Kv, its setup 1 × Kc;
            // the work centre's setup 10 × Kc, 600 Kč/h.
            Assert.Equal(4 * 1.2 * 1.1, (double)Cell(f, "TAC", 0), 6);
            Assert.Equal(1.2, (double)Cell(f, "TBC", 0), 6);
            Assert.Equal(string.Empty, f.dgvOperace.Rows[0].ErrorText);
            Assert.Equal(4 * 1.2 * 1.1, f.lblVysledekTAC.DblValue, 6);
            Assert.Equal(10 * 1.2 + 1.2, f.lblVysledekTBC.DblValue, 6);
            Assert.Equal((4 * 1.2 * 1.1 + 10 * 1.2 + 1.2) / 60 * 600, f.rb_TDCelk_K.DblValue, 6);

            Sql("UPDATE v_DV_Operace_TC SET CenaPrace = NULL");
            f = Prepocitat(new frmKlempDily(zaznam));
            Assert.Equal("V katalogu není vyplněna Cena práce!", f.dgvOperace.Rows[0].ErrorText);
        }
    }
}
