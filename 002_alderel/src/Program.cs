/*
 * Starts one of three calculation forms, chosen by the first command-line argument, after licence
 * checks that depend on the licence type in AppSettings. A trial licence only shows a message
 * form. Without Ultimate, the run is refused when fce.RunOnNetwork reports true. With Ultimate,
 * the rows of the instance table are counted against the licence count, a login may be required,
 * and cri's timer is started. Under Ultimate, the finally block calls cri.UkonceniInstance on
 * every exit from the try block, early returns included. Any exception is logged rather than
 * rethrown.
 */
using System;
using System.Data;
using Microsoft.Win32;
using System.Windows.Forms;
using DprVrtaku;
using Tolerance;
using tpv;
using TpvControls;
using DgvFilterPopup;
using Obrobitelnost;
using alderel;

static class Program
{
        [STAThread]
        internal static void Main(string[] Parameter)
        {
            // cri is created before the try block so that the finally block can still reach it.
            string Verze = AppSettings.App_TypeOfLicence; CountRunInstances cri = new CountRunInstances();
            try
            {

                if (Verze == clsVersion.Verze.Trial.ToString())
                {
                    frmHlaska frm = new frmHlaska(hlaska.Verze[0]);
                    Application.Run(frm);
                    return;
                }

                // Before the first window of the paths that open a tool: the login form below is one.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                if (!AppSettings.App_IsUltimate)
                {
                    // Without Ultimate, the program stops if fce.RunOnNetwork returns true.
                    bool jeSpusteno = fce.RunOnNetwork();
                    if (jeSpusteno)
                    {
                        MessageBox.Show(hlaska.Uvodni[0], hlaska.Titulek[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                else if (AppSettings.App_IsUltimate)
                {
                    // A licence count of zero or less skips the limit check, and so does a null
                    // table.
                    if (AppSettings.App_PocetLicenci > 0)
                    {
                        DataTable tbl = cri.TabulkaSpustenychInstanci();
                        if (tbl != null)
                        {
                            // The table's rows plus this start must not exceed the licence count.
                            // With 3 licences and 3 rows, 3 + 1 = 4 > 3, so startup ends.
                            if ((tbl.Rows.Count + 1) > AppSettings.App_PocetLicenci)
                            {
                                // Yes lists the first column of each row, one per line. Both
                                // answers then return.
                                DialogResult dlgres = MessageBox.Show(hlaska.UvodniUltimate[0], hlaska.Titulek[0], MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (dlgres == DialogResult.Yes)
                                {
                                    string users = string.Empty;
                                    for (int i = 0; i < tbl.Rows.Count; i++)
                                    {
                                        users = users + tbl.Rows[i][0].ToString() + "\r\n";
                                    }
                                    MessageBox.Show("Programu je již plný počet licencí, které jsou přiřazeny.\r\nPočítače jsou následující :\r\n" + users, hlaska.Titulek[0], MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                return;
                            }
                        }
                    }
                    if (AppSettings.App_LoginPriOtevreni)
                    {
                        frmLogin frmprihl = new frmLogin();
                        frmprihl.StartPosition = FormStartPosition.CenterScreen;
                        frmprihl.ShowDialog();
                        // An empty App.LogonName after the dialog closes means no login took
                        // place, and startup ends.
                        if (App.LogonName == string.Empty)
                        {
                            return;
                        }
                    }
                    cri.SpustCasovac();
                }

                // The argument is checked only after the licence steps and any login have passed.
                if (Parameter.Length == 0)
                {
                    MessageBox.Show("Parametr nebyl zadán.", hlaska.Titulek[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Only the first argument is read, and it is compared in upper case, so "brouseni"
                // also matches. Application.Run blocks until that form closes.
                if (Parameter[0].ToUpper() == "DRSNOSTVROVANI")
                {
                    Application.Run(new frmDrsnostPorov());
                }

                else if (Parameter[0].ToUpper() == "POLOHAOZUBENIDELEK")
                {
                    Application.Run(new frmOhybRozvDelka());
                }

                else if (Parameter[0].ToUpper() == "BROUSENI")
                {
                    Application.Run(new frm_Brouseni_Pridavky());
                }

                else
                {
                    MessageBox.Show("Zadaný parametr nelze použít.", hlaska.Titulek[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            catch (Exception er)
            {
                // The exception goes to ErrToLog and is not rethrown, so Main returns normally and
                // the finally block still runs.
                ErrToLog log = new ErrToLog(er, false, "Program", "Main");
            }

            finally
            {
                if (AppSettings.App_IsUltimate)
                { cri.UkonceniInstance(); }
            }

        }
}
