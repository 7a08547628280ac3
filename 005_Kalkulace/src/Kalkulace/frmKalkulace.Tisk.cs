/*
 * Prints three views of a calculation form through tpv.DGVPrinter: the file grid, the totals grid
 * dgvCelkem2, and the dgvPopis grid of a given tab page. TiskHlavicky and TiskPost fill a header
 * grid with labels and values taken from form controls. They render that grid to a bitmap and
 * attach it to the printer as an embedded image above the text, then pad the subtitle with line
 * breaks, one more than the header has rows. All three methods end with the same choice: Preview
 * prints a preview, showPrinters prints through PrintDataGridView and stores the resulting printer
 * name in this.printerName, and otherwise PrintNoDisplay is used. A non-empty jmenoTiskarny is
 * passed to the printer as its name before printing.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using alderel;
using System.Resources;

namespace Kalkulace
{
    public partial class frmKalkulace : Form
    {
        /// <summary>
        /// Vytiskne tabulku souboru
        /// </summary>
        private void TiskHlavicky(bool Preview, bool showPrinters, string jmenoTiskarny = "")
        {
            // Any exception in this method is handed to ErrToLog with the form name and the
            // context "Tisk Soubory" instead of reaching the caller; TiskKalk and TiskPost have no
            // such handler.
            try
            {
                tpv.DGVPrinter printer = new tpv.DGVPrinter();
                System.Windows.Forms.DataGridView printDgv = tpv.fce.CopyDataGridView(this.uc_SouboryGrid1.dgvSoubory);

                int lastColumnIndex = printDgv.Columns.Count;

                // The loop walks from the last column down, so RemoveAt never shifts a column that
                // is still to be checked; with four columns and image columns at 1 and 3, it
                // removes 3 and then 1.
                while (lastColumnIndex > 0)
                {
                    // The type check is exact, so a column class derived from
                    // DataGridViewImageColumn is kept.
                    if (printDgv.Columns[lastColumnIndex - 1].GetType() == typeof(DataGridViewImageColumn))
                    {
                        printDgv.Columns.RemoveAt(lastColumnIndex - 1);
                    }

                    lastColumnIndex--;
                }

                printer.Title = this.Text + " - Soubory";

                this.dgvPrintHeader.Rows.Clear();
                // Six rows: rows 0 and 1 stay empty and rows 2 to 5 carry data; columns 0/1 and
                // 3/4 hold label/value pairs, so the grid needs at least five columns.
                this.dgvPrintHeader.Rows.Add(6);

                this.dgvPrintHeader[0, 2].Value = "Název:";
                this.dgvPrintHeader[0, 3].Value = "Číslo zakázky:";
                this.dgvPrintHeader[0, 4].Value = "Číslo výkresu:";
                this.dgvPrintHeader[0, 5].Value = "Číslo opakování:";
                this.dgvPrintHeader[1, 2].Value = txtNazev.Text;
                this.dgvPrintHeader[1, 3].Value = txtCisZak.Text;
                this.dgvPrintHeader[1, 4].Value = txtCisVykr.Text;
                this.dgvPrintHeader[1, 5].Value = txtCisOp.Text;

                this.dgvPrintHeader[3, 2].Value = "Zákazník:";
                this.dgvPrintHeader[3, 3].Value = "Materiál:";
                this.dgvPrintHeader[3, 4].Value = "Rozměry:";
                this.dgvPrintHeader[3, 5].Value = "Poznámka:";
                // Each non-empty dimension is followed by "x", including the last one, e.g. A =
                // 100 and B = 50 with C and D empty give "100x50x".
                this.dgvPrintHeader[4, 2].Value = (this.txtRozmerA.Text.Length > 0 ? this.txtRozmerA.Text + "x" : string.Empty) +
                    (this.txtRozmerB.Text.Length > 0 ? this.txtRozmerB.Text + "x" : string.Empty) +
                    (this.txtRozmerC.Text.Length > 0 ? this.txtRozmerC.Text + "x" : string.Empty) +
                    (this.txtRozmerD.Text.Length > 0 ? this.txtRozmerD.Text + "x" : string.Empty);

                this.dgvPrintHeader[4, 3].Value = this.cboZakaznik.Text;
                this.dgvPrintHeader[4, 4].Value = this.txtMaterial.Text;
                this.dgvPrintHeader[4, 5].Value = this.txtPozn.Text;

                this.dgvPrintHeader.ColumnHeadersVisible = false;
                this.dgvPrintHeader.CellBorderStyle = DataGridViewCellBorderStyle.None;

                for(int i = 0; i < this.dgvPrintHeader.Columns.Count; i++)
                {
                    // Columns whose header text is "iLReVar" keep their own minimum width and fill
                    // weight; all others get 50 and 100 before setColumnsWidth runs.
                    if(this.dgvPrintHeader.Columns[i].HeaderText != "iLReVar")
                    {
                        this.dgvPrintHeader.Columns[i].MinimumWidth = 50;
                        this.dgvPrintHeader.Columns[i].FillWeight = 100;
                    }
                }

                tpv.fce.setColumnsWidth(this.dgvPrintHeader);

                // The header height is the sum of the row heights plus 5 pixels, e.g. six rows of
                // 22 px give 137, so the bitmap below takes in every row.
                int heightDgvHeader = 0;

                foreach(DataGridViewRow row in this.dgvPrintHeader.Rows)
                {
                    heightDgvHeader += row.Height;
                }

                this.dgvPrintHeader.Height = (heightDgvHeader) + 5;

                // DrawToBitmap renders the grid as it currently stands, so all cell values and
                // styles must be set before this line.
                Bitmap ABitmapHead = new Bitmap(dgvPrintHeader.Width, dgvPrintHeader.Height);
                dgvPrintHeader.DrawToBitmap(ABitmapHead, new System.Drawing.Rectangle(0, 0, dgvPrintHeader.Width, dgvPrintHeader.Height));

                tpv.DGVPrinter.ImbeddedImage titleDHSDBimage = new tpv.DGVPrinter.ImbeddedImage();

                titleDHSDBimage.ImageAlignment = tpv.DGVPrinter.Alignment.Center;
                titleDHSDBimage.ImageLocation = tpv.DGVPrinter.Location.AboveText;
                // ImageY is raised by 100 twice, 200 in all from its starting value.
                titleDHSDBimage.ImageY += 100;
                titleDHSDBimage.ImageY += 100;
                titleDHSDBimage.theImage = ABitmapHead;

                printer.ImbeddedImageList.Add(titleDHSDBimage);

                if (this.pictureBox1.Image != null)
                {
                    tpv.DGVPrinter.ImbeddedImage zAWimage = new tpv.DGVPrinter.ImbeddedImage();
                    zAWimage.ImageAlignment = tpv.DGVPrinter.Alignment.Right;
                    zAWimage.ImageLocation = tpv.DGVPrinter.Location.AboveText;
                    // The logo is scaled to the header's row height plus 40 in both directions, so
                    // it grows with the number and height of header rows.
                    zAWimage.theImage = tpv.fce.ScaleImage(this.pictureBox1.Image, heightDgvHeader + 40, heightDgvHeader + 40, true);
                    printer.ImbeddedImageList.Add(zAWimage);
                }

                printer.KeepRowsTogetherTolerance = 10;

                // The subtitle holds only line breaks: one, plus one per header row, giving seven
                // for six rows.
                string subTitleString = Environment.NewLine;
                for (int i = 0; i < this.dgvPrintHeader.Rows.Count; i++)
                {
                    subTitleString += Environment.NewLine;
                }

                printer.SubTitle = subTitleString;
                printer.TitleAlignment = StringAlignment.Near;
                // The title is set again here to the form text alone, and this value is the one
                // the printer holds when printing starts.
                printer.Title = this.Text;
                printer.PageSettings.Landscape = true;
                printer.SubTitleAlignment = StringAlignment.Near;
                printer.SubTitleSpacing = 15.0F;
                printer.SubTitleFont = new Font("Arial", 8F, FontStyle.Bold, GraphicsUnit.Point);
                printer.SubTitleFormatFlags = (StringFormatFlags)(StringFormatFlags.LineLimit | StringFormatFlags.NoClip);
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.Footer = "Vytisknuto ing_PM";
                printer.FooterFont = new Font("Arial", 8F, FontStyle.Bold, GraphicsUnit.Point);
                printer.TitleFont = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point);
                printer.FooterSpacing = 15F;
                // Column widths follow the data here, while TiskPost fits its columns to the page
                // width.
                printer.ColumnWidth = DGVPrinter.ColumnWidthSetting.DataWidth;

                if (!string.IsNullOrEmpty(jmenoTiskarny))
                    printer.PrinterName = jmenoTiskarny;

                if (Preview)
                    printer.PrintPreviewNoDisplay(printDgv);
                else if (showPrinters)
                {
                    printer.PrintDataGridView(printDgv);
                    // The name is read back after PrintDataGridView and stored in the form's
                    // printerName field.
                    this.printerName = printer.PrinterName;
                }
                else
                    printer.PrintNoDisplay(printDgv);
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Name, true, "Tisk Soubory");
            }
        }

        /// <summary>
        /// Prints a copy of the totals grid dgvCelkem2 with the same page settings as the other
        /// methods but without a header image; an exception here reaches the caller.
        /// </summary>
        private void TiskKalk(bool Preview, bool showPrinters, string jmenoTiskarny = "")
        {
            System.Windows.Forms.DataGridView printDgv = new DataGridView();
            // The empty DataGridView created on the line above is replaced at once by the copy.
            printDgv = tpv.fce.CopyDataGridView(dgvCelkem2);

            tpv.DGVPrinter printer = new tpv.DGVPrinter();

            printer.Title = this.Text + " - Kalkulace zakázky";
            string subTitleString = Environment.NewLine;
            printer.SubTitle = subTitleString;
            printer.PageSettings.Landscape = true;
            printer.SubTitleAlignment = StringAlignment.Near;
            printer.SubTitleSpacing = 15.0F;
            printer.SubTitleFont = new Font("Arial", 8F, FontStyle.Bold, GraphicsUnit.Point);
            printer.SubTitleFormatFlags = (StringFormatFlags)(StringFormatFlags.LineLimit | StringFormatFlags.NoClip);
            printer.PageNumbers = true;
            printer.PageNumberInHeader = true;
            printer.ShowTotalPageNumber = true;
            printer.ColumnWidth = DGVPrinter.ColumnWidthSetting.DataWidth;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "Vytisknuto ing_PM";
            printer.FooterSpacing = 15.0F;
            printer.FooterFont = new Font("Arial", 8F, FontStyle.Bold, GraphicsUnit.Point);
            printer.TitleFont = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point);

            if (!string.IsNullOrEmpty(jmenoTiskarny))
                printer.PrinterName = jmenoTiskarny;

            if (Preview)
                printer.PrintPreviewNoDisplay(printDgv);
            else if (showPrinters)
            {
                printer.PrintDataGridView(printDgv);
                this.printerName = printer.PrinterName;
            }
            else
                printer.PrintNoDisplay(printDgv);
        }

        /// <summary>
        /// Prints the dgvPopis grid found on tab page tp under a header built from that tab's
        /// controls; every control looked up by name must exist on the tab, as the results are used
        /// without null checks.
        /// </summary>
        private void TiskPost(bool Preview, TabPage tp, bool showPrinters, string jmenoTiskarny = "")
        {
            DataGridView dgv = ArrayHelpers.FirstElement(tp.Controls.Find("dgvPopis", true)) as DataGridView;

            System.Windows.Forms.DataGridView printDgv = new DataGridView();
            printDgv = tpv.fce.CopyDataGridView(dgv);

            int rCount = printDgv.Rows.Count;
            int cCount = printDgv.Columns.Count;

            // The last three columns are removed from the highest index down, so each index is
            // still valid when it is used; ten columns lose 9, 8 and 7, and the grid must have at
            // least three.
            printDgv.Columns.RemoveAt(cCount - 1);
            printDgv.Columns.RemoveAt(cCount - 2);
            printDgv.Columns.RemoveAt(cCount - 3);

            printDgv.Width = 1000;
            printDgv.Invalidate();

            tpv.DGVPrinter printer = new tpv.DGVPrinter();

            printer.Title = this.Text + " - " + tp.Text;
            
            // The local names differ from the controls they hold: for example txtCisZak holds the
            // tab's txtCas box, whose text is printed beside "Číslo zakázky:".
            TextBox taQCis = ArrayHelpers.FirstElement(tp.Controls.Find("txtEfekt", true)) as TextBox;
            TextBox taQNazev = ArrayHelpers.FirstElement(tp.Controls.Find("txtNazevUziv", true)) as TextBox;
            TextBox txtCisVykr = ArrayHelpers.FirstElement(tp.Controls.Find("txtPrirez", true)) as TextBox;
            TextBox txtCisZak = ArrayHelpers.FirstElement(tp.Controls.Find("txtCas", true)) as TextBox;
            ComboBox cboVypracoval = ArrayHelpers.FirstElement(tp.Controls.Find("cboOperator", true)) as ComboBox;
            NumericUpDown nudPocet = ArrayHelpers.FirstElement(tp.Controls.Find("nudVstupniCena", true)) as NumericUpDown;
            TextBox txtDatKalk = ArrayHelpers.FirstElement(tp.Controls.Find("txtPozn", true)) as TextBox;
            DateTimePicker dtpKalk = ArrayHelpers.FirstElement(tp.Controls.Find("dtpUkonceni", true)) as DateTimePicker;

            // The picture box is found by this exact control name, and its image is printed at the
            // right only when one is set.
            PictureBox pboZAW = ArrayHelpers.FirstElement(tp.Controls.Find("f1606663_25d7_4cf7_9506_ae4bf529aa78", true)) as PictureBox;

            this.dgvPrintHeaderP.Rows.Clear();
            // Label/value pairs use columns 0/1, 3/4 and 6/7, so dgvPrintHeaderP needs at least
            // eight columns.
            this.dgvPrintHeaderP.Rows.Add(6);

            this.dgvPrintHeaderP[0, 2].Value = "Název:";
            this.dgvPrintHeaderP[0, 3].Value = "Přepracoval:";
            this.dgvPrintHeaderP[0, 4].Value = "Počet kusů:";
            this.dgvPrintHeaderP[0, 5].Value = "Poznámka:";            
            this.dgvPrintHeaderP[1, 3].Value = cboVypracoval.Text;
            this.dgvPrintHeaderP[1, 4].Value = nudPocet.Value.ToString("N2");
            this.dgvPrintHeaderP[1, 5].Value = txtDatKalk.Text;

            this.dgvPrintHeaderP[3, 2].Value = "Číslo zakázky:";
            this.dgvPrintHeaderP[3, 3].Value = "Číslo výkresu:";
            this.dgvPrintHeaderP[3, 4].Value = "Číslo opakování:";
            this.dgvPrintHeaderP[1, 2].Value = taQNazev.Text;
            this.dgvPrintHeaderP[4, 2].Value = txtCisZak.Text;
            this.dgvPrintHeaderP[4, 3].Value = txtCisVykr.Text;

            this.dgvPrintHeaderP[6, 2].Value = "Datum tisku:";
            this.dgvPrintHeaderP[6, 3].Value = "Datum výstupu:";
            this.dgvPrintHeaderP[4, 4].Value = taQCis.Text;
            this.dgvPrintHeaderP[7, 3].Value = dtpKalk.Value.ToShortDateString();

            // Cells 1 to 6 of row 5 become SpanTextCell instances spanning columns 1 to 7, giving
            // the note one wide cell across the row.
            for (int i = 1; i < 7; i++)
            {
                // Removed and inserted, as Mono's cell indexer inserts instead of replacing.
                this.dgvPrintHeaderP.Rows[5].Cells.RemoveAt(i);
                this.dgvPrintHeaderP.Rows[5].Cells.Insert(i, new SpanTextCell());
                
                SpanTextCell spanCell = (SpanTextCell)this.dgvPrintHeaderP.Rows[5].Cells[i];
                spanCell.SetFirstColumn(1);
                spanCell.SetLastColumn(7);
            }

            // The note is written again because replacing the cells above discarded the value set
            // earlier in [1, 5].
            this.dgvPrintHeaderP[1, 5].Value = txtDatKalk.Text;
            this.dgvPrintHeaderP.Invalidate();

            this.dgvPrintHeaderP.ColumnHeadersVisible = false;
            this.dgvPrintHeaderP.CellBorderStyle = DataGridViewCellBorderStyle.None;
            
            int heightDgvHeaderP = 0;

            foreach (DataGridViewRow row in this.dgvPrintHeaderP.Rows)
            {
                heightDgvHeaderP += row.Height;
            }

            // Same height rule as the file header: the sum of the row heights plus 5 pixels.
            this.dgvPrintHeaderP.Height = (heightDgvHeaderP) + 5;

            Bitmap ABitmapHeadP = new Bitmap(dgvPrintHeaderP.Width, dgvPrintHeaderP.Height);
            dgvPrintHeaderP.DrawToBitmap(ABitmapHeadP, new System.Drawing.Rectangle(0, 0, dgvPrintHeaderP.Width, dgvPrintHeaderP.Height));

            tpv.DGVPrinter.ImbeddedImage titleDHSDBimageP = new tpv.DGVPrinter.ImbeddedImage();

            titleDHSDBimageP.ImageAlignment = tpv.DGVPrinter.Alignment.Center;
            titleDHSDBimageP.ImageLocation = tpv.DGVPrinter.Location.AboveText;
            titleDHSDBimageP.ImageY += 100;
            titleDHSDBimageP.ImageY += 100;
            titleDHSDBimageP.theImage = ABitmapHeadP;

            printer.ImbeddedImageList.Add(titleDHSDBimageP);

            if (pboZAW.Image != null)
            {
                tpv.DGVPrinter.ImbeddedImage zAWimageP = new tpv.DGVPrinter.ImbeddedImage();
                zAWimageP.ImageAlignment = tpv.DGVPrinter.Alignment.Right;
                zAWimageP.ImageLocation = tpv.DGVPrinter.Location.AboveText;
                // Unlike the file header, the logo is scaled to the header height itself, with no
                // extra 40 pixels.
                zAWimageP.theImage = tpv.fce.ScaleImage(pboZAW.Image, heightDgvHeaderP, heightDgvHeaderP, true);
                printer.ImbeddedImageList.Add(zAWimageP);
            }

            // The subtitle starts with "\r\n" and gets one Environment.NewLine per header row,
            // reserving one more line than the header has rows.
            string subTitleStringP = "\r\n";
            for (int i = 0; i < this.dgvPrintHeaderP.Rows.Count; i++)
            {
                subTitleStringP += Environment.NewLine;
            }

            printer.SubTitle = subTitleStringP;
            printer.TitleAlignment = StringAlignment.Near;
            printer.PageSettings.Landscape = true;
            printer.SubTitleAlignment = StringAlignment.Near;
            printer.SubTitleSpacing = 15.0F;
            printer.SubTitleFont = new Font("Verdana", 8F, FontStyle.Bold, GraphicsUnit.Point);
            printer.SubTitleFormatFlags = (StringFormatFlags)(StringFormatFlags.LineLimit | StringFormatFlags.NoClip);
            printer.PageNumbers = true;
            printer.PageNumberInHeader = true;
            printer.ShowTotalPageNumber = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "Vytisknuto ing_PM";
            printer.FooterSpacing = 15.0F;
            printer.FooterFont = new Font("Arial", 8F, FontStyle.Bold, GraphicsUnit.Point);
            printer.TitleFont = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point);
            // FitToPageWidth scales the columns to the landscape page; the fixed 1000-pixel grid
            // width set earlier feeds that calculation.
            printer.ColumnWidth = DGVPrinter.ColumnWidthSetting.FitToPageWidth;

            // The per-column auto-size mode is cleared before fixed widths are assigned to these
            // two columns.
            printDgv.Columns["vcN"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            printDgv.Columns["cisSk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;

            // The two text columns share 550 pixels: vcN takes all 550 when cisSk is hidden, and
            // 300 + 250 when both are shown.
            if (!printDgv.Columns["cisSk"].Visible)
                printDgv.Columns["vcN"].Width = 550;
            else
            {
                printDgv.Columns["vcN"].Width = 300;
                printDgv.Columns["cisSk"].Width = 250;
            }

            // An empty or null jmenoTiskarny leaves the printer name that DGVPrinter already
            // holds.
            if (!string.IsNullOrEmpty(jmenoTiskarny))
                printer.PrinterName = jmenoTiskarny;

            if (Preview)
                printer.PrintPreviewNoDisplay(printDgv);
            else if (showPrinters)
            {
                printer.PrintDataGridView(printDgv);
                this.printerName = printer.PrinterName;
            }
            else
                printer.PrintNoDisplay(printDgv);
        }
    }
}
