namespace VypocetSvarovani
{
    partial class frmVypocetSvarovani4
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVypocetSvarovani4));
            this.col_idSvar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_IdPoloha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_IdDrat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TypSvaru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_DelkaS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Poznamka = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_chkPlochy = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_chkPredehrev = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_SvarKratky = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_Svisly = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_Polohovadlo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_SvarPoloha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Drat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_SpDratu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxMOD1 = new TpvControls.MyGroupBoxMOD();
            this.rbHodniy = new System.Windows.Forms.RadioButton();
            this.rbMinuty = new System.Windows.Forms.RadioButton();
            this.cboStroj = new TpvControls.MyComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSpDratu = new TpvControls.MyLabel();
            this.rtbSpotrebaDr = new TpvControls.MyRtbSubSrcipt();
            this.lblSpDratuCelk = new TpvControls.MyLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.myRtbSubSrcipt1 = new TpvControls.MyRtbSubSrcipt();
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBoxMOD1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // numPocKusuVDavce
            // 
            this.numPocKusuVDavce.Location = new System.Drawing.Point(128, 61);
            this.numPocKusuVDavce.Tag = "@PocetKsVR =";
            this.numPocKusuVDavce.ValueChanged += new System.EventHandler(this.numPocKusuVDavce_ValueChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 66);
            // 
            // dgvOperace
            // 
            this.dgvOperace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_idSvar,
            this.col_IdPoloha,
            this.col_IdDrat,
            this.col_TypSvaru,
            this.col_DelkaS,
            this.col_Poznamka,
            this.col_chkPlochy,
            this.col_chkPredehrev,
            this.col_SvarKratky,
            this.col_Svisly,
            this.col_Polohovadlo,
            this.col_SvarPoloha,
            this.col_Drat,
            this.col_TAC,
            this.col_SpDratu});
            this.dgvOperace.Tag = "dgvOperaceSvarovani";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.myRtbSubSrcipt1);
            this.tabPage1.Controls.Add(this.lblSpDratuCelk);
            this.tabPage1.Controls.Add(this.rb_TDCelk_K);
            this.tabPage1.Controls.Add(this.lblSpDratu);
            this.tabPage1.Controls.Add(this.rtbSpotrebaDr);
            this.tabPage1.Controls.Add(this.groupBoxMOD1);
            this.tabPage1.Controls.Add(this.cboStroj);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTAC, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTBC, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTD_kus, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTD, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTAC, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTB, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTDkus, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTD, 0);
            this.tabPage1.Controls.SetChildIndex(this.btnNovyUkon, 0);
            this.tabPage1.Controls.SetChildIndex(this.label4, 0);
            this.tabPage1.Controls.SetChildIndex(this.numPocKusuVDavce, 0);
            this.tabPage1.Controls.SetChildIndex(this.label1, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboStroj, 0);
            this.tabPage1.Controls.SetChildIndex(this.groupBoxMOD1, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbSpotrebaDr, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblSpDratu, 0);
            this.tabPage1.Controls.SetChildIndex(this.rb_TDCelk_K, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblSpDratuCelk, 0);
            this.tabPage1.Controls.SetChildIndex(this.myRtbSubSrcipt1, 0);
            // 
            // groupBoxMOD1
            // 
            this.groupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxMOD1.BorderRadius = 1;
            this.groupBoxMOD1.Controls.Add(this.rbHodniy);
            this.groupBoxMOD1.Controls.Add(this.rbMinuty);
            this.groupBoxMOD1.Location = new System.Drawing.Point(312, 41);
            this.groupBoxMOD1.Name = "groupBoxMOD1";
            this.groupBoxMOD1.Size = new System.Drawing.Size(204, 49);
            this.groupBoxMOD1.TabIndex = 75;
            this.groupBoxMOD1.TabStop = false;
            this.groupBoxMOD1.Text = "Čas na vytvoření ";
            this.groupBoxMOD1.Visible = false;
            // 
            // rbHodniy
            // 
            this.rbHodniy.AutoSize = true;
            this.rbHodniy.Location = new System.Drawing.Point(77, 20);
            this.rbHodniy.Name = "rbHodniy";
            this.rbHodniy.Size = new System.Drawing.Size(58, 17);
            this.rbHodniy.TabIndex = 0;
            this.rbHodniy.Text = "Hodiny";
            this.rbHodniy.UseVisualStyleBackColor = true;
            // 
            // rbMinuty
            // 
            this.rbMinuty.AutoSize = true;
            this.rbMinuty.Checked = true;
            this.rbMinuty.Location = new System.Drawing.Point(15, 18);
            this.rbMinuty.Name = "rbMinuty";
            this.rbMinuty.Size = new System.Drawing.Size(56, 17);
            this.rbMinuty.TabIndex = 0;
            this.rbMinuty.TabStop = true;
            this.rbMinuty.Text = "Minuty";
            this.rbMinuty.UseVisualStyleBackColor = true;
            // 
            // cboStroj
            // 
            this.cboStroj.BorderColor = System.Drawing.Color.Black;
            this.cboStroj.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboStroj.CrossDisabled = false;
            this.cboStroj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStroj.FormattingEnabled = true;
            this.cboStroj.Location = new System.Drawing.Point(128, 14);
            this.cboStroj.Name = "cboStroj";
            this.cboStroj.Size = new System.Drawing.Size(388, 21);
            this.cboStroj.TabIndex = 74;
            this.cboStroj.Tag = "@id_zp =";
            this.cboStroj.SelectedIndexChanged += new System.EventHandler(this.cboZpusobSvar_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 73;
            this.label1.Text = "Způsob svařování";
            // 
            // lblSpDratu
            // 
            this.lblSpDratu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpDratu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSpDratu.DblValue = 0D;
            this.lblSpDratu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSpDratu.Format = "n3";
            this.lblSpDratu.Jednotka = " kg";
            this.lblSpDratu.Location = new System.Drawing.Point(691, 3);
            this.lblSpDratu.Name = "lblSpDratu";
            this.lblSpDratu.Size = new System.Drawing.Size(111, 23);
            this.lblSpDratu.TabIndex = 76;
            this.lblSpDratu.Tag = "@SpotrebaDr =";
            this.lblSpDratu.Text = "0,000 kg";
            this.lblSpDratu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rtbSpotrebaDr
            // 
            this.rtbSpotrebaDr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbSpotrebaDr.BackColor = System.Drawing.SystemColors.Control;
            this.rtbSpotrebaDr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbSpotrebaDr.CustomCharOffset = -3;
            this.rtbSpotrebaDr.CustomFontSize = -2;
            this.rtbSpotrebaDr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbSpotrebaDr.Location = new System.Drawing.Point(529, 5);
            this.rtbSpotrebaDr.Name = "rtbSpotrebaDr";
            this.rtbSpotrebaDr.ReadOnly = true;
            this.rtbSpotrebaDr.Size = new System.Drawing.Size(156, 18);
            this.rtbSpotrebaDr.SubScriptText = "2";
            this.rtbSpotrebaDr.TabIndex = 77;
            this.rtbSpotrebaDr.TabStop = false;
            this.rtbSpotrebaDr.Text = "Spotřeba drátu/kus ";
            this.rtbSpotrebaDr.UseSubScript = true;
            // 
            // lblSpDratuCelk
            // 
            this.lblSpDratuCelk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpDratuCelk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSpDratuCelk.DblValue = 0D;
            this.lblSpDratuCelk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSpDratuCelk.Format = "n3";
            this.lblSpDratuCelk.Jednotka = " kg";
            this.lblSpDratuCelk.Location = new System.Drawing.Point(691, 25);
            this.lblSpDratuCelk.Name = "lblSpDratuCelk";
            this.lblSpDratuCelk.Size = new System.Drawing.Size(111, 23);
            this.lblSpDratuCelk.TabIndex = 76;
            this.lblSpDratuCelk.Tag = "@SpotrebaDrCelk =";
            this.lblSpDratuCelk.Text = "0,000 kg";
            this.lblSpDratuCelk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // col_idSvar
            // 
            this.col_idSvar.HeaderText = "idSvar";
            this.col_idSvar.Name = "col_idSvar";
            this.col_idSvar.Visible = false;
            // 
            // col_IdPoloha
            // 
            dataGridViewCellStyle1.NullValue = "0";
            this.col_IdPoloha.DefaultCellStyle = dataGridViewCellStyle1;
            this.col_IdPoloha.HeaderText = "IdPoloha";
            this.col_IdPoloha.Name = "col_IdPoloha";
            this.col_IdPoloha.Visible = false;
            // 
            // col_IdDrat
            // 
            dataGridViewCellStyle2.NullValue = "0";
            this.col_IdDrat.DefaultCellStyle = dataGridViewCellStyle2;
            this.col_IdDrat.HeaderText = "IdDrat";
            this.col_IdDrat.Name = "col_IdDrat";
            this.col_IdDrat.Visible = false;
            // 
            // col_TypSvaru
            // 
            this.col_TypSvaru.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_TypSvaru.FillWeight = 140F;
            this.col_TypSvaru.HeaderText = "Typ svaru";
            this.col_TypSvaru.Name = "col_TypSvaru";
            this.col_TypSvaru.ReadOnly = true;
            // 
            // col_DelkaS
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_DelkaS.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_DelkaS.HeaderText = "Délka svaru [mm]";
            this.col_DelkaS.Name = "col_DelkaS";
            this.col_DelkaS.ReadOnly = true;
            this.col_DelkaS.Width = 80;
            // 
            // col_Poznamka
            // 
            this.col_Poznamka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Poznamka.EnableHidden = true;
            this.col_Poznamka.FillWeight = 150F;
            this.col_Poznamka.HeaderText = "Poznámka";
            this.col_Poznamka.Name = "col_Poznamka";
            this.col_Poznamka.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col_chkPlochy
            // 
            this.col_chkPlochy.HeaderText = "Plochy";
            this.col_chkPlochy.Name = "col_chkPlochy";
            this.col_chkPlochy.ReadOnly = true;
            this.col_chkPlochy.Width = 60;
            // 
            // col_chkPredehrev
            // 
            this.col_chkPredehrev.HeaderText = "Předehřev";
            this.col_chkPredehrev.Name = "col_chkPredehrev";
            this.col_chkPredehrev.ReadOnly = true;
            this.col_chkPredehrev.Width = 60;
            // 
            // col_SvarKratky
            // 
            this.col_SvarKratky.HeaderText = "Svar krátký";
            this.col_SvarKratky.Name = "col_SvarKratky";
            this.col_SvarKratky.ReadOnly = true;
            this.col_SvarKratky.Width = 80;
            // 
            // col_Svisly
            // 
            this.col_Svisly.HeaderText = "Svislý";
            this.col_Svisly.Name = "col_Svisly";
            this.col_Svisly.ReadOnly = true;
            this.col_Svisly.Visible = false;
            this.col_Svisly.Width = 65;
            // 
            // col_Polohovadlo
            // 
            this.col_Polohovadlo.HeaderText = "Polohovadlo";
            this.col_Polohovadlo.Name = "col_Polohovadlo";
            this.col_Polohovadlo.ReadOnly = true;
            this.col_Polohovadlo.Width = 65;
            // 
            // col_SvarPoloha
            // 
            this.col_SvarPoloha.HeaderText = "Svařovací poloha";
            this.col_SvarPoloha.Name = "col_SvarPoloha";
            this.col_SvarPoloha.ReadOnly = true;
            this.col_SvarPoloha.ToolTipText = "Svařovací poloha";
            this.col_SvarPoloha.Width = 90;
            // 
            // col_Drat
            // 
            this.col_Drat.HeaderText = "Drát";
            this.col_Drat.Name = "col_Drat";
            this.col_Drat.ReadOnly = true;
            this.col_Drat.ToolTipText = "Svařovací drát";
            this.col_Drat.Width = 90;
            // 
            // col_TAC
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "n3";
            this.col_TAC.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_TAC.HeaderText = "TA [min]";
            this.col_TAC.Name = "col_TAC";
            this.col_TAC.ReadOnly = true;
            this.col_TAC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_TAC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_TAC.Width = 74;
            // 
            // col_SpDratu
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "n3";
            this.col_SpDratu.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_SpDratu.HeaderText = "K g";
            this.col_SpDratu.Name = "col_SpDratu";
            this.col_SpDratu.ReadOnly = true;
            this.col_SpDratu.Width = 74;
            // 
            // myRtbSubSrcipt1
            // 
            this.myRtbSubSrcipt1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myRtbSubSrcipt1.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt1.CustomCharOffset = -3;
            this.myRtbSubSrcipt1.CustomFontSize = -2;
            this.myRtbSubSrcipt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.myRtbSubSrcipt1.Location = new System.Drawing.Point(529, 28);
            this.myRtbSubSrcipt1.Name = "myRtbSubSrcipt1";
            this.myRtbSubSrcipt1.ReadOnly = true;
            this.myRtbSubSrcipt1.Size = new System.Drawing.Size(156, 18);
            this.myRtbSubSrcipt1.SubScriptText = "2";
            this.myRtbSubSrcipt1.TabIndex = 82;
            this.myRtbSubSrcipt1.TabStop = false;
            this.myRtbSubSrcipt1.Text = "Spotřeba drátu celkem";
            this.myRtbSubSrcipt1.UseSubScript = true;
            // 
            // frmVypocetSvarovani4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 549);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmVypocetSvarovani4";
            this.Tag = "Svařování";
            this.Text = "Svařování";
            this.Load += new System.EventHandler(this.frmVypocetSvarovani4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBoxMOD1.ResumeLayout(false);
            this.groupBoxMOD1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private TpvControls.MyGroupBoxMOD groupBoxMOD1;
        private System.Windows.Forms.RadioButton rbHodniy;
        private System.Windows.Forms.RadioButton rbMinuty;
        private TpvControls.MyComboBox cboStroj;
        private System.Windows.Forms.Label label1;
        private TpvControls.MyLabel lblSpDratu;
        private TpvControls.MyRtbSubSrcipt rtbSpotrebaDr;
        private TpvControls.MyLabel lblSpDratuCelk;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_idSvar;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IdPoloha;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IdDrat;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TypSvaru;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_DelkaS;
        private TpvControls.MyDataGridViewTextBoxColumn col_Poznamka;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_chkPlochy;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_chkPredehrev;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_SvarKratky;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_Svisly;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_Polohovadlo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_SvarPoloha;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Drat;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TAC;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_SpDratu;
        private TpvControls.MyRtbSubSrcipt myRtbSubSrcipt1;
    }
}
