/*
 * Shows one cutter record read-only in the top group box and lists its rows from vFrezy in the
 * grid, with buttons that open edit dialogs. On load, the grid is filled first, then the type
 * combo, then the header fields from tvFrezy. id_edited is shared state: it is the key of the
 * header record and the filter for the grid. frmEditaceFrezy edits or copies grid rows, after
 * which Naplnit reloads the grid. frmFrezaMain edits the header, and its values are copied back
 * into the local controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TpvControls;

namespace TpvEdit
{
    public class frmFrezaEdit : Form
    {
        #region Deklarace

        private System.ComponentModel.IContainer components;
        private MyDataGridView dgv;
        private MylblGradient mylblGradient1;
        private Label label2;
        private MyTextBox txt_Naz;
        private MyComboBox cbo_VypDle;
        private Label label3;
        private Label label8;
        private MyTextBox txt_rrHrub;
        private MyTextBox txt_rrHlaz;
        private Label label5;
        private MyTextBox txt_prebehHrub;
        private MyTextBox txt_PrebehHlaz;
        private Label label1;
        private MyComboBox cbo_TypFr;
        private MyButton btn_edit;
        private MyGroupBoxMOD myGroupBoxMOD1;
        private Label label6;
        private Label label7;
        private MyButton btn_edit_strucne;
        private MyButton btnZrusAktiv;
        private MyButton btnKopiePolozky;
        private MyButton btnRemove;
        private ImageList imageList1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tssl_Celkem;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn typ_frezy;
        private DataGridViewTextBoxColumn stav;
        private DataGridViewTextBoxColumn index;
        private DataGridViewTextBoxColumn d_fr_prumer;
        private DataGridViewTextBoxColumn max_delka_frezy;
        private DataGridViewTextBoxColumn delka_frezy;
        private DataGridViewTextBoxColumn max_hloubka_noze;
        private DataGridViewTextBoxColumn cisFr;
        private DataGridViewTextBoxColumn cisdgv;
        private DataGridViewTextBoxColumn StavNaBrusce;
        private PictureBox pbPriklad;
        /// <summary>
        /// Starts at 4 but the constructor always overwrites it. It is passed on to frmFrezaMain
        /// and to the cancellation log entry.
        /// </summary>
        private int _id_typ = 4;
        private int id_edited;

        #endregion Deklarace

        public frmFrezaEdit(int id_Typ, int id)
        {
            // Controls must exist before the fields are set; the Load handler reads both fields
            // later.
            InitializeComponent();
            _id_typ = id_Typ;
            id_edited = id;
        }

        #region Disposed

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Disposed

        #region Designer

        /// <summary>
        /// Designer layout. The grid columns bind by DataPropertyName, so a column's name can
        /// differ from its data: for example, the column named stav shows doba_cele_frezovani. The
        /// code-behind addresses cells by these column names.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrezaEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnZrusAktiv = new TpvControls.MyButton();
            this.btnKopiePolozky = new TpvControls.MyButton();
            this.btnRemove = new TpvControls.MyButton();
            this.myGroupBoxMOD1 = new TpvControls.MyGroupBoxMOD();
            this.pbPriklad = new System.Windows.Forms.PictureBox();
            this.btn_edit_strucne = new TpvControls.MyButton();
            this.label7 = new System.Windows.Forms.Label();
            this.cbo_VypDle = new TpvControls.MyComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbo_TypFr = new TpvControls.MyComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_PrebehHlaz = new TpvControls.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_prebehHrub = new TpvControls.MyTextBox();
            this.txt_rrHlaz = new TpvControls.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_rrHrub = new TpvControls.MyTextBox();
            this.txt_Naz = new TpvControls.MyTextBox();
            this.btn_edit = new TpvControls.MyButton();
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.dgv = new TpvControls.MyDataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typ_frezy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StavNaBrusce = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cisdgv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cisFr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stav = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_fr_prumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.max_delka_frezy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.delka_frezy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.max_hloubka_noze = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssl_Celkem = new System.Windows.Forms.ToolStripStatusLabel();
            this.myGroupBoxMOD1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPriklad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "refresh.png");
            this.imageList1.Images.SetKeyName(1, "Error_01_s.png");
            this.imageList1.Images.SetKeyName(2, "BoloTrn_08.png");
            this.imageList1.Images.SetKeyName(3, "BoloTrn_134.png");
            this.imageList1.Images.SetKeyName(4, "Page_active.png");
            // 
            // btnZrusAktiv
            // 
            this.btnZrusAktiv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZrusAktiv.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZrusAktiv.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZrusAktiv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZrusAktiv.ImageIndex = 1;
            this.btnZrusAktiv.ImageList = this.imageList1;
            this.btnZrusAktiv.Location = new System.Drawing.Point(973, 486);
            this.btnZrusAktiv.Name = "btnZrusAktiv";
            this.btnZrusAktiv.RoundCorners = TpvControls.Corners.All;
            this.btnZrusAktiv.Size = new System.Drawing.Size(101, 23);
            this.btnZrusAktiv.TabIndex = 49;
            this.btnZrusAktiv.Text = "Zav\u0159\u00EDt";
            this.btnZrusAktiv.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // btnKopiePolozky
            // 
            this.btnKopiePolozky.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKopiePolozky.BackColor = System.Drawing.Color.Gainsboro;
            this.btnKopiePolozky.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKopiePolozky.ImageIndex = 2;
            this.btnKopiePolozky.ImageList = this.imageList1;
            this.btnKopiePolozky.Location = new System.Drawing.Point(973, 272);
            this.btnKopiePolozky.Name = "btnKopiePolozky";
            this.btnKopiePolozky.RoundCorners = TpvControls.Corners.All;
            this.btnKopiePolozky.Size = new System.Drawing.Size(101, 23);
            this.btnKopiePolozky.TabIndex = 48;
            this.btnKopiePolozky.Text = "Kopie položky";
            this.btnKopiePolozky.Click += new System.EventHandler(this.btnPridatNovy_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemove.ImageIndex = 4;
            this.btnRemove.ImageList = this.imageList1;
            this.btnRemove.Location = new System.Drawing.Point(973, 243);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.RoundCorners = TpvControls.Corners.All;
            this.btnRemove.Size = new System.Drawing.Size(101, 23);
            this.btnRemove.TabIndex = 47;
            this.btnRemove.Text = "Zrušit aktiv.";
            this.btnRemove.Click += new System.EventHandler(this.btnZrusit_Click);
            // 
            // myGroupBoxMOD1
            // 
            this.myGroupBoxMOD1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.myGroupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.myGroupBoxMOD1.BorderRadius = 1;
            this.myGroupBoxMOD1.Controls.Add(this.pbPriklad);
            this.myGroupBoxMOD1.Controls.Add(this.btn_edit_strucne);
            this.myGroupBoxMOD1.Controls.Add(this.label7);
            this.myGroupBoxMOD1.Controls.Add(this.cbo_VypDle);
            this.myGroupBoxMOD1.Controls.Add(this.label6);
            this.myGroupBoxMOD1.Controls.Add(this.label2);
            this.myGroupBoxMOD1.Controls.Add(this.cbo_TypFr);
            this.myGroupBoxMOD1.Controls.Add(this.label3);
            this.myGroupBoxMOD1.Controls.Add(this.label1);
            this.myGroupBoxMOD1.Controls.Add(this.txt_PrebehHlaz);
            this.myGroupBoxMOD1.Controls.Add(this.label8);
            this.myGroupBoxMOD1.Controls.Add(this.txt_prebehHrub);
            this.myGroupBoxMOD1.Controls.Add(this.txt_rrHlaz);
            this.myGroupBoxMOD1.Controls.Add(this.label5);
            this.myGroupBoxMOD1.Controls.Add(this.txt_rrHrub);
            this.myGroupBoxMOD1.Controls.Add(this.txt_Naz);
            this.myGroupBoxMOD1.Location = new System.Drawing.Point(12, 59);
            this.myGroupBoxMOD1.Name = "myGroupBoxMOD1";
            this.myGroupBoxMOD1.Size = new System.Drawing.Size(955, 100);
            this.myGroupBoxMOD1.TabIndex = 46;
            this.myGroupBoxMOD1.TabStop = false;
            // 
            // pbPriklad
            // 
            this.pbPriklad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPriklad.Location = new System.Drawing.Point(649, 12);
            this.pbPriklad.Name = "pbPriklad";
            this.pbPriklad.Size = new System.Drawing.Size(154, 82);
            this.pbPriklad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPriklad.TabIndex = 52;
            this.pbPriklad.TabStop = false;
            // 
            // btn_edit_strucne
            // 
            this.btn_edit_strucne.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_edit_strucne.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_edit_strucne.ImageIndex = 3;
            this.btn_edit_strucne.ImageList = this.imageList1;
            this.btn_edit_strucne.Location = new System.Drawing.Point(809, 71);
            this.btn_edit_strucne.Name = "btn_edit_strucne";
            this.btn_edit_strucne.RoundCorners = TpvControls.Corners.All;
            this.btn_edit_strucne.Size = new System.Drawing.Size(101, 23);
            this.btn_edit_strucne.TabIndex = 51;
            this.btn_edit_strucne.Text = "Strućný tisk";
            this.btn_edit_strucne.Click += new System.EventHandler(this.btn_edit_strucne_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(562, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 50;
            this.label7.Text = "Náběh";
            // 
            // cbo_VypDle
            // 
            this.cbo_VypDle.BorderColor = System.Drawing.Color.Black;
            this.cbo_VypDle.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbo_VypDle.CrossDisabled = false;
            this.cbo_VypDle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_VypDle.Enabled = false;
            this.cbo_VypDle.FormattingEnabled = true;
            this.cbo_VypDle.Location = new System.Drawing.Point(106, 63);
            this.cbo_VypDle.Name = "cbo_VypDle";
            this.cbo_VypDle.Size = new System.Drawing.Size(251, 21);
            this.cbo_VypDle.TabIndex = 44;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(478, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 49;
            this.label6.Text = "Ubíhání od";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 42;
            this.label2.Text = "Název frézy";
            // 
            // cbo_TypFr
            // 
            this.cbo_TypFr.BorderColor = System.Drawing.Color.Black;
            this.cbo_TypFr.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbo_TypFr.CrossDisabled = false;
            this.cbo_TypFr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_TypFr.Enabled = false;
            this.cbo_TypFr.FormattingEnabled = true;
            this.cbo_TypFr.Location = new System.Drawing.Point(106, 38);
            this.cbo_TypFr.Name = "cbo_TypFr";
            this.cbo_TypFr.Size = new System.Drawing.Size(251, 21);
            this.cbo_TypFr.TabIndex = 44;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 42;
            this.label3.Text = "Výpočet dle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(393, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Průměr frézy r";
            // 
            // txt_PrebehHlaz
            // 
            this.txt_PrebehHlaz.BorderColor = System.Drawing.Color.Black;
            this.txt_PrebehHlaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_PrebehHlaz.EnableNegativeNumber = false;
            this.txt_PrebehHlaz.InputType = TpvControls.MyTextBox.InputTypeEnum.Int;
            this.txt_PrebehHlaz.Location = new System.Drawing.Point(565, 65);
            this.txt_PrebehHlaz.MaxValue = 2147483647;
            this.txt_PrebehHlaz.Name = "txt_PrebehHlaz";
            this.txt_PrebehHlaz.ReadOnly = true;
            this.txt_PrebehHlaz.Size = new System.Drawing.Size(78, 20);
            this.txt_PrebehHlaz.TabIndex = 43;
            this.txt_PrebehHlaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_PrebehHlaz.UseAsNumericTextBox = false;
            this.txt_PrebehHlaz.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_PrebehHlaz.WaterMarkText = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 42;
            this.label8.Text = "Prac. pozice noha";
            // 
            // txt_prebehHrub
            // 
            this.txt_prebehHrub.BorderColor = System.Drawing.Color.Black;
            this.txt_prebehHrub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_prebehHrub.EnableNegativeNumber = false;
            this.txt_prebehHrub.InputType = TpvControls.MyTextBox.InputTypeEnum.Int;
            this.txt_prebehHrub.Location = new System.Drawing.Point(481, 65);
            this.txt_prebehHrub.MaxValue = 2147483647;
            this.txt_prebehHrub.Name = "txt_prebehHrub";
            this.txt_prebehHrub.ReadOnly = true;
            this.txt_prebehHrub.Size = new System.Drawing.Size(78, 20);
            this.txt_prebehHrub.TabIndex = 43;
            this.txt_prebehHrub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prebehHrub.UseAsNumericTextBox = false;
            this.txt_prebehHrub.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_prebehHrub.WaterMarkText = "";
            // 
            // txt_rrHlaz
            // 
            this.txt_rrHlaz.BorderColor = System.Drawing.Color.Black;
            this.txt_rrHlaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_rrHlaz.EnableNegativeNumber = false;
            this.txt_rrHlaz.InputType = TpvControls.MyTextBox.InputTypeEnum.Int;
            this.txt_rrHlaz.Location = new System.Drawing.Point(565, 37);
            this.txt_rrHlaz.MaxValue = 2147483647;
            this.txt_rrHlaz.Name = "txt_rrHlaz";
            this.txt_rrHlaz.ReadOnly = true;
            this.txt_rrHlaz.Size = new System.Drawing.Size(78, 20);
            this.txt_rrHlaz.TabIndex = 43;
            this.txt_rrHlaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rrHlaz.UseAsNumericTextBox = false;
            this.txt_rrHlaz.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_rrHlaz.WaterMarkText = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(393, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 42;
            this.label5.Text = "Náběh frézy r";
            // 
            // txt_rrHrub
            // 
            this.txt_rrHrub.BorderColor = System.Drawing.Color.Black;
            this.txt_rrHrub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_rrHrub.EnableNegativeNumber = false;
            this.txt_rrHrub.InputType = TpvControls.MyTextBox.InputTypeEnum.Int;
            this.txt_rrHrub.Location = new System.Drawing.Point(481, 37);
            this.txt_rrHrub.MaxValue = 2147483647;
            this.txt_rrHrub.Name = "txt_rrHrub";
            this.txt_rrHrub.ReadOnly = true;
            this.txt_rrHrub.Size = new System.Drawing.Size(78, 20);
            this.txt_rrHrub.TabIndex = 43;
            this.txt_rrHrub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rrHrub.UseAsNumericTextBox = false;
            this.txt_rrHrub.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_rrHrub.WaterMarkText = "";
            // 
            // txt_Naz
            // 
            this.txt_Naz.BorderColor = System.Drawing.Color.Black;
            this.txt_Naz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Naz.EnableNegativeNumber = false;
            this.txt_Naz.InputType = TpvControls.MyTextBox.InputTypeEnum.Int;
            this.txt_Naz.Location = new System.Drawing.Point(106, 12);
            this.txt_Naz.MaxValue = 2147483647;
            this.txt_Naz.Name = "txt_Naz";
            this.txt_Naz.ReadOnly = true;
            this.txt_Naz.Size = new System.Drawing.Size(251, 20);
            this.txt_Naz.TabIndex = 43;
            this.txt_Naz.UseAsNumericTextBox = false;
            this.txt_Naz.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_Naz.WaterMarkText = "";
            // 
            // btn_edit
            // 
            this.btn_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_edit.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_edit.ImageIndex = 3;
            this.btn_edit.ImageList = this.imageList1;
            this.btn_edit.Location = new System.Drawing.Point(973, 214);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.RoundCorners = TpvControls.Corners.All;
            this.btn_edit.Size = new System.Drawing.Size(101, 23);
            this.btn_edit.TabIndex = 45;
            this.btn_edit.Text = "Editovat";
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(1079, 46);
            this.mylblGradient1.TabIndex = 41;
            this.mylblGradient1.Text = "Frézy";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.typ_frezy,
            this.StavNaBrusce,
            this.cisdgv,
            this.cisFr,
            this.stav,
            this.index,
            this.d_fr_prumer,
            this.max_delka_frezy,
            this.delka_frezy,
            this.max_hloubka_noze});
            this.dgv.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgv.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgv.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.DrawString = "Evidované frézy.";
            this.dgv.Location = new System.Drawing.Point(12, 165);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(955, 344);
            this.dgv.TabIndex = 0;
            this.dgv.UseAlternateRowsCellsStyle = true;
            this.dgv.UseBorderSelectedCell = false;
            this.dgv.UseBorderSelectedRow = true;
            this.dgv.UseClearSelection = false;
            this.dgv.UseCustomSelection = false;
            this.dgv.UsePaintBackground = false;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // typ_frezy
            // 
            this.typ_frezy.DataPropertyName = "typFrezy";
            this.typ_frezy.HeaderText = "TYP";
            this.typ_frezy.Name = "typ_frezy";
            this.typ_frezy.ReadOnly = true;
            this.typ_frezy.Visible = false;
            // 
            // StavNaBrusce
            // 
            this.StavNaBrusce.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.StavNaBrusce.DataPropertyName = "StavNaBrusce";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.StavNaBrusce.DefaultCellStyle = dataGridViewCellStyle3;
            this.StavNaBrusce.HeaderText = "Stav Na Brusce";
            this.StavNaBrusce.Name = "StavNaBrusce";
            this.StavNaBrusce.ReadOnly = true;
            // 
            // cisdgv
            // 
            this.cisdgv.DataPropertyName = "cis_frezy";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cisdgv.DefaultCellStyle = dataGridViewCellStyle4;
            this.cisdgv.HeaderText = "Číslo frézy";
            this.cisdgv.Name = "cisdgv";
            this.cisdgv.ReadOnly = true;
            this.cisdgv.Visible = false;
            this.cisdgv.Width = 80;
            // 
            // cisFr
            // 
            this.cisFr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cisFr.DataPropertyName = "cas_pos";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cisFr.DefaultCellStyle = dataGridViewCellStyle5;
            this.cisFr.HeaderText = "Čas v pozici s.";
            this.cisFr.Name = "cisFr";
            this.cisFr.ReadOnly = true;
            // 
            // stav
            // 
            this.stav.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.stav.DataPropertyName = "doba_cele_frezovani";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.stav.DefaultCellStyle = dataGridViewCellStyle6;
            this.stav.HeaderText = "Čas frézovaní s.";
            this.stav.Name = "stav";
            this.stav.ReadOnly = true;
            // 
            // index
            // 
            this.index.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.index.DataPropertyName = "pocet_smer_v1";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.index.DefaultCellStyle = dataGridViewCellStyle7;
            this.index.HeaderText = "Koeficient V1";
            this.index.Name = "index";
            this.index.ReadOnly = true;
            // 
            // d_fr_prumer
            // 
            this.d_fr_prumer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.d_fr_prumer.DataPropertyName = "pocet_smer_v2";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.d_fr_prumer.DefaultCellStyle = dataGridViewCellStyle8;
            this.d_fr_prumer.HeaderText = "Koeficient V2";
            this.d_fr_prumer.Name = "d_fr_prumer";
            this.d_fr_prumer.ReadOnly = true;
            // 
            // max_delka_frezy
            // 
            this.max_delka_frezy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.max_delka_frezy.DataPropertyName = "v_bod";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.max_delka_frezy.DefaultCellStyle = dataGridViewCellStyle9;
            this.max_delka_frezy.HeaderText = "Koeficient V";
            this.max_delka_frezy.Name = "max_delka_frezy";
            this.max_delka_frezy.ReadOnly = true;
            // 
            // delka_frezy
            // 
            this.delka_frezy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.delka_frezy.DataPropertyName = "delka_sesteni";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.delka_frezy.DefaultCellStyle = dataGridViewCellStyle10;
            this.delka_frezy.HeaderText = "Délka sešlifování";
            this.delka_frezy.Name = "delka_frezy";
            this.delka_frezy.ReadOnly = true;
            // 
            // max_hloubka_noze
            // 
            this.max_hloubka_noze.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.max_hloubka_noze.DataPropertyName = "k_bod";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.max_hloubka_noze.DefaultCellStyle = dataGridViewCellStyle11;
            this.max_hloubka_noze.HeaderText = "Koeficient K";
            this.max_hloubka_noze.Name = "max_hloubka_noze";
            this.max_hloubka_noze.ReadOnly = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_Celkem});
            this.statusStrip1.Location = new System.Drawing.Point(0, 516);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1079, 22);
            this.statusStrip1.TabIndex = 50;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tssl_Celkem
            // 
            this.tssl_Celkem.Name = "tssl_Celkem";
            this.tssl_Celkem.Size = new System.Drawing.Size(545, 17);
            this.tssl_Celkem.Text = "Duplicitní kliknutí na řádek otevře editační okno. Pravým kliknutím otevřete kontex" +
    "tové menu.";
            // 
            // frmFrezaEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZrusAktiv;
            this.ClientSize = new System.Drawing.Size(1079, 538);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnZrusAktiv);
            this.Controls.Add(this.btnKopiePolozky);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.myGroupBoxMOD1);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.dgv);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 550);
            this.Name = "frmFrezaEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Editace - evidence fréz";
            this.Load += new System.EventHandler(this.frmFrezyZobraz_Load);
            this.myGroupBoxMOD1.ResumeLayout(false);
            this.myGroupBoxMOD1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPriklad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Designer

        #region Methody

        /// <summary>
        /// Replaces the grid's DataSource with a fresh table ordered by typFrezy, IdFrezy. This
        /// drops the current selection and scroll position, so callers restore them afterwards.
        /// </summary>
        private void Naplnit()
        {
            tpv.AdoSQLite ado = new tpv.AdoSQLite()
            {
                SetQuery = @"SELECT * FROM vFrezy WHERE  id_Typ = @pid_Typ  ORDER BY typFrezy, IdFrezy;"
            };
            ado.AddParameter("@pid_Typ", id_edited);
            dgv.DataSource = ado.ReturnDataTable();
        }

        /// <summary>
        /// ValueMember is id so that setting SelectedValue in Load can find the matching item. The
        /// ORDER BY Prac fixes the item order that the SelectedIndex copy from frmFrezaMain depends
        /// on.
        /// </summary>
        private void FillTypFrezy()
        {
            tpv.AdoSQLite ado = new tpv.AdoSQLite()
            {
                SetQuery = @"  SELECT Id AS id, TypNaz AS NazFrezy FROM tvTypFrezy ORDER BY Prac "
            };
            cbo_TypFr.DataSource = ado.ReturnDataTable();
            cbo_TypFr.DisplayMember = "NazFrezy";
            cbo_TypFr.ValueMember = "id";
        }

        /// <summary>
        /// Draws a 1-based row number centred in the row header area of each row. For example,
        /// RowIndex 0 is drawn as "1" within a rectangle as wide as RowHeadersWidth.
        /// </summary>
        private void dataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            #region Číslování řádků

            DataGridView dgv_ = sender as DataGridView;
            var rowIdx = (e.RowIndex + 1).ToString();
            StringFormat centerFormat = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            var headerBounds = new Rectangle
            ( 
                e.RowBounds.Left,
                e.RowBounds.Top,
                dgv_.RowHeadersWidth,
                e.RowBounds.Height
            );
            e.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);

            #endregion Číslování řádků
        }

        #endregion Methody

        #region Events

        private void frmFrezyZobraz_Load(object sender, EventArgs e)
        {
            // Must be set before Naplnit binds the table; otherwise SELECT * would append a column
            // for every field next to the designer columns.
            dgv.AutoGenerateColumns = false;
            // The order of these two items matters: the stored VypocetDle value minus one selects
            // them, so 1 gives "Dle průměru" and 2 gives "Dle náběhu".
            cbo_VypDle.Items.Add("Dle průměru");
            cbo_VypDle.Items.Add("Dle náběhu");
            Naplnit();
            FillTypFrezy();

            tpv.AdoSQLite ado = new tpv.AdoSQLite()
            {
                SetQuery = @"SELECT NazFrezy AS NazevFrezy, Soubor AS VypocetDle, RR_Hrub AS rrHrub, RR_Hlaz AS rrHlaz, PrebehHrub AS prebehHrub, PrebehHlaz AS prebehHlaz, Id_UkonTyp AS id_TypFrezy, Id_UkonTyp AS TypFrezy, Obrazek FROM tvFrezy WHERE Id = @pid_Typ;"
            };
            ado.AddParameter("@pid_Typ", id_edited);
            DataTable dt = ado.ReturnDataTable();
            // Every field is read from Rows[0]; if no tvFrezy row matches id_edited, this line
            // throws and the rest of Load does not run.
            txt_Naz.Text = dt.Rows[0]["NazevFrezy"].ToString();
            cbo_VypDle.SelectedIndex = int.Parse(dt.Rows[0]["VypocetDle"].ToString()) - 1;
            txt_rrHrub.Text = dt.Rows[0]["rrHrub"].ToString();
            txt_rrHlaz.Text = dt.Rows[0]["rrHlaz"].ToString();
            txt_prebehHrub.Text = dt.Rows[0]["prebehHrub"].ToString();
            txt_PrebehHlaz.Text = dt.Rows[0]["prebehHlaz"].ToString();
            // Works only because FillTypFrezy has already bound the combo's items.
            cbo_TypFr.SelectedValue = dt.Rows[0]["id_TypFrezy"].ToString();

            if (dt.Rows[0]["Obrazek"] != DBNull.Value)
            {
                byte[] obrazek = (byte[])dt.Rows[0]["Obrazek"];
                // The stream is left open because Image.FromStream needs it for as long as the
                // image is in use.
                MemoryStream ms = new MemoryStream(obrazek);
                pbPriklad.Image = Image.FromStream(ms);
            }

            // TypFrezy and id_TypFrezy are both aliases of Id_UkonTyp. For the value 5, the hidden
            // number column is shown and two headers are renamed.
            int typ = int.Parse(dt.Rows[0]["TypFrezy"].ToString());
            if (typ == 5)
            {
                cisdgv.Visible = true;
                delka_frezy.HeaderText = "Délka nože";
                max_hloubka_noze.HeaderText = "Hloubka nože";
            }
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedRow returns -1 when no row is selected, and the handler then does
                // nothing.
                int selectedRow = tpv.fce.SelectedRow(dgv);
                if (selectedRow == -1) return;

                int edit_id = int.Parse(dgv[id.Name, selectedRow].Value.ToString());
                int idFrezy = int.Parse(dgv[typ_frezy.Name, selectedRow].Value.ToString());
                // Zero-based index, unlike the one-based values passed to frmFrezaMain.
                int id_prumer = cbo_VypDle.SelectedIndex;
                // Parses the displayed text of the cell. Text that is not a number throws, and the
                // catch below logs it.
                double d_fr_prumer_ = double.Parse(dgv[StavNaBrusce.Name, selectedRow].FormattedValue.ToString());
                string cas_pos = dgv[cisFr.Name, selectedRow].FormattedValue.ToString();
                string stav_br_ = dgv[stav.Name, selectedRow].FormattedValue.ToString();
                string index_ = dgv[index.Name, selectedRow].FormattedValue.ToString();
                string max_delka_frezy_ = dgv[d_fr_prumer.Name, selectedRow].FormattedValue.ToString();
                string delkf_frezy_ = dgv[max_delka_frezy.Name, selectedRow].FormattedValue.ToString();
                string max_hloubka_noze_ = dgv[delka_frezy.Name, selectedRow].FormattedValue.ToString();
                string max_delka_noze_ = dgv[max_hloubka_noze.Name, selectedRow].FormattedValue.ToString();
                string cisFr_ = dgv[cisdgv.Name, selectedRow].FormattedValue.ToString();

                frmEditaceFrezy frm = new frmEditaceFrezy(txt_Naz.Text, cbo_TypFr.Text, cbo_VypDle.Text, id_prumer, edit_id, idFrezy,
                d_fr_prumer_, cas_pos, stav_br_, index_, max_delka_frezy_, delkf_frezy_, max_hloubka_noze_, max_delka_noze_, cisFr_, cbo_TypFr.SelectedValue.ToString());
                frm.StartPosition = FormStartPosition.CenterParent;
                DialogResult dr = frm.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    // The scroll position and row index are saved before Naplnit rebinds the grid.
                    // The same index is then reselected, which assumes the reload keeps the row
                    // order.
                    int FirstDisplayedScrollingRowIndex = dgv.FirstDisplayedScrollingRowIndex;
                    Naplnit();
                    dgv.FirstDisplayedScrollingRowIndex = FirstDisplayedScrollingRowIndex;
                    dgv.Rows[selectedRow].Selected = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure in reading, parsing or the dialog ends here and is logged instead of
                // propagating.
                new tpv.ErrToLog(ex, this.Text, true, this.Text);
            }
        }

        private void btn_edit_strucne_Click(object sender, EventArgs e)
        {
            // Adding 1 to each index gives the stored one-based form; for example, "Dle náběhu" at
            // index 1 is passed as 2, which matches the VypocetDle decoding in Load.
            frmFrezaMain frm = new frmFrezaMain(_id_typ, id_edited, cbo_TypFr.SelectedIndex + 1, cbo_VypDle.SelectedIndex + 1, txt_Naz.Text,
                txt_rrHrub.Text, txt_rrHlaz.Text, txt_prebehHrub.Text, txt_PrebehHlaz.Text, pbPriklad.Image);
            frm.StartPosition = FormStartPosition.CenterParent;
            DialogResult dr = frm.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                // Only the local controls are refreshed on OK; the grid is not reloaded here.
                txt_Naz.Text = frm.txtNazFrezy.Text;
                // The combos here are filled the same way as in the header editor, so copying
                // SelectedIndex maps to the same item. The type combo relies on tvTypFrezy rows
                // coming back in the same order in both forms.
                cbo_VypDle.SelectedIndex = frm.cbo_VypDle.SelectedIndex;
                cbo_TypFr.SelectedIndex = frm.cbo_TypFr.SelectedIndex;
                txt_rrHrub.Text = frm.txt_rrHrub.Text;
                txt_rrHlaz.Text = frm.txt_rrHlaz.Text;
                txt_prebehHrub.Text = frm.txt_prebehHrub.Text;
                txt_PrebehHlaz.Text = frm.txt_PrebehHlaz.Text;
                // Takes the child form's Image object itself rather than a copy made here.
                pbPriklad.Image = frm.pic.Image;
            }
        }

        private void btnPridatNovy_Click(object sender, EventArgs e)
        {
            int id_prumer = cbo_VypDle.SelectedIndex;
            int typFrezy = cbo_TypFr.SelectedIndex;
            // When the second type item (index 1) is selected, at most one row is allowed, so a
            // copy is refused once the grid has any row.
            if (typFrezy == 1 && dgv.Rows.Count >= 1)
            {
                MessageBox.Show("Pod stejným názvem nelze editovat dvě frézy.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // This shorter overload gets the header key id_edited instead of a row's values.
            frmEditaceFrezy frm = new frmEditaceFrezy(txt_Naz.Text, cbo_TypFr.Text, cbo_VypDle.Text, id_prumer, id_edited, cbo_TypFr.SelectedValue.ToString());
            frm.StartPosition = FormStartPosition.CenterParent;
            DialogResult dr = frm.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                Naplnit();
                // After reloading, selects the most recently inserted row of the table named by
                // the resource.
                tpv.fce.SelectRowByLastId(dgv, TpvResources.Res.frmEditacefrezy_name_table);
            }
        }

        private void btnZrusit_Click(object sender, EventArgs e)
        {
            int selectedRow = tpv.fce.SelectedRow(dgv);
            if (selectedRow == -1) return;

            // The only remaining row cannot be cancelled, so the record always keeps at least one
            // row.
            if (dgv.Rows.Count == 1)
            {
                MessageBox.Show("Poslední položku nelze zrušit.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The confirmation names the row by its StavNaBrusce value.
            if (MessageBox.Show(string.Format("Opravdu chcete zrušit položku {0}?", dgv[StavNaBrusce.Name, selectedRow].Value.ToString()),
                this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            int storno_id = int.Parse(dgv[id.Name, selectedRow].Value.ToString());
            try
            {
                // Cancels the row through StornoDbItem, then reloads the grid and writes a log
                // entry with action code 7. All of these steps share one catch.
                tpv.fce.StornoDbItem(TpvResources.Res.frmEditacefrezy_name_table, storno_id);
                Naplnit();
                tpv.log log = new tpv.log(this.Text, _id_typ, 7, storno_id);
                log.UlozitLog();
                MessageBox.Show("Položka byla zrušena.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, this.Text, true, this.Text);
            }
        }

        /// <summary>
        /// Bound to btnZrusAktiv, which is also the form's CancelButton, so Esc closes the form the
        /// same way.
        /// </summary>
        private void btnZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Null arguments are enough because the edit handler works from the grid's current
            // selection, not from e, so a double-click on the header row also edits the selected
            // row.
            btn_edit_Click(null, null);
        }

        #endregion Events
    }
}
