/*
 * Calculates TAC and TBC values for a list of sheet-bending and manual-work rows on the machine
 * chosen in cboStroj, then batch and per-piece totals. On Load the machine list is bound, the
 * chosen machine's coefficients are read into k's members, and the rows come from XML, from
 * Otevri, or start empty. Zadani collects one row through ItemEditForm2, VypoctiCas prices that
 * row from database lookups, and SumaCasu re-totals all rows. The inherited bDontRunHandler flag
 * is raised around bulk changes, so SumaCasu, NactiHustotu and the machine-combo handler return
 * early until the grid and coefficients agree.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace SyroTro
{
    public class frmOhybacky2 : frmBaseTABD
    {
        /// <summary>
        /// Set by NactiHustotu from the query result for k.tMo and read only by VypoctiHmotnost;
        /// VypoctiCas uses its own literal factor instead.
        /// </summary>
        double hustota;
        private System.ComponentModel.IContainer components = null;
        private MyComboBox cboStroj;
        private Label label1;
        private DataGridViewTextBoxColumn col_Id_Operace;
        private DataGridViewTextBoxColumn col_pocet;
        private DataGridViewTextBoxColumn col_popis;
        private DataGridViewTextBoxColumn col_Tloustka;
        private DataGridViewTextBoxColumn col_Sirka;
        private DataGridViewTextBoxColumn col_Delka;
        private DataGridViewTextBoxColumn col_PocOhyb;
        private DataGridViewTextBoxColumn col_PocLem;
        private DataGridViewTextBoxColumn col_PocPret;
        private MyDataGridViewTextBoxColumn col_Poznamka;
        private DataGridViewTextBoxColumn col_TAC;
        private MyDataGridViewTextBoxColumn col_TBC;
        private Label label3;
        private MyTextBox txtTlPlechu;

        /// <summary>
        /// Sets neither fLoad nor sXMLtoLoad, so Load takes the branch that starts an empty sheet
        /// with NactiKoeficienty and SumaCasu.
        /// </summary>
        public frmOhybacky2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor pro nové načtení ji, nebo otevření z kalkulace (vyhledejte volání frmOhybacky2)
        /// </summary>
        public frmOhybacky2(frmLoadFiltered f)
        {
            InitializeComponent();
            // A non-null fLoad makes Load call Otevri(-1) and then reset fLoad to null.
            fLoad = f;
        }

        /// <summary>
        /// Otevření ze seznamů ukonů
        /// </summary>
        public frmOhybacky2(string sXMLtoLoad)
        {
            InitializeComponent();
            // A non-empty string makes Load restore the rows through LoadFromXML instead of
            // starting empty.
            this.sXMLtoLoad = sXMLtoLoad;
        }

        /// <summary>
        /// Must run before the machine query in Load, because that query is filtered by the
        /// k.id_Typ set here.
        /// </summary>
        protected virtual void InitializeVar()
        {
            VytvorSloupceEditCopyDelete();
            k.id_Typ = (int)Moduly.Id_Typ.OH_barvicky_KJL;
            k.NazevModulu = Moduly.ToStringEnums(Moduly.Id_Typ.OH_barvicky_KJL);
            ToolStripMenuItemNazevModulu.Text = k.NazevModulu;
            dgvOperace.Tag = OhybackyDotazy.PopisTabulky; // V mojí tabulce nebudu tento kód ukládat, proto popisek v tabulce budu ukládat jako id
            k.sModul = ModulyProg.ModulyProgramu.Ohranicky_lisy.ToString();
            // Depends on k.id_Typ having been assigned above.
            nactiSkryteSloupce(k.id_Typ);
            NactiNaposledyOtevrene();
        }

        /// <summary>
        /// While bDontRunHandler is set this returns early and hustota keeps its previous value;
        /// double.Parse throws on a null or non-numeric query result.
        /// </summary>
        void NactiHustotu()
        {
            if (bDontRunHandler)
                return;
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = OhybackyDotazy.VybratHustotu;
            ado.AddParameter("@TpMe", k.tMo);
            hustota = double.Parse(ado.ReturnOneValue());
        }

        /// <summary>
        /// Multiplies width, length, the thickness typed in txtTlPlechu and hustota, then divides
        /// by 1,000,000; for example 100 × 200 × 2 × 7.85 / 1e6 = 0.314.
        /// </summary>
        double VypoctiHmotnost(string S, string L)
        {
            double sirka = fce.IsDouble2(S, 0);
            double delka = fce.IsDouble2(L, 0);
            double tloust = fce.IsDouble2(txtTlPlechu.Text, 0);
            double mAA = sirka * delka * tloust * this.hustota / 1000000.0;
            return mAA;
        }

        private void frmOhybacky_Load(object sender, EventArgs e)
        {
            this.Text = Moduly.ToStringEnums(Moduly.Id_Typ.OH_barvicky_KJL);
            InitializeVar();



            log oLog = new log(Text, k.id_Typ, 1);
            // A window that is neither an MDI child nor opened from a calculation gets the module
            // title and keeps its path in the log.
            if (!IsMdiChild)
                if (!OtevrenoZKalkulace)
                {
                    fce.TitleForm(this, k.sModul);
                    oLog.UlozitCestu = true;
                }
            // When opened from a calculation the form is shown without minimize or maximize and
            // offers the save-to-calculation button, and no log entry is written.
            if (OtevrenoZKalkulace)
            {
                this.MinimizeBox = false;
                this.MaximizeBox = false;
                btnUlozitDoKalkulace.Visible = true;
            }
            else
            {
                oLog.UlozitLog();
            }

            // Column 0 of the result becomes the combo value and column 1 the shown text;
            // NactiKoeficienty and Zadani later parse that value as an int. SelectedIndex = 0
            // throws if no machine is returned.
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = OhybackyDotazy.VybratDV;
            ado.AddParameter("@Id_Typ", k.id_Typ);
            DataSet ds = ado.ReturnDataSet();
            DataTable dt = ds.Tables[0];
            cboStroj.DataSource = dt;
            cboStroj.DisplayMember = dt.Columns[1].ToString();
            cboStroj.ValueMember = dt.Columns[0].ToString();
            // Setting the index raises cboStroj_SelectedIndexChanged, which calls Obnovit unless
            // bDontRunHandler is set; the flag is cleared only on the next line.
            cboStroj.SelectedIndex = 0;

            bDontRunHandler = false;
            if (fLoad == null)
            {
                if (!string.IsNullOrEmpty(sXMLtoLoad))
                {
                    // The flag stays raised while the XML is applied so that recalculation does
                    // not run per restored value; bZmena is then cleared so a freshly loaded sheet
                    // does not count as changed.
                    bDontRunHandler = true;
                    base.LoadFromXML(sXMLtoLoad, true);
                    bDontRunHandler = false;
                    bZmena = false;
                    // Reads coefficients for whatever machine cboStroj shows after the XML load;
                    // this branch does not call SumaCasu.
                    NactiKoeficienty();
                }
                else
                {
                    NactiKoeficienty();
                    SumaCasu();
                }
            }
            else
            {
                Otevri(-1);
                fLoad = null;
            }
            // Runs last so it sees the coefficients and rows prepared above.
            if (bPrepocitatProKalkulaci)
                PrepocitatProKalkulaci();
        }

        protected override void Zadani(int row)
        {
            if (!fce.HlaskaPocRadku(k.sModul, dgvOperace, 5))
                return;
            // row == -1 builds the dialog for a new row; any other value pre-fills it from that
            // grid row. Both pass the current sheet thickness and machine id.
            ItemEditForm2 ohDlg;
            if (row == -1)
                ohDlg = new ItemEditForm2(txtTlPlechu.Text, int.Parse(cboStroj.SelectedValue.ToString()));
            else
                ohDlg = new ItemEditForm2(dgvOperace.Rows[row], txtTlPlechu.Text, int.Parse(cboStroj.SelectedValue.ToString()));
            ohDlg.StartPosition = FormStartPosition.CenterParent;
            DialogResult dr = ohDlg.ShowDialog();
            if (dr != DialogResult.OK)
                return;
            // Called before the grid is touched, so the saved step holds the state from before
            // this edit.
            UlozKrokZpet(OhybackyDotazy.VlozitOperaciPosledni);
            bZmena = true;
            int iRow;
            if (row == -1)
            {
                // The empty row is inserted with the flag raised, so SumaCasu returns early while
                // its cells are still blank.
                bDontRunHandler = true;
                dgvOperace.Rows.Add(1);
                bDontRunHandler = false;
                dgvOperace.Rows[dgvOperace.Rows.Count - 1].MinimumHeight = 22;
                iRow = dgvOperace.Rows.Count - 1;   // Vyberu poslední listek plechu
            }
            else
                iRow = row;    // nebo přímo daný bod
            // The selected tab's Tag picks the operation type; an empty tag is treated like
            // OP_LISTEK, matching the "" case in VypoctiCas.
            string sTag = ohDlg.MainTabs.SelectedTab.Tag.ToString();
            dgvOperace[col_Id_Operace.Name, iRow].Value = sTag;
            if (sTag == OhybackyDotazy.OP_LISTEK || sTag == string.Empty)
            {
                dgvOperace[col_pocet.Index, iRow].Value = ohDlg.FirstCountSpin.Value;
                dgvOperace[col_Delka.Index, iRow].Value = ohDlg.ThirdValueBox.Text;
                dgvOperace[col_Sirka.Index, iRow].Value = ohDlg.SecondValueBox.Text;
                dgvOperace[col_Tloustka.Index, iRow].Value = ohDlg.FirstValueBox.Text;
                dgvOperace[col_PocOhyb.Index, iRow].Value = ohDlg.SecondCountSpin.Value;
                dgvOperace[col_PocLem.Index, iRow].Value = ohDlg.ThirdCountSpin.Value;
                dgvOperace[col_Poznamka.Index, iRow].Value = ohDlg.NoteBox.Text;
                dgvOperace[col_popis.Index, iRow].Value = string.Format(OhybackyDotazy.Ohyb_txt, ohDlg.FirstValueBox.Text, ohDlg.SecondValueBox.Text, ohDlg.ThirdValueBox.Text);
            }
            else if (sTag == OhybackyDotazy.OP_RUCNIPRACE)
            {
                dgvOperace[col_pocet.Index, iRow].Value = Convert.ToInt32(ohDlg.CalcQuantitySpin.Value);
                dgvOperace[col_popis.Index, iRow].Value = ohDlg.ReferenceBox.Text;
                dgvOperace[col_Poznamka.Index, iRow].Value = ohDlg.ItemNameBox.Text;
                double dC = double.Parse(ohDlg.ResultBox.Text) * (double)ohDlg.CalcQuantitySpin.Value;
                dgvOperace[col_TAC.Name, iRow].Value = dC;
            }
            // Only fills an empty sheet-thickness box and never overwrites one the user already
            // set.
            if (dgvOperace[col_Tloustka.Name, iRow].FormattedValue.ToString() != string.Empty && txtTlPlechu.Text == string.Empty)
                txtTlPlechu.Text = dgvOperace[col_Tloustka.Name, iRow].FormattedValue.ToString();
            VypoctiCas(iRow);
            dgvOperace.Focus();
            dgvOperace.Rows[iRow].Selected = true;
            SumaCasu();
            // Reopens the dialog for another new row; each confirmed dialog with the box ticked
            // adds one more nested call until the user cancels or unticks it.
            if (ohDlg.ConfirmCheck.Checked)
                Zadani(-1);
        }

        /// <summary>
        /// Rows whose hidden operation id is empty are left out. Example: TB 10, Kc 1.2 and row TBC
        /// sum 3 give TBC 15; with TAC 2 and a batch of 50, TD = 2 × 50 + 15 = 115 and TD per piece
        /// = 2 + 15 / 50 = 2.3. A batch of 0 makes the per-piece value infinite, because the
        /// division is on doubles.
        /// </summary>
        protected override void SumaCasu()
        {
            if (bDontRunHandler)
                return;
            TAC = 0;
            double dTBC = 0;
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                if (dgvOperace.Rows[i].Cells[col_Id_Operace.Name].FormattedValue.ToString() != string.Empty)
                {
                    dTBC += fce.IsDouble2(dgvOperace.Rows[i].Cells[col_TBC.Name].Value, 0);
                    TAC += fce.IsDouble2(dgvOperace.Rows[i].Cells[col_TAC.Name].Value, 0);
                }
            }
            lblVysledekTAC.SetValue(TAC, sFormat);
            lblVysledekTBC.SetValue(k.TB * k.Kc + dTBC, sFormat);
            lblVysledekTD.SetValue(TAC * double.Parse(numPocKusuVDavce.Value.ToString(OhybackyDotazy.FormatF2)) + (k.TB * k.Kc + dTBC), sFormat);
            lblVysledekTD_kus.SetValue(TAC + ((k.TB * k.Kc + dTBC) / double.Parse(numPocKusuVDavce.Value.ToString(OhybackyDotazy.FormatF2))), sFormat);
            VypoctiCenu();
            NactiStatistiku();
            bZmena = true;
        }

        /// <summary>
        /// Only sheet rows (OP_LISTEK or empty id) are priced; any other row keeps its stored TAC
        /// and TBC, and SumaCasu then re-totals.
        /// </summary>
        protected override void VypoctiCas(int r)
        {
            try
            {
                dgvOperace.Rows[r].ErrorText = string.Empty;
                string sLastCol1 = dgvOperace[col_Id_Operace.Name, r].FormattedValue.ToString();
                switch (sLastCol1)
                {
                    case OhybackyDotazy.OP_LISTEK:
                    case "":
                        // A null or non-numeric cell throws here; the catch logs it and skips
                        // SumaCasu, so the row keeps its old TAC and TBC.
                        int iPocetListu = int.Parse(dgvOperace[col_pocet.Index, r].Value.ToString());
                        double dSirka = double.Parse(dgvOperace[col_Sirka.Index, r].Value.ToString());
                        double dDelka = double.Parse(dgvOperace[col_Delka.Index, r].Value.ToString());
                        double dTlouska = double.Parse(dgvOperace[col_Tloustka.Index, r].Value.ToString());
                        int iPocetOhybu = int.Parse(dgvOperace[col_PocOhyb.Index, r].Value.ToString());
                        int iPocLem = int.Parse(dgvOperace[col_PocLem.Index, r].Value.ToString());
                        // Bend and hem counts are per sheet and are scaled to the whole row, e.g.
                        // 2 bends on 3 sheets become 6.
                        iPocetOhybu *= iPocetListu;
                        iPocLem *= iPocetListu;
                        // Example: width 100, length 200, thickness 2 give 100 × 200 × 2 × 7.85 /
                        // 1e6 = 0.314, which is passed as @Tloustka.
                        double dMnozstvi = dSirka * dDelka * dTlouska * 7.85 / 1000000;     // g/cm³
                        // A limit of 0 turns its check off; the checks run in order and each
                        // overwrites ErrorText, so the length message wins when several limits are
                        // exceeded.
                        if (dTlouska > k.MaxPrS && k.MaxPrS != 0f)
                            dgvOperace.Rows[r].ErrorText = string.Format(OhybackyDotazy.n_MaxPrS, k.MaxPrS);
                        if (dSirka > k.MaxSirka && k.MaxSirka != 0f)
                            dgvOperace.Rows[r].ErrorText = string.Format(OhybackyDotazy.n_MaxSirka, k.MaxSirka);
                        if (dDelka > k.MaxDelka && k.MaxDelka != 0f)
                            dgvOperace.Rows[r].ErrorText = string.Format(OhybackyDotazy.n_MaxDelka, k.MaxDelka);
                        AdoSQLite ado = new AdoSQLite();
                        ado.SetQuery = OhybackyDotazy.VybratCasyHodOhyb;
                        ado.AddParameter("@Hloubka", dDelka);
                        ado.AddParameter("@Tloustka", dMnozstvi);
                        ado.AddParameter("@PrS", dTlouska);
                        // Table 0 supplies the base times, table 1 an optional correction, and
                        // table 2 an optional quantity factor that defaults to 1.
                        DataSet dsWork = ado.ReturnDataSet();
                        double dCinnostOhyb = 0;
                        double MnoznostiKoef = 1;   // koeficient z výpočtu TB pro mnýžstvi
                        if (dsWork.Tables[2].Rows.Count > 0)
                            MnoznostiKoef = double.Parse(dsWork.Tables[2].Rows[0][0].ToString());   // Z tabulky mnozstvi
                        if (iPocetOhybu > 0)
                        {
                            // One bend per sheet uses the first-bend time; two or more use the time
                            // for further bends for every bend, including the first.
                            if (iPocetOhybu == iPocetListu)
                                dCinnostOhyb = double.Parse(dsWork.Tables[0].Rows[0][OhybackyDotazy.tOpZakl_bod].ToString());
                            else
                                dCinnostOhyb = double.Parse(dsWork.Tables[0].Rows[0][OhybackyDotazy.tOpZakl_dalsi].ToString());
                            // Example: a base time of 0.5 with factor 1.2 gives 0.6; a correction
                            // of 0.1 with bKorekce true makes it 0.7, with false it becomes 0.1 ×
                            // 1.2 = 0.12; 3 bends then multiply it.
                            dCinnostOhyb = dCinnostOhyb * MnoznostiKoef;
                            if (dsWork.Tables[1].Rows.Count > 0)
                            {
                                double Koef = double.Parse(dsWork.Tables[1].Rows[0][0].ToString());    // Korekční koeficienty
                                bool bKorekce = bool.Parse(dsWork.Tables[1].Rows[0][1].ToString());
                                if (bKorekce)
                                    dCinnostOhyb += Koef;
                                else
                                    dCinnostOhyb = Koef * MnoznostiKoef;
                            }
                            dCinnostOhyb *= iPocetOhybu;
                        }
                        // Hem time is added even when the row has no bends, since it sits outside
                        // the bend branch.
                        double dCinnostLem = double.Parse(dsWork.Tables[0].Rows[0][OhybackyDotazy.tOpZakl_PocLem].ToString()) * iPocLem * MnoznostiKoef;   // Lemování
                        dCinnostOhyb += dCinnostLem;
                        dgvOperace[col_TAC.Name, r].Value = dCinnostOhyb * k.Kv * k.Kc;
                        // TBC is taken per row from the base table and does not depend on the
                        // sheet, bend or hem counts.
                        dgvOperace[col_TBC.Name, r].Value = double.Parse(dsWork.Tables[0].Rows[0][OhybackyDotazy.tOpZakl_ManBCmin].ToString()) * k.Kc * k.Kv;
                        break;
                }
                SumaCasu();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, Text, true, "VypoctiCas");
            }
        }

        /// <summary>
        /// Reads the first matching row for the selected machine; an empty result throws
        /// IndexOutOfRangeException, which is not caught here. NactiHustotu has to come after k.tMo
        /// is assigned, because it passes that value to its query.
        /// </summary>
        protected override void NactiKoeficienty()
        {
            AdoSQLite ado = new AdoSQLite();
            int id_DV = int.Parse(cboStroj.SelectedValue.ToString());
            ado.SetQuery = OhybackyDotazy.VypocitatKoef;
            ado.AddParameter("@Id_Typ", id_DV);
            DataTable dt = ado.ReturnDataTable();
            k.id_Dv = int.Parse(dt.Rows[0][OhybackyDotazy.tDataDV_Id_DV].ToString());
            k.typ = dt.Rows[0][OhybackyDotazy.tDataDV_Typ].ToString();
            k.TB = double.Parse(dt.Rows[0][OhybackyDotazy.tDataDV_TB].ToString());
            k.Kc = double.Parse(dt.Rows[0][OhybackyDotazy.tDataDV_Kc].ToString());
            k.Kv = double.Parse(dt.Rows[0][OhybackyDotazy.tDataDV_Kv].ToString());
            k.tMo = double.Parse(dt.Rows[0][OhybackyDotazy.tMaterialovySystem_mo_Tp_Me].ToString());
            k.MaxPrS = double.Parse(dt.Rows[0][OhybackyDotazy.tDataDV_MaxPS].ToString());
            k.MaxSirka = double.Parse(dt.Rows[0][OhybackyDotazy.tDataDV_MaxSirka].ToString());
            k.MaxDelka = double.Parse(dt.Rows[0][OhybackyDotazy.tDataDV_MaxDelka].ToString());
            k.Poznamka = dt.Rows[0][OhybackyDotazy.tDataDV_Poznamka].ToString();
            toolTip1.SetToolTip(cboStroj, k.Poznamka);
            NactiHustotu();
            NactiSazbu();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(@"c:\Data\TestXML2.xml");
            MessageBox.Show(ds.Tables.Count.ToString());
            MessageBox.Show(SaveToXML());
        }

        private void cboPocZdvihu_SelectedIndexChanged(object sender, EventArgs e)
        {
            Obnovit();
        }

        /// <summary>
        /// Skipped while bDontRunHandler is set, for example while Load binds the combo or restores
        /// XML.
        /// </summary>
        private void cboStroj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;
            Obnovit();
        }

        protected override void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e)
        {
            new Napoveda(OhybackyDotazy.UrlOhranicniLisy);
        }

        /// <summary>
        /// Only the totals depend on the batch size, so the rows are not recalculated.
        /// </summary>
        protected override void numPocKusuVDavce_ValueChanged(object sender, EventArgs e)
        {
            SumaCasu();
        }

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný návrhářem Windows Form

        /// <summary>
        /// Adds the twelve columns to the inherited dgvOperace; the hidden Id_Operace, Tloustka,
        /// Sirka and Delka columns still hold the values that VypoctiCas and SumaCasu read.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOhybacky2));
            cboStroj = new TpvControls.MyComboBox();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            txtTlPlechu = new TpvControls.MyTextBox();
            col_Id_Operace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_popis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Tloustka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Sirka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Delka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_PocOhyb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_PocLem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_PocPret = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Poznamka = new TpvControls.MyDataGridViewTextBoxColumn();
            col_TAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_TBC = new TpvControls.MyDataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)numPocKusuVDavce).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvOperace).BeginInit();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // numPocKusuVDavce
            // 
            numPocKusuVDavce.Location = new System.Drawing.Point(131, 72);
            numPocKusuVDavce.Size = new System.Drawing.Size(175, 20);
            numPocKusuVDavce.Tag = "B";
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(6, 77);
            // 
            // dgvOperace
            // 
            dgvOperace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            col_Id_Operace,
            col_pocet,
            col_popis,
            col_Tloustka,
            col_Sirka,
            col_Delka,
            col_PocOhyb,
            col_PocLem,
            col_PocPret,
            col_Poznamka,
            col_TAC,
            col_TBC});
            dgvOperace.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(this.label3);
            tabPage1.Controls.Add(this.txtTlPlechu);
            tabPage1.Controls.Add(this.cboStroj);
            tabPage1.Controls.Add(this.label1);
            tabPage1.Controls.SetChildIndex(rtbTAC, 0);
            tabPage1.Controls.SetChildIndex(rtbTB, 0);
            tabPage1.Controls.SetChildIndex(rtbTDkus, 0);
            tabPage1.Controls.SetChildIndex(rtbTD, 0);
            tabPage1.Controls.SetChildIndex(lblVysledekTAC, 0);
            tabPage1.Controls.SetChildIndex(lblVysledekTBC, 0);
            tabPage1.Controls.SetChildIndex(lblVysledekTD_kus, 0);
            tabPage1.Controls.SetChildIndex(lblVysledekTD, 0);
            tabPage1.Controls.SetChildIndex(label4, 0);
            tabPage1.Controls.SetChildIndex(numPocKusuVDavce, 0);
            tabPage1.Controls.SetChildIndex(btnNovyUkon, 0);
            tabPage1.Controls.SetChildIndex(this.label1, 0);
            tabPage1.Controls.SetChildIndex(this.cboStroj, 0);
            tabPage1.Controls.SetChildIndex(this.txtTlPlechu, 0);
            tabPage1.Controls.SetChildIndex(this.label3, 0);
            // 
            // cboStroj
            // 
            this.cboStroj.BorderColor = System.Drawing.Color.Black;
            this.cboStroj.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboStroj.CrossDisabled = false;
            this.cboStroj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStroj.FormattingEnabled = true;
            this.cboStroj.Location = new System.Drawing.Point(131, 18);
            this.cboStroj.Name = "cboStroj";
            this.cboStroj.Size = new System.Drawing.Size(175, 21);
            this.cboStroj.TabIndex = 59;
            this.cboStroj.Tag = "";
            this.cboStroj.SelectedIndexChanged += new System.EventHandler(this.cboStroj_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 54;
            this.label1.Text = "Stroj";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(335, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 106;
            this.label3.Text = "Tloušťka plechu [mm]";
            // 
            // txtTlPlechu
            // 
            this.txtTlPlechu.BorderColor = System.Drawing.Color.Black;
            this.txtTlPlechu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTlPlechu.EnableNegativeNumber = false;
            this.txtTlPlechu.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.txtTlPlechu.Location = new System.Drawing.Point(475, 19);
            this.txtTlPlechu.MaxValue = 2147483647;
            this.txtTlPlechu.Name = "txtTlPlechu";
            this.txtTlPlechu.Size = new System.Drawing.Size(53, 20);
            this.txtTlPlechu.TabIndex = 105;
            this.txtTlPlechu.Tag = "MER";
            this.txtTlPlechu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTlPlechu.UseAsNumericTextBox = true;
            this.txtTlPlechu.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTlPlechu.WaterMarkText = "";
            // 
            // col_Id_Operace
            // 
            col_Id_Operace.HeaderText = "Id_Operace";
            col_Id_Operace.Name = "col_Id_Operace";
            col_Id_Operace.Visible = false;
            // 
            // col_pocet
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            col_pocet.DefaultCellStyle = dataGridViewCellStyle1;
            col_pocet.HeaderText = "Počet";
            col_pocet.Name = "col_pocet";
            col_pocet.ReadOnly = true;
            col_pocet.Width = 74;
            // 
            // col_popis
            // 
            col_popis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            col_popis.HeaderText = "Název";
            col_popis.Name = "col_popis";
            col_popis.ReadOnly = true;
            // 
            // col_Tloustka
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            col_Tloustka.DefaultCellStyle = dataGridViewCellStyle2;
            col_Tloustka.HeaderText = "Tloušťka";
            col_Tloustka.Name = "col_Tloustka";
            col_Tloustka.ReadOnly = true;
            col_Tloustka.Visible = false;
            col_Tloustka.Width = 90;
            // 
            // col_Sirka
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            col_Sirka.DefaultCellStyle = dataGridViewCellStyle3;
            col_Sirka.HeaderText = "Šířka";
            col_Sirka.Name = "col_Sirka";
            col_Sirka.ReadOnly = true;
            col_Sirka.Visible = false;
            col_Sirka.Width = 90;
            // 
            // col_Delka
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            col_Delka.DefaultCellStyle = dataGridViewCellStyle4;
            col_Delka.HeaderText = "Délka";
            col_Delka.Name = "col_Delka";
            col_Delka.ReadOnly = true;
            col_Delka.Visible = false;
            col_Delka.Width = 90;
            // 
            // col_PocOhyb
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            col_PocOhyb.DefaultCellStyle = dataGridViewCellStyle5;
            col_PocOhyb.HeaderText = "Počet ohybů";
            col_PocOhyb.Name = "col_PocOhyb";
            col_PocOhyb.ReadOnly = true;
            col_PocOhyb.Width = 74;
            // 
            // col_PocLem
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            col_PocLem.DefaultCellStyle = dataGridViewCellStyle6;
            col_PocLem.HeaderText = "Počet lemů";
            col_PocLem.Name = "col_PocLem";
            col_PocLem.ReadOnly = true;
            col_PocLem.Width = 74;
            // 
            // col_PocPret
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            col_PocPret.DefaultCellStyle = dataGridViewCellStyle7;
            col_PocPret.HeaderText = "Délka před lemy";
            col_PocPret.Name = "col_PocPret";
            col_PocPret.ReadOnly = true;
            col_PocPret.Visible = false;
            col_PocPret.Width = 110;
            // 
            // col_Poznamka
            // 
            col_Poznamka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            col_Poznamka.EnableHidden = true;
            col_Poznamka.HeaderText = "Poznámka";
            col_Poznamka.Name = "col_Poznamka";
            col_Poznamka.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col_TAC
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N4";
            col_TAC.DefaultCellStyle = dataGridViewCellStyle8;
            col_TAC.HeaderText = "TAC [Kč]";
            col_TAC.Name = "col_TAC";
            col_TAC.ReadOnly = true;
            col_TAC.Width = 74;
            // 
            // col_TBC
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N4";
            col_TBC.DefaultCellStyle = dataGridViewCellStyle9;
            col_TBC.EnableHidden = true;
            col_TBC.HeaderText = "TBC";
            col_TBC.Name = "col_TBC";
            col_TBC.ReadOnly = true;
            col_TBC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            col_TBC.Width = 74;
            // 
            // frmOhybacky2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1016, 549);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "frmOhybacky2";
            Tag = "NAPOVEDA";
            Text = "NAPOVEDA";
            Load += new System.EventHandler(this.frmOhybacky_Load);
            ((System.ComponentModel.ISupportInitialize)numPocKusuVDavce).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvOperace).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }

        #endregion Kód vygenerovaný návrhářem Windows Form
    }
}
