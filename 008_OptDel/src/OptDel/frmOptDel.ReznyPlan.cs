/*
 * Exports the current cutting plan from this form to a new Excel workbook built from a template
 * file in the application directory. The click handler makes sure the template exists (offering a
 * download if not), asks where to save, and loads the template. It then fills three sheets: a
 * header-and-files sheet from the text fields, picture and files grid; an input sheet from dgvCo
 * and dgvZ; and a plan sheet from dgvV. The plan sheet's target columns are found through marker
 * texts in its first row. FirstEmptyRow is a separate helper that scans a grid from the bottom for
 * trailing rows whose formatted cells are all empty.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using TpvControls;
using tpv;
using System;
using System.Collections.Generic;
using System.Drawing;
using OfficeOpenXml;
using OfficeOpenXml.Style;
namespace OptDel
{
    public partial class frmOptDel : Form
    {
        private void toolStripMenuItemExportReznyPlan_Click(object sender, EventArgs e)
        {
            
            // When the check on sModul returns false, the export stops before any file or dialog
            // is touched.
            if (!fce.HlaskaONeregModulu(sModul))
            {
                return;
            }
            string sOutputFile;
            FileInfo fTemplate;
            ExcelPackage xlPackage;
            DateTime dt = DateTime.Now;
            // The template must sit in the application base directory. If it is missing, the user
            // may download it; declining or a download that does not end with OK both stop the
            // export.
            if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BELROMEX_OPTDel.xltx")))
            {
                if (MessageBox.Show(
                    "Šablona pro tisk neexistuje a bude doinstalovaná.\nChcete ji stáhnout ?",
                    "Tisk",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    frmDownloadFile fDownloadFile = new frmDownloadFile("BELROMEX_OPTDel.xltx", AppDomain.CurrentDomain.BaseDirectory + "BELROMEX_OPTDel.xltx");
                    DialogResult dr = fDownloadFile.ShowDialog();

                    if (dr != DialogResult.OK)
                    {
                        MessageBox.Show(
                            "Šablona nebyla stažena !",
                            "Tisk",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(
                        "Šablona nebyla stažena !",
                        "Tisk",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

            }

            fce.GetLastOpenFolder();
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "Excel file (*.xlsx)|*.xlsx";
            fileDialog.Title = "Vyberte umístění tiskového sestavy";
            // The proposed name is the current date in the culture's short format followed by
            // "_ND".
            fileDialog.FileName = dt.ToShortDateString() + "_ND";

            fileDialog.InitialDirectory = fce.GetLastOpenFolder();
            // The proposal comes from whatever path the unique-name helper returns. Only its bare
            // name goes back into the dialog, so the .xlsx filter supplies the extension.
            string sNewFile = fce.GetUniqueFilename(Path.Combine(fileDialog.InitialDirectory, fileDialog.FileName + ".xlsx"));
            fileDialog.FileName = Path.GetFileNameWithoutExtension(sNewFile);

            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                sOutputFile = fileDialog.FileName;
                // The extension test ignores case, so "plan" becomes "plan.xlsx" while "PLAN.XLSX"
                // is kept as is.
                if (fce.Right(sOutputFile, 5).ToLower() != ".xlsx")
                {
                    sOutputFile = sOutputFile + ".xlsx";
                }
                // This check runs before the template is opened, so a locked target ends the
                // export with nothing loaded.
                if (fce.FileInUse(sOutputFile))
                {
                    MessageBox.Show(
                        $"Soubor {sOutputFile} je právě používán jiným procesem.",
                        "Tisk",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
                fTemplate = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BELROMEX_OPTDel.xltx"));
                // The package is opened on the template and disposed in the finally block. SaveAs
                // later writes to the chosen file, so the template itself is not overwritten.
                xlPackage = new ExcelPackage(fTemplate);
                try
                {
                    ExcelWorksheet worksheetList = null;
                    ExcelWorksheet worksheetRezanyPlan = null;
                    ExcelWorksheet worksheetVstup = null;
                    // These are positions in the template's sheet collection. Reordering the
                    // template's sheets changes which data lands on which sheet.
                    worksheetList = xlPackage.Workbook.Worksheets[1];
                    worksheetRezanyPlan = xlPackage.Workbook.Worksheets[3];
                    worksheetVstup = xlPackage.Workbook.Worksheets[2];

                    worksheetList.Cells["H2"].Value = txtNazev.Text;
                    worksheetList.Cells["H3"].Value = txtCisZak.Text;
                    worksheetList.Cells["H4"].Value = txtCisVykr.Text;
                    worksheetList.Cells["H5"].Value = txtCisOp.Text;
                    // Each non-empty dimension is followed by " x ", so A = "100" and B = "50"
                    // with C and D empty give "100 x 50 x ".
                    worksheetList.Cells["H6"].Value = (txtRozmerA.Text.Length > 0 ? (txtRozmerA.Text + " x ") : string.Empty) +
                            (txtRozmerB.Text.Length > 0 ? (txtRozmerB.Text + " x ") : string.Empty) +
                            (txtRozmerC.Text.Length > 0 ? (txtRozmerC.Text + " x ") : string.Empty) +
                            (txtRozmerD.Text.Length > 0 ? (txtRozmerD.Text + " x ") : string.Empty);
                    worksheetList.Cells["H7"].Value = cboZakaznik.Text;
                    worksheetList.Cells["H8"].Value = txtMaterial.Text;
                    worksheetList.Cells["H9"].Value = txtPozn.Text;

                    
                    System.Drawing.Bitmap oImage = null;
                    if (pictureBox1.Image != null)
                    {
                        // The picture box image is copied into a new Bitmap, and the copy is what
                        // gets embedded.
                        oImage = new System.Drawing.Bitmap(pictureBox1.Image);
                    }
                    if (oImage != null)
                    {
                        var pic = worksheetList.Drawings.AddPicture("Drawing 1", oImage);
                        // The picture is scaled to a height of 125 pixels with the aspect ratio
                        // kept. For example, a 400×200 image has ratio 2 and becomes 250×125.
                        double ratio = (double)oImage.Width / (double)oImage.Height;
                        int width = (int)(125 * ratio);
                        int heigh = 5;
                        pic.SetSize(width, 125);
                        // Despite its name, heigh feeds the column argument. The picture is
                        // anchored at row 1 and column 6 as passed to SetPosition, with no pixel
                        // offsets.
                        pic.SetPosition(1, 0, heigh + 1, 0);
                    }
                    
                    // The files grid is written from column 3 (C). Its headers go in row 9 and
                    // grid row i goes in sheet row 10 + i, so grid row 0 lands in row 10.
                    int cell = 3;
                    int cellrow = 9;

                    for (int i = 0; i < uc_SouboryGrid1.dgvSoubory.Rows.Count; i++)
                    {
                        cell = 3;
                        for (int j = 0; j < uc_SouboryGrid1.dgvSoubory.Columns.Count; j++)
                        {
                            // The column type must match one of these three exactly, since GetType
                            // is compared rather than tested for inheritance. Only visible columns
                            // are written. The cell counter advances only for exported columns, so
                            // they are packed left with no gaps.
                            if ((uc_SouboryGrid1.dgvSoubory.Columns[j].GetType() == typeof(DataGridViewTextBoxColumn)) ||
                                (uc_SouboryGrid1.dgvSoubory.Columns[j].GetType() == typeof(DataGridViewCheckBoxColumn)) ||
                                (uc_SouboryGrid1.dgvSoubory.Columns[j].GetType() == typeof(MyDataGridViewTextBoxColumn)))
                            {
                                if (uc_SouboryGrid1.dgvSoubory.Columns[j].Visible)
                                {
                                    // Headers are written only while processing the first grid
                                    // row, so an empty grid produces no header row.
                                    if (i == 0)
                                    {
                                        // This column gets a fixed header text instead of its own
                                        // HeaderText.
                                        if (uc_SouboryGrid1.dgvSoubory.Columns[j].Name == "colKratkaMatlaPismena")
                                        {
                                            worksheetList.Cells[cellrow, cell].Value = "Označení A";
                                        }
                                        else
                                        {
                                            worksheetList.Cells[cellrow, cell].Value = uc_SouboryGrid1.dgvSoubory.Columns[j].HeaderText;
                                        }
                                        worksheetList.Cells[cellrow, cell].Style.Font.Bold = true;
                                    }
                                    // FormattedValue is used, so the sheet receives the text the
                                    // grid displays, including checkbox values, rather than the
                                    // underlying values.
                                    string cellval = uc_SouboryGrid1.dgvSoubory[j, i].FormattedValue.ToString();
                                    worksheetList.Cells[(i + 1) + cellrow, cell].Value = cellval;
                                    cell++;
                                }
                            }
                        }
                    }

                    // The border box always covers columns C to E, from the header row down to the
                    // last data row, however many columns were exported. With 4 grid rows it is
                    // C9:E13.
                    var chceckRage = worksheetList.Cells[cellrow, 3, cellrow + uc_SouboryGrid1.dgvSoubory.Rows.Count, 5];
                    var border = chceckRage.Style.Border;
                    border.Bottom.Style =
                       border.Top.Style =
                       border.Left.Style =
                       border.Right.Style = ExcelBorderStyle.Thin;

                    // Both fields are written as text, unparsed.
                    worksheetVstup.Cells["G11"].Value = txtProrez.Text;
                    worksheetVstup.Cells["D11"].Value = txtMinZbytek.Text;
                    
                    double DblValue;
                    bool bSuccessDbl;
                    // dgvCo rows go to sheet rows starting at 12. Column A gets the text, while B
                    // and C are written only when the value parses as a double in the current
                    // culture. A failed parse leaves the template's cell untouched.
                    for (int i = 0; i < dgvCo.Rows.Count; i++)
                    {
                        worksheetVstup.Cells["A" + (i + 12).ToString()].Value = dgvCo[0, i].FormattedValue.ToString();
                        bSuccessDbl = double.TryParse(dgvCo[1, i].FormattedValue.ToString(), out DblValue);
                        if (bSuccessDbl)
                        {
                            worksheetVstup.Cells["B" + (i + 12).ToString()].Value = DblValue;
                        }
                        bSuccessDbl = double.TryParse(dgvCo[2, i].FormattedValue.ToString(), out DblValue);
                        if (bSuccessDbl)
                        {
                            worksheetVstup.Cells["C" + (i + 12).ToString()].Value = DblValue;
                        }
                    }
                    // dgvZ uses the same row offset of 12 and fills columns E and F. Its first two
                    // grid columns are numeric-only, with the same skip on parse failure.
                    for (int i = 0; i < dgvZ.Rows.Count; i++)
                    {
                        bSuccessDbl = double.TryParse(dgvZ[0, i].FormattedValue.ToString(), out DblValue);
                        if (bSuccessDbl)
                        {
                            worksheetVstup.Cells["E" + (i + 12).ToString()].Value = DblValue;
                        }
                        bSuccessDbl = double.TryParse(dgvZ[1, i].FormattedValue.ToString(), out DblValue);
                        if (bSuccessDbl)
                        {
                            worksheetVstup.Cells["F" + (i + 12).ToString()].Value = DblValue;
                        }
                    }


                    //vypočítání konce listu rezaný plán
                    int iConec = worksheetRezanyPlan.Dimension.End.Column;
                    // Each list collects the plan-sheet column numbers whose first-row marker text
                    // matches, compared upper-cased. A marker may appear in several columns, and
                    // every such column receives the same value below.
                    List<int> iBold = new List<int>();
                    List<int> iPocetVRadu = new List<int>();
                    List<int> iRezaneDelky = new List<int>();
                    List<int> iRezaneCasy = new List<int>();
                    List<int> iRazily = new List<int>();
                    List<int> iZbytky = new List<int>();
                    for (int i = 1; i <= iConec; i++)
                    {
                        string nazevTextu = (fce.NullSafeToString(worksheetRezanyPlan.Cells[1, i].Value)).ToUpper();
                        if (nazevTextu == "Char12".ToUpper())
                        {
                            iBold.Add(i);
                        }
                        else if (nazevTextu == "Char8".ToUpper())
                        {
                            iPocetVRadu.Add(i);
                        }
                        else if (nazevTextu == "Char9".ToUpper())
                        {
                            iRazily.Add(i);
                        }
                        else if (nazevTextu == "Char11".ToUpper())
                        {
                            iRezaneDelky.Add(i);
                        }
                        else if (nazevTextu == "RAZILO".ToUpper())
                        {
                            // Columns marked RAZILO are the ones later filled from V_CasRez and
                            // hidden when that grid column is hidden.
                            iRezaneCasy.Add(i);
                        }
                        else if (nazevTextu == "ZBYTEK".ToUpper())
                        {
                            iZbytky.Add(i);
                        }
                    }

                    //vložení profilu do hlavičky
                    if (txtProfil.Text.Length > 0)
                    {
                        // The profile is appended to whatever R5 already holds, after a space. An
                        // empty R5 ends up with just the space and the profile.
                        var sRange = worksheetRezanyPlan.Cells["R5"];
                        sRange.Value += " " + txtProfil.Text;
                    }
                    //skrytí sloupců pro rezací čas není-li nadefinován
                    if (!dgvV.Columns[V_CasRez.Name].Visible)
                    {
                        // Hiding is driven by the visibility of V_CasRez in dgvV, so the sheet
                        // shows time columns only when the grid does.
                        for (int i = 0; i < iRezaneCasy.Count; i++)
                        {
                            worksheetRezanyPlan.Column(iRezaneCasy[i]).Hidden = true;
                        }
                    }

                    // iPorovnani holds the previous row's V_Por value, and iIndexZac holds the
                    // grid index where the current group began. Sheet row is grid row + 5.
                    int iPorVo = 0;
                    int iPorovnani = 0;
                    int iIndexZac = 0;

                    // dgvV rows that share a V_Por value are treated as one group only while they
                    // are consecutive. A change of value starts a new group. int.Parse throws on
                    // non-integer text, which ends in the outer catch with nothing saved.
                    for (int i = 0; i < dgvV.Rows.Count; i++)
                    {
                        iPorVo = int.Parse(dgvV[V_Por.Name, i].FormattedValue.ToString());

                        if (iPorVo != iPorovnani)
                        {
                            // When the value changes, the finished group is boxed from sheet row
                            // iIndexZac + 5 to i + 4 across columns 2 to iConec. For V_Por values
                            // 1,1,2, reaching i = 2 boxes rows 5–6 and row 7 starts the next
                            // group. Since iPorovnani starts at 0, the first row never triggers
                            // this.
                            if (iPorovnani != 0)
                            {
                                //zde provedu celkové ohraničení do konce
                                worksheetRezanyPlan.Cells[iIndexZac + 5, 2, iIndexZac + 5, iConec].Style.Border.Top.Style = ExcelBorderStyle.Thin;
                                worksheetRezanyPlan.Cells[iIndexZac + 5, 2, i + 4, 2].Style.Border.Left.Style = ExcelBorderStyle.Thin;
                                worksheetRezanyPlan.Cells[iIndexZac + 5, iConec, i + 4, iConec].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                                worksheetRezanyPlan.Cells[i + 4, 2, i + 4, iConec].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;

                                iIndexZac = i;
                            }
                            // Only a group's first row receives the V_Por value, the bar length
                            // and the remnant. Later rows of the group get just the cut length,
                            // item and time.
                            for (int j = 0; j < iPocetVRadu.Count; j++)
                            {
                                worksheetRezanyPlan.Cells[i + 5, iPocetVRadu[j]].Value = iPorVo;
                            }
                            for (int j = 0; j < iBold.Count; j++)
                            {
                                worksheetRezanyPlan.Cells[i + 5, iBold[j]].Value = dgvV[V_CPolVykr.Name, i].FormattedValue.ToString();
                                
                            }
                            for (int j = 0; j < iRazily.Count; j++)
                            {
                                worksheetRezanyPlan.Cells[i + 5, iRazily[j]].Value = double.Parse(dgvV[V_DelkaTyce.Name, i].FormattedValue.ToString());
                            }
                            for (int j = 0; j < iRezaneDelky.Count; j++)
                            {
                                worksheetRezanyPlan.Cells[i + 5, iRezaneDelky[j]].Value = double.Parse(dgvV[V_RezanaDelka.Name, i].FormattedValue.ToString());
                            }
                            for (int j = 0; j < iRezaneCasy.Count; j++)
                            {
                                // IsDouble2 is given 0.0 as its fallback argument, whereas the
                                // other numeric columns use double.Parse, which throws on bad
                                // text.
                                worksheetRezanyPlan.Cells[i + 5, iRezaneCasy[j]].Value = fce.IsDouble2(dgvV[V_CasRez.Name, i].FormattedValue.ToString(), 0.0);
                            }
                            for (int j = 0; j < iZbytky.Count; j++)
                            {
                                // The remnant is read from dgvV row iPorVo - 1, not from row i, so
                                // bar number 3 reads grid row index 2.
                                worksheetRezanyPlan.Cells[i + 5, iZbytky[j]].Value = double.Parse(dgvV[V_ZbytekPoRez.Name, iPorVo - 1].FormattedValue.ToString());
                            }
                        }
                        else
                        {
                            //nastavím rezanou délku, položku a čas řezu
                            for (int j = 0; j < iRezaneDelky.Count; j++)
                            {
                                worksheetRezanyPlan.Cells[i + 5, iRezaneDelky[j]].Value = double.Parse(dgvV[V_RezanaDelka.Name, i].FormattedValue.ToString());
                            }
                            for (int j = 0; j < iBold.Count; j++)
                            {
                                worksheetRezanyPlan.Cells[i + 5, iBold[j]].Value = dgvV[V_CPolVykr.Name, i].FormattedValue.ToString();
                            }
                            for (int j = 0; j < iRezaneCasy.Count; j++)
                            {   
                                worksheetRezanyPlan.Cells[i + 5, iRezaneCasy[j]].Value = fce.IsDouble2(dgvV[V_CasRez.Name, i].FormattedValue.ToString(), 0.0);
                            }
                        }
                        // The comparison value is updated after every row, so each row is compared
                        // with the one directly above it.
                        iPorovnani = iPorVo;
                    }

                    //zde provedu celkové ohraničení do konce
                    if (dgvV.Rows.Count > iIndexZac)
                    {
                        worksheetRezanyPlan.Cells[iIndexZac + 5, 2, iIndexZac + 5, iConec].Style.Border.Top.Style = ExcelBorderStyle.Thin;
                        worksheetRezanyPlan.Cells[iIndexZac + 5, 2, dgvV.Rows.Count + 4, 2].Style.Border.Left.Style = ExcelBorderStyle.Thin;
                        worksheetRezanyPlan.Cells[iIndexZac + 5, iConec, dgvV.Rows.Count + 4, iConec].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                        worksheetRezanyPlan.Cells[dgvV.Rows.Count + 4, 2, dgvV.Rows.Count + 4, iConec].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                    }
                    
                    //doplním údaje
                    worksheetList.Cells["H2"].Value = txtNazev.Text;
                    worksheetList.Cells["H3"].Value = txtCisZak.Text;
                    worksheetList.Cells["H4"].Value = txtCisVykr.Text;
                    worksheetList.Cells["H5"].Value = txtCisOp.Text;
                    worksheetList.Cells["H6"].Value = (txtRozmerA.Text.Length > 0 ? (txtRozmerA.Text + " x ") : string.Empty) +
                            (txtRozmerB.Text.Length > 0 ? (txtRozmerB.Text + " x ") : string.Empty) +
                            (txtRozmerC.Text.Length > 0 ? (txtRozmerC.Text + " x ") : string.Empty) +
                            (txtRozmerD.Text.Length > 0 ? (txtRozmerD.Text + " x ") : string.Empty);
                    worksheetList.Cells["H7"].Value = cboZakaznik.Text;
                    worksheetList.Cells["H8"].Value = txtMaterial.Text;
                    worksheetList.Cells["H9"].Value = txtPozn.Text;

                    // U3 in the template holds placeholder tags. The cell is cleared and rebuilt
                    // only from fields whose tag it contains, and any other text in it is dropped.
                    string sCellValue = fce.NullSafeToString(worksheetRezanyPlan.Cells["U3"].Value);
                    string sUpravaTXT = string.Empty;

                    //nastavím text hlavičky a odeberu nadefinované značky
                    worksheetRezanyPlan.Cells["U3"].Value = string.Empty;

                    // Values are joined with " / " in this fixed order, whatever order the tags
                    // appear in, and empty fields are skipped. For example, "#Material# #CisZak#"
                    // with CisZak "Z1" and Material "S235" yields "Z1 / S235".
                    if (sCellValue.Contains("#Nazev#"))
                    {
                        if (!string.IsNullOrEmpty(txtNazev.Text))
                        {
                            sUpravaTXT += txtNazev.Text;
                        }
                    }
                    if (sCellValue.Contains("#CisZak#"))
                    {
                        if (!string.IsNullOrEmpty(txtCisZak.Text))
                        {
                            sUpravaTXT += sUpravaTXT == string.Empty ? txtCisZak.Text : " / " + txtCisZak.Text;
                        }
                    }
                    if (sCellValue.Contains("#CisVykr#"))
                    {
                        if (!string.IsNullOrEmpty(txtCisVykr.Text))
                        {
                            sUpravaTXT += sUpravaTXT == string.Empty ? txtCisVykr.Text : " / " + txtCisVykr.Text;
                        }
                    }
                    if (sCellValue.Contains("#CisOp#"))
                    {
                        if (!string.IsNullOrEmpty(txtCisOp.Text))
                        {
                            sUpravaTXT += sUpravaTXT == string.Empty ? txtCisOp.Text : " / " + txtCisOp.Text;
                        }
                    }
                    if (sCellValue.Contains("#Zakaznik#"))
                    {
                        if (!string.IsNullOrEmpty(cboZakaznik.Text))
                        {
                            sUpravaTXT += sUpravaTXT == string.Empty ? cboZakaznik.Text : " / " + cboZakaznik.Text;
                        }
                    }
                    if (sCellValue.Contains("#Material#"))
                    {
                        if (!string.IsNullOrEmpty(txtMaterial.Text))
                        {
                            sUpravaTXT += sUpravaTXT == string.Empty ? txtMaterial.Text : " / " + txtMaterial.Text;
                        }
                    }
                    if (sCellValue.Contains("#Pozn#"))
                    {
                        if (!string.IsNullOrEmpty(txtPozn.Text))
                        {
                            sUpravaTXT += sUpravaTXT == string.Empty ? txtPozn.Text : " / " + txtPozn.Text;
                        }
                    }
                    worksheetRezanyPlan.Cells["U3"].Value = sUpravaTXT;

                    FileInfo excelFile = new FileInfo(sOutputFile);
                    // Up to this point every change lives only in memory. An exception earlier
                    // leaves no output file.
                    xlPackage.SaveAs(excelFile);

                    // The folder is remembered only after a successful save.
                    fce.SaveLastOpenFolder(Path.GetDirectoryName(sOutputFile));

                    DialogResult result = MessageBox.Show("Effektivně uspořádané doporučené délky pro rozřezání tyčí byly uloženy do souboru\n" +
                        sOutputFile + "\nPřáli byste si soubor nyní otevřít?",
                        "Tisk",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Information);
                    if (result == DialogResult.Yes)
                    {
                        // Passing a file path to Process.Start opens it with the application
                        // associated with .xlsx.
                        Process.Start(sOutputFile);
                    }
                }
                finally
                {
                    ((IDisposable)xlPackage).Dispose();
                }
                
            }
            catch (Exception ex)
            {
                // Any exception from the steps above, including the parse calls, is reported
                // through ErrToLog with the form's caption. By then the finally block has already
                // disposed the package.
                new ErrToLog(ex, this.Text, true, "Tisk");
                return;
            }
        }

        /// <summary>
        /// Returns the index of the topmost row in the run of empty rows at the bottom of the grid,
        /// where a row counts as empty when its formatted values concatenate to an empty string.
        /// For rows "a", "", "" it returns 1. If the last row has content, the index of that last
        /// row is returned. A grid whose rows are all empty gives 0, and a grid with no rows gives
        /// -1.
        /// </summary>
        private int FirstEmptyRow(DataGridView dgv)
        {
            int iRow = dgv.Rows.Count - 1;

            for (int i = dgv.Rows.Count - 1; i >= 0; i--)
            {
                string sRowTMP = string.Empty;
                for (int j = 0; j < dgv.Columns.Count; j++)
                {

                    sRowTMP += dgv[j, i].FormattedValue.ToString();
                    
                }
                // iRow trails one step behind i, so when row i has content, iRow still points at
                // the empty row just below it.
                if (sRowTMP.Length > 0)
                {
                    return iRow;
                }
                else
                {
                    iRow = i;
                }
            }
            return iRow;
        }


    }
}
