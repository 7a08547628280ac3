/*
 * Windows Forms calculation window, derived from frmBaseTABD, that works out welding times per
 * piece and per batch, plus wire consumption. The user first picks a machine in cboStroj;
 * NactiKoeficienty then loads that machine's coefficients into the multiplier fields and into k.
 * Each operation is entered through RecordEditForm in Zadani and stored in the hidden grid
 * columns. VypoctiCas turns one row into a TAC value using SQLite lookups, and SumaCasu totals all
 * rows into the result labels. The bDontRunHandler flag switches these calculations off during
 * bulk loads, and the machine cannot change once the grid has rows.
 */
#region Using Directives

using DgvFilterPopup;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TpvControls;
using tpv;
#endregion
namespace VypocetSvarovani
{
    public class frmSvarovani4 : tpv.frmBaseTABD
    {
        /// <summary>
        /// Divisor in the SvarovaniSegmentu time formula. The Navarovani branch declares a local
        /// variable with the same name, which hides this field there.
        /// </summary>
        int cas = 1;
        /// <summary>
        /// Index of the machine whose coefficients are loaded. cboStroj_SelectedIndexChanged
        /// restores the combo to this index whenever the grid already has rows.
        /// </summary>
        int indexCboZpusobSvar;
        /// <summary>
        /// Predehrev multiplier from column KcPredeh. The four fields below come from columns
        /// KcPlochy, KcKratky, Svisly and Polohovadlo. Each one applies to a SvarovaniSegmentu row
        /// only when that row's matching flag is true; otherwise the factor is 1.
        /// </summary>
        double predehrev;
        double plochy;
        double kratky;
        double svisly;
        double polohovadlo;
        /// <summary>
        /// Type id that filters the ZPUsobyVypoctu machine list. It is also passed to
        /// RecordEditForm and to the BasicSvarec lookup.
        /// </summary>
        int id_TypSvar = 6;
        /// <summary>
        /// Sum of col_SpDratu over the counted rows, for one piece. SumaCasu and SumaTAC set it,
        /// and the batch-size handler multiplies it by the batch size.
        /// </summary>
        double kg;
        private System.ComponentModel.IContainer components;
        private TpvControls.MyComboBox cboStroj;
        private System.Windows.Forms.Label label1;
        private TpvControls.MyLabel lblSpDratuCelk;
        private TpvControls.MyLabel lblSpDratu;
        private TpvControls.MyRtbSubSrcipt rtbSpotrebaDr;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private TpvControls.MyRtbSubSrcipt myRtbSubSrcipt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Pocet;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IdPoloha;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IdDrat;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IdOperace;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_idS;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_PrPocBodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_PocUpinek;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_PocSverek;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_PocJerab;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IdS2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_chkPlochy;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_chkPredehrev;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_chkSvarKratky;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Svisly;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Polohovadlo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ZpusobUpnuti;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TextOperace;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Parametry;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_DelkaS;
        private TpvControls.MyDataGridViewTextBoxColumn col_Poznamka;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_SpDratu;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TAC;

        #region Constructor

        /// <summary>
        /// Sets neither fLoad nor sXMLtoLoad, so the Load handler takes its branch for a new, empty
        /// calculation unless the base class sets them.
        /// </summary>
        public frmSvarovani4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor okna nově otevřeného
        /// </summary>
        public frmSvarovani4(frmLoadFiltered f)
        {
            InitializeComponent();
            // When fLoad is non-null, the Load handler calls Otevri(-1) and then clears fLoad, so
            // the load runs only once.
            this.fLoad = f;
        }

        /// <summary>
        /// Konstruktor okna se zadanou cestou pro načtení
        /// </summary>
        /// <param name="sXMLtoLoad">Proměnná typu string obsahující cestu k načítanému xml</param>
        public frmSvarovani4(string sXMLtoLoad)
        {
            InitializeComponent();
            // A non-empty path makes the Load handler read this XML with the calculation handlers
            // switched off.
            this.sXMLtoLoad = sXMLtoLoad;
        }
        #endregion
        /// <summary>
        /// The designer container owns errorProvider1, so disposing the container also releases it
        /// before the base form disposes its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		/// <summary>
		/// Designer layout. It adds 22 columns to the inherited dgvOperace: 15 hidden ones hold the
		/// raw dialog inputs, and 7 visible ones show Množství, Operace, Parametry, Délka svaru,
		/// Poznámka, wire consumption and TAC. VypoctiCas and SumaCasu read the columns back by
		/// index or by Name, so "col_TAC" and the other names must stay unchanged. It also wires up
		/// the Load handler, the machine-change handler and the batch-size handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSvarovani4));
            this.cboStroj = new TpvControls.MyComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSpDratuCelk = new TpvControls.MyLabel();
            this.lblSpDratu = new TpvControls.MyLabel();
            this.rtbSpotrebaDr = new TpvControls.MyRtbSubSrcipt();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.myRtbSubSrcipt1 = new TpvControls.MyRtbSubSrcipt();
            this.col_Pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_IdPoloha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_IdDrat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_IdOperace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_idS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PrPocBodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PocUpinek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PocSverek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PocJerab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_IdS2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_chkPlochy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_chkPredehrev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_chkSvarKratky = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Svisly = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Polohovadlo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ZpusobUpnuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TextOperace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Parametry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_DelkaS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Poznamka = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_SpDratu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // numPocKusuVDavce
            // 
            this.numPocKusuVDavce.Location = new System.Drawing.Point(128, 61);
            this.numPocKusuVDavce.Tag = "pc p;Případně potřebné množství palet ke zboží";
            this.numPocKusuVDavce.ValueChanged += new System.EventHandler(this.numPocKusuVDavce_ValueChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 66);
            // 
            // dgvOperace
            // 
            this.dgvOperace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Pocet,
            this.col_IdPoloha,
            this.col_IdDrat,
            this.col_IdOperace,
            this.col_idS,
            this.col_PrPocBodu,
            this.col_PocUpinek,
            this.col_PocSverek,
            this.col_PocJerab,
            this.col_IdS2,
            this.col_chkPlochy,
            this.col_chkPredehrev,
            this.col_chkSvarKratky,
            this.col_Svisly,
            this.col_Polohovadlo,
            this.col_ZpusobUpnuti,
            this.col_TextOperace,
            this.col_Parametry,
            this.col_DelkaS,
            this.col_Poznamka,
            this.col_SpDratu,
            this.col_TAC});
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.myRtbSubSrcipt1);
            this.tabPage1.Controls.Add(this.lblSpDratuCelk);
            this.tabPage1.Controls.Add(this.rb_TDCelk_K);
            this.tabPage1.Controls.Add(this.lblSpDratu);
            this.tabPage1.Controls.Add(this.rtbSpotrebaDr);
            this.tabPage1.Controls.Add(this.cboStroj);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTAC, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTBC, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTD_kus, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTD, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTAC, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTB, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTDkus, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTD, 0);
            this.tabPage1.Controls.SetChildIndex(this.btnNovyUkon, 0);
            this.tabPage1.Controls.SetChildIndex(this.label4, 0);
            this.tabPage1.Controls.SetChildIndex(this.numPocKusuVDavce, 0);
            this.tabPage1.Controls.SetChildIndex(this.label1, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboStroj, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbSpotrebaDr, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblSpDratu, 0);
            this.tabPage1.Controls.SetChildIndex(this.rb_TDCelk_K, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblSpDratuCelk, 0);
            this.tabPage1.Controls.SetChildIndex(this.myRtbSubSrcipt1, 0);
            // 
            // cboStroj
            // 
            this.cboStroj.BorderColor = System.Drawing.Color.Black;
            this.cboStroj.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboStroj.CrossDisabled = false;
            this.cboStroj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStroj.FormattingEnabled = true;
            this.cboStroj.Location = new System.Drawing.Point(128, 17);
            this.cboStroj.Name = "cboStroj";
            this.cboStroj.Size = new System.Drawing.Size(364, 21);
            this.cboStroj.TabIndex = 76;
            this.cboStroj.Tag = "cb p;Zde vybere druh stroje, na kterém se bude výrobek svařovat";
            this.cboStroj.SelectedIndexChanged += new System.EventHandler(this.cboStroj_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 75;
            this.label1.Text = "Výrobní prostředek:";
            // 
            // lblSpDratuCelk
            // 
            this.lblSpDratuCelk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpDratuCelk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSpDratuCelk.DblValue = 0;
            this.lblSpDratuCelk.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSpDratuCelk.Format = "###,###,##0.00";
            this.lblSpDratuCelk.Jednotka = "Kč";
            this.lblSpDratuCelk.Location = new System.Drawing.Point(691, 25);
            this.lblSpDratuCelk.Name = "lblSpDratuCelk";
            this.lblSpDratuCelk.Size = new System.Drawing.Size(111, 23);
            this.lblSpDratuCelk.TabIndex = 79;
            this.lblSpDratuCelk.Tag = "l p;Celková spotřeba drátu. Cena (Kč) je počítána pro celé dávky.";
            this.lblSpDratuCelk.Text = "0.00";
            this.lblSpDratuCelk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSpDratu
            // 
            this.lblSpDratu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpDratu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSpDratu.DblValue = 0;
            this.lblSpDratu.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSpDratu.Format = "###,###,##0.00";
            this.lblSpDratu.Jednotka = "Kč";
            this.lblSpDratu.Location = new System.Drawing.Point(691, 3);
            this.lblSpDratu.Name = "lblSpDratu";
            this.lblSpDratu.Size = new System.Drawing.Size(111, 23);
            this.lblSpDratu.TabIndex = 78;
            this.lblSpDratu.Tag = "l p;Celková spotřeba drátu. Cena(Kč) je počítána pro každou zvlášť.";
            this.lblSpDratu.Text = "0.00";
            this.lblSpDratu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rtbSpotrebaDr
            // 
            this.rtbSpotrebaDr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbSpotrebaDr.BackColor = System.Drawing.SystemColors.Control;
            this.rtbSpotrebaDr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbSpotrebaDr.CustomCharOffset = -3;
            this.rtbSpotrebaDr.CustomFontSize = -2;
            this.rtbSpotrebaDr.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbSpotrebaDr.Location = new System.Drawing.Point(529, 5);
            this.rtbSpotrebaDr.Name = "rtbSpotrebaDr";
            this.rtbSpotrebaDr.ReadOnly = true;
            this.rtbSpotrebaDr.Size = new System.Drawing.Size(156, 18);
            this.rtbSpotrebaDr.SubScriptText = "u";
            this.rtbSpotrebaDr.TabIndex = 80;
            this.rtbSpotrebaDr.TabStop = false;
            this.rtbSpotrebaDr.Text = "Celkem u";
            this.rtbSpotrebaDr.UseSubScript = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // myRtbSubSrcipt1
            // 
            this.myRtbSubSrcipt1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myRtbSubSrcipt1.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt1.CustomCharOffset = -3;
            this.myRtbSubSrcipt1.CustomFontSize = -2;
            this.myRtbSubSrcipt1.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.myRtbSubSrcipt1.Location = new System.Drawing.Point(529, 28);
            this.myRtbSubSrcipt1.Name = "myRtbSubSrcipt1";
            this.myRtbSubSrcipt1.ReadOnly = true;
            this.myRtbSubSrcipt1.Size = new System.Drawing.Size(156, 18);
            this.myRtbSubSrcipt1.SubScriptText = "u";
            this.myRtbSubSrcipt1.TabIndex = 82;
            this.myRtbSubSrcipt1.TabStop = false;
            this.myRtbSubSrcipt1.Text = "Jeden kus u";
            this.myRtbSubSrcipt1.UseSubScript = true;
            // 
            // col_Pocet
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Pocet.DefaultCellStyle = dataGridViewCellStyle1;
            this.col_Pocet.HeaderText = "Množství";
            this.col_Pocet.Name = "col_Pocet";
            this.col_Pocet.ReadOnly = true;
            this.col_Pocet.Width = 65;
            // 
            // col_IdPoloha
            // 
            dataGridViewCellStyle2.NullValue = "0";
            this.col_IdPoloha.DefaultCellStyle = dataGridViewCellStyle2;
            this.col_IdPoloha.HeaderText = "col_IdPoloha";
            this.col_IdPoloha.Name = "col_IdPoloha";
            this.col_IdPoloha.Visible = false;
            // 
            // col_IdDrat
            // 
            dataGridViewCellStyle3.NullValue = "0";
            this.col_IdDrat.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_IdDrat.HeaderText = "col_IdDrat";
            this.col_IdDrat.Name = "col_IdDrat";
            this.col_IdDrat.Visible = false;
            // 
            // col_IdOperace
            // 
            this.col_IdOperace.HeaderText = "Id_Operace";
            this.col_IdOperace.Name = "col_IdOperace";
            this.col_IdOperace.Visible = false;
            // 
            // col_idS
            // 
            this.col_idS.HeaderText = "Id_S";
            this.col_idS.Name = "col_idS";
            this.col_idS.Visible = false;
            // 
            // col_PrPocBodu
            // 
            this.col_PrPocBodu.HeaderText = "col_PrPocBodu";
            this.col_PrPocBodu.Name = "col_PrPocBodu";
            this.col_PrPocBodu.Visible = false;
            // 
            // col_PocUpinek
            // 
            this.col_PocUpinek.HeaderText = "col_PocUpinek";
            this.col_PocUpinek.Name = "col_PocUpinek";
            this.col_PocUpinek.Visible = false;
            // 
            // col_PocSverek
            // 
            this.col_PocSverek.HeaderText = "col_PocSverek";
            this.col_PocSverek.Name = "col_PocSverek";
            this.col_PocSverek.Visible = false;
            // 
            // col_PocJerab
            // 
            this.col_PocJerab.HeaderText = "col_PocJerab";
            this.col_PocJerab.Name = "col_PocJerab";
            this.col_PocJerab.Visible = false;
            // 
            // col_IdS2
            // 
            this.col_IdS2.HeaderText = "IdS2";
            this.col_IdS2.Name = "col_IdS2";
            this.col_IdS2.Visible = false;
            // 
            // col_chkPlochy
            // 
            this.col_chkPlochy.HeaderText = "col_chkPlochy";
            this.col_chkPlochy.Name = "col_chkPlochy";
            this.col_chkPlochy.Visible = false;
            // 
            // col_chkPredehrev
            // 
            this.col_chkPredehrev.HeaderText = "col_chkPredehrev";
            this.col_chkPredehrev.Name = "col_chkPredehrev";
            this.col_chkPredehrev.Visible = false;
            // 
            // col_chkSvarKratky
            // 
            this.col_chkSvarKratky.HeaderText = "col_chkKratky";
            this.col_chkSvarKratky.Name = "col_chkSvarKratky";
            this.col_chkSvarKratky.Visible = false;
            // 
            // col_Svisly
            // 
            this.col_Svisly.HeaderText = "Svisly";
            this.col_Svisly.Name = "col_Svisly";
            this.col_Svisly.Visible = false;
            // 
            // col_Polohovadlo
            // 
            this.col_Polohovadlo.HeaderText = "Polohovadlo";
            this.col_Polohovadlo.Name = "col_Polohovadlo";
            this.col_Polohovadlo.Visible = false;
            // 
            // col_ZpusobUpnuti
            // 
            this.col_ZpusobUpnuti.HeaderText = "Id_ZpusobUpnuti";
            this.col_ZpusobUpnuti.Name = "col_ZpusobUpnuti";
            this.col_ZpusobUpnuti.Visible = false;
            // 
            // col_TextOperace
            // 
            this.col_TextOperace.HeaderText = "Operace";
            this.col_TextOperace.Name = "col_TextOperace";
            this.col_TextOperace.ReadOnly = true;
            // 
            // col_Parametry
            // 
            this.col_Parametry.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Parametry.HeaderText = "Parametry";
            this.col_Parametry.Name = "col_Parametry";
            this.col_Parametry.ReadOnly = true;
            // 
            // col_DelkaS
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_DelkaS.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_DelkaS.HeaderText = "Délka svaru";
            this.col_DelkaS.Name = "col_DelkaS";
            this.col_DelkaS.ReadOnly = true;
            this.col_DelkaS.Width = 90;
            // 
            // col_Poznamka
            // 
            this.col_Poznamka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Poznamka.EnableHidden = true;
            this.col_Poznamka.HeaderText = "Poznámka";
            this.col_Poznamka.Name = "col_Poznamka";
            this.col_Poznamka.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col_SpDratu
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "###,###,##0.00";
            dataGridViewCellStyle5.NullValue = null;
            this.col_SpDratu.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_SpDratu.HeaderText = "Spotřeba drátu (g)";
            this.col_SpDratu.Name = "col_SpDratu";
            this.col_SpDratu.ReadOnly = true;
            this.col_SpDratu.Width = 75;
            // 
            // col_TAC
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "###,###,##0.00";
            dataGridViewCellStyle6.NullValue = null;
            this.col_TAC.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_TAC.HeaderText = "TAC";
            this.col_TAC.Name = "col_TAC";
            this.col_TAC.ReadOnly = true;
            this.col_TAC.Width = 75;
            // 
            // frmVypocetSvarovani4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 549);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmVypocetSvarovani4";
            this.Tag = "Výpočet svařování odporem segmentů";
            this.Text = "Výpočet svařování odporem segmentů";
            this.Load += new System.EventHandler(this.frmSvarovani4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }


        #region Overrides
        /// <summary>
        /// Sets module identity and base state, so it must run before any loading or calculation in
        /// the Load handler. It builds the base edit, copy and delete columns, stamps k.id_Typ and
        /// the window captions with the Svarovani4 module, loads the user's hidden-column settings,
        /// and fills the recently-opened list.
        /// </summary>
        protected virtual void InitializeVar()
        {
            base.VytvorSloupceEditCopyDelete();
            this.k.id_Typ = (int)Moduly.Id_Typ.Svarovani4;
            NazevModulu = Moduly.ToStringEnums(Moduly.Id_Typ.Svarovani4);
            ToolStripMenuItemNazevModulu.Text = NazevModulu;
            this.Text = NazevModulu;

            dgvOperace.Tag = "Blank";
            sModul = ModulyProg.ModulyProgramu.VypocetSvarovani.ToString();
            nactiSkryteSloupce(id_Typ);
            base.NactiNaposledyOtevrene();
        }
        private void frmSvarovani4_Load(object sender, EventArgs e)
        {
            this.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Svarovani4);

            InitializeVar();
            // The log object is created in every case, but it stores the path only when the window
            // is top-level and not opened from a calculation.
            log l = new log(this.Text, this.id_Typ);
            if (!this.IsMdiChild)
            {
                if (!OtevrenoZKalkulace)
                {
                    fce.TitleForm(this, this.sModul);
                    l.UlozitCestu = true;
                }
            }
            lblSpDratuCelk.Format = this.sFormat;
            col_SpDratu.DefaultCellStyle.Format = sFormat;
            col_TAC.DefaultCellStyle.Format = sFormat;

            // When opened from a calculation, the window shows the save-to-calculation button and
            // cannot be minimised or maximised. In that case no log entry is saved.
            if (OtevrenoZKalkulace)
            {
                this.MinimizeBox = false;
                this.MaximizeBox = false;
                btnUlozitDoKalkulace.Visible = true;
            }
            else
            {
                l.UlozitLog();
            }

            // Machine list for this welding type. The SELECT order fixes column 0 as the value
            // (Id) and column 1 as the display text (Nazev).
            AdoSQLite a = new AdoSQLite();
            a.SetQuery = "SELECT Id, Nazev FROM ZPUsobyVypoctu WHERE (Id_Typ = @Id_TypSvar)";
            a.AddParameter("@Id_TypSvar", id_TypSvar);
            DataTable dt = a.ReturnDataTable();

            cboStroj.DataSource = dt;
            cboStroj.DisplayMember = dt.Columns[1].ToString();
            cboStroj.ValueMember = dt.Columns[0].ToString();
            fce.SetComboZpusobSvar(cboStroj);
            col_SpDratu.DefaultCellStyle.Format = this.sFormat;
            col_TAC.DefaultCellStyle.Format = this.sFormat;

            // Handlers are switched on before the three load paths. The XML path switches them off
            // again only around LoadFromXML.
            bDontRunHandler = false;
            if (fLoad != null)
            {
                // Opening through the filtered-load window. The remaining setup is left to Otevri.
                Otevri(-1);
                fLoad = null;
            }
            else if (!string.IsNullOrEmpty(sXMLtoLoad))
            {
                // With handlers off, any VypoctiCas and SumaCasu calls made while the XML rows are
                // filled return at once. bZmena is then reset so a freshly loaded file is not
                // marked as changed. Coefficients are read afterwards for whatever machine
                // cboStroj shows at that point.
                bDontRunHandler = true;
                LoadFromXML(sXMLtoLoad, true);
                bDontRunHandler = false;
                bZmena = false;
                NactiKoeficienty();
            }
            else
            {
                // Fresh calculation: loads the coefficients of the default machine, then sets all
                // result labels from an empty grid, which gives totals of 0.
                NactiKoeficienty();
                SumaCasu();
            }
            // Recalculation requested by the caller runs last, after coefficients and rows are in
            // place.
            if (bPrepocitatProKalkulaci)
            {
                PrepocitatProKalkulaci();
            }
        }
        /// <summary>
        /// Reads the row of ZPUsobyVypoctu for the selected machine and copies its columns into the
        /// multiplier fields and into k. It needs cboStroj to have a selected value whose Id exists
        /// in the table. Without a selection or a matching row, SelectedValue or Rows[0] throws.
        /// Every column is parsed with double.Parse or int.Parse, so an empty value also throws.
        /// </summary>
        protected override void NactiKoeficienty()
        {
            AdoSQLite a = new AdoSQLite();
            a.SetQuery = "SELECT * FROM ZPUsobyvypoctu WHERE (id = @Id)";
            a.AddParameter("@Id", cboStroj.SelectedValue.ToString());
            DataTable dt = a.ReturnDataTable();

            plochy = double.Parse(dt.Rows[0]["KcPlochy"].ToString());
            predehrev = double.Parse(dt.Rows[0]["KcPredeh"].ToString());
            kratky = double.Parse(dt.Rows[0]["KcKratky"].ToString());
            svisly = double.Parse(dt.Rows[0]["Svisly"].ToString());
            polohovadlo = double.Parse(dt.Rows[0]["Polohovadlo"].ToString());
            k.id = int.Parse(cboStroj.SelectedValue.ToString());
            // The machine whose coefficients the rows take, also when it was chosen with the handlers off.
            indexCboZpusobSvar = cboStroj.SelectedIndex;
            k.TB = double.Parse(dt.Rows[0]["TB"].ToString());
            k.Kc = double.Parse(dt.Rows[0]["Kc"].ToString());
            k.Kv = double.Parse(dt.Rows[0]["Kv"].ToString());
            k.typ = dt.Rows[0]["Typ"].ToString();
            k.id_Dv = int.Parse(dt.Rows[0]["Id_Dv"].ToString());
            NactiSazbu();
        }
        /// <summary>
        /// Opens the record dialog for a new row (row == -1) or for an existing one, then writes
        /// the result into the grid. The dialog gets the machine id, the type and k, and opens on
        /// the tab named by sOperace. Two base checks run first and can stop the method early: one
        /// on the row count with a limit of 5, and one requiring a chosen machine. Nothing is
        /// changed unless the dialog returns OK.
        /// </summary>
        protected override void Zadani(int row)
        {
            base.Zadani(row);
            if (!fce.HlaskaPocRadku(sModul, dgvOperace, 5)) { return; }
            if (!fce.HlaskaLiteVyberZpusobu("Svaření odporem", cboStroj, false, errorProvider1)) { return; }
            RecordEditForm f;
            if (row == -1)
            {
                f = new RecordEditForm(int.Parse(cboStroj.SelectedValue.ToString()), id_TypSvar, k);
            }
            else
            {
                f = new RecordEditForm(dgvOperace.Rows[row], int.Parse(cboStroj.SelectedValue.ToString()), id_TypSvar, k);
            }
            f.SetInitialTab(sOperace);
            f.StartPosition = FormStartPosition.CenterParent;
            DialogResult d = f.ShowDialog();

            if (d != DialogResult.OK) { return; }
            // Undo snapshot is taken after OK and before the grid changes, so stepping back
            // restores the previous rows.
            base.UlozKrokZpet("Zadání operace svařování");

            int r;
            if (row == -1)
            {
                // The row is added with handlers off, so grid events raised by Rows.Add do not try
                // to calculate an empty row.
                bDontRunHandler = true;
                dgvOperace.Rows.Add(1);
                bDontRunHandler = false;
                dgvOperace.Rows[dgvOperace.Rows.Count - 1].MinimumHeight = 22;
                r = dgvOperace.Rows.Count - 1;
            }
            else
            {
                r = row;
            }

            // Every text column of the target row is blanked first. This stops values from an
            // earlier operation type from lingering when an edit switches the row to another type.
            foreach (DataGridViewColumn col in dgvOperace.Columns)
            {
                if (col.GetType() == typeof(System.Windows.Forms.DataGridViewTextBoxColumn) || col.GetType() == typeof(TpvControls.MyDataGridViewTextBoxColumn))
                {
                    dgvOperace[col.Name, r].Value = string.Empty;
                }
            }
            // The selected tab's Tag becomes the operation code in col_IdOperace. VypoctiCas
            // branches on that same string, so the two lists of codes must match.
            string rkod = f.mainTabControl.SelectedTab.Tag.ToString();
            dgvOperace[col_IdOperace.Index, r].Value = rkod;
            dgvOperace[col_TextOperace.Index, r].Value = f.mainTabControl.SelectedTab.Text;
            if (rkod == "BasicSvarec")
            {
                dgvOperace[col_Pocet.Index, r].Value = Convert.ToInt32(f.valueUpDown.Value);
                dgvOperace[col_ZpusobUpnuti.Index, r].Value = f.itemComboBox.SelectedValue.ToString();
                dgvOperace[col_IdS2.Index, r].Value = f.nameTextBox.Text;
                dgvOperace[col_Parametry.Index, r].Value = string.Format("{0}, {1}", f.itemComboBox.Text, f.nameTextBox.Text);
                dgvOperace[this.col_Poznamka.Name, r].Value = f.commentSecondTextBox.Text;
            }
            else if (rkod == "SvarecNavar")
            {
                dgvOperace[col_Pocet.Index, r].Value = Convert.ToInt32(f.unitsUpDown.Value);
                dgvOperace[col_idS.Index, r].Value = f.categoryComboBox.SelectedValue.ToString();
                dgvOperace[col_IdS2.Index, r].Value = f.limitTextBox.Text;
                dgvOperace[this.col_Poznamka.Index, r].Value = f.descriptionTextBox.Text;
                dgvOperace[this.col_Parametry.Index, r].Value = string.Format("{0}, {1}", f.categoryComboBox.Text, f.limitTextBox.Text);
            }
            else if (rkod == "Sverovani2")
            {
                dgvOperace[this.col_Pocet.Index, r].Value = Convert.ToInt32(f.discountUpDown.Value);
                dgvOperace[col_IdS2.Index, r].Value = f.discountValueTextBox.Text;
                dgvOperace[this.col_Poznamka.Index, r].Value = f.discountTextBox.Text;
                dgvOperace[this.col_PrPocBodu.Index, r].Value = f.baseRateUpDown.Value.ToString("0");
                dgvOperace[this.col_PocUpinek.Index, r].Value = f.rateUpDown.Value.ToString("0");
                dgvOperace[this.col_PocSverek.Index, r].Value = f.minDiscountUpDown.Value.ToString("0");
                dgvOperace[this.col_PocJerab.Index, r].Value = f.maxDiscountUpDown.Value.ToString("0");
                dgvOperace[this.col_Parametry.Index, r].Value = string.Format("{0}, {1}", f.discountValueTextBox.Text, f.baseRateUpDown.Value.ToString("0"));
            }
            else if (rkod == "Navarovani")
            {
                dgvOperace[col_Pocet.Index, r].Value = Convert.ToInt32(f.thresholdUpDown.Value);
                dgvOperace[this.col_IdS2.Index, r].Value = f.thresholdThirdTextBox.Text;
                dgvOperace[this.col_DelkaS.Index, r].Value = f.thresholdSecondTextBox.Text;
                dgvOperace[this.col_PrPocBodu.Index, r].Value = f.thresholdValueTextBox.Text;
                dgvOperace[this.col_Poznamka.Index, r].Value = f.thresholdTextBox.Text;
                dgvOperace[this.col_Parametry.Index, r].Value = string.Format("{0}, {1}, {2}", f.thresholdThirdTextBox.Text, f.thresholdSecondTextBox.Text, f.thresholdValueTextBox.Text);

            }
            else if (rkod == "SvarovaniSegmentu")
            {
                // Row for segment welding. The five flags feed the multipliers in VypoctiCas, and
                // the two combos are stored only when enabled, otherwise as an empty string.
                dgvOperace[this.col_Pocet.Index, r].Value = f.sequenceUpDown.Value.ToString("0");
                dgvOperace[this.col_idS.Index, r].Value = f.typeComboBox.SelectedValue.ToString();
                dgvOperace[this.col_DelkaS.Index, r].Value = f.typeTextBox.Text;
                dgvOperace[this.col_Poznamka.Index, r].Value = f.descriptionTextBox.Text;
                dgvOperace[this.col_chkPlochy.Index, r].Value = f.checkBoxOne.Checked.ToString();
                dgvOperace[this.col_chkPredehrev.Index, r].Value = f.checkBoxTwo.Checked.ToString();
                dgvOperace[this.col_chkSvarKratky.Index, r].Value = f.checkBoxThree.Checked;
                dgvOperace[this.col_Svisly.Index, r].Value = f.hiddenCheckBox.Checked;
                dgvOperace[this.col_Polohovadlo.Index, r].Value = f.checkBoxFour.Checked;

                dgvOperace[this.col_DelkaS.Index, r].Value = f.typeTextBox.Text;
                string p = string.Empty;

                if (f.secondaryComboBox.Enabled)
                {
                    dgvOperace[this.col_IdPoloha.Index, r].Value = f.secondaryComboBox.SelectedValue.ToString();
                    p += f.secondaryComboBox.Text + ", ";
                }
                else
                {
                    dgvOperace[this.col_IdPoloha.Index, r].Value = string.Empty;
                }

                if (f.subtypeComboBox.Enabled)
                {
                    dgvOperace[this.col_IdDrat.Name, r].Value = f.subtypeComboBox.SelectedValue.ToString();
                    p += f.subtypeComboBox.Text + ", ";
                }
                else
                {
                    dgvOperace[this.col_IdDrat.Name, r].Value = string.Empty;
                }
                if (f.checkBoxOne.Checked)
                {
                    p += "P ";
                }
                if (f.checkBoxTwo.Checked)
                {
                    p += "PŘ ";
                }
                if (f.checkBoxThree.Checked)
                {
                    p += "K ";
                }
                if (f.checkBoxFour.Checked)
                {
                    p += "TP ";
                }

                // Drops the last two characters of the summary. For example, with both combos
                // enabled on "A" and "B" and no flags, "A, B, " becomes "A, B".
                if (p.Length > 0)
                {
                    p = p.Substring(0, p.Length - 2);
                    dgvOperace[this.col_Parametry.Index, r].Value = string.Format("{0}, {1}", f.typeComboBox.Text, p);
                }
                else
                {
                    dgvOperace[this.col_Parametry.Index, r].Value = string.Format("{0}", f.typeComboBox.Text);
                }
            }
            else if (rkod == "Sovaojmizpripravku")
            {
                dgvOperace[col_Pocet.Index, r].Value = f.levelUpDown.Value.ToString("0");
                dgvOperace[this.col_idS.Index, r].Value = f.rangeTypeComboBox.SelectedValue.ToString();
                dgvOperace[this.col_IdS2.Index, r].Value = f.rangeComboBox.SelectedValue.ToString();
                dgvOperace[this.col_DelkaS.Index, r].Value = f.rangeTextBox.Text;
                dgvOperace[this.col_Poznamka.Index, r].Value = f.levelTextBox.Text;
                dgvOperace[this.col_Parametry.Index, r].Value = string.Format("{0}, {1}", f.rangeTypeComboBox.Text, f.rangeComboBox.Text);
            }
            else if (rkod == "VlastniUkon")
            {
                dgvOperace[col_Pocet.Index, r].Value = Convert.ToInt32(f.quantityUpDown.Value);
                dgvOperace[this.col_Parametry.Index, r].Value = f.codeTextBox.Text;
                dgvOperace[this.col_Poznamka.Index, r].Value = f.noteTextBox.Text;
                // This row's TAC is entered directly as ratio × quantity, for example 1.5 × 4 = 6.
                // VypoctiCas has no branch for VlastniUkon, so this value stays as written.
                dgvOperace[this.col_TAC.Name, r].Value = double.Parse(f.ratioTextBox.Text) * (double)f.quantityUpDown.Value;
            }

            VypoctiCas(r);
            dgvOperace.Focus();
            dgvOperace.Rows[r].Selected = true;
            SumaCasu();
            // When forceCheckBox is ticked, the method calls itself for a new row on the same tab.
            // Entry repeats until the box is unticked or the dialog is cancelled. sOperace is
            // cleared afterwards so the next manual entry opens on the default tab.
            if (f.forceCheckBox.Checked)
            {
                sOperace = rkod;
                Zadani(-1);
            }
            else
            {
                sOperace = string.Empty;
            }
        }
        /// <summary>
        /// Computes TAC for one row from its stored code and hidden inputs, and returns early while
        /// handlers are off. Most branches look up a base time, then multiply by k.Kc, k.Kv and the
        /// Množství count. col_Pocet must hold an integer, otherwise int.Parse throws. A missing
        /// lookup row sets the row's ErrorText and leaves TAC empty, or in the BasicSvarec case
        /// puts an error text in TAC.
        /// </summary>
        protected override void VypoctiCas(int r)
        {
            if (bDontRunHandler) { return; }
            DataGridViewRow radek = dgvOperace.Rows[r];
            // The previous error is cleared first, so a row that now calculates correctly loses
            // its warning.
            dgvOperace.Rows[r].ErrorText = String.Empty;

            string kod = dgvOperace[col_IdOperace.Index, r].FormattedValue.ToString();
            string sPocSeg = dgvOperace[col_Pocet.Index, r].FormattedValue.ToString();
            int nPocSeg = int.Parse(sPocSeg);

            AdoSQLite a = new AdoSQLite();

            if (kod == "BasicSvarec")
            {
                a.SetQuery = @"SELECT TBCSvarK FROM Uzivatel INNER JOIN ZPUsobyUpinani ON Uzivatel.Id_DV = ZPUsobyUpinani.Id WHERE (ZPUsobyUpinani.Id = @Id_ZpusobUpnuti) AND (Uzivatel.Id = @Id_VStroj) AND (ZPUsobyUpinani.Id_Typ = @Id_TypSvar)";
                a.AddParameter("@Id_ZpusobUpnuti", dgvOperace[col_ZpusobUpnuti.Index, r].Value.ToString());
                a.AddParameter("@Id_VStroj", double.Parse(dgvOperace[col_IdS2.Index, r].FormattedValue.ToString()));
                a.AddParameter("@Id_TypSvar", id_TypSvar);
                DataTable dtBasicSvarec = a.ReturnDataTable();
                if (dtBasicSvarec.Rows.Count == 0)
                {
                    dgvOperace[this.col_TAC.Index, r].Value = "Chyba ve výpočtu!!!";
                    dgvOperace.Rows[r].ErrorText = "Zkontrolujte správnost vstupních údajů. Nemohlo dojít k výpočtu!!!";
                    return;
                }

                // Example: TBCSvarK 2 with Kc 1.1, Kv 1.2 and count 3 gives 2 × 1.1 × 1.2 × 3 =
                // 7.92.
                double dTAC = double.Parse(dtBasicSvarec.Rows[0][0].ToString());
                dTAC = dTAC * this.k.Kc;
                dTAC = dTAC * this.k.Kv;
                dTAC = dTAC * nPocSeg;

                dgvOperace[this.col_TAC.Index, r].Value = dTAC;
            }
            else if (kod == "SvarecNavar")
            {
                a.SetQuery = @"SELECT TB FROM UZIVATEL WHERE (Id = @Parametr)";
                a.AddParameters["@Parametr"] = dgvOperace[col_idS.Index, r].Value.ToString();
                a.AddParameterAsDouble("@Id_S2", dgvOperace[col_IdS2.Index, r].FormattedValue.ToString());

                DataTable dtSnavarec = a.ReturnDataTable();
                if (dtSnavarec.Rows.Count == 0)
                {
                    dgvOperace.Rows[r].ErrorText = "Zkontrolujte správnost vstupních údajů. Nemohlo dojít k výpočtu!!!";
                    dgvOperace[this.col_TAC.Index, r].Value = null;
                    return;
                }

                double dTSnavarec = double.Parse(dtSnavarec.Rows[0][0].ToString());
                dgvOperace["col_TAC", r].Value = dTSnavarec * (nPocSeg * this.k.Kv * this.k.Kc);
            }
            else if (kod == "Sverovani2")
            {
                a.SetQuery = @"SELECT 
  (SELECT ((3.14159 * (U2.Prumer - (CAST ((@PracPocBodu) AS float))))) FROM  UZIVATEL AS U2 WHERE (id = @Id_S2)) AS Obvod, 
  (SELECT TDDistance FROM UZIVATEL WHERE (Id = 600)) AS UpSvKoef, 
  (SELECT TDDistance FROM UZIVATEL WHERE (Id = 601)) AS PrSv";
                a.AddParameterAsDouble("@Id_S2", double.Parse(dgvOperace[col_IdS2.Index, r].FormattedValue.ToString()) / double.Parse(dgvOperace[col_Pocet.Index, r].FormattedValue.ToString()));
                a.AddParameterAsDouble("@PracPocBodu", dgvOperace[col_PrPocBodu.Index, r].FormattedValue.ToString());
                DataSet ds = a.ReturnDataSet();

                DataTable dtMs = ds.Tables[0];
                DataTable dtObvod = ds.Tables[0];

                // Sum of four terms. The first is the looked-up circumference value × count ×
                // col_PrPocBodu. The other three are a looked-up coefficient times col_PocUpinek,
                // col_PocSverek and col_PocJerab. The sum is then scaled by Kv and Kc.
                double sverovani = double.Parse(dtObvod.Rows[0][0].ToString()) * double.Parse(dgvOperace[col_Pocet.Index, r].FormattedValue.ToString()) * double.Parse(dgvOperace[col_PrPocBodu.Index, r].FormattedValue.ToString());
                double ujistovani = double.Parse(dtMs.Rows[0]["UpSvKoef"].ToString()) * double.Parse(dgvOperace[col_PocUpinek.Index, r].FormattedValue.ToString());
                double sverky = double.Parse(dtMs.Rows[0]["PrSv"].ToString()) * double.Parse(dgvOperace[col_PocSverek.Index, r].FormattedValue.ToString());
                double jerab = double.Parse(dtMs.Rows[0]["PrSv"].ToString()) * double.Parse(dgvOperace[col_PocJerab.Index, r].FormattedValue.ToString());

                if (dtMs.Rows.Count > 0)
                {
                    dgvOperace["col_TAC", r].Value = (sverovani + ujistovani + sverky + jerab) * this.k.Kv * this.k.Kc;
                }
            }
            else if (kod == "Navarovani")
            {
                a.SetQuery = @"SELECT TDDistance AS NpCas FROM UZIVATEL WHERE (Id = @IdS2)";
                a.AddParameterAsDouble("@IdS2", dgvOperace[col_IdS2.Index, r].FormattedValue.ToString());
                DataSet ds = a.ReturnDataSet();
                DataTable dtNp = ds.Tables[0];
                if (dtNp.Rows.Count == 0)
                {
                    this.dgvOperace.Rows[r].ErrorText = "Zkontrolujte správnost vstupních údajů. Nemohlo dojít k výpočtu!!!";
                    this.dgvOperace[col_TAC.Index, r].Value = null;
                    return;
                }
                // Base time plus width × rate × length, then × count × Kv × Kc. Example: base 10,
                // width 2, rate 0.5 and length 30 give 10 + 30 = 40; with count 2 and both
                // coefficients 1 the result is 80.
                double sirka = double.Parse(this.dgvOperace[this.col_PrPocBodu.Name, r].FormattedValue.ToString());
                double delka = fce.IsDouble2(this.dgvOperace[this.col_DelkaS.Name, r].Value, 0);
                double cas = double.Parse(ds.Tables[1].Rows[0][0].ToString());
                double time = double.Parse(dtNp.Rows[0][0].ToString());
                time = time + ((sirka * cas) * delka);
                time = time * nPocSeg * this.k.Kv * this.k.Kc;
                dgvOperace[col_TAC.Index, r].Value = time;
            }
            else if (kod == "Sovaojmizpripravku")
            {
                a.SetQuery = @"SELECT Cas FROM DavkovacSvaru WHERE (NazevSAteplotou = @Nazev)";
                // Length from col_DelkaS, with 0 when the cell does not parse, multiplied by 1000.
                // The time itself is looked up by the name held in col_IdS2.
                double delka = fce.IsDouble2(dgvOperace[col_DelkaS.Name, r].Value, 0);
                delka = delka * 1000;
                a.AddParameterAsDouble("@IdS", dgvOperace[col_idS.Index, r].FormattedValue.ToString());
                a.AddParameter("@Nazev", dgvOperace[col_IdS2.Index, r].FormattedValue.ToString());
                a.AddParameterAsDouble("@IdS2", delka);

                DataTable dtSsm = a.ReturnDataTable();

                if (dtSsm.Rows.Count == 0)
                {
                    dgvOperace.Rows[r].ErrorText = "Zkontrolujte správnost vstupních údajů. Nemohlo dojít k výpočtu!!!";
                    dgvOperace[col_TAC.Index, r].Value = null;
                    return;
                }

                // The looked-up time is scaled by Kc, Kv and the count, in the same way as the
                // other branches.
                double time = double.Parse(dtSsm.Rows[0][0].ToString());
                dgvOperace[col_TAC.Index, r].Value = time * this.k.Kc * this.k.Kv * nPocSeg;
            }
            else if (kod == "SvarovaniSegmentu")
            {
                // Each flag cell holds a bool written by Zadani. A true flag replaces the neutral
                // factor 1 with the machine multiplier loaded by NactiKoeficienty. bool.Parse
                // throws if the cell is empty.
                double prp = 1;
                if (bool.Parse(dgvOperace[col_chkPredehrev.Index, r].FormattedValue.ToString()))
                {
                    prp = predehrev;
                }
                double prs = 1;
                if (bool.Parse(dgvOperace[col_chkPlochy.Index, r].FormattedValue.ToString()))
                {
                    prs = plochy;
                }
                double kkk = 1;
                if (bool.Parse(dgvOperace[col_chkSvarKratky.Index, r].FormattedValue.ToString()))
                {
                    kkk = kratky;
                }
                double sv = 1;
                if (bool.Parse(dgvOperace[col_Svisly.Index, r].FormattedValue.ToString()))
                {
                    sv = svisly;
                }
                double poh = 1;
                if (bool.Parse(dgvOperace[col_Polohovadlo.Name, r].FormattedValue.ToString()))
                {
                    poh = polohovadlo;
                }

                a.SetQuery = @"SELECT (SELECT TDDistance FROM UZIVATEL WHERE id = @IdS1) AS SV_CAS, 
  (SELECT TDDistance FROM UZIVATEL WHERE id = @IdS2 AND tloustka <> 0) AS Prid_Sluz, 
  (SELECT TDIsActive FROM UZIVATEL WHERE (Id = @Id_VSTroj)) AS Upravit, 
  (SELECT Cas FROM UZIVATEL WHERE (id = @IdP)) AS Polohovani";
                a.AddParameter("@IdS1", dgvOperace[col_idS.Name, r].FormattedValue.ToString());
                a.AddParameter("@IdP", dgvOperace[col_IdPoloha.Name, r].FormattedValue.ToString());
                a.AddParameter("@Id_VSTroj", cboStroj.SelectedValue.ToString());
                a.AddParameter("@IdS2", dgvOperace[col_IdDrat.Name, r].FormattedValue.ToString());
                DataSet ds = a.ReturnDataSet();

                DataTable dtSs = ds.Tables[0];
                DataTable dtPs = ds.Tables[1];
                DataTable dtDr = ds.Tables[2];

                // Both factors stay at 1 when their lookup returns no row, so a missing entry does
                // not change the time.
                double pridSluzba = 1;
                double drat = 1;
                if (dtPs.Rows.Count > 0)
                {
                    pridSluzba = double.Parse(dtPs.Rows[0][0].ToString());
                }
                if (dtDr.Rows.Count > 0)
                {
                    drat = double.Parse(dtDr.Rows[0][0].ToString());
                }
                double delka = fce.IsDouble2(dgvOperace[col_DelkaS.Name, r].Value, 0);
                double time = delka * double.Parse(dtSs.Rows[0]["sv_cas"].ToString())
                    * prp * kkk * sv * pridSluzba * poh * drat / cas;
                dgvOperace[col_TAC.Index, r].Value = time * this.k.Kc * this.k.Kv * nPocSeg;

                // Wire consumption uses the plochy factor, not the time multipliers. It is length
                // × plochy factor × looked-up rate × count, and it is 0 when the rate is empty.
                // Example: 200 × 1 × 0.05 × 2 = 20.
                string sSpDr = dtSs.Rows[0][1].ToString();
                if (string.IsNullOrEmpty(sSpDr))
                {
                    time = 0;
                }
                else
                {
                    time = delka * prs * double.Parse(sSpDr) * nPocSeg;
                }
                dgvOperace[col_SpDratu.Index, r].Value = time;
            }
        }
        /// <summary>
        /// Totals TAC and wire over every row whose base col_PriznakRadku is not "sRowPridano",
        /// then fills the labels. Cells that do not parse count as 0. The batch time is TAC × batch
        /// + TB × Kc, and the per-piece value is TAC + TB × Kc / batch. Example: TAC 2, TB 10, Kc 1
        /// and batch 5 give 20 and 4. The batch size is rounded to a whole number first; a batch of
        /// 0 makes the per-piece division a double division by zero.
        /// </summary>
        protected override void SumaCasu()
        {
            if (bDontRunHandler) { return; }

            TAC = 0;
            kg = 0;
            for (int r = 0; r < dgvOperace.Rows.Count; r++)
            {
                if (dgvOperace.Rows[r].Cells["col_PriznakRadku"].FormattedValue.ToString() != "sRowPridano")
                {
                    TAC += fce.IsDouble2(dgvOperace.Rows[r].Cells["col_TAC"].Value, 0);
                    kg += fce.IsDouble2(dgvOperace[this.col_SpDratu.Index, r].Value, 0);
                }
            }
            lblVysledekTAC.SetValue(TAC, this.sFormat);
            lblVysledekTBC.SetValue(k.TB * k.Kc, this.sFormat);
            lblVysledekTD.SetValue(TAC * double.Parse(numPocKusuVDavce.Value.ToString("0")) + k.TB * k.Kc, sFormat);
            lblVysledekTD_kus.SetValue(TAC + (k.TB * k.Kc / double.Parse(numPocKusuVDavce.Value.ToString("0"))), sFormat);
            lblSpDratu.SetValue(kg, sFormat);
            lblSpDratuCelk.SetValue(kg * double.Parse(numPocKusuVDavce.Value.ToString("0")), sFormat);
            // The batch-size handler is called directly so the base batch labels and the total
            // wire label follow the new totals. Price and statistics are refreshed afterwards from
            // these values.
            this.numPocKusuVDavce_ValueChanged(null, null);

            VypoctiCenu();
            NactiStatistiku();
            bZmena = true;
        }
        /// <summary>
        /// Same totals as SumaCasu, but it neither checks bDontRunHandler nor updates any label.
        /// Only TAC, kg and bZmena change.
        /// </summary>
        protected override void SumaTAC()
        {
            TAC = 0;
            kg = 0;
            for (int r = 0; r < dgvOperace.Rows.Count; r++)
            {
                if (dgvOperace.Rows[r].Cells["col_PriznakRadku"].FormattedValue.ToString() != "sRowPridano")
                {
                    TAC += fce.IsDouble2(dgvOperace.Rows[r].Cells["col_TAC"].Value, 0);
                    kg += fce.IsDouble2(dgvOperace[this.col_SpDratu.Index, r].Value, 0);
                }
            }
            bZmena = true;
        }
        /// <summary>
        /// After the base refresh, the number format is applied again to the wire and TAC columns,
        /// so they follow the current sFormat.
        /// </summary>
        protected override void Obnovit()
        {
            base.Obnovit();
            this.col_SpDratu.DefaultCellStyle.Format = this.sFormat;
            col_TAC.DefaultCellStyle.Format = this.sFormat;
        }
        /// <summary>
        /// The base handler runs first, even when handlers are off. The total wire is then kg × the
        /// batch size rounded to a whole number; for example, 20 × 5 = 100.
        /// </summary>
        protected override void numPocKusuVDavce_ValueChanged(object sender, EventArgs e)
        {
            base.numPocKusuVDavce_ValueChanged(sender, e);
            if (bDontRunHandler) return;
            lblSpDratuCelk.SetValue(this.kg * double.Parse(numPocKusuVDavce.Value.ToString("0")), sFormat);
            this.bZmena = true;
        }

        /// <summary>
        /// The machine cannot change once rows exist, because their TAC values were computed with
        /// the old coefficients. Setting SelectedIndex back to indexCboZpusobSvar can raise this
        /// handler again, but with the equal index it skips the warning. With an empty grid, the
        /// new choice is remembered, its coefficients are loaded and the zero totals are redrawn.
        /// </summary>
        void cboStroj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;
            if (dgvOperace.Rows.Count > 0)
            {
                if (cboStroj.SelectedIndex != indexCboZpusobSvar)
                {
                    MessageBox.Show("Nelze změnit výrobní prostředek, protože již obsahuje jeden nebo více úkonů. Prosím začněte novou kalkulaci.", "Chybná operace", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                cboStroj.SelectedIndex = this.indexCboZpusobSvar;
            }
            else
            {
                indexCboZpusobSvar = cboStroj.SelectedIndex;

                NactiKoeficienty();
                SumaCasu();
                bZmena = true;
            }
        }




        /// <summary>
        /// Help opens through Napoveda with this module's topic key; nothing else happens here.
        /// </summary>
        protected override void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e)
        {
            new Napoveda("JdZo");
        }
        #endregion
    }
}
