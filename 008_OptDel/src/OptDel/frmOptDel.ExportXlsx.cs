/*
 * Exports the current record into a copy of an Excel template and handles the form's picture,
 * recent-records menu, profile selection, cumulation dialog and close prompt. The export first
 * checks fce.HlaskaONeregModulu, makes sure the template exists (offering a download if not) and
 * asks for a target path. It then opens the template with EPPlus and fills one, two or three
 * sheets from the text boxes and the grids dgvCo, dgvZ, dgvV and uc_SouboryGrid1. Finally it saves
 * the workbook under the chosen name and can open it. Most editing handlers set the shared
 * hasChanges flag, which frmOptDel_FormClosing reads to decide whether to ask about saving.
 */
using OfficeOpenXml;
using tpv;
using TpvControls;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Linq;

namespace OptDel
{
    public partial class frmOptDel : System.Windows.Forms.Form
    {
        private void toolStripMenuItemExportXlsx_Click(object sender, EventArgs e)
        {
            // The export stops here, before any dialog appears, when
            // fce.HlaskaONeregModulu(sModul) returns false.
            if (!fce.HlaskaONeregModulu(sModul))
                return;

            // zacatek is read once, and its short date string becomes the prefix of the suggested
            // file name.
            string sDstFile = string.Empty; int iNameLength = 0; FileInfo fiTmpl; ExcelPackage xlPackage; System.DateTime zacatek = DateTime.Now;

            // The template must be in the application base directory. If it is missing, the user
            // may download it with frmDownloadFile. Declining, or a download that doesn't end with
            // OK, aborts the export with the same error message.
            if (!(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Nastaveni.Constants.tOptDelXls))))
            {
                if (MessageBox.Show("Není stažena šablona pro Excel\r\nStáhnout ?", Nastaveni.Constants.cAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    frmDownloadFile dlg = new frmDownloadFile(Nastaveni.Constants.tOptDelXls, AppDomain.CurrentDomain.BaseDirectory + Nastaveni.Constants.lTemplOptDelXls);
                    System.Windows.Forms.DialogResult dlgResult = dlg.ShowDialog(); if (dlgResult != System.Windows.Forms.DialogResult.OK)
                    {
                        MessageBox.Show("Soubor nelze stáhnout", Nastaveni.Constants.cAppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Soubor nelze stáhnout", Nastaveni.Constants.cAppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Create a SaveFileDialog to request a path and file name to save to. 
            System.Windows.Forms.SaveFileDialog saveFile1 = new System.Windows.Forms.SaveFileDialog { Filter = Nastaveni.Constants.vsFileFilterXlsx, Title = Nastaveni.Constants.tUlozitJako };
            // The suggested name is the date plus the template name. The unique path is built in
            // the last used folder with cXLS appended, and only its name without the extension
            // goes back into the dialog.
            saveFile1.FileName = zacatek.ToShortDateString() + Nastaveni.Constants.tOptDelXls;
            saveFile1.InitialDirectory = fce.GetLastOpenFolder();
            string path = fce.GetUniqueFilename(Path.Combine(saveFile1.InitialDirectory, saveFile1.FileName + Nastaveni.Constants.cXLS));
            saveFile1.FileName = Path.GetFileNameWithoutExtension(path);

            if (saveFile1.ShowDialog() != DialogResult.OK)
                return;

            // Any exception from here on, including the save, goes to ErrToLog with the form title
            // instead of propagating.
            try
            {
                sDstFile = saveFile1.FileName;
                // The last iNameLength (5) characters are compared with cXLS, ignoring case, and
                // cXLS is appended when they differ.
                iNameLength = 5; if (fce.Right(sDstFile, iNameLength).ToLower() != Nastaveni.Constants.cXLS.ToLower()) { sDstFile += Nastaveni.Constants.cXLS; }
                // A target file that is in use gives a warning, and the export ends before the
                // template is opened.
                if (fce.FileInUse(sDstFile))
                {
                    MessageBox.Show(String.Format(Nastaveni.Constants.cUlozenoJePouzito, sDstFile), Nastaveni.Constants.cAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                fiTmpl = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Nastaveni.Constants.tOptDelXls));
                // The package is loaded from the template file and edited in memory. SaveAs later
                // writes it to sDstFile, and the finally block disposes it on every path.
                xlPackage = new ExcelPackage(fiTmpl);

                try
                {
                    // The sheet count picks the layout. Exactly three sheets means sheet 1 gets
                    // the header fields and the file list, sheet 2 the cut data and sheet 3 the
                    // dgvV table. Any other count uses sheets 1 and 2 and skips the header sheet.
                    int iWorkSheetsCount = xlPackage.Workbook.Worksheets.Count; ExcelWorksheet worksheet = null, worksheet2 = null, worksheet_Pozn = null;
                    if (iWorkSheetsCount == 3)
                    {//pokud je použita nová šablona 
                        worksheet_Pozn = xlPackage.Workbook.Worksheets[1];
                        worksheet = xlPackage.Workbook.Worksheets[2]; worksheet2 = xlPackage.Workbook.Worksheets[3];

                        worksheet_Pozn.Cells[Nastaveni.Constants.rPozN].Value = txtNazev.Text;
                        worksheet_Pozn.Cells[Nastaveni.Constants.rPozZakNo].Value = txtCisZak.Text;
                        worksheet_Pozn.Cells[Nastaveni.Constants.rPozVykresNo].Value = txtCisVykr.Text;
                        worksheet_Pozn.Cells[Nastaveni.Constants.rPozOpis].Value = txtCisOp.Text;
                        // Each non-empty dimension A to D is followed by cLomitko, and empty ones
                        // are skipped. For example, A = "100", B = "", C = "20", D = "" gives
                        // "100" + cLomitko + "20" + cLomitko, keeping the trailing separator.
                        worksheet_Pozn.Cells[Nastaveni.Constants.rPozRozDilu].Value = (txtRozmerA.Text.Length != 0 ? txtRozmerA.Text + Nastaveni.Constants.cLomitko : string.Empty) + (txtRozmerB.Text.Length != 0 ? txtRozmerB.Text + Nastaveni.Constants.cLomitko : string.Empty) + (txtRozmerC.Text.Length != 0 ? txtRozmerC.Text + Nastaveni.Constants.cLomitko : string.Empty) + (txtRozmerD.Text.Length != 0 ? txtRozmerD.Text + Nastaveni.Constants.cLomitko : string.Empty);
                        worksheet_Pozn.Cells[Nastaveni.Constants.rPoziZakaznik].Value = cboZakaznik.Text;
                        worksheet_Pozn.Cells[Nastaveni.Constants.rPozMaterial].Value = txtMaterial.Text;
                        worksheet_Pozn.Cells[Nastaveni.Constants.rPozPoznamka].Value = txtPozn.Text;

                        // The picture is copied into a new Bitmap, and that Bitmap is what gets
                        // embedded in the sheet.
                        System.Drawing.Bitmap OriginalPhoto = null;
                        if (pictureBox1.Image != null)
                            OriginalPhoto = new System.Drawing.Bitmap(pictureBox1.Image);

                        if (OriginalPhoto != null)
                        {
                            OfficeOpenXml.Drawing.ExcelPicture excelImage = worksheet_Pozn.Drawings.AddPicture("image01", OriginalPhoto);
                            // The height is fixed at 125 px and the width follows the aspect
                            // ratio. A 400×200 image gives fDivide 2.0 and a width of 250 px.
                            double fDivide = (double)OriginalPhoto.Width / (double)OriginalPhoto.Height;
                            int iWidth = (int)(125 * fDivide);
                            int iOffsetX = 5; //odsazení foto od leva v px
                            excelImage.SetSize(iWidth, 125);
                            // The picture is anchored at row index 1 and column index 0, with
                            // pixel offsets 0 and iOffsetX + 1 = 6.
                            excelImage.SetPosition(1, 0, iOffsetX + 1, 0);
                        }

                        //zapis vnější kontroly do excelu
                        int iColIndex = 3, iRowIndex = 9;
                        // The file grid starts at row 9, column 3. Grid row r goes to sheet row 10
                        // + r, and the headers go to row 9. Only visible columns whose exact type
                        // is one of the three listed are written, packed left to right from column
                        // 3, so skipped columns leave no gaps.
                        for (int iRowSel = 0; iRowSel < uc_SouboryGrid1.dgvSoubory.Rows.Count; iRowSel++)
                        {
                            iColIndex = 3;
                            for (int iColSel = 0; iColSel < uc_SouboryGrid1.dgvSoubory.Columns.Count; iColSel++)
                            {
                                if (uc_SouboryGrid1.dgvSoubory.Columns[iColSel].GetType() == typeof(DataGridViewTextBoxColumn) || uc_SouboryGrid1.dgvSoubory.Columns[iColSel].GetType() == typeof(DataGridViewCheckBoxColumn) || uc_SouboryGrid1.dgvSoubory.Columns[iColSel].GetType() == typeof(MyDataGridViewTextBoxColumn))
                                    if (uc_SouboryGrid1.dgvSoubory.Columns[iColSel].Visible == true)
                                    {
                                        // Headers are written only while the first grid row is
                                        // handled, so an empty grid writes neither headers nor
                                        // data.
                                        if (iRowSel == 0)
                                        {
                                            // The header of the attachment column is replaced by
                                            // the text "Ano" instead of the grid header.
                                            if (uc_SouboryGrid1.dgvSoubory.Columns[iColSel].Name == Nastaveni.Constants.jSouborPrilozit)//pokud je to sloupec přílohy tak tam dáme "ano"
                                                worksheet_Pozn.Cells[iRowIndex, iColIndex].Value = "Ano";
                                            else
                                                worksheet_Pozn.Cells[iRowIndex, iColIndex].Value = uc_SouboryGrid1.dgvSoubory.Columns[iColSel].HeaderText;

                                            worksheet_Pozn.Cells[iRowIndex, iColIndex].Style.Font.Bold = true;
                                        }

                                        // FormattedValue is written as text, so every cell, check
                                        // boxes included, lands in Excel as the string the grid
                                        // displays.
                                        string txtDgv = uc_SouboryGrid1.dgvSoubory[iColSel, iRowSel].FormattedValue.ToString();
                                        worksheet_Pozn.Cells[iRowSel + 1 + iRowIndex, iColIndex].Value = txtDgv;
                                        iColIndex += 1;
                                    }
                            }
                        }

                        // The border range is fixed to columns 3 to 5. It covers the header row 9
                        // through row 9 + row count, which is one row per grid row plus the
                        // header.
                        ExcelRange rngBorders = worksheet_Pozn.Cells[iRowIndex, 3, iRowIndex + uc_SouboryGrid1.dgvSoubory.Rows.Count, 5];
                        OfficeOpenXml.Style.Border Table_Border = ((OfficeOpenXml.ExcelRangeBase)(rngBorders)).Style.Border;
                        // The chained assignment sets all four edges of every cell in the range to
                        // Thin.
                        Table_Border.Bottom.Style = Table_Border.Top.Style = Table_Border.Left.Style = Table_Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    }
                    else
                    {
                        // With any other sheet count there is no header sheet, and the first two
                        // sheets hold the cut data and the dgvV table.
                        worksheet = xlPackage.Workbook.Worksheets[1]; worksheet2 = xlPackage.Workbook.Worksheets[2];
                    }

                    worksheet.Cells[Nastaveni.Constants.rOptoSpravnyRozmer].Value = txtProrez.Text;
                    // The minimum remainder cell is written only with the three-sheet template.
                    if (iWorkSheetsCount == 3)
                        worksheet.Cells[Nastaveni.Constants.rOptoMin].Value = txtMinZbytek.Text;

                    // dgvCo starts at Excel row 12. Grid row 0 fills B12, C12 and D12. Column 0 is
                    // written as text, while columns 1 and 2 are written only when they parse as
                    // double.
                    for (int iRowSel = 0; iRowSel < dgvCo.Rows.Count; iRowSel++)
                    {
                        worksheet.Cells["B" + (iRowSel + 12).ToString()].Value = dgvCo[0, iRowSel].FormattedValue.ToString();
                        // double.TryParse uses current-culture rules. A value that fails to parse
                        // leaves the template's cell as it was.
                        bool parsed = double.TryParse(dgvCo[1, iRowSel].FormattedValue.ToString(), out double cislo);
                        if (parsed)
                            worksheet.Cells["C" + (iRowSel + 12).ToString()].Value = cislo;
                        parsed = double.TryParse(dgvCo[2, iRowSel].FormattedValue.ToString(), out cislo);
                        if (parsed)
                            worksheet.Cells["D" + (iRowSel + 12).ToString()].Value = cislo;
                    }
                    // dgvZ also starts at row 12, in columns E and F. Its rows therefore sit
                    // beside the dgvCo rows with the same index.
                    for (int iRowSel = 0; iRowSel < dgvZ.Rows.Count; iRowSel++)
                    {
                        bool parsed = double.TryParse(dgvZ[0, iRowSel].FormattedValue.ToString(), out double cislo);
                        if (parsed)
                            worksheet.Cells["E" + (iRowSel + 12).ToString()].Value = cislo;
                        parsed = double.TryParse(dgvZ[1, iRowSel].FormattedValue.ToString(), out cislo);
                        if (parsed)
                            worksheet.Cells["F" + (iRowSel + 12).ToString()].Value = cislo;
                    }
                    // The dgvV table starts at row 2, column 1 of worksheet2. Column 0 is always
                    // text. The other columns are written as a number when they parse, as text
                    // when they don't, and not at all when empty.
                    for (int iRowSel = 0; iRowSel < dgvV.Rows.Count; iRowSel++)
                    {
                        for (int iColSel = 0; iColSel < dgvV.Columns.Count; iColSel++)
                        {
                            if (iColSel == 0)
                            {//jen název
                                worksheet2.Cells[iRowSel + 2, iColSel + 1].Value = dgvV[iColSel, iRowSel].FormattedValue.ToString();
                            }
                            else
                            {
                                if (dgvV[iColSel, iRowSel].FormattedValue.ToString() != string.Empty)
                                {
                                    bool parsed = double.TryParse(dgvV[iColSel, iRowSel].FormattedValue.ToString(), out double cislo);
                                    if (parsed)
                                        worksheet2.Cells[iRowSel + 2, iColSel + 1].Value = cislo;
                                    else
                                        worksheet2.Cells[iRowSel + 2, iColSel + 1].Value = dgvV[iColSel, iRowSel].FormattedValue.ToString();
                                }
                            }
                        }
                    }

                    // Column 5 is only ever unhidden here. When chkCasRez is unchecked it keeps
                    // whatever visibility the template gives it.
                    if (chkCasRez.Checked)
                        worksheet2.Column(5).Hidden = false;

                    FileInfo fiTempl2 = new FileInfo((sDstFile));
                    // The workbook goes to sDstFile, not to the template, and the folder is
                    // remembered for the next save dialog only after a successful save.
                    xlPackage.SaveAs(fiTempl2);
                    fce.SaveLastOpenFolder(Path.GetDirectoryName(sDstFile));

                    DialogResult dlgResult = MessageBox.Show("Vytvořen soubor " + sDstFile + "\r\nChcete soubor otevřít?", Nastaveni.Constants.cAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    // Process.Start with a file path opens the file in the application associated
                    // with its extension.
                    if (dlgResult == System.Windows.Forms.DialogResult.Yes) System.Diagnostics.Process.Start(sDstFile);
                }
                finally { xlPackage.Dispose(); }
            }
            catch (Exception eX) { ErrToLog errToLog = new ErrToLog(eX, Text, true, Nastaveni.Constants.cAppName); }
        }


        protected void NactiNaposledyOtevrene() { AdoSQLiteSaveDb oAdoR = new AdoSQLiteSaveDb(); if (App.bIsPortable) oAdoR.SetQuery = Nastaveni.SqlData.sSqlLastThirtyDocsPort; else { oAdoR.SetQuery = Nastaveni.SqlData.sSqlLastThirthyDocs; oAdoR.AddParameter("@fieldPOC", Environment.MachineName); } oAdoR.AddParameter("@fieldUZ", Environment.UserName); oAdoR.AddParameter("@fieldT", id_Typ); DataTable oTblR = oAdoR.ReturnDataTable(); toolStripMenuItemrRecentItem.DropDownItems.Clear();
            if (oTblR.Rows.Count > 0)
            {
                toolStripMenuItemrRecentItem.Enabled = true; for (int iR = 0; iR < oTblR.Rows.Count; ++iR) { ToolStripMenuItem tmpMenu = new ToolStripMenuItem(oTblR.Rows[iR]["n"].ToString()); tmpMenu.Tag = oTblR.Rows[iR][0].ToString(); tmpMenu.Click += new EventHandler(mi_Click); toolStripMenuItemrRecentItem.DropDownItems.Add(tmpMenu); }
            }
            else
                toolStripMenuItemrRecentItem.Enabled = false;
        }

        /// <summary>
        /// A Tag that isn't an integer is ignored without a message. An id equal to Ulozeni.Id
        /// gives a warning instead of reopening the record, and any other id goes to Otevri.
        /// </summary>
        void mi_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mi = (ToolStripMenuItem)sender;

            string sTag = mi.Tag.ToString();
            if (fce.IsInteger(sTag))
            {
                if (int.Parse(sTag) == Ulozeni.Id)
                {
                    MessageBox.Show(Nastaveni.Constants.cStejnyPanel, Nastaveni.Constants.cAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Otevri(int.Parse(sTag));
            }
        }

        /// <summary>
        /// Shows a file dialog starting in tObrazkyPathname and loads the chosen file into a
        /// Bitmap. The image is passed to fce.ScaleImage with limits of 1500×1500, and
        /// imageToDisplay is then set on pictureBox1. hasChanges is set whatever the dialog result,
        /// so cancelling still marks the record as changed.
        /// </summary>
        private void btnLoadImage_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog FileDialog = new OpenFileDialog();
                FileDialog.InitialDirectory = Nastaveni.Constants.tObrazkyPathname;
                FileDialog.Title = Nastaveni.Constants.cZvolteSouboryKNahrani;
                FileDialog.Filter = Nastaveni.Constants.cFotoOmezeni;
                var dialogResult = FileDialog.ShowDialog();

                if (dialogResult == DialogResult.OK)
                {
                    if (File.Exists(FileDialog.FileName))
                    {
                        Bitmap tmpImage = new Bitmap(FileDialog.FileName); Image imageToDisplay = tmpImage;
                        fce.ScaleImage(imageToDisplay, 1500, 1500, true);
                        pictureBox1.Image = imageToDisplay;
                    }
                }

                hasChanges = true;
            }
            catch (Exception eX) { ErrToLog errToLog = new ErrToLog(eX, Text, true, Nastaveni.Constants.cAppName); }
        }
        /// <summary>
        /// Does nothing when there is no picture. Otherwise the picture is cleared only on Yes, but
        /// hasChanges is set whichever answer is given.
        /// </summary>
        private void btnRemoveImage_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image == null)
                return;

            DialogResult dlgResult = MessageBox.Show(Nastaveni.Constants.cSmazatFoto, Nastaveni.Constants.cAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult == System.Windows.Forms.DialogResult.Yes)
                pictureBox1.Image = null;
            hasChanges = true;
        }
        /// <summary>
        /// Clicking an empty picture box opens the load dialog. When a picture is shown, it opens
        /// modally in frmImage.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image == null)
            {
                btnLoadImage_Click(null, null); return;
            }
            frmImage frmImg = new frmImage(pictureBox1.Image);
            frmImg.StartPosition = FormStartPosition.CenterParent;
            frmImg.ShowDialog();
        }

        /// <summary>
        /// uc_SouboryGrid1.bZmena is read before PridatSoubor runs. hasChanges is set only when
        /// that value was true before the call.
        /// </summary>
        private void btnPridat_Click(object sender, EventArgs e)
        {
            //přidej soubor
            bool bSameAsOriginal = uc_SouboryGrid1.bZmena;
            uc_SouboryGrid1.PridatSoubor();
            if (bSameAsOriginal)
                hasChanges = true;
        }

        /// <summary>
        /// Sets hasChanges, which frmOptDel_FormClosing reads.
        /// </summary>
        private void txtNazev_TextChanged(object sender, EventArgs e)
        {
            hasChanges = true;
        }


        /// <summary>
        /// Sets hasChanges when the customer selection changes.
        /// </summary>
        private void cboZakaznik_SelectedValueChanged(object sender, EventArgs e)
        {
            hasChanges = true;
        }

        /// <summary>
        /// The prompt appears only for a user-initiated close while hasChanges is true. Yes saves
        /// with UlozitPuvodni(false) and lets the form close, Cancel keeps it open, and No closes
        /// without saving.
        /// </summary>
        private void frmOptDel_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && hasChanges)
            {
                DialogResult dlgResult = MessageBox.Show(Nastaveni.Constants.cZaznamZmenen + this.Text + Nastaveni.Constants.cZaznamZmenen2, Nastaveni.Constants.cAppName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (dlgResult == System.Windows.Forms.DialogResult.Yes)
                    UlozitPuvodni(false);
                else if (dlgResult == System.Windows.Forms.DialogResult.Cancel)
                    e.Cancel = true;
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cumulation item shows only on tab index 2 while dgvV has rows. The
            // non-short-circuit & evaluates both sides, which gives the same result here.
            toolStripMenuItemKumulace.Visible = tabControl1.SelectedIndex == 2 & dgvV.Rows.Count > 0;
        }

        private void toolStripMenuItemKumulace_Click(object sender, EventArgs e)
        {
            // Visibility is updated only on a tab change, so the click checks again for an empty
            // dgvV before opening CumulationDialog.
            if (dgvV.Rows.Count == 0)
            {
                MessageBox.Show(Nastaveni.Constants.cNelzeDat, Nastaveni.Constants.cAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            CumulationDialog frm = new CumulationDialog(dgvV);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }

        /// <summary>
        /// Clears both the text and the Tag. The Tag is what btnAddProfil_Click passes to
        /// SelectionDialog.
        /// </summary>
        private void btnRemoveProfil_Click(object sender, EventArgs e)
        {
            txtProfil.Text = string.Empty;
            txtProfil.Tag = string.Empty;
        }
        /// <summary>
        /// txtProfil.Tag must not be null, because ToString is called on it. On OK, chkCasRez is
        /// checked, which makes the export unhide column 5. The Tag is the tab index followed by
        /// values joined with cST. Tab 0 stores saw, machining, profile and profile item. Modes
        /// whose SelectedValue is at most 2 store saw, machining, mode index, value and tolerance.
        /// Other modes store the same fields without tolerance.
        /// </summary>
        private void btnAddProfil_Click(object sender, EventArgs e)
        {
            SelectionDialog frm = new SelectionDialog(txtProfil.Tag.ToString());
            frm.StartPosition = FormStartPosition.CenterParent;
            DialogResult DR = frm.ShowDialog();
            if (DR == DialogResult.OK)
            {
                chkCasRez.Checked = true;
                int iT1 = frm.tabControl.SelectedIndex;

                if (iT1 == 0)//válec
                {
                    txtProfil.Text = frm.profileCombo.Text + Nastaveni.Constants.cDxD + frm.profileItemCombo.Text + Nastaveni.Constants.cLZ + frm.machiningIdCombo.Text + Nastaveni.Constants.cLP + frm.pilaCombo.Text;
                    txtProfil.Tag = iT1.ToString() + Nastaveni.Constants.cST + frm.pilaCombo.SelectedValue.ToString() + Nastaveni.Constants.cST + frm.machiningIdCombo.SelectedValue.ToString() + Nastaveni.Constants.cST + frm.profileCombo.SelectedValue.ToString() + Nastaveni.Constants.cST + frm.profileItemCombo.SelectedValue.ToString();
                }
                else if (Int32.Parse(frm.modeComboBox.SelectedValue.ToString()) <= 2)
                {//úhelník, IPE, IPN, U, válcovaný I
                    // The branch test uses modeComboBox.SelectedValue, but the Tag stores
                    // modeComboBox.SelectedIndex.
                    txtProfil.Text = string.Format(@"{0}x{1}x{2}", frm.modeComboBox.Text, frm.valueTextBox.Text, frm.toleranceTextBox.Text) + Nastaveni.Constants.cLZ + frm.valueMachiningCombo.Text + Nastaveni.Constants.cLP + frm.valuePilaCombo.Text;
                    txtProfil.Tag = iT1.ToString() + Nastaveni.Constants.cST + frm.valuePilaCombo.SelectedValue.ToString() + Nastaveni.Constants.cST + frm.valueMachiningCombo.SelectedValue.ToString() + Nastaveni.Constants.cST + frm.modeComboBox.SelectedIndex.ToString() + Nastaveni.Constants.cST + frm.valueTextBox.Text + Nastaveni.Constants.cST + frm.toleranceTextBox.Text;
                }
                else
                {//plech, plochá tyč
                    txtProfil.Text = string.Format(@"{0}x{1}", frm.modeComboBox.Text, frm.valueTextBox.Text) + Nastaveni.Constants.cLZ + frm.valueMachiningCombo.Text + Nastaveni.Constants.cLP + frm.valuePilaCombo.Text;
                    txtProfil.Tag = iT1.ToString() + Nastaveni.Constants.cST + frm.valuePilaCombo.SelectedValue.ToString() + Nastaveni.Constants.cST + frm.valueMachiningCombo.SelectedValue.ToString() + Nastaveni.Constants.cST + frm.modeComboBox.SelectedIndex.ToString() + Nastaveni.Constants.cST + frm.valueTextBox.Text;
                }
            }
        }
        /// <summary>
        /// Double-clicking the profile box runs the same selection as the add button.
        /// </summary>
        private void txtProfil_DoubleClick(object sender, EventArgs e)
        {
            btnAddProfil_Click(null, null);
        }
    }
}
