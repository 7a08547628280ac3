// Stand-in for the outside NetOffice Excel automation library. Excel is a host program that is not
// here: this plain stand-in keeps in memory what the callers write into workbooks, sheets and cells
// (values, fonts, column widths, page setup, pictures) and, when told to save, writes the values,
// bold fonts, column widths, page setup and pictures into a minimal .xlsx file (Xlsx.cs).
// Workbooks.Open reads the cell values and column widths of an .xlsx file. Nothing is calculated.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NetOffice.ExcelApi.Enums;
using NetOffice.OfficeApi.Enums;

namespace NetOffice.OfficeApi.Enums
{
    public enum MsoTriState { msoFalse, msoCTrue }
}

namespace NetOffice.ExcelApi.Enums
{
    public enum XlCalculation { xlCalculationAutomatic, xlCalculationManual }
    public enum XlPageOrientation { xlPortrait, xlLandscape }
    public enum XlSaveAsAccessMode { xlExclusive }
    public enum XlSheetVisibility { xlSheetVisible, xlSheetVeryHidden }
    public enum XlDeleteShiftDirection { xlShiftToLeft }
    public enum XlTopPosition { }
}

namespace NetOffice.ExcelApi
{
    public class Application : IDisposable
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public bool DisplayAlerts { get; set; }
        public bool Visible { get; set; }
        public string Version => "16.0";
        public XlCalculation Calculation { get; set; }
        public Workbooks Workbooks { get; }
        public Workbook ActiveWorkbook { get; internal set; }

        public void Quit()
        {
            Workbooks.List.Clear();
            ActiveWorkbook = null;
        }

        public void Dispose() => Quit();
    }

    public class Workbooks
    {
        readonly Application application;
        internal readonly List<Workbook> List = new List<Workbook>();

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        /// <summary>A new workbook with one sheet; it becomes the active workbook.</summary>
        public Workbook Add() => Activate(new Workbook(application, 1));

        /// <summary>Reads an .xlsx file into a new workbook; it becomes the active workbook.</summary>
        public Workbook Open(string fileName, object updateLinks = null, object readOnly = null) =>
            Activate(Xlsx.Read(new Workbook(application, 0), fileName));

        internal Workbook Activate(Workbook book)
        {
            List.Add(book);
            return application.ActiveWorkbook = book;
        }
    }

    public class Workbook
    {
        internal readonly Application Application;

        internal Workbook(Application application, int sheets)
        {
            Application = application;
            Worksheets = new Sheets(this);
            for (int i = 1; i <= sheets; i++) Worksheets.List.Add(new Worksheet(this, "Sheet" + i));
            ActiveSheet = Worksheets.List.FirstOrDefault();
        }

        public Sheets Worksheets { get; }
        public Worksheet ActiveSheet { get; internal set; }

        public void SaveAs(object fileName, object fileFormat, object password, object writeResPassword, object readOnlyRecommended, object createBackup, XlSaveAsAccessMode accessMode)
        {
            Xlsx.Write(this, fileName.ToString());
        }
    }

    public class Sheets
    {
        readonly Workbook book;
        internal readonly List<Worksheet> List = new List<Worksheet>();

        internal Sheets(Workbook book)
        {
            this.book = book;
        }

        public int Count => List.Count;

        /// <summary>The sheet at a 1-based index.</summary>
        public Worksheet this[int index] => List[index - 1];

        /// <summary>Copies all sheets into a new workbook, which becomes the active workbook.</summary>
        public void Copy()
        {
            Workbook copy = new Workbook(book.Application, 0);
            foreach (Worksheet sheet in List) copy.Worksheets.List.Add(sheet.Clone(copy, sheet.Name));
            copy.ActiveSheet = copy.Worksheets.List.FirstOrDefault();
            book.Application.Workbooks.Activate(copy);
        }
    }

    /// <summary>What one cell holds: its value and the font settings written to it.</summary>
    internal class Cell
    {
        public object Value;
        public Dictionary<string, object> Font = new Dictionary<string, object>();

        public Cell Clone() => new Cell { Value = Value, Font = new Dictionary<string, object>(Font) };
    }

    public class Worksheet
    {
        internal const int MaxRow = 1048576, MaxColumn = 16384;
        internal Workbook Book;
        internal Dictionary<(int Row, int Column), Cell> CellMap = new Dictionary<(int, int), Cell>();
        internal Dictionary<int, double> Widths = new Dictionary<int, double>();
        internal readonly List<Picture> Pictures = new List<Picture>();

        internal Worksheet(Workbook book, string name)
        {
            Book = book;
            Name = name;
            Shapes = new Shapes(this);
        }

        public string Name { get; set; }
        public XlSheetVisibility Visible { get; set; }
        public PageSetup PageSetup { get; private set; } = new PageSetup();
        public Shapes Shapes { get; }
        public Range Cells => new Range(this, 1, 1, MaxRow, MaxColumn);
        public Columns Columns => new Columns(this);

        /// <summary>A range given by an address such as "A1" or "A1:B2".</summary>
        public Range Range(string address)
        {
            string[] parts = address.Replace("$", string.Empty).Split(':');
            (int r1, int c1) = Xlsx.ParseReference(parts[0]);
            (int r2, int c2) = Xlsx.ParseReference(parts[parts.Length - 1]);
            return new Range(this, r1, c1, r2, c2);
        }

        public Range Range(Range cell1, Range cell2) =>
            new Range(this, Math.Min(cell1.Row1, cell2.Row1), Math.Min(cell1.Column1, cell2.Column1), Math.Max(cell1.Row2, cell2.Row2), Math.Max(cell1.Column2, cell2.Column2));

        /// <summary>Puts a copy of this sheet before or after the given sheet (at the end when
        /// both are null); the copy becomes the active sheet.</summary>
        public void Copy(object before, object after)
        {
            List<Worksheet> list = Book.Worksheets.List;
            Worksheet copy = Clone(Book, Name + " (" + (list.Count + 1) + ")");
            int index = before is Worksheet b ? list.IndexOf(b) : after is Worksheet a ? list.IndexOf(a) + 1 : list.Count;
            list.Insert(index, copy);
            Book.ActiveSheet = copy;
        }

        internal Worksheet Clone(Workbook book, string name)
        {
            Worksheet copy = new Worksheet(book, name)
            {
                CellMap = CellMap.ToDictionary(p => p.Key, p => p.Value.Clone()),
                Widths = new Dictionary<int, double>(Widths),
                Visible = Visible,
                PageSetup = PageSetup.Clone(),
            };
            copy.Pictures.AddRange(Pictures);
            return copy;
        }

        internal Cell Find(int row, int column) => CellMap.TryGetValue((row, column), out Cell cell) ? cell : null;

        internal Cell Get(int row, int column)
        {
            Cell cell = Find(row, column);
            if (cell == null) CellMap[(row, column)] = cell = new Cell();
            return cell;
        }

        internal IEnumerable<Cell> In(Range range)
        {
            // A large range (a whole column or sheet) touches only the cells already there.
            if ((long)(range.Row2 - range.Row1 + 1) * (range.Column2 - range.Column1 + 1) > 100000)
                return CellMap.Where(p => range.Contains(p.Key.Row, p.Key.Column)).Select(p => p.Value).ToList();
            List<Cell> cells = new List<Cell>();
            for (int r = range.Row1; r <= range.Row2; r++)
                for (int c = range.Column1; c <= range.Column2; c++) cells.Add(Get(r, c));
            return cells;
        }

        /// <summary>Removes the cells of a range; the cells right of it in the same rows move left.</summary>
        internal void Delete(Range range)
        {
            int width = range.Column2 - range.Column1 + 1;
            Dictionary<(int, int), Cell> moved = new Dictionary<(int, int), Cell>();
            foreach (var pair in CellMap)
            {
                (int r, int c) = pair.Key;
                if (r < range.Row1 || r > range.Row2 || c < range.Column1) moved[pair.Key] = pair.Value;
                else if (c > range.Column2) moved[(r, c - width)] = pair.Value;
            }
            CellMap = moved;
            if (range.Row1 == 1 && range.Row2 == MaxRow)
                Widths = Widths.Where(p => p.Key < range.Column1 || p.Key > range.Column2)
                    .ToDictionary(p => p.Key > range.Column2 ? p.Key - width : p.Key, p => p.Value);
        }

        /// <summary>Width of a column in points (default width 8.43 characters).</summary>
        internal double WidthInPoints(int column) => ((Widths.TryGetValue(column, out double w) ? w : 8.43) * 7 + 5) * 0.75;
    }

    public class Range
    {
        readonly Worksheet sheet;
        internal readonly int Row1, Column1, Row2, Column2;

        internal Range(Worksheet sheet, int row1, int column1, int row2, int column2)
        {
            this.sheet = sheet;
            Row1 = row1;
            Column1 = column1;
            Row2 = row2;
            Column2 = column2;
        }

        /// <summary>The cell at a 1-based row and column inside this range.</summary>
        public Range this[int row, int column] => new Range(sheet, Row1 + row - 1, Column1 + column - 1, Row1 + row - 1, Column1 + column - 1);

        /// <summary>The value of the first cell. Setting a value fills every cell of the range;
        /// setting a two-dimensional array fills the cells from it, as far as both reach.</summary>
        public object Value
        {
            get => sheet.Find(Row1, Column1)?.Value;
            set
            {
                if (value is object[,] array)
                {
                    for (int i = 0; i < array.GetLength(0) && Row1 + i <= Row2; i++)
                        for (int j = 0; j < array.GetLength(1) && Column1 + j <= Column2; j++)
                            sheet.Get(Row1 + i, Column1 + j).Value = array[i, j];
                }
                else
                {
                    foreach (Cell cell in sheet.In(this)) cell.Value = value;
                }
            }
        }

        public object Value2 { get => Value; set => Value = value; }
        public Font Font => new Font(sheet, this);
        public Range EntireColumn => new Range(sheet, 1, Column1, Worksheet.MaxRow, Column2);
        public string Address => Row1 == Row2 && Column1 == Column2 ? Cell(Row1, Column1) : Cell(Row1, Column1) + ":" + Cell(Row2, Column2);

        /// <summary>Distance in points from the left edge of the sheet.</summary>
        public double Left => Enumerable.Range(1, Column1 - 1).Sum(sheet.WidthInPoints);

        /// <summary>Distance in points from the top of the sheet (rows of 15 points).</summary>
        public double Top => (Row1 - 1) * 15.0;

        public double ColumnWidth
        {
            get => sheet.Widths.TryGetValue(Column1, out double w) ? w : 8.43;
            set { for (int c = Column1; c <= Column2; c++) sheet.Widths[c] = value; }
        }

        /// <summary>Sets each column of the range as wide as its longest text.</summary>
        public void AutoFit()
        {
            for (int c = Column1; c <= Column2; c++)
            {
                int column = c;
                int[] lengths = sheet.CellMap.Where(p => p.Key.Column == column && p.Value.Value != null)
                    .Select(p => Convert.ToString(p.Value.Value).Length).ToArray();
                if (lengths.Length > 0) sheet.Widths[c] = lengths.Max() + 2;
            }
        }

        public void Delete(XlDeleteShiftDirection shift) => sheet.Delete(this);

        internal bool Contains(int row, int column) => row >= Row1 && row <= Row2 && column >= Column1 && column <= Column2;

        static string Cell(int row, int column) => "$" + Xlsx.ColumnName(column) + "$" + row;
    }

    /// <summary>The columns of a sheet, by 1-based number.</summary>
    public class Columns
    {
        readonly Worksheet sheet;

        internal Columns(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public Range this[int column] => new Range(sheet, 1, column, Worksheet.MaxRow, column);
    }

    /// <summary>The font of a range: reading gives the first cell's setting, writing sets every cell.</summary>
    public class Font
    {
        readonly Worksheet sheet;
        readonly Range range;

        internal Font(Worksheet sheet, Range range)
        {
            this.sheet = sheet;
            this.range = range;
        }

        public string Name { get => Get<string>(nameof(Name)); set => Set(nameof(Name), value); }
        public double Size { get => Get<double>(nameof(Size)); set => Set(nameof(Size), value); }
        public bool Bold { get => Get<bool>(nameof(Bold)); set => Set(nameof(Bold), value); }
        public bool Italic { get => Get<bool>(nameof(Italic)); set => Set(nameof(Italic), value); }
        public bool Underline { get => Get<bool>(nameof(Underline)); set => Set(nameof(Underline), value); }
        public bool Strikethrough { get => Get<bool>(nameof(Strikethrough)); set => Set(nameof(Strikethrough), value); }
        public System.Drawing.Color Color { get => Get<System.Drawing.Color>(nameof(Color)); set => Set(nameof(Color), value); }

        T Get<T>(string key) =>
            sheet.Find(range.Row1, range.Column1) is Cell cell && cell.Font.TryGetValue(key, out object value) ? (T)value : default(T);

        void Set(string key, object value)
        {
            foreach (Cell cell in sheet.In(range)) cell.Font[key] = value;
        }
    }

    public class PageSetup
    {
        public XlPageOrientation Orientation { get; set; }
        public object Zoom { get; set; } = 100;
        public int FitToPagesWide { get; set; } = 1;
        public int FitToPagesTall { get; set; } = 1;
        public string RightHeader { get; set; }
        public string CenterFooter { get; set; }

        internal PageSetup Clone() => (PageSetup)MemberwiseClone();
    }

    internal class Picture
    {
        public byte[] Data;
        public float Left, Top, Width, Height;
    }

    public class Shapes
    {
        readonly Worksheet sheet;

        internal Shapes(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>Keeps the picture of the file (read at once, so the file may go) at the given place.</summary>
        public void AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top, float width, float height)
        {
            sheet.Pictures.Add(new Picture { Data = File.ReadAllBytes(fileName), Left = left, Top = top, Width = width, Height = height });
        }
    }
}
