/*
 * Estimates sheet-metal bending and edging times for a grid of operations, one row at a time. On
 * load the form fills a machine list and a stroke-count list from SQLite, then reads the selected
 * machine's coefficients into fields of k. Each grid row comes from an edit dialog, and VypoctiCas
 * turns the row's geometry and counts into minutes using lookup tables. The bDontRunHandler flag
 * keeps the machine combo handler from firing while rows, bindings or XML data are being loaded.
 * Load takes one of three start paths: from a frmLoadFiltered, from an XML path, or a fresh
 * calculation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using tpv;
using TpvControls;

namespace SyroTro
{
    /// <summary>
    /// Adds machine and stroke-count selection, sheet thickness and a bending time formula to the
    /// grid and totals of frmBaseTABD.
    /// </summary>
    public class frmSyroTro : frmBaseTABD
    {
        #region PROMENNE
        public frmSyroTro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load sees the stored form and calls Otevri(-1) instead of reading XML or starting fresh.
        /// </summary>
        public frmSyroTro(frmLoadFiltered f)
        {
            InitializeComponent();
            this.fLoad = f;
        }

        /// <summary>
        /// Konstruktor, pokud se má modul otevřít načtením z XML
        /// </summary>
        /// <param name="sXMLtoLoad"></param>
        public frmSyroTro(string sXMLtoLoad)
        {
            InitializeComponent();
            // The path is used in Load only when fLoad is null.
            this.sXMLtoLoad = sXMLtoLoad;
        }
        #endregion

        #region INITIALIZE VAR
        protected virtual void InitializeVar()
        {
            VytvorSloupceEditCopyDelete();

            k.id_Typ = (int)Moduly.Id_Typ.SyroTro;
            k.NazevModulu = Moduly.ToStringEnums(Moduly.Id_Typ.SyroTro);
            ToolStripMenuItemNazevModulu.Text = k.NazevModulu;

            dgvOperace.Tag = "kalkulační tabulka ohraňování listů";

            k.sModul = ModulyProg.ModulyProgramu.EKalkulace.ToString();
            // Whether the note column shows is decided by fce.ShowColumnPoznamka.
            this.dgvOperace.Columns[col_Poznamka.Name].Visible = fce.ShowColumnPoznamka();

            NactiNaposledyOtevrene();
        }
        #endregion

        #region FORM EVENTS
        /// <summary>
        /// Runs once per form: it sets up fields, logs the opening, binds both combos, picks a
        /// start path and, if asked, recalculates for the calculation.
        /// </summary>
        private void frmSyroTro_Load(object sender, EventArgs e)
    {
        this.Text = Moduly.ToStringEnums(Moduly.Id_Typ.SyroTro);
        InitializeVar();
        log dataLog = new log(this.Text, k.id_Typ, 1);
        // Only a top-level form that was not opened from a calculation gets the title path, and
        // then the log also stores that path.
        if (!IsMdiChild) //nemusi se vypisovat path, pokud je tento form vymenny prohlizecem
        {
            if (!OtevrenoZKalkulace)
            {
                fce.TitleForm(this, k.sModul);
                dataLog.UlozitCestu = true;
            }
        }

        if (OtevrenoZKalkulace)
        {
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            btnUlozitDoKalkulace.Visible = true;
        }
        else
        {
            dataLog.UlozitLog();
        }

        // One batch returns two tables: presented machines of this module type with their
        // parameter row (only parameter ids starting with '1' join), and the stroke counts of the
        // type.
        AdoSQLite ado = new AdoSQLite();
        ado.SetQuery =
            "SELECT Stroje.Id_Dv, Nazev, tb, TypStroje, Kc, Kv, Parametry.id_Par FROM Stroje LEFT OUTER JOIN Parametry ON Stroje.id_Par = Parametry.id_Par AND Parametry.id_Par LIKE '1%' WHERE Prez = 1 AND Stroje.Id_Typ = @id_Typ ORDER BY Stroje.Id_Dv;\r\n" +
            "SELECT id_Par, PocetZdvihu FROM PocetZdviluStroje WHERE id_Typ = @id_Typ ORDER BY id_Par;";
        ado.AddParameter("@id_Typ", k.id_Typ);
        DataSet ds = ado.ReturnDataSet();
        cboStroj.DataSource = ds.Tables[0];
        cboStroj.ValueMember = "Id_Dv";
        cboStroj.DisplayMember = "Nazev";
        // Setting SelectedIndex to 0 throws on an empty table, so at least one machine and one
        // stroke count must exist.
        cboStroj.SelectedIndex = 0;

        cboPocZdvihu.DataSource = ds.Tables[1];
        cboPocZdvihu.ValueMember = "id_Par";
        cboPocZdvihu.DisplayMember = "PocetZdvihu";
        cboPocZdvihu.SelectedIndex = 0;

        // Cleared only after both bindings, so later machine changes by the user reach Obnovit.
        bDontRunHandler = false;

        if (fLoad == null)
        {
            if (!String.IsNullOrEmpty(sXMLtoLoad))
            {
                // The loaded grid must not run the machine handler. After loading, bZmena is reset
                // so the loaded state counts as unchanged, and the coefficients are read for
                // whatever machine the XML selected.
                bDontRunHandler = true;
                LoadFromXML(sXMLtoLoad, true);
                bDontRunHandler = false;
                bZmena = false;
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
            // The reference is dropped after one use, so a later Load would not reopen the same
            // record.
            Otevri(-1);
            fLoad = null;
        }

        if (bPrepocitatProKalkulaci)
        {
            PrepocitatProKalkulaci();
        }
    }
        #endregion

        #region ZADANI
        /// <summary>
        /// row −1 appends a new row, any other index edits that row in place. A cancelled dialog
        /// returns before an undo step is recorded or bZmena is set.
        /// </summary>
        protected override void Zadani(int row)
        {
            if (!fce.HlaskaPocRadku(k.sModul, dgvOperace, 5)) { return; }

            ItemEditForm okno;

            if (row == -1)
            {
                okno = new ItemEditForm(txtTlPlechu.Text);
            }
            else
            {
                okno = new ItemEditForm(dgvOperace.Rows[row], txtTlPlechu.Text);
            }

            okno.StartPosition = FormStartPosition.CenterParent;
            DialogResult dvysl = okno.ShowDialog();

            if (dvysl != DialogResult.OK) { return; }
            // Recorded before any cell changes, so undo restores the grid as it was before the
            // dialog.
            UlozKrokZpet("Vložení");
            bZmena = true;

            int index;
            if (row == -1)
            {
                // Rows.Add can raise grid events, so the flag suppresses handlers while the empty
                // row exists.
                bDontRunHandler = true;
                dgvOperace.Rows.Add();
                bDontRunHandler = false;

                dgvOperace.Rows[dgvOperace.Rows.Count - 1].MinimumHeight = 22;
                index = dgvOperace.Rows.Count - 1;
            }
            else
            {
                index = row;
            }

            // The selected dialog tab's Tag decides the row kind. "1" or empty makes a bending row
            // from the geometry fields; "2" makes a bulk row with a fixed time.
            string sOperace = okno.TabsMain.SelectedTab.Tag.ToString();
            dgvOperace[col_Id_Operace.Name, index].Value = sOperace;

            if (sOperace == "1" || sOperace == string.Empty)
            {
                dgvOperace[col_pocet.Index, index].Value = okno.NumStart.Value;
                dgvOperace[col_Delka.Index, index].Value = okno.SecondLimitBox.Text;
                dgvOperace[col_Sirka.Index, index].Value = okno.FirstLimitBox.Text;
                dgvOperace[col_Tloustka.Index, index].Value = okno.ThirdLimitBox.Text;
                dgvOperace[col_KoefObt.Index, index].Value = okno.CmbChoice.SelectedValue;
                dgvOperace[col_PocOhyb.Index, index].Value = okno.NumMinQty.Value;
                dgvOperace[col_PocLem.Index, index].Value = okno.NumMaxQty.Value;
                dgvOperace[col_PocPret.Index, index].Value = okno.NumReserve.Value;
                dgvOperace[col_Poznamka.Index, index].Value = okno.TxtDescription.Text;
                dgvOperace[col_popis.Index, index].Value = string.Format("T = {0}, š = {1}, l = {2}, K = {3}", okno.ThirdLimitBox.Text, okno.FirstLimitBox.Text, okno.SecondLimitBox.Text, okno.CmbChoice.Text);
            }
            else if (sOperace == "2")
            {
                dgvOperace[col_pocet.Index, index].Value = Convert.ToInt32(okno.NumBulkCount.Value);
                dgvOperace[col_popis.Index, index].Value = okno.TxtBulkMemo.Text;
                dgvOperace[col_Poznamka.Index, index].Value = okno.TxtBulkNote.Text;
                // The bulk time is rate × count: a rate of 1.5 and a count of 4 gives 6. A
                // non-numeric rate throws FormatException here, and Zadani does not catch it.
                double cas = double.Parse(okno.TxtBulkRate.Text) * (double)okno.NumBulkCount.Value;
                dgvOperace[col_Tac.Name, index].Value = cas;
            }

            // The first row with a thickness fills the empty header box, and that text is then
            // passed to every later dialog as its default.
            if (dgvOperace[col_Tloustka.Name, index].FormattedValue.ToString() != string.Empty && txtTlPlechu.Text == string.Empty)
            {
                txtTlPlechu.Text = dgvOperace[col_Tloustka.Name, index].FormattedValue.ToString();
            }

            // VypoctiCas skips type "2" rows, so their stored time stays as set above.
            VypoctiCas(index);
            dgvOperace.Focus();
            dgvOperace.Rows[index].Selected = true;
            SumaCasu();

            // With the checkbox ticked, another new-row dialog opens at once (recursively), so the
            // user can enter rows one after another until they cancel or untick it.
            if (okno.ChkHidden.Checked)
            {
                Zadani(-1);
            }
        }
        #endregion

        #region SUMACASU
        protected override void SumaCasu()
        {
            base.SumaCasu();
        }
        #endregion

        #region VYPOCTI CAS
        /// <summary>
        /// Any exception in the lookup or parsing is logged by ErrToLog. The cell keeps its old
        /// value, and SumaCasu is skipped because it is inside the try.
        /// </summary>
        protected override void VypoctiCas(int r)
        {
            base.VypoctiCas(r);

            try
            {
                string sOperace = dgvOperace[col_Id_Operace.Name, r].FormattedValue.ToString();
                if (sOperace == "1" || sOperace == string.Empty)
                {
                    int p = int.Parse(dgvOperace[col_pocet.Index, r].Value.ToString());
                    double d = double.Parse(dgvOperace[col_Sirka.Index, r].Value.ToString());
                    double s = double.Parse(dgvOperace[col_Delka.Index, r].Value.ToString());
                    double h = double.Parse(dgvOperace[col_Tloustka.Index, r].Value.ToString()); ;
                    int pocOhybu = int.Parse(dgvOperace[col_PocOhyb.Index, r].Value.ToString());
                    int pocLem = int.Parse(dgvOperace[col_PocLem.Index, r].Value.ToString());
                    int pocPret = int.Parse(dgvOperace[col_PocPret.Index, r].Value.ToString());
                    // g is the product d·s·h scaled by 7.85/1,000,000. For example 100 × 200 × 2 ×
                    // 7.85 / 1,000,000 = 0.314. @m is bound from it below.
                    double g = d * s * h * 7.85 / 1000000;

                    AdoSQLite ado = new AdoSQLite();
                    // Five result sets come back in order: stroke tac, bend and correction times,
                    // edging time, turnover time and the difficulty coefficient. The edging and
                    // turnover queries have no ORDER BY, so Rows[0] is the first matching row
                    // SQLite returns.
                    ado.SetQuery =
                   "SELECT tac FROM CasyZkolaOhybu_Ohybacky WHERE id_par = @idParOhyb; \r\n" +
                   "SELECT CasOhybu, CasOhybPopr FROM CasyZkolaOhybu_Ohybacky WHERE id_Par = @idParZdvih; \r\n" +
                   "SELECT CasLemovani FROM CasyZkolaOhybu_Lemovacky WHERE h = @h AND d <= @d; \r\n" +
                   "SELECT CasPretaceni FROM CasyZkolaOhybu_Pretaceni WHERE h = @h AND l <= @l; \r\n" +
                   "SELECT Kj FROM [KoeficientyObtiznosti] WHERE Id_Ko = @idKo;";
                    // Both stroke parameters take the same selected stroke-count id.
                    ado.AddParameter("@idParOhyb", cboPocZdvihu.SelectedValue);
                    ado.AddParameter("@idParZdvih", cboPocZdvihu.SelectedValue);
                    ado.AddParameterAsDouble("@h", h);
                    ado.AddParameterAsDouble("@d", d);
                    ado.AddParameterAsDouble("@l", s);
                    ado.AddParameterAsDouble("@m", g);
                    ado.AddParameter("@idKo", dgvOperace[col_KoefObt.Name, r].FormattedValue.ToString());
                    DataSet ds = ado.ReturnDataSet();
                    DataTable dtTacOhybu = ds.Tables[0];
                    DataTable dtCasOhybu = ds.Tables[1];
                    DataTable dtCasLem = ds.Tables[2];
                    DataTable dtCasPret = ds.Tables[3];
                    DataTable dtKj = ds.Tables[4];
                    double CasZdvihu;
                    // A type "H" machine takes the stroke time from the table. Any other machine
                    // computes it from tPre, tNa and h. For example tPre 10, tNa 2, h 2 and
                    // CasPretaceni 20 give 2.5 + 5 + 0.5 = 8, and 8/60 ≈ 0.133. An empty table
                    // throws here and the error goes to the catch.
                    if (k.typ == "H")
                    {
                        CasZdvihu = double.Parse(dtTacOhybu.Rows[0][0].ToString());
                    }
                    else
                    {
                        CasZdvihu = k.tPre / k.tNa / 2 + k.tPre / k.tNa + h * 5 / double.Parse(dtCasPret.Rows[0][0].ToString());
                        CasZdvihu = CasZdvihu / 60;
                    }

                    // A missing difficulty row leaves Kj at 1, so the time is not scaled.
                    double Kj = 1;
                    if (dtKj.Rows.Count > 0)
                    {
                        Kj = double.Parse(dtKj.Rows[0][0].ToString());
                    }

                    // Every term is multiplied by p·Kv·Kc. Example: bend 0.5, correction 0.2, p 2,
                    // Kv = Kc = 1, one turnover, 3 bends, no edging and stroke 0.1 give 1.0 + 0.4
                    // + (0.4 + 0.2)·2 = 2.6.
                    double t = 0;

                    if (dtCasOhybu.Rows.Count > 0)
                    {
                        t += double.Parse(dtCasOhybu.Rows[0][0].ToString()) * p * k.Kv * k.Kc;
                        t += double.Parse(dtCasOhybu.Rows[0][1].ToString()) * pocPret * p * k.Kv * k.Kc;
                    }

                    if (pocLem > 0 && dtCasLem.Rows.Count > 0)
                    {
                        t += (double.Parse(dtCasLem.Rows[0][0].ToString()) + CasZdvihu) * p * k.Kv * k.Kc;
                    }

                    if (dtCasOhybu.Rows.Count > 0 && pocOhybu > 1)
                    {
                        t += (double.Parse(dtCasOhybu.Rows[0][1].ToString()) * (pocOhybu - 1) + CasZdvihu * (pocOhybu - 1)) * p * k.Kv * k.Kc;
                    }

                    // Edging adds two terms. The one above counts once (edging + stroke); this one
                    // counts per edge (edging + 3 strokes).
                    if (pocLem > 0 && dtCasLem.Rows.Count > 0)
                    {
                        t += ((double.Parse(dtCasLem.Rows[0][0].ToString()) + CasZdvihu * 3)) * pocLem * p * k.Kv * k.Kc;
                    }

                    dgvOperace[col_Tac.Index, r].Value = t * Kj;
                }

                SumaCasu();
            }
            catch (Exception v) { new tpv.ErrToLog(v, this.Text, true, "Chyba při výpočtu výrobních časů"); }
        }
        #endregion       

        #region KOEFICIENTY
        /// <summary>
        /// Copies the selected machine's row into fields of k, shows the stroke-count controls only
        /// for type "H", then calls NactiSazbu. With no matching row it throws, and Load does not
        /// catch that.
        /// </summary>
        protected override void NactiKoeficienty()
        {
            base.NactiKoeficienty();
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery =
                "SELECT tb, Kv, Kc, Stroje.Id_Dv, tNa, tPre, TypStroje FROM Stroje WHERE id_Typ = @id_Typ AND Stroje.Id_Dv = @id_Dv";
            ado.AddParameter("@id_Typ", k.id_Typ);
            ado.AddParameter("@id_Dv", cboStroj.SelectedValue);
            DataTable dt = ado.ReturnDataTable();
            if (dt.Rows.Count > 0)
            {
                k.TB = double.Parse(dt.Rows[0]["tb"].ToString());
                k.Kv = double.Parse(dt.Rows[0]["Kv"].ToString());
                k.Kc = double.Parse(dt.Rows[0]["Kc"].ToString());
                k.id_Dv = int.Parse(dt.Rows[0]["Id_Dv"].ToString());
                k.tNa = double.Parse(dt.Rows[0]["tNa"].ToString());
                k.tPre = double.Parse(dt.Rows[0]["tPre"].ToString());
                k.typ = dt.Rows[0]["TypStroje"].ToString();
                k.nazev = cboStroj.Text;
                cboPocZdvihu.Visible = k.typ == "H";
                lblPocZdvihu.Visible = k.typ == "H";

                NactiSazbu();
            }
            else
            {
                throw new ApplicationException("Výrobní koeficienty se nepodařilo načíst");
            }
        }
        #endregion

        protected override void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e)
        {
            new Napoveda(ModulyProg.ModulyProgramu.EKalkulace.ToString());
        }

        #region EVENTS
        /// <summary>
        /// Unlike the machine handler, this one does not check bDontRunHandler.
        /// </summary>
        private void cboPocZdvihu_SelectedIndexChanged(object sender, EventArgs e)
        {
            Obnovit();
        }
        #endregion

        #region NEW XML
        /// <summary>
        /// The designer hides this button. The handler loads a fixed file path with the handler
        /// flag set.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            bDontRunHandler = true;
            string sFullName = @"c:\Users\cyvaza\Desktop\kalkulace.xls";
            LoadFromXML(sFullName, true);
            bDontRunHandler = false;
        }
        #endregion

        #region EVENTS
        private void cboStroj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) { return; }
            Obnovit();
        }
        #endregion

        #region BUTTON NEW TEMPLATE
        /// <summary>
        /// The designer hides this button. The handler reads an XML file with DTDs prohibited and
        /// no resolver, then shows the table count and the SaveToXML output.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(@"H:\robi.xml", settings))
            {
                ds.ReadXml(reader);
            }
            MessageBox.Show(ds.Tables.Count.ToString());
            MessageBox.Show(SaveToXML());
        }
        #endregion

        #region BUTTON VYRAZ
        /// <summary>
        /// The designer hides this button. The handler evaluates a fixed NCalc expression: 0.5 ×
        /// 100 + 10 shows 60.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                NCalc.Expression vyraz = new NCalc.Expression("[a] * [b] + [c]");
                vyraz.Parameters["a"] = 0.5;
                vyraz.Parameters["b"] = 100;
                vyraz.Parameters["c"] = 10;
                MessageBox.Show(vyraz.Evaluate().ToString());
            }
            catch (Exception v) { new tpv.ErrToLog(v, this.Text, true, "Chyba při výpočtu výrobních časů"); }
        }
        #endregion

        #region DISPOSE
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region WINDAS DESIGNER CODE

        private Label lblPocZdvihu;
        private MyComboBox cboPocZdvihu;
        private Button button1;
        private Button button2;
        private Button button3;
        private MyComboBox cboStroj;
        private Label label1;
        private Label label3;
        /// <summary>
        /// Its text becomes the default thickness for each ItemEditForm.
        /// </summary>
        private TpvControls.MyTextBox txtTlPlechu;
        /// <summary>
        /// Holds the operation kind ("1", empty or "2"), which VypoctiCas reads to decide whether
        /// to compute the row.
        /// </summary>
        private DataGridViewTextBoxColumn col_Id_Operace;
        private DataGridViewTextBoxColumn col_pocet;
        private DataGridViewTextBoxColumn col_popis;
        private DataGridViewTextBoxColumn col_Tloustka;
        private DataGridViewTextBoxColumn col_Sirka;
        private DataGridViewTextBoxColumn col_Delka;
        private DataGridViewTextBoxColumn col_KoefObt;
        private DataGridViewTextBoxColumn col_PocOhyb;
        private DataGridViewTextBoxColumn col_PocLem;
        private DataGridViewTextBoxColumn col_PocPret;
        private TpvControls.MyDataGridViewTextBoxColumn col_Poznamka;
        /// <summary>
        /// Minutes per row shown as "0.00". VypoctiCas writes it for bending rows; Zadani writes it
        /// for type "2" rows.
        /// </summary>
        private DataGridViewTextBoxColumn col_Tac;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Places this module's controls on tabPage1, adds the twelve columns to the grid, and
        /// wires both combo handlers, the hidden buttons and Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSyroTro));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.lblPocZdvihu = new System.Windows.Forms.Label();
            this.cboPocZdvihu = new TpvControls.MyComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.cboStroj = new TpvControls.MyComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTlPlechu = new TpvControls.MyTextBox();
            this.col_Id_Operace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_popis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Tloustka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Sirka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Delka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_KoefObt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PocOhyb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PocLem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PocPret = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Poznamka = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_Tac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // numPocKusuVDavce
            // 
            this.numPocKusuVDavce.Location = new System.Drawing.Point(131, 72);
            this.numPocKusuVDavce.Size = new System.Drawing.Size(175, 20);
            this.numPocKusuVDavce.Tag = "Počet dodávaných kusů zakázky";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 77);
            // 
            // dgvOperace
            // 
            this.dgvOperace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Id_Operace,
            this.col_pocet,
            this.col_popis,
            this.col_Tloustka,
            this.col_Sirka,
            this.col_Delka,
            this.col_KoefObt,
            this.col_PocOhyb,
            this.col_PocLem,
            this.col_PocPret,
            this.col_Poznamka,
            this.col_Tac});
            this.dgvOperace.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtTlPlechu);
            this.tabPage1.Controls.Add(this.cboStroj);
            this.tabPage1.Controls.Add(this.button3);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.cboPocZdvihu);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.lblPocZdvihu);
            this.tabPage1.Controls.SetChildIndex(this.rtbTAC, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTB, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTDkus, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTD, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTAC, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTBC, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTD_kus, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTD, 0);
            this.tabPage1.Controls.SetChildIndex(this.label4, 0);
            this.tabPage1.Controls.SetChildIndex(this.numPocKusuVDavce, 0);
            this.tabPage1.Controls.SetChildIndex(this.btnNovyUkon, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblPocZdvihu, 0);
            this.tabPage1.Controls.SetChildIndex(this.label1, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboPocZdvihu, 0);
            this.tabPage1.Controls.SetChildIndex(this.button1, 0);
            this.tabPage1.Controls.SetChildIndex(this.button2, 0);
            this.tabPage1.Controls.SetChildIndex(this.button3, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboStroj, 0);
            this.tabPage1.Controls.SetChildIndex(this.txtTlPlechu, 0);
            this.tabPage1.Controls.SetChildIndex(this.label3, 0);
            // 
            // cboZakaznik
            // 
            this.cboZakaznik.AutoCompleteCustomSource.AddRange(new string[] {
            "Zakázka vyvojová"});
            this.cboZakaznik.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboZakaznik.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cboZakaznik.DisplayMember = "Nazev";
            // 
            // lblPocZdvihu
            // 
            this.lblPocZdvihu.AutoSize = true;
            this.lblPocZdvihu.Location = new System.Drawing.Point(6, 48);
            this.lblPocZdvihu.Name = "lblPocZdvihu";
            this.lblPocZdvihu.Size = new System.Drawing.Size(72, 13);
            this.lblPocZdvihu.TabIndex = 54;
            this.lblPocZdvihu.Text = "Počet zdvihů";
            // 
            // cboPocZdvihu
            // 
            this.cboPocZdvihu.BorderColor = System.Drawing.Color.Black;
            this.cboPocZdvihu.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboPocZdvihu.CrossDisabled = false;
            this.cboPocZdvihu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPocZdvihu.FormattingEnabled = true;
            this.cboPocZdvihu.Location = new System.Drawing.Point(131, 45);
            this.cboPocZdvihu.Name = "cboPocZdvihu";
            this.cboPocZdvihu.Size = new System.Drawing.Size(175, 21);
            this.cboPocZdvihu.TabIndex = 55;
            this.cboPocZdvihu.Tag = "Počet zdvihů";
            this.cboPocZdvihu.SelectedIndexChanged += new System.EventHandler(this.cboPocZdvihu_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(451, 50);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 56;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(532, 49);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(92, 23);
            this.button2.TabIndex = 57;
            this.button2.Text = "Nová kalkulace";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(630, 50);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 58;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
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
            this.cboStroj.Tag = "Stroj na kterém bude zakázka vyráběna";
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
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(335, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 106;
            this.label3.Text = "Tloušťka plechu (mm)";
            // 
            // txtTlPlechu
            // 
            this.txtTlPlechu.BorderColor = System.Drawing.Color.Black;
            this.txtTlPlechu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTlPlechu.EnableNegativeNumber = false;
            this.txtTlPlechu.InputType = TpvControls.MyTextBox.InputTypeEnum.NonDecimalInput;
            this.txtTlPlechu.Location = new System.Drawing.Point(475, 19);
            this.txtTlPlechu.MaxValue = 2147483647;
            this.txtTlPlechu.Name = "txtTlPlechu";
            this.txtTlPlechu.Size = new System.Drawing.Size(53, 20);
            this.txtTlPlechu.TabIndex = 105;
            this.txtTlPlechu.Tag = "Tlouška plechu";
            this.txtTlPlechu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTlPlechu.UseAsNumericTextBox = true;
            this.txtTlPlechu.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTlPlechu.WaterMarkText = "";
            // 
            // col_Id_Operace
            // 
            this.col_Id_Operace.HeaderText = "col_Id_Operace";
            this.col_Id_Operace.Name = "col_Id_Operace";
            this.col_Id_Operace.Visible = false;
            // 
            // col_pocet
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_pocet.DefaultCellStyle = dataGridViewCellStyle1;
            this.col_pocet.HeaderText = "Počet [ks]";
            this.col_pocet.Name = "col_pocet";
            this.col_pocet.ReadOnly = true;
            this.col_pocet.Width = 74;
            // 
            // col_popis
            // 
            this.col_popis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_popis.HeaderText = "Popis operace";
            this.col_popis.Name = "col_popis";
            this.col_popis.ReadOnly = true;
            // 
            // col_Tloustka
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Tloustka.DefaultCellStyle = dataGridViewCellStyle2;
            this.col_Tloustka.HeaderText = "Tloušťka [mm]";
            this.col_Tloustka.Name = "col_Tloustka";
            this.col_Tloustka.ReadOnly = true;
            this.col_Tloustka.Visible = false;
            this.col_Tloustka.Width = 90;
            // 
            // col_Sirka
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Sirka.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_Sirka.HeaderText = "Šířka  [mm]";
            this.col_Sirka.Name = "col_Sirka";
            this.col_Sirka.ReadOnly = true;
            this.col_Sirka.Visible = false;
            this.col_Sirka.Width = 90;
            // 
            // col_Delka
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Delka.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_Delka.HeaderText = "Délka [mm]";
            this.col_Delka.Name = "col_Delka";
            this.col_Delka.ReadOnly = true;
            this.col_Delka.Visible = false;
            this.col_Delka.Width = 90;
            // 
            // col_KoefObt
            // 
            this.col_KoefObt.HeaderText = "KoefObt";
            this.col_KoefObt.Name = "col_KoefObt";
            this.col_KoefObt.ReadOnly = true;
            this.col_KoefObt.Visible = false;
            // 
            // col_PocOhyb
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_PocOhyb.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_PocOhyb.HeaderText = "Počet ohybů";
            this.col_PocOhyb.Name = "col_PocOhyb";
            this.col_PocOhyb.ReadOnly = true;
            this.col_PocOhyb.Width = 74;
            // 
            // col_PocLem
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_PocLem.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_PocLem.HeaderText = "Počet lemování";
            this.col_PocLem.Name = "col_PocLem";
            this.col_PocLem.ReadOnly = true;
            this.col_PocLem.Width = 74;
            // 
            // col_PocPret
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_PocPret.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_PocPret.HeaderText = "Počet přetaček";
            this.col_PocPret.Name = "col_PocPret";
            this.col_PocPret.ReadOnly = true;
            this.col_PocPret.Width = 110;
            // 
            // col_Poznamka
            // 
            this.col_Poznamka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Poznamka.EnableHidden = true;
            this.col_Poznamka.HeaderText = "Poznámka";
            this.col_Poznamka.Name = "col_Poznamka";
            this.col_Poznamka.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col_Tac
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "0.00";
            this.col_Tac.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_Tac.HeaderText = "T [min]";
            this.col_Tac.Name = "col_Tac";
            this.col_Tac.ReadOnly = true;
            this.col_Tac.Width = 74;
            // 
            // frmSyroTro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 549);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSyroTro";
            this.Tag = "";
            this.Text = "frmSyroTro";
            this.Load += new System.EventHandler(this.frmSyroTro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
