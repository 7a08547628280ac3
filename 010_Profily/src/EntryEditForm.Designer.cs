using System;
using System.Windows.Forms;
using tpv;
using TpvControls;
using System.Drawing;

partial class EntryEditForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditForm));
        this.TitleLabel = new TpvControls.MylblGradient();
        this.CloseButton = new TpvControls.MyButton();
        this.ButtonImages = new System.Windows.Forms.ImageList(this.components);
        this.ConfirmButton = new TpvControls.MyButton();
        this.MainTabs = new TpvControls.MyTabControl();
        this.ProfileTabPage = new System.Windows.Forms.TabPage();
        this.NoteTextBox = new TpvControls.MyTextBox();
        this.NoteLabel = new System.Windows.Forms.Label();
        this.ProfilePictureBox = new System.Windows.Forms.PictureBox();
        this.OptionCheckBox = new System.Windows.Forms.CheckBox();
        this.ValueTextBox = new TpvControls.MyTextBoxTol();
        this.PurchaseLabel = new System.Windows.Forms.Label();
        this.ScriptorLabel = new System.Windows.Forms.Label();
        this.TypeLabel = new System.Windows.Forms.Label();
        this.SubProfileCombo = new TpvControls.MyComboBox();
        this.ModeCombo = new TpvControls.MyComboBox();
        this.ProfileCombo = new TpvControls.MyComboBox();
        this.ProfileCountUpDown = new TpvControls.MyNumericUpDown();
        this.MarginLabel = new System.Windows.Forms.Label();
        this.CountLabel = new System.Windows.Forms.Label();
        this.GlassTabPage = new System.Windows.Forms.TabPage();
        this.SecondNoteTextBox = new TpvControls.MyTextBox();
        this.SecondNoteLabel = new System.Windows.Forms.Label();
        this.VariantPicture3 = new System.Windows.Forms.PictureBox();
        this.VariantPicture0 = new System.Windows.Forms.PictureBox();
        this.VariantPicture1 = new System.Windows.Forms.PictureBox();
        this.FlagCheckBox = new System.Windows.Forms.CheckBox();
        this.SecondTextBox = new TpvControls.MyTextBox();
        this.ThirdValueTextBox = new TpvControls.MyTextBoxTol();
        this.SecondValueTextBox = new TpvControls.MyTextBoxTol();
        this.SecondPurchaseLabel = new System.Windows.Forms.Label();
        this.SecondTypeLabel = new System.Windows.Forms.Label();
        this.SecondScriptorLabel = new System.Windows.Forms.Label();
        this.ThirdModeCombo = new TpvControls.MyComboBox();
        this.SecondModeCombo = new TpvControls.MyComboBox();
        this.SecondCountUpDown = new TpvControls.MyNumericUpDown();
        this.SecondPriceLabel = new System.Windows.Forms.Label();
        this.SecondMarginLabel = new System.Windows.Forms.Label();
        this.SecondCountLabel = new System.Windows.Forms.Label();
        this.VariantPicture2 = new System.Windows.Forms.PictureBox();
        this.AtypTabPage = new System.Windows.Forms.TabPage();
        this.ReadingTextA = new TpvControls.MyTextBox();
        this.ReadingTextB = new TpvControls.MyTextBox();
        this.ReadingTextC = new TpvControls.MyTextBox();
        this.AtypNoteLabel = new System.Windows.Forms.Label();
        this.ReadingCountUpDown = new TpvControls.MyNumericUpDown();
        this.AtypCutLabel = new System.Windows.Forms.Label();
        this.AtypPriceLabel = new System.Windows.Forms.Label();
        this.AtypPieceLabel = new System.Windows.Forms.Label();
        this.ProfileGroupBox = new TpvControls.MyGroupBoxMOD();
        this.RadioOptionOne = new System.Windows.Forms.RadioButton();
        this.RadioOptionTwo = new System.Windows.Forms.RadioButton();
        this.GlassGroupBox = new TpvControls.MyGroupBoxMOD();
        this.RadioOptionThree = new System.Windows.Forms.RadioButton();
        this.RadioOptionFour = new System.Windows.Forms.RadioButton();
        this.ErrorMarker = new System.Windows.Forms.ErrorProvider(this.components);
        this.HiddenCheckBox = new System.Windows.Forms.CheckBox();
        this.PartsListButton = new TpvControls.MyButton();
        this.TabTitleLabel = new TpvControls.MylblGradient();
        this.VariantPicture4 = new System.Windows.Forms.PictureBox();
        this.MainTabs.SuspendLayout();
        this.ProfileTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ProfilePictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ProfileCountUpDown)).BeginInit();
        this.GlassTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.VariantPicture3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.VariantPicture0)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.VariantPicture1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SecondCountUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.VariantPicture2)).BeginInit();
        this.AtypTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ReadingCountUpDown)).BeginInit();
        this.ProfileGroupBox.SuspendLayout();
        this.GlassGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ErrorMarker)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.VariantPicture4)).BeginInit();
        this.SuspendLayout();
        // 
        // TitleLabel
        // 
        this.TitleLabel.Barva1 = System.Drawing.Color.DimGray;
        this.TitleLabel.Barva2 = System.Drawing.Color.Black;
        this.TitleLabel.BarvaPera = System.Drawing.Color.Black;
        this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.TitleLabel.ForeColor = System.Drawing.Color.White;
        this.TitleLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.TitleLabel.Location = new System.Drawing.Point(0, 0);
        this.TitleLabel.Name = "mylbl1";
        this.TitleLabel.Size = new System.Drawing.Size(597, 46);
        this.TitleLabel.TabIndex = 17;
        this.TitleLabel.Text = "Formulář pro materiál";
        this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // CloseButton
        // 
        this.CloseButton.BackColor = System.Drawing.Color.Gainsboro;
        this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.CloseButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.CloseButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.CloseButton.ImageIndex = 1;
        this.CloseButton.ImageList = this.ButtonImages;
        this.CloseButton.Location = new System.Drawing.Point(491, 394);
        this.CloseButton.Name = "ewButton1";
        this.CloseButton.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)));
        this.CloseButton.Size = new System.Drawing.Size(101, 23);
        this.CloseButton.TabIndex = 2;
        this.CloseButton.Text = "Storno";
        this.CloseButton.Click += new System.EventHandler(delegate(object a, EventArgs e) { Close(); });
        // 
        // ButtonImages
        // 
        this.ButtonImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("gj.ImageStream")));
        this.ButtonImages.TransparentColor = System.Drawing.Color.Transparent;
        this.ButtonImages.Images.SetKeyName(0, "Check.png");
        this.ButtonImages.Images.SetKeyName(1, "close.png");
        this.ButtonImages.Images.SetKeyName(2, "aluprofil.png");
        this.ButtonImages.Images.SetKeyName(3, "edit_add.png");
        // 
        // ConfirmButton
        // 
        this.ConfirmButton.BackColor = System.Drawing.Color.Gainsboro;
        this.ConfirmButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ConfirmButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.ConfirmButton.ImageIndex = 0;
        this.ConfirmButton.ImageList = this.ButtonImages;
        this.ConfirmButton.Location = new System.Drawing.Point(491, 65);
        this.ConfirmButton.Name = "ewButton1";
        this.ConfirmButton.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)));
        this.ConfirmButton.Size = new System.Drawing.Size(101, 23);
        this.ConfirmButton.TabIndex = 1;
        this.ConfirmButton.Text = "Potvrdit";
        this.ConfirmButton.Click += new System.EventHandler(this.ConfirmButton_Click);
        // 
        // MainTabs
        // 
        this.MainTabs.Alignment = System.Windows.Forms.TabAlignment.Left;
        this.MainTabs.Controls.Add(this.ProfileTabPage);
        this.MainTabs.Controls.Add(this.GlassTabPage);
        this.MainTabs.Controls.Add(this.AtypTabPage);
        this.MainTabs.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        this.MainTabs.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.MainTabs.ItemSize = new System.Drawing.Size(30, 150);
        this.MainTabs.Location = new System.Drawing.Point(9, 61);
        this.MainTabs.Multiline = true;
        this.MainTabs.Name = "aTabControl1";
        this.MainTabs.SelectedIndex = 0;
        this.MainTabs.Size = new System.Drawing.Size(476, 356);
        this.MainTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        this.MainTabs.TabIndex = 0;
        this.MainTabs.SelectedIndexChanged += new System.EventHandler(this.MainTabs_SelectedIndexChanged);
        // 
        // ProfileTabPage
        // 
        this.ProfileTabPage.BackColor = System.Drawing.SystemColors.Control;
        this.ProfileTabPage.Controls.Add(this.NoteTextBox);
        this.ProfileTabPage.Controls.Add(this.NoteLabel);
        this.ProfileTabPage.Controls.Add(this.ProfilePictureBox);
        this.ProfileTabPage.Controls.Add(this.OptionCheckBox);
        this.ProfileTabPage.Controls.Add(this.ValueTextBox);
        this.ProfileTabPage.Controls.Add(this.PurchaseLabel);
        this.ProfileTabPage.Controls.Add(this.ScriptorLabel);
        this.ProfileTabPage.Controls.Add(this.TypeLabel);
        this.ProfileTabPage.Controls.Add(this.SubProfileCombo);
        this.ProfileTabPage.Controls.Add(this.ModeCombo);
        this.ProfileTabPage.Controls.Add(this.ProfileCombo);
        this.ProfileTabPage.Controls.Add(this.ProfileCountUpDown);
        this.ProfileTabPage.Controls.Add(this.MarginLabel);
        this.ProfileTabPage.Controls.Add(this.CountLabel);
        this.ProfileTabPage.Location = new System.Drawing.Point(154, 4);
        this.ProfileTabPage.Name = "aTabPage1";
        this.ProfileTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.ProfileTabPage.Size = new System.Drawing.Size(318, 348);
        this.ProfileTabPage.TabIndex = 1;
        this.ProfileTabPage.Tag = "Prostý řez";
        this.ProfileTabPage.Text = "Profil";
        // 
        // NoteTextBox
        // 
        this.NoteTextBox.BorderColor = System.Drawing.Color.Black;
        this.NoteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.NoteTextBox.EnableNegativeNumber = false;
        this.NoteTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.NoteTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.TextovePole;
        this.NoteTextBox.Location = new System.Drawing.Point(141, 149);
        this.NoteTextBox.MaxValue = 2147483647;
        this.NoteTextBox.Multiline = true;
        this.NoteTextBox.Name = "mytxtCenaKusIbox";
        this.NoteTextBox.Size = new System.Drawing.Size(168, 41);
        this.NoteTextBox.TabIndex = 84;
        this.NoteTextBox.UseAsNumericTextBox = false;
        this.NoteTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.NoteTextBox.WaterMarkText = "";
        // 
        // NoteLabel
        // 
        this.NoteLabel.AutoSize = true;
        this.NoteLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.NoteLabel.Location = new System.Drawing.Point(12, 149);
        this.NoteLabel.Name = "mylabelNazevKusIbox";
        this.NoteLabel.Size = new System.Drawing.Size(66, 15);
        this.NoteLabel.TabIndex = 85;
        this.NoteLabel.Text = "Poznámka k&ceně ks";
        // 
        // ProfilePictureBox
        // 
        this.ProfilePictureBox.Location = new System.Drawing.Point(141, 205);
        this.ProfilePictureBox.Name = "pboxProfil";
        this.ProfilePictureBox.Size = new System.Drawing.Size(168, 111);
        this.ProfilePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.ProfilePictureBox.TabIndex = 19;
        this.ProfilePictureBox.TabStop = false;
        // 
        // OptionCheckBox
        // 
        this.OptionCheckBox.AutoSize = true;
        this.OptionCheckBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.OptionCheckBox.Location = new System.Drawing.Point(15, 177);
        this.OptionCheckBox.Name = "chBoxLibre";
        this.OptionCheckBox.Size = new System.Drawing.Size(62, 19);
        this.OptionCheckBox.TabIndex = 5;
        this.OptionCheckBox.Text = "Vlastní";
        this.OptionCheckBox.UseVisualStyleBackColor = true;
        this.OptionCheckBox.Visible = false;
        // 
        // ValueTextBox
        // 
        this.ValueTextBox.AcceptsReturn = true;
        this.ValueTextBox.BorderColor = System.Drawing.Color.Black;
        this.ValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ValueTextBox.EnableNegativeNumber = false;
        this.ValueTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ValueTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.TextovePole;
        this.ValueTextBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Number;
        this.ValueTextBox.IsValueWithTol = false;
        this.ValueTextBox.Location = new System.Drawing.Point(141, 122);
        this.ValueTextBox.MaxValue = 2147483647;
        this.ValueTextBox.Name = "mytxtMarzaIbox";
        this.ValueTextBox.Size = new System.Drawing.Size(168, 21);
        this.ValueTextBox.TabIndex = 4;
        this.ValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ValueTextBox.UseAsNumericTextBox = true;
        this.ValueTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ValueTextBox.WaterMarkText = "";
        // 
        // PurchaseLabel
        // 
        this.PurchaseLabel.AutoSize = true;
        this.PurchaseLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.PurchaseLabel.Location = new System.Drawing.Point(12, 96);
        this.PurchaseLabel.Name = "mylbl9";
        this.PurchaseLabel.Size = new System.Drawing.Size(51, 15);
        this.PurchaseLabel.TabIndex = 26;
        this.PurchaseLabel.Text = "Nákup Cena";
        // 
        // ScriptorLabel
        // 
        this.ScriptorLabel.AutoSize = true;
        this.ScriptorLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ScriptorLabel.Location = new System.Drawing.Point(12, 199);
        this.ScriptorLabel.Name = "mylbl2";
        this.ScriptorLabel.Size = new System.Drawing.Size(49, 15);
        this.ScriptorLabel.TabIndex = 26;
        this.ScriptorLabel.Text = "Scriptor";
        this.ScriptorLabel.Visible = false;
        // 
        // TypeLabel
        // 
        this.TypeLabel.AutoSize = true;
        this.TypeLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.TypeLabel.Location = new System.Drawing.Point(12, 67);
        this.TypeLabel.Name = "mylbl1";
        this.TypeLabel.Size = new System.Drawing.Size(35, 15);
        this.TypeLabel.TabIndex = 26;
        this.TypeLabel.Text = "Typ ";
        // 
        // SubProfileCombo
        // 
        this.SubProfileCombo.BorderColor = System.Drawing.Color.Black;
        this.SubProfileCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.SubProfileCombo.CrossDisabled = false;
        this.SubProfileCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.SubProfileCombo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SubProfileCombo.FormattingEnabled = true;
        this.SubProfileCombo.Location = new System.Drawing.Point(141, 93);
        this.SubProfileCombo.Name = "mycombString";
        this.SubProfileCombo.Size = new System.Drawing.Size(168, 22);
        this.SubProfileCombo.TabIndex = 3;
        // 
        // ModeCombo
        // 
        this.ModeCombo.BorderColor = System.Drawing.Color.Black;
        this.ModeCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.ModeCombo.CrossDisabled = false;
        this.ModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ModeCombo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ModeCombo.FormattingEnabled = true;
        this.ModeCombo.Location = new System.Drawing.Point(141, 205);
        this.ModeCombo.Name = "mycombo2";
        this.ModeCombo.Size = new System.Drawing.Size(168, 22);
        this.ModeCombo.TabIndex = 0;
        this.ModeCombo.Visible = false;
        this.ModeCombo.SelectedIndexChanged += new System.EventHandler(delegate (object a, EventArgs e)
        {
            if (ModeCombo.SelectedIndex == 0)
            {
                MarginLabel.Text = "Marže [%*]";
                return;
            }
            else
            {
                MarginLabel.Text = "Zdrsnění skla [Kč]";
                return;
            }
        } );
        // 
        // ProfileCombo
        // 
        this.ProfileCombo.BorderColor = System.Drawing.Color.Black;
        this.ProfileCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.ProfileCombo.CrossDisabled = false;
        this.ProfileCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ProfileCombo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ProfileCombo.FormattingEnabled = true;
        this.ProfileCombo.Location = new System.Drawing.Point(141, 64);
        this.ProfileCombo.Name = "mycomboWmprofil";
        this.ProfileCombo.Size = new System.Drawing.Size(168, 22);
        this.ProfileCombo.TabIndex = 2;
        this.ProfileCombo.SelectedIndexChanged += new System.EventHandler(this.ProfileCombo_SelectedIndexChanged);
        // 
        // ProfileCountUpDown
        // 
        this.ProfileCountUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ProfileCountUpDown.Location = new System.Drawing.Point(141, 37);
        this.ProfileCountUpDown.Maximum = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        this.ProfileCountUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.ProfileCountUpDown.Name = "mynumupDouCelkem";
        this.ProfileCountUpDown.Size = new System.Drawing.Size(168, 21);
        this.ProfileCountUpDown.TabIndex = 1;
        this.ProfileCountUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ProfileCountUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // MarginLabel
        // 
        this.MarginLabel.AutoSize = true;
        this.MarginLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.MarginLabel.Location = new System.Drawing.Point(12, 125);
        this.MarginLabel.Name = "mylblPoTol";
        this.MarginLabel.Size = new System.Drawing.Size(72, 15);
        this.MarginLabel.TabIndex = 23;
        this.MarginLabel.Text = "Marže [%*]";
        // 
        // CountLabel
        // 
        this.CountLabel.AutoSize = true;
        this.CountLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.CountLabel.Location = new System.Drawing.Point(12, 39);
        this.CountLabel.Name = "mylbl7";
        this.CountLabel.Size = new System.Drawing.Size(53, 15);
        this.CountLabel.TabIndex = 21;
        this.CountLabel.Text = "Celkem";
        // 
        // GlassTabPage
        // 
        this.GlassTabPage.BackColor = System.Drawing.SystemColors.Control;
        this.GlassTabPage.Controls.Add(this.VariantPicture4);
        this.GlassTabPage.Controls.Add(this.SecondNoteTextBox);
        this.GlassTabPage.Controls.Add(this.SecondNoteLabel);
        this.GlassTabPage.Controls.Add(this.VariantPicture3);
        this.GlassTabPage.Controls.Add(this.VariantPicture0);
        this.GlassTabPage.Controls.Add(this.VariantPicture1);
        this.GlassTabPage.Controls.Add(this.FlagCheckBox);
        this.GlassTabPage.Controls.Add(this.SecondTextBox);
        this.GlassTabPage.Controls.Add(this.ThirdValueTextBox);
        this.GlassTabPage.Controls.Add(this.SecondValueTextBox);
        this.GlassTabPage.Controls.Add(this.SecondPurchaseLabel);
        this.GlassTabPage.Controls.Add(this.SecondTypeLabel);
        this.GlassTabPage.Controls.Add(this.SecondScriptorLabel);
        this.GlassTabPage.Controls.Add(this.ThirdModeCombo);
        this.GlassTabPage.Controls.Add(this.SecondModeCombo);
        this.GlassTabPage.Controls.Add(this.SecondCountUpDown);
        this.GlassTabPage.Controls.Add(this.SecondPriceLabel);
        this.GlassTabPage.Controls.Add(this.SecondMarginLabel);
        this.GlassTabPage.Controls.Add(this.SecondCountLabel);
        this.GlassTabPage.Controls.Add(this.VariantPicture2);
        this.GlassTabPage.Location = new System.Drawing.Point(154, 4);
        this.GlassTabPage.Name = "aTabPage2";
        this.GlassTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.GlassTabPage.Size = new System.Drawing.Size(318, 348);
        this.GlassTabPage.TabIndex = 2;
        this.GlassTabPage.Tag = "Zádání detailu";
        this.GlassTabPage.Text = "Sklo a izolace";
        // 
        // SecondNoteTextBox
        // 
        this.SecondNoteTextBox.BorderColor = System.Drawing.Color.Black;
        this.SecondNoteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.SecondNoteTextBox.EnableNegativeNumber = false;
        this.SecondNoteTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondNoteTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.TextovePole;
        this.SecondNoteTextBox.Location = new System.Drawing.Point(141, 175);
        this.SecondNoteTextBox.MaxValue = 2147483647;
        this.SecondNoteTextBox.Multiline = true;
        this.SecondNoteTextBox.Name = "mytxtCenaKusIbox";
        this.SecondNoteTextBox.Size = new System.Drawing.Size(168, 41);
        this.SecondNoteTextBox.TabIndex = 84;
        this.SecondNoteTextBox.UseAsNumericTextBox = false;
        this.SecondNoteTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.SecondNoteTextBox.WaterMarkText = "";
        // 
        // SecondNoteLabel
        // 
        this.SecondNoteLabel.AutoSize = true;
        this.SecondNoteLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondNoteLabel.Location = new System.Drawing.Point(12, 175);
        this.SecondNoteLabel.Name = "mylabelNazevKusIbox";
        this.SecondNoteLabel.Size = new System.Drawing.Size(66, 15);
        this.SecondNoteLabel.TabIndex = 85;
        this.SecondNoteLabel.Text = "Poznámka k&ceně ks";
        // 
        // VariantPicture3
        // 
        this.VariantPicture3.Image = global::ImageResources.Tvar3();
        this.VariantPicture3.Location = new System.Drawing.Point(141, 222);
        this.VariantPicture3.Name = "pboxSklo";
        this.VariantPicture3.Size = new System.Drawing.Size(168, 118);
        this.VariantPicture3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.VariantPicture3.TabIndex = 45;
        this.VariantPicture3.TabStop = false;
        // 
        // VariantPicture0
        // 
        this.VariantPicture0.Image = global::ImageResources.Tvar0();
        this.VariantPicture0.Location = new System.Drawing.Point(141, 222);
        this.VariantPicture0.Name = "pboxSklo";
        this.VariantPicture0.Size = new System.Drawing.Size(168, 95);
        this.VariantPicture0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.VariantPicture0.TabIndex = 45;
        this.VariantPicture0.TabStop = false;
        // 
        // VariantPicture1
        // 
        this.VariantPicture1.Image = global::ImageResources.Tvar1();
        this.VariantPicture1.Location = new System.Drawing.Point(141, 222);
        this.VariantPicture1.Name = "pboxSklo";
        this.VariantPicture1.Size = new System.Drawing.Size(168, 95);
        this.VariantPicture1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.VariantPicture1.TabIndex = 45;
        this.VariantPicture1.TabStop = false;
        // 
        // FlagCheckBox
        // 
        this.FlagCheckBox.AutoSize = true;
        this.FlagCheckBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FlagCheckBox.Location = new System.Drawing.Point(6, 233);
        this.FlagCheckBox.Name = "chBoxLibreSklo";
        this.FlagCheckBox.Size = new System.Drawing.Size(62, 19);
        this.FlagCheckBox.TabIndex = 6;
        this.FlagCheckBox.Text = "Vlastní";
        this.FlagCheckBox.UseVisualStyleBackColor = true;
        this.FlagCheckBox.Visible = false;
        // 
        // SecondTextBox
        // 
        this.SecondTextBox.AcceptsReturn = true;
        this.SecondTextBox.BorderColor = System.Drawing.Color.Black;
        this.SecondTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.SecondTextBox.EnableNegativeNumber = false;
        this.SecondTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.TextovePole;
        this.SecondTextBox.Location = new System.Drawing.Point(141, 93);
        this.SecondTextBox.MaxValue = 2147483647;
        this.SecondTextBox.Name = "mytxtSklo";
        this.SecondTextBox.Size = new System.Drawing.Size(168, 21);
        this.SecondTextBox.TabIndex = 3;
        this.SecondTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SecondTextBox.UseAsNumericTextBox = true;
        this.SecondTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.SecondTextBox.WaterMarkText = "";
        // 
        // ThirdValueTextBox
        // 
        this.ThirdValueTextBox.BorderColor = System.Drawing.Color.Black;
        this.ThirdValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ThirdValueTextBox.EnableNegativeNumber = false;
        this.ThirdValueTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ThirdValueTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.TextovePole;
        this.ThirdValueTextBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Number;
        this.ThirdValueTextBox.IsValueWithTol = false;
        this.ThirdValueTextBox.Location = new System.Drawing.Point(141, 147);
        this.ThirdValueTextBox.MaxValue = 2147483647;
        this.ThirdValueTextBox.Name = "mytxtMarzaNatryskIbox";
        this.ThirdValueTextBox.Size = new System.Drawing.Size(168, 21);
        this.ThirdValueTextBox.TabIndex = 5;
        this.ThirdValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ThirdValueTextBox.UseAsNumericTextBox = true;
        this.ThirdValueTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ThirdValueTextBox.WaterMarkText = "";
        // 
        // SecondValueTextBox
        // 
        this.SecondValueTextBox.BorderColor = System.Drawing.Color.Black;
        this.SecondValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.SecondValueTextBox.EnableNegativeNumber = false;
        this.SecondValueTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondValueTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.TextovePole;
        this.SecondValueTextBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Number;
        this.SecondValueTextBox.IsValueWithTol = false;
        this.SecondValueTextBox.Location = new System.Drawing.Point(141, 120);
        this.SecondValueTextBox.MaxValue = 2147483647;
        this.SecondValueTextBox.Name = "mytxtMarzaIbox";
        this.SecondValueTextBox.Size = new System.Drawing.Size(168, 21);
        this.SecondValueTextBox.TabIndex = 4;
        this.SecondValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SecondValueTextBox.UseAsNumericTextBox = true;
        this.SecondValueTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.SecondValueTextBox.WaterMarkText = "";
        // 
        // SecondPurchaseLabel
        // 
        this.SecondPurchaseLabel.AutoSize = true;
        this.SecondPurchaseLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondPurchaseLabel.Location = new System.Drawing.Point(12, 96);
        this.SecondPurchaseLabel.Name = "mylbl9";
        this.SecondPurchaseLabel.Size = new System.Drawing.Size(51, 15);
        this.SecondPurchaseLabel.TabIndex = 43;
        this.SecondPurchaseLabel.Text = "Nákup Cena";
        // 
        // SecondTypeLabel
        // 
        this.SecondTypeLabel.AutoSize = true;
        this.SecondTypeLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondTypeLabel.Location = new System.Drawing.Point(12, 68);
        this.SecondTypeLabel.Name = "mylbl1";
        this.SecondTypeLabel.Size = new System.Drawing.Size(35, 15);
        this.SecondTypeLabel.TabIndex = 44;
        this.SecondTypeLabel.Text = "Typ ";
        // 
        // SecondScriptorLabel
        // 
        this.SecondScriptorLabel.AutoSize = true;
        this.SecondScriptorLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondScriptorLabel.Location = new System.Drawing.Point(2, 255);
        this.SecondScriptorLabel.Name = "mylbl2";
        this.SecondScriptorLabel.Size = new System.Drawing.Size(49, 15);
        this.SecondScriptorLabel.TabIndex = 44;
        this.SecondScriptorLabel.Text = "Scriptor";
        this.SecondScriptorLabel.Visible = false;
        // 
        // ThirdModeCombo
        // 
        this.ThirdModeCombo.BorderColor = System.Drawing.Color.Black;
        this.ThirdModeCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.ThirdModeCombo.CrossDisabled = false;
        this.ThirdModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ThirdModeCombo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ThirdModeCombo.FormattingEnabled = true;
        this.ThirdModeCombo.Location = new System.Drawing.Point(131, 252);
        this.ThirdModeCombo.Name = "comboPackSklo";
        this.ThirdModeCombo.Size = new System.Drawing.Size(168, 22);
        this.ThirdModeCombo.TabIndex = 0;
        this.ThirdModeCombo.Visible = false;
        this.ThirdModeCombo.SelectedIndexChanged += new System.EventHandler(delegate (object a, EventArgs e)
        {
            UpdateSecondLabels();
        }
        );
        // 
        // SecondModeCombo
        // 
        this.SecondModeCombo.BorderColor = System.Drawing.Color.Black;
        this.SecondModeCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.SecondModeCombo.CrossDisabled = false;
        this.SecondModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.SecondModeCombo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondModeCombo.FormattingEnabled = true;
        this.SecondModeCombo.Location = new System.Drawing.Point(141, 64);
        this.SecondModeCombo.Name = "comboVariantaSklo";
        this.SecondModeCombo.Size = new System.Drawing.Size(168, 22);
        this.SecondModeCombo.TabIndex = 2;
        this.SecondModeCombo.SelectedIndexChanged += new System.EventHandler(delegate (object a, EventArgs e)
        {
            UpdateSecondLabels();
            UpdateSecondPicture();
        }
        );
        // 
        // SecondCountUpDown
        // 
        this.SecondCountUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondCountUpDown.Location = new System.Drawing.Point(141, 37);
        this.SecondCountUpDown.Maximum = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        this.SecondCountUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.SecondCountUpDown.Name = "mynumupDouCelkemSklo";
        this.SecondCountUpDown.Size = new System.Drawing.Size(168, 21);
        this.SecondCountUpDown.TabIndex = 1;
        this.SecondCountUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SecondCountUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // SecondPriceLabel
        // 
        this.SecondPriceLabel.AutoSize = true;
        this.SecondPriceLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondPriceLabel.Location = new System.Drawing.Point(12, 122);
        this.SecondPriceLabel.Name = "mylbl11";
        this.SecondPriceLabel.Size = new System.Drawing.Size(72, 15);
        this.SecondPriceLabel.TabIndex = 42;
        this.SecondPriceLabel.Text = "Marže [%*]";
        // 
        // SecondMarginLabel
        // 
        this.SecondMarginLabel.AutoSize = true;
        this.SecondMarginLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondMarginLabel.Location = new System.Drawing.Point(12, 149);
        this.SecondMarginLabel.Name = "mylbl11";
        this.SecondMarginLabel.Size = new System.Drawing.Size(72, 15);
        this.SecondMarginLabel.TabIndex = 42;
        this.SecondMarginLabel.Text = "Marže [%*]";
        // 
        // SecondCountLabel
        // 
        this.SecondCountLabel.AutoSize = true;
        this.SecondCountLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondCountLabel.Location = new System.Drawing.Point(12, 39);
        this.SecondCountLabel.Name = "mylbl7";
        this.SecondCountLabel.Size = new System.Drawing.Size(53, 15);
        this.SecondCountLabel.TabIndex = 41;
        this.SecondCountLabel.Text = "Celkem";
        // 
        // VariantPicture2
        // 
        this.VariantPicture2.Image = global::ImageResources.Tvar2();
        this.VariantPicture2.Location = new System.Drawing.Point(141, 222);
        this.VariantPicture2.Name = "pboxSklo";
        this.VariantPicture2.Size = new System.Drawing.Size(168, 95);
        this.VariantPicture2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.VariantPicture2.TabIndex = 45;
        this.VariantPicture2.TabStop = false;
        // 
        // AtypTabPage
        // 
        this.AtypTabPage.BackColor = System.Drawing.SystemColors.Control;
        this.AtypTabPage.Controls.Add(this.ReadingTextA);
        this.AtypTabPage.Controls.Add(this.ReadingTextB);
        this.AtypTabPage.Controls.Add(this.ReadingTextC);
        this.AtypTabPage.Controls.Add(this.AtypNoteLabel);
        this.AtypTabPage.Controls.Add(this.ReadingCountUpDown);
        this.AtypTabPage.Controls.Add(this.AtypCutLabel);
        this.AtypTabPage.Controls.Add(this.AtypPriceLabel);
        this.AtypTabPage.Controls.Add(this.AtypPieceLabel);
        this.AtypTabPage.Location = new System.Drawing.Point(154, 4);
        this.AtypTabPage.Name = "aTabPage3";
        this.AtypTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.AtypTabPage.Size = new System.Drawing.Size(318, 348);
        this.AtypTabPage.TabIndex = 3;
        this.AtypTabPage.Tag = "Pomocný řez";
        this.AtypTabPage.Text = "Atypické tvary";
        // 
        // ReadingTextA
        // 
        this.ReadingTextA.BorderColor = System.Drawing.Color.Black;
        this.ReadingTextA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ReadingTextA.EnableNegativeNumber = false;
        this.ReadingTextA.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ReadingTextA.InputType = TpvControls.MyTextBox.InputTypeEnum.TextovePole;
        this.ReadingTextA.Location = new System.Drawing.Point(141, 140);
        this.ReadingTextA.MaxValue = 2147483647;
        this.ReadingTextA.Multiline = true;
        this.ReadingTextA.Name = "mytxtCenaKusIbox";
        this.ReadingTextA.Size = new System.Drawing.Size(168, 41);
        this.ReadingTextA.TabIndex = 80;
        this.ReadingTextA.UseAsNumericTextBox = false;
        this.ReadingTextA.WaterMarkColor = System.Drawing.Color.Gray;
        this.ReadingTextA.WaterMarkText = "";
        // 
        // ReadingTextB
        // 
        this.ReadingTextB.BorderColor = System.Drawing.Color.Black;
        this.ReadingTextB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ReadingTextB.EnableNegativeNumber = true;
        this.ReadingTextB.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ReadingTextB.InputType = TpvControls.MyTextBox.InputTypeEnum.TextovePole;
        this.ReadingTextB.Location = new System.Drawing.Point(141, 112);
        this.ReadingTextB.MaxValue = 2147483647;
        this.ReadingTextB.Name = "mytxtSmazIbox";
        this.ReadingTextB.Size = new System.Drawing.Size(168, 20);
        this.ReadingTextB.TabIndex = 79;
        this.ReadingTextB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ReadingTextB.UseAsNumericTextBox = true;
        this.ReadingTextB.WaterMarkColor = System.Drawing.Color.Gray;
        this.ReadingTextB.WaterMarkText = "";
        // 
        // ReadingTextC
        // 
        this.ReadingTextC.BorderColor = System.Drawing.Color.Black;
        this.ReadingTextC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ReadingTextC.EnableNegativeNumber = false;
        this.ReadingTextC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ReadingTextC.InputType = TpvControls.MyTextBox.InputTypeEnum.TextovePole;
        this.ReadingTextC.Location = new System.Drawing.Point(141, 65);
        this.ReadingTextC.MaxValue = 2147483647;
        this.ReadingTextC.Multiline = true;
        this.ReadingTextC.Name = "mytxtCenaZaMIbox";
        this.ReadingTextC.Size = new System.Drawing.Size(168, 41);
        this.ReadingTextC.TabIndex = 78;
        this.ReadingTextC.UseAsNumericTextBox = false;
        this.ReadingTextC.WaterMarkColor = System.Drawing.Color.Gray;
        this.ReadingTextC.WaterMarkText = "";
        // 
        // AtypNoteLabel
        // 
        this.AtypNoteLabel.AutoSize = true;
        this.AtypNoteLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.AtypNoteLabel.Location = new System.Drawing.Point(12, 140);
        this.AtypNoteLabel.Name = "mylabel1";
        this.AtypNoteLabel.Size = new System.Drawing.Size(66, 15);
        this.AtypNoteLabel.TabIndex = 83;
        this.AtypNoteLabel.Text = "Poznámka k&ceně ks";
        // 
        // ReadingCountUpDown
        // 
        this.ReadingCountUpDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ReadingCountUpDown.Location = new System.Drawing.Point(141, 37);
        this.ReadingCountUpDown.Maximum = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        this.ReadingCountUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.ReadingCountUpDown.Name = "mynumupCenaKus";
        this.ReadingCountUpDown.Size = new System.Drawing.Size(168, 20);
        this.ReadingCountUpDown.TabIndex = 77;
        this.ReadingCountUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ReadingCountUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // AtypCutLabel
        // 
        this.AtypCutLabel.AutoSize = true;
        this.AtypCutLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.AtypCutLabel.Location = new System.Drawing.Point(12, 112);
        this.AtypCutLabel.Name = "mylbl13";
        this.AtypCutLabel.Size = new System.Drawing.Size(120, 15);
        this.AtypCutLabel.TabIndex = 84;
        this.AtypCutLabel.Text = "Přířez/mb";
        // 
        // AtypPriceLabel
        // 
        this.AtypPriceLabel.AutoSize = true;
        this.AtypPriceLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.AtypPriceLabel.Location = new System.Drawing.Point(12, 65);
        this.AtypPriceLabel.Name = "mylbl10";
        this.AtypPriceLabel.Size = new System.Drawing.Size(78, 15);
        this.AtypPriceLabel.TabIndex = 81;
        this.AtypPriceLabel.Text = "Cena atypu za mb";
        // 
        // AtypPieceLabel
        // 
        this.AtypPieceLabel.AutoSize = true;
        this.AtypPieceLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.AtypPieceLabel.Location = new System.Drawing.Point(12, 37);
        this.AtypPieceLabel.Name = "mylbl7";
        this.AtypPieceLabel.Size = new System.Drawing.Size(75, 15);
        this.AtypPieceLabel.TabIndex = 82;
        this.AtypPieceLabel.Text = "Cena za kus atypu";
        // 
        // ProfileGroupBox
        // 
        this.ProfileGroupBox.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.ProfileGroupBox.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.ProfileGroupBox.BorderRadius = 1;
        this.ProfileGroupBox.Controls.Add(this.RadioOptionOne);
        this.ProfileGroupBox.Controls.Add(this.RadioOptionTwo);
        this.ProfileGroupBox.Location = new System.Drawing.Point(12, 433);
        this.ProfileGroupBox.Name = "waterBoxProfil";
        this.ProfileGroupBox.Size = new System.Drawing.Size(294, 77);
        this.ProfileGroupBox.TabIndex = 18;
        this.ProfileGroupBox.TabStop = false;
        this.ProfileGroupBox.Text = "Scriptor";
        this.ProfileGroupBox.Visible = false;
        // 
        // RadioOptionOne
        // 
        this.RadioOptionOne.AutoSize = true;
        this.RadioOptionOne.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.RadioOptionOne.Location = new System.Drawing.Point(17, 45);
        this.RadioOptionOne.Name = "rdBoxM2";
        this.RadioOptionOne.Size = new System.Drawing.Size(151, 19);
        this.RadioOptionOne.TabIndex = 0;
        this.RadioOptionOne.Text = "Bereme měrné";
        this.RadioOptionOne.UseVisualStyleBackColor = true;
        this.RadioOptionOne.CheckedChanged += new System.EventHandler(this.RadioOptionOne_CheckedChanged);
        // 
        // RadioOptionTwo
        // 
        this.RadioOptionTwo.AutoSize = true;
        this.RadioOptionTwo.Checked = true;
        this.RadioOptionTwo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.RadioOptionTwo.Location = new System.Drawing.Point(17, 20);
        this.RadioOptionTwo.Name = "rdBoxKus";
        this.RadioOptionTwo.Size = new System.Drawing.Size(156, 19);
        this.RadioOptionTwo.TabIndex = 0;
        this.RadioOptionTwo.TabStop = true;
        this.RadioOptionTwo.Text = "Bereme ks";
        this.RadioOptionTwo.UseVisualStyleBackColor = true;
        this.RadioOptionTwo.CheckedChanged += new System.EventHandler(delegate (object a, EventArgs e)
        {
            if (RadioOptionTwo.Checked == true)
            {
                MarginLabel.Text = "Marže [%*]";
                return;
            }
            else
            {
                MarginLabel.Text = "Zdrsnění skla [Kč]";
                return;
            }
        } );
        // 
        // GlassGroupBox
        // 
        this.GlassGroupBox.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.GlassGroupBox.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.GlassGroupBox.BorderRadius = 1;
        this.GlassGroupBox.Controls.Add(this.RadioOptionThree);
        this.GlassGroupBox.Controls.Add(this.RadioOptionFour);
        this.GlassGroupBox.Location = new System.Drawing.Point(12, 516);
        this.GlassGroupBox.Name = "waterBoxSklo";
        this.GlassGroupBox.Size = new System.Drawing.Size(294, 77);
        this.GlassGroupBox.TabIndex = 0;
        this.GlassGroupBox.TabStop = false;
        this.GlassGroupBox.Text = "Scriptor";
        // 
        // RadioOptionThree
        // 
        this.RadioOptionThree.AutoSize = true;
        this.RadioOptionThree.Location = new System.Drawing.Point(21, 42);
        this.RadioOptionThree.Name = "radioBoxSkloM2";
        this.RadioOptionThree.Size = new System.Drawing.Size(132, 17);
        this.RadioOptionThree.TabIndex = 1;
        this.RadioOptionThree.Text = "Bereme měrné";
        this.RadioOptionThree.UseVisualStyleBackColor = true;
        // 
        // RadioOptionFour
        // 
        this.RadioOptionFour.AutoSize = true;
        this.RadioOptionFour.Checked = true;
        this.RadioOptionFour.Location = new System.Drawing.Point(21, 19);
        this.RadioOptionFour.Name = "radioBoxKusSklo";
        this.RadioOptionFour.Size = new System.Drawing.Size(135, 17);
        this.RadioOptionFour.TabIndex = 0;
        this.RadioOptionFour.TabStop = true;
        this.RadioOptionFour.Text = "Bereme ks";
        this.RadioOptionFour.UseVisualStyleBackColor = true;
        // 
        // ErrorMarker
        // 
        this.ErrorMarker.ContainerControl = this;
        // 
        // HiddenCheckBox
        // 
        this.HiddenCheckBox.AutoSize = true;
        this.HiddenCheckBox.Location = new System.Drawing.Point(491, 321);
        this.HiddenCheckBox.Name = "ckbNebudemCenuKg";
        this.HiddenCheckBox.Size = new System.Drawing.Size(51, 17);
        this.HiddenCheckBox.TabIndex = 40;
        this.HiddenCheckBox.Text = "Vlastní";
        this.HiddenCheckBox.UseVisualStyleBackColor = true;
        this.HiddenCheckBox.Visible = false;
        // 
        // PartsListButton
        // 
        this.PartsListButton.BackColor = System.Drawing.Color.Gainsboro;
        this.PartsListButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.PartsListButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.PartsListButton.ImageIndex = 0;
        this.PartsListButton.Location = new System.Drawing.Point(491, 94);
        this.PartsListButton.Name = "ewButton1";
        this.PartsListButton.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)));
        this.PartsListButton.Size = new System.Drawing.Size(101, 23);
        this.PartsListButton.TabIndex = 39;
        this.PartsListButton.Text = "Kusovník";
        this.PartsListButton.Click += new System.EventHandler(delegate (object a, EventArgs e)
        {
            HiddenCheckBox.Checked = true;
            ConfirmButton_Click(null, null);
        } );
        // 
        // TabTitleLabel
        // 
        this.TabTitleLabel.Barva1 = System.Drawing.Color.Black;
        this.TabTitleLabel.Barva2 = System.Drawing.Color.Black;
        this.TabTitleLabel.BarvaPera = System.Drawing.Color.Black;
        this.TabTitleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.TabTitleLabel.ForeColor = System.Drawing.Color.White;
        this.TabTitleLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.TabTitleLabel.Location = new System.Drawing.Point(165, 63);
        this.TabTitleLabel.Name = "mylabel2";
        this.TabTitleLabel.Size = new System.Drawing.Size(317, 29);
        this.TabTitleLabel.TabIndex = 41;
        this.TabTitleLabel.Text = "";
        this.TabTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // VariantPicture4
        // 
        this.VariantPicture4.Image = global::ImageResources.TvarOstatni();
        this.VariantPicture4.Location = new System.Drawing.Point(141, 222);
        this.VariantPicture4.Name = "pboxSklo";
        this.VariantPicture4.Size = new System.Drawing.Size(168, 95);
        this.VariantPicture4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.VariantPicture4.TabIndex = 87;
        this.VariantPicture4.TabStop = false;
        // 
        // EntryEditForm
        // 
        this.AcceptButton = this.ConfirmButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.CloseButton;
        this.ClientSize = new System.Drawing.Size(597, 423);
        this.Controls.Add(this.TabTitleLabel);
        this.Controls.Add(this.HiddenCheckBox);
        this.Controls.Add(this.PartsListButton);
        this.Controls.Add(this.TitleLabel);
        this.Controls.Add(this.ProfileGroupBox);
        this.Controls.Add(this.GlassGroupBox);
        this.Controls.Add(this.CloseButton);
        this.Controls.Add(this.ConfirmButton);
        this.Controls.Add(this.MainTabs);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "D";
        this.ShowInTaskbar = false;
        this.Text = "Formulář pro materiál";
        this.Load += new System.EventHandler(EntryEditForm_Load);
        this.MainTabs.ResumeLayout(false);
        this.ProfileTabPage.ResumeLayout(false);
        this.ProfileTabPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ProfilePictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ProfileCountUpDown)).EndInit();
        this.GlassTabPage.ResumeLayout(false);
        this.GlassTabPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.VariantPicture3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.VariantPicture0)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.VariantPicture1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.SecondCountUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.VariantPicture2)).EndInit();
        this.AtypTabPage.ResumeLayout(false);
        this.AtypTabPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ReadingCountUpDown)).EndInit();
        this.ProfileGroupBox.ResumeLayout(false);
        this.ProfileGroupBox.PerformLayout();
        this.GlassGroupBox.ResumeLayout(false);
        this.GlassGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ErrorMarker)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.VariantPicture4)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private TpvControls.MylblGradient TitleLabel;
    private TpvControls.MyButton CloseButton, ConfirmButton;
    public TpvControls.MyTabControl MainTabs;
    private System.Windows.Forms.TabPage ProfileTabPage;
    public System.Windows.Forms.CheckBox OptionCheckBox;
    public TpvControls.MyTextBoxTol ValueTextBox;
    private System.Windows.Forms.Label TypeLabel;
    public TpvControls.MyComboBox ProfileCombo;
    public TpvControls.MyNumericUpDown ProfileCountUpDown;
    private System.Windows.Forms.Label MarginLabel;
    private System.Windows.Forms.Label CountLabel;
    private System.Windows.Forms.TabPage GlassTabPage;
    private System.Windows.Forms.Label PurchaseLabel;
    public TpvControls.MyComboBox SubProfileCombo;
    public System.Windows.Forms.CheckBox FlagCheckBox;
    public TpvControls.MyTextBoxTol SecondValueTextBox;
    private System.Windows.Forms.Label SecondPurchaseLabel;
    public TpvControls.MyComboBox SecondModeCombo;
    public TpvControls.MyNumericUpDown SecondCountUpDown;
    private System.Windows.Forms.Label SecondMarginLabel;
    private System.Windows.Forms.Label SecondCountLabel;
    public TpvControls.MyTextBox SecondTextBox;
    public TpvControls.MyTextBoxTol ThirdValueTextBox;
    private System.Windows.Forms.Label SecondPriceLabel;
    private System.Windows.Forms.ErrorProvider ErrorMarker;
    public System.Windows.Forms.RadioButton RadioOptionOne;
    public System.Windows.Forms.RadioButton RadioOptionTwo;
    public System.Windows.Forms.RadioButton RadioOptionThree;
    public System.Windows.Forms.RadioButton RadioOptionFour;
    private TpvControls.MyGroupBoxMOD ProfileGroupBox;
    private TpvControls.MyGroupBoxMOD GlassGroupBox;
    private System.Windows.Forms.Label SecondScriptorLabel;
    public TpvControls.MyComboBox ThirdModeCombo;
    private System.Windows.Forms.Label ScriptorLabel;
    public TpvControls.MyComboBox ModeCombo;
    private System.Windows.Forms.Label SecondTypeLabel;
    private System.Windows.Forms.PictureBox ProfilePictureBox;
    private System.Windows.Forms.PictureBox VariantPicture0;
    private System.Windows.Forms.PictureBox VariantPicture3;
    private System.Windows.Forms.PictureBox VariantPicture1;
    private System.Windows.Forms.PictureBox VariantPicture2;
    private System.Windows.Forms.ImageList ButtonImages;
    public System.Windows.Forms.CheckBox HiddenCheckBox;
    private TpvControls.MyButton PartsListButton;
    private System.Windows.Forms.TabPage AtypTabPage;
    public TpvControls.MyTextBox ReadingTextA, ReadingTextB, ReadingTextC;
    private System.Windows.Forms.Label AtypNoteLabel;
    public TpvControls.MyNumericUpDown ReadingCountUpDown;
    private System.Windows.Forms.Label AtypCutLabel, AtypPriceLabel, AtypPieceLabel;
    private TpvControls.MylblGradient TabTitleLabel;
    public TpvControls.MyTextBox NoteTextBox;
    private System.Windows.Forms.Label NoteLabel;
    public TpvControls.MyTextBox SecondNoteTextBox;
    private System.Windows.Forms.Label SecondNoteLabel;
    private System.Windows.Forms.PictureBox VariantPicture4;
}
