/*
 * A Windows Forms editor that lists profile cutting operations in the dgvOperace grid. For each
 * row it computes cutting time, blasting time, paintable area and weight from lookup tables in a
 * SQLite database, then totals them and prices the total weight. Rows come from the entry dialog
 * in Zadani or from tab-separated clipboard text; both paths write raw inputs into hidden columns,
 * then call VypoctiCas for the row and SumaCasu for the totals. The four selection combos
 * (machine, machinability, density, blasting) are query parameters of VypoctiCas, so changing any
 * of them recomputes every row. The shared flag bDontRunHandler makes VypoctiCas, SumaCasu and the
 * change handlers return at once; it is set around Rows.Add so a blank new row is never computed.
 * Tisk draws the selections and totals into a header bitmap and prints a copy of the grid beneath
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using NCalc;

namespace Profily
{
    /// <summary>
    /// The grid dgvOperace, the module descriptor k, the number format sFormat, the change flag
    /// bZmena, the guard bDontRunHandler and UlozKrokZpet are inherited from tpv.frmBase, since
    /// this non-partial class declares none of them.
    /// </summary>
    public class frmProfily4 : tpv.frmBase
    {
        /// <summary>
        /// When true, the combo handlers ask HlaskaONeregModuluPrekrPocet before accepting a new
        /// selection. Each handler clears it while resetting its combo, so the nested
        /// SelectedIndexChanged raised by the reset does not ask again.
        /// </summary>
        private bool bHlaskaIndexPocHor = false;

        /// <summary>
        /// Builds the controls only; all database work waits for the Load event.
        /// </summary>
        public frmProfily4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the filter-load source in fLoad. Load sees it non-null, opens the sheet through
        /// Otevri(-1) and then clears fLoad, so it is used once.
        /// </summary>
        public frmProfily4(tpv.frmLoadFiltered f )
        {
            InitializeComponent();
            fLoad = f;
        }
         
        /// <summary>
        /// Sets the module identity in k before anything reads it. Load calls this first, and the
        /// log entry built right after uses k.id_Typ. nactiSkryteSloupce receives the id assigned
        /// just above it.
        /// </summary>
        protected virtual void InitializeVar()
        {
            VytvorSloupceEditCopyDelete();

            k.id_Typ = (int)tpv.Moduly.Id_Typ.Profily;
            k.NazevModulu = tpv.Moduly.ToStringEnums((Enum)tpv.Moduly.Id_Typ.Profily);
            ToolStripMenuItemNazevModulu.Text = k.NazevModulu;
            dgvOperace.Tag = "cmiPohonSetrvacniku";
            // k.sModul is the key passed to TitleForm and to every Hlaska… check in this form, so
            // it must be set before any of them run.
            k.sModul = tpv.ModulyProg.ModulyProgramu.Profily.ToString();
            toolStripMenuItem_NacistZeSchranky.Visible = true;
            toolStripMenuItemNacistZeSchranky.Visible = true;
            nactiSkryteSloupce(k.id_Typ);
            NactiNaposledyOtevrene();
        }

        /// <summary>
        /// Runs once when the form opens. It fills the combos from one multi-statement query and
        /// applies the number format to the result columns. It then either opens a sheet or starts
        /// an empty one.
        /// </summary>
        private void frmProfily4_Load(object sender, EventArgs e)
        {
            try
            {
                 this.Text = tpv.Moduly.ToStringEnums((Enum)tpv.Moduly.Id_Typ.Profily);
                InitializeVar();
                 // logování do protokolu
                 tpv.log log = new tpv.log(this.Text, k.id_Typ, 1);
                 // Only a standalone window gets the module title and has its path saved with the
                 // log entry; an MDI child skips both.
                 if (!this.IsMdiChild)
                 {                     
                     tpv.fce.TitleForm(this, k.sModul);                     
                     log.UlozitCestu = true;
                 }
                 log.UlozitLog();
                 
                 // tabPage4 is removed at runtime, so code here must not expect it inside
                 // tabControl1.
                 tabControl1.TabPages.Remove(tabPage4);
                // The currency combo offers exactly these two codes; the default chosen further
                // down comes from the database.
                cboMena.Items.Add("EUR");
                cboMena.Items.Add("CZK");
                    

                tpv.AdoSQLite ado = new tpv.AdoSQLite();
                tpv.AdoSQLite ado2 = new tpv.AdoSQLite();
                // The batch returns seven result sets, read by index below. Set 0 is the saws with
                // prirachazpoctu '0' plus a synthetic -1 'Nerozhodnuto' entry, sorted by id. Sets
                // 1, 2 and 3 are machinability, density and blasting. Set 4 is the currency of the
                // first tab_KoefHut row, or 'CZK' when that table is empty. Set 5 is the
                // tab_KoefHut rows and set 6 the materials by name. Reordering the statements
                // shifts every ds.Tables index.
                ado2.SetQuery =  @" 
                                    select id_Pila, KratkyNazev as nazev from [tab_TypPily]
                                    where prirachazpoctu='0' 
                                    union
                                    select -1 as id_Pila,'Nerozhodnuto' as nazev 
                                    order by 1
                                    ;
                                    select id_Obrobitelnost, Obrobitelnost from tab_Obrobitelnost order by id_Obrobitelnost;
                                    select id_Hustota, Hustota from tab_Hustota order by id_Hustota;
                                    select id_Tryskani, Nazev from tab_Tryskani order by id_Tryskani;
                                    select ifnull((select Mena from tab_KoefHut limit 1), 'CZK');
                                    select id_Hut, Mena, Hodnota from tab_KoefHut;
                                    select id_Hut, Nazev from tab_Hut order by Nazev;";
                DataSet ds = ado2.ReturnDataSet();
                DataTable dTabPily = ds.Tables[0];
                cboPila.DataSource = dTabPily;
                cboPila.DisplayMember = dTabPily.Columns[1].ToString();
                cboPila.ValueMember = dTabPily.Columns[0].ToString();
                tpv.fce.SetComboPila(cboPila);

                DataTable dTabObro = ds.Tables[1];
                cboObrobitelnost.DataSource = dTabObro;
                cboObrobitelnost.DisplayMember = "Obrobitelnost";
                cboObrobitelnost.ValueMember = "id_Obrobitelnost";
                tpv.fce.SetComboObrobId(cboObrobitelnost);
                rtbRezani.SetSubscript();
                rtbTryskani.SetSubscript();

                DataTable dTabHust = ds.Tables[2];
                cboHustota.DataSource = dTabHust;
                cboHustota.DisplayMember = dTabHust.Columns["Hustota"].ToString();
                cboHustota.ValueMember = dTabHust.Columns["id_Hustota"].ToString();
                tpv.fce.SetComboHustota(cboHustota);

                DataTable dTabTryskani = ds.Tables[3];
                cboTryskani.DataSource = dTabTryskani;
                cboTryskani.DisplayMember = dTabTryskani.Columns[1].ToString();
                cboTryskani.ValueMember = dTabTryskani.Columns[0].ToString();
                tpv.fce.SetComboTryskani(cboTryskani);



                // Rows[0] exists even when tab_KoefHut is empty, because the ifnull select always
                // yields exactly one row.
                cboMena.Text = ds.Tables[4].Rows[0][0].ToString();
                

                DataTable dTabHutMat = ds.Tables[6];
                cboHutMat.DataSource = dTabHutMat;
                cboHutMat.DisplayMember = dTabHutMat.Columns[1].ToString();
                cboHutMat.ValueMember = dTabHutMat.Columns[0].ToString();
                // Index 0 needs at least one row in tab_Hut; with none, the setter throws and the
                // catch at the end of this method closes the form.
                cboHutMat.SelectedIndex = 0;

                // These result columns take the number format from sFormat. Obnovit reapplies the
                // same list, so a column added here belongs there as well.
                col_Hmotnost.DefaultCellStyle.Format = sFormat;
                col_Hmotnost_ks.DefaultCellStyle.Format = sFormat;
                col_NatPlocha.DefaultCellStyle.Format = sFormat;
                col_pomerOP.DefaultCellStyle.Format = sFormat;
                col_pomerOP4.DefaultCellStyle.Format = sFormat;
                col_Tryskani.DefaultCellStyle.Format = sFormat;
                col_Rezani.DefaultCellStyle.Format = sFormat;

                Ulozeni = new tpv.ulozeni();
                Ulozeni.Id = -1;
                // From here on, VypoctiCas, SumaCasu and the handlers that test bDontRunHandler do
                // their work. The calculation in the next step depends on the flag being false.
                bDontRunHandler = false;



                // A form opened with a filter source loads that sheet once via Otevri(-1) and
                // drops the reference. Otherwise the coefficients are loaded and SumaCasu fills
                // the total labels for the empty grid.
                if(fLoad != null)
                {
                    Otevri(-1);
                    fLoad = null;
                }
                else
                {
                    NactiKoeficienty();
                    SumaCasu();
                }
                
                
            }
            catch (Exception ex)
            {
                // Any failure while loading is logged and the form closes instead of staying open
                // with half-bound combos.
                new tpv.ErrToLog(ex, this.Text, true, "tpv");
                this.Close();
            }
        }

        /// <summary>
        /// VypoctiCas filters afb_Calc_Profily by cboPila.SelectedValue, so a new machine
        /// recomputes every row, refreshes the totals and marks the sheet changed.
        /// </summary>
        private void cboPila_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;
            // When the prompt returns false, the choice is reverted to index 0. Because the sort
            // puts id -1 first when real ids are not negative, that is normally the 'Nerozhodnuto'
            // entry.
            if (bHlaskaIndexPocHor && !tpv.fce.HlaskaONeregModuluPrekrPocet(k.sModul))
            {
                bHlaskaIndexPocHor = false;
                cboPila.SelectedIndex = 0;
                bHlaskaIndexPocHor = true;
            }


            for (int i = 0; i < dgvOperace.Rows.Count; i++)
                VypoctiCas(i);
            SumaCasu();
            bZmena = true;
        }

        /// <summary>
        /// Same flow as the machine combo, for the machinability filter. A refused prompt resets by
        /// display text to 'Nerozhodnuto', and bZmena is set only through SumaCasu.
        /// </summary>
        private void cboObrobitelnost_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (bDontRunHandler)
                return;

            if (bHlaskaIndexPocHor && !tpv.fce.HlaskaONeregModuluPrekrPocet(k.sModul))
            {
                bHlaskaIndexPocHor =false;
                ComboBox comboBox = (ComboBox)sender;
                comboBox.Text = "Nerozhodnuto";
                bHlaskaIndexPocHor = true;
            }

            for (int i = 0; i < dgvOperace.Rows.Count; i++)
                VypoctiCas(i);
            SumaCasu();
        }

        /// <summary>
        /// Opens the machinability picker modally. On OK the chosen id goes into
        /// cboObrobitelnost.SelectedValue. That raises the combo's SelectedIndexChanged, so all
        /// rows are recomputed whenever the index actually changes.
        /// </summary>
        private void btnVyberObrobProfily_Click(object sender, EventArgs e)
        {
            int m = 2;
            Obrobitelnost.frmObrobitelnost frm = new Obrobitelnost.frmObrobitelnost(m, true);

            frm.StartPosition = FormStartPosition.CenterParent;
            DialogResult dl = frm.ShowDialog();
            if(dl == System.Windows.Forms.DialogResult.OK)
            {
                cboObrobitelnost.SelectedValue = frm.NactiId();
            }
        }

        /// <summary>
        /// Density is both a VypoctiCas query parameter and a factor in mass per metre, so a change
        /// recomputes weights and times for every row.
        /// </summary>
        private void cboHustota_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (bDontRunHandler)
                return;

            if (bHlaskaIndexPocHor && !tpv.fce.HlaskaONeregModuluPrekrPocet(k.sModul))
            {
                bHlaskaIndexPocHor = false;
                cboHustota.SelectedIndex = 0;
                bHlaskaIndexPocHor = true;
            }

            for (int i = 0; i < dgvOperace.Rows.Count; i++)
                VypoctiCas(i);
            SumaCasu();
        }

        /// <summary>
        /// The blasting choice supplies the Cas value that VypoctiCas multiplies by area for
        /// col_Tryskani. It is also part of the afb_Calc_Profily filter, so all rows are
        /// recomputed.
        /// </summary>
        private void cboTryskani_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;

            if (bHlaskaIndexPocHor && !tpv.fce.HlaskaONeregModuluPrekrPocet(k.sModul))
            {
                bHlaskaIndexPocHor = false;
                cboTryskani.SelectedIndex = 0;
                bHlaskaIndexPocHor = true;
            }

            for (int i = 0; i < dgvOperace.Rows.Count; i++)
                VypoctiCas(i);
            SumaCasu();
        }

        /// <summary>
        /// A different material changes only the price, not any row result, so only CenaMat runs.
        /// </summary>
        private void cboHutMat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;
            CenaMat();
        }
        /// <summary>
        /// Prices the total weight shown in lblHmotnost. With a list item selected, the unit price
        /// comes from tab_KoefHut for that material and the currency in cboMena. With free text
        /// typed into cboHutMat (SelectedIndex -1), that text is the unit price: a total of 12,5 kg
        /// with 40 typed gives 500. When no number is available the price shows '#NENÍ!'.
        /// </summary>
        private void CenaMat()
        {
            if (cboHutMat.SelectedIndex == -1)
            {

                // Both texts must parse as numbers; lblHmotnost.Text is the formatted total
                // written by SumaCasu just before this call.
                if (tpv.fce.IsDouble(lblHmotnost.Text) && tpv.fce.IsDouble(cboHutMat.Text))
                    lblCena.SetValue(double.Parse(lblHmotnost.Text) * double.Parse(cboHutMat.Text), sFormat);
                else
                    lblCena.Text = "#NENÍ!";
                return;
            }
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            // The pair (id_Hut, Mena) picks the unit price, and only the first matching row is
            // used.
            ado.SetQuery = " select Hodnota from tab_KoefHut where id_Hut=@id_Hut and Mena=@mena ";
            ado.AddParameter("@id_Hut", cboHutMat.SelectedValue);
            ado.AddParameter("@mena", cboMena.Text);
            DataTable dt = ado.ReturnDataTable();
            // A material without a price in the current currency shows '#NENÍ!' rather than a zero
            // price.
            if (dt.Rows.Count > 0)
                lblCena.SetValue(double.Parse(lblHmotnost.Text) * double.Parse(dt.Rows[0][0].ToString()), sFormat);
            else
                lblCena.Text = "#NENÍ!";
        }

        /// <summary>
        /// Edits in the price box also reprice through CenaMat, unless bDontRunHandler is set.
        /// </summary>
        private void txtPrumCena_TextChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;
            CenaMat();
        }

        #region override metody

        /// <summary>
        /// Adds a row (row == -1) or edits the given row through EntryDialog. Nothing changes if
        /// HlaskaPocRadku returns false or the dialog is not confirmed with OK. Otherwise an undo
        /// step is saved, the selected tab decides which hidden columns are filled, and the row and
        /// totals are recomputed.
        /// </summary>
        protected override void Zadani(int row)
        {
            base.Zadani(row);

            if (!tpv.fce.HlaskaPocRadku(k.sModul, dgvOperace, 5))
                return;

            EntryDialog frm;
            // A new row's dialog starts from the form's chkProrez state, while an edit loads the
            // existing row's values into the dialog.
            if (row == -1)
                frm = new EntryDialog(chkProrez.Checked);
            else
                frm = new EntryDialog(dgvOperace.Rows[row]);

            // sOperace preselects a tab. It is non-empty only while the repeat loop at the end of
            // this method is running.
            frm.PresetTab(sOperace);
            
            frm.StartPosition = FormStartPosition.CenterParent;
            System.Windows.Forms.DialogResult dl = frm.ShowDialog();
            if (dl != System.Windows.Forms.DialogResult.OK)                                
                return;

            // The undo snapshot is taken after OK and before any cell is written, so undo restores
            // the grid as it was before this entry.
            UlozKrokZpet("KrokZpetZmena");

            int r;
            if (row == -1)
            {
                // Rows.Add raises grid events while the new row is still blank. Setting
                // bDontRunHandler makes VypoctiCas and SumaCasu return early during those events.
                bDontRunHandler = true;
                dgvOperace.Rows.Add();
                bDontRunHandler = false;
                r = dgvOperace.Rows.Count - 1;
            }
            else
                r = row;

            // The selected tab's Tag is the row type: 'Rez', 'Kf' or 'Pr'. 'col_Typ' is the grid
            // Name of the hidden column held in field col_id_Operace, and VypoctiCas reads the
            // type back from it.
            string sTyp = frm.tabControl.SelectedTab.Tag.ToString();
            dgvOperace["col_Typ", r].Value = sTyp;
            dgvOperace["col_Popis", r].Value = frm.tabControl.SelectedTab.Text;
            if (sTyp == "Rez")
            {
                // The entered value goes into both col_Delka and col_RozmC. VypoctiCas reads
                // col_RozmC as the source quantity and overwrites col_Delka with the computed
                // length. col_VypHmDelky stores the combo index: 0 reads col_RozmC as a length in
                // mm, any other value as a weight.
                dgvOperace["col_Pocet", r].Value = Convert.ToInt32(frm.profileNumeric.Value);
                dgvOperace["col_Profil", r].Value = frm.profileCombo.SelectedValue;
                dgvOperace["col_RozmA", r].Value = frm.profileSubCombo.SelectedValue;
                dgvOperace["col_Delka", r].Value = frm.profileNumberBox.Text;
                dgvOperace["col_RozmC", r].Value = frm.profileNumberBox.Text;
                dgvOperace["col_Prorez", r].Value = (frm.prorezCheck.Checked)==true?"ANO":"NE";
                dgvOperace["col_VypHmDelky", r].Value = frm.prorezCombo.SelectedIndex.ToString();
                dgvOperace["col_Popis", r].Value = string.Format("Řez - [{0}]-[{1}]", frm.profileCombo.Text, frm.profileSubCombo.Text); 
                dgvOperace[col_Poznamka.Name, r].Value = frm.profileNoteBox.Text;
                // The form keeps the last prořez choice, so the next new row's dialog starts with
                // it.
                chkProrez.Checked = frm.prorezCheck.Checked;
            }
            else if (sTyp == "Kf")
            {
                dgvOperace["col_Pocet", r].Value = Convert.ToInt32(frm.ostNumeric.Value);
                dgvOperace["col_Profil", r].Value = frm.ostKindCombo.SelectedValue;
                dgvOperace["col_RozmA", r].Value = frm.ostRefBox.Text;
                dgvOperace["col_RozmB", r].Value = frm.ostCodeBox.Text;
                dgvOperace["col_Delka", r].Value = frm.ostValueBox.Text;
                dgvOperace["col_RozmC", r].Value = frm.ostValueBox.Text;
                dgvOperace["col_Prorez", r].Value = (frm.ostCheck.Checked) == true ? "ANO" : "NE";
                dgvOperace["col_VypHmDelky", r].Value = frm.ostCombo.SelectedIndex.ToString();
                // Kinds 1 and 2 get a 'Kapal' description built from both dimensions. Higher kinds
                // get the 'Řez' form with only the first dimension. Pasted rows follow the same
                // rule.
                if (int.Parse(frm.ostKindCombo.SelectedValue.ToString()) <= 2)
                    dgvOperace["col_Popis", r].Value = string.Format(@"Kapal[{0}] {1}-{2}", frm.ostKindCombo.Text, frm.ostRefBox.Text, frm.ostCodeBox.Text);
                else
                    dgvOperace["col_Popis", r].Value = string.Format("Řez - [{0}]-[{1}]", frm.ostKindCombo.Text, frm.ostRefBox.Text);
                dgvOperace[col_Poznamka.Name, r].Value = frm.ostNoteBox.Text;
                chkProrez.Checked = frm.ostCheck.Checked;
            }
            else if (sTyp == "Pr")
            {
                // A 'Pr' row carries no dimensions. Its cutting time is written directly as amount
                // × count, so 2,5 × 4 gives 10. VypoctiCas returns early for 'Pr', so this value
                // stays.
                dgvOperace["col_Pocet", r].Value = Convert.ToInt32(frm.extraNumeric.Value);
                dgvOperace["col_Popis", r].Value = frm.extraDescriptionBox.Text;
                dgvOperace[col_Poznamka.Index, r].Value = frm.extraNoteBox.Text;
                double dVys = double.Parse(frm.extraAmountBox.Text) * (double)frm.extraNumeric.Value;
                dgvOperace[col_Rezani.Index, r].Value = dVys;
            }

            // After recomputing, focus and selection move to the row just written, and SumaCasu
            // refreshes the totals and price.
            VypoctiCas(r);
            dgvOperace.Focus();
            dgvOperace.Rows[r].Selected = true;
            SumaCasu();

            // With hiddenCheck set, the method calls itself for another new row on the same tab.
            // Each repetition nests one call deeper until a dialog is cancelled or the check is
            // cleared.
            if (frm.hiddenCheck.Checked)
            {
                sOperace = sTyp;
                Zadani(-1);                
            }
            else
                sOperace = string.Empty; 
        }

        /// <summary>
        /// Recomputes one row from its hidden inputs and the four combo selections, writing results
        /// into the row's visible columns. Dimensions in mm are divided by 100, so all lengths
        /// below are in decimetres. 'Pr' rows, and all rows while bDontRunHandler is set, are
        /// skipped.
        /// </summary>
        protected override void VypoctiCas(int r)
        {
            if (bDontRunHandler)
                return;
            try
            {
                // sFormat is refreshed from GetFormat on every call, so the length and weight
                // strings written below follow the current setting.
                sFormat = tpv.fce.GetFormat();
                // Earlier warnings are cleared first. The branches below append with +=, so the
                // row shows only this run's messages.
                dgvOperace.Rows[r].ErrorText = string.Empty;
                string sTyp = dgvOperace["col_Typ", r].FormattedValue.ToString();
                if (sTyp == "Pr")
                    return;

                // col_Pocet must hold an integer text. int.Parse below throws on an empty cell or
                // '2,5', and the catch then logs it without updating the row.
                string sPocet = dgvOperace.Rows[r].Cells["col_Pocet"].Value.ToString();
                // Dimension cells that are empty or not numeric read as 0.
                double cippA = tpv.fce.IsDouble2(dgvOperace.Rows[r].Cells["col_RozmA"].Value, 0);
                string cippA2 = cippA.ToString();
                double cippB = tpv.fce.IsDouble2(dgvOperace.Rows[r].Cells["col_RozmB"].Value, 0);
                string cippB2 = cippB.ToString();
                double cippC = tpv.fce.IsDouble2(dgvOperace.Rows[r].Cells["col_RozmC"].Value, 0);
                string cippC2 = cippC.ToString();
                double cippD = tpv.fce.IsDouble2(dgvOperace.Rows[r].Cells["col_Delka"].Value, 0);
                string cippD2 = cippD.ToString();
                string sProrez = dgvOperace.Rows[r].Cells["col_Prorez"].FormattedValue.ToString();
                // col_VypHmDelky tells how col_RozmC is read: '0' as a length, any other integer
                // as a weight.
                string col_VypHmDelky = dgvOperace.Rows[r].Cells["col_VypHmDelky"].FormattedValue.ToString();
                int iPocet = int.Parse(sPocet);
                double dA = double.Parse(cippA2.ToString());
                double dB = double.Parse(cippB2.ToString());
                double dC = double.Parse(cippC2.ToString());
                double dD = double.Parse(cippD2.ToString());
                bool bProrez = tpv.fce.IsProrezNeboPropal(sProrez);
                int iRozmC = int.Parse(col_VypHmDelky);



                tpv.AdoSQLite ado = new tpv.AdoSQLite();                    
                // Result sets 1 to 3: the coefficient of the chosen machinability, the chosen
                // density and the blasting time per area of the chosen blasting.
                const string sSadyVolby = "select Koef from tab_Obrobitelnost where id_Obrobitelnost=@id_Obrobitelnost;select Hustota from tab_Hustota where id_Hustota=@id_Hustota;select Cas from tab_Tryskani where id_Tryskani=@id_Tryskani;";
                // Rez rows match afb_Calc_Profily.Rozmer and all other rows match nahrada. Both
                // are compared with col_RozmA as text, before the /100 scaling. Each batch yields
                // five result sets: 0 the five selected columns, 1 to 3 the sSadyVolby values, and
                // 4 the full matching row.
                if (sTyp == "Rez")
                {

                ado.SetQuery = @"select iRychlosti_Echa,iPrumeru_Echa,iUhlu_Echa,iDelkaRezu,vzorecTP
                                 from afb_Calc_Profily
                                 where  Rozmer = @Rozmer
                                 and id_Pila=@id_Pila 
                                 and id_Obrobitelnost=@id_Obrobitelnost
                                 and id_Hustota=@id_Hustota
                                 and id_Tryskani=@id_Tryskani
                                 ;" + sSadyVolby + @"select * from afb_Calc_Profily where Rozmer = @Rozmer and id_Pila=@id_Pila and id_Obrobitelnost=@id_Obrobitelnost and id_Hustota=@id_Hustota and id_Tryskani=@id_Tryskani;";
                    ado.AddParameter("@Rozmer", cippA2);
                    ado.AddParameter("@id_Pila", cboPila.SelectedValue);
                    ado.AddParameter("@id_Obrobitelnost", cboObrobitelnost.SelectedValue);
                    ado.AddParameter("@id_Hustota", cboHustota.SelectedValue);
                    ado.AddParameter("@id_Tryskani", cboTryskani.SelectedValue);
                }
                else
                {
                    ado.SetQuery = @"select iRychlosti_Echa,iPrumeru_Echa,iUhlu_Echa,iDelkaRezu,vzorecTP
                                    from afb_Calc_Profily
                                    where nahrada=@Rozmer 
                                    and id_Pila=@id_Pila 
                                    and id_Obrobitelnost=@id_Obrobitelnost
                                    and id_Hustota=@id_Hustota
                                    and id_Tryskani=@id_Tryskani
                                    ;" + sSadyVolby + @"select * from afb_Calc_Profily where nahrada=@Rozmer and id_Pila=@id_Pila and id_Obrobitelnost=@id_Obrobitelnost and id_Hustota=@id_Hustota and id_Tryskani=@id_Tryskani;";
                    ado.AddParameter("@Rozmer", cippA2);
                    ado.AddParameter("@id_Pila", cboPila.SelectedValue);
                    ado.AddParameter("@id_Obrobitelnost", cboObrobitelnost.SelectedValue);
                    ado.AddParameter("@id_Hustota", cboHustota.SelectedValue);
                    ado.AddParameter("@id_Tryskani", cboTryskani.SelectedValue);
                }
                // One round trip returns all five sets, and their order fixes the ds.Tables
                // indexes used below.
                DataSet ds = ado.ReturnDataSet();
                //pro přepočet
                dA /= 100;
                dB /= 100;
                dC /= 100;
                dD /= 100;
                double cas_rezu;
                double dProrez = 0;
                double plocha_m, hmot_m, dPrip_Cas, dHustota;

                // Rows[0] throws when no afb_Calc_Profily row matches the current selections. The
                // catch then logs it, and the row keeps its previous results.
                double dRychlostPily = double.Parse(ds.Tables[0].Rows[0][0].ToString());
                double dkoeficHustoty = double.Parse(ds.Tables[0].Rows[0][1].ToString());
                double dkoeficTryskani = double.Parse(ds.Tables[0].Rows[0][2].ToString());
                
                // Only this hidden label receives the fourth selected column, scaled by
                // dkoeficHustoty; no row value depends on it.
                lblVysledekTBC.Text = (tpv.fce.IsDouble2(ds.Tables[0].Rows[0][3].ToString(), 0) * dkoeficHustoty).ToString();
                // kh_hut, dHustota and dPrip_Cas each come from the first row of result sets 1 to
                // 3. A combo value whose id has no row makes Rows[0] throw.
                double kh_hut = double.Parse(ds.Tables[1].Rows[0][0].ToString()); //koeficient druhu hutního materiálu
                dHustota = double.Parse(ds.Tables[2].Rows[0][0].ToString());
                dPrip_Cas = double.Parse(ds.Tables[3].Rows[0][0].ToString());
                // An empty vzorecTP selects the built-in length factor further down; otherwise the
                // text is evaluated as an NCalc expression.
                string vzorec = tpv.fce.NullSafeToString(ds.Tables[0].Rows[0]["vzorecTP"].ToString());


                if (sTyp == "Rez")
                {

                    if (ds.Tables[3].Rows.Count > 0)
                    {
                        // With prořez on, rezna_sila from the full row is scaled like the
                        // dimensions, so 3,1 becomes 0,031. It is added to the length used for
                        // weight and the cut factor, and subtracted again for area and the
                        // displayed length.
                        if (bProrez)
                            dProrez = double.Parse(ds.Tables[4].Rows[0]["rezna_sila"].ToString()) / 100;

                        // Minrez, Min and plocha from the full row give area per metre, mass per
                        // metre and the base cut time. Min is rescaled by dHustota / 7.85: 10 with
                        // dHustota 2,7 gives about 3,44.
                        plocha_m = double.Parse(ds.Tables[4].Rows[0]["Minrez"].ToString());
                        hmot_m = double.Parse(ds.Tables[4].Rows[0]["Min"].ToString());
                        hmot_m = hmot_m / 7.85 * dHustota;
                        cas_rezu = double.Parse(ds.Tables[4].Rows[0]["plocha"].ToString());
                        double cena_profil_rezu = 0;
                        // Non-numeric plat_rad_c or RAL cells count as 0 instead of failing the
                        // row.
                        if (tpv.fce.IsDouble(ds.Tables[4].Rows[0]["plat_rad_c"].ToString()))
                            cena_profil_rezu = double.Parse(ds.Tables[4].Rows[0]["plat_rad_c"].ToString());
                        double plat_mat = 0;
                        if (tpv.fce.IsDouble(ds.Tables[4].Rows[0]["RAL"].ToString()))
                            plat_mat = double.Parse(ds.Tables[4].Rows[0]["RAL"].ToString());

                        // Length mode adds the prořez to the entered length. Weight mode computes
                        // dC*100/hmot_m*1000/100, which equals col_RozmC*10/hmot_m. So 30 kg at 10
                        // kg/m gives dD = 30, which is 3000 mm.
                        if (iRozmC == 0)
                            dD = dC + dProrez; 
                        else
                        {
                            dD = dC * 100 / hmot_m * 1000;
                            dD /= 100;
                        }
                        // The displayed length leaves out the prořez: dD 15,031 with prořez 0,031
                        // shows 1500.
                        dgvOperace.Rows[r].Cells["col_Delka"].Value = ((dD - dProrez) * 100).ToString(sFormat);

                        // Without a formula, the base time grows with length by max(1,
                        // 0,072·ln(mm) + 0,58). For 1500 mm that is 0,072·7,313 + 0,58 ≈ 1,107.
                        // Lengths up to about 341 mm keep the factor 1.
                        if (string.IsNullOrEmpty(vzorec))
                            cas_rezu *= Math.Max(1, 0.072 * Math.Log(dD * 100) + 0.58);
                        else
                        {
                            // The formula gets 'm' as the base time from the plocha column and
                            // 'RA' as the length in mm including prořez. Each parameter is bound
                            // only when its name occurs in the text as a plain substring. The cast
                            // below needs Evaluate to return a double; any other result type
                            // throws and is logged.
                            Expression NEW_A = new Expression(vzorec);
                            string NEW_A_r_string = vzorec;
                            if (NEW_A_r_string.Contains(@"m"))
                                NEW_A.Parameters["m"] = cas_rezu;

                            if (NEW_A_r_string.Contains(@"RA"))
                                NEW_A.Parameters["RA"] = dD * 100;
                            var hm = NEW_A.Evaluate();
                            cas_rezu = (double)(hm);

                        }
                        // Here dRychlostPily and kh_hut are applied after the formula. The Kf
                        // branches apply them before it, so 'm' in a formula stands for a
                        // different quantity on Rez and Kf rows.
                        cas_rezu *= dkoeficHustoty * dkoeficTryskani;
                        dgvOperace.Rows[r].Cells["col_Rezani"].Value = (cas_rezu * dRychlostPily * kh_hut * iPocet);
                        // Area is area per metre × metres without prořez × count: 0,5 m²/m × 1,5 m
                        // × 2 gives 1,5 m². Blasting time multiplies that area by dPrip_Cas.
                        dgvOperace.Rows[r].Cells["col_NatPlocha"].Value = plocha_m * (dD - dProrez) / 10 * iPocet;
                        dgvOperace.Rows[r].Cells["col_Tryskani"].Value = plocha_m * (dD - dProrez) / 10 * dPrip_Cas * iPocet;
                        dgvOperace.Rows[r].Cells["col_Hmotnost_M"].Value = hmot_m;
                        // Weights use dD with the prořez included: 1,5031 m × hmot_m per piece,
                        // then multiplied by the count for the total.
                        dgvOperace.Rows[r].Cells["col_Hmotnost_ks"].Value = (dD / 10 * hmot_m);
                        dgvOperace.Rows[r].Cells["col_Hmotnost"].Value = (dD / 10 * hmot_m) * iPocet;

                        // The two hidden columns get the raw plat_rad_c and RAL values as fixed
                        // two-decimal strings.
                        dgvOperace.Rows[r].Cells["col_pomerOP"].Value = cena_profil_rezu.ToString("#,0.00");
                        dgvOperace.Rows[r].Cells["col_pomerOP4"].Value = plat_mat.ToString("#,0.00");
                    }
                    else
                    {
                        dgvOperace.Rows[r].Cells["col_Rezani"].Value = "#NENÍ";
                    }
                          

                }
                else if (sTyp == "Kf")
                {
                    // col_Profil holds the Kf kind. Kinds 1 to 4 each have their own formula, and
                    // every other value falls to the last branch.
                    int viz = int.Parse(dgvOperace.Rows[r].Cells["col_Profil"].FormattedValue.ToString());
                    // A prořez needs the full afb_Calc_Profily row. Without that row the row only
                    // gets a warning, and dProrez stays 0.
                    if (bProrez)
                    {
                        if (ds.Tables[4].Rows.Count == 0)
                        {
                            dgvOperace.Rows[r].ErrorText += "Prořez kapalem na toto se mi to bohužel nelíbí protože to má jiný průměr, ale má koeficienty z prořezu, dám se spimlementuje to";
                        }
                        else
                            dProrez = double.Parse(ds.Tables[4].Rows[0]["rezna_sila"].ToString()) / 100;
                    }
                    ado = new tpv.AdoSQLite();

                    // Kind 1 reads col_RozmA and col_RozmB as the two sides of a rectangular
                    // section, and col_RozmC as a length or a weight.
                    if (viz == 1)
                    {

                        double Delka10 = dA;
                        double Prumer10 = dB;
                        double CIP_A10 = dC;

                        ado = new tpv.AdoSQLite();
                        ado.SetQuery = @"select Minrezkudruznaplochou from CALC_KapaleMale10
                                    where Prumer10=@Prum ;";
                        // Rounded to the value meant: after the /100 above, (0,4 + 0,2) / 2 × 100 is
                        // 30,000000000000004, which never equals the 30 that the table holds.
                        ado.AddParameter("@Prum", Math.Round((Delka10 + Prumer10) / 2 * 100, 6));
                        DataTable dtTmp = ado.ReturnDataTable();
                        if(dtTmp.Rows.Count == 0)
                        {
                            dgvOperace.Rows[r].ErrorText += @"Tento profil nebyl nalezen v tabulkách. Výsledky nemusí být přesné.";
                            cas_rezu = 0;
                        }
                        else
                            cas_rezu = double.Parse(dtTmp.Rows[0][0].ToString());
                        // Speed and kh_hut are applied before the formula here, so 'm' receives
                        // the already scaled time. A table miss leaves the time at 0, and only the
                        // warning marks the row.
                        cas_rezu *= dRychlostPily * kh_hut;
                        // Mass per metre is A·B·10·dHustota with A and B in dm. A 40 × 20 mm
                        // section at dHustota 2 gives 0,4·0,2·10·2 = 1,6 kg/m.
                        hmot_m = Delka10 * Prumer10 * 10 * dHustota;
                        // Weight mode gives dD = weight·100/(A·B·dHustota). For 3,2 kg at 0,16 kg
                        // per dm that is 20 dm, i.e. 2000 mm.
                        if (iRozmC == 0)
                            dD += dProrez;
                        else
                        {
                            dD = CIP_A10 / (Delka10 * Prumer10 * dHustota) * 10000;
                            dD /= 100;
                        }
                        // CIP_A10 now carries the final length for the surface formula below.
                        CIP_A10 = dD;
                        if (string.IsNullOrEmpty(vzorec))
                            cas_rezu *= Math.Max(1, 0.072 * Math.Log(dD * 100) + 0.58);
                        else
                        {
                            Expression new_Tryskani = new Expression(vzorec);
                            string old_vTryskani = vzorec;
                            if (old_vTryskani.Contains("m"))
                                new_Tryskani.Parameters["m"] = cas_rezu;

                            if (old_vTryskani.Contains("RA"))
                                new_Tryskani.Parameters["RA"] = dD * 100;

                            var mt = new_Tryskani.Evaluate();
                            cas_rezu = (double)(mt);
                        }
                        cas_rezu *= dkoeficHustoty * dkoeficTryskani;

                        dgvOperace.Rows[r].Cells["col_Delka"].Value = ((dD - dProrez) * 100).ToString(sFormat);
                        dgvOperace.Rows[r].Cells["col_Rezani"].Value = cas_rezu * iPocet;
                        // Box surface 2·(A·B + B·L + A·L) in dm², divided by 100 to get m², with L
                        // excluding prořez. For 0,4 × 0,2 × 20 this gives 2·(0,08 + 4 + 8)/100 =
                        // 0,2416 m² per piece.
                        plocha_m = 2 * (Delka10 * Prumer10 + Prumer10 * (CIP_A10 - dProrez) + Delka10 * (CIP_A10 - dProrez)) / 100 * iPocet;
                        dgvOperace.Rows[r].Cells["col_NatPlocha"].Value = plocha_m;
                        dgvOperace.Rows[r].Cells["col_Tryskani"].Value = plocha_m * dPrip_Cas;
                        dgvOperace.Rows[r].Cells["col_Hmotnost_M"].Value = hmot_m.ToString(sFormat);
                        dgvOperace.Rows[r].Cells["col_Hmotnost_ks"].Value = (dD / 10 * hmot_m).ToString(sFormat);
                        dgvOperace.Rows[r].Cells["col_Hmotnost"].Value = dD / 10 * hmot_m * iPocet;
                        dgvOperace.Rows[r].Cells["col_pomerOP"].Value = string.Empty;
                        dgvOperace.Rows[r].Cells["col_pomerOP4"].Value = string.Empty; 

                        
                    }
                    else if (viz == 2)
                    {
                        // Kind 2 reads col_RozmA as the outer diameter and col_RozmB as the wall,
                        // so the inner diameter is A − 2B.
                        double Delka10 = dA;
                        double Prumer10S = dB;
                        double Prumer10C = dC;

                        // A wall not smaller than the outer size leaves no section. The warning is
                        // shown, and the row keeps its previous results.
                        if (Prumer10S >= Delka10)
                        {
                            System.Windows.Forms.MessageBox.Show("Řez se neprovede!", "Řez se neprovede!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        ado = new tpv.AdoSQLite();


                        // Only the first row of CALC_KapaleSpojene is used. Its second column
                        // applies when wall/outer ≥ 0,1 (5/40 = 0,125), otherwise its first
                        // column. The chosen value multiplies the cut time.
                        ado.SetQuery = @"select Cast(CIPPD_KRPR as real) as krkp, Cast(CIPPD_TRPR as real) as trpr from CALC_KapaleSpojene";
                        DataTable dTmp4 = ado.ReturnDataTable();
                        double CIB_Kapal;
                        if (dB / dA >= 0.1)
                            CIB_Kapal = double.Parse(dTmp4.Rows[0][1].ToString());//kapal trpr
                        else
                            CIB_Kapal = double.Parse(dTmp4.Rows[0][0].ToString());//kapal krkp

                        double Prumer10V = Delka10 - Prumer10S * 2;
                        ado = new tpv.AdoSQLite();
                        ado.SetQuery = @"select Minrezkudruznaplochou from CALC_KapaleMale10
                                    where Prumer10=@Prum ;";
                        // The lookup key is the outer size in mm, rounded to six decimals for the
                        // same reason as the kind-1 key.
                        ado.AddParameter("@Prum", Math.Round(Delka10 * 100, 6));
                        DataTable dtTmp = ado.ReturnDataTable();
                        
                        if (dtTmp.Rows.Count == 0)
                        {
                            dgvOperace.Rows[r].ErrorText += @"Tento profil nebyl nalezen v tabulkách. Výsledky nemusí být přesné.";
                            cas_rezu = 0;
                        }
                        else
                            cas_rezu = double.Parse(dtTmp.Rows[0][0].ToString());
                        cas_rezu *= CIB_Kapal * dRychlostPily * kh_hut;
                        // Mass per metre is π/4·(A² − V²)·10·dHustota. With A 0,4 and wall 0,05, V
                        // is 0,3, so this is 0,7854·0,07·10·dHustota.
                        hmot_m = 0.7853981633974483 * Math.Pow(Delka10, 2) * 10 * dHustota - 0.7853981633974483 * Math.Pow(Prumer10V, 2) * 10 * dHustota;
                        if (iRozmC == 0)
                        {
                            dD += dProrez;
                        }
                        else
                        {
                            double plocha_od = 0.7853981633974483 * Math.Pow(Delka10, 2) * dHustota;
                            double plocha_do = 0.7853981633974483 * Math.Pow(Prumer10V, 2) * dHustota;

                            // Weight mode divides the weight by the ring section's mass per dm.
                            // The col_Delka value written right after this is replaced by the
                            // common write further down.
                            dD = Prumer10C / (plocha_od - plocha_do) * 10000;
                            dgvOperace.Rows[r].Cells["col_Delka"].Value = (dD - dProrez).ToString(sFormat);
                            dD /= 100;

                        }
                        Prumer10C = dD;
                        if (string.IsNullOrEmpty(vzorec))
                            cas_rezu *= Math.Max(1, 0.072 * Math.Log(dD * 100) + 0.58);
                        else
                        {
                            Expression new_Tryskani = new Expression(vzorec);
                            string old_vTryskani = vzorec;
                            if (old_vTryskani.Contains("m"))
                                new_Tryskani.Parameters["m"] = cas_rezu;

                            if (old_vTryskani.Contains("RA"))
                                new_Tryskani.Parameters["RA"] = dD * 100;

                            var mt = new_Tryskani.Evaluate();
                            cas_rezu = (double)(mt);
                        }
                        cas_rezu *= dkoeficHustoty * dkoeficTryskani;

                        dgvOperace.Rows[r].Cells["col_Delka"].Value = ((dD - dProrez) * 100).ToString(sFormat);
                        dgvOperace.Rows[r].Cells["col_Rezani"].Value = cas_rezu * iPocet;
                        // Only the outer mantle π·A·L counts as area, without ends or bore. It is
                        // stored as a formatted string, which SumaCasu still parses.
                        plocha_m = Math.PI * Delka10 * (Prumer10C - dProrez) / 100 * iPocet;
                        dgvOperace.Rows[r].Cells["col_NatPlocha"].Value = plocha_m.ToString(sFormat);
                        dgvOperace.Rows[r].Cells["col_Tryskani"].Value = plocha_m * dPrip_Cas;
                        dgvOperace.Rows[r].Cells["col_Hmotnost_M"].Value = hmot_m.ToString(sFormat);
                        dgvOperace.Rows[r].Cells["col_Hmotnost_ks"].Value = (dD / 10 * hmot_m).ToString(sFormat);
                        dgvOperace.Rows[r].Cells["col_Hmotnost"].Value = dD / 10 * hmot_m * iPocet;
                        dgvOperace.Rows[r].Cells["col_pomerOP"].Value = string.Empty;
                        dgvOperace.Rows[r].Cells["col_pomerOP4"].Value = string.Empty;

                    }
                    else if (viz == 3)
                    {
                        // Kind 3 is a round section with diameter col_RozmA. col_RozmB is the
                        // length or weight, and col_RozmC is not read.
                        double Delka10 = dA;
                        double Prumer10S = dB;
                        dD = Prumer10S;

                        ado = new tpv.AdoSQLite();
                        ado.SetQuery = @"select Minrezkudruznaplochou from CALC_KapaleMale10
                                    where Prumer10=@Prum ;";
                        ado.AddParameter("@Prum", Math.Round(Delka10 * 100, 6));
                        DataTable dtTmp = ado.ReturnDataTable();
                        
                        if (dtTmp.Rows.Count == 0)
                        {
                            dgvOperace.Rows[r].ErrorText += @"Tento profil nebyl nalezen v tabulkách. Výsledky nemusí být přesné.";
                            cas_rezu = 0;
                        }
                        else
                            cas_rezu = double.Parse(dtTmp.Rows[0][0].ToString());
                        cas_rezu *= dRychlostPily * kh_hut;
                        // Mass per metre is π/4·A²·10·dHustota. Weight mode divides col_RozmB by
                        // π/4·A²·dHustota, as kind 2 does.
                        hmot_m = 0.7853981633974483 * Math.Pow(Delka10, 2) * 10 * dHustota;
                        if (iRozmC == 0)
                        {
                            dD += dProrez;
                        }
                        else
                        {
                            double plocha_od = 0.7853981633974483 * Math.Pow(Delka10, 2) * dHustota;
                            dD = Prumer10S / plocha_od * 10000;
                            dD /= 100;
                            dgvOperace.Rows[r].Cells["col_Delka"].Value = ((dD - dProrez) * 100).ToString(sFormat);
                        }
                        Prumer10S = dD;
                        if (string.IsNullOrEmpty(vzorec))
                            cas_rezu *= Math.Max(1, 0.072 * Math.Log(dD * 100) + 0.58);
                        else
                        {
                            Expression new_Tryskani = new Expression(vzorec);
                            string old_vTryskani = vzorec;
                            if (old_vTryskani.Contains("m"))
                                new_Tryskani.Parameters["m"] = cas_rezu;

                            if (old_vTryskani.Contains("RA"))
                                new_Tryskani.Parameters["RA"] = dD * 100;

                            var mt = new_Tryskani.Evaluate();
                            cas_rezu = (double)(mt);
                        }
                        cas_rezu *= dkoeficHustoty * dkoeficTryskani;

                        dgvOperace.Rows[r].Cells["col_Delka"].Value = ((dD - dProrez) * 100).ToString(sFormat);
                        dgvOperace.Rows[r].Cells["col_Rezani"].Value = cas_rezu * iPocet;
                        // Full cylinder surface 2πr(r + L) with r = A/2: the mantle plus both
                        // ends, with L excluding prořez.
                        plocha_m = 2 * Math.PI * (Delka10 / 2) * (Delka10 / 2 + (Prumer10S - dProrez)) / 100 * iPocet;
                        dgvOperace.Rows[r].Cells["col_NatPlocha"].Value = plocha_m;
                        dgvOperace.Rows[r].Cells["col_Tryskani"].Value = plocha_m * dPrip_Cas;
                        dgvOperace.Rows[r].Cells["col_Hmotnost_M"].Value = hmot_m.ToString(sFormat);
                        dgvOperace.Rows[r].Cells["col_Hmotnost_ks"].Value = (dD / 10 * hmot_m).ToString(sFormat);
                        dgvOperace.Rows[r].Cells["col_Hmotnost"].Value = dD / 10 * hmot_m * iPocet;
                        dgvOperace.Rows[r].Cells["col_pomerOP"].Value = string.Empty;
                        dgvOperace.Rows[r].Cells["col_pomerOP4"].Value = string.Empty;


                    }

                    else if (viz == 4)
                    {
                        // Kind 4 uses col_RozmA as the section size and col_RozmB as a length or
                        // weight. TRVAL_L scales the section, and TRVAL_S scales the surface.
                        double TRVAL_L = 3.4641;
                        double TRVAL_S = 1.1547;
                        double Delka10 = dA;
                        double Prumer10S = dB;
                        double Prumer10 = Math.Pow(Delka10 / 2, 2);
                        dD = Prumer10S;

                        
                        ado = new tpv.AdoSQLite();
                        ado.SetQuery = @"select Minrezkudruznaplochou from CALC_KapaleMale10
                                    where Prumer10=@Prum ;";
                        ado.AddParameter("@Prum", Math.Round(Delka10 * 100, 6));
                        DataTable dtTmp = ado.ReturnDataTable();
                        if (dtTmp.Rows.Count == 0)
                        {
                            dgvOperace.Rows[r].ErrorText += @"Tento profil nebyl nalezen v tabulkách. Výsledky nemusí být přesné.";
                            cas_rezu = 0;
                        }
                        else
                            cas_rezu = double.Parse(dtTmp.Rows[0][0].ToString());
                        cas_rezu *= dRychlostPily * kh_hut;
                        // Mass per metre is (A/2)²·TRVAL_L·10·dHustota. Weight mode divides by the
                        // same product without the 10.
                        hmot_m = Prumer10 * TRVAL_L * 10 * dHustota;

                        if (iRozmC == 0)
                            dD += dProrez;
                        else
                        {
                            dD = Prumer10S / (Prumer10 * TRVAL_L * dHustota) * 10000;
                            dD /= 100;
                        }
                        Prumer10S = dD;
                        if (string.IsNullOrEmpty(vzorec))
                            cas_rezu *= Math.Max(1, 0.072 * Math.Log(dD * 100) + 0.58);
                        else
                        {
                            Expression new_Tryskani = new Expression(vzorec);
                            string old_vTryskani = vzorec;
                            if (old_vTryskani.Contains("m"))
                                new_Tryskani.Parameters["m"] = cas_rezu;

                            if (old_vTryskani.Contains("RA"))
                                new_Tryskani.Parameters["RA"] = dD * 100;

                            var mt = new_Tryskani.Evaluate();
                            cas_rezu = (double)(mt);
                        }
                        cas_rezu *= dkoeficHustoty * dkoeficTryskani;

                        dgvOperace.Rows[r].Cells["col_Delka"].Value = ((dD - dProrez) * 100).ToString(sFormat);
                        dgvOperace.Rows[r].Cells["col_Rezani"].Value = cas_rezu * iPocet;
                        // Area is A/2·TRVAL_S·6·L/100 in m², with L excluding prořez; the two
                        // divisions by 10 together make the /100.
                        plocha_m = Delka10 / 10 / 2 * TRVAL_S * 6 * (Prumer10S - dProrez) / 10 * iPocet;
                        dgvOperace.Rows[r].Cells["col_NatPlocha"].Value = plocha_m;
                        dgvOperace.Rows[r].Cells["col_Tryskani"].Value = plocha_m * dPrip_Cas;
                        dgvOperace.Rows[r].Cells["col_Hmotnost_M"].Value = hmot_m.ToString(sFormat);
                        dgvOperace.Rows[r].Cells["col_Hmotnost_ks"].Value = (dD / 10 * hmot_m).ToString(sFormat);
                        dgvOperace.Rows[r].Cells["col_Hmotnost"].Value = dD / 10 * hmot_m * iPocet;
                        dgvOperace.Rows[r].Cells["col_pomerOP"].Value = string.Empty;
                        dgvOperace.Rows[r].Cells["col_pomerOP4"].Value = string.Empty;
                    }
                    else
                    {
                        // Any other kind is a square section: both sides are col_RozmA, and
                        // col_RozmB is the length or weight. Length mode starts from col_RozmB
                        // plus prořez, not from col_Delka.
                        double RoA = dA;
                        double RoB = RoA;
                        double Delka10 = dB;
                        ado = new tpv.AdoSQLite();
                        ado.SetQuery = @"select Minrezkudruznaplochou from CALC_KapaleMale10
                                    where Prumer10=@Prum ;";
                        ado.AddParameter("@Prum", Math.Round((RoA + RoB) / 2 * 100, 6));
                        DataTable dtTmp = ado.ReturnDataTable();
                        if (dtTmp.Rows.Count == 0)
                        {
                            dgvOperace.Rows[r].ErrorText += @"Tento profil nebyl nalezen v tabulkách. Výsledky nemusí být přesné.";
                            cas_rezu = 0;
                        }
                        else
                            cas_rezu = double.Parse(dtTmp.Rows[0][0].ToString());
                        cas_rezu *= dRychlostPily * kh_hut;
                        hmot_m = RoA * RoB * 10 * dHustota;
                        if (iRozmC == 0)
                            dD = Delka10 + dProrez;
                        else
                        {
                            dD = Delka10 / (RoA * RoB * dHustota) * 10000;
                            dD /= 100;
                        }
                        Delka10 = dD;
                        if (string.IsNullOrEmpty(vzorec))
                            cas_rezu *= Math.Max(1, 0.072 * Math.Log(dD * 100) + 0.58);
                        else
                        {
                            Expression new_Tryskani = new Expression(vzorec);
                            string old_vTryskani = vzorec;
                            if (old_vTryskani.Contains("m"))
                                new_Tryskani.Parameters["m"] = cas_rezu;

                            if (old_vTryskani.Contains("RA"))
                                new_Tryskani.Parameters["RA"] = dD * 100;

                            var mt = new_Tryskani.Evaluate();
                            cas_rezu = (double)(mt);
                        }
                        cas_rezu *= dkoeficHustoty * dkoeficTryskani;

                        dgvOperace.Rows[r].Cells["col_Delka"].Value = ((dD - dProrez) * 100).ToString(sFormat);
                        dgvOperace.Rows[r].Cells["col_Rezani"].Value = cas_rezu * iPocet;
                        // Same box surface as kind 1, with both sides equal to A.
                        plocha_m = 2 * (RoA * RoB + RoB * (Delka10 - dProrez) + RoA * (Delka10 - dProrez)) / 100 * iPocet;
                        dgvOperace.Rows[r].Cells["col_NatPlocha"].Value = plocha_m;
                        dgvOperace.Rows[r].Cells["col_Tryskani"].Value = plocha_m * dPrip_Cas;
                        dgvOperace.Rows[r].Cells["col_Hmotnost_M"].Value = hmot_m.ToString(sFormat);
                        dgvOperace.Rows[r].Cells["col_Hmotnost_ks"].Value = (dD / 10 * hmot_m).ToString(sFormat);
                        dgvOperace.Rows[r].Cells["col_Hmotnost"].Value = dD / 10 * hmot_m * iPocet;
                        dgvOperace.Rows[r].Cells["col_pomerOP"].Value = string.Empty;
                        dgvOperace.Rows[r].Cells["col_pomerOP4"].Value = string.Empty;

                    }
                }


                
            }
            catch (Exception ez)
            {
                // Failures are logged without closing the form, so the callers' loops over all
                // rows go on with the next row.
                new tpv.ErrToLog(ez, true, string.Empty);

            }
        }

        /// <summary>
        /// Adds up the result columns of all rows except those whose col_sTyp is 'Pr2', writes the
        /// totals and reprices. Cells holding '#NENÍ' or nothing count as 0 through IsDouble2. It
        /// also sets bZmena, so every recomputation marks the sheet changed.
        /// </summary>
        protected override void SumaCasu()
        {
            if (bDontRunHandler)
                return;

            double Pri = 0, Osm = 0, Hmot = 0, ks = 0, hmot = 0;
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                // 'col_sTyp' is the grid Name of the hidden column held in field col_id_PocHor.
                if(dgvOperace.Rows[i].Cells["col_sTyp"].FormattedValue.ToString() != "Pr2")
                {
                    Pri += tpv.fce.IsDouble2(dgvOperace["col_Rezani", i].Value, 0);
                    Osm += tpv.fce.IsDouble2(dgvOperace["col_Tryskani", i].Value, 0);
                    Hmot += tpv.fce.IsDouble2(dgvOperace["col_NatPlocha", i].Value, 0);
                    ks += tpv.fce.IsDouble2(dgvOperace["col_Hmotnost_ks", i].Value, 0);
                    hmot += tpv.fce.IsDouble2(dgvOperace["col_Hmotnost", i].Value, 0);
                }
            }
            
            lblRezani.SetValue(Pri, sFormat);
            lblTryskani.SetValue(Osm, sFormat);
            lblNatPlocha.SetValue(Hmot, sFormat);
            // lblHmotnost must be written before CenaMat, which parses its text as the weight to
            // price.
            lblHmotnost.SetValue(hmot, sFormat);
            lblCena.Format = sFormat;
            CenaMat();

            bZmena = true;

        }

        /// <summary>
        /// After the base refresh sFormat may differ, so the same columns as in Load get it again.
        /// </summary>
        protected override void Obnovit()
        {
            base.Obnovit();
            col_Hmotnost.DefaultCellStyle.Format = sFormat;
            col_Hmotnost_ks.DefaultCellStyle.Format = sFormat;
            col_NatPlocha.DefaultCellStyle.Format = sFormat;
            col_pomerOP.DefaultCellStyle.Format = sFormat;
            col_pomerOP4.DefaultCellStyle.Format = sFormat;
            col_Tryskani.DefaultCellStyle.Format = sFormat;
            col_Rezani.DefaultCellStyle.Format = sFormat;
        }
        
        /// <summary>
        /// Only the unit text of the price changes here. The next CenaMat call reads cboMena.Text
        /// for its tab_KoefHut lookup.
        /// </summary>
        private void cboMena_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblCena.Jednotka = cboMena.Text;
        }


        #endregion override

        #region tisk 
        protected override void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e)
        {
            new tpv.Napoveda("PopisProfily.pdf");
        }

        /// <summary>
        /// Prints or previews a copy of the grid under a header image. The header is filled into
        /// dgvPrintHeader, drawn to a bitmap and embedded in the page header. Blank subtitle lines
        /// reserve the space the image covers. Nothing prints when HlaskaONeregModulu returns
        /// false.
        /// </summary>
        protected override void Tisk(bool Preview)
        {
           
           if (!tpv.fce.HlaskaONeregModulu(k.sModul))
                            return;

                       DataGridView dgv = new DataGridView();
            dgv = tpv.fce.CopyDataGridView(dgvOperace);
            // Image columns are removed from the copy from the last index down, so a removal never
            // shifts a column that has not been checked yet.
            for (int i = dgv.Columns.Count; i > 0; i--)
            {
                if (dgv.Columns[i - 1].GetType() == typeof(DataGridViewImageColumn))
                    dgv.Columns.RemoveAt(i - 1);
            }  


            //toto je Titulní stránka
            dgvPrintHeader.Rows.Clear();
            // Ten rows give indexes 0 to 9, and the label/value pairs below use rows 2 to 9, so
            // another line needs more rows here.
            dgvPrintHeader.Rows.Add(10);
            dgvPrintHeader[3, 2].Value = "Název";
            dgvPrintHeader[3, 3].Value = "Číslo zakázky";
            dgvPrintHeader[3, 4].Value = "Číslo výkresu";
            dgvPrintHeader[3, 5].Value = "Číslo opracování";

            dgvPrintHeader[4, 2].Value = txtNazev.Text;
            dgvPrintHeader[4, 3].Value = txtCisZak.Text;
            dgvPrintHeader[4, 4].Value = txtCisVykr.Text;
            dgvPrintHeader[4, 5].Value = txtCisOp.Text;

            dgvPrintHeader[6, 2].Value = "Rozměry";
            dgvPrintHeader[6, 3].Value = "Zákazník";
            dgvPrintHeader[6, 4].Value = "Materiál";
            dgvPrintHeader[6, 5].Value = "Poznámka";

            dgvPrintHeader[7, 2].Value = (txtRozmerA.Text.Length > 0 ? txtRozmerA.Text + "\n" : string.Empty) +
                                            (txtRozmerB.Text.Length > 0 ? txtRozmerB.Text + "\n" : string.Empty) +
                                            (txtRozmerC.Text.Length > 0 ? txtRozmerC.Text + "\n" : string.Empty) +
                                            (txtRozmerD.Text.Length > 0 ? txtRozmerD.Text + "\n" : string.Empty);
            dgvPrintHeader[7, 3].Value = cboZakaznik.Text;
            dgvPrintHeader[7, 4].Value = txtMaterial.Text;
            dgvPrintHeader[7, 5].Value = txtPozn.Text;


            tpv.DGVPrinter printer = new tpv.DGVPrinter();
            printer.Title = this.Text;
            // v walks rows 2 to 9. Rows 2 to 6 hold the five selections in columns 0/1. Rows 7 and
            // 8 pair a time in 0/1 with area or weight in 3/4, and row 9 holds the price alone in
            // 3/4.
            int v = 2;
            dgvPrintHeader[0, v].Value = "Stroj";
            dgvPrintHeader[1, v++].Value = cboPila.Text;
            dgvPrintHeader[0, v].Value = "Obrobitelnost";
            dgvPrintHeader[1, v++].Value = cboObrobitelnost.Text;
            dgvPrintHeader[0, v].Value = "Hustota";
            dgvPrintHeader[1, v++].Value = cboHustota.Text;
            dgvPrintHeader[0, v].Value = "Tryskání";
            dgvPrintHeader[1, v++].Value = cboTryskani.Text;
            dgvPrintHeader[0, v].Value = "Druh materiálu";
            dgvPrintHeader[1, v++].Value = cboHutMat.Text;
            dgvPrintHeader[0, v].Value = "Celkový čas řezání";
            dgvPrintHeader[1, v].Value = lblRezani.DisplayValue;
            dgvPrintHeader[3, v].Value = "Nátěrová plocha";
            dgvPrintHeader[4, v++].Value = lblNatPlocha.DisplayValue;
            dgvPrintHeader[0, v].Value = "Celkový čas tryskání";
            dgvPrintHeader[1, v].Value = lblTryskani.DisplayValue;
            dgvPrintHeader[3, v].Value = "Celková hmotnost";
            dgvPrintHeader[4, v++].Value = lblHmotnost.DisplayValue;
            dgvPrintHeader[3, v].Value = "Celková cena ";
            dgvPrintHeader[4, v++].Value = lblCena.DisplayValue;


            dgvPrintHeader.ColumnHeadersVisible = false;
            dgvPrintHeader.CellBorderStyle = DataGridViewCellBorderStyle.None;

            for (int i = 0; i < dgvPrintHeader.Columns.Count; i++)
            {
                // Columns headed 'sCislP' keep their own size settings; the others get a 50 px
                // minimum and equal fill weight.
                if (dgvPrintHeader.Columns[i].HeaderText != "sCislP")
                {
                    dgvPrintHeader.Columns[i].MinimumWidth = 50;
                    dgvPrintHeader.Columns[i].FillWeight = 100;
                }
            }
            tpv.fce.setColumnsWidth(dgvPrintHeader);
            // The height is set to the sum of the row heights plus 5 px, so the bitmap drawn next
            // holds every row.
            int iHeight = 0;
            foreach (DataGridViewRow r in dgvPrintHeader.Rows)
                iHeight += r.Height;
            dgvPrintHeader.Height = iHeight + 5;
            System.Drawing.Bitmap b = new Bitmap(dgvPrintHeader.Width, dgvPrintHeader.Height);
            dgvPrintHeader.DrawToBitmap(b, new Rectangle(0, 0, dgvPrintHeader.Width, dgvPrintHeader.Height));
            tpv.DGVPrinter.ImbeddedImage ii = new tpv.DGVPrinter.ImbeddedImage();
            ii.ImageAlignment = tpv.DGVPrinter.Alignment.Left;
            ii.ImageLocation = tpv.DGVPrinter.Location.Header;
            ii.ImageY += 100;
            ii.ImageY += 100;
            ii.theImage = b;
            printer.ImbeddedImageList.Add(ii);

            // vkládám obrázek tolerance
            if (pictureBox1.Image != null)
            {
                // The tolerance picture is scaled into a square as tall as the header rows and
                // placed on the right of the page header.
                tpv.DGVPrinter.ImbeddedImage ii2 = new tpv.DGVPrinter.ImbeddedImage();
                ii2.ImageAlignment = tpv.DGVPrinter.Alignment.Right;
                ii2.ImageLocation = tpv.DGVPrinter.Location.Header;
                ii2.theImage = tpv.fce.ScaleImage(pictureBox1.Image, iHeight, iHeight, true);
                printer.ImbeddedImageList.Add(ii2);
            }


            //Tady zahajuji stránku s tabulkou
            string sT = "\n";
            // One newline per header row plus one pushes the grid below the embedded header image.
            for (int i = 0; i < dgvPrintHeader.Rows.Count; i++)
                sT += "\n";

            printer.SubTitle = sT;
            printer.TitleAlignment = StringAlignment.Near;

            printer.PageSettings.Landscape = true;
            printer.SubTitleAlignment = StringAlignment.Near;
            printer.SubTitleSpacing = 15;
            printer.SubTitleFont = new Font("Segoe UI", 8, FontStyle.Bold);
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;

            printer.PageNumbers = true;
            printer.PageNumberInHeader = true;
            printer.ShowTotalPageNumber = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.FooterFont = new Font("Segoe UI", 8, FontStyle.Bold);
            printer.TitleFont = new Font("Segoe UI", 10, FontStyle.Bold);
            printer.ColumnWidth = tpv.DGVPrinter.ColumnWidthSetting.DataWidth;


            // ošetření zalomení tištěných řádků
            dgv.Columns[col_Popis.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            // Fixed widths of 200 and 240 replace Fill for the description and note columns. Only
            // the printed copy is affected; the on-screen grid keeps its layout.
            dgv.Columns[col_Popis.Name].Width = 200;
            dgv.Columns[col_Poznamka.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            dgv.Columns[col_Poznamka.Name].Width = 240;

            if (Preview)
                printer.PrintPreviewNoDisplay(dgv);
            else
                printer.PrintDataGridView(dgv);
        }
 
        #endregion

        /// <summary>
        /// Typing into the editable material combo reprices as well. This is how a free-text unit
        /// price reaches CenaMat.
        /// </summary>
        private void cboHutMat_TextChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;
            CenaMat();
        }
        /// <summary>
        /// Builds rows from tab-separated clipboard text, one line per profile. The first line
        /// fixes the layout for all lines. One column means profile text only, with count 1. Two or
        /// three columns mean a count in whichever of the first two cells is numeric (the first is
        /// preferred), and a third column becomes the note. Unrecognised profiles become error
        /// rows, and one message at the end appears if any line failed.
        /// </summary>
        protected override void toolStripMenuItem_NacistZeSchranky_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.HlaskaONeregModulu(k.sModul))
                return;

            string s = Clipboard.GetText();
            // Lines are split on '\n' only, so a trailing '\r' stays in each line's last cell and
            // is stripped where cells are read.
            string[] s2 = s.Split('\n');
            bool bAddNamePole = false;
            int iColKs = -1;
            AutoCompleteStringCollection allowedPropil = new AutoCompleteStringCollection();
            AutoCompleteStringCollection allowedOznac = new AutoCompleteStringCollection();
            AutoCompleteStringCollection allowedDruh = new AutoCompleteStringCollection();
            int iColKs1 = 0;
            try
            {
                if (s2.Length > 0)
                {
                    string[] ss = s2[0].Split('\t');
                    if (ss.Length != 1)
                    {
                        // Example first line '3\tL 50x5\r': ss[0] is numeric, so iColKs is 0 and
                        // every profile is read from ss[1].
                        if (ss.Length == 2 || ss.Length == 3)
                        {
                            if (tpv.fce.IsDouble(ss[0]))
                            {
                                iColKs = 0;
                            }
                            else if (tpv.fce.IsDouble(ss[1]))
                            {
                                iColKs = 1;
                            }
                            else
                            {
                                MessageBox.Show("Neplatná data pro převod!", "tpv",
                                      MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                            if (ss.Length == 3)
                                bAddNamePole = true;

                        }
                        else
                        {
                            MessageBox.Show("Neplatná data pro převod!", "tpv",
                                      MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }

                    tpv.AdoSQLite ado = new tpv.AdoSQLite();
                    // Allowed profile and marking texts come from TableStocks rows with all three
                    // fields set, grouped by profile and marking. 'Neurceno' is added to both
                    // lists, and Pils descriptions other than 'pila' join the profile list.
                    // VratProfil receives these collections with each pasted text.
                    ado.SetQuery = @"SELECT profil, oznaceni, Druh FROM TableStocks
                                        where Profil is not null  and oznaceni is not null and Druh is not null
                                        group by profil, oznaceni order by profil";
                    DataTable dtProfH = ado.ReturnDataTable();
                    for(int j = 0; j < dtProfH.Rows.Count; j++)
                    {
                        allowedPropil.Add(dtProfH.Rows[j][0].ToString());
                        allowedOznac.Add(dtProfH.Rows[j][1].ToString());
                    }
                    allowedOznac.Add("Neurceno");
                    ado.SetQuery = @"select noDescription from Pils where noDescription<>'pila' ORDER BY noDescription";
                    dtProfH = ado.ReturnDataTable();
                    allowedPropil.Add("Neurceno");
                    for (int j = 0; j < dtProfH.Rows.Count; j++)
                    {
                        allowedPropil.Add(dtProfH.Rows[j][0].ToString());
                    }

                    ado.SetQuery = @"SELECT iDruhMat_Echa FROM tab_DruhMatStroj group by iDruhMat_Echa";
                    dtProfH = ado.ReturnDataTable();
                    for (int j = 0; j < dtProfH.Rows.Count; j++)
                    {
                        allowedDruh.Add(dtProfH.Rows[j][0].ToString());
                    }

                    
                    // One undo snapshot before the loop lets a single undo remove the whole paste.
                    UlozKrokZpet("KrokZpetAddPR");

                    for (int ii = 0; ii < s2.Length; ii++)
                    {
                        bool bVraceno1 = true;
                        if (s2[ii] == string.Empty)
                            continue; 
                        ss = s2[ii].Split('\t');
                        string sTmp = string.Empty;
                        // sTmp ends up as the last cell with CR and LF removed. A line is
                        // therefore skipped when its last cell is empty, for example a line that
                        // is only '\r'.
                        for (int jj = 0; jj < ss.Length; jj++)
                            sTmp = ss[jj].Replace("\n", string.Empty).Replace("\r",string.Empty);
                        if (sTmp == string.Empty)
                            continue;

                        tpv.Profil p;
                        // Without a count column, the whole line text goes to VratProfil.
                        // Otherwise the non-count cell does. A count cell that is neither numeric
                        // nor blank marks the line as failed, but the profile is still imported.
                        if (iColKs == -1)
                        {
                            bVraceno1 = true;
                            p = tpv.fce.VratProfil(ss[0], allowedPropil, allowedOznac, allowedDruh);
                        }
                        else if (iColKs == 0)
                        {
                            if(! tpv.fce.IsDouble(ss[0]))
                            {
                                if($"{ss[0].Replace("\n", string.Empty).Replace("\r", string.Empty).Replace(" ",string.Empty)}"!= string.Empty)
                                {
                                    bVraceno1 = false;
                                    iColKs1++;
                                }
                                
                            } 
                            p = tpv.fce.VratProfil(ss[1].Replace("\n", string.Empty).Replace("\r", string.Empty), allowedPropil, allowedOznac, allowedDruh);
                        }
                        else
                        {
                            if (!tpv.fce.IsDouble(ss[1]))
                            {
                                if($"{ss[1].Replace("\n", string.Empty).Replace("\r", string.Empty).Replace(" ",string.Empty)}"!= string.Empty)
                                {
                                    bVraceno1 = false;
                                    iColKs1++;
                                }                                
                            }
                            p = tpv.fce.VratProfil(ss[0], allowedPropil, allowedOznac, allowedDruh);
                        }
                        // A recognised profile gets a new row, added with handlers suppressed. The
                        // row is filled in length mode (col_VypHmDelky 0) with the form's current
                        // prořez choice, then computed.
                        if (p != null)
                        {
                            int r = 0;
                            bDontRunHandler = true;
                            dgvOperace.Rows.Add();
                            bDontRunHandler = false;
                            r = dgvOperace.Rows.Count - 1;
                            if (p.typ == tpv.typProf.Rez)
                            {
                                // col_Typ receives the enum value. VypoctiCas reads its formatted
                                // text, which is the member name 'Rez' or 'Kf' that its branches
                                // compare with.
                                dgvOperace["col_Typ", r].Value = p.typ;
                                dgvOperace["col_Popis", r].Value = p.typ.ToString();
                                // The count is the count cell passed through ReturnAbsAndRound
                                // with 1, or 1 when there is no count column.
                                dgvOperace["col_Pocet", r].Value = (iColKs == -1) ? 1 : tpv.fce.ReturnAbsAndRound(ss[iColKs], 1);
                                dgvOperace["col_Profil", r].Value = p.idS;
                                dgvOperace["col_RozmA", r].Value = p.idP;
                                dgvOperace["col_Delka", r].Value = p.delka.ToString(sFormat);
                                dgvOperace["col_RozmC", r].Value = p.delka;
                                dgvOperace["col_Prorez", r].Value = (chkProrez.Checked) == true ? "ANO" : "NE";
                                dgvOperace["col_VypHmDelky", r].Value = 0;
                                dgvOperace["col_Popis", r].Value = string.Format("Řez - [{0}]-[{1}]", p.profil, p.oznaceni);
                                if (bAddNamePole)
                                    dgvOperace[col_Poznamka.Name, r].Value = ss[2].Replace("\n", "").Replace("\r", "");
                                VypoctiCas(r);

                                // The invalid-count note and ErrorText are written after
                                // VypoctiCas, which clears ErrorText, so they remain visible.
                                if (!bVraceno1)
                                {
                                    dgvOperace[col_Poznamka.Name, r].Value = string.Format("Chybná délka [{0}]", ss[iColKs]);
                                    dgvOperace.Rows[r].ErrorText = string.Format("Chybná délka [{0}]", ss[iColKs]);
                                }

                            }
                            else if (p.typ == tpv.typProf.Kf)
                            {
                                dgvOperace["col_Typ", r].Value = p.typ;
                                dgvOperace["col_Popis", r].Value = p.typ.ToString();
                                dgvOperace["col_Pocet", r].Value = (iColKs == -1) ? 1 : tpv.fce.ReturnAbsAndRound(ss[iColKs], 1);
                                dgvOperace["col_Profil", r].Value = p.idP;
                                dgvOperace["col_RozmA", r].Value = p.rozmA;
                                dgvOperace["col_RozmB", r].Value = p.rozmB;
                                dgvOperace["col_Delka", r].Value = p.delka.ToString(sFormat);
                                dgvOperace["col_RozmC", r].Value = p.delka;
                                dgvOperace["col_Prorez", r].Value = (chkProrez.Checked) ? "ANO" : "NE";
                                dgvOperace["col_VypHmDelky", r].Value = 0;

                                // Same description rule as in Zadani: kinds up to 2 are 'Kapal'
                                // with both dimensions.
                                if (p.idP <= 2)
                                    dgvOperace["col_Popis", r].Value = string.Format(@"Kapal[{0}] {1}-{2}", p.profil, p.rozmA, p.rozmB);
                                else
                                    dgvOperace["col_Popis", r].Value = string.Format("Řez - [{0}]-[{1}]", p.profil, p.rozmA);
                                if (bAddNamePole)
                                    dgvOperace[col_Poznamka.Name, r].Value = ss[2].Replace("\n", "").Replace("\r", "");

                                VypoctiCas(r);
                                if (!bVraceno1)
                                {
                                    dgvOperace[col_Poznamka.Name, r].Value = string.Format("Chybná délka [{0}]", ss[iColKs]);
                                    dgvOperace.Rows[r].ErrorText = string.Format("Chybná délka [{0}]", ss[iColKs]);
                                }

                            }

                        }
                        else
                        {
                            // An unrecognised line still gets a row, so the user sees which text
                            // failed, and it counts as an error for the final message.
                            ZadejChybu(iColKs, ss);
                            iColKs1++;
                        }

                    }

                    // Totals are refreshed once after all lines; each row was already computed
                    // inside the loop.
                    SumaCasu();
                    if (iColKs1 > 0)
                        MessageBox.Show("Data nebyla převedena. Zkontrolujte správnost dat!", "tpv",
                                       MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, this.Text, true, "tpv");
            }
        }
        /// <summary>
        /// Appends a 'Pr' row, which VypoctiCas skips, naming the text that was not recognised.
        /// With the count in column 0 that text is item[1]. Otherwise, including the one-column
        /// layout (iColKs -1), it is item[0].
        /// </summary>
        private void ZadejChybu(int iColKs, string[] item )
        {
            int r = 0;
            bDontRunHandler = true;
            dgvOperace.Rows.Add();
            bDontRunHandler = false;
            r = dgvOperace.Rows.Count - 1;
            int c;
            if (iColKs == 0)
                c = 1;
            else
                c = 0;
            dgvOperace["col_Typ", r].Value = "Pr";
            dgvOperace["col_Pocet", r].Value = 1;
            dgvOperace["col_Popis", r].Value = string.Format(@"Typ [{0}] nerozpoznán!", item[c]);
            dgvOperace.Rows[r].ErrorText = string.Format(@"Typ [{0}] nerozpoznán!", item[c]);
        }
        /// <summary>
        /// Releases the designer container before the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfily4));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnVyberObrobProfily = new TpvControls.MyButton();
            this.rtbMaterial = new TpvControls.MyRtbSubSrcipt();
            this.cboHustota = new TpvControls.MyComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboTryskani = new TpvControls.MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboObrobitelnost = new TpvControls.MyComboBox();
            this.cboPila = new TpvControls.MyComboBox();
            this.cboHutMat = new TpvControls.MyComboBox();
            this.myButton1 = new TpvControls.MyButton();
            this.label8 = new System.Windows.Forms.Label();
            this.cboMena = new TpvControls.MyComboBox();
            this.txtPrumCena = new TpvControls.MyTextBox();
            this.lblPrumCena = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBoxMOD1 = new TpvControls.MyGroupBoxMOD();
            this.lblCena = new TpvControls.MyLabel();
            this.myRtbSubSrciptCena = new TpvControls.MyRtbSubSrcipt();
            this.lblRezani = new TpvControls.MyLabel();
            this.lblHmotnost = new TpvControls.MyLabel();
            this.lblNatPlocha = new TpvControls.MyLabel();
            this.lblTryskani = new TpvControls.MyLabel();
            this.rtbHmotnost = new TpvControls.MyRtbSubSrcipt();
            this.rtbNatPlocha = new TpvControls.MyRtbSubSrcipt();
            this.label5 = new System.Windows.Forms.Label();
            this.rtbTryskani = new TpvControls.MyRtbSubSrcipt();
            this.rtbRezani = new TpvControls.MyRtbSubSrcipt();
            this.col_id_Operace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_id_PocHor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Obrobitelnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Profil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_RozmA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_RozmB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_RozmC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Popis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Poznamka = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_Delka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Prorez = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_VypHmDelky = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Rezani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Tryskani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_NatPlocha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_pomerOP = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_pomerOP4 = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_Hmotnost_M = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Hmotnost_ks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Hmotnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkProrez = new System.Windows.Forms.CheckBox();
            this.lblVysledekTBC = new TpvControls.MyLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxMOD1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvOperace
            // 
            this.dgvOperace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_id_Operace,
            this.col_id_PocHor,
            this.col_Obrobitelnost,
            this.col_Pocet,
            this.col_Profil,
            this.col_RozmA,
            this.col_RozmB,
            this.col_RozmC,
            this.col_Popis,
            this.col_Poznamka,
            this.col_Delka,
            this.col_Prorez,
            this.col_VypHmDelky,
            this.col_Rezani,
            this.col_Tryskani,
            this.col_NatPlocha,
            this.col_pomerOP,
            this.col_pomerOP4,
            this.col_Hmotnost_M,
            this.col_Hmotnost_ks,
            this.col_Hmotnost});
            this.dgvOperace.UsePaintBackground = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chkProrez);
            this.tabPage1.Controls.Add(this.groupBoxMOD1);
            this.tabPage1.Controls.Add(this.cboHutMat);
            this.tabPage1.Controls.Add(this.myButton1);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.cboMena);
            this.tabPage1.Controls.Add(this.txtPrumCena);
            this.tabPage1.Controls.Add(this.lblPrumCena);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.btnVyberObrobProfily);
            this.tabPage1.Controls.Add(this.rtbMaterial);
            this.tabPage1.Controls.Add(this.cboHustota);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cboTryskani);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cboObrobitelnost);
            this.tabPage1.Controls.Add(this.cboPila);
            this.tabPage1.Controls.SetChildIndex(this.btnNovyUkon, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboPila, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboObrobitelnost, 0);
            this.tabPage1.Controls.SetChildIndex(this.label2, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboTryskani, 0);
            this.tabPage1.Controls.SetChildIndex(this.label4, 0);
            this.tabPage1.Controls.SetChildIndex(this.label10, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboHustota, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbMaterial, 0);
            this.tabPage1.Controls.SetChildIndex(this.btnVyberObrobProfily, 0);
            this.tabPage1.Controls.SetChildIndex(this.label3, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblPrumCena, 0);
            this.tabPage1.Controls.SetChildIndex(this.txtPrumCena, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboMena, 0);
            this.tabPage1.Controls.SetChildIndex(this.label8, 0);
            this.tabPage1.Controls.SetChildIndex(this.myButton1, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboHutMat, 0);
            this.tabPage1.Controls.SetChildIndex(this.groupBoxMOD1, 0);
            this.tabPage1.Controls.SetChildIndex(this.chkProrez, 0);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lblVysledekTBC);
            this.tabPage2.Controls.SetChildIndex(this.pictureBox1, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtCisZak, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtCisVykr, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtCisOp, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtNazev, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtRozmerA, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtRozmerB, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtRozmerC, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtPozn, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtMaterial, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtRozmerD, 0);
            this.tabPage2.Controls.SetChildIndex(this.cboZakaznik, 0);
            this.tabPage2.Controls.SetChildIndex(this.lblVysledekTBC, 0);
            // 
            // btnNovyUkon
            // 
            this.btnNovyUkon.Location = new System.Drawing.Point(404, 75);
            // 
            // cboZakaznik
            // 
            this.cboZakaznik.AutoCompleteCustomSource.AddRange(new string[] {
            "VZOROVÝ ZÁKAZNÍK"});
            this.cboZakaznik.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboZakaznik.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cboZakaznik.DisplayMember = "akZkNazev1";
            // 
            // btnVyberObrobProfily
            // 
            this.btnVyberObrobProfily.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVyberObrobProfily.Location = new System.Drawing.Point(284, 30);
            this.btnVyberObrobProfily.Name = "btnVyberObrobProfily";
            this.btnVyberObrobProfily.RoundCorners = TpvControls.Corners.All;
            this.btnVyberObrobProfily.Size = new System.Drawing.Size(11, 21);
            this.btnVyberObrobProfily.TabIndex = 82;
            this.btnVyberObrobProfily.Text = "...";
            this.btnVyberObrobProfily.Click += new System.EventHandler(this.btnVyberObrobProfily_Click);
            // 
            // rtbMaterial
            // 
            this.rtbMaterial.BackColor = System.Drawing.SystemColors.Control;
            this.rtbMaterial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbMaterial.CustomCharOffset = -3;
            this.rtbMaterial.CustomFontSize = -2F;
            this.rtbMaterial.Location = new System.Drawing.Point(8, 54);
            this.rtbMaterial.Name = "rtbMaterial";
            this.rtbMaterial.ReadOnly = true;
            this.rtbMaterial.Size = new System.Drawing.Size(105, 18);
            this.rtbMaterial.SubScriptText = "123";
            this.rtbMaterial.TabIndex = 88;
            this.rtbMaterial.TabStop = false;
            this.rtbMaterial.Text = "Tvrdost materiálu";
            this.rtbMaterial.UseSubScript = true;
            // 
            // cboHustota
            // 
            this.cboHustota.BorderColor = System.Drawing.Color.Black;
            this.cboHustota.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboHustota.CrossDisabled = false;
            this.cboHustota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHustota.FormattingEnabled = true;
            this.cboHustota.Location = new System.Drawing.Point(128, 50);
            this.cboHustota.Name = "cboHustota";
            this.cboHustota.Size = new System.Drawing.Size(153, 21);
            this.cboHustota.TabIndex = 83;
            this.cboHustota.Tag = "Hustota";
            this.cboHustota.SelectedIndexChanged += new System.EventHandler(this.cboHustota_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 87;
            this.label10.Text = "Tryskání";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(5, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 85;
            this.label4.Text = "Obrobitelnost";
            // 
            // cboTryskani
            // 
            this.cboTryskani.BorderColor = System.Drawing.Color.Black;
            this.cboTryskani.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboTryskani.CrossDisabled = false;
            this.cboTryskani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTryskani.FormattingEnabled = true;
            this.cboTryskani.Location = new System.Drawing.Point(128, 70);
            this.cboTryskani.Name = "cboTryskani";
            this.cboTryskani.Size = new System.Drawing.Size(153, 21);
            this.cboTryskani.TabIndex = 84;
            this.cboTryskani.Tag = "Tryskani";
            this.cboTryskani.SelectedIndexChanged += new System.EventHandler(this.cboTryskani_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(5, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 86;
            this.label2.Text = "Stroj";
            // 
            // cboObrobitelnost
            // 
            this.cboObrobitelnost.BorderColor = System.Drawing.Color.Black;
            this.cboObrobitelnost.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboObrobitelnost.CrossDisabled = false;
            this.cboObrobitelnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObrobitelnost.FormattingEnabled = true;
            this.cboObrobitelnost.Location = new System.Drawing.Point(128, 30);
            this.cboObrobitelnost.Name = "cboObrobitelnost";
            this.cboObrobitelnost.Size = new System.Drawing.Size(153, 21);
            this.cboObrobitelnost.TabIndex = 81;
            this.cboObrobitelnost.Tag = "Obrobitelnost";
            this.cboObrobitelnost.SelectedIndexChanged += new System.EventHandler(this.cboObrobitelnost_SelectedIndexChanged);
            // 
            // cboPila
            // 
            this.cboPila.BorderColor = System.Drawing.Color.Black;
            this.cboPila.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboPila.CrossDisabled = false;
            this.cboPila.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPila.FormattingEnabled = true;
            this.cboPila.Location = new System.Drawing.Point(128, 10);
            this.cboPila.Name = "cboPila";
            this.cboPila.Size = new System.Drawing.Size(153, 21);
            this.cboPila.TabIndex = 80;
            this.cboPila.Tag = "id_Pila";
            this.cboPila.SelectedIndexChanged += new System.EventHandler(this.cboPila_SelectedIndexChanged);
            // 
            // cboHutMat
            // 
            this.cboHutMat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboHutMat.BorderColor = System.Drawing.Color.Black;
            this.cboHutMat.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboHutMat.CrossDisabled = false;
            this.cboHutMat.FormattingEnabled = true;
            this.cboHutMat.Location = new System.Drawing.Point(337, 30);
            this.cboHutMat.Name = "cboHutMat";
            this.cboHutMat.Size = new System.Drawing.Size(168, 21);
            this.cboHutMat.TabIndex = 112;
            this.cboHutMat.Tag = "id_Hut";
            this.cboHutMat.SelectedIndexChanged += new System.EventHandler(this.cboHutMat_SelectedIndexChanged);
            this.cboHutMat.TextChanged += new System.EventHandler(this.cboHutMat_TextChanged);
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton1.Location = new System.Drawing.Point(506, 5);
            this.myButton1.Name = "myButton1";
            this.myButton1.RoundCorners = TpvControls.Corners.All;
            this.myButton1.Size = new System.Drawing.Size(8, 23);
            this.myButton1.TabIndex = 111;
            this.myButton1.Text = "...";
            this.myButton1.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(334, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 110;
            this.label8.Text = "Materiál: ";
            this.label8.Visible = false;
            // 
            // cboMena
            // 
            this.cboMena.BorderColor = System.Drawing.Color.Black;
            this.cboMena.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboMena.CrossDisabled = false;
            this.cboMena.FormattingEnabled = true;
            this.cboMena.Location = new System.Drawing.Point(452, 31);
            this.cboMena.Name = "cboMena";
            this.cboMena.Size = new System.Drawing.Size(56, 21);
            this.cboMena.TabIndex = 109;
            this.cboMena.Tag = "mena";
            this.cboMena.Visible = false;
            this.cboMena.SelectedIndexChanged += new System.EventHandler(this.cboMena_SelectedIndexChanged);
            // 
            // txtPrumCena
            // 
            this.txtPrumCena.BorderColor = System.Drawing.Color.Black;
            this.txtPrumCena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrumCena.EnableNegativeNumber = false;
            this.txtPrumCena.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.txtPrumCena.Location = new System.Drawing.Point(452, 7);
            this.txtPrumCena.MaxValue = 2147483647;
            this.txtPrumCena.Name = "txtPrumCena";
            this.txtPrumCena.Size = new System.Drawing.Size(53, 20);
            this.txtPrumCena.TabIndex = 108;
            this.txtPrumCena.Tag = "cena";
            this.txtPrumCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrumCena.UseAsNumericTextBox = false;
            this.txtPrumCena.Visible = false;
            this.txtPrumCena.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPrumCena.WaterMarkText = "";
            this.txtPrumCena.TextChanged += new System.EventHandler(this.txtPrumCena_TextChanged);
            // 
            // lblPrumCena
            // 
            this.lblPrumCena.AutoSize = true;
            this.lblPrumCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPrumCena.Location = new System.Drawing.Point(334, 11);
            this.lblPrumCena.Name = "lblPrumCena";
            this.lblPrumCena.Size = new System.Drawing.Size(55, 13);
            this.lblPrumCena.TabIndex = 106;
            this.lblPrumCena.Text = "Prům.cena:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(418, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 107;
            this.label3.Text = "Vůoče hutnímu:";
            this.label3.Visible = false;
            // 
            // groupBoxMOD1
            // 
            this.groupBoxMOD1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxMOD1.BorderRadius = 1;
            this.groupBoxMOD1.Controls.Add(this.lblCena);
            this.groupBoxMOD1.Controls.Add(this.myRtbSubSrciptCena);
            this.groupBoxMOD1.Controls.Add(this.lblRezani);
            this.groupBoxMOD1.Controls.Add(this.lblHmotnost);
            this.groupBoxMOD1.Controls.Add(this.lblNatPlocha);
            this.groupBoxMOD1.Controls.Add(this.lblTryskani);
            this.groupBoxMOD1.Controls.Add(this.rtbHmotnost);
            this.groupBoxMOD1.Controls.Add(this.rtbNatPlocha);
            this.groupBoxMOD1.Controls.Add(this.label5);
            this.groupBoxMOD1.Controls.Add(this.rtbTryskani);
            this.groupBoxMOD1.Controls.Add(this.rtbRezani);
            this.groupBoxMOD1.Location = new System.Drawing.Point(544, -1);
            this.groupBoxMOD1.Name = "groupBoxMOD1";
            this.groupBoxMOD1.Size = new System.Drawing.Size(462, 100);
            this.groupBoxMOD1.TabIndex = 113;
            this.groupBoxMOD1.TabStop = false;
            this.groupBoxMOD1.Text = "Časy / Hmotnosti / Plocha";
            // 
            // lblCena
            // 
            this.lblCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCena.DblValue = 0;
            this.lblCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCena.Format = "#,##0.00";
            this.lblCena.Jednotka = "EUR";
            this.lblCena.Location = new System.Drawing.Point(344, 67);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(111, 24);
            this.lblCena.TabIndex = 41;
            this.lblCena.Tag = "lblCena";
            this.lblCena.Text = "sCislP";
            this.lblCena.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myRtbSubSrciptCena
            // 
            this.myRtbSubSrciptCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myRtbSubSrciptCena.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrciptCena.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrciptCena.CustomCharOffset = -3;
            this.myRtbSubSrciptCena.CustomFontSize = -2F;
            this.myRtbSubSrciptCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.myRtbSubSrciptCena.Location = new System.Drawing.Point(249, 73);
            this.myRtbSubSrciptCena.Name = "myRtbSubSrciptCena";
            this.myRtbSubSrciptCena.ReadOnly = true;
            this.myRtbSubSrciptCena.Size = new System.Drawing.Size(89, 18);
            this.myRtbSubSrciptCena.SubScriptText = "celkem:";
            this.myRtbSubSrciptCena.TabIndex = 42;
            this.myRtbSubSrciptCena.TabStop = false;
            this.myRtbSubSrciptCena.Text = "CENA:";
            this.myRtbSubSrciptCena.UseSubScript = true;
            // 
            // lblRezani
            // 
            this.lblRezani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRezani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRezani.DblValue = 0;
            this.lblRezani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRezani.Format = "#,##0.00";
            this.lblRezani.Jednotka = "min.";
            this.lblRezani.Location = new System.Drawing.Point(117, 22);
            this.lblRezani.Name = "lblRezani";
            this.lblRezani.Size = new System.Drawing.Size(111, 23);
            this.lblRezani.TabIndex = 27;
            this.lblRezani.Tag = "lblRezani";
            this.lblRezani.Text = "sCislP";
            this.lblRezani.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHmotnost
            // 
            this.lblHmotnost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHmotnost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHmotnost.DblValue = 0;
            this.lblHmotnost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHmotnost.Format = "#,##0.00";
            this.lblHmotnost.Jednotka = "kg";
            this.lblHmotnost.Location = new System.Drawing.Point(344, 44);
            this.lblHmotnost.Name = "lblHmotnost";
            this.lblHmotnost.Size = new System.Drawing.Size(111, 24);
            this.lblHmotnost.TabIndex = 26;
            this.lblHmotnost.Tag = "lblHmotnost";
            this.lblHmotnost.Text = "sCislP";
            this.lblHmotnost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNatPlocha
            // 
            this.lblNatPlocha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNatPlocha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNatPlocha.DblValue = 0;
            this.lblNatPlocha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNatPlocha.Format = "#,##0.00";
            this.lblNatPlocha.Jednotka = "m2";
            this.lblNatPlocha.Location = new System.Drawing.Point(344, 22);
            this.lblNatPlocha.Name = "lblNatPlocha";
            this.lblNatPlocha.Size = new System.Drawing.Size(111, 24);
            this.lblNatPlocha.TabIndex = 25;
            this.lblNatPlocha.Tag = "lblNatPlocha";
            this.lblNatPlocha.Text = "sCislP";
            this.lblNatPlocha.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTryskani
            // 
            this.lblTryskani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTryskani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTryskani.DblValue = 0;
            this.lblTryskani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTryskani.Format = "#,##0.00";
            this.lblTryskani.Jednotka = "min.";
            this.lblTryskani.Location = new System.Drawing.Point(117, 44);
            this.lblTryskani.Name = "lblTryskani";
            this.lblTryskani.Size = new System.Drawing.Size(111, 23);
            this.lblTryskani.TabIndex = 27;
            this.lblTryskani.Tag = "Tryskani";
            this.lblTryskani.Text = "sCislP";
            this.lblTryskani.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rtbHmotnost
            // 
            this.rtbHmotnost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbHmotnost.BackColor = System.Drawing.SystemColors.Control;
            this.rtbHmotnost.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbHmotnost.CustomCharOffset = -3;
            this.rtbHmotnost.CustomFontSize = -2F;
            this.rtbHmotnost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbHmotnost.Location = new System.Drawing.Point(249, 48);
            this.rtbHmotnost.Name = "rtbHmotnost";
            this.rtbHmotnost.ReadOnly = true;
            this.rtbHmotnost.Size = new System.Drawing.Size(89, 18);
            this.rtbHmotnost.SubScriptText = "celkem:";
            this.rtbHmotnost.TabIndex = 39;
            this.rtbHmotnost.TabStop = false;
            this.rtbHmotnost.Text = "Hmotnost";
            this.rtbHmotnost.UseSubScript = true;
            // 
            // rtbNatPlocha
            // 
            this.rtbNatPlocha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbNatPlocha.BackColor = System.Drawing.SystemColors.Control;
            this.rtbNatPlocha.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbNatPlocha.CustomCharOffset = -3;
            this.rtbNatPlocha.CustomFontSize = -2F;
            this.rtbNatPlocha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbNatPlocha.Location = new System.Drawing.Point(249, 25);
            this.rtbNatPlocha.Name = "rtbNatPlocha";
            this.rtbNatPlocha.ReadOnly = true;
            this.rtbNatPlocha.Size = new System.Drawing.Size(86, 18);
            this.rtbNatPlocha.SubScriptText = "celkem:";
            this.rtbNatPlocha.TabIndex = 38;
            this.rtbNatPlocha.TabStop = false;
            this.rtbNatPlocha.Text = "Nátěrová";
            this.rtbNatPlocha.UseSubScript = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(346, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Vůoče hutnímu:";
            this.label5.Visible = false;
            // 
            // rtbTryskani
            // 
            this.rtbTryskani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbTryskani.BackColor = System.Drawing.SystemColors.Control;
            this.rtbTryskani.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbTryskani.CustomCharOffset = -3;
            this.rtbTryskani.CustomFontSize = -2F;
            this.rtbTryskani.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbTryskani.Location = new System.Drawing.Point(5, 48);
            this.rtbTryskani.Name = "rtbTryskani";
            this.rtbTryskani.ReadOnly = true;
            this.rtbTryskani.Size = new System.Drawing.Size(110, 18);
            this.rtbTryskani.SubScriptText = "celkem:";
            this.rtbTryskani.TabIndex = 40;
            this.rtbTryskani.TabStop = false;
            this.rtbTryskani.Text = "Tryskání";
            this.rtbTryskani.UseSubScript = true;
            // 
            // rtbRezani
            // 
            this.rtbRezani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbRezani.BackColor = System.Drawing.SystemColors.Control;
            this.rtbRezani.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbRezani.CustomCharOffset = -3;
            this.rtbRezani.CustomFontSize = -2F;
            this.rtbRezani.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbRezani.Location = new System.Drawing.Point(5, 25);
            this.rtbRezani.Name = "rtbRezani";
            this.rtbRezani.ReadOnly = true;
            this.rtbRezani.Size = new System.Drawing.Size(101, 18);
            this.rtbRezani.SubScriptText = "celkem:";
            this.rtbRezani.TabIndex = 40;
            this.rtbRezani.TabStop = false;
            this.rtbRezani.Text = "Řezání";
            this.rtbRezani.UseSubScript = true;
            // 
            // col_id_Operace
            // 
            this.col_id_Operace.HeaderText = "id_Operace";
            this.col_id_Operace.Name = "col_Typ";
            this.col_id_Operace.Visible = false;
            // 
            // col_id_PocHor
            // 
            this.col_id_PocHor.HeaderText = "col_id_PocHor";
            this.col_id_PocHor.Name = "col_sTyp";
            this.col_id_PocHor.Visible = false;
            // 
            // col_Obrobitelnost
            // 
            this.col_Obrobitelnost.HeaderText = "Obrobitelnost";
            this.col_Obrobitelnost.Name = "col_Obrobitelnost";
            this.col_Obrobitelnost.Visible = false;
            // 
            // col_Pocet
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "#,0.00";
            this.col_Pocet.DefaultCellStyle = dataGridViewCellStyle16;
            this.col_Pocet.HeaderText = "Ks";
            this.col_Pocet.Name = "col_Pocet";
            this.col_Pocet.ReadOnly = true;
            this.col_Pocet.Width = 45;
            // 
            // col_Profil
            // 
            this.col_Profil.HeaderText = "Profil";
            this.col_Profil.Name = "col_Profil";
            this.col_Profil.Visible = false;
            // 
            // col_RozmA
            // 
            this.col_RozmA.HeaderText = "RozmA";
            this.col_RozmA.Name = "col_RozmA";
            this.col_RozmA.Visible = false;
            // 
            // col_RozmB
            // 
            this.col_RozmB.HeaderText = "RozmB";
            this.col_RozmB.Name = "col_RozmB";
            this.col_RozmB.Visible = false;
            // 
            // col_RozmC
            // 
            this.col_RozmC.HeaderText = "RozmC";
            this.col_RozmC.Name = "col_RozmC";
            this.col_RozmC.Visible = false;
            // 
            // col_Popis
            // 
            this.col_Popis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Popis.FillWeight = 180F;
            this.col_Popis.HeaderText = "Označení";
            this.col_Popis.Name = "col_Popis";
            this.col_Popis.ReadOnly = true;
            // 
            // col_Poznamka
            // 
            this.col_Poznamka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Poznamka.EnableHidden = true;
            this.col_Poznamka.HeaderText = "Poznámka";
            this.col_Poznamka.Name = "col_Poznamka";
            this.col_Poznamka.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col_Delka
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Delka.DefaultCellStyle = dataGridViewCellStyle17;
            this.col_Delka.HeaderText = "Délka";
            this.col_Delka.Name = "col_Delka";
            this.col_Delka.ReadOnly = true;
            // 
            // col_Prorez
            // 
            this.col_Prorez.HeaderText = "Prořez";
            this.col_Prorez.Name = "col_Prorez";
            this.col_Prorez.ReadOnly = true;
            this.col_Prorez.Width = 40;
            // 
            // col_VypHmDelky
            // 
            this.col_VypHmDelky.HeaderText = "VypHmDelky";
            this.col_VypHmDelky.Name = "col_VypHmDelky";
            this.col_VypHmDelky.ReadOnly = true;
            this.col_VypHmDelky.Visible = false;
            // 
            // col_Rezani
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "#,##0.00";
            dataGridViewCellStyle18.NullValue = null;
            this.col_Rezani.DefaultCellStyle = dataGridViewCellStyle18;
            this.col_Rezani.HeaderText = "Řezání (min)";
            this.col_Rezani.Name = "col_Rezani";
            this.col_Rezani.ReadOnly = true;
            this.col_Rezani.Width = 73;
            // 
            // col_Tryskani
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "#,##0.00";
            dataGridViewCellStyle19.NullValue = null;
            this.col_Tryskani.DefaultCellStyle = dataGridViewCellStyle19;
            this.col_Tryskani.HeaderText = "Tryskání (min)";
            this.col_Tryskani.Name = "col_Tryskani";
            this.col_Tryskani.ReadOnly = true;
            this.col_Tryskani.Width = 73;
            // 
            // col_NatPlocha
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "#,##0.00";
            dataGridViewCellStyle20.NullValue = null;
            this.col_NatPlocha.DefaultCellStyle = dataGridViewCellStyle20;
            this.col_NatPlocha.HeaderText = "NátP. (m2)";
            this.col_NatPlocha.Name = "col_NatPlocha";
            this.col_NatPlocha.ReadOnly = true;
            this.col_NatPlocha.Width = 70;
            // 
            // col_pomerOP
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.NullValue = null;
            this.col_pomerOP.DefaultCellStyle = dataGridViewCellStyle21;
            this.col_pomerOP.EnableHidden = true;
            this.col_pomerOP.HeaderText = "P @1";
            this.col_pomerOP.Name = "col_pomerOP";
            this.col_pomerOP.ReadOnly = true;
            this.col_pomerOP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_pomerOP.ToolTipText = "Plát.radiální/Plát.materiál @ \\1";
            this.col_pomerOP.Visible = false;
            this.col_pomerOP.Width = 55;
            // 
            // col_pomerOP4
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.NullValue = null;
            this.col_pomerOP4.DefaultCellStyle = dataGridViewCellStyle22;
            this.col_pomerOP4.EnableHidden = true;
            this.col_pomerOP4.HeaderText = "P @ \\2 ";
            this.col_pomerOP4.Name = "col_pomerOP4";
            this.col_pomerOP4.ReadOnly = true;
            this.col_pomerOP4.Visible = false;
            this.col_pomerOP4.Width = 55;
            // 
            // col_Hmotnost_M
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "#,##0.00";
            dataGridViewCellStyle23.NullValue = null;
            this.col_Hmotnost_M.DefaultCellStyle = dataGridViewCellStyle23;
            this.col_Hmotnost_M.HeaderText = "Hmot.(kg/m)";
            this.col_Hmotnost_M.Name = "col_Hmotnost_M";
            this.col_Hmotnost_M.ReadOnly = true;
            this.col_Hmotnost_M.Width = 70;
            // 
            // col_Hmotnost_ks
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "#,##0.00";
            dataGridViewCellStyle24.NullValue = null;
            this.col_Hmotnost_ks.DefaultCellStyle = dataGridViewCellStyle24;
            this.col_Hmotnost_ks.HeaderText = "Hmot.(kg/ks)";
            this.col_Hmotnost_ks.Name = "col_Hmotnost_ks";
            this.col_Hmotnost_ks.ReadOnly = true;
            this.col_Hmotnost_ks.Width = 70;
            // 
            // col_Hmotnost
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "#,##0.00";
            dataGridViewCellStyle25.NullValue = null;
            this.col_Hmotnost.DefaultCellStyle = dataGridViewCellStyle25;
            this.col_Hmotnost.HeaderText = "Hmotnost(kg)";
            this.col_Hmotnost.Name = "col_Hmotnost";
            this.col_Hmotnost.ReadOnly = true;
            this.col_Hmotnost.Width = 70;
            // 
            // chkProrez
            // 
            this.chkProrez.AutoSize = true;
            this.chkProrez.Location = new System.Drawing.Point(337, 53);
            this.chkProrez.Name = "chkProrez";
            this.chkProrez.Size = new System.Drawing.Size(145, 17);
            this.chkProrez.TabIndex = 114;
            this.chkProrez.Tag = "prorez";
            this.chkProrez.Text = "Uvažovat prořez ( 3.1mm)";
            this.chkProrez.UseVisualStyleBackColor = true;
            // 
            // lblVysledekTBC
            // 
            this.lblVysledekTBC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblVysledekTBC.DblValue = 0;
            this.lblVysledekTBC.Format = "#,##0.00";
            this.lblVysledekTBC.Jednotka = "";
            this.lblVysledekTBC.Location = new System.Drawing.Point(622, 13);
            this.lblVysledekTBC.Name = "lblVysledekTBC";
            this.lblVysledekTBC.Size = new System.Drawing.Size(100, 23);
            this.lblVysledekTBC.TabIndex = 102;
            this.lblVysledekTBC.Text = "sCislP";
            this.lblVysledekTBC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVysledekTBC.Visible = false;
            // 
            // frmProfily4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1016, 549);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmProfily4";
            this.Tag = "Rez";
            this.Text = "Rez";
            this.Load += new System.EventHandler(this.frmProfily4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxMOD1.ResumeLayout(false);
            this.groupBoxMOD1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Dispose releases this container when disposing is true and the container is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TpvControls.MyButton btnVyberObrobProfily;
        private TpvControls.MyRtbSubSrcipt rtbMaterial;
        private TpvControls.MyComboBox cboHustota;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private TpvControls.MyComboBox cboTryskani;
        private System.Windows.Forms.Label label2;
        private TpvControls.MyComboBox cboObrobitelnost;
        private TpvControls.MyComboBox cboPila;
        /// <summary>
        /// Editable combo with no DropDownList style. Typed text can leave SelectedIndex at -1,
        /// which CenaMat treats as a unit price.
        /// </summary>
        private TpvControls.MyComboBox cboHutMat;
        private TpvControls.MyButton myButton1;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Hidden currency combo; its text is the Mena filter for prices in CenaMat.
        /// </summary>
        private TpvControls.MyComboBox cboMena;
        private TpvControls.MyTextBox txtPrumCena;
        private System.Windows.Forms.Label lblPrumCena;
        private System.Windows.Forms.Label label3;
        private TpvControls.MyGroupBoxMOD groupBoxMOD1;
        private TpvControls.MyLabel lblCena;
        private TpvControls.MyRtbSubSrcipt myRtbSubSrciptCena;
        private TpvControls.MyLabel lblRezani;
        private TpvControls.MyLabel lblHmotnost;
        private TpvControls.MyLabel lblNatPlocha;
        private TpvControls.MyLabel lblTryskani;
        private TpvControls.MyRtbSubSrcipt rtbHmotnost;
        private TpvControls.MyRtbSubSrcipt rtbNatPlocha;
        private System.Windows.Forms.Label label5;
        private TpvControls.MyRtbSubSrcipt rtbTryskani;
        private TpvControls.MyRtbSubSrcipt rtbRezani;
        /// <summary>
        /// Its grid column Name is 'col_Typ', the key used for the row type throughout this form.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id_Operace;
        /// <summary>
        /// Its grid column Name is 'col_sTyp', the column SumaCasu checks for 'Pr2'.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id_PocHor;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Obrobitelnost;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Pocet;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Profil;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_RozmA;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_RozmB;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_RozmC;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Popis;
        private TpvControls.MyDataGridViewTextBoxColumn col_Poznamka;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Delka;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Prorez;
        /// <summary>
        /// Hidden mode column: '0' means col_RozmC is a length, and any other integer means a
        /// weight.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn col_VypHmDelky;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Rezani;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Tryskani;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_NatPlocha;
        private TpvControls.MyDataGridViewTextBoxColumn col_pomerOP;
        private TpvControls.MyDataGridViewTextBoxColumn col_pomerOP4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Hmotnost_M;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Hmotnost_ks;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Hmotnost;
        /// <summary>
        /// Default prořez for new dialog entries and for every pasted row; Zadani updates it from
        /// the dialog.
        /// </summary>
        private System.Windows.Forms.CheckBox chkProrez;
        /// <summary>
        /// Hidden label that VypoctiCas fills with the fourth afb_Calc_Profily column times
        /// dkoeficHustoty.
        /// </summary>
        private TpvControls.MyLabel lblVysledekTBC;

        
        #endregion
    }
}
