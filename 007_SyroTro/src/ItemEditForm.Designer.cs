partial class ItemEditForm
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
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemEditForm));
    this.lblDocID = new System.Windows.Forms.Label();
    this.label3 = new System.Windows.Forms.Label();
    this.label4 = new System.Windows.Forms.Label();
    this.label5 = new System.Windows.Forms.Label();
    this.label6 = new System.Windows.Forms.Label();
    this.btnPrebzit = new TpvControls.MyButton();
    this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
    this.btnZavrit = new TpvControls.MyButton();
    this.NumMaxQty = new TpvControls.MyNumericUpDown();
    this.NumMinQty = new TpvControls.MyNumericUpDown();
    this.SecondLimitBox = new TpvControls.MyTextBox();
    this.FirstLimitBox = new TpvControls.MyTextBox();
    this.ThirdLimitBox = new TpvControls.MyTextBox();
    this.mylblGradient1 = new TpvControls.MylblGradient();
    this.ErrorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
    this.NumReserve = new TpvControls.MyNumericUpDown();
    this.Label10 = new System.Windows.Forms.Label();
    this.Label11 = new System.Windows.Forms.Label();
    this.NumStart = new TpvControls.MyNumericUpDown();
    this.TxtDescription = new TpvControls.MyTextBox();
    this.Label9 = new System.Windows.Forms.Label();
    this.ChkHidden = new System.Windows.Forms.CheckBox();
    this.btn_SloucitKc = new TpvControls.MyButton();
    this.TabsMain = new TpvControls.MyTabControl();
    this.TabPage1 = new System.Windows.Forms.TabPage();
    this.TabPage2 = new System.Windows.Forms.TabPage();
    this.TxtBulkNote = new TpvControls.MyTextBox();
    this.TxtBulkRate = new TpvControls.MyTextBox();
    this.TxtBulkMemo = new TpvControls.MyTextBox();
    this.Label16 = new System.Windows.Forms.Label();
    this.NumBulkCount = new TpvControls.MyNumericUpDown();
    this.Label12 = new System.Windows.Forms.Label();
    this.Label14 = new System.Windows.Forms.Label();
    this.Label15 = new System.Windows.Forms.Label();
    this.mylblGradient2 = new TpvControls.MylblGradient();
    this.CmbChoice = new TpvControls.MyComboBox();
    this.Label13 = new System.Windows.Forms.Label();
    ((System.ComponentModel.ISupportInitialize)(this.NumMaxQty)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.NumMinQty)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider1)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.NumReserve)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.NumStart)).BeginInit();
    this.TabsMain.SuspendLayout();
    this.TabPage1.SuspendLayout();
    this.TabPage2.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.NumBulkCount)).BeginInit();
    this.SuspendLayout();
    // 
    // lblDocID
    // 
    this.lblDocID.AutoSize = true;
    this.lblDocID.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.lblDocID.Location = new System.Drawing.Point(21, 71);
    this.lblDocID.Name = StringTable.cu(-1687131103);
    this.lblDocID.Size = new System.Drawing.Size(74, 13);
    this.lblDocID.TabIndex = 0;
    this.lblDocID.Text = StringTable.cu(-1687132768);
    // 
    // label3
    // 
    this.label3.AutoSize = true;
    this.label3.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.label3.Location = new System.Drawing.Point(21, 97);
    this.label3.Name = StringTable.cu(-1687131092);
    this.label3.Size = new System.Drawing.Size(97, 13);
    this.label3.TabIndex = 0;
    this.label3.Text = StringTable.cu(-1687127111);
    // 
    // label4
    // 
    this.label4.AutoSize = true;
    this.label4.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.label4.Location = new System.Drawing.Point(21, 123);
    this.label4.Name = StringTable.cu(-1687130749);
    this.label4.Size = new System.Drawing.Size(107, 13);
    this.label4.TabIndex = 0;
    this.label4.Text = StringTable.cu(-1687127070);
    // 
    // label5
    // 
    this.label5.AutoSize = true;
    this.label5.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.label5.Location = new System.Drawing.Point(21, 178);
    this.label5.Name = StringTable.cu(-1687131077);
    this.label5.Size = new System.Drawing.Size(61, 13);
    this.label5.TabIndex = 0;
    this.label5.Text = StringTable.cu(-1687127044);
    // 
    // label6
    // 
    this.label6.AutoSize = true;
    this.label6.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.label6.Location = new System.Drawing.Point(21, 230);
    this.label6.Name = StringTable.cu(-1687127527);
    this.label6.Size = new System.Drawing.Size(76, 13);
    this.label6.TabIndex = 0;
    this.label6.Text = StringTable.cu(-1687127516);
    // 
    // btnPrebzit
    // 
    this.btnPrebzit.BackColor = System.Drawing.Color.Gainsboro;
    this.btnPrebzit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.btnPrebzit.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.btnPrebzit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.btnPrebzit.ImageIndex = 1;
    this.btnPrebzit.ImageList = this.ImageList1;
    this.btnPrebzit.Location = new System.Drawing.Point(601, 352);
    this.btnPrebzit.Name = StringTable.cu(-1687127481);
    this.btnPrebzit.RoundCorners = TpvControls.Corners.Top_Left | TpvControls.Corners.Top_Right | TpvControls.Corners.Bottom_Left | TpvControls.Corners.Bottom_Right;
    this.btnPrebzit.Size = new System.Drawing.Size(101, 23);
    this.btnPrebzit.TabIndex = 8;
    this.btnPrebzit.Text = StringTable.cu(-1687130202);
    this.btnPrebzit.Click += new System.EventHandler(this.btnPrebzit_Click);
    // 
    // ImageList1
    // 
    this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.cu(-1687130579))));
    this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
    this.ImageList1.Images.SetKeyName(0, StringTable.cu(-1687130552));
    this.ImageList1.Images.SetKeyName(1, StringTable.cu(-1687130535));
    this.ImageList1.Images.SetKeyName(2, StringTable.cu(-1687130517));
    this.ImageList1.Images.SetKeyName(3, StringTable.cu(-1687130500));
    // 
    // btnZavrit
    // 
    this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
    this.btnZavrit.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.btnZavrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.btnZavrit.ImageIndex = 0;
    this.btnZavrit.ImageList = this.ImageList1;
    this.btnZavrit.Location = new System.Drawing.Point(601, 63);
    this.btnZavrit.Name = StringTable.cu(-1687127465);
    this.btnZavrit.RoundCorners = TpvControls.Corners.Top_Left | TpvControls.Corners.Top_Right | TpvControls.Corners.Bottom_Left | TpvControls.Corners.Bottom_Right;
    this.btnZavrit.Size = new System.Drawing.Size(101, 23);
    this.btnZavrit.TabIndex = 7;
    this.btnZavrit.Text = StringTable.cu(-1687130126);
    this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
    // 
    // NumMaxQty
    // 
    this.NumMaxQty.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.NumMaxQty.Location = new System.Drawing.Point(162, 228);
    this.NumMaxQty.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
    this.NumMaxQty.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
    this.NumMaxQty.Name = StringTable.cu(-1687127453);
    this.NumMaxQty.Size = new System.Drawing.Size(196, 20);
    this.NumMaxQty.TabIndex = 7;
    this.NumMaxQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.NumMaxQty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
    // 
    // NumMinQty
    // 
    this.NumMinQty.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.NumMinQty.Location = new System.Drawing.Point(162, 176);
    this.NumMinQty.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
    this.NumMinQty.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
    this.NumMinQty.Name = StringTable.cu(-1687127437);
    this.NumMinQty.Size = new System.Drawing.Size(196, 20);
    this.NumMinQty.TabIndex = 5;
    this.NumMinQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.NumMinQty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
    // 
    // SecondLimitBox
    // 
    this.SecondLimitBox.BorderColor = System.Drawing.Color.Black;
    this.SecondLimitBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.SecondLimitBox.EnableNegativeNumber = false;
    this.SecondLimitBox.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.SecondLimitBox.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
    this.SecondLimitBox.Location = new System.Drawing.Point(162, 121);
    this.SecondLimitBox.MaxValue = 2147483647;
    this.SecondLimitBox.Name = StringTable.cu(-1687130671);
    this.SecondLimitBox.Size = new System.Drawing.Size(196, 20);
    this.SecondLimitBox.TabIndex = 3;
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
    this.FirstLimitBox.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.FirstLimitBox.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
    this.FirstLimitBox.Location = new System.Drawing.Point(162, 95);
    this.FirstLimitBox.MaxValue = 2147483647;
    this.FirstLimitBox.Name = StringTable.cu(-1687129640);
    this.FirstLimitBox.Size = new System.Drawing.Size(196, 20);
    this.FirstLimitBox.TabIndex = 2;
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
    this.ThirdLimitBox.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.ThirdLimitBox.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
    this.ThirdLimitBox.Location = new System.Drawing.Point(162, 69);
    this.ThirdLimitBox.MaxValue = 2147483647;
    this.ThirdLimitBox.Name = StringTable.cu(-1687129623);
    this.ThirdLimitBox.Size = new System.Drawing.Size(196, 20);
    this.ThirdLimitBox.TabIndex = 1;
    this.ThirdLimitBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.ThirdLimitBox.UseAsNumericTextBox = true;
    this.ThirdLimitBox.WaterMarkColor = System.Drawing.Color.Gray;
    this.ThirdLimitBox.WaterMarkText = "";
    // 
    // mylblGradient1
    // 
    this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
    this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
    this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
    this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
    this.mylblGradient1.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.mylblGradient1.ForeColor = System.Drawing.Color.White;
    this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
    this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
    this.mylblGradient1.Name = StringTable.cu(-1687130116);
    this.mylblGradient1.Size = new System.Drawing.Size(709, 46);
    this.mylblGradient1.TabIndex = 1;
    this.mylblGradient1.Text = StringTable.cu(-1687130605);
    this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // ErrorProvider1
    // 
    this.ErrorProvider1.ContainerControl = this;
    // 
    // NumReserve
    // 
    this.NumReserve.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.NumReserve.Location = new System.Drawing.Point(162, 202);
    this.NumReserve.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
    this.NumReserve.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
    this.NumReserve.Name = StringTable.cu(-1687127422);
    this.NumReserve.Size = new System.Drawing.Size(196, 20);
    this.NumReserve.TabIndex = 6;
    this.NumReserve.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.NumReserve.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
    // 
    // Label10
    // 
    this.Label10.AutoSize = true;
    this.Label10.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.Label10.Location = new System.Drawing.Point(21, 204);
    this.Label10.Name = StringTable.cu(-1687127403);
    this.Label10.Size = new System.Drawing.Size(113, 13);
    this.Label10.TabIndex = 0;
    this.Label10.Text = StringTable.cu(-1687127392);
    // 
    // Label11
    // 
    this.Label11.AutoSize = true;
    this.Label11.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.Label11.Location = new System.Drawing.Point(21, 45);
    this.Label11.Name = StringTable.cu(-1687130713);
    this.Label11.Size = new System.Drawing.Size(43, 13);
    this.Label11.TabIndex = 0;
    this.Label11.Text = StringTable.cu(-1687127341);
    // 
    // NumStart
    // 
    this.NumStart.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.NumStart.Location = new System.Drawing.Point(162, 43);
    this.NumStart.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
    this.NumStart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
    this.NumStart.Name = StringTable.cu(-1687130784);
    this.NumStart.Size = new System.Drawing.Size(196, 20);
    this.NumStart.TabIndex = 0;
    this.NumStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.NumStart.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
    // 
    // TxtDescription
    // 
    this.TxtDescription.BorderColor = System.Drawing.Color.Black;
    this.TxtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.TxtDescription.EnableNegativeNumber = false;
    this.TxtDescription.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.TxtDescription.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
    this.TxtDescription.Location = new System.Drawing.Point(162, 254);
    this.TxtDescription.MaxValue = 2147483647;
    this.TxtDescription.Multiline = true;
    this.TxtDescription.Name = StringTable.cu(-1687130767);
    this.TxtDescription.Size = new System.Drawing.Size(196, 44);
    this.TxtDescription.TabIndex = 9;
    this.TxtDescription.UseAsNumericTextBox = false;
    this.TxtDescription.WaterMarkColor = System.Drawing.Color.Gray;
    this.TxtDescription.WaterMarkText = "";
    // 
    // Label9
    // 
    this.Label9.AutoSize = true;
    this.Label9.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.Label9.Location = new System.Drawing.Point(21, 256);
    this.Label9.Name = StringTable.cu(-1687132912);
    this.Label9.Size = new System.Drawing.Size(57, 13);
    this.Label9.TabIndex = 0;
    this.Label9.Text = StringTable.cu(-1687133071);
    // 
    // ChkHidden
    // 
    this.ChkHidden.AutoSize = true;
    this.ChkHidden.Location = new System.Drawing.Point(601, 278);
    this.ChkHidden.Name = StringTable.cu(-1687130258);
    this.ChkHidden.Size = new System.Drawing.Size(51, 17);
    this.ChkHidden.TabIndex = 40;
    this.ChkHidden.Text = StringTable.cu(-1687130237);
    this.ChkHidden.UseVisualStyleBackColor = true;
    this.ChkHidden.Visible = false;
    // 
    // btn_SloucitKc
    // 
    this.btn_SloucitKc.BackColor = System.Drawing.Color.Gainsboro;
    this.btn_SloucitKc.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.btn_SloucitKc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.btn_SloucitKc.ImageIndex = 0;
    this.btn_SloucitKc.Location = new System.Drawing.Point(601, 92);
    this.btn_SloucitKc.Name = StringTable.cu(-1687130179);
    this.btn_SloucitKc.RoundCorners = TpvControls.Corners.Top_Left | TpvControls.Corners.Top_Right | TpvControls.Corners.Bottom_Left | TpvControls.Corners.Bottom_Right;
    this.btn_SloucitKc.Size = new System.Drawing.Size(101, 23);
    this.btn_SloucitKc.TabIndex = 39;
    this.btn_SloucitKc.Text = StringTable.cu(-1687130160);
    this.btn_SloucitKc.Click += new System.EventHandler(this.btn_SloucitKc_Click);
    // 
    // TabsMain
    // 
    this.TabsMain.Alignment = System.Windows.Forms.TabAlignment.Left;
    this.TabsMain.Controls.Add(this.TabPage1);
    this.TabsMain.Controls.Add(this.TabPage2);
    this.TabsMain.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
    this.TabsMain.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.TabsMain.ItemSize = new System.Drawing.Size(27, 200);
    this.TabsMain.Location = new System.Drawing.Point(12, 59);
    this.TabsMain.Multiline = true;
    this.TabsMain.Name = StringTable.cu(-1687130829);
    this.TabsMain.SelectedIndex = 0;
    this.TabsMain.Size = new System.Drawing.Size(583, 316);
    this.TabsMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
    this.TabsMain.TabIndex = 41;
    this.TabsMain.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
    // 
    // TabPage1
    // 
    this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
    this.TabPage1.Controls.Add(this.CmbChoice);
    this.TabPage1.Controls.Add(this.NumStart);
    this.TabPage1.Controls.Add(this.lblDocID);
    this.TabPage1.Controls.Add(this.label3);
    this.TabPage1.Controls.Add(this.TxtDescription);
    this.TabPage1.Controls.Add(this.Label13);
    this.TabPage1.Controls.Add(this.label4);
    this.TabPage1.Controls.Add(this.label5);
    this.TabPage1.Controls.Add(this.Label10);
    this.TabPage1.Controls.Add(this.NumReserve);
    this.TabPage1.Controls.Add(this.label6);
    this.TabPage1.Controls.Add(this.Label9);
    this.TabPage1.Controls.Add(this.NumMaxQty);
    this.TabPage1.Controls.Add(this.Label11);
    this.TabPage1.Controls.Add(this.NumMinQty);
    this.TabPage1.Controls.Add(this.ThirdLimitBox);
    this.TabPage1.Controls.Add(this.SecondLimitBox);
    this.TabPage1.Controls.Add(this.FirstLimitBox);
    this.TabPage1.Location = new System.Drawing.Point(204, 4);
    this.TabPage1.Name = StringTable.cu(-1687130797);
    this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
    this.TabPage1.Size = new System.Drawing.Size(375, 308);
    this.TabPage1.TabIndex = 0;
    this.TabPage1.Tag = StringTable.cu(-1687132143);
    this.TabPage1.Text = StringTable.cu(-1687127322);
    // 
    // TabPage2
    // 
    this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
    this.TabPage2.Controls.Add(this.TxtBulkNote);
    this.TabPage2.Controls.Add(this.TxtBulkRate);
    this.TabPage2.Controls.Add(this.TxtBulkMemo);
    this.TabPage2.Controls.Add(this.Label16);
    this.TabPage2.Controls.Add(this.NumBulkCount);
    this.TabPage2.Controls.Add(this.Label12);
    this.TabPage2.Controls.Add(this.Label14);
    this.TabPage2.Controls.Add(this.Label15);
    this.TabPage2.Location = new System.Drawing.Point(204, 4);
    this.TabPage2.Name = StringTable.cu(-1687130658);
    this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
    this.TabPage2.Size = new System.Drawing.Size(375, 308);
    this.TabPage2.TabIndex = 1;
    this.TabPage2.Tag = StringTable.cu(-1687132447);
    this.TabPage2.Text = StringTable.cu(-1687131000);
    // 
    // TxtBulkNote
    // 
    this.TxtBulkNote.BorderColor = System.Drawing.Color.Black;
    this.TxtBulkNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.TxtBulkNote.EnableNegativeNumber = false;
    this.TxtBulkNote.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.TxtBulkNote.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
    this.TxtBulkNote.Location = new System.Drawing.Point(162, 146);
    this.TxtBulkNote.MaxValue = 2147483647;
    this.TxtBulkNote.Multiline = true;
    this.TxtBulkNote.Name = StringTable.cu(-1687130979);
    this.TxtBulkNote.Size = new System.Drawing.Size(196, 41);
    this.TxtBulkNote.TabIndex = 80;
    this.TxtBulkNote.UseAsNumericTextBox = false;
    this.TxtBulkNote.WaterMarkColor = System.Drawing.Color.Gray;
    this.TxtBulkNote.WaterMarkText = "";
    // 
    // TxtBulkRate
    // 
    this.TxtBulkRate.BorderColor = System.Drawing.Color.Black;
    this.TxtBulkRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.TxtBulkRate.EnableNegativeNumber = true;
    this.TxtBulkRate.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.TxtBulkRate.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
    this.TxtBulkRate.Location = new System.Drawing.Point(162, 118);
    this.TxtBulkRate.MaxValue = 2147483647;
    this.TxtBulkRate.Name = StringTable.cu(-1687130960);
    this.TxtBulkRate.Size = new System.Drawing.Size(196, 20);
    this.TxtBulkRate.TabIndex = 79;
    this.TxtBulkRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.TxtBulkRate.UseAsNumericTextBox = true;
    this.TxtBulkRate.WaterMarkColor = System.Drawing.Color.Gray;
    this.TxtBulkRate.WaterMarkText = "";
    // 
    // TxtBulkMemo
    // 
    this.TxtBulkMemo.BorderColor = System.Drawing.Color.Black;
    this.TxtBulkMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.TxtBulkMemo.EnableNegativeNumber = false;
    this.TxtBulkMemo.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.TxtBulkMemo.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
    this.TxtBulkMemo.Location = new System.Drawing.Point(162, 71);
    this.TxtBulkMemo.MaxValue = 2147483647;
    this.TxtBulkMemo.Multiline = true;
    this.TxtBulkMemo.Name = StringTable.cu(-1687130940);
    this.TxtBulkMemo.Size = new System.Drawing.Size(196, 41);
    this.TxtBulkMemo.TabIndex = 78;
    this.TxtBulkMemo.UseAsNumericTextBox = false;
    this.TxtBulkMemo.WaterMarkColor = System.Drawing.Color.Gray;
    this.TxtBulkMemo.WaterMarkText = "";
    // 
    // Label16
    // 
    this.Label16.AutoSize = true;
    this.Label16.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.Label16.Location = new System.Drawing.Point(33, 148);
    this.Label16.Name = StringTable.cu(-1687130915);
    this.Label16.Size = new System.Drawing.Size(57, 13);
    this.Label16.TabIndex = 83;
    this.Label16.Text = StringTable.cu(-1687133071);
    // 
    // NumBulkCount
    // 
    this.NumBulkCount.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.NumBulkCount.Location = new System.Drawing.Point(162, 43);
    this.NumBulkCount.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
    this.NumBulkCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
    this.NumBulkCount.Name = StringTable.cu(-1687130901);
    this.NumBulkCount.Size = new System.Drawing.Size(196, 20);
    this.NumBulkCount.TabIndex = 77;
    this.NumBulkCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.NumBulkCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
    // 
    // Label12
    // 
    this.Label12.AutoSize = true;
    this.Label12.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.Label12.Location = new System.Drawing.Point(33, 120);
    this.Label12.Name = StringTable.cu(-1687130886);
    this.Label12.Size = new System.Drawing.Size(107, 13);
    this.Label12.TabIndex = 84;
    this.Label12.Text = StringTable.cu(-1687130360);
    // 
    // Label14
    // 
    this.Label14.AutoSize = true;
    this.Label14.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.Label14.Location = new System.Drawing.Point(33, 73);
    this.Label14.Name = StringTable.cu(-1687130313);
    this.Label14.Size = new System.Drawing.Size(70, 13);
    this.Label14.TabIndex = 81;
    this.Label14.Text = StringTable.cu(-1687133114);
    // 
    // Label15
    // 
    this.Label15.AutoSize = true;
    this.Label15.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.Label15.Location = new System.Drawing.Point(33, 45);
    this.Label15.Name = StringTable.cu(-1687130299);
    this.Label15.Size = new System.Drawing.Size(68, 13);
    this.Label15.TabIndex = 82;
    this.Label15.Text = StringTable.cu(-1687130285);
    // 
    // mylblGradient2
    // 
    this.mylblGradient2.Barva1 = System.Drawing.Color.Black;
    this.mylblGradient2.Barva2 = System.Drawing.Color.Black;
    this.mylblGradient2.BarvaPera = System.Drawing.Color.Black;
    this.mylblGradient2.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.mylblGradient2.ForeColor = System.Drawing.Color.White;
    this.mylblGradient2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
    this.mylblGradient2.Location = new System.Drawing.Point(218, 61);
    this.mylblGradient2.Name = StringTable.cu(-1687130482);
    this.mylblGradient2.Size = new System.Drawing.Size(372, 29);
    this.mylblGradient2.TabIndex = 42;
    this.mylblGradient2.Text = StringTable.cu(-1687130465);
    this.mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // CmbChoice
    // 
    this.CmbChoice.BorderColor = System.Drawing.Color.Black;
    this.CmbChoice.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
    this.CmbChoice.CrossDisabled = false;
    this.CmbChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.CmbChoice.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.CmbChoice.FormattingEnabled = true;
    this.CmbChoice.Location = new System.Drawing.Point(162, 148);
    this.CmbChoice.Name = StringTable.cu(-1687127305);
    this.CmbChoice.Size = new System.Drawing.Size(196, 21);
    this.CmbChoice.TabIndex = 4;
    // 
    // Label13
    // 
    this.Label13.AutoSize = true;
    this.Label13.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.Label13.Location = new System.Drawing.Point(21, 151);
    this.Label13.Name = StringTable.cu(-1687141112);
    this.Label13.Size = new System.Drawing.Size(78, 13);
    this.Label13.TabIndex = 0;
    this.Label13.Text = StringTable.cu(-1687141097);
    // 
    // ItemEditForm
    // 
    this.AcceptButton = this.btnZavrit;
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.btnPrebzit;
    this.ClientSize = new System.Drawing.Size(709, 382);
    this.Controls.Add(this.mylblGradient2);
    this.Controls.Add(this.TabsMain);
    this.Controls.Add(this.ChkHidden);
    this.Controls.Add(this.btn_SloucitKc);
    this.Controls.Add(this.btnPrebzit);
    this.Controls.Add(this.btnZavrit);
    this.Controls.Add(this.mylblGradient1);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = StringTable.cu(-1687141062);
    this.ShowInTaskbar = false;
    this.Text = StringTable.cu(-1687129737);
    this.Load += new System.EventHandler(this.ItemEditForm_Load);
    ((System.ComponentModel.ISupportInitialize)(this.NumMaxQty)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.NumMinQty)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider1)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.NumReserve)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.NumStart)).EndInit();
    this.TabsMain.ResumeLayout(false);
    this.TabPage1.ResumeLayout(false);
    this.TabPage1.PerformLayout();
    this.TabPage2.ResumeLayout(false);
    this.TabPage2.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.NumBulkCount)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();

  }

  #endregion

  private System.Windows.Forms.Label lblDocID;
  private TpvControls.MylblGradient mylblGradient1;
  private System.Windows.Forms.Label label3;
  private System.Windows.Forms.Label label4;
  private System.Windows.Forms.Label label5;
  private System.Windows.Forms.Label label6;
  private TpvControls.MyButton btnZavrit;
  private TpvControls.MyButton btnPrebzit;
  private System.Windows.Forms.ImageList ImageList1;
  private System.Windows.Forms.ErrorProvider ErrorProvider1;
  private System.Windows.Forms.Label Label10;
  private System.Windows.Forms.Label Label11;
  internal TpvControls.MyTextBox ThirdLimitBox;
  internal TpvControls.MyTextBox FirstLimitBox;
  internal TpvControls.MyTextBox SecondLimitBox;
  internal TpvControls.MyNumericUpDown NumMinQty;
  internal TpvControls.MyNumericUpDown NumMaxQty;
  internal TpvControls.MyNumericUpDown NumReserve;
  internal TpvControls.MyNumericUpDown NumStart;
  private System.Windows.Forms.Label Label9;
  internal TpvControls.MyTextBox TxtDescription;
  public System.Windows.Forms.CheckBox ChkHidden;
  private TpvControls.MyButton btn_SloucitKc;
  private System.Windows.Forms.TabPage TabPage1;
  private System.Windows.Forms.TabPage TabPage2;
  public TpvControls.MyTextBox TxtBulkNote;
  public TpvControls.MyTextBox TxtBulkRate;
  public TpvControls.MyTextBox TxtBulkMemo;
  private System.Windows.Forms.Label Label16;
  public TpvControls.MyNumericUpDown NumBulkCount;
  private System.Windows.Forms.Label Label12;
  private System.Windows.Forms.Label Label14;
  private System.Windows.Forms.Label Label15;
  public TpvControls.MyTabControl TabsMain;
  private TpvControls.MylblGradient mylblGradient2;
  internal TpvControls.MyComboBox CmbChoice;
  private System.Windows.Forms.Label Label13;
}
