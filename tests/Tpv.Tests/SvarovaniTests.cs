using System.Windows.Forms;
using TpvControls;
using VypocetSvarovani;
using Xunit;

namespace Tpv.Tests
{
    public class SvarovaniTests
    {
        public SvarovaniTests() { TestEnv.Init(); }

        private static string Text(Form f, string label) { return Formular.Pole<MyLabel>(f, label).DblValue.ToString("0.###"); }

        [Fact]
        public void Weld_time_and_wire_use_come_per_row_and_in_totals()
        {
            Formular.Sql("UPDATE v_CenaSvarovani1 SET svisly = 1.5 WHERE id = 1");
            Formular.Sql("UPDATE v_CenaSvarovaniDrat SET id_d = 3, Kd = 2 WHERE id = 1");
            frmVypocetSvarovani4 f = new frmVypocetSvarovani4();
            f.Show();
            f.numPocKusuVDavce.Value = 2;
            Formular.PriDialogu<frmZadaniSvaru>(d => { d.txtDelka.Text = "100"; d.chkSvisly.Checked = true; });
            Formular.Zavolej(f, "Zadani", -1);

            // TA = 100 mm × 0,1 × vertical 1,5 × wire row 3 × wire Kd 2; wire = 100 × 0,001 kg; TD = 2 × 90 + TB 10;
            // 190 min at 600 Kč/h.
            Assert.Equal("Poloha 1", f.dgvOperace["col_SvarPoloha", 0].Value);
            Assert.Equal("Drát 1", f.dgvOperace["col_Drat", 0].Value);
            Assert.Equal("90", Text(f, "lblVysledekTAC"));
            Assert.Equal("190", Text(f, "lblVysledekTD"));
            Assert.Equal("0,1", Text(f, "lblSpDratu"));
            Assert.Equal("0,2", Text(f, "lblSpDratuCelk"));
            Assert.Equal("1900", Text(f, "rb_TDCelk_K"));

            // Reopened from its XML, as the costing reopens it, a batch of 4 takes the loaded rows' time and wire.
            frmVypocetSvarovani4 g = new frmVypocetSvarovani4(f.VratXML());
            g.Show();
            g.numPocKusuVDavce.Value = 4;
            Assert.Equal(new[] { "370", "0,4" }, new[] { Text(g, "lblVysledekTD"), Text(g, "lblSpDratuCelk") });
            g.Dispose();

            // Reopened on the second method, its rows keep it: a change to the first one is refused.
            Formular.Sql("INSERT INTO v_CenaSvarovani1 SELECT 2, 2, 'Svařování 2', id_Modul, polohovadlo, predehrev, plochy, svarkratky, svisly, strihac, id_TypDokonceni, id_Dv, typ FROM v_CenaSvarovani1");
            g = new frmVypocetSvarovani4(f.VratXML().Replace("n=\"cboStroj\">1<", "n=\"cboStroj\">2<"));
            g.Show();
            MyComboBox zpusob = Formular.Pole<MyComboBox>(g, "cboStroj");
            TestEnv.Answering(() => zpusob.SelectedIndex = 0, "OK");
            Assert.Equal("Svařování 2", zpusob.Text);
            g.Dispose();

            // A weld whose type has no wire of the process is kept through the opening of a record, whose own
            // query is hidden here, so the rows stay and only their names are looked up.
            Formular.Sql("INSERT INTO v_CenaSvarovaniPolohaAPoziceSinhro VALUES (2, 2, 'Svar 2', 1, 'Poloha 1', 1, 6, 0.1, 0.001)");
            Formular.PriDialogu<frmZadaniSvaru>(d => { d.cboTypSvaru.SelectedIndex = 1; d.txtDelka.Text = "100"; });
            Formular.Zavolej(f, "Zadani", -1);
            TestEnv.Closing(() => Formular.Zavolej(f, "Otevri", 5), f);
            Assert.Equal(new object[] { "Drát 1", "" }, new[] { f.dgvOperace["col_Drat", 0].Value, f.dgvOperace["col_Drat", 1].Value });
            f.Dispose();
        }

        [Fact]
        public void Copying_a_row_keeps_the_demo_row_cap_that_adding_keeps()
        {
            frmVypocetSvarovani4 f = new frmVypocetSvarovani4();
            f.Show();
            Formular.PriDialogu<frmZadaniSvaru>(d => d.txtDelka.Text = "100");
            Formular.Zavolej(f, "Zadani", -1);
            DataGridViewCellEventArgs kopie = new DataGridViewCellEventArgs(f.dgvOperace.Columns["colCopy"].Index, 0);
            TestEnv.Answering(() => { for (int i = 0; i < 5; i++) Formular.Zavolej(f, "dgvOperace_CellClick", f.dgvOperace, kopie); }, "OK");
            Assert.Equal(5, f.dgvOperace.Rows.Count);
            f.Dispose();
        }

        [Fact]
        public void Resistance_welding_computes_an_own_operation_with_the_machine_set_up()
        {
            frmSvarovani4 f = new frmSvarovani4();
            f.Show();
            Formular.PriDialogu<VypocetSvarovani.RecordEditForm>(d =>
            {
                d.SetInitialTab("VlastniUkon");
                d.quantityUpDown.Value = 4;
                d.ratioTextBox.Text = "1,5";
            });
            Formular.Zavolej(f, "Zadani", -1);

            // TAC = 1,5 × 4; TD = TAC + TB 10 × Kc 1; 16 min at 600 Kč/h.
            Assert.Equal("6", Text(f, "lblVysledekTAC"));
            Assert.Equal("16", Text(f, "lblVysledekTD"));
            Assert.Equal("160", Text(f, "rb_TDCelk_K"));

            // Reopened on the second machine, its rows keep it: a change to the first one is refused.
            Formular.Sql("INSERT INTO ZPUsobyVypoctu (Id, Nazev, Id_Typ, TB, Kc, Kv, Id_Dv) VALUES (2, 'Stroj 2', 6, 20, 1, 1, 30)");
            frmSvarovani4 g = new frmSvarovani4(f.VratXML().Replace("n=\"cboStroj\">1<", "n=\"cboStroj\">2<"));
            g.Show();
            MyComboBox stroj = Formular.Pole<MyComboBox>(g, "cboStroj");
            TestEnv.Answering(() => stroj.SelectedIndex = 0, "OK");
            Assert.Equal("Stroj 2", stroj.Text);
            g.Dispose();
            f.Dispose();
        }

        [Fact]
        public void Resistance_welding_rows_take_their_times_through_the_row_dialog()
        {
            Formular.Sql("UPDATE ZPUsobyVypoctu SET Kc = 1.5 WHERE Id = 1");
            frmSvarovani4 f = new frmSvarovani4();
            f.Show();
            Formular.PriDialogu<VypocetSvarovani.RecordEditForm>(d =>
            {
                d.SetInitialTab("BasicSvarec");
                Assert.Equal("Upínání 1", d.itemComboBox.Text);
                d.valueUpDown.Value = 3;
                d.nameTextBox.Text = "1";
            });
            Formular.Zavolej(f, "Zadani", -1);

            // TAC = TBCSvarK 0,1 × Kc 1,5 × Kv 1 × 3 pieces.
            Assert.Equal("Upínání 1, 1", f.dgvOperace["col_Parametry", 0].Value);
            Assert.Equal("0,45", Text(f, "lblVysledekTAC"));

            // The dispenser is found by its name: Cas 0,1 × Kc 1,5 × 2.
            Formular.PriDialogu<VypocetSvarovani.RecordEditForm>(d =>
            {
                d.SetInitialTab("Sovaojmizpripravku");
                d.levelUpDown.Value = 2;
                d.rangeTextBox.Text = "0,25";
            });
            Formular.Zavolej(f, "Zadani", -1);
            Assert.Equal("", f.dgvOperace.Rows[1].ErrorText);
            Assert.Equal("0,75", Text(f, "lblVysledekTAC"));

            // Clamping: π × (diameter 12 − 2 working points) × 2 points, 2 clamps × 0,5, a vice and a crane × 0,25; × Kc 1,5.
            Formular.Sql("UPDATE Uzivatel SET Prumer = 12 WHERE Id = 1; INSERT INTO Uzivatel (Id, TDDistance) VALUES (600, 0.5), (601, 0.25)");
            Formular.PriDialogu<VypocetSvarovani.RecordEditForm>(d =>
            {
                d.SetInitialTab("Sverovani2");
                d.discountValueTextBox.Text = "1";
                d.baseRateUpDown.Value = 2;
                d.rateUpDown.Value = 2;
                d.minDiscountUpDown.Value = d.maxDiscountUpDown.Value = 1;
            });
            Formular.Zavolej(f, "Zadani", -1);
            Assert.Equal((3.14159 * 10 * 2 + 1 + 0.5) * 1.5, (double)f.dgvOperace["col_TAC", 2].Value, 6);

            Formular.PriDialogu<VypocetSvarovani.RecordEditForm>(d => d.nameTextBox.Text = "11");
            Formular.Zavolej(f, "Zadani", 0);
            Assert.Equal("Zkontrolujte správnost vstupních údajů. Nemohlo dojít k výpočtu!!!", f.dgvOperace.Rows[0].ErrorText);
            f.Dispose();
        }
    }
}
