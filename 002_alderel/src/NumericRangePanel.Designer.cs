namespace alderel;
public sealed class NumericRangePanel : System.Windows.Forms.UserControl
{
    private System.ComponentModel.IContainer components;

    /// <summary> 
    /// Vyčistí všechny používané prostředky.
    /// </summary>
    /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek zlikvidovat; jinak false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Kód vygenerovaný pomocí Návrháře komponent

    /// <summary> 
    /// Metoda vyžadovaná pro Designer - neupravovat
    /// obsah této metody v editoru kódu.
    /// </summary>
    private void InitializeComponent()
    {
		this.LeftTopBox = new TpvControls.MyTextBox();
		this.LeftMiddleBox = new TpvControls.MyTextBox();
		this.labelHmotnost = new System.Windows.Forms.Label();
		this.RightTopBox = new TpvControls.MyTextBox();
		this.RightMiddleBox = new TpvControls.MyTextBox();
		this.LeftBottomBox = new TpvControls.MyTextBox();
		this.RightBottomBox = new TpvControls.MyTextBox();
		this.labelKvalita = new System.Windows.Forms.Label();
		this.labelDostupnost = new System.Windows.Forms.Label();
		this.labelDodavatel = new System.Windows.Forms.Label();
		this.label1 = new System.Windows.Forms.Label();
		this.SuspendLayout();
		// 
		// LeftTopBox
		// 
		this.LeftTopBox.BorderColor = System.Drawing.Color.Black;
		this.LeftTopBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.LeftTopBox.EnableNegativeNumber = false;
		this.LeftTopBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
		this.LeftTopBox.InputType = TpvControls.MyTextBox.InputTypeEnum.MaxDecimalPlaces_2;
		this.LeftTopBox.Location = new System.Drawing.Point(134, 19);
		this.LeftTopBox.MaxValue = 2147483647;
		this.LeftTopBox.Name = "myTextBoxSirka";
		this.LeftTopBox.Size = new System.Drawing.Size(74, 20);
		this.LeftTopBox.TabIndex = 1;
		this.LeftTopBox.UseAsNumericTextBox = true;
		this.LeftTopBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.LeftTopBox.WaterMarkText = "";
		// 
		// LeftMiddleBox
		// 
		this.LeftMiddleBox.BorderColor = System.Drawing.Color.Black;
		this.LeftMiddleBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.LeftMiddleBox.EnableNegativeNumber = false;
		this.LeftMiddleBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
		this.LeftMiddleBox.InputType = TpvControls.MyTextBox.InputTypeEnum.MaxDecimalPlaces_2;
		this.LeftMiddleBox.Location = new System.Drawing.Point(134, 45);
		this.LeftMiddleBox.MaxValue = 2147483647;
		this.LeftMiddleBox.Name = "myTextBoxVyska";
		this.LeftMiddleBox.Size = new System.Drawing.Size(74, 20);
		this.LeftMiddleBox.TabIndex = 1;
		this.LeftMiddleBox.UseAsNumericTextBox = true;
		this.LeftMiddleBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.LeftMiddleBox.WaterMarkText = "";
		// 
		// labelHmotnost
		// 
		this.labelHmotnost.AutoSize = true;
		this.labelHmotnost.Location = new System.Drawing.Point(3, 73);
		this.labelHmotnost.Name = "labelHmotnost";
		this.labelHmotnost.Size = new System.Drawing.Size(126, 13);
		this.labelHmotnost.TabIndex = 0;
		this.labelHmotnost.Text = "Hmotnost výpalku:";
		// 
		// RightTopBox
		// 
		this.RightTopBox.BorderColor = System.Drawing.Color.Black;
		this.RightTopBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.RightTopBox.EnableNegativeNumber = false;
		this.RightTopBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
		this.RightTopBox.InputType = TpvControls.MyTextBox.InputTypeEnum.MaxDecimalPlaces_2;
		this.RightTopBox.Location = new System.Drawing.Point(214, 19);
		this.RightTopBox.MaxValue = 2147483647;
		this.RightTopBox.Name = "myTextBoxDelkaVypaleni";
		this.RightTopBox.Size = new System.Drawing.Size(74, 20);
		this.RightTopBox.TabIndex = 1;
		this.RightTopBox.UseAsNumericTextBox = true;
		this.RightTopBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.RightTopBox.WaterMarkText = "";
		// 
		// RightMiddleBox
		// 
		this.RightMiddleBox.BorderColor = System.Drawing.Color.Black;
		this.RightMiddleBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.RightMiddleBox.EnableNegativeNumber = false;
		this.RightMiddleBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
		this.RightMiddleBox.InputType = TpvControls.MyTextBox.InputTypeEnum.MaxDecimalPlaces_2;
		this.RightMiddleBox.Location = new System.Drawing.Point(214, 45);
		this.RightMiddleBox.MaxValue = 2147483647;
		this.RightMiddleBox.Name = "myTextBoxSirkaVypaleni";
		this.RightMiddleBox.Size = new System.Drawing.Size(74, 20);
		this.RightMiddleBox.TabIndex = 1;
		this.RightMiddleBox.UseAsNumericTextBox = true;
		this.RightMiddleBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.RightMiddleBox.WaterMarkText = "";
		// 
		// LeftBottomBox
		// 
		this.LeftBottomBox.BorderColor = System.Drawing.Color.Black;
		this.LeftBottomBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.LeftBottomBox.EnableNegativeNumber = false;
		this.LeftBottomBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
		this.LeftBottomBox.InputType = TpvControls.MyTextBox.InputTypeEnum.MaxDecimalPlaces_2;
		this.LeftBottomBox.Location = new System.Drawing.Point(134, 71);
		this.LeftBottomBox.MaxValue = 2147483647;
		this.LeftBottomBox.Name = "myTextBoxHmotnost";
		this.LeftBottomBox.Size = new System.Drawing.Size(74, 20);
		this.LeftBottomBox.TabIndex = 1;
		this.LeftBottomBox.UseAsNumericTextBox = true;
		this.LeftBottomBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.LeftBottomBox.WaterMarkText = "";
		// 
		// RightBottomBox
		// 
		this.RightBottomBox.BorderColor = System.Drawing.Color.Black;
		this.RightBottomBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.RightBottomBox.EnableNegativeNumber = false;
		this.RightBottomBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
		this.RightBottomBox.InputType = TpvControls.MyTextBox.InputTypeEnum.MaxDecimalPlaces_2;
		this.RightBottomBox.Location = new System.Drawing.Point(214, 71);
		this.RightBottomBox.MaxValue = 2147483647;
		this.RightBottomBox.Name = "myTextBoxPocetKusu";
		this.RightBottomBox.Size = new System.Drawing.Size(74, 20);
		this.RightBottomBox.TabIndex = 1;
		this.RightBottomBox.UseAsNumericTextBox = true;
		this.RightBottomBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.RightBottomBox.WaterMarkText = "";
		// 
		// labelKvalita
		// 
		this.labelKvalita.AutoSize = true;
		this.labelKvalita.Location = new System.Drawing.Point(141, 3);
		this.labelKvalita.Name = "labelKvalita";
		this.labelKvalita.Size = new System.Drawing.Size(58, 13);
		this.labelKvalita.TabIndex = 28;
		this.labelKvalita.Text = "Výpalku:";
		// 
		// labelDostupnost
		// 
		this.labelDostupnost.AutoSize = true;
		this.labelDostupnost.Location = new System.Drawing.Point(228, 3);
		this.labelDostupnost.Name = "labelDostupnost";
		this.labelDostupnost.Size = new System.Drawing.Size(44, 13);
		this.labelDostupnost.TabIndex = 28;
		this.labelDostupnost.Text = "Kusů:";
		// 
		// labelDodavatel
		// 
		this.labelDodavatel.AutoSize = true;
		this.labelDodavatel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.labelDodavatel.Location = new System.Drawing.Point(3, 21);
		this.labelDodavatel.Name = "labelDodavatel";
		this.labelDodavatel.Size = new System.Drawing.Size(115, 13);
		this.labelDodavatel.TabIndex = 23;
		this.labelDodavatel.Text = "Délka výpalku (výpočtová):";
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.label1.Location = new System.Drawing.Point(3, 47);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(88, 13);
		this.label1.TabIndex = 27;
		this.label1.Text = "Šířka výpalku (výp.):";
		// 
		// NumericRangePanel
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.labelDostupnost);
		this.Controls.Add(this.labelKvalita);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.labelDodavatel);
		this.Controls.Add(this.RightBottomBox);
		this.Controls.Add(this.LeftBottomBox);
		this.Controls.Add(this.labelHmotnost);
		this.Controls.Add(this.RightMiddleBox);
		this.Controls.Add(this.LeftMiddleBox);
		this.Controls.Add(this.RightTopBox);
		this.Controls.Add(this.LeftTopBox);
		this.Name = "NumericRangePanel";
		this.Size = new System.Drawing.Size(296, 99);
		this.ResumeLayout(false);
		this.PerformLayout();

    }
    private System.Windows.Forms.Label labelHmotnost;
    private System.Windows.Forms.Label labelDodavatel;
    internal TpvControls.MyTextBox LeftTopBox;
    internal TpvControls.MyTextBox LeftMiddleBox;
    internal TpvControls.MyTextBox LeftBottomBox;
    internal TpvControls.MyTextBox RightTopBox;
    internal TpvControls.MyTextBox RightMiddleBox;
    internal TpvControls.MyTextBox RightBottomBox;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label labelKvalita;
    private System.Windows.Forms.Label labelDostupnost;
    #endregion
}
