using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OfficeOpenXml;
using tpv;
using Xunit;

namespace Tpv.Tests
{
    public class CoreTests
    {
        public CoreTests() { TestEnv.Init(); }

        [Fact]
        public void AdoSQLite_creates_the_database_from_its_schema_and_round_trips_parameters()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "INSERT INTO Historie (Tabulka, Klic) VALUES (@t, :k)";
            ado.AddParameter("@t", "T1");
            ado.AddParameter("k", "1,5");
            Assert.Equal(1, ado.ExecuteCommand());

            ado.SetQuery = "SELECT Klic FROM Historie WHERE Tabulka = @t";
            ado.AddParameters["@t"] = "T1";
            Assert.Equal("1,5", ado.ReturnOneValue());

            ado.SetQuery = "SELECT COUNT(*) FROM Historie WHERE Tabulka = @t";
            Assert.Throws<SQLiteException>(() => ado.ReturnIntOneValue());
        }

        [Fact]
        public void AdoSQLite_transaction_is_kept_until_confirmed_and_dropped_on_reject()
        {
            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb();
            ado.SetQuery = "INSERT INTO Historie (Tabulka) VALUES ('zahozeno')";
            ado.ExcecuteCommandTransaction();
            ado.RejectTransaction();
            ado.SetQuery = "INSERT INTO Historie (Tabulka) VALUES ('ulozeno')";
            ado.ExcecuteCommandTransaction();
            ado.ConfirmTransaction();

            ado.SetQuery = "SELECT Tabulka FROM Historie";
            DataTable dt = ado.ReturnDataTable();
            Assert.Equal(new[] { "ulozeno" }, new[] { dt.Rows[0][0].ToString() });
            Assert.Equal(1, dt.Rows.Count);
            Assert.Throws<SQLiteException>(() => { ado.SetQuery = "SELECT * FROM NeniTabulka"; ado.ReturnDataTable(); });
        }

        [Fact]
        public void Without_licence_data_the_edition_is_demo_and_no_module_is_registered()
        {
            Assert.Equal(clsVersion.Verze.Demo.ToString(), AppSettings.App_TypeOfLicence);
            Assert.False(AppSettings.App_IsUltimate);
            Assert.Equal(0, fce.IsRegistryModule2(string.Empty));
            Assert.Equal(0, fce.IsRegistryModule2(ModulyProg.ModulyProgramu.Kalkulace.ToString()));
        }

        [Fact]
        public void Numbers_take_a_decimal_comma_or_point()
        {
            Assert.True(fce.IsDouble("1,5"));
            Assert.True(fce.IsDouble("2.25"));
            Assert.False(fce.IsDouble(""));
            Assert.False(fce.IsDouble("1,5 mm"));
            Assert.Equal(2.25, fce.IsDouble2("2.25"));
            Assert.Equal(-3.0, fce.IsDouble2("abc", -3));
        }

        [Fact]
        public void CountRunInstances_counts_the_other_running_instances()
        {
            CountRunInstances first = new CountRunInstances();
            CountRunInstances second = new CountRunInstances();
            int before = second.TabulkaSpustenychInstanci().Rows.Count;
            first.SpustCasovac();
            Assert.Equal(before + 1, second.TabulkaSpustenychInstanci().Rows.Count);
            first.UkonceniInstance();
            Assert.Equal(before, second.TabulkaSpustenychInstanci().Rows.Count);
        }

        private static DataGridView Mrizka(params object[] hodnoty)
        {
            DataGridView g = new DataGridView { AllowUserToAddRows = false };
            g.Columns.Add("Delka", "Délka");
            foreach (object h in hodnoty) g.Rows.Add(h);
            return g;
        }

        [Fact]
        public void Excel_exports_keep_decimal_numbers_and_give_dates_a_date_format()
        {
            string xls = Path.Combine(TestEnv.Folder, "protokol.xlsx"), xlsx = Path.Combine(TestEnv.Folder, "historie.xlsx");
            TestEnv.Answering(() => new ExportToExcel().ExportDoExcelu1(new Dictionary<string, string>(), Mrizka("3,0", "80,5", "0,025"), "protokol"), xls, "No");
            DateTime kdy = new DateTime(2026, 12, 13, 20, 0, 0);
            new ExporToOXML { Soubor = xlsx }.ExportDoXlsx(Mrizka(kdy));
            using (ExcelPackage p = new ExcelPackage(new FileInfo(xls)))
                Assert.Equal(new object[] { 3.0, 80.5, 0.025 }, p.Workbook.Worksheets.First().Cells["A7:A9"].Select(c => c.Value));
            using (ExcelPackage p = new ExcelPackage(new FileInfo(xlsx)))
            {
                ExcelRangeBase c = p.Workbook.Worksheets.First().Cells.Single(x => x.Value is double);
                Assert.Equal(kdy, DateTime.FromOADate((double)c.Value));
                Assert.Contains("yyyy", c.Style.Numberformat.Format);
            }
        }

        [Fact]
        public void Faster_excel_export_writes_the_columns_after_a_hidden_one()
        {
            string xls = Path.Combine(TestEnv.Folder, "rychly.xlsx");
            DataGridView g = Mrizka("3,0");
            g.Columns.Add("Sirka", "Šířka");
            g[1, 0].Value = "7,5";
            g.Columns[0].Visible = false;
            TestEnv.Answering(() => new ExportToExcel().ExportDoExceluFaster(new Dictionary<string, string>(), g, "rychly"), xls, "No");
            using (ExcelPackage p = new ExcelPackage(new FileInfo(xls)))
                Assert.Equal(new object[] { "Šířka", 7.5 }, new[] { p.Workbook.Worksheets.First().Cells[2, 2].Value, p.Workbook.Worksheets.First().Cells[3, 2].Value });
        }

        [Fact]
        public void Csv_export_overwrites_a_chosen_file_and_ods_export_writes_numbers_and_empty_cells_after_a_stored_mimetype()
        {
            string csv = Path.Combine(TestEnv.Folder, "seznam.csv"), ods = Path.Combine(TestEnv.Folder, "seznam.ods");
            DataGridView g = Mrizka(6000.0.ToString("N0"), "3,0", "text", "");
            TestEnv.Answering(() => new ExportToCsv().Exportuj(g, "csv"), csv, "No");
            int radky = File.ReadAllLines(csv).Length;
            TestEnv.Answering(() => new ExportToCsv().Exportuj(g, "csv"), csv, "OK", "No");
            Assert.Equal(radky, File.ReadAllLines(csv).Length);

            TestEnv.Answering(() => new ExportToOpenOffice().Exportuj(g), ods, "No");
            byte[] zip = File.ReadAllBytes(ods);
            Assert.Equal(0, BitConverter.ToInt16(zip, 8));
            Assert.Equal("mimetypeapplication/vnd.oasis.opendocument.spreadsheet", Encoding.ASCII.GetString(zip, 30, 54));
            using (Ionic.Zip.ZipFile z = Ionic.Zip.ZipFile.Read(ods))
            using (StreamReader r = new StreamReader(z["content.xml"].OpenReader()))
            {
                string obsah = r.ReadToEnd();
                Assert.Contains("office:value=\"6000\"", obsah);
                Assert.Contains("office:value=\"3\"", obsah);
                Assert.Contains("<text:p>text</text:p>", obsah);
                Assert.DoesNotContain("NaN", obsah);
            }
        }

        [Fact]
        public void A_cancelled_save_as_new_leaves_the_form_on_its_record()
        {
            using (frmBaseTABD f = new frmBaseTABD())
            {
                f.Show();
                f.Ulozeni.Id = 7;
                f.dgvOperace.Rows.Add();
                ToolStripMenuItem soubor = (ToolStripMenuItem)f.Controls.OfType<MenuStrip>().Single().Items[0];
                Assert.Equal(new[] { "frmSave" }, TestEnv.Closing(() => soubor.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Uložit jako").PerformClick(), f));
                Assert.Equal(7, f.Ulozeni.Id);
            }
        }
    }
}
