/*
 * Provides two Windows Forms pieces: a grid text cell that paints one text across a run of
 * columns, and a dialog that adds a named record to an SQLite table. Each SpanTextCell in the run
 * draws the text of the run's first cell, shifted so the pieces join into one line. The dialog
 * receives a level string from its caller, and Form_Load uses it to pick an entry in the level
 * combo. That choice then decides the multiplier list and two of the insert parameters. The Add
 * handler validates the fields, looks up the name, inserts a row and closes with OK.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using TpvControls;
using tpv;

/// <summary>
/// The column range must be set through SetFirstColumn and SetLastColumn before painting, because
/// Paint reads sibling cells by these indices.
/// </summary>
public sealed class SpanTextCell : System.Windows.Forms.DataGridViewTextBoxCell
{
    #region private data
    /// <summary>
    /// Both bounds are inclusive indices into OwningRow.Cells, and this cell's own ColumnIndex is
    /// expected to lie between them.
    /// </summary>
    int iStartColumn;
    int iEndColumn;
    #endregion
    #region public methods
    public int GetFirstColumn()
    {
        return iStartColumn;
    }
    public void SetFirstColumn(int iValue)
    {
        iStartColumn = iValue;
    }
    public int GetLastColumn()
    {
        return iEndColumn;
    }
    public void SetLastColumn(int iValue)
    {
        iEndColumn = iValue;
    }
    #endregion
    #region override methods

    /// <summary>
    /// Does not call the base Paint, so only the white background and the text are drawn, with no
    /// borders, selection or error icon.
    /// </summary>
    protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, System.Windows.Forms.DataGridViewElementStates cellState,
        object value, object formattedValue, string errorText, System.Windows.Forms.DataGridViewCellStyle cellStyle,
        System.Windows.Forms.DataGridViewAdvancedBorderStyle advancedBorderStyle, System.Windows.Forms.DataGridViewPaintParts paintParts)
    {
        try
        {
            int columnIndex = this.ColumnIndex;
            Pen p = new Pen(Brushes.Black);
            graphics.FillRectangle(new SolidBrush(Color.White), cellBounds);

            RectangleF rect = RectangleF.Empty;

            StringFormat textFormat = new StringFormat();
            textFormat.Alignment = StringAlignment.Near;
            textFormat.LineAlignment = StringAlignment.Near;
            textFormat.Trimming = StringTrimming.EllipsisCharacter;

            // Total width of the span; for example, columns 2 to 4 with widths 50, 60 and 70 give
            // 180.
            int iSirka = 0;
            for (int i = this.iStartColumn; i <= this.iEndColumn; i++)
            {
                DataGridViewCell cell = this.OwningRow.Cells[i];
                iSirka += cell.Size.Width;
            }

            // Width of the span's cells to the left of this one; for the cell in column 4 of that
            // example it is 50 + 60 = 110, so the text rectangle starts 110 px left of this cell,
            // where the span begins.
            int iSubWidth = 0;
            for (int i = this.iStartColumn; i < this.ColumnIndex; i++)
            {
                DataGridViewCell cell = this.OwningRow.Cells[i];
                iSubWidth += cell.Size.Width;
            }
            // If the first cell's Value is null, ToString throws here and the catch below only
            // writes a trace, leaving the cell painted white.
            string smText = this.OwningRow.Cells[this.iStartColumn].Value.ToString();
            // The +2 and +1 offsets pad the text away from the span's left and top edges.
            rect = new RectangleF((float)cellBounds.Left - iSubWidth + 2, (float)cellBounds.Top + 1, (float)(iSirka + 1), (float)cellBounds.Height);
            // Every cell in the span draws the text clipped to its own bounds, so the pieces join
            // into one text and no cell paints over a neighbouring one.
            Region oldClip = graphics.Clip;
            graphics.SetClip(cellBounds, System.Drawing.Drawing2D.CombineMode.Intersect);
            graphics.DrawString(smText, cellStyle.Font, SystemBrushes.ControlText, rect, StringFormat.GenericDefault);
            // Restoring the clip keeps the intersection from limiting whatever is painted after
            // this cell.
            graphics.Clip = oldClip;
        }
        catch (Exception Err) { System.Diagnostics.Trace.WriteLine(Err.ToString()); }

    }

    #endregion
}

/// <summary>
/// The caller checks DialogResult; only a successful insert sets OK.
/// </summary>
public sealed class RecordDialog : System.Windows.Forms.Form
{
    #region Fields

    private IContainer __Designer_Components = null;
    private MylblGradient lblGradient1;
    protected internal TpvControls.MyTextBox nameBox;
    private TpvControls.MyTextBox myTextBox_Vaha;
    private MyComboBox myComboBox_Div;
    private Label label1;
    private Label label2;
    private Label label3;
    private MyComboBox myComboBox_UpperLevel;
    private Label label4;
    private MyButton myButton1;
    private MyButton myButton_Zavrit;
    private ErrorProvider myErrorProvider;
    #endregion

    #region Constructors

    public RecordDialog(string sLevel)
    {
        InitializeComponent();
        // Load runs only when the form is shown, so sUpperLevel is already set when Form_Load
        // reads it.
        this.sUpperLevel = sLevel;
    }
    #endregion

    #region Members
    private string sUpperLevel = string.Empty;
    #endregion
    #region Overrides
    protected override void Dispose(bool disposing)
    {
        // The container owns the error provider, so disposing it releases that too.
        if (disposing && __Designer_Components != null)
            __Designer_Components.Dispose();
        base.Dispose(disposing);
    }
    #endregion

    #region Methods
    #region Designer
    private void InitializeComponent()
    {
        this.__Designer_Components = new System.ComponentModel.Container();
        this.lblGradient1 = new TpvControls.MylblGradient();
        this.nameBox = new TpvControls.MyTextBox();
        this.myTextBox_Vaha = new TpvControls.MyTextBox();
        this.myComboBox_Div = new TpvControls.MyComboBox();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.myComboBox_UpperLevel = new TpvControls.MyComboBox();
        this.label4 = new System.Windows.Forms.Label();
        this.myButton1 = new TpvControls.MyButton();
        this.myButton_Zavrit = new TpvControls.MyButton();
        this.myErrorProvider = new System.Windows.Forms.ErrorProvider(this.__Designer_Components);
        ((System.ComponentModel.ISupportInitialize)(this.myErrorProvider)).BeginInit();
        this.SuspendLayout();

        this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
        this.lblGradient1.Barva2 = System.Drawing.Color.Black;
        this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
        this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblGradient1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblGradient1.ForeColor = System.Drawing.Color.White;
        this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblGradient1.Location = new System.Drawing.Point(0, 0);
        this.lblGradient1.Name = "lblGradient1";
        this.lblGradient1.Size = new System.Drawing.Size(477, 46);
        this.lblGradient1.TabIndex = 32;
        this.lblGradient1.Text = "Přidat uživatelský parametr filtru";
        this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        this.nameBox.BorderColor = System.Drawing.Color.Black;
        this.nameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.nameBox.EnableNegativeNumber = false;
        this.nameBox.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
        this.nameBox.Location = new System.Drawing.Point(138, 88);
        this.nameBox.Name = "myTextBox_Name";
        this.nameBox.Size = new System.Drawing.Size(190, 20);
        this.nameBox.TabIndex = 33;
        this.nameBox.UseAsNumericTextBox = false;
        this.nameBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.nameBox.WaterMarkText = "";

        this.myTextBox_Vaha.BorderColor = System.Drawing.Color.Black;
        this.myTextBox_Vaha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.myTextBox_Vaha.EnableNegativeNumber = false;
        this.myTextBox_Vaha.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
        this.myTextBox_Vaha.Location = new System.Drawing.Point(138, 114);
        this.myTextBox_Vaha.Name = "myTextBox_Vaha";
        this.myTextBox_Vaha.Size = new System.Drawing.Size(190, 20);
        this.myTextBox_Vaha.TabIndex = 33;
        this.myTextBox_Vaha.UseAsNumericTextBox = false;
        this.myTextBox_Vaha.WaterMarkColor = System.Drawing.Color.Gray;
        this.myTextBox_Vaha.WaterMarkText = "";

        this.myComboBox_Div.BorderColor = System.Drawing.Color.Black;
        this.myComboBox_Div.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.myComboBox_Div.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.myComboBox_Div.FormattingEnabled = true;
        this.myComboBox_Div.Location = new System.Drawing.Point(138, 140);
        this.myComboBox_Div.Name = "myComboBox_Div";
        this.myComboBox_Div.Size = new System.Drawing.Size(190, 21);
        this.myComboBox_Div.TabIndex = 34;

        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(14, 90);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(68, 13);
        this.label1.TabIndex = 35;
        this.label1.Text = "Název uživat. parametru";

        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(14, 116);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(90, 13);
        this.label2.TabIndex = 35;
        this.label2.Text = "Minimáln váha (kg)";

        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(14, 143);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(51, 13);
        this.label3.TabIndex = 35;
        this.label3.Text = "Multiplikát";

        this.myComboBox_UpperLevel.BorderColor = System.Drawing.Color.Black;
        this.myComboBox_UpperLevel.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.myComboBox_UpperLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.myComboBox_UpperLevel.FormattingEnabled = true;
        this.myComboBox_UpperLevel.Location = new System.Drawing.Point(138, 61);
        this.myComboBox_UpperLevel.Name = "myComboBox_UpperLevel";
        this.myComboBox_UpperLevel.Size = new System.Drawing.Size(190, 21);
        this.myComboBox_UpperLevel.TabIndex = 36;
        this.myComboBox_UpperLevel.SelectedIndexChanged += new System.EventHandler(this.myComboBox_UpperLevel_SelectedIndexChanged);

        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(14, 61);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(70, 13);
        this.label4.TabIndex = 35;
        this.label4.Text = "Typ parametru";

        this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
        this.myButton1.Location = new System.Drawing.Point(362, 59);
        this.myButton1.Name = "myButton1";
        this.myButton1.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.myButton1.Size = new System.Drawing.Size(101, 23);
        this.myButton1.TabIndex = 37;
        this.myButton1.Text = "Přidat";
        this.myButton1.Click += new System.EventHandler(this.myButton1_Click);

        this.myButton_Zavrit.BackColor = System.Drawing.Color.Gainsboro;
        this.myButton_Zavrit.Location = new System.Drawing.Point(362, 88);
        this.myButton_Zavrit.Name = "myButton_Zavrit";
        this.myButton_Zavrit.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.myButton_Zavrit.Size = new System.Drawing.Size(101, 23);
        this.myButton_Zavrit.TabIndex = 37;
        this.myButton_Zavrit.Text = "Zavřít";
        this.myButton_Zavrit.Click += new System.EventHandler(this.myButton_Zavrit_Click);

        this.myErrorProvider.ContainerControl = this;

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(477, 181);
        this.Controls.Add(this.myButton_Zavrit);
        this.Controls.Add(this.myButton1);
        this.Controls.Add(this.myComboBox_UpperLevel);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.myComboBox_Div);
        this.Controls.Add(this.myTextBox_Vaha);
        this.Controls.Add(this.nameBox);
        this.Controls.Add(this.lblGradient1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ClForm_FE_PolotovaryTabulka_AddCustomParametr";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "Přidat uživatelský parametr filtru";
        this.Load += new System.EventHandler(this.Form_Load);
        ((System.ComponentModel.ISupportInitialize)(this.myErrorProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
    #region Events Handling
    private void Form_Load(System.Object sender, System.EventArgs e)
    {
        // The order matters: index 0 and index 1 pick the two branches in Fill_Multiplikat and in
        // myButton1_Click.
        myComboBox_UpperLevel.Items.Add("Profil");
        myComboBox_UpperLevel.Items.Add("Díl");

        // Any other value, including an empty string, selects index 1. Setting SelectedIndex
        // raises SelectedIndexChanged, which fills the multiplier list.
        if (sUpperLevel == StringResources.ws(-1021178969))
            myComboBox_UpperLevel.SelectedIndex = 0;
        else
            myComboBox_UpperLevel.SelectedIndex = 1;
    }

    private void myComboBox_UpperLevel_SelectedIndexChanged(object sender, EventArgs e)
    {
        Fill_Multiplikat();
    }

    private void Fill_Multiplikat()
    {
        // Cleared first so the list always matches the current level, not both.
        myComboBox_Div.Items.Clear();
        if (myComboBox_UpperLevel.SelectedIndex == 0)
        {
            myComboBox_Div.Items.Add(StringResources.ws(-1021150613));
        }
        else
        {
            myComboBox_Div.Items.Add(StringResources.ws(-1021179178));
            myComboBox_Div.Items.Add(StringResources.ws(-1021150613));
            myComboBox_Div.Items.Add(StringResources.ws(-1021150320));
            myComboBox_Div.Items.Add(StringResources.ws(-1021150312));
            myComboBox_Div.Items.Add(StringResources.ws(-1021150329));
        }
        // Selecting the first item means myComboBox_Div.Text is filled when it is inserted.
        myComboBox_Div.SelectedIndex = 0;
    }

    private void myButton1_Click(object sender, EventArgs e)
    {
        try
        {
            myErrorProvider.Clear();
            // Errors are counted rather than returned at once, so every invalid field is marked in
            // one pass.
            int iErr = 0;
            if (nameBox.Text.Trim() == string.Empty)
            {
                myErrorProvider.SetError(nameBox, "Zadejte název parametru");
                iErr++;
            }

            if (!fce.IsDouble(myTextBox_Vaha.Text))
            {
                myErrorProvider.SetError(myTextBox_Vaha, "Zadejte minimální váhu");
                iErr++;
            }
            else
            {
                // Parsing happens only after IsDouble has accepted the text.
                if (double.Parse(myTextBox_Vaha.Text) < 0)
                {
                    myErrorProvider.SetError(myTextBox_Vaha, "Hodnota nemůže být záporná");
                    iErr++;
                }
            }

            // The lookup runs even when earlier checks failed; a second SetError on nameBox
            // replaces the earlier message.
            AdoSQLite ado = new AdoSQLite();

            ado.SetQuery = StringResources.ws(-1021152154);
            ado.AddParameter("@Nazev", nameBox.Text.Trim());

            long myuuidProfil = ado.ReturnIntOneValue();

            // A nonzero result is taken as an existing row with this name.
            if (myuuidProfil != 0)
            {
                myErrorProvider.SetError(nameBox, "Parametr již existuje");
                iErr++;
            }

            // Nothing is written while any error is marked.
            if (iErr > 0)
                return;

            // A fresh instance keeps the lookup's parameters out of the insert.
            ado = new AdoSQLite();

            ado.SetQuery = StringResources.ws(-1021151950);

            ado.AddParameter("@Nazev", nameBox.Text.Trim());
            ado.AddParameterAsDouble("@Min_Vaha", myTextBox_Vaha.Text);
            ado.AddParameter("@Multiplikat", myComboBox_Div.Text);
            ado.AddParameter(StringResources.ws(-1021150664), StringResources.ws(-1021178934));
            // Audit values: local time, machine name, operating-system user and the program's
            // logon name.
            ado.AddParameter("@Created", DateTime.Now);
            ado.AddParameter("@Created_PC", System.Environment.MachineName);
            ado.AddParameter("@Created_Profile", System.Environment.UserName);
            ado.AddParameter("@Created_Program", App.LogonName);
            // The level chosen in the combo decides the values of two more parameters.
            if (myComboBox_UpperLevel.SelectedIndex == 0)
            {
                ado.AddParameter(StringResources.ws(-1021150683), StringResources.ws(-1021178969));
                ado.AddParameter(StringResources.ws(-1021150640), StringResources.ws(-1021150654));
            }
            else
            {
                ado.AddParameter(StringResources.ws(-1021150683), StringResources.ws(-1021178883));
                ado.AddParameter(StringResources.ws(-1021150640), StringResources.ws(-1021172378));
            }

            ado.ExecuteCommand();

            // Setting DialogResult tells a modal caller the record was added.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        catch (Exception Err)
        {
            // On failure the error is logged and the dialog stays open with its input.
            new ErrToLog(Err, this.Text, true, StringResources.ws(-1021173742));
        }
    }

    // zavřít

    private void myButton_Zavrit_Click(object sender, System.EventArgs e)
    {
        // Closes without setting DialogResult, so a modal caller gets Cancel.
        this.Close();
    }
    #endregion
    #endregion
}
