/*
 * Holds the window-level behaviour of the main calculation form, and the export of selected tabs
 * to an ODS spreadsheet. Tabs 0 and 1 are fixed. Tabs from index 2 up are customer procedures, and
 * only those can be renamed, renumbered or dragged. The drag handlers share _sourceTabPage:
 * MouseDown sets it, MouseMove reads it to pick a cursor, and MouseUp moves the tab and clears it.
 * The export builds one DataTable per ticked tab, from the totals grid or from a procedure tab's
 * grid and header fields, and writes them all as sheets of one file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TpvControls;
using tpv;
using System.IO.Ports;
namespace Kalkulace
{
    public partial class frmKalkulace : Form
    {
        /// <summary>
        /// Saves the image into an in-memory stream in the given format and returns the encoded
        /// bytes. The stream is disposed when the using block exits.
        /// </summary>
        private byte[] ImageToByte(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, format);
                return ms.ToArray();
            }
        }  

        /// <summary>
        /// Makes every column and row of the totals grid visible again, undoing any hiding done
        /// elsewhere.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            for(int i=0;i<dgvCelkem2.Columns.Count;i++)
            {
                dgvCelkem2.Columns[i].Visible = true;
            }
            for(int j=0; j<dgvCelkem2.Rows.Count;j++)
            {
                dgvCelkem2.Rows[j].Visible = true;
            }
        }

        /// <summary>
        /// Only restores a maximized window. A double-click in any other state does nothing.
        /// </summary>
        private void mylblGradient1_DoubleClick(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Ctrl+N on any tab except the first clicks the btnNovyPostup button of the selected tab.
        /// The recursive Find searches nested containers of that page, and the first match is used.
        /// </summary>
        private void frmKalkulace_KeyDown(object sender, KeyEventArgs e)
        {
            if (tabControl1.SelectedIndex != 0)
            {
                int selIndex = tabControl1.SelectedIndex;
                if (e.KeyData == (Keys.N | Keys.Control))
                {
                    MyButton btn = ArrayHelpers.FirstElement(tabControl1.TabPages[selIndex].Controls.Find("btnNovyPostup", true)) as MyButton;
                    btn.PerformClick();
                }
            }
        }

        /// <summary>
        /// Only user-initiated closes are checked, so the unsaved-changes prompt is skipped when
        /// the close comes from the system or from code.
        /// </summary>
        private void frmKalkulace_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Starts at index 2 because only customer procedure tabs carry a uc_Souradnice1
                // control. The loop stops at the first changed one, since one change is enough to
                // prompt.
                for (int i = 2; i < tabControl1.TabCount; i++)
                {
                   
                    CalculationControl dgv = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("uc_Souradnice1",true)) as CalculationControl;

                    if (dgv.IsChanged())
                    {
                        bZmena = true;
                        break;
                    }
                }
                // bZmena is a form field, so a change flagged elsewhere also triggers the prompt,
                // even if no tab reports IsChanged.
                if (bZmena )
                {
                    DialogResult dr = MessageBox.Show("Máte neuložené změny. \n" + this.Text + " neuložený tisk ztratíte." + "\n\n Chcete je uložit ?", "Kalkulace",
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    // Yes saves and lets the close go on. No falls through and the form closes
                    // without saving. Cancel keeps the form open.
                    if (dr == DialogResult.Yes)
                    {
                       Ulozit(false);
                       
                        return;
                    }
                    else if (dr == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }

                }
            }
        }

        private void prejmZalozkuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Indices 0 and 1 are the fixed tabs, which cannot be renamed.
                if (tabControl1.SelectedIndex < 2)
                {
                    MessageBox.Show("Můžete přejmenovat pouze zákaznické postupy.", "Kalkulace",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                
                    PrejmenovaniZalozky(tabControl1.SelectedIndex);
                
            }
            catch (Exception ex)
            {
                // Any exception from renaming is logged through ErrToLog instead of propagating to
                // the menu click.
                new ErrToLog(ex, this.Name, true, "Kalkulace");
            }
        }

        private void btnUkazka_Click(object sender, EventArgs e)
        {
            // Opens the page with the system's default handler for the address.
            Process.Start("http://www.vendor.example/videoukazky.html");
        }
        /// <summary>
        /// Returns the top-level menu item whose Bounds contain the cursor, or null when none does.
        /// The screen cursor position is first converted to the form's client coordinates.
        /// </summary>
        private ToolStripMenuItem GetControlUnderMouse()
        {
            foreach (ToolStripMenuItem control in menuStrip1.Items)
            {
                Rectangle bounds = control.Bounds;
                if (bounds.Contains(this.PointToClient(System.Windows.Forms.Control.MousePosition)))
                    return control;
            }
            return null;
        }

        /// <summary>
        /// A double-click on an empty part of the menu strip toggles between maximized and normal.
        /// Over a menu item it is ignored, and a minimized window is left unchanged.
        /// </summary>
        private void menuStrip1_DoubleClick(object sender, EventArgs e)
        {
            if (GetControlUnderMouse() != null)
            {
                return;
            }
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            else if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
            }
        }

        private void toolStripMenuItemRestoration_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            else if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// The restore and close menu items are shown only while the window is maximized.
        /// </summary>
        private void frmKalkulace_SizeChanged(object sender, EventArgs e)
        {
            toolStripMenuItemRestoration.Visible = WindowState == FormWindowState.Maximized;
            zavřítToolStripMenuItem.Visible = WindowState == FormWindowState.Maximized;
        }

        /// <summary>
        /// Renumbers the operations of the selected customer procedure by passing its dgvPopis grid
        /// to SequenceFiller.FillSequence. It refuses the fixed tabs and an empty grid.
        /// </summary>
        private void přečíslovatOperaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selIndex = tabControl1.SelectedIndex;
            if (tabControl1.SelectedIndex < 2)
            {
                MessageBox.Show("Tato funkce se vztahuje pouze k zákaznickým postupům.", "Kalkulace",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DataGridView dgv = ArrayHelpers.FirstElement(tabControl1.TabPages[selIndex].Controls.Find("dgvPopis", true)) as DataGridView;

            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("Zadejte alespoň první operaci pro spuštění této funkce.", "Kalkulace",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            SequenceFiller.FillSequence(dgv);
        }

        private void prejmenovatZáložkuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            prejmZalozkuToolStripMenuItem_Click(null, null);
        }

        private void kopírovatPostupToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            KopirovatPostup(null, -1);
        }

        private void odstranitPostupToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            OdstranitPostup();
        }

        private void NovyPostuptoolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            NovyPostup();
        }

        private void tabControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // A drag can start only from a customer procedure tab (index above 1) whose header
            // rectangle is not empty.
            if (e.Button == MouseButtons.Left && tabControl1.SelectedTab != null)
                if (!tabControl1.GetTabRect(tabControl1.SelectedIndex).IsEmpty)
                    if (tabControl1.SelectedIndex > 1)
                        _sourceTabPage = tabControl1.SelectedTab;

        }

        /// <summary>
        /// While a drag is active, the cursor shows where the tab would go. No means over a fixed
        /// tab or off the headers, PanWest means to the left, PanEast to the right, and Default
        /// means over the source tab itself.
        /// </summary>
        private void tabControl1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && _sourceTabPage != null)
            {
                TabPage tabPage = GetTabPageFromXY(e.X, e.Y);
                if (tabPage != null)
                {
                    if (tabControl1.TabPages.IndexOf(tabPage) < 2)
                        tabControl1.Cursor = Cursors.No;
                    else if (tabControl1.TabPages.IndexOf(tabPage) < tabControl1.TabPages.IndexOf(_sourceTabPage))
                        tabControl1.Cursor = Cursors.PanWest;
                    else if (tabControl1.TabPages.IndexOf(tabPage) > tabControl1.TabPages.IndexOf(_sourceTabPage))
                        tabControl1.Cursor = Cursors.PanEast;
                    else
                        tabControl1.Cursor = Cursors.Default;
                }
                else
                    tabControl1.Cursor = Cursors.No;
                // Returns so the Default reset below applies only when no drag is in progress.
                return;
            }
            tabControl1.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Hit-tests each tab header rectangle in order and returns the first page that contains
        /// the point, or null when the point is over no header.
        /// </summary>
        private TabPage GetTabPageFromXY(int x, int y)
        {
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
                if (tabControl1.GetTabRect(i).Contains(x, y))
                    return tabControl1.TabPages[i];
            return null;
        }

        private void tabControl1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Completes a drag: a move to the left puts the source tab before the target, and
                // a move to the right puts it after the target.
                if (e.Button == MouseButtons.Left && _sourceTabPage != null)
                {
                    TabPage tabPage = GetTabPageFromXY(e.X, e.Y);
                    if (tabPage != null)
                    {
                        if (!tabPage.Equals(_sourceTabPage))
                            if (tabControl1.TabPages.IndexOf(tabPage) < tabControl1.TabPages.IndexOf(_sourceTabPage))
                            {
                                // A move to the left is allowed only onto a customer tab, so the
                                // fixed tabs keep their positions.
                                if (tabControl1.TabPages.IndexOf(tabPage) > 1)      // cilova pozice
                                {
                                    tabControl1.TabPages.Remove(_sourceTabPage);
                                    // The source was to the right of the target, so removing it
                                    // does not shift the target's index. Example: source 5 and
                                    // target 3 gives source at 3 and target at 4.
                                    tabControl1.TabPages.Insert(tabControl1.TabPages.IndexOf(tabPage), _sourceTabPage);
                                    tabControl1.SelectedTab = _sourceTabPage;
                                }
                            }
                            else if (tabControl1.TabPages.IndexOf(tabPage) > tabControl1.TabPages.IndexOf(_sourceTabPage))
                            {
                                tabControl1.TabPages.Remove(_sourceTabPage);
                                // Removing the source from the left shifts the target down one, so
                                // +1 places the source just after it. Example: source 3 and target
                                // 5 leaves the target at 4, and the source is inserted at 5.
                                tabControl1.TabPages.Insert(tabControl1.TabPages.IndexOf(tabPage) + 1, _sourceTabPage);
                                tabControl1.SelectedTab = _sourceTabPage;
                            }
                    }
                }
                // Resets the cursor and clears the drag state after every left or right button
                // release, including drops outside the headers.
                tabControl1.Cursor = Cursors.Default;
                _sourceTabPage = null;
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, "Kalkulace", false);
            }
        }

        private void zavřítToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            zavřítToolStripMenuItem_Click(null, null);
        }
        private void videoukazkaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/video/novinky-aktualizace-menu-a-kalkulace.html");
        }

        private void toolStripMenuItemExportODS_Click(object sender, EventArgs e)
        {
            // Export stops at once when fce.HlaskaONeregModulu returns false for this module.
            if (!fce.HlaskaONeregModulu(sModul))
                return;

            ExportOptionsForm oVyberList = new ExportOptionsForm(tabControl1, true);
            oVyberList.StartPosition = FormStartPosition.CenterParent;

            // The options dialog lists the tabs with checkboxes. The export continues only when it
            // returns Yes.
            DialogResult result = oVyberList.ShowDialog();

            if (result == DialogResult.Yes)
            {

                // Writing the ODS file depends on this library being in the application's base
                // directory, so its absence is reported before any save dialog appears.
                if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LibreOfficeCalcEN.dll")))
                {
                    MessageBox.Show("V adresáři TPV programu chybí knihovna LibreOfficeCalcEN.dll \n pro práci s tabulkyami typu ODS souborů", "Kalkulace",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                }



                try
                {
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.Filter = "SOUBORY CALC EN (*.ods) |*.ods";
                    saveFileDialog1.Title = "ULOŽIT KALKULACI";
                    DateTime dt = System.DateTime.Now;
                    // The default file name is today's short date, then "_VZT", then the name of
                    // the Kalkulace enum member.
                    saveFileDialog1.FileName = dt.ToShortDateString() + "_VZT" + Moduly.Id_Typ.Kalkulace.ToString();
                    // The documents folder is offered as the starting folder only in the
                    // App_IsUltimate configuration.
                    if (AppSettings.App_IsUltimate)
                    {
                        saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    }

                    if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    OdsReaderWriter writer = new OdsReaderWriter();

                    DataSet wb = new DataSet();

                    int n = 0;
                    // A tab is exported when any ticked row of the options grid has a second cell
                    // whose text equals the tab caption. Every tab whose caption matches a ticked
                    // row gets its own sheet.
                    for (int i = 0; i < tabControl1.TabCount; i++)
                    {
                        bool bExist = false;
                       
                        foreach (DataGridViewRow row in oVyberList.dataGridView1.Rows)
                        {
                            object value = row.Cells[0].Value;
                            if (value != null && (bool)value)
                                if (row.Cells[1].FormattedValue.ToString() == tabControl1.TabPages[i].Text)
                                {
                                    bExist = true;
                                    n++;
                                    break;
                                }
                        }
                        if (bExist)
                        {
                            // Tab 1 is exported from the totals grid. Every other tab is
                            // exported from its own dgvPopis grid and header fields.
                            if (i == 1)     // calkulace
                            {
                                wb.Tables.Add(ExportujKalulaciDoODS());
                            }
                            else
                            {
                                wb.Tables.Add(ExportuPostupDoODS(i));
                            }
                        }
                    }

                    // All collected tables are written as sheets of one file. The user is then
                    // offered to open it in the default application.
                    writer.WriteOdsFile(wb, saveFileDialog1.FileName);
                    DialogResult drRes = MessageBox.Show("Soubor s názvem \n" + saveFileDialog1.FileName + "\n byl úspěšně vytvořen \n otevřít soubor ?", "Kalkulace",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (drRes == DialogResult.Yes)
                        Process.Start(saveFileDialog1.FileName);
                }
                catch (Exception ex)
                {
                    // Any failure from the dialog, the table building or the writing is logged and
                    // shown through ErrToLog, and no file-open prompt follows.
                    new ErrToLog(ex, this.Name, true, "Kalkulace");
                }

            }

        }

        /// <summary>
        /// Builds the totals sheet from the visible columns of dgvCelkem2 whose type is exactly
        /// text box or checkbox. Subclasses of those column types are left out.
        /// </summary>
        private DataTable ExportujKalulaciDoODS()
        {
            DataTable dt = new DataTable();
           
            foreach (DataGridViewColumn col in dgvCelkem2.Columns)
            {
                if (col.Visible == false)
                    continue;
                if (col.GetType() == typeof(DataGridViewTextBoxColumn) || col.GetType() == typeof(DataGridViewCheckBoxColumn))
                {
                    // An unnamed column is given its index as its name, on the grid itself. This
                    // is needed because the DataTable column name is also used to read the grid
                    // cell below.
                    if (string.IsNullOrEmpty(col.Name))
                    {
                        col.Name = col.Index.ToString();
                    }
                    dt.Columns.Add(col.Name);
                }
                    
            }

            foreach (DataGridViewRow row in dgvCelkem2.Rows)
            {
                DataRow dr_row = dt.NewRow();
                foreach (DataColumn col in dt.Columns)
                {
                    // Every value is stored as its formatted display string, so a checkbox becomes
                    // its displayed text and numbers keep their grid formatting.
                    dr_row[col.ColumnName] = row.Cells[col.ColumnName].FormattedValue.ToString();
                }
                dt.Rows.Add(dr_row);
            }
            dt.TableName = "Kalkulace";
            return dt;
        }

        /// <summary>
        /// Builds one procedure sheet: four header lines from the tab's input controls, an empty
        /// row, a row of column captions, and then the grid rows.
        /// </summary>
        private DataTable ExportuPostupDoODS(int i)
        {

            DataGridView dgv = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("dgvPopis", true)) as DataGridView;
            DataTable dt = new DataTable();

           
            // Uses the same column filter as the totals export, but empty column names are not
            // replaced here.
            foreach (DataGridViewColumn coll in dgv.Columns)
            {
                DataGridViewColumn col = coll;
                if (col.Visible == false)
                    continue;
                if (col.GetType() == typeof(DataGridViewTextBoxColumn) || col.GetType() == typeof(DataGridViewCheckBoxColumn))
                {
                    dt.Columns.Add(col.Name);
                }

            }

            //// hlavicka listu
            TextBox tbzakazka = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("txtNazevUziv", true)) as TextBox;
            TextBox tbOznaceni = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("txtCas", true)) as TextBox;
            TextBox tbkresba = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("txtPrirez", true)) as TextBox;
            TextBox tbciosloPoloz = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("txtPozn", true)) as TextBox;
            ComboBox cbTabMat = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("cboOperator", true)) as ComboBox;
            NumericUpDown nudPlocha = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("nudVstupniCena", true)) as NumericUpDown;

            TextBox tbMesto_h = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("txtEfekt", true)) as TextBox;

            DateTimePicker tbDatZad_h = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("dtpUkonceni", true)) as DateTimePicker;


            DataRow dr_row = dt.NewRow();
            string sText = string.Empty;
            // The first header line pads the first value with spaces to 67 characters, so the next
            // label starts at a fixed offset. The second value is right-aligned in 10 characters.
            // Example: a 10-character first value gets 57 spaces, and a value "AB" gets 8 leading
            // spaces. Values longer than the width get no padding, because Math.Max clamps the
            // count to zero.
            sText = @"rennenix;DATUM TP: " +
                tbzakazka.Text +
                string.Empty.PadRight(Math.Max(0, 67 - tbzakazka.Text.Length), ' ') +
                @"PRODUKT: " +
                string.Empty.PadRight(Math.Max(0, 10 - tbOznaceni.Text.Length), ' ') +
                tbOznaceni.Text +
                @";";

            // Each header line goes into the first sheet column only. The other cells of these
            // rows stay empty.
            dr_row[0] = sText;

            dt.Rows.Add(dr_row);
            dr_row = dt.NewRow();

            sText = @"Firma: " +
                cbTabMat.Text +
                @";Adresa: " +
                tbMesto_h.Text +
                string.Empty.PadRight(Math.Max(0, 70 - tbMesto_h.Text.Length), ' ') +
                @"Datum: " +
                tbDatZad_h.Value.ToShortDateString() +
                @";";
            dr_row[0] = sText;

            dt.Rows.Add(dr_row);
            dr_row = dt.NewRow();

            sText = @"Počet ks: " +
                string.Empty.PadRight(Math.Max(0, 4 - nudPlocha.Value.ToString().Length), ' ') +
                nudPlocha.Value.ToString() +
                @";Položka: " +
                tbciosloPoloz.Text +
                @";";

            dr_row[0] = sText;

            dt.Rows.Add(dr_row);
            dr_row = dt.NewRow();

            sText = @"Výkres: " + tbkresba.Text + @";";

            dr_row[0] = sText;
            dt.Rows.Add(dr_row);
            dr_row = dt.NewRow();
            //// konec hlavicky listu
            
            // prazdny radek

            dt.Rows.Add(dr_row);

             dr_row = dt.NewRow();

            // The caption row uses HeaderText, while the DataTable columns are keyed by Name, so
            // the sheet shows the same captions as the grid.
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.Visible == false)
                    continue;
                if (col.GetType() == typeof(DataGridViewTextBoxColumn) || col.GetType() == typeof(DataGridViewCheckBoxColumn))
                {
                    dr_row[col.Name] = col.HeaderText;
                }

            }

            dt.Rows.Add(dr_row);

            // Grid rows follow the header rows, using the same formatted-string conversion as the
            // totals sheet.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                dr_row = dt.NewRow();
                foreach (DataColumn col in dt.Columns)
                {
                    dr_row[col.ColumnName] = row.Cells[col.ColumnName].FormattedValue.ToString();
                }
                dt.Rows.Add(dr_row);
            }
            // The sheet name is derived from the tab caption through fce.nazevListuProExcel rather
            // than used as is.
            dt.TableName = fce.nazevListuProExcel(tabControl1.TabPages[i].Text);

            return dt;
        }
    }
}
