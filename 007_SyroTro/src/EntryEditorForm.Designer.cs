using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using TpvControls;
using tpv;

namespace SyroTro;

public sealed partial class EntryEditorForm : Form
{
    private System.ComponentModel.IContainer components;
    private TabPage tab1;
    private TabPage tab2;
    public CheckBox checkBoxApproved;
    private MyButton mybtn_Storno;
    private MyButton btn_Uloz;
    private MyButton btn_Zpet;
    private MylblGradient lblGradient2;
    internal MyNumericUpDown numericQuantity;
    internal MyTextBox textBoxNote;
    private System.Windows.Forms.Label Label6;
    private System.Windows.Forms.Label Label1;
    public MyTextBox textBoxRemarks;
    public MyTextBox textBoxRatio;
    public MyTextBox textBoxWeight;
    private System.Windows.Forms.Label labelRemarks;
    public MyNumericUpDown numericDivisor;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label labelDivisor;
    private ImageList imageList1;
    private ErrorProvider cMyError;
    private MylblGradient lblGradient1;
    public MyTabControl tabControlMain;
    private System.Windows.Forms.Label labelAmount;
    internal MyTextBox textBoxAmount;
    private System.Windows.Forms.Label Label8;
    private PictureBox pictureEditBarCode;
    internal MyComboBox comboBoxCategory;
    private System.Windows.Forms.Label labelMaxValue;
    internal MyTextBox textBoxMaxValue;
    public MyTextBox textBoxCount;
    private System.Windows.Forms.Label lbl_OdberatelCount;
    private DataGridViewRow gridrow;
    double Stav;
    double StavKs;
    public string currentKey = string.Empty;
    bool blnRefreshDetail = true;

    public EntryEditorForm()
    {
      InitializeComponent();
      Icon = Icon.FromHandle(((Bitmap)(imageList1.Images[2])).GetHicon());
    }

    public EntryEditorForm(DataGridViewRow detail)
    {
      InitializeComponent();
      gridrow = detail;

      lblGradient2.Text = "Nové zboží od čtečky";
      this.Text = lblGradient2.Text;

      Icon = Icon.FromHandle(((Bitmap)(imageList1.Images[3])).GetHicon());
    }

    // Uvolnění prostředků, jakýkoli spravovaný prostředek, který se používá
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }



    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditorForm));
      tabControlMain = new MyTabControl();
      tab1 = new TabPage();
      this.pictureEditBarCode = new System.Windows.Forms.PictureBox();
      comboBoxCategory = new MyComboBox();
      this.numericQuantity = new TpvControls.MyNumericUpDown();
      textBoxNote = new MyTextBox();
      this.Label8 = new System.Windows.Forms.Label();
      this.labelMaxValue = new System.Windows.Forms.Label();
      this.labelAmount = new System.Windows.Forms.Label();
      this.Label6 = new System.Windows.Forms.Label();
      this.Label1 = new System.Windows.Forms.Label();
      this.textBoxMaxValue = new TpvControls.MyTextBox();
      this.textBoxAmount = new TpvControls.MyTextBox();
      tab2 = new TabPage();
      this.textBoxRemarks = new TpvControls.MyTextBox();
      this.textBoxRatio = new TpvControls.MyTextBox();
      this.textBoxWeight = new TpvControls.MyTextBox();
      this.labelRemarks = new System.Windows.Forms.Label();
      this.numericDivisor = new TpvControls.MyNumericUpDown();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.labelDivisor = new System.Windows.Forms.Label();
      this.checkBoxApproved = new System.Windows.Forms.CheckBox();
      this.mybtn_Storno = new TpvControls.MyButton();
      this.btn_Uloz = new TpvControls.MyButton();
      this.btn_Zpet = new TpvControls.MyButton();
      this.lblGradient2 = new TpvControls.MylblGradient();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.cMyError = new System.Windows.Forms.ErrorProvider(this.components);
      this.lblGradient1 = new TpvControls.MylblGradient();
      this.lbl_OdberatelCount = new System.Windows.Forms.Label();
      this.textBoxCount = new TpvControls.MyTextBox();
      tabControlMain.SuspendLayout();
      tab1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditBarCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericQuantity)).BeginInit();
      tab2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericDivisor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cMyError)).BeginInit();
      SuspendLayout();
      // 
      // tabControlMain
      // 
      tabControlMain.Alignment = TabAlignment.Left;
      tabControlMain.Controls.Add(tab1);
      tabControlMain.Controls.Add(tab2);
      tabControlMain.DrawMode = TabDrawMode.OwnerDrawFixed;
      tabControlMain.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      tabControlMain.ItemSize = new Size(27, 170);
      tabControlMain.Location = new Point(12, 62);
      tabControlMain.Multiline = true;
      tabControlMain.Name = "tabControl";
      tabControlMain.SelectedIndex = 0;
      tabControlMain.Size = new Size(622, 355);
      tabControlMain.SizeMode = TabSizeMode.Fixed;
      tabControlMain.TabIndex = 0;
      tabControlMain.Tag = StringTable.cu(-1687130814);
      this.tabControlMain.SelectedIndexChanged += new System.EventHandler((sender, e) =>
      {
        lblGradient1.Text = tabControlMain.TabPages[tabControlMain.SelectedIndex].Text;
      });
      // 
      // tab1
      // 
      tab1.BackColor = System.Drawing.SystemColors.Control;
      tab1.Controls.Add(this.pictureEditBarCode);
      tab1.Controls.Add(comboBoxCategory);
      tab1.Controls.Add(this.numericQuantity);
      tab1.Controls.Add(textBoxNote);
      tab1.Controls.Add(this.Label8);
      tab1.Controls.Add(this.labelMaxValue);
      tab1.Controls.Add(this.labelAmount);
      tab1.Controls.Add(this.Label6);
      tab1.Controls.Add(this.Label1);
      tab1.Controls.Add(this.textBoxMaxValue);
      tab1.Controls.Add(this.textBoxAmount);
      tab1.Location = new System.Drawing.Point(174, 4);
      tab1.Name = StringTable.cu(-1687130797);
      tab1.Padding = new System.Windows.Forms.Padding(3);
      tab1.Size = new System.Drawing.Size(444, 347);
      tab1.TabIndex = 0;
      tab1.Tag = "TC";
      tab1.Text = "FIFO";
      // 
      // pictureEditBarCode
      // 
      this.pictureEditBarCode.Location = new System.Drawing.Point(151, 227);
      this.pictureEditBarCode.Name = "pictureEditBarCode";
      this.pictureEditBarCode.Size = new System.Drawing.Size(271, 110);
      this.pictureEditBarCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureEditBarCode.TabIndex = 20;
      this.pictureEditBarCode.TabStop = false;
      // 
      // comboBoxCategory
      // 
      comboBoxCategory.BorderColor = System.Drawing.Color.Black;
      comboBoxCategory.BorderStyle = ButtonBorderStyle.Solid;
      comboBoxCategory.CrossDisabled = false;
      comboBoxCategory.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxCategory.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      comboBoxCategory.FormattingEnabled = true;
      comboBoxCategory.Location = new System.Drawing.Point(26, 72);
      comboBoxCategory.Name = "cbo_KmenoveOdeslani";
      comboBoxCategory.Size = new System.Drawing.Size(396, 21);
      comboBoxCategory.TabIndex = 0;
      this.comboBoxCategory.SelectedIndexChanged += new System.EventHandler(cbo_KmenoveOdeslani_SelectedIndexChanged);
      // 
      // numericQuantity
      // 
      this.numericQuantity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.numericQuantity.Location = new System.Drawing.Point(151, 99);
      this.numericQuantity.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.numericQuantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numericQuantity.Name = "nud_CenaDph";
      this.numericQuantity.Size = new System.Drawing.Size(271, 20);
      this.numericQuantity.TabIndex = 1;
      this.numericQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.numericQuantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // textBoxNote
      // 
      textBoxNote.BorderColor = System.Drawing.Color.Black;
      textBoxNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxNote.EnableNegativeNumber = false;
      textBoxNote.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      textBoxNote.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
      textBoxNote.Location = new System.Drawing.Point(151, 177);
      textBoxNote.MaxValue = 2147483647;
      textBoxNote.Multiline = true;
      textBoxNote.Name = "txt_Poznamka";
      textBoxNote.Size = new System.Drawing.Size(271, 44);
      textBoxNote.TabIndex = 4;
      textBoxNote.UseAsNumericTextBox = false;
      textBoxNote.WaterMarkColor = System.Drawing.Color.Gray;
      textBoxNote.WaterMarkText = "";
      // 
      // Label8
      // 
      this.Label8.AutoSize = true;
      this.Label8.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Label8.Location = new System.Drawing.Point(23, 46);
      this.Label8.Name = "Label8";
      this.Label8.Size = new System.Drawing.Size(60, 15);
      this.Label8.TabIndex = 12;
      this.Label8.Text = "Odesláno";
      // 
      // labelMaxValue
      // 
      this.labelMaxValue.AutoSize = true;
      this.labelMaxValue.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelMaxValue.Location = new System.Drawing.Point(22, 153);
      this.labelMaxValue.Name = StringTable.cu(-1687131092);
      this.labelMaxValue.Size = new System.Drawing.Size(72, 15);
      this.labelMaxValue.TabIndex = 12;
      this.labelMaxValue.Text = StringTable.cu(-1687132677);
      // 
      // labelAmount
      // 
      this.labelAmount.AutoSize = true;
      this.labelAmount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelAmount.Location = new System.Drawing.Point(22, 127);
      this.labelAmount.Name = StringTable.cu(-1687131103);
      this.labelAmount.Size = new System.Drawing.Size(87, 15);
      this.labelAmount.TabIndex = 12;
      this.labelAmount.Text = StringTable.cu(-1687132768);
      // 
      // Label6
      // 
      this.Label6.AutoSize = true;
      this.Label6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Label6.Location = new System.Drawing.Point(22, 176);
      this.Label6.Name = "Label6";
      this.Label6.Size = new System.Drawing.Size(66, 15);
      this.Label6.TabIndex = 10;
      this.Label6.Text = "Kusy";
      // 
      // Label1
      // 
      this.Label1.AutoSize = true;
      this.Label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Label1.Location = new System.Drawing.Point(22, 101);
      this.Label1.Name = "Label1";
      this.Label1.Size = new System.Drawing.Size(75, 15);
      this.Label1.TabIndex = 11;
      this.Label1.Text = "Cena bez DPH";
      // 
      // textBoxMaxValue
      // 
      this.textBoxMaxValue.BorderColor = System.Drawing.Color.Black;
      this.textBoxMaxValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxMaxValue.EnableNegativeNumber = false;
      this.textBoxMaxValue.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.textBoxMaxValue.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
      this.textBoxMaxValue.Location = new System.Drawing.Point(151, 151);
      this.textBoxMaxValue.MaxValue = 2147483647;
      this.textBoxMaxValue.Name = StringTable.cu(-1687130671);
      this.textBoxMaxValue.Size = new System.Drawing.Size(271, 20);
      this.textBoxMaxValue.TabIndex = 3;
      this.textBoxMaxValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxMaxValue.UseAsNumericTextBox = true;
      this.textBoxMaxValue.WaterMarkColor = System.Drawing.Color.Gray;
      this.textBoxMaxValue.WaterMarkText = "";
      // 
      // textBoxAmount
      // 
      this.textBoxAmount.BorderColor = System.Drawing.Color.Black;
      this.textBoxAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxAmount.EnableNegativeNumber = false;
      this.textBoxAmount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.textBoxAmount.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
      this.textBoxAmount.Location = new System.Drawing.Point(151, 125);
      this.textBoxAmount.MaxValue = 2147483647;
      this.textBoxAmount.Name = StringTable.cu(-1687129623);
      this.textBoxAmount.Size = new System.Drawing.Size(271, 20);
      this.textBoxAmount.TabIndex = 2;
      this.textBoxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxAmount.UseAsNumericTextBox = true;
      this.textBoxAmount.WaterMarkColor = System.Drawing.Color.Gray;
      this.textBoxAmount.WaterMarkText = "";
      // 
      // tab2
      // 
      tab2.BackColor = System.Drawing.SystemColors.Control;
      tab2.Controls.Add(this.textBoxRemarks);
      tab2.Controls.Add(this.textBoxCount);
      tab2.Controls.Add(this.textBoxRatio);
      tab2.Controls.Add(this.textBoxWeight);
      tab2.Controls.Add(this.labelRemarks);
      tab2.Controls.Add(this.lbl_OdberatelCount);
      tab2.Controls.Add(this.numericDivisor);
      tab2.Controls.Add(this.label3);
      tab2.Controls.Add(this.label2);
      tab2.Controls.Add(this.labelDivisor);
      tab2.Location = new System.Drawing.Point(174, 4);
      tab2.Name = "tabPage3";
      tab2.Padding = new System.Windows.Forms.Padding(3);
      tab2.Size = new System.Drawing.Size(444, 347);
      tab2.TabIndex = 2;
      tab2.Tag = "TD";
      tab2.Text = "Informace o zboží";
      // 
      // textBoxRemarks
      // 
      this.textBoxRemarks.BorderColor = System.Drawing.Color.Black;
      this.textBoxRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxRemarks.EnableNegativeNumber = false;
      this.textBoxRemarks.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.textBoxRemarks.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
      this.textBoxRemarks.Location = new System.Drawing.Point(152, 171);
      this.textBoxRemarks.MaxValue = 2147483647;
      this.textBoxRemarks.Multiline = true;
      this.textBoxRemarks.Name = StringTable.cu(-1687130979);
      this.textBoxRemarks.Size = new System.Drawing.Size(271, 41);
      this.textBoxRemarks.TabIndex = 89;
      this.textBoxRemarks.UseAsNumericTextBox = false;
      this.textBoxRemarks.WaterMarkColor = System.Drawing.Color.Gray;
      this.textBoxRemarks.WaterMarkText = "";
      // 
      // textBoxRatio
      // 
      this.textBoxRatio.BorderColor = System.Drawing.Color.Black;
      this.textBoxRatio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxRatio.EnableNegativeNumber = true;
      this.textBoxRatio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.textBoxRatio.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
      this.textBoxRatio.Location = new System.Drawing.Point(152, 119);
      this.textBoxRatio.MaxValue = 2147483647;
      this.textBoxRatio.Name = "_edtPrice_w_o_VAT";
      this.textBoxRatio.Size = new System.Drawing.Size(271, 20);
      this.textBoxRatio.TabIndex = 87;
      this.textBoxRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxRatio.UseAsNumericTextBox = true;
      this.textBoxRatio.WaterMarkColor = System.Drawing.Color.Gray;
      this.textBoxRatio.WaterMarkText = "";
      // 
      // textBoxWeight
      // 
      this.textBoxWeight.BorderColor = System.Drawing.Color.Black;
      this.textBoxWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxWeight.EnableNegativeNumber = false;
      this.textBoxWeight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.textBoxWeight.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
      this.textBoxWeight.Location = new System.Drawing.Point(152, 72);
      this.textBoxWeight.MaxValue = 2147483647;
      this.textBoxWeight.Multiline = true;
      this.textBoxWeight.Name = "edtTitle";
      this.textBoxWeight.Size = new System.Drawing.Size(271, 41);
      this.textBoxWeight.TabIndex = 86;
      this.textBoxWeight.UseAsNumericTextBox = false;
      this.textBoxWeight.WaterMarkColor = System.Drawing.Color.Gray;
      this.textBoxWeight.WaterMarkText = "";
      // 
      // labelRemarks
      // 
      this.labelRemarks.AutoSize = true;
      this.labelRemarks.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelRemarks.Location = new System.Drawing.Point(23, 173);
      this.labelRemarks.Name = StringTable.cu(-1687130915);
      this.labelRemarks.Size = new System.Drawing.Size(66, 15);
      this.labelRemarks.TabIndex = 91;
      this.labelRemarks.Text = "Kusy";
      // 
      // numericDivisor
      // 
      this.numericDivisor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.numericDivisor.Location = new System.Drawing.Point(152, 44);
      this.numericDivisor.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.numericDivisor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numericDivisor.Name = "edtPrice_w_VAT";
      this.numericDivisor.Size = new System.Drawing.Size(271, 20);
      this.numericDivisor.TabIndex = 85;
      this.numericDivisor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.numericDivisor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label3.Location = new System.Drawing.Point(23, 121);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(120, 15);
      this.label3.TabIndex = 92;
      this.label3.Text = "Cena bez DPH [Kč]";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label2.Location = new System.Drawing.Point(23, 74);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(78, 15);
      this.label2.TabIndex = 89;
      this.label2.Text = "Název zboží";
      // 
      // labelDivisor
      // 
      this.labelDivisor.AutoSize = true;
      this.labelDivisor.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelDivisor.Location = new System.Drawing.Point(23, 46);
      this.labelDivisor.Name = StringTable.cu(-1687130299);
      this.labelDivisor.Size = new System.Drawing.Size(75, 15);
      this.labelDivisor.TabIndex = 90;
      this.labelDivisor.Text = "Cena bez DPH";
      // 
      // checkBoxApproved
      // 
      this.checkBoxApproved.AutoSize = true;
      this.checkBoxApproved.Location = new System.Drawing.Point(640, 128);
      this.checkBoxApproved.Name = "chk_VratitKsHospo";
      this.checkBoxApproved.Size = new System.Drawing.Size(51, 17);
      this.checkBoxApproved.TabIndex = 44;
      this.checkBoxApproved.Text = "Vrátit";
      this.checkBoxApproved.UseVisualStyleBackColor = true;
      this.checkBoxApproved.Visible = false;
      // 
      // mybtn_Storno
      // 
      this.mybtn_Storno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.mybtn_Storno.BackColor = System.Drawing.Color.Gainsboro;
      this.mybtn_Storno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.mybtn_Storno.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.mybtn_Storno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.mybtn_Storno.ImageIndex = 1;
      this.mybtn_Storno.Location = new System.Drawing.Point(641, 394);
      this.mybtn_Storno.Name = "mybtn_Storno";
      this.mybtn_Storno.RoundCorners = TpvControls.Corners.All;
      this.mybtn_Storno.Size = new System.Drawing.Size(101, 23);
      this.mybtn_Storno.TabIndex = 43;
      this.mybtn_Storno.Text = "Storno";
      this.mybtn_Storno.Click += new System.EventHandler(this.mybtn_Storno_Click);
      // 
      // btn_Uloz
      // 
      this.btn_Uloz.BackColor = System.Drawing.Color.Gainsboro;
      this.btn_Uloz.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btn_Uloz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Uloz.ImageIndex = 0;
      this.btn_Uloz.Location = new System.Drawing.Point(640, 95);
      this.btn_Uloz.Name = "btn_Uloz";
      this.btn_Uloz.RoundCorners = TpvControls.Corners.All;
      this.btn_Uloz.Size = new System.Drawing.Size(101, 23);
      this.btn_Uloz.TabIndex = 42;
      this.btn_Uloz.Text = "Uložit";
      this.btn_Uloz.Click += new System.EventHandler((sender, e) =>
      {
        checkBoxApproved.Checked = true;
        btn_Uloz_Click(null, null);
        checkBoxApproved.Checked = DialogResult == DialogResult.OK;
      });
      // 
      // btn_Zpet
      // 
      this.btn_Zpet.BackColor = System.Drawing.Color.Gainsboro;
      this.btn_Zpet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btn_Zpet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Zpet.ImageIndex = 0;
      this.btn_Zpet.Location = new System.Drawing.Point(640, 66);
      this.btn_Zpet.Name = "btn_Zpet";
      this.btn_Zpet.RoundCorners = TpvControls.Corners.All;
      this.btn_Zpet.Size = new System.Drawing.Size(101, 23);
      this.btn_Zpet.TabIndex = 41;
      this.btn_Zpet.Text = "Zpět";
      this.btn_Zpet.Click += new System.EventHandler(this.btn_Uloz_Click);
      // 
      // lblGradient2
      // 
      this.lblGradient2.Barva1 = System.Drawing.Color.DimGray;
      this.lblGradient2.Barva2 = System.Drawing.Color.Black;
      this.lblGradient2.BarvaPera = System.Drawing.Color.Black;
      this.lblGradient2.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblGradient2.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblGradient2.ForeColor = System.Drawing.Color.White;
      this.lblGradient2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.lblGradient2.Location = new System.Drawing.Point(0, 0);
      this.lblGradient2.Name = "lblGradient2";
      this.lblGradient2.Size = new System.Drawing.Size(747, 46);
      this.lblGradient2.TabIndex = 45;
      this.lblGradient2.Text = "Seznam příjemkových dokladů";
      this.lblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "Save_16.png");
      this.imageList1.Images.SetKeyName(1, "Close_16.png");
      this.imageList1.Images.SetKeyName(2, "Barcode_32.png");
      this.imageList1.Images.SetKeyName(3, "Barcode_48.png");
      // 
      // cMyError
      // 
      this.cMyError.ContainerControl = this;
      // 
      // lblGradient1
      // 
      this.lblGradient1.Barva1 = System.Drawing.Color.Black;
      this.lblGradient1.Barva2 = System.Drawing.Color.Black;
      this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
      this.lblGradient1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblGradient1.ForeColor = System.Drawing.Color.White;
      this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.lblGradient1.Location = new System.Drawing.Point(188, 65);
      this.lblGradient1.Name = "lblGradient1";
      this.lblGradient1.Size = new System.Drawing.Size(441, 29);
      this.lblGradient1.TabIndex = 46;
      this.lblGradient1.Text = "lblGradient2";
      this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lbl_OdberatelCount
      // 
      this.lbl_OdberatelCount.AutoSize = true;
      this.lbl_OdberatelCount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbl_OdberatelCount.Location = new System.Drawing.Point(23, 147);
      this.lbl_OdberatelCount.Name = "lbl_OdberatelCount";
      this.lbl_OdberatelCount.Size = new System.Drawing.Size(91, 15);
      this.lbl_OdberatelCount.TabIndex = 92;
      this.lbl_OdberatelCount.Text = "Webové eshopy";
      // 
      // textBoxCount
      // 
      this.textBoxCount.BorderColor = System.Drawing.Color.Black;
      this.textBoxCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxCount.EnableNegativeNumber = true;
      this.textBoxCount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.textBoxCount.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
      this.textBoxCount.Location = new System.Drawing.Point(152, 145);
      this.textBoxCount.MaxValue = 2147483647;
      this.textBoxCount.Name = "_edtWeight";
      this.textBoxCount.Size = new System.Drawing.Size(271, 20);
      this.textBoxCount.TabIndex = 88;
      this.textBoxCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBoxCount.UseAsNumericTextBox = true;
      this.textBoxCount.WaterMarkColor = System.Drawing.Color.Gray;
      this.textBoxCount.WaterMarkText = "";
      // 
      // EntryEditorForm
      // 
      this.AcceptButton = this.btn_Zpet;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.mybtn_Storno;
      this.ClientSize = new System.Drawing.Size(747, 423);
      this.Controls.Add(this.lblGradient1);
      this.Controls.Add(this.lblGradient2);
      this.Controls.Add(this.checkBoxApproved);
      this.Controls.Add(this.mybtn_Storno);
      this.Controls.Add(this.btn_Uloz);
      this.Controls.Add(this.btn_Zpet);
      this.Controls.Add(tabControlMain);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EntryEditorForm";
      this.ShowInTaskbar = false;
      this.Text = "Naskenované zboží (Totemová pokladna)";
      this.Load += new System.EventHandler((sender, e) =>
      {
        lblGradient1.Text = tabControlMain.TabPages[tabControlMain.SelectedIndex].Text;

        tpv.AdoSQLite btpv = new tpv.AdoSQLite();
        btpv.SetQuery = "select KtgOdeslaniId,KtgOdeslani.Nazev,Popis,KategorieZbozi.KategorieID,KategorieZbozi.Nazev from KtgOdeslani left join KategorieZbozi on KtgOdeslani.KategorieID=KategorieZbozi.KategorieID;" +
          "select Tl from v_DV_Operace_TC order by Tl desc limit 1; select Delka from v_DV_Operace_TC order by Delka desc limit 1";
        DataSet ds = btpv.ReturnDataSet();
        DataTable dt = ds.Tables[0];

        comboBoxCategory.DataSource = dt;
        comboBoxCategory.DisplayMember = StringTable.cu(-1687142055);
        comboBoxCategory.ValueMember = "KtgOdeslaniId";
        comboBoxCategory.SelectedIndex = 0;

        if (ds.Tables[1].Rows.Count > 0)
        {
          Stav = Double.Parse(ds.Tables[1].Rows[0][0].ToString());
          textBoxAmount.WaterMarkText = String.Format("Nejc. v polozkach({0})", Stav);
        }

        if (ds.Tables[2].Rows.Count > 0)
        {
          StavKs = Double.Parse(ds.Tables[2].Rows[0][0].ToString());
          textBoxMaxValue.WaterMarkText = String.Format("Nejvyšší cena({0})", StavKs);
        }

        if (gridrow != null)
        {
          LoadRowDetail(); // Načtení dat pro konkrétní úkon pokud existují
        }

        blnRefreshDetail = false;
        RefreshBarCode();
      });

      this.tabControlMain.ResumeLayout(false);
      tab1.ResumeLayout(false);
      tab1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditBarCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericQuantity)).EndInit();
      tab2.ResumeLayout(false);
      tab2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericDivisor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cMyError)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    public void SetCurrentKey(string s)
    {
      currentKey = s;
    }

    private void mybtn_Storno_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void RefreshBarCode()
    {
      tpv.ImageHelper ih = new tpv.ImageHelper();
      pictureEditBarCode.Image = null;
      ih.LoadImage(pictureEditBarCode, "133", "Pelrira Solaris", int.Parse(comboBoxCategory.SelectedValue.ToString()));
    }

    private void LoadRowDetail()
    {
      string id = gridrow.Cells["col_Id_Operace"].Value.ToString();

      for (int i = 0; i < tabControlMain.TabPages.Count; i++)
      {
        if (tabControlMain.TabPages[i].Tag.ToString() == id)
        {
          tabControlMain.SelectedIndex = i;
          break;
        }
      }

      if (id == "TC")
      {
        comboBoxCategory.SelectedValue = long.Parse(gridrow.Cells["col_Id_Kat"].FormattedValue.ToString());
        numericQuantity.Value = decimal.Parse(gridrow.Cells["kmit_min"].FormattedValue.ToString());
        textBoxAmount.Text = gridrow.Cells["Tl"].FormattedValue.ToString();
        textBoxMaxValue.Text = gridrow.Cells["col_Delka"].FormattedValue.ToString();
        textBoxNote.Text = gridrow.Cells["col_Poznamka"].FormattedValue.ToString();
      }
      else if (id == "TD")
      {
        numericDivisor.Value = decimal.Parse(gridrow.Cells["kmit_min"].Value.ToString());
        double tmpVal = double.Parse(gridrow.Cells[StringTable.cu(-1687133014)].Value.ToString()) / (double)numericDivisor.Value;
        textBoxRatio.Text = tmpVal.ToString();
        textBoxCount.Text = gridrow.Cells[StringTable.cu(-1687132984)].Value.ToString();
        textBoxWeight.Text = gridrow.Cells[StringTable.cu(-1687133093)].Value.ToString();
        textBoxRemarks.Text = gridrow.Cells["col_Poznamka"].Value.ToString();
      }
    }

    private void btn_Uloz_Click(object sender, EventArgs e)
    {
      if (!ValidateChildren() == true) return;

      DialogResult = DialogResult.OK;
      Close();
    }

    private bool ValidateChildren()
    {
      cMyError.Clear();
      int errorOccurred = 0;

      if (tabControlMain.SelectedIndex == 0)
      {
        if (fce.IsDouble(textBoxAmount.Text) == false)
        {
          cMyError.SetError(textBoxAmount, "A number is expected");
          errorOccurred++;
        }
        else if (Double.Parse(textBoxAmount.Text) > Stav)
        {
          cMyError.SetError(textBoxAmount, String.Format("Nejc. v polozkach({0})", Stav));
          errorOccurred++;
        }

        if (textBoxMaxValue.Text != String.Empty)
        {
          if (fce.IsDouble(textBoxMaxValue.Text) == false)
          {
            cMyError.SetError(textBoxMaxValue, StringTable.cu(-1687141908));
            errorOccurred++;
          }
          else if (Double.Parse(textBoxMaxValue.Text) > StavKs)
          {
            cMyError.SetError(textBoxMaxValue, String.Format("Nejvyšší cena({0})", StavKs));
            errorOccurred++;
          }
        }
      }
      else if (tabControlMain.SelectedIndex == 1)
      {
        if (fce.IsDouble(numericDivisor.Value.ToString()) == false)
        {
          cMyError.SetError(numericDivisor, StringTable.cu(-1687131882));
          errorOccurred++;
        }

        if (fce.IsDouble(textBoxRatio.Text) == false)
        {
          cMyError.SetError(textBoxRatio, "A number is expected");
          errorOccurred++;
        }
      }

      return errorOccurred == 0 ? true : false;
    }
}
