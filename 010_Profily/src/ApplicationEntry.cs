/*
 * Starts the desktop application after checking the licence. A trial licence only shows a notice
 * form. A non-ultimate licence stops when fce.RunOnNetwork returns true. An ultimate licence
 * compares running instances with the licence count, may require a login, and starts the instance
 * timer. The command-line arguments then pick the main form, and errors are logged through
 * ErrToLog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Profily;
using tpv;

internal static class ApplicationEntry
{
    [STAThread]
    internal static void Main(string[] A_0) {
        string TrialRun = AppSettings.App_TypeOfLicence;
        CountRunInstances countRunInstances = new CountRunInstances();
        try {
            if (TrialRun == clsVersion.Verze.Trial.ToString()) {
                frmHlaska frmHlaska = new frmHlaska(StringLookup.ik(-104281255));
                Application.Run(frmHlaska);
                return;
            }
            // Visual styles must be enabled before any form is created on this thread, the login
            // form below included; the trial notice above runs without them.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!AppSettings.App_IsUltimate) {
                bool flag = fce.RunOnNetwork();
                if (flag) {
                    MessageBox.Show(StringLookup.ik(-104281152), StringLookup.ik(-104272148), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            } else if (AppSettings.App_IsUltimate) {
                if (AppSettings.App_PocetLicenci > 0) {
                    DataTable dLastInstances = countRunInstances.TabulkaSpustenychInstanci();
                    // Rows.Count counts the instances already listed, and the added one is this
                    // start; with App_PocetLicenci 3 and 3 rows, 4 > 3 refuses the start.
                    if (dLastInstances != null && dLastInstances.Rows.Count + 1 > AppSettings.App_PocetLicenci) {
                        DialogResult dialogResult = MessageBox.Show(StringLookup.ik(-104281547), StringLookup.ik(-104272148), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (dialogResult == DialogResult.Yes) {
                            string arg = string.Empty;
                            // Builds the list shown after a Yes answer from column 0 of each row,
                            // with a lookup separator after each entry.
                            for (int i = 0; i < dLastInstances.Rows.Count; i++) {
                                arg = arg + dLastInstances.Rows[i][0].ToString() + StringLookup.ik(-104275956);
                            }
                            MessageBox.Show(StringLookup.ik(-104282869) + arg, StringLookup.ik(-104272148), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                }
                if (AppSettings.App_LoginPriOtevreni) {
                    new frmLogin {
                        StartPosition = FormStartPosition.CenterScreen
                    }.ShowDialog();
                    // An empty LogonName after the dialog closes counts as no login, so the
                    // program ends before any main form opens.
                    if (App.LogonName == string.Empty) {
                        return;
                    }
                }
                countRunInstances.SpustCasovac();
            }
            if (A_0.Length == 0) {
                Application.Run(new frmProfily4());
            } else if (A_0[0].ToUpper() == StringLookup.ik(-104282734)) {
                if (A_0.Length > 1) {
                    // Joins every argument after the switch back into one file name, so a name
                    // split across arguments still arrives whole.
                    string fname = string.Join(StringLookup.ik(-104268544), A_0.Skip(1));
                    Application.Run(new frmRezani4(true, fname));
                } else {
                    Application.Run(new frmRezani4());
                }
            } else {
                MessageBox.Show(StringLookup.ik(-104282726), StringLookup.ik(-104272148), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        } catch (Exception ex) {
            new ErrToLog(ex, false, StringLookup.ik(-104283079), StringLookup.ik(-104283089));
        } finally {
            // A finally block runs on each return and after a caught exception, so ultimate
            // licences reach UkonceniInstance on every exit path.
            if (AppSettings.App_IsUltimate) {
                countRunInstances.UkonceniInstance();
            }
        }
    }
}
