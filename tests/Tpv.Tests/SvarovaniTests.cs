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
            Formular.Sql("INSERT INTO DV (Id_DV, Sazba) VALUES (61, 600)");
            Formular.Sql("INSERT INTO v_CenaSvarovani1 VALUES (1, 1, 'MAG', 6, 1, 1, 1, 1, 1.5, 10, 1, 61, 'mag')");
            Formular.Sql("INSERT INTO v_CenaSvarovaniPolohaAPoziceSinhro VALUES (1, 4, 'Koutový', 2, 'PA', 1, 6, 0.02, 0.005)");
            Formular.Sql("INSERT INTO v_CenaSvarovaniDrat VALUES (1, 7, 1.1, 4, 9, 'G3Si1', 'mag')");
            frmVypocetSvarovani4 f = new frmVypocetSvarovani4();
            f.Show();
            f.numPocKusuVDavce.Value = 2;
            Formular.PriDialogu<t>(d =>
            {
                d.ho.Text = "100";
                d.hs.Checked = true;
            });
            Formular.Zavolej(f, "Zadani", -1);

            // TA = 100 mm × 0,02 × 1,5 (vertical) × 1,1 (wire Kd); wire = 100 × 0,005 kg.
            Assert.Equal("PA", f.dgvOperace["col_SvarPoloha", 0].Value);
            Assert.Equal("3,3", Text(f, "lblVysledekTAC"));
            Assert.Equal("16,6", Text(f, "lblVysledekTD"));
            Assert.Equal("0,5", Text(f, "lblSpDratu"));
            Assert.Equal("1", Text(f, "lblSpDratuCelk"));
            Assert.Equal("166", Text(f, "rb_TDCelk_K"));
            f.Dispose();
        }

        [Fact]
        public void Resistance_welding_row_takes_its_time_through_the_row_dialog()
        {
            Formular.Sql("INSERT INTO ZPUsobyVypoctu VALUES (1, 'Svářečka', 6, 1, 1, 1, 1, 1, 5, 1.2, 1, 'odpor', 61)");
            Formular.Sql("INSERT INTO ZPUsobyUpinani VALUES (3, 6, 'Upínka')");
            Formular.Sql("INSERT INTO Uzivatel (Id, Nazev, Id_DV, TBCSvarK) VALUES (10, 'Bod', 3, 2)");
            frmSvarovani4 f = new frmSvarovani4();
            f.Show();
            Formular.PriDialogu<VypocetSvarovani.RecordEditForm>(d =>
            {
                d.SetInitialTab("BasicSvarec");
                d.valueUpDown.Value = 3;
                d.nameTextBox.Text = "10";
            });
            Formular.Zavolej(f, "Zadani", -1);

            // TAC = TBCSvarK 2 × Kc 1,2 × Kv 1 × 3 pieces; TBC = TB 5 × Kc 1,2.
            Assert.Equal("Upínka, 10", f.dgvOperace["col_Parametry", 0].Value);
            Assert.Equal("7,2", Text(f, "lblVysledekTAC"));
            Assert.Equal("13,2", Text(f, "lblVysledekTD"));

            Formular.PriDialogu<VypocetSvarovani.RecordEditForm>(d => d.nameTextBox.Text = "11");
            Formular.Zavolej(f, "Zadani", 0);
            Assert.Equal("Zkontrolujte správnost vstupních údajů. Nemohlo dojít k výpočtu!!!", f.dgvOperace.Rows[0].ErrorText);
            f.Dispose();
        }
    }
}
