/*
 * Dialog that adds or edits one row of the ohybacky_casydelky table, which holds bending times
 * tied to a length. The parameterless constructor opens it for a new row, with m_ID left at -1.
 * The other constructor fills the boxes from an existing row. If that row's delkaDo is not a
 * number, the length box shows the row's name instead and is locked. btnAno_Click checks the
 * inputs and, for new rows, rejects a duplicate DelkaOd. It then inserts the row, or saves history
 * and updates the row inside one transaction, writes a log entry and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    public partial class frmOhybacky_CasDelka_Edit : Form
    {
        /// <summary>
        /// -1 marks a new entry; any other value sends btnAno_Click down the update path with this
        /// ID.
        /// </summary>
        private int m_ID = -1;
        /// <summary>
        /// Whether this text parses as a double decides two things in btnAno_Click: whether the
        /// length box is validated, and whether DelkaOd is saved as a number or as NULL.
        /// </summary>
        private string m_DelkaDo = string.Empty;
        private string m_Nazev = string.Empty;

        /// <summary>
        /// Konstruktor pro NOVY ZAPIS
        /// </summary>
        public frmOhybacky_CasDelka_Edit()
        {
            InitializeComponent();

            mylblGradient2.Text = "Doba ohýbání v závislosti na délce (Nový zápis)";
            // Uses the image list entry at index 2, named in the designer as the plus icon.
            this.Icon = Icon.FromHandle(((Bitmap)imlSmall.Images[2]).GetHicon());

            // Gives new entries a numeric m_DelkaDo, so the length box is validated and saved as a
            // double.
            m_DelkaDo = "0";
        }

        /// <summary>
        /// Konstruktor pro ZMENU / KOPII ZAPISU
        /// </summary>
        public frmOhybacky_CasDelka_Edit(int id, string delkaDo, string nazev, double tA, double taJeden, double lemovani, double tB)
        {
            InitializeComponent();
            m_ID = id;
            m_DelkaDo = delkaDo;
            // Values are turned into text with the current culture's ToString; on save the same
            // text is checked with fce.IsDouble and bound with AddParameterAsDouble.
            m_TA.Text = tA.ToString();
            m_TaJeden.Text = taJeden.ToString();
            m_Lemovani.Text = lemovani.ToString();
            m_SirkaR2.Text = tB.ToString();

            mylblGradient2.Text = "Doba Ohýbání v závislosti na délce (Změna zápisu)";
            this.Icon = Icon.FromHandle(((Bitmap)imlSmall.Images[3]).GetHicon());

            // A non-numeric delkaDo marks a row identified by name rather than by length. Its name
            // is shown in place of a length, and the update later writes NULL to DelkaOd.
            if (fce.IsDouble(delkaDo))
                m_DelkaOd.Text = delkaDo;
            else
            {
                // Numeric mode is switched off so the box accepts the name text.
                m_DelkaOd.UseAsNumericTextBox = false;
                m_DelkaOd.Text = nazev;
                label29.Text = "Název";
                m_DelkaOd.ReadOnly = true;
                m_DelkaOd.Enabled = false;
            }            
        }

        private void frmOhybacky_CasDelkaDetail_Load(object sender, EventArgs e)
        {
            
        }

        private void btnAno_Click(object sender, EventArgs e)
        {
            // All checks run before returning, so every bad field gets its own error marker in one
            // pass.
            bool isError = false;
            
            // Clears markers left over from an earlier attempt.
            m_ErrorProvider.Clear();

            /////////////////////////////
            // Ošetření vstupu

            if (fce.IsDouble(m_DelkaDo) && !fce.IsDouble(m_DelkaOd.Text))
            {
                m_ErrorProvider.SetError(m_DelkaOd, "zadejte pouze číslo");
                isError = true;
            }

            if (!fce.IsDouble(m_TA.Text))
            {
                m_ErrorProvider.SetError(m_TA, "zadejte pouze číslo");
                isError = true;
            }

            if (!fce.IsDouble(m_TaJeden.Text))
            {
                m_ErrorProvider.SetError(m_TaJeden, "zadejte pouze číslo");
                isError = true;
            }

            if (!fce.IsDouble(m_Lemovani.Text))
            {
                m_ErrorProvider.SetError(m_Lemovani, "zadejte pouze číslo");
                isError = true;
            }

            if (!fce.IsDouble(m_SirkaR2.Text))
            {
                m_ErrorProvider.SetError(m_SirkaR2, "zadejte pouze číslo");
                isError = true;
            }

            AdoSQLite db = new AdoSQLite();
            // Only new rows are checked for a duplicate length; an edit may keep its own DelkaOd.
            // For example, if a row with 100 already exists, the count is 1 and adding 100 again
            // is refused.
            if (m_ID == -1)
            {
                db.SetQuery = "select count(*) from ohybacky_casydelky where DelkaOd = @DelkaOd ";
                db.AddParameterAsDouble("DelkaOd", m_DelkaOd.Text);
                int pp = db.ReturnIntOneValue();
                if (pp > 0)
                {
                    m_ErrorProvider.SetError(m_DelkaOd, "Tato hodnota již existuje!");
                    isError = true;
                }
            }

            // Returning here leaves the dialog open with the markers showing.
            if (isError == true) return;

            /////////////////////////////
            // Ulozeni

            db = new AdoSQLite();
            if (m_ID == -1)
            {
                try
                {
                    db.SetQuery = "INSERT INTO ohybacky_casydelky(ID, DelkaOd ,TA ,TAJeden ,Lemovani  ,TB ,Kdy, Pocitac ,Uzivatel, Kdo) values (" +
                        "@ID " +
                        ",@DelkaOd " +
                        ",@TA " +
                        ",@TAJeden " +
                        ",@Lemovani " +
                        ",@TB " +
                        ",@Kdy " +
                        ",@Pocitac " +
                        ",@Uzivatel " +
                        ",@Kdo " +
                        ")";

                    // ID NULL lets the database number the new row.
                    db.AddParameter("ID", DBNull.Value);
                    db.AddParameterAsDouble("DelkaOd", m_DelkaOd.Text);
                    db.AddParameterAsDouble("TA", m_TA.Text);
                    db.AddParameterAsDouble("TAJeden", m_TaJeden.Text);
                    db.AddParameterAsDouble("Lemovani", m_Lemovani.Text);
                    db.AddParameterAsDouble("TB", m_SirkaR2.Text);
                    // Audit columns record the time, the machine, the operating system user and
                    // the application login.
                    db.AddParameter("Kdy", DateTime.Now);
                    db.AddParameter("Pocitac", Environment.MachineName);
                    db.AddParameter("Uzivatel", Environment.UserName);
                    db.AddParameter("Kdo", App.LogonName);
                    db.ExecuteCommand();

                    // Writes a log entry with code 6 and m_ID, which is still -1 on this path.
                    log log = new log(this.Text, -1, 6, m_ID);
                    log.UlozitLog();

                    // Setting OK lets the caller of ShowDialog see that the row was saved.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Errors are logged and the dialog stays open, so the user can try again.
                    new ErrToLog(ex, this.Text, true, "při ukládání zapisu"); ;
                }
            }
            else
            {
                try
                {
                    // The table's history query runs first with the same ID and inside the same
                    // transaction, before the update changes the row.
                    db.SetQuery = fce.GetQueryForSaveHistory("ohybacky_casydelky");
                    db.AddParameter("ID", m_ID);
                    db.ExcecuteCommandTransaction();

                    db.SetQuery = "update ohybacky_casydelky set " +
                               " DelkaOd = @DelkaOd " +
                               ",TA = @TA " +
                               ",TAJeden = @TAJeden " +
                               ",Lemovani = @Lemovani " +
                               " ,TB = @TB " +
                               ",Kdy = @Kdy " +
                               ",Pocitac = @Pocitac  " +
                               ",Uzivatel = @Uzivatel  " +
                               ",Kdo = @Kdo " +


                               " where ID = @ID";
                    db.AddParameter("ID", m_ID);
                    // Rows identified by name get NULL in DelkaOd; numeric rows get the edited
                    // length.
                    if (fce.IsDouble(m_DelkaDo))
                        db.AddParameterAsDouble("DelkaOd", m_DelkaOd.Text);
                    else
                        db.AddParameter("DelkaOd", DBNull.Value);
                    
                    db.AddParameterAsDouble("TA", m_TA.Text);
                    db.AddParameterAsDouble("TAJeden", m_TaJeden.Text);
                    db.AddParameterAsDouble("Lemovani", m_Lemovani.Text);
                    db.AddParameterAsDouble("TB", m_SirkaR2.Text);
                    db.AddParameter("Kdy", DateTime.Now);
                    db.AddParameter("Pocitac", Environment.MachineName);
                    db.AddParameter("Uzivatel", Environment.UserName);
                    db.AddParameter("Kdo", App.LogonName);

                    db.ExcecuteCommandTransaction();
                    // Commits the history and update together; if either fails, the catch rolls
                    // both back.
                    db.ConfirmTransaction();

                    // Writes a log entry with code 5 for an update.
                    log log = new log(this.Text, -1, 5, m_ID);
                    log.UlozitLog();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    db.RejectTransaction();
                    new ErrToLog(ex, this.Text, true, "při ukládání zapisu"); 
                }

            }

        }

        private void btnNe_Click(object sender, EventArgs e)
        {
            // The designer gives btnNe DialogResult.Cancel, so the caller sees Cancel when this
            // closes.
            this.Close();
        }
    }
}
