/*
 * Edits one input record in a dialog with two tabs, Molnarski and Umele, and returns
 * DialogResult.OK once the values pass validation. The constructor that takes a grid row opens in
 * edit mode, and Load then fills the controls from that row. The other constructor starts from the
 * designer defaults. On Load, limits for the record Id are read from SQLite and used both as
 * watermark hints and by CheckValue, so validation depends on Load having run first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class ValueEditForm : Form
{
    private IContainer components;
    private TabPage tabMolnarski;
    private TabPage tabUmele;
    public CheckBox HiddenFlagCheckBox;
    private TpvControls.MyButton btnClose;
    private TpvControls.MyButton btnCopyUp;
    private TpvControls.MyButton btnAdd;
    private TpvControls.MylblGradient lblClose;
    internal TpvControls.MyNumericUpDown CountUpDown;
    internal TpvControls.MyTextBox NoteTextBox;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    internal TpvControls.MyTextBox ThirdLimitBox;
    public TpvControls.MyTextBox SecondNoteBox;
    public TpvControls.MyTextBox RatioBox;
    public TpvControls.MyTextBox ValueBox;
    private System.Windows.Forms.Label label5;
    public TpvControls.MyNumericUpDown RatioUpDown;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label9;
    private ImageList imageList1;
    private ErrorProvider errorProvider1;
    private TpvControls.MylblGradient lblModul;
    public TpvControls.MyTabControl EditTabs;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label8;
    internal TpvControls.MyTextBox SecondLimitBox;
    internal TpvControls.MyTextBox FirstLimitBox;
    internal CheckBox FlagCheckBox;
    /// <summary>
    /// Null for a new entry. When set, Load copies its cells into the controls.
    /// </summary>
    private DataGridViewRow _ViewRow = null;
    private DataTable data = null;

    /// <summary>
    /// Filled on Load from UTepatra, KatMax3 and MaxOhran. A zero in dPri turns off the first-limit
    /// check.
    /// </summary>
    private double dPri;
    private double dy;
    private double dx;
    private double dMaxOhran;
    public string Payload = string.Empty;
    /// <summary>
    /// Record Id used as the parameter of the Load query.
    /// </summary>
    private int _Id = -1;

    /// <summary>
    /// New-entry mode: the title keeps the designer text and the icon comes from image 2.
    /// </summary>
    public ValueEditForm(int Modul)
    {            
        InitializeComponent();
        this.Icon = Icon.FromHandle(((Bitmap)this.imageList1.Images[2]).GetHicon());
        _Id = Modul;
    }
    /// <summary>
    /// Edit mode: the header and title become "ÚPRAVA" and the icon comes from image 3. The row
    /// itself is bound later, in Load.
    /// </summary>
    public ValueEditForm(DataGridViewRow ViewRow, int Modul)
    {
        InitializeComponent();
        _ViewRow = ViewRow;
        lblClose.Text = "ÚPRAVA";
        this.Text = lblClose.Text;
        this.Icon = Icon.FromHandle(((Bitmap)this.imageList1.Images[3]).GetHicon());
        _Id = Modul;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Besides layout, this wires three handlers. A tab change copies the tab text into lblModul.
    /// The copy button sets HiddenFlagCheckBox, runs the save path, and leaves the box checked only
    /// if the dialog was accepted. Load queries t_VstupMol for the Id and needs at least one row.
    /// It sets dMaxOhran to the ceiling of the hypotenuse of dx and dy; for example, 1 and 1 give
    /// about 1.41, which rounds up to 2. It shows a watermark only for a positive limit.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValueEditForm));
        this.EditTabs = new TpvControls.MyTabControl();
        this.tabMolnarski = new System.Windows.Forms.TabPage();
        this.FlagCheckBox = new System.Windows.Forms.CheckBox();
        this.CountUpDown = new TpvControls.MyNumericUpDown();
        this.NoteTextBox = new TpvControls.MyTextBox();
        this.label6 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.SecondLimitBox = new TpvControls.MyTextBox();
        this.FirstLimitBox = new TpvControls.MyTextBox();
        this.ThirdLimitBox = new TpvControls.MyTextBox();
        this.tabUmele = new System.Windows.Forms.TabPage();
        this.SecondNoteBox = new TpvControls.MyTextBox();
        this.RatioBox = new TpvControls.MyTextBox();
        this.ValueBox = new TpvControls.MyTextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.RatioUpDown = new TpvControls.MyNumericUpDown();
        this.label4 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.HiddenFlagCheckBox = new System.Windows.Forms.CheckBox();
        this.btnClose = new TpvControls.MyButton();
        this.btnCopyUp = new TpvControls.MyButton();
        this.btnAdd = new TpvControls.MyButton();
        this.lblClose = new TpvControls.MylblGradient();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        this.lblModul = new TpvControls.MylblGradient();
        this.EditTabs.SuspendLayout();
        this.tabMolnarski.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.CountUpDown)).BeginInit();
        this.tabUmele.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.RatioUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
        this.SuspendLayout();
        // 
        // EditTabs
        // 
        this.EditTabs.Alignment = System.Windows.Forms.TabAlignment.Left;
        this.EditTabs.Controls.Add(this.tabMolnarski);
        this.EditTabs.Controls.Add(this.tabUmele);
        this.EditTabs.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        this.EditTabs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.EditTabs.ItemSize = new System.Drawing.Size(27, 170);
        this.EditTabs.Location = new System.Drawing.Point(12, 62);
        this.EditTabs.Multiline = true;
        this.EditTabs.Name = "TabControl";
        this.EditTabs.SelectedIndex = 0;
        this.EditTabs.Size = new System.Drawing.Size(539, 253);
        this.EditTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        this.EditTabs.TabIndex = 0;
        this.EditTabs.Tag = "";
        this.EditTabs.SelectedIndexChanged += new System.EventHandler((object a, EventArgs e) =>
        {              
            lblModul.Text = this.EditTabs.TabPages[this.EditTabs.SelectedIndex].Text;
        });
        // 
        // tabMolnarski
        // 
        this.tabMolnarski.BackColor = System.Drawing.SystemColors.Control;
        this.tabMolnarski.Controls.Add(this.FlagCheckBox);
        this.tabMolnarski.Controls.Add(this.CountUpDown);
        this.tabMolnarski.Controls.Add(this.NoteTextBox);
        this.tabMolnarski.Controls.Add(this.label6);
        this.tabMolnarski.Controls.Add(this.label8);
        this.tabMolnarski.Controls.Add(this.label1);
        this.tabMolnarski.Controls.Add(this.label2);
        this.tabMolnarski.Controls.Add(this.label3);
        this.tabMolnarski.Controls.Add(this.SecondLimitBox);
        this.tabMolnarski.Controls.Add(this.FirstLimitBox);
        this.tabMolnarski.Controls.Add(this.ThirdLimitBox);
        this.tabMolnarski.Location = new System.Drawing.Point(174, 4);
        this.tabMolnarski.Name = "tabMolnarski";
        this.tabMolnarski.Padding = new System.Windows.Forms.Padding(3);
        this.tabMolnarski.Size = new System.Drawing.Size(361, 245);
        this.tabMolnarski.TabIndex = 0;
        this.tabMolnarski.Tag = "Molnarski";
        this.tabMolnarski.Text = "Molnarski";
        // 
        // FlagCheckBox
        // 
        this.FlagCheckBox.AutoSize = true;
        this.FlagCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FlagCheckBox.Location = new System.Drawing.Point(152, 153);
        this.FlagCheckBox.Name = "cbUhelHrubost";
        this.FlagCheckBox.Size = new System.Drawing.Size(100, 19);
        this.FlagCheckBox.TabIndex = 17;
        this.FlagCheckBox.Text = "Uhel tloustky";
        this.FlagCheckBox.UseVisualStyleBackColor = true;
        // 
        // CountUpDown
        // 
        this.CountUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.CountUpDown.Location = new System.Drawing.Point(152, 44);
        this.CountUpDown.Maximum = new decimal(new int[] {
        10000,
        0,
        0,
        0});
        this.CountUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.CountUpDown.Name = "nudUtepatra";
        this.CountUpDown.Size = new System.Drawing.Size(196, 21);
        this.CountUpDown.TabIndex = 13;
        this.CountUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.CountUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // NoteTextBox
        // 
        this.NoteTextBox.BorderColor = System.Drawing.Color.Black;
        this.NoteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.NoteTextBox.EnableNegativeNumber = false;
        this.NoteTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.NoteTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.TextInt;
        this.NoteTextBox.Location = new System.Drawing.Point(152, 178);
        this.NoteTextBox.MaxValue = 2147483647;
        this.NoteTextBox.Multiline = true;
        this.NoteTextBox.Name = "tbPtxt";
        this.NoteTextBox.Size = new System.Drawing.Size(196, 44);
        this.NoteTextBox.TabIndex = 18;
        this.NoteTextBox.UseAsNumericTextBox = false;
        this.NoteTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.NoteTextBox.WaterMarkText = "";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label6.Location = new System.Drawing.Point(23, 100);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(68, 15);
        this.label6.TabIndex = 12;
        this.label6.Text = "zaokroulení";
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label8.Location = new System.Drawing.Point(23, 73);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(87, 15);
        this.label8.TabIndex = 12;
        this.label8.Text = "max obkrožení";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label1.Location = new System.Drawing.Point(23, 128);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(72, 15);
        this.label1.TabIndex = 12;
        this.label1.Text = "popisek txt";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label2.Location = new System.Drawing.Point(23, 180);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(66, 15);
        this.label2.TabIndex = 10;
        this.label2.Text = "pozice txt";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label3.Location = new System.Drawing.Point(23, 46);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(75, 15);
        this.label3.TabIndex = 11;
        this.label3.Text = "uteřňovaná";
        // 
        // SecondLimitBox
        // 
        this.SecondLimitBox.BorderColor = System.Drawing.Color.Black;
        this.SecondLimitBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.SecondLimitBox.EnableNegativeNumber = false;
        this.SecondLimitBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondLimitBox.InputType = TpvControls.MyTextBox.InputTypeEnum.TextInt;
        this.SecondLimitBox.Location = new System.Drawing.Point(152, 98);
        this.SecondLimitBox.MaxValue = 2147483647;
        this.SecondLimitBox.Name = "tbKata";
        this.SecondLimitBox.Size = new System.Drawing.Size(196, 21);
        this.SecondLimitBox.TabIndex = 15;
        this.SecondLimitBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SecondLimitBox.UseAsNumericTextBox = true;
        this.SecondLimitBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.SecondLimitBox.WaterMarkText = "";
        // 
        // FirstLimitBox
        // 
        this.FirstLimitBox.BorderColor = System.Drawing.Color.Black;
        this.FirstLimitBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.FirstLimitBox.EnableNegativeNumber = false;
        this.FirstLimitBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FirstLimitBox.InputType = TpvControls.MyTextBox.InputTypeEnum.TextInt;
        this.FirstLimitBox.Location = new System.Drawing.Point(152, 71);
        this.FirstLimitBox.MaxValue = 2147483647;
        this.FirstLimitBox.Name = "tbKat3";
        this.FirstLimitBox.Size = new System.Drawing.Size(196, 21);
        this.FirstLimitBox.TabIndex = 14;
        this.FirstLimitBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.FirstLimitBox.UseAsNumericTextBox = true;
        this.FirstLimitBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.FirstLimitBox.WaterMarkText = "";
        // 
        // ThirdLimitBox
        // 
        this.ThirdLimitBox.BorderColor = System.Drawing.Color.Black;
        this.ThirdLimitBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ThirdLimitBox.EnableNegativeNumber = false;
        this.ThirdLimitBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ThirdLimitBox.InputType = TpvControls.MyTextBox.InputTypeEnum.TextInt;
        this.ThirdLimitBox.Location = new System.Drawing.Point(152, 126);
        this.ThirdLimitBox.MaxValue = 2147483647;
        this.ThirdLimitBox.Name = "tbZepatra";
        this.ThirdLimitBox.Size = new System.Drawing.Size(196, 21);
        this.ThirdLimitBox.TabIndex = 16;
        this.ThirdLimitBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ThirdLimitBox.UseAsNumericTextBox = true;
        this.ThirdLimitBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ThirdLimitBox.WaterMarkText = "";
        // 
        // tabUmele
        // 
        this.tabUmele.BackColor = System.Drawing.SystemColors.Control;
        this.tabUmele.Controls.Add(this.SecondNoteBox);
        this.tabUmele.Controls.Add(this.RatioBox);
        this.tabUmele.Controls.Add(this.ValueBox);
        this.tabUmele.Controls.Add(this.label5);
        this.tabUmele.Controls.Add(this.RatioUpDown);
        this.tabUmele.Controls.Add(this.label4);
        this.tabUmele.Controls.Add(this.label7);
        this.tabUmele.Controls.Add(this.label9);
        this.tabUmele.Location = new System.Drawing.Point(174, 4);
        this.tabUmele.Name = "tabUmele";
        this.tabUmele.Padding = new System.Windows.Forms.Padding(3);
        this.tabUmele.Size = new System.Drawing.Size(361, 245);
        this.tabUmele.TabIndex = 2;
        this.tabUmele.Tag = "Umele";
        this.tabUmele.Text = "Umělecké";
        // 
        // SecondNoteBox
        // 
        this.SecondNoteBox.BorderColor = System.Drawing.Color.Black;
        this.SecondNoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.SecondNoteBox.EnableNegativeNumber = false;
        this.SecondNoteBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.TextInt;
        this.SecondNoteBox.Location = new System.Drawing.Point(152, 147);
        this.SecondNoteBox.MaxValue = 2147483647;
        this.SecondNoteBox.Multiline = true;
        this.SecondNoteBox.Name = "tbKata2";
        this.SecondNoteBox.Size = new System.Drawing.Size(196, 41);
        this.SecondNoteBox.TabIndex = 88;
        this.SecondNoteBox.UseAsNumericTextBox = false;
        this.SecondNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.SecondNoteBox.WaterMarkText = "";
        // 
        // RatioBox
        // 
        this.RatioBox.BorderColor = System.Drawing.Color.Black;
        this.RatioBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.RatioBox.EnableNegativeNumber = true;
        this.RatioBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.RatioBox.InputType = TpvControls.MyTextBox.InputTypeEnum.TextInt;
        this.RatioBox.Location = new System.Drawing.Point(152, 119);
        this.RatioBox.MaxValue = 2147483647;
        this.RatioBox.Name = "tbPlatno";
        this.RatioBox.Size = new System.Drawing.Size(196, 20);
        this.RatioBox.TabIndex = 87;
        this.RatioBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.RatioBox.UseAsNumericTextBox = true;
        this.RatioBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.RatioBox.WaterMarkText = "";
        // 
        // ValueBox
        // 
        this.ValueBox.BorderColor = System.Drawing.Color.Black;
        this.ValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ValueBox.EnableNegativeNumber = false;
        this.ValueBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.TextInt;
        this.ValueBox.Location = new System.Drawing.Point(152, 72);
        this.ValueBox.MaxValue = 2147483647;
        this.ValueBox.Multiline = true;
        this.ValueBox.Name = "tbYUmel";
        this.ValueBox.Size = new System.Drawing.Size(196, 41);
        this.ValueBox.TabIndex = 86;
        this.ValueBox.UseAsNumericTextBox = false;
        this.ValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ValueBox.WaterMarkText = "";
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label5.Location = new System.Drawing.Point(23, 149);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(66, 15);
        this.label5.TabIndex = 91;
        this.label5.Text = "pozice txt";
        // 
        // RatioUpDown
        // 
        this.RatioUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.RatioUpDown.Location = new System.Drawing.Point(152, 44);
        this.RatioUpDown.Maximum = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        this.RatioUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.RatioUpDown.Name = "nudObkroz";
        this.RatioUpDown.Size = new System.Drawing.Size(196, 20);
        this.RatioUpDown.TabIndex = 85;
        this.RatioUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.RatioUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label4.Location = new System.Drawing.Point(23, 121);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(120, 15);
        this.label4.TabIndex = 92;
        this.label4.Text = "max. min. /rozměr 1";
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label7.Location = new System.Drawing.Point(23, 74);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(78, 15);
        this.label7.TabIndex = 89;
        this.label7.Text = "max. min. /rozměr 3";
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label9.Location = new System.Drawing.Point(23, 46);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(75, 15);
        this.label9.TabIndex = 90;
        this.label9.Text = "uteřňovaná";
        // 
        // HiddenFlagCheckBox
        // 
        this.HiddenFlagCheckBox.AutoSize = true;
        this.HiddenFlagCheckBox.Location = new System.Drawing.Point(557, 126);
        this.HiddenFlagCheckBox.Name = "cbVsi";
        this.HiddenFlagCheckBox.Size = new System.Drawing.Size(51, 17);
        this.HiddenFlagCheckBox.TabIndex = 44;
        this.HiddenFlagCheckBox.Text = "Vše";
        this.HiddenFlagCheckBox.UseVisualStyleBackColor = true;
        this.HiddenFlagCheckBox.Visible = false;
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnClose.ImageIndex = 1;
        this.btnClose.Location = new System.Drawing.Point(557, 298);
        this.btnClose.Name = "btnClose";
        this.btnClose.RoundCorners = TpvControls.Corners.UpperLeft | TpvControls.Corners.UpperRight | TpvControls.Corners.LowerLeft | TpvControls.Corners.LowerRight;
        this.btnClose.Size = new System.Drawing.Size(101, 23);
        this.btnClose.TabIndex = 43;
        this.btnClose.Text = "      konec";
        this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
        // 
        // btnCopyUp
        // 
        this.btnCopyUp.BackColor = System.Drawing.Color.Gainsboro;
        this.btnCopyUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnCopyUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnCopyUp.ImageIndex = 0;
        this.btnCopyUp.Location = new System.Drawing.Point(557, 93);
        this.btnCopyUp.Name = "btnCopyUp";
        this.btnCopyUp.RoundCorners = TpvControls.Corners.UpperLeft | TpvControls.Corners.UpperRight | TpvControls.Corners.LowerLeft | TpvControls.Corners.LowerRight;
        this.btnCopyUp.Size = new System.Drawing.Size(101, 23);
        this.btnCopyUp.TabIndex = 42;
        this.btnCopyUp.Text = "Kopie";
        this.btnCopyUp.Click += new System.EventHandler((object a, EventArgs e) =>
        {
            this.HiddenFlagCheckBox.Checked = true;
            BtnAdd_Click(null, null);
            this.HiddenFlagCheckBox.Checked = this.DialogResult == DialogResult.OK;
        });
        // 
        // btnAdd
        // 
        this.btnAdd.BackColor = System.Drawing.Color.Gainsboro;
        this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnAdd.ImageIndex = 0;
        this.btnAdd.Location = new System.Drawing.Point(557, 64);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.RoundCorners = TpvControls.Corners.UpperLeft | TpvControls.Corners.UpperRight | TpvControls.Corners.LowerLeft | TpvControls.Corners.LowerRight;
        this.btnAdd.Size = new System.Drawing.Size(101, 23);
        this.btnAdd.TabIndex = 41;
        this.btnAdd.Text = "Ulož";
        this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
        // 
        // lblClose
        // 
        this.lblClose.Barva1 = System.Drawing.Color.DimGray;
        this.lblClose.Barva2 = System.Drawing.Color.Black;
        this.lblClose.BarvaPera = System.Drawing.Color.Black;
        this.lblClose.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblClose.ForeColor = System.Drawing.Color.White;
        this.lblClose.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblClose.Location = new System.Drawing.Point(0, 0);
        this.lblClose.Name = "lblClose";
        this.lblClose.Size = new System.Drawing.Size(663, 46);
        this.lblClose.TabIndex = 45;
        this.lblClose.Text = "lblGradient2";
        this.lblClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // imageList1
        // 
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, "T1.ico");
        this.imageList1.Images.SetKeyName(1, "Button_Close_16X1621.ico");
        this.imageList1.Images.SetKeyName(2, "df [Converted].png");
        this.imageList1.Images.SetKeyName(3, "df-file-data-csv-document-file-format_81186_[Converted].ico");
        // 
        // errorProvider1
        // 
        this.errorProvider1.ContainerControl = this;
        // 
        // lblModul
        // 
        this.lblModul.Barva1 = System.Drawing.Color.Black;
        this.lblModul.Barva2 = System.Drawing.Color.Black;
        this.lblModul.BarvaPera = System.Drawing.Color.Black;
        this.lblModul.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblModul.ForeColor = System.Drawing.Color.White;
        this.lblModul.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblModul.Location = new System.Drawing.Point(188, 65);
        this.lblModul.Name = "lblModul";
        this.lblModul.Size = new System.Drawing.Size(363, 29);
        this.lblModul.TabIndex = 46;
        this.lblModul.Text = "Molnarski.";
        this.lblModul.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ValueEditForm
        // 
        this.AcceptButton = this.btnAdd;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnClose;
        this.ClientSize = new System.Drawing.Size(663, 327);
        this.Controls.Add(this.lblModul);
        this.Controls.Add(this.lblClose);
        this.Controls.Add(this.HiddenFlagCheckBox);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnCopyUp);
        this.Controls.Add(this.btnAdd);
        this.Controls.Add(this.EditTabs);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ValueEditForm";
        this.ShowInTaskbar = false;
        this.Text = "úprava vstupních dat";
        this.Load += new System.EventHandler((object sender, EventArgs e) =>
        {
            this.lblModul.Text = this.EditTabs.TabPages[this.EditTabs.SelectedIndex].Text;

            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            ado.SetQuery = $@"SELECT UTepatra, KatMax3, MaxOhran FROM t_VstupMol WHERE Id = @ID";
            ado.AddParameter("ID", _Id);
            data = ado.ReturnDataTable();

            dPri = double.Parse(data.Rows[0][0].ToString());
            dy = double.Parse(data.Rows[0][2].ToString());
            dx = double.Parse(data.Rows[0][1].ToString());
            dMaxOhran = Math.Ceiling(Math.Sqrt(Math.Pow(dy, 2) + Math.Pow(dx, 2)));


            if (dPri > 0)
            {
                FirstLimitBox.WaterMarkText = $@"MAX: {dPri}";
            }
            if (dy > 0)
            {
                SecondLimitBox.WaterMarkText = $@"MAX: {dy}";
            }
            if (dx > 0)
            {
                ThirdLimitBox.WaterMarkText = $@"MAX: {dx}";
            }

            if (_ViewRow != null)
            {
                DataBindForm();
            }
        });
        this.EditTabs.ResumeLayout(false);
        this.tabMolnarski.ResumeLayout(false);
        this.tabMolnarski.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.CountUpDown)).EndInit();
        this.tabUmele.ResumeLayout(false);
        this.tabUmele.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.RatioUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    public void SetPayload(string Payload)
    {
        this.Payload = Payload;
    }
    private void BtnClose_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }
    /// <summary>
    /// Selects the tab whose Tag equals the row's Prog text, then fills that tab's controls; a Prog
    /// value matching neither tag fills nothing. A cell value outside an up-down's Minimum–Maximum
    /// range makes its Value setter throw.
    /// </summary>
    private void DataBindForm()
    {
        string sql = _ViewRow.Cells["Prog"].Value.ToString();
        for (int i = 0; i < this.EditTabs.TabPages.Count; i++)
        {
            if (this.EditTabs.TabPages[i].Tag.ToString() == sql)
            {
                this.EditTabs.SelectedIndex = i;
                break;
            }
            continue;
        }

        if (sql == "Molnarski")
        {
            this.CountUpDown.Value = decimal.Parse(_ViewRow.Cells["IDUteTepatr"].FormattedValue.ToString());
            this.ThirdLimitBox.Text = _ViewRow.Cells["IDZepatr"].FormattedValue.ToString();
            this.SecondLimitBox.Text = _ViewRow.Cells["IDTextY"].FormattedValue.ToString();
            this.FirstLimitBox.Text = _ViewRow.Cells["IDKat3"].FormattedValue.ToString();
            this.FlagCheckBox.Checked = bool.Parse(_ViewRow.Cells["IDUhelHrubost"].FormattedValue.ToString());
            this.NoteTextBox.Text = _ViewRow.Cells["IDTxtPoz"].FormattedValue.ToString();

        }
        if (sql == "Umele")
        {
            this.RatioUpDown.Value = decimal.Parse(_ViewRow.Cells["IDUteTepatr"].Value.ToString());

            // The stored value is divided by the up-down count for display; for example, 50 with a
            // count of 5 shows 10. The up-down minimum of 1 keeps the divisor non-zero.
            double dPlatno = double.Parse(_ViewRow.Cells["IDPlatno"].Value.ToString()) / (double)this.RatioUpDown.Value;
            this.RatioBox.Text = dPlatno.ToString();
            this.ValueBox.Text = _ViewRow.Cells["IDKata"].Value.ToString();
            this.SecondNoteBox.Text = _ViewRow.Cells["IDTxtPoz"].Value.ToString();
        }

    }

    /// <summary>
    /// When validation fails, the dialog stays open so the error icons remain visible.
    /// </summary>
    private void BtnAdd_Click(object sender, System.EventArgs e)
    {
        if (CheckValue())
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
    /// <summary>
    /// Checks only the selected tab and returns true when no error was set; a tab index other than
    /// 0 or 1 always passes. On the first tab, each stage runs only if the earlier stages found
    /// nothing.
    /// </summary>
    private bool CheckValue()
    {
        this.errorProvider1.Clear();
        int ErrorSum = 0;
        if (this.EditTabs.SelectedIndex == 0)
        {
            if (!tpv.fce.IsDouble(this.ThirdLimitBox.Text))
            {
                this.errorProvider1.SetError(this.ThirdLimitBox, $@"Bad numeric format.");
                ErrorSum++;
            }
            if (!tpv.fce.IsDouble(this.SecondLimitBox.Text))
            {
                this.errorProvider1.SetError(this.SecondLimitBox, $@"Bad numeric format.");
                ErrorSum++;
            }
            if (!tpv.fce.IsDouble(this.FirstLimitBox.Text))
            {
                this.errorProvider1.SetError(this.FirstLimitBox, $@"Bad numeric format.");
                ErrorSum++;
            }
            else if (double.Parse(this.FirstLimitBox.Text) > dPri && dPri != 0)
            {
                this.errorProvider1.SetError(this.FirstLimitBox, $@"Bad numeric format. Max: {dPri}");
                ErrorSum++;
            }
            if (ErrorSum == 0)
            {
                double dX = double.Parse(this.ThirdLimitBox.Text);
                double dY = double.Parse(this.SecondLimitBox.Text);
                if (dX == 0)
                {
                    this.errorProvider1.SetError(this.ThirdLimitBox, $@"X musí být nenulové.");
                    ErrorSum++;
                }
                if (dY == 0)
                {
                    this.errorProvider1.SetError(this.SecondLimitBox, $@"X musí být nenulové.");
                    ErrorSum++;
                }
                if (ErrorSum == 0)
                {
                    // The combined X and Y must not exceed dMaxOhran; for example, X 3 and Y 4
                    // give 5, which passes when the maximum is 5.
                    double dXY = Math.Sqrt(Math.Pow(dX, 2) + Math.Pow(dY, 2));
                    if (dXY > dMaxOhran)
                    {
                        this.errorProvider1.SetError(this.ThirdLimitBox, $@"X, Y mimo rozsah. Přípustný rozměr: {dMaxOhran}|{dx}|{dy}");
                        ErrorSum++;
                    }
                }
            }
        }

        else if (this.EditTabs.SelectedIndex == 1)
        {
            if (!tpv.fce.IsDouble(this.RatioUpDown.Value.ToString()))
            {
                this.errorProvider1.SetError(this.RatioUpDown, $@"Bad numeric format.");
                ErrorSum++;
            }
            if (!tpv.fce.IsDouble(this.RatioBox.Text))
            {
                this.errorProvider1.SetError(this.RatioBox, $@"Bad numeric format.");
                ErrorSum++;
            }
        }

        if (ErrorSum == 0)
        {
            return true;
        }
        return false;
    }
}
