namespace TpvEdit
{
    partial class frm_Vrtani_ObsluhaSoustruhu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Vrtani_ObsluhaSoustruhu));
            this.m_oProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.myGroupBoxMOD1 = new TpvControls.MyGroupBoxMOD();
            this.m_cmbPocatekVrtaku = new TpvControls.MyComboBox();
            this.m_txtUhelOd = new TpvControls.MyTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.m_txtVzdalenostOdDrive = new TpvControls.MyTextBox();
            this.myRtbSubSrcipt2 = new TpvControls.MyRtbSubSrcipt();
            this.m_rtbUhelZavitu = new TpvControls.MyRtbSubSrcipt();
            this.m_rtb1 = new TpvControls.MyRtbSubSrcipt();
            this.m_txtOhyb1 = new TpvControls.MyTextBox();
            this.m_txtVzdalenostOdDoce = new TpvControls.MyTextBox();
            this.m_txtOhyb2 = new TpvControls.MyTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.m_txtOhyb5 = new TpvControls.MyTextBox();
            this.m_txtOhyb4 = new TpvControls.MyTextBox();
            this.m_txtSirka = new TpvControls.MyTextBox();
            this.m_txtUhelZavitu = new TpvControls.MyTextBox();
            this.m_rtbsOhyb5 = new TpvControls.MyRtbSubSrcipt();
            this.m_rtbPocetZavitu = new TpvControls.MyRtbSubSrcipt();
            this.m_txtOhyb3 = new TpvControls.MyTextBox();
            this.m_txtTolRozsahOd = new TpvControls.MyTextBox();
            this.m_rtbsOhyb4 = new TpvControls.MyRtbSubSrcipt();
            this.label8 = new System.Windows.Forms.Label();
            this.m_rtbsOhyb2 = new TpvControls.MyRtbSubSrcipt();
            this.m_txtTolRozsahDo = new TpvControls.MyTextBox();
            this.m_rtbsOhyb3 = new TpvControls.MyRtbSubSrcipt();
            this.m_rtbsOhyb1 = new TpvControls.MyRtbSubSrcipt();
            this.m_txtPremer = new TpvControls.MyTextBox();
            this.m_txtOhyb3_2 = new TpvControls.MyTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.m_txtOhyb1_2 = new TpvControls.MyTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.m_txtVlozka = new TpvControls.MyTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.m_txtDesaterniRada = new TpvControls.MyTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.m_txtPocetZavitu = new TpvControls.MyTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.myRtbSubSrcipt1 = new TpvControls.MyRtbSubSrcipt();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.myTextBox2 = new TpvControls.MyTextBox();
            this.myTextBox3 = new TpvControls.MyTextBox();
            this.myTextBox1 = new TpvControls.MyTextBox();
            this.myGroupBoxMOD2 = new TpvControls.MyGroupBoxMOD();
            this.m_txtKod = new TpvControls.MyTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.m_txtDelkaVrtaku = new TpvControls.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_txtTloustkaDesky3 = new TpvControls.MyTextBox();
            this.m_txtTloustkaDesky2 = new TpvControls.MyTextBox();
            this.m_txtTloustkaDesky1 = new TpvControls.MyTextBox();
            this.lblHead = new TpvControls.MylblGradient();
            this.m_btnQuit = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.m_btnOk = new TpvControls.MyButton();
            this.cmbStroj = new TpvControls.MyComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.m_btnNovyStroj = new TpvControls.MyButton();
            this.m_btnAddStroj = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_oProv)).BeginInit();
            this.myGroupBoxMOD1.SuspendLayout();
            this.myGroupBoxMOD2.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_oProv
            // 
            this.m_oProv.ContainerControl = this;
            // 
            // myGroupBoxMOD1
            // 
            this.myGroupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.myGroupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.myGroupBoxMOD1.BorderRadius = 1;
            this.myGroupBoxMOD1.Controls.Add(this.m_cmbPocatekVrtaku);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtUhelOd);
            this.myGroupBoxMOD1.Controls.Add(this.label17);
            this.myGroupBoxMOD1.Controls.Add(this.label18);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtVzdalenostOdDrive);
            this.myGroupBoxMOD1.Controls.Add(this.myRtbSubSrcipt2);
            this.myGroupBoxMOD1.Controls.Add(this.m_rtbUhelZavitu);
            this.myGroupBoxMOD1.Controls.Add(this.m_rtb1);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtOhyb1);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtVzdalenostOdDoce);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtOhyb2);
            this.myGroupBoxMOD1.Controls.Add(this.label12);
            this.myGroupBoxMOD1.Controls.Add(this.label9);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtOhyb5);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtOhyb4);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtSirka);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtUhelZavitu);
            this.myGroupBoxMOD1.Controls.Add(this.m_rtbsOhyb5);
            this.myGroupBoxMOD1.Controls.Add(this.m_rtbPocetZavitu);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtOhyb3);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtTolRozsahOd);
            this.myGroupBoxMOD1.Controls.Add(this.m_rtbsOhyb4);
            this.myGroupBoxMOD1.Controls.Add(this.label8);
            this.myGroupBoxMOD1.Controls.Add(this.m_rtbsOhyb2);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtTolRozsahDo);
            this.myGroupBoxMOD1.Controls.Add(this.m_rtbsOhyb3);
            this.myGroupBoxMOD1.Controls.Add(this.m_rtbsOhyb1);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtPremer);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtOhyb3_2);
            this.myGroupBoxMOD1.Controls.Add(this.label13);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtOhyb1_2);
            this.myGroupBoxMOD1.Controls.Add(this.label14);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtVlozka);
            this.myGroupBoxMOD1.Controls.Add(this.label15);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtDesaterniRada);
            this.myGroupBoxMOD1.Controls.Add(this.label16);
            this.myGroupBoxMOD1.Controls.Add(this.m_txtPocetZavitu);
            this.myGroupBoxMOD1.Controls.Add(this.label7);
            this.myGroupBoxMOD1.Location = new System.Drawing.Point(12, 106);
            this.myGroupBoxMOD1.Name = "myGroupBoxMOD1";
            this.myGroupBoxMOD1.Size = new System.Drawing.Size(394, 519);
            this.myGroupBoxMOD1.TabIndex = 1;
            this.myGroupBoxMOD1.TabStop = false;
            // 
            // m_cmbPocatekVrtaku
            // 
            this.m_cmbPocatekVrtaku.BorderColor = System.Drawing.Color.Black;
            this.m_cmbPocatekVrtaku.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.m_cmbPocatekVrtaku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cmbPocatekVrtaku.FormattingEnabled = true;
            this.m_cmbPocatekVrtaku.Location = new System.Drawing.Point(297, 356);
            this.m_cmbPocatekVrtaku.Name = "m_cmbPocatekVrtaku";
            this.m_cmbPocatekVrtaku.Size = new System.Drawing.Size(74, 21);
            this.m_cmbPocatekVrtaku.TabIndex = 13;
            // 
            // m_txtUhelOd
            // 
            this.m_txtUhelOd.BorderColor = System.Drawing.Color.Black;
            this.m_txtUhelOd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtUhelOd.EnableNegativeNumber = false;
            this.m_txtUhelOd.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtUhelOd.Location = new System.Drawing.Point(297, 330);
            this.m_txtUhelOd.Name = "m_txtUhelOd";
            this.m_txtUhelOd.Size = new System.Drawing.Size(74, 20);
            this.m_txtUhelOd.TabIndex = 12;
            this.m_txtUhelOd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtUhelOd.UseAsNumericTextBox = true;
            this.m_txtUhelOd.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtUhelOd.WaterMarkText = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 359);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 13);
            this.label17.TabIndex = 83;
            this.label17.Text = "Počátek vrtáku";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 332);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 13);
            this.label18.TabIndex = 82;
            this.label18.Text = "Úhel od";
            // 
            // m_txtVzdalenostOdDrive
            // 
            this.m_txtVzdalenostOdDrive.BorderColor = System.Drawing.Color.Black;
            this.m_txtVzdalenostOdDrive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtVzdalenostOdDrive.EnableNegativeNumber = false;
            this.m_txtVzdalenostOdDrive.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtVzdalenostOdDrive.Location = new System.Drawing.Point(297, 148);
            this.m_txtVzdalenostOdDrive.Name = "m_txtVzdalenostOdDrive";
            this.m_txtVzdalenostOdDrive.Size = new System.Drawing.Size(74, 20);
            this.m_txtVzdalenostOdDrive.TabIndex = 5;
            this.m_txtVzdalenostOdDrive.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtVzdalenostOdDrive.UseAsNumericTextBox = true;
            this.m_txtVzdalenostOdDrive.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtVzdalenostOdDrive.WaterMarkText = "";
            // 
            // myRtbSubSrcipt2
            // 
            this.myRtbSubSrcipt2.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt2.CustomCharOffset = -3;
            this.myRtbSubSrcipt2.CustomFontSize = -2;
            this.myRtbSubSrcipt2.Location = new System.Drawing.Point(19, 150);
            this.myRtbSubSrcipt2.Name = "myRtbSubSrcipt2";
            this.myRtbSubSrcipt2.ReadOnly = true;
            this.myRtbSubSrcipt2.Size = new System.Drawing.Size(98, 23);
            this.myRtbSubSrcipt2.SubScriptText = "v";
            this.myRtbSubSrcipt2.TabIndex = 67;
            this.myRtbSubSrcipt2.TabStop = false;
            this.myRtbSubSrcipt2.Text = "Vzdálenost dříve";
            this.myRtbSubSrcipt2.UseSubScript = true;
            // 
            // m_rtbUhelZavitu
            // 
            this.m_rtbUhelZavitu.BackColor = System.Drawing.SystemColors.Control;
            this.m_rtbUhelZavitu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_rtbUhelZavitu.CustomCharOffset = -3;
            this.m_rtbUhelZavitu.CustomFontSize = -2;
            this.m_rtbUhelZavitu.Location = new System.Drawing.Point(19, 385);
            this.m_rtbUhelZavitu.Name = "m_rtbUhelZavitu";
            this.m_rtbUhelZavitu.ReadOnly = true;
            this.m_rtbUhelZavitu.Size = new System.Drawing.Size(269, 19);
            this.m_rtbUhelZavitu.SubScriptText = "n";
            this.m_rtbUhelZavitu.TabIndex = 79;
            this.m_rtbUhelZavitu.TabStop = false;
            this.m_rtbUhelZavitu.Text = "Pozice otvoru";
            this.m_rtbUhelZavitu.UseSubScript = true;
            // 
            // m_rtb1
            // 
            this.m_rtb1.BackColor = System.Drawing.SystemColors.Control;
            this.m_rtb1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_rtb1.CustomCharOffset = -3;
            this.m_rtb1.CustomFontSize = -2;
            this.m_rtb1.Location = new System.Drawing.Point(19, 176);
            this.m_rtb1.Name = "m_rtb1";
            this.m_rtb1.ReadOnly = true;
            this.m_rtb1.Size = new System.Drawing.Size(195, 23);
            this.m_rtb1.SubScriptText = "v";
            this.m_rtb1.TabIndex = 44;
            this.m_rtb1.TabStop = false;
            this.m_rtb1.Text = "Vzdálenost vrtáku od hrany dočte";
            this.m_rtb1.UseSubScript = true;
            // 
            // m_txtOhyb1
            // 
            this.m_txtOhyb1.BorderColor = System.Drawing.Color.Black;
            this.m_txtOhyb1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtOhyb1.EnableNegativeNumber = false;
            this.m_txtOhyb1.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtOhyb1.Location = new System.Drawing.Point(297, 383);
            this.m_txtOhyb1.Name = "m_txtOhyb1";
            this.m_txtOhyb1.Size = new System.Drawing.Size(74, 20);
            this.m_txtOhyb1.TabIndex = 14;
            this.m_txtOhyb1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtOhyb1.UseAsNumericTextBox = true;
            this.m_txtOhyb1.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtOhyb1.WaterMarkText = "";
            // 
            // m_txtVzdalenostOdDoce
            // 
            this.m_txtVzdalenostOdDoce.BorderColor = System.Drawing.Color.Black;
            this.m_txtVzdalenostOdDoce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtVzdalenostOdDoce.EnableNegativeNumber = false;
            this.m_txtVzdalenostOdDoce.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtVzdalenostOdDoce.Location = new System.Drawing.Point(297, 174);
            this.m_txtVzdalenostOdDoce.Name = "m_txtVzdalenostOdDoce";
            this.m_txtVzdalenostOdDoce.Size = new System.Drawing.Size(74, 20);
            this.m_txtVzdalenostOdDoce.TabIndex = 6;
            this.m_txtVzdalenostOdDoce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtVzdalenostOdDoce.UseAsNumericTextBox = true;
            this.m_txtVzdalenostOdDoce.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtVzdalenostOdDoce.WaterMarkText = "";
            // 
            // m_txtOhyb2
            // 
            this.m_txtOhyb2.BorderColor = System.Drawing.Color.Black;
            this.m_txtOhyb2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtOhyb2.EnableNegativeNumber = false;
            this.m_txtOhyb2.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtOhyb2.Location = new System.Drawing.Point(297, 409);
            this.m_txtOhyb2.Name = "m_txtOhyb2";
            this.m_txtOhyb2.Size = new System.Drawing.Size(74, 20);
            this.m_txtOhyb2.TabIndex = 15;
            this.m_txtOhyb2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtOhyb2.UseAsNumericTextBox = true;
            this.m_txtOhyb2.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtOhyb2.WaterMarkText = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 124);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 13);
            this.label12.TabIndex = 43;
            this.label12.Text = "Šířka";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(19, 98);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 13);
            this.label9.TabIndex = 43;
            this.label9.Text = "Úhel závitu";
            // 
            // m_txtOhyb5
            // 
            this.m_txtOhyb5.BorderColor = System.Drawing.Color.Black;
            this.m_txtOhyb5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtOhyb5.EnableNegativeNumber = false;
            this.m_txtOhyb5.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtOhyb5.Location = new System.Drawing.Point(297, 487);
            this.m_txtOhyb5.Name = "m_txtOhyb5";
            this.m_txtOhyb5.Size = new System.Drawing.Size(74, 20);
            this.m_txtOhyb5.TabIndex = 18;
            this.m_txtOhyb5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtOhyb5.UseAsNumericTextBox = true;
            this.m_txtOhyb5.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtOhyb5.WaterMarkText = "";
            // 
            // m_txtOhyb4
            // 
            this.m_txtOhyb4.BorderColor = System.Drawing.Color.Black;
            this.m_txtOhyb4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtOhyb4.EnableNegativeNumber = false;
            this.m_txtOhyb4.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtOhyb4.Location = new System.Drawing.Point(297, 461);
            this.m_txtOhyb4.Name = "m_txtOhyb4";
            this.m_txtOhyb4.Size = new System.Drawing.Size(74, 20);
            this.m_txtOhyb4.TabIndex = 17;
            this.m_txtOhyb4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtOhyb4.UseAsNumericTextBox = true;
            this.m_txtOhyb4.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtOhyb4.WaterMarkText = "";
            // 
            // m_txtSirka
            // 
            this.m_txtSirka.BorderColor = System.Drawing.Color.Black;
            this.m_txtSirka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtSirka.EnableNegativeNumber = false;
            this.m_txtSirka.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtSirka.Location = new System.Drawing.Point(297, 122);
            this.m_txtSirka.Name = "m_txtSirka";
            this.m_txtSirka.Size = new System.Drawing.Size(74, 20);
            this.m_txtSirka.TabIndex = 4;
            this.m_txtSirka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtSirka.UseAsNumericTextBox = true;
            this.m_txtSirka.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtSirka.WaterMarkText = "";
            // 
            // m_txtUhelZavitu
            // 
            this.m_txtUhelZavitu.BorderColor = System.Drawing.Color.Black;
            this.m_txtUhelZavitu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtUhelZavitu.EnableNegativeNumber = false;
            this.m_txtUhelZavitu.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtUhelZavitu.Location = new System.Drawing.Point(297, 96);
            this.m_txtUhelZavitu.Name = "m_txtUhelZavitu";
            this.m_txtUhelZavitu.Size = new System.Drawing.Size(74, 20);
            this.m_txtUhelZavitu.TabIndex = 3;
            this.m_txtUhelZavitu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtUhelZavitu.UseAsNumericTextBox = true;
            this.m_txtUhelZavitu.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtUhelZavitu.WaterMarkText = "";
            // 
            // m_rtbsOhyb5
            // 
            this.m_rtbsOhyb5.BackColor = System.Drawing.SystemColors.Control;
            this.m_rtbsOhyb5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_rtbsOhyb5.CustomCharOffset = -3;
            this.m_rtbsOhyb5.CustomFontSize = -2;
            this.m_rtbsOhyb5.Location = new System.Drawing.Point(19, 489);
            this.m_rtbsOhyb5.Name = "m_rtbsOhyb5";
            this.m_rtbsOhyb5.ReadOnly = true;
            this.m_rtbsOhyb5.Size = new System.Drawing.Size(269, 19);
            this.m_rtbsOhyb5.SubScriptText = "n";
            this.m_rtbsOhyb5.TabIndex = 70;
            this.m_rtbsOhyb5.TabStop = false;
            this.m_rtbsOhyb5.Text = "Ohyb 5 podle normy";
            this.m_rtbsOhyb5.UseSubScript = true;
            // 
            // m_rtbPocetZavitu
            // 
            this.m_rtbPocetZavitu.BackColor = System.Drawing.SystemColors.Control;
            this.m_rtbPocetZavitu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_rtbPocetZavitu.CustomCharOffset = -3;
            this.m_rtbPocetZavitu.CustomFontSize = -2;
            this.m_rtbPocetZavitu.Location = new System.Drawing.Point(19, 72);
            this.m_rtbPocetZavitu.Name = "m_rtbPocetZavitu";
            this.m_rtbPocetZavitu.ReadOnly = true;
            this.m_rtbPocetZavitu.Size = new System.Drawing.Size(155, 19);
            this.m_rtbPocetZavitu.SubScriptText = "d";
            this.m_rtbPocetZavitu.TabIndex = 39;
            this.m_rtbPocetZavitu.TabStop = false;
            this.m_rtbPocetZavitu.Text = "Průměr";
            this.m_rtbPocetZavitu.UseSubScript = true;
            // 
            // m_txtOhyb3
            // 
            this.m_txtOhyb3.BorderColor = System.Drawing.Color.Black;
            this.m_txtOhyb3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtOhyb3.EnableNegativeNumber = false;
            this.m_txtOhyb3.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtOhyb3.Location = new System.Drawing.Point(297, 435);
            this.m_txtOhyb3.Name = "m_txtOhyb3";
            this.m_txtOhyb3.Size = new System.Drawing.Size(74, 20);
            this.m_txtOhyb3.TabIndex = 16;
            this.m_txtOhyb3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtOhyb3.UseAsNumericTextBox = true;
            this.m_txtOhyb3.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtOhyb3.WaterMarkText = "";
            // 
            // m_txtTolRozsahOd
            // 
            this.m_txtTolRozsahOd.BorderColor = System.Drawing.Color.Black;
            this.m_txtTolRozsahOd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtTolRozsahOd.EnableNegativeNumber = false;
            this.m_txtTolRozsahOd.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtTolRozsahOd.Location = new System.Drawing.Point(297, 19);
            this.m_txtTolRozsahOd.Name = "m_txtTolRozsahOd";
            this.m_txtTolRozsahOd.Size = new System.Drawing.Size(74, 20);
            this.m_txtTolRozsahOd.TabIndex = 0;
            this.m_txtTolRozsahOd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtTolRozsahOd.UseAsNumericTextBox = true;
            this.m_txtTolRozsahOd.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtTolRozsahOd.WaterMarkText = "";
            // 
            // m_rtbsOhyb4
            // 
            this.m_rtbsOhyb4.BackColor = System.Drawing.SystemColors.Control;
            this.m_rtbsOhyb4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_rtbsOhyb4.CustomCharOffset = -3;
            this.m_rtbsOhyb4.CustomFontSize = -2;
            this.m_rtbsOhyb4.Location = new System.Drawing.Point(19, 463);
            this.m_rtbsOhyb4.Name = "m_rtbsOhyb4";
            this.m_rtbsOhyb4.ReadOnly = true;
            this.m_rtbsOhyb4.Size = new System.Drawing.Size(269, 19);
            this.m_rtbsOhyb4.SubScriptText = "n";
            this.m_rtbsOhyb4.TabIndex = 71;
            this.m_rtbsOhyb4.TabStop = false;
            this.m_rtbsOhyb4.Text = "Ohyb 4 podle normy";
            this.m_rtbsOhyb4.UseSubScript = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(163, 13);
            this.label8.TabIndex = 40;
            this.label8.Text = "Tolerance rozsahu do";
            // 
            // m_rtbsOhyb2
            // 
            this.m_rtbsOhyb2.BackColor = System.Drawing.SystemColors.Control;
            this.m_rtbsOhyb2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_rtbsOhyb2.CustomCharOffset = -3;
            this.m_rtbsOhyb2.CustomFontSize = -2;
            this.m_rtbsOhyb2.Location = new System.Drawing.Point(19, 412);
            this.m_rtbsOhyb2.Name = "m_rtbsOhyb2";
            this.m_rtbsOhyb2.ReadOnly = true;
            this.m_rtbsOhyb2.Size = new System.Drawing.Size(269, 19);
            this.m_rtbsOhyb2.SubScriptText = "n";
            this.m_rtbsOhyb2.TabIndex = 72;
            this.m_rtbsOhyb2.TabStop = false;
            this.m_rtbsOhyb2.Text = "Ohyb 2 podle normy";
            this.m_rtbsOhyb2.UseSubScript = true;
            // 
            // m_txtTolRozsahDo
            // 
            this.m_txtTolRozsahDo.BorderColor = System.Drawing.Color.Black;
            this.m_txtTolRozsahDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtTolRozsahDo.EnableNegativeNumber = false;
            this.m_txtTolRozsahDo.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtTolRozsahDo.Location = new System.Drawing.Point(297, 44);
            this.m_txtTolRozsahDo.Name = "m_txtTolRozsahDo";
            this.m_txtTolRozsahDo.Size = new System.Drawing.Size(74, 20);
            this.m_txtTolRozsahDo.TabIndex = 1;
            this.m_txtTolRozsahDo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtTolRozsahDo.UseAsNumericTextBox = true;
            this.m_txtTolRozsahDo.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtTolRozsahDo.WaterMarkText = "";
            // 
            // m_rtbsOhyb3
            // 
            this.m_rtbsOhyb3.BackColor = System.Drawing.SystemColors.Control;
            this.m_rtbsOhyb3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_rtbsOhyb3.CustomCharOffset = -3;
            this.m_rtbsOhyb3.CustomFontSize = -2;
            this.m_rtbsOhyb3.Location = new System.Drawing.Point(19, 437);
            this.m_rtbsOhyb3.Name = "m_rtbsOhyb3";
            this.m_rtbsOhyb3.ReadOnly = true;
            this.m_rtbsOhyb3.Size = new System.Drawing.Size(269, 19);
            this.m_rtbsOhyb3.SubScriptText = "n";
            this.m_rtbsOhyb3.TabIndex = 73;
            this.m_rtbsOhyb3.TabStop = false;
            this.m_rtbsOhyb3.Text = "Ohyb 3 podle normy";
            this.m_rtbsOhyb3.UseSubScript = true;
            // 
            // m_rtbsOhyb1
            // 
            this.m_rtbsOhyb1.BackColor = System.Drawing.SystemColors.Control;
            this.m_rtbsOhyb1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_rtbsOhyb1.CustomCharOffset = -3;
            this.m_rtbsOhyb1.CustomFontSize = -2;
            this.m_rtbsOhyb1.Location = new System.Drawing.Point(19, 21);
            this.m_rtbsOhyb1.Name = "m_rtbsOhyb1";
            this.m_rtbsOhyb1.ReadOnly = true;
            this.m_rtbsOhyb1.Size = new System.Drawing.Size(155, 19);
            this.m_rtbsOhyb1.SubScriptText = "od";
            this.m_rtbsOhyb1.TabIndex = 38;
            this.m_rtbsOhyb1.TabStop = false;
            this.m_rtbsOhyb1.Text = "Tolerance rozsahu od";
            this.m_rtbsOhyb1.UseSubScript = true;
            // 
            // m_txtPremer
            // 
            this.m_txtPremer.BorderColor = System.Drawing.Color.Black;
            this.m_txtPremer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtPremer.EnableNegativeNumber = false;
            this.m_txtPremer.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtPremer.Location = new System.Drawing.Point(297, 70);
            this.m_txtPremer.Name = "m_txtPremer";
            this.m_txtPremer.Size = new System.Drawing.Size(74, 20);
            this.m_txtPremer.TabIndex = 2;
            this.m_txtPremer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtPremer.UseAsNumericTextBox = true;
            this.m_txtPremer.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtPremer.WaterMarkText = "";
            // 
            // m_txtOhyb3_2
            // 
            this.m_txtOhyb3_2.BorderColor = System.Drawing.Color.Black;
            this.m_txtOhyb3_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtOhyb3_2.EnableNegativeNumber = false;
            this.m_txtOhyb3_2.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtOhyb3_2.Location = new System.Drawing.Point(297, 304);
            this.m_txtOhyb3_2.Name = "m_txtOhyb3_2";
            this.m_txtOhyb3_2.Size = new System.Drawing.Size(74, 20);
            this.m_txtOhyb3_2.TabIndex = 11;
            this.m_txtOhyb3_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtOhyb3_2.UseAsNumericTextBox = true;
            this.m_txtOhyb3_2.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtOhyb3_2.WaterMarkText = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(19, 306);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(182, 13);
            this.label13.TabIndex = 34;
            this.label13.Text = "Ohyb 3 podle normy 2";
            // 
            // m_txtOhyb1_2
            // 
            this.m_txtOhyb1_2.BorderColor = System.Drawing.Color.Black;
            this.m_txtOhyb1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtOhyb1_2.EnableNegativeNumber = false;
            this.m_txtOhyb1_2.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtOhyb1_2.Location = new System.Drawing.Point(297, 278);
            this.m_txtOhyb1_2.Name = "m_txtOhyb1_2";
            this.m_txtOhyb1_2.Size = new System.Drawing.Size(74, 20);
            this.m_txtOhyb1_2.TabIndex = 10;
            this.m_txtOhyb1_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtOhyb1_2.UseAsNumericTextBox = true;
            this.m_txtOhyb1_2.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtOhyb1_2.WaterMarkText = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(19, 280);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(164, 13);
            this.label14.TabIndex = 34;
            this.label14.Text = "Ohyb 1 podle normy 2";
            // 
            // m_txtVlozka
            // 
            this.m_txtVlozka.BorderColor = System.Drawing.Color.Black;
            this.m_txtVlozka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtVlozka.EnableNegativeNumber = false;
            this.m_txtVlozka.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtVlozka.Location = new System.Drawing.Point(297, 252);
            this.m_txtVlozka.Name = "m_txtVlozka";
            this.m_txtVlozka.Size = new System.Drawing.Size(74, 20);
            this.m_txtVlozka.TabIndex = 9;
            this.m_txtVlozka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtVlozka.UseAsNumericTextBox = true;
            this.m_txtVlozka.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtVlozka.WaterMarkText = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(19, 254);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(163, 13);
            this.label15.TabIndex = 34;
            this.label15.Text = "Vložka";
            // 
            // m_txtDesaterniRada
            // 
            this.m_txtDesaterniRada.BorderColor = System.Drawing.Color.Black;
            this.m_txtDesaterniRada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtDesaterniRada.EnableNegativeNumber = false;
            this.m_txtDesaterniRada.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtDesaterniRada.Location = new System.Drawing.Point(297, 226);
            this.m_txtDesaterniRada.Name = "m_txtDesaterniRada";
            this.m_txtDesaterniRada.Size = new System.Drawing.Size(74, 20);
            this.m_txtDesaterniRada.TabIndex = 8;
            this.m_txtDesaterniRada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtDesaterniRada.UseAsNumericTextBox = true;
            this.m_txtDesaterniRada.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtDesaterniRada.WaterMarkText = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(19, 228);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(133, 13);
            this.label16.TabIndex = 34;
            this.label16.Text = "Desáterní řada";
            // 
            // m_txtPocetZavitu
            // 
            this.m_txtPocetZavitu.BorderColor = System.Drawing.Color.Black;
            this.m_txtPocetZavitu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtPocetZavitu.EnableNegativeNumber = false;
            this.m_txtPocetZavitu.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtPocetZavitu.Location = new System.Drawing.Point(297, 200);
            this.m_txtPocetZavitu.Name = "m_txtPocetZavitu";
            this.m_txtPocetZavitu.Size = new System.Drawing.Size(74, 20);
            this.m_txtPocetZavitu.TabIndex = 7;
            this.m_txtPocetZavitu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtPocetZavitu.UseAsNumericTextBox = true;
            this.m_txtPocetZavitu.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtPocetZavitu.WaterMarkText = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 202);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 13);
            this.label7.TabIndex = 34;
            this.label7.Text = "Počet závitů";
            // 
            // myRtbSubSrcipt1
            // 
            this.myRtbSubSrcipt1.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt1.CustomCharOffset = -3;
            this.myRtbSubSrcipt1.CustomFontSize = -2;
            this.myRtbSubSrcipt1.Location = new System.Drawing.Point(31, 692);
            this.myRtbSubSrcipt1.Name = "myRtbSubSrcipt1";
            this.myRtbSubSrcipt1.ReadOnly = true;
            this.myRtbSubSrcipt1.Size = new System.Drawing.Size(155, 19);
            this.myRtbSubSrcipt1.SubScriptText = "x";
            this.myRtbSubSrcipt1.TabIndex = 29;
            this.myRtbSubSrcipt1.TabStop = false;
            this.myRtbSubSrcipt1.Text = "Hodnota x";
            this.myRtbSubSrcipt1.UseSubScript = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(28, 641);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = "Hodnota 1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(28, 667);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 34;
            this.label6.Text = "Hodnota 2";
            // 
            // myTextBox2
            // 
            this.myTextBox2.BorderColor = System.Drawing.Color.Black;
            this.myTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTextBox2.EnableNegativeNumber = false;
            this.myTextBox2.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.myTextBox2.Location = new System.Drawing.Point(309, 666);
            this.myTextBox2.Name = "myTextBox2";
            this.myTextBox2.Size = new System.Drawing.Size(74, 20);
            this.myTextBox2.TabIndex = 5;
            this.myTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myTextBox2.UseAsNumericTextBox = false;
            this.myTextBox2.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTextBox2.WaterMarkText = "";
            // 
            // myTextBox3
            // 
            this.myTextBox3.BorderColor = System.Drawing.Color.Black;
            this.myTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTextBox3.EnableNegativeNumber = false;
            this.myTextBox3.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.myTextBox3.Location = new System.Drawing.Point(309, 692);
            this.myTextBox3.Name = "myTextBox3";
            this.myTextBox3.Size = new System.Drawing.Size(74, 20);
            this.myTextBox3.TabIndex = 6;
            this.myTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myTextBox3.UseAsNumericTextBox = false;
            this.myTextBox3.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTextBox3.WaterMarkText = "";
            // 
            // myTextBox1
            // 
            this.myTextBox1.BorderColor = System.Drawing.Color.Black;
            this.myTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTextBox1.EnableNegativeNumber = false;
            this.myTextBox1.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.myTextBox1.Location = new System.Drawing.Point(309, 640);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new System.Drawing.Size(74, 20);
            this.myTextBox1.TabIndex = 4;
            this.myTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myTextBox1.UseAsNumericTextBox = false;
            this.myTextBox1.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTextBox1.WaterMarkText = "";
            // 
            // myGroupBoxMOD2
            // 
            this.myGroupBoxMOD2.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.myGroupBoxMOD2.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.myGroupBoxMOD2.BorderRadius = 1;
            this.myGroupBoxMOD2.Controls.Add(this.m_txtKod);
            this.myGroupBoxMOD2.Controls.Add(this.label11);
            this.myGroupBoxMOD2.Controls.Add(this.label2);
            this.myGroupBoxMOD2.Controls.Add(this.label3);
            this.myGroupBoxMOD2.Controls.Add(this.label1);
            this.myGroupBoxMOD2.Controls.Add(this.m_txtDelkaVrtaku);
            this.myGroupBoxMOD2.Controls.Add(this.label4);
            this.myGroupBoxMOD2.Controls.Add(this.m_txtTloustkaDesky3);
            this.myGroupBoxMOD2.Controls.Add(this.m_txtTloustkaDesky2);
            this.myGroupBoxMOD2.Controls.Add(this.m_txtTloustkaDesky1);
            this.myGroupBoxMOD2.Location = new System.Drawing.Point(421, 106);
            this.myGroupBoxMOD2.Name = "myGroupBoxMOD2";
            this.myGroupBoxMOD2.Size = new System.Drawing.Size(260, 126);
            this.myGroupBoxMOD2.TabIndex = 2;
            this.myGroupBoxMOD2.TabStop = false;
            // 
            // m_txtKod
            // 
            this.m_txtKod.BorderColor = System.Drawing.Color.Black;
            this.m_txtKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtKod.EnableNegativeNumber = false;
            this.m_txtKod.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtKod.Location = new System.Drawing.Point(92, 91);
            this.m_txtKod.Name = "m_txtKod";
            this.m_txtKod.Size = new System.Drawing.Size(74, 20);
            this.m_txtKod.TabIndex = 4;
            this.m_txtKod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtKod.UseAsNumericTextBox = true;
            this.m_txtKod.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtKod.WaterMarkText = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 93);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 49;
            this.label11.Text = "Kód:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(89, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Hodnota 1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(171, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 26;
            this.label3.Text = "Hodnota 2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Tloušťka desek";
            // 
            // m_txtDelkaVrtaku
            // 
            this.m_txtDelkaVrtaku.BorderColor = System.Drawing.Color.Black;
            this.m_txtDelkaVrtaku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtDelkaVrtaku.EnableNegativeNumber = false;
            this.m_txtDelkaVrtaku.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtDelkaVrtaku.Location = new System.Drawing.Point(174, 65);
            this.m_txtDelkaVrtaku.Name = "m_txtDelkaVrtaku";
            this.m_txtDelkaVrtaku.Size = new System.Drawing.Size(74, 20);
            this.m_txtDelkaVrtaku.TabIndex = 3;
            this.m_txtDelkaVrtaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtDelkaVrtaku.UseAsNumericTextBox = true;
            this.m_txtDelkaVrtaku.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtDelkaVrtaku.WaterMarkText = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "Deska 3 / délka";
            // 
            // m_txtTloustkaDesky3
            // 
            this.m_txtTloustkaDesky3.BorderColor = System.Drawing.Color.Black;
            this.m_txtTloustkaDesky3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtTloustkaDesky3.EnableNegativeNumber = false;
            this.m_txtTloustkaDesky3.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtTloustkaDesky3.Location = new System.Drawing.Point(92, 65);
            this.m_txtTloustkaDesky3.Name = "m_txtTloustkaDesky3";
            this.m_txtTloustkaDesky3.Size = new System.Drawing.Size(74, 20);
            this.m_txtTloustkaDesky3.TabIndex = 2;
            this.m_txtTloustkaDesky3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtTloustkaDesky3.UseAsNumericTextBox = true;
            this.m_txtTloustkaDesky3.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtTloustkaDesky3.WaterMarkText = "";
            // 
            // m_txtTloustkaDesky2
            // 
            this.m_txtTloustkaDesky2.BorderColor = System.Drawing.Color.Black;
            this.m_txtTloustkaDesky2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtTloustkaDesky2.EnableNegativeNumber = false;
            this.m_txtTloustkaDesky2.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtTloustkaDesky2.Location = new System.Drawing.Point(174, 39);
            this.m_txtTloustkaDesky2.Name = "m_txtTloustkaDesky2";
            this.m_txtTloustkaDesky2.Size = new System.Drawing.Size(74, 20);
            this.m_txtTloustkaDesky2.TabIndex = 1;
            this.m_txtTloustkaDesky2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtTloustkaDesky2.UseAsNumericTextBox = true;
            this.m_txtTloustkaDesky2.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtTloustkaDesky2.WaterMarkText = "";
            // 
            // m_txtTloustkaDesky1
            // 
            this.m_txtTloustkaDesky1.BorderColor = System.Drawing.Color.Black;
            this.m_txtTloustkaDesky1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtTloustkaDesky1.EnableNegativeNumber = false;
            this.m_txtTloustkaDesky1.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.m_txtTloustkaDesky1.Location = new System.Drawing.Point(92, 39);
            this.m_txtTloustkaDesky1.Name = "m_txtTloustkaDesky1";
            this.m_txtTloustkaDesky1.Size = new System.Drawing.Size(74, 20);
            this.m_txtTloustkaDesky1.TabIndex = 0;
            this.m_txtTloustkaDesky1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtTloustkaDesky1.UseAsNumericTextBox = true;
            this.m_txtTloustkaDesky1.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_txtTloustkaDesky1.WaterMarkText = "";
            // 
            // lblHead
            // 
            this.lblHead.Barva1 = System.Drawing.Color.DimGray;
            this.lblHead.Barva2 = System.Drawing.Color.Black;
            this.lblHead.BarvaPera = System.Drawing.Color.Black;
            this.lblHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHead.ForeColor = System.Drawing.Color.White;
            this.lblHead.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblHead.Location = new System.Drawing.Point(0, 0);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(690, 46);
            this.lblHead.TabIndex = 27;
            this.lblHead.Text = "Edit Vrtání";
            this.lblHead.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_btnQuit
            // 
            this.m_btnQuit.BackColor = System.Drawing.Color.Gainsboro;
            this.m_btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnQuit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnQuit.ImageIndex = 1;
            this.m_btnQuit.ImageList = this.imageList1;
            this.m_btnQuit.Location = new System.Drawing.Point(574, 594);
            this.m_btnQuit.Name = "m_btnQuit";
            this.m_btnQuit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.m_btnQuit.Size = new System.Drawing.Size(101, 23);
            this.m_btnQuit.TabIndex = 4;
            this.m_btnQuit.Text = "Zavřít";
            this.m_btnQuit.Click += new System.EventHandler(this.m_btnQuit_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ok.png");
            this.imageList1.Images.SetKeyName(1, "cancel.png");
            this.imageList1.Images.SetKeyName(2, "new.png");
            this.imageList1.Images.SetKeyName(3, "add.png");
            // 
            // m_btnOk
            // 
            this.m_btnOk.BackColor = System.Drawing.Color.Gainsboro;
            this.m_btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnOk.ImageIndex = 0;
            this.m_btnOk.ImageList = this.imageList1;
            this.m_btnOk.Location = new System.Drawing.Point(467, 594);
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.m_btnOk.Size = new System.Drawing.Size(101, 23);
            this.m_btnOk.TabIndex = 3;
            this.m_btnOk.Text = "Uložit";
            this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
            // 
            // cmbStroj
            // 
            this.cmbStroj.BorderColor = System.Drawing.Color.Black;
            this.cmbStroj.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbStroj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStroj.FormattingEnabled = true;
            this.cmbStroj.Location = new System.Drawing.Point(262, 62);
            this.cmbStroj.Name = "cmbStroj";
            this.cmbStroj.Size = new System.Drawing.Size(121, 21);
            this.cmbStroj.TabIndex = 0;
            this.cmbStroj.SelectedIndexChanged += new System.EventHandler(this.cmbStroj_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(184, 65);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 13);
            this.label10.TabIndex = 64;
            this.label10.Text = "Stroj";
            // 
            // m_btnNovyStroj
            // 
            this.m_btnNovyStroj.BackColor = System.Drawing.Color.Gainsboro;
            this.m_btnNovyStroj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnNovyStroj.ImageIndex = 2;
            this.m_btnNovyStroj.ImageList = this.imageList1;
            this.m_btnNovyStroj.Location = new System.Drawing.Point(574, 62);
            this.m_btnNovyStroj.Name = "m_btnNovyStroj";
            this.m_btnNovyStroj.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.m_btnNovyStroj.Size = new System.Drawing.Size(101, 23);
            this.m_btnNovyStroj.TabIndex = 68;
            this.m_btnNovyStroj.Text = "Nový stroj";
            this.m_btnNovyStroj.Click += new System.EventHandler(this.m_btnNovyStroj_Click);
            // 
            // m_btnAddStroj
            // 
            this.m_btnAddStroj.BackColor = System.Drawing.Color.Gainsboro;
            this.m_btnAddStroj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnAddStroj.ImageIndex = 3;
            this.m_btnAddStroj.ImageList = this.imageList1;
            this.m_btnAddStroj.Location = new System.Drawing.Point(467, 62);
            this.m_btnAddStroj.Name = "m_btnAddStroj";
            this.m_btnAddStroj.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.m_btnAddStroj.Size = new System.Drawing.Size(101, 23);
            this.m_btnAddStroj.TabIndex = 69;
            this.m_btnAddStroj.Text = "Přidat vrtání";
            this.m_btnAddStroj.Click += new System.EventHandler(this.m_btnAddStroj_Click);
            // 
            // frmVrtaniEdit
            // 
            this.AcceptButton = this.m_btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnQuit;
            this.ClientSize = new System.Drawing.Size(687, 629);
            this.Controls.Add(this.m_btnAddStroj);
            this.Controls.Add(this.m_btnNovyStroj);
            this.Controls.Add(this.cmbStroj);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.myRtbSubSrcipt1);
            this.Controls.Add(this.myGroupBoxMOD1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.myGroupBoxMOD2);
            this.Controls.Add(this.lblHead);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.m_btnQuit);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.myTextBox2);
            this.Controls.Add(this.myTextBox3);
            this.Controls.Add(this.myTextBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVrtaniEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Edit Vrtání";
            this.Load += new System.EventHandler(this.frmVrtaniEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_oProv)).EndInit();
            this.myGroupBoxMOD1.ResumeLayout(false);
            this.myGroupBoxMOD1.PerformLayout();
            this.myGroupBoxMOD2.ResumeLayout(false);
            this.myGroupBoxMOD2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TpvControls.MylblGradient lblHead;
        private TpvControls.MyButton m_btnQuit;
        private TpvControls.MyButton m_btnOk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private TpvControls.MyTextBox m_txtTloustkaDesky1;
        private TpvControls.MyTextBox m_txtTloustkaDesky2;
        private TpvControls.MyTextBox m_txtTloustkaDesky3;
        private TpvControls.MyTextBox m_txtDelkaVrtaku;
        private System.Windows.Forms.ErrorProvider m_oProv;
        private TpvControls.MyGroupBoxMOD myGroupBoxMOD1;
        private TpvControls.MyGroupBoxMOD myGroupBoxMOD2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private TpvControls.MyTextBox myTextBox2;
        private TpvControls.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label7;
        private TpvControls.MyTextBox m_txtPocetZavitu;
        private TpvControls.MyTextBox myTextBox3;
        private TpvControls.MyRtbSubSrcipt myRtbSubSrcipt1;
        private TpvControls.MyTextBox m_txtOhyb2;
        private TpvControls.MyTextBox m_txtOhyb5;
        private TpvControls.MyTextBox m_txtOhyb4;
        private TpvControls.MyRtbSubSrcipt m_rtbsOhyb5;
        private TpvControls.MyTextBox m_txtOhyb3;
        private TpvControls.MyRtbSubSrcipt m_rtbsOhyb4;
        private TpvControls.MyRtbSubSrcipt m_rtbsOhyb2;
        private TpvControls.MyRtbSubSrcipt m_rtbsOhyb3;
        private TpvControls.MyRtbSubSrcipt m_rtbUhelZavitu;
        private TpvControls.MyTextBox m_txtOhyb1;
        private TpvControls.MyRtbSubSrcipt m_rtbPocetZavitu;
        private TpvControls.MyTextBox m_txtTolRozsahOd;
        private System.Windows.Forms.Label label8;
        private TpvControls.MyTextBox m_txtTolRozsahDo;
        private TpvControls.MyRtbSubSrcipt m_rtbsOhyb1;
        private TpvControls.MyTextBox m_txtPremer;
        private TpvControls.MyRtbSubSrcipt m_rtb1;
        private TpvControls.MyTextBox m_txtVzdalenostOdDoce;
        private System.Windows.Forms.Label label9;
        private TpvControls.MyTextBox m_txtUhelZavitu;
        private TpvControls.MyComboBox cmbStroj;
        private System.Windows.Forms.Label label10;
        private TpvControls.MyTextBox m_txtVzdalenostOdDrive;
        private TpvControls.MyRtbSubSrcipt myRtbSubSrcipt2;
        private TpvControls.MyTextBox m_txtKod;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private TpvControls.MyTextBox m_txtSirka;
        private TpvControls.MyTextBox m_txtOhyb3_2;
        private System.Windows.Forms.Label label13;
        private TpvControls.MyTextBox m_txtOhyb1_2;
        private System.Windows.Forms.Label label14;
        private TpvControls.MyTextBox m_txtVlozka;
        private System.Windows.Forms.Label label15;
        private TpvControls.MyTextBox m_txtDesaterniRada;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ImageList imageList1;
        private TpvControls.MyButton m_btnNovyStroj;
        private TpvControls.MyButton m_btnAddStroj;
        private TpvControls.MyComboBox m_cmbPocatekVrtaku;
        private TpvControls.MyTextBox m_txtUhelOd;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
    }
}
