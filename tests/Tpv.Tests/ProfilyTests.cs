using System.Windows.Forms;
using Profily;
using Xunit;

namespace Tpv.Tests
{
    /// <summary>010: profile sawing (frmProfily4) and profile cutting (frmRezani4).</summary>
    public class ProfilyTests
    {
        public ProfilyTests() { TestEnv.Init(); }

        [Fact]
        public void Profily4_weight_and_price_of_a_cut_with_kerf()
        {
            SyroTroTests.Sql("INSERT INTO tab_TypPily VALUES (7081, 'Pila', 0); INSERT INTO tab_Obrobitelnost VALUES (7081, 'Ocel', 1);" +
                "INSERT INTO tab_Hustota VALUES (7081, 7.85); INSERT INTO tab_Tryskani VALUES (7081, 'Tryskání', 0.5);" +
                "INSERT INTO tab_Hut VALUES (7081, 'S235'); INSERT INTO tab_KoefHut VALUES (7081, 'CZK', 30);" +
                "INSERT INTO afb_Calc_Profily (Rozmer, id_Pila, id_Obrobitelnost, id_Hustota, id_Tryskani, iRychlosti_Echa, iPrumeru_Echa, iUhlu_Echa, iDelkaRezu, rezna_sila, Minrez, Min, plocha)" +
                " VALUES ('5', 7081, 7081, 7081, 7081, 1.2, 1, 1, 2, 3, 0.25, 5, 0.8)");
            using (frmProfily4 f = new frmProfily4())
            {
                f.Show();
                f.dgvOperace.Rows.Add();
                foreach (string c in new[] { "col_Typ=Rez", "col_Pocet=2", "col_Profil=1", "col_RozmA=5", "col_RozmC=1000", "col_Prorez=ANO", "col_VypHmDelky=0" })
                    f.dgvOperace[c.Split('=')[0], 0].Value = c.Split('=')[1];
                ((ComboBox)f.Controls.Find("cboObrobitelnost", true)[0]).SelectedValue = 7081L;
                ((ComboBox)f.Controls.Find("cboPila", true)[0]).SelectedValue = 7081L;

                // 1000 mm cut plus a 3 mm kerf at 5 kg/m, 2 pieces; the length shown is without the kerf.
                Assert.Equal(1.003 * 5 * 2, (double)f.dgvOperace["col_Hmotnost", 0].Value, 6);
                Assert.Equal(1000, double.Parse(f.dgvOperace["col_Delka", 0].Value.ToString()), 6);
                Assert.Equal(0.25 * 2, (double)f.dgvOperace["col_NatPlocha", 0].Value, 6);
                Assert.Equal(0.8 * (0.072 * System.Math.Log(1003) + 0.58) * 1.2 * 2, (double)f.dgvOperace["col_Rezani", 0].Value, 6);
                Label cena = (Label)f.Controls.Find("lblCena", true)[0];
                Assert.Equal(1.003 * 5 * 2 * 30, double.Parse(cena.Text), 2);
                f.Visible = false;
            }
        }

        [Fact]
        public void Rezani4_evaluates_the_machine_formula()
        {
            SyroTroTests.Sql("INSERT INTO Stroj VALUES (7011, 'Pila R', 5, 1.1, 1, 1, 0, 'A0 * 2 + L / 1000', 1, 1);" +
                "INSERT INTO tab_Obrobitelnost VALUES (7011, 'Rezani', 1); INSERT INTO ProstyRez (hhRez, id_Stroj, id_Obrob, d, hm, Magg) VALUES ('5', 7011, 7011, 0, 1.5, 0.4)");
            frmRezani4 f = SyroTroTests.Prepocitat(new frmRezani4(SyroTroTests.Xml(new[] { "Zadání=Prostý řez", "col_Pocet=3", "col_RozmA=5", "col_Delka=1000", "col_RozmC=1000" })));

            // Table time 0.4 through the formula: 0.4 × 2 + 1000 / 1000 = 1.8; × KoefPily 1.1 × hm 1.5 × 3 pieces.
            Assert.Equal(8.91, (double)f.dgvOperace["col_TAC", 0].Value, 6);
            Assert.Equal(5, f.lblVysledekTBC.DblValue, 6);
            Assert.Equal(13.91, f.lblVysledekTD.DblValue, 6);
        }
    }
}
