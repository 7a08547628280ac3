/*
 * Lays out several form tab pages, placing labels, drop-down lists, numeric fields and images at
 * fixed positions.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Runtime.ExceptionServices;
using DgvFilterPopup;
using DprVrtaku;
using NCalc;
using System.Drawing;

namespace alderel
{
    public partial class frmZadaniTrObr : Form
    {
        /// <summary>
        /// cboFrOtvFreza and cboVhFreza both reuse cboRovinaFreza_SelectedIndexChanged, so changing
        /// that handler changes these tabs too.
        /// </summary>
        private void InitializeComponentPart4()
        {
            pictureBox10.Size = new System.Drawing.Size(167, 95);
            pictureBox10.TabIndex = 55;
            pictureBox10.TabStop = false;
            // 
            // tabPage13FrDrazkuProPero
            // 
            tabPage13FrDrazkuProPero.BackColor = System.Drawing.SystemColors.Control;
            tabPage13FrDrazkuProPero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPage13FrDrazkuProPero.Controls.Add(this.pictureBox11);
            tabPage13FrDrazkuProPero.Controls.Add(label44);
            tabPage13FrDrazkuProPero.Controls.Add(this.cboDrazkaObro);
            tabPage13FrDrazkuProPero.Controls.Add(this.numDrazkaPocet);
            tabPage13FrDrazkuProPero.Controls.Add(label52);
            tabPage13FrDrazkuProPero.Controls.Add(label53);
            tabPage13FrDrazkuProPero.Controls.Add(label54);
            tabPage13FrDrazkuProPero.Controls.Add(this.txtDrazkaR3);
            tabPage13FrDrazkuProPero.Controls.Add(this.txtDrazkaR2);
            tabPage13FrDrazkuProPero.Controls.Add(this.cboDrazkaFreza);
            tabPage13FrDrazkuProPero.Controls.Add(label55);
            tabPage13FrDrazkuProPero.Controls.Add(this.txtDrazkaR1);
            tabPage13FrDrazkuProPero.Controls.Add(label56);
            tabPage13FrDrazkuProPero.Controls.Add(this.cboDrazkaDrsnost);
            tabPage13FrDrazkuProPero.Controls.Add(label57);
            tabPage13FrDrazkuProPero.Location = new System.Drawing.Point(254, 4);
            tabPage13FrDrazkuProPero.Name = d.cr(333849020);
            tabPage13FrDrazkuProPero.Padding = new Padding(3);
            tabPage13FrDrazkuProPero.Size = new System.Drawing.Size(359, 479);
            tabPage13FrDrazkuProPero.TabIndex = 12;
            tabPage13FrDrazkuProPero.Tag = d.cr(333888990);
            tabPage13FrDrazkuProPero.Text = d.cr(333848989);
            // 
            // pictureBox11
            // 
            pictureBox11.Image = b.au();
            pictureBox11.Location = new System.Drawing.Point(172, 225);
            pictureBox11.Name = d.cr(333848906);
            pictureBox11.Size = new System.Drawing.Size(167, 95);
            pictureBox11.TabIndex = 69;
            pictureBox11.TabStop = false;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label44.Location = new System.Drawing.Point(11, 118);
            label44.Name = d.cr(333848919);
            label44.Size = new System.Drawing.Size(69, 13);
            label44.TabIndex = 62;
            label44.Text = d.cr(333854140);
            // 
            // cboDrazkaObro
            // 
            this.cboDrazkaObro.BorderColor = System.Drawing.Color.Black;
            this.cboDrazkaObro.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboDrazkaObro.CrossDisabled = false;
            this.cboDrazkaObro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDrazkaObro.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboDrazkaObro.FormattingEnabled = true;
            this.cboDrazkaObro.Location = new System.Drawing.Point(172, 35);
            this.cboDrazkaObro.Name = d.cr(333848869);
            this.cboDrazkaObro.Size = new System.Drawing.Size(167, 21);
            this.cboDrazkaObro.TabIndex = 50;
            // 
            // numDrazkaPocet
            // 
            this.numDrazkaPocet.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numDrazkaPocet.Location = new System.Drawing.Point(172, 62);
            this.numDrazkaPocet.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numDrazkaPocet.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDrazkaPocet.Name = d.cr(333848881);
            this.numDrazkaPocet.Size = new System.Drawing.Size(167, 20);
            this.numDrazkaPocet.TabIndex = 51;
            this.numDrazkaPocet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDrazkaPocet.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label52.Location = new System.Drawing.Point(11, 200);
            label52.Name = d.cr(333848860);
            label52.Size = new System.Drawing.Size(87, 13);
            label52.TabIndex = 58;
            label52.Text = d.cr(333892354);
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label53.Location = new System.Drawing.Point(11, 64);
            label53.Name = d.cr(333848850);
            label53.Size = new System.Drawing.Size(110, 13);
            label53.TabIndex = 63;
            label53.Text = d.cr(333892740);
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label54.Location = new System.Drawing.Point(11, 38);
            label54.Name = d.cr(333849312);
            label54.Size = new System.Drawing.Size(69, 13);
            label54.TabIndex = 57;
            label54.Text = d.cr(333885769);
            // 
            // txtDrazkaR3
            // 
            this.txtDrazkaR3.BorderColor = System.Drawing.Color.Black;
            this.txtDrazkaR3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrazkaR3.EnableNegativeNumber = false;
            this.txtDrazkaR3.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDrazkaR3.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtDrazkaR3.Location = new System.Drawing.Point(172, 143);
            this.txtDrazkaR3.Name = d.cr(333849334);
            this.txtDrazkaR3.Size = new System.Drawing.Size(167, 20);
            this.txtDrazkaR3.TabIndex = 54;
            this.txtDrazkaR3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDrazkaR3.UseAsNumericTextBox = true;
            this.txtDrazkaR3.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDrazkaR3.WaterMarkText = "";
            // 
            // txtDrazkaR2
            // 
            this.txtDrazkaR2.BorderColor = System.Drawing.Color.Black;
            this.txtDrazkaR2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrazkaR2.EnableNegativeNumber = false;
            this.txtDrazkaR2.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDrazkaR2.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtDrazkaR2.Location = new System.Drawing.Point(172, 116);
            this.txtDrazkaR2.Name = d.cr(333849280);
            this.txtDrazkaR2.Size = new System.Drawing.Size(167, 20);
            this.txtDrazkaR2.TabIndex = 53;
            this.txtDrazkaR2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDrazkaR2.UseAsNumericTextBox = true;
            this.txtDrazkaR2.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDrazkaR2.WaterMarkText = "";
            // 
            // cboDrazkaFreza
            // 
            this.cboDrazkaFreza.BorderColor = System.Drawing.Color.Black;
            this.cboDrazkaFreza.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboDrazkaFreza.CrossDisabled = false;
            this.cboDrazkaFreza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDrazkaFreza.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboDrazkaFreza.FormattingEnabled = true;
            this.cboDrazkaFreza.Location = new System.Drawing.Point(172, 170);
            this.cboDrazkaFreza.Name = d.cr(333849298);
            this.cboDrazkaFreza.Size = new System.Drawing.Size(167, 21);
            this.cboDrazkaFreza.TabIndex = 55;
            this.toolTip1.SetToolTip(this.cboDrazkaFreza, d.cr(333848694));
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label55.Location = new System.Drawing.Point(11, 173);
            label55.Name = d.cr(333849273);
            label55.Size = new System.Drawing.Size(33, 13);
            label55.TabIndex = 61;
            label55.Text = d.cr(333856290);
            // 
            // txtDrazkaR1
            // 
            this.txtDrazkaR1.BorderColor = System.Drawing.Color.Black;
            this.txtDrazkaR1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrazkaR1.EnableNegativeNumber = false;
            this.txtDrazkaR1.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDrazkaR1.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtDrazkaR1.Location = new System.Drawing.Point(172, 89);
            this.txtDrazkaR1.Name = d.cr(333849231);
            this.txtDrazkaR1.Size = new System.Drawing.Size(167, 20);
            this.txtDrazkaR1.TabIndex = 52;
            this.txtDrazkaR1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDrazkaR1.UseAsNumericTextBox = true;
            this.txtDrazkaR1.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDrazkaR1.WaterMarkText = "";
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label56.Location = new System.Drawing.Point(11, 145);
            label56.Name = d.cr(333849241);
            label56.Size = new System.Drawing.Size(83, 13);
            label56.TabIndex = 59;
            label56.Text = d.cr(333856586);
            // 
            // cboDrazkaDrsnost
            // 
            this.cboDrazkaDrsnost.BorderColor = System.Drawing.Color.Black;
            this.cboDrazkaDrsnost.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboDrazkaDrsnost.CrossDisabled = false;
            this.cboDrazkaDrsnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDrazkaDrsnost.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboDrazkaDrsnost.FormattingEnabled = true;
            this.cboDrazkaDrsnost.Location = new System.Drawing.Point(172, 197);
            this.cboDrazkaDrsnost.Name = d.cr(333849199);
            this.cboDrazkaDrsnost.Size = new System.Drawing.Size(167, 21);
            this.cboDrazkaDrsnost.TabIndex = 56;
            this.toolTip1.SetToolTip(this.cboDrazkaDrsnost, d.cr(333856745));
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label57.Location = new System.Drawing.Point(11, 91);
            label57.Name = d.cr(333849204);
            label57.Size = new System.Drawing.Size(69, 13);
            label57.TabIndex = 60;
            label57.Text = d.cr(333848786);
            // 
            // tabPage14FrOtPaskovanim
            // 
            tabPage14FrOtPaskovanim.BackColor = System.Drawing.SystemColors.Control;
            tabPage14FrOtPaskovanim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPage14FrOtPaskovanim.Controls.Add(label95);
            tabPage14FrOtPaskovanim.Controls.Add(this.cboFrOtvPrFrezy);
            tabPage14FrOtPaskovanim.Controls.Add(label50);
            tabPage14FrOtPaskovanim.Controls.Add(label51);
            tabPage14FrOtPaskovanim.Controls.Add(this.cboFrOtvObrob);
            tabPage14FrOtPaskovanim.Controls.Add(this.numFrOtvPocet);
            tabPage14FrOtPaskovanim.Controls.Add(label60);
            tabPage14FrOtPaskovanim.Controls.Add(label61);
            tabPage14FrOtPaskovanim.Controls.Add(label64);
            tabPage14FrOtPaskovanim.Controls.Add(this.txtFrOtvHloubka);
            tabPage14FrOtPaskovanim.Controls.Add(this.txtFrOtvPozPr);
            tabPage14FrOtPaskovanim.Controls.Add(this.cboFrOtvFreza);
            tabPage14FrOtPaskovanim.Controls.Add(label75);
            tabPage14FrOtPaskovanim.Controls.Add(this.txtFrOtvVychPr);
            tabPage14FrOtPaskovanim.Controls.Add(label76);
            tabPage14FrOtPaskovanim.Controls.Add(this.cboFrOtvDrsnost);
            tabPage14FrOtPaskovanim.Controls.Add(label77);
            tabPage14FrOtPaskovanim.Controls.Add(pictureBox12);
            tabPage14FrOtPaskovanim.Location = new System.Drawing.Point(254, 4);
            tabPage14FrOtPaskovanim.Name = d.cr(333849162);
            tabPage14FrOtPaskovanim.Padding = new Padding(3);
            tabPage14FrOtPaskovanim.Size = new System.Drawing.Size(359, 479);
            tabPage14FrOtPaskovanim.TabIndex = 13;
            tabPage14FrOtPaskovanim.Tag = d.cr(333888941);
            tabPage14FrOtPaskovanim.Text = d.cr(333849128);
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Location = new System.Drawing.Point(11, 253);
            label95.Name = d.cr(333849096);
            label95.Size = new System.Drawing.Size(82, 15);
            label95.TabIndex = 94;
            label95.Text = d.cr(333849118);
            // 
            // cboFrOtvPrFrezy
            // 
            this.cboFrOtvPrFrezy.BorderColor = System.Drawing.Color.Black;
            this.cboFrOtvPrFrezy.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboFrOtvPrFrezy.CrossDisabled = false;
            this.cboFrOtvPrFrezy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrOtvPrFrezy.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboFrOtvPrFrezy.FormattingEnabled = true;
            this.cboFrOtvPrFrezy.Location = new System.Drawing.Point(172, 197);
            this.cboFrOtvPrFrezy.Name = d.cr(333849576);
            this.cboFrOtvPrFrezy.Size = new System.Drawing.Size(167, 21);
            this.cboFrOtvPrFrezy.TabIndex = 92;
            this.toolTip1.SetToolTip(this.cboFrOtvPrFrezy, d.cr(333855612));
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label50.Location = new System.Drawing.Point(11, 200);
            label50.Name = d.cr(333849590);
            label50.Size = new System.Drawing.Size(65, 13);
            label50.TabIndex = 93;
            label50.Text = d.cr(333856132);
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label51.Location = new System.Drawing.Point(11, 118);
            label51.Name = d.cr(333849540);
            label51.Size = new System.Drawing.Size(123, 13);
            label51.TabIndex = 84;
            label51.Text = d.cr(333849562);
            // 
            // cboFrOtvObrob
            // 
            this.cboFrOtvObrob.BorderColor = System.Drawing.Color.Black;
            this.cboFrOtvObrob.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboFrOtvObrob.CrossDisabled = false;
            this.cboFrOtvObrob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrOtvObrob.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboFrOtvObrob.FormattingEnabled = true;
            this.cboFrOtvObrob.Location = new System.Drawing.Point(172, 35);
            this.cboFrOtvObrob.Name = d.cr(333849479);
            this.cboFrOtvObrob.Size = new System.Drawing.Size(167, 21);
            this.cboFrOtvObrob.TabIndex = 72;
            // 
            // numFrOtvPocet
            // 
            this.numFrOtvPocet.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numFrOtvPocet.Location = new System.Drawing.Point(172, 62);
            this.numFrOtvPocet.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numFrOtvPocet.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFrOtvPocet.Name = d.cr(333849491);
            this.numFrOtvPocet.Size = new System.Drawing.Size(167, 20);
            this.numFrOtvPocet.TabIndex = 73;
            this.numFrOtvPocet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numFrOtvPocet.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label60.Location = new System.Drawing.Point(11, 227);
            label60.Name = d.cr(333849471);
            label60.Size = new System.Drawing.Size(87, 13);
            label60.TabIndex = 80;
            label60.Text = d.cr(333892354);
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label61.Location = new System.Drawing.Point(11, 64);
            label61.Name = d.cr(333849421);
            label61.Size = new System.Drawing.Size(110, 13);
            label61.TabIndex = 85;
            label61.Text = d.cr(333892740);
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label64.Location = new System.Drawing.Point(11, 38);
            label64.Name = d.cr(333849411);
            label64.Size = new System.Drawing.Size(69, 13);
            label64.TabIndex = 79;
            label64.Text = d.cr(333885769);
            // 
            // txtFrOtvHloubka
            // 
            this.txtFrOtvHloubka.BorderColor = System.Drawing.Color.Black;
            this.txtFrOtvHloubka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFrOtvHloubka.EnableNegativeNumber = false;
            this.txtFrOtvHloubka.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFrOtvHloubka.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtFrOtvHloubka.Location = new System.Drawing.Point(172, 143);
            this.txtFrOtvHloubka.Name = d.cr(333849425);
            this.txtFrOtvHloubka.Size = new System.Drawing.Size(167, 20);
            this.txtFrOtvHloubka.TabIndex = 76;
            this.txtFrOtvHloubka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFrOtvHloubka.UseAsNumericTextBox = true;
            this.txtFrOtvHloubka.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtFrOtvHloubka.WaterMarkText = "";
            // 
            // txtFrOtvPozPr
            // 
            this.txtFrOtvPozPr.BorderColor = System.Drawing.Color.Black;
            this.txtFrOtvPozPr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFrOtvPozPr.EnableNegativeNumber = false;
            this.txtFrOtvPozPr.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFrOtvPozPr.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtFrOtvPozPr.Location = new System.Drawing.Point(172, 116);
            this.txtFrOtvPozPr.Name = d.cr(333849407);
            this.txtFrOtvPozPr.Size = new System.Drawing.Size(167, 20);
            this.txtFrOtvPozPr.TabIndex = 75;
            this.txtFrOtvPozPr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFrOtvPozPr.UseAsNumericTextBox = true;
            this.txtFrOtvPozPr.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtFrOtvPozPr.WaterMarkText = "";
            // 
            // cboFrOtvFreza
            // 
            this.cboFrOtvFreza.BorderColor = System.Drawing.Color.Black;
            this.cboFrOtvFreza.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboFrOtvFreza.CrossDisabled = false;
            this.cboFrOtvFreza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrOtvFreza.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboFrOtvFreza.FormattingEnabled = true;
            this.cboFrOtvFreza.Location = new System.Drawing.Point(172, 170);
            this.cboFrOtvFreza.Name = d.cr(333849355);
            this.cboFrOtvFreza.Size = new System.Drawing.Size(167, 21);
            this.cboFrOtvFreza.TabIndex = 77;
            this.toolTip1.SetToolTip(this.cboFrOtvFreza, d.cr(333848694));
            this.cboFrOtvFreza.SelectedIndexChanged += new System.EventHandler(this.cboRovinaFreza_SelectedIndexChanged);
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label75.Location = new System.Drawing.Point(11, 173);
            label75.Name = d.cr(333849367);
            label75.Size = new System.Drawing.Size(33, 13);
            label75.TabIndex = 83;
            label75.Text = d.cr(333856290);
            // 
            // txtFrOtvVychPr
            // 
            this.txtFrOtvVychPr.BorderColor = System.Drawing.Color.Black;
            this.txtFrOtvVychPr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFrOtvVychPr.EnableNegativeNumber = false;
            this.txtFrOtvVychPr.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFrOtvVychPr.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtFrOtvVychPr.Location = new System.Drawing.Point(172, 89);
            this.txtFrOtvVychPr.Name = d.cr(333849829);
            this.txtFrOtvVychPr.Size = new System.Drawing.Size(167, 20);
            this.txtFrOtvVychPr.TabIndex = 74;
            this.txtFrOtvVychPr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFrOtvVychPr.UseAsNumericTextBox = true;
            this.txtFrOtvVychPr.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtFrOtvVychPr.WaterMarkText = "";
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label76.Location = new System.Drawing.Point(11, 145);
            label76.Name = d.cr(333849840);
            label76.Size = new System.Drawing.Size(83, 13);
            label76.TabIndex = 81;
            label76.Text = d.cr(333856586);
            // 
            // cboFrOtvDrsnost
            // 
            this.cboFrOtvDrsnost.BorderColor = System.Drawing.Color.Black;
            this.cboFrOtvDrsnost.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboFrOtvDrsnost.CrossDisabled = false;
            this.cboFrOtvDrsnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrOtvDrsnost.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboFrOtvDrsnost.FormattingEnabled = true;
            this.cboFrOtvDrsnost.Location = new System.Drawing.Point(172, 224);
            this.cboFrOtvDrsnost.Name = d.cr(333849798);
            this.cboFrOtvDrsnost.Size = new System.Drawing.Size(167, 21);
            this.cboFrOtvDrsnost.TabIndex = 78;
            this.toolTip1.SetToolTip(this.cboFrOtvDrsnost, d.cr(333856745));
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label77.Location = new System.Drawing.Point(11, 91);
            label77.Name = d.cr(333849772);
            label77.Size = new System.Drawing.Size(117, 13);
            label77.TabIndex = 82;
            label77.Text = d.cr(333852787);
            // 
            // pictureBox12
            // 
            pictureBox12.Image = b.av();
            pictureBox12.Location = new System.Drawing.Point(172, 253);
            pictureBox12.Name = d.cr(333849762);
            pictureBox12.Size = new System.Drawing.Size(167, 95);
            pictureBox12.TabIndex = 91;
            pictureBox12.TabStop = false;
            // 
            // tabPage15FrOtvorHSC
            // 
            tabPage15FrOtvorHSC.BackColor = System.Drawing.SystemColors.Control;
            tabPage15FrOtvorHSC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPage15FrOtvorHSC.Controls.Add(label96);
            tabPage15FrOtvorHSC.Controls.Add(this.cboVhPrFrezy);
            tabPage15FrOtvorHSC.Controls.Add(label58);
            tabPage15FrOtvorHSC.Controls.Add(label59);
            tabPage15FrOtvorHSC.Controls.Add(this.cboVhObrob);
            tabPage15FrOtvorHSC.Controls.Add(this.numVhPocet);
            tabPage15FrOtvorHSC.Controls.Add(label78);
            tabPage15FrOtvorHSC.Controls.Add(label81);
            tabPage15FrOtvorHSC.Controls.Add(label82);
            tabPage15FrOtvorHSC.Controls.Add(this.txtVhHloubka);
            tabPage15FrOtvorHSC.Controls.Add(this.txtVhPozPr);
            tabPage15FrOtvorHSC.Controls.Add(this.cboVhFreza);
            tabPage15FrOtvorHSC.Controls.Add(label83);
            tabPage15FrOtvorHSC.Controls.Add(this.txtVhVychPr);
            tabPage15FrOtvorHSC.Controls.Add(label84);
            tabPage15FrOtvorHSC.Controls.Add(this.cboVhDrsnost);
            tabPage15FrOtvorHSC.Controls.Add(label85);
            tabPage15FrOtvorHSC.Location = new System.Drawing.Point(254, 4);
            tabPage15FrOtvorHSC.Name = d.cr(333849743);
            tabPage15FrOtvorHSC.Padding = new Padding(3);
            tabPage15FrOtvorHSC.Size = new System.Drawing.Size(359, 479);
            tabPage15FrOtvorHSC.TabIndex = 14;
            tabPage15FrOtvorHSC.Tag = d.cr(333888845);
            tabPage15FrOtvorHSC.Text = d.cr(333849745);
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.Location = new System.Drawing.Point(11, 253);
            label96.Name = d.cr(333849713);
            label96.Size = new System.Drawing.Size(82, 15);
            label96.TabIndex = 104;
            label96.Text = d.cr(333849118);
            // 
            // cboVhPrFrezy
            // 
            this.cboVhPrFrezy.BorderColor = System.Drawing.Color.Black;
            this.cboVhPrFrezy.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboVhPrFrezy.CrossDisabled = false;
            this.cboVhPrFrezy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVhPrFrezy.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboVhPrFrezy.FormattingEnabled = true;
            this.cboVhPrFrezy.Location = new System.Drawing.Point(172, 197);
            this.cboVhPrFrezy.Name = d.cr(333849671);
            this.cboVhPrFrezy.Size = new System.Drawing.Size(167, 21);
            this.cboVhPrFrezy.TabIndex = 102;
            this.toolTip1.SetToolTip(this.cboVhPrFrezy, d.cr(333855612));
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label58.Location = new System.Drawing.Point(11, 200);
            label58.Name = d.cr(333849680);
            label58.Size = new System.Drawing.Size(65, 13);
            label58.TabIndex = 103;
            label58.Text = d.cr(333856132);
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label59.Location = new System.Drawing.Point(11, 118);
            label59.Name = d.cr(333849638);
            label59.Size = new System.Drawing.Size(123, 13);
            label59.TabIndex = 100;
            label59.Text = d.cr(333849562);
            // 
            // cboVhObrob
            // 
            this.cboVhObrob.BorderColor = System.Drawing.Color.Black;
            this.cboVhObrob.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboVhObrob.CrossDisabled = false;
            this.cboVhObrob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVhObrob.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboVhObrob.FormattingEnabled = true;
            this.cboVhObrob.Location = new System.Drawing.Point(172, 35);
            this.cboVhObrob.Name = d.cr(333849652);
            this.cboVhObrob.Size = new System.Drawing.Size(167, 21);
            this.cboVhObrob.TabIndex = 88;
            // 
            // numVhPocet
            // 
            this.numVhPocet.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numVhPocet.Location = new System.Drawing.Point(172, 62);
            this.numVhPocet.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numVhPocet.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numVhPocet.Name = d.cr(333849607);
            this.numVhPocet.Size = new System.Drawing.Size(167, 20);
            this.numVhPocet.TabIndex = 89;
            this.numVhPocet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numVhPocet.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label78.Location = new System.Drawing.Point(11, 227);
            label78.Name = d.cr(333849622);
            label78.Size = new System.Drawing.Size(87, 13);
            label78.TabIndex = 96;
            label78.Text = d.cr(333892354);
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label81.Location = new System.Drawing.Point(11, 64);
            label81.Name = d.cr(333850084);
            label81.Size = new System.Drawing.Size(110, 13);
            label81.TabIndex = 101;
            label81.Text = d.cr(333892740);
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label82.Location = new System.Drawing.Point(11, 38);
            label82.Name = d.cr(333850106);
            label82.Size = new System.Drawing.Size(69, 13);
            label82.TabIndex = 95;
            label82.Text = d.cr(333885769);
            // 
            // txtVhHloubka
            // 
            this.txtVhHloubka.BorderColor = System.Drawing.Color.Black;
            this.txtVhHloubka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVhHloubka.EnableNegativeNumber = false;
            this.txtVhHloubka.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtVhHloubka.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtVhHloubka.Location = new System.Drawing.Point(172, 143);
            this.txtVhHloubka.Name = d.cr(333850056);
            this.txtVhHloubka.Size = new System.Drawing.Size(167, 20);
            this.txtVhHloubka.TabIndex = 92;
            this.txtVhHloubka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVhHloubka.UseAsNumericTextBox = true;
            this.txtVhHloubka.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVhHloubka.WaterMarkText = "";
            // 
            // txtVhPozPr
            // 
            this.txtVhPozPr.BorderColor = System.Drawing.Color.Black;
            this.txtVhPozPr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVhPozPr.EnableNegativeNumber = false;
            this.txtVhPozPr.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtVhPozPr.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtVhPozPr.Location = new System.Drawing.Point(172, 116);
            this.txtVhPozPr.Name = d.cr(333850069);
            this.txtVhPozPr.Size = new System.Drawing.Size(167, 20);
            this.txtVhPozPr.TabIndex = 91;
            this.txtVhPozPr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVhPozPr.UseAsNumericTextBox = true;
            this.txtVhPozPr.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVhPozPr.WaterMarkText = "";
            // 
            // cboVhFreza
            // 
            this.cboVhFreza.BorderColor = System.Drawing.Color.Black;
            this.cboVhFreza.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboVhFreza.CrossDisabled = false;
            this.cboVhFreza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVhFreza.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboVhFreza.FormattingEnabled = true;
            this.cboVhFreza.Location = new System.Drawing.Point(172, 170);
            this.cboVhFreza.Name = d.cr(333850020);
            this.cboVhFreza.Size = new System.Drawing.Size(167, 21);
            this.cboVhFreza.TabIndex = 93;
            this.toolTip1.SetToolTip(this.cboVhFreza, d.cr(333848694));
            this.cboVhFreza.SelectedIndexChanged += new System.EventHandler(this.cboRovinaFreza_SelectedIndexChanged);
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label83.Location = new System.Drawing.Point(11, 173);
            label83.Name = d.cr(333850039);
            label83.Size = new System.Drawing.Size(33, 13);
            label83.TabIndex = 99;
            label83.Text = d.cr(333856290);
            // 
            // txtVhVychPr
            // 
            this.txtVhVychPr.BorderColor = System.Drawing.Color.Black;
            this.txtVhVychPr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVhVychPr.EnableNegativeNumber = false;
            this.txtVhVychPr.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtVhVychPr.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtVhVychPr.Location = new System.Drawing.Point(172, 89);
            this.txtVhVychPr.Name = d.cr(333849989);
            this.txtVhVychPr.Size = new System.Drawing.Size(167, 20);
            this.txtVhVychPr.TabIndex = 90;
            this.txtVhVychPr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVhVychPr.UseAsNumericTextBox = true;
            this.txtVhVychPr.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVhVychPr.WaterMarkText = "";
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label84.Location = new System.Drawing.Point(11, 145);
            label84.Name = d.cr(333850007);
            label84.Size = new System.Drawing.Size(83, 13);
            label84.TabIndex = 97;
            label84.Text = d.cr(333856586);
            // 
            // cboVhDrsnost
            // 
            this.cboVhDrsnost.BorderColor = System.Drawing.Color.Black;
            this.cboVhDrsnost.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboVhDrsnost.CrossDisabled = false;
            this.cboVhDrsnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVhDrsnost.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboVhDrsnost.FormattingEnabled = true;
            this.cboVhDrsnost.Location = new System.Drawing.Point(172, 224);
            this.cboVhDrsnost.Name = d.cr(333849957);
            this.cboVhDrsnost.Size = new System.Drawing.Size(167, 21);
            this.cboVhDrsnost.TabIndex = 94;
            this.toolTip1.SetToolTip(this.cboVhDrsnost, d.cr(333856745));
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label85.Location = new System.Drawing.Point(11, 91);
            label85.Name = d.cr(333849974);
            label85.Size = new System.Drawing.Size(117, 13);
            label85.TabIndex = 98;
            label85.Text = d.cr(333852787);
            // 
            // tabPage16VlastniUkon
            // 
            tabPage16VlastniUkon.BackColor = System.Drawing.SystemColors.Control;
            tabPage16VlastniUkon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPage16VlastniUkon.Controls.Add(this.txtVlastniPozn);
            tabPage16VlastniUkon.Controls.Add(this.txtVlastniCas);
            tabPage16VlastniUkon.Controls.Add(this.txtVlastniTextOp);
            tabPage16VlastniUkon.Controls.Add(label86);
            tabPage16VlastniUkon.Controls.Add(this.numVlastni);
            tabPage16VlastniUkon.Controls.Add(label87);
            tabPage16VlastniUkon.Controls.Add(label88);
            tabPage16VlastniUkon.Controls.Add(label89);
            tabPage16VlastniUkon.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            tabPage16VlastniUkon.Location = new System.Drawing.Point(254, 4);
            tabPage16VlastniUkon.Name = d.cr(333849924);
            tabPage16VlastniUkon.Padding = new Padding(3);
            tabPage16VlastniUkon.Size = new System.Drawing.Size(359, 479);
            tabPage16VlastniUkon.TabIndex = 15;
            tabPage16VlastniUkon.Tag = d.cr(333889271);
            tabPage16VlastniUkon.Text = d.cr(333849897);
            // 
            // txtVlastniPozn
            // 
            this.txtVlastniPozn.BorderColor = System.Drawing.Color.Black;
            this.txtVlastniPozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVlastniPozn.EnableNegativeNumber = true;
            this.txtVlastniPozn.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtVlastniPozn.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtVlastniPozn.Location = new System.Drawing.Point(172, 138);
            this.txtVlastniPozn.Multiline = true;
            this.txtVlastniPozn.Name = d.cr(333849914);
            this.txtVlastniPozn.Size = new System.Drawing.Size(167, 41);
            this.txtVlastniPozn.TabIndex = 64;
            this.txtVlastniPozn.UseAsNumericTextBox = false;
            this.txtVlastniPozn.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVlastniPozn.WaterMarkText = "";
            // 
            // txtVlastniCas
            // 
            this.txtVlastniCas.BorderColor = System.Drawing.Color.Black;
            this.txtVlastniCas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVlastniCas.EnableNegativeNumber = true;
            this.txtVlastniCas.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtVlastniCas.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtVlastniCas.Location = new System.Drawing.Point(172, 110);
            this.txtVlastniCas.Name = d.cr(333849857);
            this.txtVlastniCas.Size = new System.Drawing.Size(167, 20);
            this.txtVlastniCas.TabIndex = 63;
            this.txtVlastniCas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlastniCas.UseAsNumericTextBox = true;
            this.txtVlastniCas.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVlastniCas.WaterMarkText = "";
            // 
            // txtVlastniTextOp
            // 
            this.txtVlastniTextOp.BorderColor = System.Drawing.Color.Black;
            this.txtVlastniTextOp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVlastniTextOp.EnableNegativeNumber = true;
            this.txtVlastniTextOp.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtVlastniTextOp.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtVlastniTextOp.Location = new System.Drawing.Point(172, 63);
            this.txtVlastniTextOp.Multiline = true;
            this.txtVlastniTextOp.Name = d.cr(333850349);
            this.txtVlastniTextOp.Size = new System.Drawing.Size(167, 41);
            this.txtVlastniTextOp.TabIndex = 62;
            this.txtVlastniTextOp.UseAsNumericTextBox = false;
            this.txtVlastniTextOp.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVlastniTextOp.WaterMarkText = "";
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)238));
            label86.Location = new System.Drawing.Point(11, 140);
            label86.Name = d.cr(333850362);
            label86.Size = new System.Drawing.Size(57, 13);
            label86.TabIndex = 67;
            label86.Text = d.cr(333879821);
            // 
            // numVlastni
            // 
            this.numVlastni.Font = new System.Drawing.Font(d.cr(333880657), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numVlastni.Location = new System.Drawing.Point(172, 35);
        }
    }
}
