using System.Windows.Forms;
using tpv;
using TpvControls;

namespace Kalkulace
{
    /// <summary>
    /// The costing workbook: the header tab (index 0), the totals tab (index 1) and one operation
    /// sheet (CalculationControl) on each further tab. The controls built by InitializeComponent
    /// (frmKalkulace.cs) and the state of the open workbook.
    /// </summary>
    public partial class frmKalkulace : Form
    {
        private System.ComponentModel.IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage2, tabPage1;
        private Panel panel1;
        private uc_SouboryGrid uc_SouboryGrid1;
        private MyButton btnUkazka, btnPridat, btnRemoveImage, btnLoadImage, btnInsertImageFromClipboard;
        private ImageList imageList1;
        private Label lblSeznamSouboru, label1, label3, lblPoznamka, lblNahled, lblNazev, lblCisOp, lblCisVykr, lblCisZak, lblRozmer, lblUpozorneni,
            label2;
        private MyComboBox cboZakaznik;
        internal MyComboBox cboMena;
        private Button button1;
        private MyTextBox txtRozmerD, txtMaterial, txtPozn, txtRozmerC, txtRozmerB, txtRozmerA, txtNazev, txtCisOp, txtCisVykr, txtCisZak;
        private PictureBox pictureBox1;
        private DataGridView dgvPrintHeader, dgvPrintHeaderP;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7, dataGridViewTextBoxColumn8, dataGridViewTextBoxColumn9,
            dataGridViewTextBoxColumn10, dataGridViewTextBoxColumn11, Column1, Column2, Column3, Column4, Column5, Column6, Column7, Column8,
            Col_NazevListu, col_Ks, col_NazevSestavy, col_CVykr, col_Zpracoval, col_Dne, col_Empty, col_CelkemNh, col_VykonyBezR, col_VykonyVcR,
            col_VykonyVcRZ, col_MatCelk, col_MatCelkVcR, col_Kooperace, col_Doprava, col_CenaBezRZ, col_CenaVcRbezZ, col_CenaVcRaZ, col_CenaHutni,
            col_CistHm, col_CenaKcKg, col_Poznamka, dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn3,
            dataGridViewTextBoxColumn4, dataGridViewTextBoxColumn5, dataGridViewTextBoxColumn6, dataGridViewTextBoxColumn12,
            dataGridViewTextBoxColumn13;
        private MyDataGridView dgvCelkem;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem nazevModuluToolStripMenuItem, SoubortoolStripMenuItem, toolStripMenuItemOtevrit, toolStripMenuItemUlozit,
            toolStripMenuItemUlozitJako, toolStripMenuItemrRecentItem, toolStripMenuItemNacistKalkZModulu, toolStripMenuItemVypsatKooperace,
            toolStripMenuItemVypsatHutniMat, toolStripMenuItemVypsatOstMat, toolStripMenuItemVypsatDopravu, toolStripMenuItemVypsatVse,
            toolStripMenuItem4, toolStripMenuItem5, exportDoExceluToolStripMenuItem, toolStripMenuItemExportDoXlsx,
            toolStripMenuItemExportKalkPostup, toolStripMenuItemExportODS, toolStripMenuItemZavrit, testToolStripMenuItem, VypocettoolStripMenuItem,
            NovyPostuptoolStripMenuItem, postupToolStripMenuItem, přečíslovatOperaceToolStripMenuItem, kopírovatPostupToolStripMenuItem1,
            odstranitPostupToolStripMenuItem1, prejmenovatZáložkuToolStripMenuItem, obnovitToolStripMenuItem, zavřítToolStripMenuItem,
            nápovědaToolStripMenuItem, zmenaJednotkyVykonuToolStripMenuItem, nastaveniToolStripMenuItem, toolStripMenuItemRestoration,
            videoukazkaToolStripMenuItem, novýPostupToolStripMenuItem, kopírovatPostupToolStripMenuItem, odstranitPostupToolStripMenuItem,
            prejmZalozkuToolStripMenuItem, toolStripMenuItemKopirovatDoJineKalkulace;
        private ToolStripSeparator toolStripSeparator2, toolStripSeparator6, toolStripSeparator3, toolStripSeparator5, toolStripSeparator4,
            toolStripSeparator1;
        private ContextMenuStrip contextMenuStrip1;
        private CheckBox chkVysledekDoRadku, chkShowSazba, chkShowTBC, chkShowPozn, chkShowCelkem, chkShowPoz, chkCountTBC, chkZobrazitSazby,
            chkShow_col_EnableRow, chkAktualizovatSazby, chkHutniCelkem, chkHutniPodrobne;
        private MylblGradient mylblGradient1, mylblGradient2;
        private ToolTip toolTip1;
        /// <summary>The totals grid: the designer's grid with the columns the code fills.</summary>
        private MyDataGridView dgvCelkem2;
        private DataGridViewTextBoxColumn Col_Zobrazeno, Col_Typ, Col_Jmeno, Col_Soucet, Col_Soucet2;
        /// <summary>Unsaved changes of the open workbook (the sheets set it too).</summary>
        public static bool bZmena;
        private string sFormat = fce.GetFormat(), printerName = string.Empty;
        private readonly string sModul = ModulyProg.ModulyProgramu.Kalkulace.ToString();
        private readonly int typeId = (int)Moduly.Id_Typ.Kalkulace;
        /// <summary>The load form whose selected row is opened on start.</summary>
        private frmLoadFiltered fLoad;
        private ulozeni Ulozeni = new ulozeni();
        private TabPage _sourceTabPage;

        public frmKalkulace()
        {
            InitializeComponent();
            // Columns 0-2 hold texts (the caption shown, the row type, the row's key for findRadek);
            // each sheet gets a column after Col_Soucet2, and Col_Soucet holds their sum.
            dgvCelkem2 = dgvCelkem;
            dgvCelkem2.Columns.Clear();
            Col_Zobrazeno = new DataGridViewTextBoxColumn { Name = "Col_Zobrazeno", HeaderText = string.Empty, Width = 200 };
            Col_Typ = new DataGridViewTextBoxColumn { Name = "Col_Typ", Visible = false };
            Col_Jmeno = new DataGridViewTextBoxColumn { Name = "Col_Jmeno", Visible = false };
            Col_Soucet = new DataGridViewTextBoxColumn { Name = "Col_Soucet", HeaderText = "Celkem", Visible = false };
            Col_Soucet2 = new DataGridViewTextBoxColumn { Name = "Col_Soucet2", Visible = false };
            dgvCelkem2.Columns.AddRange(Col_Zobrazeno, Col_Typ, Col_Jmeno, Col_Soucet, Col_Soucet2);
        }

        /// <summary>Opens the saved workbook selected in the load form.</summary>
        public frmKalkulace(frmLoadFiltered f) : this()
        {
            fLoad = f;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
