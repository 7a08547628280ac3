/*
 * Computes tolerance grades IT5 to IT18 for the nominal size typed into txtRozmer, recomputing on
 * every text change and binding the result list to myDataGridView1. The print, preview and export
 * menu handlers all work on that grid, and each one checks module registration first. The
 * constructor value cislo is only stored; Load copies it into the text box, and that change fires
 * the calculation. The other handlers toggle between maximized and normal window states and show
 * the close and restore menu items only while the form is maximized.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using System.Data.Sql;
using System.Data.SqlClient;
using tpv;

namespace Tolerance
{
    public partial class frm_ToleranceIT : Form
    {
        /// <summary>
        /// IT and Konstanty are parallel arrays, so index i pairs a grade name with its multiplier.
        /// The loop runs to IT.Length and indexes Konstanty with the same i, so both arrays must
        /// keep the same length.
        /// </summary>
        string[] IT = { "IT5", "IT6", "IT7", "IT8", "IT9", "IT10", "IT11", "IT12", "IT13", "IT14", "IT15", "IT16", "IT17", "IT18" };
        double[] Konstanty = { 7, 10, 16, 25, 40, 64, 100, 160, 250, 400, 640, 1000, 1600, 2500 };
        
        private string sModul = "Tolerance";
        /// <summary>
        /// A value of 0 means no preset size, because Load only applies values above 0.
        /// </summary>
        double cislo = 0;

        public frm_ToleranceIT()
        {
           InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the value is
        /// stored; the value is applied later, in Load.
        /// </summary>
        public frm_ToleranceIT(double cislo) : this()
        {
            this.cislo = cislo;
        }
              
        #region NONSERIL

        /// <summary>
        /// Rebuilds the list from scratch on each change, so stale rows never survive. Sizes up to
        /// 500 use Tol = n*(0.45*cbrt(D)+0.001*D) in μm; for example, D=27 with IT7 (n=16) gives
        /// 16*(1.35+0.027) = 22.032 μm, or 0.022032 mm. Sizes above 500 and up to 3150 use
        /// n*(0.004*D+2.1); for example, D=1000 with IT5 (n=7) gives 7*6.1 = 42.7 μm.
        /// </summary>
        private void txtRomer_TextChanged(object sender, EventArgs e)
            {
                errorProvider1.Clear();
                List<IT_Tolerance> lit = new List<IT_Tolerance>();
                if (fce.IsDouble(txtRozmer.Text) == true)
                {
                    double Rozmer = double.Parse(txtRozmer.Text);
                    for (int i = 0; i < IT.Length; i++)
                    {
                        double n = Konstanty[i];

                        double Tol;
                        
                            
                        if (Rozmer > 0 && Rozmer <= 500)
                        {
                            Tol = n * (0.45 * Math.Pow(Rozmer, 1.0 / 3.0) + 0.001 * Rozmer);
                            IT_Tolerance Ittol = new IT_Tolerance();
                            Ittol.IT = IT[i];
                            Ittol.Tol = Tol;
                            Ittol.Tolmm = Tol / 1000;
                            lit.Add(Ittol);
                        }
                        else
                        {
                            // Out-of-range sizes are checked inside the loop, so the same error is
                            // set once per grade and no rows are added; the grid is then bound to
                            // an empty list.
                            if (Rozmer > 500 && Rozmer <= 3150)
                            {
                                Tol = n * (0.004 * Rozmer + 2.1);
                                IT_Tolerance Ittol = new IT_Tolerance();
                                Ittol.IT = IT[i];
                                Ittol.Tol = Tol;
                                Ittol.Tolmm = Tol / 1000;
                                lit.Add(Ittol);
                            }
                            else if (Rozmer > 3150)
                            {
                                errorProvider1.SetError(txtRozmer, "Neplatný vstup");
                            }
                            else if (Rozmer <= 0)
                            {
                                errorProvider1.SetError(txtRozmer, "Vepište platný vstup");
                            }
                        }
                        
                    }

                    // The grid columns read the IT, Tol and Tolmm properties through their
                    // DataPropertyName values, so renaming those IT_Tolerance properties would
                    // empty the columns.
                    myDataGridView1.DataSource = lit;
                }
                else
                {
                    errorProvider1.SetError(txtRozmer, "Vepište číslo");
                    // Binding the empty list clears the rows left from the previous valid input.
                    myDataGridView1.DataSource = lit;
                }
            }

       
        #endregion

        
        private void Vypocet()
        {
            
        }

      
        #region MENU

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            this.Tisk(false);
        }

        private void nahledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Tisk(true);
        }

        private void toolStripMenuItemExcel_Click(object sender, EventArgs e)
        {
            // The export returns silently when fce.HlaskaONeregModulu refuses the module.
            // Exceptions go to ErrToLog, so a failed export does not propagate out of the handler.
            if (!fce.HlaskaONeregModulu(sModul)) return;
            try
            {
                ExportToExcel Expt = new ExportToExcel();
                Expt.Nazev = this.Text;
                Dictionary<string, string> Popisky = new Dictionary<string, string>();
                Popisky.Add("Rozměr : ", txtRozmer.Text);
                
                Expt.ExportDoExcelu1(Popisky   ,myDataGridView1, this.Text);
            }
            catch (Exception Ex)
            {
                ErrToLog errtologr = new ErrToLog(Ex, this.Text, true, "");
            }
        }
        
        private void toolStripMenuItemExportOpenOffice_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul)) return;
            try
            {
                ExportToOpenOffice Expt = new ExportToOpenOffice();
                // Unlike the Excel and CSV exports, the sheet name here is passed through
                // fce.nazevListuProExcel rather than taken as the raw form text.
                Expt.Nazev = fce.nazevListuProExcel(this.Text);
                Expt.Exportuj(myDataGridView1);
            }
            catch (Exception Ex)
            {
                ErrToLog errtologr = new ErrToLog(Ex, this.Text, true, "");
            }
        }

        private void toolStripMenuItemExportCsv_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul)) return;
            try
            {
                ExportToCsv Expt = new ExportToCsv();
                Expt.Nazev = this.Text;
                Expt.Exportuj(myDataGridView1, this.Text);
            }
            catch (Exception Ex)
            {
                ErrToLog errtologr = new ErrToLog(Ex, this.Text, true, "");
            }
        }

        private void toolStripMenuItemHist_Click(object sender, EventArgs e)
        {
           
        }
        
        #endregion

        /// <summary>
        /// Prints a copy of the grid made by fce.CopyDataGridView, with the entered size as the
        /// subtitle. Preview selects PrintPreviewNoDisplay, and anything else selects
        /// PrintDataGridView.
        /// </summary>
        private void Tisk(bool Preview)
        {
            if (!fce.HlaskaONeregModulu(sModul)) return;
            System.Windows.Forms.DataGridView PrintGrid = new System.Windows.Forms.DataGridView();
            PrintGrid = fce.CopyDataGridView(myDataGridView1);

            DGVPrinter printer = new DGVPrinter();
           
            printer.Title       = this.Text;
            string sSubTitle = "Rozměr" + " : " + txtRozmer.Text;
            printer.SubTitle = sSubTitle;
            printer.PageSettings.Landscape = false;
            printer.SubTitleAlignment = System.Drawing.StringAlignment.Near;
            printer.SubTitleSpacing = 15;
            printer.SubTitleFont = new Font("Arial", 8,FontStyle.Bold, GraphicsUnit.Point);
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = true;
            printer.ShowTotalPageNumber = true;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
            printer.Footer = "Vytištěno: ";
            printer.FooterSpacing = 15;
            printer.FooterFont = new Font("Arial", 8, FontStyle.Bold, GraphicsUnit.Point);
            printer.TitleFont = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Point);

            if (Preview == true)
                printer.PrintPreviewNoDisplay(PrintGrid);
            else
                printer.PrintDataGridView(PrintGrid);
        }


        #region MENU

        private void toolStripMenuItemHelp_Click(object sender, EventArgs e)
        {
            new Napoveda("Help_Tolerance");
        }

        /// <summary>
        /// The return after restoring is needed; without it the second check would see Normal and
        /// maximize again at once. A minimized form is left unchanged.
        /// </summary>
        private void toolStripMenuItemRestoration_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                return;
            }

            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        private void zavřítToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The close and restore items appear only when the form is maximized, and they hide again
        /// when it returns to normal size.
        /// </summary>
        private void frm_ToleranceIT_SizeChanged(object sender, EventArgs e)
        {
            this.toolStripMenuItemRestoration.Visible = (this.WindowState == FormWindowState.Maximized);
            this.zavřítToolStripMenuItem.Visible = (this.WindowState == FormWindowState.Maximized);
        }

        private void toolStripMenuItemExportXlsx_Click(object sender, EventArgs e)
        {
            // This export uses a different gate from the others: when AppSettings.App_RegName is
            // empty, it shows frmHlaska modally, centered on this form, and does not export.
            if (AppSettings.App_RegName == string.Empty)
            {
                frmHlaska frmInfo = new frmHlaska(-1);
                frmInfo.StartPosition = FormStartPosition.CenterParent;
                frmInfo.ShowDialog();
            }
            else
            {
                try
                {
                    ExporToOXML Expt = new ExporToOXML();
                    Expt.Nazev = this.Text;
                    Dictionary<string, string> Popisky = new Dictionary<string, string>();
                    Popisky.Add("Rozměr : ", txtRozmer.Text);

                    Expt.ExportDoXlsx(Popisky, myDataGridView1);
                }
                catch (Exception Ex)
                {
                    ErrToLog errtologr = new ErrToLog(Ex, this.Text, true, "");
                }
            }
        }

        #endregion

        /// <summary>
        /// The accepted range matches the calculation's limits. Setting Text raises TextChanged, so
        /// the grid is already filled when the form first appears.
        /// </summary>
        private void frm_ToleranceIT_Load(object sender, EventArgs e)
        {
            this.menuStrip1.Renderer = new MyToolStripRenderer();
            if (this.cislo > 0 && this.cislo <= 3150)
            {
                txtRozmer.Text = this.cislo.ToString();
            }
        }

        #region Maximalizace okna pomocí DoubleClick

        /// <summary>
        /// Converts the screen mouse position to form client coordinates and compares it with each
        /// item's Bounds. This works because the menu strip sits at (0,0), so its coordinates match
        /// the form's. The loop casts every item to ToolStripMenuItem, which holds because the
        /// strip contains only menu items.
        /// </summary>
        private ToolStripMenuItem GetControlUnderMouse()
        {
            foreach (ToolStripMenuItem item in this.menuStrip1.Items)
            {
                if (item.Bounds.Contains(this.PointToClient(Control.MousePosition)))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// A double-click on a menu item is ignored; only a double-click on an empty part of the
        /// strip toggles between maximized and normal.
        /// </summary>
        private void menuStrip1_DoubleClick(object sender, EventArgs e)
        {
            ToolStripMenuItem ItemUnderMouse = GetControlUnderMouse();

            if (ItemUnderMouse != null) return;
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                return;
            }

            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }
        #endregion
    }
}
