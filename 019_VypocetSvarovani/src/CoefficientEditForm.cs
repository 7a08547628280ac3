/*
 * Shows a modal dialog for picking an item from a list and entering a real number, a note and
 * several flags, either blank for a new entry or prefilled from an existing grid row. On Load, one
 * SQLite query takes two parameters from the promAkoef object and returns three tables, which are
 * bound to the main, sub and detail combo boxes. An empty second or third table disables its combo
 * instead of binding it. When a row was passed, FormInicializuj copies its cells into the controls
 * after binding, and saving validates before closing with DialogResult.OK.
 */
using tpv;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;

public sealed class CoefficientEditForm : System.Windows.Forms.Form
{
    // Fields
    private System.ComponentModel.IContainer components;
    private TpvControls.MylblGradient Hlavicka1;
    private TpvControls.MyButton mbtnOdstranitProFormu;
    private TpvControls.MyButton mbtnPoleSouboruPOST;
    private System.Windows.Forms.Label lblTyp;
    private System.Windows.Forms.Label lblProm;
    public TpvControls.MyComboBox mainComboBox;
    public TpvControls.MyTextBox mainTextBox;
    public System.Windows.Forms.CheckBox firstCheckBox;
    public System.Windows.Forms.CheckBox secondCheckBox;
    private System.Windows.Forms.ErrorProvider ErrP;
    public System.Windows.Forms.CheckBox footerCheckBox;
    public System.Windows.Forms.CheckBox thirdCheckBox;
    private System.Windows.Forms.Label lblVal;
    public TpvControls.MyTextBox noteTextBox;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label lblPar;
    private System.Windows.Forms.PictureBox pictureBox1;
    private TpvControls.MyGroupBoxMOD groupBox1;
    public System.Windows.Forms.CheckBox groupCheckBox;
    private System.Windows.Forms.Label lblObrazek;
    private System.Windows.Forms.ImageList imageList1;
    public System.Windows.Forms.CheckBox hiddenCheckBox;
    private TpvControls.MyButton mbtnPridatKeSloupci;
    private System.Windows.Forms.Label lblVelic1;
    private System.Windows.Forms.Label label1;
    public TpvControls.MyComboBox detailComboBox;
    public TpvControls.MyComboBox subComboBox;
    /// <summary>
    /// Null for a new entry; when set, the Load handler calls FormInicializuj to prefill the
    /// controls from this row.
    /// </summary>
    private System.Windows.Forms.DataGridViewRow row;
    /// <summary>
    /// Supplies the id and typ parameters for the Load query and the typ check that picks the
    /// default detail item, so it must be non-null before the form loads.
    /// </summary>
    private promAkoef promAkoef;
    public string extraInfo = string.Empty;

    // Methods
    public CoefficientEditForm(promAkoef pom)
    {
        InitializeComponent();
        promAkoef = pom;
        // The new-entry constructor keeps the designer title and uses image 2 for the window icon.
        this.Icon = Icon.FromHandle(((Bitmap)(imageList1.Images[2])).GetHicon());
    }

    /// <summary>
    /// The edit constructor replaces the header and window title with another resource text and
    /// uses image 3 for the icon.
    /// </summary>
    public CoefficientEditForm(DataGridViewRow r, promAkoef pom)
    {
        InitializeComponent();
        row = r;
        promAkoef = pom;
        this.Hlavicka1.Text = StringResources.ga(2121149646);
        this.Text = this.Hlavicka1.Text;
        this.Icon = Icon.FromHandle(((Bitmap)(imageList1.Images[3])).GetHicon());
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Besides building the layout, this registers the Load handler that fills the combos, so data
    /// binding happens only when the form is first shown.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoefficientEditForm));
        this.Hlavicka1 = new TpvControls.MylblGradient();
        this.mbtnOdstranitProFormu = new TpvControls.MyButton();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.mbtnPoleSouboruPOST = new TpvControls.MyButton();
        this.mainComboBox = new TpvControls.MyComboBox();
        this.mainTextBox = new TpvControls.MyTextBox();
        this.firstCheckBox = new System.Windows.Forms.CheckBox();
        this.secondCheckBox = new System.Windows.Forms.CheckBox();
        this.lblTyp = new System.Windows.Forms.Label();
        this.lblProm = new System.Windows.Forms.Label();
        this.ErrP = new System.Windows.Forms.ErrorProvider(this.components);
        this.thirdCheckBox = new System.Windows.Forms.CheckBox();
        this.footerCheckBox = new System.Windows.Forms.CheckBox();
        this.noteTextBox = new TpvControls.MyTextBox();
        this.lblVal = new System.Windows.Forms.Label();
        this.panel1 = new System.Windows.Forms.Panel();
        this.lblPar = new System.Windows.Forms.Label();
        this.groupBox1 = new TpvControls.MyGroupBoxMOD();
        this.groupCheckBox = new System.Windows.Forms.CheckBox();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.lblObrazek = new System.Windows.Forms.Label();
        this.hiddenCheckBox = new System.Windows.Forms.CheckBox();
        this.mbtnPridatKeSloupci = new TpvControls.MyButton();
        this.lblVelic1 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.detailComboBox = new TpvControls.MyComboBox();
        this.subComboBox = new TpvControls.MyComboBox();
        ((System.ComponentModel.ISupportInitialize) (this.ErrP)).BeginInit();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).BeginInit();
        base.SuspendLayout();
        this.Hlavicka1.Barva1 = System.Drawing.Color.DimGray;
        this.Hlavicka1.Barva2 = System.Drawing.Color.Black;
        this.Hlavicka1.BarvaPera = System.Drawing.Color.Black;
        this.Hlavicka1.Dock = System.Windows.Forms.DockStyle.Top;
        this.Hlavicka1.Font = new System.Drawing.Font(StringResources.ga(2121142894), (float) 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xee);
        this.Hlavicka1.ForeColor = System.Drawing.Color.White;
        this.Hlavicka1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.Hlavicka1.Location = new System.Drawing.Point(0, 0);
        this.Hlavicka1.Name = StringResources.ga(2121145978);
        this.Hlavicka1.Size = new System.Drawing.Size(0x1e8, 0x2e);
        this.Hlavicka1.TabIndex = 0x12;
        this.Hlavicka1.Text = StringResources.ga(2121149521);
        this.Hlavicka1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.mbtnOdstranitProFormu.BackColor = System.Drawing.Color.Gainsboro;
        this.mbtnOdstranitProFormu.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.mbtnOdstranitProFormu.Font = new System.Drawing.Font(StringResources.ga(2121142894), (float) 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xee);
        this.mbtnOdstranitProFormu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.mbtnOdstranitProFormu.ImageIndex = 1;
        this.mbtnOdstranitProFormu.ImageList = this.imageList1;
        this.mbtnOdstranitProFormu.Location = new System.Drawing.Point(0x177, 0x145);
        this.mbtnOdstranitProFormu.Name = StringResources.ga(2121149448);
        this.mbtnOdstranitProFormu.RoundCorners = TpvControls.Corners.All;
        this.mbtnOdstranitProFormu.Size = new System.Drawing.Size(0x65, 0x17);
        this.mbtnOdstranitProFormu.TabIndex = 8;
        this.mbtnOdstranitProFormu.Text = StringResources.ga(2121144714);
        this.mbtnOdstranitProFormu.Click += new System.EventHandler(this.mbtnZrusitPro_Click);
        this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer) resources.GetObject(StringResources.ga(2121144579));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, StringResources.ga(2121144812));
        this.imageList1.Images.SetKeyName(1, StringResources.ga(2121144831));
        this.imageList1.Images.SetKeyName(2, StringResources.ga(2121144781));
        this.imageList1.Images.SetKeyName(3, StringResources.ga(2121144784));
        this.mbtnPoleSouboruPOST.BackColor = System.Drawing.Color.Gainsboro;
        this.mbtnPoleSouboruPOST.Font = new System.Drawing.Font(StringResources.ga(2121142894), (float) 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xee);
        this.mbtnPoleSouboruPOST.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.mbtnPoleSouboruPOST.ImageIndex = 0;
        this.mbtnPoleSouboruPOST.ImageList = this.imageList1;
        this.mbtnPoleSouboruPOST.Location = new System.Drawing.Point(380, 0x3b);
        this.mbtnPoleSouboruPOST.Name = StringResources.ga(2121149464);
        this.mbtnPoleSouboruPOST.RoundCorners = TpvControls.Corners.All;
        this.mbtnPoleSouboruPOST.Size = new System.Drawing.Size(0x65, 0x17);
        this.mbtnPoleSouboruPOST.TabIndex = 6;
        this.mbtnPoleSouboruPOST.Text = StringResources.ga(2121145964);
        this.mbtnPoleSouboruPOST.Click += new System.EventHandler(this.mbtnUloz_Click);
        this.mainComboBox.BorderColor = System.Drawing.Color.Black;
        this.mainComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.mainComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.mainComboBox.FormattingEnabled = true;
        this.mainComboBox.Location = new System.Drawing.Point(180, 0x3d);
        this.mainComboBox.Name = StringResources.ga(2121145010);
        this.mainComboBox.Size = new System.Drawing.Size(0xb8, 0x15);
        this.mainComboBox.TabIndex = 0;
        this.mainTextBox.BorderColor = System.Drawing.Color.Black;
        this.mainTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.mainTextBox.EnableNegativeNumber = false;
        this.mainTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Real;
        this.mainTextBox.Location = new System.Drawing.Point(180, 0x5b);
        this.mainTextBox.Name = StringResources.ga(2121145038);
        this.mainTextBox.Size = new System.Drawing.Size(0xb8, 20);
        this.mainTextBox.TabIndex = 1;
        this.mainTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.mainTextBox.UseAsNumericTextBox = true;
        this.mainTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.mainTextBox.WaterMarkText = string.Empty;
        this.firstCheckBox.AutoSize = true;
        this.firstCheckBox.Location = new System.Drawing.Point(15, 0x20);
        this.firstCheckBox.Name = StringResources.ga(2121143618);
        this.firstCheckBox.Size = new System.Drawing.Size(0x51, 0x11);
        this.firstCheckBox.TabIndex = 0;
        this.firstCheckBox.Text = StringResources.ga(2121143634);
        this.firstCheckBox.UseVisualStyleBackColor = true;
        this.secondCheckBox.AutoSize = true;
        this.secondCheckBox.Location = new System.Drawing.Point(15, 0x37);
        this.secondCheckBox.Name = StringResources.ga(2121143584);
        this.secondCheckBox.Size = new System.Drawing.Size(0x4d, 0x11);
        this.secondCheckBox.TabIndex = 1;
        this.secondCheckBox.Text = StringResources.ga(2121143607);
        this.secondCheckBox.UseVisualStyleBackColor = true;
        this.lblTyp.AutoSize = true;
        this.lblTyp.Location = new System.Drawing.Point(12, 64);
        this.lblTyp.Name = StringResources.ga(2121144851);
        this.lblTyp.Size = new System.Drawing.Size(120, 13);
        this.lblTyp.TabIndex = 24;
        this.lblTyp.Text = StringResources.ga(2121145068);
        this.lblProm.AutoSize = true;
        this.lblProm.Location = new System.Drawing.Point(12, 93);
        this.lblProm.Name = StringResources.ga(2121144892);
        this.lblProm.Size = new System.Drawing.Size(81, 13);
        this.lblProm.TabIndex = 24;
        this.lblProm.Text = StringResources.ga(2121144841);
        this.ErrP.ContainerControl = this;
        this.thirdCheckBox.AutoSize = true;
        this.thirdCheckBox.Location = new System.Drawing.Point(15, 0x4e);
        this.thirdCheckBox.Name = StringResources.ga(2121143453);
        this.thirdCheckBox.Size = new System.Drawing.Size(0x8a, 0x11);
        this.thirdCheckBox.TabIndex = 2;
        this.thirdCheckBox.Text = StringResources.ga(2121143649);
        this.thirdCheckBox.UseVisualStyleBackColor = true;
        this.footerCheckBox.AutoSize = true;
        this.footerCheckBox.Location = new System.Drawing.Point(15, 387);
        this.footerCheckBox.Name = StringResources.ga(2121143799);
        this.footerCheckBox.Size = new System.Drawing.Size(0x58, 0x11);
        this.footerCheckBox.TabIndex = 3;
        this.footerCheckBox.TabStop = false;
        this.footerCheckBox.Text = StringResources.ga(2121143769);
        this.footerCheckBox.UseVisualStyleBackColor = true;
        this.noteTextBox.BorderColor = System.Drawing.Color.Black;
        this.noteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.noteTextBox.EnableNegativeNumber = false;
        this.noteTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Real;
        this.noteTextBox.Location = new System.Drawing.Point(180, 0xab);
        this.noteTextBox.Multiline = true;
        this.noteTextBox.Name = StringResources.ga(2121143725);
        this.noteTextBox.Size = new System.Drawing.Size(0xb8, 34);
        this.noteTextBox.TabIndex = 4;
        this.noteTextBox.UseAsNumericTextBox = false;
        this.noteTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.noteTextBox.WaterMarkText = string.Empty;
        this.lblVal.AutoSize = true;
        this.lblVal.Location = new System.Drawing.Point(12, 174);
        this.lblVal.Name = StringResources.ga(2121143731);
        this.lblVal.Size = new System.Drawing.Size(57, 13);
        this.lblVal.TabIndex = 24;
        this.lblVal.Text = StringResources.ga(2121143071);
        this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel1.Location = new System.Drawing.Point(0x16, 0x1c1);
        this.panel1.Name = StringResources.ga(2121149460);
        this.panel1.Size = new System.Drawing.Size(0x19d, 0x2d);
        this.panel1.TabIndex = 0x19;
        this.lblPar.AutoSize = true;
        this.lblPar.Location = new System.Drawing.Point(38, 362);
        this.lblPar.Name = StringResources.ga(2121143042);
        this.lblPar.Size = new System.Drawing.Size(42, 13);
        this.lblPar.TabIndex = 24;
        this.lblPar.Text = StringResources.ga(2121143427);
        this.groupBox1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.groupBox1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.groupBox1.BorderRadius = 1;
        this.groupBox1.Controls.Add(this.thirdCheckBox);
        this.groupBox1.Controls.Add(this.firstCheckBox);
        this.groupBox1.Controls.Add(this.secondCheckBox);
        this.groupBox1.Controls.Add(this.groupCheckBox);
        this.groupBox1.Location = new System.Drawing.Point(180, 211);
        this.groupBox1.Name = StringResources.ga(2121143484);
        this.groupBox1.Size = new System.Drawing.Size(0xb8, 140);
        this.groupBox1.TabIndex = 5;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = StringResources.ga(2121143427);
        this.groupCheckBox.AutoSize = true;
        this.groupCheckBox.Location = new System.Drawing.Point(15, 0x65);
        this.groupCheckBox.Name = StringResources.ga(2121143580);
        this.groupCheckBox.Size = new System.Drawing.Size(85, 0x11);
        this.groupCheckBox.TabIndex = 3;
        this.groupCheckBox.Text = StringResources.ga(2121143777);
        this.groupCheckBox.UseVisualStyleBackColor = true;
        this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pictureBox1.Image = ImageResources.ks();
        this.pictureBox1.Location = new System.Drawing.Point(12, 216);
        this.pictureBox1.Name = StringResources.ga(2121144960);
        this.pictureBox1.Size = new System.Drawing.Size(0x9f, 0x86);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pictureBox1.TabIndex = 0x1b;
        this.pictureBox1.TabStop = false;
        this.lblObrazek.AutoSize = true;
        this.lblObrazek.Location = new System.Drawing.Point(12, 360);
        this.lblObrazek.Name = StringResources.ga(2121143384);
        this.lblObrazek.Size = new System.Drawing.Size(368, 13);
        this.lblObrazek.TabIndex = 28;
        this.lblObrazek.Text = StringResources.ga(2121143381);
        this.hiddenCheckBox.AutoSize = true;
        this.hiddenCheckBox.Location = new System.Drawing.Point(380, 302);
        this.hiddenCheckBox.Name = StringResources.ga(2121145941);
        this.hiddenCheckBox.Size = new System.Drawing.Size(51, 17);
        this.hiddenCheckBox.TabIndex = 40;
        this.hiddenCheckBox.TabStop = false;
        this.hiddenCheckBox.Text = StringResources.ga(2121145912);
        this.hiddenCheckBox.UseVisualStyleBackColor = true;
        this.hiddenCheckBox.Visible = false;
        this.mbtnPridatKeSloupci.BackColor = System.Drawing.Color.Gainsboro;
        this.mbtnPridatKeSloupci.Font = new System.Drawing.Font(StringResources.ga(2121142894), (float) 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xee);
        this.mbtnPridatKeSloupci.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.mbtnPridatKeSloupci.ImageIndex = 0;
        this.mbtnPridatKeSloupci.Location = new System.Drawing.Point(380, 88);
        this.mbtnPridatKeSloupci.Name = StringResources.ga(2121145865);
        this.mbtnPridatKeSloupci.RoundCorners = TpvControls.Corners.All;
        this.mbtnPridatKeSloupci.Size = new System.Drawing.Size(0x65, 0x17);
        this.mbtnPridatKeSloupci.TabIndex = 7;
        this.mbtnPridatKeSloupci.Text = StringResources.ga(2121145874);
        this.mbtnPridatKeSloupci.Click += new System.EventHandler(this.mbtnPridat_Click);
        this.lblVelic1.AutoSize = true;
        this.lblVelic1.Font = new System.Drawing.Font(StringResources.ga(2121142894), (float) 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0xee);
        this.lblVelic1.Location = new System.Drawing.Point(12, 147);
        this.lblVelic1.Name = StringResources.ga(2121143692);
        this.lblVelic1.Size = new System.Drawing.Size(93, 13);
        this.lblVelic1.TabIndex = 43;
        this.lblVelic1.Text = StringResources.ga(2121143710);
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font(StringResources.ga(2121142894), (float) 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0xee);
        this.label1.Location = new System.Drawing.Point(12, 120);
        this.label1.Name = StringResources.ga(2121144949);
        this.label1.Size = new System.Drawing.Size(96, 13);
        this.label1.TabIndex = 44;
        this.label1.Text = StringResources.ga(2121144903);
        this.detailComboBox.BorderColor = System.Drawing.Color.Black;
        this.detailComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.detailComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.detailComboBox.Font = new System.Drawing.Font(StringResources.ga(2121142894), (float) 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0xee);
        this.detailComboBox.FormattingEnabled = true;
        this.detailComboBox.Location = new System.Drawing.Point(180, 144);
        this.detailComboBox.Name = StringResources.ga(2121145049);
        this.detailComboBox.Size = new System.Drawing.Size(0xb8, 0x15);
        this.detailComboBox.TabIndex = 3;
        this.subComboBox.BorderColor = System.Drawing.Color.Black;
        this.subComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.subComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.subComboBox.Font = new System.Drawing.Font(StringResources.ga(2121142894), (float) 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0xee);
        this.subComboBox.FormattingEnabled = true;
        this.subComboBox.Location = new System.Drawing.Point(180, 117);
        this.subComboBox.Name = StringResources.ga(2121145006);
        this.subComboBox.Size = new System.Drawing.Size(0xb8, 0x15);
        this.subComboBox.TabIndex = 2;
        base.AcceptButton = this.mbtnPoleSouboruPOST;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.CancelButton = this.mbtnOdstranitProFormu;
        base.ClientSize = new System.Drawing.Size(0x1e8, 0x17d);
        base.Controls.Add(this.lblVelic1);
        base.Controls.Add(this.label1);
        base.Controls.Add(this.detailComboBox);
        base.Controls.Add(this.subComboBox);
        base.Controls.Add(this.footerCheckBox);
        base.Controls.Add(this.hiddenCheckBox);
        base.Controls.Add(this.mbtnPridatKeSloupci);
        base.Controls.Add(this.lblObrazek);
        base.Controls.Add(this.pictureBox1);
        base.Controls.Add(this.groupBox1);
        base.Controls.Add(this.panel1);
        base.Controls.Add(this.noteTextBox);
        base.Controls.Add(this.lblPar);
        base.Controls.Add(this.lblVal);
        base.Controls.Add(this.lblProm);
        base.Controls.Add(this.lblTyp);
        base.Controls.Add(this.mainTextBox);
        base.Controls.Add(this.mainComboBox);
        base.Controls.Add(this.mbtnOdstranitProFormu);
        base.Controls.Add(this.mbtnPoleSouboruPOST);
        base.Controls.Add(this.Hlavicka1);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        this.Name = StringResources.ga(2121149665);
        base.ShowInTaskbar = false;
        this.Text = StringResources.ga(2121149521);
        base.Load += delegate (object sender, EventArgs e) {
            AdoSQLite ado = new AdoSQLite {
                SetQuery = StringResources.ga(2121149607)
            };
            ado.AddParameter(StringResources.ga(2121145644), this.promAkoef.id);
            ado.AddParameter(StringResources.ga(2121145637), this.promAkoef.typ);
            DataSet ds = ado.ReturnDataSet();
            DataTable dt = ds.Tables[0];
            this.mainComboBox.DataSource = dt;
            this.mainComboBox.DisplayMember = dt.Columns[StringResources.ga(2121145650)].ToString();
            this.mainComboBox.ValueMember = dt.Columns[StringResources.ga(2121145417)].ToString();
            DataTable dt1 = ds.Tables[1];
            if (dt1.Rows.Count == 0)
            {
                this.subComboBox.Enabled = false;
                this.subComboBox.BackColor = SystemColors.Control;
            }
            else
            {
                this.subComboBox.DataSource = dt1;
                this.subComboBox.DisplayMember = dt1.Columns[StringResources.ga(2121145650)].ToString();
                this.subComboBox.ValueMember = dt1.Columns[StringResources.ga(2121146352)].ToString();
            }
            DataTable dt2 = ds.Tables[2];
            if (dt2.Rows.Count == 0)
            {
                this.detailComboBox.Enabled = false;
                this.detailComboBox.BackColor = SystemColors.Control;
            }
            else
            {
                this.detailComboBox.DataSource = dt2;
                this.detailComboBox.DisplayMember = dt2.Columns[StringResources.ga(2121145650)].ToString();
                this.detailComboBox.ValueMember = dt2.Columns[StringResources.ga(2121146352)].ToString();
            }
            if (this.row != null)
            {
                this.FormInicializuj();
            }
            else if (this.promAkoef.typ == StringResources.ga(2121138804))
            {
                this.detailComboBox.SelectedValue = 2;
            }
            else if (this.detailComboBox.Items.Count > 0)
            {
                this.detailComboBox.SelectedIndex = 0;
            }
        };
        ((System.ComponentModel.ISupportInitialize) (this.ErrP)).EndInit();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }

    /// <summary>
    /// Only stores the text in the public field; nothing in this form reads it.
    /// </summary>
    public void SetExtraInfo(string i)
    {
        this.extraInfo = i;
    }

    private void FormInicializuj()
    {
        try
        {
            // This runs after the combos are bound in Load, so SelectedValue can find a matching
            // item. A failed int or bool parse jumps to the catch, which leaves the remaining
            // controls at their defaults and logs the error.
            this.mainComboBox.SelectedValue = int.Parse(this.row.Cells[StringResources.ga(2121149185)].FormattedValue.ToString());
            this.mainTextBox.Text = this.row.Cells[StringResources.ga(2121138843)].FormattedValue.ToString();
            this.noteTextBox.Text = this.row.Cells[StringResources.ga(2121138712)].FormattedValue.ToString();
            this.firstCheckBox.Checked = bool.Parse(this.row.Cells[StringResources.ga(2121139048)].FormattedValue.ToString());
            this.secondCheckBox.Checked = bool.Parse(this.row.Cells[StringResources.ga(2121139068)].FormattedValue.ToString());
            this.thirdCheckBox.Checked = bool.Parse(this.row.Cells[StringResources.ga(2121149338)].FormattedValue.ToString());
            this.footerCheckBox.Checked = bool.Parse(this.row.Cells[StringResources.ga(2121138991)].FormattedValue.ToString());
            this.groupCheckBox.Checked = bool.Parse(this.row.Cells[StringResources.ga(2121139004)].FormattedValue.ToString());
            if (this.subComboBox.Enabled)
            {
                if (this.footerCheckBox.Checked)
                {
                    // When the footer flag is set, the sub combo gets the fixed value 6 instead of
                    // the row's stored value.
                    this.subComboBox.SelectedValue = 6;
                }
                else
                {
                    this.subComboBox.SelectedValue = this.row.Cells[StringResources.ga(2121138950)].FormattedValue.ToString();
                }
            }
            if (this.detailComboBox.Enabled)
            {
                this.detailComboBox.SelectedValue = this.row.Cells[StringResources.ga(2121138965)].FormattedValue.ToString();
            }
        }
        catch (Exception exception)
        {
            new ErrToLog(exception, this.Text, true, StringResources.ga(2121139362));
        }
    }

    /// <summary>
    /// Marks the entry through the invisible checkbox and then reuses the save path. The mark stays
    /// set even if validation fails.
    /// </summary>
    private void mbtnPridat_Click(object sender, EventArgs e)
    {
        this.hiddenCheckBox.Checked = true;
        this.mbtnUloz_Click(null, null);
    }

    private void mbtnUloz_Click(object sender, EventArgs e)
    {
        if (this.prvekTestuj())
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }

    /// <summary>
    /// Only closes the form; the button's DialogResult.Cancel gives the caller the result.
    /// </summary>
    private void mbtnZrusitPro_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Both checks always run and are counted, so both error icons can show at once. The method
    /// returns true only when the count is zero.
    /// </summary>
    private bool prvekTestuj()
    {
        int chyb = 0;
        this.ErrP.Clear();
        if (this.mainComboBox.SelectedIndex == -1)
        {
            this.ErrP.SetError(this.mainComboBox, StringResources.ga(2121149832));
            chyb++;
        }
        if (!this.ZaokrouhlenyNaCeleCislo(this.mainTextBox.Text))
        {
            this.ErrP.SetError(this.mainTextBox, StringResources.ga(2121138276));
            this.mainTextBox.Focus();
            this.mainTextBox.Select(0, this.mainTextBox.Text.Length);
            chyb++;
        }
        if (chyb != 0)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Despite the name, this only checks that double.Parse succeeds under the current culture, so
    /// "2.5" passes and empty text fails.
    /// </summary>
    private bool ZaokrouhlenyNaCeleCislo(string text)
    {
        try
        {
            double.Parse(text);
            return true;
        }
        catch
        {
            return false;
        }
    }
}
