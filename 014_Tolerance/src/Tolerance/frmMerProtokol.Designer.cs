namespace Tolerance
{

    partial class frmMerProtokol
    {

        /// <summary>
        /// Vyžaduje se pro Designer.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true v případě, že by se spravované prostředky měly odstranit; jinak nepravda.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Součásti vytvořené pomocí Návrháře Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMerProtokol));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnNovaTolerance = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.numPocKusuVDavce = new TpvControls.MyNumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.chkDisableDuplicates = new System.Windows.Forms.CheckBox();
            this.col_IdOperace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PorCislo = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_Typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Rozmer = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_RozmerBT = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_TolPole = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_Norma = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_Tolerance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_HMR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_HT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_DMR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_DT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Poznamka = new TpvControls.MyDataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvOperace
            // 
            this.dgvOperace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_IdOperace,
            this.col_PorCislo,
            this.col_Typ,
            this.col_Pocet,
            this.col_Rozmer,
            this.col_RozmerBT,
            this.col_TolPole,
            this.col_Norma,
            this.col_Tolerance,
            this.col_HMR,
            this.col_HT,
            this.col_DMR,
            this.col_DT,
            this.col_Poznamka});
            this.dgvOperace.UsePaintBackground = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chkDisableDuplicates);
            this.tabPage2.Controls.Add(this.numPocKusuVDavce);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.btnNovaTolerance);
            this.tabPage2.Controls.SetChildIndex(this.pictureBox1, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtCisZak, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtCisVykr, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtCisOp, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtNazev, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtRozmerA, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtRozmerB, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtRozmerC, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtPozn, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtMaterial, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtRozmerD, 0);
            this.tabPage2.Controls.SetChildIndex(this.cboZakaznik, 0);
            this.tabPage2.Controls.SetChildIndex(this.btnNovaTolerance, 0);
            this.tabPage2.Controls.SetChildIndex(this.label4, 0);
            this.tabPage2.Controls.SetChildIndex(this.numPocKusuVDavce, 0);
            this.tabPage2.Controls.SetChildIndex(this.chkDisableDuplicates, 0);
            // 
            // btnNovyUkon
            // 
            this.btnNovyUkon.Location = new System.Drawing.Point(842, 69);
            // 
            // btnNovaTolerance
            // 
            this.btnNovaTolerance.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovaTolerance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnNovaTolerance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovaTolerance.ImageIndex = 0;
            this.btnNovaTolerance.ImageList = this.imageList1;
            this.btnNovaTolerance.Location = new System.Drawing.Point(643, 67);
            this.btnNovaTolerance.Name = "btnNovaTolerance";
            this.btnNovaTolerance.RoundCorners = TpvControls.Corners.All;
            this.btnNovaTolerance.Size = new System.Drawing.Size(123, 23);
            this.btnNovaTolerance.TabIndex = 101;
            this.btnNovaTolerance.Text = "Nový úkon";
            this.btnNovaTolerance.Click += new System.EventHandler(this.btnNovaTolerance_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icon1.png");
            // 
            // numPocKusuVDavce
            // 
            this.numPocKusuVDavce.Location = new System.Drawing.Point(717, 11);
            this.numPocKusuVDavce.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numPocKusuVDavce.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPocKusuVDavce.Name = "numPocKusuVDavce";
            this.numPocKusuVDavce.Size = new System.Drawing.Size(49, 20);
            this.numPocKusuVDavce.TabIndex = 102;
            this.numPocKusuVDavce.Tag = "-";
            this.numPocKusuVDavce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPocKusuVDavce.ThousandsSeparator = true;
            this.numPocKusuVDavce.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(605, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 13);
            this.label4.TabIndex = 103;
            this.label4.Text = "Počet kusů v dávce";
            // 
            // chkDisableDuplicates
            // 
            this.chkDisableDuplicates.AutoSize = true;
            this.chkDisableDuplicates.Location = new System.Drawing.Point(608, 37);
            this.chkDisableDuplicates.Name = "chkDisableDuplicates";
            this.chkDisableDuplicates.Size = new System.Drawing.Size(152, 17);
            this.chkDisableDuplicates.TabIndex = 104;
            this.chkDisableDuplicates.Tag = "T_protokol_neopakovat_kategorii";
            this.chkDisableDuplicates.Text = "Neopakovat kategorii ΔR";
            this.chkDisableDuplicates.UseVisualStyleBackColor = true;
            // 
            // col_IdOperace
            // 
            this.col_IdOperace.HeaderText = "col_IdOperace";
            this.col_IdOperace.Name = "col_IdOperace";
            this.col_IdOperace.ReadOnly = true;
            this.col_IdOperace.Visible = false;
            // 
            // col_PorCislo
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_PorCislo.DefaultCellStyle = dataGridViewCellStyle1;
            this.col_PorCislo.EnableHidden = true;
            this.col_PorCislo.HeaderText = "Č.";
            this.col_PorCislo.Name = "col_PorCislo2";
            this.col_PorCislo.ReadOnly = true;
            this.col_PorCislo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_PorCislo.Width = 80;
            // 
            // col_Typ
            // 
            this.col_Typ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_Typ.DefaultCellStyle = dataGridViewCellStyle2;
            this.col_Typ.FillWeight = 150F;
            this.col_Typ.HeaderText = "Typ";
            this.col_Typ.Name = "col_Typ2";
            this.col_Typ.ReadOnly = true;
            // 
            // col_Pocet
            // 
            this.col_Pocet.HeaderText = "Pocet";
            this.col_Pocet.Name = "col_Pocet2";
            this.col_Pocet.ReadOnly = true;
            this.col_Pocet.Visible = false;
            // 
            // col_Rozmer
            // 
            this.col_Rozmer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Rozmer.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_Rozmer.EnableHidden = true;
            this.col_Rozmer.FillWeight = 91F;
            this.col_Rozmer.HeaderText = "Rozměr";
            this.col_Rozmer.Name = "col_Rozmer";
            this.col_Rozmer.ReadOnly = true;
            this.col_Rozmer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col_RozmerBT
            // 
            this.col_RozmerBT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_RozmerBT.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_RozmerBT.EnableHidden = true;
            this.col_RozmerBT.HeaderText = "RozmerBT";
            this.col_RozmerBT.Name = "col_RozmerStary";
            this.col_RozmerBT.ReadOnly = true;
            this.col_RozmerBT.Visible = false;
            // 
            // col_TolPole
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_TolPole.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_TolPole.EnableHidden = true;
            this.col_TolPole.HeaderText = "TolPole";
            this.col_TolPole.Name = "col_TolPole";
            this.col_TolPole.ReadOnly = true;
            this.col_TolPole.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_TolPole.Visible = false;
            this.col_TolPole.Width = 60;
            // 
            // col_Norma
            // 
            this.col_Norma.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Norma.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_Norma.EnableHidden = true;
            this.col_Norma.HeaderText = "Norma";
            this.col_Norma.Name = "col_Norma";
            this.col_Norma.ReadOnly = true;
            this.col_Norma.Visible = false;
            // 
            // col_Tolerance
            // 
            this.col_Tolerance.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Tolerance.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_Tolerance.FillWeight = 90F;
            this.col_Tolerance.HeaderText = "Tolerance";
            this.col_Tolerance.Name = "col_Tolerance2";
            this.col_Tolerance.ReadOnly = true;
            // 
            // col_HMR
            // 
            this.col_HMR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "F3";
            this.col_HMR.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_HMR.HeaderText = "HMR";
            this.col_HMR.Name = "col_HMR";
            this.col_HMR.ReadOnly = true;
            // 
            // col_HT
            // 
            this.col_HT.HeaderText = "HT";
            this.col_HT.Name = "col_HT";
            this.col_HT.ReadOnly = true;
            this.col_HT.Visible = false;
            // 
            // col_DMR
            // 
            this.col_DMR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "F3";
            this.col_DMR.DefaultCellStyle = dataGridViewCellStyle9;
            this.col_DMR.HeaderText = "DMR";
            this.col_DMR.Name = "col_DMR";
            this.col_DMR.ReadOnly = true;
            // 
            // col_DT
            // 
            this.col_DT.HeaderText = "DT";
            this.col_DT.Name = "col_DT";
            this.col_DT.ReadOnly = true;
            this.col_DT.Visible = false;
            // 
            // col_Poznamka
            // 
            this.col_Poznamka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Poznamka.EnableHidden = true;
            this.col_Poznamka.FillWeight = 150F;
            this.col_Poznamka.HeaderText = "Poznámka";
            this.col_Poznamka.Name = "col_Poznamka3";
            this.col_Poznamka.ReadOnly = true;
            this.col_Poznamka.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // frmMerProtokol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 549);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMerProtokol";
            this.Text = "Měřící protokol";
            this.Load += new System.EventHandler(this.frmToleranceMerProtokol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private TpvControls.MyButton btnNovaTolerance;
        protected TpvControls.MyNumericUpDown numPocKusuVDavce;
        protected System.Windows.Forms.Label label4;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.CheckBox chkDisableDuplicates;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IdOperace;
        private TpvControls.MyDataGridViewTextBoxColumn col_PorCislo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Typ;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Pocet;
        private TpvControls.MyDataGridViewTextBoxColumn col_Rozmer;
        private TpvControls.MyDataGridViewTextBoxColumn col_RozmerBT;
        private TpvControls.MyDataGridViewTextBoxColumn col_TolPole;
        private TpvControls.MyDataGridViewTextBoxColumn col_Norma;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Tolerance;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_HMR;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_HT;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_DMR;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_DT;
        private TpvControls.MyDataGridViewTextBoxColumn col_Poznamka;
    }
}
