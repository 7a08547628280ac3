/*
 * Saves the form's three grids and cutting settings to a local SQLite save database, totals the
 * grids into a sums row and labels, and adjusts the window when it is maximized. A save writes one
 * header row to OptDel_Hlavicka, works out that row's Id, then writes each grid row into
 * OptDel_Data under that Id, marked 1, 2 or 3 for dgvCo, dgvZ or dgvV. The form's Ulozeni object
 * holds the current record's Id and texts between saves, and -1 means no record yet. The totals
 * methods read grid cells by column index, so column order in dgvCo, dgvZ and dgvV matters to
 * them. Cutting-time totals rely on the pipe-separated profile description kept in txtProfil.Tag
 * and on coefficients read from the database.
 */
namespace OptDel
{
    using System;
    using System.Windows.Forms;
    using System.Globalization;
    using tpv;
    using Excel = NetOffice.ExcelApi;

    public partial class frmOptDel : Form
    {
        /// <summary>
        /// With Novy true, a new record is always created, even when Ulozeni already has an Id.
        /// With Novy false, the record in Ulozeni is overwritten, or a new one is created if its Id
        /// is -1. The header is written first because the data rows need its Id.
        /// </summary>
        private void UlozitPuvodni(bool Novy)
        {
            // Nothing is saved, and no dialog is shown, when all three grids have no rows.
            if (dgvCo.Rows.Count == 0 && dgvZ.Rows.Count == 0 && dgvV.Rows.Count == 0)
            {
                MessageBox.Show("Není od čeho odpočítavat! Vyplňte prosím údaje výchozí chromchalinky, materiály a položky dílů.", "OptDel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            tpv.AdoSQLite SQLite = new tpv.AdoSQLite();
            SQLite.SetConnStringToSaveDb();

            frmSave frmSave;
            if (Novy)
            {
                frmSave = new frmSave();
                frmSave.Text = "Uložení nového odpočítávání";
                frmSave.mylblGradient1.Text = "Uložení nového odpočítávání";
            }
            else
            {
                // The dialog is built from the current record, so its fields start with the values
                // saved last time.
                frmSave = new frmSave(Ulozeni);
                if (Ulozeni.Id == -1)
                {
                    frmSave.Text = "Uložení nového odpočítávání";
                    frmSave.mylblGradient1.Text = "Uložení nového odpočítávání";
                }
                else
                {
                    // For an existing record the title shows its Id and name, and the Cis_Vykr
                    // part only when it is not empty.
                    frmSave.Text = frmSave.Text + "  " + Ulozeni.Id + "  -  " + Ulozeni.Nazev + (Ulozeni.Cis_Vykr != string.Empty ? " - " + Ulozeni.Cis_Vykr : string.Empty) + " - uložené";
                    frmSave.mylblGradient1.Text = "Úprava odpočítávání";
                }
            }

            frmSave.StartPosition = FormStartPosition.CenterParent;

            DialogResult result = frmSave.ShowDialog();
            // The Id is captured here so the finally block can put it back if a save as new stops
            // before a new Id is assigned.
            int idPuvodni = Ulozeni.Id;
            try
            {
                if (result == DialogResult.OK)
                {
                    SQLite.SetConnStringToSaveDb();

                    if (Novy)
                    {
                        // Forcing -1 sends a save as new down the INSERT branch and later into the
                        // MAX(Id) lookup.
                        Ulozeni.Id = -1;
                    }

                    // An existing record keeps its Id. Its data rows are deleted first and then
                    // all written again below, so the saved grids replace the old ones completely.
                    if (Ulozeni.Id != -1)
                    {
                        SQLite.SetQuery = "DELETE FROM OptDel_Data WHERE Id = @Id";
                        SQLite.AddParameter("@Id", Ulozeni.Id);
                        SQLite.ExecuteCommand();

                        SQLite.SetQuery = "UPDATE OptDel_Hlavicka SET Typ = @Typ, Modul = @Modul, Cis_Zak = @Cis_Zak, Cis_Vykr = @Cis_Vykr, Cis_Op = @Cis_Op, "
                                        + "Nazev = @Nazev, Poznamka = @Poznamka, UserPC = @UserPC, UserName = @UserName, UserLogon = @UserLogon, "
                                        + "UserDatum = @UserDatum, CasRez = @CasRez, OptDelka = @OptDelka, Prorez = @Prorez, RezMinZbytek = @RezMinZbytek WHERE Id = @Id";

                        SQLite.AddParameter("@Id", Ulozeni.Id);
                        SQLite.AddParameter("@Typ", id_Typ);
                        SQLite.AddParameter("@Modul", "OptDel");
                        SQLite.AddParameter("@Cis_Zak", frmSave.txtCisZak.Text);
                        SQLite.AddParameter("@Cis_Vykr", frmSave.txtCisVykr.Text);
                        SQLite.AddParameter("@Cis_Op", frmSave.txtCisOp.Text);
                        SQLite.AddParameter("@Nazev", frmSave.txtNazev.Text);
                        SQLite.AddParameter("@Poznamka", frmSave.txtPozn.Text);
                        SQLite.AddParameter("@UserPC", Environment.MachineName);
                        SQLite.AddParameter("@UserName", Environment.UserName);
                        SQLite.AddParameter("@UserLogon", App.LogonName);
                        SQLite.AddParameter("@UserDatum", DateTime.Now);
                        SQLite.AddParameter("@CasRez", optNejprveKratsi.Checked.ToString());
                        SQLite.AddParameter("@OptDelka", optOptimalizaceRezani.Checked.ToString());
                        SQLite.AddParameterAsDouble("@Prorez", txtProrez.Text);
                        SQLite.AddParameterAsDouble("@RezMinZbytek", txtMinZbytek.Text);
                    }
                    else
                    {
                        // Unless the module check returns 2, at most five header rows may exist.
                        // The sixth new save shows a warning and returns, and the finally block
                        // restores the previous Id.
                        int register = fce.IsRegistryModule2(sModul);
                        if (register != 2)
                        {
                            SQLite.SetQuery = "SELECT COUNT(*) as Test FROM OptDel_Hlavicka";
                            SQLite.AddParameter("@Typ", id_Typ);
                            int pocet_zaznamu = SQLite.ReturnIntOneValue();
                            if (pocet_zaznamu >= 5)
                            {
                                MessageBox.Show("Pro neregistrovanou verzi je možné ukládat odpočítavání na maximálně 5 dílů. Pokud potřebujete ukládat více odpočítávání, kontaktujte technickou podporu.", "OptDel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            // The insert then runs on a fresh object, not on the one used for the
                            // count.
                            SQLite = new AdoSQLite();
                            SQLite.SetConnStringToSaveDb();
                        }

                        SQLite.SetQuery = "INSERT INTO OptDel_Hlavicka (Typ, Modul, Cis_Zak, Cis_Vykr, Cis_Op, Nazev, Poznamka, "
                                        + "UserPC, UserName, UserLogon, UserDatum, CasRez, OptDelka, Prorez, RezMinZbytek) "
                                        + "VALUES (@Typ, @Modul, @Cis_Zak, @Cis_Vykr, @Cis_Op, @Nazev, @Poznamka, @UserPC, @UserName, "
                                        + "@UserLogon, @UserDatum, @CasRez, @OptDelka, @Prorez, @RezMinZbytek)";
                    }

                    // Binds the header values for whichever statement was set above and runs it.
                    // The check box states are stored as their Boolean strings, and the kerf and
                    // minimum remainder as doubles parsed from the text boxes.
                    SQLite.AddParameter("@Modul", "OptDel");
                    SQLite.AddParameter("@Typ", id_Typ);
                    SQLite.AddParameter("@Cis_Zak", frmSave.txtCisZak.Text);
                    SQLite.AddParameter("@Cis_Vykr", frmSave.txtCisVykr.Text);
                    SQLite.AddParameter("@Cis_Op", frmSave.txtCisOp.Text);
                    SQLite.AddParameter("@Nazev", frmSave.txtNazev.Text);
                    SQLite.AddParameter("@Poznamka", frmSave.txtPozn.Text);
                    SQLite.AddParameter("@UserPC", Environment.MachineName);
                    SQLite.AddParameter("@UserName", Environment.UserName);
                    SQLite.AddParameter("@UserLogon", App.LogonName);
                    SQLite.AddParameter("@UserDatum", DateTime.Now);
                    SQLite.AddParameter("@CasRez", optNejprveKratsi.Checked.ToString());
                    SQLite.AddParameter("@OptDelka", optOptimalizaceRezani.Checked.ToString());
                    SQLite.AddParameterAsDouble("@Prorez", txtProrez.Text);
                    SQLite.AddParameterAsDouble("@RezMinZbytek", txtMinZbytek.Text);
                    SQLite.ExecuteCommand();

                    int Id;
                    // For a new record, the highest Id in the header table is taken as the row
                    // just inserted.
                    if (Ulozeni.Id == -1)
                    {
                        SQLite = new AdoSQLite();
                        SQLite.SetConnStringToSaveDb();
                        SQLite.SetQuery = "SELECT MAX(Id) as Max_ID FROM OptDel_Hlavicka";
                        Id = int.Parse(SQLite.ReturnOneValue());
                    }
                    else
                    {
                        Id = Ulozeni.Id;
                    }

                    SQLite = new AdoSQLite();
                    SQLite.SetConnStringToSaveDb();

                    // Each non-empty row is saved as up to 25 strings of the form "ColumnName :
                    // value". With 3 columns, Prom1 to Prom3 are filled and Prom4 to Prom25 are
                    // null. Columns past the 25th are not saved.
                    for (int i = 0; i < dgvCo.Rows.Count; i++)
                    {
                        string test = string.Empty;
                        for (int j = 0; j < dgvCo.Columns.Count; j++)
                        {
                            test = test + dgvCo[j, i].FormattedValue.ToString();
                        }

                        // A dgvCo row whose formatted cells all join to an empty string is
                        // skipped.
                        if (test != string.Empty)
                        {
                            SQLite.SetQuery = "INSERT INTO OptDel_Data (Id, Tabulka, Prom1, Prom2, Prom3, Prom4, Prom5, Prom6, Prom7, Prom8, Prom9, Prom10, "
                                            + "Prom11, Prom12, Prom13, Prom14, Prom15, Prom16, Prom17, Prom18, Prom19, Prom20, Prom21, Prom22, Prom23, Prom24, Prom25) "
                                            + "VALUES (@Id, @Tabulka, @Prom1, @Prom2, @Prom3, @Prom4, @Prom5, @Prom6, @Prom7, @Prom8, @Prom9, @Prom10, @Prom11, @Prom12, "
                                            + "@Prom13, @Prom14, @Prom15, @Prom16, @Prom17, @Prom18, @Prom19, @Prom20, @Prom21, @Prom22, @Prom23, @Prom24, @Prom25)";
                            for (int j = 0; j < 25; j++)
                            {
                                SQLite.AddParameter("@Prom" + (j + 1).ToString(), j < dgvCo.Columns.Count ? (dgvCo.Columns[j].Name + " : " + dgvCo[j, i].FormattedValue.ToString()) : null);
                            }

                            SQLite.AddParameter("@Id", Id);
                            SQLite.AddParameter("@Tabulka", 1);
                            // Rows go through the transactional execute call and are finished by
                            // ConfirmTransaction once all three grids are written.
                            SQLite.ExcecuteCommandTransaction();
                        }
                    }

                    // dgvZ rows are stored in the same way with Tabulka 2, and blank rows are
                    // skipped here too.
                    for (int i = 0; i < dgvZ.Rows.Count; i++)
                    {
                        string test = string.Empty;
                        for (int j = 0; j < dgvZ.Columns.Count; j++)
                        {
                            test = test + dgvZ[j, i].FormattedValue.ToString();
                        }

                        if (test != string.Empty)
                        {
                            SQLite.SetQuery = "INSERT INTO OptDel_Data (Id, Tabulka, Prom1, Prom2, Prom3, Prom4, Prom5, Prom6, Prom7, Prom8, Prom9, Prom10, "
                                            + "Prom11, Prom12, Prom13, Prom14, Prom15, Prom16, Prom17, Prom18, Prom19, Prom20, Prom21, Prom22, Prom23, Prom24, Prom25) "
                                            + "VALUES (@Id, @Tabulka, @Prom1, @Prom2, @Prom3, @Prom4, @Prom5, @Prom6, @Prom7, @Prom8, @Prom9, @Prom10, @Prom11, @Prom12, "
                                            + "@Prom13, @Prom14, @Prom15, @Prom16, @Prom17, @Prom18, @Prom19, @Prom20, @Prom21, @Prom22, @Prom23, @Prom24, @Prom25)";
                            for (int j = 0; j < 25; j++)
                            {
                                SQLite.AddParameter("@Prom" + (j + 1).ToString(), j < dgvZ.Columns.Count ? (dgvZ.Columns[j].Name + " : " + dgvZ[j, i].FormattedValue.ToString()) : null);
                            }

                            SQLite.AddParameter("@Id", Id);
                            SQLite.AddParameter("@Tabulka", 2);
                            SQLite.ExcecuteCommandTransaction();
                        }
                    }

                    // Every dgvV row is written, blank or not, with Tabulka 3.
                    for (int i = 0; i < dgvV.Rows.Count; i++)
                    {
                        SQLite.SetQuery = "INSERT INTO OptDel_Data (Id, Tabulka, Prom1, Prom2, Prom3, Prom4, Prom5, Prom6, Prom7, Prom8, Prom9, Prom10, "
                                        + "Prom11, Prom12, Prom13, Prom14, Prom15, Prom16, Prom17, Prom18, Prom19, Prom20, Prom21, Prom22, Prom23, Prom24, Prom25) "
                                        + "VALUES (@Id, @Tabulka, @Prom1, @Prom2, @Prom3, @Prom4, @Prom5, @Prom6, @Prom7, @Prom8, @Prom9, @Prom10, @Prom11, @Prom12, "
                                        + "@Prom13, @Prom14, @Prom15, @Prom16, @Prom17, @Prom18, @Prom19, @Prom20, @Prom21, @Prom22, @Prom23, @Prom24, @Prom25)";
                        for (int j = 0; j < 25; j++)
                        {
                            SQLite.AddParameter("@Prom" + (j + 1).ToString(), j < dgvV.Columns.Count ? (dgvV.Columns[j].Name + " : " + dgvV[j, i].FormattedValue.ToString()) : null);
                        }

                        SQLite.AddParameter("@Id", Id);
                        SQLite.AddParameter("@Tabulka", 3);
                        SQLite.ExcecuteCommandTransaction();
                    }
                    // Completes the data inserts for all three grids in one step. An exception
                    // before this goes to the catch block.
                    SQLite.ConfirmTransaction();

                    // Copies the dialog's texts into Ulozeni, so the next save and the title use
                    // what was just stored.
                    Ulozeni.Cis_Vykr = frmSave.txtCisVykr.Text; ;
                    Ulozeni.Cis_Zak = frmSave.txtCisZak.Text;
                    Ulozeni.Nazev = frmSave.txtNazev.Text;
                    Ulozeni.Poznamka = frmSave.txtPozn.Text;
                    Ulozeni.Cis_Op = frmSave.txtCisOp.Text;

                    // When Ulozeni.Id is not -1, an existing record was updated. Otherwise the new
                    // Id is shown and stored in Ulozeni.
                    if (Ulozeni.Id != -1)
                    {
                        MessageBox.Show("Uložení proběhlo v pořádku pod ID: " + Id + " - " + Ulozeni.Nazev + " - Guillotine", "OptDel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Uložení proběhlo v pořádku pod ID: " + Id, "OptDel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Ulozeni.Id = Id;
                    }
                    // The title is reset to its base text first, so repeated saves do not pile up
                    // Id and name suffixes.
                    fce.TitleForm(this, sModul);
                    this.Text = this.Text + "  " + Ulozeni.Id + "  -  " + Ulozeni.Nazev + (Ulozeni.Cis_Vykr != string.Empty ? " - " + Ulozeni.Cis_Vykr : string.Empty) + " - uložené";
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and reported, not thrown, so the form stays open.
                new ErrToLog(ex, this.Text, true, "OptDel");
            }
            finally
            {
                // A refused or failed save as new leaves the form on the record it had.
                if (Ulozeni.Id == -1)
                {
                    Ulozeni.Id = idPuvodni;
                }
            }
        }

        /// <summary>
        /// Picks the workbook extension from the Excel application's version string. The string is
        /// parsed with the invariant culture, so "16.0" reads as 16 even under a locale that uses a
        /// decimal comma. Versions of 12 or higher give ".xlsx", so "16.0" gives ".xlsx" and "11.0"
        /// gives ".xls".
        /// </summary>
        static string GetDefaultExtension(Excel.Application application)
        {
            double version = Convert.ToDouble(application.Version, CultureInfo.InvariantCulture);
            if (version >= 12.0)
            {
                return ".xlsx";
            }
            else
            {
                return ".xls";
            }
        }

        /// <summary>
        /// Double-clicking the gradient label only restores a maximized window. In any other state
        /// it does nothing.
        /// </summary>
        private void mylblGradient1_DoubleClick(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Fills row 0 of dgvV_Suma by column index. Columns 3, 7, 8, 11 and 14 are summed as
        /// numbers, and columns 1 and 10 count their non-empty cells. Column 4 gets per-row and
        /// total cutting times when cutting time is on. Column 13 sums column 13 times column 14
        /// per row.
        /// </summary>
        private void SumaVysledku()
        {
            DateTime dtBefore, dtAfter;

            dtBefore = DateTime.Now;

            bool mam_cas_rezani = chkCasRez.Checked;
            // An empty profile description in txtProfil.Tag turns cutting time off, and then
            // column 4 is left untouched.
            if (string.IsNullOrEmpty(txtProfil.Tag.ToString()))
                mam_cas_rezani = false;

            // The multipliers default to 1 and the trend to 0. If no coefficient row is found,
            // every computed cutting time comes out as 0.0.
            double TrendExpInter = 0, SeM = 1, dSeProf = 1, dMinSeM = 1, SeKoef = 1, typ_desky = 1;
            if (mam_cas_rezani)
            {
                // The Tag fields are used by position: [0] selects the lookup, [1] is the profile,
                // [2] the size, [3] the type, and [4] and [5] are numeric values.
                var profil_data = txtProfil.Tag.ToString().Split('|');
                var SQLite = new AdoSQLite();
                if (profil_data[0] == "Linie")
                {
                    SQLite.SetQuery = "SELECT * FROM SerineMnoziProfilu WHERE TYP = @TYP AND PROFIL = @PROFIL AND VELIKOST = @VELIKOST";
                    SQLite.AddParameter("@TYP", profil_data[3]);
                    SQLite.AddParameter("@PROFIL", profil_data[1]);
                    SQLite.AddParameter("@VELIKOST", profil_data[2]);
                }
                else
                {
                    string Query = "SELECT SM.TrendExp, SM.TloustkaDesky, SM.TypRezani, S.koe_plocha, S.koef_tloust_desky, S.koe_typ_rez, S.koe_min_obvod, SM.KoefSM FROM ";
                    // The "Linie" type binds @KoefSM as the average of fields 4 and 5. For 40 and
                    // 60 that is (0.4 + 0.6) / 2 * 100 = 50. The other listed types bind field 4
                    // unchanged.
                    double FOB = double.Parse(profil_data[4]) / 100;
                    if (profil_data[3] == "Linie")
                    {
                        Query = Query + "SerineMnozi SM, Serie S WHERE ";
                        double FEOB = double.Parse(profil_data[5]) / 100;
                        SQLite.AddParameter("@KoefSM", ((FOB + FEOB) / 2) * 100);
                    }
                    else if (profil_data[3] == "Opsack")
                    {
                        Query = Query + "SerineMnozi SM, Serie S WHERE ";
                        double OPOB = double.Parse(profil_data[5]) / 100;
                        SQLite.AddParameter("@KoefSM", (FOB) * 100);
                    }
                    else if (profil_data[3] == "OpSmooth")
                    {
                        Query = Query + "SerineMnozi SM, Serie S WHERE ";
                        SQLite.AddParameter("@KoefSM", (FOB) * 100);
                    }
                    else if (profil_data[3] == "OpPlast")
                    {
                        Query = Query + "SerineMnozi SM, Serie S WHERE ";
                        SQLite.AddParameter("@KoefSM", (FOB) * 100);
                    }
                    else if (profil_data[3] == "OpplastRL")
                    {
                        Query = Query + "SerineMnozi SM, Serie S WHERE ";
                        SQLite.AddParameter("@KoefSM", (FOB) * 100);
                    }
                    SQLite.AddParameter("@TYP", profil_data[3]);
                    SQLite.AddParameter("@PROFIL", profil_data[1]);
                    SQLite.AddParameter("@VELIKOST", profil_data[2]);
                    SQLite.SetQuery = Query;
                }
                var ds = SQLite.ReturnDataSet();

                // Coefficients are read only when the third result table has rows. The trend comes
                // from that table, and the other factors come from the first and second tables.
                if (ds.Tables[2].Rows.Count > 0)
                {
                    TrendExpInter = double.Parse(ds.Tables[2].Rows[0][0].ToString());
                    SeM = double.Parse(ds.Tables[0].Rows[0]["koe_plocha"].ToString());
                    dSeProf = double.Parse(ds.Tables[1].Rows[0]["koef_tloust_desky"].ToString());
                    dMinSeM = double.Parse(ds.Tables[0].Rows[0]["koe_min_obvod"].ToString());
                    SeKoef = double.Parse(ds.Tables[0].Rows[0]["koe_typ_rez"].ToString());
                    // For "Opsack" the board factor depends on the ratio of field 5 to field 4.
                    // For 5 and 40 the ratio is 0.125, so column 1 of the fourth table is used.
                    // For 2 and 40 it is 0.05, so column 0 is used.
                    if (profil_data[3] == "Opsack")
                    {
                        double FOB = double.Parse(profil_data[4]) / 100;
                        double OPOB = double.Parse(profil_data[5]) / 100;
                        double pomer = OPOB / FOB;
                        if (pomer >= 0.1)
                        {
                            typ_desky = double.Parse(ds.Tables[3].Rows[0][1].ToString());
                        }
                        else
                        {
                            typ_desky = double.Parse(ds.Tables[3].Rows[0][0].ToString());
                        }
                    }
                }
            }

            string test = string.Empty;
            for (int i = 0; i < dgvV.Columns.Count; i++)
            {
                // The numeric columns are parsed with double.Parse and the current culture, and
                // empty cells are skipped.
                if (i == 3 || i == 7 || i == 8 || i == 11 || i == 14)
                {
                    double Suma = 0;
                    for (int j = 0; j < dgvV.Rows.Count; j++)
                    {
                        test = dgvV.Rows[j].Cells[i].FormattedValue.ToString();
                        if (test != string.Empty)
                        {
                            Suma = Suma + double.Parse(test);
                        }
                    }
                    // The sums are shown with one decimal place.
                    dgvV_Suma.Rows[0].Cells[i].Value = Suma.ToString("0.0");
                }
                else if (i == 1 || i == 10)
                {
                    int Suma = 0;
                    for (int j = 0; j < dgvV.Rows.Count; j++)
                    {
                        test = dgvV.Rows[j].Cells[i].FormattedValue.ToString();
                        if (test != string.Empty)
                        {
                            Suma = Suma + 1;
                        }
                    }
                    dgvV_Suma.Rows[0].Cells[i].Value = Suma.ToString("0");
                }
                else if (i == 4 && mam_cas_rezani != false)
                {
                    double Suma_CasRez = 0;
                    for (int j = 0; j < dgvV.Rows.Count; j++)
                    {
                        double delka = double.Parse(dgvV[V_RezanaDelka.Name, j].FormattedValue.ToString());
                        // The length factor is ln(length) * 0.072 + 0.58, and it never drops below
                        // 1. It passes 1 only above about 341. For length 1000 it is 1.0774, so a
                        // trend of 2 with all other factors at 1 gives 2.15, shown as "2.2". For
                        // length 100 the factor stays at 1.
                        double pomocny = TrendExpInter * Math.Max(1, 0.072 * Math.Log(delka) + 0.58);
                        pomocny *= dSeProf * SeM * SeKoef * dMinSeM * typ_desky;
                        Suma_CasRez = Suma_CasRez + pomocny;

                        dgvV[V_CasRez.Name, j].Value = pomocny.ToString("0.0");
                    }
                    dgvV_Suma.Rows[0].Cells[i].Value = Suma_CasRez.ToString("0.0");
                }
                else if (i == 13)
                {
                    double Suma = 0;
                    string delka_h = string.Empty;
                    for (int j = 0; j < dgvV.Rows.Count; j++)
                    {
                        test = dgvV.Rows[j].Cells[i].FormattedValue.ToString();
                        delka_h = dgvV.Rows[j].Cells[i + 1].FormattedValue.ToString();
                        if (test != string.Empty && delka_h != string.Empty)
                        {
                            Suma = Suma + (double.Parse(test) * double.Parse(delka_h));
                        }
                    }
                    dgvV_Suma.Rows[0].Cells[i].Value = Suma.ToString("0.0");
                }
            }

            dtAfter = DateTime.Now;
            TimeSpan Rozdil = dtAfter - dtBefore;
        }

        /// <summary>
        /// Totals the dgvCo grid, with column 1 as the length and column 2 as the count. A row
        /// counts only if its count is non-empty and numeric. Its length adds length times count
        /// when that length is valid too. A row with length 6000 and count 4 adds 4 pieces and
        /// 24000 to the length. A row with a count but no length adds pieces only.
        /// </summary>
        private void SumaVstupuCo()
        {
            double Suma_ks = 0;
            double Suma_Delka = 0;
            for (int i = 0; i < dgvCo.Rows.Count; i++)
            {
                string delka = dgvCo[1, i].FormattedValue.ToString();
                string pocet = dgvCo[2, i].FormattedValue.ToString();
                if (pocet != string.Empty && (fce.IsDouble(pocet)))
                {
                    Suma_ks = Suma_ks + double.Parse(pocet);

                    if (delka != string.Empty && (fce.IsDouble(delka)))
                    {
                        Suma_Delka = Suma_Delka + (double.Parse(delka) * double.Parse(pocet));
                    }
                }
            }
            lblCoDelka.Text = Suma_Delka.ToString("0.0");
            lblCoKs.Text = Suma_ks.ToString("0");
        }

        /// <summary>
        /// Totals dgvZ in the same way, with column 0 as the length and column 1 as the count. It
        /// also counts the rows where both values are valid.
        /// </summary>
        private void SumaVstupuZ()
        {
            try
            {
                double Suma_ks = 0;
                double Suma_Delka = 0;
                int pocet_radku = 0;
                for (int i = 0; i < dgvZ.Rows.Count; i++)
                {
                    string delka = dgvZ[0, i].FormattedValue.ToString();
                    string pocet = dgvZ[1, i].FormattedValue.ToString();
                    if (pocet != string.Empty && (fce.IsDouble(pocet)))
                    {
                        Suma_ks = Suma_ks + double.Parse(pocet);

                        if (delka != string.Empty && (fce.IsDouble(delka)))
                        {
                            Suma_Delka = Suma_Delka + (double.Parse(delka) * double.Parse(pocet));
                            pocet_radku++;
                        }
                    }
                }
                lblZDelka.Text = Suma_Delka.ToString("0.0");
                lblZKs.Text = Suma_ks.ToString("0");

                // The minimum-remainder option, the shorter-first option and the best-length
                // button are enabled only with two or more complete rows. One full row plus a row
                // holding only a count gives 1, so all three are disabled.
                optMinZbytek.Enabled = pocet_radku > 1;
                optNejprveKratsi.Enabled = pocet_radku > 1;
                btnVypocetNejDelky.Enabled = pocet_radku > 1;
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, "OptDel");
            }
        }

        /// <summary>
        /// The two menu items are shown only while the window is maximized, and hidden again after
        /// a restore, including one done by double-clicking the gradient label.
        /// </summary>
        private void frmOptDel_SizeChanged(object sender, EventArgs e)
        {
            toolStripMenuItemRestoration.Visible = WindowState == FormWindowState.Maximized;
            toolStripMenuItemZavrit2.Visible = WindowState == FormWindowState.Maximized;
        }

    }
}
