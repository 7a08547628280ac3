/*
 * Startup entry point. A demo licence only shows a notice form and exits. Other licences without
 * the Ultimate flag refuse to run when fce.RunOnNetwork reports a network location. Ultimate first
 * compares the running instances from CountRunInstances with the licence count. It may then
 * require a login, and it starts the instance timer before the main form runs. For Ultimate, the
 * finally block calls UkonceniInstance on every exit path. Exceptions are logged and not rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime;
using System.Windows.Forms;
 
using System.Data.OleDb;
using System.Resources;

using tpv;
using alderel;
using Stehovani;
using VypocetSvarovani;
using Profily;
using Paleni;
using SyroTro;
using OhybTr;
using Microsoft.Win32;

static class AppStartup
{
    /// <summary>
    /// Hlavní vstupní bod pro aplikaci.
    /// </summary>
    [STAThread]
    static void Main()
    {
        frmHlaska hlaska = null;
        bool netRezim = false;
        string licence = AppSettings.App_TypeOfLicence;
        // This is created before the try so that the finally block can reach it; its methods are
        // only called when App_IsUltimate is set.
        CountRunInstances cri = new CountRunInstances();
        try
        {
            // The licence setting is compared against the enum member's name as a string.
            if (licence == clsVersion.Verze.Demo.ToString())
            {
                hlaska = new frmHlaska(@"Tato verze programu není určena k prodeji.");
                Application.Run(hlaska);
                return;
            }
            // Before the first window of the path that opens the main window (the login form
            // below); the demo message above is shown without them.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!AppSettings.App_IsUltimate)
            {
                netRezim = fce.RunOnNetwork();
                if (netRezim == true)
                {
                    MessageBox.Show("Instalace tohoto produktu nesmí být umístěna na síťovém disku nebo síťovém umístění zadaném pomocí UNC cesty.", "Kalkulace", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // jedná se o verzi ULTIMATE
            if (AppSettings.App_IsUltimate)
            {
                if (AppSettings.App_PocetLicenci > 0)
                {
                    DataTable dt = cri.TabulkaSpustenychInstanci();
                    if (dt != null)
                    {
                        // The +1 counts this instance. With 3 licences, 3 existing rows give 4 > 3
                        // and the start is refused, while 2 rows give 3 and it is allowed.
                        if (dt.Rows.Count + 1 > AppSettings.App_PocetLicenci)
                        {
                            DialogResult odpoved = MessageBox.Show("Byl překročen počet licencí pro spuštění programu!\nChcete vidět seznam uživatelů, kteří mají program spuštěný?", "Kalkulace", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (odpoved == DialogResult.Yes)
                            {
                                string uziv = string.Empty;
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // Takes the first column of each row, and every name gets the
                                    // " , " separator, including the last one.
                                    uziv = uziv + Convert.ToString(dt.Rows[i][0]) + @" , ";
                                }
                                MessageBox.Show("Seznam uživatelů Windows, kteří mají program spuštěný:\n\n" + uziv, "Kalkulace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            // Returning inside the try still runs the finally block, so
                            // UkonceniInstance is called although SpustCasovac never ran.
                            return;
                        }
                    }
                }
                // jedna se o verzi ULTIMATE, chceme otevirat okno Login - tento parametr je vazany na licenci
                if (AppSettings.App_LoginPriOtevreni)
                {
                    frmLogin login = new frmLogin();
                    login.StartPosition = FormStartPosition.CenterScreen;
                    login.ShowDialog();
                    // nezadal login
                    if (App.LogonName == String.Empty)
                    {
                        return;
                    }
                }
                cri.SpustCasovac();
            }
            // Application.Run blocks until the main form closes, and only then does the finally
            // block run.
            Application.Run(new Kalkulace.frmKalkulace());
        }
        catch (Exception ex)
        {
            // The exception is only logged here, so Main still returns normally.
            new ErrToLog(ex, false, @"Zachycena neošetřená výjímka při inicializaci programu.", @"Program");
        }
        finally
        {
            if (AppSettings.App_IsUltimate)
            {
                cri.UkonceniInstance();
            }
        }
    }
}
