/*
 * Computes cutting times for a list of operations on one machine and machinability class, with
 * each operation held as a row of the inherited grid dgvOperace. On load the form fills the
 * machine and machinability combos from SQLite. It then opens a saved calculation, loads XML,
 * applies a Key:Value parameter string, or only reads machine coefficients. NactiKoeficienty
 * copies the selected machine's row into the shared object k, VypoctiCas turns one row into its
 * TAC time from lookup tables and those coefficients, and SumaCasu totals TAC and derives the
 * batch times shown in the result labels. Rows come from the EntryEditForm dialog in Zadani or
 * from tab- or #-separated text in NactiUkonyZTextu, and bDontRunHandler must be set around bulk
 * changes to stop per-row recalculation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Data;
using Profily;
using NCalc;
using tpv;

namespace Profily
{
    /// <summary>
    /// Form for one calculation module; the grid, the coefficient object k, the flags
    /// bDontRunHandler and bZmena, the batch counter and the result labels are used here without
    /// being declared, so they come from frmBaseTABD.
    /// </summary>
    public class frmRezani4 : tpv.frmBaseTABD
    {
        private System.ComponentModel.IContainer components;
        private TpvControls.MyButton btnVyberObrobProfily;
        private Label label1;
        private Label label2;
        private TpvControls.MyComboBox cboObrobitelnost;
        private TpvControls.MyComboBox cboStroj;
        private TpvControls.MyComboBox cboHutMat;
        private Label lblPrumCena;
        /// <summary>
        /// The grid addresses this column by its Name "Zadání", not by the field; it holds the
        /// operation type text that VypoctiCas, SumaCasu and ZadejChybu compare with literal
        /// strings.
        /// </summary>
        private DataGridViewTextBoxColumn col_id_Operace;
        private DataGridViewTextBoxColumn col_id_PocHor;
        /// <summary>
        /// SumaCasu leaves out of both the TAC sum and the setup count any row whose value here
        /// formats as "1".
        /// </summary>
        private DataGridViewTextBoxColumn col_Obrobitelnost;
        private DataGridViewTextBoxColumn col_Pocet;
        private DataGridViewTextBoxColumn col_Profil;
        /// <summary>
        /// In VypoctiCas, RozmA is the lookup key for the ProstyRez and ZadaniDetailu tables, RozmB
        /// is the second dimension, and RozmC is read as the third; col_Delka supplies the length
        /// used in the length factor.
        /// </summary>
        private DataGridViewTextBoxColumn col_RozmA;
        private DataGridViewTextBoxColumn col_RozmB;
        private DataGridViewTextBoxColumn col_RozmC;
        private DataGridViewTextBoxColumn col_Popis;
        private DataGridViewTextBoxColumn col_Delka;
        private TpvControls.MyDataGridViewTextBoxColumn col_Poznamka;
        private DataGridViewTextBoxColumn col_VypHmDelky;
        /// <summary>
        /// Holds the computed time per row, shown with two decimals; SumaCasu adds these values
        /// into TAC, and auxiliary rows get their value straight from Zadani.
        /// </summary>
        private DataGridViewTextBoxColumn col_TAC;

        /// <summary>
        /// When true, changing machine or machinability first calls
        /// fce.HlaskaONeregModuluPrekrPocet, and a false result puts the combo back before
        /// recalculating.
        /// </summary>
        private bool bHlaskaIndexPocHor;

        public frmRezani4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// načte parametry z frmLoadFiltered
        /// </summary>
        /// <param name="f"></param>
        public frmRezani4(frmLoadFiltered f)
        {
            InitializeComponent();
            // frmRezani4_Load checks fLoad before sXMLtoLoad and sParam, so this path wins if
            // several are set; Load clears it after use.
            this.fLoad = f;
        }
        /// <summary>
        /// načte parametry z textu
        /// </summary>
        /// <param name="sXMLtoLoad"></param>
        public frmRezani4(string sXMLtoLoad)
        {
            InitializeComponent();
            // Load uses this only when fLoad is null; the XML is applied with handlers suppressed
            // and the form is marked unchanged afterwards.
            this.sXMLtoLoad = sXMLtoLoad;
        }
        /// <summary>
        /// Parametry budou v druhém parametru v textu složeném z dvojic Klíč:Hodnota oddělených středníkem
        /// </summary>
        /// <param name="param"></param>
        public frmRezani4( bool loadParam,string param)
        {
            InitializeComponent();
            // Load splits this at ';' and each piece at ':', and recognises KEY, STROJ,
            // IDOBROBITELNOSTI, MNOZSTVIVADBE and UKONY after upper-casing the key.
            sParam = param;
        }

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRezani4));
            this.btnVyberObrobProfily = new TpvControls.MyButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboObrobitelnost = new TpvControls.MyComboBox();
            this.cboStroj = new TpvControls.MyComboBox();
            this.cboHutMat = new TpvControls.MyComboBox();
            this.lblPrumCena = new System.Windows.Forms.Label();
            this.col_id_Operace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_id_PocHor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Obrobitelnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Profil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_RozmA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_RozmB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_RozmC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Popis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Delka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Poznamka = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_VypHmDelky = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            this.numPocKusuVDavce.Location = new System.Drawing.Point(128, 67);
            this.numPocKusuVDavce.Tag = "97";
            this.label4.Location = new System.Drawing.Point(6, 72);
            this.dgvOperace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_id_Operace,
            this.col_id_PocHor,
            this.col_Obrobitelnost,
            this.col_Pocet,
            this.col_Profil,
            this.col_RozmA,
            this.col_RozmB,
            this.col_RozmC,
            this.col_Popis,
            this.col_Delka,
            this.col_Poznamka,
            this.col_VypHmDelky,
            this.col_TAC});
            this.tabPage1.Controls.Add(this.lblPrumCena);
            this.tabPage1.Controls.Add(this.cboHutMat);
            this.tabPage1.Controls.Add(this.btnVyberObrobProfily);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cboObrobitelnost);
            this.tabPage1.Controls.Add(this.cboStroj);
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
            this.tabPage1.Controls.SetChildIndex(this.cboStroj, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboObrobitelnost, 0);
            this.tabPage1.Controls.SetChildIndex(this.label2, 0);
            this.tabPage1.Controls.SetChildIndex(this.label1, 0);
            this.tabPage1.Controls.SetChildIndex(this.btnVyberObrobProfily, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboHutMat, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblPrumCena, 0);
            // 
            // btnVyberObrobProfily
            // 
            this.btnVyberObrobProfily.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVyberObrobProfily.Location = new System.Drawing.Point(284, 40);
            this.btnVyberObrobProfily.Name = "btnVyberObrobProfily";
            this.btnVyberObrobProfily.RoundCorners = TpvControls.Corners.All;
            this.btnVyberObrobProfily.Size = new System.Drawing.Size(11, 21);
            this.btnVyberObrobProfily.TabIndex = 117;
            this.btnVyberObrobProfily.Text = "...";
            this.btnVyberObrobProfily.Click += new System.EventHandler(this.btnVyberObrobProfily_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(6, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 118;
            this.label1.Text = "cboObrobitelnost";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(6, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 119;
            this.label2.Text = "Stroj";
            // 
            // cboObrobitelnost
            // 
            this.cboObrobitelnost.BorderColor = System.Drawing.Color.Black;
            this.cboObrobitelnost.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboObrobitelnost.CrossDisabled = false;
            this.cboObrobitelnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObrobitelnost.FormattingEnabled = true;
            this.cboObrobitelnost.Location = new System.Drawing.Point(128, 40);
            this.cboObrobitelnost.Name = "cboObrobitelnost";
            this.cboObrobitelnost.Size = new System.Drawing.Size(153, 21);
            this.cboObrobitelnost.TabIndex = 116;
            this.cboObrobitelnost.Tag = "204";
            this.cboObrobitelnost.SelectedIndexChanged += new System.EventHandler(this.cboObrobitelnost_SelectedIndexChanged);
            // 
            // cboStroj
            // 
            this.cboStroj.BorderColor = System.Drawing.Color.Black;
            this.cboStroj.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboStroj.CrossDisabled = false;
            this.cboStroj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStroj.FormattingEnabled = true;
            this.cboStroj.Location = new System.Drawing.Point(128, 13);
            this.cboStroj.Name = "cboStroj";
            this.cboStroj.Size = new System.Drawing.Size(153, 21);
            this.cboStroj.TabIndex = 115;
            this.cboStroj.Tag = "7727";
            this.cboStroj.SelectedIndexChanged += new System.EventHandler(this.cboPila_SelectedIndexChanged);
            // 
            // cboHutMat
            // 
            this.cboHutMat.BorderColor = System.Drawing.Color.Black;
            this.cboHutMat.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboHutMat.CrossDisabled = false;
            this.cboHutMat.FormattingEnabled = true;
            this.cboHutMat.Location = new System.Drawing.Point(417, 40);
            this.cboHutMat.Name = "cboHutMaterial";
            this.cboHutMat.Size = new System.Drawing.Size(168, 21);
            this.cboHutMat.TabIndex = 120;
            this.cboHutMat.Tag = "9537";
            this.cboHutMat.Visible = false;
            // 
            // lblPrumCena
            // 
            this.lblPrumCena.AutoSize = true;
            this.lblPrumCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPrumCena.Location = new System.Drawing.Point(414, 21);
            this.lblPrumCena.Name = "lblPrumCena";
            this.lblPrumCena.Size = new System.Drawing.Size(55, 13);
            this.lblPrumCena.TabIndex = 121;
            this.lblPrumCena.Text = "Hutní mat.";
            this.lblPrumCena.Visible = false;
            // 
            // col_id_Operace
            // 
            this.col_id_Operace.HeaderText = "id_Operace";
            this.col_id_Operace.Name = "Zadání";
            this.col_id_Operace.ReadOnly = true;
            this.col_id_Operace.Visible = false;
            // 
            // col_id_PocHor
            // 
            this.col_id_PocHor.HeaderText = "id_PocHor";
            this.col_id_PocHor.Name = "col_id_PocHor";
            this.col_id_PocHor.ReadOnly = true;
            this.col_id_PocHor.Visible = false;
            // 
            // col_Obrobitelnost
            // 
            this.col_Obrobitelnost.HeaderText = "Obrobitelnost";
            this.col_Obrobitelnost.Name = "col_Obrobitelnost";
            this.col_Obrobitelnost.ReadOnly = true;
            this.col_Obrobitelnost.Visible = false;
            // 
            // col_Pocet
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Pocet.DefaultCellStyle = dataGridViewCellStyle2;
            this.col_Pocet.HeaderText = "Poc.";
            this.col_Pocet.Name = "col_Pocet";
            this.col_Pocet.ReadOnly = true;
            this.col_Pocet.Width = 45;
            // 
            // col_Profil
            // 
            this.col_Profil.HeaderText = "Profil";
            this.col_Profil.Name = "col_Profil";
            this.col_Profil.Visible = false;
            // 
            // col_RozmA
            // 
            this.col_RozmA.HeaderText = "RozmA";
            this.col_RozmA.Name = "col_RozmA";
            this.col_RozmA.Visible = false;
            // 
            // col_RozmB
            // 
            this.col_RozmB.HeaderText = "RozmB";
            this.col_RozmB.Name = "col_RozmB";
            this.col_RozmB.Visible = false;
            // 
            // col_RozmC
            // 
            this.col_RozmC.HeaderText = "RozmC";
            this.col_RozmC.Name = "col_RozmC";
            this.col_RozmC.ReadOnly = true;
            this.col_RozmC.Visible = false;
            // 
            // col_Popis
            // 
            this.col_Popis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Popis.FillWeight = 180F;
            this.col_Popis.HeaderText = "Popis";
            this.col_Popis.Name = "col_Popis";
            this.col_Popis.ReadOnly = true;
            // 
            // col_Delka
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Delka.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_Delka.HeaderText = "Délka";
            this.col_Delka.Name = "col_Delka";
            this.col_Delka.ReadOnly = true;
            this.col_Delka.Width = 110;
            // 
            // col_Poznamka
            // 
            this.col_Poznamka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Poznamka.EnableHidden = true;
            this.col_Poznamka.FillWeight = 187F;
            this.col_Poznamka.HeaderText = "Poznámka";
            this.col_Poznamka.Name = "col_Poznamka";
            this.col_Poznamka.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col_VypHmDelky
            // 
            this.col_VypHmDelky.HeaderText = "VypHmDelky";
            this.col_VypHmDelky.Name = "col_VypHmDelky";
            this.col_VypHmDelky.ReadOnly = true;
            this.col_VypHmDelky.Visible = false;
            // 
            // col_TAC
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "0.00";
            this.col_TAC.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_TAC.HeaderText = "TAC";
            this.col_TAC.Name = "col_TAC";
            this.col_TAC.ReadOnly = true;
            this.col_TAC.Width = 73;
            // 
            // frmRezani4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 549);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRezani4";
            this.Tag = "344";
            this.Text = "344";
            this.Load += new System.EventHandler(this.frmRezani4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        /// <summary>
        /// Inicializuje proměnné pro pořez
        /// </summary>
        protected virtual void InitializeVar()
        {
            // k.id_Typ and k.sModul must be set here before anything reads them:
            // nactiSkryteSloupce takes the id, and the registration and row-count checks in the
            // handlers and in Zadani take sModul.
            VytvorSloupceEditCopyDelete();
            k.id_Typ = (int)Moduly.Id_Typ.PasekPriameHrany;
            k.NazevModulu = Moduly.ToStringEnums(Moduly.Id_Typ.PasekPriameHrany);
            ToolStripMenuItemNazevModulu.Text = k.NazevModulu;
            dgvOperace.Tag = "30087";
            k.sModul = ModulyProg.ModulyProgramu.OrizOperaceProfil.ToString();
            toolStripMenuItem_NacistZeSchranky.Visible = true;
            toolStripMenuItemNacistZeSchranky.Visible = true;
            // Runs after k.id_Typ is assigned, because it receives that id.
            this.nactiSkryteSloupce(k.id_Typ);
            NactiNaposledyOtevrene();
        }
       
        /// <summary>
        /// Any exception while loading is logged and the form closes, so a missing machine row or a
        /// bad parameter value ends the load instead of leaving a half-filled form.
        /// </summary>
        private void frmRezani4_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = Moduly.ToStringEnums(Moduly.Id_Typ.PasekPriameHrany);
                InitializeVar();
                // The path is stored only for a standalone form, and the log is written only when
                // the form was not opened from a calculation.
                log log = new log(this.Text, k.id_Typ, (int)Moduly.modulAplikace.kalkulator4);
                if (!IsMdiChild && !OtevrenoZKalkulace)
                {
                    fce.TitleForm((Form)this, k.sModul);
                    log.UlozitCestu = true;
                }

                if (OtevrenoZKalkulace)
                {
                    base.MinimizeBox = false;
                    base.MaximizeBox = false;
                    btnUlozitDoKalkulace.Visible = true;
                }
                else
                {
                    log.UlozitLog();
                }

                AdoSQLite conn = new AdoSQLite();
                conn = new AdoSQLite();
                // Two statements in one query give two tables: Tables[0] is the whole Stroj table
                // and Tables[1] the machinability list, ordered by id.
                conn.SetQuery = "select * from Stroj; select id_Obrobitelnost as id, Obrobitelnost from tab_Obrobitelnost order by id_Obrobitelnost";
                DataSet ds = conn.ReturnDataSet();

                DataTable dt = ds.Tables[0];
                cboStroj.DataSource = dt;
                // The machine combo shows the second Stroj column and uses the first as its value;
                // NactiKoeficienty and every row lookup query by this value.
                cboStroj.DisplayMember = dt.Columns[1].ToString();
                cboStroj.ValueMember = dt.Columns[0].ToString();
                fce.SetComboPila(cboStroj);

                DataTable dt2 = ds.Tables[1];
                cboObrobitelnost.DataSource = dt2;
                cboObrobitelnost.DisplayMember = "Obrobitelnost";
                cboObrobitelnost.ValueMember = "id";
                fce.SetComboObrobId(cboObrobitelnost);
                // A new ulozeni with Id -1 marks the calculation as not yet saved.
                Ulozeni = new ulozeni();
                Ulozeni.Id = -1;
                // From here on the combo and batch handlers recalculate; binding the data sources
                // above happens before this assignment.
                bDontRunHandler = false;

               if (fLoad != null)
                {
                    Ulozeni.Id = -1;
                    // The filtered-load path opens with id -1, and fLoad is cleared so it is
                    // consumed once.
                    this.Otevri(Ulozeni.Id);
                    fLoad = null;
                }
                else if (!string.IsNullOrEmpty(sXMLtoLoad))
                {
                    bDontRunHandler = true;
                    this.LoadFromXML(sXMLtoLoad, true);
                    bDontRunHandler = false;
                    bZmena = false;
                    // Coefficients are reloaded for whatever machine the XML selected, since
                    // handlers were suppressed while it was applied.
                    NactiKoeficienty();
                }
                else if (!string.IsNullOrEmpty(this.sParam))
                {
                    this.bDontRunHandler = true;
                    // Example: "KEY:ab;STROJ:3" gives [["KEY","ab"],["STROJ","3"]]; a piece such
                    // as "UKONY:a:b" splits into three parts and is ignored by both loops, which
                    // accept only two-part pieces.
                    var a = this.sParam.Split(';').Select(x => x.Split(':')).ToArray();
                    var bHasKey = false;
                    var sOpenKey = string.Empty;
                    // The first KEY piece wins; later KEY pieces are not looked at.
                    foreach (var a1 in a)
                    {
                        if (a1.Length == 2 && a1[0].ToUpper() =="KEY")
                        {
                            bHasKey = true;
                            sOpenKey = a1[1].ToString();
                            break;
                        }
                    }
                    if (bHasKey )
                    {
                        // Looks up a saved calculation of this module type by its open key; a
                        // result of -1 is treated as no match and the other keys are applied
                        // instead.
                        AdoSQLiteSaveDb connS = new AdoSQLiteSaveDb();
                        connS.SetQuery = "select ID_kalk from tblPricesSave where [openkey]=@param1 and ID_TypKalk=@param2 limit 1";
                        connS.AddParameter("@param1", sOpenKey);
                        connS.AddParameter("@param2", k.id_Typ);
                        int i = connS.ReturnIntOneValue();
                        
                        if (i != -1)
                        {
                            // Opening by key ignores every other key in the string, and the return
                            // also skips PrepocitatProKalkulaci at the end of Load.
                            Otevri(i);
                            // Set only on this path, so the registration notices in the two combo
                            // handlers appear only for forms opened by key.
                            bHlaskaIndexPocHor = true;
                            this.bZmena = false;
                            this.bDontRunHandler = false;
                            return;
                        }
                    }    
                    // Keys are applied in the order they appear; rows added by UKONY are computed
                    // with the machine and machinability chosen so far, so STROJ and
                    // IDOBROBITELNOSTI should come first.
                    foreach (var a1 in a)
                    {
                        if (a1.Length == 2)
                        {
                            if (a1[0].ToUpper() == "STROJ")
                            {
                                // Controls.Find searches child controls recursively;
                                // SingleOrDefault gives null for no match and throws for more than
                                // one.
                                TpvControls.MyComboBox cboSt = (TpvControls.MyComboBox)this.Controls.Find("cboStroj", true).SingleOrDefault();
                                if (cboSt != null && fce.IsInteger(a1[1]))
                                {
                                    // With handlers suppressed the combo's own handler returns
                                    // early, so the coefficients for the new machine are loaded
                                    // explicitly.
                                    cboSt.SelectedValue = a1[1];
                                    NactiKoeficienty();
                                }
                            }
                            else if (a1[0].ToUpper() == "IDOBROBITELNOSTI")
                            {
                                conn = new AdoSQLite();
                                TpvControls.MyComboBox cboObrob = (TpvControls.MyComboBox)this.Controls.Find("cboObrobitelnost", true).SingleOrDefault();
                                if (cboObrob != null && fce.IsInteger(a1[1]))
                                {
                                    // No coefficient reload is needed, because machinability
                                    // enters only the per-row table queries.
                                    cboObrob.SelectedValue = a1[1];
                                }
                            }
                            else if (a1[0].ToUpper() == "MNOZSTVIVADBE")
                            {
                                TpvControls.MyNumericUpDown myNum = (TpvControls.MyNumericUpDown)this.Controls.Find("numPocKusuVDavce", true).SingleOrDefault();
                                if (myNum != null)
                                {
                                    // The value is checked with fce.IsDouble and then parsed as
                                    // decimal; a value the control does not accept raises an
                                    // exception that Load logs before closing.
                                    if (fce.IsDouble(a1[1])) myNum.Value = decimal.Parse(a1[1]);
                                }
                            }
                            else if (a1[0].ToUpper() == "UKONY")
                            {
                                // The value can contain neither ';' nor ':', since both were used
                                // to split the string; NactiUkonyZTextu sets bDontRunHandler back
                                // to false after each added row, so keys after UKONY run with
                                // handlers active.
                                this.NactiUkonyZTextu(a1[1]);
                            }
                        }
                    }

          
                    this.bDontRunHandler = false;
                    this.bZmena = false;
                    // SumaCasu is called only after the flag is cleared, because it returns at
                    // once while bDontRunHandler is true.
                    SumaCasu();
                }
                else
                {
                    NactiKoeficienty();
                    SumaCasu();
                }
                if (bPrepocitatProKalkulaci) PrepocitatProKalkulaci();
            }
            catch (Exception e1)
            {
                // Closing here also covers failures in NactiKoeficienty, which has no catch of its
                // own.
                var err = new ErrToLog(e1, this.Text, true, "Chyba");
                this.Close();
            }
        }

        private void cboPila_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made while loading or adding rows do nothing here; the code that set the
            // flag recalculates itself.
            if (bDontRunHandler) return;
            if (bHlaskaIndexPocHor)
            {
                if (!fce.HlaskaONeregModuluPrekrPocet(k.sModul))
                {
                    // Cleared so that the nested SelectedIndexChanged raised by going back to
                    // index 0 does not show the notice again.
                    bHlaskaIndexPocHor = false;
                    // Going back to index 0 raises this handler again; it then recalculates for
                    // the first machine, and this outer call recalculates once more afterwards.
                    cboStroj.SelectedIndex = 0;
                    bHlaskaIndexPocHor = true;
                }
            }

            // Coefficients must be read before the row loop, since every row time is multiplied by
            // k.KoefPily, k.Kc and k.Kv.
            NactiKoeficienty();
            for (int r = 0; r < dgvOperace.Rows.Count; r++)
            {
                VypoctiCas(r);
            }
            SumaCasu();
            bZmena = true;
        }

        private void NastavTBC()
        {
        }
        /// <summary>
        /// Načte koeficienty pro vybrané zařízení z databáze
        /// </summary>
        protected override void NactiKoeficienty()
        {
            AdoSQLite conn = new AdoSQLite();
            conn.SetQuery = "select TBC,KoefPily,Cena_hod,Kv,id_Dv,vzorec1tA11 from STROJ where [ID]=@param1";
            conn.AddParameter("@param1", cboStroj.SelectedValue);
            // The code reads Rows[0] with no count check, so a machine id without a STROJ row
            // raises an exception to the caller.
            DataTable dt = conn.ReturnDataTable();

            k.TB = double.Parse(dt.Rows[0][0].ToString());
            k.KoefPily = double.Parse(dt.Rows[0][1].ToString());
            k.Kc = double.Parse(dt.Rows[0][2].ToString());
            k.Kv = double.Parse(dt.Rows[0][3].ToString());
            k.id_Dv = int.Parse(dt.Rows[0]["id_Dv"].ToString());
            // An empty formula makes VypoctiCas use the built-in length factor; otherwise the text
            // is evaluated with NCalc.
            k.vzorec1tA11 = fce.NullSafeToString(dt.Rows[0]["vzorec1tA11"].ToString());
            NactiSazbu();
        }

        /// <summary>
        /// Changes only the per-row lookup key, so k is not reloaded; SumaCasu at the end marks the
        /// form changed.
        /// </summary>
        private void cboObrobitelnost_SelectedIndexChanged(object sender, EventArgs e)
        {
              if (bDontRunHandler) return;
              if (bHlaskaIndexPocHor)
              {
                  if (!fce.HlaskaONeregModuluPrekrPocet(k.sModul))
                  {
                      // Cleared so that the change caused by setting the text does not show the
                      // notice again.
                      bHlaskaIndexPocHor = false;
                      ComboBox cbo = (ComboBox)sender;
                      // Setting the text can raise this handler again, which is why the flag is
                      // cleared around the assignment.
                      cbo.Text = "1";
                      bHlaskaIndexPocHor = true;
                  }
              }

              for (int r = 0; r < dgvOperace.Rows.Count; r++)
              {
                  VypoctiCas(r);
              }
              SumaCasu();
        }

        private void btnVyberObrobProfily_Click(object sender, EventArgs e)
        {

            int  iProfil = 2;
            Obrobitelnost.frmObrobitelnost f = new Obrobitelnost.frmObrobitelnost(iProfil, true);
            f.StartPosition = FormStartPosition.CenterParent;
            DialogResult dr = f.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Setting SelectedValue raises cboObrobitelnost_SelectedIndexChanged, which
                // recalculates every row.
                cboObrobitelnost.SelectedValue = f.NactiId();
            }
        }

        /// <summary>
        /// row -1 adds a new operation, and any other value edits that grid row in place; the
        /// dialog's selected tab decides which columns are written.
        /// </summary>
        protected override void Zadani(int row)
        {
            // fce.HlaskaPocRadku can stop the entry before the dialog opens, and the grid is then
            // left untouched.
            if (!fce.HlaskaPocRadku(k.sModul, dgvOperace, 5)) return;

            EntryEditForm a;
            if (row == -1)
            {
                a = new EntryEditForm();
            }
            else
            {
                a = new EntryEditForm(dgvOperace.Rows[row]);
            }
         
               // sOperace preselects a tab; it is set only when the previous dialog asked to enter
               // another operation of the same kind.
               a.SetInitialTab(sOperace);
           
            a.StartPosition = FormStartPosition.CenterParent;
            DialogResult dr = a.ShowDialog();
            if (dr != DialogResult.OK) return;
            // The undo step is saved only after OK and before the grid changes, so a cancelled
            // dialog leaves no undo entry.
            UlozKrokZpet("PřidatŘezů");
            var InsertAt = 0;
            if (row == -1)
            {
                // Adding a row can raise grid events that recalculate, so handlers are suppressed
                // until the new row exists.
                bDontRunHandler = true;
                dgvOperace.Rows.Add();
                bDontRunHandler = false;
                InsertAt = dgvOperace.Rows.Count - 1;
            }
            else
            {
                InsertAt = row;
            }

            // The tab's Tag is the operation type stored in "Zadání"; VypoctiCas and SumaCasu
            // compare it with the literal texts "Prostý řez", "Zádání detailu" and "Pomocný řez",
            // so the tags must match them exactly.
            string s = a.MainTabs.SelectedTab.Tag.ToString();
            dgvOperace["Zadání", InsertAt].Value = s;
            dgvOperace["col_Popis", InsertAt].Value = a.MainTabs.SelectedTab.Text;
            if (s == "Prostý řez")
            {
                dgvOperace["col_Pocet", InsertAt].Value = Convert.ToInt32(a.ProfileCountUpDown.Value);
                dgvOperace["col_Profil", InsertAt].Value = a.ProfileCombo.SelectedValue;
                dgvOperace["col_RozmA", InsertAt].Value = a.SubProfileCombo.SelectedValue;
                // col_Delka gets the length formatted with tolerance, while col_RozmC keeps the
                // raw text of the same box.
                dgvOperace["col_Delka", InsertAt].Value = fce.GetValueVithTol(a.ValueTextBox, sFormat);
                dgvOperace["col_RozmC", InsertAt].Value = a.ValueTextBox.Text;
                dgvOperace["col_VypHmDelky", InsertAt].Value = a.ModeCombo.SelectedIndex.ToString();
                dgvOperace["col_Popis", InsertAt].Value = string.Format("{0} {1}", a.ProfileCombo.Text, a.SubProfileCombo.Text);
                dgvOperace[col_Poznamka.Name, InsertAt].Value = a.NoteTextBox.Text;
            }
            if (s == "Zádání detailu")
            {
                dgvOperace["col_Pocet", InsertAt].Value = Convert.ToInt32(a.SecondCountUpDown.Value);
                dgvOperace["col_Profil", InsertAt].Value = a.SecondModeCombo.SelectedValue;
                dgvOperace["col_RozmA", InsertAt].Value = a.SecondTextBox.Text;
                dgvOperace["col_RozmB", InsertAt].Value = a.SecondValueTextBox.Text;
                // Detail modes with index 0 or 1 take the length from the third box, and later
                // modes take it from the second dimension box.
                dgvOperace["col_Delka", InsertAt].Value = a.SecondModeCombo.SelectedIndex < 2
                                                              ? fce.GetValueVithTol(a.ThirdValueTextBox, sFormat)
                                                              : fce.GetValueVithTol(a.SecondValueTextBox, sFormat);
                dgvOperace["col_RozmC", InsertAt].Value = a.ThirdValueTextBox.Text;
                dgvOperace["col_VypHmDelky", InsertAt].Value = a.ThirdModeCombo.SelectedIndex.ToString();
                // Profile values up to 2 show both dimensions as A×B, and higher values show only
                // the first.
                if (int.Parse(a.SecondModeCombo.SelectedValue.ToString())<=2)
                    dgvOperace["col_Popis", InsertAt].Value = string.Format("{0} {1}×{2}", a.SecondModeCombo.Text, a.SecondTextBox.Text, a.SecondValueTextBox.Text);
                else
                     dgvOperace["col_Popis", InsertAt].Value = string.Format("{0} {1}", a.SecondModeCombo.Text, a.SecondTextBox.Text);
                dgvOperace[col_Poznamka.Name, InsertAt].Value =  a.SecondNoteTextBox.Text;
            }
            else if (s == "Pomocný řez")
            {
                dgvOperace[col_Pocet.Index, InsertAt].Value = Convert.ToInt32(a.ReadingCountUpDown.Value);
                dgvOperace[col_Popis.Index, InsertAt].Value = a.ReadingTextC.Text;
                dgvOperace[col_Poznamka.Index, InsertAt].Value = a.ReadingTextA.Text;
                // Auxiliary cuts get their time directly, without table lookup: text B "1.5" with
                // count 4 gives 6.0; VypoctiCas returns early for this type, so the value stays.
                double d = double.Parse(a.ReadingTextB.Text) * (double)a.ReadingCountUpDown.Value;
                dgvOperace[col_TAC.Index, InsertAt].Value = d;
            }

            // The row is recalculated and the totals refreshed before a possible repeat entry
            // opens.
            VypoctiCas(InsertAt);
            dgvOperace.Focus();
            dgvOperace.Rows[InsertAt].Selected = true;
            SumaCasu();
            // The hidden check box repeats entry on the same tab; each repeat is a new recursive
            // call that adds one row, until the box is unchecked or the dialog is cancelled.
            if (a.HiddenCheckBox.Checked)
            {
                sOperace = s; Zadani(-1);
            }
            else
            {
                sOperace = string.Empty;
            }
        }

        /// <summary>
        /// Computes one row's TAC as base time × length factor × k.KoefPily × k.Kc × k.Kv × hm ×
        /// count, choosing the base-time source by operation type and, for details, by the profile
        /// value in col_Profil.
        /// </summary>
        protected override void VypoctiCas(int r)
        {
            base.VypoctiCas(r);

            // The base implementation still runs while handlers are suppressed; only this module's
            // calculation is skipped.
            if (bDontRunHandler) return;
            try
            {
                this.sFormat = fce.GetFormat();
                DataGridViewRow v = dgvOperace.Rows[r];
                // Cleared first so that messages from an earlier calculation do not stay on the
                // row; callers that add their own error text must set it after this call.
                dgvOperace.Rows[r].ErrorText = string.Empty;
                string typOp = dgvOperace["Zadání", r].FormattedValue.ToString();
                if (typOp == "Pomocný řez") return;
                string pocet = dgvOperace["col_Pocet", r].Value.ToString();
                // Digits of col_Delka become dDelka1, the length that feeds the length factor in
                // most branches.
                string sPocet = fce.ExtractDigicS(dgvOperace.Rows[r].Cells["col_Delka"].FormattedValue.ToString());
                string hmSirka = dgvOperace.Rows[r].Cells["col_RozmA"].FormattedValue.ToString();
                string delka = fce.ExtractDigicS(dgvOperace.Rows[r].Cells["col_RozmB"].FormattedValue.ToString());
                string tloustka = fce.ExtractDigicS(dgvOperace.Rows[r].Cells["col_RozmC"].FormattedValue.ToString());

                // Empty cells count as 0; a length of 0 makes Math.Log return negative infinity,
                // and Math.Max then keeps the factor at 1.
                if (sPocet == string.Empty) sPocet ="0";
                if (hmSirka == string.Empty) hmSirka = "0";
                if (delka == string.Empty) delka = "0";
                if (tloustka == string.Empty) tloustka = "0";

                int poz = int.Parse(pocet);

                double dHmSirka = double.Parse(hmSirka);
                double dDelka = double.Parse(delka);
                double dTloustka = double.Parse(tloustka);
                double dDelka1 = double.Parse(sPocet);

                AdoSQLite conn = new AdoSQLite();
                if (typOp == "Prostý řez")
                {
                    // Simple cuts take the first matching ProstyRez row by id; details take one
                    // ZadaniDetailu row; both match the RozmA text, the machine and the
                    // machinability.
                    conn.SetQuery = "select d,hm,Magg from ProstyRez where [hhRez]=@param1 AND id_Stroj=@param2 AND id_Obrob=@param3 ORDER BY id";
                    conn.AddParameter("@param1", hmSirka);
                    conn.AddParameter("@param2", cboStroj.SelectedValue);
                    conn.AddParameter("@param3", cboObrobitelnost.SelectedValue);
                }
                else
                {
                    conn.SetQuery = "select d,hm,Magg from ZadaniDetailu where [hd]=@param1 AND id_Stroj=@param2 AND id_Obrob=@param3 LIMIT 1";
                    conn.AddParameter("@param1", hmSirka );
                    conn.AddParameter("@param2", cboStroj.SelectedValue);
                    conn.AddParameter("@param3", cboObrobitelnost.SelectedValue);

                }

                DataSet ds = conn.ReturnDataSet();
                // All four values are divided by 100 here and multiplied by 100 again where they
                // are used, so table lookups and L see the entered units.
                dTloustka = dTloustka / 100;
                dHmSirka = dHmSirka / 100;
                dDelka = dDelka / 100;
                dDelka1 = dDelka1 / 100;
                double dOriginValues;
                // The second column (hm) multiplies every branch below. If the query finds no
                // row, the exception is logged and the row keeps its old TAC.
                double dHodnota = double.Parse(ds.Tables[0].Rows[0][1].ToString());
                if (typOp == "Prostý řez")
                {
                    // The third column (Magg) is the time. A stored time of 0 is still computed, but
                    // the row is marked.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dOriginValues = double.Parse(ds.Tables[0].Rows[0]["Magg"].ToString());
                        if (dOriginValues == 0)
                        {
                            dgvOperace.Rows[r].ErrorText = "Operace pro zadané profily nenalezena!";
                        }
                       // Built-in factor: L = 1200 gives 0.072×ln(1200)+0.58 ≈ 1.09; below about L
                       // = 341 the formula drops under 1 and Math.Max keeps 1.
                       if (string.IsNullOrEmpty(k.vzorec1tA11  ))
                         dOriginValues = dOriginValues * Math.Max(1, 0.072*Math.Log(dDelka1*100)+0.58);
                        else
                       {
                            // A custom formula receives A0 as the table time and L as the length
                            // in entered units, but only when its text contains those names.
                            Expression e = new Expression(k.vzorec1tA11);
                            string sTmp = k.vzorec1tA11;
                            if (sTmp.Contains("A0"))e.Parameters["A0"] = dOriginValues;
                            if (sTmp.Contains("L"))e.Parameters["L"] = dDelka1*100;

                            object xt = e.Evaluate();
                            dOriginValues = (double)xt;
                       }
                       
                         // Example: Magg 0.5, factor 1.09, KoefPily 1, Kc 2, Kv 1, hm 1 and count
                         // 3 give 0.5×1.09×2×3 = 3.27.
                         dgvOperace[col_TAC.Index, r].Value = dOriginValues * k.KoefPily * k.Kc * k.Kv * dHodnota * poz ;

                    }
                    else
                    {
                        dgvOperace.Rows[r].ErrorText += "\n" + fce.NacistRetezec(10994);
                        dgvOperace[col_TAC.Index, r].Value = "0";
                    }
                }
                else
                {
                    if (typOp == "Zádání detailu")
                    {
                        // The detail kind is the profile value written from the dialog's second
                        // mode combo or from pasted text.
                        int iTypKs = int.Parse(dgvOperace["col_Profil",r].FormattedValue.ToString());
                        conn = new AdoSQLite();
                        if (iTypKs == 1) //RŠ zajiš.ks.do 70 mm,max 250 s1x
                        {
                            double dHStred = dHmSirka;
                            double dDelkaKs = dDelka;
                            conn = new AdoSQLite();
                            // The base time is read as Cas/1000 from PomocneOperace with id 1,
                            // taking the row whose d is at most the parameter.
                            conn.SetQuery = "select Cas/1000 from PomocneOperace where id=1 and d<=@param1  ORDER BY id LIMIT 1";
                            // Kind 1 looks up the mean of RozmA and RozmB in entered units: 40 and
                            // 60 give 50.
                            conn.AddParameter("@param1", (dHStred + dDelkaKs) / 2 * 100);
                            DataTable dt = conn.ReturnDataTable();
                            if (dt.Rows.Count == 0)
                            {
                                // With no matching row the base time is 0 and a message is
                                // appended, but the row still runs through the factor and
                                // coefficients.
                                dgvOperace.Rows[r].ErrorText += "\n" + fce.NacistRetezec(10994);
                                dOriginValues = 0;
                            }
                            else dOriginValues = double.Parse(dt.Rows[0][0].ToString());
                    
                           if (string.IsNullOrEmpty(k.vzorec1tA11))
                         dOriginValues = dOriginValues * Math.Max(1, 0.072*Math.Log(dDelka1*100)+0.58);
                        else
                       {
                            Expression e = new Expression(k.vzorec1tA11);
                            string sTmp = k.vzorec1tA11;
                            if (sTmp.Contains("A0"))e.Parameters["A0"] = dOriginValues;
                            if (sTmp.Contains("L"))e.Parameters["L"] = dDelka1*100;

                            object xt = e.Evaluate();
                            dOriginValues = (double)xt;
                       }
                            
                            dOriginValues = dOriginValues * k.KoefPily * k.Kc * k.Kv * dHodnota;

                            dgvOperace[col_TAC.Index, r].Value = dOriginValues * poz;
                        }
                        else if (iTypKs == 2)//RŠ zajiš.ks.do 100 mm s polštářkama
                        {
                            double dHStred = dHmSirka;
                            double dDelkaKs = dDelka;
                            // Kind 2 rejects RozmB smaller than RozmA with a message and returns,
                            // leaving the row's TAC unchanged.
                            if (dDelka < dHStred)
                            {
                                MessageBox.Show(
                              "Délka nesmí být menší než výška!", "Chyba",
                              MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }

                            AdoSQLite conn2 = new AdoSQLite();
                            conn2.SetQuery = "select KoefPolstar,KoefPolstarPRUM from stroj where [Id]=@param1";
                            conn2.AddParameter("@param1", cboStroj.SelectedValue);
                            DataTable dtKoef = conn2.ReturnDataTable();

                            double dDelkaTmp;
                            // The ratio of RozmB to RozmA chooses the cushion coefficient: at or
                            // above 0.1 the second column, KoefPolstarPRUM, is used, below it the
                            // first column.
                            if ((dDelka/dHmSirka)>= 0.1)
                            {
                                dDelkaTmp = double.Parse(dtKoef.Rows[0][1].ToString());
                            }
                            else dDelkaTmp = double.Parse(dtKoef.Rows[0][0].ToString());
                            conn = new AdoSQLite();
                            conn.SetQuery = "select Cas/1000 from PomocneOperace where id=1 and d<=@param1  ORDER BY id LIMIT 1";
                            conn.AddParameter("@param1",  (dHStred*100));
                            DataTable dt = conn.ReturnDataTable();
                            if (dt.Rows.Count == 0)
                            {
                                dgvOperace.Rows[r].ErrorText += "\n" + fce.NacistRetezec(10994);
                                dOriginValues = 0;
                            }
                            else dOriginValues = double.Parse(dt.Rows[0][0].ToString());
                            if (string.IsNullOrEmpty(k.vzorec1tA11))
                         dOriginValues = dOriginValues * Math.Max(1, 0.072*Math.Log(dDelka1*100)+0.58);
                        else
                       {
                            Expression e = new Expression(k.vzorec1tA11);
                            string sTmp = k.vzorec1tA11;
                            if (sTmp.Contains("A0"))e.Parameters["A0"] = dOriginValues;
                            if (sTmp.Contains("L"))e.Parameters["L"] = dDelka1*100;

                            object xt = e.Evaluate();
                            dOriginValues = (double)xt;
                       }
                            
                            // Kind 2 differs from the other kinds by the extra cushion coefficient
                            // in the product.
                            dOriginValues = dOriginValues * dDelkaTmp * k.KoefPily * k.Kc * k.Kv * dHodnota;

                            dgvOperace[col_TAC.Index, r].Value = dOriginValues * poz;
                        }
                        else if (iTypKs == 3) //RŠ Zajiš.detailů s v.polštářkam.100-150 mm
                        {
                            double dHStred = dHmSirka;
                            double dDelkaKs = dDelka;

                            // Kinds 3 and 4 replace the length for the factor with RozmB instead
                            // of col_Delka.
                            dDelka1 = dDelka;
                            conn = new AdoSQLite();
                            conn.SetQuery = "select Cas/1000 from PomocneOperace where id=1 and d<=@param1  ORDER BY id LIMIT 1";
                            conn.AddParameter("@param1",  (dHStred*100));
                            DataTable dt = conn.ReturnDataTable();
                            if (dt.Rows.Count == 0)
                            {
                                dgvOperace.Rows[r].ErrorText += "\n" + fce.NacistRetezec(10994);
                                dOriginValues = 0;
                            }
                            else dOriginValues = double.Parse(dt.Rows[0][0].ToString());
                            if (string.IsNullOrEmpty(k.vzorec1tA11))
                         dOriginValues = dOriginValues * Math.Max(1, 0.072*Math.Log(dDelka1*100)+0.58);
                        else
                       {
                            Expression e = new Expression(k.vzorec1tA11);
                            string sTmp = k.vzorec1tA11;
                            if (sTmp.Contains("A0"))e.Parameters["A0"] = dOriginValues;
                            if (sTmp.Contains("L"))e.Parameters["L"] = dDelka1*100;

                            object xt = e.Evaluate();
                            dOriginValues = (double)xt;
                       }
                            
                            dOriginValues = dOriginValues * k.KoefPily * k.Kc * k.Kv * dHodnota;

                            dgvOperace[col_TAC.Index, r].Value = dOriginValues * poz;

                        }
                        else if (iTypKs == 4)
                        {
                            //Zajištění rámečku oválu na Pil.Stroji
                            double dHStred = (dHmSirka );
                            double dDelkaKs = dDelka;
                            double dS = Math.Pow(dHStred / 2, 2);

                            dDelka1 = dDelka;
                            conn = new AdoSQLite();
                            conn.SetQuery = "select Cas/1000 from PomocneOperace where id=1 and d<=@param1  ORDER BY id LIMIT 1";
                            conn.AddParameter("@param1",  (dHStred*100));
                            DataTable dt = conn.ReturnDataTable();
                            if (dt.Rows.Count == 0)
                            {
                                dgvOperace.Rows[r].ErrorText += "\n" + fce.NacistRetezec(10994);
                                dOriginValues = 0;
                            }
                            else dOriginValues = double.Parse(dt.Rows[0][0].ToString());
                            if (string.IsNullOrEmpty(k.vzorec1tA11))
                         dOriginValues = dOriginValues * Math.Max(1, 0.072*Math.Log(dDelka1*100)+0.58);
                        else
                       {
                            Expression e = new Expression(k.vzorec1tA11);
                            string sTmp = k.vzorec1tA11;
                            if (sTmp.Contains("A0"))e.Parameters["A0"] = dOriginValues;
                            if (sTmp.Contains("L"))e.Parameters["L"] = dDelka1*100;

                            object xt = e.Evaluate();
                            dOriginValues = (double)xt;
                       }
                            
                            dOriginValues = dOriginValues * k.KoefPily * k.Kc * k.Kv * dHodnota;

                            dgvOperace[col_TAC.Index, r].Value = dOriginValues * poz;
                        }
                        else
                        {
                            //RŠ Zajištění delších detailů
                            double dHStred = (dHmSirka);
                            double dDelkaKs = dDelka;
                            conn = new AdoSQLite();
                            conn.SetQuery = "select Cas/1000 from PomocneOperace where id=1 and d<=@param1  ORDER BY id LIMIT 1";
                            conn.AddParameter("@param1",  (dHStred*100));
                            DataTable dt = conn.ReturnDataTable();
                            if (dt.Rows.Count == 0)
                            {
                                dgvOperace.Rows[r].ErrorText += "\n" + fce.NacistRetezec(10994);
                                dOriginValues = 0;
                            }
                            else dOriginValues = double.Parse(dt.Rows[0][0].ToString());
                            if (string.IsNullOrEmpty(k.vzorec1tA11))
                         dOriginValues = dOriginValues * Math.Max(1, 0.072*Math.Log(dDelka1*100)+0.58);
                        else
                       {
                            Expression e = new Expression(k.vzorec1tA11);
                            string sTmp = k.vzorec1tA11;
                            if (sTmp.Contains("A0"))e.Parameters["A0"] = dOriginValues;
                            if (sTmp.Contains("L"))e.Parameters["L"] = dDelka1*100;

                            object xt = e.Evaluate();
                            dOriginValues = (double)xt;
                       }
                            
                            dOriginValues = dOriginValues * k.KoefPily * k.Kc * k.Kv * dHodnota;

                            dgvOperace[col_TAC.Index, r].Value = dOriginValues * poz;
                        }

                    }
                }

            }
            catch (Exception e1)
            {
                // Parse failures, missing table rows and formula errors are logged here; the row
                // keeps whatever TAC it had before.
                var err = new ErrToLog(e1, true, string.Empty);
            }
        }

        /// <summary>
        /// Sčítá mezioperační časy ve sloupci TAC, zevelikosti dávky a celkový čas v minutách!
        /// </summary>
        protected override void SumaCasu()
        {
            if (bDontRunHandler) return;
            TAC = 0;
            var j = 0;
            string lastKs = string.Empty;
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                // Auxiliary rows add their TAC but neither change the setup count nor reset the
                // last key.
                if (dgvOperace.Rows[i].Cells["col_Obrobitelnost"].FormattedValue.ToString() != "1")
                {
                    string sTypOp = dgvOperace["Zadání", i].FormattedValue.ToString();
                    if (sTypOp != "Pomocný řez")
                    {
                        string sTmp = string.Empty;
                        if (sTypOp == "Zádání detailu")
                        {
                            // Details with a profile value above 2 are keyed without RozmB, so
                            // rows that differ only in RozmB share one setup.
                            if (
                                fce.IsInteger2(dgvOperace["col_Profil", i].FormattedValue.ToString()) > 2)
                            {
                                sTmp = dgvOperace["Zadání", i].FormattedValue.ToString() + "/" +
                                       dgvOperace["col_Profil", i].FormattedValue.ToString() + "/" +
                                       dgvOperace["col_RozmA", i].FormattedValue.ToString();
                            }
                            else
                            {
                                sTmp = dgvOperace["Zadání", i].FormattedValue.ToString() + "/" +
                                       dgvOperace["col_Profil", i].FormattedValue.ToString() + "/" +
                                       dgvOperace["col_RozmA", i].FormattedValue.ToString() + "/" +
                                       dgvOperace["col_RozmB", i].FormattedValue.ToString();
                            }

                        }
                        else sTmp = dgvOperace["Zadání", i].FormattedValue.ToString() + "/" +
                                    dgvOperace["col_Profil", i].FormattedValue.ToString() + "/" +
                                    dgvOperace["col_RozmA", i].FormattedValue.ToString() + "/" +
                                    dgvOperace["col_RozmB", i].FormattedValue.ToString();

                        if (lastKs != sTmp)
                        {
                            j++;

                            lastKs = sTmp;
                        }
                    }
                    TAC = TAC + fce.IsDouble2(dgvOperace.Rows[i].Cells["col_TAC"].Value);
                }
            }

            // At least one setup is always charged, even for an empty grid or one holding only
            // auxiliary rows.
            if (j == 0) j = 1;

            lblVysledekTAC.SetValue(TAC, sFormat);
            // Example: TAC 2, TB 10, j 2, Kc 1 and a batch of 5 give TBC 20, TD 2×5+20 = 30 and TD
            // per piece 2+20/5 = 6.
            lblVysledekTBC.SetValue(k.TB * j * k.Kc, sFormat);
            lblVysledekTD.SetValue((TAC * double.Parse(numPocKusuVDavce.Value.ToString("F0"))) + (k.TB * j * k.Kc),
                                   sFormat);
            // The batch size is rounded to a whole number through "F0"; a batch of 0 makes this
            // double division give infinity or NaN rather than throw.
            lblVysledekTD_kus.SetValue(TAC + ((k.TB * j * k.Kc) / double.Parse(numPocKusuVDavce.Value.ToString("F0"))),
                                       sFormat);
            // Runs after the labels are set and marks the form changed, which is why callers that
            // want an unchanged form reset bZmena after loading.
            VypoctiCenu();
            NactiStatistiku();
            bZmena = true;
        }

        protected override void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e)
        {
            new Napoveda("9978");
        }

        protected override void numPocKusuVDavce_ValueChanged(object sender, EventArgs e)
        {
            // The batch size enters only the totals, so the row times are not recalculated.
            if (bDontRunHandler) return;
            SumaCasu();
        }

        protected override void toolStripMenuItem_NacistZeSchranky_Click(object sender, EventArgs e)
        {
            // Pasting is refused when the module registration check fails.
            if (!fce.HlaskaONeregModulu(k.sModul)) return;
            string tx = Clipboard.GetText();
            NactiUkonyZTextu(tx);
        }


        /// <summary>
        /// Reads lines separated by '\n' with fields split by tab or '#'; the first line fixes the
        /// layout for all lines: one field is the profile with count 1, two or three fields have
        /// the count in whichever of the first two is numeric, and a third field is the note.
        /// </summary>
        private void NactiUkonyZTextu(string s)
            {
                string[] a = s.Split('\n');
                bool hasMultiRow = false;
                int iColKs = -1;
                var col = new AutoCompleteStringCollection();
                var colsIds = new AutoCompleteStringCollection();
                var colsEd = new AutoCompleteStringCollection();
                int countFailed = 0;
                try
                {
                    int n = a.Length;
                    if (n <= 0) return;
                    string[] ss = new string[] { };
                    ss = a[0].Split('\t', '#');
                    // Example: "5\tX\tnote" gives count column 0 and hasMultiRow; "X\t5" gives
                    // count column 1 because the first field is tested first.
                    if (ss.Length == 1) iColKs = -1;
                    else if (ss.Length == 2 || ss.Length == 3)
                    {

                        if (fce.IsDouble(ss[0])) iColKs = 0;
                        else if (fce.IsDouble(ss[1])) iColKs = 1;
                        else
                        {
                            MessageBox.Show("Chybná syntaxe!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        if (ss.Length == 3)
                        {
                            hasMultiRow = true;

                        }
                    }
                    else
                    {
                        MessageBox.Show("Chybná syntaxe!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // These lists are the reference sets handed to fce.VratProfil: chemical
                    // composition names with "Neznámý" and the structures, the composition names
                    // with "Neznámý" alone, and the primary group codes.
                    AdoSQLite conn = new AdoSQLite();
                    conn.SetQuery = "SELECT sys_ChemSloz.NazevChemSlozeni FROM sys_ChemSloz ORDER BY sys_ChemSloz.NazevChemSlozeni";
                    DataTable dt = conn.ReturnDataTable();
                    for (int x = 0; x < dt.Rows.Count; x++)
                    {
                        col.Add(dt.Rows[x][0].ToString());
                        colsIds.Add(dt.Rows[x][0].ToString());
                    }
                    colsIds.Add("Neznámý");
                    conn.SetQuery = "SELECT sys_Struktura.Structure FROM sys_Struktura ORDER BY sys_Struktura.Structure";
                    dt = conn.ReturnDataTable();
                    col.Add("Neznámý");
                    for (int x = 0; x < dt.Rows.Count; x++)
                    {
                        col.Add(dt.Rows[x][0].ToString());
                    }
                    conn.SetQuery = "SELECT sys_PrimSkupin.PrimarniSkupinaOceleKod FROM sys_PrimSkupin";
                    dt = conn.ReturnDataTable();
                    for (int x = 0; x < dt.Rows.Count; x++)
                    {
                        colsEd.Add(dt.Rows[x][0].ToString());
                    }

                    // The undo step is saved once, before any row is added.
                    UlozKrokZpet("Nacist ze schránky");
                    for (int z = 0; z < a.Length; z++)
                    {
                        bool boRow = true;
                        if (a[z] != string.Empty)
                        {
                            string[] sss = a[z].Split('\t', '#');
                            string p = string.Empty;
                            // Only the last field, cleaned of CR and LF, is kept in p, so a line
                            // whose last field is empty (such as "3\t\r") is skipped.
                            for (int x = 0; x < sss.Length; x++)
                            {
                                p = sss[x].Replace("\r", string.Empty).Replace("\n", string.Empty);
                            }
                         
                            if (p != string.Empty)
                            {
                                Profil typ = null;
                                if (iColKs == -1)
                                {
                                    boRow = true;
                                    typ = fce.VratProfil(sss[0], col, colsIds, colsEd);
                                }
                                else if (iColKs == 0)
                                {
                                    // A non-numeric, non-blank count marks the row as failed, but
                                    // the profile is still parsed and a row is still added with a
                                    // message; a later line with fewer fields than the first
                                    // throws, and the rest of the text is dropped.
                                    if (!fce.IsDouble(sss[0]) && sss[0].Replace("\r", string.Empty).Replace("\n", string.Empty).Replace(" ", string.Empty) != string.Empty)
                                    {
                                        boRow = false;
                                        countFailed++;
                                    }

                                    typ = fce.VratProfil(sss[1].Replace("\r", string.Empty).Replace("\n", string.Empty), col, colsIds, colsEd);
                                }
                                else
                                {
                                    if (!fce.IsDouble(sss[1]) && sss[1].Replace("\r", string.Empty).Replace("\n", string.Empty).Replace(" ", string.Empty) != string.Empty)
                                    {
                                        boRow = false;
                                        countFailed++;
                                    }
                                    typ = fce.VratProfil(sss[0], col, colsIds, colsEd);
                                }

                                if (typ != null)
                                {
                                    int iRow = 0;
                                    bDontRunHandler = true;
                                    dgvOperace.Rows.Add();
                                    bDontRunHandler = false;
                                    iRow = dgvOperace.Rows.Count - 1;
                                    if (typ.typ == typProf.RdOcel)
                                    {
                                        dgvOperace["Zadání", iRow].Value = typ.typ;
                                        dgvOperace["col_Popis", iRow].Value = typ.typ.ToString();
                                        //Pokud má více řádků nahradí v poli ks počet ks
                                        dgvOperace["col_Pocet", iRow].Value = iColKs == -1 ? 1 : fce.ReturnAbsAndRound(sss[iColKs]);
                                        dgvOperace["col_Profil", iRow].Value = typ.idS;
                                        dgvOperace["col_RozmA", iRow].Value = typ.idP;
                                        dgvOperace["col_Delka", iRow].Value = typ.delka.ToString(sFormat);
                                        dgvOperace["col_RozmC", iRow].Value = typ.delka;
                                        dgvOperace["col_VypHmDelky", iRow].Value = 0;
                                        dgvOperace["col_Poznamka", iRow].Value = string.Format("{0} {1}", typ.profil, typ.oznaceni);
                                        if (hasMultiRow)
                                        {
                                            // A third field replaces the generated description in
                                            // the note.
                                            dgvOperace[col_Poznamka.Name, iRow].Value =
                                                sss[2].Replace(
                                                    "\r", string.Empty).Replace("\n", string.Empty);
                                        }

                                        // VypoctiCas clears ErrorText, so the bad-dimension
                                        // message has to be written after it.
                                        VypoctiCas(iRow);
                                        if (!boRow)
                                        {
                                            dgvOperace[col_Poznamka.Name, iRow].Value = string.Format("Chybný rozměr {0}!", sss[iColKs]);
                                            dgvOperace.Rows[iRow].ErrorText = string.Format("Chybný rozměr {0}!", sss[iColKs]);
                                        }
                                    }
                                    else if (typ.typ == typProf.Ukoncena)
                                    {
                                        dgvOperace["Zadání", iRow].Value = typ.typ;
                                        dgvOperace["col_Popis", iRow].Value = typ.typ.ToString();
                                        dgvOperace["col_Pocet", iRow].Value = iColKs == -1 ? 1 : fce.ReturnAbsAndRound(sss[iColKs]);
                                        dgvOperace["col_Profil", iRow].Value = typ.idP;
                                        dgvOperace["col_RozmA", iRow].Value = typ.rozmA;
                                        dgvOperace["col_RozmB", iRow].Value = typ.rozmB;
                                        dgvOperace["col_Delka", iRow].Value = typ.delka.ToString(sFormat);
                                        dgvOperace["col_RozmC", iRow].Value = typ.delka;
                                        dgvOperace["col_VypHmDelky", iRow].Value = 0;
                                        // As in Zadani, profile values up to 2 show A×B and higher
                                        // values only A.
                                        if (typ.idP <= 2)
                                            dgvOperace["col_Poznamka", iRow].Value = string.Format("{0} {1}×{2}", typ.profil, typ.rozmA, typ.rozmB);
                                        else
                                            dgvOperace["col_Poznamka", iRow].Value = string.Format("{0} {1}", typ.profil, typ.rozmA);

                                        if (hasMultiRow)
                                        {
                                            dgvOperace[col_Poznamka.Name, iRow].Value =
                                                sss[2].Replace("\r", string.Empty).Replace("\n", string.Empty);
                                        }

                                        VypoctiCas(iRow);
                                        if (!boRow)
                                        {
                                            dgvOperace[col_Poznamka.Name, iRow].Value = string.Format("Chybný rozměr {0}!", sss[iColKs]);
                                            dgvOperace.Rows[iRow].ErrorText = string.Format("Chybný rozměr {0}!", sss[iColKs]);
                                        }
                                    }
                                }
                                else
                                {
                                    // An unrecognised profile still adds a row, so the failure
                                    // stays visible in the grid.
                                    ZadejChybu(iColKs, sss);
                                    countFailed++;
                                }
                            }
                        }
                    }
                    // The totals are computed once after all rows, and one message covers every
                    // failed line.
                    SumaCasu();
                    if (countFailed > 0)
                    {
                        MessageBox.Show(
                            "Něco je špatně! Profil nebyl nalezen! Profily nebudou zadány!\r\n Zkontrolujte syntaxi!", "Chyba",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                catch (Exception e)
                {
                    // Rows added before the exception stay in the grid.
                    var err = new ErrToLog(e, this.Text, true, "Chyba");
                    return;
                }
            }

        /// <summary>
        /// Adds a row typed as auxiliary cut with count 1, so VypoctiCas skips it and SumaCasu
        /// counts no setup for it; the profile named in the message is the field that is not the
        /// count.
        /// </summary>
        private void ZadejChybu(int iColKs, string[] item)
        {
            
                int iRow = 0;
                bDontRunHandler = true;
                dgvOperace.Rows.Add();
                bDontRunHandler = false;
                iRow = dgvOperace.Rows.Count - 1;
                int iColPos = 0;
                // When the count is in the first field, the profile is the second; in the other
                // layouts it is the first.
                if (iColKs == 0) iColPos = 1;
                string sTmp = string.Empty;
                for (int i = 0; i < item.Length; i++)
                {
                    sTmp += item[i].Replace("\r", string.Empty).Replace("\n", string.Empty) + " "; 
                }

                dgvOperace["Zadání", iRow].Value = "Pomocný řez";

                dgvOperace[col_Pocet.Index, iRow].Value = 1;
                dgvOperace["col_Poznamka", iRow].Value = string.Format("Nenalezen profil {0}!", item[iColPos]);
                dgvOperace.Rows[iRow].ErrorText = string.Format("Nenalezen profil {0}!", item[iColPos]);
            }
        }
}
