/*
 * Exports WinForms grid contents to Excel workbooks through NetOffice automation. Each export
 * starts an Excel instance, asks for a target file, fills a sheet, saves, quits Excel and offers
 * to open the file. ExportDoExcelu1 and ExportDoExceluFaster build a new workbook from a key/value
 * block plus one grid. ExportDoExceluKalkulaci opens a template and passes its tab pages to
 * exportDtCeny and exportDataMaterialu. Cell values are collected into a two-dimensional object
 * array and written to one range in a single Value2 assignment, with numbers stored as doubles and
 * booleans as Ano/Ne.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using NetOffice.ExcelApi;
using NetOffice.OfficeApi.Enums;
using NetOffice.ExcelApi.Enums;
using System.Reflection;

namespace tpv
{
    /// <summary>
    /// Holds the export settings as instance state. Callers set the title, job details, picture and
    /// greying switch through the properties before calling an export method, because the exports
    /// read the fields directly.
    /// </summary>
    public class ExportToExcel
    {
        /// <summary>
        /// Sheet title. When it is not empty, every export writes it bold at size 12 into A1, and
        /// both new-workbook exports start their key/value block in row 2 instead of row 1.
        /// </summary>
        string _Nazev = string.Empty;
        /// <summary>
        /// Enables greying and strikethrough of data rows whose selection column reads
        /// MyPrikazPrumer.VYBER_NE. Only ExportDoExcelu1 and exportDataMaterialu check it, and it
        /// can only be set from outside.
        /// </summary>
        bool __PrvniSloupecPovolitVypocet;
        /// <summary>
        /// This and the job fields below are printed only by ExportDoExcelu1, in D2:D7, and only
        /// when Zak_Naz is non-empty.
        /// </summary>
        string Zak_Cis;
        string Zak_Naz;
        string Vykresove_Cislo;
        string Cislo_Operace;
        string _Rozmer;
        string _Poznamka;
        /// <summary>
        /// Image that ExportDoExcelu1 embeds in the sheet when it is not null. Its width-to-height
        /// ratio sets the width of the inserted shape.
        /// </summary>
        System.Drawing.Bitmap _picture;

        public ExportToExcel()
        {

        }

        // ********************************************************
        public void Test()
        {
            // Writes one formatted cell and then shows Excel to the user. Excel is not quit here,
            // so the instance stays open for the user to inspect.
            NetOffice.ExcelApi.Application appEx = new NetOffice.ExcelApi.Application();
            // Turns off Excel prompts so that automated calls are not blocked by dialogs.
            appEx.DisplayAlerts = false;
            // Create a workboook file, add a worksheet
            NetOffice.ExcelApi.Workbook book = appEx.Workbooks.Add();
            NetOffice.ExcelApi.Worksheet sheet = (NetOffice.ExcelApi.Worksheet)book.Worksheets[1];

            // Add Underlining
            sheet.Range("A1").Value = "NetOffice Excel Wrapper for .NET";
            sheet.Range("A1").Font.Name = "Segoe UI";
            sheet.Range("A1").Font.Size = 8;
            sheet.Range("A1").Font.Bold = true;
            sheet.Range("A1").Font.Italic = true;
            sheet.Range("A1").Font.Underline = true;

            // show excel for the example
            appEx.Visible = true;
        }


        public string Cis_Zak
        {
            set { Zak_Cis = value; }
            get { return Zak_Cis; }
        }
        public string Naz_zak
        {
            set { Zak_Naz = value; }
            get { return Zak_Naz; }
        }
        public string Cis_Vykr
        {
            set { Vykresove_Cislo = value; }
            get { return Vykresove_Cislo; }
        }
        public string Cis_Operace
        {
            set { Cislo_Operace = value; }
            get { return Cislo_Operace; }
        }
        public string Rozmer
        {
            set { _Rozmer = value; }
            get { return _Rozmer; }
        }
        public string Poznamka
        {
            set { _Poznamka = value; }
            get { return _Poznamka; }
        }
        public System.Drawing.Bitmap picture
        {
            set { _picture = value; }
            get { return _picture; }
        }

        public string Nazev
        {
            set { _Nazev = value; }
            get { return _Nazev; }
        }

        /// <summary>
        /// Write-only. The value is read only inside this class.
        /// </summary>
        public bool PrvniSloupecPovolitVypocet
        {
            set { __PrvniSloupecPovolitVypocet = value; }
        }

        /// <summary>
        /// Writes dir as label/value pairs in columns A and B, then a header row and the grid data
        /// below. Only visible text-box and check-box cells are written. Column widths are copied
        /// from the grid, and rows can be greyed out. Job details, a picture, the title and page
        /// setup are added before saving with the extension that matches the installed Excel.
        /// </summary>
        public void ExportDoExcelu1(Dictionary<string, string> dir, DataGridView g, string typ)
        {

            // Create a new Excel file
            NetOffice.ExcelApi.Application appEx = new NetOffice.ExcelApi.Application();
            appEx.DisplayAlerts = false;
            // Excel is started before the dialog because the file filter and the appended
            // extension depend on the Excel version.
            string verze = GetAppVersion(appEx);

            // Display a Save Dialog
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel files (*" + verze + ")|*" + verze + "";
            dlg.Title = "Uložit jako ...";
            // The default file name is the current short date, an underscore and the caller's typ
            // text.
            dlg.FileName = DateTime.Now.ToShortDateString() + "_" + typ;
            // With the Ultimate setting, the dialog starts in the user's Documents folder.
            if (AppSettings.App_IsUltimate)
            {
                dlg.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            }

            // On cancel, the Excel instance already started is quit and disposed, so no hidden
            // process remains.
            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) // Saves!
            {
                appEx.Quit();
                appEx.Dispose();
                return;
            }

            NetOffice.ExcelApi.Workbook book = appEx.Workbooks.Add();
            NetOffice.ExcelApi.Worksheet sheet = (NetOffice.ExcelApi.Worksheet)book.Worksheets[1];

            // Start row: 1, or 2 when a title will later occupy A1.
            int s = 1;
            if (_Nazev != string.Empty)
            {
                s = 2;
            }

            // Size Columns to fit the content in it first?
            int radky = 1;
            // radky counts only visible columns, so sheet column n gets the width of the n-th
            // visible grid column. The pixel width is capped at 255 because Excel rejects wider
            // ColumnWidth values. Columns that are later autofitted lose this width.
            for (int i = 0; i < g.Columns.Count; i++)
            {
                if (g.Columns[i].Visible)
                {
                    sheet.Columns[radky].ColumnWidth = Math.Min(g.Columns[i].Width, 255);
                    radky++;
                }
            }

            foreach (KeyValuePair<string, string> pair in dir)
            {
                sheet.Cells[s, 1].Value = pair.Key;
                string hodnota = pair.Value;
                // Values that fce.IsDouble accepts are stored as numbers so that Excel can
                // calculate with them; all other values stay text.
                if (fce.IsDouble(hodnota))
                {
                    sheet.Cells[s, 2].Value = double.Parse(hodnota);
                }
                else
                {
                    sheet.Cells[s, 2].Value = hodnota;
                }

                s++;
            }
            // Leaves one empty row between the key/value block and the table.
            s++;

            // The table never starts above row 6, which leaves room for the job details in D2:D7.
            // Example: title set and two pairs gives s = 2, rows 2 and 3 written, s = 4, then 5
            // after the gap, then raised to 6. The header goes in row 6 and data starts in row 7.
            if (s < 6)
            {
                s = 6;
            }

            // list od radku 6
            int row = 1;
            // Output width is the count from Get_DatagridRow, which checks column types. The loop
            // below checks cell types, so the two checks must select the same columns for the
            // array and the range to line up.
            int sloupce = Get_DatagridRow(g);
            // One array row per grid row, and one array column per counted column.
            object[,] daturws = new object[g.RowCount, sloupce];

            for (int k = 0; k < g.Rows.Count; k++)
            {
                // row is reset for each grid row and advances only for written cells, so array
                // column row - 1 is the position among visible written cells.
                row = 1;
                for (int i = 0; i < g.Columns.Count; i++)
                {
                    DataGridViewCell cell = g[i, k];
                    if (cell.GetType() == typeof(DataGridViewTextBoxCell) || cell.GetType() == typeof(DataGridViewCheckBoxCell))
                    {
                        if (g.Columns[i].Visible)
                        {
                            // Header texts are written cell by cell, once, during the first grid
                            // row.
                            if (k == 0)
                            {
                                sheet.Cells[s, row].Value = g.Columns[i].HeaderText;
                                sheet.Cells[s, row].Font.Bold = true;
                            }
                            string neco = g[i, k].FormattedValue.ToString();
                            string auu = neco;
                            double des_cislo;
                            // Parsing uses the current culture, so the decimal separator must
                            // match the one the grid shows.
                            bool musi_converze = double.TryParse(auu, out des_cislo);

                            if (musi_converze)
                            {
                                daturws[k, row - 1] = double.Parse(auu);
                            }
                            else if (fce.IsBoolean(neco))
                            {
                                daturws[k, row - 1] = (bool.Parse(neco) ? "Ano" : "Ne");
                            }
                            else
                            {
                                daturws[k, row - 1] = neco;
                            }

                            row++;
                        }
                    }
                }
            }
            // The target range runs from row s + 1, column A to the last grid row and the last
            // counted column. Example: s = 6, 10 rows and 4 columns gives A7:D16. Value2 takes the
            // whole array in one COM call instead of one call per cell.
            NetOffice.ExcelApi.Range RngFa_vyber = sheet.Range(sheet.Cells[1 + s, 1], sheet.Cells[g.Rows.Count + s, sloupce]);
            RngFa_vyber.Value2 = daturws;

            // pocitadlo is the grid row index that matches sheet row k.
            int pocitadlo = 0;
            if (__PrvniSloupecPovolitVypocet)
            {
                for (int k = s + 1; k <= g.Rows.Count + s; k++)
                {
                    // Reads the selection column of the grid row. A match with VYBER_NE greys and
                    // strikes through that row from column A to the last data column.
                    string row5 = g[MyPrikazPrumer.COLUMN_VYBER, pocitadlo].FormattedValue.ToString();
                    if (row5 == MyPrikazPrumer.VYBER_NE)
                    {
                        sheet.Range(sheet.Cells[k, 1], sheet.Cells[k, sloupce]).Font.Color = System.Drawing.Color.Gray;
                        sheet.Range(sheet.Cells[k, 1], sheet.Cells[k, sloupce]).Font.Strikethrough = true;
                    }
                    pocitadlo++;
                }
            }

            // row now holds the visible column count plus one from the last grid row. With no rows
            // it is still 1 and is raised to 3. Example: 4 visible columns gives row = 5, so
            // columns A to E are autofitted.
            if (row < 2) { row = 3; }
            for (int i = 0; i < row; i++)
            {
                sheet.Columns[i + 1].AutoFit();
            }

            // Job details are written after the table, in column D, rows 2 to 7.
            if (!string.IsNullOrEmpty(Naz_zak))
            {
                sheet.Cells[2, 4].Value = "Název zakázky: " + Naz_zak;
                sheet.Cells[3, 4].Value = "Číslo zakázky: " + Zak_Cis;
                sheet.Cells[4, 4].Value = "Výkresové číslo: " + Vykresove_Cislo;
                sheet.Cells[5, 4].Value = "Číslo operace: " + Cislo_Operace;
                sheet.Cells[6, 4].Value = "Rozměr: " + Rozmer;
                sheet.Cells[7, 4].Value = "Poznámka: " + Poznamka;
            }

            // PictureBox1 je přímo do Excelu                    
            if (_picture != null)
            {
                // nejdřív do temp adresáře
                string NameSoub = Path.GetTempPath() + Guid.NewGuid().ToString();
                // The image is saved to a uniquely named temp file because AddPicture takes a file
                // path.
                _picture.Save(NameSoub);
                // The height is fixed at 125 points and the width keeps the aspect ratio. Example:
                // a 400 by 200 image gives pom = 2 and width = 250.
                double pom = ((double)(_picture.Width)) / ((double)(_picture.Height));
                int width = (int)(125f * pom);
                int Left;
                int Top;
                // Beside the job details the picture goes at G2. Without them it goes at row 2,
                // one column right of the table.
                if (!string.IsNullOrEmpty(Naz_zak))
                {
                    // Left and Top are returned as objects, so they are converted through their
                    // text to a double and then truncated to whole points.
                    Left = (int)double.Parse(sheet.Cells[2, 7].Left.ToString());
                    Top = (int)double.Parse(sheet.Cells[2, 7].Top.ToString());
                }
                else
                {
                    Left = (int)double.Parse(sheet.Cells[2, sloupce + 1].Left.ToString());
                    Top = (int)double.Parse(sheet.Cells[2, sloupce + 1].Top.ToString());
                }
                // The picture is embedded rather than linked, which allows the temp file to be
                // deleted right after.
                sheet.Shapes.AddPicture(NameSoub, MsoTriState.msoFalse, MsoTriState.msoCTrue, Left, Top, width, 125);

                File.Delete(NameSoub);
            }

            // nemusí se zadávat nadpis, nemusí se zadávat vůbec tabulka            
            if (_Nazev != string.Empty)
            {
                sheet.Cells[1, 1].Value = _Nazev;
                sheet.Cells[1, 1].Font.Bold = true;
                sheet.Cells[1, 1].Font.Size = 12;
            }

            // export do 1 strany
            try
            {
                // Zoom must be false for the FitToPages settings to apply. The sheet prints one
                // page wide and up to 100 pages tall. The header page codes print the current page
                // and the total page count. Any failure in page setup is ignored so that the file
                // is still saved.
                sheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
                sheet.PageSetup.Zoom = false;
                sheet.PageSetup.FitToPagesWide = 1;
                sheet.PageSetup.FitToPagesTall = 100;
                sheet.PageSetup.RightHeader = "Strana &P z &N";
                sheet.PageSetup.CenterFooter = "Vytvořeno v programu Truhlářský plánovač " + fce.AssemblyInformationalProductVersion.ToString();
            }
            catch { }

            string za = dlg.FileName;
            int d = verze.Length;

            // The version's extension is appended when the chosen name does not already end with
            // it, compared without regard to case.
            if (fce.Right(za, d).ToLower() != verze.ToLower())
            {
                za += verze;
            }

            // Saves with exclusive access. The optional parameters are passed as Missing.Value so
            // Excel uses its defaults.
            book.SaveAs(
                za,
                Missing.Value,
                Missing.Value,
                Missing.Value,
                Missing.Value,
                Missing.Value,
                XlSaveAsAccessMode.xlExclusive);

            // Excel is quit before the question is shown, so the saved file is no longer held by
            // this instance when the user opens it.
            appEx.Quit();
            appEx.Dispose();

            DialogResult J = MessageBox.Show("Excelová tabulka byla uložena do souboru, chcete ji vzápětí zobrazit?" + "Soubor: " + za + " ????", "Zpráva programu", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (J == DialogResult.Yes)
            {
                // Opens the saved file in whatever application the system associates with the
                // extension.
                System.Diagnostics.Process.Start(za);
            }
        }

        /// <summary>
        /// Same layout as ExportDoExcelu1, but every grid column is written whatever its type or
        /// visibility. There is no minimum start row, and no column widths, job details, picture or
        /// row greying. With no title and no pairs, the header lands in row 2 and the data starts
        /// in row 3.
        /// </summary>
        public void ExportDoExceluFaster(Dictionary<string, string> dir, DataGridView g, string typ)
        {
            // Create a new Excel file
            NetOffice.ExcelApi.Application appEx = new NetOffice.ExcelApi.Application();
            appEx.DisplayAlerts = false;
            string version = GetAppVersion(appEx);

            // Display a Save Dialog
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel files (*" + version + ")|*" + version + "";
            dlg.Title = "Uložit jako ...";
            if (AppSettings.App_IsUltimate)
            {
                dlg.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            }

            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) // Saves!
            {
                appEx.Quit();
                appEx.Dispose();
                return;
            }

            NetOffice.ExcelApi.Workbook book = appEx.Workbooks.Add();
            NetOffice.ExcelApi.Worksheet sheet = (NetOffice.ExcelApi.Worksheet)book.Worksheets[1];

            // tak to tam začíná od [2,1]
            int s = 1;
            if (_Nazev != string.Empty)
            {
                s = 2;
            }

            if (dir.Count > 0)
            {
                foreach (KeyValuePair<string, string> pair in dir)
                {
                    sheet.Cells[s, 1].Value = pair.Key;
                    string hodnota = pair.Value;
                    if (fce.IsDouble(hodnota))
                    {
                        sheet.Cells[s, 2].Value = double.Parse(hodnota);
                    }
                    else
                    {
                        sheet.Cells[s, 2].Value = hodnota;
                    }

                    s++;
                }
            }
            s++;

            int row = 1;
            // Width is the full column count, matching the array and the range written below.
            int sloupce = g.ColumnCount;
            // Unlike ExportDoExcelu1, every column is written whatever its cell type or
            // visibility. The array and the range below span the full column count.
            object[,] daturws = new object[g.RowCount, g.ColumnCount];

            for (int k = 0; k < g.Rows.Count; k++)
            {
                row = 1;
                for (int i = 0; i < g.Columns.Count; i++)
                {
                    if (k == 0)
                    {
                        sheet.Cells[s, row].Value = g.Columns[i].HeaderText;
                        sheet.Cells[s, row].Font.Bold = true;
                    }

                    string neco = g[i, k].FormattedValue.ToString();
                    string auu = neco;
                    double des_cislo;
                    bool musi_converze = double.TryParse(auu, out des_cislo);

                    if (musi_converze)
                    {
                        // The value already parsed by TryParse is reused here instead of being
                        // parsed a second time.
                        daturws[k, row - 1] = des_cislo;
                    }
                    else if (fce.IsBoolean(neco))
                    {
                        daturws[k, row - 1] = (bool.Parse(neco) ? "Ano" : "Ne");
                    }
                    else
                    {
                        daturws[k, row - 1] = neco;
                    }

                    row++;
                }
            }
            NetOffice.ExcelApi.Range RngFa_vyber = sheet.Range(sheet.Cells[1 + s, 1], sheet.Cells[g.Rows.Count + s, sloupce]);
            RngFa_vyber.Value2 = daturws;

            // The same autofit rule as in ExportDoExcelu1, here over all grid columns.
            if (row < 2) { row = 3; }
            for (int i = 0; i < row; i++)
            {
                sheet.Columns[i + 1].AutoFit();
            }

            if (_Nazev != string.Empty)
            {
                sheet.Cells[1, 1].Value = _Nazev;
                sheet.Cells[1, 1].Font.Bold = true;
                sheet.Cells[1, 1].Font.Size = 12;
            }

            // export do 1 strany
            try
            {
                sheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
                sheet.PageSetup.Zoom = false;
                sheet.PageSetup.FitToPagesWide = 1;
                sheet.PageSetup.FitToPagesTall = 100;
                sheet.PageSetup.RightHeader = "Strana &P z &N";
                sheet.PageSetup.CenterFooter = "Vytvořeno v programu Truhlářský plánovač " + fce.AssemblyInformationalProductVersion.ToString();
            }
            catch { }

            string za = dlg.FileName;
            int d = version.Length;

            if (fce.Right(za, d).ToLower() != version.ToLower())
            {
                za += version;
            }

            book.SaveAs(
                za,
                Missing.Value,
                Missing.Value,
                Missing.Value,
                Missing.Value,
                Missing.Value,
                XlSaveAsAccessMode.xlExclusive);

            appEx.Quit();
            appEx.Dispose();

            DialogResult J = MessageBox.Show("Excelová tabulka byla uložena do souboru, chcete ji vzápětí zobrazit?" + "Soubor: " + za + " ????", "Zpráva programu", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (J == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start(za);
            }
        }

        /// <summary>
        /// Picks the file extension from the Excel version string. The dot is swapped for a comma
        /// and the result is converted under the current culture, which assumes the comma is the
        /// decimal separator there. Example: "16.0" becomes "16,0", read as 16, which is 12 or
        /// more, so ".xlsx" is returned. Lower versions get ".xls".
        /// </summary>
        private static string GetAppVersion(NetOffice.ExcelApi.Application a)
        {
            double ver = Convert.ToDouble(a.Version.Replace('.', ','));
            if (ver >= 12.0)
            {
                return ".xlsx";
            }
            else
            {
                return ".xls";
            }
        }
        /// <summary>
        /// Counts visible columns whose exact type is the plain text-box column, the check-box
        /// column or TpvControls.MyDataGridViewTextBoxColumn. Other derived column types are not
        /// counted. The exports use the count as the number of output columns.
        /// </summary>
        int Get_DatagridRow(DataGridView dg)
        {
            int value = 0;
            for (int i = 0; i < dg.Columns.Count; i++)
            {
                if (dg.Columns[i].GetType() == typeof(DataGridViewTextBoxColumn) || dg.Columns[i].GetType() == typeof(DataGridViewCheckBoxColumn) || dg.Columns[i].GetType() == typeof(TpvControls.MyDataGridViewTextBoxColumn))
                {
                    if (dg.Columns[i].Visible)
                    {
                        value++;
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// z Pocitadla, pro pocitadlo tam jsou speciální případy, kdy se má snížit indikátor viditelných o 2
        /// </summary>
        /// <param name="gS"></param>
        /// <param name="tab"></param>
        /// <param name="dgvCelkem2"></param>
        public void ExportDoExceluKalkulaci(DataGridView gS, TabControl tab, TpvControls.MyDataGridView dgvCelkem2)
        {
            // The template file next to the executable is required. Without it the method reports
            // the problem and returns before starting Excel.
            if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Pocit\Kalkulace.xlsx")))
            {
                MessageBox.Show("Nelze založit novou kalkulaci, protože chybí předloha pro Excel!", "Zpráva programu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel soubory|*.xlsx";
            dlg.Title = "Uložit kalkulaci jako ...";
            // Unlike the other exports, the dialog comes before Excel is started, so a cancel
            // needs no cleanup.
            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) // Saves!
            {                
                return;
            }
            NetOffice.ExcelApi.Application app = null;
            try
            {
                app = new NetOffice.ExcelApi.Application
                {
                    DisplayAlerts = false
                };
                // The template is opened read-only, so the result can only be kept by the SaveAs
                // below, under the user's chosen name.
                app.Workbooks.Open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Pocit\Kalkulace.xlsx"), null, true);
                // Manual calculation keeps Excel from recalculating after each write into the
                // template. Automatic calculation is restored before quitting.
                app.Calculation = NetOffice.ExcelApi.Enums.XlCalculation.xlCalculationManual;

                NetOffice.ExcelApi.Workbook wb = app.ActiveWorkbook;
                // Tab i is enabled by row i of the options grid. Tab 0 is written to sheet 1 as the
                // price summary. Every other enabled tab gets its own copy of the template sheet.
                for (int i = 0; i < tab.TabCount; i++)
                {
                    bool vypis = false;
                    // Column 0 of options row i decides whether tab i is exported. Text that
                    // fce.ReturnBoolean cannot read counts as false. gS needs at least as many
                    // rows as there are tabs.
                    if (fce.ReturnBoolean(gS[0, i].FormattedValue.ToString(), false))
                    {
                        vypis = true;
                    }
                   
                    if (vypis)
                    {
                        if (i == 0)
                        {
                            exportDtCeny(wb, tab.TabPages[0], dgvCelkem2);
                        }
                        else
                        {
                            exportDataMaterialu(wb, tab.TabPages[i]);
                        }
                    }
                }

                // Sheet 2 is the template that exportDataMaterialu copies. After copying it is
                // made very hidden, which hides it from the sheet list in Excel's interface.
                NetOffice.ExcelApi.Worksheet xlSh = (NetOffice.ExcelApi.Worksheet)wb.Worksheets[2];
                xlSh.Visible = XlSheetVisibility.xlSheetVeryHidden;

                string file_name = dlg.FileName;
                // Checks the last five characters against ".xlsx", ignoring case, and appends the
                // extension when they differ.
                if (fce.Right(file_name, 5).ToLower() != ".xlsx")
                {
                    file_name += ".xlsx";
                }

                wb.SaveAs(
                file_name,
                Missing.Value,
                Missing.Value,
                Missing.Value,
                Missing.Value,
                Missing.Value,
                XlSaveAsAccessMode.xlExclusive);

                //
                // vše uvolnit
                //
                app.Calculation = NetOffice.ExcelApi.Enums.XlCalculation.xlCalculationAutomatic;
                app.Quit();
                app.Dispose();
                // Clearing app stops the finally block from quitting Excel a second time.
                app = null;

                DialogResult J = MessageBox.Show("Excelová tabulka byla uložena do souboru, chcete ji vzápětí zobrazit?", "Zpráva programu", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (J == DialogResult.Yes)
                {
                    Process.Start(file_name);
                }
            }
            catch (Exception ex)
            {
                // Any failure while filling or saving is logged and shown through ErrToLog instead
                // of being thrown to the caller.
                new ErrToLog(ex, true, "Zpráva programu");
            }
            finally
            {
                // A failure before the release above still quits Excel, so no hidden instance is
                // left running.
                if (app != null)
                {
                    app.Quit();
                    app.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes the summary grid to sheet 1 of the template. Headers go in row 1 from column B,
        /// row 2 stays empty, and the data starts at B3. The tab argument is not read.
        /// </summary>
        private void exportDtCeny(NetOffice.ExcelApi.Workbook wb, TabPage tab, TpvControls.MyDataGridView dataGV)
        {
            NetOffice.ExcelApi.Worksheet xlSh = (NetOffice.ExcelApi.Worksheet)wb.Worksheets[1];
            
            int i;
            int s = 1;
            int row = 1;
            int k;
            int sloupce = Get_DatagridRow(dataGV);
            // The array is sized by the full column count, while the target range below is sized
            // by the counted columns.
            object[,] daturws = new object[dataGV.RowCount, dataGV.ColumnCount];
            for (i = 0; i < dataGV.Rows.Count; i++)
			{
                row = 1;
                for (k = 0; k < dataGV.Columns.Count; k++)
                {
                    DataGridViewCell cell = dataGV[k, i];
                    if (cell.GetType() == typeof(DataGridViewTextBoxCell) || cell.GetType() == typeof(DataGridViewCheckBoxCell))
                    {
                        if (dataGV.Columns[k].Visible)
                        {
                            if (i == 0)
                            {
                                // From column B, over the data, which starts in column B below.
                                xlSh.Cells[s, row + 1].Value = dataGV.Columns[k].HeaderText;
                                xlSh.Cells[s, row + 1].Font.Bold = true;
                            }
                            string neco = dataGV[k, i].FormattedValue.ToString();
                            string auu = neco;
                            double des_cislo;
                            bool musi_converze = double.TryParse(auu, out des_cislo);

                            if (musi_converze)
                            {
                                daturws[i, row - 1] = double.Parse(auu);
                            }
                            else if (fce.IsBoolean(neco))
                            {
                                daturws[i, row - 1] = (bool.Parse(neco) ? "Ano" : "Ne");
                            }
                            else
                            {
                                daturws[i, row - 1] = neco;
                            }

                            row++;
                        }
                    }
                }
			}
            // s becomes 2, so the data starts in row 1 + s = 3.
            s++;
            // The range starts in column B, so the end column moves right by one. Example: 5
            // counted columns gives columns B to F.
            sloupce++;
            NetOffice.ExcelApi.Range RngFa_vyber = xlSh.Range(xlSh.Cells[1 + s, 2], xlSh.Cells[dataGV.Rows.Count + s, sloupce]);
            RngFa_vyber.Value2 = daturws;

            if (_Nazev != string.Empty)
            {
                xlSh.Cells[1, 1].Value = _Nazev;
                xlSh.Cells[1, 1].Font.Bold = true;
                xlSh.Cells[1, 1].Font.Size = 12;
            }

            // export do 1 strany
            try
            {
                xlSh.PageSetup.Orientation = XlPageOrientation.xlLandscape;
                xlSh.PageSetup.Zoom = false;
                xlSh.PageSetup.FitToPagesWide = 1;
                xlSh.PageSetup.FitToPagesTall = 100;
                xlSh.PageSetup.RightHeader = "Strana &P z &N";
                xlSh.PageSetup.CenterFooter = "Vytvořeno v programu Truhlářský plánovač " + fce.AssemblyInformationalProductVersion.ToString();
            }
            catch { }
		}
        /// <summary>
        /// Adds a copy of template sheet 2 for one tab page, names it after the tab, and fills it
        /// from controls found by name on the page. The page's fields go to A1:B8, headers to row 7
        /// and grid data from row 8. Template columns of hidden grid columns are removed first.
        /// </summary>
        private void exportDataMaterialu(NetOffice.ExcelApi.Workbook cData, TabPage dr)
        {
            NetOffice.ExcelApi.Worksheet xlSh = (NetOffice.ExcelApi.Worksheet)cData.Worksheets[2];                                    
            NetOffice.ExcelApi.Worksheet xlSheetOver = (NetOffice.ExcelApi.Worksheet)cData.Worksheets[cData.Worksheets.Count];            
            // Places the copy after the current last sheet. The copy becomes the active sheet,
            // which is how the next line gets hold of it.
            xlSh.Copy(null, xlSheetOver);  // zkopírování listu
            xlSh = (NetOffice.ExcelApi.Worksheet)cData.ActiveSheet;
            // The tab text goes through fce.nazevListuProExcel before it is used as the sheet
            // name.
            string list_name = fce.nazevListuProExcel(dr.Text);
            xlSh.Name = list_name;            
            // "Name,Comment_ID,Costs,Purchase_Price,Order_Code,Form_Code,Description_OCE_Pond,Supplier"
            var dataGV = dr.Controls.Find(@"dataGV", true)[0] as DataGridView;
            var txtName = dr.Controls.Find(@"txtName", true)[0] as System.Windows.Forms.TextBox;
            var txtCommentId = dr.Controls.Find(@"txtCommentId", true)[0] as System.Windows.Forms.TextBox;
            var txtCosts = dr.Controls.Find(@"txtCosts", true)[0] as System.Windows.Forms.TextBox;
            var cmbFormCode = dr.Controls.Find(@"cmbFormCode", true)[0] as ComboBox;
            var nudAmount = dr.Controls.Find(@"nudAmount", true)[0] as NumericUpDown;
            var txtDescriptionOCEPond = dr.Controls.Find(@"txtDescriptionOCEPond", true)[0] as System.Windows.Forms.TextBox;
            var txtSupplier = dr.Controls.Find(@"txtSupplier", true)[0] as System.Windows.Forms.TextBox;
            var dtPruchasePrice = dr.Controls.Find(@"dtPruchasePrice", true)[0] as DateTimePicker;

            // Each value goes to both cells of its two-cell range. A1 is overwritten later when a
            // title is set.
            xlSh.Range("A1:B1").Value = txtName.Text;
            xlSh.Range("A2:B2").Value = txtCommentId.Text;
            xlSh.Range("A3:B3").Value = txtCosts.Text;
            xlSh.Range("A4:B4").Value = cmbFormCode.Text;
            // The NumericUpDown value is written as text, not as a number.
            xlSh.Range("A5:B5").Value = nudAmount.Value.ToString();
            xlSh.Range("A6:B6").Value = txtDescriptionOCEPond.Text;
            xlSh.Range("A7:B7").Value = txtSupplier.Text;
            xlSh.Range("A8:B8").Value = dtPruchasePrice.Text;

            int radky = 1;
            int sloupce = Get_DatagridRow(dataGV);
            object[,] daturws = new object[dataGV.RowCount, dataGV.ColumnCount];
            for (int k = 0; k < dataGV.Rows.Count; k++)
			{
                radky = 1;
                for (int i = 0; i < dataGV.Columns.Count; i++)
                {
                    DataGridViewCell cell = dataGV[i, k];
                    if (cell.GetType() == typeof(DataGridViewTextBoxCell) || cell.GetType() == typeof(DataGridViewCheckBoxCell))
                    {
                        if (dataGV.Columns[i].Visible)
                        {
                            if (k == 0)
                            {
                                // Row 7, above the data, in the column's template column: the
                                // template columns of hidden columns deleted below move it over its data.
                                xlSh.Cells[7, i + 1].Value = dataGV.Columns[i].HeaderText;
                                xlSh.Cells[7, i + 1].Font.Bold = true;
                            }
                            string neco = dataGV[i, k].FormattedValue.ToString();
                            string auu = neco;
                            double des_cislo;
                            bool musi_converze = double.TryParse(auu, out des_cislo);

                            if (musi_converze)
                            {
                                daturws[k, radky - 1] = double.Parse(auu);
                            }
                            else if (fce.IsBoolean(neco))
                            {
                                daturws[k, radky - 1] = (bool.Parse(neco) ? "Ano" : "Ne");
                            }
                            else
                            {
                                daturws[k, radky - 1] = neco;
                            }

                            radky++;
                        }
                    }
                }
			}

            //
            // sloupec vyber je první!
            //
            int ss = 1;
            // When the selection column is hidden, the data starts in column B instead of A.
            if (!dataGV.Columns[MyPrikazPrumer.COLUMN_VYBER].Visible) { ss = 2; }
            if (!dataGV.Columns["Column11"].Visible)  // Column11
            {
                NetOffice.ExcelApi.Range r = xlSh.Range(xlSh.Cells[1, 11], xlSh.Cells[1, 11]);
                r.EntireColumn.Delete(XlDeleteShiftDirection.xlShiftToLeft);
            }
            if (!dataGV.Columns["Column10"].Visible)  // Column10
            {
                NetOffice.ExcelApi.Range r = xlSh.Range(xlSh.Cells[1, 10], xlSh.Cells[1, 10]);
                r.EntireColumn.Delete(XlDeleteShiftDirection.xlShiftToLeft);
            }
            if (!dataGV.Columns["Column9"].Visible)  // Column9
            {
                NetOffice.ExcelApi.Range r = xlSh.Range(xlSh.Cells[1, 9], xlSh.Cells[1, 9]);
                r.EntireColumn.Delete(XlDeleteShiftDirection.xlShiftToLeft);
            }
            // Only cell H7 is removed here, which shifts the rest of row 7 left. The columns below
            // are not changed.
            if (!dataGV.Columns["Column8"].Visible)  // Column8
            {
                NetOffice.ExcelApi.Range gfds = xlSh.Range(xlSh.Cells[7, 8], xlSh.Cells[7, 8]);
                string cislomela = gfds.Address;
                gfds.Delete(XlDeleteShiftDirection.xlShiftToLeft);
            }

            radky = 7;
            // Moves the end column by the same offset as the start. Example: 6 counted columns
            // with ss = 2 gives columns B to G.
            sloupce += ss - 1;
            // radky = 7 puts the data from row 8, below the header row 7.
            NetOffice.ExcelApi.Range RngFa_vyber = xlSh.Range(xlSh.Cells[1 + radky, ss], xlSh.Cells[dataGV.Rows.Count + radky, sloupce]);
            RngFa_vyber.Value2 = daturws;

            int pocitadlo = 0;
            if (__PrvniSloupecPovolitVypocet)
            {
                // Same greying rule as in ExportDoExcelu1. Sheet row k matches grid row pocitadlo,
                // counted from row 8.
                for (int k = radky + 1; k <= dataGV.Rows.Count + radky; k++)
                {
                    string row5 = dataGV[MyPrikazPrumer.COLUMN_VYBER, pocitadlo].FormattedValue.ToString();
                    if (row5 == MyPrikazPrumer.VYBER_NE)
                    {
                        xlSh.Range(xlSh.Cells[k, 1], xlSh.Cells[k, sloupce]).Font.Color = System.Drawing.Color.Gray;
                        xlSh.Range(xlSh.Cells[k, 1], xlSh.Cells[k, sloupce]).Font.Strikethrough = true;
                    }
                    pocitadlo++;
                }
            }

            if (_Nazev != string.Empty)
            {
                xlSh.Cells[1, 1].Value = _Nazev;
                xlSh.Cells[1, 1].Font.Bold = true;
                xlSh.Cells[1, 1].Font.Size = 12;
            }

            // export do 1 strany
            try
            {
                // Same page setup as the other exports, applied to this copied sheet. Failures are
                // ignored.
                xlSh.PageSetup.Orientation = XlPageOrientation.xlLandscape;
                xlSh.PageSetup.Zoom = false;
                xlSh.PageSetup.FitToPagesWide = 1;
                xlSh.PageSetup.FitToPagesTall = 100;
                xlSh.PageSetup.RightHeader = "Strana &P z &N";
                xlSh.PageSetup.CenterFooter = "Vytvořeno v programu Truhlářský plánovač " + fce.AssemblyInformationalProductVersion.ToString();
            }
            catch { }
        }
    }
}
