/*
 * Edits one drilling row of table "1VRTANI" that belongs to the type held in m_id_Typ. Load binds
 * the machine combo to every row of that type and the start combo to the type row, then calls
 * CheckUhel. CheckUhel reads the "ID;flag" value of the selected item, switches the extra bend
 * fields on or off and copies that row's columns into the boxes. Changing the selection reruns
 * CheckUhel, except while m_bFirstLoad is set. Save checks every numeric box, then writes a
 * history copy and an upsert in one transaction and closes with OK. The add and new-machine
 * buttons insert rows, rerun Load and reselect by display text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using TpvControls;
using tpv;

namespace TpvEdit
{
    public partial class frm_Vrtani_ObsluhaSoustruhu : System.Windows.Forms.Form
    {
        #region Member Declaration

        /// <summary>
        /// The parameterless constructor keeps 3. Every query filters ID_TYPY_VRTANI by this value,
        /// and it is also passed to the new-machine dialog, the duplicate-name check and the log
        /// entry.
        /// </summary>
        int m_id_Typ = 3;
        /// <summary>
        /// Binding DataSource during the first Load can raise SelectedIndexChanged before the value
        /// and display members are set. While this is true the handler returns, so CheckUhel runs
        /// only once, at the end of Load. Later reloads from the button handlers run with it
        /// already false.
        /// </summary>
        bool m_bFirstLoad = true;

        #endregion

        #region Constructors

        public frm_Vrtani_ObsluhaSoustruhu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the editor on the drilling type id_Typ instead of the default 3.
        /// </summary>
        public frm_Vrtani_ObsluhaSoustruhu(int id_Typ)
        {
            InitializeComponent();
            m_id_Typ = id_Typ;
        }

        #endregion

        #region Events

        /// <summary>
        /// Also called directly with null arguments after a row is added, so it must stay
        /// repeatable. It rebinds both combos and reloads the selected row each time.
        /// </summary>
        private void frmVrtaniEdit_Load(object sender, EventArgs e)
        {
            // SetSubscript is applied to each caption whose designer Text carries a subscript.
            // CheckUhel applies it again after it rewrites one of those captions.
            m_rtbsOhyb1.SetSubscript();
            m_rtbUhelZavitu.SetSubscript();

            m_rtbsOhyb2.SetSubscript();

            m_rtbsOhyb3.SetSubscript();


            m_rtbsOhyb4.SetSubscript();

            m_rtbsOhyb5.SetSubscript();

            m_rtb1.SetSubscript();
            m_rtbPocetZavitu.SetSubscript();

            AdoSQLite ado = new AdoSQLite();
            // Each row's value joins the id and the flag with ';', for example id 12 with the flag
            // set gives "12;True" and unset gives "12;False". CheckUhel, save and add split that
            // string back apart. The second query casts the type id to TEXT, so the start combo's
            // values are strings.
            ado.SetQuery = "SELECT ID_Polozky || ';' || CASE WHEN Vybrat_Uhel_Zavitu_V_Tabulkach_NANO THEN 'True' ELSE 'False' END AS ID_Polozky, Typ_Vrtaku AS Stroj, Cislo_Polozky FROM \"1VRTANI\" WHERE ID_TYPY_VRTANI=@ID_TYPY_STROJE ORDER BY Cislo_Polozky; SELECT CAST(ID_TYPY_VRTANI AS TEXT) AS ID_Polozky, Nazev_Typu AS nazev FROM \"1VRTANI_TYPY\" WHERE ID_TYPY_VRTANI=@ID_TYPY_STROJE";
            // The same parameter filters both queries, so every row belongs to m_id_Typ.
            ado.AddParameter("@ID_TYPY_STROJE", m_id_Typ);
            // The two statements come back as Tables[0] for the machine rows and Tables[1] for the
            // type row, in query order.
            DataSet ds = ado.ReturnDataSet();

            DataTable dt = ds.Tables[0];
            cmbStroj.DataSource = dt;
            cmbStroj.DisplayMember = "Stroj";
            cmbStroj.ValueMember = "ID_Polozky";

            DataTable dtPV = ds.Tables[1];
            m_cmbPocatekVrtaku.DataSource = dtPV;
            m_cmbPocatekVrtaku.DisplayMember = "nazev";
            m_cmbPocatekVrtaku.ValueMember = "ID_Polozky";

            // The rows are ordered by Cislo_Polozky, so the header shows the lowest number of this
            // type. Rows[0] needs at least one row of the type, otherwise it throws.
            this.lblHead.Text = "Edit Vrtání " + dt.Rows[0]["Cislo_Polozky"].ToString() + " ";

            // Runs before the flag is cleared, so the row loaded is whatever the combo selected
            // after binding, normally the first one.
            CheckUhel();
            m_bFirstLoad = false;
        }

        /// <summary>
        /// Reads the selected combo value, sets the enabled state and caption from its flag part,
        /// then queries the row by its id part. It fills all twenty-two boxes and the start combo
        /// from that row, overwriting anything typed but not saved.
        /// </summary>
        private void CheckUhel()
        {
            string s = cmbStroj.SelectedValue.ToString();
            string[] args = s.Split(';');
            // The comparison ignores case, so only the text "TRUE" in any case enables the four
            // extra bends. Any other text disables them and the caption becomes the hole position.
            if(args[1].ToUpper() == "TRUE")
            {
                m_txtOhyb2.Enabled = true;
                m_txtOhyb3.Enabled = true;
                m_txtOhyb4.Enabled = true;
                m_txtOhyb5.Enabled = true;

                m_rtbsOhyb3.Enabled = true;
                m_rtbsOhyb2.Enabled = true;
                m_rtbsOhyb4.Enabled = true;
                m_rtbsOhyb5.Enabled = true;

                m_rtbUhelZavitu.Text = "Úhel zavitu";
            }
            else
            {
                m_txtOhyb2.Enabled = false;
                m_txtOhyb3.Enabled = false;
                m_txtOhyb4.Enabled = false;
                m_txtOhyb5.Enabled = false;

                m_rtbsOhyb3.Enabled = false;
                m_rtbsOhyb2.Enabled = false;
                m_rtbsOhyb4.Enabled = false;
                m_rtbsOhyb5.Enabled = false;

                m_rtbUhelZavitu.Text = "Pozice otvoru";
            }
            // The caption text changed in either branch, so the subscript formatting is applied
            // again to the new text.
            m_rtbUhelZavitu.SetSubscript();

            // args[0] is the ID_Polozky part of the "ID;flag" value built in Load.
            int iID_Polozky = int.Parse(args[0]);
            tpv.AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT * FROM \"1VRTANI\" WHERE ID_Polozky= @ID_Polozky";
            ado.AddParameter("@ID_Polozky", iID_Polozky);
            System.Data.DataTable dtData = ado.ReturnDataTable();


            // Every column is read from Rows[0] of the single matching row. A NULL column arrives
            // as DBNull, whose ToString is empty, so the box shows blank. The disabled bend boxes
            // are filled too.
            m_txtTolRozsahOd.Text = dtData.Rows[0]["Tolerance_Rozsahu_Od_NANO"].ToString();
            m_txtTolRozsahDo.Text = dtData.Rows[0]["Tolerance_Rozsahu_Do_NANO"].ToString();
            m_txtPremer.Text = dtData.Rows[0]["Premer_NANO"].ToString();
            m_txtPocetZavitu.Text = dtData.Rows[0]["Pocet_Zavitu_NANO"].ToString();
            m_txtKod.Text = dtData.Rows[0]["Kod_Nastroje_NANO"].ToString();
            m_txtTloustkaDesky1.Text = dtData.Rows[0]["Tloustka_Desky1_NANO"].ToString();
            m_txtTloustkaDesky2.Text = dtData.Rows[0]["Tloustka_Desky2_NANO"].ToString();
            m_txtTloustkaDesky3.Text = dtData.Rows[0]["Tloustka_Desky3_NANO"].ToString();
            m_txtDelkaVrtaku.Text = dtData.Rows[0]["Delka_Vrtaku_NANO"].ToString();


            m_txtUhelZavitu.Text = dtData.Rows[0]["Uhel_Zavitu_NANO"].ToString();


            m_txtVzdalenostOdDrive.Text = dtData.Rows[0]["Vzdalenost_Vrtaku_Od_Hrany_Drive_NANO"].ToString();
            m_txtSirka.Text = dtData.Rows[0]["Sirka_NANO"].ToString();
            m_txtDesaterniRada.Text = dtData.Rows[0]["Desaterni_Rada_NANO"].ToString();
            m_txtVlozka.Text = dtData.Rows[0]["Vlozka_NANO"].ToString();
            m_txtOhyb1_2.Text = dtData.Rows[0]["Ohyb1_Podle_Normy2_NANO"].ToString();
            m_txtOhyb3_2.Text = dtData.Rows[0]["Ohyb3_Podle_Normy2_NANO"].ToString();
            m_txtVzdalenostOdDoce.Text = dtData.Rows[0]["Vzdalenost_Vrtaku_Od_Hrany_Doce_NANO"].ToString();

            m_txtOhyb1.Text = dtData.Rows[0]["Ohyb1_Podle_Normy_NANO"].ToString();
            m_txtOhyb2.Text = dtData.Rows[0]["Ohyb2_Podle_Normy_NANO"].ToString();
            m_txtOhyb3.Text = dtData.Rows[0]["Ohyb3_Podle_Normy_NANO"].ToString();
            m_txtOhyb4.Text = dtData.Rows[0]["Ohyb4_Podle_Normy_NANO"].ToString();
            m_txtOhyb5.Text = dtData.Rows[0]["Ohyb5_Podle_Normy_NANO"].ToString();
            m_txtUhelOd.Text = dtData.Rows[0]["Uhel_Od_NANO"].ToString();

            // The type ids are TEXT in the start combo, so the stored value is compared as a
            // string here.
            m_cmbPocatekVrtaku.SelectedValue = dtData.Rows[0]["Pocatek_Vrtaku_Nano"].ToString();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Asks for a name, prefilled with the current machine's name. It rejects a name already
        /// used within this type, inserts a row with only the name and the type set, reloads the
        /// form and selects the new row. Errors go to ErrToLog.
        /// </summary>
        private void m_btnAddStroj_Click(object sender, EventArgs e)
        {
            // When this check returns false the handler does nothing. Save and new machine use the
            // same gate.
            if (!tpv.fce.EnableEditForUltimateVersion()) return;
            string s = cmbStroj.SelectedValue.ToString();
            string[] args = s.Split(';');
            int  iID_Typ = m_id_Typ;


            tpv.InputBoxResult result = tpv.InputBox.Show(
                       "Zadejte název vrtaní:",
                       Text,
                       cmbStroj.Text
                   );

            try
            {
                // Cancelling the input box skips everything, so no query runs and no reload
                // happens.
                if (result.ReturnCode == DialogResult.OK)
                {
                    tpv.AdoSQLite ado = new tpv.AdoSQLite();
                    ado.SetQuery = "SELECT COUNT(*) FROM \"1VRTANI\" WHERE Typ_Vrtaku = @Typ_Vrtaku AND ID_TYPY_VRTANI = @ID_Polozky";
                    ado.AddParameter("@Typ_Vrtaku", result.Text);
                    ado.AddParameter("@ID_Polozky", iID_Typ);
                    // The count is parsed from the single returned value. Any match of name and
                    // type stops the insert with a message.
                    int iFind = int.Parse(ado.ReturnOneValue());
                    if (iFind > 0)
                    {
                        MessageBox.Show("Nová položka nebyla uložena. V databázi již existuje", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    ado = new tpv.AdoSQLite();

                    // The NOT EXISTS repeats the duplicate test inside the statement. If a
                    // matching row appeared after the count, the insert adds nothing instead of
                    // creating a second copy.
                    ado.SetQuery = "INSERT INTO \"1VRTANI\"(Typ_Vrtaku,ID_TYPY_VRTANI) SELECT @Typ_Vrtaku, @ID_Polozky " +
                                    "WHERE NOT EXISTS (SELECT * FROM \"1VRTANI\" WHERE Typ_Vrtaku = @Typ_Vrtaku AND ID_TYPY_VRTANI = @ID_Polozky)";
                    ado.AddParameter("@Typ_Vrtaku", result.Text);
                    ado.AddParameter("@ID_Polozky", iID_Typ);
                    ado.ExecuteCommand();

                    // Reloading rebinds the combo so the new row is listed. m_bFirstLoad is
                    // already false, so any selection change raised while rebinding goes straight
                    // to CheckUhel.
                    frmVrtaniEdit_Load(null, null);
                    // Setting Text on a drop-down list selects the item with that display text.
                    // Names are unique within the type, so this picks exactly the inserted row,
                    // and the selection change loads it.
                    cmbStroj.Text = result.Text;

                    MessageBox.Show("Stroj úspěšně uložen.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, Text);
            }
        }

        /// <summary>
        /// Opens the new-machine dialog for this type. Only an OK result reloads the combos and
        /// selects the entry named in the dialog's text box. Any other result leaves the form as it
        /// was.
        /// </summary>
        private void m_btnNovyStroj_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.EnableEditForUltimateVersion()) return;
            frmNovyStrojTrObr dlg = new frmNovyStrojTrObr(m_id_Typ);
            dlg.StartPosition = FormStartPosition.CenterParent;
            DialogResult dr = dlg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                frmVrtaniEdit_Load(null, null);
                cmbStroj.Text = dlg.txtStroj.Text;
            }
        }

        private void m_btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears old error marks, then tests each box in turn without stopping at the first
        /// failure, so every invalid field is marked at once. Nothing is written unless all checks
        /// pass.
        /// </summary>
        private void m_btnOk_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.EnableEditForUltimateVersion()) return;
            m_oProv.Clear();

            bool bIsError = false;

            if (!tpv.fce.IsDouble(m_txtTolRozsahOd.Text))
            {
                m_oProv.SetError(m_txtTolRozsahOd, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtTolRozsahDo.Text))
            {
                m_oProv.SetError(m_txtTolRozsahDo, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtPremer.Text))
            {
                m_oProv.SetError(m_txtPremer, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtPocetZavitu.Text))
            {
                m_oProv.SetError(m_txtPocetZavitu, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtVzdalenostOdDrive.Text))
            {
                m_oProv.SetError(m_txtVzdalenostOdDrive, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtSirka.Text))
            {
                m_oProv.SetError(m_txtSirka, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtDesaterniRada.Text))
            {
                m_oProv.SetError(m_txtDesaterniRada, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtVlozka.Text))
            {
                m_oProv.SetError(m_txtVlozka, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtOhyb1_2.Text))
            {
                m_oProv.SetError(m_txtOhyb1_2, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtOhyb3_2.Text))
            {
                m_oProv.SetError(m_txtOhyb3_2, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtUhelOd.Text))
            {
                m_oProv.SetError(m_txtUhelOd, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtUhelZavitu.Text))
            {
                m_oProv.SetError(m_txtUhelZavitu, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtVzdalenostOdDoce.Text))
            {
                m_oProv.SetError(m_txtVzdalenostOdDoce, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtOhyb1.Text))
            {
                m_oProv.SetError(m_txtOhyb1, "Zadejte hodnotu");
                bIsError = true;
            }

            string s = cmbStroj.SelectedValue.ToString();
            string[] args = s.Split(';');
            // Bends 2 to 5 are checked only when the selected row's flag is TRUE. When it is not,
            // their boxes are disabled and whatever text they hold is not checked.
            if(args[1].ToUpper() == "TRUE")
            {
                if (!tpv.fce.IsDouble(m_txtOhyb2.Text))
                {
                    m_oProv.SetError(m_txtOhyb2, "Zadejte hodnotu");
                    bIsError = true;
                }
                if (!tpv.fce.IsDouble(m_txtOhyb3.Text))
                {
                    m_oProv.SetError(m_txtOhyb3, "Zadejte hodnotu");
                    bIsError = true;
                }
                if (!tpv.fce.IsDouble(m_txtOhyb4.Text))
                {
                    m_oProv.SetError(m_txtOhyb4, "Zadejte hodnotu");
                    bIsError = true;
                }
                if (!tpv.fce.IsDouble(m_txtOhyb5.Text))
                {
                    m_oProv.SetError(m_txtOhyb5, "Zadejte hodnotu");
                    bIsError = true;
                }
            }

            if (!tpv.fce.IsDouble(m_txtKod.Text))
            {
                m_oProv.SetError(m_txtKod, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtTloustkaDesky1.Text))
            {
                m_oProv.SetError(m_txtTloustkaDesky1, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtTloustkaDesky2.Text))
            {
                m_oProv.SetError(m_txtTloustkaDesky2, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtTloustkaDesky3.Text))
            {
                m_oProv.SetError(m_txtTloustkaDesky3, "Zadejte hodnotu");
                bIsError = true;
            }
            if (!tpv.fce.IsDouble(m_txtDelkaVrtaku.Text))
            {
                m_oProv.SetError(m_txtDelkaVrtaku, "Zadejte hodnotu");
                bIsError = true;
            }

            // Return here before any database call, leaving the error marks visible.
            if (bIsError)
            {
                return;
            }

            // The row is copied to the history and its values are written over it, keeping its
            // ID_Polozky, type and name. Both statements run in one transaction, and a failure
            // reaches RejectTransaction in the catch.
            int iID_Polozky = int.Parse(args[0]);
            tpv.AdoSQLite ado = new AdoSQLite();
            try
            {
                // The history copy must run before the upsert so that it keeps the row's values
                // from before this save.
                ado.SetQuery = fce.GetQueryForSaveHistory("1VRTANI");
                ado.AddParameter("@ID_Polozky", iID_Polozky);
                ado.ExcecuteCommandTransaction();

                // ON CONFLICT(ID_Polozky) turns the insert into an update of the loaded row, since
                // that id already exists. All four bend values are written, including those from
                // disabled boxes. The start combo value is bound under @Pocatek_Vrtaku.
                ado.SetQuery = "INSERT INTO \"1VRTANI\" (Ohyb1_Podle_Normy_NANO,Ohyb2_Podle_Normy_NANO,Ohyb3_Podle_Normy_NANO,Ohyb4_Podle_Normy_NANO,Ohyb5_Podle_Normy_NANO,Pocatek_Vrtaku_Nano,Tolerance_Rozsahu_Do_NANO,Tolerance_Rozsahu_Od_NANO,Uhel_Od_NANO,Uhel_Zavitu_NANO,Vlozka_NANO,Vzdalenost_Vrtaku_Od_Hrany_Doce_NANO,Vzdalenost_Vrtaku_Od_Hrany_Drive_NANO,Premer_NANO,Pocet_Zavitu_NANO,Kod_Nastroje_NANO,Desaterni_Rada_NANO,Sirka_NANO,Ohyb1_Podle_Normy2_NANO,Ohyb3_Podle_Normy2_NANO,Delka_Vrtaku_NANO,Tloustka_Desky1_NANO,Tloustka_Desky2_NANO,Tloustka_Desky3_NANO,Datum_Zmeny,Pocitac,Uzivatel_Windows,Uzivatel,ID_Polozky) VALUES (" +
                "@Ohyb1_Podle_Normy_NANO,@Ohyb2_Podle_Normy_NANO,@Ohyb3_Podle_Normy_NANO,@Ohyb4_Podle_Normy_NANO,@Ohyb5_Podle_Normy_NANO,@Pocatek_Vrtaku,@Tolerance_Rozsahu_Do_NANO,@Tolerance_Rozsahu_Od_NANO,@Uhel_Od_NANO,@Uhel_Zavitu_NANO,@Vlozka_NANO,@Vzdalenost_Vrtaku_Od_Hrany_Doce_NANO,@Vzdalenost_Vrtaku_Od_Hrany_Drive_NANO,@Premer_NANO,@Pocet_Zavitu_NANO,@Kod_Nastroje_NANO,@Desaterni_Rada_NANO, @Sirka_NANO, @Ohyb1_Podle_Normy2_NANO, @Ohyb3_Podle_Normy2_NANO ,@Delka_Vrtaku_NANO,@Tloustka_Desky1_NANO,@Tloustka_Desky2_NANO,@Tloustka_Desky3_NANO,@Datum_Zmeny,@Pocitac,@Uzivatel_Windows,@Uzivatel,@ID_Polozky" +
                ") ON CONFLICT(ID_Polozky) DO UPDATE SET (Ohyb1_Podle_Normy_NANO,Ohyb2_Podle_Normy_NANO,Ohyb3_Podle_Normy_NANO,Ohyb4_Podle_Normy_NANO,Ohyb5_Podle_Normy_NANO,Pocatek_Vrtaku_Nano,Tolerance_Rozsahu_Do_NANO,Tolerance_Rozsahu_Od_NANO,Uhel_Od_NANO,Uhel_Zavitu_NANO,Vlozka_NANO,Vzdalenost_Vrtaku_Od_Hrany_Doce_NANO,Vzdalenost_Vrtaku_Od_Hrany_Drive_NANO,Premer_NANO,Pocet_Zavitu_NANO,Kod_Nastroje_NANO,Desaterni_Rada_NANO,Sirka_NANO,Ohyb1_Podle_Normy2_NANO,Ohyb3_Podle_Normy2_NANO,Delka_Vrtaku_NANO,Tloustka_Desky1_NANO,Tloustka_Desky2_NANO,Tloustka_Desky3_NANO,Datum_Zmeny,Pocitac,Uzivatel_Windows,Uzivatel,ID_Polozky) = (excluded.Ohyb1_Podle_Normy_NANO,excluded.Ohyb2_Podle_Normy_NANO,excluded.Ohyb3_Podle_Normy_NANO,excluded.Ohyb4_Podle_Normy_NANO,excluded.Ohyb5_Podle_Normy_NANO,excluded.Pocatek_Vrtaku_Nano,excluded.Tolerance_Rozsahu_Do_NANO,excluded.Tolerance_Rozsahu_Od_NANO,excluded.Uhel_Od_NANO,excluded.Uhel_Zavitu_NANO,excluded.Vlozka_NANO,excluded.Vzdalenost_Vrtaku_Od_Hrany_Doce_NANO,excluded.Vzdalenost_Vrtaku_Od_Hrany_Drive_NANO,excluded.Premer_NANO,excluded.Pocet_Zavitu_NANO,excluded.Kod_Nastroje_NANO,excluded.Desaterni_Rada_NANO,excluded.Sirka_NANO,excluded.Ohyb1_Podle_Normy2_NANO,excluded.Ohyb3_Podle_Normy2_NANO,excluded.Delka_Vrtaku_NANO,excluded.Tloustka_Desky1_NANO,excluded.Tloustka_Desky2_NANO,excluded.Tloustka_Desky3_NANO,excluded.Datum_Zmeny,excluded.Pocitac,excluded.Uzivatel_Windows,excluded.Uzivatel,excluded.ID_Polozky)";
                ado.AddParameterAsDouble("@Ohyb1_Podle_Normy_NANO", m_txtOhyb1.Text);
                ado.AddParameterAsDouble("@Ohyb2_Podle_Normy_NANO", m_txtOhyb2.Text );
                ado.AddParameterAsDouble("@Ohyb3_Podle_Normy_NANO", m_txtOhyb3.Text );
                ado.AddParameterAsDouble("@Ohyb4_Podle_Normy_NANO", m_txtOhyb4.Text );
                ado.AddParameterAsDouble("@Ohyb5_Podle_Normy_NANO", m_txtOhyb5.Text );
                ado.AddParameterAsDouble("@Tolerance_Rozsahu_Od_NANO", m_txtTolRozsahOd.Text);
                ado.AddParameterAsDouble("@Tolerance_Rozsahu_Do_NANO", m_txtTolRozsahDo.Text);
                ado.AddParameterAsDouble("@Premer_NANO", m_txtPremer.Text);
                ado.AddParameterAsDouble("@Pocet_Zavitu_NANO", m_txtPocetZavitu.Text);
                ado.AddParameterAsDouble("@Uhel_Zavitu_NANO", m_txtUhelZavitu.Text);
                ado.AddParameterAsDouble("@Vzdalenost_Vrtaku_Od_Hrany_Doce_NANO", m_txtVzdalenostOdDoce.Text);
                ado.AddParameterAsDouble("@Kod_Nastroje_NANO", m_txtKod.Text);
                ado.AddParameterAsDouble("@Tloustka_Desky1_NANO", m_txtTloustkaDesky1.Text);
                ado.AddParameterAsDouble("@Tloustka_Desky2_NANO", m_txtTloustkaDesky2.Text);
                ado.AddParameterAsDouble("@Tloustka_Desky3_NANO", m_txtTloustkaDesky3.Text);
                ado.AddParameterAsDouble("@Delka_Vrtaku_NANO", m_txtDelkaVrtaku.Text);
                ado.AddParameterAsDouble("@Vzdalenost_Vrtaku_Od_Hrany_Drive_NANO", m_txtVzdalenostOdDrive.Text);
                ado.AddParameterAsDouble("@Desaterni_Rada_NANO", m_txtDesaterniRada.Text);
                ado.AddParameterAsDouble("@Vlozka_NANO", m_txtVlozka.Text);
                ado.AddParameterAsDouble("@Ohyb1_Podle_Normy2_NANO", m_txtOhyb1_2.Text);
                ado.AddParameterAsDouble("@Ohyb3_Podle_Normy2_NANO", m_txtOhyb3_2.Text);
                ado.AddParameterAsDouble("@Sirka_NANO", m_txtSirka.Text);
                ado.AddParameterAsDouble("@Uhel_Od_NANO", m_txtUhelOd.Text);
                ado.AddParameter("@Pocatek_Vrtaku", m_cmbPocatekVrtaku.SelectedValue);
                // The audit columns record the local time, the computer name, the Windows account
                // and the application logon for this change.
                ado.AddParameter("@Datum_Zmeny", DateTime.Now);
                ado.AddParameter("@Pocitac", Environment.MachineName);
                ado.AddParameter("@Uzivatel_Windows", Environment.UserName);
                ado.AddParameter("@Uzivatel", tpv.App.LogonName);
                ado.AddParameter("@ID_Polozky", iID_Polozky);
                ado.ExcecuteCommandTransaction();
                // Commits the history copy and the update together. An exception before this point
                // leaves both uncommitted for the rollback in the catch.
                ado.ConfirmTransaction();


                // The log entry is written only after the commit. It records the type, action code
                // 5 and the row id.
                tpv.log log = new log(this.Text, m_id_Typ, 5, iID_Polozky);
                log.UlozitLog();

                // The OK result tells the caller that the row was saved.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Rolls back, then logs and reports the exception. The form stays open with the
                // entered values so the save can be retried.
                ado.RejectTransaction();
                new ErrToLog(ex, this.Text, true, Text);
            }
        }

        /// <summary>
        /// Ignored during the first Load. After that, each new selection reloads the fields for
        /// that row and drops unsaved edits.
        /// </summary>
        private void cmbStroj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bFirstLoad) return;
            CheckUhel();
        }

        #endregion
    }
}
