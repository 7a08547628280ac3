/*
 * Computes a length for a bend from the inputs on the form's L tab, shows it, and records each
 * calculation as a history row in a database. The calculate button checks every L-tab box and
 * marks each bad one with the error provider. It then chooses a formula by bend angle, writes the
 * result into txtL_Vysledek and calls UlozDoHistorie, which builds one parameterised insert from
 * the boxes of the tab whose name it is given. Editing the angle replaces the shown result with an
 * invalid marker and makes one of four stacked picture boxes visible. The load handler sets the
 * default angle and restores saved control values while bDontRunHandler is still true. It then
 * clears the flag and sets the picture once by hand.
 */
using System;
using System.Windows.Forms;
using TpvControls;
using tpv;
using System.IO;

namespace alderel
{
   public partial class frmOhybRozvDelka : Form
    {
      
       #region promenne
       /// <summary>
       /// Module identifier turned into a string from the program's module enumeration.
       /// </summary>
       string sModul = tpv.ModulyProg.ModulyProgramu.OhybRozvDelka.ToString();
       /// <summary>
       /// Starts true so that angle changes made while the form loads do not reach
       /// txtUhel_TextChanged; frmOhybRozvDelka_Load clears it after the saved values are restored.
       /// </summary>
       bool bDontRunHandler = true;
        #endregion
        #region nastaveni formu

        public frmOhybRozvDelka()
        {
            InitializeComponent();

            
        }



        #endregion
        #region Event


        #region tlacitko vypocet
        /// <summary>
        /// Validates the L-tab inputs, computes the length, shows it and stores a history row; any
        /// invalid input returns before anything is computed or saved.
        /// </summary>
        private void btnVypocet_Click(object sender, EventArgs e)
        {
            double A = 0, D = 0, uhel_nadiv = 0, R1 = 0, R2 = 0, P = 0, td = 0, f = 0, g = 0, L = 0;
            double finale = 0;

            // Removes error marks left by a previous click so that only the current problems show.
            errorProvider1.Clear();
            // Counts failed checks. Every box is checked before the single return below, so all
            // bad boxes are marked at once rather than only the first.
            int pPocet = 0;

            //kontrola zda je/jsou zadane cislo/d
            if (!fce.IsDouble(txtL_S.Text))
            {
                errorProvider1.SetError(txtL_S, mGeneral.Vyplnit_Hodnotu);
                pPocet++;
            }
            if (!fce.IsDouble(txtL_R.Text))
            {
                errorProvider1.SetError(txtL_R, mGeneral.Vyplnit_Hodnotu);
                pPocet++;
            }
            if (!fce.IsDouble(txtL_Uhel.Text))
            {
                errorProvider1.SetError(txtL_Uhel, mGeneral.Vyplnit_Hodnotu);
                pPocet++;
            }
            else
            {
                // The angle is parsed here, inside the validation, because the later range checks
                // and the formula choice both need it.
                uhel_nadiv = double.Parse(txtL_Uhel.Text);
                // The two range checks cannot both be true, so one error text never overwrites the
                // other.
                if (uhel_nadiv < 0)// kontrola jestli nejde o zaporny uhel
                {
                    errorProvider1.SetError(txtL_Uhel, mGeneral.Zaporny_Hodnota);
                    pPocet++;
                }
                if (uhel_nadiv > 180)// kontrola jestli uhel neprekracuje 180
                {
                    errorProvider1.SetError(txtL_Uhel, mGeneral.Uhel_Az_180);
                    pPocet++;
                }
            }
            if (!fce.IsDouble(txtL_B.Text))
            {
                errorProvider1.SetError(txtL_B, mGeneral.Vyplnit_Hodnotu);
                pPocet++;
            }
            if (!fce.IsDouble(txtL_A.Text))
            {
                errorProvider1.SetError(txtL_A, mGeneral.Vyplnit_Hodnotu);
                pPocet++;
            }

            // An empty P box is taken as zero and the box is filled with "0", so P is optional
            // while the other inputs are required.
            if (txtL_P.Text.Length == 0)
            {
                txtL_P.Text = "0";
            }

            if (!fce.IsDouble(txtL_P.Text))
            {
                errorProvider1.SetError(txtL_P, mGeneral.Vyplnit_Hodnotu);
                pPocet++;
            }
            // At least one box failed, so nothing is parsed, the old result text stays and no
            // history row is written.
            if (pPocet > 0)
            {
                return;
            }
            // Note the crossing of names: txtL_S feeds A, txtL_R feeds D, txtL_B feeds R1 and
            // txtL_A feeds R2. UlozDoHistorie stores the boxes under the same pairing.
            A = Double.Parse(txtL_S.Text);
            D = Double.Parse(txtL_R.Text);
            R1 = Double.Parse(txtL_B.Text);
            R2 = Double.Parse(txtL_A.Text);
            P = Double.Parse(txtL_P.Text);

            // koeficient
            double k = 0.65 + (0.5 * Math.Log10(D / A));

            // An angle of exactly 90 falls into this branch because it is tested first. Example
            // with A = 2, D = 2, R1 = R2 = 20, P = 0: k = 0.65 + 0.5·log10(1) = 0.65 and f =
            // π·0.5·(2 + 1·0.65) ≈ 4.163. Then td ≈ 4.163 − 8 = −3.837, so td ≈ 36.163.
            if (uhel_nadiv <= 90 && uhel_nadiv >= 0)
            {
                f = Math.PI * ((180 - uhel_nadiv) / 180) * (D + (A / 2D) * k);
                td = f - 2 * (D + A);
                td = R2 + R1 + td;

            }
            else if (uhel_nadiv >= 90 && uhel_nadiv < 180)
            {

                // Example for an angle of 120 with A = 2, D = 2: g = 0.0175·(2 + 1)·60 = 3.15.
                g = 0.0175 * (D + (A / 2D)) * (180 - uhel_nadiv);

                // The tangent is taken of half of (180 − angle) converted to radians. The two
                // branches together set L to minus the absolute value of the difference, so L is
                // never positive. Continuing the example: tan(π/6)·8 ≈ 4.619, minus 3.15 gives
                // 1.469, so L ≈ −1.469.
                if ((Math.Tan((180 - uhel_nadiv) / 180 * Math.PI / 2) * (2D * (D + A)) - g) > 0)
                    L = (Math.Tan((180 - uhel_nadiv) / 180 * Math.PI / 2) * (2D * (D + A)) - g) * -1;
                else
                    L = (Math.Tan((180 - uhel_nadiv) / 180 * Math.PI / 2) * (2D * (D + A)) - g);

                td = R2 + R1 + L;
            }

            // At 180 neither branch above runs, because the first needs ≤ 90 and the second < 180,
            // so td would stay 0 without this line. The length is then just R2 + R1.
            if (uhel_nadiv == 180)
            {
                td = R2 + R1;
            }

            //technicka dalka
            finale = td+P;
            // The result must be written to the box before UlozDoHistorie runs, because the
            // history row reads the length back from txtL_Vysledek.Text, that is, the formatted
            // text rather than the unrounded value.
            txtL_Vysledek.Text = finale.ToString(mGeneral.ToString2d);
            UlozDoHistorie(mGeneral.OhybanaDelka);
        }
        #endregion

        #region Historie
        /// <summary>
        /// Inserts one history row for the tab named by typ. The row holds the date, machine name,
        /// Windows user, logon name and typ, followed by that tab's inputs and result taken
        /// straight from the text boxes.
        /// </summary>
        private void UlozDoHistorie(string typ)
        {
            AdoSQLiteSaveDb objDb = null;

            try
            {
                // A new database object is created on each call, and the query text is set on it
                // before any parameter is added.
                objDb = new AdoSQLiteSaveDb();

                objDb.SetQuery = mGeneral.sTableInsertHistorie;
                objDb.AddParameter(mGeneral.Datum, DateTime.Now);
                objDb.AddParameter(mGeneral.Pocitac, Environment.MachineName);
                objDb.AddParameter(mGeneral.WinProfil, Environment.UserName);
                objDb.AddParameter(mGeneral.LogProfil, tpv.App.LogonName);
                objDb.AddParameter(mGeneral.Modul, typ);

                // Each branch adds the same thirteen parameter names in the same order. Values a
                // tab has no box for are sent as DBNull. A typ that matches no branch executes
                // with only the five common parameters.
                if (typ == mGeneral.OhybanaDelka)
                {
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_A, txtL_S.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_D, txtL_R.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_Uhel, txtL_Uhel.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_R2, txtL_A.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_R1, txtL_B.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_P, txtL_P.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_Delka, txtL_Vysledek.Text);
                    // The L tab has no inputs for these six columns, so they are left empty.
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_t, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_B, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_C, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_D2, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_G, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_S, DBNull.Value);
                }else if (typ == mGeneral.OhybanaDelkaZ)
                {
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_A, txtZ_S.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_D, txtZ_R1.Text);
                    // The Z tab has no angle box, so 90 is stored as its angle. The U and C
                    // branches do the same.
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_Uhel, 90);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_R2, txtZ_A.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_R1, txtZ_B.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_P, txtZ_P.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_Delka, txtZ_Vysledek.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_t, txtZ_R2.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_B, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_C, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_D2, txtZ_C.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_G, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_S, DBNull.Value);
                }else if (typ == mGeneral.OhybanaDelkaU)
                {
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_A, txtU_S.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_D, txtU_R1.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_Uhel, 90);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_R2, txtU_A.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_R1, txtU_B.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_P, txtU_P.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_Delka, txtU_Vysledek.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_t, txtU_R2.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_B, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_C, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_D2, txtU_C.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_G, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_S, DBNull.Value);
                }
                else if (typ == mGeneral.OhybanaDelkaC)
                {
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_A, txtC_S.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_D, txtC_R1.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_Uhel, 90);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_R2, txtC_A.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_R1, txtC_B.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_P, txtC_P.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_Delka, txtC_Vysledek.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_t, txtC_R2.Text);
                    // Only the C tab fills all thirteen columns, using its extra boxes R3, R4, D
                    // and E.
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_B, txtC_R3.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_C, txtC_R4.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_D2, txtC_C.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_G, txtC_D.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_S, txtC_E.Text);
                }
                else if (typ == mGeneral.OhybanaDelkaO)
                {
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_A, txtO_S.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_D, txtO_R.Text);
                    // The O and T tabs have their own angle boxes and store them the way the L tab
                    // does, with nulls for the six extra columns.
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_Uhel, txtO_Uhel.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_R2, txtO_A.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_R1, txtO_B.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_P, txtO_P.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_Delka, txtO_Vysledek.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_t, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_B, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_C, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_D2, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_G, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_S, DBNull.Value);
                }
                else if (typ == mGeneral.OhybanaDelkaT)
                {
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_A, txtT_S.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_D, txtT_R.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_Uhel, txtT_Uhel.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_R2, txtT_A.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_R1, txtT_B.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_P, txtT_P.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_Delka, txtT_Vysledek.Text);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_t, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_B, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_C, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_D2, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_G, DBNull.Value);
                    objDb.AddParameterAsDouble(mGeneral.sOhyb_S, DBNull.Value);
                }
                
                // Any exception from building or running the insert is caught and logged, not
                // rethrown. A failed save therefore leaves the already displayed result in place
                // and shows no error on the form.
                objDb.ExecuteCommand();
            }
            catch (Exception e)
            {
                new ErrToLog(e, false, mGeneral.ERR_SaveDB);
            }
        }
        #endregion

        #region textBox_Uhel Event
        /// <summary>
        /// Runs only after loading has finished. It replaces the result with mGeneral.Neplatny, so
        /// a length computed for an earlier angle is not left on screen, and then updates the
        /// picture.
        /// </summary>
        private void txtUhel_TextChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;
            txtL_Vysledek.Text = mGeneral.Neplatny;
            NastavObrazekProL();
        }
        #endregion

        #endregion
        /// <summary>
        /// Shows exactly one of the four picture boxes, chosen by the L-tab angle. The checks run
        /// in order and each one returns, so earlier ranges take precedence.
        /// </summary>
        private void NastavObrazekProL()
        {
            // Text that is not a number falls back to pictureBox4, the same picture as an angle of
            // 90.
            if (!fce.IsDouble(txtL_Uhel.Text))
            {
                 pictureBox1.Visible = false;
                 pictureBox2.Visible = false;
                 pictureBox3.Visible = false;
                 pictureBox4.Visible = true;

                return;
            }
            double uhel =  double.Parse(txtL_Uhel.Text);
            // Exactly 90 is caught before the 0–90 range, so it gets pictureBox4 and not
            // pictureBox1.
            if (uhel == 90)
            {
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;
                pictureBox3.Visible = false;
                pictureBox4.Visible = true;

                return;

            }
            if (uhel <= 90 && uhel >= 0)
            {
                pictureBox1.Visible = true;
                pictureBox2.Visible = false;
                pictureBox3.Visible = false;
                pictureBox4.Visible = false;

                return;
            }

            // This branch takes every angle from just above 90 up to but not including 180,
            // including 165–179.
            if (uhel >= 90 && uhel < 180)
            {
                pictureBox1.Visible = false;
                pictureBox2.Visible = true;
                pictureBox3.Visible = false;
                pictureBox4.Visible = false;

            
                return;
            }
                // Only an angle of exactly 180, or a value outside 0–180, reaches this point, so
                // pictureBox3 is shown only for 180.
                if (uhel >= 165 && uhel <= 180)
                {
                    pictureBox1.Visible = false;
                    pictureBox2.Visible = false;
                    pictureBox3.Visible = true;
                    pictureBox4.Visible = false;

                    return;
                }
               // Negative angles and angles above 180 end here and show pictureBox4.
               pictureBox1.Visible = false;
               pictureBox2.Visible = false;
               pictureBox3.Visible = false;
               pictureBox4.Visible = true;

        }

        #region Form Event
        /// <summary>
        /// The order of steps matters. Pictures are stacked and the default angle set, then saved
        /// control values are loaded, and only then is the handler flag cleared and the picture set
        /// once by hand.
        /// </summary>
        private void frmOhybRozvDelka_Load(object sender, EventArgs e)
        {
            this.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Ohyb_Rozv_Delka);

            // The database version check runs only when the form is opened as a standalone window,
            // not as an MDI child.
            if (!this.IsMdiChild)
            {
                objDb.CheckDbVersion();
            }
            fce.countRun(true);

            menuStrip1.Renderer = new MyToolStripRenderer();

            // nastaveni pozici obrazku, resp. picture boxu
            pictureBox2.Location = pictureBox1.Location;
            // All pictures share pictureBox1's position, so changing visibility swaps the image in
            // one place.
            pictureBox3.Location = pictureBox1.Location;
            pictureBox4.Location = pictureBox1.Location;

            // nastaveni vychozi retezce do txtL_Uhel
            txtL_Uhel.Text = "90";

            saveAndLoadFrm objSave = new saveAndLoadFrm();

            // The saved-state loader needs its file path set before LoadFormControls is called.
            objSave.Path = fce.pathToFile();

            objSave.LoadFormControls(this);

            // From here on, angle edits run txtUhel_TextChanged.
            bDontRunHandler = false;

            // Called directly because the angle changes made during loading were suppressed and
            // never updated the picture.
            NastavObrazekProL();

        }

        private void frmOhybRozvDelka_SizeChanged(object sender, EventArgs e)
        {
            // The restore and close menu items are shown only while the form is maximized.
            toolStripMenuItemRestoration.Visible = this.WindowState == FormWindowState.Maximized;
            ToolStripMenuItemZavrit.Visible = this.WindowState == FormWindowState.Maximized;
        }

        #endregion
        

        #region ToolStripMenu Event


        private void ToolStripMenuItemZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Toggles between maximized and normal; a minimized window is left unchanged.
        /// </summary>
        private void toolStripMenuItemRestoration_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }

        }

        private void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e)
        {
            new Napoveda(tpv.mHelp.Ohyb_Rozv_Delka);
        }

        /// <summary>
        /// The print item passes false to Tisk.
        /// </summary>
        private void toolStripMenuItemTisk_Click(object sender, EventArgs e)
        {
            Tisk(false);
        }

        #endregion

      
        /// <summary>
        /// Designer-created controls for the six tab pages, grouped by the prefixes L, Z, U, C, O
        /// and T. Only the L-tab boxes are read by the calculation here, while UlozDoHistorie reads
        /// the boxes of every tab.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TpvControls.MyButton btnL_Vypocet;
        private TpvControls.MyTextBox txtL_S;
        private TpvControls.MyTextBox txtL_R;
        private TpvControls.MyTextBox txtL_Uhel;
        private TpvControls.MyTextBox txtL_A;
        private TpvControls.MyTextBox txtL_B;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private TpvControls.MyTextBox txtL_Vysledek;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private ToolStripMenuItem nazevModuluToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemTisk;
        private ToolStripMenuItem toolStripMenuItemNahled;
        private ToolStripMenuItem ToolStripMenuItemNapoveda;
        private ToolStripMenuItem ToolStripMenuItemZavrit;
        private ToolStripMenuItem toolStripMenuItemRestoration;
        private MylblGradient mylblGradient3;
        private MylblGradient mylblGradient2;
        private PictureBox pictureBox4;
        private MyDataGridView myDataGridView1;
        private ImageList imageList1;
        private Label label8;
        private MyTextBox txtL_P;
        private ToolStripMenuItem toolStripMenuItemHistorie;
        private ToolStripMenuItem toolStripMenuItemExport;
        private ToolStripMenuItem toolStripMenuItemExcel;
        private ToolStripMenuItem toolStripMenuItemExportOpenOffice;
        private ToolStripMenuItem toolStripMenuItemExportCsv;
        private ToolStripMenuItem toolStripMenuItemExportXlsx;
        private MyTabControl myTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private Label label9;
        private MyButton btnZ_Vypocet;
        private MyTextBox txtZ_S;
        private MyTextBox txtZ_A;
        private MyTextBox txtZ_R1;
        private Label label10;
        private MyTextBox txtZ_B;
        private MyTextBox txtZ_R2;
        private MyTextBox txtZ_C;
        private Label label11;
        private Label label12;
        private MyTextBox txtZ_Vysledek;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private MyButton btnU_Vypocet;
        private MyTextBox txtU_S;
        private MyTextBox txtU_A;
        private MyTextBox txtU_R1;
        private Label label18;
        private MyTextBox txtU_B;
        private MyTextBox txtU_R2;
        private MyTextBox txtU_C;
        private MyTextBox txtU_Vysledek;
        private Label label22;
        private PictureBox pictureBoxZ;
        private PictureBox pictureBoxU;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label23;
        private Label label24;
        private TpvControls.MyTextBox txtZ_P;
        private System.Windows.Forms.Label label25;
        private TpvControls.MyTextBox txtU_P;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TabPage tabPage4;
        private TpvControls.MyTextBox txtC_P;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.PictureBox pictureBoxC;
        private System.Windows.Forms.Label label33;
        private TpvControls.MyButton btnC_Vypocet;
        private TpvControls.MyTextBox txtC_S;
        private TpvControls.MyTextBox txtC_A;
        private TpvControls.MyTextBox txtC_R1;
        private System.Windows.Forms.Label label34;
        private TpvControls.MyTextBox txtC_B;
        private TpvControls.MyTextBox txtC_R2;
        private TpvControls.MyTextBox txtC_C;
        private TpvControls.MyTextBox txtC_Vysledek;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private TpvControls.MyTextBox txtC_R3;
        private TpvControls.MyTextBox txtC_D;
        private TpvControls.MyTextBox txtC_R4;
        private TpvControls.MyTextBox txtC_E;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private TabPage tabPage5;
        private Label label40;
        private MyButton btnO_Vypocet;
        private MyTextBox txtO_S;
        private MyTextBox txtO_R;
        private MyTextBox txtO_Uhel;
        private Label label41;
        private PictureBox pictureBoxO;
        private MyTextBox txtO_A;
        private MyTextBox txtO_B;
        private MyTextBox txtO_P;
        private Label label42;
        private Label label43;
        private MyTextBox txtO_Vysledek;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private TabPage tabPage6;
        private PictureBox pictureBox5;
        private PictureBox pictureBoxT;
        private Label label48;
        private MyButton btnT_Vypocet;
        private MyTextBox txtT_S;
        private MyTextBox txtT_R;
        private MyTextBox txtT_Uhel;
        private Label label49;
        private MyTextBox txtT_A;
        private MyTextBox txtT_B;
        private MyTextBox txtT_P;
        private Label label50;
        private Label label51;
        private MyTextBox txtT_Vysledek;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
    }
}
