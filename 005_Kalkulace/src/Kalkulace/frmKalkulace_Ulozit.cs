/*
 * Saves the open calculation to the local save database, either as a new record or by replacing
 * the record it was loaded from. Header fields are staged in Ulozeni and edited in a frmSave
 * dialog. The header row, the totals grid, one item per tab page with its description grid, and
 * the attachment list are then written through one AdoSQLiteSaveDb connection inside a transaction
 * that is committed or rolled back as a whole. After the commit it can push a per-piece time to a
 * stored procedure on an SQL server. Finally it copies the dialog's values back into the form and
 * clears the change flags.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using tpv;

namespace Kalkulace
{
    partial class frmKalkulace
    {
        /// <summary>
        /// Novy forces a save as new even when the form is showing a stored record. Ulozeni.Id ==
        /// -1 marks a record that has never been saved. New records go to Tab_Mod_Kalk_Celkem and
        /// its suffixed tables. Edits go to the Tab_Mod_Kalk_Celkem_Temp family. Every early return
        /// and every exception leaves Ulozeni.Id as it was on entry, through the finally block.
        /// </summary>
        private void Ulozit(bool Novy)
        {

            // A single visible column in the totals grid is taken to mean that no calculation has
            // been run yet. Declining the offer does not stop the save.
            int iPocet = dgvCelkem2.Columns.GetColumnCount(DataGridViewElementStates.Visible);
            if (iPocet == 1) {
                DialogResult dlgResult = MessageBox.Show("Nebyl proveden výpočet, chcete provést výpočet hned?", sModul, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgResult == DialogResult.Yes)
                {
                    VypocetKalk2();
                }
            }

            // The warning label blocks saving even after the calculation offered above has just
            // been run.
            if (lblUpozorneni.Visible == true)
            {
                MessageBox.Show("Není možné uložit kalkulaci !", sModul, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            AdoSQLiteSaveDb ConSave = new AdoSQLiteSaveDb();

            // The form's header fields are staged in Ulozeni before the dialog is built with it,
            // so the dialog starts from the values currently on screen.
            Ulozeni.Cis_Vykr = txtCisVykr.Text;
            Ulozeni.Cis_Zak = txtCisZak.Text;
            Ulozeni.Nazev = txtNazev.Text;
            Ulozeni.Poznamka = txtPozn.Text;
            Ulozeni.Cis_Op = txtCisOp.Text;
            Ulozeni.Zakaznik = cboZakaznik.Text;
            Ulozeni.RozmerA = txtRozmerA.Text;
            Ulozeni.RozmerB = txtRozmerB.Text;
            Ulozeni.RozmerC = txtRozmerC.Text;
            Ulozeni.RozmerD = txtRozmerD.Text;
            Ulozeni.Material = txtMaterial.Text;

            // The id is kept so that the finally block can restore it when a save as new is
            // cancelled, refused or fails.
            int idPuvodni = Ulozeni.Id;
            if (Novy) { Ulozeni.Id = -1; }

            frmSave frmNeco;
            if (Novy) {
                frmNeco = new frmSave(Ulozeni);
                frmNeco.Text = "Nová kalkulace";
                frmNeco.mylblGradient1.Text = "Nová kalkulace";
            }
            else {
                frmNeco = new frmSave(Ulozeni);
                // Editing a calculation that was never stored behaves like a save as new. Novy is
                // switched on so that the later steps use the new-record path: no Temp tables, and
                // attachment references are copied from module_doc.
                if (Ulozeni.Id == -1) {
                    frmNeco.Text = "Nová kalkulace";
                    frmNeco.mylblGradient1.Text = "Nová kalkulace";
                    Novy = true;
                }
                else {
                    string x = frmNeco.Text;
                    // The title is built from the dialog's own text plus the id, the name and,
                    // only when it is not empty, the drawing number.
                    frmNeco.Text = x + " - modul: Kalkulace " + Ulozeni.Id + " - " + Ulozeni.Nazev + (Ulozeni.Cis_Vykr != string.Empty ? ", výkres: " + Ulozeni.Cis_Vykr : string.Empty) + ")";
                    frmNeco.mylblGradient1.Text = "Úprava dokumentu";
                }
            }
            // With an SQL data source configured, the dialog shows the save-to-SQL checkbox,
            // already ticked.
            if (AppSettings.SQL_DataSource != string.Empty)
            {
                frmNeco.ShowChkSave = true;
                frmNeco.chkSaveToSQL.Checked = true;
                frmNeco.Kalkulace = true;
            }

            DialogResult dlgResult2;
            // The dialog is always shown for a new record. An existing record is saved silently
            // unless an SQL data source is set. In that silent case dlgResult2 is forced to OK,
            // and the values are read from the dialog's controls without the user seeing them.
            if (Ulozeni.Id == -1) {
                frmNeco.StartPosition = FormStartPosition.CenterParent;
                dlgResult2 = frmNeco.ShowDialog();
            }
            else if (AppSettings.SQL_DataSource != string.Empty)
            {
                frmNeco.StartPosition = FormStartPosition.CenterParent;
                dlgResult2 = frmNeco.ShowDialog();
            }
            else { dlgResult2 = DialogResult.OK; }

            try {
                if (dlgResult2 == DialogResult.OK) {
                    // The connection string must be set before the first query below.
                    ConSave.SetConnStringToSaveDb();
                    // Re-applied because Novy may have been switched on after Id was last changed.
                    if (Novy) { Ulozeni.Id = -1; }

                    // SAVE VALUES TO DB
                    if (Ulozeni.Id != -1)
                    {
                        // An existing record is deleted and then inserted again with the same id.
                        // The id stays stable while every column is replaced. Both commands go
                        // through ExcecuteCommandTransaction, so they persist only when
                        // ConfirmTransaction runs.
                        ConSave.SetQuery = "DELETE FROM Tab_Mod_Kalk WHERE id=@ItemId;";
                        ConSave.AddParameter("@ItemId", Ulozeni.Id);
                        ConSave.ExcecuteCommandTransaction();

                        ConSave.SetQuery = "INSERT INTO Tab_Mod_Kalk(id,id_module,id_typ,Cislo_Zakazky,Cislo_Vykresu,Cislo_Operace,Nazev,Poznamka,PC_Jmeno,PC_Login,Login,Datum," +
                            " Mena,Zobrazit_TPZ, Zobrazit_Sazbu, Povolit_Polozky_Do_Radku, Zobrazit_Poznamky, Pocitat_TPZ, Zobrazit_Sazby, Aktualizovat_Sazby, Hutni_Zpracovat_Vse, Hutni_Zpracovat_Podrobne, Zobrazit_Vse, Zobrazit_Pozice,Zakaznik,Materia,RozmerA," +
                            "RozmerB,RozmerC,RozmerD,Nahled) VALUES(@ItemId,@id_module,@id_typ,@ciszak,@cisvykr,@cisop,@nazev,@pozn,@pcname,@pcuser,@Login,@datum,@mena,@vhutni,@vsazba,@vdle,@vpozn,@tpz,@vsaz,@aktsaz,@hutnics,@hutnicp," +
                            "@vse,@pozice,@zakaznik,@material,@RozmerA,@RozmerB,@RozmerC,@RozmerD,@Nahled);";
                        // Header text comes from the dialog's controls, not from the main form.
                        // Checkbox states are stored as the strings "True" or "False", and the
                        // four dimensions are passed through AddParameterAsDouble from their text.
                        ConSave.AddParameter("@ItemId", Ulozeni.Id);
                        ConSave.AddParameter("@id_module", sModul);
                        ConSave.AddParameter("@id_typ", typeId);
                        ConSave.AddParameter("@ciszak", frmNeco.txtCisZak.Text);
                        ConSave.AddParameter("@cisvykr", frmNeco.txtCisVykr.Text);
                        ConSave.AddParameter("@cisop", frmNeco.txtCisOp.Text);
                        ConSave.AddParameter("@nazev", frmNeco.txtNazev.Text);
                        ConSave.AddParameter("@pozn", frmNeco.txtPozn.Text);
                        ConSave.AddParameter("@pcname", Environment.MachineName);
                        ConSave.AddParameter("@pcuser", Environment.UserName);
                        ConSave.AddParameter("@Login", App.LogonName);
                        ConSave.AddParameter("@datum", DateTime.Now);
                        ConSave.AddParameter("@mena", cboMena.Text);
                        ConSave.AddParameter("@vhutni", chkShowTBC.Checked.ToString());
                        ConSave.AddParameter("@vsazba", chkShowSazba.Checked.ToString());
                        ConSave.AddParameter("@vdle", chkVysledekDoRadku.Checked.ToString());
                        ConSave.AddParameter("@vpozn", chkShowPozn.Checked.ToString());
                        ConSave.AddParameter("@tpz", chkCountTBC.Checked.ToString());
                        ConSave.AddParameter("@vsaz", chkZobrazitSazby.Checked.ToString());
                        ConSave.AddParameter("@aktsaz", chkAktualizovatSazby.Checked.ToString());
                        ConSave.AddParameter("@hutnics", chkHutniCelkem.Checked.ToString());
                        ConSave.AddParameter("@hutnicp", chkHutniPodrobne.Checked.ToString());
                        ConSave.AddParameter("@vse", chkShowCelkem.Checked.ToString());
                        ConSave.AddParameter("@pozice", chkShowPoz.Checked.ToString());
                        ConSave.AddParameter("@zakaznik", frmNeco.cboZakaznik.Text);
                        ConSave.AddParameter("@material", frmNeco.txtMaterial.Text);
                        ConSave.AddParameterAsDouble("@RozmerA", frmNeco.txtRozmerA.Text);
                        ConSave.AddParameterAsDouble("@RozmerB", frmNeco.txtRozmerB.Text);
                        ConSave.AddParameterAsDouble("@RozmerC", frmNeco.txtRozmerC.Text);
                        ConSave.AddParameterAsDouble("@RozmerD", frmNeco.txtRozmerD.Text);
                        // The main preview is stored as JPEG bytes. Without an image the column
                        // gets DBNull.
                        if (pictureBox1.Image == null) { ConSave.AddParameter("@Nahled", DBNull.Value); }
                        else
                        {
                            byte[] tyd_oubory_;
                            tyd_oubory_ = ImageToByte(pictureBox1.Image, ImageFormat.Jpeg);
                            ConSave.AddParameter("@Nahled", tyd_oubory_);
                        }
                        ConSave.ExcecuteCommandTransaction();
                    }
                    else
                    {
                        // Unless IsRegistryModule2 returns 2, at most five records per module and
                        // type may exist. With five already stored, the sixth save as new is
                        // refused. Resaving an existing record skips this check.
                        int VersionStatus = fce.IsRegistryModule2(sModul);
                        if (VersionStatus != 2)
                        {
                            ConSave.SetQuery = "SELECT Count(Id) FROM Tab_Mod_Kalk WHERE id_module=@id_modul and id_typ=@id_typ;";
                            ConSave.AddParameter("@id_modul", sModul);
                            ConSave.AddParameter("@id_typ", typeId);
                            int PocetZaznamu = ConSave.ReturnIntOneValue();
                            if (PocetZaznamu >= 5)
                            {
                                MessageBox.Show("1558·Pro trial verzi lze uložit pouze 5 kalkulací!", sModul, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                // This return leaves the method before ConfirmTransaction. The
                                // finally block still restores the original id.
                                return;
                            }
                        }

                        // For a new record the id column is left out, so the database assigns it.
                        // The value is read back after the commit.
                        ConSave.SetQuery = "INSERT INTO Tab_Mod_Kalk(id_module,id_typ,Cislo_Zakazky,Cislo_Vykresu,Cislo_Operace,Nazev,Poznamka,PC_Jmeno,PC_Login,Login,Datum," +
                            "Mena,Zobrazit_TPZ, Zobrazit_Sazbu, Povolit_Polozky_Do_Radku, Zobrazit_Poznamky, Pocitat_TPZ, Zobrazit_Sazby, Aktualizovat_Sazby, Hutni_Zpracovat_Vse, Hutni_Zpracovat_Podrobne, Zobrazit_Vse, Zobrazit_Pozice,Zakaznik,Materia,RozmerA," +
                            "RozmerB,RozmerC,RozmerD,Nahled) VALUES(@id_module,@id_typ,@ciszak,@cisvykr,@cisop,@nazev,@pozn,@pcname,@pcuser,@Login,@datum,@mena,@vhutni,@vsazba,@vdle,@vpozn,@tpz,@vsaz,@aktsaz,@hutnics,@hutnicp," +
                            "@vse,@pozice,@zakaznik,@material,@RozmerA,@RozmerB,@RozmerC,@RozmerD,@Nahled);";
                        ConSave.AddParameter("@id_module", sModul);
                        ConSave.AddParameter("@id_typ", typeId);
                        ConSave.AddParameter("@ciszak", frmNeco.txtCisZak.Text);
                        ConSave.AddParameter("@cisvykr", frmNeco.txtCisVykr.Text);
                        ConSave.AddParameter("@cisop", frmNeco.txtCisOp.Text);
                        ConSave.AddParameter("@nazev", frmNeco.txtNazev.Text);
                        ConSave.AddParameter("@pozn", frmNeco.txtPozn.Text);
                        ConSave.AddParameter("@pcname", Environment.MachineName);
                        ConSave.AddParameter("@pcuser", Environment.UserName);
                        ConSave.AddParameter("@Login", App.LogonName);
                        ConSave.AddParameter("@datum", DateTime.Now);
                        ConSave.AddParameter("@mena", cboMena.Text);
                        ConSave.AddParameter("@vhutni", chkShowTBC.Checked.ToString());
                        ConSave.AddParameter("@vsazba", chkShowSazba.Checked.ToString());
                        ConSave.AddParameter("@vdle", chkVysledekDoRadku.Checked.ToString());
                        ConSave.AddParameter("@vpozn", chkShowPozn.Checked.ToString());
                        ConSave.AddParameter("@tpz", chkCountTBC.Checked.ToString());
                        ConSave.AddParameter("@vsaz", chkZobrazitSazby.Checked.ToString());
                        ConSave.AddParameter("@aktsaz", chkAktualizovatSazby.Checked.ToString());
                        ConSave.AddParameter("@hutnics", chkHutniCelkem.Checked.ToString());
                        ConSave.AddParameter("@hutnicp", chkHutniPodrobne.Checked.ToString());
                        ConSave.AddParameter("@vse", chkShowCelkem.Checked.ToString());
                        ConSave.AddParameter("@pozice", chkShowPoz.Checked.ToString());
                        ConSave.AddParameter("@zakaznik", frmNeco.cboZakaznik.Text);
                        ConSave.AddParameter("@material", frmNeco.txtMaterial.Text);
                        ConSave.AddParameterAsDouble("@RozmerA", frmNeco.txtRozmerA.Text);
                        ConSave.AddParameterAsDouble("@RozmerB", frmNeco.txtRozmerB.Text);
                        ConSave.AddParameterAsDouble("@RozmerC", frmNeco.txtRozmerC.Text);
                        ConSave.AddParameterAsDouble("@RozmerD", frmNeco.txtRozmerD.Text);
                        if (pictureBox1.Image == null) { ConSave.AddParameter("@Nahled", DBNull.Value); }
                        else
                        {
                            byte[] tyd_oubory_;
                            tyd_oubory_ = ImageToByte(pictureBox1.Image, ImageFormat.Jpeg);
                            ConSave.AddParameter("@Nahled", tyd_oubory_);
                        }
                        ConSave.ExcecuteCommandTransaction();
                    }

                    // kalk_id starts as the current id. For a new record it is replaced after the
                    // commit with max(id) from Tab_Mod_Kalk.
                    int kalk_id = Ulozeni.Id;
                    string tabname = "Tab_Mod_Kalk_Celkem";
                    // The suffixes _Pol and _Files below are appended to this same base name. New
                    // records therefore write to Tab_Mod_Kalk_Celkem_Pol and _Files, and edits
                    // write to the _Temp variants.
                    if (Ulozeni.Id != -1) { tabname = "Tab_Mod_Kalk_Celkem_Temp"; }

                    //Nejdrive zapisuji do tabulky totalu, a raw hodnoty ukladam na zaver

                    for (int cols = 0; cols < dgvCelkem2.Columns.Count; cols++)
                        for (int rows = 0; rows < dgvCelkem2.Rows.Count; rows++)
                        {
                            // One row is stored per grid cell, in column-major order because the
                            // outer loop runs over columns. The value is the cell's displayed
                            // text, not its raw value.
                            ConSave.SetQuery = "INSERT INTO " + tabname + "(row,cols,value) VALUES(@row,@cols,@value);";
                            if (Ulozeni.Id != -1) { ConSave.AddParameter("@ItemId", Ulozeni.Id); }
                            ConSave.AddParameter("@row", rows);
                            ConSave.AddParameter("@cols", cols);
                            ConSave.AddParameter("@value", dgvCelkem2[cols, rows].FormattedValue.ToString());
                            ConSave.ExcecuteCommandTransaction();
                        }

                    //Tab controls
                    for (int i = 2; i < tabControl1.TabPages.Count; i++)
                    {
                        ConSave.SetQuery = "INSERT INTO " + tabname + "_Pol(id,id_module,id_Typ,stab,ValStab,Nazev,NazevUziv,OpStr,TPZ,prirZabr,operator,VstCena,efekt,datum,Nahled) VALUES(@ID,@id_module,@id_Typ,@stab,@ValStab,@Nazev,@NazevUziv,@OpStr,@TPZ,@prirZabr,@operator,@VstCena,@efekt,date(@datum),@Nahled);";

                        if (Ulozeni.Id != -1)
                        {
                            ConSave.AddParameter("@ItemId", Ulozeni.Id);
                        }
                        ConSave.AddParameter("@ID", i - 1);
                        ConSave.AddParameter("@id_module", sModul);
                        ConSave.AddParameter("@id_Typ", typeId);
                        ConSave.AddParameter("@stab", DBNull.Value);
                        ConSave.AddParameter("@ValStab", DBNull.Value);
                        ConSave.AddParameter("@Nazev",tabControl1.TabPages[i].Text);

                        // Controls.Find searches nested controls too. The "as" casts yield null
                        // for a control of another type, and reading .Text or .Value on null
                        // throws into the outer catch, which rolls the save back.
                        TextBox txt = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("txtNazevUziv", true)) as TextBox;
                        ConSave.AddParameter("@NazevUziv", txt.Text);
                        txt = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("txtCas", true)) as TextBox;
                        ConSave.AddParameter("@TPZ", txt.Text);
                        txt = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("txtPrirez", true)) as TextBox;
                        ConSave.AddParameter("@prirZabr", txt.Text);
                        txt = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("txtPozn", true)) as TextBox;
                        ConSave.AddParameter("@OpStr", txt.Text);
                        ComboBox cbo = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("cboOperator", true)) as ComboBox;
                        // The operator is stored as its list position, which is -1 when nothing is
                        // selected.
                        ConSave.AddParameter("@operator", cbo.SelectedIndex);
                        NumericUpDown tUD = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("nudVstupniCena", true)) as NumericUpDown;
                        // The input price is rounded to a whole number, with halves going away
                        // from zero: 149.5 becomes 150, 149.49 becomes 149, and -2.5 becomes -3.
                        double VstCenaVal = Math.Round((double)tUD.Value, MidpointRounding.AwayFromZero);
                        ConSave.AddParameter("@VstCena", VstCenaVal);
                        txt = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("txtEfekt", true)) as TextBox;
                        ConSave.AddParameter("@efekt", txt.Text);
                        DateTimePicker dtpKvalitni = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("dtpUkonceni", true)) as DateTimePicker;
                        // The date is passed as text in day-month-year order, joined by ". " and
                        // without leading zeros. The query then wraps it in date().
                        ConSave.AddParameterAsDate("@datum", dtpKvalitni.Value.Day.ToString() + ". " + dtpKvalitni.Value.Month.ToString() + ". " + dtpKvalitni.Value.Year.ToString());
                        // The preview control is looked up by a fixed name. First() throws if no
                        // such control exists on the page, and that also ends in a rollback.
                        PictureBox picPozice = tabControl1.TabPages[i].Controls.Find("f1606663_25d7_4cf7_9506_ae4bf529aa78", true).First() as PictureBox;
                        if (picPozice.Image == null) { ConSave.AddParameter("@Nahled", DBNull.Value); }
                        else
                        {
                            byte[] tyd_oubory_;
                            // Per-item previews are stored as PNG, unlike the main preview, which
                            // is JPEG.
                            tyd_oubory_ = ImageToByte(picPozice.Image, ImageFormat.Png);
                            ConSave.AddParameter("@Nahled", tyd_oubory_);
                        }
                        ConSave.ExcecuteCommandTransaction();

                        //ted pridat to jeden datagrid
                        DataGridView dgv = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("dgvPopis", true)) as DataGridView;
                        for (int rows = 0; rows < dgv.Rows.Count; rows++)
                        {
                            string columns = string.Empty;
                            string values = string.Empty;
                            // The last three columns of the description grid are not stored. The
                            // grid needs at least four columns: with three or fewer, "columns"
                            // stays empty and Substring(0, -1) throws into the catch.
                            string[] hodnoty = new string[dgv.Columns.Count - 3];
                            for (int cols = 0; cols < dgv.Columns.Count - 3; cols++)
                            {
                                // A cell that parses as a number is stored as "ColumnName;number".
                                // Any other cell is stored with its displayed text. A cell whose
                                // numeric value is exactly -1 matches the default and so takes the
                                // displayed-text branch.
                                double tt = fce.IsDouble2(dgv[cols, rows].Value, -1d);
                                if (tt != -1) { hodnoty[cols] = dgv.Columns[cols].Name + ";" + tt.ToString(); }
                                else { hodnoty[cols] = dgv.Columns[cols].Name + ";" + dgv[cols, rows].FormattedValue.ToString(); }
                                // The column and parameter lists are built together. For a grid
                                // with five columns, two are kept, giving "value1,value2" and
                                // "@value1,@value2" once the trailing commas are cut off.
                                columns = columns + "value" + (cols + 1).ToString() + ",";
                                values = values + "@value" + (cols + 1).ToString() + ",";
                            }
                            columns = columns.Substring(0, columns.Length - 1);
                            values = values.Substring(0, values.Length - 1);

                            // Each raw row is linked to the highest id currently in the totals
                            // table. The item number i - 1 goes into column Tab.
                            ConSave.SetQuery = "Insert into Tab_Mod_Kalk_Raw (id,Tab," + columns + ") values ((select max(id) from " + tabname + "),@Rows," + values + ");";
                            if (Ulozeni.Id != -1) { ConSave.AddParameter("@ItemId", Ulozeni.Id); }
                            ConSave.AddParameter("@Rows", i - 1);
                            for (int cols = 0; cols < hodnoty.Length; cols++) ConSave.AddParameter("@value" + (cols + 1).ToString(), hodnoty[cols]);
                            ConSave.ExcecuteCommandTransaction();
                        }

                    }

                    // polcount is set to the number of rows in the chosen totals table whose id
                    // equals the record's id.
                    ConSave.SetQuery = "Update Tab_Mod_Kalk SET polcount=(Select count(id) from " + tabname + " where id=@ItemId) WHERE id=@ItemId;";
                    ConSave.AddParameter("@ItemId", Ulozeni.Id);
                    ConSave.ExcecuteCommandTransaction();
                    // The attachments stored with the record are read below. Column 0 is compared
                    // with the document id and column 1 with the note.
                    ConSave.SetQuery = "SELECT Id_Dok, Poznamka FROM Dokumenty WHERE Id_F = @ItemId";
                    ConSave.AddParameter("@ItemId", Ulozeni.Id);
                    // The attachment list is read inside the same transaction, so it reflects what
                    // this record held before the changes below.
                    DataTable oData = ConSave.ReturnDataTableTransaction();
                    int cnt_nove = 0;

                    for (int i = 0; i < uc_SouboryGrid1.dgvSoubory.Rows.Count; i++)
                    {
                        // An empty document id marks a file added from disk in this session. Its
                        // whole content is read and stored. A missing file makes ReadAllBytes
                        // throw, which rolls the save back.
                        if (uc_SouboryGrid1.dgvSoubory[uc_SouboryGrid1.col_Id_Dok.Index, i].FormattedValue.ToString() == string.Empty)
                        {
                            string tyd_oubory_IO_;
                            tyd_oubory_IO_ = uc_SouboryGrid1.dgvSoubory[uc_SouboryGrid1.col_Cesta_Dok.Index, i].FormattedValue.ToString();
                            ConSave.SetQuery = "INSERT INTO " + tabname + "_Files(File,name,path,ext,velikost,upraven1,upraven2,Poznamka,PC_Jmeno,PC_Login,Login,datum) VALUES(@Soubor,@Nazev,@Cesta,@Pripona,@Velikost,@Upraven1,@Upraven2,@Poznamka,@PC_Jmeno,@PC_Login,@Login,@datum);";
                            ConSave.AddParameter("@Soubor", File.ReadAllBytes(tyd_oubory_IO_));
                            ConSave.AddParameter("@Nazev", uc_SouboryGrid1.dgvSoubory[uc_SouboryGrid1.col_Nazev_Dok.Index, i].FormattedValue.ToString());
                            ConSave.AddParameter("@Cesta", uc_SouboryGrid1.dgvSoubory[uc_SouboryGrid1.col_Cesta_Dok.Index, i].FormattedValue.ToString());
                            ConSave.AddParameter("@Pripona", uc_SouboryGrid1.dgvSoubory[uc_SouboryGrid1.col_Pripona_Dok.Index, i].FormattedValue.ToString());
                            ConSave.AddParameter("@Velikost", uc_SouboryGrid1.dgvSoubory[uc_SouboryGrid1.col_VelikostT_Dok.Index, i].FormattedValue.ToString());
                            FileInfo fil1_oubory_;
                            fil1_oubory_ = new FileInfo(tyd_oubory_IO_);
                            // Upraven1 receives the text of the byte-size column. Upraven2
                            // receives the file's last write time read from disk.
                            ConSave.AddParameter("@Upraven1", uc_SouboryGrid1.dgvSoubory[uc_SouboryGrid1.col_VelikostB_Dok.Index, i].FormattedValue.ToString());
                            ConSave.AddParameter("@Upraven2", fil1_oubory_.LastWriteTime);
                            ConSave.AddParameter("@Poznamka", uc_SouboryGrid1.dgvSoubory[uc_SouboryGrid1.col_Poznamka_Dok.Index, i].FormattedValue.ToString());
                            ConSave.AddParameter("@PC_Jmeno", Environment.MachineName);
                            ConSave.AddParameter("@PC_Login", Environment.UserName);
                            ConSave.AddParameter("@Login", App.LogonName);
                            ConSave.AddParameter("@datum", DateTime.Now);
                            if (Ulozeni.Id != -1)
                            {

                                ConSave.AddParameter("@ItemId", Ulozeni.Id);
                            }
                            ConSave.ExcecuteCommandTransaction();
                            // cnt_nove counts every attachment insert, note update and delete made
                            // in this pass.
                            cnt_nove = cnt_nove + 1;
                        }
                        else
                        {
                            // When saving as new, an attachment that already has a document id is
                            // not re-read from disk. A row is inserted from module_doc instead,
                            // with List_ID set to the matching module_doc ID.
                            if (Novy)
                            {
                                if (Ulozeni.Id != -1) { ConSave.AddParameter("@ItemId", Ulozeni.Id); }
                                ConSave.SetQuery = "INSERT INTO " + tabname + "_Files (Poznamka,PC_Jmeno,PC_Login,Login,datum,List_ID) SELECT @Poznamka,@PC_Jmeno,@PC_Login,@Login,@datum,ID FROM module_doc WHERE id=@SoubID";
                                ConSave.AddParameter("@Poznamka", uc_SouboryGrid1.dgvSoubory[uc_SouboryGrid1.col_Poznamka_Dok.Index, i].FormattedValue.ToString());
                                ConSave.AddParameter("@PC_Jmeno", Environment.MachineName);
                                ConSave.AddParameter("@PC_Login", Environment.UserName);
                                ConSave.AddParameter("@Login", App.LogonName);
                                ConSave.AddParameter("@datum", DateTime.Now);
                                ConSave.AddParameter("@SoubID", uc_SouboryGrid1.dgvSoubory[uc_SouboryGrid1.col_Id_Dok.Index, i].FormattedValue.ToString());
                                ConSave.ExcecuteCommandTransaction();
                                cnt_nove = cnt_nove + 1;
                            }
                            else
                            {
                                // For an existing record, only a changed note is written back for
                                // an attachment that is already stored. Rows are matched on the
                                // document id, and rows with an unchanged note are left alone.
                                for (int inc = 0; inc < oData.Rows.Count; inc++)
                                {
                                    if (oData.Rows[inc][0].ToString() == uc_SouboryGrid1.dgvSoubory[uc_SouboryGrid1.col_Id_Dok.Index, i].FormattedValue.ToString())
                                    {
                                        if (oData.Rows[inc][1].ToString() != uc_SouboryGrid1.dgvSoubory[uc_SouboryGrid1.col_Poznamka_Dok.Index, i].FormattedValue.ToString())
                                        {
                                            ConSave.SetQuery = "UPDATE Tab_Mod_Kalk_Celkem_Temp_Files SET Poznamka=@Poznamka WHERE id=@SoubID";
                                            ConSave.AddParameter("@Poznamka", uc_SouboryGrid1.dgvSoubory[uc_SouboryGrid1.col_Poznamka_Dok.Index, i].FormattedValue.ToString());
                                            ConSave.AddParameter("@SoubID", uc_SouboryGrid1.dgvSoubory[uc_SouboryGrid1.col_Id_Dok.Index, i].FormattedValue.ToString());
                                            ConSave.ExcecuteCommandTransaction();
                                            cnt_nove = cnt_nove + 1;
                                        }
                                    }
                                }
                            }
                        } 
                    }
                    // Any stored attachment whose document id no longer appears in the grid is
                    // deleted. This runs only for an existing record.
                    if (!Novy)
                    {
                        for (int i = 0; i < oData.Rows.Count; i++)
                        {
                            string str_comp = oData.Rows[i][0].ToString();
                            bool found = false;
                            for (int i2 = 0; i2 < uc_SouboryGrid1.dgvSoubory.Rows.Count; i2++)
                            {
                                if (uc_SouboryGrid1.dgvSoubory[uc_SouboryGrid1.col_Id_Dok.Index, i2].FormattedValue.ToString() == str_comp)
                                {
                                    found = true;
                                    break;
                                }
                            }
                            if (!found)
                            {
                                ConSave.SetQuery = "DELETE FROM Tab_Mod_Kalk_Celkem_Temp_Files WHERE id=@SoubID";
                                ConSave.AddParameter("@SoubID", str_comp);
                                ConSave.ExcecuteCommandTransaction();
                                cnt_nove = cnt_nove + 1;
                            }
                        }
                    }

                    // Commits everything written since the connection string was set. The reads
                    // and the portal push below happen after the commit.
                    ConSave.ConfirmTransaction();

                    // The new record's id is taken as the highest id in Tab_Mod_Kalk after the
                    // commit. int.Parse throws if no value comes back.
                    if (Ulozeni.Id == -1)
                    {
                        ConSave.SetQuery = "select max(id) from Tab_Mod_Kalk;";
                        kalk_id = int.Parse(ConSave.ReturnOneValue());
                    }

                    // A new record is pushed only when the user ticked the checkbox. For an
                    // existing record the inner test still requires the checkbox, a data source,
                    // and one particular database name.
                    if ((Novy && frmNeco.chkSaveToSQL.Checked) || !Novy)
                    {
                        //Save to Portal
                        if (AppSettings.SQL_DataSource != string.Empty && frmNeco.chkSaveToSQL.Checked && AppSettings.SQL_Database == "EvbeniaPortal")
                        {
                            try
                            {
                                // All three of order, drawing and operation numbers must be
                                // non-blank after trimming, or nothing is sent.
                                if (frmNeco.txtCisZak.Text.Trim().Length != 0 && frmNeco.txtCisVykr.Text.Trim().Length != 0 && frmNeco.txtCisOp.Text.Trim().Length != 0)
                                {
                                    Ado PortalDB = null;
                                    // Without a user id the three-argument Ado constructor is
                                    // used. Otherwise the user id and password are passed.
                                    if (AppSettings.SQL_UID == string.Empty) { PortalDB = new Ado(AppSettings.SQL_DataSource, AppSettings.SQL_Database, true); }
                                    else { PortalDB = new Ado(AppSettings.SQL_DataSource, AppSettings.SQL_UID, AppSettings.SQL_PWD, AppSettings.SQL_Database); }
                                    PortalDB.SetStoredProcedureName = "UPDATE_TPV_ALFA_ZAKAZKY";
                                    PortalDB.AddParameter("@ZAK_ROK_CISLO", frmNeco.txtCisZak.Text);
                                    PortalDB.AddParameter("@PS_KUSOVNIK_DIL", frmNeco.txtCisVykr.Text);
                                    PortalDB.AddParameter("@PSK_ORD_OP_NO", frmNeco.txtCisOp.Text);

                                    // The "Součet" total is divided by the quantity in the "Pc a"
                                    // row and multiplied by 60. For example, a sum of 30 with a
                                    // quantity of 10 gives 3, so 180 is sent. A quantity of 0 or a
                                    // non-numeric one leaves the total undivided and sends 0 as
                                    // the quantity.
                                    int rowComp = findRadek("Pc a");
                                    int rowSum = findRadek("Součet");
                                    double sum = fce.IsDouble2(dgvCelkem2[Col_Soucet.Name, rowSum].Value, 0d);
                                    double dividor = fce.IsDouble2(dgvCelkem2[Col_Soucet.Name, rowComp].Value, 0d);
                                    if (dividor > 0) { sum = sum / dividor; }

                                    PortalDB.AddParameterAsDouble("@PSK_TPZ", sum * 60);
                                    PortalDB.AddParameterAsDouble("@PSK_QTY_WK_ORDER", dividor);
                                    PortalDB.ExecuteCommand();
                                }
                            }
                            catch (Exception ex)
                            {
                                // Portal failures are logged and swallowed, so the local save,
                                // already committed, stands.
                                new ErrToLog(ex, Name, true, sModul);
                            }
                        }
                    }



                    // The values edited in the dialog are copied back into Ulozeni and into the
                    // main form, so both match what was stored.
                    Ulozeni.Cis_Vykr = frmNeco.txtCisVykr.Text;
                    Ulozeni.Cis_Zak = frmNeco.txtCisZak.Text;
                    Ulozeni.Nazev = frmNeco.txtNazev.Text;
                    Ulozeni.Poznamka = frmNeco.txtPozn.Text;
                    Ulozeni.Cis_Op = frmNeco.txtCisOp.Text;
                    Ulozeni.Zakaznik = frmNeco.cboZakaznik.Text;
                    Ulozeni.RozmerA = frmNeco.txtRozmerA.Text;
                    Ulozeni.RozmerB = frmNeco.txtRozmerB.Text;
                    Ulozeni.RozmerC = frmNeco.txtRozmerC.Text;
                    Ulozeni.RozmerD = frmNeco.txtRozmerD.Text;
                    Ulozeni.Material = frmNeco.txtMaterial.Text;

                    txtCisOp.Text = frmNeco.txtCisOp.Text;
                    txtCisVykr.Text = frmNeco.txtCisVykr.Text;
                    txtCisZak.Text = frmNeco.txtCisZak.Text;
                    txtNazev.Text = frmNeco.txtNazev.Text;
                    cboZakaznik.Text = frmNeco.cboZakaznik.Text;
                    txtPozn.Text = frmNeco.txtPozn.Text;
                    txtRozmerA.Text = frmNeco.txtRozmerA.Text;
                    txtRozmerB.Text = frmNeco.txtRozmerB.Text;
                    txtRozmerC.Text = frmNeco.txtRozmerC.Text;
                    txtRozmerD.Text = frmNeco.txtRozmerD.Text;
                    txtMaterial.Text = frmNeco.txtMaterial.Text;

                    log item__log;
                    item__log = new log(Text, 10, 3, Ulozeni.Id);
                    item__log.UlozitLog();

                    // A resave shows a message that closes itself. A new save shows a normal
                    // message box and only then adopts the new id, which also keeps the finally
                    // block from restoring the old one.
                    if (Ulozeni.Id != -1) {
                        AutoClosingMessageBox.Show(string.Format("1929·Kalkulace č. {0} byla znovu uložena, Název kalkulace: {1}", kalk_id, txtNazev.Text), sModul, 1000);
                    }
                    else {
                        MessageBox.Show("1932·Kalkulace byla úspěšně uložena s číslem elementu:" + kalk_id.ToString(), sModul, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Ulozeni.Id = kalk_id;
                    }

                    fce.TitleForm(this, sModul);

                    // The record suffix is appended to the title that fce.TitleForm has just set.
                    this.Text = this.Text + " - modul: Kalkulace " + Ulozeni.Id + " - " + Ulozeni.Nazev + (Ulozeni.Cis_Vykr != string.Empty ? ", výkres: " + Ulozeni.Cis_Vykr : string.Empty) + ")";
                    // Clears the form's change flag and the changed flag of the uc_Souradnice1
                    // control on each item page, so the saved state counts as unchanged.
                    bZmena = false;
                    for (int i = 2; i < tabControl1.TabCount; i++)
                    {
                        CalculationControl x = ArrayHelpers.FirstElement(tabControl1.TabPages[i].Controls.Find("uc_Souradnice1", true)) as CalculationControl;
                        if (x.IsChanged())
                        {
                            x.SetChanged(false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception inside the try rolls the transaction back and is logged. The
                // finally block then restores the id when it is still -1.
                ConSave.RejectTransaction();
                new ErrToLog(ex, Name, true, sModul);
            }
            finally
            {
                // A cancelled, refused or failed save as new leaves the form on the calculation it had.
                if (Ulozeni.Id == -1) { Ulozeni.Id = idPuvodni; }
            }
        }
    }
}
