/*
 * Computes the developed (unfolded) length of a bent wire from thickness S, bend radius R, bend
 * angle, leg lengths a and b and an allowance, and shows a sketch that matches the angle. The
 * calculate button validates every input, applies one of three angle-dependent formulas, writes
 * the result and saves a row to the SQLite history table. Any edit to an input clears the shown
 * result, and edits to the angle also switch which of four stacked sketches is visible. Print,
 * preview and the spreadsheet and CSV exports all rebuild the hidden two-column grid from the
 * current field texts and output it, usually with the visible sketch. Field values are saved when
 * the form closes and restored on load, while bDontRunHandler keeps the text-changed handlers idle
 * until loading is done.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.OleDb;
using tpv;
using System.Drawing.Drawing2D;
using TpvControls;
using System.IO;

namespace alderel
{
    public partial class frmOhybRozvDelka : Form
    {
        /// <summary>
        /// Module name as a string; Tisk passes it to fce.HlaskaONeregModulu, and printing stops
        /// when that returns false.
        /// </summary>
        string sModul = tpv.ModulyProg.ModulyProgramu.OhybanyRozvojDelkyDratu.ToString();
        /// <summary>
        /// Starts true so that TextChanged events raised by InitializeComponent and by
        /// LoadFormControls restoring saved values do not clear the result or switch sketches; Load
        /// sets it to false only after restoring.
        /// </summary>
        bool bDontRunHandler = true;
        public frmOhybRozvDelka() {
            InitializeComponent();
        }

        /// <summary>
        /// Validation first checks every field and counts the errors, so each bad field gets its
        /// own ErrorProvider marker before the early return, rather than stopping at the first one.
        /// </summary>
        private void btnVypocet_Click(object sender, EventArgs e)
        {
            double dS,dR,dUhel,dA,dB,dPrida,dVysl;
            dS = dR = dUhel = dA = dB = dPrida = dVysl = 0.0;
            errorProvider1.Clear();
            int esPocetChyb = 0;

            if (!fce.IsDouble(txtS.Text))
            {
                errorProvider1.SetError(txtS,"Chybný formát");
                esPocetChyb++;
            }

            if (!fce.IsDouble(txtR.Text))
            {
                errorProvider1.SetError(txtR,  "Chybný formát");
                esPocetChyb++;
            }
            
              if (!fce.IsDouble(txtUhel.Text))
                {
                    errorProvider1.SetError(txtUhel, "Chybný formát");
                    esPocetChyb++;
                }
                else
                {
                    // dUhel is parsed only here; the range checks keep it within 0 to 180, so the
                    // formula branches below never see an angle outside that range.
                    dUhel = double.Parse(txtUhel.Text);
                    if (dUhel < 0.0)
                    {
                        errorProvider1.SetError(txtUhel, "Menší než nula");
                        esPocetChyb++;
                    }
                    if (dUhel > 180.0)
                    {
                        errorProvider1.SetError(txtUhel, "Větší než 180");
                        esPocetChyb++;
                    }

                }

                if (!fce.IsDouble(txtb.Text))
                {
                    errorProvider1.SetError(txtb, "Chybný formát");
                    esPocetChyb++;
                }

                if (!fce.IsDouble(txta.Text))
                {
                    errorProvider1.SetError(txta, "Chybný formát");
                    esPocetChyb++;
                }
                // An empty allowance is treated as zero and written back into the field, so it
                // passes validation and is stored as 0 in the history.
                if (txtPridavek.Text.Length == 0)
                    txtPridavek.Text = "0";
                if (!fce.IsDouble(txtPridavek.Text))
                {
                    errorProvider1.SetError(txtPridavek, "Chybný formát");
                    esPocetChyb++;
                }
                if (esPocetChyb > 0)
                    return;

                dS = double.Parse(txtS.Text);
                dR = double.Parse(txtR.Text);
                // Both legs are only added to the result, so which field feeds dA and which feeds
                // dB makes no difference to the number.
                dA = double.Parse(txtb.Text);
                dB = double.Parse(txta.Text);	// je to jen prohození a nesmysl
                dPrida = double.Parse(txtPridavek.Text);

                // Correction factor from the ratio R/S. Example: S = 2, R = 4 gives log10(2) ≈
                // 0.301, so k ≈ 0.65 + 0.1505 = 0.8005.
                double k = 0.65 + 0.5 * Math.Log10(dR / dS);

                // Exactly 90 degrees matches this branch first. Example: S = 2, R = 4, angle 60, k
                // ≈ 0.8005: π·(120/180)·(4 + 1·0.8005) ≈ 10.054, minus 2·(4 + 2) = 12, gives about
                // −1.946; with a = 10 and b = 20 the result is about 28.054.
                if (dUhel <= 90.0 && dUhel >= 0.0)
                {
                    dVysl = Math.PI * ((180.0 - dUhel) / 180.0) * (dR + dS / 2.0 * k) - 2.0 * (dR + dS);
                    dVysl = dB + dA + dVysl;
                }
                else if (dUhel >= 90.0 && dUhel < 180.0)
                {
                    // 0.0175 is close to π/180, so this approximates the arc length at radius R +
                    // S/2 over the angle 180 − dUhel. Example: S = 2, R = 4, angle 120 gives
                    // 0.0175·5·60 = 5.25.
                    double dVysl1 = 0.0175 * (dR + (dS / 2.0)) * (180.0 - dUhel);
                    // Continuing the example: tan(30°) ≈ 0.5774 and 2·6·0.5774 ≈ 6.928, so dVysl2
                    // ≈ 6.928 − 5.25 = 1.678. The sign flip below turns it into −1.678, so this
                    // term always shortens a + b and never lengthens it.
                    double dVysl2 = 2.0 * (dR + (dS)) * (Math.Tan((180.0 - dUhel) / 180.0 * Math.PI / 2.0)) - dVysl1;
                    if (dVysl2 > 0.0)
                        dVysl2 *= -1.0;
                    dVysl = dB + dA + dVysl2;
                }
                else if (dUhel == 180.0)
                {
                    dVysl = dB + dA;
                }
                // The allowance is added after every branch. The result is formatted with the
                // Formaty.en_US provider and recorded in the history only after a successful
                // calculation.
                dVysl += dPrida;
                txtVysledek.Text = dVysl.ToString(Formaty.en_US);
                UlozDoHistorie();

        }

        /// <summary>
        /// Inserts one history row built from the raw field texts, not from the parsed variables,
        /// together with the calculation time, machine name, OS user and the application logon
        /// name.
        /// </summary>
        private void UlozDoHistorie() {
            try
            {
                AdoSQLiteSaveDb myDb = new AdoSQLiteSaveDb();
                string sIns = "INSERT INTO OhybRozvDl (S_pl,R_pl, Uhel_SS, a_pl,  b_pl, Pridavek, Vysledek,  DatumVypoctu ,NazevPC ,UzivatelPC , PrihlUzivatel) " +
                              " VALUES (@25 , @24  , @20 , @16 , @17 , @26 , @28 , @1 , @2 , @3 , @5)";
                myDb.SetQuery = sIns;

                // The placeholders are bound by name, so the order of these calls does not have to
                // follow the VALUES list. a_pl is taken from txta and b_pl from txtb.
                myDb.AddParameterAsDouble("@25", txtS.Text);
                myDb.AddParameterAsDouble("@24", txtR.Text);
                myDb.AddParameterAsDouble("@20", txtUhel.Text);
                myDb.AddParameterAsDouble("@16", txta.Text);
                myDb.AddParameterAsDouble("@17", txtb.Text);
                myDb.AddParameterAsDouble("@26", txtPridavek.Text);
                myDb.AddParameterAsDouble("@28", txtVysledek.Text);
                myDb.AddParameter("@1", DateTime.Now);
                myDb.AddParameter("@2", Environment.MachineName);
                myDb.AddParameter("@3", Environment.UserName);
                myDb.AddParameter("@5", tpv.App.LogonName);
                myDb.ExecuteCommand();
            }
            catch (Exception ex) {
                new ErrToLog(ex, false,"");
            }
        }

        /// <summary>
        /// Any change to the angle clears the result first. A non-numeric angle, exactly 90, or a
        /// value outside every range below shows pictureBox4.
        /// </summary>
        private void txtUhel_TextChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;

            txtVysledek.Text = "";
            if (!fce.IsDouble(txtUhel.Text))
            {
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;
                pictureBox3.Visible = false;
                pictureBox4.Visible = true;
                return;
            }
            double dUhel = double.Parse(txtUhel.Text);
            if (dUhel == 90.0)
            {
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;
                pictureBox3.Visible = false;
                pictureBox4.Visible = true;
                return;
            }

            // 0 up to under 90 shows pictureBox1. Values from 90 up to under 180 are taken by the
            // second branch, so the 165–180 branch is reached only by exactly 180. Negative values
            // or values above 180 fall to pictureBox4.
            if (dUhel <= 90.0 && dUhel >= 0.0)
            {
                pictureBox1.Visible = true;
                pictureBox2.Visible = false;
                pictureBox3.Visible = false;
                pictureBox4.Visible = false;
            }
            else if (dUhel >= 90.0 && dUhel < 180.0)
            {
                pictureBox1.Visible = false;
                pictureBox2.Visible = true;
                pictureBox3.Visible = false;
                pictureBox4.Visible = false;
            }
            else if (dUhel >= 165.0 && dUhel <= 180.0)
            {
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;
                pictureBox3.Visible = true;
                pictureBox4.Visible = false;
            }
            else
            {
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;
                pictureBox3.Visible = false;
                pictureBox4.Visible = true;
            }
        }

        /// <summary>
        /// Load order matters: restore the saved field values, then enable the handlers, then call
        /// the angle handler once so the visible sketch matches the restored angle.
        /// </summary>
        private void frmOhybRozvDelka_Load(object sender, EventArgs e)
        {
            Text =tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.OhRozvDelka_PM);
            // The database version check runs only when the form is opened standalone, not as an
            // MDI child.
            if (!IsMdiChild) {
                objDb.CheckDbVersion();
            }

            fce.countRun(true);
            menuStrip1.Renderer = new MyToolStripRenderer();
            // All four sketches are moved onto pictureBox1's spot, so whichever one is visible
            // appears in the same place.
            pictureBox2.Location = pictureBox1.Location;
            pictureBox3.Location = pictureBox1.Location;
            pictureBox4.Location = pictureBox1.Location;

            saveAndLoadFrm myLoad = new saveAndLoadFrm();
            myLoad.LoadFormControls(this);
            bDontRunHandler = false;
            txtUhel_TextChanged(null,null);
        }

        /// <summary>
        /// The close and restore items on the menu strip appear only while the form is maximized.
        /// </summary>
        private void frmOhybRozvDelka_SizeChanged(object sender, EventArgs e) {
            toolStripMenuItemRestoration.Visible = (WindowState == FormWindowState.Maximized);
            ToolStripMenuItemZavrit.Visible = (WindowState == FormWindowState.Maximized);
        }

        private void ToolStripMenuItemZavrit_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Switches between maximized and normal; a minimized window is left unchanged.
        /// </summary>
        private void toolStripMenuItemRestoration_Click(object sender, EventArgs e) {
            if (WindowState == FormWindowState.Maximized)
                WindowState = FormWindowState.Normal;
            else if (WindowState == FormWindowState.Normal)
                WindowState = FormWindowState.Maximized;

        }

        private void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e) {
            try
            {
                // The help file is looked for in the application base directory; when it is
                // missing, a warning is shown instead of opening help.
                if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "Napoveda.chm"))
                {
                    MessageBox.Show("Soubor s nápovědou nebyl nalezen!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(null, "Napoveda.chm", HelpNavigator.TopicId, "1311");

            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true,"");
            }
        }

        private void toolStripMenuItemTisk_Click(object sender, EventArgs e) {
            Tisk(false);
        }

        /// <summary>
        /// Shared by Print and Preview. It builds a copy of the label/value grid, attaches the
        /// visible sketch as an absolutely placed image and sends both to DGVPrinter. Any exception
        /// is logged through ErrToLog.
        /// </summary>
        private void Tisk(bool Preview) {


            if (!fce.HlaskaONeregModulu(sModul)) return;
            try
            {
            DataGridView theDvg = NaplnGrid();

            DGVPrinter printer = new DGVPrinter();
            printer.Title = this.Text;

            string strAkt = "Akt. uživatel : ";

            printer.SubTitle += "\t  \t   " ;
            printer.SubTitle += "\t  \t   " ;
            printer.SubTitle += "\t  \t   " ;
            printer.SubTitle += "\t  \t   " ;

            DGVPrinter.ImbeddedImage img = new DGVPrinter.ImbeddedImage();
            img.ImageAlignment = DGVPrinter.Alignment.Center;
            img.ImageLocation = DGVPrinter.Location.Absolute;
            img.ImageX = 330;
            img.ImageY = 60;

            // The image is chosen in the same order as the exports: the first visible of
            // pictureBox1 to pictureBox3, otherwise pictureBox4.
            if (pictureBox1.Visible)
                img.theImage = pictureBox1.Image;
            else if (pictureBox2.Visible)
                img.theImage = pictureBox2.Image;
            else if (pictureBox3.Visible)
                img.theImage = pictureBox3.Image;
            else
                img.theImage = pictureBox4.Image;

            printer.KeepRowsTogetherTolerance = 10;
            printer.ImbeddedImageList.Add(img);

            printer.SubTitle = strAkt;

            printer.PageSettings.Landscape = false;


            printer.SubTitleAlignment = StringAlignment.Near;
            printer.SubTitleSpacing = 15;
            printer.SubTitleFont = new Font("Arial Narrow", 8, FontStyle.Bold, GraphicsUnit.Point);
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = true;
            printer.ShowTotalPageNumber = true;
            printer.PorportionalColumns = false;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "TPV program - spasený";
            printer.FooterSpacing = 15;
            printer.FooterFont = new Font("Arial Narrow", 8, FontStyle.Bold, GraphicsUnit.Point);
            printer.TitleFont = new Font("Arial Narrow", 10, FontStyle.Bold, GraphicsUnit.Point);
            // Column headers are turned off, because the grid's rows already pair each label with
            // its value.
            printer.PrintColumnHeaders = false;
            if (Preview)
                printer.PrintPreviewNoDisplay(theDvg);
            else
                printer.PrintDataGridView(theDvg);

            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true,"");
            }
        }

        private void toolStripMenuItemNahled_Click(object sender, EventArgs e) {
            Tisk(true);
        }

        /// <summary>
        /// Saves the field values here so that LoadFormControls can restore them the next time the
        /// form loads.
        /// </summary>
        private void frmOhybRozvDelka_FormClosing(object sender, FormClosingEventArgs e) {
            saveAndLoadFrm myLoad = new saveAndLoadFrm();
            myLoad.SaveFormControls(this);
        }

        /// <summary>
        /// Shared TextChanged handler for S, R, a, b and the allowance. Clearing the result means a
        /// shown result always belongs to the current inputs until Calculate is pressed again.
        /// </summary>
        private void txtS_TextChanged(object sender, EventArgs e) {
            if (bDontRunHandler)
                return;

            txtVysledek.Text = "";
        }

        /// <summary>
        /// Fills the same seven label/value rows as NaplnGrid, copies the grid and exports the copy
        /// to Excel with a bitmap of the visible sketch.
        /// </summary>
        private void ToolStripMenuItemExportDoExcelu_Click(object sender, EventArgs e)
        {
            try
            {
                ExportToExcel eTE = new ExportToExcel();
                Dictionary<string, string> dicHlav = new Dictionary<string, string>();
                DataGridView dgv = new DataGridView();

                myDataGridView1.Rows.Add(7);

                myDataGridView1[0, 0].Value = "Délka S (mm)";
                myDataGridView1[0, 1].Value = "Poloměr ohybu R (mm)";
                myDataGridView1[0, 2].Value = "Úhel ohýbání (˚) ";
                myDataGridView1[0, 3].Value = "Vzdálenost ramene a (mm)";
                myDataGridView1[0, 4].Value = "Vzdálenost ramene b (mm)";
                myDataGridView1[0, 5].Value = "Přídavek (mm)";
                myDataGridView1[0, 6].Value = "Rozvoj délky (mm)";

                myDataGridView1[1, 0].Value = txtS.Text;
                myDataGridView1[1, 1].Value =txtR.Text;
                myDataGridView1[1, 2].Value = txtUhel.Text;
                myDataGridView1[1, 3].Value = txta.Text;
                myDataGridView1[1, 4].Value = txtb.Text;
                myDataGridView1[1, 5].Value = txtPridavek.Text;
                myDataGridView1[1, 6].Value = txtVysledek.Text;
                 dgv = fce.CopyDataGridView(myDataGridView1);
                System.Drawing.Bitmap bmp;
                if (pictureBox1.Visible)
                    bmp = new Bitmap(pictureBox1.Image);
                else if (pictureBox2.Visible)
                    bmp = new Bitmap(pictureBox2.Image);
                else if (pictureBox3.Visible)
                    bmp = new Bitmap(pictureBox3.Image);
                else
                    bmp = new Bitmap(pictureBox4.Image);

                eTE.picture = bmp;
                eTE.ExportDoExcelu1(dicHlav, dgv,"");
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true,"");
            }
        }

        private void toolStripMenuItemHistorie_Click(object sender, EventArgs e) {
            frmOhybRozvDelkaHistorie histForm = new frmOhybRozvDelkaHistorie();
            histForm.StartPosition = FormStartPosition.CenterParent;
            histForm.ShowDialog();
        }

        /// <summary>
        /// Clears and refills the hidden myDataGridView1 on every call, so repeated prints or
        /// exports do not pile up rows. Column 0 holds the labels and column 1 the raw field texts,
        /// including an empty result. The method returns a copy made by fce.CopyDataGridView.
        /// </summary>
        private DataGridView NaplnGrid() {
            DataGridView dgv = new DataGridView();

            myDataGridView1.Rows.Clear();
            myDataGridView1.Rows.Add(7);

            myDataGridView1[0, 0].Value = "Délka S (mm)";
            myDataGridView1[0, 1].Value = "Poloměr ohybu R (mm)";
            myDataGridView1[0, 2].Value = "Úhel ohýbání (˚) ";
            myDataGridView1[0, 3].Value = "Vzdálenost ramene a (mm)";
            myDataGridView1[0, 4].Value = "Vzdálenost ramene b (mm)";
            myDataGridView1[0, 5].Value = "Přídavek (mm)";
            myDataGridView1[0, 6].Value = "Rozvoj délky (mm)";

            myDataGridView1[1, 0].Value = txtS.Text;
            myDataGridView1[1, 1].Value = txtR.Text;
            myDataGridView1[1, 2].Value = txtUhel.Text;
            myDataGridView1[1, 3].Value = txta.Text;
            myDataGridView1[1, 4].Value = txtb.Text;
            myDataGridView1[1, 5].Value = txtPridavek.Text;
            myDataGridView1[1, 6].Value = txtVysledek.Text;
            dgv = fce.CopyDataGridView(myDataGridView1);

            return dgv;
        }

        private void toolStripMenuItemExcel_Click(object sender, EventArgs e) {
            // In the demo licence, every export shows the frmHlaska dialog and stops before
            // exporting.
            if (AppSettings.App_TypeOfLicence == tpv.clsVersion.Verze.Demo.ToString())
            {
                frmHlaska hlas = new frmHlaska();
                hlas.StartPosition = FormStartPosition.CenterParent;
                hlas.ShowDialog();
                return;
            }
            try
            {
                ExportToExcel eTE = new ExportToExcel();
                eTE.Nazev = this.Text;
                Dictionary<string, string> dicHlav = new Dictionary<string, string>();
                DataGridView dgv = NaplnGrid();
                Bitmap bmp;
                // A new Bitmap is built from the visible sketch and handed to the exporter along
                // with the grid copy.
                if (pictureBox1.Visible)
                    bmp = new Bitmap(pictureBox1.Image);
                else if (pictureBox2.Visible)
                    bmp = new Bitmap(pictureBox2.Image);
                else if (pictureBox3.Visible)
                    bmp = new Bitmap(pictureBox3.Image);
                else
                    bmp = new Bitmap(pictureBox4.Image);

                eTE.picture = bmp;
                eTE.ExportDoExcelu1(dicHlav, dgv,"");
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true,"");
            }
        }

        private void toolStripMenuItemExportOpenOffice_Click(object sender, EventArgs e) {
            if (AppSettings.App_TypeOfLicence == tpv.clsVersion.Verze.Demo.ToString())
            {
                frmHlaska hlas = new frmHlaska();
                hlas.StartPosition = FormStartPosition.CenterParent;
                hlas.ShowDialog();
                return;
            }
            try
            {
                DataGridView dgv = NaplnGrid();
                ExportToOpenOffice eTE = new ExportToOpenOffice();
                // The sheet name is derived from the form title through fce.nazevListuProExcel.
                // The export reads myDataGridView1 itself, which NaplnGrid has just refilled.
                eTE.Nazev = fce.nazevListuProExcel(this.Text);
                eTE.Exportuj(myDataGridView1);
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true, "");
            }
        }

        private void toolStripMenuItemExportCsv_Click(object sender, EventArgs e) {
            if (AppSettings.App_TypeOfLicence == tpv.clsVersion.Verze.Demo.ToString())
            {
                frmHlaska hlas = new frmHlaska();
                hlas.StartPosition = FormStartPosition.CenterParent;
                hlas.ShowDialog();
                return;
            }

            try
            {
                // Called only for its side effect of refilling myDataGridView1, which the CSV
                // exporter then reads directly.
                NaplnGrid();
                ExportToCsv eTE = new ExportToCsv();
                eTE.Nazev = this.Text;
                eTE.Exportuj(myDataGridView1, this.Text);
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true, "");
            }
        }
    }
}
