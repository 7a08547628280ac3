/*
 * Edits a single calculation record in a modal dialog with seven tabs: six priced record kinds and
 * one notes kind. Each tab has its own controls and is identified by its page Tag. A constructor
 * stores the context: the source grid row when editing, an external mode combo, the currency and a
 * default title value. Load binds the category lists, fills fields from the row or from defaults,
 * and only then enables the category lookups that query rate data for the chosen category and
 * currency. OK validates only the selected tab. The batch button reuses the OK path and leaves a
 * flag in a hidden check box; the entered values stay in the public controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

public sealed class CalculationRecordEditForm : System.Windows.Forms.Form
{
	#region variables

	/// <summary>
	/// Owns imageList1 and errorProvider1, which are created with it in InitializeComponent, so
	/// disposing it releases both.
	/// </summary>
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.TabPage tabPage1;
	private System.Windows.Forms.TabPage tabPage2;
	private System.Windows.Forms.Label labelMainSubject;
	public TpvControls.MyComboBox ComboMainCategory;
	public TpvControls.MyNumericUpDown NumericMainQuantity;
	public TpvControls.MyTextBox TextMainRemarks;
	public TpvControls.MyTextBox TextMainPrice;
	private System.Windows.Forms.Label labelMainTitle;
	private System.Windows.Forms.Label labelMainNote;
	public TpvControls.MyTextBox TextMainDescription;
	private System.Windows.Forms.Label labelMainRemarks;
	private System.Windows.Forms.Label labelMainTotal;
	public TpvControls.MyTextBox TextMainTitle;
	private System.Windows.Forms.Label labelMainTotalUnit;
	private System.Windows.Forms.Label labelMainDiscountUnit;
	public TpvControls.MyTextBox TextMainTotal;
	public TpvControls.MyTextBox TextMainDiscount;
	private System.Windows.Forms.Label labelMainQuantity;
	public System.Windows.Forms.Label LabelMainCurrency;
	public TpvControls.MyTextBox TextMainSubject;
	private System.Windows.Forms.Label labelMainDescription;
	private TpvControls.MylblGradient labelHeader;
	/// <summary>
	/// Never shown. Load unchecks it, and bBatch_Click leaves it checked only when the dialog
	/// closed with OK, so it records whether the batch button was used.
	/// </summary>
	public System.Windows.Forms.CheckBox CheckBoxAcknowledged;
	private TpvControls.MyButton bOk;
	private TpvControls.MyButton bBatch;
	private TpvControls.MyButton bCancel;
	private TpvControls.MylblGradient labelTabTitle;
	private System.Windows.Forms.TabPage tabPage3;
	private System.Windows.Forms.TabPage tabPage4;
	private System.Windows.Forms.TabPage tabPage5;
	private System.Windows.Forms.TabPage tabPage6;
	private System.Windows.Forms.TabPage tabPage7;
	private System.Windows.Forms.Label labelDetailSubject;
	public TpvControls.MyComboBox ComboDetailCategory;
	public TpvControls.MyNumericUpDown NumericDetailQuantity;
	public TpvControls.MyTextBox TextDetailRemarks;
	public TpvControls.MyTextBox TextDetailPrice;
	private System.Windows.Forms.Label labelDetailPrice;
	private System.Windows.Forms.Label labelDetailTitle;
	private System.Windows.Forms.Label labelDetailNote;
	public TpvControls.MyTextBox TextDetailDescription;
	private System.Windows.Forms.Label labelDetailRemarks;
	public TpvControls.MyTextBox TextDetailTitle;
	private System.Windows.Forms.Label labelDetailQuantity;
	public System.Windows.Forms.Label LabelDetailCurrency;
	public TpvControls.MyTextBox TextDetailSubject;
	private System.Windows.Forms.Label labelDetailDescription;
	private System.Windows.Forms.Label labelSpecsSubject;
	public TpvControls.MyComboBox ComboSpecsCategory;
	public TpvControls.MyNumericUpDown NumericSpecsQuantity;
	public TpvControls.MyTextBox TextSpecsRemarks;
	public TpvControls.MyTextBox TextSpecsPrice;
	private System.Windows.Forms.Label labelSpecsPrice;
	private System.Windows.Forms.Label labelSpecsTitle;
	private System.Windows.Forms.Label labelSpecsNote;
	public TpvControls.MyTextBox TextSpecsDescription;
	private System.Windows.Forms.Label labelSpecsRemarks;
	public TpvControls.MyTextBox TextSpecsTitle;
	private System.Windows.Forms.Label labelSpecsQuantity;
	public System.Windows.Forms.Label LabelSpecsCurrency;
	public TpvControls.MyTextBox TextSpecsSubject;
	private System.Windows.Forms.Label labelSpecsDescription;
	private System.Windows.Forms.Label labelLinksSubject;
	public TpvControls.MyComboBox ComboLinksCategory;
	public TpvControls.MyNumericUpDown NumericLinksQuantity;
	public TpvControls.MyTextBox TextLinksRemarks;
	public TpvControls.MyTextBox TextLinksPrice;
	private System.Windows.Forms.Label labelLinksPrice;
	private System.Windows.Forms.Label labelLinksTitle;
	private System.Windows.Forms.Label labelLinksNote;
	public TpvControls.MyTextBox TextLinksDescription;
	private System.Windows.Forms.Label labelLinksRemarks;
	private System.Windows.Forms.Label labelLinksTotal;
	public TpvControls.MyTextBox TextLinksTitle;
	private System.Windows.Forms.Label labelLinksRemarksUnit;
	public TpvControls.MyTextBox TextLinksTotal;
	private System.Windows.Forms.Label labelLinksQuantity;
	public System.Windows.Forms.Label LabelLinksCurrency;
	public TpvControls.MyTextBox TextLinksSubject;
	private System.Windows.Forms.Label labelLinksDescription;
	private System.Windows.Forms.Label labelStockSubject;
	public TpvControls.MyComboBox ComboStockCategory;
	public TpvControls.MyNumericUpDown NumericStockQuantity;
	public TpvControls.MyTextBox TextStockRemarks;
	public TpvControls.MyTextBox TextStockPrice;
	private System.Windows.Forms.Label labelStockPrice;
	private System.Windows.Forms.Label labelStockTitle;
	private System.Windows.Forms.Label labelStockNote;
	public TpvControls.MyTextBox TextStockDescription;
	private System.Windows.Forms.Label labelStockRemarks;
	public TpvControls.MyTextBox TextStockTitle;
	private System.Windows.Forms.Label labelStockQuantity;
	public System.Windows.Forms.Label LabelStockCurrency;
	public TpvControls.MyTextBox TextStockSubject;
	private System.Windows.Forms.Label labelStockDescription;
	private System.Windows.Forms.Label labelPriceSubject;
	public TpvControls.MyComboBox ComboPriceCategory;
	public TpvControls.MyNumericUpDown NumericPriceQuantity;
	public TpvControls.MyTextBox TextPriceRemarks;
	public TpvControls.MyTextBox TextPriceAmount;
	private System.Windows.Forms.Label labelPriceAmount;
	private System.Windows.Forms.Label labelPriceTitle;
	private System.Windows.Forms.Label labelPriceNote;
	public TpvControls.MyTextBox TextPriceDescription;
	private System.Windows.Forms.Label labelPriceRemarks;
	private System.Windows.Forms.Label labelPriceTotal;
	public TpvControls.MyTextBox TextPriceTitle;
	private System.Windows.Forms.Label labelPriceRemarksUnit;
	public TpvControls.MyTextBox TextPriceTotal;
	private System.Windows.Forms.Label labelPriceQuantity;
	public System.Windows.Forms.Label LabelPriceCurrency;
	public TpvControls.MyTextBox TextPriceSubject;
	private System.Windows.Forms.Label labelPriceDescription;
	private System.Windows.Forms.Label labelNotesHint;
	private System.Windows.Forms.Label labelNotesSubject;
	public TpvControls.MyTextBox TextNotesRemarks;
	private System.Windows.Forms.Label labelNotesTitle;
	private System.Windows.Forms.Label labelNotesNote;
	public TpvControls.MyTextBox TextNotesDescription;
	private System.Windows.Forms.Label labelNotesRemarks;
	public TpvControls.MyTextBox TextNotesTitle;
	public TpvControls.MyTextBox TextNotesSubject;
	private System.Windows.Forms.Label labelNotesDescription;
	private System.Windows.Forms.Label labelMainCategory;
	private System.Windows.Forms.Label labelDetailCategory;
	private System.Windows.Forms.Label labelSpecsCategory;
	private System.Windows.Forms.Label labelLinksCategory;
	private System.Windows.Forms.Label labelStockCategory;
	private System.Windows.Forms.Label labelPriceCategory;
	private System.Windows.Forms.Label labelLinksTotalUnit;
	private System.Windows.Forms.Label labelPriceTotalUnit;
	private System.Windows.Forms.ImageList imageList1;
	private System.Windows.Forms.ErrorProvider errorProvider1;
	/// <summary>
	/// LabelHiddenCaption, LabelHiddenDate and LabelHiddenNumber are invisible and public; LoadRow
	/// copies formatted cells of the edited row into them.
	/// </summary>
	public System.Windows.Forms.Label LabelHiddenCaption;
	public System.Windows.Forms.Label LabelHiddenDate;
	public System.Windows.Forms.Label LabelHiddenNumber;
	/// <summary>
	/// The Tag of each page is matched against ActiveTag in LoadRow and against the selected page
	/// in ValidateActiveTab. Its SelectedIndexChanged handler copies the page Text into
	/// labelTabTitle, and Load does the same once so the title matches the starting tab.
	/// </summary>
	internal TpvControls.MyTabControl TabControlMain;
	private TpvControls.MylblSubscript subscriptMainDiscount;
	private TpvControls.MylblSubscript subscriptMainPrice;
	private System.Windows.Forms.Label labelLinksHidden;
	/// <summary>
	/// Shown together with labelLinksHidden only when the Links lookup finds the matching type; it
	/// is read-only and filled from the query result.
	/// </summary>
	public TpvControls.MyTextBox TextLinksHidden;
	/// <summary>
	/// Sits on the Links page. Its click handler opens RecordPickerDialog with the Links tag
	/// constant and the currency. On OK with an id of 0 or more, it selects that id in
	/// ComboLinksCategory, which runs the Links lookup if the selection changes, because isLoading
	/// is false by then.
	/// </summary>
	private TpvControls.MyButton bEdit;

	/// <summary>
	/// Null for a new record; non-null switches Load into edit mode, where it calls LoadRow instead
	/// of writing default titles.
	/// </summary>
	private System.Windows.Forms.DataGridViewRow sourceRow;
	/// <summary>
	/// Only its SelectedIndex is read, by the category lookups. Index 0 and index 1 each pick a
	/// different replacement text; any other index keeps the looked-up value.
	/// </summary>
	private System.Windows.Forms.ComboBox modeCombo;
	/// <summary>
	/// For a new record, Load writes this value as text into the title box of every tab.
	/// </summary>
	private double defaultValue;
	/// <summary>
	/// Stays true while Load binds data sources and fills fields, so SelectedIndexChanged events
	/// raised by binding or by LoadRow return before querying.
	/// </summary>
	private bool isLoading = true;
	/// <summary>
	/// Sent as a query parameter by the lookups. Load also shows it on the Detail, Specs and Stock
	/// currency labels; the Main, Links and Price labels get their text from the lookup result
	/// instead.
	/// </summary>
	private string currency = string.Empty;
	/// <summary>
	/// Set by SetActiveTag, or by LoadRow from the edited row, where it also selects the tab whose
	/// Tag equals it.
	/// </summary>
	public string ActiveTag = string.Empty;

	/// <summary>
	/// New record opened on the first tab; the icon comes from image 2 of imageList1.
	/// </summary>
	public CalculationRecordEditForm(ComboBox a, string e, double f)
	{
		InitializeComponent();
		modeCombo = a;
		currency = e;
		defaultValue = f;
		this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)imageList1.Images[2]).GetHicon());
	}
	/// <summary>
	/// New record opened on tab e. The index is stored before Load, which then reads it to set
	/// labelTabTitle.
	/// </summary>
	public CalculationRecordEditForm(ComboBox a, int e, int f, int i, string o, double r)
	{
		InitializeComponent();
		modeCombo = a;
		TabControlMain.SelectedIndex = e;
		this.Location = new Point(f, i);
		currency = o;
		defaultValue = r;
		this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)imageList1.Images[2]).GetHicon());
	}
	/// <summary>
	/// Edits an existing row. Header, caption and icon (image 3) mark edit mode here, and Load sets
	/// the header again before calling LoadRow.
	/// </summary>
	public CalculationRecordEditForm(DataGridViewRow a, ComboBox e, string f, double i)
	{
		InitializeComponent();
		sourceRow = a;
		modeCombo = e;
		currency = f;
		defaultValue = i;
		labelHeader.Text = StringResources.ws(-1021150366);
		this.Text = labelHeader.Text;
		this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)imageList1.Images[3]).GetHicon());
	}
	/// <summary>
	/// Builds only the controls; the row, mode combo, currency and default value keep their field
	/// defaults.
	/// </summary>
	public CalculationRecordEditForm()
	{
		InitializeComponent();
	}
	#endregion variables

	#region lib
	
	/// <summary>
	/// The base call runs in every case; the container is disposed only on explicit disposal, not
	/// from a finalizer.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	#endregion lib
	#region Component Designer generated code
	
	/// <summary>
	/// Besides laying out seven pages with the same field set (quantities limited to 1..10000,
	/// Links and Stock combos wider), it wires Load. Load binds the six category combos to tables 0
	/// to 5 of one query's DataSet, in tab order Main, Detail, Specs, Links, Stock, Price, so that
	/// query must return at least six tables. It then calls LoadRow or writes the default titles,
	/// and only after that clears isLoading and runs every category handler once.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalculationRecordEditForm));
		this.TabControlMain = new TpvControls.MyTabControl();
		this.tabPage1 = new System.Windows.Forms.TabPage();
		this.subscriptMainDiscount = new TpvControls.MylblSubscript();
		this.subscriptMainPrice = new TpvControls.MylblSubscript();
		this.labelMainSubject = new System.Windows.Forms.Label();
		this.ComboMainCategory = new TpvControls.MyComboBox();
		this.NumericMainQuantity = new TpvControls.MyNumericUpDown();
		this.TextMainRemarks = new TpvControls.MyTextBox();
		this.TextMainPrice = new TpvControls.MyTextBox();
		this.labelMainTitle = new System.Windows.Forms.Label();
		this.labelMainNote = new System.Windows.Forms.Label();
		this.TextMainDescription = new TpvControls.MyTextBox();
		this.labelMainRemarks = new System.Windows.Forms.Label();
		this.labelMainTotal = new System.Windows.Forms.Label();
		this.TextMainTitle = new TpvControls.MyTextBox();
		this.labelMainTotalUnit = new System.Windows.Forms.Label();
		this.labelMainDiscountUnit = new System.Windows.Forms.Label();
		this.TextMainTotal = new TpvControls.MyTextBox();
		this.TextMainDiscount = new TpvControls.MyTextBox();
		this.labelMainCategory = new System.Windows.Forms.Label();
		this.labelMainQuantity = new System.Windows.Forms.Label();
		this.LabelMainCurrency = new System.Windows.Forms.Label();
		this.TextMainSubject = new TpvControls.MyTextBox();
		this.labelMainDescription = new System.Windows.Forms.Label();
		this.tabPage2 = new System.Windows.Forms.TabPage();
		this.labelDetailCategory = new System.Windows.Forms.Label();
		this.labelDetailSubject = new System.Windows.Forms.Label();
		this.ComboDetailCategory = new TpvControls.MyComboBox();
		this.NumericDetailQuantity = new TpvControls.MyNumericUpDown();
		this.TextDetailRemarks = new TpvControls.MyTextBox();
		this.TextDetailPrice = new TpvControls.MyTextBox();
		this.labelDetailPrice = new System.Windows.Forms.Label();
		this.labelDetailTitle = new System.Windows.Forms.Label();
		this.labelDetailNote = new System.Windows.Forms.Label();
		this.TextDetailDescription = new TpvControls.MyTextBox();
		this.labelDetailRemarks = new System.Windows.Forms.Label();
		this.TextDetailTitle = new TpvControls.MyTextBox();
		this.labelDetailQuantity = new System.Windows.Forms.Label();
		this.LabelDetailCurrency = new System.Windows.Forms.Label();
		this.TextDetailSubject = new TpvControls.MyTextBox();
		this.labelDetailDescription = new System.Windows.Forms.Label();
		this.tabPage3 = new System.Windows.Forms.TabPage();
		this.labelSpecsCategory = new System.Windows.Forms.Label();
		this.labelSpecsSubject = new System.Windows.Forms.Label();
		this.ComboSpecsCategory = new TpvControls.MyComboBox();
		this.NumericSpecsQuantity = new TpvControls.MyNumericUpDown();
		this.TextSpecsRemarks = new TpvControls.MyTextBox();
		this.TextSpecsPrice = new TpvControls.MyTextBox();
		this.labelSpecsPrice = new System.Windows.Forms.Label();
		this.labelSpecsTitle = new System.Windows.Forms.Label();
		this.labelSpecsNote = new System.Windows.Forms.Label();
		this.TextSpecsDescription = new TpvControls.MyTextBox();
		this.labelSpecsRemarks = new System.Windows.Forms.Label();
		this.TextSpecsTitle = new TpvControls.MyTextBox();
		this.labelSpecsQuantity = new System.Windows.Forms.Label();
		this.LabelSpecsCurrency = new System.Windows.Forms.Label();
		this.TextSpecsSubject = new TpvControls.MyTextBox();
		this.labelSpecsDescription = new System.Windows.Forms.Label();
		this.tabPage4 = new System.Windows.Forms.TabPage();
		this.labelLinksHidden = new System.Windows.Forms.Label();
		this.TextLinksHidden = new TpvControls.MyTextBox();
		this.labelLinksTotalUnit = new System.Windows.Forms.Label();
		this.labelLinksCategory = new System.Windows.Forms.Label();
		this.labelLinksSubject = new System.Windows.Forms.Label();
		this.ComboLinksCategory = new TpvControls.MyComboBox();
		this.NumericLinksQuantity = new TpvControls.MyNumericUpDown();
		this.TextLinksRemarks = new TpvControls.MyTextBox();
		this.TextLinksPrice = new TpvControls.MyTextBox();
		this.labelLinksPrice = new System.Windows.Forms.Label();
		this.labelLinksTitle = new System.Windows.Forms.Label();
		this.labelLinksNote = new System.Windows.Forms.Label();
		this.TextLinksDescription = new TpvControls.MyTextBox();
		this.labelLinksRemarks = new System.Windows.Forms.Label();
		this.labelLinksTotal = new System.Windows.Forms.Label();
		this.TextLinksTitle = new TpvControls.MyTextBox();
		this.labelLinksRemarksUnit = new System.Windows.Forms.Label();
		this.TextLinksTotal = new TpvControls.MyTextBox();
		this.labelLinksQuantity = new System.Windows.Forms.Label();
		this.LabelLinksCurrency = new System.Windows.Forms.Label();
		this.TextLinksSubject = new TpvControls.MyTextBox();
		this.labelLinksDescription = new System.Windows.Forms.Label();
		this.tabPage5 = new System.Windows.Forms.TabPage();
		this.labelStockCategory = new System.Windows.Forms.Label();
		this.labelStockSubject = new System.Windows.Forms.Label();
		this.ComboStockCategory = new TpvControls.MyComboBox();
		this.NumericStockQuantity = new TpvControls.MyNumericUpDown();
		this.TextStockRemarks = new TpvControls.MyTextBox();
		this.TextStockPrice = new TpvControls.MyTextBox();
		this.labelStockPrice = new System.Windows.Forms.Label();
		this.labelStockTitle = new System.Windows.Forms.Label();
		this.labelStockNote = new System.Windows.Forms.Label();
		this.TextStockDescription = new TpvControls.MyTextBox();
		this.labelStockRemarks = new System.Windows.Forms.Label();
		this.TextStockTitle = new TpvControls.MyTextBox();
		this.labelStockQuantity = new System.Windows.Forms.Label();
		this.LabelStockCurrency = new System.Windows.Forms.Label();
		this.TextStockSubject = new TpvControls.MyTextBox();
		this.labelStockDescription = new System.Windows.Forms.Label();
		this.tabPage6 = new System.Windows.Forms.TabPage();
		this.labelPriceTotalUnit = new System.Windows.Forms.Label();
		this.labelPriceCategory = new System.Windows.Forms.Label();
		this.labelPriceSubject = new System.Windows.Forms.Label();
		this.ComboPriceCategory = new TpvControls.MyComboBox();
		this.NumericPriceQuantity = new TpvControls.MyNumericUpDown();
		this.TextPriceRemarks = new TpvControls.MyTextBox();
		this.TextPriceAmount = new TpvControls.MyTextBox();
		this.labelPriceAmount = new System.Windows.Forms.Label();
		this.labelPriceTitle = new System.Windows.Forms.Label();
		this.labelPriceNote = new System.Windows.Forms.Label();
		this.TextPriceDescription = new TpvControls.MyTextBox();
		this.labelPriceRemarks = new System.Windows.Forms.Label();
		this.labelPriceTotal = new System.Windows.Forms.Label();
		this.TextPriceTitle = new TpvControls.MyTextBox();
		this.labelPriceRemarksUnit = new System.Windows.Forms.Label();
		this.TextPriceTotal = new TpvControls.MyTextBox();
		this.labelPriceQuantity = new System.Windows.Forms.Label();
		this.LabelPriceCurrency = new System.Windows.Forms.Label();
		this.TextPriceSubject = new TpvControls.MyTextBox();
		this.labelPriceDescription = new System.Windows.Forms.Label();
		this.tabPage7 = new System.Windows.Forms.TabPage();
		this.labelNotesHint = new System.Windows.Forms.Label();
		this.labelNotesSubject = new System.Windows.Forms.Label();
		this.TextNotesRemarks = new TpvControls.MyTextBox();
		this.labelNotesTitle = new System.Windows.Forms.Label();
		this.labelNotesNote = new System.Windows.Forms.Label();
		this.TextNotesDescription = new TpvControls.MyTextBox();
		this.labelNotesRemarks = new System.Windows.Forms.Label();
		this.TextNotesTitle = new TpvControls.MyTextBox();
		this.TextNotesSubject = new TpvControls.MyTextBox();
		this.labelNotesDescription = new System.Windows.Forms.Label();
		this.labelHeader = new TpvControls.MylblGradient();
		this.CheckBoxAcknowledged = new System.Windows.Forms.CheckBox();
		this.bOk = new TpvControls.MyButton();
		this.imageList1 = new System.Windows.Forms.ImageList(this.components);
		this.bBatch = new TpvControls.MyButton();
		this.bCancel = new TpvControls.MyButton();
		this.labelTabTitle = new TpvControls.MylblGradient();
		this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
		this.LabelHiddenCaption = new System.Windows.Forms.Label();
		this.LabelHiddenDate = new System.Windows.Forms.Label();
		this.LabelHiddenNumber = new System.Windows.Forms.Label();
		this.bEdit = new TpvControls.MyButton();
		this.TabControlMain.SuspendLayout();
		this.tabPage1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.NumericMainQuantity)).BeginInit();
		this.tabPage2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.NumericDetailQuantity)).BeginInit();
		this.tabPage3.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.NumericSpecsQuantity)).BeginInit();
		this.tabPage4.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.NumericLinksQuantity)).BeginInit();
		this.tabPage5.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.NumericStockQuantity)).BeginInit();
		this.tabPage6.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.NumericPriceQuantity)).BeginInit();
		this.tabPage7.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
		this.SuspendLayout();
		// 
		// TabControlMain
		// 
		this.TabControlMain.Alignment = System.Windows.Forms.TabAlignment.Left;
		this.TabControlMain.Controls.Add(this.tabPage1);
		this.TabControlMain.Controls.Add(this.tabPage2);
		this.TabControlMain.Controls.Add(this.tabPage3);
		this.TabControlMain.Controls.Add(this.tabPage4);
		this.TabControlMain.Controls.Add(this.tabPage5);
		this.TabControlMain.Controls.Add(this.tabPage6);
		this.TabControlMain.Controls.Add(this.tabPage7);
		this.TabControlMain.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
		this.TabControlMain.Font = new Font(StringResources.ws(-1021173709), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
		this.TabControlMain.ItemSize = new Size(27, 170);
		this.TabControlMain.Location = new Point(12, 63);
		this.TabControlMain.Multiline = true;
		this.TabControlMain.Name = StringResources.ws(-1021170986);
		this.TabControlMain.SelectedIndex = 0;
		this.TabControlMain.Size = new Size(649, 392);
		this.TabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
		this.TabControlMain.TabIndex = 0;
		this.TabControlMain.SelectedIndexChanged += new System.EventHandler((object a, System.EventArgs e) => {this.labelTabTitle.Text = this.TabControlMain.TabPages[this.TabControlMain.SelectedIndex].Text; });
		// 
		// tabPage1
		// 
		this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
		this.tabPage1.Controls.Add(this.subscriptMainDiscount);
		this.tabPage1.Controls.Add(this.subscriptMainPrice);
		this.tabPage1.Controls.Add(this.labelMainSubject);
		this.tabPage1.Controls.Add(this.ComboMainCategory);
		this.tabPage1.Controls.Add(this.NumericMainQuantity);
		this.tabPage1.Controls.Add(this.TextMainRemarks);
		this.tabPage1.Controls.Add(this.TextMainPrice);
		this.tabPage1.Controls.Add(this.labelMainTitle);
		this.tabPage1.Controls.Add(this.labelMainNote);
		this.tabPage1.Controls.Add(this.TextMainDescription);
		this.tabPage1.Controls.Add(this.labelMainRemarks);
		this.tabPage1.Controls.Add(this.labelMainTotal);
		this.tabPage1.Controls.Add(this.TextMainTitle);
		this.tabPage1.Controls.Add(this.labelMainTotalUnit);
		this.tabPage1.Controls.Add(this.labelMainDiscountUnit);
		this.tabPage1.Controls.Add(this.TextMainTotal);
		this.tabPage1.Controls.Add(this.TextMainDiscount);
		this.tabPage1.Controls.Add(this.labelMainCategory);
		this.tabPage1.Controls.Add(this.labelMainQuantity);
		this.tabPage1.Controls.Add(this.LabelMainCurrency);
		this.tabPage1.Controls.Add(this.TextMainSubject);
		this.tabPage1.Controls.Add(this.labelMainDescription);
		this.tabPage1.Location = new Point(174, 4);
		this.tabPage1.Name = StringResources.ws(-1021169885);
		this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage1.Size = new Size(471, 384);
		this.tabPage1.TabIndex = 0;
		this.tabPage1.Tag = StringResources.ws(-1021178945);
		this.tabPage1.Text = StringResources.ws(-1021149632);
		// 
		// subscriptMainDiscount
		// 
		this.subscriptMainDiscount.EndText = string.Empty;
		this.subscriptMainDiscount.Font = new Font(StringResources.ws(-1021173709), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.subscriptMainDiscount.Location = new Point(17, 270);
		this.subscriptMainDiscount.Name = StringResources.ws(-1021164058);
		this.subscriptMainDiscount.Size = new Size(78, 23);
		this.subscriptMainDiscount.SubScriptFont = new Font(StringResources.ws(-1021173709), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.subscriptMainDiscount.SubScriptText = StringResources.ws(-1021164264);
		this.subscriptMainDiscount.SuperScript = false;
		this.subscriptMainDiscount.TabIndex = 63;
		this.subscriptMainDiscount.Text = StringResources.ws(-1021164287);
		// 
		// subscriptMainPrice
		// 
		this.subscriptMainPrice.EndText = StringResources.ws(-1021164240);
		this.subscriptMainPrice.Font = new Font(StringResources.ws(-1021173709), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.subscriptMainPrice.Location = new Point(17, 244);
		this.subscriptMainPrice.Name = StringResources.ws(-1021164232);
		this.subscriptMainPrice.Size = new Size(78, 23);
		this.subscriptMainPrice.SubScriptFont = new Font(StringResources.ws(-1021173709), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.subscriptMainPrice.SubScriptText = StringResources.ws(-1021164206);
		this.subscriptMainPrice.SuperScript = false;
		this.subscriptMainPrice.TabIndex = 63;
		this.subscriptMainPrice.Text = StringResources.ws(-1021164287);
		// 
		// labelMainSubject
		// 
		this.labelMainSubject.AutoSize = true;
		this.labelMainSubject.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelMainSubject.Location = new Point(14, 48);
		this.labelMainSubject.Name = StringResources.ws(-1021151180);
		this.labelMainSubject.Size = new Size(39, 13);
		this.labelMainSubject.TabIndex = 58;
		this.labelMainSubject.Text = StringResources.ws(-1021151196);
		// 
		// ComboMainCategory
		// 
		this.ComboMainCategory.BorderColor = Color.Black;
		this.ComboMainCategory.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		this.ComboMainCategory.CrossDisabled = false;
		this.ComboMainCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.ComboMainCategory.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.ComboMainCategory.FormattingEnabled = true;
		this.ComboMainCategory.Location = new Point(124, 124);
		this.ComboMainCategory.Name = StringResources.ws(-1021151031);
		this.ComboMainCategory.Size = new Size(213, 21);
		this.ComboMainCategory.TabIndex = 45;
		this.ComboMainCategory.SelectedIndexChanged += new System.EventHandler(this.ComboMainCategory_SelectedIndexChanged);
		// 
		// NumericMainQuantity
		// 
		this.NumericMainQuantity.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.NumericMainQuantity.Location = new Point(124, 98);
		this.NumericMainQuantity.Maximum = new decimal(new int[] {
		10000,
		0,
		0,
		0});
		this.NumericMainQuantity.Minimum = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.NumericMainQuantity.Name = StringResources.ws(-1021151166);
		this.NumericMainQuantity.Size = new Size(213, 20);
		this.NumericMainQuantity.TabIndex = 44;
		this.NumericMainQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.NumericMainQuantity.Value = new decimal(new int[] {
		1,
		0,
		0,
		0});
		// 
		// TextMainRemarks
		// 
		this.TextMainRemarks.AcceptsReturn = true;
		this.TextMainRemarks.BorderColor = Color.Black;
		this.TextMainRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextMainRemarks.EnableNegativeNumber = false;
		this.TextMainRemarks.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextMainRemarks.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextMainRemarks.Location = new Point(124, 325);
		this.TextMainRemarks.MaxLength = 250;
		this.TextMainRemarks.MaxValue = 2147483647;
		this.TextMainRemarks.Multiline = true;
		this.TextMainRemarks.Name = StringResources.ws(-1021150975);
		this.TextMainRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.TextMainRemarks.Size = new Size(344, 45);
		this.TextMainRemarks.TabIndex = 50;
		this.TextMainRemarks.UseAsNumericTextBox = false;
		this.TextMainRemarks.WaterMarkColor = Color.Gray;
		this.TextMainRemarks.WaterMarkText = string.Empty;
		// 
		// TextMainPrice
		// 
		this.TextMainPrice.BorderColor = Color.Black;
		this.TextMainPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextMainPrice.EnableNegativeNumber = false;
		this.TextMainPrice.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextMainPrice.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextMainPrice.Location = new Point(124, 247);
		this.TextMainPrice.MaxLength = 15;
		this.TextMainPrice.MaxValue = 2147483647;
		this.TextMainPrice.Name = StringResources.ws(-1021151014);
		this.TextMainPrice.Size = new Size(213, 20);
		this.TextMainPrice.TabIndex = 47;
		this.TextMainPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextMainPrice.UseAsNumericTextBox = true;
		this.TextMainPrice.WaterMarkColor = Color.Gray;
		this.TextMainPrice.WaterMarkText = string.Empty;
		// 
		// labelMainTitle
		// 
		this.labelMainTitle.AutoSize = true;
		this.labelMainTitle.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelMainTitle.Location = new Point(14, 74);
		this.labelMainTitle.Name = StringResources.ws(-1021151151);
		this.labelMainTitle.Size = new Size(59, 13);
		this.labelMainTitle.TabIndex = 56;
		this.labelMainTitle.Text = StringResources.ws(-1021171545);
		// 
		// labelMainNote
		// 
		this.labelMainNote.AutoSize = true;
		this.labelMainNote.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelMainNote.Location = new Point(14, 351);
		this.labelMainNote.Name = StringResources.ws(-1021150921);
		this.labelMainNote.Size = new Size(81, 13);
		this.labelMainNote.TabIndex = 59;
		this.labelMainNote.Text = StringResources.ws(-1021150943);
		// 
		// TextMainDescription
		// 
		this.TextMainDescription.AcceptsReturn = true;
		this.TextMainDescription.BorderColor = Color.Black;
		this.TextMainDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextMainDescription.EnableNegativeNumber = false;
		this.TextMainDescription.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextMainDescription.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextMainDescription.Location = new Point(124, 151);
		this.TextMainDescription.MaxLength = 1250;
		this.TextMainDescription.MaxValue = 2147483647;
		this.TextMainDescription.Multiline = true;
		this.TextMainDescription.Name = StringResources.ws(-1021151121);
		this.TextMainDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.TextMainDescription.Size = new Size(344, 90);
		this.TextMainDescription.TabIndex = 46;
		this.TextMainDescription.UseAsNumericTextBox = false;
		this.TextMainDescription.WaterMarkColor = Color.Gray;
		this.TextMainDescription.WaterMarkText = string.Empty;
		// 
		// labelMainRemarks
		// 
		this.labelMainRemarks.AutoSize = true;
		this.labelMainRemarks.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelMainRemarks.Location = new Point(14, 327);
		this.labelMainRemarks.Name = StringResources.ws(-1021170883);
		this.labelMainRemarks.Size = new Size(57, 13);
		this.labelMainRemarks.TabIndex = 55;
		this.labelMainRemarks.Text = StringResources.ws(-1021170865);
		// 
		// labelMainTotal
		// 
		this.labelMainTotal.AutoSize = true;
		this.labelMainTotal.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelMainTotal.Location = new Point(14, 301);
		this.labelMainTotal.Name = StringResources.ws(-1021150035);
		this.labelMainTotal.Size = new Size(95, 13);
		this.labelMainTotal.TabIndex = 51;
		this.labelMainTotal.Text = StringResources.ws(-1021150015);
		// 
		// TextMainTitle
		// 
		this.TextMainTitle.BorderColor = Color.Black;
		this.TextMainTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextMainTitle.EnableNegativeNumber = false;
		this.TextMainTitle.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextMainTitle.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextMainTitle.Location = new Point(124, 72);
		this.TextMainTitle.MaxLength = 50;
		this.TextMainTitle.MaxValue = 2147483647;
		this.TextMainTitle.Name = StringResources.ws(-1021150760);
		this.TextMainTitle.Size = new Size(213, 20);
		this.TextMainTitle.TabIndex = 43;
		this.TextMainTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextMainTitle.UseAsNumericTextBox = false;
		this.TextMainTitle.WaterMarkColor = Color.Gray;
		this.TextMainTitle.WaterMarkText = string.Empty;
		// 
		// labelMainTotalUnit
		// 
		this.labelMainTotalUnit.AutoSize = true;
		this.labelMainTotalUnit.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelMainTotalUnit.Location = new Point(343, 301);
		this.labelMainTotalUnit.Name = StringResources.ws(-1021149959);
		this.labelMainTotalUnit.Size = new Size(41, 13);
		this.labelMainTotalUnit.TabIndex = 61;
		this.labelMainTotalUnit.Text = StringResources.ws(-1021150898);
		// 
		// labelMainDiscountUnit
		// 
		this.labelMainDiscountUnit.AutoSize = true;
		this.labelMainDiscountUnit.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelMainDiscountUnit.Location = new Point(343, 275);
		this.labelMainDiscountUnit.Name = StringResources.ws(-1021150856);
		this.labelMainDiscountUnit.Size = new Size(41, 13);
		this.labelMainDiscountUnit.TabIndex = 60;
		this.labelMainDiscountUnit.Text = StringResources.ws(-1021150898);
		// 
		// TextMainTotal
		// 
		this.TextMainTotal.BorderColor = Color.Black;
		this.TextMainTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextMainTotal.EnableNegativeNumber = false;
		this.TextMainTotal.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextMainTotal.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextMainTotal.Location = new Point(124, 299);
		this.TextMainTotal.MaxValue = 2147483647;
		this.TextMainTotal.Name = StringResources.ws(-1021149976);
		this.TextMainTotal.ReadOnly = true;
		this.TextMainTotal.Size = new Size(213, 20);
		this.TextMainTotal.TabIndex = 49;
		this.TextMainTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextMainTotal.UseAsNumericTextBox = false;
		this.TextMainTotal.WaterMarkColor = Color.Gray;
		this.TextMainTotal.WaterMarkText = string.Empty;
		// 
		// TextMainDiscount
		// 
		this.TextMainDiscount.BorderColor = Color.Black;
		this.TextMainDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextMainDiscount.EnableNegativeNumber = false;
		this.TextMainDiscount.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextMainDiscount.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextMainDiscount.Location = new Point(124, 273);
		this.TextMainDiscount.MaxLength = 15;
		this.TextMainDiscount.MaxValue = 2147483647;
		this.TextMainDiscount.Name = StringResources.ws(-1021150779);
		this.TextMainDiscount.Size = new Size(213, 20);
		this.TextMainDiscount.TabIndex = 48;
		this.TextMainDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextMainDiscount.UseAsNumericTextBox = true;
		this.TextMainDiscount.WaterMarkColor = Color.Gray;
		this.TextMainDiscount.WaterMarkText = string.Empty;
		// 
		// labelMainCategory
		// 
		this.labelMainCategory.AutoSize = true;
		this.labelMainCategory.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelMainCategory.Location = new Point(14, 127);
		this.labelMainCategory.Name = StringResources.ws(-1021173329);
		this.labelMainCategory.Size = new Size(29, 13);
		this.labelMainCategory.TabIndex = 57;
		this.labelMainCategory.Text = StringResources.ws(-1021151057);
		// 
		// labelMainQuantity
		// 
		this.labelMainQuantity.AutoSize = true;
		this.labelMainQuantity.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelMainQuantity.Location = new Point(14, 100);
		this.labelMainQuantity.Name = StringResources.ws(-1021151154);
		this.labelMainQuantity.Size = new Size(70, 13);
		this.labelMainQuantity.TabIndex = 57;
		this.labelMainQuantity.Text = StringResources.ws(-1021151112);
		// 
		// LabelMainCurrency
		// 
		this.LabelMainCurrency.AutoSize = true;
		this.LabelMainCurrency.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.LabelMainCurrency.Location = new Point(343, 249);
		this.LabelMainCurrency.Name = StringResources.ws(-1021150885);
		this.LabelMainCurrency.Size = new Size(41, 13);
		this.LabelMainCurrency.TabIndex = 62;
		this.LabelMainCurrency.Text = StringResources.ws(-1021150898);
		// 
		// TextMainSubject
		// 
		this.TextMainSubject.BorderColor = Color.Black;
		this.TextMainSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextMainSubject.EnableNegativeNumber = false;
		this.TextMainSubject.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextMainSubject.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextMainSubject.Location = new Point(124, 46);
		this.TextMainSubject.MaxLength = 50;
		this.TextMainSubject.MaxValue = 2147483647;
		this.TextMainSubject.Name = StringResources.ws(-1021150808);
		this.TextMainSubject.Size = new Size(213, 20);
		this.TextMainSubject.TabIndex = 41;
		this.TextMainSubject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextMainSubject.UseAsNumericTextBox = false;
		this.TextMainSubject.WaterMarkColor = Color.Gray;
		this.TextMainSubject.WaterMarkText = string.Empty;
		// 
		// labelMainDescription
		// 
		this.labelMainDescription.AutoSize = true;
		this.labelMainDescription.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelMainDescription.Location = new Point(14, 153);
		this.labelMainDescription.Name = StringResources.ws(-1021150848);
		this.labelMainDescription.Size = new Size(70, 13);
		this.labelMainDescription.TabIndex = 53;
		this.labelMainDescription.Text = StringResources.ws(-1021150795);
		// 
		// tabPage2
		// 
		this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
		this.tabPage2.Controls.Add(this.labelDetailCategory);
		this.tabPage2.Controls.Add(this.labelDetailSubject);
		this.tabPage2.Controls.Add(this.ComboDetailCategory);
		this.tabPage2.Controls.Add(this.NumericDetailQuantity);
		this.tabPage2.Controls.Add(this.TextDetailRemarks);
		this.tabPage2.Controls.Add(this.TextDetailPrice);
		this.tabPage2.Controls.Add(this.labelDetailPrice);
		this.tabPage2.Controls.Add(this.labelDetailTitle);
		this.tabPage2.Controls.Add(this.labelDetailNote);
		this.tabPage2.Controls.Add(this.TextDetailDescription);
		this.tabPage2.Controls.Add(this.labelDetailRemarks);
		this.tabPage2.Controls.Add(this.TextDetailTitle);
		this.tabPage2.Controls.Add(this.labelDetailQuantity);
		this.tabPage2.Controls.Add(this.LabelDetailCurrency);
		this.tabPage2.Controls.Add(this.TextDetailSubject);
		this.tabPage2.Controls.Add(this.labelDetailDescription);
		this.tabPage2.Location = new Point(174, 4);
		this.tabPage2.Name = StringResources.ws(-1021171004);
		this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage2.Size = new Size(471, 384);
		this.tabPage2.TabIndex = 1;
		this.tabPage2.Tag = StringResources.ws(-1021180213);
		this.tabPage2.Text = StringResources.ws(-1021169110);
		// 
		// labelDetailCategory
		// 
		this.labelDetailCategory.AutoSize = true;
		this.labelDetailCategory.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelDetailCategory.Location = new Point(14, 127);
		this.labelDetailCategory.Name = StringResources.ws(-1021164197);
		this.labelDetailCategory.Size = new Size(29, 13);
		this.labelDetailCategory.TabIndex = 85;
		this.labelDetailCategory.Text = StringResources.ws(-1021151057);
		// 
		// labelDetailSubject
		// 
		this.labelDetailSubject.AutoSize = true;
		this.labelDetailSubject.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelDetailSubject.Location = new Point(14, 48);
		this.labelDetailSubject.Name = StringResources.ws(-1021166497);
		this.labelDetailSubject.Size = new Size(39, 13);
		this.labelDetailSubject.TabIndex = 80;
		this.labelDetailSubject.Text = StringResources.ws(-1021151196);
		// 
		// ComboDetailCategory
		// 
		this.ComboDetailCategory.BorderColor = Color.Black;
		this.ComboDetailCategory.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		this.ComboDetailCategory.CrossDisabled = false;
		this.ComboDetailCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.ComboDetailCategory.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.ComboDetailCategory.FormattingEnabled = true;
		this.ComboDetailCategory.Location = new Point(124, 124);
		this.ComboDetailCategory.Name = StringResources.ws(-1021164220);
		this.ComboDetailCategory.Size = new Size(213, 21);
		this.ComboDetailCategory.TabIndex = 67;
		this.ComboDetailCategory.SelectedIndexChanged += new System.EventHandler(this.ComboDetailCategory_SelectedIndexChanged);
		// 
		// NumericDetailQuantity
		// 
		this.NumericDetailQuantity.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.NumericDetailQuantity.Location = new Point(124, 98);
		this.NumericDetailQuantity.Maximum = new decimal(new int[] {
		10000,
		0,
		0,
		0});
		this.NumericDetailQuantity.Minimum = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.NumericDetailQuantity.Name = StringResources.ws(-1021164172);
		this.NumericDetailQuantity.Size = new Size(213, 20);
		this.NumericDetailQuantity.TabIndex = 66;
		this.NumericDetailQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.NumericDetailQuantity.Value = new decimal(new int[] {
		1,
		0,
		0,
		0});
		// 
		// TextDetailRemarks
		// 
		this.TextDetailRemarks.AcceptsReturn = true;
		this.TextDetailRemarks.BorderColor = Color.Black;
		this.TextDetailRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextDetailRemarks.EnableNegativeNumber = false;
		this.TextDetailRemarks.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextDetailRemarks.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextDetailRemarks.Location = new Point(124, 273);
		this.TextDetailRemarks.MaxLength = 250;
		this.TextDetailRemarks.MaxValue = 2147483647;
		this.TextDetailRemarks.Multiline = true;
		this.TextDetailRemarks.Name = StringResources.ws(-1021164188);
		this.TextDetailRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.TextDetailRemarks.Size = new Size(344, 45);
		this.TextDetailRemarks.TabIndex = 72;
		this.TextDetailRemarks.UseAsNumericTextBox = false;
		this.TextDetailRemarks.WaterMarkColor = Color.Gray;
		this.TextDetailRemarks.WaterMarkText = string.Empty;
		// 
		// TextDetailPrice
		// 
		this.TextDetailPrice.BorderColor = Color.Black;
		this.TextDetailPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextDetailPrice.EnableNegativeNumber = false;
		this.TextDetailPrice.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextDetailPrice.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextDetailPrice.Location = new Point(124, 247);
		this.TextDetailPrice.MaxLength = 15;
		this.TextDetailPrice.MaxValue = 2147483647;
		this.TextDetailPrice.Name = StringResources.ws(-1021162850);
		this.TextDetailPrice.Size = new Size(213, 20);
		this.TextDetailPrice.TabIndex = 69;
		this.TextDetailPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextDetailPrice.UseAsNumericTextBox = true;
		this.TextDetailPrice.WaterMarkColor = Color.Gray;
		this.TextDetailPrice.WaterMarkText = string.Empty;
		// 
		// labelDetailPrice
		// 
		this.labelDetailPrice.AutoSize = true;
		this.labelDetailPrice.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelDetailPrice.Location = new Point(14, 249);
		this.labelDetailPrice.Name = StringResources.ws(-1021152082);
		this.labelDetailPrice.Size = new Size(39, 13);
		this.labelDetailPrice.TabIndex = 76;
		this.labelDetailPrice.Text = StringResources.ws(-1021162831);
		// 
		// labelDetailTitle
		// 
		this.labelDetailTitle.AutoSize = true;
		this.labelDetailTitle.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelDetailTitle.Location = new Point(14, 74);
		this.labelDetailTitle.Name = StringResources.ws(-1021162846);
		this.labelDetailTitle.Size = new Size(59, 13);
		this.labelDetailTitle.TabIndex = 78;
		this.labelDetailTitle.Text = StringResources.ws(-1021171545);
		// 
		// labelDetailNote
		// 
		this.labelDetailNote.AutoSize = true;
		this.labelDetailNote.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelDetailNote.Location = new Point(14, 351);
		this.labelDetailNote.Name = StringResources.ws(-1021162833);
		this.labelDetailNote.Size = new Size(81, 13);
		this.labelDetailNote.TabIndex = 81;
		this.labelDetailNote.Text = StringResources.ws(-1021150943);
		// 
		// TextDetailDescription
		// 
		this.TextDetailDescription.AcceptsReturn = true;
		this.TextDetailDescription.BorderColor = Color.Black;
		this.TextDetailDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextDetailDescription.EnableNegativeNumber = false;
		this.TextDetailDescription.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextDetailDescription.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextDetailDescription.Location = new Point(124, 151);
		this.TextDetailDescription.MaxLength = 1250;
		this.TextDetailDescription.MaxValue = 2147483647;
		this.TextDetailDescription.Multiline = true;
		this.TextDetailDescription.Name = StringResources.ws(-1021162792);
		this.TextDetailDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.TextDetailDescription.Size = new Size(344, 90);
		this.TextDetailDescription.TabIndex = 68;
		this.TextDetailDescription.UseAsNumericTextBox = false;
		this.TextDetailDescription.WaterMarkColor = Color.Gray;
		this.TextDetailDescription.WaterMarkText = string.Empty;
		// 
		// labelDetailRemarks
		// 
		this.labelDetailRemarks.AutoSize = true;
		this.labelDetailRemarks.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelDetailRemarks.Location = new Point(14, 275);
		this.labelDetailRemarks.Name = StringResources.ws(-1021162767);
		this.labelDetailRemarks.Size = new Size(57, 13);
		this.labelDetailRemarks.TabIndex = 77;
		this.labelDetailRemarks.Text = StringResources.ws(-1021170865);
		// 
		// TextDetailTitle
		// 
		this.TextDetailTitle.BorderColor = Color.Black;
		this.TextDetailTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextDetailTitle.EnableNegativeNumber = false;
		this.TextDetailTitle.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextDetailTitle.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextDetailTitle.Location = new Point(124, 72);
		this.TextDetailTitle.MaxLength = 50;
		this.TextDetailTitle.MaxValue = 2147483647;
		this.TextDetailTitle.Name = StringResources.ws(-1021162782);
		this.TextDetailTitle.Size = new Size(213, 20);
		this.TextDetailTitle.TabIndex = 65;
		this.TextDetailTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextDetailTitle.UseAsNumericTextBox = false;
		this.TextDetailTitle.WaterMarkColor = Color.Gray;
		this.TextDetailTitle.WaterMarkText = string.Empty;
		// 
		// labelDetailQuantity
		// 
		this.labelDetailQuantity.AutoSize = true;
		this.labelDetailQuantity.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelDetailQuantity.Location = new Point(14, 100);
		this.labelDetailQuantity.Name = StringResources.ws(-1021149665);
		this.labelDetailQuantity.Size = new Size(70, 13);
		this.labelDetailQuantity.TabIndex = 79;
		this.labelDetailQuantity.Text = StringResources.ws(-1021151112);
		// 
		// LabelDetailCurrency
		// 
		this.LabelDetailCurrency.AutoSize = true;
		this.LabelDetailCurrency.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.LabelDetailCurrency.Location = new Point(343, 249);
		this.LabelDetailCurrency.Name = StringResources.ws(-1021162989);
		this.LabelDetailCurrency.Size = new Size(41, 13);
		this.LabelDetailCurrency.TabIndex = 84;
		this.LabelDetailCurrency.Text = StringResources.ws(-1021150898);
		// 
		// TextDetailSubject
		// 
		this.TextDetailSubject.BorderColor = Color.Black;
		this.TextDetailSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextDetailSubject.EnableNegativeNumber = false;
		this.TextDetailSubject.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextDetailSubject.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextDetailSubject.Location = new Point(124, 46);
		this.TextDetailSubject.MaxLength = 50;
		this.TextDetailSubject.MaxValue = 2147483647;
		this.TextDetailSubject.Name = StringResources.ws(-1021162998);
		this.TextDetailSubject.Size = new Size(213, 20);
		this.TextDetailSubject.TabIndex = 63;
		this.TextDetailSubject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextDetailSubject.UseAsNumericTextBox = false;
		this.TextDetailSubject.WaterMarkColor = Color.Gray;
		this.TextDetailSubject.WaterMarkText = string.Empty;
		// 
		// labelDetailDescription
		// 
		this.labelDetailDescription.AutoSize = true;
		this.labelDetailDescription.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelDetailDescription.Location = new Point(14, 153);
		this.labelDetailDescription.Name = StringResources.ws(-1021162946);
		this.labelDetailDescription.Size = new Size(70, 13);
		this.labelDetailDescription.TabIndex = 75;
		this.labelDetailDescription.Text = StringResources.ws(-1021150795);
		// 
		// tabPage3
		// 
		this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
		this.tabPage3.Controls.Add(this.labelSpecsCategory);
		this.tabPage3.Controls.Add(this.labelSpecsSubject);
		this.tabPage3.Controls.Add(this.ComboSpecsCategory);
		this.tabPage3.Controls.Add(this.NumericSpecsQuantity);
		this.tabPage3.Controls.Add(this.TextSpecsRemarks);
		this.tabPage3.Controls.Add(this.TextSpecsPrice);
		this.tabPage3.Controls.Add(this.labelSpecsPrice);
		this.tabPage3.Controls.Add(this.labelSpecsTitle);
		this.tabPage3.Controls.Add(this.labelSpecsNote);
		this.tabPage3.Controls.Add(this.TextSpecsDescription);
		this.tabPage3.Controls.Add(this.labelSpecsRemarks);
		this.tabPage3.Controls.Add(this.TextSpecsTitle);
		this.tabPage3.Controls.Add(this.labelSpecsQuantity);
		this.tabPage3.Controls.Add(this.LabelSpecsCurrency);
		this.tabPage3.Controls.Add(this.TextSpecsSubject);
		this.tabPage3.Controls.Add(this.labelSpecsDescription);
		this.tabPage3.Location = new Point(174, 4);
		this.tabPage3.Name = StringResources.ws(-1021149619);
		this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage3.Size = new Size(471, 384);
		this.tabPage3.TabIndex = 2;
		this.tabPage3.Tag = StringResources.ws(-1021180173);
		this.tabPage3.Text = StringResources.ws(-1021169074);
		// 
		// labelSpecsCategory
		// 
		this.labelSpecsCategory.AutoSize = true;
		this.labelSpecsCategory.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelSpecsCategory.Location = new Point(14, 127);
		this.labelSpecsCategory.Name = StringResources.ws(-1021149501);
		this.labelSpecsCategory.Size = new Size(29, 13);
		this.labelSpecsCategory.TabIndex = 85;
		this.labelSpecsCategory.Text = StringResources.ws(-1021151057);
		// 
		// labelSpecsSubject
		// 
		this.labelSpecsSubject.AutoSize = true;
		this.labelSpecsSubject.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelSpecsSubject.Location = new Point(14, 48);
		this.labelSpecsSubject.Name = StringResources.ws(-1021162968);
		this.labelSpecsSubject.Size = new Size(39, 13);
		this.labelSpecsSubject.TabIndex = 80;
		this.labelSpecsSubject.Text = StringResources.ws(-1021151196);
		// 
		// ComboSpecsCategory
		// 
		this.ComboSpecsCategory.BorderColor = Color.Black;
		this.ComboSpecsCategory.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		this.ComboSpecsCategory.CrossDisabled = false;
		this.ComboSpecsCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.ComboSpecsCategory.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.ComboSpecsCategory.FormattingEnabled = true;
		this.ComboSpecsCategory.Location = new Point(124, 124);
		this.ComboSpecsCategory.Name = StringResources.ws(-1021162918);
		this.ComboSpecsCategory.Size = new Size(213, 21);
		this.ComboSpecsCategory.TabIndex = 67;
		this.ComboSpecsCategory.SelectedIndexChanged += new System.EventHandler(this.ComboSpecsCategory_SelectedIndexChanged);
		// 
		// NumericSpecsQuantity
		// 
		this.NumericSpecsQuantity.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.NumericSpecsQuantity.Location = new Point(124, 98);
		this.NumericSpecsQuantity.Maximum = new decimal(new int[] {
		10000,
		0,
		0,
		0});
		this.NumericSpecsQuantity.Minimum = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.NumericSpecsQuantity.Name = StringResources.ws(-1021162934);
		this.NumericSpecsQuantity.Size = new Size(213, 20);
		this.NumericSpecsQuantity.TabIndex = 66;
		this.NumericSpecsQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.NumericSpecsQuantity.Value = new decimal(new int[] {
		1,
		0,
		0,
		0});
		// 
		// TextSpecsRemarks
		// 
		this.TextSpecsRemarks.AcceptsReturn = true;
		this.TextSpecsRemarks.BorderColor = Color.Black;
		this.TextSpecsRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextSpecsRemarks.EnableNegativeNumber = false;
		this.TextSpecsRemarks.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextSpecsRemarks.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextSpecsRemarks.Location = new Point(124, 273);
		this.TextSpecsRemarks.MaxLength = 250;
		this.TextSpecsRemarks.MaxValue = 2147483647;
		this.TextSpecsRemarks.Multiline = true;
		this.TextSpecsRemarks.Name = StringResources.ws(-1021162886);
		this.TextSpecsRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.TextSpecsRemarks.Size = new Size(344, 45);
		this.TextSpecsRemarks.TabIndex = 72;
		this.TextSpecsRemarks.UseAsNumericTextBox = false;
		this.TextSpecsRemarks.WaterMarkColor = Color.Gray;
		this.TextSpecsRemarks.WaterMarkText = string.Empty;
		// 
		// TextSpecsPrice
		// 
		this.TextSpecsPrice.BorderColor = Color.Black;
		this.TextSpecsPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextSpecsPrice.EnableNegativeNumber = false;
		this.TextSpecsPrice.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextSpecsPrice.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextSpecsPrice.Location = new Point(124, 247);
		this.TextSpecsPrice.MaxLength = 15;
		this.TextSpecsPrice.MaxValue = 2147483647;
		this.TextSpecsPrice.Name = StringResources.ws(-1021162900);
		this.TextSpecsPrice.Size = new Size(213, 20);
		this.TextSpecsPrice.TabIndex = 69;
		this.TextSpecsPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextSpecsPrice.UseAsNumericTextBox = true;
		this.TextSpecsPrice.WaterMarkColor = Color.Gray;
		this.TextSpecsPrice.WaterMarkText = string.Empty;
		// 
		// labelSpecsPrice
		// 
		this.labelSpecsPrice.AutoSize = true;
		this.labelSpecsPrice.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelSpecsPrice.Location = new Point(14, 249);
		this.labelSpecsPrice.Name = StringResources.ws(-1021162617);
		this.labelSpecsPrice.Size = new Size(39, 13);
		this.labelSpecsPrice.TabIndex = 76;
		this.labelSpecsPrice.Text = StringResources.ws(-1021162831);
		// 
		// labelSpecsTitle
		// 
		this.labelSpecsTitle.AutoSize = true;
		this.labelSpecsTitle.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelSpecsTitle.Location = new Point(14, 74);
		this.labelSpecsTitle.Name = StringResources.ws(-1021162575);
		this.labelSpecsTitle.Size = new Size(59, 13);
		this.labelSpecsTitle.TabIndex = 78;
		this.labelSpecsTitle.Text = StringResources.ws(-1021171545);
		// 
		// labelSpecsNote
		// 
		this.labelSpecsNote.AutoSize = true;
		this.labelSpecsNote.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelSpecsNote.Location = new Point(14, 351);
		this.labelSpecsNote.Name = StringResources.ws(-1021162589);
		this.labelSpecsNote.Size = new Size(81, 13);
		this.labelSpecsNote.TabIndex = 81;
		this.labelSpecsNote.Text = StringResources.ws(-1021150943);
		// 
		// TextSpecsDescription
		// 
		this.TextSpecsDescription.AcceptsReturn = true;
		this.TextSpecsDescription.BorderColor = Color.Black;
		this.TextSpecsDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextSpecsDescription.EnableNegativeNumber = false;
		this.TextSpecsDescription.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextSpecsDescription.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextSpecsDescription.Location = new Point(124, 151);
		this.TextSpecsDescription.MaxLength = 1250;
		this.TextSpecsDescription.MaxValue = 2147483647;
		this.TextSpecsDescription.Multiline = true;
		this.TextSpecsDescription.Name = StringResources.ws(-1021162579);
		this.TextSpecsDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.TextSpecsDescription.Size = new Size(344, 90);
		this.TextSpecsDescription.TabIndex = 68;
		this.TextSpecsDescription.UseAsNumericTextBox = false;
		this.TextSpecsDescription.WaterMarkColor = Color.Gray;
		this.TextSpecsDescription.WaterMarkText = string.Empty;
		// 
		// labelSpecsRemarks
		// 
		this.labelSpecsRemarks.AutoSize = true;
		this.labelSpecsRemarks.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelSpecsRemarks.Location = new Point(14, 275);
		this.labelSpecsRemarks.Name = StringResources.ws(-1021162550);
		this.labelSpecsRemarks.Size = new Size(57, 13);
		this.labelSpecsRemarks.TabIndex = 77;
		this.labelSpecsRemarks.Text = StringResources.ws(-1021170865);
		// 
		// TextSpecsTitle
		// 
		this.TextSpecsTitle.BorderColor = Color.Black;
		this.TextSpecsTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextSpecsTitle.EnableNegativeNumber = false;
		this.TextSpecsTitle.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextSpecsTitle.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextSpecsTitle.Location = new Point(124, 72);
		this.TextSpecsTitle.MaxLength = 50;
		this.TextSpecsTitle.MaxValue = 2147483647;
		this.TextSpecsTitle.Name = StringResources.ws(-1021162508);
		this.TextSpecsTitle.Size = new Size(213, 20);
		this.TextSpecsTitle.TabIndex = 65;
		this.TextSpecsTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextSpecsTitle.UseAsNumericTextBox = false;
		this.TextSpecsTitle.WaterMarkColor = Color.Gray;
		this.TextSpecsTitle.WaterMarkText = string.Empty;
		// 
		// labelSpecsQuantity
		// 
		this.labelSpecsQuantity.AutoSize = true;
		this.labelSpecsQuantity.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelSpecsQuantity.Location = new Point(14, 100);
		this.labelSpecsQuantity.Name = StringResources.ws(-1021162523);
		this.labelSpecsQuantity.Size = new Size(70, 13);
		this.labelSpecsQuantity.TabIndex = 79;
		this.labelSpecsQuantity.Text = StringResources.ws(-1021151112);
		// 
		// LabelSpecsCurrency
		// 
		this.LabelSpecsCurrency.AutoSize = true;
		this.LabelSpecsCurrency.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.LabelSpecsCurrency.Location = new Point(343, 249);
		this.LabelSpecsCurrency.Name = StringResources.ws(-1021162729);
		this.LabelSpecsCurrency.Size = new Size(41, 13);
		this.LabelSpecsCurrency.TabIndex = 84;
		this.LabelSpecsCurrency.Text = StringResources.ws(-1021150898);
		// 
		// TextSpecsSubject
		// 
		this.TextSpecsSubject.BorderColor = Color.Black;
		this.TextSpecsSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextSpecsSubject.EnableNegativeNumber = false;
		this.TextSpecsSubject.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextSpecsSubject.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextSpecsSubject.Location = new Point(124, 46);
		this.TextSpecsSubject.MaxLength = 50;
		this.TextSpecsSubject.MaxValue = 2147483647;
		this.TextSpecsSubject.Name = StringResources.ws(-1021162738);
		this.TextSpecsSubject.Size = new Size(213, 20);
		this.TextSpecsSubject.TabIndex = 63;
		this.TextSpecsSubject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextSpecsSubject.UseAsNumericTextBox = false;
		this.TextSpecsSubject.WaterMarkColor = Color.Gray;
		this.TextSpecsSubject.WaterMarkText = string.Empty;
		// 
		// labelSpecsDescription
		// 
		this.labelSpecsDescription.AutoSize = true;
		this.labelSpecsDescription.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelSpecsDescription.Location = new Point(14, 153);
		this.labelSpecsDescription.Name = StringResources.ws(-1021162718);
		this.labelSpecsDescription.Size = new Size(70, 13);
		this.labelSpecsDescription.TabIndex = 75;
		this.labelSpecsDescription.Text = StringResources.ws(-1021150795);
		// 
		// tabPage4
		// 
		this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
		this.tabPage4.Controls.Add(this.bEdit);
		this.tabPage4.Controls.Add(this.labelLinksHidden);
		this.tabPage4.Controls.Add(this.TextLinksHidden);
		this.tabPage4.Controls.Add(this.labelLinksTotalUnit);
		this.tabPage4.Controls.Add(this.labelLinksCategory);
		this.tabPage4.Controls.Add(this.labelLinksSubject);
		this.tabPage4.Controls.Add(this.ComboLinksCategory);
		this.tabPage4.Controls.Add(this.NumericLinksQuantity);
		this.tabPage4.Controls.Add(this.TextLinksRemarks);
		this.tabPage4.Controls.Add(this.TextLinksPrice);
		this.tabPage4.Controls.Add(this.labelLinksPrice);
		this.tabPage4.Controls.Add(this.labelLinksTitle);
		this.tabPage4.Controls.Add(this.labelLinksNote);
		this.tabPage4.Controls.Add(this.TextLinksDescription);
		this.tabPage4.Controls.Add(this.labelLinksRemarks);
		this.tabPage4.Controls.Add(this.labelLinksTotal);
		this.tabPage4.Controls.Add(this.TextLinksTitle);
		this.tabPage4.Controls.Add(this.labelLinksRemarksUnit);
		this.tabPage4.Controls.Add(this.TextLinksTotal);
		this.tabPage4.Controls.Add(this.labelLinksQuantity);
		this.tabPage4.Controls.Add(this.LabelLinksCurrency);
		this.tabPage4.Controls.Add(this.TextLinksSubject);
		this.tabPage4.Controls.Add(this.labelLinksDescription);
		this.tabPage4.Location = new Point(174, 4);
		this.tabPage4.Name = StringResources.ws(-1021149572);
		this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage4.Size = new Size(471, 384);
		this.tabPage4.TabIndex = 3;
		this.tabPage4.Tag = StringResources.ws(-1021178969);
		this.tabPage4.Text = StringResources.ws(-1021149585);
		// 
		// labelLinksHidden
		// 
		this.labelLinksHidden.AutoSize = true;
		this.labelLinksHidden.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelLinksHidden.Location = new Point(121, 351);
		this.labelLinksHidden.Name = StringResources.ws(-1021162708);
		this.labelLinksHidden.Size = new Size(80, 13);
		this.labelLinksHidden.TabIndex = 88;
		this.labelLinksHidden.Text = StringResources.ws(-1021162658);
		this.labelLinksHidden.Visible = false;
		// 
		// TextLinksHidden
		// 
		this.TextLinksHidden.BorderColor = Color.Black;
		this.TextLinksHidden.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextLinksHidden.EnableNegativeNumber = false;
		this.TextLinksHidden.Font = new Font(StringResources.ws(-1021173709), 8.25F);
		this.TextLinksHidden.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextLinksHidden.Location = new Point(216, 349);
		this.TextLinksHidden.MaxValue = 2147483647;
		this.TextLinksHidden.Name = StringResources.ws(-1021162638);
		this.TextLinksHidden.ReadOnly = true;
		this.TextLinksHidden.Size = new Size(121, 20);
		this.TextLinksHidden.TabIndex = 87;
		this.TextLinksHidden.Text = StringResources.ws(-1021170104);
		this.TextLinksHidden.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextLinksHidden.UseAsNumericTextBox = false;
		this.TextLinksHidden.Visible = false;
		this.TextLinksHidden.WaterMarkColor = Color.Gray;
		this.TextLinksHidden.WaterMarkText = string.Empty;
		// 
		// labelLinksTotalUnit
		// 
		this.labelLinksTotalUnit.AutoSize = true;
		this.labelLinksTotalUnit.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelLinksTotalUnit.Location = new Point(343, 275);
		this.labelLinksTotalUnit.Name = StringResources.ws(-1021162628);
		this.labelLinksTotalUnit.Size = new Size(41, 13);
		this.labelLinksTotalUnit.TabIndex = 86;
		this.labelLinksTotalUnit.Text = StringResources.ws(-1021150898);
		// 
		// labelLinksCategory
		// 
		this.labelLinksCategory.AutoSize = true;
		this.labelLinksCategory.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelLinksCategory.Location = new Point(14, 127);
		this.labelLinksCategory.Name = StringResources.ws(-1021150898);
		this.labelLinksCategory.Size = new Size(29, 13);
		this.labelLinksCategory.TabIndex = 85;
		this.labelLinksCategory.Text = StringResources.ws(-1021151057);
		// 
		// labelLinksSubject
		// 
		this.labelLinksSubject.AutoSize = true;
		this.labelLinksSubject.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelLinksSubject.Location = new Point(14, 48);
		this.labelLinksSubject.Name = StringResources.ws(-1021163375);
		this.labelLinksSubject.Size = new Size(39, 13);
		this.labelLinksSubject.TabIndex = 80;
		this.labelLinksSubject.Text = StringResources.ws(-1021151196);
		// 
		// ComboLinksCategory
		// 
		this.ComboLinksCategory.BorderColor = Color.Black;
		this.ComboLinksCategory.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		this.ComboLinksCategory.CrossDisabled = false;
		this.ComboLinksCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.ComboLinksCategory.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.ComboLinksCategory.FormattingEnabled = true;
		this.ComboLinksCategory.Location = new Point(124, 124);
		this.ComboLinksCategory.Name = StringResources.ws(-1021163389);
		this.ComboLinksCategory.Size = new Size(327, 21);
		this.ComboLinksCategory.TabIndex = 67;
		this.ComboLinksCategory.SelectedIndexChanged += new System.EventHandler(this.ComboLinksCategory_SelectedIndexChanged);
		// 
		// NumericLinksQuantity
		// 
		this.NumericLinksQuantity.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.NumericLinksQuantity.Location = new Point(124, 98);
		this.NumericLinksQuantity.Maximum = new decimal(new int[] {
		10000,
		0,
		0,
		0});
		this.NumericLinksQuantity.Minimum = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.NumericLinksQuantity.Name = StringResources.ws(-1021163343);
		this.NumericLinksQuantity.Size = new Size(213, 20);
		this.NumericLinksQuantity.TabIndex = 66;
		this.NumericLinksQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.NumericLinksQuantity.Value = new decimal(new int[] {
		1,
		0,
		0,
		0});
		// 
		// TextLinksRemarks
		// 
		this.TextLinksRemarks.AcceptsReturn = true;
		this.TextLinksRemarks.BorderColor = Color.Black;
		this.TextLinksRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextLinksRemarks.EnableNegativeNumber = false;
		this.TextLinksRemarks.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextLinksRemarks.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextLinksRemarks.Location = new Point(124, 299);
		this.TextLinksRemarks.MaxLength = 250;
		this.TextLinksRemarks.MaxValue = 2147483647;
		this.TextLinksRemarks.Multiline = true;
		this.TextLinksRemarks.Name = StringResources.ws(-1021163353);
		this.TextLinksRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.TextLinksRemarks.Size = new Size(344, 45);
		this.TextLinksRemarks.TabIndex = 72;
		this.TextLinksRemarks.UseAsNumericTextBox = false;
		this.TextLinksRemarks.WaterMarkColor = Color.Gray;
		this.TextLinksRemarks.WaterMarkText = string.Empty;
		// 
		// TextLinksPrice
		// 
		this.TextLinksPrice.BorderColor = Color.Black;
		this.TextLinksPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextLinksPrice.EnableNegativeNumber = false;
		this.TextLinksPrice.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextLinksPrice.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextLinksPrice.Location = new Point(124, 247);
		this.TextLinksPrice.MaxLength = 15;
		this.TextLinksPrice.MaxValue = 2147483647;
		this.TextLinksPrice.Name = StringResources.ws(-1021163297);
		this.TextLinksPrice.Size = new Size(213, 20);
		this.TextLinksPrice.TabIndex = 69;
		this.TextLinksPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextLinksPrice.UseAsNumericTextBox = true;
		this.TextLinksPrice.WaterMarkColor = Color.Gray;
		this.TextLinksPrice.WaterMarkText = string.Empty;
		// 
		// labelLinksPrice
		// 
		this.labelLinksPrice.AutoSize = true;
		this.labelLinksPrice.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelLinksPrice.Location = new Point(14, 249);
		this.labelLinksPrice.Name = StringResources.ws(-1021163276);
		this.labelLinksPrice.Size = new Size(59, 13);
		this.labelLinksPrice.TabIndex = 76;
		this.labelLinksPrice.Text = StringResources.ws(-1021163286);
		// 
		// labelLinksTitle
		// 
		this.labelLinksTitle.AutoSize = true;
		this.labelLinksTitle.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelLinksTitle.Location = new Point(14, 74);
		this.labelLinksTitle.Name = StringResources.ws(-1021163493);
		this.labelLinksTitle.Size = new Size(59, 13);
		this.labelLinksTitle.TabIndex = 78;
		this.labelLinksTitle.Text = StringResources.ws(-1021171545);
		// 
		// labelLinksNote
		// 
		this.labelLinksNote.AutoSize = true;
		this.labelLinksNote.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelLinksNote.Location = new Point(14, 351);
		this.labelLinksNote.Name = StringResources.ws(-1021163515);
		this.labelLinksNote.Size = new Size(81, 13);
		this.labelLinksNote.TabIndex = 81;
		this.labelLinksNote.Text = StringResources.ws(-1021150943);
		// 
		// TextLinksDescription
		// 
		this.TextLinksDescription.AcceptsReturn = true;
		this.TextLinksDescription.BorderColor = Color.Black;
		this.TextLinksDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextLinksDescription.EnableNegativeNumber = false;
		this.TextLinksDescription.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextLinksDescription.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextLinksDescription.Location = new Point(124, 151);
		this.TextLinksDescription.MaxLength = 1250;
		this.TextLinksDescription.MaxValue = 2147483647;
		this.TextLinksDescription.Multiline = true;
		this.TextLinksDescription.Name = StringResources.ws(-1021163465);
		this.TextLinksDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.TextLinksDescription.Size = new Size(344, 90);
		this.TextLinksDescription.TabIndex = 68;
		this.TextLinksDescription.UseAsNumericTextBox = false;
		this.TextLinksDescription.WaterMarkColor = Color.Gray;
		this.TextLinksDescription.WaterMarkText = string.Empty;
		// 
		// labelLinksRemarks
		// 
		this.labelLinksRemarks.AutoSize = true;
		this.labelLinksRemarks.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelLinksRemarks.Location = new Point(14, 301);
		this.labelLinksRemarks.Name = StringResources.ws(-1021163438);
		this.labelLinksRemarks.Size = new Size(57, 13);
		this.labelLinksRemarks.TabIndex = 77;
		this.labelLinksRemarks.Text = StringResources.ws(-1021170865);
		// 
		// labelLinksTotal
		// 
		this.labelLinksTotal.AutoSize = true;
		this.labelLinksTotal.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelLinksTotal.Location = new Point(14, 275);
		this.labelLinksTotal.Name = StringResources.ws(-1021163428);
		this.labelLinksTotal.Size = new Size(95, 13);
		this.labelLinksTotal.TabIndex = 73;
		this.labelLinksTotal.Text = StringResources.ws(-1021150015);
		// 
		// TextLinksTitle
		// 
		this.TextLinksTitle.BorderColor = Color.Black;
		this.TextLinksTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextLinksTitle.EnableNegativeNumber = false;
		this.TextLinksTitle.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextLinksTitle.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextLinksTitle.Location = new Point(124, 72);
		this.TextLinksTitle.MaxLength = 50;
		this.TextLinksTitle.MaxValue = 2147483647;
		this.TextLinksTitle.Name = StringResources.ws(-1021163442);
		this.TextLinksTitle.Size = new Size(213, 20);
		this.TextLinksTitle.TabIndex = 65;
		this.TextLinksTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextLinksTitle.UseAsNumericTextBox = false;
		this.TextLinksTitle.WaterMarkColor = Color.Gray;
		this.TextLinksTitle.WaterMarkText = string.Empty;
		// 
		// labelLinksRemarksUnit
		// 
		this.labelLinksRemarksUnit.AutoSize = true;
		this.labelLinksRemarksUnit.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelLinksRemarksUnit.Location = new Point(343, 301);
		this.labelLinksRemarksUnit.Name = StringResources.ws(-1021163395);
		this.labelLinksRemarksUnit.Size = new Size(41, 13);
		this.labelLinksRemarksUnit.TabIndex = 83;
		this.labelLinksRemarksUnit.Text = StringResources.ws(-1021150898);
		// 
		// TextLinksTotal
		// 
		this.TextLinksTotal.BorderColor = Color.Black;
		this.TextLinksTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextLinksTotal.EnableNegativeNumber = false;
		this.TextLinksTotal.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextLinksTotal.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextLinksTotal.Location = new Point(124, 273);
		this.TextLinksTotal.MaxValue = 2147483647;
		this.TextLinksTotal.Name = StringResources.ws(-1021163409);
		this.TextLinksTotal.ReadOnly = true;
		this.TextLinksTotal.Size = new Size(213, 20);
		this.TextLinksTotal.TabIndex = 71;
		this.TextLinksTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextLinksTotal.UseAsNumericTextBox = false;
		this.TextLinksTotal.WaterMarkColor = Color.Gray;
		this.TextLinksTotal.WaterMarkText = string.Empty;
		// 
		// labelLinksQuantity
		// 
		this.labelLinksQuantity.AutoSize = true;
		this.labelLinksQuantity.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelLinksQuantity.Location = new Point(14, 100);
		this.labelLinksQuantity.Name = StringResources.ws(-1021163136);
		this.labelLinksQuantity.Size = new Size(70, 13);
		this.labelLinksQuantity.TabIndex = 79;
		this.labelLinksQuantity.Text = StringResources.ws(-1021151112);
		// 
		// LabelLinksCurrency
		// 
		this.LabelLinksCurrency.AutoSize = true;
		this.LabelLinksCurrency.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.LabelLinksCurrency.Location = new Point(343, 249);
		this.LabelLinksCurrency.Name = StringResources.ws(-1021163086);
		this.LabelLinksCurrency.Size = new Size(41, 13);
		this.LabelLinksCurrency.TabIndex = 84;
		this.LabelLinksCurrency.Text = StringResources.ws(-1021150898);
		// 
		// TextLinksSubject
		// 
		this.TextLinksSubject.BorderColor = Color.Black;
		this.TextLinksSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextLinksSubject.EnableNegativeNumber = false;
		this.TextLinksSubject.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextLinksSubject.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextLinksSubject.Location = new Point(124, 46);
		this.TextLinksSubject.MaxLength = 50;
		this.TextLinksSubject.MaxValue = 2147483647;
		this.TextLinksSubject.Name = StringResources.ws(-1021163093);
		this.TextLinksSubject.Size = new Size(213, 20);
		this.TextLinksSubject.TabIndex = 63;
		this.TextLinksSubject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextLinksSubject.UseAsNumericTextBox = false;
		this.TextLinksSubject.WaterMarkColor = Color.Gray;
		this.TextLinksSubject.WaterMarkText = string.Empty;
		// 
		// labelLinksDescription
		// 
		this.labelLinksDescription.AutoSize = true;
		this.labelLinksDescription.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelLinksDescription.Location = new Point(14, 153);
		this.labelLinksDescription.Name = StringResources.ws(-1021163043);
		this.labelLinksDescription.Size = new Size(70, 13);
		this.labelLinksDescription.TabIndex = 75;
		this.labelLinksDescription.Text = StringResources.ws(-1021150795);
		// 
		// tabPage5
		// 
		this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
		this.tabPage5.Controls.Add(this.labelStockCategory);
		this.tabPage5.Controls.Add(this.labelStockSubject);
		this.tabPage5.Controls.Add(this.ComboStockCategory);
		this.tabPage5.Controls.Add(this.NumericStockQuantity);
		this.tabPage5.Controls.Add(this.TextStockRemarks);
		this.tabPage5.Controls.Add(this.TextStockPrice);
		this.tabPage5.Controls.Add(this.labelStockPrice);
		this.tabPage5.Controls.Add(this.labelStockTitle);
		this.tabPage5.Controls.Add(this.labelStockNote);
		this.tabPage5.Controls.Add(this.TextStockDescription);
		this.tabPage5.Controls.Add(this.labelStockRemarks);
		this.tabPage5.Controls.Add(this.TextStockTitle);
		this.tabPage5.Controls.Add(this.labelStockQuantity);
		this.tabPage5.Controls.Add(this.LabelStockCurrency);
		this.tabPage5.Controls.Add(this.TextStockSubject);
		this.tabPage5.Controls.Add(this.labelStockDescription);
		this.tabPage5.Location = new Point(174, 4);
		this.tabPage5.Name = StringResources.ws(-1021149312);
		this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage5.Size = new Size(471, 384);
		this.tabPage5.TabIndex = 4;
		this.tabPage5.Tag = StringResources.ws(-1021178883);
		this.tabPage5.Text = StringResources.ws(-1021149261);
		// 
		// labelStockCategory
		// 
		this.labelStockCategory.AutoSize = true;
		this.labelStockCategory.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelStockCategory.Location = new Point(14, 127);
		this.labelStockCategory.Name = StringResources.ws(-1021149466);
		this.labelStockCategory.Size = new Size(29, 13);
		this.labelStockCategory.TabIndex = 85;
		this.labelStockCategory.Text = StringResources.ws(-1021151057);
		// 
		// labelStockSubject
		// 
		this.labelStockSubject.AutoSize = true;
		this.labelStockSubject.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelStockSubject.Location = new Point(14, 48);
		this.labelStockSubject.Name = StringResources.ws(-1021163057);
		this.labelStockSubject.Size = new Size(39, 13);
		this.labelStockSubject.TabIndex = 80;
		this.labelStockSubject.Text = StringResources.ws(-1021151196);
		// 
		// ComboStockCategory
		// 
		this.ComboStockCategory.BorderColor = Color.Black;
		this.ComboStockCategory.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		this.ComboStockCategory.CrossDisabled = false;
		this.ComboStockCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.ComboStockCategory.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.ComboStockCategory.FormattingEnabled = true;
		this.ComboStockCategory.Location = new Point(124, 124);
		this.ComboStockCategory.Name = StringResources.ws(-1021163015);
		this.ComboStockCategory.Size = new Size(327, 21);
		this.ComboStockCategory.TabIndex = 67;
		this.ComboStockCategory.SelectedIndexChanged += new System.EventHandler(this.ComboStockCategory_SelectedIndexChanged);
		// 
		// NumericStockQuantity
		// 
		this.NumericStockQuantity.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.NumericStockQuantity.Location = new Point(124, 98);
		this.NumericStockQuantity.Maximum = new decimal(new int[] {
		10000,
		0,
		0,
		0});
		this.NumericStockQuantity.Minimum = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.NumericStockQuantity.Name = StringResources.ws(-1021163025);
		this.NumericStockQuantity.Size = new Size(213, 20);
		this.NumericStockQuantity.TabIndex = 66;
		this.NumericStockQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.NumericStockQuantity.Value = new decimal(new int[] {
		1,
		0,
		0,
		0});
		// 
		// TextStockRemarks
		// 
		this.TextStockRemarks.AcceptsReturn = true;
		this.TextStockRemarks.BorderColor = Color.Black;
		this.TextStockRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextStockRemarks.EnableNegativeNumber = false;
		this.TextStockRemarks.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextStockRemarks.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextStockRemarks.Location = new Point(124, 273);
		this.TextStockRemarks.MaxLength = 250;
		this.TextStockRemarks.MaxValue = 2147483647;
		this.TextStockRemarks.Multiline = true;
		this.TextStockRemarks.Name = StringResources.ws(-1021163235);
		this.TextStockRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.TextStockRemarks.Size = new Size(344, 45);
		this.TextStockRemarks.TabIndex = 72;
		this.TextStockRemarks.UseAsNumericTextBox = false;
		this.TextStockRemarks.WaterMarkColor = Color.Gray;
		this.TextStockRemarks.WaterMarkText = string.Empty;
		// 
		// TextStockPrice
		// 
		this.TextStockPrice.BorderColor = Color.Black;
		this.TextStockPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextStockPrice.EnableNegativeNumber = false;
		this.TextStockPrice.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextStockPrice.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextStockPrice.Location = new Point(124, 247);
		this.TextStockPrice.MaxLength = 15;
		this.TextStockPrice.MaxValue = 2147483647;
		this.TextStockPrice.Name = StringResources.ws(-1021163211);
		this.TextStockPrice.Size = new Size(213, 20);
		this.TextStockPrice.TabIndex = 69;
		this.TextStockPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextStockPrice.UseAsNumericTextBox = true;
		this.TextStockPrice.WaterMarkColor = Color.Gray;
		this.TextStockPrice.WaterMarkText = string.Empty;
		// 
		// labelStockPrice
		// 
		this.labelStockPrice.AutoSize = true;
		this.labelStockPrice.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelStockPrice.Location = new Point(14, 249);
		this.labelStockPrice.Name = StringResources.ws(-1021163182);
		this.labelStockPrice.Size = new Size(39, 13);
		this.labelStockPrice.TabIndex = 76;
		this.labelStockPrice.Text = StringResources.ws(-1021162831);
		// 
		// labelStockTitle
		// 
		this.labelStockTitle.AutoSize = true;
		this.labelStockTitle.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelStockTitle.Location = new Point(14, 74);
		this.labelStockTitle.Name = StringResources.ws(-1021163172);
		this.labelStockTitle.Size = new Size(59, 13);
		this.labelStockTitle.TabIndex = 78;
		this.labelStockTitle.Text = StringResources.ws(-1021171545);
		// 
		// labelStockNote
		// 
		this.labelStockNote.AutoSize = true;
		this.labelStockNote.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelStockNote.Location = new Point(14, 351);
		this.labelStockNote.Name = StringResources.ws(-1021163186);
		this.labelStockNote.Size = new Size(81, 13);
		this.labelStockNote.TabIndex = 81;
		this.labelStockNote.Text = StringResources.ws(-1021150943);
		// 
		// TextStockDescription
		// 
		this.TextStockDescription.AcceptsReturn = true;
		this.TextStockDescription.BorderColor = Color.Black;
		this.TextStockDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextStockDescription.EnableNegativeNumber = false;
		this.TextStockDescription.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextStockDescription.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextStockDescription.Location = new Point(124, 151);
		this.TextStockDescription.MaxLength = 1250;
		this.TextStockDescription.MaxValue = 2147483647;
		this.TextStockDescription.Multiline = true;
		this.TextStockDescription.Name = StringResources.ws(-1021163144);
		this.TextStockDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.TextStockDescription.Size = new Size(344, 90);
		this.TextStockDescription.TabIndex = 68;
		this.TextStockDescription.UseAsNumericTextBox = false;
		this.TextStockDescription.WaterMarkColor = Color.Gray;
		this.TextStockDescription.WaterMarkText = string.Empty;
		// 
		// labelStockRemarks
		// 
		this.labelStockRemarks.AutoSize = true;
		this.labelStockRemarks.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelStockRemarks.Location = new Point(14, 275);
		this.labelStockRemarks.Name = StringResources.ws(-1021161833);
		this.labelStockRemarks.Size = new Size(57, 13);
		this.labelStockRemarks.TabIndex = 77;
		this.labelStockRemarks.Text = StringResources.ws(-1021170865);
		// 
		// TextStockTitle
		// 
		this.TextStockTitle.BorderColor = Color.Black;
		this.TextStockTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextStockTitle.EnableNegativeNumber = false;
		this.TextStockTitle.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextStockTitle.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextStockTitle.Location = new Point(124, 72);
		this.TextStockTitle.MaxLength = 50;
		this.TextStockTitle.MaxValue = 2147483647;
		this.TextStockTitle.Name = StringResources.ws(-1021161855);
		this.TextStockTitle.Size = new Size(213, 20);
		this.TextStockTitle.TabIndex = 65;
		this.TextStockTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextStockTitle.UseAsNumericTextBox = false;
		this.TextStockTitle.WaterMarkColor = Color.Gray;
		this.TextStockTitle.WaterMarkText = string.Empty;
		// 
		// labelStockQuantity
		// 
		this.labelStockQuantity.AutoSize = true;
		this.labelStockQuantity.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelStockQuantity.Location = new Point(14, 100);
		this.labelStockQuantity.Name = StringResources.ws(-1021161804);
		this.labelStockQuantity.Size = new Size(70, 13);
		this.labelStockQuantity.TabIndex = 79;
		this.labelStockQuantity.Text = StringResources.ws(-1021151112);
		// 
		// LabelStockCurrency
		// 
		this.LabelStockCurrency.AutoSize = true;
		this.LabelStockCurrency.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.LabelStockCurrency.Location = new Point(343, 249);
		this.LabelStockCurrency.Name = StringResources.ws(-1021161818);
		this.LabelStockCurrency.Size = new Size(41, 13);
		this.LabelStockCurrency.TabIndex = 84;
		this.LabelStockCurrency.Text = StringResources.ws(-1021150898);
		// 
		// TextStockSubject
		// 
		this.TextStockSubject.BorderColor = Color.Black;
		this.TextStockSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextStockSubject.EnableNegativeNumber = false;
		this.TextStockSubject.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextStockSubject.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextStockSubject.Location = new Point(124, 46);
		this.TextStockSubject.MaxLength = 50;
		this.TextStockSubject.MaxValue = 2147483647;
		this.TextStockSubject.Name = StringResources.ws(-1021161761);
		this.TextStockSubject.Size = new Size(213, 20);
		this.TextStockSubject.TabIndex = 63;
		this.TextStockSubject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextStockSubject.UseAsNumericTextBox = false;
		this.TextStockSubject.WaterMarkColor = Color.Gray;
		this.TextStockSubject.WaterMarkText = string.Empty;
		// 
		// labelStockDescription
		// 
		this.labelStockDescription.AutoSize = true;
		this.labelStockDescription.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelStockDescription.Location = new Point(14, 153);
		this.labelStockDescription.Name = StringResources.ws(-1021161743);
		this.labelStockDescription.Size = new Size(70, 13);
		this.labelStockDescription.TabIndex = 75;
		this.labelStockDescription.Text = StringResources.ws(-1021150795);
		// 
		// tabPage6
		// 
		this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
		this.tabPage6.Controls.Add(this.labelPriceTotalUnit);
		this.tabPage6.Controls.Add(this.labelPriceCategory);
		this.tabPage6.Controls.Add(this.labelPriceSubject);
		this.tabPage6.Controls.Add(this.ComboPriceCategory);
		this.tabPage6.Controls.Add(this.NumericPriceQuantity);
		this.tabPage6.Controls.Add(this.TextPriceRemarks);
		this.tabPage6.Controls.Add(this.TextPriceAmount);
		this.tabPage6.Controls.Add(this.labelPriceAmount);
		this.tabPage6.Controls.Add(this.labelPriceTitle);
		this.tabPage6.Controls.Add(this.labelPriceNote);
		this.tabPage6.Controls.Add(this.TextPriceDescription);
		this.tabPage6.Controls.Add(this.labelPriceRemarks);
		this.tabPage6.Controls.Add(this.labelPriceTotal);
		this.tabPage6.Controls.Add(this.TextPriceTitle);
		this.tabPage6.Controls.Add(this.labelPriceRemarksUnit);
		this.tabPage6.Controls.Add(this.TextPriceTotal);
		this.tabPage6.Controls.Add(this.labelPriceQuantity);
		this.tabPage6.Controls.Add(this.LabelPriceCurrency);
		this.tabPage6.Controls.Add(this.TextPriceSubject);
		this.tabPage6.Controls.Add(this.labelPriceDescription);
		this.tabPage6.Location = new Point(174, 4);
		this.tabPage6.Name = StringResources.ws(-1021149270);
		this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage6.Size = new Size(471, 384);
		this.tabPage6.TabIndex = 5;
		this.tabPage6.Tag = StringResources.ws(-1021179940);
		this.tabPage6.Text = StringResources.ws(-1021149227);
		// 
		// labelPriceTotalUnit
		// 
		this.labelPriceTotalUnit.AutoSize = true;
		this.labelPriceTotalUnit.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelPriceTotalUnit.Location = new Point(343, 275);
		this.labelPriceTotalUnit.Name = StringResources.ws(-1021161757);
		this.labelPriceTotalUnit.Size = new Size(41, 13);
		this.labelPriceTotalUnit.TabIndex = 86;
		this.labelPriceTotalUnit.Text = StringResources.ws(-1021150898);
		// 
		// labelPriceCategory
		// 
		this.labelPriceCategory.AutoSize = true;
		this.labelPriceCategory.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelPriceCategory.Location = new Point(14, 127);
		this.labelPriceCategory.Name = StringResources.ws(-1021161961);
		this.labelPriceCategory.Size = new Size(29, 13);
		this.labelPriceCategory.TabIndex = 85;
		this.labelPriceCategory.Text = StringResources.ws(-1021151057);
		// 
		// labelPriceSubject
		// 
		this.labelPriceSubject.AutoSize = true;
		this.labelPriceSubject.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelPriceSubject.Location = new Point(14, 48);
		this.labelPriceSubject.Name = StringResources.ws(-1021161983);
		this.labelPriceSubject.Size = new Size(39, 13);
		this.labelPriceSubject.TabIndex = 80;
		this.labelPriceSubject.Text = StringResources.ws(-1021151196);
		// 
		// ComboPriceCategory
		// 
		this.ComboPriceCategory.BorderColor = Color.Black;
		this.ComboPriceCategory.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		this.ComboPriceCategory.CrossDisabled = false;
		this.ComboPriceCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.ComboPriceCategory.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.ComboPriceCategory.FormattingEnabled = true;
		this.ComboPriceCategory.Location = new Point(124, 124);
		this.ComboPriceCategory.Name = StringResources.ws(-1021161933);
		this.ComboPriceCategory.Size = new Size(213, 21);
		this.ComboPriceCategory.TabIndex = 67;
		this.ComboPriceCategory.SelectedIndexChanged += new System.EventHandler(this.ComboPriceCategory_SelectedIndexChanged);
		// 
		// NumericPriceQuantity
		// 
		this.NumericPriceQuantity.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.NumericPriceQuantity.Location = new Point(124, 98);
		this.NumericPriceQuantity.Maximum = new decimal(new int[] {
		10000,
		0,
		0,
		0});
		this.NumericPriceQuantity.Minimum = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.NumericPriceQuantity.Name = StringResources.ws(-1021161952);
		this.NumericPriceQuantity.Size = new Size(213, 20);
		this.NumericPriceQuantity.TabIndex = 66;
		this.NumericPriceQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.NumericPriceQuantity.Value = new decimal(new int[] {
		1,
		0,
		0,
		0});
		// 
		// TextPriceRemarks
		// 
		this.TextPriceRemarks.AcceptsReturn = true;
		this.TextPriceRemarks.BorderColor = Color.Black;
		this.TextPriceRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextPriceRemarks.EnableNegativeNumber = false;
		this.TextPriceRemarks.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextPriceRemarks.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextPriceRemarks.Location = new Point(124, 299);
		this.TextPriceRemarks.MaxLength = 250;
		this.TextPriceRemarks.MaxValue = 2147483647;
		this.TextPriceRemarks.Multiline = true;
		this.TextPriceRemarks.Name = StringResources.ws(-1021161903);
		this.TextPriceRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.TextPriceRemarks.Size = new Size(344, 45);
		this.TextPriceRemarks.TabIndex = 72;
		this.TextPriceRemarks.UseAsNumericTextBox = false;
		this.TextPriceRemarks.WaterMarkColor = Color.Gray;
		this.TextPriceRemarks.WaterMarkText = string.Empty;
		// 
		// TextPriceAmount
		// 
		this.TextPriceAmount.BorderColor = Color.Black;
		this.TextPriceAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextPriceAmount.EnableNegativeNumber = false;
		this.TextPriceAmount.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextPriceAmount.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextPriceAmount.Location = new Point(124, 247);
		this.TextPriceAmount.MaxLength = 15;
		this.TextPriceAmount.MaxValue = 2147483647;
		this.TextPriceAmount.Name = StringResources.ws(-1021161912);
		this.TextPriceAmount.Size = new Size(213, 20);
		this.TextPriceAmount.TabIndex = 69;
		this.TextPriceAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextPriceAmount.UseAsNumericTextBox = true;
		this.TextPriceAmount.WaterMarkColor = Color.Gray;
		this.TextPriceAmount.WaterMarkText = string.Empty;
		// 
		// labelPriceAmount
		// 
		this.labelPriceAmount.AutoSize = true;
		this.labelPriceAmount.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelPriceAmount.Location = new Point(14, 249);
		this.labelPriceAmount.Name = StringResources.ws(-1021161888);
		this.labelPriceAmount.Size = new Size(47, 13);
		this.labelPriceAmount.TabIndex = 76;
		this.labelPriceAmount.Text = StringResources.ws(-1021161582);
		// 
		// labelPriceTitle
		// 
		this.labelPriceTitle.AutoSize = true;
		this.labelPriceTitle.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelPriceTitle.Location = new Point(14, 74);
		this.labelPriceTitle.Name = StringResources.ws(-1021161571);
		this.labelPriceTitle.Size = new Size(59, 13);
		this.labelPriceTitle.TabIndex = 78;
		this.labelPriceTitle.Text = StringResources.ws(-1021171545);
		// 
		// labelPriceNote
		// 
		this.labelPriceNote.AutoSize = true;
		this.labelPriceNote.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelPriceNote.Location = new Point(14, 351);
		this.labelPriceNote.Name = StringResources.ws(-1021161585);
		this.labelPriceNote.Size = new Size(81, 13);
		this.labelPriceNote.TabIndex = 81;
		this.labelPriceNote.Text = StringResources.ws(-1021150943);
		// 
		// TextPriceDescription
		// 
		this.TextPriceDescription.AcceptsReturn = true;
		this.TextPriceDescription.BorderColor = Color.Black;
		this.TextPriceDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextPriceDescription.EnableNegativeNumber = false;
		this.TextPriceDescription.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextPriceDescription.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextPriceDescription.Location = new Point(124, 151);
		this.TextPriceDescription.MaxLength = 1250;
		this.TextPriceDescription.MaxValue = 2147483647;
		this.TextPriceDescription.Multiline = true;
		this.TextPriceDescription.Name = StringResources.ws(-1021161543);
		this.TextPriceDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.TextPriceDescription.Size = new Size(344, 90);
		this.TextPriceDescription.TabIndex = 68;
		this.TextPriceDescription.UseAsNumericTextBox = false;
		this.TextPriceDescription.WaterMarkColor = Color.Gray;
		this.TextPriceDescription.WaterMarkText = string.Empty;
		// 
		// labelPriceRemarks
		// 
		this.labelPriceRemarks.AutoSize = true;
		this.labelPriceRemarks.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelPriceRemarks.Location = new Point(14, 301);
		this.labelPriceRemarks.Name = StringResources.ws(-1021161513);
		this.labelPriceRemarks.Size = new Size(57, 13);
		this.labelPriceRemarks.TabIndex = 77;
		this.labelPriceRemarks.Text = StringResources.ws(-1021170865);
		// 
		// labelPriceTotal
		// 
		this.labelPriceTotal.AutoSize = true;
		this.labelPriceTotal.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelPriceTotal.Location = new Point(14, 275);
		this.labelPriceTotal.Name = StringResources.ws(-1021161535);
		this.labelPriceTotal.Size = new Size(95, 13);
		this.labelPriceTotal.TabIndex = 73;
		this.labelPriceTotal.Text = StringResources.ws(-1021150015);
		// 
		// TextPriceTitle
		// 
		this.TextPriceTitle.BorderColor = Color.Black;
		this.TextPriceTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextPriceTitle.EnableNegativeNumber = false;
		this.TextPriceTitle.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextPriceTitle.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextPriceTitle.Location = new Point(124, 72);
		this.TextPriceTitle.MaxLength = 50;
		this.TextPriceTitle.MaxValue = 2147483647;
		this.TextPriceTitle.Name = StringResources.ws(-1021161485);
		this.TextPriceTitle.Size = new Size(213, 20);
		this.TextPriceTitle.TabIndex = 65;
		this.TextPriceTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextPriceTitle.UseAsNumericTextBox = false;
		this.TextPriceTitle.WaterMarkColor = Color.Gray;
		this.TextPriceTitle.WaterMarkText = string.Empty;
		// 
		// labelPriceRemarksUnit
		// 
		this.labelPriceRemarksUnit.AutoSize = true;
		this.labelPriceRemarksUnit.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelPriceRemarksUnit.Location = new Point(343, 301);
		this.labelPriceRemarksUnit.Name = StringResources.ws(-1021161503);
		this.labelPriceRemarksUnit.Size = new Size(41, 13);
		this.labelPriceRemarksUnit.TabIndex = 83;
		this.labelPriceRemarksUnit.Text = StringResources.ws(-1021150898);
		// 
		// TextPriceTotal
		// 
		this.TextPriceTotal.BorderColor = Color.Black;
		this.TextPriceTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextPriceTotal.EnableNegativeNumber = false;
		this.TextPriceTotal.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextPriceTotal.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextPriceTotal.Location = new Point(124, 273);
		this.TextPriceTotal.MaxValue = 2147483647;
		this.TextPriceTotal.Name = StringResources.ws(-1021161709);
		this.TextPriceTotal.ReadOnly = true;
		this.TextPriceTotal.Size = new Size(213, 20);
		this.TextPriceTotal.TabIndex = 71;
		this.TextPriceTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextPriceTotal.UseAsNumericTextBox = false;
		this.TextPriceTotal.WaterMarkColor = Color.Gray;
		this.TextPriceTotal.WaterMarkText = string.Empty;
		// 
		// labelPriceQuantity
		// 
		this.labelPriceQuantity.AutoSize = true;
		this.labelPriceQuantity.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelPriceQuantity.Location = new Point(14, 100);
		this.labelPriceQuantity.Name = StringResources.ws(-1021161721);
		this.labelPriceQuantity.Size = new Size(70, 13);
		this.labelPriceQuantity.TabIndex = 79;
		this.labelPriceQuantity.Text = StringResources.ws(-1021151112);
		// 
		// LabelPriceCurrency
		// 
		this.LabelPriceCurrency.AutoSize = true;
		this.LabelPriceCurrency.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.LabelPriceCurrency.Location = new Point(343, 249);
		this.LabelPriceCurrency.Name = StringResources.ws(-1021161679);
		this.LabelPriceCurrency.Size = new Size(41, 13);
		this.LabelPriceCurrency.TabIndex = 84;
		this.LabelPriceCurrency.Text = StringResources.ws(-1021150898);
		// 
		// TextPriceSubject
		// 
		this.TextPriceSubject.BorderColor = Color.Black;
		this.TextPriceSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextPriceSubject.EnableNegativeNumber = false;
		this.TextPriceSubject.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextPriceSubject.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextPriceSubject.Location = new Point(124, 46);
		this.TextPriceSubject.MaxLength = 50;
		this.TextPriceSubject.MaxValue = 2147483647;
		this.TextPriceSubject.Name = StringResources.ws(-1021161687);
		this.TextPriceSubject.Size = new Size(213, 20);
		this.TextPriceSubject.TabIndex = 63;
		this.TextPriceSubject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextPriceSubject.UseAsNumericTextBox = false;
		this.TextPriceSubject.WaterMarkColor = Color.Gray;
		this.TextPriceSubject.WaterMarkText = string.Empty;
		// 
		// labelPriceDescription
		// 
		this.labelPriceDescription.AutoSize = true;
		this.labelPriceDescription.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelPriceDescription.Location = new Point(14, 153);
		this.labelPriceDescription.Name = StringResources.ws(-1021161662);
		this.labelPriceDescription.Size = new Size(70, 13);
		this.labelPriceDescription.TabIndex = 75;
		this.labelPriceDescription.Text = StringResources.ws(-1021150795);
		// 
		// tabPage7
		// 
		this.tabPage7.BackColor = System.Drawing.SystemColors.Control;
		this.tabPage7.Controls.Add(this.labelNotesHint);
		this.tabPage7.Controls.Add(this.labelNotesSubject);
		this.tabPage7.Controls.Add(this.TextNotesRemarks);
		this.tabPage7.Controls.Add(this.labelNotesTitle);
		this.tabPage7.Controls.Add(this.labelNotesNote);
		this.tabPage7.Controls.Add(this.TextNotesDescription);
		this.tabPage7.Controls.Add(this.labelNotesRemarks);
		this.tabPage7.Controls.Add(this.TextNotesTitle);
		this.tabPage7.Controls.Add(this.TextNotesSubject);
		this.tabPage7.Controls.Add(this.labelNotesDescription);
		this.tabPage7.Location = new Point(174, 4);
		this.tabPage7.Name = StringResources.ws(-1021149238);
		this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage7.Size = new Size(471, 384);
		this.tabPage7.TabIndex = 6;
		this.tabPage7.Tag = StringResources.ws(-1021179320);
		this.tabPage7.Text = StringResources.ws(-1021161652);
		// 
		// labelNotesHint
		// 
		this.labelNotesHint.AutoSize = true;
		this.labelNotesHint.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelNotesHint.Location = new Point(121, 256);
		this.labelNotesHint.Name = StringResources.ws(-1021161631);
		this.labelNotesHint.Size = new Size(264, 13);
		this.labelNotesHint.TabIndex = 64;
		this.labelNotesHint.Text = StringResources.ws(-1021162349);
		// 
		// labelNotesSubject
		// 
		this.labelNotesSubject.AutoSize = true;
		this.labelNotesSubject.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelNotesSubject.Location = new Point(14, 48);
		this.labelNotesSubject.Name = StringResources.ws(-1021162244);
		this.labelNotesSubject.Size = new Size(39, 13);
		this.labelNotesSubject.TabIndex = 80;
		this.labelNotesSubject.Text = StringResources.ws(-1021151196);
		// 
		// TextNotesRemarks
		// 
		this.TextNotesRemarks.AcceptsReturn = true;
		this.TextNotesRemarks.BorderColor = Color.Black;
		this.TextNotesRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextNotesRemarks.EnableNegativeNumber = false;
		this.TextNotesRemarks.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextNotesRemarks.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextNotesRemarks.Location = new Point(124, 194);
		this.TextNotesRemarks.MaxLength = 250;
		this.TextNotesRemarks.MaxValue = 2147483647;
		this.TextNotesRemarks.Multiline = true;
		this.TextNotesRemarks.Name = StringResources.ws(-1021162258);
		this.TextNotesRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.TextNotesRemarks.Size = new Size(344, 45);
		this.TextNotesRemarks.TabIndex = 72;
		this.TextNotesRemarks.UseAsNumericTextBox = false;
		this.TextNotesRemarks.WaterMarkColor = Color.Gray;
		this.TextNotesRemarks.WaterMarkText = string.Empty;
		// 
		// labelNotesTitle
		// 
		this.labelNotesTitle.AutoSize = true;
		this.labelNotesTitle.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelNotesTitle.Location = new Point(14, 74);
		this.labelNotesTitle.Name = StringResources.ws(-1021162494);
		this.labelNotesTitle.Size = new Size(59, 13);
		this.labelNotesTitle.TabIndex = 78;
		this.labelNotesTitle.Text = StringResources.ws(-1021171545);
		// 
		// labelNotesNote
		// 
		this.labelNotesNote.AutoSize = true;
		this.labelNotesNote.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelNotesNote.Location = new Point(14, 351);
		this.labelNotesNote.Name = StringResources.ws(-1021162484);
		this.labelNotesNote.Size = new Size(81, 13);
		this.labelNotesNote.TabIndex = 81;
		this.labelNotesNote.Text = StringResources.ws(-1021150943);
		// 
		// TextNotesDescription
		// 
		this.TextNotesDescription.AcceptsReturn = true;
		this.TextNotesDescription.BorderColor = Color.Black;
		this.TextNotesDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextNotesDescription.EnableNegativeNumber = false;
		this.TextNotesDescription.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextNotesDescription.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextNotesDescription.Location = new Point(124, 98);
		this.TextNotesDescription.MaxLength = 1250;
		this.TextNotesDescription.MaxValue = 2147483647;
		this.TextNotesDescription.Multiline = true;
		this.TextNotesDescription.Name = StringResources.ws(-1021162434);
		this.TextNotesDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.TextNotesDescription.Size = new Size(344, 90);
		this.TextNotesDescription.TabIndex = 68;
		this.TextNotesDescription.UseAsNumericTextBox = false;
		this.TextNotesDescription.WaterMarkColor = Color.Gray;
		this.TextNotesDescription.WaterMarkText = string.Empty;
		// 
		// labelNotesRemarks
		// 
		this.labelNotesRemarks.AutoSize = true;
		this.labelNotesRemarks.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelNotesRemarks.Location = new Point(14, 196);
		this.labelNotesRemarks.Name = StringResources.ws(-1021162415);
		this.labelNotesRemarks.Size = new Size(57, 13);
		this.labelNotesRemarks.TabIndex = 77;
		this.labelNotesRemarks.Text = StringResources.ws(-1021170865);
		// 
		// TextNotesTitle
		// 
		this.TextNotesTitle.BorderColor = Color.Black;
		this.TextNotesTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextNotesTitle.EnableNegativeNumber = false;
		this.TextNotesTitle.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextNotesTitle.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextNotesTitle.Location = new Point(124, 72);
		this.TextNotesTitle.MaxLength = 50;
		this.TextNotesTitle.MaxValue = 2147483647;
		this.TextNotesTitle.Name = StringResources.ws(-1021162429);
		this.TextNotesTitle.Size = new Size(213, 20);
		this.TextNotesTitle.TabIndex = 65;
		this.TextNotesTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextNotesTitle.UseAsNumericTextBox = false;
		this.TextNotesTitle.WaterMarkColor = Color.Gray;
		this.TextNotesTitle.WaterMarkText = string.Empty;
		// 
		// TextNotesSubject
		// 
		this.TextNotesSubject.BorderColor = Color.Black;
		this.TextNotesSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.TextNotesSubject.EnableNegativeNumber = false;
		this.TextNotesSubject.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.TextNotesSubject.InputType = TpvControls.MyTextBox.InputTypeEnum.StandardText;
		this.TextNotesSubject.Location = new Point(124, 46);
		this.TextNotesSubject.MaxLength = 50;
		this.TextNotesSubject.MaxValue = 2147483647;
		this.TextNotesSubject.Name = StringResources.ws(-1021162382);
		this.TextNotesSubject.Size = new Size(213, 20);
		this.TextNotesSubject.TabIndex = 63;
		this.TextNotesSubject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextNotesSubject.UseAsNumericTextBox = false;
		this.TextNotesSubject.WaterMarkColor = Color.Gray;
		this.TextNotesSubject.WaterMarkText = string.Empty;
		// 
		// labelNotesDescription
		// 
		this.labelNotesDescription.AutoSize = true;
		this.labelNotesDescription.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.labelNotesDescription.Location = new Point(14, 100);
		this.labelNotesDescription.Name = StringResources.ws(-1021162400);
		this.labelNotesDescription.Size = new Size(70, 13);
		this.labelNotesDescription.TabIndex = 75;
		this.labelNotesDescription.Text = StringResources.ws(-1021150795);
		// 
		// labelHeader
		// 
		this.labelHeader.Barva1 = Color.DimGray;
		this.labelHeader.Barva2 = Color.Black;
		this.labelHeader.BarvaPera = Color.Black;
		this.labelHeader.Dock = System.Windows.Forms.DockStyle.Top;
		this.labelHeader.Font = new Font(StringResources.ws(-1021173709), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
		this.labelHeader.ForeColor = Color.White;
		this.labelHeader.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		this.labelHeader.Location = new Point(0, 0);
		this.labelHeader.Name = StringResources.ws(-1021173373);
		this.labelHeader.Size = new Size(778, 46);
		this.labelHeader.TabIndex = 31;
		this.labelHeader.Text = StringResources.ws(-1021151202);
		this.labelHeader.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// CheckBoxAcknowledged
		// 
		this.CheckBoxAcknowledged.AutoSize = true;
		this.CheckBoxAcknowledged.Location = new Point(670, 125);
		this.CheckBoxAcknowledged.Name = StringResources.ws(-1021150166);
		this.CheckBoxAcknowledged.Size = new Size(51, 17);
		this.CheckBoxAcknowledged.TabIndex = 45;
		this.CheckBoxAcknowledged.TabStop = false;
		this.CheckBoxAcknowledged.Text = StringResources.ws(-1021150119);
		this.CheckBoxAcknowledged.UseVisualStyleBackColor = true;
		this.CheckBoxAcknowledged.Visible = false;
		// 
		// bOk
		// 
		this.bOk.BackColor = Color.Gainsboro;
		this.bOk.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
		this.bOk.ImageAlign = ContentAlignment.MiddleLeft;
		this.bOk.ImageIndex = 0;
		this.bOk.ImageList = this.imageList1;
		this.bOk.Location = new Point(670, 67);
		this.bOk.Name = StringResources.ws(-1021173003);
		this.bOk.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
		| TpvControls.Corners.BottomLeft) 
		| TpvControls.Corners.BottomRight)));
		this.bOk.Size = new Size(101, 23);
		this.bOk.TabIndex = 42;
		this.bOk.Text = StringResources.ws(-1021173023);
		this.bOk.Click += new System.EventHandler(this.bOK_Click);
		// 
		// imageList1
		// 
		this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResources.ws(-1021173061))));
		this.imageList1.TransparentColor = Color.Transparent;
		this.imageList1.Images.SetKeyName(0, StringResources.ws(-1021173036));
		this.imageList1.Images.SetKeyName(1, StringResources.ws(-1021173049));
		this.imageList1.Images.SetKeyName(2, StringResources.ws(-1021150987));
		this.imageList1.Images.SetKeyName(3, StringResources.ws(-1021151000));
		this.imageList1.Images.SetKeyName(4, StringResources.ws(-1021162094));
		this.imageList1.Images.SetKeyName(5, StringResources.ws(-1021162109));
		// 
		// bBatch
		// 
		this.bBatch.BackColor = Color.Gainsboro;
		this.bBatch.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
		this.bBatch.Location = new Point(670, 96);
		this.bBatch.Name = StringResources.ws(-1021150181);
		this.bBatch.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
		| TpvControls.Corners.BottomLeft) 
		| TpvControls.Corners.BottomRight)));
		this.bBatch.Size = new Size(101, 23);
		this.bBatch.TabIndex = 43;
		this.bBatch.Text = StringResources.ws(-1021162064);
		this.bBatch.Click += new System.EventHandler(this.bBatch_Click);
		// 
		// bCancel
		// 
		this.bCancel.BackColor = Color.Gainsboro;
		this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.bCancel.Font = new Font(StringResources.ws(-1021173709), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
		this.bCancel.ImageAlign = ContentAlignment.MiddleLeft;
		this.bCancel.ImageIndex = 1;
		this.bCancel.ImageList = this.imageList1;
		this.bCancel.Location = new Point(670, 433);
		this.bCancel.Name = StringResources.ws(-1021173098);
		this.bCancel.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
		| TpvControls.Corners.BottomLeft) 
		| TpvControls.Corners.BottomRight)));
		this.bCancel.Size = new Size(101, 23);
		this.bCancel.TabIndex = 44;
		this.bCancel.Text = StringResources.ws(-1021173114);
		this.bCancel.Click += new System.EventHandler(this.bStorno_Click);
		// 
		// labelTabTitle
		// 
		this.labelTabTitle.Barva1 = Color.Black;
		this.labelTabTitle.Barva2 = Color.Black;
		this.labelTabTitle.BarvaPera = Color.Black;
		this.labelTabTitle.Font = new Font(StringResources.ws(-1021173709), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
		this.labelTabTitle.ForeColor = Color.White;
		this.labelTabTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		this.labelTabTitle.Location = new Point(188, 66);
		this.labelTabTitle.Name = StringResources.ws(-1021162067);
		this.labelTabTitle.Size = new Size(470, 29);
		this.labelTabTitle.TabIndex = 64;
		this.labelTabTitle.Text = StringResources.ws(-1021166218);
		this.labelTabTitle.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// errorProvider1
		// 
		this.errorProvider1.ContainerControl = this;
		// 
		// LabelHiddenCaption
		// 
		this.LabelHiddenCaption.AutoSize = true;
		this.LabelHiddenCaption.Location = new Point(112, 18);
		this.LabelHiddenCaption.Name = StringResources.ws(-1021149616);
		this.LabelHiddenCaption.Size = new Size(53, 13);
		this.LabelHiddenCaption.TabIndex = 67;
		this.LabelHiddenCaption.Text = StringResources.ws(-1021149616);
		this.LabelHiddenCaption.Visible = false;
		// 
		// LabelHiddenDate
		// 
		this.LabelHiddenDate.AutoSize = true;
		this.LabelHiddenDate.Location = new Point(65, 18);
		this.LabelHiddenDate.Name = StringResources.ws(-1021149658);
		this.LabelHiddenDate.Size = new Size(41, 13);
		this.LabelHiddenDate.TabIndex = 66;
		this.LabelHiddenDate.Text = StringResources.ws(-1021149658);
		this.LabelHiddenDate.Visible = false;
		// 
		// LabelHiddenNumber
		// 
		this.LabelHiddenNumber.AutoSize = true;
		this.LabelHiddenNumber.Location = new Point(21, 18);
		this.LabelHiddenNumber.Name = StringResources.ws(-1021150865);
		this.LabelHiddenNumber.Size = new Size(38, 13);
		this.LabelHiddenNumber.TabIndex = 65;
		this.LabelHiddenNumber.Text = StringResources.ws(-1021150865);
		this.LabelHiddenNumber.Visible = false;
		// 
		// bEdit
		// 
		this.bEdit.BackColor = Color.Gainsboro;
		this.bEdit.ImageIndex = 5;
		this.bEdit.ImageList = this.imageList1;
		this.bEdit.Location = new Point(97, 124);
		this.bEdit.Name = StringResources.ws(-1021149338);
		this.bEdit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
		| TpvControls.Corners.BottomLeft) 
		| TpvControls.Corners.BottomRight)));
		this.bEdit.Size = new Size(21, 21);
		this.bEdit.TabIndex = 132;
		this.bEdit.TabStop = false;
		this.bEdit.Click += new System.EventHandler((object a, System.EventArgs e) => {
			RecordPickerDialog picker = new RecordPickerDialog(StringResources.ws(-1021178969), currency);
			DialogResult dr = picker.ShowDialog();
			if (dr == System.Windows.Forms.DialogResult.OK)
			{
				if (picker.SelectedId() > -1)
				{
					ComboLinksCategory.SelectedValue = picker.SelectedId();
				}
			}
		});
		// 
		// RecordEditForm
		// 
		this.AcceptButton = this.bOk;
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.bCancel;
		this.ClientSize = new Size(778, 464);
		this.Controls.Add(this.LabelHiddenCaption);
		this.Controls.Add(this.LabelHiddenDate);
		this.Controls.Add(this.LabelHiddenNumber);
		this.Controls.Add(this.labelTabTitle);
		this.Controls.Add(this.CheckBoxAcknowledged);
		this.Controls.Add(this.bOk);
		this.Controls.Add(this.bBatch);
		this.Controls.Add(this.bCancel);
		this.Controls.Add(this.labelHeader);
		this.Controls.Add(this.TabControlMain);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringResources.ws(-1021162020);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringResources.ws(-1021161993);
		this.Load += new System.EventHandler((object a, System.EventArgs e) => 
		{
			labelTabTitle.Text = this.TabControlMain.TabPages[this.TabControlMain.SelectedIndex].Text;
			LabelDetailCurrency.Text = currency;
			LabelSpecsCurrency.Text = currency;
			LabelStockCurrency.Text = currency;

			CheckBoxAcknowledged.Checked = false;

			AdoSQLite ado = new AdoSQLite();
			ado.SetQuery = StringResources.ws(-1021162008);
			DataSet dsM = ado.ReturnDataSet();

			ComboMainCategory.DataSource = dsM.Tables[0];
			ComboMainCategory.DisplayMember = StringResources.ws(-1021172445);
			ComboMainCategory.ValueMember = StringResources.ws(-1021172480);

			ComboDetailCategory.DataSource = dsM.Tables[1];
			ComboDetailCategory.DisplayMember = StringResources.ws(-1021172445);
			ComboDetailCategory.ValueMember = StringResources.ws(-1021172480);
			
			ComboSpecsCategory.DataSource = dsM.Tables[2];
			ComboSpecsCategory.DisplayMember = StringResources.ws(-1021172445);
			ComboSpecsCategory.ValueMember = StringResources.ws(-1021172480);

			ComboLinksCategory.DataSource = dsM.Tables[3];
			ComboLinksCategory.DisplayMember = StringResources.ws(-1021172445);
			ComboLinksCategory.ValueMember = StringResources.ws(-1021172480);

			ComboStockCategory.DataSource = dsM.Tables[4];
			ComboStockCategory.DisplayMember = StringResources.ws(-1021172445);
			ComboStockCategory.ValueMember = StringResources.ws(-1021172480);

			ComboPriceCategory.DataSource = dsM.Tables[5];
			ComboPriceCategory.DisplayMember = StringResources.ws(-1021172445);
			ComboPriceCategory.ValueMember = StringResources.ws(-1021172480);

			if (sourceRow != null)
			{
				labelHeader.Text = StringResources.ws(-1021150366);
				LoadRow();
			}
			else 
			{
				labelHeader.Text = StringResources.ws(-1021151202);
				TextMainTitle.Text = defaultValue.ToString();
				TextSpecsTitle.Text = defaultValue.ToString();
				TextDetailTitle.Text = defaultValue.ToString();
				TextLinksTitle.Text = defaultValue.ToString();
				TextStockTitle.Text = defaultValue.ToString();
				TextPriceTitle.Text = defaultValue.ToString();
				TextNotesTitle.Text = defaultValue.ToString();
			}
			isLoading = false;
			ComboMainCategory_SelectedIndexChanged(null, null);
			ComboDetailCategory_SelectedIndexChanged(null, null);
			ComboSpecsCategory_SelectedIndexChanged(null, null);
			ComboLinksCategory_SelectedIndexChanged(null, null);
			ComboStockCategory_SelectedIndexChanged(null, null);
			ComboPriceCategory_SelectedIndexChanged(null, null);
		});
		this.TabControlMain.ResumeLayout(false);
		this.tabPage1.ResumeLayout(false);
		this.tabPage1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.NumericMainQuantity)).EndInit();
		this.tabPage2.ResumeLayout(false);
		this.tabPage2.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.NumericDetailQuantity)).EndInit();
		this.tabPage3.ResumeLayout(false);
		this.tabPage3.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.NumericSpecsQuantity)).EndInit();
		this.tabPage4.ResumeLayout(false);
		this.tabPage4.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.NumericLinksQuantity)).EndInit();
		this.tabPage5.ResumeLayout(false);
		this.tabPage5.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.NumericStockQuantity)).EndInit();
		this.tabPage6.ResumeLayout(false);
		this.tabPage6.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.NumericPriceQuantity)).EndInit();
		this.tabPage7.ResumeLayout(false);
		this.tabPage7.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	
	#endregion
	/// <summary>
	/// Only stores the value; it does not select a tab, and LoadRow overwrites it when a row is
	/// edited.
	/// </summary>
	public void SetActiveTag(string a)
	{
		ActiveTag = a;
	}
	/// <summary>
	/// Called only from Load when sourceRow is set, after the combos are bound and while isLoading
	/// is still true.
	/// </summary>
	private void LoadRow()
	{
		// Any failure inside is passed to ErrToLog, and the fields not yet filled keep their
		// designer values. Causes include a missing column name, a null cell Value on which
		// ToString is called, or a quantity outside the control's range.
		try
		{
			// Uses the raw cell Value. The same column also feeds LabelHiddenDate below through
			// FormattedValue.
			ActiveTag = sourceRow.Cells[StringResources.ws(-1021180181)].Value.ToString();
			// Selects the first page whose Tag equals the row's value. If no page matches, the tab
			// selected by the constructor stays, and none of the branches below fill anything.
			for (int i = 0; i < TabControlMain.TabPages.Count; i++)
			{
				if (TabControlMain.TabPages[i].Tag.ToString() == ActiveTag)
				{
					TabControlMain.SelectedIndex = i;
					break;
				}
			}
			LabelHiddenNumber.Text = sourceRow.Cells[StringResources.ws(-1021150081)].FormattedValue.ToString();
			LabelHiddenDate.Text = sourceRow.Cells[StringResources.ws(-1021180181)].FormattedValue.ToString();
			LabelHiddenCaption.Text = sourceRow.Cells[StringResources.ws(-1021150103)].FormattedValue.ToString();

			// Only the branch whose tag matches is filled. The other tabs keep their empty text
			// and quantity 1, because default titles are written only for new records.
			if (ActiveTag == StringResources.ws(-1021178945))
			{
				TextMainSubject.Text = sourceRow.Cells[StringResources.ws(-1021149799)].FormattedValue.ToString();
				TextMainTitle.Text = sourceRow.Cells[StringResources.ws(-1021154932)].FormattedValue.ToString();

				// An empty text or the placeholder string gives quantity 1. Otherwise the
				// formatted text is parsed with decimal.Parse in the current culture. A parsed 0
				// or 10001 falls outside 1..10000, so the control throws and the rest of the tab
				// stays unfilled.
				string a = sourceRow.Cells[StringResources.ws(-1021178998)].FormattedValue.ToString();
				if (string.IsNullOrEmpty(a) || a == StringResources.ws(-1021170104))
					NumericMainQuantity.Value = 1;
				else
					NumericMainQuantity.Value = decimal.Parse(sourceRow.Cells[StringResources.ws(-1021178998)].FormattedValue.ToString());
				
				// With no stored category the first item is selected, and the empty catch covers a
				// combo whose bound table has no rows. Setting SelectedValue raises no lookup here
				// because isLoading is still true.
				string b = sourceRow.Cells[StringResources.ws(-1021149813)].FormattedValue.ToString();
				if (string.IsNullOrEmpty(b))
				{
					try
					{
						ComboMainCategory.SelectedIndex = 0;
					}
					catch { }
				}
				else
					ComboMainCategory.SelectedValue = b;
				
				TextMainDescription.Text = sourceRow.Cells[StringResources.ws(-1021176211)].FormattedValue.ToString();
				// Price and discount come from the raw cell Value rather than FormattedValue, and
				// are written back with double.ToString in the current culture.
				double tkz1 = fce.IsDouble2(sourceRow.Cells[StringResources.ws(-1021181546)].Value, 0);
				double tkz2 = fce.IsDouble2(sourceRow.Cells[StringResources.ws(-1021181889)].Value, 0);
				TextMainPrice.Text = tkz1.ToString();
				TextMainDiscount.Text = tkz2.ToString();
				// Only the Main tab has a discount field, so only it sets a discount unit, taken
				// from the same currency column.
				LabelMainCurrency.Text = sourceRow.Cells[StringResources.ws(-1021178917)].FormattedValue.ToString();
				labelMainDiscountUnit.Text = sourceRow.Cells[StringResources.ws(-1021178917)].FormattedValue.ToString();
				TextMainRemarks.Text = sourceRow.Cells[StringResources.ws(-1021154882)].FormattedValue.ToString();
			}
			else if (ActiveTag == StringResources.ws(-1021180213))
			{
				TextDetailSubject.Text = sourceRow.Cells[StringResources.ws(-1021149799)].FormattedValue.ToString();
				TextDetailTitle.Text = sourceRow.Cells[StringResources.ws(-1021154932)].FormattedValue.ToString();

				string a = sourceRow.Cells[StringResources.ws(-1021178998)].FormattedValue.ToString();
				if (string.IsNullOrEmpty(a) || a == StringResources.ws(-1021170104))
					NumericDetailQuantity.Value = 1;
				else
					NumericDetailQuantity.Value = decimal.Parse(sourceRow.Cells[StringResources.ws(-1021178998)].FormattedValue.ToString());
				
				string b = sourceRow.Cells[StringResources.ws(-1021149813)].FormattedValue.ToString();
				if (string.IsNullOrEmpty(b))
				{
					try
					{
						ComboDetailCategory.SelectedIndex = 0;
					}
					catch { }
				}
				else
					ComboDetailCategory.SelectedValue = b;
				
				TextDetailDescription.Text = sourceRow.Cells[StringResources.ws(-1021176211)].FormattedValue.ToString();
				// The Detail tab has no discount, so only the price is converted.
				double dotHr0 = fce.IsDouble2(sourceRow.Cells[StringResources.ws(-1021181546)].Value, 0);
				TextDetailPrice.Text = dotHr0.ToString();
				LabelDetailCurrency.Text = sourceRow.Cells[StringResources.ws(-1021178917)].FormattedValue.ToString();
				TextDetailRemarks.Text = sourceRow.Cells[StringResources.ws(-1021154882)].FormattedValue.ToString();
			}
			else if (ActiveTag == StringResources.ws(-1021180173))
			{
				TextSpecsSubject.Text = sourceRow.Cells[StringResources.ws(-1021149799)].FormattedValue.ToString();
				TextSpecsTitle.Text = sourceRow.Cells[StringResources.ws(-1021154932)].FormattedValue.ToString();

				string a = sourceRow.Cells[StringResources.ws(-1021178998)].FormattedValue.ToString();
				if (string.IsNullOrEmpty(a) || a == StringResources.ws(-1021170104))
					NumericSpecsQuantity.Value = 1;
				else
					NumericSpecsQuantity.Value = decimal.Parse(sourceRow.Cells[StringResources.ws(-1021178998)].FormattedValue.ToString());

				string b = sourceRow.Cells[StringResources.ws(-1021149813)].FormattedValue.ToString();
				if (string.IsNullOrEmpty(b))
				{
					try
					{
						ComboSpecsCategory.SelectedIndex = 0;
					}
					catch { }
				}
				else
					ComboSpecsCategory.SelectedValue = b;
				
				TextSpecsDescription.Text = sourceRow.Cells[StringResources.ws(-1021176211)].FormattedValue.ToString();
				TextSpecsPrice.Text = fce.IsDouble2(sourceRow.Cells[StringResources.ws(-1021181546)].Value, 0).ToString();
				LabelSpecsCurrency.Text = sourceRow.Cells[StringResources.ws(-1021178917)].FormattedValue.ToString();
				TextSpecsRemarks.Text = sourceRow.Cells[StringResources.ws(-1021154882)].FormattedValue.ToString();
			}
			else if (ActiveTag == StringResources.ws(-1021178969))
			{
				TextLinksSubject.Text = sourceRow.Cells[StringResources.ws(-1021149799)].FormattedValue.ToString();
				TextLinksTitle.Text = sourceRow.Cells[StringResources.ws(-1021154932)].FormattedValue.ToString();

				string a = sourceRow.Cells[StringResources.ws(-1021178998)].FormattedValue.ToString();
				if (string.IsNullOrEmpty(a) || a == StringResources.ws(-1021170104))
					NumericLinksQuantity.Value = 1;
				else
					NumericLinksQuantity.Value = decimal.Parse(sourceRow.Cells[StringResources.ws(-1021178998)].FormattedValue.ToString());

				string b = sourceRow.Cells[StringResources.ws(-1021149813)].FormattedValue.ToString();
				if (string.IsNullOrEmpty(b))
				{
					try
					{
						ComboLinksCategory.SelectedIndex = 0;
					}
					catch { }
				}
				else
					ComboLinksCategory.SelectedValue = b;
				
				TextLinksDescription.Text = sourceRow.Cells[StringResources.ws(-1021176211)].FormattedValue.ToString();
				TextLinksPrice.Text = fce.IsDouble2(sourceRow.Cells[StringResources.ws(-1021181546)].Value, 0).ToString();
				LabelLinksCurrency.Text = sourceRow.Cells[StringResources.ws(-1021178917)].FormattedValue.ToString();
				TextLinksRemarks.Text = sourceRow.Cells[StringResources.ws(-1021154882)].FormattedValue.ToString();
			}
			else if (ActiveTag == StringResources.ws(-1021178883))
			{
				TextStockSubject.Text = sourceRow.Cells[StringResources.ws(-1021149799)].FormattedValue.ToString();
				TextStockTitle.Text = sourceRow.Cells[StringResources.ws(-1021154932)].FormattedValue.ToString();

				string a = sourceRow.Cells[StringResources.ws(-1021178998)].FormattedValue.ToString();
				if (string.IsNullOrEmpty(a) || a == StringResources.ws(-1021170104))
					NumericStockQuantity.Value = 1;
				else
					NumericStockQuantity.Value = decimal.Parse(sourceRow.Cells[StringResources.ws(-1021178998)].FormattedValue.ToString());

				string b = sourceRow.Cells[StringResources.ws(-1021149813)].FormattedValue.ToString();
				if (string.IsNullOrEmpty(b))
				{
					try
					{
						ComboStockCategory.SelectedIndex = 0;
					}
					catch { }
				}
				else
					ComboStockCategory.SelectedValue = b;
				
				TextStockDescription.Text = sourceRow.Cells[StringResources.ws(-1021176211)].FormattedValue.ToString();
				TextStockPrice.Text = fce.IsDouble2(sourceRow.Cells[StringResources.ws(-1021181546)].Value, 0).ToString();
				LabelStockCurrency.Text = sourceRow.Cells[StringResources.ws(-1021178917)].FormattedValue.ToString();
				TextStockRemarks.Text = sourceRow.Cells[StringResources.ws(-1021154882)].FormattedValue.ToString();
			}
			else if (ActiveTag == StringResources.ws(-1021179940))
			{
				TextPriceSubject.Text = sourceRow.Cells[StringResources.ws(-1021149799)].FormattedValue.ToString();
				TextPriceTitle.Text = sourceRow.Cells[StringResources.ws(-1021154932)].FormattedValue.ToString();

				string a = sourceRow.Cells[StringResources.ws(-1021178998)].FormattedValue.ToString();
				if (string.IsNullOrEmpty(a) || a == StringResources.ws(-1021170104))
					NumericPriceQuantity.Value = 1;
				else
					NumericPriceQuantity.Value = decimal.Parse(sourceRow.Cells[StringResources.ws(-1021178998)].FormattedValue.ToString());

				string c = sourceRow.Cells[StringResources.ws(-1021149813)].FormattedValue.ToString();
				if (string.IsNullOrEmpty(c))
				{
					try
					{
						ComboPriceCategory.SelectedIndex = 0;
					}
					catch { }
				}
				else
					ComboPriceCategory.SelectedValue = c;
				
				TextPriceDescription.Text = sourceRow.Cells[StringResources.ws(-1021176211)].FormattedValue.ToString();
				TextPriceAmount.Text = fce.IsDouble2(sourceRow.Cells[StringResources.ws(-1021181546)].Value, 0).ToString();
				LabelPriceCurrency.Text = sourceRow.Cells[StringResources.ws(-1021178917)].FormattedValue.ToString();
				TextPriceRemarks.Text = sourceRow.Cells[StringResources.ws(-1021154882)].FormattedValue.ToString();
			}
			else if (ActiveTag == StringResources.ws(-1021179320))
			{
				// The notes tab has no quantity, category or price, so only the subject, title and
				// remarks are loaded.
				TextNotesSubject.Text = sourceRow.Cells[StringResources.ws(-1021149799)].FormattedValue.ToString();
				TextNotesTitle.Text = sourceRow.Cells[StringResources.ws(-1021154932)].FormattedValue.ToString();
				TextNotesRemarks.Text = sourceRow.Cells[StringResources.ws(-1021154882)].FormattedValue.ToString();
			}
		}
		catch (Exception e)
		{ new ErrToLog(e, this.Text, true, StringResources.ws(-1021173742)); }
	}
	/// <summary>
	/// Runs only after Load clears isLoading; Load then calls it once directly so the rate row
	/// shows for the pre-filled category. A category with no rate row for the currency leaves the
	/// labels as they are.
	/// </summary>
	private void ComboMainCategory_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if (isLoading)
			return;
		// An empty bound table leaves no SelectedValue to query with.
		if (ComboMainCategory.Items.Count == 0)
			return;
		// The query is parameterised by the selected category value and the form's currency, and
		// only its first row is used.
		AdoSQLite ado = new AdoSQLite();
		ado.SetQuery = StringResources.ws(-1021160822);
		ado.AddParameter(StringResources.ws(-1021164958), ComboMainCategory.SelectedValue);
		ado.AddParameter(StringResources.ws(-1021171847), currency);
		DataTable dt = ado.ReturnDataTable();
		if (dt.Rows.Count == 0)
			return;
		// Column 0 is the text shown as the unit. typ starts as the same text and is used later to
		// build the total's unit label.
		string dodavatel = dt.Rows[0][0].ToString();
		string typ = dodavatel;
		
		// When the upper-cased value equals the constant, mode 0 and mode 1 substitute different
		// display texts but give typ the same replacement. With mode 1 and a match, both labels
		// show the mode-1 text.
		if (modeCombo.SelectedIndex == 0)
		{
			if(dodavatel.ToUpper() == StringResources.ws(-1021164952))
			{
				dodavatel = StringResources.ws(-1021179733);
				typ = StringResources.ws(-1021164655);
			}
		}
		else if (modeCombo.SelectedIndex == 1)
		{
			if(dodavatel.ToUpper() == StringResources.ws(-1021164952))
			{
				dodavatel = StringResources.ws(-1021179695);
				typ = StringResources.ws(-1021164655);
			}
		}
		LabelMainCurrency.Text = dodavatel;
		labelMainDiscountUnit.Text = dodavatel;
		// When the flag column holds the constant, only the total text changes and
		// labelMainTotalUnit keeps whatever text it had. Otherwise the unit label is rebuilt from
		// another column, a separator and typ.
		if (dt.Rows[0][StringResources.ws(-1021164620)].ToString() == StringResources.ws(-1021154336))
		{
			TextMainTotal.Text = dt.Rows[0][StringResources.ws(-1021172403)].ToString();
		}
		else
		{
			labelMainTotalUnit.Text = dt.Rows[0][StringResources.ws(-1021164630)].ToString() + StringResources.ws(-1021179133) + typ;
			TextMainTotal.Text = dt.Rows[0][StringResources.ws(-1021172403)].ToString();
		}
		// An empty total is replaced by the same placeholder string that LoadRow treats as
		// quantity 1.
		if (string.IsNullOrEmpty(TextMainTotal.Text))
			TextMainTotal.Text = StringResources.ws(-1021170104);
	}
	/// <summary>
	/// Wired to the combo and called once from Load, but it performs no lookup, so the Detail tab's
	/// labels keep the currency set by Load or LoadRow.
	/// </summary>
	private void ComboDetailCategory_SelectedIndexChanged(object sender, System.EventArgs e)
	{
	}
	/// <summary>
	/// Like the Detail handler, it does nothing.
	/// </summary>
	private void ComboSpecsCategory_SelectedIndexChanged(object sender, System.EventArgs e)
	{
	}
	/// <summary>
	/// Follows the Main lookup with a separate query resource, without a discount label, and with
	/// the extra hidden field toggled at the end.
	/// </summary>
	private void ComboLinksCategory_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if (isLoading)
			return;
		if (ComboLinksCategory.Items.Count == 0)
			return;
		AdoSQLite ado = new AdoSQLite();
		ado.SetQuery = StringResources.ws(-1021160464);
		ado.AddParameter(StringResources.ws(-1021164958), ComboLinksCategory.SelectedValue);
		ado.AddParameter(StringResources.ws(-1021171847), currency);
		DataTable dt = ado.ReturnDataTable();
		if (dt.Rows.Count == 0)
			return;
		string dodavatel = dt.Rows[0][0].ToString();
		string typ = dodavatel;
		
		if (modeCombo.SelectedIndex == 0)
		{
			if(dodavatel.ToUpper() == StringResources.ws(-1021164952))
			{
				dodavatel = StringResources.ws(-1021179733);
				typ = StringResources.ws(-1021164655);
			}
		}
		else if (modeCombo.SelectedIndex == 1)
		{
			if(dodavatel.ToUpper() == StringResources.ws(-1021164952))
			{
				dodavatel = StringResources.ws(-1021179695);
				typ = StringResources.ws(-1021164655);
			}
		}
		// Only the price's currency label is set; the Links tab has no discount unit.
		LabelLinksCurrency.Text = dodavatel;
		if (dt.Rows[0][StringResources.ws(-1021164620)].ToString() == StringResources.ws(-1021154336))
		{
			TextLinksTotal.Text = dt.Rows[0][StringResources.ws(-1021172403)].ToString();
		}
		else
		{
			labelLinksTotalUnit.Text = dt.Rows[0][StringResources.ws(-1021164630)].ToString() + StringResources.ws(-1021179133) + typ;
			TextLinksTotal.Text = dt.Rows[0][StringResources.ws(-1021172403)].ToString();
		}
		if (string.IsNullOrEmpty(TextLinksTotal.Text))
			TextLinksTotal.Text = StringResources.ws(-1021170104);
		// Compares typ after the mode substitution. On a match, the hidden field and its label
		// appear with a value from the query and the price label gets alternate text. Otherwise
		// they are hidden, and the price label gets back its designer text, so switching
		// categories back and forth restores the layout.
		if (typ.ToUpper() == StringResources.ws(-1021178934))
		{
			TextLinksHidden.Visible = true;
			labelLinksHidden.Visible = true;
			TextLinksHidden.Text = dt.Rows[0][StringResources.ws(-1021161433)].ToString();
			labelLinksPrice.Text = StringResources.ws(-1021161390);
		}
		else
		{
			TextLinksHidden.Visible = false;
			labelLinksHidden.Visible = false;
			labelLinksPrice.Text = StringResources.ws(-1021163286);
		}
	}
	/// <summary>
	/// Like the Detail handler, it does nothing.
	/// </summary>
	private void ComboStockCategory_SelectedIndexChanged(object sender, System.EventArgs e)
	{
	}
	/// <summary>
	/// Uses the same query resource as the Main lookup but updates the Price tab's controls, and
	/// has no discount label.
	/// </summary>
	private void ComboPriceCategory_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if (isLoading)
			return;
		if (ComboPriceCategory.Items.Count == 0)
			return;
		AdoSQLite ado = new AdoSQLite();
		ado.SetQuery = StringResources.ws(-1021160822);
		ado.AddParameter(StringResources.ws(-1021164958), ComboPriceCategory.SelectedValue);
		ado.AddParameter(StringResources.ws(-1021171847), currency);
		DataTable dt = ado.ReturnDataTable();
		if (dt.Rows.Count == 0)
			return;
		string dodavatel = dt.Rows[0][0].ToString();
		string typ = dodavatel;
		
		if (modeCombo.SelectedIndex == 0)
		{
			if(dodavatel.ToUpper() == StringResources.ws(-1021164952))
			{
				dodavatel = StringResources.ws(-1021179733);
				typ = StringResources.ws(-1021164655);
			}
		}
		else if (modeCombo.SelectedIndex == 1)
		{
			if(dodavatel.ToUpper() == StringResources.ws(-1021164952))
			{
				dodavatel = StringResources.ws(-1021179695);
				typ = StringResources.ws(-1021164655);
			}
		}
		LabelPriceCurrency.Text = dodavatel;
		if (dt.Rows[0][StringResources.ws(-1021164620)].ToString() == StringResources.ws(-1021154336))
		{
			TextPriceTotal.Text = dt.Rows[0][StringResources.ws(-1021172403)].ToString();
		}
		else
		{
			labelPriceTotalUnit.Text = dt.Rows[0][StringResources.ws(-1021164630)].ToString() + StringResources.ws(-1021179133) + typ;
			TextPriceTotal.Text = dt.Rows[0][StringResources.ws(-1021172403)].ToString();
		}
		if (string.IsNullOrEmpty(TextPriceTotal.Text))
			TextPriceTotal.Text = StringResources.ws(-1021170104);
	}
	/// <summary>
	/// bOk is the AcceptButton but has no DialogResult of its own, so neither Enter nor a click
	/// closes the dialog unless validation passes.
	/// </summary>
	void bOK_Click(object sender, EventArgs e)
	{
		if (ValidateActiveTab(true))
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
	/// <summary>
	/// Checks only the selected page, found by its Tag. It clears earlier error icons first and
	/// counts every failure, so all bad fields on the tab are marked at once. The notes tab and any
	/// unmatched tag pass without checks. The argument is not read.
	/// </summary>
	bool ValidateActiveTab(bool a)
	{
		string s = this.TabControlMain.SelectedTab.Tag.ToString();
		int ch = 0;
		errorProvider1.Clear();
		if (s == StringResources.ws(-1021178945))
		{
			// The quantity is converted to text and checked with fce.IsDouble, the same check used
			// for the price fields.
			decimal d1 = NumericMainQuantity.Value;
			if (!fce.IsDouble(d1.ToString()))
			{
				errorProvider1.SetError(NumericMainQuantity, StringResources.ws(-1021149772));
				ch++;
			}
			// Empty combo text means no item is selected, for example when the bound table has no
			// rows.
			if (ComboMainCategory.Text == string.Empty)
			{
				errorProvider1.SetError(ComboMainCategory, StringResources.ws(-1021149733));
				ch++;
			}
			// The price is required. The discount may be blank or whitespace, and is checked only
			// when it has content.
			if (!fce.IsDouble(TextMainPrice.Text))
			{
				errorProvider1.SetError(TextMainPrice, StringResources.ws(-1021149747));
				ch++;
			}
			if (TextMainDiscount.Text.Trim().Length != 0 && !fce.IsDouble(TextMainDiscount.Text))
			{
				errorProvider1.SetError(TextMainDiscount, StringResources.ws(-1021149747));
				ch++;
			}
		}
		else if (s == StringResources.ws(-1021180213))
		{
			decimal d2 = NumericDetailQuantity.Value;
			if (!fce.IsDouble(d2.ToString()))
			{
				errorProvider1.SetError(NumericDetailQuantity, StringResources.ws(-1021149772));
				ch++;
			}
			if (ComboDetailCategory.Text == string.Empty)
			{
				errorProvider1.SetError(ComboDetailCategory, StringResources.ws(-1021149733));
				ch++;
			}
			if (!fce.IsDouble(TextDetailPrice.Text))
			{
				errorProvider1.SetError(TextDetailPrice, StringResources.ws(-1021149747));
				ch++;
			}
		}
		else if (s == StringResources.ws(-1021180173))
		{
			decimal d3 = NumericSpecsQuantity.Value;
			if (!fce.IsDouble(d3.ToString()))
			{
				errorProvider1.SetError(NumericSpecsQuantity, StringResources.ws(-1021149772));
				ch++;
			}
			if (ComboSpecsCategory.Text == string.Empty)
			{
				errorProvider1.SetError(ComboSpecsCategory, StringResources.ws(-1021149733));
				ch++;
			}
			if (!fce.IsDouble(TextSpecsPrice.Text))
			{
				errorProvider1.SetError(TextSpecsPrice, StringResources.ws(-1021149747));
				ch++;
			}
		}
		else if (s == StringResources.ws(-1021178969))
		{
			decimal d4 = NumericLinksQuantity.Value;
			if (!fce.IsDouble(d4.ToString()))
			{
				errorProvider1.SetError(NumericLinksQuantity, StringResources.ws(-1021149772));
				ch++;
			}
			if (ComboLinksCategory.Text == string.Empty)
			{
				errorProvider1.SetError(ComboLinksCategory, StringResources.ws(-1021149733));
				ch++;
			}
			if (!fce.IsDouble(TextLinksPrice.Text))
			{
				errorProvider1.SetError(TextLinksPrice, StringResources.ws(-1021149747));
				ch++;
			}
		}
		else if (s == StringResources.ws(-1021178883))
		{
			decimal d5 = NumericStockQuantity.Value;
			if (!fce.IsDouble(d5.ToString()))
			{
				errorProvider1.SetError(NumericStockQuantity, StringResources.ws(-1021149772));
				ch++;
			}
			if (ComboStockCategory.Text == string.Empty)
			{
				errorProvider1.SetError(ComboStockCategory, StringResources.ws(-1021149733));
				ch++;
			}
			if (!fce.IsDouble(TextStockPrice.Text))
			{
				errorProvider1.SetError(TextStockPrice, StringResources.ws(-1021149747));
				ch++;
			}
		}
		else if (s == StringResources.ws(-1021179940))
		{
			decimal d6 = NumericPriceQuantity.Value;
			if (!fce.IsDouble(d6.ToString()))
			{
				errorProvider1.SetError(NumericPriceQuantity, StringResources.ws(-1021149772));
				ch++;
			}
			if (ComboPriceCategory.Text == string.Empty)
			{
				errorProvider1.SetError(ComboPriceCategory, StringResources.ws(-1021149733));
				ch++;
			}
			if (!fce.IsDouble(TextPriceAmount.Text))
			{
				errorProvider1.SetError(TextPriceAmount, StringResources.ws(-1021149747));
				ch++;
			}
		}
		// Returns true only when no check on the selected tab failed.
		if (ch != 0)
			return false;
		return true;
	}		
	/// <summary>
	/// Sets the flag before running the normal OK path. If validation fails, the dialog stays open
	/// and the flag is cleared again, so a later plain OK is not taken for the batch action.
	/// </summary>
	private void bBatch_Click(object sender, EventArgs e)
	{
		CheckBoxAcknowledged.Checked = true;
		bOK_Click(null, null);
		CheckBoxAcknowledged.Checked = DialogResult == DialogResult.OK;
	}
	/// <summary>
	/// bCancel is the CancelButton and carries DialogResult.Cancel, so Escape or a click ends the
	/// dialog with Cancel; this Close only makes that explicit.
	/// </summary>
	void bStorno_Click(object sender, EventArgs e)
	{
		Close();
	}
}
