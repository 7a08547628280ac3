using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class ItemEditForm2 : Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label lblDatum;
    private TpvControls.MylblGradient lblMain;
    private System.Windows.Forms.Label lblZakazka;
    private System.Windows.Forms.Label lblSadzba;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label2;
    private TpvControls.MyButton btnUloz;
    private TpvControls.MyButton btnStorno;
    private System.Windows.Forms.ImageList imgMain;
    private System.Windows.Forms.ErrorProvider errorProvider1;
    private System.Windows.Forms.Label Label1;
    internal TpvControls.MyTextBox FirstValueBox;
    internal TpvControls.MyTextBox SecondValueBox;
    internal TpvControls.MyTextBox ThirdValueBox;
    internal TpvControls.MyNumericUpDown SecondCountSpin;
    internal TpvControls.MyNumericUpDown ThirdCountSpin;
    internal TpvControls.MyNumericUpDown FirstCountSpin;
    private System.Windows.Forms.Label label1;
    internal TpvControls.MyTextBox NoteBox;
    public System.Windows.Forms.CheckBox ConfirmCheck;
    private TpvControls.MyButton btnDoklad;
    private System.Windows.Forms.TabPage napojovacky;
    private System.Windows.Forms.TabPage KMZaloha;
    public TpvControls.MyTextBox ItemNameBox;
    public TpvControls.MyTextBox ResultBox;
    public TpvControls.MyTextBox ReferenceBox;
    private System.Windows.Forms.Label label5;
    public TpvControls.MyNumericUpDown CalcQuantitySpin;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    public TpvControls.MyTabControl MainTabs;
    private TpvControls.MylblGradient lblUhrady;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    //Inicializácia komponentov
    void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemEditForm2));
        this.lblDatum = new System.Windows.Forms.Label();
        this.lblZakazka = new System.Windows.Forms.Label();
        this.lblSadzba = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.btnStorno = new TpvControls.MyButton();
        this.imgMain = new System.Windows.Forms.ImageList(this.components);
        this.btnUloz = new TpvControls.MyButton();
        this.ThirdCountSpin = new TpvControls.MyNumericUpDown();
        this.SecondCountSpin = new TpvControls.MyNumericUpDown();
        this.ThirdValueBox = new TpvControls.MyTextBox();
        this.SecondValueBox = new TpvControls.MyTextBox();
        this.FirstValueBox = new TpvControls.MyTextBox();
        this.lblMain = new TpvControls.MylblGradient();
        this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        this.Label1 = new System.Windows.Forms.Label();
        this.FirstCountSpin = new TpvControls.MyNumericUpDown();
        this.NoteBox = new TpvControls.MyTextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.ConfirmCheck = new System.Windows.Forms.CheckBox();
        this.btnDoklad = new TpvControls.MyButton();
        this.MainTabs = new TpvControls.MyTabControl();
        this.napojovacky = new System.Windows.Forms.TabPage();
        this.KMZaloha = new System.Windows.Forms.TabPage();
        this.ItemNameBox = new TpvControls.MyTextBox();
        this.ResultBox = new TpvControls.MyTextBox();
        this.ReferenceBox = new TpvControls.MyTextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.CalcQuantitySpin = new TpvControls.MyNumericUpDown();
        this.label3 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.lblUhrady = new TpvControls.MylblGradient();
        ((System.ComponentModel.ISupportInitialize)(this.ThirdCountSpin)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SecondCountSpin)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FirstCountSpin)).BeginInit();
        this.MainTabs.SuspendLayout();
        this.napojovacky.SuspendLayout();
        this.KMZaloha.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.CalcQuantitySpin)).BeginInit();
        this.SuspendLayout();
        // 
        // lblDatum
        // 
        this.lblDatum.AutoSize = true;
        this.lblDatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblDatum.Location = new System.Drawing.Point(21, 71);
        this.lblDatum.Name = "lblDatum";
        this.lblDatum.Size = new System.Drawing.Size(87, 15);
        this.lblDatum.TabIndex = 0;
        this.lblDatum.Text = "Dátum úhrady:";
        // 
        // lblZakazka
        // 
        this.lblZakazka.AutoSize = true;
        this.lblZakazka.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblZakazka.Location = new System.Drawing.Point(21, 97);
        this.lblZakazka.Name = "lblZakazka";
        this.lblZakazka.Size = new System.Drawing.Size(112, 15);
        this.lblZakazka.TabIndex = 0;
        this.lblZakazka.Text = "Užívateľ systému:";
        // 
        // lblSadzba
        // 
        this.lblSadzba.AutoSize = true;
        this.lblSadzba.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblSadzba.Location = new System.Drawing.Point(21, 123);
        this.lblSadzba.Name = "lblSadzba";
        this.lblSadzba.Size = new System.Drawing.Size(125, 15);
        this.lblSadzba.TabIndex = 0;
        this.lblSadzba.Text = "Zakúpené km hodno.:";
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label4.Location = new System.Drawing.Point(21, 149);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(67, 15);
        this.label4.TabIndex = 0;
        this.label4.Text = "Zaplatilo (City):";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label2.Location = new System.Drawing.Point(21, 176);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(84, 15);
        this.label2.TabIndex = 0;
        this.label2.Text = "Cena celkom (€):";
        // 
        // btnStorno
        // 
        this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
        this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnStorno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnStorno.ImageIndex = 1;
        this.btnStorno.ImageList = this.imgMain;
        this.btnStorno.Location = new System.Drawing.Point(601, 322);
        this.btnStorno.Name = "btnStorno";
        this.btnStorno.RoundCorners = TpvControls.Corners.AllRounded;
        this.btnStorno.Size = new System.Drawing.Size(101, 23);
        this.btnStorno.TabIndex = 8;
        this.btnStorno.Text = "       Zrušiť";
        this.btnStorno.Click += new System.EventHandler( this.btnStorno_Click );
        // 
        // imgMain
        // 
        this.imgMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgMain.ImageStream")));
        this.imgMain.TransparentColor = System.Drawing.Color.Transparent;
        this.imgMain.Images.SetKeyName(0, "Save_black.ico");
        this.imgMain.Images.SetKeyName(1, "Cancel_black.ico");
        this.imgMain.Images.SetKeyName(2, "EditObject.ico");
        this.imgMain.Images.SetKeyName(3, "AddObject.ico");
        // 
        // btnUloz
        // 
        this.btnUloz.BackColor = System.Drawing.Color.Gainsboro;
        this.btnUloz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnUloz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnUloz.ImageIndex = 0;
        this.btnUloz.ImageList = this.imgMain;
        this.btnUloz.Location = new System.Drawing.Point(601, 63);
        this.btnUloz.Name = "btnUloz";
        this.btnUloz.RoundCorners = TpvControls.Corners.AllRounded;
        this.btnUloz.Size = new System.Drawing.Size(101, 23);
        this.btnUloz.TabIndex = 7;
        this.btnUloz.Text = "Potvrdiť";
        this.btnUloz.Click += new System.EventHandler( this.btnUloz_Click );
        // 
        // ThirdCountSpin
        // 
        this.ThirdCountSpin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ThirdCountSpin.Location = new System.Drawing.Point(162, 174);
        this.ThirdCountSpin.Maximum = new decimal(new int[] {
        10000,
        0,
        0,
        0});
        this.ThirdCountSpin.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.ThirdCountSpin.Name = "nudJazdy";
        this.ThirdCountSpin.Size = new System.Drawing.Size(196, 21);
        this.ThirdCountSpin.TabIndex = 6;
        this.ThirdCountSpin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ThirdCountSpin.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // SecondCountSpin
        // 
        this.SecondCountSpin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondCountSpin.Location = new System.Drawing.Point(162, 147);
        this.SecondCountSpin.Maximum = new decimal(new int[] {
        10000,
        0,
        0,
        0});
        this.SecondCountSpin.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.SecondCountSpin.Name = "nudSadzba";
        this.SecondCountSpin.Size = new System.Drawing.Size(196, 21);
        this.SecondCountSpin.TabIndex = 4;
        this.SecondCountSpin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SecondCountSpin.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // ThirdValueBox
        // 
        this.ThirdValueBox.BorderColor = System.Drawing.Color.Black;
        this.ThirdValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ThirdValueBox.EnableNegativeNumber = false;
        this.ThirdValueBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ThirdValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
        this.ThirdValueBox.Location = new System.Drawing.Point(162, 121);
        this.ThirdValueBox.MaxValue = 2147483647;
        this.ThirdValueBox.Name = "txtZakazka";
        this.ThirdValueBox.Size = new System.Drawing.Size(196, 21);
        this.ThirdValueBox.TabIndex = 3;
        this.ThirdValueBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ThirdValueBox.UseAsNumericTextBox = true;
        this.ThirdValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ThirdValueBox.WaterMarkText = "";
        // 
        // SecondValueBox
        // 
        this.SecondValueBox.BorderColor = System.Drawing.Color.Black;
        this.SecondValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.SecondValueBox.EnableNegativeNumber = false;
        this.SecondValueBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
        this.SecondValueBox.Location = new System.Drawing.Point(162, 95);
        this.SecondValueBox.MaxValue = 2147483647;
        this.SecondValueBox.Name = "txtSadzba";
        this.SecondValueBox.Size = new System.Drawing.Size(196, 21);
        this.SecondValueBox.TabIndex = 2;
        this.SecondValueBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SecondValueBox.UseAsNumericTextBox = true;
        this.SecondValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.SecondValueBox.WaterMarkText = "";
        // 
        // FirstValueBox
        // 
        this.FirstValueBox.BorderColor = System.Drawing.Color.Black;
        this.FirstValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.FirstValueBox.EnableNegativeNumber = false;
        this.FirstValueBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FirstValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
        this.FirstValueBox.Location = new System.Drawing.Point(162, 69);
        this.FirstValueBox.MaxValue = 2147483647;
        this.FirstValueBox.Name = "txtKtoJazdu";
        this.FirstValueBox.Size = new System.Drawing.Size(196, 21);
        this.FirstValueBox.TabIndex = 1;
        this.FirstValueBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.FirstValueBox.UseAsNumericTextBox = true;
        this.FirstValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.FirstValueBox.WaterMarkText = "";
        // 
        // lblMain
        // 
        this.lblMain.Barva1 = System.Drawing.Color.DimGray;
        this.lblMain.Barva2 = System.Drawing.Color.Black;
        this.lblMain.BarvaPera = System.Drawing.Color.Black;
        this.lblMain.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblMain.ForeColor = System.Drawing.Color.White;
        this.lblMain.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblMain.Location = new System.Drawing.Point(0, 0);
        this.lblMain.Name = "lblMain";
        this.lblMain.Size = new System.Drawing.Size(709, 46);
        this.lblMain.TabIndex = 1;
        this.lblMain.Text = "Upraviť úhradu";
        this.lblMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // errorProvider1
        // 
        this.errorProvider1.ContainerControl = this;
        // 
        // Label1
        // 
        this.Label1.AutoSize = true;
        this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.Label1.Location = new System.Drawing.Point(21, 45);
        this.Label1.Name = "Label1";
        this.Label1.Size = new System.Drawing.Size(46, 15);
        this.Label1.TabIndex = 0;
        this.Label1.Text = "KM SZČ:";
        // 
        // FirstCountSpin
        // 
        this.FirstCountSpin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FirstCountSpin.Location = new System.Drawing.Point(162, 43);
        this.FirstCountSpin.Maximum = new decimal(new int[] {
        10000,
        0,
        0,
        0});
        this.FirstCountSpin.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.FirstCountSpin.Name = "nudKM";
        this.FirstCountSpin.Size = new System.Drawing.Size(196, 21);
        this.FirstCountSpin.TabIndex = 0;
        this.FirstCountSpin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.FirstCountSpin.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // NoteBox
        // 
        this.NoteBox.BorderColor = System.Drawing.Color.Black;
        this.NoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.NoteBox.EnableNegativeNumber = false;
        this.NoteBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.NoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
        this.NoteBox.Location = new System.Drawing.Point(162, 200);
        this.NoteBox.MaxValue = 2147483647;
        this.NoteBox.Multiline = true;
        this.NoteBox.Name = "txtPoznamka";
        this.NoteBox.Size = new System.Drawing.Size(196, 44);
        this.NoteBox.TabIndex = 9;
        this.NoteBox.UseAsNumericTextBox = false;
        this.NoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.NoteBox.WaterMarkText = "";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label1.Location = new System.Drawing.Point(21, 202);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(66, 15);
        this.label1.TabIndex = 0;
        this.label1.Text = "Poznámka:";
        // 
        // ConfirmCheck
        // 
        this.ConfirmCheck.AutoSize = true;
        this.ConfirmCheck.Location = new System.Drawing.Point(601, 278);
        this.ConfirmCheck.Name = "chDoklad";
        this.ConfirmCheck.Size = new System.Drawing.Size(51, 17);
        this.ConfirmCheck.TabIndex = 40;
        this.ConfirmCheck.Text = "Tlač";
        this.ConfirmCheck.UseVisualStyleBackColor = true;
        this.ConfirmCheck.Visible = false;
        // 
        // btnDoklad
        // 
        this.btnDoklad.BackColor = System.Drawing.Color.Gainsboro;
        this.btnDoklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnDoklad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnDoklad.ImageIndex = 0;
        this.btnDoklad.Location = new System.Drawing.Point(601, 92);
        this.btnDoklad.Name = "btnDoklad";
        this.btnDoklad.RoundCorners = TpvControls.Corners.AllRounded;
        this.btnDoklad.Size = new System.Drawing.Size(101, 23);
        this.btnDoklad.TabIndex = 39;
        this.btnDoklad.Text = "Tlač dokladu";
        this.btnDoklad.Click += new System.EventHandler( this.btnDoklad_Click );
        // 
        // MainTabs
        // 
        this.MainTabs.Alignment = System.Windows.Forms.TabAlignment.Left;
        this.MainTabs.Controls.Add(this.napojovacky);
        this.MainTabs.Controls.Add(this.KMZaloha);
        this.MainTabs.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        this.MainTabs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.MainTabs.ItemSize = new System.Drawing.Size(27, 200);
        this.MainTabs.Location = new System.Drawing.Point(12, 59);
        this.MainTabs.Multiline = true;
        this.MainTabs.Name = "tabContainer";
        this.MainTabs.SelectedIndex = 0;
        this.MainTabs.Size = new System.Drawing.Size(583, 290);
        this.MainTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        this.MainTabs.TabIndex = 41;
        this.MainTabs.SelectedIndexChanged += new System.EventHandler( this.tabContainer_SelectedIndexChanged );
        // 
        // napojovacky
        // 
        this.napojovacky.BackColor = System.Drawing.SystemColors.Control;
        this.napojovacky.Controls.Add(this.FirstCountSpin);
        this.napojovacky.Controls.Add(this.lblDatum);
        this.napojovacky.Controls.Add(this.lblZakazka);
        this.napojovacky.Controls.Add(this.NoteBox);
        this.napojovacky.Controls.Add(this.lblSadzba);
        this.napojovacky.Controls.Add(this.label4);
        this.napojovacky.Controls.Add(this.label2);
        this.napojovacky.Controls.Add(this.label1);
        this.napojovacky.Controls.Add(this.ThirdCountSpin);
        this.napojovacky.Controls.Add(this.Label1);
        this.napojovacky.Controls.Add(this.SecondCountSpin);
        this.napojovacky.Controls.Add(this.FirstValueBox);
        this.napojovacky.Controls.Add(this.ThirdValueBox);
        this.napojovacky.Controls.Add(this.SecondValueBox);
        this.napojovacky.Location = new System.Drawing.Point(204, 4);
        this.napojovacky.Name = "napojovacky";
        this.napojovacky.Padding = new System.Windows.Forms.Padding(3);
        this.napojovacky.Size = new System.Drawing.Size(375, 282);
        this.napojovacky.TabIndex = 0;
        this.napojovacky.Tag = "KMZALOHA";
        this.napojovacky.Text = "Pridanie nového napojovačkového listka";
        // 
        // KMZaloha
        // 
        this.KMZaloha.BackColor = System.Drawing.SystemColors.Control;
        this.KMZaloha.Controls.Add(this.ItemNameBox);
        this.KMZaloha.Controls.Add(this.ResultBox);
        this.KMZaloha.Controls.Add(this.ReferenceBox);
        this.KMZaloha.Controls.Add(this.label5);
        this.KMZaloha.Controls.Add(this.CalcQuantitySpin);
        this.KMZaloha.Controls.Add(this.label3);
        this.KMZaloha.Controls.Add(this.label6);
        this.KMZaloha.Controls.Add(this.label7);
        this.KMZaloha.Location = new System.Drawing.Point(204, 4);
        this.KMZaloha.Name = "KMZaloha";
        this.KMZaloha.Padding = new System.Windows.Forms.Padding(3);
        this.KMZaloha.Size = new System.Drawing.Size(375, 282);
        this.KMZaloha.TabIndex = 1;
        this.KMZaloha.Tag = "NAPOJOVY_LISTOK";
        this.KMZaloha.Text = "Pridanie nových benzínových KM";
        // 
        // ItemNameBox
        // 
        this.ItemNameBox.BorderColor = System.Drawing.Color.Black;
        this.ItemNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ItemNameBox.EnableNegativeNumber = false;
        this.ItemNameBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ItemNameBox.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
        this.ItemNameBox.Location = new System.Drawing.Point(162, 146);
        this.ItemNameBox.MaxValue = 2147483647;
        this.ItemNameBox.Multiline = true;
        this.ItemNameBox.Name = "txtMenaNaL";
        this.ItemNameBox.Size = new System.Drawing.Size(196, 41);
        this.ItemNameBox.TabIndex = 80;
        this.ItemNameBox.UseAsNumericTextBox = false;
        this.ItemNameBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ItemNameBox.WaterMarkText = "";
        // 
        // ResultBox
        // 
        this.ResultBox.BorderColor = System.Drawing.Color.Black;
        this.ResultBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ResultBox.EnableNegativeNumber = true;
        this.ResultBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ResultBox.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
        this.ResultBox.Location = new System.Drawing.Point(162, 118);
        this.ResultBox.MaxValue = 2147483647;
        this.ResultBox.Name = "txtLitrov";
        this.ResultBox.Size = new System.Drawing.Size(196, 20);
        this.ResultBox.TabIndex = 79;
        this.ResultBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ResultBox.UseAsNumericTextBox = true;
        this.ResultBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ResultBox.WaterMarkText = "";
        // 
        // ReferenceBox
        // 
        this.ReferenceBox.BorderColor = System.Drawing.Color.Black;
        this.ReferenceBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ReferenceBox.EnableNegativeNumber = false;
        this.ReferenceBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ReferenceBox.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
        this.ReferenceBox.Location = new System.Drawing.Point(162, 71);
        this.ReferenceBox.MaxValue = 2147483647;
        this.ReferenceBox.Multiline = true;
        this.ReferenceBox.Name = "txtCena";
        this.ReferenceBox.Size = new System.Drawing.Size(196, 41);
        this.ReferenceBox.TabIndex = 78;
        this.ReferenceBox.UseAsNumericTextBox = false;
        this.ReferenceBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ReferenceBox.WaterMarkText = "";
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label5.Location = new System.Drawing.Point(33, 148);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(66, 15);
        this.label5.TabIndex = 83;
        this.label5.Text = "Celková cena:";
        // 
        // CalcQuantitySpin
        // 
        this.CalcQuantitySpin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.CalcQuantitySpin.Location = new System.Drawing.Point(162, 43);
        this.CalcQuantitySpin.Maximum = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        this.CalcQuantitySpin.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.CalcQuantitySpin.Name = "nudLitraNaKM";
        this.CalcQuantitySpin.Size = new System.Drawing.Size(196, 20);
        this.CalcQuantitySpin.TabIndex = 77;
        this.CalcQuantitySpin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.CalcQuantitySpin.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label3.Location = new System.Drawing.Point(33, 120);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(120, 15);
        this.label3.TabIndex = 84;
        this.label3.Text = "Celkový poč. litrov (L):";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label6.Location = new System.Drawing.Point(33, 73);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(78, 15);
        this.label6.TabIndex = 81;
        this.label6.Text = "Cena za litre €:";
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label7.Location = new System.Drawing.Point(33, 45);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(75, 15);
        this.label7.TabIndex = 82;
        this.label7.Text = "Litrov (L) / KM:";
        // 
        // lblUhrady
        // 
        this.lblUhrady.Barva1 = System.Drawing.Color.Black;
        this.lblUhrady.Barva2 = System.Drawing.Color.Black;
        this.lblUhrady.BarvaPera = System.Drawing.Color.Black;
        this.lblUhrady.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblUhrady.ForeColor = System.Drawing.Color.White;
        this.lblUhrady.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblUhrady.Location = new System.Drawing.Point(218, 61);
        this.lblUhrady.Name = "lblUhrady";
        this.lblUhrady.Size = new System.Drawing.Size(372, 29);
        this.lblUhrady.TabIndex = 42;
        this.lblUhrady.Text = "Úhrady";
        this.lblUhrady.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ItemEditForm2
        // 
        this.AcceptButton = this.btnUloz;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnStorno;
        this.ClientSize = new System.Drawing.Size(709, 353);
        this.Controls.Add(this.lblUhrady);
        this.Controls.Add(this.MainTabs);
        this.Controls.Add(this.ConfirmCheck);
        this.Controls.Add(this.btnDoklad);
        this.Controls.Add(this.btnStorno);
        this.Controls.Add(this.btnUloz);
        this.Controls.Add(this.lblMain);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ItemEditForm2";
        this.ShowInTaskbar = false;
        this.Text = "Upraviť úhradu";
        this.Load += new System.EventHandler( this.frmEditUhrady_Load );
        ((System.ComponentModel.ISupportInitialize)(this.ThirdCountSpin)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.SecondCountSpin)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FirstCountSpin)).EndInit();
        this.MainTabs.ResumeLayout(false);
        this.napojovacky.ResumeLayout(false);
        this.napojovacky.PerformLayout();
        this.KMZaloha.ResumeLayout(false);
        this.KMZaloha.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.CalcQuantitySpin)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

}
