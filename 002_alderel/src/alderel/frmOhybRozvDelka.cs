/*
 * Prints and exports the bend-length inputs and the result shown on the form's selected tab. Most
 * output paths first call NaplnGrid. NaplnGrid rewrites the shared myDataGridView1 as a two-column
 * label/value table for the tab whose Tag is L, Z, U, C, O or T, and returns a copy of it. The
 * printer, Excel, OpenOffice and CSV exporters then take that grid, and printing and Excel export
 * also take the sketch from the matching picture box. The toolStripMenuItemExcel, OpenOffice and
 * CSV handlers stop at a dialog when the licence type is Demo. Failures inside their try blocks go
 * to ErrToLog instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using tpv;

namespace alderel
{
    public partial class frmOhybRozvDelka : Form
    {
        /// <summary>
        /// Builds a DGVPrinter job from the selected tab's grid and sketch, then previews it when
        /// Preview is true or prints it otherwise. It returns without printing when
        /// fce.HlaskaONeregModulu(sModul) gives false. That check sits before the try, so an
        /// exception from it is not logged here.
        /// </summary>
        private void Tisk(Boolean Preview)
        {
            DataGridView dgv;
            DGVPrinter printer;

            if (!fce.HlaskaONeregModulu(sModul))
            {
                return;
            }

            try
            {
                #region Tisk

                // NaplnGrid refills myDataGridView1 from the selected tab and returns a copy, so
                // the printer works on the copy rather than on the on-screen grid.
                dgv = NaplnGrid();

                printer = new DGVPrinter();

                printer.Title = this.Text;

                // The Tag (L, Z, U, C, O or T) chooses the sketch below, just as it chooses the
                // row layout in NaplnGrid. A tab with a null Tag throws on ToString, and the catch
                // block logs it.
                String sTyp = myTabControl1.SelectedTab.Tag.ToString();

                string strNazevStrany = myTabControl1.TabPages[myTabControl1.SelectedIndex].Text + " výpočet_délky_ohybu_rozvinutím";
                printer.SubTitle += "\n";
                printer.SubTitle += "\n";
                printer.SubTitle += "\n";
                printer.SubTitle += "\n";

                DGVPrinter.ImbeddedImage image1 = new DGVPrinter.ImbeddedImage();
                image1.ImageAlignment = DGVPrinter.Alignment.Center;
                image1.ImageLocation = DGVPrinter.Location.Absolute;
                // The sketch is placed at fixed page coordinates 330, 60 with Location.Absolute,
                // rather than following the grid's position.
                image1.ImageX = 330;
                image1.ImageY = 60;

                // The L tab has four alternative sketches. The first visible one among
                // pictureBox1, pictureBox2 and pictureBox3 is used, and pictureBox4 is the
                // fallback when none of those is visible. The other tags each have a single
                // picture box.
                if (sTyp == "L")
                {
                    if (pictureBox1.Visible == true)
                    {
                        image1.theImage = pictureBox1.Image;
                    }
                    else if (pictureBox2.Visible == true)
                    {
                        image1.theImage = pictureBox2.Image;
                    }
                    else if (pictureBox3.Visible == true)
                    {
                        image1.theImage = pictureBox3.Image;
                    }
                    else
                    {
                        image1.theImage = pictureBox4.Image;
                    }
                }
                else if (sTyp == "Z")
                {
                    image1.theImage = pictureBoxZ.Image;
                }
                else if (sTyp == "U")
                {
                    image1.theImage = pictureBoxU.Image;
                }
                else if (sTyp == "C")
                {
                    image1.theImage = pictureBoxC.Image;
                }
                else if (sTyp == "O")
                {
                    image1.theImage = pictureBoxO.Image;
                }
                else if (sTyp == "T")
                {
                    image1.theImage = pictureBoxT.Image;
                }
                printer.KeepRowsTogetherTolerance = 10;
                printer.ImbeddedImageList.Add(image1);
                // This plain assignment replaces whatever SubTitle held after the four newline
                // appends above. The printed subtitle is therefore the tab caption followed by the
                // fixed suffix in strNazevStrany.
                printer.SubTitle = strNazevStrany;
                printer.PageSettings.Landscape = false;
                printer.SubTitleAlignment = System.Drawing.StringAlignment.Near;
                printer.SubTitleSpacing = 15;
                printer.SubTitleFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit |
                StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PorportionalColumns = false;
                printer.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
                printer.Footer = "použita_pouze_pro_informativní_účely";
                printer.FooterSpacing = 15;
                printer.FooterFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
                printer.TitleFont = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
                // Column headers are not printed, so each printed row reads as the label in column
                // 0 followed by its value in column 1.
                printer.PrintColumnHeaders = false;
                // Both branches take the same dgv copy and the same page settings; only the
                // DGVPrinter call differs.
                if (Preview)
                {
                    printer.PrintPreviewNoDisplay(dgv);
                }
                else
                {
                    printer.PrintDataGridView(dgv);
                }

                #endregion
            }
            catch (Exception ex)
            {
                // The exception goes to ErrToLog with the form caption and the chyba_při_exportu
                // text, and the method then returns normally to the menu handler.
                new ErrToLog(ex, this.Text, true, "chyba_při_exportu");
                return;
            }
        }

        /// <summary>
        /// Preview menu item: it runs the same Tisk path with Preview set to true.
        /// </summary>
        private void toolStripMenuItemNahled_Click(object sender, EventArgs e)
        {
            Tisk(true);
        }

        private void frmOhybRozvDelka_FormClosing(object sender, FormClosingEventArgs e)
        {
            saveAndLoadFrm sfrm = new saveAndLoadFrm();
            sfrm.Path = fce.pathToFile();
            // Control values are saved on every close to the file named by fce.pathToFile.
            sfrm.SaveFormControls(this);
        }

        /// <summary>
        /// While bDontRunHandler is true, edits are ignored. Otherwise each change overwrites
        /// txtL_Vysledek with the text nepodporovaný_formát, whichever text box raised the event.
        /// </summary>
        private void txtS_TextChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
            {
                return;
            }
            txtL_Vysledek.Text = "nepodporovaný_formát";
        }

        /// <summary>
        /// Fills myDataGridView1 with the L tab's seven label/value rows whatever tab is selected.
        /// It then exports a copy to Excel together with the visible L sketch. Unlike
        /// toolStripMenuItemExcel_Click, it does not go through NaplnGrid and does not set E.Nazev.
        /// </summary>
        private void ToolStripMenuItemExportDoExcelu_Click(object sender, EventArgs e)
        {
            ExportToExcel E;
            Dictionary<string, string> dic;
            DataGridView dgv;
            try
            {
                #region Import

                E = new ExportToExcel();
                dic = new Dictionary<string, string>();

                dgv = new DataGridView();

                #region Nastavení pole záhlaví

                // Clearing first means Rows.Add(7) leaves exactly rows 0 to 6. Cells are addressed
                // [column, row], with labels in column 0 and values in column 1, so the grid must
                // already have at least two columns.
                myDataGridView1.Rows.Clear();
                myDataGridView1.Rows.Add(7);
                myDataGridView1[0, 0].Value = "Polomer";
                myDataGridView1[0, 1].Value = "Polomer_Ohybu";
                myDataGridView1[0, 2].Value = "Úhel";
                myDataGridView1[0, 3].Value = "Strana_A";
                myDataGridView1[0, 4].Value = "Strana_B";
                myDataGridView1[0, 5].Value = "Tloušťka_plechu";
                myDataGridView1[0, 6].Value = "Výsledek";

                myDataGridView1[1, 0].Value = txtL_S.Text;
                myDataGridView1[1, 1].Value = txtL_R.Text;
                myDataGridView1[1, 2].Value = txtL_Uhel.Text;
                myDataGridView1[1, 3].Value = txtL_A.Text;
                myDataGridView1[1, 4].Value = txtL_B.Text;
                myDataGridView1[1, 5].Value = txtL_P.Text;
                myDataGridView1[1, 6].Value = txtL_Vysledek.Text;

                #endregion
                // The dgv created above is replaced here by the copy of the filled grid.
                dgv = fce.CopyDataGridView(myDataGridView1);

                // Same visibility order as in Tisk: pictureBox1 first, then 2, then 3, and
                // pictureBox4 when none of those is visible. Each choice is wrapped in a new
                // Bitmap.
                if (pictureBox1.Visible == true)
                {
                    E.picture = new System.Drawing.Bitmap(pictureBox1.Image);
                }
                else if (pictureBox2.Visible == true)
                {
                    E.picture = new System.Drawing.Bitmap(pictureBox2.Image);
                }
                else if (pictureBox3.Visible == true)
                {
                    E.picture = new System.Drawing.Bitmap(pictureBox3.Image);
                }
                else
                {
                    E.picture = new System.Drawing.Bitmap(pictureBox4.Image);
                }
                // dic is passed empty. The grid copy and the fixed title text are the only data
                // sent.
                E.ExportDoExcelu1(dic, dgv, "výpočet_délky_ohybu_rozvinutím");
            #endregion
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, "chyba_při_exportu");
                return;
            }
        }

        /// <summary>
        /// Opens FilteredGridForm modally, centred on this form, with the selected tab's Tag and
        /// caption. The dialog therefore receives the same type key that NaplnGrid and the
        /// exporters use.
        /// </summary>
        private void toolStripMenuItemHistorie_Click(object sender, EventArgs e)
        {
            String tabPageTyp = myTabControl1.SelectedTab.Tag.ToString();
            string strNazevStrany = myTabControl1.TabPages[myTabControl1.SelectedIndex].Text;
            FilteredGridForm frm = new FilteredGridForm(tabPageTyp, strNazevStrany);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }

        /// <summary>
        /// Rebuilds myDataGridView1 for the selected tab and returns fce.CopyDataGridView of it. L,
        /// O and T produce 7 rows, Z and U produce 8, and C produces 12; in every layout the result
        /// is the last row. An unrecognised Tag leaves myDataGridView1 empty and returns the blank
        /// DataGridView created at the start. myDataGridView1 keeps the filled rows afterwards, and
        /// the OpenOffice export relies on that.
        /// </summary>
        DataGridView NaplnGrid()
        {
            // This blank grid is returned unchanged only when the Tag matches none of the six
            // branches.
            DataGridView dgv =new DataGridView();

            // Each branch writes fixed indices from 0 to n-1. Clearing first stops rows from an
            // earlier call from shifting or surviving.
            myDataGridView1.Rows.Clear();

            string sTyp = myTabControl1.SelectedTab.Tag.ToString();

            // The L, O and T branches use one label set and differ only in which tab's text boxes
            // fill column 1. The Z and U branches likewise share their labels.
            if (sTyp == "L")
            {
                #region Nastavení pole záhlaví

                myDataGridView1.Rows.Add(7);
                myDataGridView1[0, 0].Value = "Polomer";
                myDataGridView1[0, 1].Value = "Polomer_Ohybu";
                myDataGridView1[0, 2].Value = "Úhel";
                myDataGridView1[0, 3].Value = "Strana_A";
                myDataGridView1[0, 4].Value = "Strana_B";
                myDataGridView1[0, 5].Value = "Tloušťka_plechu";
                myDataGridView1[0, 6].Value = "Výsledek";

                myDataGridView1[1, 0].Value = txtL_S.Text;
                myDataGridView1[1, 1].Value = txtL_R.Text;
                myDataGridView1[1, 2].Value = txtL_Uhel.Text;
                myDataGridView1[1, 3].Value = txtL_A.Text;
                myDataGridView1[1, 4].Value = txtL_B.Text;
                myDataGridView1[1, 5].Value = txtL_P.Text;
                myDataGridView1[1, 6].Value = txtL_Vysledek.Text;

                #endregion
                dgv = fce.CopyDataGridView(myDataGridView1);
            }
            else if (sTyp == "Z")
            {
                #region Nastavení pole záhlaví

                // Z and U have two radii (r1, r2) between three sides A to C. With the first row,
                // thickness and result that gives 8 rows, indices 0 to 7.
                myDataGridView1.Rows.Add(8);
                myDataGridView1[0, 0].Value = "Polomer";
                myDataGridView1[0, 1].Value = "Strana_A";
                myDataGridView1[0, 2].Value = "Polomer r1";
                myDataGridView1[0, 3].Value = "Strana_B";
                myDataGridView1[0, 4].Value = "Polomer r2";
                myDataGridView1[0, 5].Value = "Strana_C";
                myDataGridView1[0, 6].Value = "Tloušťka_plechu";
                myDataGridView1[0, 7].Value = "Výsledek";

                myDataGridView1[1, 0].Value = txtZ_S.Text;
                myDataGridView1[1, 1].Value = txtZ_A.Text;
                myDataGridView1[1, 2].Value = txtZ_R1.Text;
                myDataGridView1[1, 3].Value = txtZ_B.Text;
                myDataGridView1[1, 4].Value = txtZ_R2.Text;
                myDataGridView1[1, 5].Value = txtZ_C.Text;
                myDataGridView1[1, 6].Value = txtZ_P.Text;
                myDataGridView1[1, 7].Value = txtZ_Vysledek.Text;

                #endregion
                dgv = fce.CopyDataGridView(myDataGridView1);
            }
            else if (sTyp == "U")
            {
                #region Nastavení pole záhlaví

                myDataGridView1.Rows.Add(8);
                myDataGridView1[0, 0].Value = "Polomer";
                myDataGridView1[0, 1].Value = "Strana_A";
                myDataGridView1[0, 2].Value = "Polomer r1";
                myDataGridView1[0, 3].Value = "Strana_B";
                myDataGridView1[0, 4].Value = "Polomer r2";
                myDataGridView1[0, 5].Value = "Strana_C";
                myDataGridView1[0, 6].Value = "Tloušťka_plechu";
                myDataGridView1[0, 7].Value = "Výsledek";

                myDataGridView1[1, 0].Value = txtU_S.Text;
                myDataGridView1[1, 1].Value = txtU_A.Text;
                myDataGridView1[1, 2].Value = txtU_R1.Text;
                myDataGridView1[1, 3].Value = txtU_B.Text;
                myDataGridView1[1, 4].Value = txtU_R2.Text;
                myDataGridView1[1, 5].Value = txtU_C.Text;
                myDataGridView1[1, 6].Value = txtU_P.Text;
                myDataGridView1[1, 7].Value = txtU_Vysledek.Text;

                #endregion
                dgv = fce.CopyDataGridView(myDataGridView1);
            }
            else if (sTyp == "C")
            {
                #region Nastavení pole záhlaví

                // C has four radii and five sides, A to E. Adding the first row, thickness and
                // result gives 12 rows, so the result lands at index 11.
                myDataGridView1.Rows.Add(12);
                myDataGridView1[0, 0].Value = "Polomer";
                myDataGridView1[0, 1].Value = "Strana_A";
                myDataGridView1[0, 2].Value = "Polomer r1";
                myDataGridView1[0, 3].Value = "Strana_B";
                myDataGridView1[0, 4].Value = "Polomer r2";
                myDataGridView1[0, 5].Value = "Strana_C";
                myDataGridView1[0, 6].Value = "Polomer r3";
                myDataGridView1[0, 7].Value = "Strana_D";
                myDataGridView1[0, 8].Value = "Polomer r4";
                myDataGridView1[0, 9].Value = "Strana_E";
                myDataGridView1[0, 10].Value = "Tloušťka_plechu";
                myDataGridView1[0, 11].Value = "Výsledek";

                myDataGridView1[1, 0].Value = txtC_S.Text;
                myDataGridView1[1, 1].Value = txtC_A.Text;
                myDataGridView1[1, 2].Value = txtC_R1.Text;
                myDataGridView1[1, 3].Value = txtC_B.Text;
                myDataGridView1[1, 4].Value = txtC_R2.Text;
                myDataGridView1[1, 5].Value = txtC_C.Text;
                myDataGridView1[1, 6].Value = txtC_R3.Text;
                myDataGridView1[1, 7].Value = txtC_D.Text;
                myDataGridView1[1, 8].Value = txtC_R4.Text;
                myDataGridView1[1, 9].Value = txtC_E.Text;
                myDataGridView1[1, 10].Value = txtC_P.Text;
                myDataGridView1[1, 11].Value = txtC_Vysledek.Text;

                #endregion
                dgv = fce.CopyDataGridView(myDataGridView1);
            }
            else if (sTyp == "O")
            {
                #region Nastavení pole záhlaví

                myDataGridView1.Rows.Add(7);
                myDataGridView1[0, 0].Value = "Polomer";
                myDataGridView1[0, 1].Value = "Polomer_Ohybu";
                myDataGridView1[0, 2].Value = "Úhel";
                myDataGridView1[0, 3].Value = "Strana_A";
                myDataGridView1[0, 4].Value = "Strana_B";
                myDataGridView1[0, 5].Value = "Tloušťka_plechu";
                myDataGridView1[0, 6].Value = "Výsledek";

                myDataGridView1[1, 0].Value = txtO_S.Text;
                myDataGridView1[1, 1].Value = txtO_R.Text;
                myDataGridView1[1, 2].Value = txtO_Uhel.Text;
                myDataGridView1[1, 3].Value = txtO_A.Text;
                myDataGridView1[1, 4].Value = txtO_B.Text;
                myDataGridView1[1, 5].Value = txtO_P.Text;
                myDataGridView1[1, 6].Value = txtO_Vysledek.Text;

                #endregion
                dgv = fce.CopyDataGridView(myDataGridView1);
            }
            else if (sTyp == "T")
            {
                #region Nastavení pole záhlaví

                myDataGridView1.Rows.Add(7);
                myDataGridView1[0, 0].Value = "Polomer";
                myDataGridView1[0, 1].Value = "Polomer_Ohybu";
                myDataGridView1[0, 2].Value = "Úhel";
                myDataGridView1[0, 3].Value = "Strana_A";
                myDataGridView1[0, 4].Value = "Strana_B";
                myDataGridView1[0, 5].Value = "Tloušťka_plechu";
                myDataGridView1[0, 6].Value = "Výsledek";

                myDataGridView1[1, 0].Value = txtT_S.Text;
                myDataGridView1[1, 1].Value = txtT_R.Text;
                myDataGridView1[1, 2].Value = txtT_Uhel.Text;
                myDataGridView1[1, 3].Value = txtT_A.Text;
                myDataGridView1[1, 4].Value = txtT_B.Text;
                myDataGridView1[1, 5].Value = txtT_P.Text;
                myDataGridView1[1, 6].Value = txtT_Vysledek.Text;

                #endregion
                dgv = fce.CopyDataGridView(myDataGridView1);
            }
            // The caller owns the returned copy. Later changes to myDataGridView1 do not reach it.
            return dgv;
        }

        /// <summary>
        /// Excel export driven by the selected tab. When App_TypeOfLicence equals the name of the
        /// Demo enum value, it shows frmHlaska modally and exports nothing.
        /// </summary>
        private void toolStripMenuItemExcel_Click(object sender, EventArgs e)
        {
            ExportToExcel E;
            Dictionary<string, string> dic;
            DataGridView dgv;
            if (tpv.AppSettings.App_TypeOfLicence == tpv.clsVersion.Verze.Demo.ToString())
            {
                frmHlaska frm = new frmHlaska();
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                return;
            }
            try
            {
                #region Export
                E = new ExportToExcel();
                // The form caption becomes the exporter's Nazev, which the older ExportDoExcelu
                // handler does not set.
                E.Nazev = this.Text;
                dic = new Dictionary<string, string>();

                // The returned copy is exported, while myDataGridView1 keeps the same rows for
                // display.
                dgv = NaplnGrid();

                // The sketch comes from the selected tab's picture box, as in Tisk. A new Bitmap
                // gives the exporter a separate bitmap, independent of the picture box image.
                string sTyp = myTabControl1.SelectedTab.Tag.ToString();
                // Tags Z, U, C, O and T map to their own picture boxes. L, and any other tag,
                // falls through to the visible-sketch chain of the L tab.
                if (sTyp == "Z")
                {
                    E.picture = new System.Drawing.Bitmap(pictureBoxZ.Image);
                }
                else if (sTyp == "U")
                {
                    E.picture = new System.Drawing.Bitmap(pictureBoxU.Image);
                }
                else if (sTyp == "C")
                {
                    E.picture = new System.Drawing.Bitmap(pictureBoxC.Image);
                }
                else if (sTyp == "O")
                {
                    E.picture = new System.Drawing.Bitmap(pictureBoxO.Image);
                }
                else if (sTyp == "T")
                {
                    E.picture = new System.Drawing.Bitmap(pictureBoxT.Image);
                }
                else if (pictureBox1.Visible == true)
                {
                    E.picture = new System.Drawing.Bitmap(pictureBox1.Image);
                }
                else if (pictureBox2.Visible == true)
                {
                    E.picture = new System.Drawing.Bitmap(pictureBox2.Image);
                }
                else if (pictureBox3.Visible == true)
                {
                    E.picture = new System.Drawing.Bitmap(pictureBox3.Image);
                }
                else
                {
                    E.picture = new System.Drawing.Bitmap(pictureBox4.Image);
                }
                // As in the other Excel handler, dic is empty and the title text is the same fixed
                // string.
                E.ExportDoExcelu1(dic, dgv, "výpočet_délky_ohybu_rozvinutím");
            #endregion Export
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, "chyba_při_exportu");
                return;
            }
        }

        /// <summary>
        /// OpenOffice export with the same Demo licence guard as the Excel and CSV handlers. No
        /// sketch is attached on this path.
        /// </summary>
        private void toolStripMenuItemExportOpenOffice_Click(object sender, EventArgs e)
        {
            ExportToOpenOffice E;
            if (tpv.AppSettings.App_TypeOfLicence == tpv.clsVersion.Verze.Demo.ToString())
            {
                frmHlaska frm = new frmHlaska();
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                return;
            }
            try
            {
                #region
                // The return value is discarded. The call is still needed first, because it leaves
                // myDataGridView1 filled for the selected tab, and that grid is what Exportuj
                // reads below.
                NaplnGrid();

               #endregion Import

                #region Export
                E = new ExportToOpenOffice();
                // The caption goes through fce.nazevListuProExcel instead of being used raw as in
                // the Excel and CSV handlers.
                E.Nazev = fce.nazevListuProExcel(this.Text);

                // The live on-screen grid is passed here, not a copy, unlike the other export
                // paths.
                E.Exportuj(myDataGridView1);

               #endregion Export
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, "chyba_při_exportu");
                return;
            }
        }
        /// <summary>
        /// CSV export with the same Demo licence guard. It sends the NaplnGrid copy and no sketch.
        /// </summary>
        private void toolStripMenuItemExportCsv_Click(object sender, EventArgs e)
        {
            ExportToCsv E;
            DataGridView dgv;
            if (tpv.AppSettings.App_TypeOfLicence == tpv.clsVersion.Verze.Demo.ToString())
            {
                frmHlaska frm = new frmHlaska();
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                return;
            }
            try
            {
                #region Export
                E = new ExportToCsv();
                E.Nazev = this.Text;
                dgv = NaplnGrid();

               // The form caption is given both as E.Nazev and as the second argument of Exportuj.
               E.Exportuj(dgv, this.Text);

               #endregion Export
            }
            catch (Exception ex)
            {
                // Errors from building the grid or writing the file are logged the same way as in
                // the other export handlers.
                new ErrToLog(ex, this.Text, true, "chyba_při_exportu");
                return;
            }
        }

    }
}
