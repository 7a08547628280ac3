using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tolerance;
using Xunit;

namespace Tpv.Tests
{
    public class ToleranceTests
    {
        public ToleranceTests() { TestEnv.Init(); }

        [Fact]
        public void General_tolerance_refuses_a_size_outside_its_table_with_its_message()
        {
            using (frmTolerance f = new frmTolerance())
            {
                f.Show();
                ErrorProvider ep = Formular.Pole<ErrorProvider>(f, "errorProvider1");
                string[,] pripady = { { "txtDelkovyRozmer", "btnVypocetDelky", "4000,5", "[579576307]" }, { "txtZkoseni", "btnVypocetZkoseni", "0,4", "[579575967]" }, { "txt_T2_Rozmer", "btnT2_Vypocet", "2", "[579575907]" } };
                for (int i = 0; i < 3; i++)
                {
                    TextBox t = Formular.Pole<TextBox>(f, pripady[i, 0]);
                    t.Text = pripady[i, 2];
                    Formular.Pole<Button>(f, pripady[i, 1]).PerformClick();
                    Assert.Equal(pripady[i, 3], ep.GetError(t));
                }
            }
        }

        [Fact]
        public void IT_grades_of_a_size_follow_the_tolerance_unit_of_its_range()
        {
            using (frm_ToleranceIT f = new frm_ToleranceIT(10))
            {
                f.Show();
                List<IT_Tolerance> l = (List<IT_Tolerance>)Formular.Pole<DataGridView>(f, "myDataGridView1").DataSource;
                Assert.Equal(14, l.Count);
                Assert.Equal("IT7", l[2].IT);
                Assert.Equal(16 * (0.45 * Math.Pow(10, 1.0 / 3) + 0.01), l[2].Tol, 9);

                TextBox t = Formular.Pole<TextBox>(f, "txtRozmer");
                t.Text = "1000";
                l = (List<IT_Tolerance>)Formular.Pole<DataGridView>(f, "myDataGridView1").DataSource;
                Assert.Equal(0.0427, l[0].Tolmm, 9);
                t.Text = "3200";
                Assert.Equal("Neplatný vstup", Formular.Pole<ErrorProvider>(f, "errorProvider1").GetError(t));
            }
        }

        [Fact]
        public void Protocol_rows_get_their_tolerance_and_limits_through_the_entry_dialog()
        {
            frmMerProtokol f = new frmMerProtokol();
            f.Show();
            Formular.PriDialogu<EntryEditorForm>(d => d.TabOneToleranceBox.Text = "40 h7");
            Formular.Zavolej(f, "Zadani", -1);
            Formular.PriDialogu<EntryEditorForm>(d =>
            {
                d.MainTabs.SelectedIndex = 2;
                d.TabThreeToleranceBox.Text = "100 m";
            });
            Formular.Zavolej(f, "Zadani", -1);
            Formular.PriDialogu<EntryEditorForm>(d =>
            {
                d.MainTabs.SelectedIndex = 6;
                d.TabSevenToleranceBox.Text = "20";
                d.TabSevenRowTwoBox.Text = "+0,1";
                d.TabSevenRowThreeBox.Text = "-0,1";
            });
            Formular.Zavolej(f, "Zadani", -1);

            // ISO 286-2: 40 h7 is 0 / -25 µm; ISO 2768-1: 100 m is ±0,3 mm.
            DataGridView g = f.dgvOperace;
            Assert.Equal("0 / -0,025", g["col_Tolerance2", 0].Value);
            Assert.Equal(39.975, (double)g["col_DMR", 0].Value, 9);
            Assert.Equal(40.0, (double)g["col_HMR", 0].Value, 9);
            Assert.Equal("±0,3", g["col_Tolerance2", 1].Value);
            Assert.Equal(99.7, (double)g["col_DMR", 1].Value, 9);
            Assert.Equal("±0,1", g["col_Tolerance2", 2].Value);
            Assert.Equal(19.9, (double)g["col_DMR", 2].Value, 9);
            Assert.Equal(20.1, (double)g["col_HMR", 2].Value, 9);
            f.Dispose();
        }
    }
}
