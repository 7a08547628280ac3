/*
 * A settings dialog for shop-floor parameters that reads its choices from one SQLite query and the
 * current AppSettings, and writes them back on OK. The Load handler wired in InitializeComponent
 * fills the combo boxes from DataSet tables 0 to 12, binds the norms grid to table 13 and the four
 * inspection fields to table 14, and sets the check boxes and radios from AppSettings.
 * accept_Click validates the inputs first. It then commits the grid rows and text fields in one
 * AdoSQLite transaction, and only after that checks the database path. Last, it writes the other
 * choices to the registry and to cXML and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using TpvControls;
using tpv;

public sealed class SettingsForm : Form 
{
    #region VIZUALLNI ELEMENTY

    private System.ComponentModel.IContainer components;
    private TpvControls.MylblGradient mylblGradientHlaviccka;
    private System.Windows.Forms.TabControl tabControl1;
    private MyButton btnAccept;
    private TabPage tabObrobitelnost;
    private MyComboBox cmbCasy;
    private Label label10;
    private MyComboBox cmbZikac;
    private Label label8;
    private MyRtbSubSrcipt myRtbSubSrcipt1;
    private MyComboBox cmbHustota;
    private Label label7;
    private MyComboBox cmbZaclonka;
    private Label label19;
    private Label label11;
    private MyComboBox cmbPota;
    private MyComboBox cmbExcentrikovy;
    /// <summary>
    /// Hidden by the designer (Visible=false), but accept_Click still writes its SelectedValue, so
    /// Load must leave it with a selection.
    /// </summary>
    public MyComboBox nuzComboBox;
    private Label lblNuz;
    private Label lblDrsnost;
    /// <summary>
    /// Load sets only DisplayMember on this combo, so accept_Click stores its Text rather than a
    /// SelectedValue.
    /// </summary>
    public MyComboBox drsnostComboBox;
    private TabPage tabPgStehovani;
    private MyGroupBoxMOD mygbTepelStehovani;
    private RadioButton rdiStehTepel_50;
    private RadioButton rdiStehTepel_15;
    private RadioButton rdiStehTepel_Konecna;
    private CheckBox chkCasovyPpv;
    private TabPage tabCesta;
    private MyGroupBoxMOD mygbCesta;
    private MyButton btnCesta;
    private MyTextBox txtCesta;
    private RadioButton rdiPathVolba;
    private RadioButton rdiPathDef;
    private Label label45;
    private MyComboBox cmbTypyDetailu;
    private Label lblTypDetailuPozn;
    private MyComboBox cmbZpusobSvar;
    private Label label28;
    private MyButton btnZavrit;
    private Label label16;
    private MyComboBox cmbProfil;
    private Label label18;
    private MyComboBox cmbProfilOst;
    private Label label17;
    private MyComboBox cmbZpusobStehovani;
    /// <summary>
    /// Marks empty inspection fields and a rejected database path; cleared at the start of each
    /// accept attempt.
    /// </summary>
    private ErrorProvider errorProvider1;
    private TabPage tabPrednastaveni;
    /// <summary>
    /// Bound to DataSet table 13. Users cannot add rows, so Rows.Count is exactly the number of
    /// norms loaded.
    /// </summary>
    private MyDataGridView mydgNormyTabulky;
    private MyGroupBoxMOD mygbRozpadSvaru;
    private CheckBox chkVzorTestUt;
    private MyGroupBoxMOD mygbTypDetailu;
    private MyGroupBoxMOD mygbDoplnujiciInfo;
    private MyComboBox cmbDoplnInfo;
    private Label label22;
    private ImageList Images;
    private TabPage tabVzhled;
    private Label label41;
    private Label label40;
    /// <summary>
    /// Its SelectedIndex is saved as rbStyle, so the order of items added in Load defines what each
    /// stored number means.
    /// </summary>
    internal MyComboBox themeComboBox;
    internal MyComboBox orbStyleComboBox;
    private Label lblKontrola;
    private MyTextBox txtKolikatyVzortek;
    private MyTextBox txtDatumKont;
    private MyTextBox txtJmenoKont;
    private MyGroupBoxMOD mygbPocetSvaru;
    private CheckBox chkRozpadSlozky;
    private CheckBox chkPoznPozic;
    private CheckBox chkPoznVypocty;
    private MyGroupBoxMOD mygbVzorTesteru;
    /// <summary>
    /// Minimum 1; saved both to the global XML and to AppSettings.iMaxPocZaloh.
    /// </summary>
    private MyNumericUpDown nudMaxPocZaloh;
    private Label label1;
    private Label label2;
    /// <summary>
    /// Items come from App.DbBackupFrekfency; accept_Click turns the chosen index into a number of
    /// days.
    /// </summary>
    private MyComboBox cmbFrekvenceZaloh;
    private MyTextBox txtOperator;
    /// <summary>
    /// Visible fill column showing the norm; only the hidden IdNormyTab value is sent to the
    /// update.
    /// </summary>
    private DataGridViewTextBoxColumn NormaId;
    private DataGridViewTextBoxColumn IdNormyTab;
    /// <summary>
    /// PulkyKontrol, CeleKontrol, ExlamaceKontrol and Info are counted for validation and saved per
    /// row; Krok is hidden and not saved.
    /// </summary>
    private DataGridViewCheckBoxColumn PulkyKontrol;
    private DataGridViewCheckBoxColumn CeleKontrol;
    private DataGridViewCheckBoxColumn ExlamaceKontrol;
    private DataGridViewCheckBoxColumn Info;
    private DataGridViewCheckBoxColumn Krok;
    private CheckBox chkSendErr;
    #endregion

    /// <summary>
    /// Only builds the controls; data is loaded later, in the Load handler, so the controls are
    /// empty until the form is shown.
    /// </summary>
    public SettingsForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Validates, then saves in a fixed order: database rows, database path, then registry and XML
    /// values. Any early return leaves the form open with the stages already done still in place.
    /// </summary>
    private void accept_Click(object sender, EventArgs e)
    {
        // Counts empty required fields; any non-zero value aborts before anything is written.
        int iKontrolniStatus=0;

        // Per-column totals of checked grid rows, used only for the validation below.
        int btnPulka = 0, btnCelek = 0, btnExclamace = 0, btnInfo = 0;

        try
        {

            // Removes markers left by a previous failed attempt, so only current problems stay
            // flagged.
            errorProvider1.Clear();

            // All four fields are checked even after the first failure, so every empty one gets
            // its own marker.
            if (txtJmenoKont.Text.Length == 0)
            {
                errorProvider1.SetError(txtJmenoKont, StringLookup.nk(717643057));
                iKontrolniStatus++;
            }


            if (txtDatumKont.Text.Length == 0)
            {
                errorProvider1.SetError(txtDatumKont, StringLookup.nk(717643057));
                iKontrolniStatus++;
            }


            if (txtKolikatyVzortek.Text.Length == 0)
            {
                errorProvider1.SetError(txtKolikatyVzortek, StringLookup.nk(717643057));
                iKontrolniStatus++;
            }

            if (txtOperator.Text.Length == 0)
            {
                errorProvider1.SetError(txtOperator, StringLookup.nk(717643057));
                iKontrolniStatus++;
            }

            // Index 3 is tabPrednastaveni, the fourth page added to tabControl1, where these four
            // text boxes live.
            if (iKontrolniStatus > 0)
            {
                tabControl1.SelectedIndex = 3;
                return;
            }



            // The row count is read once; the grid cannot gain or lose rows during the loop.
            for (int i = 0, br = mydgNormyTabulky.Rows.Count; i < br; i++)
            {
                // The checkbox cell's formatted value prints as True or False, which bool.Parse
                // accepts.
                if (bool.Parse(mydgNormyTabulky[PulkyKontrol.Name, i].FormattedValue.ToString()))
                    btnPulka++;

                if (bool.Parse(mydgNormyTabulky[CeleKontrol.Name, i].FormattedValue.ToString()))
                    btnCelek++;

                if (bool.Parse(mydgNormyTabulky[ExlamaceKontrol.Name, i].FormattedValue.ToString()))
                    btnExclamace++;

                if (bool.Parse(mydgNormyTabulky[Info.Name, i].FormattedValue.ToString()))
                    btnInfo++;

            }

            // The combined test runs first. With 0 Pulky, 2 Cele and 0 Exlamace rows the sum is 2,
            // so it passes and the Pulky-specific message is shown instead.
            if ((btnPulka + btnCelek + btnExclamace) == 0)
            {
                MessageBox.Show("Musíte alespoň jednu normu zobrazit v globálním panelu!!",
                    "Aplication Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (btnPulka == 0)
            {
                MessageBox.Show("Musíte alespoň jednu normu zobrazit v panelu polovina."
                    , "Aplication Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return; }
            if (btnCelek == 0)
            {
                MessageBox.Show("Musíte alespoň jednu normu zobrazit v panelu celek."
                    , "Aplication Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return; }
            // More than 18 checked rows in any of the four columns is rejected. For example, 19
            // Pulky rows stop the save here.
            if (btnPulka>18)
            {
                MessageBox.Show("Normu nelze přiřadit do polovinky dvakrát.", "Aplication Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (btnCelek > 18)
            {
                MessageBox.Show("Normu nelze přiřadit do druhé polovinky dvakrát.", "Aplication Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (btnExclamace > 18)
            {
                MessageBox.Show("Normu nelze přiřadit do bubliny dvakrát.", "Aplication Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (btnInfo > 18)
            {
                MessageBox.Show("Normu nelze přiřadit do panelu datasheet dvakrát.", "Aplication Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            

            // One AdoSQLite instance carries every write below; ExcecuteCommandTransaction calls
            // stay pending until ConfirmTransaction.
            AdoSQLite ado = new AdoSQLite();
            string sCommand = string.Empty;


            // Builds one update per row. Every parameter name is suffixed with the row index, so
            // row 3's command uses names ending in 3, matching the index placed into the SQL text.
            for (int i = 0; i < mydgNormyTabulky.Rows.Count; i++)
            {
                sCommand = StringLookup.nk(717643791) + i.ToString() + StringLookup.nk(717643858) + i.ToString() +
                    StringLookup.nk(717643840) + i.ToString() + StringLookup.nk(717643966) + i.ToString() +
                    StringLookup.nk(717643948) + i.ToString() + StringLookup.nk(717643910);

                ado.SetQuery = sCommand;

                ado.AddParameter(StringLookup.nk(717643918) + i.ToString(), Convert.ToBoolean(mydgNormyTabulky[PulkyKontrol.Name, i].FormattedValue.ToString()));
                ado.AddParameter(StringLookup.nk(717644023) + i.ToString(), Convert.ToBoolean(mydgNormyTabulky[CeleKontrol.Name, i].FormattedValue.ToString()));
                ado.AddParameter(StringLookup.nk(717644028) + i.ToString(), Convert.ToBoolean(mydgNormyTabulky[ExlamaceKontrol.Name, i].FormattedValue.ToString()));
                ado.AddParameter(StringLookup.nk(717644005) + i.ToString(), Convert.ToBoolean(mydgNormyTabulky[Info.Name, i].FormattedValue.ToString()));
                // The hidden IdNormyTab cell identifies the row and is passed as a string.
                ado.AddParameter(StringLookup.nk(717644010) + i.ToString(), mydgNormyTabulky[IdNormyTab.Name, i].FormattedValue.ToString());
                ado.ExcecuteCommandTransaction();
            }


            // The four text values are written in the same order in which Load reads rows 0 to 3
            // of table 14: name, date, sample number, operator.
            sCommand = StringLookup.nk(717643987);
            ado.SetQuery = sCommand;
            ado.AddParameter(StringLookup.nk(717644054), txtJmenoKont.Text);
            ado.ExcecuteCommandTransaction();
            

            sCommand = StringLookup.nk(717644060);
            ado.SetQuery = sCommand;
            ado.AddParameter(StringLookup.nk(717644115), txtDatumKont.Text);
            ado.ExcecuteCommandTransaction();

            sCommand = StringLookup.nk(717644121);
            ado.SetQuery = sCommand;
            ado.AddParameter(StringLookup.nk(717644188), txtKolikatyVzortek.Text);
            ado.ExcecuteCommandTransaction();

            sCommand = StringLookup.nk(717644162);
            ado.SetQuery = sCommand;
            ado.AddParameter(StringLookup.nk(717644249), txtOperator.Text);
            ado.ExcecuteCommandTransaction();



            // Commits everything above. The path checks below come after this, so a rejected path
            // returns with these database changes already saved.
            ado.ConfirmTransaction();

            // Registry location that AppSettings.WriteValue uses alongside the cXML writer.
            Utility.ModifyRegistry.ModifyRegistry myRegistry = new Utility.ModifyRegistry.ModifyRegistry();
            myRegistry.SubKey = "SOFTWARE\\LB-Kalkul";


            cXML cxml = new cXML();
            

            // From here on, the only markers set come from the path checks.
            errorProvider1.Clear();
            int iStatus;

            // Non-Ultimate builds always use the default path; the value is cleared in memory
            // only, and Load disables the path controls for these builds.
            if (!AppSettings.App_IsUltimate)
            {
                AppSettings.App_PathToDb = string.Empty;
            }
            else if (rdiPathDef.Checked) // nemame zatrzeno
            {
                // An empty stored path means the default location; Load turns an empty
                // App_PathToDb back into the rdiPathDef choice.
                AppSettings.WriteValue(AppSettings.RegKey.cest.ToString(), string.Empty, cxml, myRegistry);
            }
            else
            { // mame zatrzeno zkusime cestu
                // A custom folder must exist and must contain both the database file and the save
                // file before it is stored.
                if (!Directory.Exists(txtCesta.Text))
                {
                    errorProvider1.SetError(txtCesta, StringLookup.nk(717645338));
                    tabCesta.Select();
                    return;
                }

                string s1;
                s1 = tpv.fce.dbName();
                // The file name is appended to the folder text through a looked-up string; the
                // same check is repeated below for dbSaveName.
                if (!File.Exists(txtCesta.Text + StringLookup.nk(717639460) + s1))
                {
                    errorProvider1.SetError(txtCesta, string.Format(StringLookup.nk(717645436), s1));
                    tabCesta.Select();
                    return;
                }


                s1 = tpv.fce.dbSaveName();
                if (!File.Exists(txtCesta.Text + StringLookup.nk(717639460) + s1))
                {
                    errorProvider1.SetError(txtCesta, string.Format(StringLookup.nk(717645436), s1));
                    tabCesta.Select();
                    return;
                }


                // Reached only when the folder and both files exist.
                AppSettings.WriteValue(AppSettings.RegKey.cest.ToString(), txtCesta.Text, cxml, myRegistry);
            }

            

            // The remaining cXML writes go to this file.
            cxml.Path = tpv.fce.pathToFile();

            AppSettings.WriteValue(AppSettings.RegKey.auto.ToString(), chkCasovyPpv.Checked.ToString(), cxml, myRegistry);


            // Inverse of the mapping in Load, where App_CetnostKontroly 1 selects _15, 30 selects
            // _50 and anything else selects Konecna; the else branch here therefore covers _50.
            if (rdiStehTepel_15.Checked)
            {
                AppSettings.WriteValue(AppSettings.RegKey.tepStehovani.ToString(), StringLookup.nk(717645453), cxml, myRegistry);
            }
            else if (rdiStehTepel_Konecna.Checked)
            {
                AppSettings.WriteValue(AppSettings.RegKey.tepStehovani.ToString(), StringLookup.nk(717645557), cxml, myRegistry);
            }
            else
            {
                AppSettings.WriteValue(AppSettings.RegKey.tepStehovani.ToString(), StringLookup.nk(717645565), cxml, myRegistry);
            }


            // Load always leaves a selection here, falling back to index 2 when the stored format
            // is not found.
            AppSettings.WriteValue(AppSettings.RegKey.mechPrislusenstvi.ToString(), cmbTypyDetailu.SelectedValue.ToString(), cxml, myRegistry);


            // These values go only to cXML. Each combo needs a selection, because a null
            // SelectedValue throws and ends in the catch block.
            cxml.WriteValue(StringLookup.nk(717645538), cmbCasy.SelectedValue.ToString());
            cxml.WriteValue(StringLookup.nk(717645508), cmbZikac.SelectedValue.ToString());
            cxml.WriteValue(StringLookup.nk(717645627), cmbHustota.SelectedValue.ToString());
            cxml.WriteValue(StringLookup.nk(717645597), cmbZaclonka.SelectedValue.ToString());
            cxml.WriteValue(StringLookup.nk(717645692), cmbPota.SelectedValue.ToString());
            cxml.WriteValue(StringLookup.nk(717645649), cmbExcentrikovy.SelectedValue.ToString());
            cxml.WriteValue(StringLookup.nk(717645745), nuzComboBox.SelectedValue.ToString());
            cxml.WriteValue(StringLookup.nk(717645719), drsnostComboBox.Text);

            cxml.WriteValue(StringLookup.nk(717645705), cmbZpusobSvar.SelectedValue.ToString());
            cxml.WriteValue(StringLookup.nk(717645782), cmbProfil.SelectedValue.ToString());
            cxml.WriteValue(StringLookup.nk(717645771), cmbProfilOst.SelectedValue.ToString());
            cxml.WriteValue(StringLookup.nk(717644843), cmbZpusobStehovani.SelectedValue.ToString());


            // Check boxes are stored as the text of bool.ToString, True or False.
            AppSettings.WriteValue(AppSettings.RegKey.svarWord.ToString(), chkVzorTestUt.Checked.ToString(), cxml, myRegistry);
            AppSettings.WriteValue(AppSettings.RegKey.showColumnTBC.ToString(), chkPoznPozic.Checked.ToString(), cxml, myRegistry);
            AppSettings.WriteValue(AppSettings.RegKey.showColumnPoznamka.ToString(), chkPoznVypocty.Checked.ToString(), cxml, myRegistry);
            AppSettings.WriteValue(AppSettings.RegKey.svarTACAkt.ToString(), chkRozpadSlozky.Checked.ToString(), cxml, myRegistry);


            // ORB A TEMA
            AppSettings.WriteValue(AppSettings.RegKey.rbOrbStyle.ToString(), orbStyleComboBox.SelectedIndex.ToString(), cxml, myRegistry);
            // Indices are stored and restored by position, so they depend on the item order used
            // in Load.
            AppSettings.WriteValue(AppSettings.RegKey.rbStyle.ToString(), themeComboBox.SelectedIndex.ToString(), cxml, myRegistry);

            // Maps combo index to days: 0 gives 1, 1 (the default) gives 7, 2 gives 30, 3 gives 0.
            // Choosing index 2 stores 30 and sets iCetnostZalohyDb to 30, which Load maps back to
            // index 2.
            iStatus = 7;
            if (cmbFrekvenceZaloh.SelectedIndex == 0)
            {
                iStatus = 1;
            }
            else if (cmbFrekvenceZaloh.SelectedIndex == 2)
            {
                iStatus = 30;
            }
            else if (cmbFrekvenceZaloh.SelectedIndex == 3)
            {
                iStatus = 0;
            }

            // Written to the global XML and applied in memory, so the new value takes effect
            // without a restart.
            AppSettings.WriteValueToGlobalXML(StringLookup.nk(717644808), iStatus.ToString(), cxml);
            AppSettings.iCetnostZalohyDb = iStatus;

            // The same format string is used for the stored text and for the parsed int, so both
            // hold the same whole number.
            AppSettings.WriteValueToGlobalXML(StringLookup.nk(717644898), nudMaxPocZaloh.Value.ToString(StringLookup.nk(717644880)), cxml);
            AppSettings.iMaxPocZaloh = int.Parse(nudMaxPocZaloh.Value.ToString(StringLookup.nk(717644880)));

            // Saved through WriteValue and also applied to the running AppSettings.
            AppSettings.WriteValue(AppSettings.RegKey.odesilatErrReport.ToString(), chkSendErr.Checked.ToString(), cxml, myRegistry);
            AppSettings.App_OdesilatErrReport = chkSendErr.Checked;

            cxml = null;

            // Tells the caller the settings were saved; btnZavrit closes the form without setting
            // this.
            DialogResult = DialogResult.OK;
            Close();
        }
        catch (Exception ex)
        {
            // Logs the exception and leaves the dialog open; stages already completed, such as the
            // database commit, are not undone.
            new ErrToLog(ex, true, "Aplication Error");
        }
    }

    /// <summary>
    /// Wired to CheckedChanged of chkPoznPozic and chkVzorTestUt; their states are read only when
    /// OK is pressed.
    /// </summary>
    private void chkZobrazeni_CheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Disposes the components container that owns the ImageList and the ErrorProvider, then lets
    /// the base form release its controls.
    /// </summary>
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.tabObrobitelnost = new System.Windows.Forms.TabPage();
        this.label17 = new System.Windows.Forms.Label();
        this.label18 = new System.Windows.Forms.Label();
        this.cmbZpusobStehovani = new TpvControls.MyComboBox();
        this.cmbProfilOst = new TpvControls.MyComboBox();
        this.label16 = new System.Windows.Forms.Label();
        this.cmbProfil = new TpvControls.MyComboBox();
        this.cmbZpusobSvar = new TpvControls.MyComboBox();
        this.label28 = new System.Windows.Forms.Label();
        this.lblDrsnost = new System.Windows.Forms.Label();
        this.drsnostComboBox = new TpvControls.MyComboBox();
        this.nuzComboBox = new TpvControls.MyComboBox();
        this.lblNuz = new System.Windows.Forms.Label();
        this.label19 = new System.Windows.Forms.Label();
        this.label11 = new System.Windows.Forms.Label();
        this.cmbPota = new TpvControls.MyComboBox();
        this.cmbExcentrikovy = new TpvControls.MyComboBox();
        this.myRtbSubSrcipt1 = new TpvControls.MyRtbSubSrcipt();
        this.cmbHustota = new TpvControls.MyComboBox();
        this.label7 = new System.Windows.Forms.Label();
        this.cmbZaclonka = new TpvControls.MyComboBox();
        this.cmbZikac = new TpvControls.MyComboBox();
        this.label8 = new System.Windows.Forms.Label();
        this.cmbCasy = new TpvControls.MyComboBox();
        this.label10 = new System.Windows.Forms.Label();
        this.tabPgStehovani = new System.Windows.Forms.TabPage();
        this.chkSendErr = new System.Windows.Forms.CheckBox();
        this.mygbPocetSvaru = new TpvControls.MyGroupBoxMOD();
        this.chkPoznVypocty = new System.Windows.Forms.CheckBox();
        this.chkRozpadSlozky = new System.Windows.Forms.CheckBox();
        this.mygbRozpadSvaru = new TpvControls.MyGroupBoxMOD();
        this.chkPoznPozic = new System.Windows.Forms.CheckBox();
        this.chkVzorTestUt = new System.Windows.Forms.CheckBox();
        this.mygbTypDetailu = new TpvControls.MyGroupBoxMOD();
        this.lblTypDetailuPozn = new System.Windows.Forms.Label();
        this.cmbTypyDetailu = new TpvControls.MyComboBox();
        this.label45 = new System.Windows.Forms.Label();
        this.chkCasovyPpv = new System.Windows.Forms.CheckBox();
        this.mygbTepelStehovani = new TpvControls.MyGroupBoxMOD();
        this.rdiStehTepel_50 = new System.Windows.Forms.RadioButton();
        this.rdiStehTepel_15 = new System.Windows.Forms.RadioButton();
        this.rdiStehTepel_Konecna = new System.Windows.Forms.RadioButton();
        this.tabCesta = new System.Windows.Forms.TabPage();
        this.mygbVzorTesteru = new TpvControls.MyGroupBoxMOD();
        this.nudMaxPocZaloh = new TpvControls.MyNumericUpDown();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.cmbFrekvenceZaloh = new TpvControls.MyComboBox();
        this.mygbCesta = new TpvControls.MyGroupBoxMOD();
        this.btnCesta = new TpvControls.MyButton();
        this.Images = new System.Windows.Forms.ImageList(this.components);
        this.txtCesta = new TpvControls.MyTextBox();
        this.rdiPathVolba = new System.Windows.Forms.RadioButton();
        this.rdiPathDef = new System.Windows.Forms.RadioButton();
        this.tabPrednastaveni = new System.Windows.Forms.TabPage();
        this.txtOperator = new TpvControls.MyTextBox();
        this.txtKolikatyVzortek = new TpvControls.MyTextBox();
        this.lblKontrola = new System.Windows.Forms.Label();
        this.txtDatumKont = new TpvControls.MyTextBox();
        this.mydgNormyTabulky = new TpvControls.MyDataGridView();
        this.NormaId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.IdNormyTab = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.PulkyKontrol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.CeleKontrol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.ExlamaceKontrol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.Info = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.Krok = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.txtJmenoKont = new TpvControls.MyTextBox();
        this.tabVzhled = new System.Windows.Forms.TabPage();
        this.themeComboBox = new TpvControls.MyComboBox();
        this.orbStyleComboBox = new TpvControls.MyComboBox();
        this.label41 = new System.Windows.Forms.Label();
        this.label40 = new System.Windows.Forms.Label();
        this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        this.mygbDoplnujiciInfo = new TpvControls.MyGroupBoxMOD();
        this.label22 = new System.Windows.Forms.Label();
        this.cmbDoplnInfo = new TpvControls.MyComboBox();
        this.btnZavrit = new TpvControls.MyButton();
        this.btnAccept = new TpvControls.MyButton();
        this.mylblGradientHlaviccka = new TpvControls.MylblGradient();
        this.tabControl1.SuspendLayout();
        this.tabObrobitelnost.SuspendLayout();
        this.tabPgStehovani.SuspendLayout();
        this.mygbPocetSvaru.SuspendLayout();
        this.mygbRozpadSvaru.SuspendLayout();
        this.mygbTypDetailu.SuspendLayout();
        this.mygbTepelStehovani.SuspendLayout();
        this.tabCesta.SuspendLayout();
        this.mygbVzorTesteru.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudMaxPocZaloh)).BeginInit();
        this.mygbCesta.SuspendLayout();
        this.tabPrednastaveni.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mydgNormyTabulky)).BeginInit();
        this.tabVzhled.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
        this.mygbDoplnujiciInfo.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabControl1
        // 
        this.tabControl1.Controls.Add(this.tabObrobitelnost);
        this.tabControl1.Controls.Add(this.tabPgStehovani);
        this.tabControl1.Controls.Add(this.tabCesta);
        this.tabControl1.Controls.Add(this.tabPrednastaveni);
        this.tabControl1.Controls.Add(this.tabVzhled);
        this.tabControl1.Location = new System.Drawing.Point(12, 59);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new System.Drawing.Size(505, 374);
        this.tabControl1.TabIndex = 21;
        // 
        // tabObrobitelnost
        // 
        this.tabObrobitelnost.BackColor = System.Drawing.SystemColors.Control;
        this.tabObrobitelnost.Controls.Add(this.label17);
        this.tabObrobitelnost.Controls.Add(this.label18);
        this.tabObrobitelnost.Controls.Add(this.cmbZpusobStehovani);
        this.tabObrobitelnost.Controls.Add(this.cmbProfilOst);
        this.tabObrobitelnost.Controls.Add(this.label16);
        this.tabObrobitelnost.Controls.Add(this.cmbProfil);
        this.tabObrobitelnost.Controls.Add(this.cmbZpusobSvar);
        this.tabObrobitelnost.Controls.Add(this.label28);
        this.tabObrobitelnost.Controls.Add(this.lblDrsnost);
        this.tabObrobitelnost.Controls.Add(this.drsnostComboBox);
        this.tabObrobitelnost.Controls.Add(this.nuzComboBox);
        this.tabObrobitelnost.Controls.Add(this.lblNuz);
        this.tabObrobitelnost.Controls.Add(this.label19);
        this.tabObrobitelnost.Controls.Add(this.label11);
        this.tabObrobitelnost.Controls.Add(this.cmbPota);
        this.tabObrobitelnost.Controls.Add(this.cmbExcentrikovy);
        this.tabObrobitelnost.Controls.Add(this.myRtbSubSrcipt1);
        this.tabObrobitelnost.Controls.Add(this.cmbHustota);
        this.tabObrobitelnost.Controls.Add(this.label7);
        this.tabObrobitelnost.Controls.Add(this.cmbZaclonka);
        this.tabObrobitelnost.Controls.Add(this.cmbZikac);
        this.tabObrobitelnost.Controls.Add(this.label8);
        this.tabObrobitelnost.Controls.Add(this.cmbCasy);
        this.tabObrobitelnost.Controls.Add(this.label10);
        this.tabObrobitelnost.Location = new System.Drawing.Point(4, 22);
        this.tabObrobitelnost.Name = "tabObrobitelnost";
        this.tabObrobitelnost.Padding = new System.Windows.Forms.Padding(3);
        this.tabObrobitelnost.Size = new System.Drawing.Size(497, 348);
        this.tabObrobitelnost.TabIndex = 3;
        this.tabObrobitelnost.Text = "Obrobitelnost";
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.Location = new System.Drawing.Point(14, 287);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(97, 13);
        this.label17.TabIndex = 97;
        this.label17.Text = "Způsob stehování vzdálen:";
        // 
        // label18
        // 
        this.label18.AutoSize = true;
        this.label18.Location = new System.Drawing.Point(14, 260);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(50, 13);
        this.label18.TabIndex = 97;
        this.label18.Text = StringLookup.nk(717645020);
        // 
        // cmbZpusobStehovani
        // 
        this.cmbZpusobStehovani.BorderColor = System.Drawing.Color.Black;
        this.cmbZpusobStehovani.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cmbZpusobStehovani.CrossDisabled = false;
        this.cmbZpusobStehovani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbZpusobStehovani.FormattingEnabled = true;
        this.cmbZpusobStehovani.Location = new System.Drawing.Point(137, 284);
        this.cmbZpusobStehovani.Name = "cmbZpusobStehovani";
        this.cmbZpusobStehovani.Size = new System.Drawing.Size(153, 21);
        this.cmbZpusobStehovani.TabIndex = 96;
        // 
        // cmbProfilOst
        // 
        this.cmbProfilOst.BorderColor = System.Drawing.Color.Black;
        this.cmbProfilOst.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cmbProfilOst.CrossDisabled = false;
        this.cmbProfilOst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbProfilOst.FormattingEnabled = true;
        this.cmbProfilOst.Location = new System.Drawing.Point(137, 257);
        this.cmbProfilOst.Name = "cmbProfilOst";
        this.cmbProfilOst.Size = new System.Drawing.Size(153, 21);
        this.cmbProfilOst.TabIndex = 96;
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.Location = new System.Drawing.Point(14, 233);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(33, 13);
        this.label16.TabIndex = 95;
        this.label16.Text = StringLookup.nk(717645063);
        // 
        // cmbProfil
        // 
        this.cmbProfil.BorderColor = System.Drawing.Color.Black;
        this.cmbProfil.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cmbProfil.CrossDisabled = false;
        this.cmbProfil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbProfil.FormattingEnabled = true;
        this.cmbProfil.Location = new System.Drawing.Point(137, 230);
        this.cmbProfil.Name = "cmbProfil";
        this.cmbProfil.Size = new System.Drawing.Size(153, 21);
        this.cmbProfil.TabIndex = 94;
        // 
        // cmbZpusobSvar
        // 
        this.cmbZpusobSvar.BorderColor = System.Drawing.Color.Black;
        this.cmbZpusobSvar.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cmbZpusobSvar.CrossDisabled = false;
        this.cmbZpusobSvar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbZpusobSvar.FormattingEnabled = true;
        this.cmbZpusobSvar.Location = new System.Drawing.Point(137, 16);
        this.cmbZpusobSvar.Name = "cmbZpusobSvar";
        this.cmbZpusobSvar.Size = new System.Drawing.Size(354, 21);
        this.cmbZpusobSvar.TabIndex = 93;
        // 
        // label28
        // 
        this.label28.AutoSize = true;
        this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label28.Location = new System.Drawing.Point(14, 21);
        this.label28.Name = "label28";
        this.label28.Size = new System.Drawing.Size(98, 13);
        this.label28.TabIndex = 92;
        this.label28.Text = "Způsob svaření a zpravování:";
        // 
        // lblDrsnost
        // 
        this.lblDrsnost.AutoSize = true;
        this.lblDrsnost.Location = new System.Drawing.Point(14, 206);
        this.lblDrsnost.Name = "lblDrsnost";
        this.lblDrsnost.Size = new System.Drawing.Size(46, 13);
        this.lblDrsnost.TabIndex = 91;
        this.lblDrsnost.Text = StringLookup.nk(717645212);
        // 
        // drsnostComboBox
        // 
        this.drsnostComboBox.BorderColor = System.Drawing.Color.Black;
        this.drsnostComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.drsnostComboBox.CrossDisabled = false;
        this.drsnostComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.drsnostComboBox.FormattingEnabled = true;
        this.drsnostComboBox.Location = new System.Drawing.Point(137, 203);
        this.drsnostComboBox.Name = "drsnostComboBox";
        this.drsnostComboBox.Size = new System.Drawing.Size(153, 21);
        this.drsnostComboBox.TabIndex = 90;
        // 
        // nuzComboBox
        // 
        this.nuzComboBox.BorderColor = System.Drawing.Color.Black;
        this.nuzComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.nuzComboBox.CrossDisabled = false;
        this.nuzComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.nuzComboBox.FormattingEnabled = true;
        this.nuzComboBox.Location = new System.Drawing.Point(348, 203);
        this.nuzComboBox.Name = "nuzComboBox";
        this.nuzComboBox.Size = new System.Drawing.Size(97, 21);
        this.nuzComboBox.TabIndex = 88;
        this.nuzComboBox.Visible = false;
        // 
        // lblNuz
        // 
        this.lblNuz.AutoSize = true;
        this.lblNuz.Location = new System.Drawing.Point(310, 206);
        this.lblNuz.Name = "lblNuz";
        this.lblNuz.Size = new System.Drawing.Size(29, 13);
        this.lblNuz.TabIndex = 89;
        this.lblNuz.Text = StringLookup.nk(717645266);
        this.lblNuz.Visible = false;
        // 
        // label19
        // 
        this.label19.AutoSize = true;
        this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label19.Location = new System.Drawing.Point(14, 177);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(75, 13);
        this.label19.TabIndex = 85;
        this.label19.Text = "Pota";
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label11.Location = new System.Drawing.Point(14, 152);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(79, 13);
        this.label11.TabIndex = 84;
        this.label11.Text = StringLookup.nk(717646370);
        // 
        // cmbPota
        // 
        this.cmbPota.BorderColor = System.Drawing.Color.Black;
        this.cmbPota.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cmbPota.CrossDisabled = false;
        this.cmbPota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbPota.FormattingEnabled = true;
        this.cmbPota.Location = new System.Drawing.Point(137, 174);
        this.cmbPota.Name = "cmbPota";
        this.cmbPota.Size = new System.Drawing.Size(153, 21);
        this.cmbPota.TabIndex = 87;
        // 
        // cmbExcentrikovy
        // 
        this.cmbExcentrikovy.BorderColor = System.Drawing.Color.Black;
        this.cmbExcentrikovy.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cmbExcentrikovy.CrossDisabled = false;
        this.cmbExcentrikovy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbExcentrikovy.FormattingEnabled = true;
        this.cmbExcentrikovy.Location = new System.Drawing.Point(137, 149);
        this.cmbExcentrikovy.Name = "cmbExcentrikovy";
        this.cmbExcentrikovy.Size = new System.Drawing.Size(153, 21);
        this.cmbExcentrikovy.TabIndex = 86;
        // 
        // myRtbSubSrcipt1
        // 
        this.myRtbSubSrcipt1.BackColor = System.Drawing.SystemColors.Control;
        this.myRtbSubSrcipt1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.myRtbSubSrcipt1.CustomCharOffset = -3;
        this.myRtbSubSrcipt1.CustomFontSize = -2;
        this.myRtbSubSrcipt1.Location = new System.Drawing.Point(17, 101);
        this.myRtbSubSrcipt1.Name = "myRtbSubSrcipt1";
        this.myRtbSubSrcipt1.ReadOnly = true;
        this.myRtbSubSrcipt1.Size = new System.Drawing.Size(105, 18);
        this.myRtbSubSrcipt1.SubScriptText = "z (mm)";
        this.myRtbSubSrcipt1.TabIndex = 83;
        this.myRtbSubSrcipt1.TabStop = false;
        this.myRtbSubSrcipt1.Text = "Ohyb";
        this.myRtbSubSrcipt1.UseSubScript = true;
        // 
        // cmbHustota
        // 
        this.cmbHustota.BorderColor = System.Drawing.Color.Black;
        this.cmbHustota.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cmbHustota.CrossDisabled = false;
        this.cmbHustota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbHustota.FormattingEnabled = true;
        this.cmbHustota.Location = new System.Drawing.Point(137, 97);
        this.cmbHustota.Name = "cmbHustota";
        this.cmbHustota.Size = new System.Drawing.Size(153, 21);
        this.cmbHustota.TabIndex = 80;
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(13, 125);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(52, 13);
        this.label7.TabIndex = 82;
        this.label7.Text = "Zaclonka:";
        // 
        // cmbZaclonka
        // 
        this.cmbZaclonka.BorderColor = System.Drawing.Color.Black;
        this.cmbZaclonka.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cmbZaclonka.CrossDisabled = false;
        this.cmbZaclonka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbZaclonka.FormattingEnabled = true;
        this.cmbZaclonka.Location = new System.Drawing.Point(137, 122);
        this.cmbZaclonka.Name = "cmbZaclonka";
        this.cmbZaclonka.Size = new System.Drawing.Size(153, 21);
        this.cmbZaclonka.TabIndex = 81;
        // 
        // cmbZikac
        // 
        this.cmbZikac.BorderColor = System.Drawing.Color.Black;
        this.cmbZikac.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cmbZikac.CrossDisabled = false;
        this.cmbZikac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbZikac.FormattingEnabled = true;
        this.cmbZikac.Location = new System.Drawing.Point(137, 70);
        this.cmbZikac.Name = "cmbZikac";
        this.cmbZikac.Size = new System.Drawing.Size(153, 21);
        this.cmbZikac.TabIndex = 1;
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(14, 73);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(27, 13);
        this.label8.TabIndex = 0;
        this.label8.Text = "Zikac:";
        // 
        // cmbCasy
        // 
        this.cmbCasy.BorderColor = System.Drawing.Color.Black;
        this.cmbCasy.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cmbCasy.CrossDisabled = false;
        this.cmbCasy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCasy.FormattingEnabled = true;
        this.cmbCasy.Location = new System.Drawing.Point(137, 43);
        this.cmbCasy.Name = "cmbCasy";
        this.cmbCasy.Size = new System.Drawing.Size(153, 21);
        this.cmbCasy.TabIndex = 1;
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(14, 46);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(72, 13);
        this.label10.TabIndex = 0;
        this.label10.Text = "Vrtáky do ocele:";
        // 
        // tabPgStehovani
        // 
        this.tabPgStehovani.BackColor = System.Drawing.SystemColors.Control;
        this.tabPgStehovani.Controls.Add(this.chkSendErr);
        this.tabPgStehovani.Controls.Add(this.mygbPocetSvaru);
        this.tabPgStehovani.Controls.Add(this.mygbRozpadSvaru);
        this.tabPgStehovani.Controls.Add(this.mygbTypDetailu);
        this.tabPgStehovani.Controls.Add(this.chkCasovyPpv);
        this.tabPgStehovani.Controls.Add(this.mygbTepelStehovani);
        this.tabPgStehovani.Location = new System.Drawing.Point(4, 22);
        this.tabPgStehovani.Name = "tabPgStehovani";
        this.tabPgStehovani.Padding = new System.Windows.Forms.Padding(3);
        this.tabPgStehovani.Size = new System.Drawing.Size(497, 348);
        this.tabPgStehovani.TabIndex = 4;
        this.tabPgStehovani.Text = "Spolehlivost";
        // 
        // chkSendErr
        // 
        this.chkSendErr.AutoSize = true;
        this.chkSendErr.Location = new System.Drawing.Point(244, 10);
        this.chkSendErr.Name = "chkSendErr";
        this.chkSendErr.Size = new System.Drawing.Size(200, 17);
        this.chkSendErr.TabIndex = 31;
        this.chkSendErr.Text = "Odesílat automaticky chyby autorovi";
        this.chkSendErr.UseVisualStyleBackColor = true;
        // 
        // mygbPocetSvaru
        // 
        this.mygbPocetSvaru.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.mygbPocetSvaru.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.mygbPocetSvaru.BorderRadius = 1;
        this.mygbPocetSvaru.Controls.Add(this.chkPoznVypocty);
        this.mygbPocetSvaru.Controls.Add(this.chkRozpadSlozky);
        this.mygbPocetSvaru.Location = new System.Drawing.Point(16, 194);
        this.mygbPocetSvaru.Name = "mygbPocetSvaru";
        this.mygbPocetSvaru.Size = new System.Drawing.Size(438, 67);
        this.mygbPocetSvaru.TabIndex = 31;
        this.mygbPocetSvaru.TabStop = false;
        // 
        // chkPoznVypocty
        // 
        this.chkPoznVypocty.AutoSize = true;
        this.chkPoznVypocty.Location = new System.Drawing.Point(23, 39);
        this.chkPoznVypocty.Name = "chkPoznVypocty";
        this.chkPoznVypocty.Size = new System.Drawing.Size(167, 17);
        this.chkPoznVypocty.TabIndex = 0;
        this.chkPoznVypocty.Text = "Celkový počet svarových poloh v agregátu pro daný druh svaru (dle Kalkulace svaře" +
            "ní)";
        this.chkPoznVypocty.UseVisualStyleBackColor = true;
        this.chkPoznVypocty.Visible = false;
        // 
        // chkRozpadSlozky
        // 
        this.chkRozpadSlozky.AutoSize = true;
        this.chkRozpadSlozky.Location = new System.Drawing.Point(23, 16);
        this.chkRozpadSlozky.Name = "chkRozpadSlozky";
        this.chkRozpadSlozky.Size = new System.Drawing.Size(216, 17);
        this.chkRozpadSlozky.TabIndex = 0;
        this.chkRozpadSlozky.Text = "Obligo skladby svarovneho spoje";
        this.chkRozpadSlozky.UseVisualStyleBackColor = true;
        // 
        // mygbRozpadSvaru
        // 
        this.mygbRozpadSvaru.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.mygbRozpadSvaru.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.mygbRozpadSvaru.BorderRadius = 1;
        this.mygbRozpadSvaru.Controls.Add(this.chkPoznPozic);
        this.mygbRozpadSvaru.Controls.Add(this.chkVzorTestUt);
        this.mygbRozpadSvaru.Location = new System.Drawing.Point(16, 271);
        this.mygbRozpadSvaru.Name = "mygbRozpadSvaru";
        this.mygbRozpadSvaru.Size = new System.Drawing.Size(438, 71);
        this.mygbRozpadSvaru.TabIndex = 30;
        this.mygbRozpadSvaru.TabStop = false;
        this.mygbRozpadSvaru.Text = "Prvky pro kontrolu svaru";
        this.mygbRozpadSvaru.Visible = false;
        // 
        // chkPoznPozic
        // 
        this.chkPoznPozic.AutoSize = true;
        this.chkPoznPozic.Location = new System.Drawing.Point(23, 46);
        this.chkPoznPozic.Name = "chkPoznPozic";
        this.chkPoznPozic.Size = new System.Drawing.Size(124, 17);
        this.chkPoznPozic.TabIndex = 1;
        this.chkPoznPozic.Text = "Počet svarových pozic pro daný druh svaru/svářeče (dle Kalkulace svařování)";
        this.chkPoznPozic.UseVisualStyleBackColor = true;
        this.chkPoznPozic.CheckedChanged += new System.EventHandler(this.chkZobrazeni_CheckedChanged);
        // 
        // chkVzorTestUt
        // 
        this.chkVzorTestUt.AutoSize = true;
        this.chkVzorTestUt.Location = new System.Drawing.Point(23, 23);
        this.chkVzorTestUt.Name = "chkVzorTestUt";
        this.chkVzorTestUt.Size = new System.Drawing.Size(351, 17);
        this.chkVzorTestUt.TabIndex = 0;
        this.chkVzorTestUt.Text = "Vzorková tabulka tloušťkoměrné zkoušky vad svaru";
        this.chkVzorTestUt.UseVisualStyleBackColor = true;
        this.chkVzorTestUt.CheckedChanged += new System.EventHandler(this.chkZobrazeni_CheckedChanged);
        // 
        // mygbTypDetailu
        // 
        this.mygbTypDetailu.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.mygbTypDetailu.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.mygbTypDetailu.BorderRadius = 1;
        this.mygbTypDetailu.Controls.Add(this.lblTypDetailuPozn);
        this.mygbTypDetailu.Controls.Add(this.cmbTypyDetailu);
        this.mygbTypDetailu.Controls.Add(this.label45);
        this.mygbTypDetailu.Location = new System.Drawing.Point(16, 110);
        this.mygbTypDetailu.Name = "mygbTypDetailu";
        this.mygbTypDetailu.Size = new System.Drawing.Size(438, 78);
        this.mygbTypDetailu.TabIndex = 29;
        this.mygbTypDetailu.TabStop = false;
        // 
        // lblTypDetailuPozn
        // 
        this.lblTypDetailuPozn.AutoSize = true;
        this.lblTypDetailuPozn.Location = new System.Drawing.Point(20, 47);
        this.lblTypDetailuPozn.Name = "lblTypDetailuPozn";
        this.lblTypDetailuPozn.Size = new System.Drawing.Size(392, 13);
        this.lblTypDetailuPozn.TabIndex = 28;
        this.lblTypDetailuPozn.Text = StringLookup.nk(717646198);
        // 
        // cmbTypyDetailu
        // 
        this.cmbTypyDetailu.BorderColor = System.Drawing.Color.Black;
        this.cmbTypyDetailu.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cmbTypyDetailu.CrossDisabled = false;
        this.cmbTypyDetailu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbTypyDetailu.FormattingEnabled = true;
        this.cmbTypyDetailu.Location = new System.Drawing.Point(195, 17);
        this.cmbTypyDetailu.Name = "cmbTypyDetailu";
        this.cmbTypyDetailu.Size = new System.Drawing.Size(217, 21);
        this.cmbTypyDetailu.TabIndex = 26;
        // 
        // label45
        // 
        this.label45.AutoSize = true;
        this.label45.Location = new System.Drawing.Point(20, 20);
        this.label45.Name = "label45";
        this.label45.Size = new System.Drawing.Size(87, 13);
        this.label45.TabIndex = 27;
        this.label45.Text = "Typ spojovacího detailu:";
        // 
        // chkCasovyPpv
        // 
        this.chkCasovyPpv.AutoSize = true;
        this.chkCasovyPpv.Checked = true;
        this.chkCasovyPpv.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkCasovyPpv.Location = new System.Drawing.Point(16, 10);
        this.chkCasovyPpv.Name = "chkCasovyPpv";
        this.chkCasovyPpv.Size = new System.Drawing.Size(197, 17);
        this.chkCasovyPpv.TabIndex = 24;
        this.chkCasovyPpv.Text = "Časový programátor prav-levá aktivován";
        this.chkCasovyPpv.UseVisualStyleBackColor = true;
        // 
        // mygbTepelStehovani
        // 
        this.mygbTepelStehovani.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.mygbTepelStehovani.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.mygbTepelStehovani.BorderRadius = 1;
        this.mygbTepelStehovani.Controls.Add(this.rdiStehTepel_50);
        this.mygbTepelStehovani.Controls.Add(this.rdiStehTepel_15);
        this.mygbTepelStehovani.Controls.Add(this.rdiStehTepel_Konecna);
        this.mygbTepelStehovani.Location = new System.Drawing.Point(16, 33);
        this.mygbTepelStehovani.Name = "mygbTepelStehovani";
        this.mygbTepelStehovani.Size = new System.Drawing.Size(438, 71);
        this.mygbTepelStehovani.TabIndex = 25;
        this.mygbTepelStehovani.TabStop = false;
        this.mygbTepelStehovani.Text = "Stehování pro skladbu se zvýšenom tepelně izolačními vlastnostmi";
        // 
        // rdiStehTepel_50
        // 
        this.rdiStehTepel_50.AutoSize = true;
        this.rdiStehTepel_50.Location = new System.Drawing.Point(274, 32);
        this.rdiStehTepel_50.Name = "rdiStehTepel_50";
        this.rdiStehTepel_50.Size = new System.Drawing.Size(67, 17);
        this.rdiStehTepel_50.TabIndex = 3;
        this.rdiStehTepel_50.Text = "50% tloušťky";
        this.rdiStehTepel_50.UseVisualStyleBackColor = true;
        // 
        // rdiStehTepel_15
        // 
        this.rdiStehTepel_15.AutoSize = true;
        this.rdiStehTepel_15.Location = new System.Drawing.Point(17, 32);
        this.rdiStehTepel_15.Name = "rdiStehTepel_15";
        this.rdiStehTepel_15.Size = new System.Drawing.Size(57, 17);
        this.rdiStehTepel_15.TabIndex = 2;
        this.rdiStehTepel_15.Text = "Povrch 15C nestehovaný";
        this.rdiStehTepel_15.UseVisualStyleBackColor = true;
        // 
        // rdiStehTepel_Konecna
        // 
        this.rdiStehTepel_Konecna.AutoSize = true;
        this.rdiStehTepel_Konecna.Checked = true;
        this.rdiStehTepel_Konecna.Location = new System.Drawing.Point(151, 32);
        this.rdiStehTepel_Konecna.Name = "rdiStehTepel_Konecna";
        this.rdiStehTepel_Konecna.Size = new System.Drawing.Size(55, 17);
        this.rdiStehTepel_Konecna.TabIndex = 1;
        this.rdiStehTepel_Konecna.TabStop = true;
        this.rdiStehTepel_Konecna.Text = "Po celé tloušťce stehu";
        this.rdiStehTepel_Konecna.UseVisualStyleBackColor = true;
        // 
        // tabCesta
        // 
        this.tabCesta.BackColor = System.Drawing.SystemColors.Control;
        this.tabCesta.Controls.Add(this.mygbVzorTesteru);
        this.tabCesta.Controls.Add(this.mygbCesta);
        this.tabCesta.Location = new System.Drawing.Point(4, 22);
        this.tabCesta.Name = "tabCesta";
        this.tabCesta.Padding = new System.Windows.Forms.Padding(3);
        this.tabCesta.Size = new System.Drawing.Size(497, 348);
        this.tabCesta.TabIndex = 5;
        this.tabCesta.Text = "Cesta k TPV databázi";
        // 
        // mygbVzorTesteru
        // 
        this.mygbVzorTesteru.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.mygbVzorTesteru.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.mygbVzorTesteru.BorderRadius = 1;
        this.mygbVzorTesteru.Controls.Add(this.nudMaxPocZaloh);
        this.mygbVzorTesteru.Controls.Add(this.label1);
        this.mygbVzorTesteru.Controls.Add(this.label2);
        this.mygbVzorTesteru.Controls.Add(this.cmbFrekvenceZaloh);
        this.mygbVzorTesteru.Location = new System.Drawing.Point(13, 188);
        this.mygbVzorTesteru.Name = "mygbVzorTesteru";
        this.mygbVzorTesteru.Size = new System.Drawing.Size(478, 92);
        this.mygbVzorTesteru.TabIndex = 21;
        this.mygbVzorTesteru.TabStop = false;
        this.mygbVzorTesteru.Text = StringLookup.nk(717647739);
        // 
        // nudMaxPocZaloh
        // 
        this.nudMaxPocZaloh.Location = new System.Drawing.Point(230, 55);
        this.nudMaxPocZaloh.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.nudMaxPocZaloh.Name = "nudMaxPocZaloh";
        this.nudMaxPocZaloh.Size = new System.Drawing.Size(234, 20);
        this.nudMaxPocZaloh.TabIndex = 34;
        this.nudMaxPocZaloh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.nudMaxPocZaloh.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(12, 57);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(113, 13);
        this.label1.TabIndex = 33;
        this.label1.Text = "Maximální počet záloh DB:";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(12, 28);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(196, 13);
        this.label2.TabIndex = 32;
        this.label2.Text = "Frekvence vytvoření zálohy databáze:";
        // 
        // cmbFrekvenceZaloh
        // 
        this.cmbFrekvenceZaloh.BorderColor = System.Drawing.Color.Black;
        this.cmbFrekvenceZaloh.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cmbFrekvenceZaloh.CrossDisabled = false;
        this.cmbFrekvenceZaloh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbFrekvenceZaloh.FormattingEnabled = true;
        this.cmbFrekvenceZaloh.Location = new System.Drawing.Point(230, 25);
        this.cmbFrekvenceZaloh.Name = "cmbFrekvenceZaloh";
        this.cmbFrekvenceZaloh.Size = new System.Drawing.Size(234, 21);
        this.cmbFrekvenceZaloh.TabIndex = 31;
        // 
        // mygbCesta
        // 
        this.mygbCesta.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.mygbCesta.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.mygbCesta.BorderRadius = 1;
        this.mygbCesta.Controls.Add(this.btnCesta);
        this.mygbCesta.Controls.Add(this.txtCesta);
        this.mygbCesta.Controls.Add(this.rdiPathVolba);
        this.mygbCesta.Controls.Add(this.rdiPathDef);
        this.mygbCesta.Location = new System.Drawing.Point(13, 49);
        this.mygbCesta.Name = "mygbCesta";
        this.mygbCesta.Size = new System.Drawing.Size(478, 133);
        this.mygbCesta.TabIndex = 20;
        this.mygbCesta.TabStop = false;
        this.mygbCesta.Text = StringLookup.nk(717646893);
        // 
        // btnCesta
        // 
        this.btnCesta.BackColor = System.Drawing.Color.Gainsboro;
        this.btnCesta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnCesta.ImageIndex = 2;
        this.btnCesta.ImageList = this.Images;
        this.btnCesta.Location = new System.Drawing.Point(363, 101);
        this.btnCesta.Name = "btnCesta";
        this.btnCesta.RoundCorners = TpvControls.Corners.All;
        this.btnCesta.Size = new System.Drawing.Size(101, 23);
        this.btnCesta.TabIndex = 3;
        this.btnCesta.Text = "Procházet...";
        this.btnCesta.Click += new System.EventHandler((object sender, EventArgs e) =>
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                txtCesta.Text = fbd.SelectedPath;
                rdiPathVolba.Checked = true;
            }
        });
        // 
        // Images
        // 
        this.Images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Images.ImageStream")));
        this.Images.TransparentColor = System.Drawing.Color.Transparent;
        this.Images.Images.SetKeyName(0, "warning_icon.png");
        this.Images.Images.SetKeyName(1, "check_icon.png");
        this.Images.Images.SetKeyName(2, "view.png");
        // 
        // txtCesta
        // 
        this.txtCesta.BorderColor = System.Drawing.Color.Black;
        this.txtCesta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtCesta.EnableNegativeNumber = false;
        this.txtCesta.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
        this.txtCesta.Location = new System.Drawing.Point(21, 75);
        this.txtCesta.MaxValue = 2147483647;
        this.txtCesta.Name = "txtCesta";
        this.txtCesta.Size = new System.Drawing.Size(443, 20);
        this.txtCesta.TabIndex = 2;
        this.txtCesta.UseAsNumericTextBox = false;
        this.txtCesta.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtCesta.WaterMarkText = "";
        // 
        // rdiPathVolba
        // 
        this.rdiPathVolba.AutoSize = true;
        this.rdiPathVolba.Location = new System.Drawing.Point(21, 52);
        this.rdiPathVolba.Name = "rdiPathVolba";
        this.rdiPathVolba.Size = new System.Drawing.Size(77, 17);
        this.rdiPathVolba.TabIndex = 1;
        this.rdiPathVolba.Text = "Jiná cesta:";
        this.rdiPathVolba.UseVisualStyleBackColor = true;
        // 
        // rdiPathDef
        // 
        this.rdiPathDef.AutoSize = true;
        this.rdiPathDef.Checked = true;
        this.rdiPathDef.Location = new System.Drawing.Point(21, 29);
        this.rdiPathDef.Name = "rdiPathDef";
        this.rdiPathDef.Size = new System.Drawing.Size(109, 17);
        this.rdiPathDef.TabIndex = 1;
        this.rdiPathDef.TabStop = true;
        this.rdiPathDef.Text = "Defaultní umístění";
        this.rdiPathDef.UseVisualStyleBackColor = true;
        // 
        // tabPrednastaveni
        // 
        this.tabPrednastaveni.BackColor = System.Drawing.SystemColors.Control;
        this.tabPrednastaveni.Controls.Add(this.txtOperator);
        this.tabPrednastaveni.Controls.Add(this.txtKolikatyVzortek);
        this.tabPrednastaveni.Controls.Add(this.lblKontrola);
        this.tabPrednastaveni.Controls.Add(this.txtDatumKont);
        this.tabPrednastaveni.Controls.Add(this.mydgNormyTabulky);
        this.tabPrednastaveni.Controls.Add(this.txtJmenoKont);
        this.tabPrednastaveni.Location = new System.Drawing.Point(4, 22);
        this.tabPrednastaveni.Name = "tabPrednastaveni";
        this.tabPrednastaveni.Padding = new System.Windows.Forms.Padding(3);
        this.tabPrednastaveni.Size = new System.Drawing.Size(497, 348);
        this.tabPrednastaveni.TabIndex = 6;
        this.tabPrednastaveni.Text = "Přednastavení";
        // 
        // txtOperator
        // 
        this.txtOperator.BorderColor = System.Drawing.Color.Black;
        this.txtOperator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtOperator.EnableNegativeNumber = false;
        this.txtOperator.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
        this.txtOperator.Location = new System.Drawing.Point(394, 8);
        this.txtOperator.MaxValue = 2147483647;
        this.txtOperator.Name = "txtOperator";
        this.txtOperator.Size = new System.Drawing.Size(100, 20);
        this.txtOperator.TabIndex = 32;
        this.txtOperator.UseAsNumericTextBox = false;
        this.txtOperator.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtOperator.WaterMarkText = "";
        // 
        // txtKolikatyVzortek
        // 
        this.txtKolikatyVzortek.BorderColor = System.Drawing.Color.Black;
        this.txtKolikatyVzortek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtKolikatyVzortek.EnableNegativeNumber = false;
        this.txtKolikatyVzortek.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
        this.txtKolikatyVzortek.Location = new System.Drawing.Point(295, 8);
        this.txtKolikatyVzortek.MaxValue = 2147483647;
        this.txtKolikatyVzortek.Name = "txtKolikatyVzortek";
        this.txtKolikatyVzortek.Size = new System.Drawing.Size(100, 20);
        this.txtKolikatyVzortek.TabIndex = 31;
        this.txtKolikatyVzortek.UseAsNumericTextBox = false;
        this.txtKolikatyVzortek.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtKolikatyVzortek.WaterMarkText = "";
        // 
        // lblKontrola
        // 
        this.lblKontrola.AutoSize = true;
        this.lblKontrola.Location = new System.Drawing.Point(6, 10);
        this.lblKontrola.Name = "lblKontrola";
        this.lblKontrola.Size = new System.Drawing.Size(72, 13);
        this.lblKontrola.TabIndex = 32;
        this.lblKontrola.Text = StringLookup.nk(717647250);
        // 
        // txtDatumKont
        // 
        this.txtDatumKont.BorderColor = System.Drawing.Color.Black;
        this.txtDatumKont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtDatumKont.EnableNegativeNumber = false;
        this.txtDatumKont.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
        this.txtDatumKont.Location = new System.Drawing.Point(196, 8);
        this.txtDatumKont.MaxValue = 2147483647;
        this.txtDatumKont.Name = "txtDatumKont";
        this.txtDatumKont.Size = new System.Drawing.Size(100, 20);
        this.txtDatumKont.TabIndex = 31;
        this.txtDatumKont.UseAsNumericTextBox = false;
        this.txtDatumKont.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtDatumKont.WaterMarkText = "";
        // 
        // mydgNormyTabulky
        // 
        this.mydgNormyTabulky.AllowUserToAddRows = false;
        this.mydgNormyTabulky.AllowUserToDeleteRows = false;
        this.mydgNormyTabulky.AllowUserToResizeRows = false;
        dataGridViewCellStyle26.BackColor = System.Drawing.Color.Gainsboro;
        this.mydgNormyTabulky.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
        this.mydgNormyTabulky.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.mydgNormyTabulky.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
        this.mydgNormyTabulky.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.mydgNormyTabulky.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.NormaId,
        this.IdNormyTab,
        this.PulkyKontrol,
        this.CeleKontrol,
        this.ExlamaceKontrol,
        this.Info,
        this.Krok});
        this.mydgNormyTabulky.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
        this.mydgNormyTabulky.CustomSelectionBackColor = System.Drawing.Color.Silver;
        this.mydgNormyTabulky.CustomSelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.mydgNormyTabulky.DefaultCellStyle = dataGridViewCellStyle28;
        this.mydgNormyTabulky.DrawString = "Následující normy naleznete v globální stínové liště";
        this.mydgNormyTabulky.Location = new System.Drawing.Point(9, 35);
        this.mydgNormyTabulky.MultiSelect = false;
        this.mydgNormyTabulky.Name = "mydgNormyTabulky";
        dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.mydgNormyTabulky.RowHeadersDefaultCellStyle = dataGridViewCellStyle29;
        this.mydgNormyTabulky.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.mydgNormyTabulky.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.mydgNormyTabulky.Size = new System.Drawing.Size(485, 307);
        this.mydgNormyTabulky.TabIndex = 0;
        this.mydgNormyTabulky.UseAlternateRowsCellsStyle = true;
        this.mydgNormyTabulky.UseBorderSelectedCell = false;
        this.mydgNormyTabulky.UseBorderSelectedRow = true;
        this.mydgNormyTabulky.UseClearSelection = false;
        this.mydgNormyTabulky.UseCustomSelection = false;
        this.mydgNormyTabulky.UsePaintBackground = false;
        // 
        // NormaId
        // 
        this.NormaId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.NormaId.DataPropertyName = "NormaId";
        this.NormaId.HeaderText = "IdNormyTab";
        this.NormaId.Name = "NormaId";
        this.NormaId.ReadOnly = true;
        // 
        // IdNormyTab
        // 
        this.IdNormyTab.DataPropertyName = "IdNormyTab";
        this.IdNormyTab.HeaderText = "IdNormyTab";
        this.IdNormyTab.Name = "IdNormyTab";
        this.IdNormyTab.ReadOnly = true;
        this.IdNormyTab.Visible = false;
        // 
        // PulkyKontrol
        // 
        this.PulkyKontrol.DataPropertyName = "PulkyKontrol";
        this.PulkyKontrol.HeaderText = "PulkyKontrol";
        this.PulkyKontrol.Name = "PulkyKontrol";
        this.PulkyKontrol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.PulkyKontrol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.PulkyKontrol.Width = 60;
        // 
        // CeleKontrol
        // 
        this.CeleKontrol.DataPropertyName = "CeleKontrol";
        this.CeleKontrol.HeaderText = "CeleKontrol";
        this.CeleKontrol.Name = "CeleKontrol";
        this.CeleKontrol.Width = 60;
        // 
        // ExlamaceKontrol
        // 
        this.ExlamaceKontrol.DataPropertyName = "ExlamaceKontrol";
        this.ExlamaceKontrol.HeaderText = "ExlamaceKontrol";
        this.ExlamaceKontrol.Name = "ExlamaceKontrol";
        this.ExlamaceKontrol.Width = 60;
        // 
        // Info
        // 
        this.Info.DataPropertyName = "Info";
        this.Info.HeaderText = "Info";
        this.Info.Name = "Info";
        this.Info.Width = 60;
        // 
        // Krok
        // 
        this.Krok.DataPropertyName = "Krok";
        this.Krok.HeaderText = StringLookup.nk(717648599);
        this.Krok.Name = "Krok";
        this.Krok.Visible = false;
        // 
        // txtJmenoKont
        // 
        this.txtJmenoKont.BorderColor = System.Drawing.Color.Black;
        this.txtJmenoKont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtJmenoKont.EnableNegativeNumber = false;
        this.txtJmenoKont.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
        this.txtJmenoKont.Location = new System.Drawing.Point(97, 8);
        this.txtJmenoKont.MaxValue = 2147483647;
        this.txtJmenoKont.Name = "txtJmenoKont";
        this.txtJmenoKont.Size = new System.Drawing.Size(100, 20);
        this.txtJmenoKont.TabIndex = 31;
        this.txtJmenoKont.UseAsNumericTextBox = false;
        this.txtJmenoKont.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtJmenoKont.WaterMarkText = "";
        // 
        // tabVzhled
        // 
        this.tabVzhled.BackColor = System.Drawing.SystemColors.Control;
        this.tabVzhled.Controls.Add(this.themeComboBox);
        this.tabVzhled.Controls.Add(this.orbStyleComboBox);
        this.tabVzhled.Controls.Add(this.label41);
        this.tabVzhled.Controls.Add(this.label40);
        this.tabVzhled.Location = new System.Drawing.Point(4, 22);
        this.tabVzhled.Name = "tabVzhled";
        this.tabVzhled.Padding = new System.Windows.Forms.Padding(3);
        this.tabVzhled.Size = new System.Drawing.Size(497, 348);
        this.tabVzhled.TabIndex = 7;
        this.tabVzhled.Text = StringLookup.nk(717648661);
        // 
        // themeComboBox
        // 
        this.themeComboBox.BorderColor = System.Drawing.Color.Black;
        this.themeComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.themeComboBox.CrossDisabled = false;
        this.themeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.themeComboBox.FormattingEnabled = true;
        this.themeComboBox.Location = new System.Drawing.Point(106, 53);
        this.themeComboBox.Name = "themeComboBox";
        this.themeComboBox.Size = new System.Drawing.Size(183, 21);
        this.themeComboBox.TabIndex = 1;
        // 
        // orbStyleComboBox
        // 
        this.orbStyleComboBox.BorderColor = System.Drawing.Color.Black;
        this.orbStyleComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.orbStyleComboBox.CrossDisabled = false;
        this.orbStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.orbStyleComboBox.FormattingEnabled = true;
        this.orbStyleComboBox.Location = new System.Drawing.Point(106, 26);
        this.orbStyleComboBox.Name = "orbStyleComboBox";
        this.orbStyleComboBox.Size = new System.Drawing.Size(183, 21);
        this.orbStyleComboBox.TabIndex = 1;
        // 
        // label41
        // 
        this.label41.AutoSize = true;
        this.label41.Location = new System.Drawing.Point(17, 56);
        this.label41.Name = "label41";
        this.label41.Size = new System.Drawing.Size(73, 13);
        this.label41.TabIndex = 0;
        this.label41.Text = "Téma:";
        // 
        // label40
        // 
        this.label40.AutoSize = true;
        this.label40.Location = new System.Drawing.Point(17, 29);
        this.label40.Name = "label40";
        this.label40.Size = new System.Drawing.Size(24, 13);
        this.label40.TabIndex = 0;
        this.label40.Text = "Orb:";
        // 
        // errorProvider1
        // 
        this.errorProvider1.ContainerControl = this;
        // 
        // mygbDoplnujiciInfo
        // 
        this.mygbDoplnujiciInfo.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.mygbDoplnujiciInfo.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.mygbDoplnujiciInfo.BorderRadius = 1;
        this.mygbDoplnujiciInfo.Controls.Add(this.label22);
        this.mygbDoplnujiciInfo.Controls.Add(this.cmbDoplnInfo);
        this.mygbDoplnujiciInfo.Location = new System.Drawing.Point(32, 449);
        this.mygbDoplnujiciInfo.Name = "mygbDoplnujiciInfo";
        this.mygbDoplnujiciInfo.Size = new System.Drawing.Size(438, 82);
        this.mygbDoplnujiciInfo.TabIndex = 30;
        this.mygbDoplnujiciInfo.TabStop = false;
        this.mygbDoplnujiciInfo.Text = "Doplňující informace dokumentu";
        this.mygbDoplnujiciInfo.Visible = false;
        // 
        // label22
        // 
        this.label22.AutoSize = true;
        this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label22.Location = new System.Drawing.Point(20, 39);
        this.label22.Name = "label22";
        this.label22.Size = new System.Drawing.Size(79, 13);
        this.label22.TabIndex = 25;
        this.label22.Text = StringLookup.nk(717646370);
        // 
        // cmbDoplnInfo
        // 
        this.cmbDoplnInfo.BorderColor = System.Drawing.Color.Black;
        this.cmbDoplnInfo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cmbDoplnInfo.CrossDisabled = false;
        this.cmbDoplnInfo.FormattingEnabled = true;
        this.cmbDoplnInfo.Location = new System.Drawing.Point(195, 36);
        this.cmbDoplnInfo.Name = "cmbDoplnInfo";
        this.cmbDoplnInfo.Size = new System.Drawing.Size(217, 21);
        this.cmbDoplnInfo.TabIndex = 24;
        // 
        // btnZavrit
        // 
        this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
        this.btnZavrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnZavrit.ImageIndex = 1;
        this.btnZavrit.ImageList = this.Images;
        this.btnZavrit.Location = new System.Drawing.Point(523, 110);
        this.btnZavrit.Name = "btnZavrit";
        this.btnZavrit.RoundCorners = TpvControls.Corners.All;
        this.btnZavrit.Size = new System.Drawing.Size(101, 23);
        this.btnZavrit.TabIndex = 23;
        this.btnZavrit.Text = "Uložit";
        this.btnZavrit.Click += new System.EventHandler((object sender, EventArgs e) => { Close(); return; });
        // 
        // btnAccept
        // 
        this.btnAccept.BackColor = System.Drawing.Color.Gainsboro;
        this.btnAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnAccept.ImageIndex = 0;
        this.btnAccept.ImageList = this.Images;
        this.btnAccept.Location = new System.Drawing.Point(523, 81);
        this.btnAccept.Name = "btnAccept";
        this.btnAccept.RoundCorners = TpvControls.Corners.All;
        this.btnAccept.Size = new System.Drawing.Size(101, 23);
        this.btnAccept.TabIndex = 22;
        this.btnAccept.Text = "OK";
        this.btnAccept.Click += new System.EventHandler(this.accept_Click);
        // 
        // mylblGradientHlaviccka
        // 
        this.mylblGradientHlaviccka.Barva1 = System.Drawing.Color.DimGray;
        this.mylblGradientHlaviccka.Barva2 = System.Drawing.Color.Black;
        this.mylblGradientHlaviccka.BarvaPera = System.Drawing.Color.Black;
        this.mylblGradientHlaviccka.Dock = System.Windows.Forms.DockStyle.Top;
        this.mylblGradientHlaviccka.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.mylblGradientHlaviccka.ForeColor = System.Drawing.Color.White;
        this.mylblGradientHlaviccka.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.mylblGradientHlaviccka.Location = new System.Drawing.Point(0, 0);
        this.mylblGradientHlaviccka.Name = "mylblGradientHlaviccka";
        this.mylblGradientHlaviccka.Size = new System.Drawing.Size(632, 46);
        this.mylblGradientHlaviccka.TabIndex = 18;
        this.mylblGradientHlaviccka.Text = "Nastavení aplikace";
        this.mylblGradientHlaviccka.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // SettingsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(632, 443);
        this.Controls.Add(this.mygbDoplnujiciInfo);
        this.Controls.Add(this.btnZavrit);
        this.Controls.Add(this.btnAccept);
        this.Controls.Add(this.tabControl1);
        this.Controls.Add(this.mylblGradientHlaviccka);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SettingsForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "Nastavení aplikace";
        this.Load += new System.EventHandler((o, sender2) =>
        {
            tabObrobitelnost.Select();

            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = StringLookup.nk(717642557);
            DataSet ds = ado.ReturnDataSet();
            DataTable dt;

            dt = ds.Tables[0];
            cmbTypyDetailu.DataSource = dt;
            cmbTypyDetailu.DisplayMember = dt.Columns[1].ToString();
            cmbTypyDetailu.ValueMember = dt.Columns[2].ToString();
            string sFormat = tpv.fce.GetFormat();
            try
            {
                cmbTypyDetailu.SelectedValue = sFormat;
                if (cmbTypyDetailu.SelectedIndex == -1)
                {
                    cmbTypyDetailu.SelectedIndex = 2;
                }
            }
            catch
            {
                cmbTypyDetailu.SelectedIndex = 2;
            }
            
            dt = ds.Tables[1];
            cmbZikac.DataSource = dt;
            cmbZikac.DisplayMember = dt.Columns[1].ToString();
            cmbZikac.ValueMember = dt.Columns[0].ToString();
            tpv.fce.SetComboPila(cmbZikac);

            dt = ds.Tables[2];
            cmbCasy.DataSource = dt;
            cmbCasy.DisplayMember = StringLookup.nk(717642876);
            cmbCasy.ValueMember = StringLookup.nk(717638561);
            tpv.fce.SetComboObrobId(cmbCasy);

            dt = ds.Tables[3];
            cmbHustota.DataSource = dt;
            cmbHustota.DisplayMember = dt.Columns["komentar"].ToString();
            cmbHustota.ValueMember = dt.Columns["idSteh"].ToString();
            tpv.fce.SetComboHustota(cmbHustota);

            dt = ds.Tables[4];
            cmbZaclonka.DataSource = dt;
            cmbZaclonka.DisplayMember = dt.Columns[1].ToString();
            cmbZaclonka.ValueMember = dt.Columns[0].ToString();
            tpv.fce.SetComboTryskani(cmbZaclonka);

            dt = ds.Tables[5];
            cmbPota.DataSource = dt;
            cmbPota.DisplayMember = dt.Columns[1].ToString();
            cmbPota.ValueMember = dt.Columns[0].ToString();
            tpv.fce.SetComboHoraky(cmbPota);

            dt = ds.Tables[6];
            cmbExcentrikovy.DataSource = dt;
            ado.ReturnDataTable();
            cmbExcentrikovy.DisplayMember = dt.Columns[1].ToString();
            cmbExcentrikovy.ValueMember = dt.Columns[0].ToString();
            tpv.fce.SetComboZpusobPal(cmbExcentrikovy);

            dt = ds.Tables[7];
            nuzComboBox.DataSource = dt;
            nuzComboBox.DisplayMember = StringLookup.nk(717642820);
            nuzComboBox.ValueMember = StringLookup.nk(717638561);
            tpv.fce.SetComboNuz(nuzComboBox);

            dt = ds.Tables[8];
            drsnostComboBox.DisplayMember = StringLookup.nk(717642826);
            drsnostComboBox.DataSource = dt;
            tpv.fce.SetComboDrsnost(drsnostComboBox);


            // spolehlivost
            dt = ds.Tables[9];
            cmbZpusobSvar.DataSource = dt;
            cmbZpusobSvar.DisplayMember = dt.Columns[1].ToString();
            cmbZpusobSvar.ValueMember = dt.Columns[0].ToString();
            tpv.fce.SetComboZpusobSvar(cmbZpusobSvar);

            dt = ds.Tables[10];
            cmbProfil.DataSource = dt;
            cmbProfil.DisplayMember = dt.Columns[1].ToString();
            cmbProfil.ValueMember = dt.Columns[0].ToString();
            tpv.fce.SetComboProfil(cmbProfil);

            dt = ds.Tables[11];
            cmbProfilOst.DataSource = dt;
            cmbProfilOst.DisplayMember = dt.Columns[1].ToString();
            cmbProfilOst.ValueMember = dt.Columns[0].ToString();
            tpv.fce.SetComboProfilOst(cmbProfilOst);

            dt = ds.Tables[12];
            cmbZpusobStehovani.DataSource = dt;
            cmbZpusobStehovani.DisplayMember = dt.Columns[1].ToString();
            cmbZpusobStehovani.ValueMember = dt.Columns[0].ToString();
            tpv.fce.SetComboZpusobSteh(cmbZpusobStehovani);

            // normy
            mydgNormyTabulky.DataSource = ds.Tables[13];
            mydgNormyTabulky.AutoGenerateColumns = false;

            // jmena kontroly
            txtJmenoKont.Text = ds.Tables[14].Rows[0][0].ToString();
            txtDatumKont.Text = ds.Tables[14].Rows[1][0].ToString();
            txtKolikatyVzortek.Text = ds.Tables[14].Rows[2][0].ToString();
            txtOperator.Text = ds.Tables[14].Rows[3][0].ToString();


            // preference
            chkCasovyPpv.Checked = tpv.AppSettings.App_KontrolaAkt;

            if (tpv.AppSettings.App_CetnostKontroly == 1)
            {
                rdiStehTepel_15.Checked = true;
            }
            else if (tpv.AppSettings.App_CetnostKontroly == 30)
            {
                rdiStehTepel_50.Checked = true;
            }
            else
            {
                rdiStehTepel_Konecna.Checked = true;
            }

            chkVzorTestUt.Checked = tpv.AppSettings.App_RozpadSlTAC;

            chkPoznPozic.Checked = tpv.AppSettings.App_ShowColumnTBC;
            chkPoznVypocty.Checked = tpv.AppSettings.App_ShowColumnPoznamka;

            chkRozpadSlozky.Checked = tpv.AppSettings.App_ZobrazitSloupecVyber;

            orbStyleComboBox.Items.Add("Office");
            orbStyleComboBox.Items.Add("Vista");

            themeComboBox.Items.Add("Office");
            themeComboBox.Items.Add("Office2003");
            themeComboBox.Items.Add("Enhanced");
            themeComboBox.Items.Add("Enhanced2003");
            themeComboBox.Items.Add("Reduced");
            themeComboBox.Items.Add("Reduced2003");

            orbStyleComboBox.SelectedIndex = tpv.AppSettings.App_RibbonOrbStyle;
            themeComboBox.SelectedIndex = tpv.AppSettings.App_RibbonTheme;

            if (!tpv.AppSettings.App_IsUltimate)
            {
                txtCesta.Enabled = false;
                rdiPathDef.Enabled = false;
                rdiPathDef.Checked = true;
                rdiPathVolba.Enabled = false;
                btnCesta.Enabled = false;
            }
            else
            {
                txtCesta.Text = tpv.AppSettings.App_PathToDb;

                if (txtCesta.Text == string.Empty)
                {
                    rdiPathDef.Checked = true;
                }
                else
                {
                    rdiPathVolba.Checked = true;
                }
            }

            for (int i = 0; i < tpv.App.DbBackupFrekfency.Length; i++)
            {
                cmbFrekvenceZaloh.Items.Add(tpv.App.DbBackupFrekfency[i]);
            }

            if(tpv.AppSettings.iCetnostZalohyDb == -1) { cmbFrekvenceZaloh.SelectedIndex = 1; } // standardni
            else if (tpv.AppSettings.iCetnostZalohyDb == 1) { cmbFrekvenceZaloh.SelectedIndex = 0; }
            else if (tpv.AppSettings.iCetnostZalohyDb == 7) { cmbFrekvenceZaloh.SelectedIndex = 1; }
            else if (tpv.AppSettings.iCetnostZalohyDb == 30) { cmbFrekvenceZaloh.SelectedIndex = 2; }
            else if (tpv.AppSettings.iCetnostZalohyDb == 0) { cmbFrekvenceZaloh.SelectedIndex = 3; }
            else { cmbFrekvenceZaloh.SelectedIndex = 1;}


            nudMaxPocZaloh.Value = tpv.AppSettings.iMaxPocZaloh;

            chkSendErr.Checked = tpv.AppSettings.App_OdesilatErrReport;
        });

        this.tabControl1.ResumeLayout(false);
        this.tabObrobitelnost.ResumeLayout(false);
        this.tabObrobitelnost.PerformLayout();
        this.tabPgStehovani.ResumeLayout(false);
        this.tabPgStehovani.PerformLayout();
        this.mygbPocetSvaru.ResumeLayout(false);
        this.mygbPocetSvaru.PerformLayout();
        this.mygbRozpadSvaru.ResumeLayout(false);
        this.mygbRozpadSvaru.PerformLayout();
        this.mygbTypDetailu.ResumeLayout(false);
        this.mygbTypDetailu.PerformLayout();
        this.mygbTepelStehovani.ResumeLayout(false);
        this.mygbTepelStehovani.PerformLayout();
        this.tabCesta.ResumeLayout(false);
        this.mygbVzorTesteru.ResumeLayout(false);
        this.mygbVzorTesteru.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudMaxPocZaloh)).EndInit();
        this.mygbCesta.ResumeLayout(false);
        this.mygbCesta.PerformLayout();
        this.tabPrednastaveni.ResumeLayout(false);
        this.tabPrednastaveni.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mydgNormyTabulky)).EndInit();
        this.tabVzhled.ResumeLayout(false);
        this.tabVzhled.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
        this.mygbDoplnujiciInfo.ResumeLayout(false);
        this.mygbDoplnujiciInfo.PerformLayout();
        this.ResumeLayout(false);

    }
    #endregion
}
