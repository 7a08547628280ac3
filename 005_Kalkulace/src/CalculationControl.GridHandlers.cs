/*
 * Event handlers for a calculation control that lists operations in a grid and shows an image
 * preview beside it. AddOperationOfType picks a module dialog from a type number. When that dialog
 * returns Yes, it fills a new last row from a tpv.clsUkony built from the dialog, including a
 * derived cost and a value from GetMaximumPriceUpTo. A check column marks rows as active, and rows
 * without the check are drawn struck out in gray. OnHeaderClickSelectAll and RestoreSelectedRows
 * share headerColumnIndex and selectedRowIndexes to keep or reset a multi-row selection across
 * clicks. The image handlers load a picture from a file or the clipboard, pass it through
 * tpv.fce.ScaleImage and show it in imagePreview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using Stehovani;
using VypocetSvarovani;
using Profily;
using Paleni;
using SyroTro;
using OhybTr;
using alderel;

public sealed partial class CalculationControl : UserControl
{
    /// <summary>
    /// Sets tooltips on the last three columns, counted from the end of the grid. With 10 columns,
    /// index 9 gets "Výrobní lístek", index 8 gets "Výkres" and index 7 gets "Program". Any
    /// exception is logged through tpv.ErrToLog and the handler returns.
    /// </summary>
    void SetCellToolTip(object sender, DataGridViewCellFormattingEventArgs e)
    {
        int textSloupceLastId;
        try
        {
            textSloupceLastId = dataGrid.Columns.Count - 1;
            if (e.ColumnIndex == textSloupceLastId)
                dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Výrobní lístek";
            else
                if (e.ColumnIndex == textSloupceLastId - 1)
                dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Výkres";
            else
                if (e.ColumnIndex == textSloupceLastId - 2)
                dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Program";
        }
        catch (Exception ex) { new tpv.ErrToLog(ex, this.Name, true, "Data z kalkulace"); return; }
    }
    void InsertOrAddEmptyRow(object sender, EventArgs e)
    {
        // A value of -1 means no row is selected. In that case the blank row is appended at the
        // end instead of inserted.
        int x = tpv.fce.SelectedRow(this.dataGrid);
        Bitmap vlsg = null;
        if (x != -1)
        {
            // Inserting at x pushes the selected row and every row below it down by one, so the
            // blank row takes the selected row's place.
            dataGrid.Rows.Insert(x, 1);
            DataGridViewRow r = dataGrid.Rows[x];
            r.Cells[imageColumn.Name].Value = null;
            ((DataGridViewImageCell)r.Cells[imageColumn.Name]).Value = null;
        }
        else
        {
            DataGridViewRow r = dataGrid.Rows[dataGrid.Rows.Add()];
            ((DataGridViewImageCell)r.Cells[imageColumn.Name]).Value = vlsg;
        }
    }
    void OnEmptyHandler(object sender, EventArgs e)
    {
    }
    void OnGridEnterKeyPress(object sender, KeyPressEventArgs e)
    {
        // Key code 13 is Enter, which opens the selected row for editing in the same way as
        // OnEditSelectedRow.
        if (e.KeyChar == 13) { EditGridRow(tpv.fce.SelectedRow(this.dataGrid), false); }
    }
    /// <summary>
    /// Returns the largest value in the price column plus 10. Cells whose formatted text fails
    /// tpv.fce.IsDouble are skipped. For values 10, 20 and "abc" the result is 30, and an empty
    /// grid gives 10.
    /// </summary>
    double GetMaximumPricePlusTen()
    {
        double prPoc = 10;
        double vys = 0;
        for (int i = 0; i < dataGrid.Rows.Count; i++)
            if (tpv.fce.IsDouble(dataGrid[this.priceColumn.Name, i].FormattedValue.ToString()))
            {
                double vyskaRadku = double.Parse(dataGrid[this.priceColumn.Name, i].Value.ToString());
                if (vyskaRadku > vys)
                    vys = vyskaRadku;
            }
        return vys + prPoc;
    }
    /// <summary>
    /// Same as GetMaximumPricePlusTen, but only rows 0 to pocetRadku - 1 are scanned.
    /// AddOperationOfType passes the selected row index plus one, so the selected row is included
    /// in the scan.
    /// </summary>
    double GetMaximumPriceUpTo(int pocetRadku)
    {
        double prPoc = 10;
        double vys = 0;
        for (int i = 0; i < pocetRadku; i++)
            if (tpv.fce.IsDouble(dataGrid[this.priceColumn.Name, i].FormattedValue.ToString()))
            {
                double vyskaRadku = double.Parse(dataGrid[this.priceColumn.Name, i].Value.ToString());
                if (vyskaRadku > vys)
                    vys = vyskaRadku;
            }
        return vys + prPoc;
    }
    void OpenImagePreview(object sender, EventArgs e)
    {

        // With no image shown, a click opens the file picker instead of the viewer.
        if (imagePreview.Image == null)
        {
            this.LoadImageFromFile(null, null);
            return;
        }
        tpv.frmImage zobraz = new tpv.frmImage(imagePreview.Image);
        zobraz.StartPosition = FormStartPosition.CenterParent;
        zobraz.ShowDialog();
    }
    /// <summary>
    /// Errors while opening or reading the chosen file are logged through tpv.ErrToLog, and the
    /// current image is left unchanged.
    /// </summary>
    void LoadImageFromFile(object sender, EventArgs e)
    {
        try
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = @"%HOMEDRIVE%%HOMEPATH%";
            ofd.Title = "Výběr zobrazovaného obrázku";
            ofd.Filter = "GIF (*.GIF)|*.GIF|BMP (*.BMP)|*.BMP|PNG (*.PNG)|*.PNG|JPG (*.JPG)|*.JPG";
            DialogResult result = ofd.ShowDialog(); // display modally
            if (result == DialogResult.OK)
            {
                // The picture is only loaded after the dialog returns OK and the chosen path still
                // exists.
                if (File.Exists(ofd.FileName))
                {
                    Bitmap vlsg = new Bitmap(ofd.FileName);
                    // The bitmap goes through tpv.fce.ScaleImage with a 1500 by 1500 bound before
                    // it replaces the preview image.
                    tpv.fce.ScaleImage(vlsg, 1500, 1500, true);
                    imagePreview.Image = vlsg;
                }
            }
        }
        catch (Exception ex) { new tpv.ErrToLog(ex, this.Name, true, "Data z kalkulace"); return; }
    }
    void ClearImage(object sender, EventArgs e)
    {
        // No confirmation is asked when there is nothing to clear.
        if (imagePreview.Image == null) return;
        DialogResult dlgResult = MessageBox.Show("Opravdu chcete z kalkulace odstranit zobrazovaný obrázek?", "Data z kalkulace", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        if (dlgResult == DialogResult.OK)
            imagePreview.Image = null;
    }
    void PaintPlaceholderText(object sender, PaintEventArgs e)
    {
        // The hint text is drawn only while the preview is empty, so the hint disappears once an
        // image is assigned.
        if (imagePreview.Image == null)
        {
            using (Font font1 = new Font("Arial", 10))
            {
                e.Graphics.DrawString("Pro zobrazení obrázku klikněte na tlačítko vybrat, nebo stiskněte Ctrl+V (pro vložení obrázku ze schránky)", font1, Brushes.Gray, new Point(3, 41));
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            }
        }
    }
    /// <summary>
    /// Each newly added row starts checked, so it is drawn normally instead of struck out.
    /// </summary>
    void MarkNewRowChecked(object sender, DataGridViewRowsAddedEventArgs e)
    {
        dataGrid[this.checkedColumn.Index, e.RowIndex].Value = true;
    }
    void OnCellClickToggleStrike(object sender, DataGridViewCellEventArgs e)
    {
        // Row styles cannot be toggled while the control is read-only, and clicks on the column
        // header row (index -1) are ignored.
        if (IsReadOnly)
            return;
        if (e.RowIndex == -1)
            return;
        if (e.ColumnIndex == checkedColumn.Index)
        {
            // A "True" check value gives the row a regular black font. Any other value gives it a
            // struck-out gray font.
            if (dataGrid[checkedColumn.Index, e.RowIndex].FormattedValue.ToString() == "True")
            {
                this.dataGrid.Rows[e.RowIndex].DefaultCellStyle.Font = new Font(this.Font, FontStyle.Regular);
                this.dataGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                this.dataGrid.Rows[e.RowIndex].DefaultCellStyle.Font = new Font(this.Font, FontStyle.Strikeout);
                this.dataGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
            }
        }
    }
    /// <summary>
    /// Applies only the struck-out gray style, to each row whose check cell does not read "True".
    /// Checked rows keep whatever style they already have.
    /// </summary>
    public void ApplyRowStrikeStyles()
    {
        for (int i = 0; i < dataGrid.Rows.Count; i++)
            if (dataGrid[checkedColumn.Index, i].FormattedValue.ToString() != "True")
            {
                this.dataGrid.Rows[i].DefaultCellStyle.Font = new Font(this.Font, FontStyle.Strikeout);
                this.dataGrid.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
            }
    }
    void OnHeaderClickSelectAll(object sender, EventArgs e)
    {
        try
        {
            // Both casts throw if the handler is attached to a non-grid sender or a non-mouse
            // event, and the exception is then logged by the catch.
            DataGridView dgv = (DataGridView)sender;
            MouseEventArgs me = (MouseEventArgs)e;
            DataGridView.HitTestInfo ht = dgv.HitTest(me.X, me.Y);
            if (ht.Type == DataGridViewHitTestType.TopLeftHeader)
            {
                // Clicking the top-left header toggles between select-all and a single row. When
                // every row is already selected, the selection is cleared and the current cell's
                // row is reselected, so one row always stays selected.
                if (dataGrid.SelectedRows.Count == dataGrid.Rows.Count)
                {
                    dataGrid.ClearSelection();
                    if (dataGrid.SelectedRows.Count == 0)
                        dataGrid.Rows[dataGrid.CurrentCell.RowIndex].Selected = true;
                }
                else
                    dataGrid.SelectAll();
            }
            else
            {
                // Remembers which column was hit so that RestoreSelectedRows knows whether to
                // reapply the old selection. A value of -1 means the click was not on a column,
                // for example on a row header.
                this.headerColumnIndex = dgv.HitTest(me.X, me.Y).ColumnIndex;
                if (headerColumnIndex == -1 && selectedRowIndexes.Count > 1)
                {
                    dataGrid.ClearSelection();
                    if (dataGrid.SelectedRows.Count == 0)
                        dataGrid.Rows[dataGrid.CurrentCell.RowIndex].Selected = true;
                }
            }

        }
        catch (Exception ex) { new tpv.ErrToLog(ex, this.Name, true, "Data z kalkulace"); return; }
    }
    void RestoreSelectedRows(object sender, EventArgs e)
    {
        // Runs only when the last header click was on a column. If any remembered row is still
        // selected, every remembered row that still exists is reselected. For remembered rows [1,
        // 3, 5] in a 4-row grid, row 5 is skipped.
        if (headerColumnIndex != -1)
        {
            bool op = false;
            int intMaxIndex = dataGrid.Rows.Count - 1;
            for (int i = 0; i < selectedRowIndexes.Count; i++)
                if (intMaxIndex >= selectedRowIndexes[i])
                    if (dataGrid.Rows[selectedRowIndexes[i]].Selected)
                    {
                        op = true;
                        break;
                    }
            if (op)
            {
                for (int i = 0; i < selectedRowIndexes.Count; i++)
                    if (intMaxIndex >= selectedRowIndexes[i])
                        dataGrid.Rows[selectedRowIndexes[i]].Selected = true;
            }
        }
        // Afterwards the current selection is recorded again, so that the next call compares
        // against it.
        selectedRowIndexes.Clear();
        for (int i = 0; i < dataGrid.Rows.Count; i++)
        {
            if (dataGrid.Rows[i].Selected)
                selectedRowIndexes.Add(i);
        }
    }
    void ShowSelectionDebug(object sender, EventArgs e)
    {
        // Shows, in three message boxes, the row index from tpv.fce.SelectedRow, the current
        // cell's row index and the number of selected rows.
        int vybRadek = tpv.fce.SelectedRow(this.dataGrid);
        MessageBox.Show(vybRadek.ToString());
        int curRow = dataGrid.CurrentCell.RowIndex;
        MessageBox.Show(curRow.ToString());
        MessageBox.Show(dataGrid.SelectedRows.Count.ToString());
    }
    void OnUnusedClick(object sender, EventArgs e)
    {
    }
    void AddOperationOfType(int tMod)
    {
        // Stops without adding anything when tpv.fce.HlaskaPocRadku returns false for this grid
        // with the argument 10.
        if (!tpv.fce.HlaskaPocRadku(tpv.ModulyProg.ModulyProgramu.ovk_g.ToString(), this.dataGrid, 10)) return;

        tpv.frmBase frm = new tpv.frmBase();

        // Types 0 to 4 and 13, 15, 17, 39 and 40 share one form, which receives the type through
        // id_Typ. Each other listed type has its own form, and any unlisted type opens a plain
        // tpv.frmBase.
        if ((tMod <= 4) || (tMod == 13) || (tMod == 15) || (tMod == 17) || (tMod == 39) || (tMod == 40))
        {
            alderel.frmTrObro4 fto = new alderel.frmTrObro4();
            fto.id_Typ = tMod;
            frm = fto;
        }
        else
            if (tMod == 5)
        {
            Stehovani.frmStehovani4 fs = new Stehovani.frmStehovani4();
            frm = fs;
        }
        else
                if (tMod == 6)
        {
            VypocetSvarovani.frmVypocetSvarovani4 fv = new VypocetSvarovani.frmVypocetSvarovani4();
            frm = fv;
        }
        else
                    if (tMod == 11)
        {
            Profily.frmRezani4 fr = new Profily.frmRezani4();
            frm = fr;
        }
        else
                        if (tMod == 12)
        {
            Paleni.frmPaleniE4 fp = new Paleni.frmPaleniE4();
            frm = fp;
        }
        else
                            if (tMod == 14)
        {
            SyroTro.frmSyroTro frml = new SyroTro.frmSyroTro();
            frm = frml;
        }
        else
                                if (tMod == 16)
        {
            OhybTr.frmOhybTrubek fot = new OhybTr.frmOhybTrubek();
            frm = fot;
        }
        else
                                    if (tMod == 18)
        {
            VypocetSvarovani.frmSvarovani4 fs = new VypocetSvarovani.frmSvarovani4();
            frm = fs;
        }
        else
                                        if (tMod == 42)
        {
            Paleni.frmVysekavac fv = new Paleni.frmVysekavac();
            frm = fv;
        }
        else
                                            if (tMod == 43)
        {
            SyroTro.frmOhybacky2 fo = new SyroTro.frmOhybacky2();
            frm = fo;
        }
        else
                                                if (tMod == 44)
        {
            SyroTro.frmPaneloveOhybani fpo = new SyroTro.frmPaneloveOhybani();
            frm = fpo;
        }
        else
                                                    if (tMod == 45)
        {
            SyroTro.frmKlempDily fkd = new SyroTro.frmKlempDily();
            frm = fkd;
        }

        frm.OtevrenoZKalkulace = true;
        frm.ShowInTaskbar = false;
        frm.StartPosition = FormStartPosition.CenterParent;
        DialogResult dlgResult = frm.ShowDialog();
        // A row is added only when the dialog returns Yes. Any other result leaves the grid
        // unchanged.
        if (dlgResult == DialogResult.Yes)
        {
            // The new row is appended and selected before tpv.clsUkony is built and before
            // GetMaximumPriceUpTo runs, so both see the new row as the selection.
            dataGrid.Rows.Add();
            int poslPrazdny = dataGrid.Rows.Count - 1;
            dataGrid.Rows[poslPrazdny].Selected = true;
            tpv.clsUkony vybUkon = new tpv.clsUkony(frm, this.CalculationName, this.categoryBox);
            this.dataGrid[this.xmlColumn.Name, poslPrazdny].Value = vybUkon.XML;
            this.dataGrid[this.moduleIdColumn.Name, poslPrazdny].Value = tMod;
            double dbSurCount = GetMaximumPriceUpTo(tpv.fce.SelectedRow(this.dataGrid) + 1);
            this.dataGrid[this.priceColumn.Name, poslPrazdny].Value = dbSurCount;
            this.dataGrid[this.operationTextColumn.Name, poslPrazdny].Value = vybUkon.TextOperace;
            this.dataGrid[this.tacColumn.Name, poslPrazdny].Value = vybUkon.TAC;
            this.dataGrid[this.tbcColumn.Name, poslPrazdny].Value = vybUkon.TBC;
            this.dataGrid[this.dvIdColumn.Name, poslPrazdny].Value = vybUkon.id_DV;
            this.dataGrid[this.codeColumn.Name, poslPrazdny].Value = vybUkon.kod_DV;
            this.dataGrid[this.countColumn.Name, poslPrazdny].Value = vybUkon.PocKs;
            this.dataGrid[this.rateColumn.Name, poslPrazdny].Value = vybUkon.sazba;
            this.dataGrid[this.unitColumn.Name, poslPrazdny].Value = vybUkon.jednotka;
            this.dataGrid[this.noteColumn.Name, poslPrazdny].Value = "1";
            // Cost is (count × TAC + TBC), divided by 60 when the first category is selected and
            // otherwise left as is, then multiplied by the rate. With count 5, TAC 6, TBC 30,
            // category index 0 and rate 300, the cost is 60 / 60 × 300 = 300.
            this.dataGrid[this.costColumn.Name, poslPrazdny].Value = (vybUkon.PocKs * vybUkon.TAC + vybUkon.TBC) / (categoryBox.SelectedIndex == 0 ? 60 : 1) * vybUkon.sazba;
            // When the new row joins an earlier multi-row selection, the selection is reduced to
            // the new row alone.
            if (dataGrid.SelectedRows.Count > 1)
            {
                dataGrid.ClearSelection();
                dataGrid.Rows[poslPrazdny].Selected = true;
            }

        }
    }
    /// <summary>
    /// Each of these button handlers passes a fixed type number to AddOperationOfType, and the type
    /// number picks the dialog.
    /// </summary>
    void OnAddType2Click(object sender, EventArgs e)
    {
        this.AddOperationOfType(2);
    }
    void OnAddType4Click(object sender, EventArgs e)
    {
        this.AddOperationOfType(4);
    }
    void OnAddType15Click(object sender, EventArgs e)
    {
        this.AddOperationOfType(15);
    }
    void OnAddType11Click(object sender, EventArgs e)
    {
        this.AddOperationOfType(11);
    }
    void OnAddType16Click(object sender, EventArgs e)
    {
        this.AddOperationOfType(16);
    }
    void OnAddType13Click(object sender, EventArgs e)
    {
        this.AddOperationOfType(13);
    }
    void OnEditSelectedRow(object sender, EventArgs e)
    {
        int x = tpv.fce.SelectedRow(this.dataGrid);
        EditGridRow(x, false);
    }
    /// <summary>
    /// Copies the selected row into a new row placed directly below it, subject to the same
    /// tpv.fce.HlaskaPocRadku check as AddOperationOfType.
    /// </summary>
    void DuplicateSelectedRow(object sender, EventArgs e)
    {
        if (!tpv.fce.HlaskaPocRadku(tpv.ModulyProg.ModulyProgramu.ovk_g.ToString(), this.dataGrid, 10)) return;

        int x = tpv.fce.SelectedRow(this.dataGrid);
        if (x == -1) return;
        // A row is added at the end and then removed, which gives an unattached grid row that
        // Insert can place at x + 1.
        dataGrid.Rows.Add(1);
        DataGridViewRow vzorRadek = dataGrid.Rows[dataGrid.Rows.Count - 1];
        dataGrid.Rows.RemoveAt(dataGrid.Rows.Count - 1);
        dataGrid.Rows.Insert(x + 1, vzorRadek);

        // Copies every column except the last three, so the Program, Výkres and Výrobní lístek
        // columns of the copy stay empty. With 12 columns, columns 0 to 8 are copied.
        for (int i = 0; i < dataGrid.Columns.Count - 3; i++)
            dataGrid[i, x + 1].Value = dataGrid[i, x].Value;
    }
    void DeleteSelectedRow(object sender, EventArgs e)
    {
        // With no selected row (-1), nothing is removed.
        int x = tpv.fce.SelectedRow(this.dataGrid);
        if (x == -1) return;
        dataGrid.Rows.RemoveAt(x);
    }
    void ShowHelp(object sender, EventArgs e)
    {
        new tpv.Napoveda("Dataz kalkulace");
    }
    void PasteImageFromClipboard(object sender, EventArgs e)
    {
        if (Clipboard.ContainsImage())
        {
            DialogResult dlgResult;
            // Replacing an existing image requires confirmation. Answering No keeps the current
            // image.
            if (imagePreview.Image != null)
            {
                dlgResult = MessageBox.Show("V daném okně je již obsažen jiný obrázek, chcete stávající obrázek nahradit?", "Data z kalkulace", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgResult == DialogResult.No)
                    return;
            }
            // The clipboard image is copied into a new Bitmap and passed through
            // tpv.fce.ScaleImage.
            Image vlsg = new Bitmap(Clipboard.GetImage());
            tpv.fce.ScaleImage(vlsg, 1500, 1500, true);
            // The old image is disposed before it is replaced, and hasChanges marks the
            // calculation as modified.
            if (imagePreview.Image != null)
                imagePreview.Image.Dispose();
            imagePreview.Image = vlsg;
            hasChanges = true;
            return;
        }
        MessageBox.Show("Ve schránce není obsažen žádný obrázek.", "Data z kalkulace", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }
}
