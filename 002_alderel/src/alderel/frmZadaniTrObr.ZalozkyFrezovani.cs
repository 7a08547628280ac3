/*
 * Lays out controls on several tab pages of the form, setting their positions, fonts, input
 * limits, tooltips and event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;

namespace alderel
{
    public partial class frmZadaniTrObr : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Each count spinner here accepts 1 through 10000 and starts at 1.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.tabPage8Srazeni.Controls.Add(this.label74);
            this.tabPage8Srazeni.Controls.Add(this.txtSrazPrumer);
            this.tabPage8Srazeni.Controls.Add(this.cboSrazDrsnost);
            this.tabPage8Srazeni.Location = new System.Drawing.Point(254, 4);
            this.tabPage8Srazeni.Name = StringDecoder.Get(333854411);
            this.tabPage8Srazeni.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8Srazeni.Size = new System.Drawing.Size(359, 479);
            this.tabPage8Srazeni.TabIndex = 7;
            this.tabPage8Srazeni.Tag = StringDecoder.Get(333888098);
            this.tabPage8Srazeni.Text = StringDecoder.Get(333854417);
            // 
            // myButton3
            // 
            this.myButton3.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton3.ImageIndex = 4;
            this.myButton3.ImageList = this.imageList1;
            this.myButton3.Location = new System.Drawing.Point(143, 197);
            this.myButton3.Name = StringDecoder.Get(333854396);
            this.myButton3.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.myButton3.Size = new System.Drawing.Size(23, 23);
            this.myButton3.TabIndex = 59;
            this.toolTip1.SetToolTip(this.myButton3, StringDecoder.Get(333903757));
            this.myButton3.Click += new System.EventHandler(this.btnPd1_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((System.Drawing.Image)(global::alderel.Properties.Resources.zahlOsaz__190_));
            this.pictureBox9.Location = new System.Drawing.Point(52, 237);
            this.pictureBox9.Name = StringDecoder.Get(333854348);
            this.pictureBox9.Size = new System.Drawing.Size(287, 95);
            this.pictureBox9.TabIndex = 58;
            this.pictureBox9.TabStop = false;
            // 
            // cboSrazObro
            // 
            this.cboSrazObro.BorderColor = System.Drawing.Color.Black;
            this.cboSrazObro.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboSrazObro.CrossDisabled = false;
            this.cboSrazObro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSrazObro.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSrazObro.FormattingEnabled = true;
            this.cboSrazObro.Location = new System.Drawing.Point(172, 35);
            this.cboSrazObro.Name = StringDecoder.Get(333854366);
            this.cboSrazObro.Size = new System.Drawing.Size(167, 21);
            this.cboSrazObro.TabIndex = 44;
            // 
            // numSrazPocKs
            // 
            this.numSrazPocKs.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSrazPocKs.Location = new System.Drawing.Point(172, 62);
            this.numSrazPocKs.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numSrazPocKs.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSrazPocKs.Name = StringDecoder.Get(333854312);
            this.numSrazPocKs.Size = new System.Drawing.Size(167, 20);
            this.numSrazPocKs.TabIndex = 45;
            this.numSrazPocKs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSrazPocKs.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(11, 146);
            this.label65.Name = StringDecoder.Get(333854325);
            this.label65.Size = new System.Drawing.Size(63, 13);
            this.label65.TabIndex = 56;
            this.label65.Text = StringDecoder.Get(333854283);
            // 
            // lblUkosRadius
            // 
            this.lblUkosRadius.AutoSize = true;
            this.lblUkosRadius.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUkosRadius.Location = new System.Drawing.Point(11, 118);
            this.lblUkosRadius.Name = StringDecoder.Get(333854254);
            this.lblUkosRadius.Size = new System.Drawing.Size(80, 13);
            this.lblUkosRadius.TabIndex = 55;
            this.lblUkosRadius.Text = StringDecoder.Get(333854266);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(12, 201);
            this.label70.Name = StringDecoder.Get(333854209);
            this.label70.Size = new System.Drawing.Size(87, 13);
            this.label70.TabIndex = 52;
            this.label70.Text = StringDecoder.Get(333892354);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(11, 91);
            this.label71.Name = StringDecoder.Get(333854231);
            this.label71.Size = new System.Drawing.Size(76, 13);
            this.label71.TabIndex = 54;
            this.label71.Text = StringDecoder.Get(333854693);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(11, 38);
            this.label72.Name = StringDecoder.Get(333854660);
            this.label72.Size = new System.Drawing.Size(69, 13);
            this.label72.TabIndex = 51;
            this.label72.Text = StringDecoder.Get(333885769);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new System.Drawing.Point(11, 64);
            this.label73.Name = StringDecoder.Get(333854682);
            this.label73.Size = new System.Drawing.Size(110, 13);
            this.label73.TabIndex = 57;
            this.label73.Text = StringDecoder.Get(333892740);
            // 
            // cboSrazTyp
            // 
            this.cboSrazTyp.BorderColor = System.Drawing.Color.Black;
            this.cboSrazTyp.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboSrazTyp.CrossDisabled = false;
            this.cboSrazTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSrazTyp.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSrazTyp.FormattingEnabled = true;
            this.cboSrazTyp.Location = new System.Drawing.Point(172, 143);
            this.cboSrazTyp.Name = StringDecoder.Get(333854632);
            this.cboSrazTyp.Size = new System.Drawing.Size(167, 21);
            this.cboSrazTyp.TabIndex = 48;
            // 
            // cboSrazNuz
            // 
            this.cboSrazNuz.BorderColor = System.Drawing.Color.Black;
            this.cboSrazNuz.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboSrazNuz.CrossDisabled = false;
            this.cboSrazNuz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSrazNuz.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSrazNuz.FormattingEnabled = true;
            this.cboSrazNuz.Location = new System.Drawing.Point(172, 170);
            this.cboSrazNuz.Name = StringDecoder.Get(333854651);
            this.cboSrazNuz.Size = new System.Drawing.Size(167, 21);
            this.cboSrazNuz.TabIndex = 49;
            this.toolTip1.SetToolTip(this.cboSrazNuz, StringDecoder.Get(333892693));
            // 
            // txtSrazUkos
            // 
            this.txtSrazUkos.BorderColor = System.Drawing.Color.Black;
            this.txtSrazUkos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSrazUkos.EnableNegativeNumber = false;
            this.txtSrazUkos.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSrazUkos.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.txtSrazUkos.Location = new System.Drawing.Point(172, 116);
            this.txtSrazUkos.Name = StringDecoder.Get(333854602);
            this.txtSrazUkos.Size = new System.Drawing.Size(167, 20);
            this.txtSrazUkos.TabIndex = 47;
            this.txtSrazUkos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSrazUkos.UseAsNumericTextBox = true;
            this.txtSrazUkos.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSrazUkos.WaterMarkText = "";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(12, 174);
            this.label74.Name = StringDecoder.Get(333854612);
            this.label74.Size = new System.Drawing.Size(26, 13);
            this.label74.TabIndex = 53;
            this.label74.Text = StringDecoder.Get(333893074);
            // 
            // txtSrazPrumer
            // 
            this.txtSrazPrumer.BorderColor = System.Drawing.Color.Black;
            this.txtSrazPrumer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSrazPrumer.EnableNegativeNumber = false;
            this.txtSrazPrumer.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSrazPrumer.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.txtSrazPrumer.Location = new System.Drawing.Point(172, 89);
            this.txtSrazPrumer.Name = StringDecoder.Get(333854570);
            this.txtSrazPrumer.Size = new System.Drawing.Size(167, 20);
            this.txtSrazPrumer.TabIndex = 46;
            this.txtSrazPrumer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSrazPrumer.UseAsNumericTextBox = true;
            this.txtSrazPrumer.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSrazPrumer.WaterMarkText = "";
            // 
            // cboSrazDrsnost
            // 
            this.cboSrazDrsnost.BorderColor = System.Drawing.Color.Black;
            this.cboSrazDrsnost.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboSrazDrsnost.CrossDisabled = false;
            this.cboSrazDrsnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSrazDrsnost.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSrazDrsnost.FormattingEnabled = true;
            this.cboSrazDrsnost.Location = new System.Drawing.Point(172, 197);
            this.cboSrazDrsnost.Name = StringDecoder.Get(333854582);
            this.cboSrazDrsnost.Size = new System.Drawing.Size(167, 21);
            this.cboSrazDrsnost.TabIndex = 50;
            // 
            // tabPage9Zahloubeni
            // 
            this.tabPage9Zahloubeni.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage9Zahloubeni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage9Zahloubeni.Controls.Add(this.pictureBox2);
            this.tabPage9Zahloubeni.Controls.Add(this.cboZahloubit_Zavit);
            this.tabPage9Zahloubeni.Controls.Add(this.cboZahlObro);
            this.tabPage9Zahloubeni.Controls.Add(this.numZahlPocet);
            this.tabPage9Zahloubeni.Controls.Add(this.label8);
            this.tabPage9Zahloubeni.Controls.Add(this.label3);
            this.tabPage9Zahloubeni.Controls.Add(this.label4);
            this.tabPage9Zahloubeni.Location = new System.Drawing.Point(254, 4);
            this.tabPage9Zahloubeni.Name = StringDecoder.Get(333854557);
            this.tabPage9Zahloubeni.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9Zahloubeni.Size = new System.Drawing.Size(359, 479);
            this.tabPage9Zahloubeni.TabIndex = 8;
            this.tabPage9Zahloubeni.Tag = StringDecoder.Get(333888702);
            this.tabPage9Zahloubeni.Text = StringDecoder.Get(333854500);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(global::alderel.Properties.Resources.zahloubeni_zavitu__190_));
            this.pictureBox2.Location = new System.Drawing.Point(140, 242);
            this.pictureBox2.Name = StringDecoder.Get(333893875);
            this.pictureBox2.Size = new System.Drawing.Size(199, 116);
            this.pictureBox2.TabIndex = 61;
            this.pictureBox2.TabStop = false;
            // 
            // cboZahloubit_Zavit
            // 
            this.cboZahloubit_Zavit.BorderColor = System.Drawing.Color.Black;
            this.cboZahloubit_Zavit.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboZahloubit_Zavit.CrossDisabled = false;
            this.cboZahloubit_Zavit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZahloubit_Zavit.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboZahloubit_Zavit.FormattingEnabled = true;
            this.cboZahloubit_Zavit.Location = new System.Drawing.Point(172, 89);
            this.cboZahloubit_Zavit.Name = StringDecoder.Get(333854955);
            this.cboZahloubit_Zavit.Size = new System.Drawing.Size(167, 21);
            this.cboZahloubit_Zavit.TabIndex = 57;
            // 
            // cboZahlObro
            // 
            this.cboZahlObro.BorderColor = System.Drawing.Color.Black;
            this.cboZahlObro.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboZahlObro.CrossDisabled = false;
            this.cboZahlObro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZahlObro.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboZahlObro.FormattingEnabled = true;
            this.cboZahlObro.Location = new System.Drawing.Point(172, 35);
            this.cboZahlObro.Name = StringDecoder.Get(333854962);
            this.cboZahlObro.Size = new System.Drawing.Size(167, 21);
            this.cboZahlObro.TabIndex = 55;
            // 
            // numZahlPocet
            // 
            this.numZahlPocet.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numZahlPocet.Location = new System.Drawing.Point(172, 62);
            this.numZahlPocet.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numZahlPocet.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numZahlPocet.Name = StringDecoder.Get(333854940);
            this.numZahlPocet.Size = new System.Drawing.Size(167, 20);
            this.numZahlPocet.TabIndex = 56;
            this.numZahlPocet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numZahlPocet.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(11, 92);
            this.label8.Name = StringDecoder.Get(333893685);
            this.label8.Size = new System.Drawing.Size(86, 13);
            this.label8.TabIndex = 59;
            this.label8.Text = StringDecoder.Get(333854889);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(11, 64);
            this.label3.Name = StringDecoder.Get(333879185);
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 60;
            this.label3.Text = StringDecoder.Get(333854848);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(11, 38);
            this.label4.Name = StringDecoder.Get(333901763);
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 58;
            this.label4.Text = StringDecoder.Get(333885769);
            // 
            // tabPage10VrtatRezZavit
            // 
            this.tabPage10VrtatRezZavit.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage10VrtatRezZavit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage10VrtatRezZavit.Controls.Add(this.cboVrzZavitnik);
            this.tabPage10VrtatRezZavit.Controls.Add(this.label172);
            this.tabPage10VrtatRezZavit.Controls.Add(this.chkVrzNeprZavit);
            this.tabPage10VrtatRezZavit.Controls.Add(this.cboVrzVrtak);
            this.tabPage10VrtatRezZavit.Controls.Add(this.label12);
            this.tabPage10VrtatRezZavit.Controls.Add(this.chkVRezatZOrysovani);
            this.tabPage10VrtatRezZavit.Controls.Add(this.chkVrzJenZavit);
            this.tabPage10VrtatRezZavit.Controls.Add(this.chkVrz_VcJemnychZavitu);
            this.tabPage10VrtatRezZavit.Controls.Add(this.cboVrz_Zavit_Rozmer);
            this.tabPage10VrtatRezZavit.Controls.Add(this.cboVrzObro);
            this.tabPage10VrtatRezZavit.Controls.Add(this.numVrzPocet);
            this.tabPage10VrtatRezZavit.Controls.Add(this.label5);
            this.tabPage10VrtatRezZavit.Controls.Add(this.label6);
            this.tabPage10VrtatRezZavit.Controls.Add(this.label7);
            this.tabPage10VrtatRezZavit.Controls.Add(this.txtVrzDelka);
            this.tabPage10VrtatRezZavit.Controls.Add(this.label10);
            this.tabPage10VrtatRezZavit.Controls.Add(this.pictureBox7);
            this.tabPage10VrtatRezZavit.Location = new System.Drawing.Point(254, 4);
            this.tabPage10VrtatRezZavit.Name = StringDecoder.Get(333854835);
            this.tabPage10VrtatRezZavit.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10VrtatRezZavit.Size = new System.Drawing.Size(359, 479);
            this.tabPage10VrtatRezZavit.TabIndex = 9;
            this.tabPage10VrtatRezZavit.Tag = StringDecoder.Get(333888633);
            this.tabPage10VrtatRezZavit.Text = StringDecoder.Get(333854806);
            // 
            // cboVrzZavitnik
            // 
            this.cboVrzZavitnik.BorderColor = System.Drawing.Color.Black;
            this.cboVrzZavitnik.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboVrzZavitnik.CrossDisabled = false;
            this.cboVrzZavitnik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVrzZavitnik.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboVrzZavitnik.FormattingEnabled = true;
            this.cboVrzZavitnik.Location = new System.Drawing.Point(172, 170);
            this.cboVrzZavitnik.Name = StringDecoder.Get(333854731);
            this.cboVrzZavitnik.Size = new System.Drawing.Size(167, 21);
            this.cboVrzZavitnik.TabIndex = 63;
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label172.Location = new System.Drawing.Point(11, 173);
            this.label172.Name = StringDecoder.Get(333854742);
            this.label172.Size = new System.Drawing.Size(47, 13);
            this.label172.TabIndex = 62;
            this.label172.Text = StringDecoder.Get(333855207);
            // 
            // chkVrzNeprZavit
            // 
            this.chkVrzNeprZavit.AutoSize = true;
            this.chkVrzNeprZavit.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkVrzNeprZavit.Location = new System.Drawing.Point(172, 245);
            this.chkVrzNeprZavit.Name = StringDecoder.Get(333855220);
            this.chkVrzNeprZavit.Size = new System.Drawing.Size(107, 17);
            this.chkVrzNeprZavit.TabIndex = 61;
            this.chkVrzNeprZavit.Text = StringDecoder.Get(333855170);
            this.chkVrzNeprZavit.UseVisualStyleBackColor = true;
            // 
            // cboVrzVrtak
            // 
            this.cboVrzVrtak.BorderColor = System.Drawing.Color.Black;
            this.cboVrzVrtak.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboVrzVrtak.CrossDisabled = false;
            this.cboVrzVrtak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVrzVrtak.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboVrzVrtak.FormattingEnabled = true;
            this.cboVrzVrtak.Location = new System.Drawing.Point(172, 143);
            this.cboVrzVrtak.Name = StringDecoder.Get(333855163);
            this.cboVrzVrtak.Size = new System.Drawing.Size(167, 21);
            this.cboVrzVrtak.TabIndex = 59;
            this.toolTip1.SetToolTip(this.cboVrzVrtak, StringDecoder.Get(333855109));
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(11, 148);
            this.label12.Name = StringDecoder.Get(333893977);
            this.label12.Size = new System.Drawing.Size(32, 13);
            this.label12.TabIndex = 60;
            this.label12.Text = StringDecoder.Get(333853340);
            // 
            // chkVRezatZOrysovani
            // 
            this.chkVRezatZOrysovani.AutoSize = true;
            this.chkVRezatZOrysovani.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkVRezatZOrysovani.Location = new System.Drawing.Point(54, 222);
            this.chkVRezatZOrysovani.Name = StringDecoder.Get(333855008);
            this.chkVRezatZOrysovani.Size = new System.Drawing.Size(110, 17);
            this.chkVRezatZOrysovani.TabIndex = 57;
            this.chkVRezatZOrysovani.Text = StringDecoder.Get(333854986);
            this.chkVRezatZOrysovani.UseVisualStyleBackColor = true;
            this.chkVRezatZOrysovani.Visible = false;
            // 
            // chkVrzJenZavit
            // 
            this.chkVrzJenZavit.AutoSize = true;
            this.chkVrzJenZavit.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkVrzJenZavit.Location = new System.Drawing.Point(172, 222);
            this.chkVrzJenZavit.Name = StringDecoder.Get(333855459);
            this.chkVrzJenZavit.Size = new System.Drawing.Size(165, 17);
            this.chkVrzJenZavit.TabIndex = 51;
            this.chkVrzJenZavit.Text = StringDecoder.Get(333855438);
            this.chkVrzJenZavit.UseVisualStyleBackColor = true;
            // 
            // chkVrz_VcJemnychZavitu
            // 
            this.chkVrz_VcJemnychZavitu.AutoSize = true;
            this.chkVrz_VcJemnychZavitu.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkVrz_VcJemnychZavitu.Location = new System.Drawing.Point(172, 197);
            this.chkVrz_VcJemnychZavitu.Name = StringDecoder.Get(333855371);
            this.chkVrz_VcJemnychZavitu.Size = new System.Drawing.Size(130, 17);
            this.chkVrz_VcJemnychZavitu.TabIndex = 52;
            this.chkVrz_VcJemnychZavitu.Text = StringDecoder.Get(333855342);
            this.chkVrz_VcJemnychZavitu.UseVisualStyleBackColor = true;
            this.chkVrz_VcJemnychZavitu.CheckedChanged += new System.EventHandler(this.chkVrz_VcJemnychZavitu_CheckedChanged);
            // 
            // cboVrz_Zavit_Rozmer
            // 
            this.cboVrz_Zavit_Rozmer.BorderColor = System.Drawing.Color.Black;
            this.cboVrz_Zavit_Rozmer.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboVrz_Zavit_Rozmer.CrossDisabled = false;
            this.cboVrz_Zavit_Rozmer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVrz_Zavit_Rozmer.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboVrz_Zavit_Rozmer.FormattingEnabled = true;
            this.cboVrz_Zavit_Rozmer.Location = new System.Drawing.Point(172, 89);
            this.cboVrz_Zavit_Rozmer.Name = StringDecoder.Get(333855308);
            this.cboVrz_Zavit_Rozmer.Size = new System.Drawing.Size(167, 21);
            this.cboVrz_Zavit_Rozmer.TabIndex = 49;
            // 
            // cboVrzObro
            // 
            this.cboVrzObro.BorderColor = System.Drawing.Color.Black;
            this.cboVrzObro.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboVrzObro.CrossDisabled = false;
            this.cboVrzObro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVrzObro.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboVrzObro.FormattingEnabled = true;
            this.cboVrzObro.Location = new System.Drawing.Point(172, 35);
            this.cboVrzObro.Name = StringDecoder.Get(333855318);
            this.cboVrzObro.Size = new System.Drawing.Size(167, 21);
            this.cboVrzObro.TabIndex = 47;
            // 
            // numVrzPocet
            // 
            this.numVrzPocet.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numVrzPocet.Location = new System.Drawing.Point(172, 62);
            this.numVrzPocet.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numVrzPocet.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numVrzPocet.Name = StringDecoder.Get(333855265);
            this.numVrzPocet.Size = new System.Drawing.Size(167, 20);
            this.numVrzPocet.TabIndex = 48;
            this.numVrzPocet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numVrzPocet.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(11, 92);
            this.label5.Name = StringDecoder.Get(333879517);
            this.label5.Size = new System.Drawing.Size(111, 13);
            this.label5.TabIndex = 55;
            this.label5.Text = StringDecoder.Get(333855283);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(11, 64);
            this.label6.Name = StringDecoder.Get(333893800);
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.TabIndex = 56;
            this.label6.Text = StringDecoder.Get(333854848);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(11, 38);
            this.label7.Name = StringDecoder.Get(333893823);
            this.label7.Size = new System.Drawing.Size(69, 13);
            this.label7.TabIndex = 53;
            this.label7.Text = StringDecoder.Get(333885769);
            // 
            // txtVrzDelka
            // 
            this.txtVrzDelka.BorderColor = System.Drawing.Color.Black;
            this.txtVrzDelka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVrzDelka.EnableNegativeNumber = false;
            this.txtVrzDelka.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtVrzDelka.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.txtVrzDelka.Location = new System.Drawing.Point(172, 116);
            this.txtVrzDelka.Name = StringDecoder.Get(333855712);
            this.txtVrzDelka.Size = new System.Drawing.Size(167, 20);
            this.txtVrzDelka.TabIndex = 50;
            this.txtVrzDelka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrzDelka.UseAsNumericTextBox = true;
            this.txtVrzDelka.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVrzDelka.WaterMarkText = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(11, 118);
            this.label10.Name = StringDecoder.Get(333894113);
            this.label10.Size = new System.Drawing.Size(69, 13);
            this.label10.TabIndex = 54;
            this.label10.Text = StringDecoder.Get(333854140);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(global::alderel.Properties.Resources.vrtani_zavit__300_));
            this.pictureBox7.Location = new System.Drawing.Point(14, 271);
            this.pictureBox7.Name = StringDecoder.Get(333855730);
            this.pictureBox7.Size = new System.Drawing.Size(325, 99);
            this.pictureBox7.TabIndex = 58;
            this.pictureBox7.TabStop = false;
            // 
            // tabPage11FrRovinu
            // 
            this.tabPage11FrRovinu.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage11FrRovinu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage11FrRovinu.Controls.Add(this.pictureBox8);
            this.tabPage11FrRovinu.Controls.Add(this.cboRovinaPrFrezy);
            this.tabPage11FrRovinu.Controls.Add(this.cboRovinaObro);
            this.tabPage11FrRovinu.Controls.Add(this.numRovinaPocet);
            this.tabPage11FrRovinu.Controls.Add(this.label11);
            this.tabPage11FrRovinu.Controls.Add(this.label13);
            this.tabPage11FrRovinu.Controls.Add(this.label14);
            this.tabPage11FrRovinu.Controls.Add(this.label15);
            this.tabPage11FrRovinu.Controls.Add(this.label30);
            this.tabPage11FrRovinu.Controls.Add(this.label32);
            this.tabPage11FrRovinu.Controls.Add(this.txtRovinaR3);
            this.tabPage11FrRovinu.Controls.Add(this.cboRovinaFreza);
            this.tabPage11FrRovinu.Controls.Add(this.txtRovinaR2);
            this.tabPage11FrRovinu.Controls.Add(this.label37);
            this.tabPage11FrRovinu.Controls.Add(this.txtRovinaR1);
            this.tabPage11FrRovinu.Controls.Add(this.cboRovinaDrsnost);
            this.tabPage11FrRovinu.Controls.Add(this.label39);
            this.tabPage11FrRovinu.Location = new System.Drawing.Point(254, 4);
            this.tabPage11FrRovinu.Name = StringDecoder.Get(333855708);
            this.tabPage11FrRovinu.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11FrRovinu.Size = new System.Drawing.Size(359, 479);
            this.tabPage11FrRovinu.TabIndex = 10;
            this.tabPage11FrRovinu.Tag = StringDecoder.Get(333888546);
            this.tabPage11FrRovinu.Text = StringDecoder.Get(333855652);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = ((System.Drawing.Image)(global::alderel.Properties.Resources.frezovani_roviny__190_));
            this.pictureBox8.Location = new System.Drawing.Point(172, 252);
            this.pictureBox8.Name = StringDecoder.Get(333855621);
            this.pictureBox8.Size = new System.Drawing.Size(167, 95);
            this.pictureBox8.TabIndex = 41;
            this.pictureBox8.TabStop = false;
            // 
            // cboRovinaPrFrezy
            // 
            this.cboRovinaPrFrezy.BorderColor = System.Drawing.Color.Black;
            this.cboRovinaPrFrezy.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboRovinaPrFrezy.CrossDisabled = false;
            this.cboRovinaPrFrezy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRovinaPrFrezy.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboRovinaPrFrezy.FormattingEnabled = true;
            this.cboRovinaPrFrezy.Location = new System.Drawing.Point(172, 197);
            this.cboRovinaPrFrezy.Name = StringDecoder.Get(333855639);
            this.cboRovinaPrFrezy.Size = new System.Drawing.Size(167, 21);
            this.cboRovinaPrFrezy.TabIndex = 26;
            this.toolTip1.SetToolTip(this.cboRovinaPrFrezy, StringDecoder.Get(333855612));
            // 
            // cboRovinaObro
            // 
            this.cboRovinaObro.BorderColor = System.Drawing.Color.Black;
            this.cboRovinaObro.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboRovinaObro.CrossDisabled = false;
            this.cboRovinaObro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRovinaObro.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboRovinaObro.FormattingEnabled = true;
            this.cboRovinaObro.Location = new System.Drawing.Point(172, 35);
            this.cboRovinaObro.Name = StringDecoder.Get(333855933);
            this.cboRovinaObro.Size = new System.Drawing.Size(167, 21);
            this.cboRovinaObro.TabIndex = 20;
            this.toolTip1.SetToolTip(this.cboRovinaObro, StringDecoder.Get(333855881));
            // 
            // numRovinaPocet
            // 
            this.numRovinaPocet.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numRovinaPocet.Location = new System.Drawing.Point(172, 62);
            this.numRovinaPocet.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numRovinaPocet.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRovinaPocet.Name = StringDecoder.Get(333856218);
            this.numRovinaPocet.Size = new System.Drawing.Size(167, 20);
            this.numRovinaPocet.TabIndex = 21;
            this.numRovinaPocet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numRovinaPocet.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(11, 120);
            this.label11.Name = StringDecoder.Get(333893963);
            this.label11.Size = new System.Drawing.Size(120, 13);
            this.label11.TabIndex = 38;
            this.label11.Text = StringDecoder.Get(333856161);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(11, 202);
            this.label13.Name = StringDecoder.Get(333894356);
            this.label13.Size = new System.Drawing.Size(65, 13);
            this.label13.TabIndex = 31;
            this.label13.Text = StringDecoder.Get(333856132);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(11, 229);
            this.label14.Name = StringDecoder.Get(333894292);
            this.label14.Size = new System.Drawing.Size(87, 13);
            this.label14.TabIndex = 32;
            this.label14.Text = StringDecoder.Get(333892354);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(11, 93);
            this.label15.Name = StringDecoder.Get(333894250);
            this.label15.Size = new System.Drawing.Size(119, 13);
            this.label15.TabIndex = 37;
            this.label15.Text = StringDecoder.Get(333856101);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.Location = new System.Drawing.Point(11, 38);
            this.label30.Name = StringDecoder.Get(333856086);
            this.label30.Size = new System.Drawing.Size(69, 13);
            this.label30.TabIndex = 40;
            this.label30.Text = StringDecoder.Get(333885769);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label32.Location = new System.Drawing.Point(11, 66);
            this.label32.Name = StringDecoder.Get(333856036);
            this.label32.Size = new System.Drawing.Size(110, 13);
            this.label32.TabIndex = 39;
            this.label32.Text = StringDecoder.Get(333892740);
            // 
            // txtRovinaR3
            // 
            this.txtRovinaR3.BorderColor = System.Drawing.Color.Black;
            this.txtRovinaR3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRovinaR3.EnableNegativeNumber = false;
            this.txtRovinaR3.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtRovinaR3.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.txtRovinaR3.Location = new System.Drawing.Point(172, 143);
            this.txtRovinaR3.Name = StringDecoder.Get(333856058);
            this.txtRovinaR3.Size = new System.Drawing.Size(167, 20);
            this.txtRovinaR3.TabIndex = 24;
            this.txtRovinaR3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRovinaR3.UseAsNumericTextBox = true;
            this.txtRovinaR3.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRovinaR3.WaterMarkText = "";
            // 
            // cboRovinaFreza
            // 
            this.cboRovinaFreza.BorderColor = System.Drawing.Color.Black;
            this.cboRovinaFreza.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboRovinaFreza.CrossDisabled = false;
            this.cboRovinaFreza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRovinaFreza.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboRovinaFreza.FormattingEnabled = true;
            this.cboRovinaFreza.Location = new System.Drawing.Point(172, 170);
            this.cboRovinaFreza.Name = StringDecoder.Get(333856004);
            this.cboRovinaFreza.Size = new System.Drawing.Size(167, 21);
            this.cboRovinaFreza.TabIndex = 25;
            this.toolTip1.SetToolTip(this.cboRovinaFreza, StringDecoder.Get(333856019));
            this.cboRovinaFreza.SelectedIndexChanged += new System.EventHandler(this.cboRovinaFreza_SelectedIndexChanged);
            // 
            // txtRovinaR2
            // 
            this.txtRovinaR2.BorderColor = System.Drawing.Color.Black;
            this.txtRovinaR2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRovinaR2.EnableNegativeNumber = false;
            this.txtRovinaR2.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtRovinaR2.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.txtRovinaR2.Location = new System.Drawing.Point(172, 116);
            this.txtRovinaR2.Name = StringDecoder.Get(333856322);
            this.txtRovinaR2.Size = new System.Drawing.Size(167, 20);
            this.txtRovinaR2.TabIndex = 23;
            this.txtRovinaR2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRovinaR2.UseAsNumericTextBox = true;
            this.txtRovinaR2.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRovinaR2.WaterMarkText = "";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.Location = new System.Drawing.Point(11, 175);
            this.label37.Name = StringDecoder.Get(333856300);
            this.label37.Size = new System.Drawing.Size(33, 13);
            this.label37.TabIndex = 35;
            this.label37.Text = StringDecoder.Get(333856290);
            // 
            // txtRovinaR1
            // 
            this.txtRovinaR1.BorderColor = System.Drawing.Color.Black;
            this.txtRovinaR1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRovinaR1.EnableNegativeNumber = false;
            this.txtRovinaR1.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtRovinaR1.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.txtRovinaR1.Location = new System.Drawing.Point(172, 89);
            this.txtRovinaR1.Name = StringDecoder.Get(333856310);
            this.txtRovinaR1.Size = new System.Drawing.Size(167, 20);
            this.txtRovinaR1.TabIndex = 22;
            this.txtRovinaR1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRovinaR1.UseAsNumericTextBox = true;
            this.txtRovinaR1.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRovinaR1.WaterMarkText = "";
            // 
            // cboRovinaDrsnost
            // 
            this.cboRovinaDrsnost.BorderColor = System.Drawing.Color.Black;
            this.cboRovinaDrsnost.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboRovinaDrsnost.CrossDisabled = false;
            this.cboRovinaDrsnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRovinaDrsnost.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboRovinaDrsnost.FormattingEnabled = true;
            this.cboRovinaDrsnost.Location = new System.Drawing.Point(172, 224);
            this.cboRovinaDrsnost.Name = StringDecoder.Get(333856256);
            this.cboRovinaDrsnost.Size = new System.Drawing.Size(167, 21);
            this.cboRovinaDrsnost.TabIndex = 29;
            this.toolTip1.SetToolTip(this.cboRovinaDrsnost, StringDecoder.Get(333856745));
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label39.Location = new System.Drawing.Point(11, 147);
            this.label39.Name = StringDecoder.Get(333856628);
            this.label39.Size = new System.Drawing.Size(83, 13);
            this.label39.TabIndex = 34;
            this.label39.Text = StringDecoder.Get(333856586);
            // 
            // tabPage12FrBok
            // 
            this.tabPage12FrBok.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage12FrBok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage12FrBok.Controls.Add(this.label49);
            this.tabPage12FrBok.Controls.Add(this.cboBokObro);
            this.tabPage12FrBok.Controls.Add(this.numBokPocet);
            this.tabPage12FrBok.Controls.Add(this.label35);
            this.tabPage12FrBok.Controls.Add(this.label38);
            this.tabPage12FrBok.Controls.Add(this.label45);
            this.tabPage12FrBok.Controls.Add(this.label46);
            this.tabPage12FrBok.Controls.Add(this.label47);
            this.tabPage12FrBok.Controls.Add(this.txtBokR3);
            this.tabPage12FrBok.Controls.Add(this.cboBokFreza);
            this.tabPage12FrBok.Controls.Add(this.txtBokR2);
            this.tabPage12FrBok.Controls.Add(this.txtBokR1);
            this.tabPage12FrBok.Controls.Add(this.cboBokDrsnost);
            this.tabPage12FrBok.Controls.Add(this.label48);
            this.tabPage12FrBok.Controls.Add(this.pictureBox10);
            this.tabPage12FrBok.Location = new System.Drawing.Point(254, 4);
            this.tabPage12FrBok.Name = StringDecoder.Get(333856593);
            this.tabPage12FrBok.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12FrBok.Size = new System.Drawing.Size(359, 479);
            this.tabPage12FrBok.TabIndex = 11;
            this.tabPage12FrBok.Tag = StringDecoder.Get(333888964);
            this.tabPage12FrBok.Text = StringDecoder.Get(333856572);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label49.Location = new System.Drawing.Point(11, 173);
            this.label49.Name = StringDecoder.Get(333856521);
            this.label49.Size = new System.Drawing.Size(33, 13);
            this.label49.TabIndex = 56;
            this.label49.Text = StringDecoder.Get(333856290);
            // 
            // cboBokObro
            // 
            this.cboBokObro.BorderColor = System.Drawing.Color.Black;
            this.cboBokObro.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboBokObro.CrossDisabled = false;
            this.cboBokObro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBokObro.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboBokObro.FormattingEnabled = true;
            this.cboBokObro.Location = new System.Drawing.Point(172, 35);
            this.cboBokObro.Name = StringDecoder.Get(333856543);
            this.cboBokObro.Size = new System.Drawing.Size(167, 21);
            this.cboBokObro.TabIndex = 38;
            // 
            // numBokPocet
            // 
            this.numBokPocet.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numBokPocet.Location = new System.Drawing.Point(172, 62);
            this.numBokPocet.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numBokPocet.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBokPocet.Name = StringDecoder.Get(333848814);
            this.numBokPocet.Size = new System.Drawing.Size(167, 20);
            this.numBokPocet.TabIndex = 39;
            this.numBokPocet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBokPocet.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label35.Location = new System.Drawing.Point(11, 118);
            this.label35.Name = StringDecoder.Get(333848824);
            this.label35.Size = new System.Drawing.Size(69, 13);
            this.label35.TabIndex = 49;
            this.label35.Text = StringDecoder.Get(333854140);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.Location = new System.Drawing.Point(11, 200);
            this.label38.Name = StringDecoder.Get(333848782);
            this.label38.Size = new System.Drawing.Size(87, 13);
            this.label38.TabIndex = 46;
            this.label38.Text = StringDecoder.Get(333892354);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label45.Location = new System.Drawing.Point(11, 91);
            this.label45.Name = StringDecoder.Get(333848796);
            this.label45.Size = new System.Drawing.Size(69, 13);
            this.label45.TabIndex = 48;
            this.label45.Text = StringDecoder.Get(333848786);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label46.Location = new System.Drawing.Point(11, 38);
            this.label46.Name = StringDecoder.Get(333848755);
            this.label46.Size = new System.Drawing.Size(69, 13);
            this.label46.TabIndex = 45;
            this.label46.Text = StringDecoder.Get(333885769);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label47.Location = new System.Drawing.Point(11, 64);
            this.label47.Name = StringDecoder.Get(333848705);
            this.label47.Size = new System.Drawing.Size(110, 13);
            this.label47.TabIndex = 50;
            this.label47.Text = StringDecoder.Get(333892740);
            // 
            // txtBokR3
            // 
            this.txtBokR3.BorderColor = System.Drawing.Color.Black;
            this.txtBokR3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBokR3.EnableNegativeNumber = false;
            this.txtBokR3.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBokR3.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.txtBokR3.Location = new System.Drawing.Point(172, 143);
            this.txtBokR3.Name = StringDecoder.Get(333848727);
            this.txtBokR3.Size = new System.Drawing.Size(167, 20);
            this.txtBokR3.TabIndex = 42;
            this.txtBokR3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBokR3.UseAsNumericTextBox = true;
            this.txtBokR3.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtBokR3.WaterMarkText = "";
            // 
            // cboBokFreza
            // 
            this.cboBokFreza.BorderColor = System.Drawing.Color.Black;
            this.cboBokFreza.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboBokFreza.CrossDisabled = false;
            this.cboBokFreza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBokFreza.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboBokFreza.FormattingEnabled = true;
            this.cboBokFreza.Location = new System.Drawing.Point(172, 170);
            this.cboBokFreza.Name = StringDecoder.Get(333848676);
            this.cboBokFreza.Size = new System.Drawing.Size(167, 21);
            this.cboBokFreza.TabIndex = 43;
            this.toolTip1.SetToolTip(this.cboBokFreza, StringDecoder.Get(333848694));
            // 
            // txtBokR2
            // 
            this.txtBokR2.BorderColor = System.Drawing.Color.Black;
            this.txtBokR2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBokR2.EnableNegativeNumber = false;
            this.txtBokR2.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBokR2.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.txtBokR2.Location = new System.Drawing.Point(172, 116);
            this.txtBokR2.Name = StringDecoder.Get(333848595);
            this.txtBokR2.Size = new System.Drawing.Size(167, 20);
            this.txtBokR2.TabIndex = 41;
            this.txtBokR2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBokR2.UseAsNumericTextBox = true;
            this.txtBokR2.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtBokR2.WaterMarkText = "";
            // 
            // txtBokR1
            // 
            this.txtBokR1.BorderColor = System.Drawing.Color.Black;
            this.txtBokR1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBokR1.EnableNegativeNumber = false;
            this.txtBokR1.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBokR1.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.txtBokR1.Location = new System.Drawing.Point(172, 89);
            this.txtBokR1.Name = StringDecoder.Get(333849056);
            this.txtBokR1.Size = new System.Drawing.Size(167, 20);
            this.txtBokR1.TabIndex = 40;
            this.txtBokR1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBokR1.UseAsNumericTextBox = true;
            this.txtBokR1.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtBokR1.WaterMarkText = "";
            // 
            // cboBokDrsnost
            // 
            this.cboBokDrsnost.BorderColor = System.Drawing.Color.Black;
            this.cboBokDrsnost.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboBokDrsnost.CrossDisabled = false;
            this.cboBokDrsnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBokDrsnost.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboBokDrsnost.FormattingEnabled = true;
            this.cboBokDrsnost.Location = new System.Drawing.Point(172, 197);
            this.cboBokDrsnost.Name = StringDecoder.Get(333849073);
            this.cboBokDrsnost.Size = new System.Drawing.Size(167, 21);
            this.cboBokDrsnost.TabIndex = 44;
            this.toolTip1.SetToolTip(this.cboBokDrsnost, StringDecoder.Get(333856745));
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font(StringDecoder.Get(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label48.Location = new System.Drawing.Point(11, 146);
            this.label48.Name = StringDecoder.Get(333849053);
            this.label48.Size = new System.Drawing.Size(83, 13);
            this.label48.TabIndex = 47;
            this.label48.Text = StringDecoder.Get(333856586);
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = ((System.Drawing.Image)(global::alderel.Properties.Resources.frezovani_bok__190_));
            this.pictureBox10.Location = new System.Drawing.Point(172, 224);
            this.pictureBox10.Name = StringDecoder.Get(333849043);
        }

        #endregion
    }
}
