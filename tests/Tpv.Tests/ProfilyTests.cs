using System.Windows.Forms;
using Profily;
using Xunit;

namespace Tpv.Tests
{
    /// <summary>010: profile sawing (frmProfily4) and profile cutting (frmRezani4).</summary>
    public class ProfilyTests
    {
        public ProfilyTests() { TestEnv.Init(); }

        /// <summary>Opens the form with a row filled as the entry dialog does (its texts are hidden); choosing the example saw computes it.</summary>
        private static frmProfily4 Otevri(params string[] bunky)
        {
            frmProfily4 f = new frmProfily4();
            f.Show();
            f.dgvOperace.Rows.Add();
            foreach (string c in bunky)
                f.dgvOperace[c.Split('=')[0], 0].Value = c.Split('=')[1];
            ((ComboBox)f.Controls.Find("cboPila", true)[0]).SelectedValue = 1L;
            return f;
        }

        [Fact]
        public void Profily4_weight_and_price_of_a_cut_with_kerf()
        {
            SyroTroTests.Sql("INSERT INTO afb_Calc_Profily (Rozmer, id_Pila, id_Obrobitelnost, id_Hustota, id_Tryskani, iRychlosti_Echa, iPrumeru_Echa, iUhlu_Echa, iDelkaRezu, rezna_sila, Minrez, Min, plocha)" +
                " VALUES ('5', 1, 1, 1, 1, 1.2, 1, 1, 2, 3, 0.25, 5, 0.8)");
            using (frmProfily4 f = Otevri("col_Typ=Rez", "col_Pocet=2", "col_Profil=1", "col_RozmA=5", "col_RozmC=1000", "col_Prorez=ANO", "col_VypHmDelky=0"))
            {
                // 1000 mm cut plus a 3 mm kerf at 5 kg/m, 2 pieces; the length shown is without the kerf.
                Assert.Equal(1.003 * 5 * 2, (double)f.dgvOperace["col_Hmotnost", 0].Value, 6);
                Assert.Equal(1000, double.Parse(f.dgvOperace["col_Delka", 0].Value.ToString()), 6);
                Assert.Equal(0.25 * 2, (double)f.dgvOperace["col_NatPlocha", 0].Value, 6);
                Assert.Equal(0.8 * (0.072 * System.Math.Log(1003) + 0.58) * 1.2 * 2, (double)f.dgvOperace["col_Rezani", 0].Value, 6);
                Label cena = (Label)f.Controls.Find("lblCena", true)[0];
                Assert.Equal(1.003 * 5 * 2 * 10, double.Parse(cena.Text), 2);
                f.Visible = false;
            }
        }

        [Fact]
        public void Profily4_finds_the_sawing_time_of_a_rectangle_and_a_round_bar_on_a_new_database()
        {
            // A 40 × 20 rectangle bar, 1000 mm: the table time 1 at the mean side 30, × the length factor.
            using (frmProfily4 f = Otevri("col_Typ=Kf", "col_Pocet=1", "col_Profil=1", "col_RozmA=40", "col_RozmB=20", "col_RozmC=1000", "col_Delka=1000", "col_Prorez=NE", "col_VypHmDelky=0"))
            {
                Assert.Equal(string.Empty, f.dgvOperace.Rows[0].ErrorText);
                Assert.Equal(0.072 * System.Math.Log(1000) + 0.58, (double)f.dgvOperace["col_Rezani", 0].Value, 6);
                Assert.Equal(6.28, (double)f.dgvOperace["col_Hmotnost", 0].Value, 6);
                f.Visible = false;
            }

            // A round bar of 14 mm: 0,14 × 100 is 14,000000000000002.
            SyroTroTests.Sql("INSERT INTO afb_Calc_Profily (nahrada, id_Pila, id_Obrobitelnost, id_Hustota, id_Tryskani, iRychlosti_Echa, iPrumeru_Echa, iUhlu_Echa)" +
                " VALUES ('14', 1, 1, 1, 1, 1, 1, 1); INSERT INTO CALC_KapaleMale10 VALUES (14, 2)");
            using (frmProfily4 f = Otevri("col_Typ=Kf", "col_Pocet=1", "col_Profil=3", "col_RozmA=14", "col_RozmB=100", "col_Prorez=NE", "col_VypHmDelky=0"))
            {
                Assert.Equal(string.Empty, f.dgvOperace.Rows[0].ErrorText);
                Assert.Equal(2.0, (double)f.dgvOperace["col_Rezani", 0].Value, 6);
                f.Visible = false;
            }
        }

        [Fact]
        public void Rezani4_evaluates_the_machine_formula()
        {
            SyroTroTests.Sql("UPDATE Stroj SET vzorec1tA11 = 'A0 * 2 + L / 1000'");
            frmRezani4 f = SyroTroTests.Prepocitat(new frmRezani4(SyroTroTests.Xml(new[] { "Zadání=Prostý řez", "col_Pocet=3", "col_RozmA=1", "col_Delka=1000", "col_RozmC=1000" })));

            // Table time 1 through the formula: 1 × 2 + 1000 / 1000 = 3; × 3 pieces; set-up 10.
            Assert.Equal(9, (double)f.dgvOperace["col_TAC", 0].Value, 6);
            Assert.Equal(10, f.lblVysledekTBC.DblValue, 6);
            Assert.Equal(19, f.lblVysledekTD.DblValue, 6);
        }

        [Fact]
        public void Rezani4_opened_with_a_machine_parameter_takes_the_machine_chosen_next()
        {
            SyroTroTests.Sql("INSERT INTO Stroj VALUES (2, 'Stroj 2', 25, 1, 1, 1, 20, NULL, 1, 1); INSERT INTO ProstyRez (hhRez, id_Stroj, id_Obrob, d, hm, Magg) VALUES ('1', 2, 1, 0, 1, 1)");
            using (frmRezani4 f = new frmRezani4(true, "STROJ:1"))
            {
                f.Show();
                ((ComboBox)f.Controls.Find("cboStroj", true)[0]).SelectedValue = 2L;
                Formular.PriDialogu<EntryEditForm>(d => d.ValueTextBox.Text = "1000");
                ((Button)f.Controls.Find("btnNovyUkon", true)[0]).PerformClick();

                // The set-up time of machine 2.
                Assert.Equal(25, f.lblVysledekTBC.DblValue, 6);
                f.Visible = false;
            }
        }

        [Fact]
        public void Rezani4_computes_a_plain_cut_entered_in_its_dialog_on_a_new_database()
        {
            using (frmRezani4 f = new frmRezani4())
            {
                f.Show();
                Formular.PriDialogu<EntryEditForm>(d => d.ValueTextBox.Text = "1000");
                ((Button)f.Controls.Find("btnNovyUkon", true)[0]).PerformClick();

                // Table time 1 × the length factor of 1000 mm; set-up 10 min; 60 per hour prices a minute at 1.
                double tac = 0.072 * System.Math.Log(1000) + 0.58;
                Assert.Equal(tac, (double)f.dgvOperace["col_TAC", 0].Value, 6);
                Assert.Equal(tac + 10, f.lblVysledekTD.DblValue, 2);
                Assert.Equal(tac + 10, f.rb_TDCelk_K.DblValue, 2);
                f.Visible = false;
            }
        }
    }
}
