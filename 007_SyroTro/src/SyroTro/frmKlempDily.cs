/*
 * Keeps a grid of operations for the KlempDily module and turns each row into TAC and TBC times,
 * then into batch totals. On load, the workstation list fills cboStroj. The form then reopens a
 * saved record, restores from XML, or starts empty. Picking a workstation loads the shared
 * coefficients in k, which both the per-row calculation and the totals multiply by. Rows are added
 * or edited through EntryEditorForm. VypoctiCas recomputes catalogue-based rows, and SumaCasu sums
 * every row. bDontRunHandler is set around programmatic changes so those handlers skip
 * recalculation.
 */
namespace SyroTro
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using TpvControls;
    using tpv;

    /// <summary>
    /// Builds on frmBaseTABD, which supplies the grid, the result labels, k, the flags and the base
    /// calculation hooks this class overrides.
    /// </summary>
    public class frmKlempDily : frmBaseTABD
    {
        /// <summary>
        /// Density read from Materialy for the material id held in k.tMo; NactiHustotu refreshes it
        /// each time the coefficients are reloaded.
        /// </summary>
        private double hustota;
        private IContainer components;

        private System.Windows.Forms.Label label8;
        private TpvControls.MyComboBox cboStroj;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Id_Operace;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Id_Kat;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Pocet;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Tl;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Delka;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TextOperace;
        private MyDataGridViewTextBoxColumn col_Poznamka;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TAC;
        private MyDataGridViewTextBoxColumn col_TBC;

        public frmKlempDily()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Keeping f in fLoad makes the Load handler open a stored record through Otevri(-1)
        /// instead of starting empty.
        /// </summary>
        public frmKlempDily(frmLoadFiltered f)
        {
            this.InitializeComponent();
            this.fLoad = f;
        }
        /// <summary>
        /// A non-empty sXMLtoLoad makes the Load handler restore the form from that XML instead of
        /// starting empty.
        /// </summary>
        public frmKlempDily(string sXMLtoLoad)
        {
            this.InitializeComponent();
            this.sXMLtoLoad = sXMLtoLoad;
        }


        /// <summary>
        /// Sets k.id_Typ before nactiSkryteSloupce reads it, so this order has to stay; it runs
        /// from the Load handler before anything else uses k.
        /// </summary>
        protected virtual void InitializeVar()
        {
            base.VytvorSloupceEditCopyDelete();
            this.k.id_Typ = (int)Moduly.Id_Typ.KlempDily;
            this.k.NazevModulu = Moduly.ToStringEnums(Moduly.Id_Typ.KlempDily);
            this.ToolStripMenuItemNazevModulu.Text = this.k.NazevModulu;
            this.dgvOperace.Tag = "lblPocetKusuVDavce";
            this.k.sModul = ModulyProg.ModulyProgramu.OhranleLisyProg.ToString();
            this.nactiSkryteSloupce(this.k.id_Typ);
            base.NactiNaposledyOtevrene();
        }

        /// <summary>
        /// Skipped while bDontRunHandler is set; a query result that double.Parse cannot read
        /// throws out to the caller.
        /// </summary>
        private void NactiHustotu()
        {
            if (!this.bDontRunHandler)
            {
                AdoSQLite adoSQLite = new AdoSQLite();
                adoSQLite.SetQuery = "SELECT hustota FROM Materialy WHERE Id_Material = @Id_Material";
                adoSQLite.AddParameter("@Id_Material", this.k.tMo);
                this.hustota = double.Parse(adoSQLite.ReturnOneValue());
            }
        }

        private void frmKlempDily_Load(object sender, EventArgs e)
        {
            try
            {
                base.Text = Moduly.ToStringEnums(Moduly.Id_Typ.KlempDily);
                this.InitializeVar();

                log log = new log(base.Text, this.k.id_Typ, 1);
                // Only a standalone window that was not opened from a calculation gets its title
                // set and its path saved to the log.
                if (!base.IsMdiChild && !this.OtevrenoZKalkulace)
                {
                    fce.TitleForm((Form)this, this.k.sModul);
                    log.UlozitCestu = true;
                }
                // When opened from a calculation, the window cannot be minimised or maximised, the
                // save-to-calculation button appears, and the log is not written.
                if (this.OtevrenoZKalkulace)
                {
                    this.MinimizeBox = false;
                    this.MaximizeBox = false;
                    this.btnUlozitDoKalkulace.Visible = true;
                }
                else
                    log.UlozitLog();

                AdoSQLite adoSQLite = new AdoSQLite();
                // Lists only active DV rows of this module type; column 0 (ID) becomes the combo
                // value and column 1 (Typ) the displayed text.
                adoSQLite.SetQuery = "SELECT Id_DV AS [ID], Typ FROM DV LEFT JOIN TypyDV USING (Id_TypDV) WHERE DV.Aktivni = 1 AND id_Typ = @id_Typ";
                adoSQLite.AddParameter("@id_Typ", this.k.id_Typ);
                DataSet dataSet = adoSQLite.ReturnDataSet();
                DataTable dataTable = dataSet.Tables[0];
                this.cboStroj.DataSource = dataTable;
                this.cboStroj.DisplayMember = dataTable.Columns[1].ToString();
                this.cboStroj.ValueMember = dataTable.Columns[0].ToString();
                // Setting the index raises SelectedIndexChanged, which calls Obnovit unless
                // bDontRunHandler is set; with no active workstation the list is empty and index 0
                // throws, which the catch below handles by closing the form.
                this.cboStroj.SelectedIndex = 0;
                this.Ulozeni = new ulozeni();
                this.Ulozeni.Id = -1;

                // Cleared here so that later user edits trigger recalculation again.
                this.bDontRunHandler = false;

                if (this.fLoad != null)
                {
                    this.Otevri(-1);
                    this.fLoad = null;
                }
                else
                {
                    if (!string.IsNullOrEmpty(this.sXMLtoLoad))
                    {
                        // The XML is applied with handlers suppressed, so no recalculation runs
                        // per restored value; bZmena is then reset so a freshly loaded form does
                        // not count as changed.
                        this.bDontRunHandler = true;
                        this.LoadFromXML(this.sXMLtoLoad, true);
                        this.bDontRunHandler = false;
                        this.bZmena = false;
                        this.NactiKoeficienty();
                    }
                    else
                    {
                        // Coefficients must be loaded before SumaCasu, which multiplies by k.TB
                        // and k.Kc.
                        this.NactiKoeficienty();
                        this.SumaCasu();
                    }
                }

                if (this.bPrepocitatProKalkulaci)
                    this.PrepocitatProKalkulaci();
            }
            catch (Exception exception)
            {
                new ErrToLog(exception, base.Text, true, "Chyba při načítání formuláře");
                base.Close();
            }
        }
        /// <summary>
        /// Opens the entry dialog for a new row when row is -1, otherwise for the given row;
        /// nothing happens unless fce.HlaskaPocRadku allows it for this module and grid.
        /// </summary>
        protected override void Zadani(int row)
        {
            if (fce.HlaskaPocRadku(this.k.sModul, this.dgvOperace, 5))
            {
                EntryEditorForm newZadani;
                if (row == -1)
                    newZadani = new EntryEditorForm();
                else
                    newZadani = new EntryEditorForm(this.dgvOperace.Rows[row]);

                newZadani.StartPosition = FormStartPosition.CenterParent;
                DialogResult dr = newZadani.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // The undo step is stored before the grid is touched, so it captures the state
                    // prior to the edit.
                    base.UlozKrokZpet("Zadaní operací");
                    this.bZmena = true;
                    int indexRow;
                    if (row == -1)
                    {
                        // The new row is added with handlers suppressed so nothing is computed for
                        // a still-empty row.
                        this.bDontRunHandler = true;
                        this.dgvOperace.Rows.Add(1);
                        this.bDontRunHandler = false;
                        this.dgvOperace.Rows[this.dgvOperace.Rows.Count - 1].MinimumHeight = 22;
                        indexRow = this.dgvOperace.Rows.Count - 1;
                    }
                    else
                        indexRow = row;

                    // The tab chosen in the dialog decides the row type: TC rows keep catalogue
                    // inputs and get their times from VypoctiCas, while TD rows carry their times
                    // directly.
                    string tag = newZadani.tabControlMain.SelectedTab.Tag.ToString();
                    this.dgvOperace[this.col_Id_Operace.Name, indexRow].Value = tag;
                    if (tag == "TC")
                    {
                        this.dgvOperace[this.col_Pocet.Index, indexRow].Value = newZadani.numericQuantity.Value;
                        this.dgvOperace[this.col_Id_Kat.Index, indexRow].Value = newZadani.comboBoxCategory.SelectedValue.ToString();
                        this.dgvOperace[this.col_Tl.Name, indexRow].Value = newZadani.textBoxAmount.Text;
                        this.dgvOperace[this.col_Delka.Name, indexRow].Value = newZadani.textBoxMaxValue.Text;
                        this.dgvOperace[this.col_Poznamka.Index, indexRow].Value = newZadani.textBoxNote.Text;
                        this.dgvOperace[this.col_TextOperace.Index, indexRow].Value = string.Format("{0} (T3)", newZadani.comboBoxCategory.Text);
                    }
                    else if (tag == "TD")
                    {
                        this.dgvOperace[this.col_Pocet.Index, indexRow].Value = Convert.ToInt32(newZadani.numericDivisor.Value);
                        this.dgvOperace[this.col_TextOperace.Index, indexRow].Value = newZadani.textBoxWeight.Text;
                        this.dgvOperace[this.col_Poznamka.Index, indexRow].Value = newZadani.textBoxRemarks.Text;

                        // A TD row's TAC is the ratio times the divisor, e.g. 0.5 × 4 = 2.0; its
                        // TBC is the dialog text taken as entered.
                        double tac = (double.Parse(newZadani.textBoxRatio.Text) * (double)newZadani.numericDivisor.Value);
                        this.dgvOperace[this.col_TAC.Name, indexRow].Value = tac;

                        this.dgvOperace[this.col_TBC.Name, indexRow].Value = newZadani.textBoxCount.Text;
                    }
                    this.VypoctiCas(indexRow);
                    this.dgvOperace.Focus();
                    this.dgvOperace.Rows[indexRow].Selected = true;
                    this.SumaCasu();
                    // A ticked checkBoxApproved opens another new-row dialog at once, repeating
                    // until the box is left unticked or the dialog is cancelled.
                    if (newZadani.checkBoxApproved.Checked)
                        this.Zadani(-1);
                }
            }
        }
        /// <summary>
        /// Only TC rows are recalculated here; other rows keep their stored TAC and TBC. SumaCasu
        /// runs afterwards for every row type.
        /// </summary>
        protected override void VypoctiCas(int r)
        {
            base.VypoctiCas(r);
            try
            {
                string operace = this.dgvOperace[this.col_Id_Operace.Name, r].FormattedValue.ToString();
                if (operace == "TC")
                {
                    // The error text is cleared and both times are zeroed first, so a failed
                    // lookup leaves zeros rather than stale values.
                    this.dgvOperace.Rows[r].ErrorText = string.Empty;
                    this.dgvOperace[this.col_TAC.Name, r].Value = 0;
                    this.dgvOperace[this.col_TBC.Name, r].Value = 0;

                    // Tl and Pocet go through double.Parse and throw on unreadable text; Delka
                    // goes through fce.IsDouble2 with 1000.
                    double tl = double.Parse(this.dgvOperace[this.col_Tl.Name, r].FormattedValue.ToString());
                    double delka = fce.IsDouble2(this.dgvOperace[this.col_Delka.Name, r].FormattedValue.ToString(), 1000);
                    double pocet = double.Parse(this.dgvOperace[this.col_Pocet.Name, r].FormattedValue.ToString());

                    double sirka = 0;
                    double tMin = 0;
                    double cenaPracTMIN = 1;
                    double koefTMIN = 1;
                    AdoSQLite adoSQLite = new AdoSQLite();
                    // Three result sets come back from one batch: the catalogue row for Sirka and
                    // TMIN, its CenaPrace and its Koef. The last two are aliased Sirka so both are
                    // read by that name. With no matching catalogue row, Rows[0] throws and the
                    // catch leaves the zeros.
                    adoSQLite.SetQuery = "SELECT * FROM v_DV_Operace_TC WHERE Id_Kat = @Id_Material AND Tl = @Tl AND Delka = @Delka;" +
                        "SELECT CenaPrace AS Sirka FROM v_DV_Operace_TC WHERE Id_Kat = @Id_Material AND Tl = @Tl AND Delka = @Delka AND CenaPrace IS NOT NULL;" +
                        "SELECT Koef AS Sirka FROM v_DV_Operace_TC WHERE Id_Kat = @Id_Material AND Tl = @Tl AND Delka = @Delka AND Koef IS NOT NULL;";
                    adoSQLite.AddParameter("@Id_Material", this.dgvOperace[this.col_Id_Kat.Name, r].FormattedValue.ToString());
                    adoSQLite.AddParameter("@Tl", tl);
                    adoSQLite.AddParameter("@Delka", delka);
                    DataSet dataSet = adoSQLite.ReturnDataSet();

                    sirka = double.Parse(dataSet.Tables[0].Rows[0]["Sirka"].ToString());
                    tMin = double.Parse(dataSet.Tables[0].Rows[0]["TMIN"].ToString());

                    // A missing CenaPrace only shows a row error and leaves the factor at 1; a
                    // missing Koef silently stays 1.
                    if (dataSet.Tables[1].Rows.Count == 0)
                        this.dgvOperace.Rows[r].ErrorText = "V katalogu není vyplněna Cena práce!";
                    else
                        cenaPracTMIN = double.Parse(dataSet.Tables[1].Rows[0]["Sirka"].ToString());

                    if (dataSet.Tables[2].Rows.Count > 0)
                        koefTMIN = double.Parse(dataSet.Tables[2].Rows[0]["Sirka"].ToString());

                    // For example, Sirka 2, Pocet 10, Kc 1.1, Kv 1 and both factors 1 give a TAC
                    // of 22; TMIN 5 gives a TBC of 5 × 1.1 = 5.5.
                    this.dgvOperace[this.col_TAC.Name, r].Value = sirka * pocet * this.k.Kc * this.k.Kv * cenaPracTMIN * koefTMIN;
                    this.dgvOperace[this.col_TBC.Name, r].Value = tMin * this.k.Kc;
                }

                this.SumaCasu();
            }
            catch (Exception exception)
            {
                new ErrToLog(exception, base.Text, true, "Chyba při načítání formuláře");
            }
        }

        /// <summary>
        /// A workstation change reruns Obnovit unless the change was made programmatically under
        /// bDontRunHandler.
        /// </summary>
        private void cboStroj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.bDontRunHandler)
                return;
            this.Obnovit();
        }


        /// <summary>
        /// Sums TAC and TBC over all rows and fills the four result labels; the statistics refresh
        /// at the end and the form is marked changed on every run.
        /// </summary>
        protected override void SumaCasu()
        {
            if (this.bDontRunHandler)
                return;

            this.TAC = 0;
            double numBC = 0;
            for (int i = 0; i < this.dgvOperace.Rows.Count; i++)
            {
                // Rows ticked in the Vyvoj cell are excluded from every total.
                if (this.dgvOperace.Rows[i].Cells[this.col_Hidden.Name].FormattedValue.ToString() != "True")
                {
                    string type = this.dgvOperace[this.col_Id_Operace.Name, i].FormattedValue.ToString();
                    numBC += fce.IsDouble2(this.dgvOperace.Rows[i].Cells[this.col_TBC.Name].Value, 0);
                    this.TAC += fce.IsDouble2(this.dgvOperace.Rows[i].Cells[this.col_TAC.Name].Value, 0);
                }
            }

            this.lblVysledekTAC.SetValue(this.TAC, this.sFormat);
            // Worked example: TB 10, Kc 1.1 and row TBC 5.5 give 16.5; TAC 22 with a batch of 100
            // gives 22 × 100 + 16.5 = 2216.5. The per-piece label as written divides only the TBC
            // part, giving 22 + 16.5 / 100 = 22.165.
            this.lblVysledekTBC.SetValue((this.k.TB * this.k.Kc) + numBC, this.sFormat);
            this.lblVysledekTD.SetValue((this.TAC * double.Parse(this.numPocKusuVDavce.Value.ToString(this.sFormat))) + ((this.k.TB * this.k.Kc) + numBC), this.sFormat);
            this.lblVysledekTD_kus.SetValue(this.TAC + ((this.k.TB * this.k.Kc) + numBC) / double.Parse(this.numPocKusuVDavce.Value.ToString(this.sFormat)), this.sFormat);
            
            this.VypoctiCenu();
            this.NactiStatistiku();
            this.bZmena = true;
        }
        /// <summary>
        /// Changing the batch size recomputes all totals.
        /// </summary>
        protected override void numPocKusuVDavce_ValueChanged(object sender, EventArgs e)
        {
            this.SumaCasu();
        }

        /// <summary>
        /// Reads the selected workstation's row from OL_StrojeNastroje into k; if no row matches,
        /// Rows[0] throws. Density and rate are loaded only after k.tMo is set.
        /// </summary>
        protected override void NactiKoeficienty()
        {
            AdoSQLite adoSQLite = new AdoSQLite();
            int selectedStroj = int.Parse(this.cboStroj.SelectedValue.ToString());

            adoSQLite.SetQuery = "SELECT Id_DV,Typ,TB,Kc,Kv,tMo,Max_otacky,Nastroj_TB,Poznamka,Id_Mat_OL FROM OL_StrojeNastroje WHERE Id_DV = @Id_Material";
            adoSQLite.AddParameter("@Id_Material", selectedStroj);
            DataTable dataTable = adoSQLite.ReturnDataTable();

            this.k.id_Dv = int.Parse(dataTable.Rows[0]["Id_DV"].ToString());

            this.k.typ = dataTable.Rows[0]["Typ"].ToString();
            this.k.TB = double.Parse(dataTable.Rows[0]["TB"].ToString());
            this.k.Kc = double.Parse(dataTable.Rows[0]["Kc"].ToString());
            this.k.Kv = double.Parse(dataTable.Rows[0]["Kv"].ToString());
            // k.tMo is taken from the Id_Mat_OL column, and NactiHustotu then uses it as the
            // material id.
            this.k.tMo = double.Parse(dataTable.Rows[0]["Id_Mat_OL"].ToString());
            this.k.MaxOtacky = double.Parse(dataTable.Rows[0]["Max_Otacky"].ToString());
            this.k.NastrojTB = double.Parse(dataTable.Rows[0]["Nastroj_TB"].ToString());
            this.k.Poznamka = dataTable.Rows[0]["Poznamka"].ToString();
            // The workstation's note is shown as the combo's tooltip.
            this.toolTip1.SetToolTip(cboStroj, this.k.Poznamka);

            this.NactiHustotu();
            this.NactiSazbu();
        }
        protected override void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e)
        {
            new Napoveda("Ohranné lisy");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid lookups go by column Name, and several names differ from the field names (col_Pocet
        /// is "kmit_min", col_Tl is "Tl", col_TAC is "TAC", col_TBC is "TBC"), so renaming any of
        /// them breaks VypoctiCas and SumaCasu.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmKlempDily));
            // Inicializace všech komponent
            this.label8 = new System.Windows.Forms.Label();
            this.cboStroj = new TpvControls.MyComboBox();
            this.col_Id_Operace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Id_Kat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Tl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Delka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TextOperace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Poznamka = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_TAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TBC = new TpvControls.MyDataGridViewTextBoxColumn();
            // Inicializace grafického rozhraní
            ((ISupportInitialize)(this.numPocKusuVDavce)).BeginInit();
            ((ISupportInitialize)(this.dgvOperace)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            base.SuspendLayout();
            // poc_kusu
            this.numPocKusuVDavce.Size = new System.Drawing.Size(218, 20);
            this.numPocKusuVDavce.Tag = "txtTL";
            // DataGridView operaci
            this.dgvOperace.Columns.AddRange(new DataGridViewColumn[] { this.col_Id_Operace, this.col_Id_Kat, this.col_Pocet, this.col_Tl, this.col_Delka, this.col_TextOperace, this.col_Poznamka, this.col_TAC, this.col_TBC });
            // tabPage1
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.cboStroj);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTAC, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTBC, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTD_kus, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTD, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTAC, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTB, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTDkus, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTD, 0);
            this.tabPage1.Controls.SetChildIndex(this.label4, 0);
            this.tabPage1.Controls.SetChildIndex(this.numPocKusuVDavce, 0);
            this.tabPage1.Controls.SetChildIndex(this.btnNovyUkon, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboStroj, 0);
            this.tabPage1.Controls.SetChildIndex(this.label8, 0);
            // Label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0x10, 0x21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0x49, 13);
            this.label8.TabIndex = 0x4c;
            this.label8.Text = "Pracoviště";
            // cboStroj
            this.cboStroj.BorderColor = System.Drawing.Color.Black;
            this.cboStroj.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboStroj.CrossDisabled = false;
            this.cboStroj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStroj.FormattingEnabled = true;
            this.cboStroj.Location = new System.Drawing.Point(0x80, 0x1a);
            this.cboStroj.Name = "cboStroj";
            this.cboStroj.Size = new System.Drawing.Size(0xda, 0x15);
            this.cboStroj.TabIndex = 0x4b;
            this.cboStroj.Tag = "lblObchodCena";
            this.cboStroj.SelectedIndexChanged += new System.EventHandler(this.cboStroj_SelectedIndexChanged);
            // col_Id_Operace Sloupec
            this.col_Id_Operace.HeaderText = "Č. Operace";
            this.col_Id_Operace.Name = "col_Id_Operace";
            this.col_Id_Operace.Visible = false;
            // col_Id_Kat Sloupec
            this.col_Id_Kat.HeaderText = "Č. operace";
            this.col_Id_Kat.Name = "col_Id_Kat";
            this.col_Id_Kat.Visible = false;
            // col_Pocet Sloupec
            style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.col_Pocet.DefaultCellStyle = style;
            this.col_Pocet.HeaderText = "Počet zdvihů";
            this.col_Pocet.Name = "kmit_min";
            this.col_Pocet.ReadOnly = true;
            this.col_Pocet.Width = 0x50;
            // col_Tl Sloupec
            style2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.col_Tl.DefaultCellStyle = style2;
            this.col_Tl.HeaderText = "Tl. plechu";
            this.col_Tl.Name = "Tl";
            this.col_Tl.ReadOnly = true;
            // col_Delka Sloupec
            style3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.col_Delka.DefaultCellStyle = style3;
            this.col_Delka.HeaderText = "Délka pruhu";
            this.col_Delka.Name = "col_Delka";
            this.col_Delka.ReadOnly = true;
            // col_TextOperace Sloupec
            this.col_TextOperace.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_TextOperace.HeaderText = "Text operace";
            this.col_TextOperace.Name = "col_TextOperace";
            this.col_TextOperace.ReadOnly = true;
            // col_Poznamka Sloupec
            this.col_Poznamka.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_Poznamka.EnableHidden = true;
            this.col_Poznamka.HeaderText = "Poznámka";
            this.col_Poznamka.Name = "col_Poznamka";
            this.col_Poznamka.ReadOnly = true;
            this.col_Poznamka.Resizable = DataGridViewTriState.True;
            // col_TAC Sloupec
            style4.Alignment = DataGridViewContentAlignment.MiddleRight;
            style4.Format = "N3";
            this.col_TAC.DefaultCellStyle = style4;
            this.col_TAC.HeaderText = "TAC";
            this.col_TAC.Name = "TAC";
            this.col_TAC.ReadOnly = true;
            this.col_TAC.Width = 80;
            // col_TBC Sloupec
            style5.Alignment = DataGridViewContentAlignment.MiddleRight;
            style5.Format = "N3";
            this.col_TBC.DefaultCellStyle = style5;
            this.col_TBC.EnableHidden = true;
            this.col_TBC.HeaderText = "TBC";
            this.col_TBC.Name = "TBC";
            this.col_TBC.ReadOnly = true;
            this.col_TBC.Resizable = DataGridViewTriState.True;
            this.col_TBC.Width = 80;
            // frmKlempDily
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(0x3f8, 0x225);
            this.Icon = (Icon)manager.GetObject("$this.Icon");
            this.Name = "frmKlempDily";
            this.Text = "frmKlempDily";
            this.Load += new System.EventHandler(this.frmKlempDily_Load);
            ((ISupportInitialize)(this.numPocKusuVDavce)).EndInit();
            ((ISupportInitialize)(this.dgvOperace)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
