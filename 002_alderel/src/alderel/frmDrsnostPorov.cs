/*
 * Loads roughness rows from a SQLite query into a read-only grid whose columns come from the
 * designer, and offers print, print preview, and export to Excel, OpenOffice and CSV. Each print
 * and export path first calls fce.IsRegistryModule2 and stops with fce.HlaskaONeregModulu when it
 * returns 0. The form title set on load is reused as the print title and the CSV and OpenOffice
 * file names. When built with proUkon true, a double-click stores the row's "raum" value in
 * VybrDrsnost, sets DialogResult to OK and closes, so a caller using ShowDialog can read the
 * choice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace alderel
{
    /// <summary>
    /// Selectable by user Roughness value 
    /// </summary>
    public partial class frmDrsnostPorov : System.Windows.Forms.Form
    {
        /// <summary>
        /// proceed selected row roughness to worksheet
        /// </summary>
        bool proUkon;
        /// <summary>
        /// returned string value 
        /// </summary>
        public string VybrDrsnost = string.Empty;
        /// <summary>
        /// constructor
        /// </summary>
        public frmDrsnostPorov()
        {
            // Leaves proUkon false, so double-clicking a row does nothing and VybrDrsnost stays
            // empty.
            InitializeComponent();                      
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="proUkon">use it for worksheet</param>
        public frmDrsnostPorov(bool proUkon)
        {
            InitializeComponent();
            // Set after InitializeComponent; it is only read later, in the double-click handler.
            this.proUkon = proUkon;
        }

       
        /// <summary>
        /// on load
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void frmDrsnostPorov_Load(object sender, EventArgs e)
        {
            // Replaces the designer's Text; later steps read this.Text for the print title and
            // export names, so this must run before any print or export.
            this.Text = Moduly.ToStringEnums(Moduly.Id_Typ.DrsnostPor);                                                                                          //titulek

            // Runs objDb.CheckDbVersion only when the form is not hosted as an MDI child.
            if (!this.IsMdiChild)
            {
                objDb.CheckDbVersion();
            }
            fce.countRun(true);
            menuStrip1.Renderer = new MyToolStripRenderer();
            // Must be set before DataSource is assigned. Otherwise the DataTable's columns that no
            // designer column binds by DataPropertyName would be added as extra columns.
            myDataGridView1.AutoGenerateColumns = false;

            AdoSQLite sqllite = new AdoSQLite();
            string scriptSql = AdoSQLite.AdoData.drsnostPor1;
            sqllite.SetQuery = scriptSql;
            // The designer columns bind to the returned table's fields by name: raum, Rz, N, Ry,
            // Din, Rauin, RMS, Surface and Rt.
            myDataGridView1.DataSource = sqllite.ReturnDataTable();

            for (int i = 0; i < myDataGridView1.Columns.Count; i++)
            {

                // Fill makes the columns share the grid's width in place of the designer's fixed
                // width of 80.
                myDataGridView1.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                myDataGridView1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                myDataGridView1.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            }
        }
       
        /// <summary>
        /// change form windows state
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void frmDrsnostPorov_SizeChanged(object sender, EventArgs e)
        {
            // The restore and close menu items are shown only while the form is maximized and are
            // hidden again in any other state.
            toolStripMenuItemRestoration.Visible = (this.WindowState == FormWindowState.Maximized);
            ToolStripMenuItemZavrit.Visible = (this.WindowState == FormWindowState.Maximized);
        }
        
        /// <summary>
        /// Close Form
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void ToolStripMenuItemZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// change window state
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void toolStripMenuItemRestoration_Click(object sender, EventArgs e)
        {
            // A minimized window matches neither branch and is left unchanged.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }
     
        /// <summary>
        /// Help
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e)
        {
            try
            {                                 
                // Checks for the help file under the application's base directory, then opens
                // topic cns.NapovedaStr30 in it.
                if (!System.IO.File.Exists((AppDomain.CurrentDomain.BaseDirectory + cns.NapovedaHtmlName)))
                {
                    MessageBox.Show(cns.NapovedaChyba, cns.chyba, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                System.Windows.Forms.Help.ShowHelp(null, cns.NapovedaHtmlName, System.Windows.Forms.HelpNavigator.TopicId, cns.NapovedaStr30);

            }
            catch (Exception x)
            {
                new ErrToLog(x, true, cns.chyba);
            }
        }
      
        ///<summary>
        /// Method for printing
        ///</summary> 
        /// <param name="Preview">print to report or preview window</param>
        #region Tisk(bool Preview)

        private void Tisk(bool Preview)
        {
           
            // The check runs before the try, so exceptions thrown here are not caught by the
            // logging below.
            if (fce.IsRegistryModule2(string.Empty) == 0)
            {
                fce.HlaskaONeregModulu(string.Empty);
                return;
            }

            try
            {
                tpv.DGVPrinter printer = new DGVPrinter();
                DataGridView dgView = new DataGridView();
                // Printing works on a copy, so the character replacement below does not change
                // what the on-screen grid shows.
                dgView = fce.CopyDataGridView(myDataGridView1);

                for (int i = 0; i < dgView.Rows.Count; i++)
                {
                    // Replaces every 'Ń' with 's' in the Din cell of each row. A cell whose Value
                    // is null would throw here and fall into the catch, which logs the error.
                    dgView[col_DIN.Index, i].Value = dgView[col_DIN.Index, i].Value.ToString().Replace('Ń', 's');                   
                }

                // Index 4 is col_DIN, from the designer's column order (raum, RZ, N, Ry, DIN…).
                // The printer gets its own cloned style, so setting its font does not change the
                // grid's default style.
                printer.ColumnStyles[dgView.Columns[4].Name] = dgView.DefaultCellStyle.Clone();
                // Matches the Cambria Math font that the designer gives this column on screen.
                printer.ColumnStyles[dgView.Columns[4].Name].Font = new Font("Cambria Math", 8.25f);  

                printer.Title = this.Text;
                printer.SubTitle = cns.Porovnavaci_decky;                 

                printer.PageSettings.Landscape = false;
                printer.SubTitleAlignment = StringAlignment.Near;
                printer.SubTitleSpacing = 15;
                printer.SubTitleFont = new Font("Book Antiqua", 8, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
                printer.SubTitleFormatFlags = (StringFormatFlags.LineLimit | StringFormatFlags.NoClip);

                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PorportionalColumns = false;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.Footer = cns.PraskyUnik;
                printer.FooterSpacing = 15;
                printer.FooterFont = new Font("Book Antiqua", 8, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
                printer.TitleFont = new Font("Book Antiqua", 10, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);

                // true opens a preview through PrintPreviewNoDisplay; false prints directly
                // through PrintDataGridView.
                if (Preview == true)
                {
                    printer.PrintPreviewNoDisplay(dgView);
                }
                else
                {
                    printer.PrintDataGridView(dgView);
                }
            }
            catch (Exception x)
            {
                // Any failure during printing is logged through ErrToLog with cns.chyba instead of
                // being thrown to the caller.
                new ErrToLog(x, true, cns.chyba);
            }
        }

        #endregion

        /// <summary>
        /// print 
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void toolStripMenuItemTisk_Click(object sender, EventArgs e)
        {
            // Handles the Tisk menu item, which also has the Ctrl+P shortcut.
            Tisk(false);
        }
        
        /// <summary>
        /// preview print
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void toolStripMenuItemNahled_Click(object sender, EventArgs e)
        {
            Tisk(true);
        }

        /// <summary>
        /// Export the excel file
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void toolStripMenuItemExcel_Click(object sender, EventArgs e)
        {
            if (fce.IsRegistryModule2(string.Empty) == 0)
            {
                fce.HlaskaONeregModulu(string.Empty);
                return;
            }
            // Exports the live grid and passes an empty dictionary as the first argument. The name
            // comes from a fixed literal, not from this.Text.
            ExportToExcel exp = new ExportToExcel();
            Dictionary<string, string> tTable = new Dictionary<string, string>();

            //file name
            exp.Nazev = "Drsnost porovnávací destičky";

            exp.ExportDoExcelu1(tTable, myDataGridView1, cns.Porovnavaci_decky);
        }

        /// <summary>
        /// export it to excel fily
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void ToolStripMenuItemExportDoExcelu_Click(object sender, EventArgs e)
        {
            if (fce.IsRegistryModule2(string.Empty) == 0)
            {
                fce.HlaskaONeregModulu(string.Empty);
                return;
            }

            ExportToExcel exp = new ExportToExcel();

            Dictionary<string, string> tTable = new Dictionary<string, string>();

            //file name
            exp.Nazev = "Drsnost porovnávací destičky";

            exp.ExportDoExcelu1(tTable, myDataGridView1, cns.Porovnavaci_decky);
        }

        /// <summary>
        /// export it to openOffice spreadsheet
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void toolStripMenuItemExportOpenOffice_Click(object sender, EventArgs e)
        {
            if (fce.IsRegistryModule2(string.Empty) == 0)
            {
                fce.HlaskaONeregModulu(string.Empty);
                return;
            }
            // The export name comes from the form title through fce.nazevListuProExcel.
            ExportToOpenOffice exp = new ExportToOpenOffice();

            //file name
            exp.Nazev = fce.nazevListuProExcel(this.Text);
            exp.Exportuj(myDataGridView1);
        }

        /// <summary>
        /// export data to csv
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void toolStripMenuItemExportCsv_Click(object sender, EventArgs e)
        {
            if (fce.IsRegistryModule2(string.Empty) == 0)
            {
                fce.HlaskaONeregModulu(string.Empty);
                return;
            }
        ExportToCsv exp = new ExportToCsv();

            //file name
            exp.Nazev = this.Text;
            // The form title is used both as Nazev and as the second argument to Exportuj.
            exp.Exportuj(myDataGridView1, this.Text);
        }

        /// <summary>
        /// Reads the row through fce.SelectedRow rather than e.RowIndex. With FullRowSelect and
        /// MultiSelect off, this is the single selected row.
        /// </summary>
        private void myDataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (proUkon)
            {
                int selRow = fce.SelectedRow(myDataGridView1);
                // Returns the formatted text of the "raum" column (header RdM), not the row's
                // other roughness values.
                string selDrust = myDataGridView1[col_raum.Name, selRow].FormattedValue.ToString();
                this.VybrDrsnost = selDrust;
                // Sets OK before Close so a modal caller sees OK and knows VybrDrsnost has been
                // filled.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }



    }
}
