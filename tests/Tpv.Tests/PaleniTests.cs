using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Paleni;
using tpv;
using TpvControls;
using Xunit;

namespace Tpv.Tests
{
    public class PaleniTests
    {
        public PaleniTests() { TestEnv.Init(); }

        /// <summary>Runs the action; the dialogs of type T that open are filled in turn and confirmed. A message box fails the test.</summary>
        internal static void SDialogy<T>(Action akce, params Action<T>[] vyplnit) where T : Form
        {
            HashSet<Form> hotove = new HashSet<Form>();
            string zprava = null;
            EventHandler h = (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().ToArray())
                    if (d is T t && t.Visible && hotove.Add(t)) { vyplnit[hotove.Count - 1](t); t.AcceptButton.PerformClick(); }
                    else if (d.Modal && !(d is T)) { zprava = d.Text; d.Close(); }
            };
            Application.Idle += h;
            try { akce(); } finally { Application.Idle -= h; }
            Assert.Null(zprava);
        }

        private static T Prvek<T>(Form f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }

        private static void Pridat(Form f) { Prvek<Button>(f, "btnNovyUkon").PerformClick(); }

        /// <summary>A block of 10 × 1000 × 500 mm in the row dialog.</summary>
        private static void Blok(frmZadaniPaleni d)
        {
            d.NastavOperaci("Block");
            d.txtTloustkaBlock.Text = "10";
            d.txtRozmABlock.Text = "1000";
            d.txtRozmBBlock.Text = "500";
        }

        [Fact]
        public void Plechy_row_entered_and_edited_gives_cut_length_weight_and_price()
        {
            frmPlechy4 f = new frmPlechy4();
            f.Show();
            DataGridView g = Prvek<DataGridView>(f, "dataGridView1");
            SDialogy<frmZadaniPaleni>(() => Pridat(f), d =>
            {
                Blok(d);
                d.nudPocetBlock.Value = 2;
            });
            // The shipped rows: (1000 + 500) × 2 mm at rate 1 per 100 mm, plus 1 a piece; 10 × 1000 × 500 mm of steel
            // (7,85 kg/dm3) at 10 Kč/kg.
            Assert.Equal(8, (double)g["col_TAC", 0].Value, 6);
            Assert.Equal(78.5, (double)g["col_Hmotnost", 0].Value, 6);
            Assert.Equal(2.06, (double)g["col_NatPlocha", 0].Value, 6);
            Assert.Equal(2.06, (double)g["col_Tryskani", 0].Value, 6);
            Assert.Equal(785, Prvek<MyLabel>(f, "lblCena").DblValue, 6);

            MethodInfo dvojklik = typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
            SDialogy<frmZadaniPaleni>(() => dvojklik.Invoke(g, new object[] { new DataGridViewCellEventArgs(g.Columns["col_Pocet"].Index, 0) }), d =>
            {
                Assert.Equal("1000", d.txtRozmABlock.Text);
                d.nudPocetBlock.Value = 4;
            });
            Assert.Equal(1, g.Rows.Count);
            Assert.Equal(16, (double)g["col_TAC", 0].Value, 6);
            Assert.Equal(1570, Prvek<MyLabel>(f, "lblCena").DblValue, 6);
            f.Dispose();
        }

        [Fact]
        public void Plechy_disc_without_inner_diameter_is_computed_and_odpal_stays_out_of_the_totals()
        {
            frmPlechy4 f = new frmPlechy4();
            f.Show();
            SDialogy<frmZadaniPaleni>(() => { Pridat(f); Pridat(f); }, d =>
            {
                d.NastavOperaci("Extrudovany");
                d.txtTloustkaExtr.Text = "10";
                d.txtRozmAExtr.Text = "100";
            }, d =>
            {
                d.NastavOperaci("Odpal");
                d.txtPopisOdpal.Text = "Odpal";
                d.txtDelkaOdpal.Text = "500";
            });
            DataGridView g = Prvek<DataGridView>(f, "dataGridView1");
            double kruh = Math.PI / 10 + 1;
            Assert.Equal(kruh, (double)g["col_TAC", 0].Value, 6);
            Assert.Equal(500, (double)g["col_TAC", 1].Value, 6);
            Assert.Equal(kruh, Prvek<MyLabel>(f, "lblPaleni").DblValue, 6);
            f.Dispose();
        }

        [Fact]
        public void Vyteznost_counts_pieces_both_ways_with_an_empty_kerf_and_marks_the_best_plates()
        {
            frmVyteznostPlechu f = new frmVyteznostPlechu();
            f.Show();
            // At its opening size the result labels stand clear of the piece-size boxes and the button.
            Rectangle[] vysledky = new[] { "lblNatPlocha", "lblObvod", "lblPaleni", "lblCislaHmotnost" }.Select(n => Prvek<Control>(f, n).Bounds).ToArray();
            Assert.DoesNotContain(new[] { "txtSirkaVypalku", "txtDelkaVypalku", "btnNovyUkon" }, n => vysledky.Any(b => b.IntersectsWith(Prvek<Control>(f, n).Bounds)));
            Prvek<TextBox>(f, "txtTlPlechu").Text = "10";
            Prvek<TextBox>(f, "txtSirkaVypalku").Text = "400";
            Prvek<TextBox>(f, "txtDelkaVypalku").Text = "300";
            SDialogy<frmZadaniTabule>(() => Pridat(f), d => { d.txtSirka.Text = "2000"; d.txtDelka.Text = "1000"; d.chkDalsi.Checked = true; }, d => { d.txtSirka.Text = "1500"; d.txtDelka.Text = "1000"; });
            DataGridView g = Prvek<DataGridView>(f, "dataGridView1");
            Prvek<TextBox>(f, "txtPocetZapichu").Text = "2";
            // 2000 × 1000: 5 × 3 pieces of 400 × 300 (90 %), turned 6 × 2 (72 %); 1500 × 1000: 3 × 3 (72 %), turned 5 × 2 (80 %).
            Assert.Equal(new object[] { 15, 12, 9, 10 }, new[] { g["col_PocKs", 0].Value, g["col_PocKs2", 0].Value, g["col_PocKs", 1].Value, g["col_PocKs2", 1].Value });
            Assert.Equal(90, (double)g["col_ProcVyuzitiTab", 0].Value, 6);
            Assert.Equal(80, (double)g["col_ProcVyuzitiTab2", 1].Value, 6);
            Assert.Equal(Color.LightGreen, g["col_ProcVyuzitiTab", 0].Style.BackColor);
            Assert.NotEqual(Color.LightGreen, g["col_ProcVyuzitiTab", 1].Style.BackColor);
            Assert.Equal(Color.LightGreen, g["col_ProcVyuzitiTab2", 1].Style.BackColor);
            // One piece weighs 400 × 300 × 10 mm of 7,85 kg/dm3; its perimeter of 1,4 m is cut at 10 Kč/m, 2 pierces at 1 Kč.
            Assert.Equal(9.42.ToString("##,##0.00"), Prvek<Label>(f, "lblCislaHmotnost").Text);
            Assert.Equal(16.0.ToString("##,##0.00"), Prvek<Label>(f, "lblPaleni").Text);
            f.Dispose();
        }

        [Fact]
        public void Plechy_two_torches_are_refused_in_Demo_by_the_form_and_the_row_dialog_and_computed_with_the_module_registered()
        {
            SyroTroTests.Sql("UPDATE PaleniHoraky SET Koef = 1.5 WHERE PocHor = '2'");
            frmPlechy4 f = new frmPlechy4();
            f.Show();
            DataGridView g = Prvek<DataGridView>(f, "dataGridView1");
            // The notices are answered Yes where they offer it; the row dialog is filled with 2 torches.
            int zpravy = 0;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form x in Application.OpenForms.Cast<Form>().Where(x => x.Visible).ToList())
                    if (x.GetType().Name == "MessageBoxForm") { zpravy++; x.Controls.OfType<Button>().OrderBy(b => b.Text == "Yes" ? 0 : 1).First().PerformClick(); }
                    else if (x is frmZadaniPaleni d && d.Tag == null)
                    {
                        d.Tag = d;
                        Blok(d);
                        d.BeginInvoke(new Action(() => { d.cboPocHorBlock.SelectedIndex = 1; d.AcceptButton.PerformClick(); }));
                    }
            };
            t.Start();
            Pridat(f);
            Prvek<ComboBox>(f, "cboPocHor").SelectedIndex = 1;
            t.Dispose();
            Assert.Equal(2, zpravy);
            Assert.Equal(new object[] { "1", "1", 4.0 }, new[] { Prvek<ComboBox>(f, "cboPocHor").Text, g["col_PocetHOraku", 0].Value, g["col_TAC", 0].Value });

            App.eModuly = ModulyProg.ModulyProgramu.Paleni;
            try
            {
                SDialogy<frmZadaniPaleni>(() => Pridat(f), d =>
                {
                    Blok(d);
                    d.cboPocHorBlock.SelectedIndex = 1;
                });
            }
            finally { App.eModuly = 0; }
            // The rates of the shipped method's row for 2 torches, scaled by their coefficient 1,5.
            Assert.Equal(new object[] { "2", 6.0 }, new[] { g["col_PocetHOraku", 1].Value, g["col_TAC", 1].Value });
            f.Dispose();
        }

        [Fact]
        public void Plechy_pasted_lines_with_count_profile_and_an_empty_note_are_taken()
        {
            frmPlechy4 f = new frmPlechy4();
            f.Show();
            Clipboard.SetText("2\tPL 10x200x1000\t\r\n3\tPL 10x100x500\tpozn\r\n");
            App.eModuly = ModulyProg.ModulyProgramu.Paleni;
            try { SDialogy<frmZadaniPaleni>(() => Formular.Zavolej(f, "toolStripMenuItem_NacistZeSchranky_Click", null, EventArgs.Empty)); }
            finally { App.eModuly = 0; }
            DataGridView g = Prvek<DataGridView>(f, "dataGridView1");
            Assert.Equal(new object[] { 2, 3 }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["col_Pocet"].Value).ToArray());
            f.Dispose();
        }

        [Fact]
        public void VratProfil_reads_plates_profiles_and_kinds_and_counts_are_whole_and_positive()
        {
            AutoCompleteStringCollection profily = new AutoCompleteStringCollection { "IPE" }, oznaceni = new AutoCompleteStringCollection { "100", "200" }, druhy = new AutoCompleteStringCollection { "KR" };
            Profil p = fce.VratProfil("PL 10x200x1000\r", profily, oznaceni, druhy);
            Assert.Equal(new object[] { typProf.Plech, 10.0, 200.0, 1000.0 }, new object[] { p.typ, p.rozmA, p.rozmB, p.delka });
            p = fce.VratProfil("ipe 200-3000", profily, oznaceni, druhy);
            Assert.Equal(new object[] { typProf.Rez, 1, "200", 2, 3000.0 }, new object[] { p.typ, p.idS, p.oznaceni, p.idP, p.delka });
            p = fce.VratProfil("KR 30,5-500", profily, oznaceni, druhy);
            Assert.Equal(new object[] { typProf.Kf, 1, 30.5, 0.0, 500.0 }, new object[] { p.typ, p.idP, p.rozmA, p.rozmB, p.delka });
            Assert.Null(fce.VratProfil("HEB 200-3000", profily, oznaceni, druhy));
            Assert.Null(fce.VratProfil("P 10x200", profily, oznaceni, druhy));
            Assert.Equal(new[] { 3, 1 }, new[] { fce.ReturnAbsAndRound("-2,5", 1), fce.ReturnAbsAndRound("ks", 1) });
        }
    }
}
