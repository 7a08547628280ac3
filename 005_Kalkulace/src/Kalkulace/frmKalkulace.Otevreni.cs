/*
 * Loads a saved calculation from the local SQLite database into this form, and handles the menu
 * commands for saving, printing and Excel export. Otevri picks a calculation id from a filter
 * dialog, from a dialog already held in fLoad, or from its argument. It runs one four-statement
 * query and fills the header fields, the totals grid dgvCelkem2, one tab page per operation with
 * its CalculationControl, and finally the grid of attached documents. Layout is suspended and a
 * splash screen shown while loading, and every exit path closes the splash and resumes layout.
 * Printing covers either the pages ticked in PageSelectForm or only the current tab, and first
 * offers to run VypocetKalk2 when the totals grid has a single visible column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Linq;
using ahoj = tpv.fce;

namespace Kalkulace
{
    public partial class frmKalkulace : Form
    {
        /// <summary>
        /// Opens a calculation. An idLastRecent of -1 means the id comes from the row selected in
        /// the load dialog; any other value is used directly as the Id_Kalk to load. Loading
        /// replaces the header fields, the totals columns, every tab after the second, and the
        /// document list.
        /// </summary>
        private void Otevri(int idLastRecent)
        {
            DialogResult dr;
            // A totals grid with more than five columns is taken to hold a calculation already
            // shown; answering No cancels, while Yes continues and overwrites it.
            if (dgvCelkem2.Columns.Count > 5) 
            {
                if (MessageBox.Show("Pokud chcete načíst další kalkulaci, uložte a zavřete Vámi aktuálně zpracovávanou kalkulaci",
                   "Kalkulace", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }  
            try 
            {
                tpv.frmLoadFiltered f = new tpv.frmLoadFiltered();
                if (idLastRecent == -1)
                {
                    // When a load dialog is already kept in fLoad it is reused without being shown
                    // again, and its current selection is treated as confirmed.
                    if (this.fLoad == null)
                    {
                        f = new tpv.frmLoadFiltered(this.typeId);
                        f.StartPosition = FormStartPosition.CenterParent;
                        dr = f.ShowDialog();
                    }
                    else
                    {
                        f = this.fLoad;
                        dr = DialogResult.OK;
                    }
                }
                else
                    dr = DialogResult.OK;
                if (dr == DialogResult.OK)
                {
                    DateTime dStart = DateTime.Now;
                    // Layout stays suspended during the bulk of control changes; the early return,
                    // the normal end and the catch block each resume both layouts again.
                    this.SuspendLayout();
                    this.tabControl1.SuspendLayout();
                    // The splash runs on its own background thread so the UI thread stays busy
                    // loading; as a background thread it cannot keep the process alive.
                    Thread t = new Thread(new ThreadStart(tpv.SplashScreenTPV.ShowSplashScreen));
                    t.IsBackground = true;
                    t.Start();

                    tpv.SplashScreenTPV.UdpateStatusText("Načítám kalkulaci");
                    int Id = 0;
                    if (idLastRecent == -1)
                    {
                        // With no row selected in the dialog there is nothing to open, so the
                        // splash and layout state are undone before returning.
                        int selectedrowindex = tpv.fce.SelectedRow(f.dataGridView1);
                        if (selectedrowindex == -1)
                        {
                            tpv.SplashScreenTPV.CloseSplashScreen();
                            this.tabControl1.ResumeLayout(false);
                            this.ResumeLayout(false);
                            return;
                        }
                        Id = Int32.Parse(f.dataGridView1["Id_Kalk", selectedrowindex].Value.ToString());
                    }
                    else
                        Id = idLastRecent;
                    // Ulozeni.Id holds the open calculation's id, which the window title and the
                    // log entry read later.
                    Ulozeni.Id = Id;

                    DataGridViewCellStyle styleIntNumber = new DataGridViewCellStyle();
                    styleIntNumber.Alignment = DataGridViewContentAlignment.MiddleRight;
                    styleIntNumber.Format = "#,##0.00";
                    DataGridViewCellStyle styleNormal = new DataGridViewCellStyle();
                    styleNormal.Alignment = DataGridViewContentAlignment.MiddleRight;
                    styleNormal.Format = "";
                    
                    tpv.AdoSQLiteSaveDb localSql = new tpv.AdoSQLiteSaveDb();
                    // One command returns four result sets, read below as ds.Tables[0] header, [1]
                    // totals, [2] operation rows and [3] sketches, so the statement order here
                    // must match those indexes.
                    localSql.SetQuery = "SELECT * FROM Kalkulace WHERE Id_Kalk = @Id_Kalk; SELECT * FROM Kalkulace_Celkem WHERE Id_Kalk = @Id_Kalk ORDER BY Poradi_Sloupe, Poradi_Text; " +
                        "SELECT * FROM Kalkulace_Postup WHERE Id_Kalk = @Id_Kalk ORDER BY idPage, Id_Raw; SELECT * FROM Kalkulace_Nakres WHERE Id_Kalk = @Id_Kalk ORDER BY idPage";
                    localSql.AddParameter("@Id_Kalk", Id);
                    DataSet ds = localSql.ReturnDataSet();

                    DataTable dt = ds.Tables[0];

                    // Only the first header row is read; if the id has no row, indexing throws and
                    // the catch block handles it.
                    Ulozeni.Cis_Vykr = dt.Rows[0]["Cis_Vykr"].ToString();
                    Ulozeni.Cis_Zak = dt.Rows[0]["Cis_Zak"].ToString();
                    Ulozeni.Nazev = dt.Rows[0]["Nazev"].ToString();
                    Ulozeni.Poznamka = dt.Rows[0]["Poznamka"].ToString();
                    Ulozeni.Cis_Op = dt.Rows[0]["Cis_Op"].ToString();
                    Ulozeni.Zakaznik = dt.Rows[0]["Zakaznik"].ToString();
                    Ulozeni.Material = dt.Rows[0]["Material"].ToString();
                    Ulozeni.RozmerA = dt.Rows[0]["RozmerA"].ToString();
                    Ulozeni.RozmerB = dt.Rows[0]["RozmerB"].ToString();
                    Ulozeni.RozmerC = dt.Rows[0]["RozmerC"].ToString();
                    Ulozeni.RozmerD = dt.Rows[0]["RozmerD"].ToString();
                    txtCisVykr.Text = dt.Rows[0]["Cis_Vykr"].ToString();
                    txtCisZak.Text = dt.Rows[0]["Cis_Zak"].ToString();
                    txtNazev.Text = dt.Rows[0]["Nazev"].ToString();
                    txtPozn.Text = dt.Rows[0]["Poznamka"].ToString();
                    txtCisOp.Text = dt.Rows[0]["Cis_Op"].ToString();
                    cboZakaznik.Text = dt.Rows[0]["Zakaznik"].ToString();
                    txtMaterial.Text = dt.Rows[0]["Material"].ToString();
                    txtRozmerA.Text = dt.Rows[0]["RozmerA"].ToString();
                    txtRozmerB.Text = dt.Rows[0]["RozmerB"].ToString();
                    txtRozmerC.Text = dt.Rows[0]["RozmerC"].ToString();
                    txtRozmerD.Text = dt.Rows[0]["RozmerD"].ToString();

                    // A NULL drawing clears the picture box; otherwise the stored bytes are
                    // decoded as an image through a memory stream.
                    if (dt.Rows[0]["Vykres"] == DBNull.Value)
                    {
                        pictureBox1.Image = null;
                    }
                    else
                    {
                        byte[] img = (byte[])dt.Rows[0]["Vykres"];
                        MemoryStream ms = new MemoryStream(img);
                        pictureBox1.Image = System.Drawing.Image.FromStream(ms);
                    }
                    lblUpozorneni.Visible = false;

                    cboMena.Text = dt.Rows[0]["Mena"].ToString();
                    // bool.Parse throws on anything other than a true/false text, so these four
                    // columns must hold valid boolean strings.
                    chkShowTBC.Checked = bool.Parse(dt.Rows[0]["ShowTBC"].ToString());
                    chkShowSazba.Checked = bool.Parse(dt.Rows[0]["ShowSazba"].ToString());
                    chkVysledekDoRadku.Checked = bool.Parse(dt.Rows[0]["VysledekDoRadku"].ToString());
                    chkShowPozn.Checked = bool.Parse(dt.Rows[0]["ShowPoznamka"].ToString());
                    string retval = dt.Rows[0]["CountTBC"].ToString();
                    // When CountTBC holds no boolean it follows the ShowTBC checkbox just loaded;
                    // ShowSazby falls back to true in the same way.
                    if (ahoj.IsBoolean(retval))
                        this.chkCountTBC.Checked = bool.Parse(retval);
                    else
                        this.chkCountTBC.Checked = chkShowTBC.Checked;
                    retval = dt.Rows[0]["ShowSazby"].ToString();
                    if (ahoj.IsBoolean(retval))
                        this.chkZobrazitSazby.Checked = bool.Parse(retval);
                    else
                        this.chkZobrazitSazby.Checked = true;
                    // Here the second argument of ReturnBoolean supplies the value used when the
                    // stored text is not a boolean, as in the explicit fallbacks above.
                    chkAktualizovatSazby.Checked = tpv.fce.ReturnBoolean(dt.Rows[0]["AktualizovatSazby"].ToString(), true);

                    chkHutniCelkem.Checked = tpv.fce.ReturnBoolean(dt.Rows[0]["HutniCelkem"].ToString(), false);
                    chkHutniPodrobne.Checked = tpv.fce.ReturnBoolean(dt.Rows[0]["HutniPodrobne"].ToString(), false);

                    chkShowCelkem.Checked = tpv.fce.ReturnBoolean(dt.Rows[0]["ShowCelkem"].ToString(), false);
                    chkShowPoz.Checked = tpv.fce.ReturnBoolean(dt.Rows[0]["ShowPozice"].ToString(), true);

                    // Drops every column to the right of Col_Soucet2, so only the fixed leading
                    // columns survive before stored result columns are rebuilt.
                    for (int i = this.dgvCelkem2.Columns.Count - 1; i > this.Col_Soucet2.Index; i--)
                        this.dgvCelkem2.Columns.RemoveAt(i);
                    DataTable celkem = ds.Tables[1];
                    tpv.SplashScreenTPV.UdpateStatusText("Načítám hodnoty kalkulace");
                    // Totals rows arrive ordered by column, then by row. At most one grid row and
                    // one column are added per record, so stored row and column numbers are
                    // expected to be consecutive from the existing grid size.
                    for (int i = 0; i < celkem.Rows.Count; i++)
                    {
                        int radek = Int32.Parse(celkem.Rows[i]["Poradi_Text"].ToString());
                        int sloupec = Int32.Parse(celkem.Rows[i]["Poradi_Sloupe"].ToString());
                        if (this.dgvCelkem2.Rows.Count - 1 < radek)
                        {
                            this.dgvCelkem2.Rows.Add();
                        }
                        if (this.dgvCelkem2.Columns.Count - 1 < sloupec) 
                        {
                            DataGridViewTextBoxColumn tc = new DataGridViewTextBoxColumn();
                            this.dgvCelkem2.Columns.AddRange(new DataGridViewColumn[] { tc});
                        }
                        string str = celkem.Rows[i]["Vysledek_Celkem"].ToString();

                        // Columns 0 to 2 receive the stored text as is. Later columns go through
                        // ZapisHodn, and rows above 27 also pass the "#,##0.00" format; row 30 in
                        // column 4, for example, is written with that format.
                        if (sloupec > 2)
                        {
                            if (radek > 27)
                                this.ZapisHodn(radek, sloupec, str, "#,##0.00");
                            else
                                this.ZapisHodn(radek, sloupec, str);
                        }
                        else
                            this.dgvCelkem2[sloupec, radek].Value = str;
                    }

                    // Removes tabs from the end down to index 2, keeping the first two tabs
                    // (header and calculation) that other handlers address by index 0 and 1.
                    int iCount = this.tabControl1.TabPages.Count;
                    for (int i = iCount-1; i > 1; i--) 
                    {
                        this.tabControl1.TabPages.RemoveAt(i);
                    }
                    DataTable post = ds.Tables[2];
                    int iPage = -1;
                    // Placeholder grid; it is replaced by the operation control's dgvPopis grid
                    // when the first page starts.
                    DataGridView dgvPostup = new DataGridView();
                    CalculationControl uo = null;
                    for (int i = 0; i < post.Rows.Count; i++)
                    {
                        // Operation rows are ordered by idPage, so a change in idPage + 1 marks
                        // the first row of a new page. The tab index is idPage + 1; for example
                        // idPage 1 maps to tab 2, the first operation tab.
                        if (iPage != (Int32.Parse(post.Rows[i]["idPage"].ToString()) + 1))
                        {
                            tpv.SplashScreenTPV.UdpateStatusText("Načítám operaci " + post.Rows[i]["Nazev"].ToString());
                            // NovyPostup is called before TabPages[iPage] is read, so the code
                            // relies on it adding the tab that iPage then addresses.
                            this.NovyPostup();
                            iPage = Int32.Parse(post.Rows[i]["idPage"].ToString()) + 1;
                            this.tabControl1.TabPages[iPage].Text = post.Rows[i]["Nazev"].ToString();
                            // The previous page is finished: its control leaves read-only mode and
                            // gets its strike styles applied once all its rows are in.
                            if (uo != null)
                            {
                                uo.IsReadOnly = false;
                                uo.ApplyRowStrikeStyles();
                            }

                            uo = this.tabControl1.TabPages[iPage].Controls.Find("uc_Souradnice1", true).FirstOrDefault() as CalculationControl;
                            // The control stays read-only while its fields and rows are filled,
                            // and is switched back when the next page starts or after the loop.
                            uo.IsReadOnly = true;

                                TextBox t1 = uo.Controls.Find("txtNazevUziv", false).FirstOrDefault() as TextBox;
                                t1.Text = post.Rows[i]["Nazev"].ToString();

                                t1 = uo.Controls.Find("txtCas", false).FirstOrDefault() as TextBox;
                                t1.Text = post.Rows[i]["Polotovar"].ToString();

                                t1 = uo.Controls.Find("txtPrirez", false).FirstOrDefault() as TextBox;
                                t1.Text = post.Rows[i]["Vyrobce"].ToString();

                                t1 = uo.Controls.Find("txtPozn", false).FirstOrDefault() as TextBox;
                                t1.Text = post.Rows[i]["Poznamka"].ToString();

                                ComboBox c1 = uo.Controls.Find("cboOperator", false).FirstOrDefault() as ComboBox;
                                // Masina is stored as the item index of the operator combo box,
                                // not as its text.
                                c1.SelectedIndex = Int32.Parse(post.Rows[i]["Masina"].ToString());

                                NumericUpDown n1 = uo.Controls.Find("nudVstupniCena", false).FirstOrDefault() as NumericUpDown;
                                n1.Value = decimal.Parse(post.Rows[i]["Pocet_necinny_v_hodinach"].ToString());

                                t1 = uo.Controls.Find("txtEfekt", false).FirstOrDefault() as TextBox;
                                t1.Text = post.Rows[i]["Dalsi"].ToString();

                                DateTimePicker d1 = uo.Controls.Find("dtpUkonceni", false).FirstOrDefault() as DateTimePicker;
                                // Missing or unparsable dates, and dates before the picker's
                                // MinDate, show today instead, because setting a value below
                                // MinDate throws.
                                if (!ahoj.IsDate(post.Rows[i]["Platnost"].ToString()))
                                {
                                    d1.Value = DateTime.Today;
                                }
                                else
                                {
                                    if (DateTime.Parse(post.Rows[i]["Platnost"].ToString()) < d1.MinDate)
                                        d1.Value = DateTime.Today;
                                    else
                                        d1.Value = DateTime.Parse(post.Rows[i]["Platnost"].ToString());
                                }

                                PictureBox p1 = uo.Controls.Find("f1606663_25d7_4cf7_9506_ae4bf529aa78", false).First() as PictureBox;
                                // Sketch rows are matched to pages by position: row iPage - 2
                                // belongs to tab iPage, so tab 2 uses row 0. This expects one
                                // sketch row per operation page in idPage order.
                                if (ds.Tables[3].Rows[iPage - 2]["Nakres"] == DBNull.Value)
                                {
                                    p1.Image = null;
                                }
                                else
                                {
                                    byte[] img = (byte[])ds.Tables[3].Rows[iPage - 2]["Nakres"];
                                    MemoryStream ms = new MemoryStream(img);
                                    p1.Image = System.Drawing.Image.FromStream(ms);
                                }


                                dgvPostup = uo.Controls.Find("dgvPopis", false).FirstOrDefault() as DataGridView;


                        }
                        // Only rows with a non-empty Cena_Jednotkova add a line to the operation
                        // grid; the first row of a page still fills that page's fields even when
                        // this column is empty.
                        if (!string.IsNullOrEmpty(post.Rows[i]["Cena_Jednotkova"].ToString()))
                        {
                            dgvPostup.Rows.Add(1);
                            // From column 13 on, each cell holds "column name;value". The part
                            // before the first ';' names the grid column, and the whole rest is
                            // the value: "Cas;12.5" puts the number 12.5 into column Cas, and
                            // "Pozn;a;b" puts the text "a;b" into Pozn.
                            for (int j = 13; j < post.Columns.Count; j++)
                            {
                                string bunka = post.Rows[i][j].ToString();
                                int iZavinac = bunka.IndexOf(';');
                                if (iZavinac != -1)
                                {
                                    string[] casti = bunka.Split(new char[] { ';' });
                                    if (casti.Length >= 2)
                                    {
                                        string hodnota = bunka.Substring(iZavinac + 1, bunka.Length - 1 - iZavinac);
                                        if (tpv.fce.IsDouble(hodnota))
                                            dgvPostup[casti[0], dgvPostup.Rows.Count - 1].Value = double.Parse(hodnota);
                                        else
                                            dgvPostup[casti[0], dgvPostup.Rows.Count - 1].Value = hodnota;
                                    }
                                }
                            }
                        }
                    }
                    
                    // The last page never meets a following page header in the loop, so it is
                    // switched out of read-only mode and styled here.
                    if (uo != null)
                    {
                        uo.IsReadOnly = false;
                        uo.ApplyRowStrikeStyles();
                    }
                   
                    // Col_Soucet is hidden when exactly one column follows Col_Soucet2, and shown
                    // when there are more or none.
                    if (this.dgvCelkem2.Columns.Count == this.Col_Soucet2.Index + 2)
                    {
                        this.Col_Soucet.Visible = false;
                    }
                    else
                        this.Col_Soucet.Visible = true;

                    localSql = new tpv.AdoSQLiteSaveDb();
                    // Lists the documents stored for this calculation under AgendaId 10 and copies
                    // them into the documents grid, clearing the rows it held before.
                    localSql.SetQuery = "select * from Dokumenty where Id_F=@Id_Kalk and AgendaId=10";
                    localSql.AddParameter("@Id_Kalk", Id);
                    DataTable dt1 = localSql.ReturnDataTable();
                    this.uc_SouboryGrid1.dgvSoubory.Rows.Clear();
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        this.uc_SouboryGrid1.dgvSoubory.Rows.Add();
                        this.uc_SouboryGrid1.dgvSoubory[this.uc_SouboryGrid1.col_Id_Dok.Index, this.uc_SouboryGrid1.dgvSoubory.Rows.Count - 1].Value = dt1.Rows[i]["Id_Dok"].ToString();
                        this.uc_SouboryGrid1.dgvSoubory[this.uc_SouboryGrid1.col_Nazev_Dok.Index, this.uc_SouboryGrid1.dgvSoubory.Rows.Count - 1].Value = dt1.Rows[i]["Nazev_Dok"].ToString();
                        this.uc_SouboryGrid1.dgvSoubory[this.uc_SouboryGrid1.col_Pripona_Dok.Index, this.uc_SouboryGrid1.dgvSoubory.Rows.Count - 1].Value = dt1.Rows[i]["Pripona_Dok"].ToString();
                        this.uc_SouboryGrid1.dgvSoubory[this.uc_SouboryGrid1.col_VelikostT_Dok.Index, this.uc_SouboryGrid1.dgvSoubory.Rows.Count - 1].Value = dt1.Rows[i]["VelikostT_Dok"].ToString();
                        this.uc_SouboryGrid1.dgvSoubory[this.uc_SouboryGrid1.col_Cesta_Dok.Index, this.uc_SouboryGrid1.dgvSoubory.Rows.Count - 1].Value = dt1.Rows[i]["Cesta_Dok"].ToString();
                        this.uc_SouboryGrid1.dgvSoubory[this.uc_SouboryGrid1.col_Poznamka_Dok.Index, this.uc_SouboryGrid1.dgvSoubory.Rows.Count - 1].Value = dt1.Rows[i]["Poznamka"].ToString();
                    }
                    tpv.fce.TitleForm(this, sModul);
                    // The title gains the id, the name, the drawing number only when it is
                    // non-empty, and a trailing asterisk.
                    this.Text += " č." + this.Ulozeni.Id + " - " + this.Ulozeni.Nazev + (this.Ulozeni.Cis_Vykr != string.Empty ? (" - " + this.Ulozeni.Cis_Vykr) : string.Empty) + " *";
                    this.FormatujBunkyvKalkulaci(this.chkHutniCelkem.Checked);
                    // bZmena is true while formatting, logging, tab selection and the recent list
                    // run, and is set back to false once loading ends.
                    bZmena = true;
                    tpv.log ll = new tpv.log(this.Text, 10, 2, Ulozeni.Id);
                    ll.UlozitLog();
                    this.tabControl1.SelectedIndex = 1;

                    tpv.SplashScreenTPV.CloseSplashScreen();
                    // NactiNaposledyOtevrene runs after the open is logged and before layout
                    // resumes.
                    this.NactiNaposledyOtevrene();
                    this.tabControl1.ResumeLayout(false);
                    this.ResumeLayout(false);
                    bZmena = false;
                }
            }
            catch(Exception ex)
            {
                // On any failure during loading the splash screen is closed and both layouts are
                // resumed before the error is logged.
                tpv.SplashScreenTPV.CloseSplashScreen();
                this.tabControl1.ResumeLayout(false);
                this.ResumeLayout(false);
                new tpv.ErrToLog(ex, this.Name, true, "Kalkulace");
            }
        }

        /// <summary>
        /// Saves through Ulozit with false; the Save As item below passes true.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Ulozit(false);
        }

        private void uložitJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ulozit(true);
        }

        /// <summary>
        /// Prints the tabs ticked in PageSelectForm. It stops when HlaskaONeregModulu returns false
        /// for the module, and a single visible totals column prompts to run VypocetKalk2 first.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.HlaskaONeregModulu(sModul))
                return;
            // One visible column is read as a calculation that has not been run yet; declining the
            // prompt still goes on to the page selection.
            int pocetSloupcu = this.dgvCelkem2.Columns.GetColumnCount(DataGridViewElementStates.Visible);
            if (pocetSloupcu == 1)
            {
                DialogResult r = MessageBox.Show("Je nutné spustit kalkulaci, chcete kalkulaci spustit učinit nyní ?", "Kalkulace", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (r == DialogResult.Yes)
                    this.VypocetKalk2();
            }
            PageSelectForm aa = new PageSelectForm(this.tabControl1);
            aa.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = aa.ShowDialog();
            int iKopie = 0;
            // printerName is cleared before the batch, and the same field is passed to every print
            // call in the loop.
            printerName = string.Empty;
            if (dialogResult == DialogResult.Yes)
            {
                // Row iS of pageGrid corresponds to tab iS; column 0 holds the tick read as a
                // boolean, with an unreadable value counting as unticked.
                for (int iS = 0; iS < this.tabControl1.TabCount; iS++)
                    {
                        bool bTiskni = false;
                        if (tpv.fce.ReturnBoolean(aa.pageGrid[0, iS].FormattedValue.ToString(),false)) 
                        {
                            bTiskni = true;
                            // iKopie counts ticked pages, so iKopie == 1 is true only for the
                            // first page printed in this batch.
                            iKopie++;
                        }
                        if (bTiskni) 
                        {
                            // Tab 0 prints the header, tab 1 the calculation, and every later tab
                            // its own operation page.
                            if (iS == 0)
                                this.TiskHlavicky(false, iKopie == 1, printerName);
                            else if (iS == 1)
                                this.TiskKalk(false, iKopie == 1, printerName);
                            else if (iS > 1)
                                this.TiskPost(false, this.tabControl1.TabPages[iS], iKopie == 1, printerName);
                        }
                    }
            }
        }

        /// <summary>
        /// Prints only the tab currently selected, passing true as the first argument where the
        /// batch print passes false, with false and an empty printer name for the other two.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.HlaskaONeregModulu(sModul))
                return;
            int iIndex = this.tabControl1.SelectedIndex;
            if (iIndex == 0)
                this.TiskHlavicky(true, false, string.Empty);
            else if (iIndex == 1)
            {
                // As in the batch print, one visible totals column triggers the offer to run the
                // calculation first; printing goes ahead whatever the answer.
                int pocetSloupcu = dgvCelkem2.Columns.GetColumnCount(DataGridViewElementStates.Visible);
                if (pocetSloupcu == 1)
                {
                    DialogResult r = MessageBox.Show("Je nutné spustit kalkulaci, chcete kalkulaci spustit učinit nyní ?", "Kalkulace", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (r == DialogResult.Yes)
                        this.VypocetKalk2();
                }
                this.TiskKalk(true, false, string.Empty);
            }
            else
                this.TiskPost(true, this.tabControl1.TabPages[iIndex], false, string.Empty);
        }

        /// <summary>
        /// Exports the pages chosen in ExportOptionsForm, passing its grid, the tab control and the
        /// totals grid to ExportDoExceluKalkulaci; nothing is exported unless the dialog returns
        /// Yes.
        /// </summary>
        private void exportDoExceluToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.HlaskaONeregModulu(sModul))
                return;
            ExportOptionsForm aa = new ExportOptionsForm(this.tabControl1);
            aa.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = aa.ShowDialog();
            if (dialogResult == DialogResult.Yes)
            {
                tpv.ExportToExcel e1 = new tpv.ExportToExcel();
                e1.PrvniSloupecPovolitVypocet = true;
                e1.ExportDoExceluKalkulaci(aa.dataGridView1, this.tabControl1, this.dgvCelkem2);
            }
        }
        void KopirujKalkulaciDoExcelu(NetOffice.ExcelApi.Workbook wb, System.Windows.Forms.TabPage tp)
        {
            wb.Worksheets.Copy();
            NetOffice.ExcelApi.Worksheet s = (NetOffice.ExcelApi.Worksheet)wb.ActiveSheet;
        }
        
    }
}
