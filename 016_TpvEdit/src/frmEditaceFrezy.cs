/*
 * Shows a modal dialog for adding or editing one milling-cutter record, then validates the entered
 * numbers and writes them to a SQLite table through tpv.AdoSQLite. The short constructor leaves
 * idItemEdit at -1, so saving inserts a new row. The long constructor stores the row id and
 * pre-fills the text boxes, so saving first copies the old row to history and then updates it in
 * the same transaction. vIntkDleOt selects which feed pair must be valid. vProfilFrezy decides
 * whether the width field is shown on Load and whether it is required on save. After a successful
 * commit the dialog writes a log entry, sets DialogResult.OK and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TpvEdit
{
    #region frmEditaceFrezy

    /// <summary>
    /// třída pro dialog editace nebo přidání frézy 
    /// </summary>
    public class frmEditaceFrezy : Form
    {
        #region Objekty

        /// <summary>
        /// Container that owns errorProvider1 and imageList1, so both are released when Dispose
        /// runs with disposing true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Gradient header docked at the top; only the add constructor replaces its designer text.
        /// </summary>
        private TpvControls.MylblGradient mylblGradient1;
        private Label label5;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;

        /// <summary>
        /// tlačítko pro zavření frmEditaceFrezy
        /// </summary>
        protected TpvControls.MyButton cmdZrusit;

        /// <summary>
        /// tlačítko pro uložení frmEditaceFrezy
        /// </summary>
        protected TpvControls.MyButton cmdUlozit;
        /// <summary>
        /// label11, label19 and label15 are read-only value boxes filled by the constructors with
        /// the cutter name, milling type and calculation method; they sit beside label1, label3 and
        /// label6.
        /// </summary>
        private Label label11;
        private Label label19;
        private Label label1;
        private Label label3;
        private Label label6;
        private Label label13;
        private Panel panel1;
        /// <summary>
        /// txt box pro vyplnění průměru frézy
        /// </summary>
        protected TpvControls.MyTextBox txtPrFr;

        /// <summary>
        /// txt box pro vyplnění počtu frézovacích zubů
        /// </summary>
        protected TpvControls.MyTextBox txtPocZubu;

        /// <summary>
        /// txt box pro vyplnění posuvu na zub pro hrubování
        /// </summary>
        protected TpvControls.MyTextBox txtPZHrub;

        /// <summary>
        /// txt box pro vyplnění posuvu na zub pro lázování
        /// </summary>
        protected TpvControls.MyTextBox txtPZHlaz;

        /// <summary>
        /// txt box pro vyplnění posuvu na min. (otáčky nebo min. rychlost pro hrubování)
        /// </summary>
        protected TpvControls.MyTextBox txtPMMHrub;

        /// <summary>
        /// txt box pro vyplnění posuvu na min. (otáčky nebo min. rychlost pro lázování)
        /// </summary>
        protected TpvControls.MyTextBox txtPMMHlaz;

        /// <summary>
        /// txt box pro vyplnění hloubky třísky pro hrubování
        /// </summary>
        protected TpvControls.MyTextBox txtHlTrHrub;

        /// <summary>
        /// txt box pro vyplnění hloubky třísky pro lázování
        /// </summary>
        protected TpvControls.MyTextBox txtHlTrHlaz;

        /// <summary>
        /// Marks each invalid text box during save; it is cleared at the start of every save
        /// attempt so old markers do not linger.
        /// </summary>
        private ErrorProvider errorProvider1;
        private Label label12;
        private Label label14;
        private Panel panel2;
        private Label label15;
        /// <summary>
        /// Images 0 and 1 are the save and cancel button icons; images 2 and 3 become the window
        /// icon for add and edit mode respectively.
        /// </summary>
        private ImageList imageList1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// txt box pro vyplnění šířky frézy
        /// </summary>
        protected TpvControls.MyTextBox txtSirkaFr;
        private Label label16;

        #endregion

        #region Promenne

        /// <summary>
        /// Id frézy v databázi
        /// </summary>
        private int idItemEdit = -1;

        /// <summary>
        /// Id materiálu v databázi
        /// </summary>
        private int vId_matr;

        /// <summary>
        /// Přepínač 0 = výpočet podle otáček, 1 = výpočet podle min. rychlosti
        /// </summary>
        private int vIntkDleOt;

        /// <summary>
        /// typ frézy
        /// </summary>
        private string vProfilFrezy = string.Empty;

        #endregion

        #region Konstruktory

        /// <summary>
        /// konstruktor pro přidání nové frézy
        /// </summary>
        /// <param name="naz_frezy">název frézy</param>
        /// <param name="typ_frezovani">typ frézovaní</param>
        /// <param name="zpusob_vypoctu">způsob výpočtu - otáčky nebo min. rychlosti</param>
        /// <param name="iVypDle">iVypDle - výpočet podle otáček nebo min. rychlosti</param>
        /// <param name="id_frezy">Id - frézy</param>
        /// <param name="typFr">profil - frézy</param>
        public frmEditaceFrezy(string naz_frezy, string typ_frezovani, string zpusob_vypoctu, int iVypDle, int id_frezy, string typFr)
        {
            // Must run first, because the controls assigned below are only created inside
            // InitializeComponent; touching them earlier throws NullReferenceException.
            InitializeComponent();
            
            mylblGradient1.Text = TpvResources.Res.frmEditacefrezy_text_editace_frezy;
            //id frézy
            this.vId_matr = id_frezy;
            //výpočet podle otáček = 0 nebo min. rychlosti = 1
            this.vIntkDleOt = iVypDle;
            //profil frézy 
            this.vProfilFrezy = typFr;

            //název, typ frézovaní, způsob výpočtu frézy
            this.label11.Text = naz_frezy;
            // label15 sits at the calculation-method row and label19 at the milling-type row,
            // which is why the assignment order looks crossed.
            this.label15.Text = zpusob_vypoctu;
            this.label19.Text = typ_frezovani;

            // The add dialog uses image 2 as its window icon; GetHicon builds a new icon handle
            // from the bitmap.
            Icon = Icon.FromHandle(((Bitmap)imageList1.Images[2]).GetHicon());
        }

        /// <summary>
        /// konstruktor pro editaci frézy
        /// </summary>
        /// <param name="naz_frezy">název frézy</param>
        /// <param name="typ_frezovani">typ frézovaní frézovaní</param>
        /// <param name="zpusob_vypoctu">způsob výpočtu - otáčky nebo min. rychlost</param>
        /// <param name="iVypDle">iVypDle - výpočet podle otáček nebo min. rychlosti</param>
        /// <param name="id">Id - frézy v databázi</param>
        /// <param name="id_frezy">Id - frézy</param>
        /// <param name="prFrezy">průměr frézy</param>
        /// <param name="pocZub">počet ozubení</param>
        /// <param name="pzHrub">posuvz na zub hrubování</param>
        /// <param name="pzHlaz">posuv na zub lázování</param>
        /// <param name="pMmHrub">posuv na min. hrubování</param>
        /// <param name="pMmHlaz">posuv na min. lázování</param>
        /// <param name="HlTrHrub">hloubka třísky hrubování</param>
        /// <param name="HlTrHlaz">hloubka třísky lázování</param>
        /// <param name="sirkaFr">šířku frézy</param>
        /// <param name="typFr">profil frézy</param>
        public frmEditaceFrezy(string naz_frezy, string typ_frezovani, string zpusob_vypoctu, int iVypDle, int id, int id_frezy, double prFrezy,
            string pocZub, string pzHrub, string pzHlaz, string pMmHrub, string pMmHlaz, string HlTrHrub, string HlTrHlaz, string sirkaFr, string typFr)
        {
            InitializeComponent();

            // Any value other than -1 sends cmdSave_Click down the history-plus-update path; a
            // caller passing -1 here would get an insert instead.
            this.idItemEdit = id;
            //id frézy
            this.vId_matr = id_frezy;
            //výpočet podle otáček = 0 nebo min. rychlosti = 1
            this.vIntkDleOt = iVypDle;
            //profil frézy 
            this.vProfilFrezy = typFr;

            //název, typ frézovaní, způsob výpočtu frézy
            this.label11.Text = naz_frezy;
            this.label15.Text = zpusob_vypoctu;
            this.label19.Text = typ_frezovani;
            // double.ToString uses the current culture, so for example 12.5 appears as "12,5"
            // under a Czech culture, and IsDouble later re-reads that text.
            this.txtPrFr.Text = prFrezy.ToString();
            // The string arguments are called through ToString, so each of them must be non-null
            // or the constructor throws before the form is shown.
            this.txtPocZubu.Text = pocZub.ToString();
            this.txtPZHrub.Text = pzHrub.ToString();
            this.txtPZHlaz.Text = pzHlaz.ToString();
            this.txtPMMHrub.Text = pMmHrub.ToString();
            this.txtPMMHlaz.Text = pMmHlaz.ToString();
            this.txtHlTrHrub.Text = HlTrHrub.ToString();
            this.txtHlTrHlaz.Text = HlTrHlaz.ToString();
            this.txtSirkaFr.Text = sirkaFr;

            // The edit dialog uses image 3 as its icon, which distinguishes it from add mode.
            Icon = Icon.FromHandle(((Bitmap)imageList1.Images[3]).GetHicon());
        }

        #endregion

        #region Překreslené metody

        /// <summary>
        /// uvolnění komponent
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose; base.Dispose always
            // runs so the form's own handles are freed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Nastaveni komponent

        /// <summary>
        /// Builds every control, takes control names from TpvCommon.Resource.Texty and visible
        /// texts from TpvResources.Res, wires the save, cancel and Load handlers, and sets
        /// cmdUlozit and cmdZrusit as the Enter and Esc buttons.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditaceFrezy));
            label5 = new Label();
            txtPrFr = new TpvControls.MyTextBox();
            label7 = new Label();
            txtPocZubu = new TpvControls.MyTextBox();
            label8 = new Label();
            txtPZHrub = new TpvControls.MyTextBox();
            txtPZHlaz = new TpvControls.MyTextBox();
            label9 = new Label();
            txtPMMHrub = new TpvControls.MyTextBox();
            txtPMMHlaz = new TpvControls.MyTextBox();
            label10 = new Label();
            txtHlTrHrub = new TpvControls.MyTextBox();
            txtHlTrHlaz = new TpvControls.MyTextBox();
            label1 = new Label();
            label3 = new Label();
            label6 = new Label();
            label11 = new Label();
            label19 = new Label();
            label15 = new Label();
            panel1 = new Panel();
            errorProvider1 = new ErrorProvider(components);
            label13 = new Label();
            label12 = new Label();
            label14 = new Label();
            panel2 = new Panel();
            cmdZrusit = new TpvControls.MyButton();
            imageList1 = new ImageList(components);
            cmdUlozit = new TpvControls.MyButton();
            mylblGradient1 = new TpvControls.MylblGradient();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            txtSirkaFr = new TpvControls.MyTextBox();
            label16 = new Label();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            statusStrip1.SuspendLayout();
            SuspendLayout();

            // 
            // label36
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(23, 167);
            label5.Name = TpvCommon.Resource.Texty.Get<System.String>("label36_Name");
            label5.Size = new System.Drawing.Size(65, 13);
            label5.TabIndex = 42;
            label5.Text = TpvResources.Res.frmEditacefrezy_lbl_priumer_frezy;

            // 
            // txtPrF
            // 
            txtPrFr.BorderColor = System.Drawing.Color.Black;
            txtPrFr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPrFr.EnableNegativeNumber = false;
            txtPrFr.InputType = TpvControls.MyTextBox.InputTypeEnum.Rational;
            txtPrFr.Location = new System.Drawing.Point(177, 165);
            txtPrFr.MaxValue = int.MaxValue; // 2147483647
            txtPrFr.Name = TpvCommon.Resource.Texty.Get<System.String>("txtPrF_Name");
            txtPrFr.Size = new System.Drawing.Size(122, 20);
            txtPrFr.TabIndex = 0;
            txtPrFr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPrFr.UseAsNumericTextBox = true;
            txtPrFr.WaterMarkColor = System.Drawing.Color.Gray;
            txtPrFr.WaterMarkText = string.Empty;


            // 
            // label37
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(23, 193);
            label7.Name = TpvCommon.Resource.Texty.Get<System.String>("label37_Name");
            label7.Size = new System.Drawing.Size(61, 13);
            label7.TabIndex = 42;
            label7.Text = TpvResources.Res.frmEditacefrezy_lbl_pocet_zubu;
            // 
            // txtPocZubu
            // 
            txtPocZubu.BorderColor = System.Drawing.Color.Black;
            txtPocZubu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPocZubu.EnableNegativeNumber = false;
            txtPocZubu.InputType = TpvControls.MyTextBox.InputTypeEnum.Rational;
            txtPocZubu.Location = new System.Drawing.Point(177, 191);
            txtPocZubu.MaxValue = int.MaxValue; // 2147483647
            txtPocZubu.Name = TpvCommon.Resource.Texty.Get<System.String>("txtPocZubu_Name");
            txtPocZubu.Size = new System.Drawing.Size(122, 20);
            txtPocZubu.TabIndex = 1;
            txtPocZubu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPocZubu.UseAsNumericTextBox = true;
            txtPocZubu.WaterMarkColor = System.Drawing.Color.Gray;
            txtPocZubu.WaterMarkText = string.Empty;
            
            // 
            // label38
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(23, 252);
            label8.Name = TpvCommon.Resource.Texty.Get<System.String>("label38_Name");
            label8.Size = new System.Drawing.Size(72, 13);
            label8.TabIndex = 42;
            label8.Text = TpvResources.Res.frmEditacefrezy_lbl_posuv_zub_per_zub;
            // 
            // txtPZHrub
            // 
            txtPZHrub.BorderColor = System.Drawing.Color.Black;
            txtPZHrub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPZHrub.EnableNegativeNumber = false;
            txtPZHrub.InputType = TpvControls.MyTextBox.InputTypeEnum.Rational;
            txtPZHrub.Location = new System.Drawing.Point(177, 250);
            txtPZHrub.MaxValue = int.MaxValue; // 2147483647
            txtPZHrub.Name = TpvCommon.Resource.Texty.Get<System.String>("txtPZHrub_Name");
            txtPZHrub.Size = new System.Drawing.Size(122, 20);
            txtPZHrub.TabIndex = 3;
            txtPZHrub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPZHrub.UseAsNumericTextBox = true;
            txtPZHrub.WaterMarkColor = System.Drawing.Color.Gray;
            txtPZHrub.WaterMarkText = string.Empty;
            // 
            // txtPZHlaz
            // 
            txtPZHlaz.BorderColor = System.Drawing.Color.Black;
            txtPZHlaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPZHlaz.EnableNegativeNumber = false;
            txtPZHlaz.InputType = TpvControls.MyTextBox.InputTypeEnum.Rational;
            txtPZHlaz.Location = new System.Drawing.Point(319, 250);
            txtPZHlaz.MaxValue = int.MaxValue; // 2147483647
            txtPZHlaz.Name = TpvCommon.Resource.Texty.Get<System.String>("txtPZHlaz_Name");
            txtPZHlaz.Size = new System.Drawing.Size(122, 20);
            txtPZHlaz.TabIndex = 4;
            txtPZHlaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPZHlaz.UseAsNumericTextBox = true;
            txtPZHlaz.WaterMarkColor = System.Drawing.Color.Gray;
            txtPZHlaz.WaterMarkText = string.Empty;
            // 
            // label39
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(23, 278);
            label9.Name = TpvCommon.Resource.Texty.Get<System.String>("label39_Name");
            label9.Size = new System.Drawing.Size(77, 13);
            label9.TabIndex = 42;
            label9.Text = TpvResources.Res.frmEditacefrezy_lbl_posuv_zub_per_min;
            // 
            // txtPMMHrub
            // 
            txtPMMHrub.EnableNegativeNumber = false;
            txtPMMHrub.BorderColor = System.Drawing.Color.Black;
            txtPMMHrub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPMMHrub.InputType = TpvControls.MyTextBox.InputTypeEnum.Rational;
            txtPMMHrub.Location = new System.Drawing.Point(177, 276);
            txtPMMHrub.MaxValue = int.MaxValue; // 2147483647
            txtPMMHrub.Name = TpvCommon.Resource.Texty.Get<System.String>("txtPMMHrub_Name");
            txtPMMHrub.Size = new System.Drawing.Size(122, 20);
            txtPMMHrub.TabIndex = 5;
            txtPMMHrub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPMMHrub.UseAsNumericTextBox = true;
            txtPMMHrub.WaterMarkColor = System.Drawing.Color.Gray;
            txtPMMHrub.WaterMarkText = string.Empty;
            // 
            // txtPMMHlaz
            // 
            txtPMMHlaz.BorderColor = System.Drawing.Color.Black;
            txtPMMHlaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPMMHlaz.EnableNegativeNumber = false;
            txtPMMHlaz.InputType = TpvControls.MyTextBox.InputTypeEnum.Rational;
            txtPMMHlaz.Location = new System.Drawing.Point(319, 276);
            txtPMMHlaz.MaxValue = int.MaxValue; // 2147483647
            txtPMMHlaz.Name = TpvCommon.Resource.Texty.Get<System.String>("txtPMMHlaz_Name");
            txtPMMHlaz.Size = new System.Drawing.Size(122, 20);
            txtPMMHlaz.TabIndex = 6;
            txtPMMHlaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPMMHlaz.UseAsNumericTextBox = true;
            txtPMMHlaz.WaterMarkColor = System.Drawing.Color.Gray;
            txtPMMHlaz.WaterMarkText = string.Empty;
            // 
            // label40
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(23, 304);
            label10.Name = TpvCommon.Resource.Texty.Get<System.String>("label40_Name");
            label10.Size = new System.Drawing.Size(141, 13);
            label10.TabIndex = 42;
            label10.Text = TpvResources.Res.frmEditacefrezy_lbl_hloubka_trisek;
            // 
            // txtHlTrHrub
            // 
            txtHlTrHrub.BorderColor = System.Drawing.Color.Black;
            txtHlTrHrub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtHlTrHrub.EnableNegativeNumber = false;
            txtHlTrHrub.InputType = TpvControls.MyTextBox.InputTypeEnum.Rational;
            txtHlTrHrub.Location = new System.Drawing.Point(177, 302);
            txtHlTrHrub.MaxValue = int.MaxValue; // 2147483647
            txtHlTrHrub.Name = TpvCommon.Resource.Texty.Get<System.String>("txtHlTrHrub_Name");
            txtHlTrHrub.Size = new System.Drawing.Size(122, 20);
            txtHlTrHrub.TabIndex = 7;
            txtHlTrHrub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtHlTrHrub.UseAsNumericTextBox = true;
            txtHlTrHrub.WaterMarkColor = System.Drawing.Color.Gray;
            txtHlTrHrub.WaterMarkText = string.Empty;
            // 
            // txtHlTrHlaz
            // 
            txtHlTrHlaz.BorderColor = System.Drawing.Color.Black;
            txtHlTrHlaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtHlTrHlaz.EnableNegativeNumber = false;
            txtHlTrHlaz.InputType = TpvControls.MyTextBox.InputTypeEnum.Rational;
            txtHlTrHlaz.Location = new System.Drawing.Point(319, 302);
            txtHlTrHlaz.MaxValue = int.MaxValue; // 2147483647
            txtHlTrHlaz.Name = TpvCommon.Resource.Texty.Get<System.String>("txtHlTrHlaz_Name");
            txtHlTrHlaz.Size = new System.Drawing.Size(122, 20);
            txtHlTrHlaz.TabIndex = 8;
            txtHlTrHlaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtHlTrHlaz.UseAsNumericTextBox = true;
            txtHlTrHlaz.WaterMarkColor = System.Drawing.Color.Gray;
            txtHlTrHlaz.WaterMarkText = string.Empty;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(25, 64);
            label1.Name = TpvCommon.Resource.Texty.Get<System.String>("label1_Name");
            label1.Size = new System.Drawing.Size(63, 13);
            label1.TabIndex = 45;
            label1.Text = TpvResources.Res.frmEditacefrezy_lbl_nazev_frezy;

            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(23, 90);
            label3.Name = TpvCommon.Resource.Texty.Get<System.String>("label3_Name");
            label3.Size = new System.Drawing.Size(73, 13);
            label3.TabIndex = 45;
            label3.Text = TpvResources.Res.frmEditacefrezy_lbl_typ_frezovani;

            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(25, 120);
            label6.Name = TpvCommon.Resource.Texty.Get<System.String>("label6_Name");
            label6.Size = new System.Drawing.Size(63, 13);
            label6.TabIndex = 45;
            label6.Text = TpvResources.Res.frmEditacefrezy_lbl_zpusob_vypoctu_frezy;

            // 
            // label11
            // 
            label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label11.Location = new System.Drawing.Point(177, 64);
            label11.Name = TpvCommon.Resource.Texty.Get<System.String>("label11_Name");
            label11.Size = new System.Drawing.Size(264, 20);
            label11.TabIndex = 46;
            label11.Text = TpvResources.Res.frmEditacefrezy_lbl_label_Hodnota;
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // label19
            // 
            label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label19.Location = new System.Drawing.Point(177, 91);
            label19.Name = TpvCommon.Resource.Texty.Get<System.String>("label19_Name");
            label19.Size = new System.Drawing.Size(264, 20);
            label19.TabIndex = 46;
            label19.Text = TpvResources.Res.frmEditacefrezy_lbl_label_Hodnota;
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // label15
            // 
            label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label15.Location = new System.Drawing.Point(177, 120);
            label15.Name = TpvCommon.Resource.Texty.Get<System.String>("label15_Name");
            label15.Size = new System.Drawing.Size(264, 20);
            label15.TabIndex = 46;
            label15.Text = TpvResources.Res.frmEditacefrezy_lbl_label_Hodnota;
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Location = new System.Drawing.Point(12, 151);
            panel1.Name = TpvCommon.Resource.Texty.Get<System.String>("panel1_Name");
            panel1.Size = new System.Drawing.Size(430, 2);
            panel1.TabIndex = 47;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(174, 234);
            label13.Name = TpvResources.Res.frmEditacefrezy_lbl_label_Hodnota;
            label13.Size = new System.Drawing.Size(58, 13);
            label13.TabIndex = 48;
            label13.Text = TpvResources.Res.frmEditacefrezy_lbl_hrubovani;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(316, 234);
            label12.Name = TpvCommon.Resource.Texty.Get<System.String>("label12_Name");
            label12.Size = new System.Drawing.Size(44, 13);
            label12.TabIndex = 48;
            label12.Text = TpvResources.Res.frmEditacefrezy_lbl_lazovani;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(101, 263);
            label14.Name = TpvCommon.Resource.Texty.Get<System.String>("label14_Name");
            label14.Size = new System.Drawing.Size(31, 13);
            label14.TabIndex = 49;
            label14.Text = TpvResources.Res.frmEditacefrezy_lbl_x_rychlost;

            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Location = new System.Drawing.Point(12, 218);
            panel2.Name = TpvCommon.Resource.Texty.Get<System.String>("panel2_Name");
            panel2.Size = new System.Drawing.Size(430, 2);
            panel2.TabIndex = 50;
            // 
            // cmdZrusit
            // 
            cmdZrusit.BackColor = System.Drawing.Color.Gainsboro;
            cmdZrusit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmdZrusit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdZrusit.ImageIndex = 1;
            cmdZrusit.ImageList = imageList1;
            cmdZrusit.Location = new System.Drawing.Point(465, 93);
            cmdZrusit.Name = TpvCommon.Resource.Texty.Get<System.String>("cmdZrusit_Name");
            cmdZrusit.RoundCorners = TpvControls.Corners.All;
            cmdZrusit.Size = new System.Drawing.Size(101, 23);
            cmdZrusit.TabIndex = 10;
            cmdZrusit.Text = TpvResources.Res.frmEditacefrezy_cmdZrusit;
            cmdZrusit.Click += (s, e) => { Close(); };
            // 
            // imageList1
            // 
            imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, TpvCommon.Resource.Texty.Get<System.String>("imageList1_ImageName0"));
            imageList1.Images.SetKeyName(1, TpvCommon.Resource.Texty.Get<System.String>("imageList1_ImageName1"));
            imageList1.Images.SetKeyName(2, TpvCommon.Resource.Texty.Get<System.String>("imageList1_ImageName2"));
            imageList1.Images.SetKeyName(3, TpvCommon.Resource.Texty.Get<System.String>("imageList1_ImageName3"));
            // 
            // cmdUlozit
            // 
            cmdUlozit.BackColor = System.Drawing.Color.Gainsboro;
            cmdUlozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdUlozit.ImageIndex = 0;
            cmdUlozit.ImageList = imageList1;
            cmdUlozit.Location = new System.Drawing.Point(465, 64);
            cmdUlozit.Name = TpvCommon.Resource.Texty.Get<System.String>("cmdUlozit_Name");
            cmdUlozit.RoundCorners = TpvControls.Corners.All;
            cmdUlozit.Size = new System.Drawing.Size(101, 23);
            cmdUlozit.TabIndex = 9;
            cmdUlozit.Text = TpvResources.Res.frmEditacefrezy_cmdUlozit_Text;
            cmdUlozit.Click += cmdSave_Click;
            // 
            // mylblGradient1
            // 
            mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
            mylblGradient1.Barva2 = System.Drawing.Color.Black;
            mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            mylblGradient1.Font = new System.Drawing.Font(TpvCommon.Resource.Texty.Get<System.String>("mylblGradient1_Font"), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            mylblGradient1.ForeColor = System.Drawing.Color.White;
            mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            mylblGradient1.Location = new System.Drawing.Point(0, 0);
            mylblGradient1.Name = TpvCommon.Resource.Texty.Get<System.String>("mylblGradient1_Name");
            mylblGradient1.Size = new System.Drawing.Size(575, 46);
            mylblGradient1.TabIndex = 41;
            mylblGradient1.Text = TpvResources.Res.frmEditacefrezy_mylblGradient1_Text;
            mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1 });
            statusStrip1.Location = new System.Drawing.Point(0, 332);
            statusStrip1.Name = TpvCommon.Resource.Texty.Get<System.String>("statusStrip1_Name");
            statusStrip1.Size = new System.Drawing.Size(575, 22);
            statusStrip1.SizingGrip = false;
            statusStrip1.TabIndex = 51;
            statusStrip1.Text = TpvCommon.Resource.Texty.Get<System.String>("statusStrip1_Name");
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = TpvCommon.Resource.Texty.Get<System.String>("toolStripStatusLabel1_Name");
            toolStripStatusLabel1.Size = new System.Drawing.Size(375, 17);
            toolStripStatusLabel1.Text = TpvResources.Res.frmEditacefrezy_toolStripStatusLabel1;
            // 
            // txtSirkaFr
            // 
            txtSirkaFr.BorderColor = System.Drawing.Color.Black;
            txtSirkaFr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSirkaFr.EnableNegativeNumber = false;
            txtSirkaFr.InputType = TpvControls.MyTextBox.InputTypeEnum.Rational;
            txtSirkaFr.Location = new System.Drawing.Point(320, 191);
            txtSirkaFr.MaxValue = int.MaxValue; // 2147483647
            txtSirkaFr.Name = TpvCommon.Resource.Texty.Get<System.String>("txtSirkaFr_Name");
            txtSirkaFr.Size = new System.Drawing.Size(122, 20);
            txtSirkaFr.TabIndex = 2;
            txtSirkaFr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtSirkaFr.UseAsNumericTextBox = true;
            txtSirkaFr.WaterMarkColor = System.Drawing.Color.Gray;
            txtSirkaFr.WaterMarkText = string.Empty;


            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(317, 175);
            label16.Name = TpvCommon.Resource.Texty.Get<System.String>("label16_Name");
            label16.Size = new System.Drawing.Size(59, 13);
            label16.TabIndex = 42;
            label16.Text = TpvResources.Res.frmEditacefrezy_lbl_sirka_frezy;


            // 
            // frmEditaceFrezy
            // 
            AcceptButton = cmdUlozit;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cmdZrusit;
            ClientSize = new Size(575, 354);
            Controls.Add(statusStrip1);
            Controls.Add(panel2);
            Controls.Add(label14);
            Controls.Add(label12);
            Controls.Add(label13);
            Controls.Add(label1);
            Controls.Add(label15);
            Controls.Add(panel1);
            Controls.Add(label3);
            Controls.Add(cmdZrusit);
            Controls.Add(label19);
            Controls.Add(cmdUlozit);
            Controls.Add(label6);
            Controls.Add(txtHlTrHlaz);
            Controls.Add(label11);
            Controls.Add(txtHlTrHrub);
            Controls.Add(label10);
            Controls.Add(txtPMMHlaz);
            Controls.Add(txtPMMHrub);
            Controls.Add(label9);
            Controls.Add(txtPZHlaz);
            Controls.Add(txtPZHrub);
            Controls.Add(label8);
            Controls.Add(txtSirkaFr);
            Controls.Add(txtPocZubu);
            Controls.Add(label16);
            Controls.Add(label7);
            Controls.Add(txtPrFr);
            Controls.Add(label5);
            Controls.Add(mylblGradient1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = TpvCommon.Resource.Texty.Get<System.String>("frmEditaceFrezy_Name");
            ShowInTaskbar = false;
            Text = TpvResources.Res.frmEditacefrezy_text_frezy;
            Load += frmEditaceFrezy_Load;
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        #region Udalosti

        /// <summary>
        /// Uloží editaci
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Clears markers left by a previous failed attempt before the fields are checked
            // again.
            errorProvider1.Clear();

            // Collects failures instead of returning at the first one, so every bad field gets its
            // own marker in a single click.
            bool chyba = false;

            // Diameter, tooth count and both chip depths are validated in every mode.
            if (!tpv.fce.IsDouble(txtPrFr.Text))
            {
                errorProvider1.SetError(txtPrFr, TpvResources.Res.Chybna_hodnota);
                chyba = true;
            }

            if (!tpv.fce.IsDouble(txtPocZubu.Text))
            {
                errorProvider1.SetError(txtPocZubu, TpvResources.Res.Chybna_hodnota);
                chyba = true;
            }

            if (!tpv.fce.IsDouble(txtHlTrHrub.Text))
            {
                errorProvider1.SetError(txtHlTrHrub, TpvResources.Res.Chybna_hodnota);
                chyba = true;
            }

            if (!tpv.fce.IsDouble(txtHlTrHlaz.Text))
            {
                errorProvider1.SetError(txtHlTrHlaz, TpvResources.Res.Chybna_hodnota);
                chyba = true;
            }
            //otáčky
            if (vIntkDleOt == 0)
            {
                if (!tpv.fce.IsDouble(txtPZHrub.Text))
                {
                    errorProvider1.SetError(txtPZHrub, TpvResources.Res.Chybna_hodnota);
                    chyba = true;
                }

                if (!tpv.fce.IsDouble(txtPZHlaz.Text))
                {
                    errorProvider1.SetError(txtPZHlaz, TpvResources.Res.Chybna_hodnota);
                    chyba = true;
                }
            }
            //min. rychlosti
            else
            {
                if (!tpv.fce.IsDouble(txtPMMHrub.Text))
                {
                    errorProvider1.SetError(txtPMMHrub, TpvResources.Res.Chybna_hodnota);
                    chyba = true;
                }

                if (!tpv.fce.IsDouble(txtPMMHlaz.Text))
                {
                    errorProvider1.SetError(txtPMMHlaz, TpvResources.Res.Chybna_hodnota);
                    chyba = true;
                }
            }
            //profil 
            if (vProfilFrezy == TpvResources.Res.frmEditacefrezy_vypDleProfil)
            {
                if (!tpv.fce.IsDouble(txtSirkaFr.Text))
                {
                    errorProvider1.SetError(txtSirkaFr, TpvResources.Res.Chybna_hodnota);
                    chyba = true;
                }
            }
            // Nothing is opened or written while any field is invalid; the dialog stays open with
            // its markers shown.
            if (chyba) return;

            // One connection object carries both commands of the edit path, so the history copy
            // and the update commit or roll back together.
            tpv.AdoSQLite vDB = new tpv.AdoSQLite();

            try
            {
                //edit
                if (this.idItemEdit != -1)
                {
                    //uložíme původní záznam do history
                    vDB.SetQuery = tpv.fce.GetQueryForSaveHistory(TpvResources.Res.frmEditacefrezy_name_table);
                    vDB.AddParameter(TpvCommon.Constants.Param_id, this.idItemEdit);
                    vDB.ExcecuteCommandTransaction();

                    //uložíme odchozí stav
                    vDB.SetQuery = TpvResources.Res.frmEditacefrezy_SetQuery_Update;
                    // Parameters are bound again after the new SetQuery, so the update does not
                    // reuse the history command's id parameter.
                    vDB.AddParameterAsInt(TpvCommon.Constants.Param_id_matr, this.vId_matr);
                    vDB.AddParameterAsDouble(TpvCommon.Constants.Param_prf, txtPrFr.Text);
                    vDB.AddParameterAsInt(TpvCommon.Constants.Param_pozub, txtPocZubu.Text);
                    vDB.AddParameterAsDouble(TpvCommon.Constants.Param_pzhrub, txtPZHrub.Text);
                    vDB.AddParameterAsDouble(TpvCommon.Constants.Param_pzhlaz, txtPZHlaz.Text);
                    vDB.AddParameterAsDouble(TpvCommon.Constants.Param_pmmhrub, txtPMMHrub.Text);
                    vDB.AddParameterAsDouble(TpvCommon.Constants.Param_pmmhlaz, txtPMMHlaz.Text);
                    vDB.AddParameterAsDouble(TpvCommon.Constants.Param_hltrh, txtHlTrHrub.Text);
                    vDB.AddParameterAsDouble(TpvCommon.Constants.Param_hltrl, txtHlTrHlaz.Text);
                    vDB.AddParameterAsDouble(TpvCommon.Constants.Param_sirkafr, txtSirkaFr.Text);
                    // Audit columns record the time, machine name, Windows user and application
                    // logon name of the change.
                    vDB.AddParameter(TpvCommon.Constants.Param_changedatetime, DateTime.Now);
                    vDB.AddParameter(TpvCommon.Constants.Param_changemachine, Environment.MachineName);
                    vDB.AddParameter(TpvCommon.Constants.Param_changeuser, Environment.UserName);
                    vDB.AddParameter(TpvCommon.Constants.Param_changedirectory, tpv.App.LogonName);
                    vDB.AddParameter(TpvCommon.Constants.Param_id, this.idItemEdit);
                    vDB.ExcecuteCommandTransaction();

                    // Commits the history insert and the update as one unit; until this call
                    // neither is final.
                    vDB.ConfirmTransaction();

                    // The log entry passes 5 for an edit, while the insert branch passes 6, along
                    // with the edited row id.
                    tpv.log vLog = new tpv.log(Text, -1, 5, idItemEdit);
                    vLog.UlozitLog();

                    // Setting OK lets the caller, which presumably opened the dialog with
                    // ShowDialog, detect that data changed, for example to reload its list;
                    // cancelling leaves DialogResult.Cancel.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                //nová
                else
                {
                    // The insert binds the same values as the update except the row id, and it
                    // makes no history copy because no earlier row exists.
                    vDB.SetQuery = TpvResources.Res.frmEditacefrezy_setQuery_Insert;
                    vDB.AddParameterAsInt(TpvCommon.Constants.Param_id_matr, this.vId_matr);
                    vDB.AddParameterAsDouble(TpvCommon.Constants.Param_prf, txtPrFr.Text);
                    vDB.AddParameterAsInt(TpvCommon.Constants.Param_pozub, txtPocZubu.Text);
                    vDB.AddParameterAsDouble(TpvCommon.Constants.Param_pzhrub, txtPZHrub.Text);
                    vDB.AddParameterAsDouble(TpvCommon.Constants.Param_pzhlaz, txtPZHlaz.Text);
                    vDB.AddParameterAsDouble(TpvCommon.Constants.Param_pmmhrub, txtPMMHrub.Text);
                    vDB.AddParameterAsDouble(TpvCommon.Constants.Param_pmmhlaz, txtPMMHlaz.Text);
                    vDB.AddParameterAsDouble(TpvCommon.Constants.Param_hltrh, txtHlTrHrub.Text);
                    vDB.AddParameterAsDouble(TpvCommon.Constants.Param_hltrl, txtHlTrHlaz.Text);
                    vDB.AddParameterAsDouble(TpvCommon.Constants.Param_sirkafr, txtSirkaFr.Text);
                    vDB.AddParameter(TpvCommon.Constants.Param_changedatetime, DateTime.Now);
                    vDB.AddParameter(TpvCommon.Constants.Param_changemachine, Environment.MachineName);
                    vDB.AddParameter(TpvCommon.Constants.Param_changeuser, Environment.UserName);
                    vDB.AddParameter(TpvCommon.Constants.Param_changedirectory, tpv.App.LogonName);
                    vDB.ExcecuteCommandTransaction();

                    vDB.ConfirmTransaction();


                    // idItemEdit is still -1 here, so the log entry carries -1 rather than the new
                    // row id.
                    tpv.log vLog = new tpv.log(Text, -1, 6, idItemEdit);
                    vLog.UlozitLog();
                    DialogResult = DialogResult.OK;
                    Close();
                }

            }
            catch (Exception ex)
            {
                // Any exception thrown by a query, a parameter conversion or the commit rolls back
                // the open transaction, and the dialog stays open so the user can correct the
                // input or cancel.
                vDB.RejectTransaction();
                // Reports the exception together with the form title and a rollback message.
                new tpv.ErrToLog(ex, Text, true, TpvResources.Res.frmEditacefrezy_ErrorText_RollBack);
            }

        }

        /// <summary>
        /// Start
        /// </summary>
        private void frmEditaceFrezy_Load(object sender, EventArgs e)
        {
            //profil frézy
            this.label16.Visible = this.vProfilFrezy == TpvResources.Res.frmEditacefrezy_vypDleProfil;
            // Label and text box are shown only for the profile that needs a width; in other cases
            // txtSirkaFr stays hidden but its text is still saved.
            this.txtSirkaFr.Visible = this.vProfilFrezy == TpvResources.Res.frmEditacefrezy_vypDleProfil;

        }

        #endregion
    }

    #endregion
}
