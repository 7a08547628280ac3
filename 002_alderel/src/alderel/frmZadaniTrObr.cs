/*
 * A form whose constructors build the designer controls, shrink or enlarge fonts so the layout
 * looks as it would at 96 DPI, store two identifiers and, in one overload, a grid row, and set the
 * window icon from an image list. Font scaling happens in two passes: the form font is replaced
 * first, so controls that inherit it follow automatically, and then setDpiToCtrl walks the whole
 * control tree to rebuild the bold fonts that do not inherit it. The only other entry point,
 * NazevOperace, just writes sOp. Both constructors must call InitializeComponent before anything
 * else, because the scaling and icon code reads designer-created controls and imageList1.
 */
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using System.Data.SqlClient;

namespace alderel {
    public partial class frmZadaniTrObr : Form {
        /// <summary>
        /// Created from the form in each constructor and kept for the form's lifetime; setDpiToCtrl
        /// divides by its DpiX, so it must be assigned before any scaling call.
        /// </summary>
        private Graphics dpi;
        private bool bLoad = true;
        /// <summary>
        /// Assigned from the constructor argument in both overloads.
        /// </summary>
        private string id_Obro;
        /// <summary>
        /// The -1 default is visible only while InitializeComponent runs, because both constructors
        /// overwrite it in their body afterwards.
        /// </summary>
        private int id_Typ = -1;
        /// <summary>
        /// Stays null when the form is built with the two-argument constructor; only the
        /// three-argument overload assigns it.
        /// </summary>
        private DataGridViewRow row;
        /// <summary>
        /// Starts empty and is public, so callers can read it directly; the write-only NazevOperace
        /// property is another way to set it.
        /// </summary>
        public string sOp = string.Empty;
        private IContainer components;
        private TabPage tabPageUpnoutPrepnout;
        private TabPage tabPage2PodelneSoustruzeni;
        private ErrorProvider errorProvider1;
        private ImageList imageList1;
        private ToolTip toolTip1;
        private TpvControls.MyButton myButtonClose;
        private TpvControls.MyButton myButtonOK;
        private TpvControls.MylblGradient mylblGradient1;
        internal Label label5;
        internal Label label6;
        internal Label label7;
        internal Label label10;
        private Label lblUpnuti;
        private Label label1;
        private TabPage tabPage3SoustrCela;
        public CheckBox chkVrtakVrtat;
        public TpvControls.MyComboBox cboVrtakVrtak;
        public CheckBox chkVrtakVystr;
        public CheckBox chkVrtakVyhr;
        public TpvControls.MyComboBox cboVrtakObro;
        public TpvControls.MyNumericUpDown numVrtakPocet;
        public TpvControls.MyTextBox txtVrtakDelka;
        public TpvControls.MyTextBox txtVrtakPrumerDiry;
        public TpvControls.MyNumericUpDown numPocet1;
        public TpvControls.MyComboBox cboUpnuti1;
        private TabPage tabPage4SoustrZapVyp;
        private TabPage tabPage5Vrtani;
        private TabPage tabPage6SoustrZavitu;
        private TabPage tabPage7Vroubkovani;
        private TabPage tabPage8Srazeni;
        private TabPage tabPage9Zahloubeni;
        private TabPage tabPage10VrtatRezZavit;
        private TabPage tabPage11FrRovinu;
        private TabPage tabPage12FrBok;
        private TabPage tabPage13FrDrazkuProPero;
        private TabPage tabPage14FrOtPaskovanim;
        public CheckBox chkPsDveHladici;
        public TpvControls.MyComboBox cboPsObro;
        public TpvControls.MyNumericUpDown numPsPocet;
        public TpvControls.MyTextBox txtPsDelka;
        public TpvControls.MyComboBox cboPsNuz;
        public TpvControls.MyTextBox txtPsPozPrumerR2;
        public TpvControls.MyTextBox txtPsVychPrumerR1;
        public TpvControls.MyComboBox cboPsDrsnost;
        private PictureBox pictureBoxPsVnejsi;
        private Label lblPozPrumer;
        private Label lblDrsnost;
        private Label lblVychPrumer;
        private Label label27;
        private Label label9;
        private Label lblNuz;
        private Label lblDelka;
        private TpvControls.MylblGradient lblPopis;
        private Label label2;
        private PictureBox pictureBox3;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label40;
        private Label label20;
        private Label label62;
        private Label label21;
        private Label label79;
        private Label label16;
        private Label label22;
        private Label label23;
        private Label label41;
        private Label label24;
        private Label label25;
        private PictureBox pictureBox4;
        private Label label80;
        private PictureBox pictureBox5;
        private Label label28;
        private Label label29;
        private Label label42;
        private Label label31;
        private PictureBox pictureBoxSz_Vnejsi;
        private Label label63;
        private Label label26;
        private Label label33;
        private Label label34;
        private Label label43;
        private Label label36;
        private Label label66;
        private Label label67;
        private Label label68;
        private Label label69;
        private PictureBox pictureBox9;
        private Label label65;
        private Label lblUkosRadius;
        private Label label70;
        private Label label71;
        private Label label72;
        private Label label73;
        private Label label74;
        private Label label8;
        private Label label3;
        private Label label4;
        private PictureBox pictureBox2;
        private Label label12;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private Label label11;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label30;
        private Label label32;
        private Label label37;
        private Label label39;
        private PictureBox pictureBox10;
        private Label label35;
        private Label label38;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private PictureBox pictureBox11;
        private Label label44;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label50;
        private Label label51;
        private Label label60;
        private Label label61;
        private Label label64;
        private Label label75;
        private Label label76;
        private Label label77;
        private PictureBox pictureBox12;
        private TabPage tabPage15FrOtvorHSC;
        private TabPage tabPage16VlastniUkon;
        private Label label58;
        private Label label59;
        private Label label78;
        private Label label81;
        private Label label82;
        private Label label83;
        private Label label84;
        private Label label85;
        private Label label86;
        private Label label87;
        private Label label88;
        private Label label89;
        public TpvControls.MyGroupBoxMOD myGroupBoxMOD1;
        public CheckBox chkScDveHladici;
        public TpvControls.MyComboBox cboScObro;
        public TpvControls.MyNumericUpDown numScPocet;
        public TpvControls.MyTextBox txtScMezikruziPrumerCela;
        public TpvControls.MyTextBox txtScDelkaCela;
        private PictureBox pictureBoxPsVnitrni;
        public TpvControls.MyComboBox cboScNuz;
        public TpvControls.MyTextBox txtScPrumerCelaR1;
        public TpvControls.MyComboBox cboScDrsnost;
        public TpvControls.MyComboBox cboSzObro;
        public TpvControls.MyNumericUpDown numSzPocet;
        private PictureBox pictureBoxSz_Vnitrni;
        public TpvControls.MyComboBox cboSzNuz;
        public TpvControls.MyTextBox txtSzHloubka;
        public TpvControls.MyTextBox txtSzVychPrumer;
        public TpvControls.MyComboBox cboSzDrsnost;
        public TpvControls.MyComboBox cboSZavObro;
        public TpvControls.MyNumericUpDown numSZavPocet;
        public TpvControls.MyTextBox txtSZavDelka;
        public TpvControls.MyTextBox txtSZavStoupani;
        public RadioButton rbPsVnitrni;
        public RadioButton rbPsVnejsi;
        public TpvControls.MyTextBox txtSZavRozmerZavitu;
        public RadioButton rbSZavVnitrni;
        public RadioButton rbSZavVnejsi;
        public TpvControls.MyGroupBoxMOD myGroupBoxMOD2;
        public TpvControls.MyComboBox cboVrObro;
        public TpvControls.MyNumericUpDown numVrPocKs;
        public TpvControls.MyTextBox txtVrDelka;
        public TpvControls.MyTextBox txtVrPrumer;
        public TpvControls.MyComboBox cboSrazObro;
        public TpvControls.MyNumericUpDown numSrazPocKs;
        public TpvControls.MyComboBox cboSrazTyp;
        public TpvControls.MyComboBox cboSrazNuz;
        public TpvControls.MyTextBox txtSrazUkos;
        public TpvControls.MyTextBox txtSrazPrumer;
        public TpvControls.MyComboBox cboSrazDrsnost;
        public TpvControls.MyComboBox cboZahloubit_Zavit;
        public TpvControls.MyComboBox cboZahlObro;
        public TpvControls.MyNumericUpDown numZahlPocet;
        public TpvControls.MyComboBox cboVrzVrtak;
        public CheckBox chkVRezatZOrysovani;
        public CheckBox chkVrzJenZavit;
        public CheckBox chkVrz_VcJemnychZavitu;
        public TpvControls.MyComboBox cboVrz_Zavit_Rozmer;
        public TpvControls.MyComboBox cboVrzObro;
        public TpvControls.MyNumericUpDown numVrzPocet;
        public TpvControls.MyTextBox txtVrzDelka;
        public TpvControls.MyComboBox cboRovinaPrFrezy;
        public TpvControls.MyComboBox cboRovinaObro;
        public TpvControls.MyNumericUpDown numRovinaPocet;
        public TpvControls.MyTextBox txtRovinaR3;
        public TpvControls.MyComboBox cboRovinaFreza;
        public TpvControls.MyTextBox txtRovinaR2;
        public TpvControls.MyTextBox txtRovinaR1;
        public TpvControls.MyComboBox cboRovinaDrsnost;
        public TpvControls.MyComboBox cboBokObro;
        public TpvControls.MyNumericUpDown numBokPocet;
        public TpvControls.MyTextBox txtBokR3;
        public TpvControls.MyComboBox cboBokFreza;
        public TpvControls.MyTextBox txtBokR2;
        public TpvControls.MyTextBox txtBokR1;
        public TpvControls.MyComboBox cboBokDrsnost;
        public TpvControls.MyComboBox cboDrazkaObro;
        public TpvControls.MyNumericUpDown numDrazkaPocet;
        public TpvControls.MyTextBox txtDrazkaR3;
        public TpvControls.MyTextBox txtDrazkaR2;
        public TpvControls.MyComboBox cboDrazkaFreza;
        public TpvControls.MyTextBox txtDrazkaR1;
        public TpvControls.MyComboBox cboDrazkaDrsnost;
        public TpvControls.MyComboBox cboFrOtvPrFrezy;
        public TpvControls.MyComboBox cboFrOtvObrob;
        public TpvControls.MyNumericUpDown numFrOtvPocet;
        public TpvControls.MyTextBox txtFrOtvHloubka;
        public TpvControls.MyTextBox txtFrOtvPozPr;
        public TpvControls.MyComboBox cboFrOtvFreza;
        public TpvControls.MyTextBox txtFrOtvVychPr;
        public TpvControls.MyComboBox cboFrOtvDrsnost;
        public TpvControls.MyComboBox cboVhPrFrezy;
        public TpvControls.MyComboBox cboVhObrob;
        public TpvControls.MyNumericUpDown numVhPocet;
        public TpvControls.MyTextBox txtVhHloubka;
        public TpvControls.MyTextBox txtVhPozPr;
        public TpvControls.MyComboBox cboVhFreza;
        public TpvControls.MyTextBox txtVhVychPr;
        public TpvControls.MyComboBox cboVhDrsnost;
        public TpvControls.MyTextBox txtVlastniPozn;
        public TpvControls.MyTextBox txtVlastniCas;
        public TpvControls.MyTextBox txtVlastniTextOp;
        public TpvControls.MyNumericUpDown numVlastni;
        public TpvControls.MyTabControl tabOperace;
        public RadioButton rbSzVnitrni;
        public RadioButton rbSzVnejsi;
        public CheckBox chkDalsiUkon;
        public CheckBox chkVrzNeprZavit;
        public TpvControls.MyGroupBoxMOD myGroupBoxMOD3;
        private TpvControls.MyButton btnVlozitDalsi;
        private PictureBox pictureBoxUpinani;
        private Label label90;
        private Label label91;
        public TpvControls.MyTextBox txtSzSirkaZapichu;
        private TabPage tabPage0PripravaPrac;
        public TpvControls.MyTextBox txtPripravaPoznamka;
        public TpvControls.MyTextBox txtPripravaTBC;
        public TpvControls.MyTextBox txtPripravaTextOp;
        private Label label92;
        private Label label93;
        private Label label94;
        private Label label95;
        private Label label96;
        private TpvControls.MyButton btnPd1;
        private TpvControls.MyButton btnPd2;
        private TpvControls.MyButton myButton2;
        private TpvControls.MyButton myButton3;
        private TpvControls.MyButton btnDpv1;
        public TpvControls.MyComboBox cboVrzZavitnik;
        private Label label172;
        private PictureBox pictureBox1;

        /// <summary>
        /// Entry point without a grid row: it keeps the designer's caption and uses image 2 for the
        /// icon.
        /// </summary>
        public frmZadaniTrObr(string id_Obro, int id_Typ) {
            InitializeComponent();
            // CreateGraphics is called after InitializeComponent so the form already exists; the
            // resulting DpiX drives every font size change below.
            dpi = CreateGraphics();
            // At exactly 96 DPI no font is touched. At 120 DPI a 9 pt form font becomes 9 * 96 /
            // 120 = 7.2 pt; below 96 DPI the factor exceeds 1 and fonts grow.
            if (dpi.DpiX != 96) {
                // The new form font is always Regular, whatever the designer style was; child
                // controls without their own font inherit this scaled font.
                this.Font = new Font(Font.FontFamily, Font.Size * 96f / dpi.DpiX, FontStyle.Regular);
                // Runs only inside the DPI branch, so bold controls are rescaled exactly when the
                // form font was.
                setDpiToCtrl();
            }

            this.id_Obro = id_Obro;
            this.id_Typ = id_Typ;
            // GetHicon builds an icon handle from the image list bitmap; the index must exist in
            // imageList1 or the lookup throws.
            this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[2]).GetHicon());
        }
        /// <summary>
        /// Same setup as the other constructor, but it also keeps the grid row, retitles the form
        /// and picks a different icon.
        /// </summary>
        public frmZadaniTrObr(DataGridViewRow row, string id_Obro, int id_Typ) {
            InitializeComponent();
            dpi = CreateGraphics();
            if (dpi.DpiX != 96) {
                this.Font = new Font(Font.FontFamily, Font.Size * 96f / dpi.DpiX, FontStyle.Regular);
                setDpiToCtrl();
            }

            // The row is stored as passed; nothing here checks it for null.
            this.row = row;
            this.id_Obro = id_Obro;
            this.id_Typ = id_Typ;

            // The header label text comes from d.cr with a numeric argument; the window caption
            // then copies the label, so both show the same string.
            this.mylblGradient1.Text = d.cr(333894601);
            this.Text = this.mylblGradient1.Text;

            // Uses image 3, where the other constructor uses image 2, so the two ways of opening
            // the form get different window icons.
            this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[3]).GetHicon());
        }

        /// <summary>
        /// Write-only: there is no getter, so code that needs the value reads the public sOp field.
        /// </summary>
        public string NazevOperace {
            set {
                sOp = value;
            }
        }


        /// <summary>
        /// Starts the tree walk at the form's direct children; the overload below recurses, so
        /// deeper nesting needs no extra loop here.
        /// </summary>
        public void setDpiToCtrl() {
            foreach (Control c in this.Controls) {
                setDpiToCtrl(c);
            }
        }
        /// <summary>
        /// Only bold fonts are rebuilt. Regular fonts are expected to pick up the already scaled
        /// form font by inheritance. ReferenceEquals compares object identity, so a bold font that
        /// equals the parent's font but is a separate object still counts as the control's own and
        /// is scaled.
        /// </summary>
        public void setDpiToCtrl(Control ctrl) {
            if (ctrl.Font.Bold && (ctrl.Parent == null || !ReferenceEquals(ctrl.Font, ctrl.Parent.Font))) {
                // Uses the same 96 / DpiX factor as the form font and keeps the original style, so
                // bold stays bold. Each bold control is scaled only once, even under a bold
                // parent, because a font inherited from the parent is skipped.
                ctrl.Font = new Font(ctrl.Font.FontFamily, ctrl.Font.Size * 96f / dpi.DpiX, ctrl.Font.Style);
            }
            // Recursion continues whether or not this control was rescaled, so bold controls
            // inside regular containers such as tab pages and group boxes are still reached.
            foreach (Control c in ctrl.Controls) {
                setDpiToCtrl(c);
            }
        }
    }
}
