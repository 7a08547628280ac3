/*
 * Computes welding time and wire use for a grid of welds (dgvOperace) and totals them for one
 * piece and for a batch. On Load the method combo cboStroj is filled from the database for this
 * module, and then the form is restored from XML, opened from a file through Otevri, or started
 * empty. NactiKoeficienty copies the chosen method's multipliers into the private fields and into
 * k. Each row then goes from the Zadani dialog to VypoctiCas and then to SumaCasu, which totals
 * through SumaTAC. The coefficients must be loaded before any row is computed, and the flag
 * bDontRunHandler stops SumaCasu and the combo handler while rows or XML are being loaded.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using tpv;
using TpvControls;

namespace VypocetSvarovani
{
    /// <summary>Vypocet casu svarovani a spotreby dratu</summary>
    public partial class frmVypocetSvarovani4 : frmBaseTABD
    {
        /// <summary>
        /// This is the index of the method whose coefficients are loaded. It is used to undo a
        /// change.
        /// </summary>
        int indexCboZpusobSvar;
        /// <summary>
        /// Divisor of every row's TA in VypoctiCas; at 1 it leaves the product as the database
        /// values give it.
        /// </summary>
        private int cas = 1;
        /// <summary>
        /// Method multipliers set by NactiKoeficienty. VypoctiCas uses one of them in place of 1
        /// only when the row's matching check box is ticked.
        /// </summary>
        private double predehrev;
        private double plochy;
        private double kratky;
        private double svisly;
        private double polohovadlo;
        /// <summary>
        /// Wire use per piece, summed over the grid by SumaTAC; SumaCasu and
        /// numPocKusuVDavce_ValueChanged multiply it by the piece count.
        /// </summary>
        private double kg;



        #region Save Open

        /// <summary>new empty form</summary>
       public frmVypocetSvarovani4()
        {
            // Empty form: Load finds no fLoad and no XML, so it loads the first method's
            // coefficients and shows zero totals.
            InitializeComponent();
        }

        /// <summary>Open file</summary>
        public frmVypocetSvarovani4(frmLoadFiltered f)
        {
            InitializeComponent();
            // A non-null fLoad makes Load open the record through Otevri(-1) instead of starting
            // empty.
            fLoad = f;
        }

        /// <summary>Load from XML</summary>
        public frmVypocetSvarovani4(string sXMLtoLoad)
        {
            InitializeComponent();
            // A non-empty string makes Load restore the grid and controls from this XML.
            this.sXMLtoLoad = sXMLtoLoad;
        }

        #endregion // Save Open

        #region Code

        /// <summary>Initialize variables</summary>
        protected virtual void InitializeVar()
        {
            VytvorSloupceEditCopyDelete();
            // k.id_Typ must be set before nactiSkryteSloupce, which reads it, and before Load
            // filters the method query by it.
            k.id_Typ = (int)Moduly.Id_Typ.VypocetSvarovani;
            k.NazevModulu = Moduly.ToStringEnums(Moduly.Id_Typ.VypocetSvarovani);
            ToolStripMenuItemNazevModulu.Text = k.NazevModulu;
            dgvOperace.Tag = dgvOperace_Tag.dgvOperaceSvarovani.ToString();
            // k.sModul is the key passed to the fce check messages in Zadani and to the window
            // title.
            k.sModul = ModulyProg.ModulyProgramu.Svarovani.ToString(); // 4
            nactiSkryteSloupce(k.id_Typ);
            NactiNaposledyOtevrene();
        }

        /// <summary>Form Load</summary>
        private void frmVypocetSvarovani4_Load(object sender, EventArgs e)
        {
            Text = Moduly.ToStringEnums(Moduly.Id_Typ.VypocetSvarovani);
            InitializeVar();

            // The log is saved only when the form was not opened from a calculation; UlozitCestu
            // is set only for a top-level form opened on its own.
            log l = new log(Text, k.id_Typ, 1);

            if (!IsMdiChild)
                if (!OtevrenoZKalkulace)
                {
                    fce.TitleForm(this, k.sModul);
                    l.UlozitCestu = true;
                }

            // The shared number format sFormat replaces the designer's "n3" on the wire total and
            // on the TA and kg columns.
            lblSpDratuCelk.Format = sFormat;
            col_SpDratu.DefaultCellStyle.Format = sFormat;
            col_TAC.DefaultCellStyle.Format = sFormat;
            if (OtevrenoZKalkulace)
            {
                MinimizeBox = false;
                MaximizeBox = false;
                btnUlozitDoKalkulace.Visible = true;
            }
            else
                l.UlozitLog();

            // Only methods registered for this module are offered; column 0 (id) is the value and
            // column 1 (name) is the text.
            AdoSQLite dbo = new AdoSQLite();
             dbo.SetQuery = "SELECT id_ZS, ZusobSvarovani FROM v_CenaSvarovani1 WHERE id_Modul=@id_Modul";
             dbo.AddParameter("@id_Modul", k.id_Typ);
            DataTable dt = dbo.ReturnDataTable();

            cboStroj.DataSource = dt;
            cboStroj.DisplayMember = dt.Columns[1].ToString();
            cboStroj.ValueMember = dt.Columns[0].ToString();

            fce.SetComboZpusobSvar(cboStroj);

            // From here the combo handler and SumaCasu run unless a branch below turns them off.
            bDontRunHandler = false;
            if (fLoad == null)
            {
                // When user not loading data from file
                if (!String.IsNullOrEmpty(sXMLtoLoad))
                {
                    // Handlers stay off while the XML fills the combo and the grid, so the combo
                    // handler does not revert the method and SumaCasu does not total half-loaded
                    // rows.
                    bDontRunHandler = true;
                    base.LoadFromXML(sXMLtoLoad, true);
                    bDontRunHandler = false;
                    // A freshly loaded document is not marked as changed; NactiKoeficienty then
                    // reads the coefficients of the method the XML selected.
                    bZmena = false;
                    NactiKoeficienty();
                }
                else
                {
                     // New document: coefficients of the selected method, then totals of the empty
                     // grid.
                     NactiKoeficienty();
                    SumaCasu();
                }
            }
            else
            {
                // When user loading data from file
                Otevri(-1);
                // Cleared so that fLoad is used for one opening only.
                fLoad = null;
            }

            if (bPrepocitatProKalkulaci)
            {
                // When the form must be recalculated for a calculation, the base does it after all
                // data are in place.
                base.PrepocitatProKalkulaci();
            }

        }

        private void cboZpusobSvar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Method changes made while loading are ignored here; NactiKoeficienty records the
            // index afterwards.
            if (bDontRunHandler)
                return;

            if (dgvOperace.Rows.Count > 0)
            {
                if (cboStroj.SelectedIndex != indexCboZpusobSvar)
                    MessageBox.Show("Při změně svařování se vyčistí tabulka obsahující operace. Pro potvrzení klávesu Delete.", "Pozor!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                cboStroj.SelectedIndex = indexCboZpusobSvar;
                return;
            }
            else
                indexCboZpusobSvar = cboStroj.SelectedIndex;

            NactiKoeficienty();
            SumaCasu();
            bZmena = true;
        }


        /// <summary>Pripise hodnoty z db</summary>
        protected override void NactiKoeficienty()
        {
            // Reads only the first row returned for the selected method id.
            AdoSQLite dbo = new AdoSQLite();
            // Hodnoty nactou podle hodnot z comboboxu
            dbo.SetQuery = "SELECT polohovadlo, predehrev, plochy, svarkratky, svisly, strihac, id_TypDokonceni, id_Dv, typ FROM v_CenaSvarovani1 WHERE id = @id";
            dbo.AddParameter("@id", cboStroj.SelectedValue.ToString());
            DataTable dt = dbo.ReturnDataTable();
            plochy = double.Parse(dt.Rows[0]["plochy"].ToString());
            predehrev = double.Parse(dt.Rows[0]["predehrev"].ToString());
            kratky = double.Parse(dt.Rows[0]["svarkratky"].ToString());
            svisly = double.Parse(dt.Rows[0]["svisly"].ToString());
            polohovadlo = double.Parse(dt.Rows[0]["polohovadlo"].ToString());
            // k.id holds the method id, the value member of cboStroj.
            k.id = int.Parse(cboStroj.SelectedValue.ToString());
            // The method whose coefficients the rows take, also when it was chosen with the handlers off.
            indexCboZpusobSvar = cboStroj.SelectedIndex;
            // k.TB and k.Kc give the batch time TB*Kc in SumaCasu; k.Kv and k.id_Dv both take the
            // id_Dv column.
            k.TB = double.Parse(dt.Rows[0]["strihac"].ToString());
            k.Kc = double.Parse(dt.Rows[0]["id_TypDokonceni"].ToString());
            k.Kv = double.Parse(dt.Rows[0]["id_Dv"].ToString());
            k.typ = dt.Rows[0]["typ"].ToString();
            k.id_Dv = int.Parse(dt.Rows[0]["id_Dv"].ToString());
            // Called last, after all k fields for the method are set.
            NactiSazbu();
        }

        /// <summary>Vstup do vypoctu</summary>
        /// <param name="row">current row</param>
        protected override void Zadani(Int32 row)
        {
            // Returns without opening the dialog when the fce row check fails.
            if (!fce.HlaskaPocRadku(k.sModul, dgvOperace, 5))
                return;

            // A method must be selected first; the check reports through errorProvider1.
            if (!fce.HlaskaLiteVyberZpusobu(k.sModul, cboStroj, false, errorProvider1))
            {
                return;
            }

            frmZadaniSvaru okno;

            // Row -1 opens the dialog for a new weld; any other index edits that row.
            if (row == -1)
                okno = new frmZadaniSvaru(k);
            else
                okno = new frmZadaniSvaru(dgvOperace.Rows[row], k);

            okno.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = okno.ShowDialog();

            if (result != DialogResult.OK)
                return;

            // The undo step is saved before the grid changes, so undoing restores the state before
            // this entry.
            UlozKrokZpet("Nová operace svaření");

            Int32 rW;
            if (row == -1)
            {
                // Handlers are off while the empty row is added; the new row is the last one.
                bDontRunHandler = true;
                dgvOperace.Rows.Add();
                bDontRunHandler = false;
                rW = dgvOperace.Rows.Count - 1;
            }
            else
                rW = row;

            // id_tabulkySPojmenovanymisloupci
            dgvOperace[col_idSvar.Name, rW].Value = okno.cboTypSvaru.SelectedValue.ToString();

            dgvOperace[col_TypSvaru.Name, rW].Value = okno.cboTypSvaru.Text;
            dgvOperace[col_DelkaS.Name, rW].Value = okno.txtDelka.Text;
            dgvOperace[col_Poznamka.Name, rW].Value = okno.txtPoznamka.Text;
            // Plochy and Predehrev are stored as "True"/"False" strings and the other flags as
            // bools; VypoctiCas parses the FormattedValue text, so both forms read the same.
            dgvOperace[col_chkPlochy.Name, rW].Value = okno.chkPlochy.Checked.ToString();
            dgvOperace[col_chkPredehrev.Name, rW].Value = okno.chkPredehrev.Checked.ToString();
            dgvOperace[col_SvarKratky.Name, rW].Value = okno.chkSvarKratky.Checked;
            dgvOperace[col_Svisly.Name, rW].Value = okno.chkSvisly.Checked;
            dgvOperace[col_Polohovadlo.Name, rW].Value = okno.chkPolohovadlo.Checked;
            // With the position combo disabled, id "0" and empty text are stored for the position.
            if (okno.cboPoloha.Enabled)
            {
                dgvOperace[col_IdPoloha.Name, rW].Value = okno.cboPoloha.SelectedValue.ToString();
                dgvOperace[col_SvarPoloha.Name, rW].Value = okno.cboPoloha.Text;
            }
            else
            {
                dgvOperace[col_IdPoloha.Name, rW].Value = "0";
                dgvOperace[col_SvarPoloha.Name, rW].Value = string.Empty;
            }
            // With the wire combo disabled, id "0" is stored. If the wire queries in VypoctiCas
            // then find no row, kplochy and kr stay 1.
            if (okno.cboDrat.Enabled)
            {
                dgvOperace[col_IdDrat.Name, rW].Value = okno.cboDrat.SelectedValue.ToString();
                dgvOperace[col_Drat.Name, rW].Value = okno.cboDrat.Text;
            }
            else
            {
                dgvOperace[col_IdDrat.Name, rW].Value = "0";
                dgvOperace[col_Drat.Name, rW].Value = string.Empty;
            }
            // The row is computed before SumaCasu, so the totals include it.
            VypoctiCas(rW);

            dgvOperace.Focus();
            dgvOperace.Rows[rW].Selected = true;

            SumaCasu();
            // Ticking chkDalsi opens the dialog again for another new row by recursion; otherwise
            // sOperace is cleared.
            if (okno.chkDalsi.Checked)
                Zadani(-1);
            else
                sOperace = "";
        }

        /// <summary>Vypocita TA a spotrebu dratu pro 1 radek</summary>
        /// <param name="r">current row</param>
        protected override void VypoctiCas(Int32 r)
        {
            // Each flag picks its method multiplier or 1. The preheat factor goes into dplochy and
            // only affects TA; the plochy factor goes into chkplochy and only affects wire use.
            double dplochy = 1;
            if (bool.Parse(dgvOperace[col_chkPredehrev.Name, r].FormattedValue.ToString()))
            {
                dplochy = (double)predehrev;
            }
            double chkplochy = 1;
            if (bool.Parse(dgvOperace[col_chkPlochy.Name, r].FormattedValue.ToString()))
            {
                chkplochy = (double)plochy;
            }
            double chkkr = 1;
            if (bool.Parse(dgvOperace[col_SvarKratky.Name, r].FormattedValue.ToString()))
            {
                chkkr = (double)kratky;
            }
            double chks = 1;
            if (bool.Parse(dgvOperace[col_Svisly.Name, r].FormattedValue.ToString()))
            {
                chks = (double)svisly;
            }
            double chkpol = 1;
            if (bool.Parse(dgvOperace[col_Polohovadlo.Name, r].FormattedValue.ToString()))
            {
                chkpol = (double)polohovadlo;
            }
            AdoSQLite dbo = new AdoSQLite();
            // Three result sets: time per cm and Kplochy for this weld, position and method; then
            // id_d and Kd for this weld and wire.
            dbo.SetQuery = "SELECT SvarovaciDobaNaCM, Kplochy FROM v_CenaSvarovaniPolohaAPoziceSinhro WHERE id_svar = @id AND id_PolohaSvar = @poh AND id_zs=@id_zs; SELECT id_d FROM v_CenaSvarovaniDrat WHERE id_Svar = @id AND id_Drat = @id_d; SELECT Kd FROM v_CenaSvarovaniDrat WHERE id_Svar = @id AND id_Drat = @id_d;";
            dbo.AddParameter("@id", dgvOperace[col_idSvar.Name, r].FormattedValue.ToString());
            dbo.AddParameter("@poh", dgvOperace[col_IdPoloha.Name, r].FormattedValue.ToString());
            dbo.AddParameter("@id_zs", cboStroj.SelectedValue.ToString());
            dbo.AddParameter("@id_d", dgvOperace[col_IdDrat.Name, r].FormattedValue.ToString());
            DataSet ds = dbo.ReturnDataSet();
           
            DataTable dt = ds.Tables[0];
            DataTable dtd = ds.Tables[1];
            DataTable dtkd= ds.Tables[2];
            double kplochy = 1;
            double kr = 1;
            // kplochy takes the first column of the second result set and kr the Kd value; with no
            // matching row each stays 1.
            if (dtd.Rows.Count > 0)
            {
                kplochy = double.Parse(dtd.Rows[0][0].ToString());
            }
            if (dtkd.Rows.Count > 0)
            {
                kr = double.Parse(dtkd.Rows[0][0].ToString());
            }
            double d  = fce.IsDouble2(dgvOperace[col_DelkaS.Name, r].Value);

            // Example: length 200, SvarovaciDobaNaCM 0.5, preheat ticked with predehrev 1.2, all
            // other factors 1 and cas 1, gives 200 * 0.5 * 1.2 = 120.
            double val = d * double.Parse(dt.Rows[0]["SvarovaciDobaNaCM"].ToString()) * dplochy * chkkr * chks * chkpol * kplochy * kr / cas;


            dgvOperace[col_TAC.Index, r].Value = val;

            // Wire use is length times the plochy factor times Kplochy; for example 200 * 1 *
            // 0.002 = 0.4. An empty Kplochy gives 0.
            string pl = dt.Rows[0][1].ToString();
            if (String.IsNullOrEmpty(pl))
                val = 0;
            else
                val = d * chkplochy * double.Parse(pl);

            dgvOperace[col_SpDratu.Name, r].Value = val ;

        }

        /// <summary>Suma casu a spotreby dratu</summary>
        protected override void SumaCasu()
        {
            // Skipped while loading or while rows are added.
            if (bDontRunHandler)
                return;
            SumaTAC();
            lblVysledekTAC.SetValue(TAC, sFormat);
            // The batch time TB*Kc counts once per batch. Example: TAC 10, TB*Kc 30 and 5 pieces
            // give TD 10*5+30 = 80 and a per-piece time of 10+30/5 = 16. The piece count is read
            // as the numeric value formatted with "n0".
            lblVysledekTBC.SetValue(k.TB * k.Kc, sFormat);
            lblVysledekTD.SetValue(TAC * double.Parse(numPocKusuVDavce.Value.ToString("n0")) + k.TB * k.Kc, sFormat);
            lblVysledekTD_kus.SetValue(TAC + k.TB * k.Kc / double.Parse(numPocKusuVDavce.Value.ToString("n0")), sFormat);

            lblSpDratu.SetValue(kg, sFormat);
            lblSpDratuCelk.SetValue(kg * double.Parse(numPocKusuVDavce.Value.ToString("n0")), sFormat);

            // Called directly with null arguments; the handler ignores them and sets the wire
            // total from kg again.
            numPocKusuVDavce_ValueChanged(null, null);

            // Price and statistics are updated after the totals they read are set.
            VypoctiCenu();
            NactiStatistiku();

            bZmena = true;
        }

        /// <summary>Return default value and form properties</summary>
        protected override void Obnovit()
        {
            // The column formats are set to sFormat again after the base resets the form.
            base.Obnovit();
            col_SpDratu.DefaultCellStyle.Format = sFormat;
            col_TAC.DefaultCellStyle.Format = sFormat;
        }

        /// <summary>Otevre zaznam a doplni polohy a draty</summary>
        protected override void Otevri(int idLastRecent)
        {
            // After the base has loaded the rows, which hold position and wire ids, their display
            // texts are looked up for the current method and process type k.typ.
            base.Otevri(idLastRecent);

            // Polohy svarani
            AdoSQLite dbo = new AdoSQLite();
             dbo.SetQuery = "SELECT id_PolohaSvar, svarpoloha FROM v_CenaSvarovaniPolohaAPoziceSinhro WHERE id_zs = @id_zs AND id_modul = @id_Modul; SELECT id_Drat, drat FROM v_CenaSvarovaniDrat WHERE svarovaci_proces = @typ";
             dbo.AddParameter("@id_zs", cboStroj.SelectedValue.ToString());
             dbo.AddParameter("@id_Modul", k.id_Typ);
             dbo.AddParameter("@typ", k.typ);
            DataSet ds = dbo.ReturnDataSet();

            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count > 0)
            {
                DataView dv = new DataView(dt);
                for (int i = 0; i < dgvOperace.Rows.Count; i++)
                {
                    // The filter is built from the row's id text, and the name of the first
                    // matching position is written into the row.
                    dv.RowFilter = "id_PolohaSvar = " + dgvOperace[col_IdPoloha.Name, i].FormattedValue.ToString();
                    dgvOperace[col_SvarPoloha.Name, i].Value = dv[0][1].ToString();
                }
            }

            // DratySvareni
            DataTable dt2 = ds.Tables[1];
            if (dt2.Rows.Count > 0)
            {
                DataView dv = new DataView(dt2);
                for (int i = 0; i < dgvOperace.Rows.Count; i++)
                {
                    dv.RowFilter = "id_Drat = " + dgvOperace[col_IdDrat.Name, i].FormattedValue.ToString();
                    // A weld without a wire of its process keeps id 0, which no wire has.
                    if (dv.Count > 0)
                        dgvOperace[col_Drat.Name, i].Value = dv[0][1].ToString();
                }
            }
        }

        /// <summary>Pri zmene poctu kusu prepocita spotrebu dratu celkem</summary>
        private void numPocKusuVDavce_ValueChanged(object sender, EventArgs e)
        {
            // The total wire use is kg from the last SumaTAC times the piece count, so a
            // piece-count change needs no row recalculation.
            lblSpDratuCelk.SetValue(kg * double.Parse(numPocKusuVDavce.Value.ToString("n0")), sFormat);
        }

        /// <summary>TAC and the wire use per piece kg, which the piece-count handlers read; no label is set.</summary>
        protected override void SumaTAC()
        {
            // Both sums start from zero on every call; rows whose "row" cell reads "new" are left
            // out.
            TAC = 0;
            kg = 0;
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                if (dgvOperace.Rows[i].Cells["row"].FormattedValue.ToString() != "new")
                {
                    TAC += fce.IsDouble2(dgvOperace.Rows[i].Cells["col_TAC"].Value);
                    kg += fce.IsDouble2(dgvOperace[col_SpDratu.Index, i].Value);
                }
            }
        }

        #endregion

        #region Menu Click

        /// <summary>Napoveda</summary>
        protected override void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e)
        {
            // Opens help at the welding chapter key.
            new Napoveda("Svarovani-kapitola32");
        }

        #endregion // Menu Click
    }
}
