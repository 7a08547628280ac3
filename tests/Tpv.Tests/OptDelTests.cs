using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OptDel;
using tpv;
using Xunit;

namespace Tpv.Tests
{
    public class OptDelTests
    {
        public OptDelTests() { TestEnv.Init(); }

        static T F<T>(object o, string name) { return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o); }

        static frmOptDel Novy()
        {
            frmOptDel f = new frmOptDel();
            f.Show();
            return f;
        }

        /// <summary>Types the rows into the grid cell by cell, as the user does.</summary>
        static void Vyplnit(frmOptDel f, string grid, params string[][] radky)
        {
            DataGridView dgv = F<DataGridView>(f, grid);
            for (int r = 0; r < radky.Length; r++)
                for (int c = 0; c < radky[r].Length; c++) dgv[c, r].Value = radky[r][c];
        }

        static string[] Sloupec(frmOptDel f, string col)
        {
            DataGridView dgv = F<DataGridView>(f, "dgvV");
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].Value)).ToArray();
        }

        static void Zpracovat(frmOptDel f)
        {
            F<TabControl>(f, "tabControl1").SelectedTab = F<TabPage>(f, "tabPage1");
            F<Button>(f, "btnZpracuj").PerformClick();
        }

        static string Suma(frmOptDel f, string col) { return Convert.ToString(F<DataGridView>(f, "dgvV_Suma").Rows[0].Cells[col].Value); }

        /// <summary>Answers the dialogs that the action shows: the save dialog gets a name and OK, message boxes are closed.</summary>
        static void SDialogy(Action action)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d.Modal).ToList())
                {
                    if (d is frmSave save)
                    {
                        save.txtNazev.Text = "Díl 1";
                        save.DialogResult = DialogResult.OK;
                    }
                    else d.Close();
                }
            };
            t.Start();
            try { action(); }
            finally { t.Dispose(); }
        }

        [Fact]
        public void Zpracovat_cuts_the_pieces_from_the_bars_with_the_kerf_into_the_protocol()
        {
            frmOptDel f = Novy();
            Vyplnit(f, "dgvCo", new[] { "A", "2000", "3" }, new[] { "B", "1500", "2" });
            Vyplnit(f, "dgvZ", new[] { "6000", "2" });
            F<TextBox>(f, "txtProrez").Text = "5";
            Zpracovat(f);

            Assert.Equal(new[] { "A", "A", "B", "A", "B" }, Sloupec(f, "V_CPolVykr"));
            Assert.Equal(new[] { "1", "1", "1", "2", "2" }, Sloupec(f, "V_Por"));
            Assert.Equal(new[] { "6000", "", "", "6000", "" }, Sloupec(f, "V_DelkaTyce"));
            Assert.Equal(new[] { "2000", "2000", "1500", "2000", "1500" }, Sloupec(f, "V_RezanaDelka"));
            Assert.Equal(new[] { "485", "2490", "", "", "" }, Sloupec(f, "V_ZbytekPoRez"));
            Assert.Equal(new[] { "0", "0", "", "", "" }, Sloupec(f, "V_ZbyvNenar"));
            Assert.Equal("9000,0", Suma(f, "V_RezanaDelka"));
            Assert.Equal("2975,0", Suma(f, "V_ZbytekPoRez"));
            Assert.Same(F<TabPage>(f, "tabPage2"), F<TabControl>(f, "tabControl1").SelectedTab);
            f.Dispose();
        }

        [Fact]
        public void A_piece_longer_than_every_bar_is_refused()
        {
            frmOptDel f = Novy();
            Vyplnit(f, "dgvCo", new[] { "A", "1000", "1" }, new[] { "B", "6500", "1" });
            Vyplnit(f, "dgvZ", new[] { "6000", "5" }, new[] { "4000", "5" });
            Zpracovat(f);

            Assert.Empty(Sloupec(f, "V_Por"));
            Assert.Contains("6500", F<ErrorProvider>(f, "errorProvider1").GetError(F<DataGridView>(f, "dgvCo")));
            f.Dispose();
        }

        [Fact]
        public void Pasted_stock_the_options_choose_the_bar_and_pieces_beyond_the_stock_stay_uncut()
        {
            frmOptDel f = Novy();
            Vyplnit(f, "dgvCo", new[] { "A", "1000", "6" });
            F<TabControl>(f, "tabControl1").SelectedTab = F<TabPage>(f, "tabPage1");
            Clipboard.SetText("2500\t1\r\n3000\t1\r\n");
            F<Button>(f, "btnVlozitZeShrankyZ").PerformClick();
            F<TextBox>(f, "txtMinZbytek").Text = "400";
            Zpracovat(f);
            // Minimum remainder: the 3000 bar is used up exactly, so it goes first.
            Assert.Equal(new[] { "3000", "", "", "2500", "" }, Sloupec(f, "V_DelkaTyce"));
            Assert.Equal("1", Sloupec(f, "V_ZbyvNenar")[0]);
            Assert.Equal(new[] { "500", "1" }, new[] { Sloupec(f, "V_ZustatekDelek")[0], Sloupec(f, "V_PocKs")[0] });

            F<RadioButton>(f, "optNejprveKratsi").Checked = true;
            Zpracovat(f);
            Assert.Equal(new[] { "2500", "", "3000", "", "" }, Sloupec(f, "V_DelkaTyce"));
            Assert.Equal("1", Sloupec(f, "V_ZbyvNenar")[0]);
            f.Dispose();
        }

        [Fact]
        public void A_saved_plan_reopens_from_the_recent_list_saves_again_and_the_demo_saves_at_most_five()
        {
            frmOptDel f = Novy();
            Vyplnit(f, "dgvCo", new[] { "A", "2000", "2" });
            Vyplnit(f, "dgvZ", new[] { "6000", "1" });
            F<TextBox>(f, "txtProrez").Text = "5";
            Zpracovat(f);
            SDialogy(() => F<ToolStripMenuItem>(f, "toolStripMenuItemUlozitJako").PerformClick());
            f.Dispose();

            frmOptDel g = Novy();
            F<ToolStripMenuItem>(g, "toolStripMenuItemrRecentItem").DropDownItems[0].PerformClick();
            Assert.Equal(new[] { "A", "" }, F<DataGridView>(g, "dgvCo").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue.ToString()));
            Assert.Equal("5", F<TextBox>(g, "txtProrez").Text);
            Assert.Equal(new[] { "1", "1" }, Sloupec(g, "V_Por"));
            Assert.Contains("Díl 1", g.Text);

            // Saved again, the opened record is updated and keeps its rows.
            F<TextBox>(g, "txtProrez").Text = "3";
            SDialogy(() => F<ToolStripMenuItem>(g, "toolStripMenuItemUlozit").PerformClick());
            g.Dispose();
            g = Novy();
            F<ToolStripMenuItem>(g, "toolStripMenuItemrRecentItem").DropDownItems[0].PerformClick();
            Assert.Equal("3", F<TextBox>(g, "txtProrez").Text);
            Assert.Equal(new[] { "1", "1" }, Sloupec(g, "V_Por"));

            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb();
            ado.SetQuery = "INSERT INTO OptDel_Hlavicka (Nazev) VALUES ('x'), ('x'), ('x'), ('x')";
            ado.ExecuteCommand();
            SDialogy(() => F<ToolStripMenuItem>(g, "toolStripMenuItemUlozitJako").PerformClick());
            ado.SetQuery = "SELECT COUNT(*) FROM OptDel_Hlavicka";
            Assert.Equal(5, ado.ReturnIntOneValue());
            g.Dispose();
        }

        [Fact]
        public void In_demo_the_protocol_is_neither_printed_nor_exported_and_a_registered_module_exports_it()
        {
            frmOptDel f = Novy();
            Action<string> klik = polozka => typeof(ToolStripItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(F<ToolStripMenuItem>(f, polozka), new object[] { EventArgs.Empty });
            List<string> okna = TestEnv.Closing(() =>
            {
                foreach (string polozka in new[] { "toolStripMenuItemTisk", "toolStripMenuItemNahled", "toolStripMenuItemExcel", "toolStripMenuItemExportOpenOffice", "toolStripMenuItemExportCsv" })
                    klik(polozka);
            }, f);
            Assert.Equal(Enumerable.Repeat("Modul OptDel není registrován. Pro jeho použití kontaktujte dodavatele programu.", 5), okna);

            string csv = Path.Combine(TestEnv.Folder, "protokol.csv");
            App.eModuly = ModulyProg.ModulyProgramu.OptDel;
            try { TestEnv.Answering(() => klik("toolStripMenuItemExportCsv"), csv, "No"); }
            finally { App.eModuly = 0; }
            Assert.True(File.Exists(csv));
            f.Dispose();
        }
    }
}
