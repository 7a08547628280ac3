/*
 * Computes steel weights, and the area and time values that go with them, for three kinds of
 * input, one per tab of tabControl1: plates on tab 0, catalogue profiles picked by name and size
 * on tab 1, and other profiles entered through the R1 to R3 dimension fields on tab 2. On load the
 * form writes a start entry to the log and fills its combo boxes from SQLite configuration tables.
 * It then restores the last tab and profile from a settings store, and loads history, profile
 * images and dimension captions. KontrolaZadani checks the fields of whichever tab is active and
 * marks each bad field with errorProvider1. Printing draws an image of the tab control onto the
 * page. Two flags, bLoad and bEvents, are raised and lowered at set points during load.
 */
#region 'using'
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using tpv;
using TpvControls;
using System.Drawing.Text;
#endregion

namespace VypoctyHmotnosti
{
    public partial class frmVypoctyHmotnosti : Form
    {
        #region promenne
        private string[] polePrvku;
        private string[] arrProfily;
        /// <summary>
        /// Set to true once the start has been logged and again before saved settings are restored,
        /// then set back to false at the end of a successful load.
        /// </summary>
        private bool bLoad;
        private PrintDocument printDocument1;
        /// <summary>
        /// Passed to fce.TitleForm as the module argument during load.
        /// </summary>
        private string sModul;
        private IContainer components;
        private Label label11;
        private Label label10;
        private Label label9;
        private MyComboBox cboFormat;
        private MyComboBox cboTryskani;
        private MyComboBox cboHustota;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private PictureBox pictureBox1;
        private MyTextBox txtPlechyVysledek;
        private Label label12;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label3;
        private Label label2;
        private Label lblPrumer;
        private Label lblPocetOtvoru;
        private Label lblPocHor;
        private Label lblDelka;
        private Label lblSirka;
        private Label label1;
        private MyTextBox txtPlechyCasBrouseni;
        private MyTextBox txtPlechyCasTryskani;
        private MyTextBox txtPlechyCasPaleni;
        private MyTextBox txtPlechyNatPlocha;
        private MyTextBox txtPlechyHmotnost;
        private CheckBox chkPalitOtvory;
        private CheckBox chkMezikruzi;
        private CheckBox chkPropal;
        private MyNumericUpDown numPocetOtvoru;
        private MyComboBox cboPocHoraku;
        private MyTextBox txtPrumer;
        private MyTextBox txtPlechyDelka;
        private MyTextBox txtPlechySirka;
        private MyTextBox txtPlechyTloustka;
        private TabPage tabPage2;
        private PictureBox pictureBox2;
        private MyTextBox txtProfilyVysledek;
        private Label label13;
        private Label label14;
        private Label lblProfily_Hmotnost_Kg_M;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label lblProfily_Hmotnost_Delka_Vysl;
        private Label label20;
        private MyTextBox txtProfilyHmZaM;
        private Label label22;
        private Label lblProfilyDelka_Hmotnost;
        private Label label24;
        private Label label25;
        private MyTextBox txtProfilyCasTryskani;
        private MyTextBox txtProfilyCasRezani;
        private MyTextBox txtProfilyNatPlocha;
        private MyTextBox txtProfilyHmotnost_Delka;
        private GroupBox groupBox2;
        private RadioButton rbProfDelka;
        private RadioButton rbProfHmotnost;
        private CheckBox chkProrez;
        private MyComboBox cboProfilRozmer;
        private MyComboBox cboProfil;
        private MyComboBox cboObrob;
        private MyComboBox cboPila;
        private MyTextBox txtProfilyDelka;
        private TabPage tabPage3;
        private PictureBox pictureBox3;
        private MyTextBox txtProfilyOstVysledek;
        private Label label21;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label lblProfilyOst_Hm_Kg_Vysl;
        private Label label32;
        private MyTextBox txtProfOstHmZaM;
        private Label label33;
        private Label lblProfOstR3;
        private Label lblProfOstR2;
        private Label lblProfOstR1;
        private Label label36;
        private MyTextBox txtProfOstCasTrysk;
        private MyTextBox txtProfOstCasRezani;
        private MyTextBox txtProfOstNatPlocha;
        private MyTextBox txtProfOstHm_delka;
        private GroupBox groupBox3;
        private RadioButton rbProfOstDelka;
        private RadioButton rbProfOstHmotnost;
        private CheckBox chkProrezOst;
        private MyComboBox cboProfilOst;
        private MyComboBox cboObrobOst;
        private MyComboBox cboPilaOst;
        private MyTextBox txtProfOstR1;
        private MyTextBox txtProfOstR3;
        private MyTextBox txtProfOstR2;
        private MyButton btnVypocet;
        private Label label34;
        private MyNumericUpDown numPocKs;
        private MyButton btnTisk;
        private ErrorProvider errorProvider1;
        private MyButton btnVyberObrobProfily;
        private MyButton btnObrobProfOst;
        private MyButton btnExportToExcel;
        private MyButton btnClose;
        private MylblGradient mylblGradient3;
        private MylblGradient mylblGradient2;
        private ImageList imageList1;
        private MyButton btnTisk2;
        private MyButton bntNahled;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private MenuStrip menuStrip2;
        private ToolStripMenuItem toolStripMenuItemNahled;
        private ToolStripMenuItem toolStripMenuItemTisk;
        private ToolStripMenuItem toolStripMenuItemVypocet;
        private ToolStripMenuItem toolStripMenuItemExpDoExcelu;
        private ToolStripMenuItem toolStripMenuItemNapoveda;
        private Label lblInfo;
        private Label label19;
        private Label label15;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem_Vypocet;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem_Vycistit;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem_Otevrit;
        private ToolStripMenuItem toolStripMenuItem_Ulozit;
        private ToolStripMenuItem toolStripMenuItem_UlozitJako;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem_Tisk;
        private ToolStripMenuItem toolStripMenuItem_Nahled;
        private ToolStripMenuItem toolStripMenuItem_Export;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem_Obnovit;
        private ToolStripMenuItem toolStripMenuItem_Napoveda;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItemMax;
        private ToolStripMenuItem toolStripMenuItem_Zavrit;
        private MyButton btnHistorie;
        private PictureBox pictureBoxKR;
        private PictureBox pictureBoxProfily;
        private PictureBox pictureBox6HR;
        private PictureBox pictureBoxPLO;
        private PictureBox pictureBoxTRKR;
        private PictureBox pictureBoxPlech;
        private PictureBox pictureBoxMezikruzi;
        private Label label31;
        private MyComboBox cboZpusobPalVH;
        private Label lblZpusobPal;
        private ToolStripMenuItem zavřítToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemRestoration;
        private ToolStripMenuItem nazevModuluToolStripMenuItem;
        private Button button1;
        private MylblSubscript mylblSubscript1;
        private ToolTip toolTipPaleni;
        private PictureBox pictureBox4HR;
        /// <summary>
        /// Because this flag is static, every open instance of the form shares it. Load clears it
        /// while the combo boxes are being bound and sets it back to true after the last one is
        /// filled.
        /// </summary>
        private static bool bEvents = true;
        #endregion



        #region tisk
        /// <summary>
        /// Prints one page: tabControl1 is drawn at its current pixel size, with no scaling, and
        /// its top left corner is placed at (50, 50). HasMorePages is never set, so printing ends
        /// after this page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        { //vytvoreni noveho reportu
            // DrawToBitmap captures what the control renders, so only the tab that is currently
            // selected appears on the page.
            Bitmap fin = new Bitmap(tabControl1.Width, tabControl1.Height);
            tabControl1.DrawToBitmap(fin, new Rectangle(0, 0, tabControl1.Width, tabControl1.Height));
            Point newp = new Point(50, 50);
            e.Graphics.DrawImage(fin, newp);
        }

        #endregion

        #region LOAD
        /// <summary>
        /// Runs when the form is shown. Any exception raised in any step is passed to ErrToLog and
        /// closes the form. An empty configuration table therefore ends the form, because later
        /// lines index into rows or read SelectedValue.
        /// </summary>
        private void frmVypoctyHmotnosti_Load(object sender, EventArgs e)
        { //INICIALIZACE
            try
            {
                // The window title comes from the module enum, and the same text becomes the log
                // entry's name.
                Text = Moduly.ToStringEnums(Moduly.Id_Typ.VypoctyHmotnosti);

                log el = new log(Text, (int)Moduly.Id_Typ.VypoctyHmotnosti, 1);
                // Only a standalone form, meaning one that is not an MDI child, sets its title
                // here, checks the database version and asks the log to store the start path as
                // well.
                if (!IsMdiChild)
                {//přiřazení ukladani cesty o startu
                    fce.TitleForm(this, sModul);
                    objDb.CheckDbVersion();
                    el.UlozitCestu = true;
                }
                el.UlozitLog();//ukladani id modulu a cestu spusteni do log_access
                fce.countRun(true);
                bLoad = true;

                #region nastaveni
                this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
                fce.TitleForm(this, sModul);
                fce.countRun(true);
                // Replaces the default menu strip drawing with the shared custom renderer.
                menuStrip2.Renderer = new MyToolStripRenderer();

                // Stays false until all the DataSource, DisplayMember and ValueMember assignments
                // below are done. Binding changes the selection of each combo box several times
                // along the way.
                bEvents = false;
                AdoSQLite ado;

                #region naplneni comboboxu formulare
                ado = new AdoSQLite();
                // Rows are ordered by element name and then by thickness. Each row displays its
                // name, and its value is the thickness column.
                ado.SetQuery = "SELECT * FROM Config_HustotyOceli ORDER BY Nazev_prvku,Tloustka_prvku";
                DataTable dtOba = ado.ReturnDataTable();
                cboHustota.DataSource = dtOba;
                cboHustota.DisplayMember = dtOba.Columns["Nazev_prvku"].ToString();
                cboHustota.ValueMember = dtOba.Columns["Tloustka_prvku"].ToString();
                fce.SetComboHustota(cboHustota);

                ado = new AdoSQLite();
                ado.SetQuery = "SELECT * FROM Config_FormatPlechu";
                DataTable dtForm = ado.ReturnDataTable();
                cboFormat.DataSource = dtForm;
                // From here on, each combo box shows column 1 of its table and uses column 0 as
                // its value.
                cboFormat.DisplayMember = dtForm.Columns[1].ToString();
                cboFormat.ValueMember = dtForm.Columns[0].ToString();
                // Preselects the third format, which requires Config_FormatPlechu to hold at least
                // three rows. With fewer rows the assignment throws, and the catch closes the
                // form.
                cboFormat.SelectedIndex = 2;

                ado = new AdoSQLite();
                ado.SetQuery = "SELECT * FROM Config_PocetHoraku";
                DataTable dtHor = ado.ReturnDataTable();
                cboPocHoraku.DataSource = dtHor;
                cboPocHoraku.DisplayMember = dtHor.Columns[1].ToString();
                cboPocHoraku.ValueMember = dtHor.Columns[0].ToString();
                fce.SetComboHoraky(cboPocHoraku);

                ado = new AdoSQLite();
                ado.SetQuery = "SELECT * FROM Config_ZpusobyPalVH ORDER BY Z_ord";
                DataTable dtZpPal = ado.ReturnDataTable();
                // Bound to the same table, in the same order, as cboZpusobPalVH further down, but
                // each combo box gets its own DataTable.
                cboTryskani.DataSource = dtZpPal;
                cboTryskani.DisplayMember = dtZpPal.Columns[1].ToString();
                cboTryskani.ValueMember = dtZpPal.Columns[0].ToString();
                fce.SetComboTryskani(cboTryskani);

                ado = new AdoSQLite();
                ado.SetQuery = "SELECT * FROM Config_Profily ORDER BY Nazev_Profilu";

                DataTable dtProf = ado.ReturnDataTable();
                cboProfil.DataSource = dtProf;
                cboProfil.DisplayMember = dtProf.Columns[1].ToString();
                cboProfil.ValueMember = dtProf.Columns[0].ToString();

                ado = new AdoSQLite();
                // Loads only the sizes that belong to the profile selected in cboProfil. Right
                // after binding, that is the first row in name order. If Config_Profily is empty,
                // SelectedValue is null and ToString throws.
                ado.SetQuery = "select * from [Config_ProfilyRozmery] WHERE fk_NazevProfilu ==  @p1 ORDER BY  ValProfil";
                ado.AddParameters["@p1"] = cboProfil.SelectedValue.ToString();
                DataTable dtProfRozm = ado.ReturnDataTable();
                cboProfilRozmer.DataSource = dtProfRozm;
                cboProfilRozmer.DisplayMember = dtProfRozm.Columns[1].ToString();
                cboProfilRozmer.ValueMember = dtProfRozm.Columns[0].ToString();

                ado = new AdoSQLite();
                // Only saw rows with Fk_Typ 4 are loaded, ordered by P_Ord.
                ado.SetQuery = "SELECT * FROM Config_ZpusobyRezaniVH WHERE Fk_Typ==4 ORDER BY P_Ord";
                DataTable dtPila = ado.ReturnDataTable();
                cboPila.DataSource = dtPila;
                cboPila.DisplayMember = dtPila.Columns[1].ToString();
                cboPila.ValueMember = dtPila.Columns[0].ToString();
                fce.SetComboPila(cboPila);

                dtPila = new DataTable();
                // Running the query a second time gives cboPilaOst a separate DataTable. Two combo
                // boxes bound to one DataTable would share a currency manager, so choosing a saw
                // on one tab would also change it on the other.
                dtPila = ado.ReturnDataTable();
                cboPilaOst.DataSource = dtPila;
                cboPilaOst.DisplayMember = dtPila.Columns[1].ToString();
                cboPilaOst.ValueMember = dtPila.Columns[0].ToString();
                fce.SetComboPila(cboPilaOst);

                ado = new AdoSQLite();
                ado.SetQuery = "SELECT * FROM Config_Obrobky ORDER BY O_Nazev";
                dtPila = new DataTable();
                dtPila = ado.ReturnDataTable();
                cboObrob.DataSource = dtPila;
                cboObrob.DisplayMember = dtPila.Columns[1].ToString();
                cboObrob.ValueMember = dtPila.Columns[0].ToString();
                fce.SetComboObrob(cboObrob);

                dtPila = new DataTable();
                // Re-runs the Config_Obrobky query for the same reason: cboObrob and cboObrobOst
                // each keep their own selection.
                dtPila = ado.ReturnDataTable();
                cboObrobOst.DataSource = dtPila;
                cboObrobOst.DisplayMember = dtPila.Columns[1].ToString();
                cboObrobOst.ValueMember = dtPila.Columns[0].ToString();
                fce.SetComboObrob(cboObrobOst);


                ado = new AdoSQLite();
                // cboProfilOst also gets a separate copy of the profile list, so its selection
                // does not follow cboProfil.
                ado.SetQuery = "SELECT * FROM Config_Profily ORDER BY Nazev_Profilu";

                DataTable dtProfOst = ado.ReturnDataTable();
                cboProfilOst.DataSource = dtProfOst;
                cboProfilOst.DisplayMember = dtProfOst.Columns[1].ToString();
                cboProfilOst.ValueMember = dtProfOst.Columns[0].ToString();

                ado = new AdoSQLite();
                ado.SetQuery = "SELECT * FROM Config_ZpusobyPalVH ORDER BY Z_ord";
                DataTable dtZpPalVH = ado.ReturnDataTable();
                cboZpusobPalVH.DataSource = dtZpPalVH;
                ado.ReturnDataTable();
                cboZpusobPalVH.DisplayMember = dtZpPalVH.Columns[1].ToString();
                cboZpusobPalVH.ValueMember = dtZpPalVH.Columns[0].ToString();
                // Starts on the first cutting method, which assumes Config_ZpusobyPalVH is not
                // empty.
                cboZpusobPalVH.SelectedIndex = 0;


                #endregion

                // Puts the caret in the plate thickness field, the first input on the plate tab.
                txtPlechyTloustka.Select();

                bEvents = true;
                #region nactení nastavení zobr. frmu
                SaveSettingsToXML sf;
                // On the ultimate edition, settings are read from frmSettings.xml in a
                // TPV_VypoctyHmotnosti folder under the temp path, and the folder is created if it
                // is missing. Otherwise the store's default constructor chooses where they come
                // from.
                if (AppSettings.App_IsUltimate)
                {
                    string sFile = Path.GetTempPath() + "TPV_VypoctyHmotnosti\\";
                    if (!Directory.Exists(sFile))
                        Directory.CreateDirectory(sFile);
                    sf= new SaveSettingsToXML(sFile+"frmSettings.xml");
                }
                else
                {
                    sf = new SaveSettingsToXML();  
                }
                // Restores the last selected tab. If nothing was saved, the first tab (plates) is
                // used.
                tabControl1.SelectedIndex = sf.GetSetting(this, tabControl1, 0);
                bLoad = true;
                // This assignment runs after bEvents is back to true, so SelectedIndexChanged
                // handlers on cboProfil are raised for the restored index.
                cboProfil.SelectedIndex = sf.GetSetting(this, cboProfil, 0);
                fce.SetComboProfil(cboProfil);
                fce.SetComboProfilOst(cboProfilOst);
                NactiHistoriiDoFrm();
                NactiImgProfil();
                NastavNazvyProfOst();
                // Loads the picture for the "other" profile type currently selected, using its
                // index in cboProfilOst.
                NactiObrProfOst(cboProfilOst.SelectedIndex);

                bLoad = false;

                #endregion
                #endregion
            }
            catch (Exception exp)
            { new ErrToLog(exp, Text, true, ""); Close(); }

        }




        #endregion
        #region kontrola zadaných parametrů
        /// <summary>
        /// Returns true only if every check passes. Checks never stop at the first error: each
        /// failure sets a message on its control and clears bRet. As a result, all faulty fields
        /// get an error icon in a single pass.
        /// </summary>
        private bool KontrolaZadani()
        { //provede kontrolu správnosti zadaných informací
            int i = tabControl1.SelectedIndex;
            bool bRet = true;
            // Removes the marks from a previous check, so only the current problems are shown.
            errorProvider1.Clear();
            // These four checks apply on every tab, whichever one is selected.
            if (cboHustota.SelectedIndex == -1)
            {
                errorProvider1.SetError(cboHustota, "položka nesmí být prázdná");
                bRet = false;
            }
            if (cboTryskani.SelectedIndex == -1)
            {
                errorProvider1.SetError(cboTryskani, "položka nesmí být prázdná");
                bRet = false;
            }
            if (cboFormat.SelectedIndex == -1)
            {
                errorProvider1.SetError(cboFormat, "položka nesmí být prázdná");
                bRet = false;
            }
            // A piece count of zero is treated as a missing value.
            if (numPocKs.Value == 0)
            {
                errorProvider1.SetError(numPocKs, "položka nesmí být prázdná");
                bRet = false;
            }
            // Fields on tabs that are not selected are never checked. For example, an empty plate
            // thickness does not block a check made on tab 1.
            switch (i)
            {
                case 0:
                    // The empty test comes first, so a blank field gets the "must not be empty"
                    // message and not the "must be a number" one. The same order is used for every
                    // text field below.
                    if (txtPlechyTloustka.Text == "")
                    {
                        errorProvider1.SetError(txtPlechyTloustka, "položka nesmí být prázdná");
                        bRet = false;
                    }
                    else if (!fce.IsDouble(txtPlechyTloustka.Text))
                    {
                        errorProvider1.SetError(txtPlechyTloustka, "položka musí být číslo");
                        bRet = false;
                    }
                    // Length may be left empty only when chkMezikruzi is checked. If any text is
                    // entered, it must still parse as a number, checked or not.
                    if (txtPlechyDelka.Text == "")
                    {
                        if (chkMezikruzi.Checked == false)
                        {
                            errorProvider1.SetError(txtPlechyDelka, "pokud není zaškrtnuta položka mezikruží je nutné zadat délku");
                            bRet = false;
                        }
                    }
                    else if (!fce.IsDouble(txtPlechyDelka.Text))
                    {
                        errorProvider1.SetError(txtPlechyDelka, "položka musí být číslo");
                        bRet = false;
                    }
                    if (txtPlechySirka.Text == "")
                    {
                        errorProvider1.SetError(txtPlechySirka, "položka nesmí být prázdná");
                        bRet = false;
                    }
                    else if (!fce.IsDouble(txtPlechySirka.Text))
                    {
                        errorProvider1.SetError(txtPlechySirka, "položka musí být číslo");
                        bRet = false;
                    }
                    if (cboPocHoraku.SelectedIndex == -1)
                    {
                        errorProvider1.SetError(cboPocHoraku, "položka nesmí být prázdná");
                        bRet = false;
                    }
                    // Diameter and hole count are checked only while chkPalitOtvory is checked.
                    // Without it, their values are ignored here.
                    if (chkPalitOtvory.Checked)
                    {
                        if (txtPrumer.Text == "")
                        {
                            errorProvider1.SetError(txtPrumer, "pokud musí být položka vyplněna nebo odškrtnut výpočet kriticky svislých otvorů");
                            bRet = false;
                        }
                        else if (!fce.IsDouble(txtPrumer.Text))
                        {
                            errorProvider1.SetError(txtPrumer, "položka musí být číslo");
                            bRet = false;
                        }
                        // With hole burning turned on, a hole count of zero is rejected even when
                        // a diameter is given.
                        if (numPocetOtvoru.Value == 0)
                        {
                            errorProvider1.SetError(numPocetOtvoru, "položka nesmí být nulová, pokud nepalíte žádné otroy, odškrtněte 'Vypočítat Kriticky svislé otvory',otvory vypočítáte odkrtnutím 'Vypočítat Kriticky svislé otvory'");
                            bRet = false;
                        }
                    }

                    // The message box on this tab also appears when only one of the four shared
                    // checks failed.
                    if (!bRet)
                    {
                        MessageBox.Show("V poli označeném červeným vykřičníkem chybí zadání parametru!", "VypocetHmotnosti", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    break;
                case 1:

                    // Profile length is the only text field on tab 1. The other four checks here
                    // only require that a combo box has a selection.
                    if (txtProfilyDelka.Text == "")
                    {
                        errorProvider1.SetError(txtProfilyDelka, "je nutno vyplnit délku");
                        bRet = false;
                    }
                    else if (!fce.IsDouble(txtProfilyDelka.Text))
                    {
                        errorProvider1.SetError(txtProfilyDelka, "položka musí být číslo");
                        bRet = false;
                    }

                    if (cboProfil.SelectedIndex == -1)
                    {
                        errorProvider1.SetError(cboProfil, "položka nesmí být prázdná");
                        bRet = false;
                    }
                    if (cboProfilRozmer.SelectedIndex == -1)
                    {
                        errorProvider1.SetError(cboProfilRozmer, "položka nesmí být prázdná");
                        bRet = false;
                    }
                    if (cboPila.SelectedIndex == -1)
                    {
                        errorProvider1.SetError(cboPila, "položka nesmí být prázdná");
                        bRet = false;
                    }
                    if (cboObrob.SelectedIndex == -1)
                    {
                        errorProvider1.SetError(cboObrob, "položka nesmí být prázdná");
                        bRet = false;
                    }

                    // Same summary message as on tab 0, shown at most once no matter how many
                    // fields failed.
                    if (!bRet)
                    {
                        MessageBox.Show("V poli označeném červeným vykřičníkem chybí zadání parametru!", "VypocetHmotnosti", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    break;
                // Tab 2 marks fields but shows no message box, so a failed check is only visible
                // through the error icons.
                case 2:
                    if (cboProfilOst.SelectedIndex == -1)
                    {
                        errorProvider1.SetError(cboProfilOst, "položka nesmí být prázdná");
                        bRet = false;
                    }
                    if (cboPilaOst.SelectedIndex == -1)
                    {
                        errorProvider1.SetError(cboPilaOst, "položka nesmí být prázdná");
                        bRet = false;
                    }
                    if (cboObrobOst.SelectedIndex == -1)
                    {
                        errorProvider1.SetError(cboObrobOst, "položka nesmí být prázdná");
                        bRet = false;
                    }
                    // R1 and R2 are required for every "other" profile type.
                    if (txtProfOstR1.Text == "")
                    {
                        errorProvider1.SetError(txtProfOstR1, "je nutno vyplnit délku");
                        bRet = false;
                    }
                    else if (!fce.IsDouble(txtProfOstR1.Text))
                    {
                        errorProvider1.SetError(txtProfOstR1, "položka musí být číslo");
                        bRet = false;
                    }
                    if (txtProfOstR2.Text == "")
                    {
                        errorProvider1.SetError(txtProfOstR2, "je nutno vyplnit délku");
                        bRet = false;
                    }
                    else if (!fce.IsDouble(txtProfOstR2.Text))
                    {
                        errorProvider1.SetError(txtProfOstR2, "položka musí být číslo");
                        bRet = false;
                    }
                    // R3 is needed only for the first two entries of cboProfilOst. For example,
                    // with index 2 selected and R3 empty, this block is skipped and the check can
                    // still pass.
                    if (cboProfilOst.SelectedIndex < 2)
                    {
                        if (txtProfOstR3.Text == "")
                        {
                            errorProvider1.SetError(txtProfOstR3, "je nutno vyplnit délku");
                            bRet = false;
                        }
                        else if (!fce.IsDouble(txtProfOstR3.Text))
                        {
                            errorProvider1.SetError(txtProfOstR3, "položka musí být číslo");
                            bRet = false;
                        }
                    }
                    // Any other tab index falls through without tab-specific checks, so only the
                    // four shared checks decide the result.
                    break;
            }
            // The caller receives the combined result. Every failed field keeps its error icon
            // until the next call clears them.
            return bRet;
        }
        #endregion


    }

}
