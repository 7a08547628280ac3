using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using TpvControls;

namespace tpv
{
    /// <summary>Helpers shared by every part: parsing, grids, texts, history and licence gates.</summary>
    public static partial class fce
    {
        #region Numbers and texts

        /// <summary>A number typed with a decimal comma or a decimal point, in the current culture.</summary>
        private static bool TryDouble(object o, out double d)
        {
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string s = Convert.ToString(o, CultureInfo.CurrentCulture)?.Trim().Replace(" ", string.Empty).Replace("\u00a0", string.Empty) ?? string.Empty;
            d = 0;
            return s != string.Empty && double.TryParse(s.Replace(",", sep).Replace(".", sep), NumberStyles.Float, CultureInfo.CurrentCulture, out d);
        }

        public static bool IsDouble(string s) { return TryDouble(s, out _); }

        public static double IsDouble2(object o) { return IsDouble2(o, 0); }

        /// <summary>The number in o, or def where o holds none.</summary>
        public static double IsDouble2(object o, double def)
        {
            if (o is double d0) return d0;
            return TryDouble(o, out double d) ? d : def;
        }

        public static bool IsInteger(string s) { return int.TryParse(s?.Trim(), out _); }

        public static int IsInteger2(object o, int def)
        {
            return int.TryParse(Convert.ToString(o)?.Trim(), out int i) ? i : def;
        }

        public static bool IsBoolean(string s) { return bool.TryParse(s, out _); }

        public static bool IsDate(string s) { return DateTime.TryParse(s, out _); }

        public static bool ReturnBoolean(string s, bool def) { return bool.TryParse(s, out bool b) ? b : def; }

        public static bool ConvertToBool(string s) { return ReturnBoolean(s, s == "1"); }

        public static string NullSafeToString(object o) { return o == null ? string.Empty : o.ToString(); }

        public static string Right(string s, int n) { return n >= s.Length ? s : s.Substring(s.Length - n); }

        public static string UppercaseFirst(string s) { return string.IsNullOrEmpty(s) ? s : char.ToUpper(s[0]) + s.Substring(1); }

        /// <summary>The number that ends the text: "H7" gives "7".</summary>
        public static string ExtractDigic(string s)
        {
            int i = s.Length;
            while (i > 0 && (char.IsDigit(s[i - 1]) || s[i - 1] == ',' || s[i - 1] == '.')) i--;
            return s.Substring(i);
        }

        /// <summary>The digits, decimal signs and minus sign of the text: "120 mm" gives "120".</summary>
        public static string ExtractDigicS(string s)
        {
            return new string(s.Where(c => char.IsDigit(c) || c == ',' || c == '.' || c == '-').ToArray());
        }

        /// <summary>The letters of the text: "H7" gives "H".</summary>
        public static string ExtractString(string s) { return new string(s.Where(char.IsLetter).ToArray()); }

        /// <summary>The tolerance field that ends the text: "50h7" gives "h7".</summary>
        public static string ExtractStringRev(string s)
        {
            int i = s.Length;
            while (i > 0 && char.IsDigit(s[i - 1])) i--;
            while (i > 0 && char.IsLetter(s[i - 1])) i--;
            return s.Substring(i);
        }

        /// <summary>Number format of the results, chosen in the settings (decimal places).</summary>
        public static string GetFormat()
        {
            string s = new cXML().GetValueFromNod(AppSettings.RegKey.mechPrislusenstvi.ToString());
            return s == string.Empty ? "N3" : s;
        }

        /// <summary>A value with the tolerance field of a tolerance box, such as "50 h7".</summary>
        public static string GetValueVithTol(Control c, string format)
        {
            string v = format != string.Empty && IsDouble(c.Text) ? IsDouble2(c.Text).ToString(format) : c.Text;
            return c is MyTextBoxTol t && !string.IsNullOrEmpty(t.TolerancniPole) ? v + " " + t.TolerancniPole : v;
        }

        /// <summary>Time of a process in seconds since the given moment.</summary>
        public static string dobaTrvani(DateTime start) { return (DateTime.Now - start).TotalSeconds.ToString("0.0"); }

        public static string AssemblyInformationalProductVersion
        {
            get { return FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly()?.Location ?? typeof(fce).Assembly.Location).ProductVersion ?? string.Empty; }
        }

        /// <summary>A name allowed for an Excel sheet (at most 31 characters, none of : \ / ? * [ ]).</summary>
        public static string nazevListuProExcel(string s)
        {
            foreach (char c in ":\\/?*[]") s = s.Replace(c, '_');
            return s.Length > 31 ? s.Substring(0, 31) : s;
        }

        public static string GeneratePasswordHash2(string password)
        {
            using (SHA256 sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(password)));
        }

        #endregion

        #region Grids

        /// <summary>Index of the current row, or -1.</summary>
        public static int SelectedRow(DataGridView dgv)
        {
            return dgv.CurrentRow == null ? -1 : dgv.CurrentRow.Index;
        }

        /// <summary>Makes the row whose first cell holds id the current row.</summary>
        public static void SelectRowById(DataGridView dgv, string id)
        {
            foreach (DataGridViewRow r in dgv.Rows)
                if (!r.IsNewRow && Convert.ToString(r.Cells[0].Value) == id)
                {
                    dgv.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    return;
                }
        }

        /// <summary>Selects the row of the newest record of a table of the main database.</summary>
        public static void SelectRowByLastId(DataGridView dgv, string table)
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT MAX(rowid) FROM " + table;
            SelectRowById(dgv, ado.ReturnOneValue());
        }

        /// <summary>A grid of the same columns and values, for printing and export.</summary>
        public static DataGridView CopyDataGridView(DataGridView dgv)
        {
            DataGridView copy = new DataGridView { AllowUserToAddRows = false };
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                DataGridViewColumn n = (DataGridViewColumn)c.Clone();
                n.HeaderCell = (DataGridViewColumnHeaderCell)c.HeaderCell.Clone();
                copy.Columns.Add(n);
            }
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (r.IsNewRow) continue;
                int i = copy.Rows.Add();
                for (int j = 0; j < dgv.Columns.Count; j++)
                    copy.Rows[i].Cells[j].Value = r.Cells[j].Value;
            }
            return copy;
        }

        public static void setColumnsWidth(DataGridView dgv)
        {
            dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        public static void DisableDataGridViewSorting(DataGridView dgv)
        {
            foreach (DataGridViewColumn c in dgv.Columns) c.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>The column list of a grid's bound columns, for a SELECT.</summary>
        public static string SelectSqlDefString(DataGridView dgv)
        {
            return string.Join(", ", dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.DataPropertyName != string.Empty).Select(c => c.DataPropertyName));
        }

        public static bool RozpadSlTAC() { return AppSettings.App_RozpadSlTAC; }

        public static bool ShowColumnTBC() { return AppSettings.App_ShowColumnTBC; }

        public static bool ShowColumnPoznamka() { return AppSettings.App_ShowColumnPoznamka; }

        #endregion

        #region Database

        /// <summary>
        /// The statement that notes a change of a table (or of the rows a SELECT gives) in the
        /// history, before the change is made in the same transaction.
        /// </summary>
        public static string GetQueryForSaveHistory(string table) { return GetQueryForSaveHistory(table, string.Empty, true); }

        public static string GetQueryForSaveHistory(string table, string key) { return GetQueryForSaveHistory(table, key, true); }

        public static string GetQueryForSaveHistory(string table, string key, bool mainDb)
        {
            return "INSERT INTO Historie (Tabulka, Klic, Datum) VALUES ('" + table.Replace("'", "''") + "', '" + key.Replace("'", "''") + "', datetime('now', 'localtime'))";
        }

        /// <summary>Moves a record of the main database to the bin (Storno = 1).</summary>
        public static void StornoDbItem(string table, int id)
        {
            Storno(new AdoSQLite(), table, id);
        }

        /// <summary>Moves a record of the save database to the bin (Storno = 1).</summary>
        public static void StornoDbSaveItem(string table, int id)
        {
            Storno(new AdoSQLiteSaveDb(), table, id);
        }

        private static void Storno(AdoSQLite ado, string table, int id)
        {
            ado.SetQuery = "UPDATE " + table + " SET Storno = 1 WHERE rowid = @id";
            ado.AddParameter("@id", id);
            ado.ExecuteCommand();
        }

        /// <summary>Fills the customer combo from table Zakaznici of the save database (column 0: the name).</summary>
        public static void NactiCboZakaznik(MyComboBox cbo)
        {
            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb();
            ado.SetQuery = "SELECT Nazev FROM Zakaznici ORDER BY Nazev";
            DataTable dt = ado.ReturnDataTable();
            cbo.DataSource = dt;
            cbo.DisplayMember = dt.Columns[0].ColumnName;
        }

        public static byte[] ReadFile(string path) { return File.ReadAllBytes(path); }

        public static long fileSize(string path) { return new FileInfo(path).Length; }

        public static bool FileInUse(string path)
        {
            if (!File.Exists(path)) return false;
            try { using (File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) return false; }
            catch (IOException) { return true; }
        }

        public static string GetUniqueFilename(string path)
        {
            string dir = Path.GetDirectoryName(path), name = Path.GetFileNameWithoutExtension(path), ext = Path.GetExtension(path);
            for (int i = 1; File.Exists(path); i++) path = Path.Combine(dir, name + " (" + i + ")" + ext);
            return path;
        }

        public static string GetLastOpenFolder()
        {
            string s = new cXML().GetValueFromNod("LastOpenFolder");
            return Directory.Exists(s) ? s : Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        public static void SaveLastOpenFolder(string folder) { new cXML().WriteValue("LastOpenFolder", folder); }

        /// <summary>Counts the starts of the modules in the settings file.</summary>
        public static void countRun(bool count)
        {
            if (!count) return;
            cXML x = new cXML();
            x.WriteValue("countRun", (IsInteger2(x.GetValueFromNod("countRun"), 0) + 1).ToString());
        }

        /// <summary>True when the program runs from a network drive.</summary>
        public static bool RunOnNetwork()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            if (dir.StartsWith(@"\\") || dir.StartsWith("//")) return true;
            try { return new DriveInfo(Path.GetPathRoot(dir)).DriveType == DriveType.Network; }
            catch (ArgumentException) { return false; }
        }

        public static Image ScaleImage(Image image, int maxWidth, int maxHeight, bool keepRatio)
        {
            double rx = (double)maxWidth / image.Width, ry = (double)maxHeight / image.Height;
            if (keepRatio) rx = ry = Math.Min(rx, ry);
            Bitmap b = new Bitmap(Math.Max(1, (int)(image.Width * rx)), Math.Max(1, (int)(image.Height * ry)));
            using (Graphics g = Graphics.FromImage(b)) g.DrawImage(image, 0, 0, b.Width, b.Height);
            return b;
        }

        #endregion

        #region Licence gates

        /// <summary>Caption of a module's window: its name (the form's Tag, else its caption) with the edition.</summary>
        public static void TitleForm(Form f, string sModul)
        {
            string edice = " - " + AppSettings.App_TypeOfLicence;
            string zaklad = f.Tag is string t && t != string.Empty ? t : f.Text;
            f.Text = zaklad.EndsWith(edice) ? zaklad : zaklad + edice;
        }

        /// <summary>The registration name, empty when the program is not registered.</summary>
        public static string RegistrationUser() { return AppSettings.App_RegName; }

        /// <summary>2 when the module is registered; 0 when it is not (always so without licence data).</summary>
        public static int IsRegistryModule2(string sModul)
        {
            if (App.eModuly == 0) return 0;
            if (sModul == string.Empty) return 2;
            return Enum.TryParse(sModul, out ModulyProg.ModulyProgramu m) && App.eModuly.HasFlag(m) ? 2 : 0;
        }

        /// <summary>True for a registered module; else tells the user and gives false.</summary>
        public static bool HlaskaONeregModulu(string sModul)
        {
            if (IsRegistryModule2(sModul) == 2) return true;
            MessageBox.Show("Modul " + sModul + " není registrován. Pro jeho použití kontaktujte dodavatele programu.", Verze.Verze_programu(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>True for a registered module; else tells the user that the choice is beyond its limits and gives false.</summary>
        public static bool HlaskaONeregModuluPrekrPocet(string sModul)
        {
            if (IsRegistryModule2(sModul) == 2) return true;
            MessageBox.Show("Modul " + sModul + " není registrován: tato volba je omezena.", Verze.Verze_programu(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        public static bool HlaskaPocRadku(string sModul, DataGridView dgv) { return HlaskaPocRadku(sModul, dgv, 5); }

        /// <summary>An unregistered module holds at most max rows.</summary>
        public static bool HlaskaPocRadku(string sModul, DataGridView dgv, int max)
        {
            if (IsRegistryModule2(sModul) == 2 || dgv.Rows.Count < max) return true;
            MessageBox.Show("Neregistrovaná verze modulu " + sModul + " dovoluje nejvýše " + max + " řádků.", Verze.Verze_programu(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>The Lite and Demo editions compute with the first method of the combo only.</summary>
        public static bool HlaskaLiteVyberZpusobu(string sZpusob, MyComboBox cbo, bool show, ErrorProvider err)
        {
            string lic = AppSettings.App_TypeOfLicence;
            if ((lic != clsVersion.Verze.Lite.ToString() && lic != clsVersion.Verze.Demo.ToString()) || cbo.SelectedIndex <= 0) return true;
            err.SetError(cbo, "Tato verze programu dovoluje pouze první " + sZpusob + ".");
            return false;
        }

        /// <summary>Editing of the program's tables belongs to the Ultimate edition.</summary>
        public static bool EnableEditForUltimateVersion()
        {
            if (AppSettings.App_IsUltimate) return true;
            MessageBox.Show("Úpravy dat jsou dostupné pouze ve verzi Ultimate.", Verze.Verze_programu(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        #endregion
    }
}
