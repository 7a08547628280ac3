// Part of the stand-in for the outside NetOffice Excel automation library: writes a workbook as an
// .xlsx file through EPPlus (cell values, bold fonts, column widths, page setup, sheet visibility,
// pictures) and reads the cell values and column widths back from an .xlsx file.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using NetOffice.ExcelApi.Enums;
using OfficeOpenXml;

namespace NetOffice.ExcelApi
{
    internal static class Xlsx
    {
        internal static string ColumnName(int column) { return ExcelCellAddress.GetColumnLetter(column); }

        internal static (int Row, int Column) ParseReference(string reference)
        {
            ExcelCellAddress a = new ExcelCellAddress(reference);
            return (a.Row, a.Column);
        }

        internal static void Write(Workbook book, string path)
        {
            using (ExcelPackage p = new ExcelPackage())
            {
                for (int i = 1; i <= book.Worksheets.Count; i++)
                {
                    Worksheet sheet = book.Worksheets[i];
                    ExcelWorksheet ws = p.Workbook.Worksheets.Add(sheet.Name);
                    if (sheet.Visible == XlSheetVisibility.xlSheetVeryHidden) ws.Hidden = eWorkSheetHidden.VeryHidden;
                    foreach (var w in sheet.Widths) ws.Column(w.Key).Width = w.Value;
                    foreach (var c in sheet.CellMap)
                    {
                        ws.Cells[c.Key.Row, c.Key.Column].Value = c.Value.Value;
                        if (c.Value.Font.TryGetValue("Bold", out object bold) && (bool)bold) ws.Cells[c.Key.Row, c.Key.Column].Style.Font.Bold = true;
                    }
                    PageSetup setup = sheet.PageSetup;
                    ws.PrinterSettings.Orientation = setup.Orientation == XlPageOrientation.xlLandscape ? eOrientation.Landscape : eOrientation.Portrait;
                    if (setup.Zoom is bool zoom && !zoom)
                    {
                        ws.PrinterSettings.FitToPage = true;
                        ws.PrinterSettings.FitToWidth = setup.FitToPagesWide;
                        ws.PrinterSettings.FitToHeight = setup.FitToPagesTall;
                    }
                    if (setup.RightHeader != null) ws.HeaderFooter.OddHeader.RightAlignedText = setup.RightHeader;
                    if (setup.CenterFooter != null) ws.HeaderFooter.OddFooter.CenteredText = setup.CenterFooter;
                    int n = 0;
                    foreach (Picture picture in sheet.Pictures)
                        using (MemoryStream ms = new MemoryStream(picture.Data))
                        {
                            var pic = ws.Drawings.AddPicture("Picture " + ++n, Image.FromStream(ms));
                            pic.SetPosition((int)picture.Top, (int)picture.Left);
                            pic.SetSize((int)picture.Width, (int)picture.Height);
                        }
                }
                p.SaveAs(new FileInfo(path));
            }
        }

        /// <summary>Reads the sheets, their visibility, cell values and column widths into the book.</summary>
        internal static Workbook Read(Workbook book, string path)
        {
            using (ExcelPackage p = new ExcelPackage(new FileInfo(path)))
                foreach (ExcelWorksheet ws in p.Workbook.Worksheets)
                {
                    Worksheet sheet = new Worksheet(book, ws.Name);
                    if (ws.Hidden == eWorkSheetHidden.VeryHidden) sheet.Visible = XlSheetVisibility.xlSheetVeryHidden;
                    if (ws.Dimension != null)
                        for (int c = 1; c <= ws.Dimension.End.Column; c++)
                            if (ws.Column(c).Width != ws.DefaultColWidth) sheet.Widths[c] = ws.Column(c).Width;
                    foreach (ExcelRangeBase cell in ws.Cells)
                        if (cell.Value != null) sheet.Get(cell.Start.Row, cell.Start.Column).Value = cell.Value;
                    book.Worksheets.List.Add(sheet);
                }
            book.ActiveSheet = book.Worksheets.List.FirstOrDefault();
            return book;
        }
    }
}
