/*
 * Builds and runs a Windows Forms form, derived from frmBaseTABD, whose grid dgvOperace lists
 * operations with counts, speeds, feeds and times, and which serves nine module types. The
 * constructors run InitializeComponent, then NastavSloupce, which creates every grid column and
 * sets its name, header, style and width. On Load, InitializeVar reads k.id_Typ into ModuleType
 * and picks the module name, grid tag, icon and hidden columns for it. Load then fills the combo
 * boxes, sets the time formats and chooses one of three start paths from fLoad and sXMLtoLoad,
 * using bDontRunHandler and bZmena to keep handlers and the change flag quiet while data is
 * loaded.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using alderel;
using alderel.Properties;
using tpv;
using TpvControls;
using System.Drawing;

#endregion

namespace alderel {
    public partial class frmTrObro4 : frmBaseTABD {

        /// <summary>
        /// The module set up in InitializeVar, taken there from id_Typ.
        /// </summary>
        public int  ModuleType = 1;

	    #region Design
	    /// <summary>
	    /// col_Naradi returns this same column object, so both names refer to one hidden column and
	    /// a change through either is seen by both.
	    /// </summary>
	    private DataGridViewTextBoxColumn col_IdOperace;
	    // The column the totals test for an operation (every entered operation has its id).
	    private DataGridViewTextBoxColumn col_Naradi { get { return col_IdOperace; } }
	    /// <summary>
	    /// Several fields below are declared as DataGridViewTextBoxColumn but NastavSloupce assigns
	    /// them TpvControls.MyDataGridViewTextBoxColumn objects; the assignment compiles because
	    /// the field type is the base type.
	    /// </summary>
	    private DataGridViewTextBoxColumn col_Pocet;
	    private DataGridViewTextBoxColumn col_IdObro;
	    private DataGridViewTextBoxColumn col_Obrobitelnost;
	    private DataGridViewTextBoxColumn col_ZpusobUpnuti;
	    private DataGridViewTextBoxColumn col_IdN;
	    private DataGridViewTextBoxColumn col_IdND;
	    private DataGridViewTextBoxColumn col_R1;
	    private DataGridViewTextBoxColumn col_R2;
	    private DataGridViewTextBoxColumn col_R3;
	    private DataGridViewTextBoxColumn col_DveHladici;
	    private DataGridViewTextBoxColumn col_V1;
	    private DataGridViewTextBoxColumn col_V2;
	    private DataGridViewTextBoxColumn col_V3;
	    private DataGridViewTextBoxColumn col_VV;
	    private DataGridViewTextBoxColumn col_Drsnost;
	    private DataGridViewTextBoxColumn col_TextOperace;
	    private DataGridViewTextBoxColumn col_Parametry;
	    private DataGridViewTextBoxColumn col_Poznamka;
	    private DataGridViewTextBoxColumn col_N;
	    private DataGridViewTextBoxColumn col_Vc;
	    private DataGridViewTextBoxColumn col_Ap;
	    /// <summary>
	    /// Declared with the My column type, because InitializeVar sets EnableHidden on it, which
	    /// the plain column type does not have.
	    /// </summary>
	    private MyDataGridViewTextBoxColumn col_PocTr;
	    private MyDataGridViewTextBoxColumn col_PocPr;
	    private DataGridViewTextBoxColumn col_Otacky;
	    /// <summary>
	    /// Hidden by NastavSloupce, and also given EnableHidden = false by InitializeVar for module
	    /// types 13, 39 and 40.
	    /// </summary>
	    private MyDataGridViewTextBoxColumn col_MaxOtacky;
	    private DataGridViewTextBoxColumn col_Posuv;
	    /// <summary>
	    /// Stays visible for every module except 13, 39 and 40, where InitializeVar hides it.
	    /// </summary>
	    private MyDataGridViewTextBoxColumn col_VykMotoru;
	    private DataGridViewTextBoxColumn col_tA101;
	    private DataGridViewTextBoxColumn col_tsc;
	    private DataGridViewTextBoxColumn col_TAC;
	    private DataGridViewTextBoxColumn col_TBC;
	    private DataGridViewTextBoxColumn col_XML;
	    /// <summary>
	    /// Container for designer components; it is not used directly anywhere in this code.
	    /// </summary>
	    private IContainer components;
	    private MyButton btnVyberObrobProfily;
	    private MyComboBox cboObrobitelnost;
	    private MyComboBox cboHmotnost;
	    private Label label3;
	    private Label label2;
	    protected internal CheckBox chkRysovat;
	    private CheckBox chkJerab;
	    /// <summary>
	    /// Receives its five items in frmTrObro4_Load rather than from the designer.
	    /// </summary>
	    private MyComboBox cboProgramovani;
	    private Label lblProgramovani;
	    private Label label5;
	    private MyComboBox cboStroj;
	    /// <summary>
	    /// Holds the module icons: InitializeVar reads indexes 0 to 8 and casts each to Bitmap, so
	    /// the list needs at least nine bitmap images.
	    /// </summary>
	    private ImageList imageList1;
	    private Button button1;
        #endregion
        #region Konstruktory
	    /// <summary>
	    /// Creates the designer controls before NastavSloupce, because NastavSloupce adds columns
	    /// to dgvOperace and then calls base.VytvorSloupceEditCopyDelete.
	    /// </summary>
	    public frmTrObro4() {
	        InitializeComponent();
	        NastavSloupce();
	    }

        /// <summary>
        /// Keeps f in fLoad; frmTrObro4_Load checks it before sXMLtoLoad, calls Otevri(-1) and then
        /// clears it to null.
        /// </summary>
        public frmTrObro4(frmLoadFiltered f)
            : this() {
            fLoad = f;
        }

        /// <summary>
        /// Stores the XML text; frmTrObro4_Load loads it only when fLoad is null and the string is
        /// neither null nor empty.
        /// </summary>
        public frmTrObro4(string sXMLtoLoad)
            : this() {
            this.sXMLtoLoad = sXMLtoLoad;
        }

        #endregion

        /// <summary>
        /// Creates the 33 column objects, adds them to dgvOperace in one AddRange call and then
        /// sets each one's name, header, style, width and visibility. Most names and headers come
        /// from TpvConstants.RetrieveRC, and InitializeVar later finds columns by those names.
        /// Nearly all columns are read-only; col_Poznamka is the one visible column that stays
        /// editable.
        /// </summary>
        private void NastavSloupce() {
            #region nastaveni DGW


            this.col_IdOperace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_IdObro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Obrobitelnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ZpusobUpnuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_IdN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_IdND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_R1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_R2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_R3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_DveHladici = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_V1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_V2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_V3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_VV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Drsnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TextOperace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Parametry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Poznamka = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_N = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_Vc = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_Ap = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_PocTr = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_PocPr = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_Otacky = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_MaxOtacky = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_Posuv = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_VykMotoru = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_tA101 = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_tsc = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_TAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TBC = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_XML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // The AddRange order fixes the column order on screen, which differs from creation
            // order: col_Obrobitelnost is created fourth but placed after col_Parametry.
            this.dgvOperace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_IdOperace,
            this.col_Pocet,
            this.col_IdObro,
            this.col_ZpusobUpnuti,
            this.col_IdN,
            this.col_IdND,
            this.col_R1,
            this.col_R2,
            this.col_R3,
            this.col_DveHladici,
            this.col_V1,
            this.col_V2,
            this.col_V3,
            this.col_VV,
            this.col_Drsnost,
            this.col_TextOperace,
            this.col_Parametry,
            this.col_Obrobitelnost,
            this.col_Poznamka,
            this.col_N,
            this.col_Vc,
            this.col_Ap,
            this.col_PocTr,
            this.col_PocPr,
            this.col_Otacky,
            this.col_MaxOtacky,
            this.col_Posuv,
            this.col_VykMotoru,
            this.col_tA101,
            this.col_tsc,
            this.col_TAC,
            this.col_TBC,
            this.col_XML});
            // Name and HeaderText come from the same resource key, so the column's Name matches
            // the text InitializeVar and other lookups expect for it.
            this.col_IdOperace.HeaderText = TpvConstants.RetrieveRC("IDOperace");
            this.col_IdOperace.Name = TpvConstants.RetrieveRC("IDOperace");
            this.col_IdOperace.Visible = false;
            // A new style object right-aligns the count; col_Vc and col_Ap later get their
            // DefaultCellStyle from this column instead of building their own.
            this.col_Pocet.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };            
            this.col_Pocet.HeaderText = TpvConstants.RetrieveRC("Pocet");
            this.col_Pocet.Name = TpvConstants.RetrieveRC("Pocet");
            this.col_Pocet.ReadOnly = true;
            // With AutoSizeMode AllCellsExceptHeader the width follows the cell contents, so this
            // starting width of 45 is bounded below by the MinimumWidth of 37 set further down.
            this.col_Pocet.Width = 45;
            this.col_Pocet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.col_IdObro.HeaderText = TpvConstants.RetrieveRC("ID_Obrobitelnost");
            this.col_IdObro.Name = TpvConstants.RetrieveRC("ID_Obrobitelnost");
            this.col_IdObro.Visible = false;
            this.col_Obrobitelnost.HeaderText = TpvConstants.RetrieveRC("Obrobitelnost");
            this.col_Obrobitelnost.Name = TpvConstants.RetrieveRC("Obrobitelnost");
            this.col_Obrobitelnost.ReadOnly = true;
            this.col_Obrobitelnost.Width = 80;
            this.col_Obrobitelnost.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.col_ZpusobUpnuti.HeaderText = TpvConstants.RetrieveRC("ZpusobUpnuti");
            this.col_ZpusobUpnuti.Name = TpvConstants.RetrieveRC("ZpusobUpnuti");
            this.col_ZpusobUpnuti.Visible = false;
            this.col_IdN.HeaderText = TpvConstants.RetrieveRC("ID_N");
            this.col_IdN.Name = TpvConstants.RetrieveRC("ID_N");
            this.col_IdN.Visible = false;
            this.col_IdND.HeaderText = TpvConstants.RetrieveRC("ID_ND");
            this.col_IdND.Name = TpvConstants.RetrieveRC("ID_ND");
            this.col_IdND.Visible = false;
            this.col_R1.HeaderText = TpvConstants.RetrieveRC("R1");
            this.col_R1.Name = TpvConstants.RetrieveRC("R1");
            this.col_R1.Visible = false;
            this.col_R2.HeaderText = TpvConstants.RetrieveRC("R2");
            this.col_R2.Name = TpvConstants.RetrieveRC("R2");
            this.col_R2.Visible = false;
            this.col_R3.HeaderText = TpvConstants.RetrieveRC("R3");
            this.col_R3.Name = TpvConstants.RetrieveRC("R3");
            this.col_R3.Visible = false;
            this.col_DveHladici.HeaderText = TpvConstants.RetrieveRC("DveHladici");
            this.col_DveHladici.Name = TpvConstants.RetrieveRC("DveHladici");
            this.col_DveHladici.ReadOnly = true;
            this.col_DveHladici.Visible = false;
            this.col_V1.HeaderText = TpvConstants.RetrieveRC("V1");
            this.col_V1.Name = TpvConstants.RetrieveRC("V1");
            this.col_V1.ReadOnly = true;
            this.col_V1.Visible = false;
            this.col_V2.HeaderText = TpvConstants.RetrieveRC("V2");
            this.col_V2.Name = TpvConstants.RetrieveRC("V2");
            this.col_V2.ReadOnly = true;
            this.col_V2.Visible = false;
            this.col_V3.HeaderText = TpvConstants.RetrieveRC("V3");
            this.col_V3.Name = TpvConstants.RetrieveRC("V3");
            this.col_V3.ReadOnly = true;
            this.col_V3.Visible = false;
            this.col_VV.HeaderText = TpvConstants.RetrieveRC("VV");
            this.col_VV.Name = TpvConstants.RetrieveRC("VV");
            this.col_VV.ReadOnly = true;
            this.col_VV.Visible = false;
            this.col_Drsnost.HeaderText = TpvConstants.RetrieveRC("Drsnost");
            this.col_Drsnost.Name = TpvConstants.RetrieveRC("Drsnost");
            this.col_Drsnost.ReadOnly = true;
            this.col_Drsnost.Visible = false;
            // col_TextOperace, col_Parametry and col_Poznamka all use Fill, so these three share
            // the width left over after the other visible columns are sized.
            this.col_TextOperace.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_TextOperace.HeaderText = TpvConstants.RetrieveRC("TextOperace");
            this.col_TextOperace.Name = TpvConstants.RetrieveRC("TextOperace");
            this.col_TextOperace.ReadOnly = true;
            this.col_Parametry.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_Parametry.HeaderText = TpvConstants.RetrieveRC("Parametry");
            this.col_Parametry.Name = TpvConstants.RetrieveRC("Parametry");
            this.col_Parametry.ReadOnly = true;
            this.col_Poznamka.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_Poznamka.HeaderText = TpvConstants.RetrieveRC("Poznamka");
            this.col_Poznamka.Name = TpvConstants.RetrieveRC("Poznamka");
            this.col_N.HeaderText = TpvConstants.RetrieveRC("cN");
            this.col_N.Name = TpvConstants.RetrieveRC("cN");
            this.col_N.ReadOnly = true;
            this.col_N.Width = 85;
            this.col_N.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            // Reuses col_Pocet's right-aligned style instead of creating a new one; col_Ap does
            // the same below.
            this.col_Vc.DefaultCellStyle = this.col_Pocet.DefaultCellStyle;
            this.col_Vc.HeaderText = TpvConstants.RetrieveRC("Vc");
            this.col_Vc.Name = TpvConstants.RetrieveRC("Vc");
            this.col_Vc.ReadOnly = true;
            this.col_Vc.Width = 65;
            this.col_Vc.Visible = false;
            this.col_Vc.ToolTipText = TpvConstants.RetrieveRC("VcTT");
            this.col_Ap.DefaultCellStyle = this.col_Pocet.DefaultCellStyle;
            this.col_Ap.HeaderText = TpvConstants.RetrieveRC("Ap");
            this.col_Ap.Name = TpvConstants.RetrieveRC("Ap");
            this.col_Ap.ReadOnly = true;
            this.col_Ap.Width = 65;
            this.col_Ap.Visible = false;
            this.col_Ap.ToolTipText = TpvConstants.RetrieveRC("ApTT");
            // col_PocTr and col_PocPr get a fixed width of 45 with no AutoSizeMode set, unlike
            // most neighbouring numeric columns.
            this.col_PocTr.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.col_PocTr.HeaderText = TpvConstants.RetrieveRC("PocTr");
            this.col_PocTr.Name = TpvConstants.RetrieveRC("PocTr");
            this.col_PocTr.ReadOnly = true;
            this.col_PocTr.Width = 45;      
            // col_PocPr takes its style from col_PocTr and starts hidden; InitializeVar also hides
            // it for module types 1, 2, 3, 13, 39 and 40.
            this.col_PocPr.DefaultCellStyle = this.col_PocTr.DefaultCellStyle;
            this.col_PocPr.HeaderText = TpvConstants.RetrieveRC("PocPr");
            this.col_PocPr.Name = TpvConstants.RetrieveRC("PocPr");
            this.col_PocPr.ReadOnly = true;
            this.col_PocPr.Width = 45;
            this.col_PocPr.Visible = false;
            this.col_Otacky.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight,
            };
            this.col_Otacky.HeaderText = TpvConstants.RetrieveRC("Otacky");
            this.col_Otacky.Name = TpvConstants.RetrieveRC("Otacky");
            this.col_Otacky.ReadOnly = true;
            this.col_Otacky.Width = 70;
            this.col_Otacky.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            // col_MaxOtacky takes col_Otacky's style and starts hidden, so it appears only if
            // later code makes it visible.
            this.col_MaxOtacky.DefaultCellStyle = this.col_Otacky.DefaultCellStyle;
            this.col_MaxOtacky.HeaderText = TpvConstants.RetrieveRC("MaxOtacky");
            this.col_MaxOtacky.Name = TpvConstants.RetrieveRC("MaxOtacky");
            this.col_MaxOtacky.ReadOnly = true;
            this.col_MaxOtacky.Width = 70;
            this.col_MaxOtacky.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.col_MaxOtacky.Visible = false;
            this.col_Posuv.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.col_Posuv.HeaderText = TpvConstants.RetrieveRC("Posuv");
            this.col_Posuv.Name = TpvConstants.RetrieveRC("Posuv");
            this.col_Posuv.ReadOnly = true;
            this.col_Posuv.ToolTipText = TpvConstants.RetrieveRC("PosuvHelp");
            this.col_Posuv.Width = 70;
            this.col_Posuv.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            // Format "0.000" shows three decimals, so a value of 2.5 is displayed as 2.500.
            this.col_VykMotoru.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() {
                 Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight,
                 Format="0.000"
            };
            this.col_VykMotoru.HeaderText = TpvConstants.RetrieveRC("VykMotoru");
            this.col_VykMotoru.Name =TpvConstants.RetrieveRC("VykMotoru");
            this.col_VykMotoru.ReadOnly = true;
            this.col_VykMotoru.Width = 70;
            // This minimum of 50 is replaced by 52 in the resize block below.
            this.col_VykMotoru.MinimumWidth = 50;
            this.col_VykMotoru.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            // The time columns start with Settings.Default.FormatCasu, but frmTrObro4_Load
            // replaces the Format of col_tA101, col_tsc, col_TAC and col_TBC with fce.GetFormat().
            this.col_tA101.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight,
                Format = Settings.Default.FormatCasu
            };
            // Header and Name are the literal "tOp" here, not a resource lookup, so any lookup by
            // name must use that exact text.
            this.col_tA101.HeaderText="tOp";
            this.col_tA101.Name = "tOp";
            this.col_tA101.ReadOnly = true;
            this.col_tA101.ToolTipText = TpvConstants.RetrieveRC("tAHelp");
            this.col_tA101.Width = 60;
            this.col_tA101.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.col_tsc.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight,
                Format = Settings.Default.FormatCasu
            };
            this.col_tsc.HeaderText = TpvConstants.RetrieveRC("tsc");
            this.col_tsc.Name = TpvConstants.RetrieveRC("tsc");
            this.col_tsc.ReadOnly = true;
            this.col_tsc.ToolTipText = TpvConstants.RetrieveRC("tsc_TT");
            this.col_tsc.Width = 60;
            this.col_tsc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            // col_TAC's visibility is set later in InitializeVar from fce.RozpadSlTAC(), together
            // with col_tsc.
            this.col_TAC.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { 
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight,
                Format= Settings.Default.FormatCasu 
            };
            this.col_TAC.HeaderText = TpvConstants.RetrieveRC("TAC");
            this.col_TAC.Name = TpvConstants.RetrieveRC("TAC");
            this.col_TAC.ReadOnly = true;
            this.col_TAC.ToolTipText = TpvConstants.RetrieveRC("TAC_TT");
            this.col_TAC.Width = 65;
            this.col_TAC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            // col_TBC reuses col_TAC's style and starts hidden; InitializeVar sets its visibility
            // from fce.ShowColumnTBC().
            this.col_TBC.DefaultCellStyle = this.col_TAC.DefaultCellStyle;
            this.col_TBC.HeaderText = TpvConstants.RetrieveRC("TBC");
            this.col_TBC.Name = TpvConstants.RetrieveRC("TBC");
            this.col_TBC.ReadOnly = true;
            this.col_TBC.ToolTipText = TpvConstants.RetrieveRC("TBC_TT");
            this.col_TBC.Width = 65;
            this.col_TBC.Visible = false;
            this.col_TBC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            // Hidden column named with the literal "XML" rather than a resource key.
            this.col_XML.Visible = false;
            this.col_XML.Name = "XML";

            #region Resize pro WinXP
            // Pocet = 37
            // Obrobitelnost = 74
            // cN = 54
            // PocTr = 45
            // Otacky = 68
            // Posuv = 40
            // VykMotoru = 52
            // tA101 = 41
            // tsc = 41            
            // TAC = 41
            // TBC = 41

            this.col_Pocet.MinimumWidth = 37;
            // These minimums stop the content-based autosize from shrinking the listed columns
            // below the widths noted above.
            this.col_Obrobitelnost.MinimumWidth = 74;
            this.col_N.MinimumWidth = 54;
            this.col_PocTr.MinimumWidth = 45;
            this.col_Otacky.MinimumWidth = 68;
            this.col_Posuv.MinimumWidth = 40;
            // Overrides the MinimumWidth of 50 set earlier, so col_VykMotoru never shrinks below
            // 52.
            this.col_VykMotoru.MinimumWidth = 52;
            this.col_tA101.MinimumWidth = 41;
            this.col_tsc.MinimumWidth = 41;
            this.col_TAC.MinimumWidth = 41;
            this.col_TBC.MinimumWidth = 41;
            #endregion

            // Runs after AddRange, so any columns the base class adds here come after col_XML in
            // the grid.
            base.VytvorSloupceEditCopyDelete();

            #endregion

        }

        /// <summary>
        /// Must run after NastavSloupce, because it sets visibility on columns created there.
        /// ModuleType is taken from id_Typ, which the caller sets. A value outside 1, 2, 3, 4, 13, 15, 17,
        /// 39 and 40 skips every branch, which leaves the name, tag, icon and modul unset here.
        /// </summary>
        protected virtual void InitializeVar() {
            // Replaces the field's starting value of 1 with k.id_Typ, so a form always uses the
            // caller's type, not the default.
            ModuleType = k.id_Typ;
            // Each branch sets k.NazevModulu, dgvOperace.Tag, k.sModul and the window icon, and
            // hides the columns that type does not show. For example, type 3 takes Images[2] and
            // hides both col_PocPr and col_PocTr.
            if (ModuleType == 1) {
                k.NazevModulu = TpvConstants.RetrieveRC("SoustruzeniN");
                dgvOperace.Tag = TpvConstants.RetrieveRC("SoustruzeniTag");
                k.sModul = ModulyProg.ModulyProgramu.Obrabeni.ToString();
                this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[0]).GetHicon());
                // For a hidden My column both EnableHidden and Visible are set to false; col_PocPr
                // was already hidden by NastavSloupce, so the new part here is EnableHidden.
                col_PocPr.EnableHidden = false;
                col_PocPr.Visible = false;
            }
            else if (ModuleType == 2) {
                k.NazevModulu = TpvConstants.RetrieveRC("FrezovaniN");
                dgvOperace.Tag = TpvConstants.RetrieveRC("FrezovaniTag");
                // ToString on this enum member returns the member's name exactly as written,
                // diacritics included, and that text goes into k.sModul.
                k.sModul = ModulyProg.ModulyProgramu.Frézování.ToString();
                this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[1]).GetHicon());
                col_PocPr.EnableHidden = false;
                col_PocPr.Visible = false;
            }
            else if (ModuleType == 3)
            {
                // Type 3 is the only branch that also hides col_PocTr.
                k.NazevModulu = TpvConstants.RetrieveRC("brSoustruzeni");
                dgvOperace.Tag = TpvConstants.RetrieveRC("brSoustruzeniTag");
                k.sModul = ModulyProg.ModulyProgramu.Barseni.ToString();
                this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[2]).GetHicon());
                col_PocPr.EnableHidden = false;
                col_PocPr.Visible = false;
                col_PocTr.EnableHidden = false;
                col_PocTr.Visible = false;
            }
            else if (ModuleType == 4)
            {
                // Types 4, 15 and 17 change no column here, so col_PocPr and col_MaxOtacky stay
                // hidden only through NastavSloupce, with EnableHidden left as it was.
                k.NazevModulu = TpvConstants.RetrieveRC("vrSoustruzeni");
                dgvOperace.Tag = TpvConstants.RetrieveRC("vrSoustruzeniTag");
                k.sModul = ModulyProg.ModulyProgramu.Vrtani.ToString();
                this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[3]).GetHicon());
            }
            else if (ModuleType == 15)
            {
                k.NazevModulu = TpvConstants.RetrieveRC("unN");
                dgvOperace.Tag = TpvConstants.RetrieveRC("unTag");
                k.sModul = ModulyProg.ModulyProgramu.Npouzdra.ToString();
                this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[4]).GetHicon());
            }
            else if (ModuleType == 17)
            {
                // From type 17 on, the module name comes from Moduly.ToStringEnums instead of a
                // resource key, while the grid tag still comes from RetrieveRC.
                k.NazevModulu = Moduly.ToStringEnums(Moduly.Id_Typ.F3);
                dgvOperace.Tag = TpvConstants.RetrieveRC("csTag");
                k.sModul = ModulyProg.ModulyProgramu.CncStroje.ToString();
                this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[5]).GetHicon());
            }
            else if (ModuleType == 13)
            {
                // The image index does not follow the type number: types 1, 2, 3, 4, 15, 17, 13,
                // 39 and 40 use Images[0] through Images[8] in that order.
                k.NazevModulu = Moduly.ToStringEnums(Moduly.Id_Typ.AM);
                dgvOperace.Tag = TpvConstants.RetrieveRC("brusirnaTag");
                k.sModul = ModulyProg.ModulyProgramu.Brouseni.ToString();
                this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[6]).GetHicon());
                // Types 13, 39 and 40 hide the same three columns: col_PocPr, col_MaxOtacky and
                // col_VykMotoru.
                col_PocPr.EnableHidden = false;
                col_PocPr.Visible = false;
                col_MaxOtacky.EnableHidden = false;
                col_MaxOtacky.Visible = false;
                col_VykMotoru.EnableHidden = false;
                col_VykMotoru.Visible = false;
            }
            else if (ModuleType == 39)
            {
                k.NazevModulu = Moduly.ToStringEnums(Moduly.Id_Typ.F5);
                dgvOperace.Tag = TpvConstants.RetrieveRC("lapovaniTag");
                // Types 39 and 40 store the same k.sModul value as type 13, so anything keyed on
                // sModul treats all three alike.
                k.sModul = ModulyProg.ModulyProgramu.Brouseni.ToString();
                this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[7]).GetHicon());
                col_PocPr.EnableHidden = false;
                col_PocPr.Visible = false;
                col_MaxOtacky.EnableHidden = false;
                col_MaxOtacky.Visible = false;
                col_VykMotoru.EnableHidden = false;
                col_VykMotoru.Visible = false;
            }
            else if (ModuleType == 40)
            {
                k.NazevModulu = Moduly.ToStringEnums(Moduly.Id_Typ.F1);
                dgvOperace.Tag = TpvConstants.RetrieveRC("superfTag");
                k.sModul = ModulyProg.ModulyProgramu.Brouseni.ToString();
                this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[8]).GetHicon());
                col_PocPr.EnableHidden = false;
                col_PocPr.Visible = false;
                col_MaxOtacky.EnableHidden = false;
                col_MaxOtacky.Visible = false;
                col_VykMotoru.EnableHidden = false;
                col_VykMotoru.Visible = false;
            }

            // Runs after the module branches for every type, so one setting decides whether
            // col_TAC and col_tsc show together. The lookups use the names in
            // TpvConstants.databaze.t072, which must equal the Name strings given to these columns
            // in NastavSloupce.
            bool rsTAC = fce.RozpadSlTAC();
            dgvOperace.Columns[TpvConstants.databaze.t072.tAC].Visible = rsTAC;
            dgvOperace.Columns[TpvConstants.databaze.t072.tsc].Visible = rsTAC;

            // Looks the column up by col_TBC.Name, so the key always matches the name set in
            // NastavSloupce.
            dgvOperace.Columns[col_TBC.Name].Visible = fce.ShowColumnTBC();
            dgvOperace.Columns[col_Poznamka.Name].Visible = fce.ShowColumnPoznamka();
            // Window text, form Tag and menu item all show k.NazevModulu; for a type outside the
            // handled values they show whatever k held before this method ran.
            this.Text = k.NazevModulu;
            this.Tag = k.NazevModulu;
            ToolStripMenuItemNazevModulu.Text = k.NazevModulu;
            // Called with k.id_Typ, which equals ModuleType here, after all the visibility
            // settings above.
            nactiSkryteSloupce(k.id_Typ);
            base.NactiNaposledyOtevrene();
        }

        /// <summary>
        /// All the work runs inside one try block, so an exception at any step logs the error and
        /// skips the remaining steps.
        /// </summary>
        private void frmTrObro4_Load(object sender, EventArgs e) {
            try
            {
                // Must run first: the log built on the next line takes this.Text, which
                // InitializeVar sets to the module name.
                InitializeVar();
                log lg = new log(this.Text, k.id_Typ);
                // Only a form that is not an MDI child gets its title from fce.TitleForm and has
                // UlozitCestu turned on.
                if (!IsMdiChild)
                {
                    fce.TitleForm(this, k.sModul);
                    lg.UlozitCestu = true;
                }
                // When opened from the calculation, the form cannot be maximised or minimised,
                // shows btnUlozitDoKalkulace and skips lg.UlozitLog(); in every other case the log
                // is saved.
                if (OtevrenoZKalkulace)
                {
                    MaximizeBox = false;
                    MinimizeBox = false;
                    btnUlozitDoKalkulace.Visible = true;
                }
                else
                    lg.UlozitLog();
                fce.countRun(true);

                //Nacteni comboboxu ovladacich prvku
                NactiComba();

                menuStrip1.Renderer = new MyToolStripRenderer();
                // Five items are appended in a fixed order; the last two are literal text, not
                // resource lookups, so they show the same text whatever RetrieveRC returns.
                cboProgramovani.Items.Add(TpvConstants.RetrieveRC("CNC_Stroj"));
                cboProgramovani.Items.Add(TpvConstants.RetrieveRC("CNC"));
                cboProgramovani.Items.Add(TpvConstants.RetrieveRC("Ukonovani"));
                cboProgramovani.Items.Add("CYFROVÉ ODMĚŘOVÁNÍ");
                cboProgramovani.Items.Add("POSLECH OBROBKU");
                // Index 2 selects the third item, the one from RetrieveRC("Ukonovani").
                cboProgramovani.SelectedIndex = 2;

                // Replaces the FormatCasu format set in NastavSloupce on all four time columns
                // with one format from fce.GetFormat().
                string format = fce.GetFormat();
                col_tA101.DefaultCellStyle.Format = format;
                col_tsc.DefaultCellStyle.Format = format;
                col_TAC.DefaultCellStyle.Format = format;
                col_TBC.DefaultCellStyle.Format = format;

                // Handlers are turned on before the load path is chosen; only the XML path below
                // switches them off again, and only for a while.
                bDontRunHandler = false;
                // An fLoad set by the constructor wins over sXMLtoLoad; clearing it after
                // Otevri(-1) stops the same source from being opened again.
                if (fLoad != null) {
                    Otevri(-1);
                    fLoad = null;
                } else if (!string.IsNullOrEmpty(sXMLtoLoad))
                {
                    // LoadFromXML and the first NactiKoeficienty run with handlers switched off.
                    // Handlers are then turned back on, bZmena is cleared so the loaded data
                    // counts as unchanged, and NactiKoeficienty runs a second time with handlers
                    // active.
                    bDontRunHandler = true;
                    LoadFromXML(sXMLtoLoad);
                    NactiKoeficienty();
                    bDontRunHandler = false;
                    bZmena = false;
                    NactiKoeficienty();
                }
                else {
                    // With nothing to load, the coefficients are read and SumaCasu totals the
                    // times for the current grid.
                    NactiKoeficienty();
                    SumaCasu();
                }
                // Checked after whichever load path ran, so the base class can recalculate for the
                // calculation on any of the three paths.
                if (bPrepocitatProKalkulaci) base.PrepocitatProKalkulaci();
            }
            catch (Exception ex)
            {
                // The exception is only passed to a new ErrToLog object; nothing is rethrown, so
                // the form still opens after a failed load.
                new ErrToLog(ex);
            }
        }
    }
}
