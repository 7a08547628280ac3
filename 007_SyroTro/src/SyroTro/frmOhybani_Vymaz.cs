/*
 * A form for timing bending and wiping operations. On load it lists the allowed machines in
 * cboStroj. It reads the selected machine's coefficients into the inherited k and its material
 * density into hustota. The three sheet dimension boxes feed a mass value, hmotnost. Zadani adds
 * or edits grid rows of three kinds through RowEditorForm. VypoctiCas fills each row's TA and TB
 * times from SQLite tables, and SumaCasu totals the visible rows into the result labels. The flag
 * bDontRunHandler is raised around bulk loads and row insertion so that the density lookup and the
 * total recomputation do not run on half-built state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;

namespace SyroTro
{
    public class frmOhybani_Vymaz : frmBaseTABD
    {
        #region Variables

        private IContainer components;
        private TpvControls.MyComboBox cboStroj;
        private TpvControls.MyRtbSubSrcipt rtbMaterial;
        private TpvControls.MyComboBox cboHustota;
        private Label label8;
        private Label label11;
        private Label label10;
        private Label label9;
        private TpvControls.MyTextBox txtDelka;
        private TpvControls.MyTextBox txtSirka;
        private TpvControls.MyTextBox txtTlPlechu;
        private ErrorProvider errorProvider1;
        private DataGridViewTextBoxColumn col_Id_Operace;
        private DataGridViewTextBoxColumn col_Pocet;
        private DataGridViewTextBoxColumn col_Parametry;
        private DataGridViewTextBoxColumn col_Delka;
        private DataGridViewTextBoxColumn col_TextOperace;
        private TpvControls.MyDataGridViewTextBoxColumn col_Poznamka;
        private DataGridViewTextBoxColumn col_TAC;
        private DataGridViewTextBoxColumn col_TBC;
        /// <summary>
        /// Density returned by NactiHustotu for the material id held in k.tMo. It stays 0 until the
        /// first lookup succeeds, and while it is 0 every computed mass is 0 too.
        /// </summary>
        private double hustota;
        /// <summary>
        /// Last mass computed by VypoctiHmotnost. txtTlPlechu_TextChanged compares the new mass
        /// with this value to decide whether rows must be recomputed, and VypoctiCas passes it as a
        /// query parameter for length-check rows.
        /// </summary>
        private double hmotnost;
        

        #endregion

        #region Constructor, Destructor, New

        /// <summary>
        /// The filter form is kept in fLoad. When fLoad is set, frmOhybani_Load opens the record
        /// through Otevri(-1) and then clears fLoad.
        /// </summary>
        public frmOhybani_Vymaz(frmLoadFiltered f)
        {
            InitializeComponent();
            this.fLoad = f;
        }

        /// <summary>
        /// When this path is non-empty, frmOhybani_Load restores the form from it with event
        /// handlers suppressed.
        /// </summary>
        public frmOhybani_Vymaz(string sXMLtoLoad)
        {
            InitializeComponent();
            this.sXMLtoLoad = sXMLtoLoad;
        }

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

        /// <summary>
        /// All three dimension boxes send TextChanged to txtTlPlechu_TextChanged, so editing any of
        /// them recomputes the mass. cboHustota and rtbMaterial are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOhybani_Vymaz));
            this.cboStroj = new TpvControls.MyComboBox();
            this.rtbMaterial = new TpvControls.MyRtbSubSrcipt();
            this.cboHustota = new TpvControls.MyComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTlPlechu = new TpvControls.MyTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSirka = new TpvControls.MyTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDelka = new TpvControls.MyTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.col_Id_Operace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Parametry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Delka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TextOperace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Poznamka = new TpvControls.MyDataGridViewTextBoxColumn();
            this.col_TAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TBC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // numPocKusuVDavce
            // 
            this.numPocKusuVDavce.Size = new System.Drawing.Size(220, 20);
            // 
            // dgvOperace
            // 
            this.dgvOperace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Id_Operace,
            this.col_Pocet,
            this.col_Parametry,
            this.col_Delka,
            this.col_TextOperace,
            this.col_Poznamka,
            this.col_TAC,
            this.col_TBC});
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.txtDelka);
            this.tabPage1.Controls.Add(this.txtSirka);
            this.tabPage1.Controls.Add(this.txtTlPlechu);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.rtbMaterial);
            this.tabPage1.Controls.Add(this.cboHustota);
            this.tabPage1.Controls.Add(this.cboStroj);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTAC, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTBC, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTD_kus, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTD, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTAC, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTB, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTDkus, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTD, 0);
            this.tabPage1.Controls.SetChildIndex(this.label4, 0);
            this.tabPage1.Controls.SetChildIndex(this.numPocKusuVDavce, 0);
            this.tabPage1.Controls.SetChildIndex(this.btnNovyUkon, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboStroj, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboHustota, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbMaterial, 0);
            this.tabPage1.Controls.SetChildIndex(this.label8, 0);
            this.tabPage1.Controls.SetChildIndex(this.txtTlPlechu, 0);
            this.tabPage1.Controls.SetChildIndex(this.txtSirka, 0);
            this.tabPage1.Controls.SetChildIndex(this.txtDelka, 0);
            this.tabPage1.Controls.SetChildIndex(this.label9, 0);
            this.tabPage1.Controls.SetChildIndex(this.label10, 0);
            this.tabPage1.Controls.SetChildIndex(this.label11, 0);
            // 
            // cboStroj
            // 
            this.cboStroj.BorderColor = System.Drawing.Color.Black;
            this.cboStroj.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboStroj.CrossDisabled = false;
            this.cboStroj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStroj.FormattingEnabled = true;
            this.cboStroj.Location = new System.Drawing.Point(128, 19);
            this.cboStroj.Name = "cboStroj";
            this.cboStroj.Size = new System.Drawing.Size(220, 21);
            this.cboStroj.TabIndex = 57;
            this.cboStroj.Tag = "Název";
            this.cboStroj.SelectedIndexChanged += new System.EventHandler(this.cboStroj_SelectedIndexChanged);
            // 
            // rtbMaterial
            // 
            this.rtbMaterial.BackColor = System.Drawing.SystemColors.Control;
            this.rtbMaterial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbMaterial.CustomCharOffset = -3;
            this.rtbMaterial.CustomFontSize = -2;
            this.rtbMaterial.Location = new System.Drawing.Point(16, 49);
            this.rtbMaterial.Name = "rtbMaterial";
            this.rtbMaterial.ReadOnly = true;
            this.rtbMaterial.Size = new System.Drawing.Size(104, 18);
            this.rtbMaterial.SubScriptText = "Material";
            this.rtbMaterial.TabIndex = 73;
            this.rtbMaterial.TabStop = false;
            this.rtbMaterial.Text = "Gui13\\0xMja7\\0s";
            this.rtbMaterial.UseSubScript = true;
            this.rtbMaterial.Visible = false;
            // 
            // cboHustota
            // 
            this.cboHustota.BorderColor = System.Drawing.Color.Black;
            this.cboHustota.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboHustota.CrossDisabled = false;
            this.cboHustota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHustota.Enabled = false;
            this.cboHustota.FormattingEnabled = true;
            this.cboHustota.Location = new System.Drawing.Point(128, 46);
            this.cboHustota.Name = "cboHustota";
            this.cboHustota.Size = new System.Drawing.Size(220, 21);
            this.cboHustota.TabIndex = 72;
            this.cboHustota.Tag = "Název";
            this.cboHustota.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 74;
            this.label8.Text = "Stroj";
            // 
            // txtTlPlechu
            // 
            this.txtTlPlechu.BorderColor = System.Drawing.Color.Black;
            this.txtTlPlechu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTlPlechu.EnableNegativeNumber = false;
            this.txtTlPlechu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTlPlechu.InputType = TpvControls.MyTextBox.InputTypeEnum.MyInt;
            this.txtTlPlechu.Location = new System.Drawing.Point(494, 19);
            this.txtTlPlechu.MaxValue = 2147483647;
            this.txtTlPlechu.Name = "txtTlPlechu";
            this.txtTlPlechu.Size = new System.Drawing.Size(100, 20);
            this.txtTlPlechu.TabIndex = 75;
            this.txtTlPlechu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTlPlechu.UseAsNumericTextBox = true;
            this.txtTlPlechu.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTlPlechu.WaterMarkText = "";
            this.txtTlPlechu.TextChanged += new System.EventHandler(this.txtTlPlechu_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(379, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 13);
            this.label9.TabIndex = 76;
            this.label9.Text = "Šířka plechu v milimetrech";
            // 
            // txtSirka
            // 
            this.txtSirka.BorderColor = System.Drawing.Color.Black;
            this.txtSirka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSirka.EnableNegativeNumber = false;
            this.txtSirka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSirka.InputType = TpvControls.MyTextBox.InputTypeEnum.MyInt;
            this.txtSirka.Location = new System.Drawing.Point(494, 44);
            this.txtSirka.MaxValue = 2147483647;
            this.txtSirka.Name = "txtSirka";
            this.txtSirka.Size = new System.Drawing.Size(100, 20);
            this.txtSirka.TabIndex = 76;
            this.txtSirka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSirka.UseAsNumericTextBox = true;
            this.txtSirka.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSirka.WaterMarkText = "";
            this.txtSirka.TextChanged += new System.EventHandler(this.txtTlPlechu_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(379, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 13);
            this.label10.TabIndex = 76;
            this.label10.Text = "Šíře plechu v mm";
            // 
            // txtDelka
            // 
            this.txtDelka.BorderColor = System.Drawing.Color.Black;
            this.txtDelka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDelka.EnableNegativeNumber = false;
            this.txtDelka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDelka.InputType = TpvControls.MyTextBox.InputTypeEnum.MyInt;
            this.txtDelka.Location = new System.Drawing.Point(494, 70);
            this.txtDelka.MaxValue = 2147483647;
            this.txtDelka.Name = "txtDelka";
            this.txtDelka.Size = new System.Drawing.Size(100, 20);
            this.txtDelka.TabIndex = 77;
            this.txtDelka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDelka.UseAsNumericTextBox = true;
            this.txtDelka.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDelka.WaterMarkText = "";
            this.txtDelka.TextChanged += new System.EventHandler(this.txtTlPlechu_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(379, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 13);
            this.label11.TabIndex = 76;
            this.label11.Text = "Délka plechu v mm";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // col_Id_Operace
            // 
            this.col_Id_Operace.HeaderText = "col_Id_Operace";
            this.col_Id_Operace.Name = "col_Id_Operace";
            this.col_Id_Operace.Visible = false;
            // 
            // col_Pocet
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Pocet.DefaultCellStyle = dataGridViewCellStyle1;
            this.col_Pocet.HeaderText = "Počet";
            this.col_Pocet.Name = "col_Pocet";
            // 
            // col_Parametry
            // 
            this.col_Parametry.HeaderText = "Rozsah";
            this.col_Parametry.Name = "col_Parametry";
            this.col_Parametry.Visible = false;
            // 
            // col_Delka
            // 
            this.col_Delka.HeaderText = "Délka plechu v mm";
            this.col_Delka.Name = "col_Delka";
            this.col_Delka.Visible = false;
            // 
            // col_TextOperace
            // 
            this.col_TextOperace.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_TextOperace.HeaderText = "Typ operace";
            this.col_TextOperace.Name = "col_TextOperace";
            this.col_TextOperace.ReadOnly = true;
            // 
            // col_Poznamka
            // 
            this.col_Poznamka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Poznamka.EnableHidden = true;
            this.col_Poznamka.HeaderText = "Poznámka";
            this.col_Poznamka.Name = "col_Poznamka";
            // 
            // col_TAC
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            this.col_TAC.DefaultCellStyle = dataGridViewCellStyle2;
            this.col_TAC.HeaderText = "Čas TA";
            this.col_TAC.Name = "col_TAC";
            this.col_TAC.ReadOnly = true;
            // 
            // col_TBC
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            this.col_TBC.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_TBC.HeaderText = "Čas TB";
            this.col_TBC.Name = "col_TBC";
            // 
            // frmOhybani_Vymaz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 549);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmOhybani_Vymaz";
            this.Tag = "ZAVORKA";
            this.Text = "frmOhybani_Vymaz";
            this.Load += new System.EventHandler(this.frmOhybani_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Must run before the load log is created and before nactiSkryteSloupce, because both read
        /// k.id_Typ, which is set here.
        /// </summary>
        protected virtual void InitializeVar()
        {
            base.VytvorSloupceEditCopyDelete();
            k.id_Typ = (int)Moduly.Id_Typ.OhybaniAVymazavani;
            k.NazevModulu = Moduly.ToStringEnums(Moduly.Id_Typ.OhybaniAVymazavani);
            ToolStripMenuItemNazevModulu.Text = k.NazevModulu;
            dgvOperace.Tag = "ZAVORKA";
            k.sModul = ModulyProg.ModulyProgramu.Modul_45.ToString();

            this.nactiSkryteSloupce(k.id_Typ);
            this.NactiNaposledyOtevrene();
        }

        #endregion

        /// <summary>
        /// Načte hustotu materiálu pro přepočet hmotnosti. 
        /// </summary>
        private void NactiHustotu()
        {
            // During XML loading this returns early, and hustota keeps whatever value it held
            // before.
            if (bDontRunHandler) { return; }

            AdoSQLite adoHustota = new AdoSQLite();

            adoHustota.SetQuery = "SELECT hustota FROM soupis_materialu WHERE id_typ_material = (?)";
            adoHustota.AddParameter("@id_typ_material", k.tMo);
            // Double.Parse throws if the returned text is not a number, and the exception goes up
            // to the caller.
            this.hustota = Double.Parse(adoHustota.ReturnOneValue());
        }

        /// <summary>
        /// Vypočte hmotnost materiálu.
        /// </summary>
        private void VypoctiHmotnost()
        {
            double sirka = fce.IsDouble2(txtSirka.Text, 0);
            double delka = fce.IsDouble2(txtDelka.Text, 0);
            double tl = fce.IsDouble2(txtTlPlechu.Text, 0);

            // Example: width 1000, length 2000, thickness 2 and density 7.85 give
            // 1000·2000·2·7.85/1000000 = 31.4.
            this.hmotnost = sirka * delka* tl * hustota/ 1000000;
        }

        /// <summary>
        /// Order matters here. Module identity and logging come first, then the machine list, then
        /// one of three open paths, and finally an optional recalculation for the calculation.
        /// </summary>
        private void frmOhybani_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = Moduly.ToStringEnums(Moduly.Id_Typ.OhybaniAVymazavani);

                this.InitializeVar();
                log L = new log(this.Text, k.id_Typ, 1);
                // The form's title and the stored path are set only for a standalone window that
                // was not opened from a calculation.
                if (!IsMdiChild)
                {
                    if (!this.OtevrenoZKalkulace)
                    {
                        fce.TitleForm(this, k.sModul);
                        L.UlozitCestu = true;
                    }
                }

                if (this.OtevrenoZKalkulace)
                {
                    MinimizeBox = false;
                    MaximizeBox = false;
                    btnUlozitDoKalkulace.Visible = true;
                }
                else
                {
                    // The log entry is written only when the form was not opened from a
                    // calculation.
                    L.UlozitLog();
                }



                AdoSQLite ado = new AdoSQLite();

                ado.SetQuery = "SELECT id_stroje_adr AS [Id], DV.nazev_zarizeni AS [Název]  "
                            + "FROM stroj_adr SA "
                            + "LEFT JOIN druh_zarizeni_bmp DV ON DV.id_druh_zarizeni = SA.id_druh_zarizeni_bmp "
                            + "WHERE DV.id_druh_zarizeni IN (285, 464, 453) " // vy, oh, ol
                            + "ORDER BY DV.poradi";

                ado.AddParameter("@id_typ", this.k.id_Typ);

                DataSet ds = ado.ReturnDataSet();

                DataTable dt = ds.Tables[0];
                // SelectedIndex = 0 throws when the query returned no machines. The catch block
                // below then logs the error and closes the form.
                cboStroj.DataSource = dt;
                ado.ReturnDataTable();
                cboStroj.DisplayMember = dt.Columns[1].ToString();
                cboStroj.ValueMember = dt.Columns[0].ToString();

                cboStroj.SelectedIndex = 0;

                
                // Načtení seznamu materiálů
                if (ds.Tables.Count > 1)
                {
                    DataTable dt1 = ds.Tables[1];
                    cboHustota.DataSource = dt1;
                    cboHustota.DisplayMember = dt1.Columns["Název"].ToString();
                    cboHustota.ValueMember = dt1.Columns["Koef"].ToString();

                    cboHustota.SelectedValue = cboStroj.SelectedValue;
                }


                Ulozeni = new ulozeni();
                Ulozeni.Id = -1; //-1 = jedna se o novy soubor - zadny nebyl otevren
                this.bDontRunHandler = false;

                // There are three open paths: from the filter form, from an XML file, or as a new
                // blank calculation.
                if (fLoad == null)
                {
                    if (!string.IsNullOrEmpty(sXMLtoLoad))
                    {
                        // Handlers stay off while the XML is loaded. Afterwards bZmena is reset so
                        // the freshly opened data is not marked as changed, and the coefficients
                        // are reloaded for the restored machine.
                        bDontRunHandler = true;
                        LoadFromXML(sXMLtoLoad, true);
                        bDontRunHandler = false;

                        bZmena = false;
                        this.NactiKoeficienty();
                    }
                    else
                    {
                        // A new calculation loads the first machine's coefficients and shows
                        // zeroed totals.
                        this.NactiKoeficienty();
                        this.SumaCasu();
                    }
                }
                else
                {
                    this.Otevri(-1);
                    // Cleared so the same record is not reopened on a later load.
                    fLoad = null;

                }
                if (this.bPrepocitatProKalkulaci)
                {
                    this.PrepocitatProKalkulaci();
                }
            }
            catch (Exception ex)
            {
                // Any failure during loading is logged and closes the form.
                new ErrToLog(ex, this.Text, true, "");
                Close();
            }

        }

        /// <summary>
        /// Přidání/úprava operace
        /// </summary>
        /// <param name="row"></param>
        protected override void Zadani(int row)
        {
            // Nothing happens when fce.HlaskaPocRadku rejects the current row count.
            if (!fce.HlaskaPocRadku(k.sModul, dgvOperace, 5))
            {
                return;
            }
            errorProvider1.Clear();
            // All three dimensions are checked before returning, so the user sees every missing
            // value marked at once.
            int iPocitadlo = 0;


            if (!fce.IsDouble(this.txtTlPlechu.Text))
            {
                this.errorProvider1.SetError(this.txtTlPlechu, "Zadejte tloušťku plechu");
                iPocitadlo++;
            }
            if (!fce.IsDouble(this.txtSirka.Text))
            {
                this.errorProvider1.SetError(this.txtSirka, "Zadejte šířku pro kontrolu plechu");
                iPocitadlo++;
            }
            if (!fce.IsDouble(this.txtDelka.Text))
            {
                this.errorProvider1.SetError(this.txtDelka, "Zadejte délku pro kontrolu plechu");
                iPocitadlo++;
            }

            if (iPocitadlo > 0)
            {
                return;
            }

            RowEditorForm frm;
            
            // A row of -1 means a new operation. Otherwise the editor starts from the existing
            // grid row.
            if (row == -1)
            {
                frm = new RowEditorForm(txtTlPlechu.Text);
            }
            else
            {
                frm = new RowEditorForm(dgvOperace.Rows[row], txtTlPlechu.Text);
            }

            frm.StartPosition = FormStartPosition.CenterParent;

            DialogResult diaVysl = frm.ShowDialog();

            if (diaVysl != DialogResult.OK)
            {
                return;
            }

            // Uložení kroku zpět.
            this.UlozKrokZpet("Přid. operaci");
            
            this.bZmena = true;
            int iRow;

            if (row == -1)
            {
                //Adding new row
                this.bDontRunHandler = true; //don't run SelectedIndexChanged event handler
                this.dgvOperace.Rows.Add();
                this.bDontRunHandler = false;

                this.dgvOperace.Rows[dgvOperace.Rows.Count - 1].MinimumHeight = 22;
                iRow = this.dgvOperace.Rows.Count - 1;
            }
            else
            {
                iRow = row;
            }

            // The selected editor tab's Tag decides the operation kind. Any other tag leaves only
            // the id cell filled.
            string idTypOperace = frm.editorTabs.SelectedTab.Tag.ToString();
            dgvOperace[col_Id_Operace.Name, iRow].Value = idTypOperace;

            // Length check: the count and the length go into the grid, and VypoctiCas later
            // derives both times from them.
            if (idTypOperace == "KontrolaDelky")
            {
                dgvOperace[col_Pocet.Index, iRow].Value = frm.firstNumeric.Value;
                dgvOperace[col_Delka.Index, iRow].Value = frm.firstTextBox.Text;
                dgvOperace[col_Poznamka.Index, iRow].Value = frm.firstNotesBox.Text;
                dgvOperace[col_TextOperace.Index, iRow].Value = string.Format("Kontrola délky {0} mm", frm.firstTextBox.Text);
            }
            else if (idTypOperace == "ZavorkaPovysuv")
            {
                dgvOperace[col_Pocet.Index, iRow].Value = frm.secondNumeric.Value;
                dgvOperace[col_Delka.Index, iRow].Value = frm.secondTextBox.Text;
                dgvOperace[col_Poznamka.Index, iRow].Value = frm.secondNotesBox.Text;
                dgvOperace[col_TextOperace.Index, iRow].Value = string.Format("Závorkový povysuv {0} mm", frm.secondTextBox.Text);
            }
            else if (idTypOperace == "Vymavani")
            {
                dgvOperace[col_Pocet.Index, iRow].Value = Convert.ToInt32(frm.thirdNumeric.Value);
                dgvOperace[col_TextOperace.Index, iRow].Value = frm.thirdTextBox.Text;
                dgvOperace[col_Poznamka.Index, iRow].Value = frm.thirdNotesBox.Text;
                // For this kind, TA is fixed here and is never recomputed by VypoctiCas. Example:
                // a value of 1.5 with a count of 4 gives TA 6.
                double dTAC = double.Parse(frm.thirdSignedBox.Text) * (double)frm.thirdNumeric.Value;
                dgvOperace[col_TAC.Name, iRow].Value = dTAC;
            }


            // Výpočet času na operaci
            this.VypoctiCas(iRow);
            // Označí daný sloupec v Datagridu
            dgvOperace.Focus();
            dgvOperace.Rows[iRow].Selected = true;
            // Suma času pro celou kalkulaci
            this.SumaCasu();

            // When the checkbox is ticked, the editor reopens for another new row through a nested
            // call. Each repeat adds one call level.
            if (frm.FlagCheckBox.Checked)
            {
                this.Zadani(-1);
            }

        }

        /// <summary>
        /// Výpočet času na operaci
        /// </summary>
        /// <param name="r"></param>
        protected override void VypoctiCas(int r)
        {
            // Any parse or lookup failure is logged, and the row keeps its previous times.
            try
            {

                
                double TA;
                string id = dgvOperace[col_Id_Operace.Name, r].FormattedValue.ToString();

                if (id == "KontrolaDelky")
                {
                    TA = double.Parse(dgvOperace[col_Delka.Name, r].FormattedValue.ToString());
                    double pocetOp = double.Parse(dgvOperace[col_Pocet.Name, r].FormattedValue.ToString());

                    AdoSQLite ado = new AdoSQLite();

                    // The results are read as three tables. The first row of table 0 gives the
                    // base TB value. Table 1 gives a weight term with a flag in its second column.
                    // The first row of table 2 gives the TB time.
                    ado.SetQuery = "SELECT tc / 1000 / 60.0 * @pocet, 0 FROM ohybina_vymazavani_norma "
                                 + "WHERE ? <= sirka_do ORDER BY sirka_do LIMIT 1 "

                                 + "UNION SELECT (hmotnost * NVL(koef*60, 60)) / 60 , 1 "
                                 + "FROM ohybina_vymazavani_hmotnost "
                                 + "WHERE ? BETWEEN rozsah_od AND rozsah_do "

                                 + "UNION SELECT tac.cas_trvani_vteriny, 1 "
                                 + "FROM cas_ohybani_vymazavani cas "
                                 + "LEFT JOIN cas_ohybani_vymazavani_trvani_akce tac ON tac.id_cas_ohybani_vymazavani = cas.id_cas_ohybani_vymazavani "
                                 + "WHERE (?<=cas.atribut_1 AND ?>=cas.atribut_2) AND tac.id_cas_ohybani_vymazavani_trvani_akce=2 ";

                    ado.AddParameter("@Sirka", TA);
                    ado.AddParameter("@hmotnost", this.hmotnost);
                    DataSet ds = ado.ReturnDataSet();

                    double TB = 0;

                    if (pocetOp == 1)
                    {
                        TB = double.Parse(ds.Tables[0].Rows[0][0].ToString());
                    }
                    else
                    {
                        TB = double.Parse(ds.Tables[0].Rows[0][0].ToString());
                    }
                    // A flag of "1" adds the weight term to the base; any other flag replaces the
                    // base. Example: base 2 plus a flagged 0.5 gives 2.5.
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        double TBB = double.Parse(ds.Tables[1].Rows[0][0].ToString());
                        bool bVety = ds.Tables[1].Rows[0][1].ToString() == "1";
                        if (bVety)
                        {
                            TB += TBB; 
                        }
                        else
                        {
                            TB = TBB;
                        }
                    }

                    // Example: 2.5 × count 3 × Kv 1.1 × Kc 1 = 8.25. The TB time below is scaled
                    // by the coefficients only, not by the count.
                    dgvOperace[col_TAC.Name, r].Value = TB * pocetOp * k.Kv * k.Kc;
                    dgvOperace[col_TBC.Name, r].Value = double.Parse(ds.Tables[2].Rows[0][0].ToString()) * k.Kc * k.Kv;
                }
                else if (id == "ZavorkaPovysuv")
                {
                    // The mass is recomputed from the current text, by the same formula as
                    // VypoctiHmotnost. double.Parse throws on an empty or non-numeric box, and the
                    // catch below logs it.
                    double dSirka = double.Parse(this.txtSirka.Text);
                    double dDelka = double.Parse(this.txtDelka.Text);
                    double dTlusK = double.Parse(this.txtTlPlechu.Text);
                    double dHustota = this.hustota;
                    double dVypocHmotnost = dSirka * dDelka * dTlusK * dHustota / 1000000;

                    double dTlust = double.Parse(dgvOperace[col_Delka.Name, r].FormattedValue.ToString());
                    double dPocet = double.Parse(dgvOperace[col_Pocet.Name, r].FormattedValue.ToString());
                    AdoSQLite ado = new AdoSQLite();
                    ado.SetQuery = "SELECT (hmotnost * NVL(koef * 60, 60)) / 60 FROM ohybina_vymazavani_hmotnost " +
                                   "WHERE ? BETWEEN rozsah_od AND rozsah_do ";

                    ado.AddParameter("@Sirka", dTlust);
                    ado.AddParameter("@hmotnost", dVypocHmotnost);
                    DataSet dsCasB = ado.ReturnDataSet();

                    // Example: count 4 gives 0.7 × 4 = 2.8 before the coefficients are applied.
                    double dTA = 0.7 * dPocet;
                    double TB_vypocet = double.Parse(dsCasB.Tables[0].Rows[0][0].ToString());

                    dgvOperace[col_TAC.Name, r].Value = dTA * k.Kc * k.Kv;
                    dgvOperace[col_TBC.Name, r].Value = TB_vypocet * k.Kc * k.Kv;
                }

                // Totals are refreshed after every row. When this runs in a loop, they are
                // recomputed once for each row.
                this.SumaCasu();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, "");
            }
        }

        private void cboStroj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) { return; }
            // A machine change reloads the density first and then calls Obnovit.
            this.NactiHustotu();
            this.Obnovit();
        }

        /// <summary>
        /// Suma času pro celou kalkulaci
        /// </summary>
        protected override void SumaCasu()
        {
            // While handlers are off, the labels keep their previous totals.
            if (bDontRunHandler) { return; }

            TAC = 0;
            double dTBC = 0;

            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                // Rows whose hidden cell formats as "True" are left out of both sums.
                if (dgvOperace.Rows[i].Cells[col_Hidden.Name].FormattedValue.ToString() != "True")
                {
                    string sOperace = dgvOperace[col_Id_Operace.Name, i].FormattedValue.ToString();
                    dTBC += fce.IsDouble2(dgvOperace.Rows[i].Cells[col_TBC.Name].Value, 0);
                    TAC += fce.IsDouble2(dgvOperace.Rows[i].Cells[col_TAC.Name].Value, 0);
                }
            }


            this.lblVysledekTAC.SetValue(this.TAC, this.sFormat);
            // Example: TAC 10, k.TB 30, Kc 1, row TB sum 5 and a batch of 7. TB total = 35, TD =
            // 10·7+35 = 105, TD per piece = 10+35/7 = 15. A batch of 0 makes the per-piece value
            // infinite rather than throwing.
            this.lblVysledekTBC.SetValue((this.k.TB * this.k.Kc) + dTBC, this.sFormat);
            this.lblVysledekTD.SetValue((TAC * double.Parse(numPocKusuVDavce.Value.ToString("#0"))) + ((k.TB * k.Kc) + dTBC), this.sFormat);
            this.lblVysledekTD_kus.SetValue(TAC + ((this.k.TB * this.k.Kc) + dTBC) / double.Parse(numPocKusuVDavce.Value.ToString("#0")), this.sFormat);

            this.VypoctiCenu();
            this.NactiStatistiku();
            // Every recalculation marks the calculation as changed.
            this.bZmena = true;
        }

        /// <summary>
        /// Načtení parametrů pro daný stroj - koeficienty
        /// </summary>
        protected override void NactiKoeficienty()
        {
            AdoSQLite ado = new AdoSQLite();
            // int.Parse fails when no machine is selected.
            int idStroj = int.Parse(cboStroj.SelectedValue.ToString());

            ado.SetQuery = "SELECT typ_stroje_id_technologie AS id_dv, DV.nazev AS typ, TO AS tb, KC AS kc, KV AS kv, TMO AS tmo, "
                         + "NULL AS polotovar, ROZSAH AS max_ot, TDT AS nastroj_tb, "
                         + "NULL AS nazev_stroje, POZNAMKA AS poznamka "
                          + "FROM stroj_adr SA "
                          + "LEFT JOIN druh_zarizeni_bmp DV ON DV.id_druh_zarizeni = SA.id_druh_zarizeni_bmp "
                          + "WHERE id_stroje_adr = (?)";

           
            ado.AddParameter("@id_typ_material", idStroj);

            DataTable dt = ado.ReturnDataTable();
            // Only the first row is read. An id with no matching row throws here.
            this.k.id_Dv = int.Parse(dt.Rows[0]["id_dv"].ToString());
            this.k.typ = dt.Rows[0]["typ"].ToString();
            this.k.TB = double.Parse(dt.Rows[0]["tb"].ToString());
            this.k.Kc = double.Parse(dt.Rows[0]["kc"].ToString());
            this.k.Kv = double.Parse(dt.Rows[0]["kv"].ToString());
            this.k.tMo = double.Parse(dt.Rows[0]["tmo"].ToString());
            this.k.MaxOtacky = double.Parse(dt.Rows[0]["max_ot"].ToString());
            this.k.NastrojTB = double.Parse(dt.Rows[0]["nastroj_tb"].ToString());
            this.k.Poznamka = dt.Rows[0]["poznamka"].ToString();

            toolTip1.SetToolTip(cboStroj, this.k.Poznamka);

            // The density lookup uses k.tMo, which is assigned just above, so it must come after
            // these assignments.
            this.NactiHustotu();
            this.NactiSazbu();
        }

        /// <summary>
        /// Only the totals depend on the batch count, so row times are not recomputed.
        /// </summary>
        protected override void numPocKusuVDavce_ValueChanged(object sender, EventArgs e)
        {
            this.SumaCasu();
        }


        /// <summary>
        /// Kontrola tloušťky plechu pro zadání parametrů hmotnosti.
        /// </summary>
        private void txtTlPlechu_TextChanged(object sender, EventArgs e)
        {
            // The old mass is kept so that rows are recomputed only when the mass actually
            // changes. Rows of the "Vymavani" kind and hidden rows are skipped.
            double dStaraHmotnost = this.hmotnost;
            VypoctiHmotnost();

            if (dStaraHmotnost != hmotnost)
            {
                for (int i = 0; i < dgvOperace.Rows.Count; i++)
                {
                    if (dgvOperace.Rows[i].Cells[col_Hidden.Name].FormattedValue.ToString() != "True")
                    {
                        string sOperace = dgvOperace[col_Id_Operace.Name, i].FormattedValue.ToString();
                        if (sOperace != "Vymavani")
                        {
                            VypoctiCas(i);
                        }
                    }
                }
                bZmena = true;
            }
        }
    }
}
