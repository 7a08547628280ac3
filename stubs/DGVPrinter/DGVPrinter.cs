// Stand-in for the outside DataGridView printing helper (DGVPrinter, used as tpv.DGVPrinter).
// Written from its callers: it prints a grid through System.Drawing.Printing.PrintDocument, each
// page with the title, the subtitle, the embedded images, the column headers, as many grid rows as
// fit, the footer and the page number. A printer error (none installed, for example) is shown to
// the user and the call returns.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace tpv
{
    public class DGVPrinter
    {
        public enum Alignment { Left, Right, Center }
        public enum Location { Header, AboveText, Absolute }
        public enum ColumnWidthSetting { CellWidth, ColumnWidth, DataWidth, FitToPageWidth, SmartWidth }

        /// <summary>An image drawn on each page: at ImageX, ImageY (page units of 1/100 inch) when
        /// Absolute, else at the top of the page, placed by ImageAlignment.</summary>
        public class ImbeddedImage
        {
            public Alignment ImageAlignment { get; set; }
            public Location ImageLocation { get; set; }
            public int ImageX { get; set; }
            public int ImageY { get; set; }
            public Image theImage { get; set; }
        }

        readonly PrintDocument document = new PrintDocument();
        DataGridView grid;
        List<DataGridViewColumn> columns;
        float[] widths;
        int nextRow, page, pages;

        public DGVPrinter()
        {
            document.BeginPrint += (sender, e) => { nextRow = 0; page = 0; };
            document.PrintPage += PrintPage;
        }

        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Footer { get; set; }
        public Font TitleFont { get; set; }
        public Font SubTitleFont { get; set; }
        public Font FooterFont { get; set; }
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public StringAlignment SubTitleAlignment { get; set; } = StringAlignment.Center;
        public StringAlignment HeaderCellAlignment { get; set; } = StringAlignment.Near;
        public StringFormatFlags SubTitleFormatFlags { get; set; }
        public float SubTitleSpacing { get; set; }
        public float FooterSpacing { get; set; }
        public float KeepRowsTogetherTolerance { get; set; }
        public bool PageNumbers { get; set; } = true;
        public bool PageNumberInHeader { get; set; }
        public bool ShowTotalPageNumber { get; set; }
        public bool PorportionalColumns { get; set; }
        public bool PrintColumnHeaders { get; set; } = true;
        public ColumnWidthSetting ColumnWidth { get; set; }
        public Dictionary<string, DataGridViewCellStyle> ColumnStyles { get; } = new Dictionary<string, DataGridViewCellStyle>();
        public List<ImbeddedImage> ImbeddedImageList { get; } = new List<ImbeddedImage>();
        public PageSettings PageSettings => document.DefaultPageSettings;
        public string PrinterName { get => document.PrinterSettings.PrinterName; set => document.PrinterSettings.PrinterName = value; }

        /// <summary>Asks for the printer, then prints.</summary>
        public void PrintDataGridView(DataGridView dgv)
        {
            Run(dgv, () =>
            {
                using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
                    if (dialog.ShowDialog() == DialogResult.OK) document.Print();
            });
        }

        /// <summary>Shows the print preview without asking for a printer first.</summary>
        public void PrintPreviewNoDisplay(DataGridView dgv)
        {
            Run(dgv, () =>
            {
                using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document })
                    dialog.ShowDialog();
            });
        }

        /// <summary>Prints on the chosen printer without a dialog.</summary>
        public void PrintNoDisplay(DataGridView dgv)
        {
            Run(dgv, document.Print);
        }

        void Run(DataGridView dgv, Action print)
        {
            grid = dgv;
            columns = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !(c is DataGridViewImageColumn)).OrderBy(c => c.DisplayIndex).ToList();
            try
            {
                print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        List<DataGridViewRow> Rows() => grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow).ToList();

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            RectangleF margins = e.MarginBounds;
            int count = Rows().Count;
            if (page == 0)
            {
                widths = Widths(g, margins.Width);
                pages = 0;
                int row = 0;
                do row = Page(g, margins, row, ++pages, false); while (row < count);
            }
            nextRow = Page(g, margins, nextRow, ++page, true);
            e.HasMorePages = nextRow < count;
        }

        float[] Widths(Graphics g, float pageWidth)
        {
            bool data = ColumnWidth == ColumnWidthSetting.DataWidth || ColumnWidth == ColumnWidthSetting.SmartWidth;
            float[] result = columns.Select(c => !data ? c.Width * 100f / 96f
                : Rows().Select(r => g.MeasureString(Text(r.Cells[c.Index]), CellFont(c)).Width)
                    .Concat(new[] { g.MeasureString(c.HeaderText, HeaderFont).Width }).Max() + 8).ToArray();
            float total = result.Sum();
            if (total > 0 && (total > pageWidth || PorportionalColumns || ColumnWidth == ColumnWidthSetting.FitToPageWidth))
                for (int i = 0; i < result.Length; i++) result[i] *= pageWidth / total;
            return result;
        }

        Font HeaderFont => grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font;

        Font CellFont(DataGridViewColumn column) =>
            (ColumnStyles.TryGetValue(column.Name, out DataGridViewCellStyle style) ? style.Font : null)
            ?? column.DefaultCellStyle.Font ?? grid.DefaultCellStyle.Font ?? grid.Font;

        static string Text(DataGridViewCell cell)
        {
            try { return Convert.ToString(cell.FormattedValue); }
            catch (Exception) { return Convert.ToString(cell.Value); }
        }

        /// <summary>Lays out (and when draw is set, draws) one page from row start on; returns
        /// the first row left for the next page.</summary>
        int Page(Graphics g, RectangleF m, int start, int number, bool draw)
        {
            if (draw)
            {
                foreach (ImbeddedImage image in ImbeddedImageList.Where(i => i.theImage != null))
                {
                    // Mono gives new bitmaps a resolution of 0; they are taken as 96 dpi.
                    float w = image.theImage.Width * 100f / (image.theImage.HorizontalResolution > 0 ? image.theImage.HorizontalResolution : 96);
                    float h = image.theImage.Height * 100f / (image.theImage.VerticalResolution > 0 ? image.theImage.VerticalResolution : 96);
                    float x = image.ImageLocation == Location.Absolute ? image.ImageX
                        : image.ImageAlignment == Alignment.Left ? m.Left
                        : image.ImageAlignment == Alignment.Right ? m.Right - w : m.Left + (m.Width - w) / 2;
                    g.DrawImage(image.theImage, x, image.ImageLocation == Location.Absolute ? image.ImageY : m.Top, w, h);
                }
            }
            float y = m.Top;
            string pageText = PageNumbers ? "Strana " + number + (ShowTotalPageNumber ? " z " + pages : string.Empty) : null;
            if (PageNumberInHeader) y += Block(g, pageText, grid.Font, m, y, StringAlignment.Far, 0, draw);
            y += Block(g, Title, TitleFont ?? grid.Font, m, y, TitleAlignment, 0, draw);
            y += Block(g, SubTitle, SubTitleFont ?? grid.Font, m, y, SubTitleAlignment, SubTitleFormatFlags, draw) + SubTitleSpacing;
            Font footerFont = FooterFont ?? grid.Font;
            float footer = Block(g, Footer, footerFont, m, 0, StringAlignment.Center, 0, false)
                + (PageNumberInHeader ? 0 : Block(g, pageText, grid.Font, m, 0, StringAlignment.Far, 0, false));
            float bottom = m.Bottom - footer - FooterSpacing;
            if (draw)
            {
                float fy = m.Bottom - footer;
                fy += Block(g, Footer, footerFont, m, fy, StringAlignment.Center, 0, true);
                if (!PageNumberInHeader) Block(g, pageText, grid.Font, m, fy, StringAlignment.Far, 0, true);
            }
            if (PrintColumnHeaders)
                y += Row(g, m.Left, y, columns.Select(c => c.HeaderText).ToArray(), columns.Select(c => HeaderFont).ToArray(), HeaderCellAlignment, draw, true);
            List<DataGridViewRow> rows = Rows();
            int next = start;
            while (next < rows.Count)
            {
                string[] texts = columns.Select(c => Text(rows[next].Cells[c.Index])).ToArray();
                Font[] fonts = columns.Select(CellFont).ToArray();
                float h = Row(g, m.Left, y, texts, fonts, StringAlignment.Near, false, false);
                if (y + h > bottom && next > start) break;
                Row(g, m.Left, y, texts, fonts, StringAlignment.Near, draw, false);
                y += h;
                next++;
            }
            return next;
        }

        /// <summary>Measures (and draws) one table row; returns its height.</summary>
        float Row(Graphics g, float x, float y, string[] texts, Font[] fonts, StringAlignment alignment, bool draw, bool header)
        {
            float h = 0;
            for (int i = 0; i < texts.Length; i++)
                h = Math.Max(h, g.MeasureString(texts[i], fonts[i], (int)Math.Max(1, widths[i] - 4)).Height + 4);
            if (!draw) return h;
            using (StringFormat format = new StringFormat { Alignment = alignment, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < texts.Length; i++)
                {
                    RectangleF cell = new RectangleF(x, y, widths[i], h);
                    if (header) g.FillRectangle(Brushes.Gainsboro, cell);
                    g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                    g.DrawString(texts[i], fonts[i], Brushes.Black, RectangleF.Inflate(cell, -2, -2), format);
                    x += widths[i];
                }
            }
            return h;
        }

        /// <summary>Measures (and draws) a text block across the page width; returns its height.</summary>
        static float Block(Graphics g, string text, Font font, RectangleF m, float y, StringAlignment alignment, StringFormatFlags flags, bool draw)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            using (StringFormat format = new StringFormat(flags) { Alignment = alignment })
            {
                float h = Math.Max(g.MeasureString(text, font, (int)m.Width, format).Height, (text.Count(c => c == '\n') + 1) * font.GetHeight(g));
                if (draw) g.DrawString(text, font, Brushes.Black, new RectangleF(m.Left, y, m.Width, h), format);
                return h;
            }
        }
    }
}
