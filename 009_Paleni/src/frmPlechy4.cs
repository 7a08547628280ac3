/*
 * Estimates, for each row of the operations grid, the cutting length, grinding, blasting, paint
 * area and weight of plate and profile pieces, then totals them and prices the total weight. Load
 * binds the option combos from one multi-statement SQLite query and ends by running the
 * cutting-method handler, which sets viceHoraku and PomerTlD, recalculates every row through
 * VypoctiCas and refreshes the totals through SumaCasu. Rows come in through the frmZadaniPaleni
 * dialog in Zadani or through a clipboard paste; both add the row with bDontRunHandler set, fill
 * its cells, then call VypoctiCas. VypoctiCas reads its rates from SQLite on every call, and
 * SumaCasu ends with CenaMat, so the price follows any change of rows or settings. Tisk renders
 * the settings and totals as a bitmap header for the printed grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using tpv;

namespace Paleni
{
    /// <summary>
    /// Members used here without a declaration, such as dgvOperace, k, sFormat, bDontRunHandler,
    /// bZmena, fLoad, sOperace and dgvPrintHeader, are inherited from frmBase. The overrides below
    /// replace its Otevri, Zadani, VypoctiCas, SumaCasu, Obnovit and Tisk.
    /// </summary>
    public class frmPlechy4 : frmBase
    {
        /// <summary>
        /// Container for errorProvider1 and toolTipPaleni, which InitializeComponent creates with
        /// it, so Dispose releases them together.
        /// </summary>
        private IContainer components;
        private TpvControls.MyRtbSubSrcipt rtbMaterial;
        private System.Windows.Forms.Label label10;
        private TpvControls.MyComboBox cboHustota;
        private System.Windows.Forms.Label lblPocHor;
        private System.Windows.Forms.Label label2;
        private TpvControls.MyComboBox cboTryskani;
        private TpvControls.MyComboBox cboPocHor;
        private TpvControls.MyComboBox cboZpusobPal;
        private TpvControls.MyComboBox cboHutMat;
        private TpvControls.MyButton myButton1;
        private System.Windows.Forms.Label label8;
        private TpvControls.MyComboBox cboMena;
        private TpvControls.MyTextBox txtPrumCena;
        private System.Windows.Forms.Label lblPrumCena;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private TpvControls.MyTextBox txtTlPlechu;
        private System.Windows.Forms.Label lbl_IdHutMat;
        private TpvControls.MyGroupBoxMOD groupBoxMOD1;
        private TpvControls.MyLabel lblPaleni;
        private System.Windows.Forms.Label label6;
        private TpvControls.MyLabel lblCena;
        private TpvControls.MyLabel lblHmotnost;
        private TpvControls.MyLabel lblNatPlocha;
        private TpvControls.MyLabel lblBrouseni;
        private TpvControls.MyLabel lblTryskani;
        private TpvControls.MyRtbSubSrcipt myRtbSubSrciptCena;
        private TpvControls.MyRtbSubSrcipt rtbHmotnost;
        private TpvControls.MyRtbSubSrcipt rtbNatPlocha;
        private TpvControls.MyRtbSubSrcipt rtbBrouseni;
        private TpvControls.MyRtbSubSrcipt rtbTryskani;
        private TpvControls.MyRtbSubSrcipt rtbPaleni;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolTip toolTipPaleni;
        private System.Windows.Forms.CheckBox chkPropal;
        private TpvControls.MyLabel lblVysledekTBC;
        /// <summary>
        /// Grid columns, in the order they are added to dgvOperace. Cells are mostly looked up by
        /// Name string, such as "col_id_PocHor" or "col_Tloustka", so renaming a column means
        /// changing each of those strings too. The hidden col_TypOperace is not among them;
        /// InitializeVar adds it at run time.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id_Operace;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id_PocHor;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_PocetHOraku;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Pocet;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Tloustka;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_RozmA;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_RozmB;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_RozmC;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_Propal;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Popis;
        private TpvControls.MyDataGridViewTextBoxColumn col_Poznamka;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TAC;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Tryskani;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Brouseni;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_NatPlocha;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Hmotnost_Ks;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Hmotnost;

        /// <summary>
        /// Gates the unregistered-module notice in the torch-count and blasting handlers. It stays
        /// false until the end of Load, so selections made while loading never show the notice.
        /// Those handlers also clear it briefly while they reset their own combo.
        /// </summary>
        private bool bHlaskaIndexPocHor;
        /// <summary>
        /// Whether the chosen cutting method uses more than one torch, read from VicHor in the
        /// method handler. It enables the torch combo, label and column, and it decides whether
        /// VypoctiCas multiplies the rates by the torch coefficient. It starts as true, so the
        /// coefficient is applied until a method has been read.
        /// </summary>
        private bool viceHoraku = true;
        /// <summary>
        /// P_Propal of the current method, refreshed by each VypoctiCas call. When it is false,
        /// Block rows and solid Extrudovany rows leave the hole rate number2 out of the cutting
        /// length.
        /// </summary>
        private bool propalVse;
        /// <summary>
        /// Thickness ratio of the current method, PomerTLD, or 0 when that value is not numeric.
        /// When it is positive, a circle whose diameter exceeds thickness times this ratio is cut
        /// at the outer rate number1 instead of the hole rate number3. This rule applies to
        /// Extrudovany rows with a hole and to UProfil rows.
        /// </summary>
        private double PomerTlD;

        public frmPlechy4()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Used when the form is opened from frmLoadFiltered. Load sees that fLoad is set, calls
        /// Otevri(-1) once and then clears it.
        /// </summary>
        public frmPlechy4(frmLoadFiltered f)
        {
            InitializeComponent();
            fLoad = f;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, wires the combo and Load handlers, and places the extra controls on
        /// tabPage1 and tabPage2, which are inherited along with dgvOperace. cboHustota starts
        /// disabled, since the density always follows the cutting method. cboHutMat is an editable
        /// combo, so a price can be typed in place of a material, and CenaMat handles that case.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlechy4));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rtbMaterial = new TpvControls.MyRtbSubSrcipt();
            this.label10 = new System.Windows.Forms.Label();
            this.cboHustota = new TpvControls.MyComboBox();
            this.lblPocHor = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTryskani = new TpvControls.MyComboBox();
            this.cboPocHor = new TpvControls.MyComboBox();
            this.cboZpusobPal = new TpvControls.MyComboBox();
            this.cboHutMat = new TpvControls.MyComboBox();
            this.myButton1 = new TpvControls.MyButton();
            this.label8 = new System.Windows.Forms.Label();
            this.cboMena = new TpvControls.MyComboBox();
            this.txtPrumCena = new TpvControls.MyTextBox();
            this.lblPrumCena = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTlPlechu = new TpvControls.MyTextBox();
            this.lbl_IdHutMat = new System.Windows.Forms.Label();
            this.groupBoxMOD1 = new TpvControls.MyGroupBoxMOD();
            this.lblPaleni = new TpvControls.MyLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCena = new TpvControls.MyLabel();
            this.lblHmotnost = new TpvControls.MyLabel();
            this.lblNatPlocha = new TpvControls.MyLabel();
            this.lblBrouseni = new TpvControls.MyLabel();
            this.lblTryskani = new TpvControls.MyLabel();
            this.myRtbSubSrciptCena = new TpvControls.MyRtbSubSrcipt();
            this.rtbHmotnost = new TpvControls.MyRtbSubSrcipt();
            this.rtbNatPlocha = new TpvControls.MyRtbSubSrcipt();
            this.rtbBrouseni = new TpvControls.MyRtbSubSrcipt();
            this.rtbTryskani = new TpvControls.MyRtbSubSrcipt();
            this.rtbPaleni = new TpvControls.MyRtbSubSrcipt();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTipPaleni = new System.Windows.Forms.ToolTip(this.components);
            this.chkPropal = new System.Windows.Forms.CheckBox();
            this.lblVysledekTBC = new TpvControls.MyLabel();
            this.col_id_Operace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_id_PocHor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PocetHOraku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Tloustka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_RozmA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_RozmB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_RozmC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Propal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_Popis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Poznamka = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_TAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Tryskani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Brouseni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_NatPlocha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Hmotnost_Ks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Hmotnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxMOD1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvOperace
            // 
            this.dgvOperace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_id_Operace,
            this.col_id_PocHor,
            this.col_PocetHOraku,
            this.col_Pocet,
            this.col_Tloustka,
            this.col_RozmA,
            this.col_RozmB,
            this.col_RozmC,
            this.col_Propal,
            this.col_Popis,
            this.col_Poznamka,
            this.col_TAC,
            this.col_Tryskani,
            this.col_Brouseni,
            this.col_NatPlocha,
            this.col_Hmotnost_Ks,
            this.col_Hmotnost});
            this.dgvOperace.UsePaintBackground = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chkPropal);
            this.tabPage1.Controls.Add(this.groupBoxMOD1);
            this.tabPage1.Controls.Add(this.lbl_IdHutMat);
            this.tabPage1.Controls.Add(this.cboHutMat);
            this.tabPage1.Controls.Add(this.myButton1);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.cboMena);
            this.tabPage1.Controls.Add(this.txtPrumCena);
            this.tabPage1.Controls.Add(this.lblPrumCena);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtTlPlechu);
            this.tabPage1.Controls.Add(this.rtbMaterial);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.cboHustota);
            this.tabPage1.Controls.Add(this.lblPocHor);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cboTryskani);
            this.tabPage1.Controls.Add(this.cboPocHor);
            this.tabPage1.Controls.Add(this.cboZpusobPal);
            this.tabPage1.Controls.SetChildIndex(this.cboZpusobPal, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboPocHor, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboTryskani, 0);
            this.tabPage1.Controls.SetChildIndex(this.label2, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblPocHor, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboHustota, 0);
            this.tabPage1.Controls.SetChildIndex(this.label10, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbMaterial, 0);
            this.tabPage1.Controls.SetChildIndex(this.txtTlPlechu, 0);
            this.tabPage1.Controls.SetChildIndex(this.label5, 0);
            this.tabPage1.Controls.SetChildIndex(this.label3, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblPrumCena, 0);
            this.tabPage1.Controls.SetChildIndex(this.txtPrumCena, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboMena, 0);
            this.tabPage1.Controls.SetChildIndex(this.label8, 0);
            this.tabPage1.Controls.SetChildIndex(this.myButton1, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboHutMat, 0);
            this.tabPage1.Controls.SetChildIndex(this.lbl_IdHutMat, 0);
            this.tabPage1.Controls.SetChildIndex(this.groupBoxMOD1, 0);
            this.tabPage1.Controls.SetChildIndex(this.chkPropal, 0);
            this.tabPage1.Controls.SetChildIndex(this.btnNovyUkon, 0);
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
            this.btnNovyUkon.Location = new System.Drawing.Point(418, 75);
            // 
            // cboZakaznik
            // 
            this.cboZakaznik.AutoCompleteCustomSource.AddRange(new string[] {
            "Aaaa"});
            this.cboZakaznik.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboZakaznik.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cboZakaznik.DisplayMember = "2|1|3";
            // 
            // rtbMaterial
            // 
            this.rtbMaterial.BackColor = System.Drawing.SystemColors.Control;
            this.rtbMaterial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbMaterial.CustomCharOffset = -3;
            this.rtbMaterial.CustomFontSize = -2;
            this.rtbMaterial.Location = new System.Drawing.Point(11, 52);
            this.rtbMaterial.Name = "rtbMaterial";
            this.rtbMaterial.ReadOnly = true;
            this.rtbMaterial.Size = new System.Drawing.Size(104, 18);
            this.rtbMaterial.SubScriptText = "3";
            this.rtbMaterial.TabIndex = 71;
            this.rtbMaterial.TabStop = false;
            this.rtbMaterial.Text = "Hustota (kg/m";
            this.toolTipPaleni.SetToolTip(this.rtbMaterial, "Dvojklik pro detailní pohled");
            this.rtbMaterial.UseSubScript = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 71);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 70;
            this.label10.Text = "Tryskání:";
            // 
            // cboHustota
            // 
            this.cboHustota.BorderColor = System.Drawing.Color.Black;
            this.cboHustota.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboHustota.CrossDisabled = false;
            this.cboHustota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHustota.Enabled = false;
            this.cboHustota.FormattingEnabled = true;
            this.cboHustota.Location = new System.Drawing.Point(116, 49);
            this.cboHustota.Name = "cboHustota";
            this.cboHustota.Size = new System.Drawing.Size(194, 21);
            this.cboHustota.TabIndex = 66;
            this.cboHustota.Tag = "P_Hust";
            this.toolTipPaleni.SetToolTip(this.cboHustota, "Dvojklik pro detailní pohled");
            this.cboHustota.SelectedIndexChanged += new System.EventHandler(this.cboHustota_SelectedIndexChanged);
            // 
            // lblPocHor
            // 
            this.lblPocHor.AutoSize = true;
            this.lblPocHor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPocHor.Location = new System.Drawing.Point(11, 31);
            this.lblPocHor.Name = "lblPocHor";
            this.lblPocHor.Size = new System.Drawing.Size(75, 13);
            this.lblPocHor.TabIndex = 69;
            this.lblPocHor.Text = "Počet háků:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(11, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 68;
            this.label2.Text = "Způsob palení:";
            // 
            // cboTryskani
            // 
            this.cboTryskani.BorderColor = System.Drawing.Color.Black;
            this.cboTryskani.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboTryskani.CrossDisabled = false;
            this.cboTryskani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTryskani.FormattingEnabled = true;
            this.cboTryskani.Location = new System.Drawing.Point(116, 69);
            this.cboTryskani.Name = "cboTryskani";
            this.cboTryskani.Size = new System.Drawing.Size(194, 21);
            this.cboTryskani.TabIndex = 67;
            this.cboTryskani.Tag = "P_Try";
            this.cboTryskani.SelectedIndexChanged += new System.EventHandler(this.cboTryskani_SelectedIndexChanged);
            // 
            // cboPocHor
            // 
            this.cboPocHor.BorderColor = System.Drawing.Color.Black;
            this.cboPocHor.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboPocHor.CrossDisabled = true;
            this.cboPocHor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPocHor.FormattingEnabled = true;
            this.cboPocHor.Location = new System.Drawing.Point(116, 29);
            this.cboPocHor.Name = "cboPocHor";
            this.cboPocHor.Size = new System.Drawing.Size(194, 21);
            this.cboPocHor.TabIndex = 65;
            this.cboPocHor.Tag = "P_PoHo";
            this.cboPocHor.SelectedIndexChanged += new System.EventHandler(this.cboPocHor_SelectedIndexChanged);
            // 
            // cboZpusobPal
            // 
            this.cboZpusobPal.BorderColor = System.Drawing.Color.Black;
            this.cboZpusobPal.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboZpusobPal.CrossDisabled = false;
            this.cboZpusobPal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZpusobPal.FormattingEnabled = true;
            this.cboZpusobPal.Location = new System.Drawing.Point(116, 9);
            this.cboZpusobPal.Name = "cboZpusobPal";
            this.cboZpusobPal.Size = new System.Drawing.Size(194, 21);
            this.cboZpusobPal.TabIndex = 64;
            this.cboZpusobPal.Tag = "P_ZpPa";
            this.cboZpusobPal.SelectedIndexChanged += new System.EventHandler(this.cboZpusobPal_SelectedIndexChanged);
            // 
            // cboHutMat
            // 
            this.cboHutMat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboHutMat.BorderColor = System.Drawing.Color.Black;
            this.cboHutMat.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboHutMat.CrossDisabled = false;
            this.cboHutMat.FormattingEnabled = true;
            this.cboHutMat.Location = new System.Drawing.Point(338, 40);
            this.cboHutMat.Name = "cboHutMat";
            this.cboHutMat.Size = new System.Drawing.Size(181, 21);
            this.cboHutMat.TabIndex = 109;
            this.cboHutMat.Tag = "HutMaterialy.HutMat";
            this.cboHutMat.SelectedIndexChanged += new System.EventHandler(this.cboHutMat_SelectedIndexChanged);
            this.cboHutMat.TextChanged += new System.EventHandler(this.cboHutMat_TextChanged);
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton1.Location = new System.Drawing.Point(511, 28);
            this.myButton1.Name = "myButton1";
            this.myButton1.RoundCorners = TpvControls.Corners.All;
            this.myButton1.Size = new System.Drawing.Size(8, 23);
            this.myButton1.TabIndex = 108;
            this.myButton1.Text = "...";
            this.myButton1.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(335, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 107;
            this.label8.Text = "Měna:";
            this.label8.Visible = false;
            // 
            // cboMena
            // 
            this.cboMena.BorderColor = System.Drawing.Color.Black;
            this.cboMena.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboMena.CrossDisabled = false;
            this.cboMena.FormattingEnabled = true;
            this.cboMena.Location = new System.Drawing.Point(458, 50);
            this.cboMena.Name = "cboMena";
            this.cboMena.Size = new System.Drawing.Size(56, 21);
            this.cboMena.TabIndex = 106;
            this.cboMena.Tag = "Mena";
            this.cboMena.Visible = false;
            this.cboMena.SelectedIndexChanged += new System.EventHandler(this.cboMena_SelectedIndexChanged);
            // 
            // txtPrumCena
            // 
            this.txtPrumCena.BorderColor = System.Drawing.Color.Black;
            this.txtPrumCena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrumCena.EnableNegativeNumber = false;
            this.txtPrumCena.InputType = TpvControls.MyTextBox.InputTypeEnum.INTEGER;
            this.txtPrumCena.Location = new System.Drawing.Point(458, 30);
            this.txtPrumCena.MaxValue = 2147483647;
            this.txtPrumCena.Name = "txtPrumCena";
            this.txtPrumCena.Size = new System.Drawing.Size(53, 20);
            this.txtPrumCena.TabIndex = 105;
            this.txtPrumCena.Tag = "PrumCena";
            this.txtPrumCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrumCena.UseAsNumericTextBox = false;
            this.txtPrumCena.Visible = false;
            this.txtPrumCena.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPrumCena.WaterMarkText = "";
            // 
            // lblPrumCena
            // 
            this.lblPrumCena.AutoSize = true;
            this.lblPrumCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPrumCena.Location = new System.Drawing.Point(335, 27);
            this.lblPrumCena.Name = "lblPrumCena";
            this.lblPrumCena.Size = new System.Drawing.Size(55, 13);
            this.lblPrumCena.TabIndex = 102;
            this.lblPrumCena.Text = "Cena (kg):";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(335, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 103;
            this.label3.Text = "Tabulka materiálů:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(424, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 104;
            this.label5.Text = "Průměrná cena: ";
            this.label5.Visible = false;
            // 
            // txtTlPlechu
            // 
            this.txtTlPlechu.BorderColor = System.Drawing.Color.Black;
            this.txtTlPlechu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTlPlechu.EnableNegativeNumber = false;
            this.txtTlPlechu.InputType = TpvControls.MyTextBox.InputTypeEnum.INTEGER;
            this.txtTlPlechu.Location = new System.Drawing.Point(466, 9);
            this.txtTlPlechu.MaxValue = 2147483647;
            this.txtTlPlechu.Name = "txtTlPlechu";
            this.txtTlPlechu.Size = new System.Drawing.Size(53, 20);
            this.txtTlPlechu.TabIndex = 101;
            this.txtTlPlechu.Tag = "P_TloPl";
            this.txtTlPlechu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTlPlechu.UseAsNumericTextBox = true;
            this.txtTlPlechu.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTlPlechu.WaterMarkText = "";
            // 
            // lbl_IdHutMat
            // 
            this.lbl_IdHutMat.AutoSize = true;
            this.lbl_IdHutMat.Location = new System.Drawing.Point(335, 71);
            this.lbl_IdHutMat.Name = "lbl_IdHutMat";
            this.lbl_IdHutMat.Size = new System.Drawing.Size(13, 13);
            this.lbl_IdHutMat.TabIndex = 110;
            this.lbl_IdHutMat.Tag = "HutMaterialy.id_HutMat";
            this.lbl_IdHutMat.Text = "0";
            this.lbl_IdHutMat.Visible = false;
            // 
            // groupBoxMOD1
            // 
            this.groupBoxMOD1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxMOD1.BorderRadius = 1;
            this.groupBoxMOD1.Controls.Add(this.lblPaleni);
            this.groupBoxMOD1.Controls.Add(this.label6);
            this.groupBoxMOD1.Controls.Add(this.lblCena);
            this.groupBoxMOD1.Controls.Add(this.lblHmotnost);
            this.groupBoxMOD1.Controls.Add(this.lblNatPlocha);
            this.groupBoxMOD1.Controls.Add(this.lblBrouseni);
            this.groupBoxMOD1.Controls.Add(this.lblTryskani);
            this.groupBoxMOD1.Controls.Add(this.myRtbSubSrciptCena);
            this.groupBoxMOD1.Controls.Add(this.rtbHmotnost);
            this.groupBoxMOD1.Controls.Add(this.rtbNatPlocha);
            this.groupBoxMOD1.Controls.Add(this.rtbBrouseni);
            this.groupBoxMOD1.Controls.Add(this.rtbTryskani);
            this.groupBoxMOD1.Controls.Add(this.rtbPaleni);
            this.groupBoxMOD1.Location = new System.Drawing.Point(528, -2);
            this.groupBoxMOD1.Name = "groupBoxMOD1";
            this.groupBoxMOD1.Size = new System.Drawing.Size(477, 100);
            this.groupBoxMOD1.TabIndex = 111;
            this.groupBoxMOD1.TabStop = false;
            this.groupBoxMOD1.Text = "Celkem spotřeba";
            // 
            // lblPaleni
            // 
            this.lblPaleni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPaleni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPaleni.DblValue = 0;
            this.lblPaleni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaleni.Format = "#,#0.0#";
            this.lblPaleni.Jednotka = "m²";
            this.lblPaleni.Location = new System.Drawing.Point(123, 22);
            this.lblPaleni.Name = "lblPaleni";
            this.lblPaleni.Size = new System.Drawing.Size(111, 23);
            this.lblPaleni.TabIndex = 27;
            this.lblPaleni.Tag = "Prumer";
            this.lblPaleni.Text = "n/a";
            this.lblPaleni.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(144, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(241, 13);
            this.label6.TabIndex = 95;
            this.label6.Text = "    ";
            this.label6.Visible = false;
            // 
            // lblCena
            // 
            this.lblCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCena.DblValue = 0;
            this.lblCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCena.Format = "#,#0.0#";
            this.lblCena.Jednotka = "";
            this.lblCena.Location = new System.Drawing.Point(360, 66);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(111, 24);
            this.lblCena.TabIndex = 26;
            this.lblCena.Tag = "";
            this.lblCena.Text = "n/a";
            this.lblCena.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHmotnost
            // 
            this.lblHmotnost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHmotnost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHmotnost.DblValue = 0;
            this.lblHmotnost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHmotnost.Format = "#,#0.0#";
            this.lblHmotnost.Jednotka = "kg";
            this.lblHmotnost.Location = new System.Drawing.Point(360, 44);
            this.lblHmotnost.Name = "lblHmotnost";
            this.lblHmotnost.Size = new System.Drawing.Size(111, 24);
            this.lblHmotnost.TabIndex = 26;
            this.lblHmotnost.Tag = "PaleniKalkulace";
            this.lblHmotnost.Text = "n/a";
            this.lblHmotnost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNatPlocha
            // 
            this.lblNatPlocha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNatPlocha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNatPlocha.DblValue = 0;
            this.lblNatPlocha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNatPlocha.Format = "#,#0.0#";
            this.lblNatPlocha.Jednotka = "mm²";
            this.lblNatPlocha.Location = new System.Drawing.Point(360, 22);
            this.lblNatPlocha.Name = "lblNatPlocha";
            this.lblNatPlocha.Size = new System.Drawing.Size(111, 24);
            this.lblNatPlocha.TabIndex = 25;
            this.lblNatPlocha.Tag = "NatPlocha";
            this.lblNatPlocha.Text = "n/a";
            this.lblNatPlocha.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBrouseni
            // 
            this.lblBrouseni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBrouseni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBrouseni.DblValue = 0;
            this.lblBrouseni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBrouseni.Format = "#,#0.0#";
            this.lblBrouseni.Jednotka = "m²";
            this.lblBrouseni.Location = new System.Drawing.Point(123, 66);
            this.lblBrouseni.Name = "lblBrouseni";
            this.lblBrouseni.Size = new System.Drawing.Size(111, 24);
            this.lblBrouseni.TabIndex = 28;
            this.lblBrouseni.Tag = "Brouseni3m";
            this.lblBrouseni.Text = "n/a";
            this.lblBrouseni.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTryskani
            // 
            this.lblTryskani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTryskani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTryskani.DblValue = 0;
            this.lblTryskani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTryskani.Format = "#,#0.0#";
            this.lblTryskani.Jednotka = "m²";
            this.lblTryskani.Location = new System.Drawing.Point(123, 44);
            this.lblTryskani.Name = "lblTryskani";
            this.lblTryskani.Size = new System.Drawing.Size(111, 23);
            this.lblTryskani.TabIndex = 27;
            this.lblTryskani.Tag = "tryskani";
            this.lblTryskani.Text = "n/a";
            this.lblTryskani.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myRtbSubSrciptCena
            // 
            this.myRtbSubSrciptCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myRtbSubSrciptCena.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrciptCena.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrciptCena.CustomCharOffset = -3;
            this.myRtbSubSrciptCena.CustomFontSize = -2;
            this.myRtbSubSrciptCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.myRtbSubSrciptCena.Location = new System.Drawing.Point(269, 72);
            this.myRtbSubSrciptCena.Name = "myRtbSubSrciptCena";
            this.myRtbSubSrciptCena.ReadOnly = true;
            this.myRtbSubSrciptCena.Size = new System.Drawing.Size(85, 18);
            this.myRtbSubSrciptCena.SubScriptText = "s";
            this.myRtbSubSrciptCena.TabIndex = 39;
            this.myRtbSubSrciptCena.TabStop = false;
            this.myRtbSubSrciptCena.Text = "Cena(PLN";
            this.myRtbSubSrciptCena.UseSubScript = true;
            // 
            // rtbHmotnost
            // 
            this.rtbHmotnost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbHmotnost.BackColor = System.Drawing.SystemColors.Control;
            this.rtbHmotnost.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbHmotnost.CustomCharOffset = -3;
            this.rtbHmotnost.CustomFontSize = -2;
            this.rtbHmotnost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbHmotnost.Location = new System.Drawing.Point(269, 48);
            this.rtbHmotnost.Name = "rtbHmotnost";
            this.rtbHmotnost.ReadOnly = true;
            this.rtbHmotnost.Size = new System.Drawing.Size(85, 18);
            this.rtbHmotnost.SubScriptText = "s";
            this.rtbHmotnost.TabIndex = 39;
            this.rtbHmotnost.TabStop = false;
            this.rtbHmotnost.Text = "Hmotnost ";
            this.rtbHmotnost.UseSubScript = true;
            // 
            // rtbNatPlocha
            // 
            this.rtbNatPlocha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbNatPlocha.BackColor = System.Drawing.SystemColors.Control;
            this.rtbNatPlocha.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbNatPlocha.CustomCharOffset = -3;
            this.rtbNatPlocha.CustomFontSize = -2;
            this.rtbNatPlocha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbNatPlocha.Location = new System.Drawing.Point(269, 25);
            this.rtbNatPlocha.Name = "rtbNatPlocha";
            this.rtbNatPlocha.ReadOnly = true;
            this.rtbNatPlocha.Size = new System.Drawing.Size(82, 18);
            this.rtbNatPlocha.SubScriptText = "n";
            this.rtbNatPlocha.TabIndex = 38;
            this.rtbNatPlocha.TabStop = false;
            this.rtbNatPlocha.Text = "Nat. Plocha ";
            this.rtbNatPlocha.UseSubScript = true;
            // 
            // rtbBrouseni
            // 
            this.rtbBrouseni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbBrouseni.BackColor = System.Drawing.SystemColors.Control;
            this.rtbBrouseni.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbBrouseni.CustomCharOffset = -3;
            this.rtbBrouseni.CustomFontSize = -2;
            this.rtbBrouseni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbBrouseni.Location = new System.Drawing.Point(8, 69);
            this.rtbBrouseni.Name = "rtbBrouseni";
            this.rtbBrouseni.ReadOnly = true;
            this.rtbBrouseni.Size = new System.Drawing.Size(109, 18);
            this.rtbBrouseni.SubScriptText = "s";
            this.rtbBrouseni.TabIndex = 41;
            this.rtbBrouseni.TabStop = false;
            this.rtbBrouseni.Text = "c (broušení);";
            this.rtbBrouseni.UseSubScript = true;
            // 
            // rtbTryskani
            // 
            this.rtbTryskani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbTryskani.BackColor = System.Drawing.SystemColors.Control;
            this.rtbTryskani.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbTryskani.CustomCharOffset = -3;
            this.rtbTryskani.CustomFontSize = -2;
            this.rtbTryskani.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbTryskani.Location = new System.Drawing.Point(8, 48);
            this.rtbTryskani.Name = "rtbTryskani";
            this.rtbTryskani.ReadOnly = true;
            this.rtbTryskani.Size = new System.Drawing.Size(109, 18);
            this.rtbTryskani.SubScriptText = "s";
            this.rtbTryskani.TabIndex = 40;
            this.rtbTryskani.TabStop = false;
            this.rtbTryskani.Text = "v (tryskání)";
            this.rtbTryskani.UseSubScript = true;
            // 
            // rtbPaleni
            // 
            this.rtbPaleni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbPaleni.BackColor = System.Drawing.SystemColors.Control;
            this.rtbPaleni.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbPaleni.CustomCharOffset = -3;
            this.rtbPaleni.CustomFontSize = -2;
            this.rtbPaleni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbPaleni.Location = new System.Drawing.Point(8, 25);
            this.rtbPaleni.Name = "rtbPaleni";
            this.rtbPaleni.ReadOnly = true;
            this.rtbPaleni.Size = new System.Drawing.Size(109, 18);
            this.rtbPaleni.SubScriptText = "s";
            this.rtbPaleni.TabIndex = 40;
            this.rtbPaleni.TabStop = false;
            this.rtbPaleni.Text = "p (palení)";
            this.rtbPaleni.UseSubScript = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // chkPropal
            // 
            this.chkPropal.AutoSize = true;
            this.chkPropal.Location = new System.Drawing.Point(338, 63);
            this.chkPropal.Name = "chkPropal";
            this.chkPropal.Size = new System.Drawing.Size(144, 17);
            this.chkPropal.TabIndex = 115;
            this.chkPropal.Tag = "Propali";
            this.chkPropal.Text = "Propálit všechny profily";
            this.chkPropal.UseVisualStyleBackColor = true;
            // 
            // lblVysledekTBC
            // 
            this.lblVysledekTBC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblVysledekTBC.DblValue = 0;
            this.lblVysledekTBC.Format = "#,#0.0#";
            this.lblVysledekTBC.Jednotka = "";
            this.lblVysledekTBC.Location = new System.Drawing.Point(619, 13);
            this.lblVysledekTBC.Name = "lblVysledekTBC";
            this.lblVysledekTBC.Size = new System.Drawing.Size(100, 23);
            this.lblVysledekTBC.TabIndex = 101;
            this.lblVysledekTBC.Text = "n/a";
            this.lblVysledekTBC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVysledekTBC.Visible = false;
            // 
            // col_id_Operace
            // 
            this.col_id_Operace.HeaderText = "IdOperace";
            this.col_id_Operace.Name = "col_id_Operace";
            this.col_id_Operace.Visible = false;
            // 
            // col_id_PocHor
            // 
            this.col_id_PocHor.HeaderText = "IdHOraku";
            this.col_id_PocHor.Name = "col_id_PocHor";
            this.col_id_PocHor.Visible = false;
            // 
            // col_PocetHOraku
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "#,0";
            this.col_PocetHOraku.DefaultCellStyle = dataGridViewCellStyle1;
            this.col_PocetHOraku.HeaderText = "Počet háků";
            this.col_PocetHOraku.Name = "col_PocetHOraku";
            this.col_PocetHOraku.ReadOnly = true;
            this.col_PocetHOraku.Width = 70;
            // 
            // col_Pocet
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "#,0";
            this.col_Pocet.DefaultCellStyle = dataGridViewCellStyle2;
            this.col_Pocet.HeaderText = "Počet";
            this.col_Pocet.Name = "col_Pocet";
            this.col_Pocet.ReadOnly = true;
            this.col_Pocet.Width = 50;
            // 
            // col_Tloustka
            // 
            this.col_Tloustka.HeaderText = "Tloušťka";
            this.col_Tloustka.Name = "col_Tloustka";
            this.col_Tloustka.Visible = false;
            // 
            // col_RozmA
            // 
            this.col_RozmA.HeaderText = "A";
            this.col_RozmA.Name = "col_RozmA";
            this.col_RozmA.Visible = false;
            // 
            // col_RozmB
            // 
            this.col_RozmB.HeaderText = "B";
            this.col_RozmB.Name = "col_RozmB";
            this.col_RozmB.Visible = false;
            // 
            // col_RozmC
            // 
            this.col_RozmC.HeaderText = "C";
            this.col_RozmC.Name = "col_RozmC";
            this.col_RozmC.Visible = false;
            // 
            // col_Propal
            // 
            this.col_Propal.HeaderText = "Propál";
            this.col_Propal.Name = "col_Propal";
            this.col_Propal.ReadOnly = true;
            this.col_Propal.ToolTipText = "Zaškrtnuto = Profil bude propálen";
            this.col_Propal.Width = 50;
            // 
            // col_Popis
            // 
            this.col_Popis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Popis.FillWeight = 200F;
            this.col_Popis.HeaderText = "Popis";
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
            // col_TAC
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "#,#0.0#";
            dataGridViewCellStyle3.NullValue = null;
            this.col_TAC.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_TAC.HeaderText = "Celková délka";
            this.col_TAC.Name = "col_TAC";
            this.col_TAC.ReadOnly = true;
            this.col_TAC.Width = 81;
            // 
            // col_Tryskani
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "#,#0.0#";
            dataGridViewCellStyle4.NullValue = null;
            this.col_Tryskani.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_Tryskani.HeaderText = "Tryskání (v)";
            this.col_Tryskani.Name = "col_Tryskani";
            this.col_Tryskani.ReadOnly = true;
            this.col_Tryskani.Width = 73;
            // 
            // col_Brouseni
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "#,#0.0#";
            dataGridViewCellStyle5.NullValue = null;
            this.col_Brouseni.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_Brouseni.HeaderText = "Broušení (c)";
            this.col_Brouseni.Name = "col_Brouseni";
            this.col_Brouseni.ReadOnly = true;
            this.col_Brouseni.Width = 73;
            // 
            // col_NatPlocha
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "#,#0.0#";
            dataGridViewCellStyle6.NullValue = null;
            this.col_NatPlocha.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_NatPlocha.HeaderText = "Nátěrova plocha (n)";
            this.col_NatPlocha.Name = "col_NatPlocha";
            this.col_NatPlocha.ReadOnly = true;
            this.col_NatPlocha.Width = 85;
            // 
            // col_Hmotnost_Ks
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "#,#0.0#";
            dataGridViewCellStyle7.NullValue = null;
            this.col_Hmotnost_Ks.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_Hmotnost_Ks.HeaderText = "m/1";
            this.col_Hmotnost_Ks.Name = "col_Hmotnost_Ks";
            this.col_Hmotnost_Ks.ReadOnly = true;
            this.col_Hmotnost_Ks.Width = 70;
            // 
            // col_Hmotnost
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "#,#0.0#";
            dataGridViewCellStyle8.NullValue = null;
            this.col_Hmotnost.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_Hmotnost.HeaderText = "Hmotnost";
            this.col_Hmotnost.Name = "col_Hmotnost";
            this.col_Hmotnost.ReadOnly = true;
            this.col_Hmotnost.Width = 70;
            // 
            // frmPlechy4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1016, 549);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPlechy4";
            this.Tag = "Paleni";
            this.Text = "Paleni";
            this.Load += new System.EventHandler(this.frmPlechy4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxMOD1.ResumeLayout(false);
            this.groupBoxMOD1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Sets the module identity that later steps read: nactiSkryteSloupce and the log in Load
        /// use k.id_Typ, and the notice checks in the handlers use k.sModul. Load calls it first,
        /// before any combo is bound. It also enlarges the form and shows the clipboard menu items,
        /// whose click handler is overridden below.
        /// </summary>
        protected virtual void InitializeVar()
        {
            base.VytvorSloupceEditCopyDelete();

            k.id_Typ = 7; // ModulyProgramu.Paleni
            k.NazevModulu = tpv.Moduly.ToStringEnums(Moduly.Id_Typ.Paleni);
            ToolStripMenuItemNazevModulu.Text = k.NazevModulu;
            dgvOperace.Tag = "myDGVOPalici";
            // Hidden column that holds the row type: "Block", "Extrudovany", "UProfil", "Trubka",
            // "Vlastni", "NC trubka" or "Odpal". It is added after the columns from
            // VytvorSloupceEditCopyDelete, and VypoctiCas, SumaCasu and the paste code reach it
            // only by name.
            dgvOperace.Columns.Add(new DataGridViewTextBoxColumn { Name = "col_TypOperace", Visible = false });

            k.sModul = tpv.ModulyProg.ModulyProgramu.Paleni.ToString(); //"Paleni"
            this.Size = new System.Drawing.Size(1124, 598);
            toolStripMenuItem_NacistZeSchranky.Visible = true;
            toolStripMenuItemNacistZeSchranky.Visible = true;

            // Hides the columns stored for this module, so it must run after both the runtime
            // column is added and k.id_Typ is set. Restoring the last opened job comes last.
            nactiSkryteSloupce(k.id_Typ);
            base.NactiNaposledyOtevrene();
        }

        /// <summary>
        /// The order here matters. It sets up the module and the log, binds the combos, lets
        /// handlers run only around SetComboZpusobPal, optionally opens a job, and then forces one
        /// run of the cutting-method handler. Any exception is logged and the form is closed, so a
        /// failing query or an empty result set ends the form rather than leaving it half bound.
        /// </summary>
        private void frmPlechy4_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.Text = tpv.Moduly.ToStringEnums(Moduly.Id_Typ.Paleni);
                InitializeVar();

                // When the form is not an MDI child, it also gets a title, and the log stores the
                // path.
                tpv.log l = new tpv.log(this.Text, k.id_Typ, 1);
                if (!this.IsMdiChild)
                {
                    tpv.fce.TitleForm(this, k.sModul);
                    l.UlozitCestu = true;
                }
                l.UlozitLog();

                this.tabControl1.TabPages.Remove(this.tabPage4);

                this.cboMena.Items.Add("EUR");
                this.cboMena.Items.Add("Kč");
                AdoSQLite adosqlite = new AdoSQLite();
                // Result sets by position: 0 torch counts, 1 cutting methods (value id_Pal|id_Mat), 2 densities,
                // 3 blasting, 4 default currency, 6 materials; 5 is not read here.
                adosqlite.SetQuery = "SELECT id_PocHor, PocHor FROM PaleniHoraky; SELECT id_Pal || '|' || id_Mat, Nazev FROM _PaleniDS; " +
                    "SELECT CAST(id_Mat AS TEXT) AS id_Mat, P_Material FROM PaleniHustoty; SELECT id_Tryskani, Nazev FROM PaleniTryskani; SELECT 'Kč'; " +
                    "Select * From _PaleniDS; SELECT CAST(id_HutMat AS TEXT) AS id_HutMat, HutMat FROM HutMaterialy";
                // The result sets come back in statement order, so adding or removing a statement
                // shifts every table index used below.
                DataSet ds = adosqlite.ReturnDataSet();
                DataTable dt = ds.Tables[0];
                this.cboPocHor.DataSource = dt;
                this.cboPocHor.DisplayMember = dt.Columns[1].ToString();
                this.cboPocHor.ValueMember = dt.Columns[0].ToString();
                tpv.fce.SetComboHoraky(this.cboPocHor);

                // The query casts id_Mat to TEXT so that the text halves split from the method
                // value match it when they are assigned to SelectedValue. id_HutMat is cast for
                // the same reason.
                DataTable dt1 = ds.Tables[2];
                this.cboHustota.DataSource = dt1;
                this.cboHustota.DisplayMember = dt1.Columns["P_Material"].ToString();
                this.cboHustota.ValueMember = dt1.Columns["id_Mat"].ToString();
                tpv.fce.SetComboHustota(this.cboHustota);
                DataTable dt2 = ds.Tables[1];
                this.cboZpusobPal.DataSource = dt2;
                adosqlite.ReturnDataTable();
                this.cboZpusobPal.DisplayMember = dt2.Columns[1].ToString();
                this.cboZpusobPal.ValueMember = dt2.Columns[0].ToString();
                // Handlers run only while SetComboZpusobPal picks the method. The flag is then set
                // again, so the remaining bindings trigger no recalculation until it is finally
                // cleared below.
                this.bDontRunHandler = false;
                tpv.fce.SetComboZpusobPal(this.cboZpusobPal);
                this.bDontRunHandler = true;
                DataTable dt3 = ds.Tables[3];

                this.cboTryskani.DataSource = dt3;
                this.cboTryskani.DisplayMember = dt3.Columns[1].ToString();
                this.cboTryskani.ValueMember = dt3.Columns[0].ToString();
                tpv.fce.SetComboTryskani(this.cboTryskani);
                
                // Table 4 is a single constant row, so the currency text is fixed here rather than
                // looked up.
                this.cboMena.Text = ds.Tables[4].Rows[0][0].ToString();
                DataTable dt6 = ds.Tables[6];
                this.cboHutMat.DataSource = dt6;
                this.cboHutMat.DisplayMember = dt6.Columns[1].ToString();
                this.cboHutMat.ValueMember = dt6.Columns[0].ToString();
                // With the flag set, this selection does not call CenaMat. On an empty material
                // table, setting index 0 throws, and the catch below closes the form.
                this.cboHutMat.SelectedIndex = 0;
                
                // Turns on the lowered or raised rendering of each label's SubScriptText suffix.
                this.rtbPaleni.SetSubscript();
                this.rtbTryskani.SetSubscript();
                this.rtbBrouseni.SetSubscript();
                this.rtbNatPlocha.SetSuperScript();
                this.rtbMaterial.SetSuperScript();

                // The numeric columns share sFormat from frmBase; Obnovit reapplies it in the same
                // way.
                this.col_Brouseni.DefaultCellStyle.Format = sFormat;
                this.col_Hmotnost.DefaultCellStyle.Format = sFormat;
                this.col_Hmotnost_Ks.DefaultCellStyle.Format = sFormat;
                this.col_NatPlocha.DefaultCellStyle.Format = sFormat;
                this.col_TAC.DefaultCellStyle.Format = sFormat;
                this.col_Tryskani.DefaultCellStyle.Format = sFormat;

                this.Ulozeni = new tpv.ulozeni();
                this.Ulozeni.Id = -1;

                this.SumaCasu();
                // From here on the handlers run, and the notice flag is raised only after that, so
                // no load-time selection can trigger the notice.
                this.bDontRunHandler = false;
                this.bHlaskaIndexPocHor = true;
                // když je použit formulář na editaci v databázi, po načtení se otevře zakázka k editaci.
                if (this.fLoad != null)
                {
                    // fLoad is cleared so that the job opens only once per form instance.
                    this.Otevri(-1);
                    this.fLoad = null;
                }
                // Forces one full pass: density and material follow the method, every row is
                // recalculated, and the totals and price are refreshed. bZmena is reset afterwards
                // because that pass sets it.
                cboZpusobPal_SelectedIndexChanged(null, null);
                this.bZmena = false;
            }
            catch (System.Exception ex)
            {
                // ErrToLog records the exception, and then the form is closed.
                new tpv.ErrToLog(ex, this.Text, true);
                this.Close();
            }
        }

        protected override void Otevri(int idLastRecent)
        {
            base.Otevri(idLastRecent);
        }

        /// <summary>
        /// Reacts to a new cutting method. Load and the torch-count handler also call it directly
        /// to recalculate everything. The combo value is "id_Pal|id_Mat", as the load query builds
        /// it. The second part selects the density, and the first looks up the method row in
        /// _PaleniDS, which must exist because Rows[0] is read without a count check.
        /// </summary>
        private void cboZpusobPal_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (bDontRunHandler) return;

            string[] array = this.cboZpusobPal.SelectedValue.ToString().Split('|');
            this.cboHustota.SelectedValue = array[1];

            tpv.AdoSQLite adosqlite = new AdoSQLite();
            adosqlite.SetQuery = "Select VicHor, Pl_Vahovy_Koef, Valc_Vahovy_Koef, id_HutMat, PomerTLD From _PaleniDS Where id_Pal=@id_Pal";
            adosqlite.AddParameter("@id_Pal", array[0]);
            DataTable dt = adosqlite.ReturnDataTable();
            // bool.Parse accepts only True or False text, so VicHor must be stored in that form.
            this.viceHoraku = bool.Parse(dt.Rows[0][0].ToString());
            // The hidden result label gets Pl_Vahovy_Koef times Valc_Vahovy_Koef, each falling
            // back to 0 when it is not numeric. For example, 1.2 and 0.5 give 0.6.
            this.lblVysledekTBC.Text = (tpv.fce.IsDouble2(dt.Rows[0][1].ToString(), 0) * tpv.fce.IsDouble2(dt.Rows[0][2].ToString(), 0)).ToString();
            // The torch combo, its label and the torch column are usable only for methods with
            // more than one torch.
            this.cboPocHor.Enabled = this.viceHoraku;
            this.lblPocHor.Enabled = this.viceHoraku;
            this.dgvOperace.Columns[this.col_PocetHOraku.Name].Visible = this.viceHoraku;
            // The same ratio is read again per row in VypoctiCas, so both places always hold the
            // value of the current method.
            this.PomerTlD = tpv.fce.IsDouble2(dt.Rows[0]["PomerTLD"].ToString(), 0);
            // SelectedValue is null when a price has been typed into cboHutMat, so a typed price
            // is kept. Otherwise the method's default material is selected, which reprices through
            // the selection handler.
            if (this.cboHutMat.SelectedValue != null)
                this.cboHutMat.SelectedValue = dt.Rows[0]["id_HutMat"].ToString();

            // Rows are recalculated before the totals so that SumaCasu sums the new values.
            for (int i = 0; i < this.dgvOperace.Rows.Count; i++)
            {
                VypoctiCas(i);
            }
            this.SumaCasu();
            this.bZmena = true;
        }

        /// <summary>
        /// Applies the chosen torch count to grid rows, then recalculates everything through the
        /// method handler. When every row is selected, it applies the change without asking.
        /// Otherwise frmPotvrzeniNastaveniRadku asks: Yes changes only the selected rows, Retry
        /// changes all rows, and Cancel stops without recalculating. Any other result changes no
        /// row but still recalculates. For example, with 3 rows and 1 selected, Yes changes one row
        /// and Retry changes all three.
        /// </summary>
        private void cboPocHor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //Změní všehny vybrané profily
            if (this.bDontRunHandler)
                return;

            // An unregistered module tells the user, and the combo goes back to index 0. The flag
            // is cleared so that the handler, re-entered by that reset, does not tell again.
            if (this.bHlaskaIndexPocHor)
            {
                if (!tpv.fce.HlaskaONeregModuluPrekrPocet(k.sModul))
                {
                    this.bHlaskaIndexPocHor = false;
                    this.cboPocHor.SelectedIndex = 0;
                    this.bHlaskaIndexPocHor = true;
                    return;
                }
            }
            // iRowCount ends equal to Rows.Count, and iNumSel counts the selected rows. With no
            // rows, the handler returns before any dialog.
            int iNumSel = 0;
            // zjisti poce vyber. profilu a pocet radku
            int iRowCount = 0;
            for (int i = 0; i < this.dgvOperace.Rows.Count; i++)
            {
                iRowCount++;
                if (this.dgvOperace.Rows[i].Selected == true)
                {
                    iNumSel++;
                }
            }
            //Zkontroluje jestli existuji nejake radky v dgv
            if (iRowCount == 0)
            {
                return;
            }
            if (iNumSel == iRowCount)
            {
                for (int i = 0; i < this.dgvOperace.Rows.Count; i++)
                {
                    if (this.dgvOperace.Rows[i].Selected == true)
                    {
                        this.dgvOperace["col_id_PocHor", i].Value = this.cboPocHor.SelectedValue;
                        this.dgvOperace["col_PocetHOraku", i].Value = this.cboPocHor.Text;
                    }
                }
            }
            else if (iNumSel >= 0)
            {
                //dotaz zda prenastavit jen vybrane nebo vsechny
                tpv.frmPotvrzeniNastaveniRadku f = new tpv.frmPotvrzeniNastaveniRadku(this.Text, "počet háků se resetoval u všech operací nebo jen u vybraných.", iNumSel);
                // The dialog receives the number of selected rows, which is 0 when rows exist but
                // none is selected.
                f.StartPosition = FormStartPosition.CenterParent;
                DialogResult dr = f.ShowDialog();
                if (dr == DialogResult.Cancel)
                    return;
                for (int i = 0; i < this.dgvOperace.Rows.Count; i++)
                {
                    if (dr == DialogResult.Yes)
                    {
                        if (this.dgvOperace.Rows[i].Selected == true)
                        {
                            this.dgvOperace["col_id_PocHor", i].Value = this.cboPocHor.SelectedValue;
                            this.dgvOperace["col_PocetHOraku", i].Value = this.cboPocHor.Text;
                        }
                    }
                    else if (dr == DialogResult.Retry)
                    {
                        this.dgvOperace["col_id_PocHor", i].Value = this.cboPocHor.SelectedValue;
                        this.dgvOperace["col_PocetHOraku", i].Value = this.cboPocHor.Text;
                    }

                }
            }
            // Recalculation goes through the method handler, which also reloads viceHoraku and
            // PomerTlD before VypoctiCas runs on each row.
            this.cboZpusobPal_SelectedIndexChanged(null, null);
            this.bZmena = true;
        }

        /// <summary>
        /// Always puts the density back to the one the current method gives, so a different density
        /// cannot stay selected. Setting the same value again raises no further change event.
        /// </summary>
        private void cboHustota_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.bDontRunHandler)
                return;

            string[] array = this.cboZpusobPal.SelectedValue.ToString().Split('|');
            this.cboHustota.SelectedValue = array[1];
        }
        /// <summary>
        /// Blasting rates come from PaleniDS1 filtered by id_Tryskani, so a new choice needs every
        /// row recalculated. SumaCasu then marks the form as changed.
        /// </summary>
        private void cboTryskani_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.bDontRunHandler)
                return;

            // Same notice as for the torch count. The index is reset with the flag cleared, so the
            // re-entered handler does not tell again. Recalculation still follows.
            if (this.bHlaskaIndexPocHor)
                if (!tpv.fce.HlaskaONeregModuluPrekrPocet(k.sModul))
                {
                    this.bHlaskaIndexPocHor = false;
                    this.cboTryskani.SelectedIndex = 0;
                    this.bHlaskaIndexPocHor = true;

                }

            for (int i = 0; i < this.dgvOperace.Rows.Count; i++)
            {
                VypoctiCas(i);
            }
            this.SumaCasu();
        }
        

        /// <summary>
        /// Both a selection and typed text reprice the total weight. TextChanged is needed because
        /// a typed price changes no index.
        /// </summary>
        private void cboHutMat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;
            CenaMat();
        }
        private void cboHutMat_TextChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;
            CenaMat();
        }
        /// <summary>
        /// Prices the total weight shown in lblHmotnost, which SumaCasu must set first. With no
        /// material selected, the cboHutMat text is taken as a price per unit of weight: a weight
        /// of 120 and a typed 35 give 4200. Non-numeric text on either side shows n/a. Otherwise
        /// the price comes from i_Ceny for the material id and the cboMena currency. With no price
        /// row the label shows n/a, and only the first row is used.
        /// </summary>
        private void CenaMat()
        {
            if (this.cboHutMat.SelectedIndex == -1)
            {
                if (tpv.fce.IsDouble(this.lblHmotnost.Text) && tpv.fce.IsDouble(this.cboHutMat.Text))
                {
                    this.lblCena.SetValue(double.Parse(this.lblHmotnost.Text) * double.Parse(this.cboHutMat.Text), sFormat);
                }
                else
                    this.lblCena.Text = "n/a";
                return;
            }
            AdoSQLite adoSQLite = new AdoSQLite();
            adoSQLite.SetQuery = "SELECT P_Cena FROM i_Ceny WHERE id_HutMat = @id_Pal and Mena = @Mena;";
            adoSQLite.AddParameter("@id_Pal", this.cboHutMat.SelectedValue);
            adoSQLite.AddParameter("@Mena", this.cboMena.Text);
            DataTable dt = adoSQLite.ReturnDataTable();
            if (dt.Rows.Count > 0)
            {
                this.lblCena.SetValue(double.Parse(this.lblHmotnost.Text) * double.Parse(dt.Rows[0][0].ToString()), sFormat);
            }
            else
                this.lblCena.Text = "n/a";
        }

        

        /// <summary>
        /// Opens frmZadaniPaleni for a new row (row -1) or for an existing row. On OK, it writes
        /// the dialog's values into the cells for the profile type whose tab is selected.
        /// HlaskaPocRadku and HlaskaLiteVyberZpusobu must both return true; otherwise no dialog
        /// opens.
        /// </summary>
        protected override void Zadani(int row)
        {
            //zkontroluj na pocet radku a na vyber cboZpusobPal
            if (!tpv.fce.HlaskaPocRadku(k.sModul, this.dgvOperace, 5))
                return;
            if (!tpv.fce.HlaskaLiteVyberZpusobu("způsob palení", this.cboZpusobPal, false, this.errorProvider1))
                return;
            // v comb2 je ulozeny Value ve tvaru: id_Pal|Hustota_Margin|Hustota_Max|Margin|TloustkaPlechu

            string[] Items = this.cboZpusobPal.SelectedValue.ToString().Split('|');
            // Items is split from the "id_Pal|id_Mat" value built by the load query. Only
            // Items[0], the method id, is passed to the dialog, and int.Parse requires it to be
            // numeric.
            frmZadaniPaleni f;
            if (row == -1)
                f = new frmZadaniPaleni(this.cboPocHor.Text, this.txtTlPlechu.Text, int.Parse(Items[0]), this.viceHoraku, this.chkPropal.Checked, k.sModul);
            else
                f = new frmZadaniPaleni(this.dgvOperace.Rows[row], this.cboPocHor.Text, this.txtTlPlechu.Text, int.Parse(Items[0]), this.viceHoraku, this.chkPropal.Checked, k.sModul);
            // sOperace is the tab type remembered from a previous entry made with chkDalsi
            // checked. It is empty otherwise.
            f.NastavOperaci(this.sOperace);
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            DialogResult dr = f.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // The undo step is stored before the grid changes, so undoing restores the grid as
                // it was before this entry.
                this.UlozKrokZpet("upraven řádek");
                int r;
                if (row == -1)
                {
                    // The row is added with handlers suppressed, so those that check
                    // bDontRunHandler skip the still-empty row. The new row is then the last one.
                    bDontRunHandler = true;
                    this.dgvOperace.Rows.Add(1);
                    bDontRunHandler = false;
                    r = this.dgvOperace.Rows.Count - 1;
                }
                else
                    r = row;
                // The selected tab's Tag names the row type and picks the branch below. A Tag
                // outside these seven values leaves only the type, description and Propal cells
                // written.
                string s = f.tabControlProfily.SelectedTab.Tag.ToString();
                this.dgvOperace["col_TypOperace", r].Value = s;
                this.dgvOperace["col_Popis", r].Value = f.tabControlProfily.SelectedTab.Text;

                // Propal defaults to the text False because VypoctiCas reads it with bool.Parse.
                // Only the Block and Extrudovany branches overwrite this cell from the dialog.
                this.dgvOperace["col_Propal", r].Value = false.ToString();
                if (s == "Block")
                {
                    this.dgvOperace["col_id_PocHor", r].Value = f.cboPocHorBlock.SelectedValue;
                    this.dgvOperace["col_PocetHOraku", r].Value = f.cboPocHorBlock.Text;
                    this.dgvOperace["col_Pocet", r].Value = System.Convert.ToInt32(f.nudPocetBlock.Value);
                    this.dgvOperace["col_Tloustka", r].Value = f.txtTloustkaBlock.Text;
                    // The Block, Extrudovany, UProfil, Trubka and Vlastni branches each copy their
                    // thickness to txtTlPlechu and their Propal check to chkPropal. The next
                    // dialog and a later paste start from these values.
                    this.txtTlPlechu.Text = f.txtTloustkaBlock.Text;
                    this.dgvOperace["col_RozmA", r].Value = f.txtRozmABlock.Text;
                    this.dgvOperace["col_RozmB", r].Value = f.txtRozmBBlock.Text;
                    this.dgvOperace["col_Propal", r].Value = f.chkPropalBlock.Checked.ToString();
                    this.dgvOperace["col_Popis", r].Value = $"Z = {f.txtTloustkaBlock.Text}mm, X = {tpv.fce.GetValueVithTol(f.txtRozmABlock, string.Empty)}mm, Y = {tpv.fce.GetValueVithTol(f.txtRozmBBlock, string.Empty)}mm";
                    this.dgvOperace["col_Poznamka", r].Value = f.txtPoznamkaBlock.Text;
                    chkPropal.Checked = f.chkPropalBlock.Checked;
                }
                else if (s == "Extrudovany")
                {
                    this.dgvOperace["col_id_PocHor", r].Value = f.cboPocHorExtr.SelectedValue;
                    this.dgvOperace["col_PocetHOraku", r].Value = f.cboPocHorExtr.Text;
                    this.dgvOperace["col_Pocet", r].Value = System.Convert.ToInt32(f.nudPocetExtr.Value);
                    this.dgvOperace["col_Tloustka", r].Value = f.txtTloustkaExtr.Text;
                    this.txtTlPlechu.Text = f.txtTloustkaExtr.Text;
                    this.dgvOperace["col_RozmA", r].Value = f.txtRozmAExtr.Text;
                    this.dgvOperace["col_RozmB", r].Value = f.txtRozmBExtr.Text;
                    this.dgvOperace["col_Propal", r].Value = f.chkPropalExtr.Checked.ToString();
                    // Without an inner dimension B, the description has no Y, and VypoctiCas
                    // treats the row as a solid disc.
                    if (f.txtRozmBExtr.Text.Length == 0)
                        this.dgvOperace["col_Popis", r].Value = $"Z = {f.txtTloustkaExtr.Text}mm, X = {tpv.fce.GetValueVithTol(f.txtRozmAExtr, string.Empty)}mm";
                    else
                        this.dgvOperace["col_Popis", r].Value = $"Z = {f.txtTloustkaExtr.Text}mm, X = {tpv.fce.GetValueVithTol(f.txtRozmAExtr, string.Empty)}mm, Y = {tpv.fce.GetValueVithTol(f.txtRozmBExtr, string.Empty)}mm";
                    this.dgvOperace["col_Poznamka", r].Value = f.txtPoznamkaExtr.Text;
                    chkPropal.Checked = f.chkPropalExtr.Checked;
                }
                else if (s == "UProfil")
                {
                    this.dgvOperace["col_id_PocHor", r].Value = f.cboPocHorUProfil.SelectedValue;
                    this.dgvOperace["col_PocetHOraku", r].Value = f.cboPocHorUProfil.Text;
                    this.dgvOperace["col_Pocet", r].Value = System.Convert.ToInt32(f.nudPocetUProfil.Value);
                    this.dgvOperace["col_Tloustka", r].Value = f.txtTloustkaUProfil.Text;
                    this.txtTlPlechu.Text = f.txtTloustkaUProfil.Text;
                    this.dgvOperace["col_RozmA", r].Value = f.txtRozmAUProfil.Text;
                    this.dgvOperace["col_Popis", r].Value = $"Z = {f.txtTloustkaUProfil.Text}mm, X = {tpv.fce.GetValueVithTol(f.txtRozmAUProfil, string.Empty)}mm";
                    this.dgvOperace["col_Poznamka", r].Value = f.txtPoznamkaUProfil.Text;
                    chkPropal.Checked = f.chkPropalUProfil.Checked;
                }
                else if (s == "Trubka")
                {
                    this.dgvOperace["col_id_PocHor", r].Value = f.cboPocHorTrubka.SelectedValue;
                    this.dgvOperace["col_PocetHOraku", r].Value = f.cboPocHorTrubka.Text;
                    this.dgvOperace["col_Pocet", r].Value = System.Convert.ToInt32(f.nudPocetTrubka.Value);
                    this.dgvOperace["col_Tloustka", r].Value = f.txtTloustkaTrubka.Text;
                    this.txtTlPlechu.Text = f.txtTloustkaTrubka.Text;
                    this.dgvOperace["col_RozmA", r].Value = f.txtRozmATrubka.Text;
                    this.dgvOperace["col_RozmB", r].Value = f.txtRozmBTrubka.Text;
                    this.dgvOperace["col_RozmC", r].Value = f.txtRozmCTrubka.Text;
                    // C is optional. When it is empty, VypoctiCas reads it as 0, and it is left
                    // out of the description.
                    if (f.txtRozmCTrubka.Text.Length == 0)
                        this.dgvOperace["col_Popis", r].Value = $"Z = {f.txtTloustkaTrubka.Text}mm, X = {f.txtRozmATrubka.Text}mm, Y = {f.txtRozmBTrubka.Text}mm";
                    else
                        this.dgvOperace["col_Popis", r].Value = $"Z = {f.txtTloustkaTrubka.Text}mm, X = {f.txtRozmATrubka.Text}mm, Y = {f.txtRozmBTrubka.Text}mm, Y1 = {f.txtRozmCTrubka.Text}mm";
                    this.dgvOperace["col_Poznamka", r].Value = f.txtPoznamkaTrubka.Text;
                    chkPropal.Checked = f.chkPropalTrubka.Checked;
                }
                else if (s == "Vlastni")
                {
                    this.dgvOperace["col_id_PocHor", r].Value = f.cboPocHorVlastni.SelectedValue;
                    this.dgvOperace["col_PocetHOraku", r].Value = f.cboPocHorVlastni.Text;
                    this.dgvOperace["col_Pocet", r].Value = System.Convert.ToInt32(f.nudPocetVlastni.Value);
                    this.dgvOperace["col_Tloustka", r].Value = f.txtTloustkaVlastni.Text;
                    this.txtTlPlechu.Text = f.txtTloustkaVlastni.Text;
                    this.dgvOperace["col_RozmA", r].Value = f.txtDelkaVlastni.Text;
                    this.dgvOperace["col_Popis", r].Value = $"Z = {f.txtTloustkaVlastni.Text}mm, D = {f.txtDelkaVlastni.Text}mm";
                    this.dgvOperace["col_Poznamka", r].Value = f.txtPoznamkaVlastni.Text;
                    chkPropal.Checked = f.chkPropalVlastni.Checked;
                }
                else if (s == "NC trubka")
                {
                    // A new NC trubka row gets no torch values, so VypoctiCas filters the torch
                    // count with "%" and matches any torch count.
                    this.dgvOperace["col_Pocet", r].Value = System.Convert.ToInt32(f.nudPocetNcTrubka.Value);
                    this.dgvOperace["col_Tloustka", r].Value = f.txtTloustkaNcTrubka.Text;
                    this.dgvOperace["col_RozmA", r].Value = f.txtPrumerNcTrubka.Text;
                    this.dgvOperace["col_RozmB", r].Value = f.txtDelkaNcTrubka.Text;
                    this.dgvOperace["col_Popis", r].Value = $"Z = {f.txtTloustkaNcTrubka.Text}mm, d = {f.txtPrumerNcTrubka.Text}mm, l = {f.txtDelkaNcTrubka.Text}mm";
                }
                else if (s == "Odpal")
                {
                    // Odpal rows take their length directly: length times count goes to col_TAC,
                    // so 250 and 4 give 1000. VypoctiCas returns early for these rows.
                    this.dgvOperace[this.col_Pocet.Index, r].Value = System.Convert.ToInt32(f.nudPocetOdpal.Value);
                    this.dgvOperace[this.col_Popis.Index, r].Value = f.txtPopisOdpal.Text;
                    this.dgvOperace[this.col_Poznamka.Index, r].Value = f.txtPoznamkaOdpal.Text;
                    double num = Double.Parse(f.txtDelkaOdpal.Text) * (double)f.nudPocetOdpal.Value;
                    this.dgvOperace["col_TAC", r].Value = num;
                }
                // Fills an empty txtTlPlechu from the row's thickness; a value already in the box
                // is kept.
                if (this.dgvOperace["col_Tloustka", r].FormattedValue.ToString() != string.Empty && this.txtTlPlechu.Text == string.Empty)
                    this.txtTlPlechu.Text = this.dgvOperace["col_Tloustka", r].FormattedValue.ToString();
                // VypoctiCas runs only after all cells are written, since it reads the type,
                // count, thickness, dimensions and Propal from them.
                this.VypoctiCas(r);
                this.dgvOperace.Focus();
                this.dgvOperace.Rows[r].Selected = true;
                this.SumaCasu();
                // With chkDalsi checked, the same tab type is remembered and Zadani calls itself
                // for another new row. Each chained entry nests one call deeper, until a dialog is
                // closed without the check or cancelled.
                if (f.chkDalsi.Checked)
                {
                    this.sOperace = s;
                    this.Zadani(-1);
                }
                else
                    this.sOperace = string.Empty;
            }
        }

        /// <summary>
        /// Recalculates one row from its cells and the current combo settings. It writes cutting
        /// length (col_TAC), grinding, blasting, paint area and weights. The three rates from
        /// result set 0 are scaled by the torch coefficient and by the method's two weight
        /// coefficients, the sizes are divided by 100, and the row type picks the formula. Errors
        /// are logged rather than thrown, so a row with bad input keeps whatever cells were written
        /// before the failure.
        /// </summary>
        protected override void VypoctiCas(int r)
        {
            // The base part runs even when handlers are suppressed; only this class's part is
            // skipped.
            base.VypoctiCas(r);
            if (bDontRunHandler)
                return;

            try
            {
                // sFormat is refreshed on each call, so later formatting and SumaCasu use the
                // current setting.
                this.sFormat = tpv.fce.GetFormat();
                DataGridViewRow dgvr = this.dgvOperace.Rows[r];
                // ErrorText is rebuilt on every pass, so earlier messages disappear once a row
                // calculates cleanly.
                dgvr.ErrorText = string.Empty;

                string sPopis = this.dgvOperace["col_TypOperace", r].FormattedValue.ToString();
                if (sPopis == "Odpal")
                    return;

                // iPocetHoraku holds the col_PocetHOraku text and iPocet holds the col_Pocet
                // count. dRozmA takes col_Tloustka, and dRozmAB, dRozmBC and dRozmCD take
                // col_RozmA, col_RozmB and col_RozmC.
                string iPocetHoraku = dgvr.Cells["col_PocetHOraku"].FormattedValue.ToString();
                string iPocet = this.dgvOperace["col_Pocet", r].Value.ToString();

                string dRozmA = this.dgvOperace["col_Tloustka", r].FormattedValue.ToString();
                string dRozmAB = fce.ExtractDigicS(dgvr.Cells[col_RozmA.Name].FormattedValue.ToString());
                string dRozmBC = fce.ExtractDigicS(dgvr.Cells[col_RozmB.Name].FormattedValue.ToString());
                string dRozmCD = fce.ExtractDigicS(dgvr.Cells[col_RozmC.Name].FormattedValue.ToString());
                // An empty dimension counts as 0 (an Extrudovany row without B is a solid disc).
                if (dRozmAB == string.Empty)
                    dRozmAB = "0";
                if (dRozmBC == string.Empty)
                    dRozmBC = "0";
                if (dRozmCD == string.Empty)
                    dRozmCD = "0";

                //výpočet pro plech
                int iPocetHraku = int.Parse(iPocet);
                // iPocetHraku is parsed from the piece count. The thickness is parsed without the
                // digit extraction used on A, B and C, so an empty or non-numeric thickness throws
                // and the row is only logged.
                double value2 = Double.Parse(dRozmA);
                double value3 = Double.Parse(dRozmAB);
                double value4 = Double.Parse(dRozmBC);
                double value5 = Double.Parse(dRozmCD);

                // One query per call gathers every rate for the current method, torch count,
                // material and blasting choice.
                tpv.AdoSQLite adoSQLite = new AdoSQLite();
                // The results are read by position: 0 rates, 2 grinding, 3 blasting, 4 density,
                // 5 torch coefficient, 6 grinding allowance, 7 NC tube base time, 8 the method's values.
                adoSQLite.SetQuery = "Select Marg AS P_PalEl, Marg_Propal, Marg_Otvor From PaleniDS1 Where id_Pal=@id_Pal AND P_ZpPa LIKE @P_ZpPa AND ID_Material=@ID_Material AND id_Tryskani = @id_Tryskani; " +
                    "SELECT P_Cost_GBP AS P_PalEl FROM PaleniDS1 WHERE id_Pal=@id_Pal AND P_ZpPa like @P_ZpPa AND ID_Material=@ID_Material AND id_Tryskani = @id_Tryskani;" +
                    "SELECT P_PrumPocHorak/ 100 * POM_K as PalEl FROM PaleniDS1 WHERE id_Pal=@id_Pal AND P_ZpPa LIKE @P_ZpPa AND ID_Material=@ID_Material AND id_Tryskani = @id_Tryskani;" +
                    "SELECT PaleniDS.Margine FROM PaleniDS WHERE (id_Pal = @id_Pal);" +
                    "SELECT (SELECT P_Hustota FROM PaleniHustoty WHERE id_Mat = @ID_Material) AS P_Hustota, (CASE WHEN ValcovaPlocha != 0 THEN 'True' ELSE 'False' END) ValcovaPlocha,(CASE WHEN VRTacek = 'True' THEN P_NatPlochaBB ELSE P_NatPlochaNND END) as P_NatPlochaNND, OhrBrouseni, P_Propal, PomerTLD, PomerDT3M FROM PaleniDS1 WHERE id_Pal=@id_Pal AND P_ZpPa LIKE @P_ZpPa AND ID_Material=@ID_Material;" +
                    "SELECT (SELECT Koef FROM PaleniHoraky WHERE PocHor LIKE @P_ZpPa) AS Koef, CASE WHEN VRTacek = 'True' THEN P_HmotBB ELSE P_HmotNND END as P_HmotnostNND,BruseniBezSrazeni  FROM PaleniDS1 WHERE id_Pal=@id_Pal AND P_ZpPa LIKE @P_ZpPa AND ID_Material=@ID_Material;" +
                    "SELECT OhrBrouseni FROM PaleniDS1 WHERE id_Pal=@id_Pal AND P_ZpPa LIKE @P_ZpPa AND ID_Material=@ID_Material;" +
                    "SELECT CasVybr FROM _PaleniDS WHERE id_Pal=@id_Pal;" +
                    "SELECT Pl_Vahovy_Koef, Valc_Vahovy_Koef, Prumer, CAST(id_Mat AS TEXT), P_Propal, PomerTLD FROM _PaleniDS WHERE id_Pal=@id_Pal;";
                adoSQLite.AddParameters["@Tloustka"] = value2.ToString().Replace(',', '.');
                adoSQLite.AddParameter("@id_Pal", this.cboZpusobPal.SelectedValue.ToString().Split('|')[0]);
                // The torch count is matched with LIKE, so "%" from an empty cell matches any
                // torch-count row, and the first row found is used.
                adoSQLite.AddParameter("@P_ZpPa", iPocetHoraku == String.Empty ? "%" : iPocetHoraku);
                // The material comes from cboHustota, which the method handler and this method
                // keep on the method's material.
                adoSQLite.AddParameter("@ID_Material", this.cboHustota.SelectedValue);
                adoSQLite.AddParameter("@id_Tryskani", this.cboTryskani.SelectedValue);
                DataSet ds = adoSQLite.ReturnDataSet();
                DataTable dt = ds.Tables[0];
                double number1 = 0;
                double number2 = 0;
                double number3 = 0;
                // Without a rate row, the cutting length is set to 0 with an error note. The
                // calculation still goes on, with all three rates at 0.
                if (dt.Rows.Count == 0)
                {
                    this.dgvOperace[this.col_TAC.Name, r].Value = 0.ToString(sFormat);
                    dgvr.ErrorText = "Nenalezeny nastavené hodnoty pro palení.";
                }
                else
                {
                    number1 = Double.Parse(dt.Rows[0][0].ToString());
                    number2 = Double.Parse(dt.Rows[0][1].ToString());
                    // Marg_Otvor falls back to Marg both when it is not numeric and when it is 0.
                    // For example, Marg 2.5 with Marg_Otvor 0 gives number3 2.5.
                    number3 = fce.IsDouble2(dt.Rows[0][2].ToString(), number1);
                    if (number3 == 0)
                    {
                        number3 = number1;
                    }
                }
                // Result set 8 has no row check, so a method id missing from _PaleniDS throws here
                // and the row is only logged.
                double number4 = Double.Parse(ds.Tables[8].Rows[0][0].ToString());
                double number5 = Double.Parse(ds.Tables[8].Rows[0][1].ToString());
                double number6 = Double.Parse(ds.Tables[8].Rows[0][2].ToString());
                // These values are refreshed per row from the method, so propalVse and PomerTlD
                // are current even when only one row is recalculated.
                propalVse = bool.Parse(ds.Tables[8].Rows[0]["P_Propal"].ToString());
                this.PomerTlD = fce.IsDouble2(ds.Tables[8].Rows[0]["PomerTLD"].ToString(), 0);
                this.cboHustota.SelectedValue = ds.Tables[8].Rows[0][3];
                double OhrBrouseni = 0;
                // The grinding allowance applies only to rows marked for through-cutting; other
                // rows keep OhrBrouseni at 0.
                if (bool.Parse(this.dgvOperace[this.col_Propal.Name, r].FormattedValue.ToString()))//v dtb plechu bylo nastaveno že se tento profil propaluje
                {
                    if (ds.Tables[6].Rows.Count > 0)
                    {
                        string strOhr = ds.Tables[6].Rows[0][0].ToString();
                        if (fce.IsDouble(strOhr))
                        {
                            OhrBrouseni = double.Parse(strOhr);
                            // Divided by 100 like the dimensions below. For example, 50 becomes
                            // 0.5, which is then added to an A of 300 read as 3.0.
                            OhrBrouseni = OhrBrouseni / 100;
                        }
                    }
                    else
                    {
                        dgvr.ErrorText += "\r\nvloženo c = 0";
                    }
                }

                // A coefficient of 1 leaves the rates unchanged for single-torch methods. With
                // viceHoraku, result set 5 must have a row with a numeric Koef, because it is
                // parsed unchecked.
                double koefPohorky = 1;
                if (viceHoraku)
                    koefPohorky = double.Parse(ds.Tables[5].Rows[0][0].ToString());

                // Worked example: Marg 2, Koef 1.5 and weight coefficients 1.0 and 1.2 give
                // number1 = 2 × 1.5 × 1.0 × 1.2 = 3.6.
                number1 *= (double)koefPohorky;
                number3 *= (double)koefPohorky;
                number2 *= (double)koefPohorky;

                number1 *= number4 * number5;
                number3 *= number4 * number5;
                number2 *= number4 * number5;
                // All four sizes are scaled by 1/100 before the formulas, so thickness 20 becomes
                // 0.2 and A 300 becomes 3.0.
                value2 /= 100;
                value3 /= 100;
                value4 /= 100;
                value5 /= 100;
                double number11 = 0;
                double number12 = 0;
                // Density is read from result set 4 with no row check.
                double number13 = double.Parse(ds.Tables[4].Rows[0][0].ToString());
                if(ds.Tables[2].Rows.Count >0 )
                {
                    // The grinding rate is multiplied by the method's Prumer. With no grinding row
                    // it stays 0, and a note is added only when Prumer is non-zero.
                    number11 =  double.Parse(ds.Tables[2].Rows[0][0].ToString()) * number6;
                }
                else if (number6 != 0)
                    dgvr.ErrorText += "\r\nnenalezeno zadané ø převodní tabulky, použito ø=0mm";
                // Blasting rate per unit of paint area; the types that compute an area multiply it
                // by dNatPlocha.
                number12 =  double.Parse(ds.Tables[3].Rows[0][0].ToString());

                
                // The weight, area and blasting cells are cleared first. The types that do not
                // compute them (UProfil, Trubka, Vlastni and NC trubka) leave them empty, and
                // SumaCasu counts empty cells as 0.
                this.dgvOperace[this.col_Hmotnost_Ks.Name, r].Value = string.Empty;
                this.dgvOperace[this.col_Hmotnost.Name, r].Value = string.Empty;
                this.dgvOperace[this.col_NatPlocha.Name, r].Value = string.Empty;
                this.dgvOperace[this.col_Tryskani.Name, r].Value = string.Empty;

                double dTAC;
                double dNatPlocha;
                double dHmotnost;
                switch (sPopis)//Podle typu operace se pocita zvolena operace
                {
                    case "Block":
                        if (!propalVse)
                            number2 = 0;
                        // The perimeter (A+B)×2/10 times the outer rate, plus the hole rate, times
                        // the count. With A 300 and B 200 (3.0 and 2.0), number1 3.6, number2 1
                        // and count 2: ((5 × 2 / 10) × 3.6 + 1) × 2 = 9.2.
                        dTAC = ((value3 + value4) * 2.0 / 10.0 * number1 + number2) * iPocetHraku;
                        this.dgvOperace[this.col_TAC.Name, r].Value = tpv.fce.ValueToInsert2(dTAC);
                        // Per-piece weight is thickness × (A+c) × (B+c) × density, with the
                        // allowance c widening both sides. The row weight multiplies this by the
                        // count.
                        dHmotnost = value2 * (value3 + OhrBrouseni) * (value4 + OhrBrouseni) * number13;
                        this.dgvOperace[this.col_Hmotnost_Ks.Name, r].Value = dHmotnost;
                        dHmotnost *= iPocetHraku;
                        this.dgvOperace[this.col_Hmotnost.Name, r].Value = dHmotnost;
                        // Paint area covers all six faces: 2(tA + AB + tB)/100 per piece, times
                        // the count.
                        dNatPlocha = 2.0 * (value2 * value3 + value3 * value4 + value2 * value4) / 100.0 * iPocetHraku;
                        this.dgvOperace[this.col_NatPlocha.Name, r].Value = dNatPlocha;
                        // Grinding uses the same perimeter term as the cutting length.
                        number11 = number11 * (value3 + value4) * 2.0 / 10.0 * iPocetHraku;
                        this.dgvOperace[this.col_Brouseni.Name, r].Value = tpv.fce.ValueToInsert2(number11);
                        number12 = dNatPlocha * number12;
                        this.dgvOperace[this.col_Tryskani.Name, r].Value = number12;
                        break;
                    // A is the outer diameter and B is an optional inner one. num2 is a face disc,
                    // num3 is the side surface and num4 is the outer circumference, all computed
                    // from the scaled diameters.
                    case "Extrudovany":
                        double num2 = Math.PI * Math.Pow(value3 / 2.0 / 10.0, 2.0);
                        double num3 = 2.0 * Math.PI * (value3 / 2.0 / 10.0) * (value2 / 10.0);
                        double num4 = Math.PI * value3;
                        // B = 0 means a solid disc, and propalVse decides whether the hole rate is
                        // added.
                        if (value4 == 0.0)
                        {
                            if (!propalVse)
                                number2 = 0;
                            dTAC = (num4 * number1 / 10.0 + number2) * iPocetHraku;
                            dHmotnost = Math.PI * Math.Pow((value3 + OhrBrouseni) / 2.0, 2.0) * value2 * number13;
                            this.dgvOperace[this.col_Hmotnost_Ks.Name, r].Value = dHmotnost.ToString(sFormat);
                            dHmotnost *= iPocetHraku;
                            this.dgvOperace[this.col_Hmotnost.Name, r].Value = dHmotnost;
                            dNatPlocha = (num2 * 2.0 + num3) * iPocetHraku;
                            this.dgvOperace[this.col_NatPlocha.Name, r].Value = dNatPlocha;
                            number11 = num4 * number11 / 10.0 * iPocetHraku;
                            this.dgvOperace[this.col_Brouseni.Name, r].Value = tpv.fce.ValueToInsert2(number11);
                            number12 = dNatPlocha * number12;
                            this.dgvOperace[this.col_Tryskani.Name, r].Value = number12;
                        }
                        else
                        {
                            double num5 = Math.PI * Math.Pow(value4 / 2.0 / 10.0, 2.0);
                            double num6 = 2.0 * Math.PI * (value4 / 2.0 / 10.0) * (value2 / 10.0);
                            double num7 = Math.PI * value4;
                            // The inner contour uses the hole rate unless the ratio rule switches
                            // it to the outer rate. With thickness 20, B 60 and PomerTlD 2, 60 >
                            // 20 × 2 = 40, so number1 is used.
                            double num8 = number3;
                            if (this.PomerTlD > 0 && (value4 * 100) > (value2 * 100 * this.PomerTlD))
                                num8 = number1;
                            // Both contours are cut here, and the hole rate number2 is added
                            // whatever propalVse says.
                            dTAC = (num4 * number1 / 10.0 + num7 * num8 / 10.0 + number2) * iPocetHraku;
                            // Ring weight is the outer disc widened by c minus the inner disc
                            // narrowed by c, times thickness and density.
                            dHmotnost = Math.PI * Math.Pow((value3 + OhrBrouseni) / 2.0, 2.0) * value2 * number13 - Math.PI * Math.Pow((value4 - OhrBrouseni) / 2.0, 2.0) * value2 * number13;
                            this.dgvOperace[this.col_Hmotnost_Ks.Name, r].Value = dHmotnost;
                            dHmotnost *= iPocetHraku;
                            this.dgvOperace[this.col_Hmotnost.Name, r].Value = dHmotnost;
                            dNatPlocha = ((num2 - num5) * 2.0 + num3 + num6) * iPocetHraku;
                            this.dgvOperace[this.col_NatPlocha.Name, r].Value = dNatPlocha;
                            number11 = (num4 + num7) * number11 / 10.0 * iPocetHraku;
                            this.dgvOperace[this.col_Brouseni.Name, r].Value = tpv.fce.ValueToInsert2(number11);
                            number12 = dNatPlocha * number12;
                            this.dgvOperace[this.col_Tryskani.Name, r].Value = number12;
                        }
                        this.dgvOperace[this.col_TAC.Name, r].Value = tpv.fce.ValueToInsert2(dTAC);
                        break;
                    // Only a circle of diameter A is cut and ground. It uses the hole rate unless
                    // the ratio rule picks the outer rate, and the hole rate is added once per
                    // piece.
                    case "UProfil":
                        if (this.PomerTlD > 0 && (value3 * 100) > (value2 * 100 * this.PomerTlD))
                            number3 = number1;
                        // With A 100 (1.0), count 2, number2 1 and number3 3.6: 2 × 1 + 0.1 × π ×
                        // 2 × 3.6 ≈ 4.26.
                        dTAC = iPocetHraku * number2 + value3 / 10.0 * 3.1415926535897931 * iPocetHraku * number3;
                        this.dgvOperace[this.col_TAC.Name, r].Value = tpv.fce.ValueToInsert2(dTAC);
                        number11 = value3 / 10.0 * 3.1415926535897931 * iPocetHraku * number11;
                        this.dgvOperace[this.col_Brouseni.Name, r].Value = tpv.fce.ValueToInsert2(number11);
                        break;
                    // Perimeter of an A × B outline with C subtracted twice from each side and a
                    // 2πC arc added back. It is cut at the outer rate, and the hole rate is added
                    // per piece.
                    case "Trubka":
                        // A 100, B 50 and C 5 scale to 1.0, 0.5 and 0.05: 2 × (0.1 − 0.01 + 0.05 −
                        // 0.01) + 2π × 0.005 ≈ 0.26 + 0.0314 = 0.2914. That is then multiplied by
                        // number1 and the count.
                        dTAC = (2.0 * (value3 / 10.0 - 2.0 * value5 / 10.0 + value4 / 10.0 - 2.0 * value5 / 10.0) + 2.0 * 3.1415926535897931 * value5 / 10.0) * number1 * iPocetHraku + iPocetHraku * number2;
                        this.dgvOperace[this.col_TAC.Name, r].Value = tpv.fce.ValueToInsert2(dTAC);
                        number11 = (2.0 * (value3 / 10.0 - 2.0 * value5 / 10.0 + value4 / 10.0 - 2.0 * value5 / 10.0) + 2.0 * 3.1415926535897931 * value5 / 10.0) * number11 * iPocetHraku;
                        this.dgvOperace[this.col_Brouseni.Name, r].Value = number11;
                        break;
                    // A holds the length entered in the dialog. The cutting length is that
                    // length/10 at the outer rate, plus the hole rate, per piece.
                    case "Vlastni":
                        dTAC = (number1 * (value3 / 10.0) + number2) * iPocetHraku;
                        this.dgvOperace[this.col_TAC.Name, r].Value = tpv.fce.ValueToInsert2(dTAC);
                        number11 = number11 * (value3 / 10.0) * iPocetHraku;
                        this.dgvOperace[this.col_Brouseni.Name, r].Value = tpv.fce.ValueToInsert2(number11);
                        break;
                    // The col_TAC value comes from the piece weight, computed as for a block with
                    // A and B (diameter and length). It passes through a power curve with the
                    // constants as written, then adds CasVybr and is multiplied by the count. The
                    // weight itself is not written to the row.
                    case "NC trubka":
                        double dCasVybr = double.Parse(ds.Tables[7].Rows[0][0].ToString());
                        dHmotnost = value2 * (value3 + OhrBrouseni) * (value4 + OhrBrouseni) * number13;
                        dCasVybr = (4.4808 * Math.Pow(dHmotnost, 0.2321) - 13.0 + dCasVybr) * iPocetHraku;
                        this.dgvOperace[this.col_TAC.Name, r].Value = dCasVybr;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Any parse or lookup failure in the row ends here; cells written before the
                // failure keep their values.
                new tpv.ErrToLog(ex, this.Text, true);
            }
        }

        /// <summary>
        /// Sums the calculation columns over all rows into the total labels, with non-numeric or
        /// empty cells counting as 0. It then reprices through CenaMat and marks the form as
        /// changed. It does nothing while bDontRunHandler is set.
        /// </summary>
        protected override void SumaCasu()
        {
            if (this.bDontRunHandler)
                return;

            double d1 = 0;
            double d2 = 0;
            double d3 = 0;
            double d4 = 0;
            double d5 = 0;
            double d6 = 0;
            for (int r = 0; r < this.dgvOperace.Rows.Count; r++)
            {
                // Odpal rows are left out of all totals.
                if (this.dgvOperace.Rows[r].Cells["col_TypOperace"].FormattedValue.ToString() != "Odpal")
                {
                    d1 += fce.IsDouble2(this.dgvOperace.Rows[r].Cells[this.col_TAC.Name].Value, 0);
                    d2 += fce.IsDouble2(this.dgvOperace[this.col_Brouseni.Name, r].Value, 0);
                    d3 += fce.IsDouble2(this.dgvOperace[this.col_Tryskani.Name, r].Value, 0);
                    d4 += fce.IsDouble2(this.dgvOperace[this.col_NatPlocha.Name, r].Value, 0);
                    d5 += fce.IsDouble2(this.dgvOperace[this.col_Hmotnost_Ks.Name, r].Value, 0);
                    d6 += fce.IsDouble2(this.dgvOperace[this.col_Hmotnost.Name, r].Value, 0);
                }
            }
            this.lblPaleni.SetValue(d1,sFormat);
            this.lblBrouseni.SetValue(d2, sFormat);
            this.lblTryskani.SetValue(d3, sFormat);
            this.lblNatPlocha.SetValue(d4, sFormat);
            // The total weight label must be set before CenaMat, which reads its text. lblCena
            // takes the same format so the price displays like the other totals.
            this.lblHmotnost.SetValue(d6, sFormat);
            this.lblCena.Format = sFormat;
            CenaMat();//nastaveni ceny
            this.bZmena = true;
        }
        /// <summary>
        /// After the base refresh, sFormat may differ, so the numeric columns take it again.
        /// </summary>
        protected override void Obnovit()
        {
            base.Obnovit();
            this.col_Brouseni.DefaultCellStyle.Format = this.sFormat;
            col_Hmotnost.DefaultCellStyle.Format = sFormat;
            col_Hmotnost_Ks.DefaultCellStyle.Format = sFormat;
            col_NatPlocha.DefaultCellStyle.Format = sFormat;
            col_TAC.DefaultCellStyle.Format = sFormat;
            col_Tryskani.DefaultCellStyle.Format = sFormat;
        }
        /// <summary>
        /// Only the unit shown with the price changes; the price itself is recomputed the next time
        /// CenaMat runs.
        /// </summary>
        private void cboMena_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lblCena.Jednotka = this.cboMena.Text;
        }
        /// <summary>
        /// Opens the help topic "NAP-03".
        /// </summary>
        protected override void ToolStripMenuItemNapoveda_Click(object sender, System.EventArgs e)
        {
            new tpv.Napoveda("NAP-03");
        }

        /// <summary>
        /// Prints or previews a copy of the grid, with a header image of job data, settings and
        /// totals. The registered-module check must pass first.
        /// </summary>
        protected override void Tisk(bool Preview)
        {
            if (!tpv.fce.HlaskaONeregModulu(k.sModul))
            {
                return;
            }
            System.Windows.Forms.DataGridView dgvPrint= new System.Windows.Forms.DataGridView();
            dgvPrint= tpv.fce.CopyDataGridView(this.dgvOperace);
            
            // Image columns are removed from the end backwards, so RemoveAt does not shift columns
            // that have not been checked yet.
            for (int j = dgvPrint.Columns.Count; j >0; j--)
            {
                if (dgvPrint.Columns[j-1].GetType() == typeof(DataGridViewImageColumn))
                    dgvPrint.Columns.RemoveAt(j-1);
            }

            // Header grid layout: rows 2 to 5 hold job data in columns 3–4 and 6–7. Settings fill
            // columns 0–1 from row 2 on, and totals share rows 7 to 9 in columns 0–1 and 3–4.
            this.dgvPrintHeader.Rows.Clear();
            this.dgvPrintHeader.Rows.Add(10);
            this.dgvPrintHeader[3, 2].Value = "Cislo Projektu :";
            this.dgvPrintHeader[3, 3].Value = "Cislo Zakazky :";
            this.dgvPrintHeader[3, 4].Value = "Cislo Vykresu :";
            this.dgvPrintHeader[3, 5].Value = "Cislo Operace :";
            this.dgvPrintHeader[4, 2].Value = this.txtNazev.Text;
            this.dgvPrintHeader[4, 3].Value = this.txtCisZak.Text;
            this.dgvPrintHeader[4, 4].Value = this.txtCisVykr.Text;
            this.dgvPrintHeader[4, 5].Value = this.txtCisOp.Text;
            this.dgvPrintHeader[6, 2].Value = "Délka :";
            this.dgvPrintHeader[6, 3].Value = "Zákazník :";
            this.dgvPrintHeader[6, 4].Value = "Materiál :";
            this.dgvPrintHeader[6, 5].Value = "Poznámka";
            // Each dimension is added with " mm;" only when it is not empty. For example, A 300
            // with B empty gives "300 mm;".
            this.dgvPrintHeader[7, 2].Value = ((this.txtRozmerA.Text.Length != 0) ? this.txtRozmerA.Text + " mm;" : string.Empty) + ((this.txtRozmerB.Text.Length != 0) ? this.txtRozmerB.Text + " mm;" : string.Empty) + ((this.txtRozmerC.Text.Length != 0) ? this.txtRozmerC.Text + " mm;" : string.Empty) + ((this.txtRozmerD.Text.Length != 0) ? this.txtRozmerD.Text + " mm;" : string.Empty);
            this.dgvPrintHeader[7, 3].Value = this.cboZakaznik.Text;
            this.dgvPrintHeader[7, 4].Value = this.txtMaterial.Text;
            this.dgvPrintHeader[7, 5].Value = this.txtPozn.Text;

            tpv.DGVPrinter printer = new tpv.DGVPrinter();
            printer.Title = this.Text;
            // r walks the settings rows: method at 2, torch count at 3, density at 4, blasting at
            // 5 and material at 6. Cutting is at 7, blasting at 8 and grinding at 9, which is the
            // last of the ten added rows.
            int r = 2;
            this.dgvPrintHeader[0, r].Value = "Způsob palení:";
            this.dgvPrintHeader[1, r++].Value = this.cboZpusobPal.Text;
            this.dgvPrintHeader[0, r].Value = "Počet háků:";
            this.dgvPrintHeader[1, r++].Value = this.cboPocHor.Text;
            this.dgvPrintHeader[0, r].Value = "Hustota:";
            this.dgvPrintHeader[1, r++].Value = this.cboHustota.Text;
            this.dgvPrintHeader[0, r].Value = "Tryskání:";
            this.dgvPrintHeader[1, r++].Value = this.cboTryskani.Text;
            this.dgvPrintHeader[0, r].Value = "Hutní materiál:";
            this.dgvPrintHeader[1, r++].Value = this.cboHutMat.Text;
            this.dgvPrintHeader[0, r].Value = "Plocha na palení:";
            this.dgvPrintHeader[1, r].Value = this.lblPaleni.DisplayValue;
            this.dgvPrintHeader[3, r].Value = "Nátěrova plocha:";
            this.dgvPrintHeader[4, r++].Value = this.lblNatPlocha.DisplayValue;
            this.dgvPrintHeader[0, r].Value = "Plocha na tryskání:";
            this.dgvPrintHeader[1, r].Value = this.lblTryskani.DisplayValue;
            this.dgvPrintHeader[3, r].Value = "Hmotnost:";
            this.dgvPrintHeader[4, r++].Value = this.lblHmotnost.DisplayValue;
            this.dgvPrintHeader[0, r].Value = "Plocha na broušení:";
            this.dgvPrintHeader[1, r].Value = this.lblBrouseni.DisplayValue;
            this.dgvPrintHeader[3, r].Value = "Cena:";
            this.dgvPrintHeader[4, r++].Value = this.lblCena.DisplayValue;

            this.dgvPrintHeader.ColumnHeadersVisible = false;
            this.dgvPrintHeader.CellBorderStyle = DataGridViewCellBorderStyle.None;
            tpv.fce.setColumnsWidth(this.dgvPrintHeader);
            // The height is summed from the rows so that the bitmap covers every header row.
            int height = 0;
            foreach (DataGridViewRow item in dgvPrintHeader.Rows)
            {
                height += item.Height;
            }
            this.dgvPrintHeader.Height = height + 5;
            // The header grid is drawn into a bitmap and embedded at the left of the page header.
            // The two ImageY steps move it down by 200 from its default.
            System.Drawing.Bitmap myImage = new System.Drawing.Bitmap(this.dgvPrintHeader.Width, this.dgvPrintHeader.Height);
            this.dgvPrintHeader.DrawToBitmap(myImage, new System.Drawing.Rectangle(0,0, this.dgvPrintHeader.Width, this.dgvPrintHeader.Height));
            tpv.DGVPrinter.ImbeddedImage image = new tpv.DGVPrinter.ImbeddedImage();
            image.ImageAlignment = tpv.DGVPrinter.Alignment.Left;
            image.ImageLocation = tpv.DGVPrinter.Location.Header;
            image.ImageY += 100;
            image.ImageY += 100;
            image.theImage = myImage;
            printer.ImbeddedImageList.Add(image);

            // The job picture goes at the right of the header, scaled to a square as tall as the
            // header.
            if (pictureBox1.Image != null)
            {
                tpv.DGVPrinter.ImbeddedImage image1 = new tpv.DGVPrinter.ImbeddedImage();
                image1.ImageAlignment = tpv.DGVPrinter.Alignment.Right;
                image1.ImageLocation = tpv.DGVPrinter.Location.Header;
                image1.theImage = tpv.fce.ScaleImage(pictureBox1.Image, height, height, true);
                printer.ImbeddedImageList.Add(image1);
            }

            // The subtitle has one "\n." line more than the header has rows, so 11 lines for 10
            // rows, and spans about as many lines as the header image.
            string s2 = "\n.";
            for (int i = 0; i < this.dgvPrintHeader.Rows.Count; i++)
            {
                s2 += "\n.";
            }
            printer.SubTitle = s2;
            printer.TitleAlignment = System.Drawing.StringAlignment.Near;
            printer.PageSettings.Landscape = true;
            printer.SubTitleAlignment = System.Drawing.StringAlignment.Near;
            printer.SubTitleSpacing = 15f;
            printer.SubTitleFont = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            printer.SubTitleFormatFlags = System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = true;
            printer.ShowTotalPageNumber = true;
            printer.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
            printer.Footer = "Software vytvoren firmou Example.\ninfo@example.example\nWebové stany firmy - www.example.example";
            printer.FooterSpacing = 15f;
            printer.FooterFont = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            printer.TitleFont = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            printer.ColumnWidth = tpv.DGVPrinter.ColumnWidthSetting.ColumnWidth;

            // Fill sizing is switched off on the copy, and fixed widths are set for the
            // description and note columns, so the printed widths do not depend on the screen.
            dgvPrint.Columns[this.col_Popis.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            dgvPrint.Columns[this.col_Popis.Name].Width = 180;
            dgvPrint.Columns[this.col_Poznamka.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            dgvPrint.Columns[this.col_Poznamka.Name].Width = 220;
            // Preview uses PrintPreviewNoDisplay; printing uses PrintDataGridView.
            if (Preview)
                printer.PrintPreviewNoDisplay(dgvPrint);
            else
                printer.PrintDataGridView(dgvPrint);
        }

        /// <summary>
        /// Turns clipboard text into Block rows, one per line. The first line's tab count decides
        /// the layout. One cell means profile text only. Two or three cells mean a count column,
        /// taken as column 0 when that cell is numeric and column 1 otherwise, and a third cell is
        /// a note. For example, a first line "4&lt;TAB&gt;text" gives iKs 0. Lines whose profile is
        /// not found become Odpal error rows.
        /// </summary>
        protected override void toolStripMenuItem_NacistZeSchranky_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.HlaskaONeregModulu(k.sModul))
            {
                return;
            }

            // Lines are split on '\n' only; the trailing '\r' is stripped from cells later.
            string tet = Clipboard.GetText();
            string[] Radky = tet.Split('\n');
            int PocetPreskocenych = 0;
            bool bZpoznamkou = false;
            int iKs = -1;

            AutoCompleteStringCollection Vzor = new AutoCompleteStringCollection();
            AutoCompleteStringCollection col2 = new AutoCompleteStringCollection();
            AutoCompleteStringCollection col3 = new AutoCompleteStringCollection();

            try
            {
                if (Radky.Length <= 0)
                    return;
                // Only the first line decides the layout. A later line with fewer cells throws on
                // the index, and the catch ends the paste, keeping the rows already added.
                string[] strArray = Radky[0].Split('\t');
                if (strArray.Length != 1)
                {
                    if (strArray.Length == 2 || strArray.Length == 3)
                    {
                        if (tpv.fce.IsDouble(strArray[0]))
                            iKs = 0;
                        else if (tpv.fce.IsDouble(strArray[1]))
                            iKs = 1;
                        else
                        {
                            MessageBox.Show("Chyba při načítání typu a počtu profilů\nJe nutné vybrat aspoň sloupec počtu ks nebo typu profilu", "tpv", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                            
                        }
                        if (strArray.Length == 3)
                            bZpoznamkou = true;
                    }
                    else
                    {
                        MessageBox.Show("Chyba při načítání Profilu\nJe nutné vybrat aspoň sloupec počtu ks nebo typu profilu", "tpv", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                Vzor.Add("Kruh");
                Vzor.Add("kruh");

                // One undo step covers the whole paste.
                UlozKrokZpet("Schránka vložena");

                for (int iRadku = 0; iRadku < Radky.Length; iRadku++)
                {
                    bool GreenError=true;
                    if (!(Radky[iRadku] == String.Empty))
                    {
                        string[] strArray2 = Radky[iRadku].Split('\t');
                        string textovyobsah = string.Empty;
                        // A line is empty when all its cells are, once spaces and CR are stripped.
                        for (int i = 0; i < strArray2.Length; i++)
                        {
                            textovyobsah += (strArray2[i]).Replace(" ", string.Empty).Replace("\r", string.Empty);
                        }
                        if (textovyobsah != string.Empty)
                        {
                            tpv.Profil MyProfil = null;
                            // With iKs -1 there is no count column, and each row gets a count of
                            // 1.
                            if (iKs == -1)
                            {
                                GreenError = true;
                                MyProfil = tpv.fce.VratProfil(strArray2[0], Vzor, col2, col3);
                            }
                            else if (iKs == 0) //v systému je sloupec s počtem ks vlevo
                            {
                                // A non-numeric, non-empty count still adds the row, but marks it
                                // and counts it as skipped.
                                if (!tpv.fce.IsDouble(strArray2[0]) && strArray2[0].Replace(" ", string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty) != String.Empty)
                                {
                                    GreenError = false;
                                    PocetPreskocenych++;
                                }
                                MyProfil = tpv.fce.VratProfil(strArray2[1].Replace(" ", string.Empty).Replace("\r", string.Empty), Vzor, col2, col3);
                            }
                            else
                            {
                                if (!tpv.fce.IsDouble(strArray2[1]) && strArray2[1].Replace(" ", string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty) != String.Empty)
                                {
                                    GreenError = false;
                                    PocetPreskocenych++;
                                }
                                MyProfil = tpv.fce.VratProfil(strArray2[0], Vzor, col2, col3);
                            }
                            if (MyProfil != null)
                            {
                                int iPosledniDostupnyRadek = 0;
                                // The row is added with handlers suppressed, so the empty row is
                                // not calculated before its cells are filled.
                                bDontRunHandler = true;
                                this.dgvOperace.Rows.Add();
                                bDontRunHandler = false;
                                iPosledniDostupnyRadek = this.dgvOperace.Rows.Count - 1;
                                // Only profiles of type Plech become rows. They are stored as
                                // Block rows, with thickness from rozmA, A from rozmB and B from
                                // delka.
                                if (MyProfil.typ == tpv.typProf.Plech)
                                {
                                    this.dgvOperace["col_TypOperace", iPosledniDostupnyRadek].Value = "Block";
                                    this.dgvOperace["col_Popis", iPosledniDostupnyRadek].Value = "Délka :";
                                    this.dgvOperace["col_Propal", iPosledniDostupnyRadek].Value = false.ToString();
                                    // With the torch combo disabled, the row gets torch id 1 and
                                    // "%", so VypoctiCas matches any torch count.
                                    this.dgvOperace["col_id_PocHor", iPosledniDostupnyRadek].Value = (this.cboPocHor.Enabled ? this.cboPocHor.SelectedValue : 1);
                                    this.dgvOperace["col_PocetHOraku", iPosledniDostupnyRadek].Value = (this.cboPocHor.Enabled ? this.cboPocHor.Text : "%");
                                    this.dgvOperace["col_Pocet", iPosledniDostupnyRadek].Value = (iKs == -1 ? 1 : fce.ReturnAbsAndRound(strArray2[iKs], 1));
                                    this.dgvOperace["col_Tloustka", iPosledniDostupnyRadek].Value = MyProfil.rozmA; //tloustka
                                    this.dgvOperace["col_RozmA", iPosledniDostupnyRadek].Value = MyProfil.rozmB;
                                    this.dgvOperace["col_RozmB", iPosledniDostupnyRadek].Value = MyProfil.delka;
                                    // Propal follows chkPropal, replacing the False set above.
                                    this.dgvOperace["col_Propal", iPosledniDostupnyRadek].Value = this.chkPropal.Checked.ToString();
                                    this.dgvOperace["col_Popis", iPosledniDostupnyRadek].Value = $"Z = {MyProfil.rozmA}mm, X = {MyProfil.rozmB}mm, Y = {MyProfil.delka}mm";
                                    if (bZpoznamkou)
                                        this.dgvOperace["col_Poznamka", iPosledniDostupnyRadek].Value = strArray2[2].Replace(" ", string.Empty).Replace("\r", string.Empty);
                                    VypoctiCas(iPosledniDostupnyRadek);
                                    // The error note is written after VypoctiCas, which clears
                                    // ErrorText, so the note stays visible; it replaces any pasted
                                    // note.
                                    if (!GreenError)
                                    {
                                        this.dgvOperace["col_Poznamka", iPosledniDostupnyRadek].Value = $"Nerozpoznán vstup. {strArray2[iKs]}";
                                        this.dgvOperace.Rows[iPosledniDostupnyRadek].ErrorText = $"Nerozpoznán vstup. {strArray2[iKs]}";
                                    }
                                }
                            }
                            else    //MyProfil = nenalezen profil v databázi
                            {
                                ZadejChybu(iKs, strArray2);
                                PocetPreskocenych++;
                            }
                        }
                    }
                }
                SumaCasu();

                // The count includes both unreadable counts and profiles that were not found.
                if (PocetPreskocenych > 0)
                {
                    MessageBox.Show("Zadaný text je ve špatném formátu!\nNekteré řádky jsou vyplněny červeně, prosím zkontrolujte je.", "tpv", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (System.Exception exception)
            {
                new tpv.ErrToLog(exception, this.Text, true);
            }
        }

        /// <summary>
        /// Adds an Odpal row for a line whose profile was not found, so VypoctiCas skips it and the
        /// totals ignore it. ChybaSloupec picks the profile column for the message: 1 when counts
        /// were in column 0, and 0 otherwise, including pastes with no count column.
        /// </summary>
        private void ZadejChybu(int iColKs,string[] item)
        {
            int iPosledniDostupnyRadek = 0;
            bDontRunHandler = true;
            this.dgvOperace.Rows.Add();
            bDontRunHandler = false;
            iPosledniDostupnyRadek = this.dgvOperace.Rows.Count - 1;
            int ChybaSloupec = 0;
            if (iColKs == 0)
                ChybaSloupec = 1;
            this.dgvOperace["col_TypOperace", iPosledniDostupnyRadek].Value = "Odpal";
            this.dgvOperace[this.col_Pocet.Index, iPosledniDostupnyRadek].Value = 1;
            this.dgvOperace["col_Popis", iPosledniDostupnyRadek].Value = $"Nerozpoznán vstup. {item[ChybaSloupec]}";
            this.dgvOperace.Rows[iPosledniDostupnyRadek].ErrorText = $"Nerozpoznán vstup. {item[ChybaSloupec]}";
        }
    }
}
