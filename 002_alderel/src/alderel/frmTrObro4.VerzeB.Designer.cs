using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using NCalc;
using tpv;
using tpv.EFunkce;
using tpv.CBV;
using TpvControls;

namespace alderel
{
    public partial class frmTrObro4 : frmBaseTABD
    {
        /// <summary>
        /// Public field with a default of 1, so it holds 1 unless a caller changes it after
        /// construction.
        /// </summary>
        public int id_Typ = 1; 

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Konstruktory

        public frmTrObro4()
        {
            InitializeComponent();
            // The columns are built in both constructors, so every instance of the form gets the
            // same grid layout.
            NastavSloupce();
        }

        public frmTrObro4(frmLoadFiltered f)
        {
            InitializeComponent();
            NastavSloupce();
            // fLoad is assigned only after the controls and columns exist, so nothing that runs
            // during construction can see it set.
            this.fLoad = f;
        }

        #endregion Konstruktory

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer dispose pattern. The container is released only on an explicit
            // Dispose and not from a finalizer. base.Dispose always runs afterwards.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrObro4));
            this.btnVyberObrobProfily = new TpvControls.MyButton();
            this.cboObrobitelnost = new TpvControls.MyComboBox();
            this.cboHmotnost = new TpvControls.MyComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkRysovat = new System.Windows.Forms.CheckBox();
            this.chkJerab = new System.Windows.Forms.CheckBox();
            this.cboProgramovani = new TpvControls.MyComboBox();
            this.lblProgramovani = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboStroj = new TpvControls.MyComboBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // numPocKusuVDavce
            // 
            this.numPocKusuVDavce.Location = new System.Drawing.Point(149, 66);
            this.numPocKusuVDavce.Tag = "NUMERIC=NA,.,1,9,0,true,MAX_VALUE=0~MIN_VALUE=2147483647";
            this.numPocKusuVDavce.ValueChanged += new System.EventHandler(this.numPocKusuVDavce_ValueChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 71);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.chkRysovat);
            this.tabPage1.Controls.Add(this.chkJerab);
            this.tabPage1.Controls.Add(this.cboProgramovani);
            this.tabPage1.Controls.Add(this.lblProgramovani);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.cboStroj);
            this.tabPage1.Controls.Add(this.btnVyberObrobProfily);
            this.tabPage1.Controls.Add(this.cboObrobitelnost);
            this.tabPage1.Controls.Add(this.cboHmotnost);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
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
            this.tabPage1.Controls.SetChildIndex(this.label2, 0);
            this.tabPage1.Controls.SetChildIndex(this.label3, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboHmotnost, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboObrobitelnost, 0);
            this.tabPage1.Controls.SetChildIndex(this.btnVyberObrobProfily, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboStroj, 0);
            this.tabPage1.Controls.SetChildIndex(this.label5, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblProgramovani, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboProgramovani, 0);
            this.tabPage1.Controls.SetChildIndex(this.chkJerab, 0);
            this.tabPage1.Controls.SetChildIndex(this.chkRysovat, 0);
            this.tabPage1.Controls.SetChildIndex(this.button1, 0);
            // 
            // btnVyberObrobProfily
            // 
            this.btnVyberObrobProfily.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVyberObrobProfily.Location = new System.Drawing.Point(305, 39);
            this.btnVyberObrobProfily.Name = "btnVyberObrobProfily";
            this.btnVyberObrobProfily.RoundCorners = TpvControls.Corners.All;
            this.btnVyberObrobProfily.Size = new System.Drawing.Size(11, 21);
            this.btnVyberObrobProfily.TabIndex = 70;
            this.btnVyberObrobProfily.Text = "...";
            this.btnVyberObrobProfily.Click += new System.EventHandler(this.btnVyberObrobProfily_Click);
            // 
            // cboObrobitelnost
            // 
            this.cboObrobitelnost.BorderColor = System.Drawing.Color.Black;
            this.cboObrobitelnost.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboObrobitelnost.CrossDisabled = false;
            this.cboObrobitelnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObrobitelnost.FormattingEnabled = true;
            this.cboObrobitelnost.Location = new System.Drawing.Point(149, 39);
            this.cboObrobitelnost.Name = "cboObrobitelnost";
            this.cboObrobitelnost.Size = new System.Drawing.Size(153, 21);
            this.cboObrobitelnost.TabIndex = 69;
            this.cboObrobitelnost.Tag = "NOT_EMPTY";
            this.cboObrobitelnost.SelectedIndexChanged += new System.EventHandler(this.cboObrobitelnost_SelectedIndexChanged);
            // 
            // cboHmotnost
            // 
            this.cboHmotnost.BorderColor = System.Drawing.Color.Black;
            this.cboHmotnost.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboHmotnost.CrossDisabled = false;
            this.cboHmotnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHmotnost.FormattingEnabled = true;
            this.cboHmotnost.Location = new System.Drawing.Point(149, 14);
            this.cboHmotnost.Name = "cboHmotnost";
            this.cboHmotnost.Size = new System.Drawing.Size(153, 21);
            this.cboHmotnost.TabIndex = 68;
            this.cboHmotnost.Tag = "NOT_EMPTY";
            this.cboHmotnost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cboHmotnost.SelectedIndexChanged += new System.EventHandler(this.cboHmotnost_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 66;
            this.label3.Text = "Profil hlaviček";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 13);
            this.label2.TabIndex = 67;
            this.label2.Text = "Kusová hmotnost hlavičky";
            // 
            // chkRysovat
            // 
            this.chkRysovat.AutoSize = true;
            this.chkRysovat.Location = new System.Drawing.Point(484, 65);
            this.chkRysovat.Name = "chkRysovat";
            this.chkRysovat.Size = new System.Drawing.Size(86, 17);
            this.chkRysovat.TabIndex = 112;
            this.chkRysovat.Tag = "DB=NOT_UPDATE";
            this.chkRysovat.Text = "kreslit profily";
            this.chkRysovat.UseVisualStyleBackColor = true;
            this.chkRysovat.Visible = false;
            this.chkRysovat.CheckedChanged += new System.EventHandler(this.chkRysovat_CheckedChanged);
            // 
            // chkJerab
            // 
            this.chkJerab.AutoSize = true;
            this.chkJerab.Location = new System.Drawing.Point(425, 65);
            this.chkJerab.Name = "chkJerab";
            this.chkJerab.Size = new System.Drawing.Size(53, 17);
            this.chkJerab.TabIndex = 111;
            this.chkJerab.Tag = "DB=";
            this.chkJerab.Text = "jeřáb";
            this.chkJerab.UseVisualStyleBackColor = true;
            this.chkJerab.CheckedChanged += new System.EventHandler(this.chkJerab_CheckedChanged);
            // 
            // cboProgramovani
            // 
            this.cboProgramovani.BorderColor = System.Drawing.Color.Black;
            this.cboProgramovani.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboProgramovani.CrossDisabled = false;
            this.cboProgramovani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProgramovani.FormattingEnabled = true;
            this.cboProgramovani.Location = new System.Drawing.Point(425, 37);
            this.cboProgramovani.Name = "cboProgramovani";
            this.cboProgramovani.Size = new System.Drawing.Size(142, 21);
            this.cboProgramovani.TabIndex = 110;
            this.cboProgramovani.Tag = "NOT_EMPTY";
            this.cboProgramovani.Visible = false;
            this.cboProgramovani.SelectedIndexChanged += new System.EventHandler(this.cboProgramovani_SelectedIndexChanged);
            // 
            // lblProgramovani
            // 
            this.lblProgramovani.AutoSize = true;
            this.lblProgramovani.Location = new System.Drawing.Point(336, 40);
            this.lblProgramovani.Name = "lblProgramovani";
            this.lblProgramovani.Size = new System.Drawing.Size(77, 13);
            this.lblProgramovani.TabIndex = 109;
            this.lblProgramovani.Text = "Programování";
            this.lblProgramovani.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(375, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 108;
            this.label5.Text = "Stroj";
            // 
            // cboStroj
            // 
            this.cboStroj.BorderColor = System.Drawing.Color.Black;
            this.cboStroj.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboStroj.CrossDisabled = false;
            this.cboStroj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStroj.FormattingEnabled = true;
            this.cboStroj.Location = new System.Drawing.Point(425, 10);
            this.cboStroj.Name = "cboStroj";
            this.cboStroj.Size = new System.Drawing.Size(142, 21);
            this.cboStroj.TabIndex = 107;
            this.cboStroj.Tag = "NOT_EMPTY";
            this.cboStroj.SelectedIndexChanged += new System.EventHandler(this.cboStroj_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "OK_OP.ICO");
            this.imageList1.Images.SetKeyName(1, "OK_NZ.ICO");
            this.imageList1.Images.SetKeyName(2, "OK_PI.ICO");
            this.imageList1.Images.SetKeyName(3, "NE_OP.ICO");
            this.imageList1.Images.SetKeyName(4, "NE_NZ.ICO");
            this.imageList1.Images.SetKeyName(5, "NE_PI.ICO");
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(705, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 105;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmTrObro4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 549);
            this.Name = "frmTrObro4";
            this.Text = "frmTrObro4";
            this.Load += new System.EventHandler(this.frmTrObro4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region SLOUPCE

        /// <summary>
        /// Builds the operation grid's columns in code rather than in the designer block. It must
        /// run after InitializeComponent, because it adds to dgvOperace and that grid only exists
        /// once the designer code has run. The order of the AddRange array is the order the columns
        /// are shown in, left to right.
        /// </summary>
        private void NastavSloupce()
        {
            this.col_IdOperace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_IdObro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Obrobitelnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ZpusobUpnuti = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.col_IdN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_IdND = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.col_R1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_R2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_R3 = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.col_DveHladici = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_V1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_V2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_V3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_VV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Drsnost = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.col_TextOperace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Parametry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Poznamka = new System.Windows.Forms.DataGridViewTextBoxColumn();
           
            this.col_N = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PocTr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Otacky = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Posuv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_VykMotoru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_tA101 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_tsc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TBC = new System.Windows.Forms.DataGridViewTextBoxColumn();

            // 
            // dgvOperace
            // 
            this.dgvOperace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_IdOperace,
            this.col_Pocet,
            this.col_IdObro,
            this.col_Obrobitelnost,
            this.col_ZpusobUpnuti,
            this.col_IdN,
            this.col_IdND,
            this.col_R1,
            this.col_R2,
            this.col_R3,
            this.col_DveHladici,
            this.col_V1,
            this.col_V2,
            this.col_V3,
            this.col_VV,
            this.col_Drsnost,
            this.col_TextOperace,
            this.col_Parametry,
            this.col_Poznamka,
            this.col_N,
            this.col_PocTr,
            this.col_Otacky,
            this.col_Posuv,
            this.col_VykMotoru,
            this.col_tA101,
            this.col_tsc,
            this.col_TAC, 
            this.col_TBC});

            // The styles are created after the columns are already in the grid. Each one is
            // assigned to its column below, and the column picks it up from that assignment.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();

            // 
            // col_IdOperace
            // 
            this.col_IdOperace.HeaderText = "id_Operace";
            // Hidden columns like this one still hold values in every row. Their Name is the key
            // for lookups by column name, so renaming a column breaks any code that reads it by
            // that name.
            this.col_IdOperace.Name = "col_IdOperace";
            this.col_IdOperace.Visible = false;
            // 
            // col_Pocet
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // Right alignment lines up the digits of the count column, and the same applies to the
            // other numeric columns below.
            this.col_Pocet.DefaultCellStyle = dataGridViewCellStyle1;
            this.col_Pocet.HeaderText = "Poč.";
            this.col_Pocet.Name = "col_Pocet";
            this.col_Pocet.ReadOnly = true;
            // With AllCellsExceptHeader, the grid computes the width from the cell contents and
            // ignores the header text. The Width below is only a starting value and is replaced
            // once auto-sizing runs.
            this.col_Pocet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.col_Pocet.Width = 45;
            // 
            // col_IdObro
            // 
            this.col_IdObro.HeaderText = "Optimalizace";
            this.col_IdObro.Name = "col_IdObro";
            this.col_IdObro.Visible = false;
            // 
            // col_Obrobitelnost
            // 
            this.col_Obrobitelnost.HeaderText = "Obrobitelnost";
            this.col_Obrobitelnost.Name = "col_Obrobitelnost";
            this.col_Obrobitelnost.ReadOnly = true;
            this.col_Obrobitelnost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.col_Obrobitelnost.Width = 80;
            // 
            // col_ZpusobUpnuti
            // 
            this.col_ZpusobUpnuti.HeaderText = "Zpusob upnutí";
            this.col_ZpusobUpnuti.Name = "col_ZpusobUpnuti";
            this.col_ZpusobUpnuti.Visible = false;
            // 
            // col_IdN
            // 
            this.col_IdN.HeaderText = "ID N";
            this.col_IdN.Name = "col_IdN";
            this.col_IdN.Visible = false;
            // 
            // col_IdND
            // 
            this.col_IdND.HeaderText = "ID ND";
            this.col_IdND.Name = "col_IdND";
            this.col_IdND.Visible = false;
            // 
            // col_R1
            // 
            this.col_R1.HeaderText = "R1";
            this.col_R1.Name = "col_R1";
            this.col_R1.Visible = false;
            // 
            // col_R2
            // 
            this.col_R2.HeaderText = "R2";
            this.col_R2.Name = "col_R2";
            this.col_R2.Visible = false;
            // 
            // col_R3
            // 
            this.col_R3.HeaderText = "R3";
            this.col_R3.Name = "col_R3";
            this.col_R3.Visible = false;
            // 
            // col_DveHladici
            // 
            this.col_DveHladici.HeaderText = "Dve hladici";
            this.col_DveHladici.Name = "col_DveHladici";
            this.col_DveHladici.ReadOnly = true;
            this.col_DveHladici.Visible = false;
            // 
            // col_V1
            // 
            this.col_V1.HeaderText = "V1";
            this.col_V1.Name = "col_V1";
            this.col_V1.ReadOnly = true;
            this.col_V1.Visible = false;
            // 
            // col_V2
            // 
            this.col_V2.HeaderText = "V2";
            this.col_V2.Name = "col_V2";
            this.col_V2.ReadOnly = true;
            this.col_V2.Visible = false;
            // 
            // col_V3
            // 
            this.col_V3.HeaderText = "V3";
            this.col_V3.Name = "col_V3";
            this.col_V3.ReadOnly = true;
            this.col_V3.Visible = false;
            // 
            // col_VV
            // 
            this.col_VV.HeaderText = "VV";
            this.col_VV.Name = "col_VV";
            this.col_VV.ReadOnly = true;
            this.col_VV.Visible = false;
            // 
            // col_Drsnost
            // 
            this.col_Drsnost.HeaderText = "Drsnost";
            this.col_Drsnost.Name = "col_Drsnost";
            this.col_Drsnost.ReadOnly = true;
            this.col_Drsnost.Visible = false;
            // 
            // col_TextOperace
            // 
            this.col_TextOperace.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // This column fills the remaining width together with Parametry and Poznamka. The
            // three Fill columns share whatever space the fixed and auto-sized columns leave.
            this.col_TextOperace.HeaderText = "ReadOnly";
            this.col_TextOperace.Name = "col_TextOperace";
            this.col_TextOperace.ReadOnly = true;
            // 
            // col_Parametry
            // 
            this.col_Parametry.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Parametry.HeaderText = "Parametry";
            this.col_Parametry.Name = "col_Parametry";
            this.col_Parametry.ReadOnly = true;
            // 
            // col_Poznamka
            // 
            this.col_Poznamka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Poznamka.HeaderText = "Poznámka";
            // Poznamka is the only visible column that is not ReadOnly, so it is the one column
            // the user can type into.
            this.col_Poznamka.Name = "col_Poznamka";

            // 
            // col_N
            // 

            this.col_N.HeaderText = "Nástroj";
            this.col_N.Name = "col_N";
            this.col_N.ReadOnly = true;
            this.col_N.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.col_N.Width = 85;
            // 
            // col_PocTr
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_PocTr.DefaultCellStyle = dataGridViewCellStyle2;
            this.col_PocTr.HeaderText = "Poč.";
            this.col_PocTr.Name = "col_PocTr";
            this.col_PocTr.ReadOnly = true;
            // No AutoSizeMode is set here, so this column follows the grid's own auto-size mode.
            // This differs from the neighbouring columns, which all set it explicitly.
            this.col_PocTr.Width = 45;
            // 
            // col_Otacky
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Otacky.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_Otacky.HeaderText = "Otáčky [ot/min]";
            this.col_Otacky.Name = "col_Otacky";
            this.col_Otacky.ReadOnly = true;
            this.col_Otacky.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.col_Otacky.Width = 70;
            // 
            // col_Posuv
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Posuv.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_Posuv.HeaderText = "Posuv";
            this.col_Posuv.Name = "col_Posuv";
            this.col_Posuv.ReadOnly = true;
            // The tooltip says the value in parentheses is the maximum feed at 100 % spindle
            // speed. At lower spindle speeds the feed has to be reduced so the motor is not
            // overloaded.
            this.col_Posuv.ToolTipText = "Hodnota v závorce udává maximální posuv při 100% otáček vřetena.\r\nPři menších ot" +
    "áčkách vřetena se musí snížit posuv, aby nedošlo k přetížení elmg.";
            this.col_Posuv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.col_Posuv.Width = 70;
            // 
            // col_VykMotoru
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // Format "0" rounds numeric cell values to whole percent for display. For example,
            // 87.6 is shown as 88 while the cell still holds 87.6. The format has no effect on
            // cells that hold plain strings.
            dataGridViewCellStyle5.Format = "0";
            this.col_VykMotoru.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_VykMotoru.HeaderText = "Výkon [%]";
            this.col_VykMotoru.Name = "col_VykMotoru";
            this.col_VykMotoru.ReadOnly = true;
            this.col_VykMotoru.Width = 70;
            // This minimum of 50 is overridden by the value set at the end of the method.
            this.col_VykMotoru.MinimumWidth = 50;
            this.col_VykMotoru.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            // 
            // col_tA101
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // "F2" shows exactly two decimals, so 1.234 is displayed as 1.23 and 2 as 2.00. The
            // stored value is not rounded, only its display.
            dataGridViewCellStyle6.Format = "F2";
            this.col_tA101.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_tA101.HeaderText = "tA101";
            this.col_tA101.Name = "col_tA101";
            this.col_tA101.ReadOnly = true;
            this.col_tA101.ToolTipText = "Čas přípravné funkce pro jeden kus";
            this.col_tA101.Width = 60;
            this.col_tA101.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            // 
            // col_tsc
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "F2";
            this.col_tsc.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_tsc.HeaderText = "tscm";
            this.col_tsc.Name = "col_tsc";
            this.col_tsc.ReadOnly = true;
            this.col_tsc.ToolTipText = "Vedlejší čas programovatelného stroje pro jeden kus";
            this.col_tsc.Width = 60;
            this.col_tsc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            // 
            // col_TAC
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // The same two-decimal format applies to col_TBC, because col_TBC uses this same style
            // object.
            dataGridViewCellStyle8.Format = "F2";
            this.col_TAC.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_TAC.HeaderText = "tAC";
            this.col_TAC.Name = "col_TAC";
            this.col_TAC.ReadOnly = true;
            this.col_TAC.ToolTipText = "Celkový strojový čas pro dávku čelních hlaviček [min]";
            this.col_TAC.Width = 65;
            this.col_TAC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            // 
            // col_TBC
            // 
            this.col_TBC.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_TBC.HeaderText = "tBC";
            this.col_TBC.Name = "col_TBC";
            this.col_TBC.ReadOnly = true;
            this.col_TBC.ToolTipText = "Celkový strojový čas pro dávku bočních hlaviček [min]";
            this.col_TBC.Width = 65;
            // col_TBC is hidden by default, so only col_TAC is shown. The tooltips tie col_TAC to
            // face heads and col_TBC to side heads, and both are batch times in minutes.
            this.col_TBC.Visible = false;
            this.col_TBC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;


            // The minimum widths are set after each column's Width and AutoSizeMode. Auto-sizing
            // can shrink a column to fit its cells, and these values are the floor it cannot go
            // below. For example, col_Pocet auto-sizes but never drops below 37 pixels.
            this.col_Pocet.MinimumWidth = 37;
            this.col_Obrobitelnost.MinimumWidth = 74;
            this.col_N.MinimumWidth = 54;
            this.col_PocTr.MinimumWidth = 45;
            this.col_Otacky.MinimumWidth = 68;
            this.col_Posuv.MinimumWidth = 40;
            // This replaces the minimum of 50 set earlier for this column. The 52 is the value in
            // effect, because the later assignment wins.
            this.col_VykMotoru.MinimumWidth = 52;
            this.col_tA101.MinimumWidth = 41;
            this.col_tsc.MinimumWidth = 41;
            this.col_TAC.MinimumWidth = 41;
            this.col_TBC.MinimumWidth = 41;
        }

        /// <summary>
        /// Controls that are used both by the designer block and by the event handlers wired there.
        /// </summary>
        private TpvControls.MyButton btnVyberObrobProfily;
        private TpvControls.MyComboBox cboObrobitelnost;
        private TpvControls.MyComboBox cboHmotnost;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Declared protected internal, unlike the other controls, so it can be reached from
        /// outside this class within the assembly and from derived forms.
        /// </summary>
        protected internal System.Windows.Forms.CheckBox chkRysovat;
        private System.Windows.Forms.CheckBox chkJerab;
        private TpvControls.MyComboBox cboProgramovani;
        private System.Windows.Forms.Label lblProgramovani;
        private System.Windows.Forms.Label label5;
        private TpvControls.MyComboBox cboStroj;
        private System.Windows.Forms.ImageList imageList1;

        
        /// <summary>
        /// Column fields created in NastavSloupce, not in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IdOperace;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Pocet;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IdObro;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Obrobitelnost;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ZpusobUpnuti;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IdN;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IdND;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_R1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_R2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_R3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_DveHladici;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_V1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_V2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_V3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_VV;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Drsnost;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TextOperace;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Parametry;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Poznamka;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_N;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_PocTr;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Otacky;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Posuv;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_VykMotoru;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_tA101;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_tsc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TAC;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TBC;

        #endregion

        /// <summary>
        /// Created and wired in InitializeComponent, but left invisible.
        /// </summary>
        private System.Windows.Forms.Button button1;
    }
}
