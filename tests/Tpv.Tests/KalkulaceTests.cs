using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Kalkulace;
using OfficeOpenXml;
using tpv;
using TpvControls;
using Xunit;

namespace Tpv.Tests
{
    public class KalkulaceTests
    {
        public KalkulaceTests()
        {
            TestEnv.Init();
            Sql("DELETE FROM Tab_Mod_Kalk");
        }

        private static DataTable Sql(string sql)
        {
            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb();
            ado.SetQuery = sql;
            return ado.ReturnDataTable();
        }

        private static T Najdi<T>(Control c, string name) where T : class
        {
            return c.Controls.Find(name, true).FirstOrDefault() as T;
        }

        private static ToolStripMenuItem Polozka(ToolStripItemCollection items, string name)
        {
            return items.OfType<ToolStripMenuItem>().Select(i => i.Name == name ? i : Polozka(i.DropDownItems, name)).FirstOrDefault(i => i != null);
        }

        private static void Klik(Form f, string polozka)
        {
            Polozka(Najdi<MenuStrip>(f, "menuStrip1").Items, polozka).PerformClick();
        }

        /// <summary>Answers the modal windows that open, one step each (the step tells whether it handled the window).</summary>
        private static Timer Odpovidej(params Func<Form, bool>[] kroky)
        {
            int k = 0;
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (k < kroky.Length && f != null && kroky[k](f)) k++;
            };
            t.Start();
            return t;
        }

        private static bool Zavri(Form f, DialogResult r)
        {
            f.DialogResult = r;
            return true;
        }

        private static bool Uloz(Form f, string nazev)
        {
            if (!(f is frmSave s)) return false;
            s.txtNazev.Text = nazev;
            return Zavri(s, DialogResult.OK);
        }

        /// <summary>A new sheet with the given pieces and a row taken from a calculator's result.</summary>
        private static CalculationControl List(frmKalkulace f, int kusy, int pocet, double tac, double tbc, double sazba)
        {
            Klik(f, "NovyPostuptoolStripMenuItem");
            TabControl tabs = Najdi<TabControl>(f, "tabControl1");
            CalculationControl uc = Najdi<CalculationControl>(tabs.TabPages[tabs.TabCount - 1], "uc_Souradnice1");
            Najdi<NumericUpDown>(uc, "nudVstupniCena").Value = kusy;
            frmBaseTABD calc = new frmBaseTABD { Text = "Obrábění", Sazba = sazba };
            calc.dgvOperace.Tag = "Obrob2";
            calc.dgvOperace.Rows.Add();
            calc.numPocKusuVDavce.Value = pocet;
            calc.lblVysledekTAC.SetValue(tac, "n3");
            calc.lblVysledekTBC.SetValue(tbc, "n3");
            uc.AddOperationRows(calc.dgvOperace.Rows[0], -1, false);
            return uc;
        }

        private static frmKalkulace Sestava()
        {
            frmKalkulace f = new frmKalkulace();
            f.Show();
            List(f, 4, 10, 3, 12, 600);
            List(f, 2, 5, 6, 0, 120);
            return f;
        }

        private static string Celkem(frmKalkulace f, string radek, int sloupec)
        {
            DataGridView dgv = Najdi<DataGridView>(f, "dgvCelkem");
            return dgv.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Col_Jmeno"].Value == radek).Cells[sloupec].FormattedValue.ToString();
        }

        [Fact]
        public void Workbook_of_two_sheets_gives_the_totals_and_survives_save_and_reopen()
        {
            frmKalkulace f = Sestava();
            Klik(f, "VypocettoolStripMenuItem");
            // (10 × 3 + 12) min at 600/h = 420 for 4 pieces; (5 × 6) min at 120/h = 60 for 2 pieces.
            Assert.Equal(new[] { "420,000", "105,000", "60,000", "30,000", "480,000", "80,000" },
                new[] { Celkem(f, "Součet", 5), Celkem(f, "Součet/ks", 5), Celkem(f, "Součet", 6), Celkem(f, "Součet/ks", 6), Celkem(f, "Součet", 3), Celkem(f, "Součet/ks", 3) });

            string priloha = Path.Combine(TestEnv.Folder, "vykres.txt");
            File.WriteAllText(priloha, "výkres");
            Najdi<uc_SouboryGrid>(f, "uc_SouboryGrid1").dgvSoubory.Rows.Add(string.Empty, "vykres", ".txt", 6, "0,0 kB", priloha, "revize A");
            using (Odpovidej(x => Uloz(x, "Sestava"), x => Zavri(x, DialogResult.OK)))
                Klik(f, "toolStripMenuItemUlozit");
            f.Dispose();

            frmLoadFiltered lf = new frmLoadFiltered((int)Moduly.Id_Typ.Kalkulace);
            lf.Show();
            lf.dataGridView1.CurrentCell = lf.dataGridView1.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            frmKalkulace g = new frmKalkulace(lf);
            g.Show();
            Application.DoEvents();
            TabControl tabs = Najdi<TabControl>(g, "tabControl1");
            Assert.Equal(new[] { "Postup 1", "Postup 2" }, new[] { tabs.TabPages[2].Text, tabs.TabPages[3].Text });
            DataGridView radky = Najdi<DataGridView>(tabs.TabPages[2], "dgvPopis");
            Assert.Equal(new object[] { 1, 10.0, 420.0, 4m }, new object[] { radky.Rows.Count, radky["col_Pocet", 0].Value, radky["col_Cena", 0].Value, Najdi<NumericUpDown>(tabs.TabPages[2], "nudVstupniCena").Value });
            Assert.Equal("80,000", Celkem(g, "Součet/ks", 3));
            DataGridView soubory = Najdi<uc_SouboryGrid>(g, "uc_SouboryGrid1").dgvSoubory;
            Assert.Equal(new object[] { 1, "vykres", "revize A" }, new object[] { soubory.Rows.Count, soubory["col_Nazev_Dok", 0].Value, soubory["col_Poznamka_Dok", 0].Value });
            Klik(g, "VypocettoolStripMenuItem");
            Assert.Equal("30,000", Celkem(g, "Součet/ks", 6));
            // Saved again under its number: the record keeps one header, one row per sheet.
            using (Odpovidej(x => Zavri(x, DialogResult.OK)))
                Klik(g, "toolStripMenuItemUlozit");
            Assert.Equal(new object[] { 1L, 2L, 42L }, new[] { "Kalkulace", "Kalkulace_Postup", "Kalkulace_Celkem" }.Select(v => Sql("SELECT COUNT(*) FROM " + v).Rows[0][0]));
            g.Dispose();

            // A record that fails to load (no value stored for showing the set-up times) is reported, and the
            // window still lays out when resized.
            Sql("UPDATE Tab_Mod_Kalk SET Zobrazit_TPZ = NULL");
            frmKalkulace h = new frmKalkulace(lf);
            using (Odpovidej(x => Zavri(x, DialogResult.OK)))
            {
                h.Show();
                Application.DoEvents();
            }
            TabControl vadna = Najdi<TabControl>(h, "tabControl1");
            int sirka = vadna.Width;
            h.Width += 100;
            Assert.Equal(sirka + 100, vadna.Width);
            h.Dispose();
        }

        /// <summary>The calculator opened from a sheet: a custom operation is entered, then the batch typed and the result handed back.</summary>
        private static bool Kalkulator(Form x, int kusy, bool novyUkon)
        {
            if (!(x is alderel.frmTrObro4 c)) return false;
            c.numPocKusuVDavce.Value = kusy;
            if (!novyUkon) Najdi<Button>(c, "btnUlozitDoKalkulace").PerformClick();
            else c.BeginInvoke(new Action(() => Najdi<Button>(c, "btnNovyUkon").PerformClick()));
            return true;
        }

        [Fact]
        public void A_machining_row_from_the_calculator_keeps_its_set_up_time_when_reopened()
        {
            frmKalkulace f = new frmKalkulace();
            f.Show();
            Klik(f, "NovyPostuptoolStripMenuItem");
            DataGridView radky = Najdi<DataGridView>(f, "dgvPopis");
            ToolStripMenuItem pridat = (ToolStripMenuItem)radky.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Přidat z kalkulátoru");
            // With no row to act on, copying or deleting a row leaves the sheet empty.
            foreach (string polozka in new[] { "Kopírovat řádek", "Odstranit řádek" })
                radky.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == polozka).PerformClick();
            Assert.Equal(0, radky.Rows.Count);
            using (Odpovidej(x => Kalkulator(x, 1, true), x => x is alderel.MainForm d && AlderelTests.VlastniUkon(d, 4, "1,5"), x => Kalkulator(x, 10, false)))
                pridat.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Obrábění 2").PerformClick();
            // TAC 4 · 1,5 min, TBC 10 min of the shipped machine, at the 600 Kč/h of its work centre: (10 · 6 + 10) / 60 · 600.
            Assert.Equal(new object[] { 6.0, 10.0, "Pracoviště 1", 600.0, 700.0 },
                new[] { "col_TAC", "col_TBC", "cisSk", "col_Sazba", "col_Cena" }.Select(c => radky[c, 0].Value));

            // Reopened by a double click, first as it is, then with the batch changed to 20.
            alderel.frmTrObro4 kalkulator = null;
            Action<int> otevri = kusy =>
            {
                using (Odpovidej(x => x is RowTypeDialog && Zavri(x, DialogResult.OK), x => Kalkulator(kalkulator = x as alderel.frmTrObro4, kusy, false)))
                    typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(radky, new object[] { EventArgs.Empty });
            };
            otevri(10);
            Assert.Equal(new object[] { 10.0, 700.0 }, new[] { "col_TBC", "col_Cena" }.Select(c => radky[c, 0].Value));
            otevri(20);
            Assert.Equal(new object[] { 6.0, 10.0, 20, 1300.0 }, new[] { "col_TAC", "col_TBC", "col_Pocet", "col_Cena" }.Select(c => radky[c, 0].Value));
            // The reopened calculator's own batch time and price: 6 · 20 + 10 min at 600 Kč/h.
            Assert.Equal(new[] { 130.0.ToString("n3") + " Kč", 1300.0.ToString("n3") }, new[] { kalkulator.lblVysledekTD.Text, kalkulator.rb_TDCelk_K.Text });
            f.Dispose();
        }

        [Fact]
        public void Trial_saves_at_most_five_workbooks()
        {
            for (int i = 0; i < 4; i++)
                Sql("INSERT INTO Tab_Mod_Kalk (id_module, id_typ, Nazev) VALUES ('Kalkulace', 10, 'k" + i + "')");
            frmKalkulace f = Sestava();
            Klik(f, "VypocettoolStripMenuItem");
            using (Odpovidej(x => Uloz(x, "Pátá"), x => Zavri(x, DialogResult.OK), x => Uloz(x, "Šestá"), x => Zavri(x, DialogResult.OK)))
            {
                Klik(f, "toolStripMenuItemUlozit");
                Klik(f, "toolStripMenuItemUlozitJako");
            }
            Assert.Equal(new[] { "k0", "k1", "k2", "k3", "Pátá" }, Sql("SELECT Nazev FROM Tab_Mod_Kalk ORDER BY id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            f.Dispose();
        }

        [Fact]
        public void Rows_left_out_and_sheets_without_pieces_count_nothing()
        {
            frmKalkulace f = Sestava();
            TabControl tabs = Najdi<TabControl>(f, "tabControl1");
            DataGridView radky = Najdi<DataGridView>(tabs.TabPages[3], "dgvPopis");
            radky["col_Vyber", 0].Value = false;
            Najdi<NumericUpDown>(tabs.TabPages[2], "nudVstupniCena").Value = 0;
            Klik(f, "VypocettoolStripMenuItem");
            Assert.Equal(new[] { "0,000", "420,000", "0,000", "420,000", "210,000" },
                new[] { Celkem(f, "Součet/ks", 5), Celkem(f, "Součet", 5), Celkem(f, "Součet", 6), Celkem(f, "Součet", 3), Celkem(f, "Součet/ks", 3) });
            f.Dispose();
        }

        [Fact]
        public void Sheets_are_copied_and_renumbered()
        {
            frmKalkulace f = Sestava();
            TabControl tabs = Najdi<TabControl>(f, "tabControl1");
            tabs.SelectedIndex = 2;
            Klik(f, "kopírovatPostupToolStripMenuItem1");
            DataGridView kopie = Najdi<DataGridView>(tabs.TabPages[4], "dgvPopis");
            Assert.Equal(new object[] { "Postup 1", 420.0 }, new object[] { tabs.TabPages[4].Text, kopie["col_Cena", 0].Value });
            kopie.Rows.Add();
            using (Odpovidej(x => x is StepDialog d && (d.fr.Value = 5) == 5 && Zavri(d, DialogResult.OK), x => Zavri(x, DialogResult.OK)))
                Klik(f, "přečíslovatOperaceToolStripMenuItem");
            Assert.Equal(new object[] { 5.0, 10.0 }, new[] { kopie["cislo_bodu_data", 0].Value, kopie["cislo_bodu_data", 1].Value });
            f.Dispose();
        }

        [Fact]
        public void Xlsx_export_writes_the_totals_and_the_ticked_sheets()
        {
            frmKalkulace f = Sestava();
            Klik(f, "VypocettoolStripMenuItem");
            TabControl tabs = Najdi<TabControl>(f, "tabControl1");
            ExportOptionsForm volby = new ExportOptionsForm(tabs);
            volby.dataGridView1[0, 3].Value = false;
            string soubor = Path.Combine(TestEnv.Folder, "kalkulace.xlsx");
            new ExporToOXML { Nazev = "Kalkulace", Soubor = soubor }.ExportDoExceluKalkulaci(volby.dataGridView1, tabs, Najdi<DataGridView>(f, "dgvCelkem"), "CZK");
            using (ExcelPackage p = new ExcelPackage(new FileInfo(soubor)))
            {
                Assert.Equal(new[] { tabs.TabPages[1].Text, "Postup 1" }, p.Workbook.Worksheets.Select(w => w.Name));
                ExcelWorksheet list = p.Workbook.Worksheets["Postup 1"];
                Assert.Equal(new object[] { "Cena", 420.0 }, new[] { list.Cells[3, 9].Value, list.Cells[4, 9].Value });
            }

            // The Excel export from its template, with the totals ticked alone.
            string predloha = Path.Combine(Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pocit")).FullName, "Kalkulace.xlsx");
            using (ExcelPackage p = new ExcelPackage(new FileInfo(predloha)))
            {
                p.Workbook.Worksheets.Add("Ceny");
                p.Workbook.Worksheets.Add("Materiál");
                p.Save();
            }
            string xls = Path.Combine(TestEnv.Folder, "kalkulace-excel.xlsx");
            for (int i = 1; i < tabs.TabCount; i++) volby.dataGridView1[0, i].Value = false;
            // A material tab alone, Column9 hidden: its name stays in A1, the headers stand in row 7 over their data.
            TabControl materialy = new TabControl();
            materialy.TabPages.Add("Ceny");
            materialy.TabPages.Add("Dub");
            DataGridView dataGV = new DataGridView { Name = "dataGV", AllowUserToAddRows = false };
            foreach (string c in new[] { MyPrikazPrumer.COLUMN_VYBER }.Concat(Enumerable.Range(2, 10).Select(n => "Column" + n))) dataGV.Columns.Add(c, c);
            dataGV.Rows.Add(Enumerable.Range(1, 11).Select(n => (object)(n + ",5")).ToArray());
            dataGV.Columns["Column9"].Visible = false;
            materialy.TabPages[1].Controls.AddRange(new Control[] { dataGV, new ComboBox { Name = "cmbFormCode" }, new NumericUpDown { Name = "nudAmount" }, new DateTimePicker { Name = "dtPruchasePrice" } });
            foreach (string n in new[] { "txtName", "txtCommentId", "txtCosts", "txtDescriptionOCEPond", "txtSupplier" }) materialy.TabPages[1].Controls.Add(new TextBox { Name = n, Text = n });
            ExportOptionsForm vyber = new ExportOptionsForm(materialy);
            vyber.dataGridView1[0, 0].Value = false;
            string xlsMaterial = Path.Combine(TestEnv.Folder, "kalkulace-material.xlsx");
            try
            {
                TestEnv.Answering(() => new ExportToExcel().ExportDoExceluKalkulaci(volby.dataGridView1, tabs, Najdi<MyDataGridView>(f, "dgvCelkem")), xls, "No");
                TestEnv.Answering(() => new ExportToExcel().ExportDoExceluKalkulaci(vyber.dataGridView1, materialy, Najdi<MyDataGridView>(f, "dgvCelkem")), xlsMaterial, "No");
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(predloha), true);
            }
            using (ExcelPackage p = new ExcelPackage(new FileInfo(xls)))
            {
                ExcelWorksheet ceny = p.Workbook.Worksheets["Ceny"];
                Assert.Contains(ceny.Cells, c => Equals(c.Value, 480.0));
                // The headers stand from column B, over the data.
                string[] hlavicky = Najdi<MyDataGridView>(f, "dgvCelkem").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray();
                Assert.Equal(hlavicky, Enumerable.Range(2, hlavicky.Length).Select(c => ceny.Cells[1, c].Text));
            }
            using (ExcelPackage p = new ExcelPackage(new FileInfo(xlsMaterial)))
            {
                ExcelWorksheet dub = p.Workbook.Worksheets["Dub"];
                Assert.Equal(new object[] { "txtName", "Column10", 10.5 }, new[] { dub.Cells[1, 1].Value, dub.Cells[7, 9].Value, dub.Cells[8, 9].Value });
            }
            f.Dispose();
        }

        [Fact]
        public void Dragging_readies_the_tab_strip_once_and_a_table_row_without_scale_takes_its_operation()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "INSERT INTO Ukony (idMEC, Ukon, ID_Mer, idModuly, Poradi, Jednotka, Sazba) VALUES (1, 1, NULL, 7, 1, 'min', 300)";
            ado.ExecuteCommand();
            frmKalkulace f = new frmKalkulace();
            f.Show();
            Klik(f, "NovyPostuptoolStripMenuItem");
            DataGridView radky = Najdi<DataGridView>(f, "dgvPopis");
            for (int i = 0; i < 3; i++)
                Formular.Zavolej(radky, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 5, 5, 0));
            object dragOver = typeof(Control).GetField("DragOverEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            EventHandlerList udalosti = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Najdi<TabControl>(f, "tabControl1"));
            Assert.Single(udalosti[dragOver].GetInvocationList());

            // A row of a table grid (8 min for 2 pieces) with the scale left empty: the operation of no scale, 300 Kč/h.
            frmBase zdroj = new frmBase();
            MyComboBox stoly = new MyComboBox { Name = "cbStoly", DisplayMember = "Text", ValueMember = "Id" };
            DataGridView g = new DataGridView { Tag = "StojDelkaProud", AllowUserToAddRows = false };
            foreach (string c in new[] { "OdernacSel", "PredmetOd", "PredmetOd2", "PocetKoleci", "TAC_Presun", "Poznamka" }) g.Columns.Add(c, c);
            zdroj.Controls.AddRange(new Control[] { new MyComboBox { Name = "Meritko" }, stoly, g });
            zdroj.Show();
            stoly.DataSource = new[] { new { Id = 1, Text = "Stůl 1" } };
            g.Rows.Add(true, "Řez", string.Empty, 2, 8, string.Empty);
            Najdi<CalculationControl>(f, "uc_Souradnice1").AddOperationRows(g.Rows[0], -1, false);
            Assert.Equal(new object[] { 4.0, 300.0, 40.0 }, new[] { "col_TAC", "col_Sazba", "col_Cena" }.Select(c => radky[c, 0].Value));
            zdroj.Dispose();
            f.Dispose();
        }
    }
}
