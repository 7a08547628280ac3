/*
 * Dialog that lists the drilling operations stored for one product and operation type, shows the
 * steps of the selected operation in a grid, and shows its totals in read-only boxes. On Load,
 * LoadItems binds the combo box, then LoadGrid and LoadTotals query by the combo box's
 * SelectedValue. Only after that is loading cleared, so later selection changes reload the grid
 * and totals. A double-click on the grid closes the dialog with OK, and Escape closes it without
 * setting a result. The grid columns are built in the constructor rather than in
 * InitializeComponent.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;
namespace alderel;

public sealed class RecordPickerForm : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Label titleLabel;
	/// <summary>
	/// Public, so its SelectedValue can be read from outside the form.
	/// </summary>
	public TpvControls.MyComboBox ItemComboBox;
	private System.Windows.Forms.Label minutesLabel1;
	private System.Windows.Forms.Label effectiveTimeLabel1;
	private System.Windows.Forms.Label materialLabel;
	private System.Windows.Forms.Label lengthLabel;
	private System.Windows.Forms.Label effectiveTimeLabel2;
	private System.Windows.Forms.Label minutesLabel2;
	public TpvControls.MyDataGridView ItemsGrid;
	public TpvControls.MyTextBox TotalTextBox;
	public TpvControls.MyTextBox SubtotalTextBox;
	public TpvControls.MyTextBox DiscountTextBox;
	public TpvControls.MyTextBox TaxTextBox;
	private System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn drillColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn waterColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn length1SettingColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn length1SpeedColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn length2SettingColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn length2SpeedColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn passCountColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn batchPriceColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn piecePriceColumn;
	/// <summary>
	/// Stays true until RecordPickerForm_Load has run all three loads. Binding the combo box in
	/// LoadItems raises SelectedIndexChanged, and without this guard the grid and totals would be
	/// queried before loading finished.
	/// </summary>
	private bool loading = true;
	/// <summary>
	/// The -1 defaults of these three fields are always replaced by the constructor arguments.
	/// </summary>
	private int productId = -1;
	/// <summary>
	/// 0 selects the first listed operation; any other value, -1 included, is set as the combo
	/// box's SelectedValue.
	/// </summary>
	private int selectedId = -1;
	private int operationType = -1;

	public RecordPickerForm(int productId, int selectedId, int operationType)
	{
		// InitializeComponent must run first, because it creates ItemsGrid, to which the columns
		// below are added.
		this.InitializeComponent();
		this.productId = productId;
		this.selectedId = selectedId;
		this.operationType = operationType;
		DataGridViewCellStyle style1 = new DataGridViewCellStyle();
		DataGridViewCellStyle style2 = new DataGridViewCellStyle();
		DataGridViewCellStyle style3 = new DataGridViewCellStyle();
		DataGridViewCellStyle style4 = new DataGridViewCellStyle();
		DataGridViewCellStyle style5 = new DataGridViewCellStyle();
		DataGridViewCellStyle style6 = new DataGridViewCellStyle();
		DataGridViewCellStyle style7 = new DataGridViewCellStyle();
		DataGridViewCellStyle style8 = new DataGridViewCellStyle();
		this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.drillColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.waterColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.length1SettingColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.length1SpeedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.length2SettingColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.length2SpeedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.passCountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.batchPriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.piecePriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		// Column order here is display order. Cells bind by DataPropertyName to the table bound in
		// LoadGrid, since RecordPickerForm_Load turns off AutoGenerateColumns.
		this.ItemsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
		{
			this.idColumn,
			this.nameColumn,
			this.drillColumn,
			this.waterColumn,
			this.length1SettingColumn,
			this.length1SpeedColumn,
			this.length2SettingColumn,
			this.length2SpeedColumn,
			this.passCountColumn,
			this.batchPriceColumn,
			this.piecePriceColumn
		});
		this.idColumn.DataPropertyName = "ID";
		this.idColumn.HeaderText = "ID";
		this.idColumn.Name = "colPc_prochodu";
		this.idColumn.ReadOnly = true;
		// The ID and name columns are bound but never shown.
		this.idColumn.Visible = false;
		this.nameColumn.DataPropertyName = "SZNazev";
		this.nameColumn.HeaderText = "Název operace";
		this.nameColumn.Name = "colNazev";
		this.nameColumn.ReadOnly = true;
		this.nameColumn.Visible = false;
		this.drillColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.drillColumn.DataPropertyName = "SNOpVrt_Vrtak";
		style1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		// style1 is shared with the water column below, so changing it changes both.
		this.drillColumn.DefaultCellStyle = style1;
		this.drillColumn.HeaderText = "V";
		this.drillColumn.Name = "colV";
		this.drillColumn.ReadOnly = true;
		// This column's visibility is set in RecordPickerForm_Load, shown only for operation type
		// 5.
		this.waterColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.waterColumn.DataPropertyName = "SNOpVrt_Voda";
		this.waterColumn.DefaultCellStyle = style1;
		this.waterColumn.HeaderText = "Vc";
		this.waterColumn.Name = "colVc";
		this.waterColumn.ReadOnly = true;
		this.length1SettingColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.length1SettingColumn.DataPropertyName = "SNOpVrt_D1_Nast";
		style2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.length1SettingColumn.DefaultCellStyle = style2;
		this.length1SettingColumn.HeaderText = "D1_Nast";
		this.length1SettingColumn.Name = "colDelka1_Nast";
		this.length1SettingColumn.ReadOnly = true;
		// LoadTotals shows or hides the D1 speed, both D2 columns and the pass-count column per
		// operation; the D1 setting column always stays visible.
		this.length1SpeedColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.length1SpeedColumn.DataPropertyName = "SNOpVrt_D1_Vc";
		style3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.length1SpeedColumn.DefaultCellStyle = style3;
		this.length1SpeedColumn.HeaderText = "Vc_D1";
		this.length1SpeedColumn.Name = "colVc_delka1";
		this.length1SpeedColumn.ReadOnly = true;
		this.length2SettingColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.length2SettingColumn.DataPropertyName = "SNOpVrt_D2_Nast";
		style4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.length2SettingColumn.DefaultCellStyle = style4;
		this.length2SettingColumn.HeaderText = "D2_Nast";
		this.length2SettingColumn.Name = "colDelka2_Nast";
		this.length2SettingColumn.ReadOnly = true;
		this.length2SpeedColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.length2SpeedColumn.DataPropertyName = "SNOpVrt_D2_Vc";
		style5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.length2SpeedColumn.DefaultCellStyle = style5;
		this.length2SpeedColumn.HeaderText = "Vc_D2";
		this.length2SpeedColumn.Name = "colVc_delka2";
		this.length2SpeedColumn.ReadOnly = true;
		this.passCountColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.passCountColumn.DataPropertyName = "SZOpVrt_Prechodu";
		style6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.passCountColumn.DefaultCellStyle = style6;
		this.passCountColumn.HeaderText = "Počet přechodů";
		this.passCountColumn.Name = "colPocet_prechodu";
		this.passCountColumn.ReadOnly = true;
		this.batchPriceColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.batchPriceColumn.DataPropertyName = "CenovaDavka";
		style7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.batchPriceColumn.DefaultCellStyle = style7;
		this.batchPriceColumn.HeaderText = "Cena za dávku";
		this.batchPriceColumn.Name = "colCenaPast";
		this.batchPriceColumn.ReadOnly = true;
		this.piecePriceColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.piecePriceColumn.DataPropertyName = "CenovaKus";
		style8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.piecePriceColumn.DefaultCellStyle = style8;
		this.piecePriceColumn.HeaderText = "Cena za kus";
		this.piecePriceColumn.Name = "colCenaCelkem";
		this.piecePriceColumn.ReadOnly = true;
	}

	protected override void Dispose(bool disposing)
	{
		// components is disposed only when Dispose is called from code (disposing true) and the
		// container exists.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out the combo box, the read-only total boxes with their labels, and the grid, and wires
	/// the event handlers. KeyPreview lets the form's KeyUp see Escape even while a child control
	/// has focus.
	/// </summary>
	private void InitializeComponent()
	{
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        this.titleLabel = new System.Windows.Forms.Label();
        this.ItemComboBox = new TpvControls.MyComboBox();
        this.minutesLabel1 = new System.Windows.Forms.Label();
        this.effectiveTimeLabel1 = new System.Windows.Forms.Label();
        this.materialLabel = new System.Windows.Forms.Label();
        this.TotalTextBox = new TpvControls.MyTextBox();
        this.SubtotalTextBox = new TpvControls.MyTextBox();
        this.DiscountTextBox = new TpvControls.MyTextBox();
        this.lengthLabel = new System.Windows.Forms.Label();
        this.TaxTextBox = new TpvControls.MyTextBox();
        this.effectiveTimeLabel2 = new System.Windows.Forms.Label();
        this.minutesLabel2 = new System.Windows.Forms.Label();
        this.ItemsGrid = new TpvControls.MyDataGridView();
        ((System.ComponentModel.ISupportInitialize)(this.ItemsGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // lblCelkem
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.Location = new System.Drawing.Point(12, 9);
        this.titleLabel.Name = "lblCelkem";
        this.titleLabel.Size = new System.Drawing.Size(33, 13);
        this.titleLabel.TabIndex = 7;
        this.titleLabel.Text = "Vrtání";
        // 
        // cmbVanicka
        // 
        this.ItemComboBox.BorderColor = System.Drawing.Color.Black;
        this.ItemComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.ItemComboBox.CrossDisabled = false;
        this.ItemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ItemComboBox.FormattingEnabled = true;
        this.ItemComboBox.Location = new System.Drawing.Point(6, 27);
        this.ItemComboBox.Name = "cmbVanicka";
        this.ItemComboBox.Size = new System.Drawing.Size(168, 21);
        this.ItemComboBox.TabIndex = 6;
        this.ItemComboBox.SelectedIndexChanged += new System.EventHandler(this.ItemComboBox_SelectedIndexChanged);
        // 
        // lblCas_b
        // 
        this.minutesLabel1.AutoSize = true;
        this.minutesLabel1.Location = new System.Drawing.Point(338, 5);
        this.minutesLabel1.Name = "lblCas_b";
        this.minutesLabel1.Size = new System.Drawing.Size(44, 13);
        this.minutesLabel1.TabIndex = 58;
        this.minutesLabel1.Text = "60 min.";
        // 
        // lblCas_prem
        // 
        this.effectiveTimeLabel1.AutoSize = true;
        this.effectiveTimeLabel1.Location = new System.Drawing.Point(274, 5);
        this.effectiveTimeLabel1.Name = "lblCas_prem";
        this.effectiveTimeLabel1.Size = new System.Drawing.Size(58, 13);
        this.effectiveTimeLabel1.TabIndex = 57;
        this.effectiveTimeLabel1.Text = "efektivní čas";
        // 
        // Label2
        // 
        this.materialLabel.AutoSize = true;
        this.materialLabel.Location = new System.Drawing.Point(189, 30);
        this.materialLabel.Name = "Label2";
        this.materialLabel.Size = new System.Drawing.Size(77, 13);
        this.materialLabel.TabIndex = 51;
        this.materialLabel.Text = "materiál, energie";
        // 
        // TxtCas_prem
        // 
        this.TotalTextBox.BorderColor = System.Drawing.Color.Black;
        this.TotalTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TotalTextBox.EnableNegativeNumber = false;
        this.TotalTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Cele_kladne;
        this.TotalTextBox.Location = new System.Drawing.Point(565, 27);
        this.TotalTextBox.MaxValue = 2147483647;
        this.TotalTextBox.Name = "TxtCas_prem";
        this.TotalTextBox.ReadOnly = true;
        this.TotalTextBox.Size = new System.Drawing.Size(55, 20);
        this.TotalTextBox.TabIndex = 55;
        this.TotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TotalTextBox.UseAsNumericTextBox = false;
        this.TotalTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.TotalTextBox.WaterMarkText = "";
        // 
        // TxtCas_prip
        // 
        this.SubtotalTextBox.BorderColor = System.Drawing.Color.Black;
        this.SubtotalTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.SubtotalTextBox.EnableNegativeNumber = false;
        this.SubtotalTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Cele_kladne;
        this.SubtotalTextBox.Location = new System.Drawing.Point(504, 27);
        this.SubtotalTextBox.MaxValue = 2147483647;
        this.SubtotalTextBox.Name = "TxtCas_prip";
        this.SubtotalTextBox.ReadOnly = true;
        this.SubtotalTextBox.Size = new System.Drawing.Size(55, 20);
        this.SubtotalTextBox.TabIndex = 53;
        this.SubtotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SubtotalTextBox.UseAsNumericTextBox = false;
        this.SubtotalTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.SubtotalTextBox.WaterMarkText = "";
        // 
        // TxtCas_b
        // 
        this.DiscountTextBox.BorderColor = System.Drawing.Color.Black;
        this.DiscountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.DiscountTextBox.EnableNegativeNumber = false;
        this.DiscountTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Cele_kladne;
        this.DiscountTextBox.Location = new System.Drawing.Point(338, 26);
        this.DiscountTextBox.MaxValue = 2147483647;
        this.DiscountTextBox.Name = "TxtCas_b";
        this.DiscountTextBox.ReadOnly = true;
        this.DiscountTextBox.Size = new System.Drawing.Size(55, 20);
        this.DiscountTextBox.TabIndex = 54;
        this.DiscountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.DiscountTextBox.UseAsNumericTextBox = false;
        this.DiscountTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.DiscountTextBox.WaterMarkText = "";
        // 
        // Label5
        // 
        this.lengthLabel.AutoSize = true;
        this.lengthLabel.Location = new System.Drawing.Point(416, 28);
        this.lengthLabel.Name = "Label5";
        this.lengthLabel.Size = new System.Drawing.Size(73, 13);
        this.lengthLabel.TabIndex = 52;
        this.lengthLabel.Text = "celkem délka m";
        // 
        // TpCelkem
        // 
        this.TaxTextBox.BorderColor = System.Drawing.Color.Black;
        this.TaxTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TaxTextBox.EnableNegativeNumber = false;
        this.TaxTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Cele_kladne;
        this.TaxTextBox.Location = new System.Drawing.Point(277, 26);
        this.TaxTextBox.MaxValue = 2147483647;
        this.TaxTextBox.Name = "TpCelkem";
        this.TaxTextBox.ReadOnly = true;
        this.TaxTextBox.Size = new System.Drawing.Size(55, 20);
        this.TaxTextBox.TabIndex = 56;
        this.TaxTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TaxTextBox.UseAsNumericTextBox = false;
        this.TaxTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.TaxTextBox.WaterMarkText = "";
        // 
        // Label6
        // 
        this.effectiveTimeLabel2.AutoSize = true;
        this.effectiveTimeLabel2.Location = new System.Drawing.Point(501, 5);
        this.effectiveTimeLabel2.Name = "Label6";
        this.effectiveTimeLabel2.Size = new System.Drawing.Size(58, 13);
        this.effectiveTimeLabel2.TabIndex = 57;
        this.effectiveTimeLabel2.Text = "efektivní čas";
        // 
        // Label10
        // 
        this.minutesLabel2.AutoSize = true;
        this.minutesLabel2.Location = new System.Drawing.Point(562, 5);
        this.minutesLabel2.Name = "Label10";
        this.minutesLabel2.Size = new System.Drawing.Size(44, 13);
        this.minutesLabel2.TabIndex = 58;
        this.minutesLabel2.Text = "60 min.";
        // 
        // dgvVrtaci
        // 
        this.ItemsGrid.AllowUserToAddRows = false;
        this.ItemsGrid.AllowUserToDeleteRows = false;
        this.ItemsGrid.AllowUserToResizeColumns = false;
        this.ItemsGrid.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
        this.ItemsGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.ItemsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.ItemsGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.ItemsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.ItemsGrid.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
        this.ItemsGrid.CustomSelectionBackColor = System.Drawing.Color.Silver;
        this.ItemsGrid.CustomSelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.ItemsGrid.DefaultCellStyle = dataGridViewCellStyle2;
        this.ItemsGrid.DrawString = "Zatím nejsou v systému žádné záznamy";
        this.ItemsGrid.Location = new System.Drawing.Point(6, 54);
        this.ItemsGrid.MultiSelect = false;
        this.ItemsGrid.Name = "dgvVrtaci";
        this.ItemsGrid.ReadOnly = true;
        this.ItemsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.ItemsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.ItemsGrid.Size = new System.Drawing.Size(614, 244);
        this.ItemsGrid.TabIndex = 1;
        this.ItemsGrid.UseAlternateRowsCellsStyle = true;
        this.ItemsGrid.UseBorderSelectedCell = false;
        this.ItemsGrid.UseBorderSelectedRow = true;
        this.ItemsGrid.UseClearSelection = false;
        this.ItemsGrid.UseCustomSelection = false;
        this.ItemsGrid.UsePaintBackground = false;
        this.ItemsGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.ItemsGrid_CellDoubleClick);
        // 
        // frmVybratDelkuVrtani
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(625, 300);
        this.Controls.Add(this.minutesLabel2);
        this.Controls.Add(this.effectiveTimeLabel2);
        this.Controls.Add(this.minutesLabel1);
        this.Controls.Add(this.effectiveTimeLabel1);
        this.Controls.Add(this.materialLabel);
        this.Controls.Add(this.TotalTextBox);
        this.Controls.Add(this.SubtotalTextBox);
        this.Controls.Add(this.DiscountTextBox);
        this.Controls.Add(this.lengthLabel);
        this.Controls.Add(this.TaxTextBox);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.ItemComboBox);
        this.Controls.Add(this.ItemsGrid);
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(633, 250);
        this.Name = "frmVybratDelkuVrtani";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Výběr vrtáku";
        this.Load += new System.EventHandler(this.RecordPickerForm_Load);
        this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.RecordPickerForm_KeyUp);
        ((System.ComponentModel.ISupportInitialize)(this.ItemsGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

	}

	private void ItemsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
		// Any cell double-click, a header cell included, ends the dialog with OK. No row is read
		// here, so the result is whatever ItemComboBox holds.
		this.DialogResult = DialogResult.OK;
		this.Close();
	}

	private void RecordPickerForm_KeyUp(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Escape)
		{
			// Closing without a DialogResult gives Cancel when the form was shown with ShowDialog.
			this.Close();
		}
	}

	private void LoadItems()
	{
		AdoSQLite adoSQLite = new AdoSQLite();
		// Lists only this product's operations whose Typ_Vrtaku_id equals the product's
		// DelkaVrtaveho and whose TypOperace is the given type, in ID order.
		adoSQLite.SetQuery = "SELECT OH_OperaceVrtani.* FROM OH_OperaceVrtani INNER JOIN OB_Vyrobek ON OH_OperaceVrtani.IDOB_Vyrobek=OB_Vyrobek.IDOB_Vyrobek WHERE OH_OperaceVrtani.IDOB_Vyrobek=@p1 AND OB_Vyrobek.DelkaVrtaveho=OH_OperaceVrtani.Typ_Vrtaku_id AND OH_OperaceVrtani.TypOperace=@p2 ORDER BY IDOH_OperaceVrtani";
		adoSQLite.AddParameter("p1", this.productId);
		adoSQLite.AddParameter("p2", this.operationType);
		DataTable dataTable = adoSQLite.ReturnDataTable();
		// With no rows the combo box stays unbound, so the later loads query with a null
		// SelectedValue.
		if (dataTable.Rows.Count <= 0)
		{
			return;
		}
		// The bound table must hold Nazev and ID columns for the display and value members.
		this.ItemComboBox.DataSource = dataTable;
		this.ItemComboBox.DisplayMember = "Nazev";
		this.ItemComboBox.ValueMember = "ID";
		// Example: selectedId 0 picks the first row, while selectedId 7 selects the row whose ID
		// is 7.
		if (this.selectedId == 0)
		{
			this.ItemComboBox.SelectedIndex = 0;
			return;
		}
		this.ItemComboBox.SelectedValue = this.selectedId;
	}

	private void LoadGrid()
	{
		AdoSQLite adoSQLite = new AdoSQLite();
		// Returns the steps of the selected operation in Poradi order. The fields are aliased to
		// match the DataPropertyName of the name, D1 and D2 columns.
		adoSQLite.SetQuery = "SELECT OH_OperaceVrtaniTab.IDOH_OperaceVrtaniTab, OH_OperaceVrtaniTab.IDOH_OperaceVrtani, OH_OperaceVrtaniTab.Poradi, OH_NVrtaniTab.Nazev SZNazev, OH_OperaceVrtaniTab.D1_Nast SNOpVrt_D1_Nast, OH_OperaceVrtaniTab.D1_Vc SNOpVrt_D1_Vc, OH_OperaceVrtaniTab.D2_Nast SNOpVrt_D2_Nast, OH_OperaceVrtaniTab.D2_Vc SNOpVrt_D2_Vc FROM OH_OperaceVrtaniTab INNER JOIN OH_NVrtaniTab ON OH_OperaceVrtaniTab.IDOH_NVrtaniTab=OH_NVrtaniTab.IDOH_NVrtaniTab WHERE OH_OperaceVrtaniTab.IDOH_OperaceVrtani=@ID_OperaceVrtani ORDER BY OH_OperaceVrtaniTab.Poradi";
		adoSQLite.AddParameter("ID_OperaceVrtani", this.ItemComboBox.SelectedValue);
		// Setting DataSource again replaces the previous operation's rows.
		this.ItemsGrid.DataSource = adoSQLite.ReturnDataTable();
	}

	/// <summary>
	/// Reads only the first row of the view; with none (no operation listed or selected), the
	/// boxes and columns are left as they are. Operace_ID must parse as an integer; a null value
	/// becomes an empty string and int.Parse throws.
	/// </summary>
	private void LoadTotals()
	{
		AdoSQLite adoSQLite = new AdoSQLite();
		adoSQLite.SetQuery = "SELECT Tp_HOBob_Mat, Tp_HOBob_Top, Tp_HVrtani_Mat, Cena_HV_bez_OH, Operace_ID \r\nFROM OH_OperaceVrtaniV\r\nWHERE OH_OperaceVrtaniV.ID=@ID_OperaceVrtani";
		adoSQLite.AddParameter("ID_OperaceVrtani", this.ItemComboBox.SelectedValue);
		DataTable dataTable = adoSQLite.ReturnDataTable();
		if (dataTable.Rows.Count <= 0)
		{
			return;
		}
		// The four boxes take the view's first row by column name, as text.
		this.TaxTextBox.Text = dataTable.Rows[0]["Tp_HVrtani_Mat"].ToString();
		this.TotalTextBox.Text = dataTable.Rows[0]["Tp_HOBob_Mat"].ToString();
		this.SubtotalTextBox.Text = dataTable.Rows[0]["Tp_HOBob_Top"].ToString();
		this.DiscountTextBox.Text = dataTable.Rows[0]["Cena_HV_bez_OH"].ToString();
		int num = int.Parse(dataTable.Rows[0]["Operace_ID"].ToString());
		// Operace_ID 2 shows the D2 speed and pass-count columns and hides the D1 speed and D2
		// setting. 1 does the reverse, and any other value hides all four.
		this.length2SpeedColumn.Visible = (num == 2);
		this.passCountColumn.Visible = (num == 2);
		this.length1SpeedColumn.Visible = (num == 1);
		this.length2SettingColumn.Visible = (num == 1);
	}

	private void RecordPickerForm_Load(object sender, EventArgs e)
	{
		// Must be off before LoadGrid binds, or the grid would add a column for every field of the
		// table beside the constructor's columns.
		this.ItemsGrid.AutoGenerateColumns = false;
		// LoadItems comes first because LoadGrid and LoadTotals both read the combo box's
		// SelectedValue.
		this.LoadItems();
		this.LoadGrid();
		this.LoadTotals();
		// Cleared only now, so the SelectedIndexChanged raised during LoadItems reloaded nothing.
		this.loading = false;
		// For operation type 5 the water column appears, the two price columns are relabelled as
		// working time per 100 holes and per hole, and the length label shows drill diameter. This
		// runs after LoadTotals, which sets other columns.
		if (this.operationType == 5)
		{
			this.waterColumn.Visible = true;
			this.batchPriceColumn.HeaderText = "Pracovní čas na 100 děr [min]";
			this.piecePriceColumn.HeaderText = "Pracovní čas na 1 díru [min]";
			this.lengthLabel.Text = "Průměr vrtáku [mm]";
		}
		else
		{
			this.waterColumn.Visible = false;
		}
	}

	private void ItemComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Ignores changes raised while the form is still loading.
		if (this.loading)
		{
			return;
		}
		// After load, each new selection rebinds the grid and refreshes the totals and column
		// visibility.
		this.LoadGrid();
		this.LoadTotals();
	}
}
