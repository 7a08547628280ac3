/*
 * Starts the application, choosing its path from the licence type in the settings. A demo licence
 * only runs a message form and quits. Otherwise, a non-Ultimate copy refuses to start from a
 * network drive. An Ultimate copy checks the instances already registered against the licence
 * count, may require a login, and starts the instance timer. Only then does the main form run; any
 * exception is logged, and for Ultimate the instance is ended in the finally block.
 */
using System;
using System.Data;
using System.Windows.Forms;

using tpv;
using Souradnice;

static class Startup
{
    /// <summary>
    /// Hlavní vstupní bod aplikace.
    /// </summary>
    [STAThread]
    internal static void Main()
    {
        /**
         * Identifikace, zda je aplikace startovana nad sitovym diskem;
         * V pripade, ze ano, je zakazane ji spustit.
         */
        bool bSitovyDisk = false;
        frmHlaska ffDemo = null;

        /*
         * Na zaklade verze se ovlada nastaveni aplikace
         */
        string cType = AppSettings.App_TypeOfLicence;
        // Created before the try block so that the finally block can end the instance registration
        // on every exit path.
        CountRunInstances itg = new CountRunInstances();

        try
        {
            if (cType == clsVersion.Verze.Demo.ToString())
            { // Demo verze
                ffDemo = new frmHlaska(StringResources.Get(-546774438));
                Application.Run(ffDemo);
                return;
            }
            // Before the first window of this path: the login form below is one.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!AppSettings.App_IsUltimate)
            { // Neni Ultimate verze
                bSitovyDisk = fce.RunOnNetwork();
                if (bSitovyDisk)
                { // Na sitovem disku
                    MessageBox.Show(StringResources.Get(-546774317),
                                    StringResources.Get(-546773028),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            { // Ultimate verze
                // Pokud je omezeny pocet PC, bude se testovat.
                if (AppSettings.App_IsUltimate)
                {
                    if (AppSettings.App_PocetLicenci > 0)
                    {
                        DataTable tab = itg.TabulkaSpustenychInstanci();

                        #region Test max. poctu spustenych instaci aplikace
                        if (tab != null)
                        {
                            // The table lists instances already running, so one is added for this
                            // one: with a limit of 3 and 3 rows, 4 > 3 and startup stops.
                            if ((tab.Rows.Count + 1) > AppSettings.App_PocetLicenci)
                            {
                                if (MessageBox.Show(StringResources.Get(-546774162),
                                                    StringResources.Get(-546773028),
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    // On Yes, the first column of every row is joined into one
                                    // text, each entry followed by a separator resource, and shown
                                    // to the user.
                                    string sPcNames = string.Empty;
                                    for (int i = 0; i < tab.Rows.Count; i++)
                                    {
                                        sPcNames += tab.Rows[i][0].ToString() + StringResources.Get(-546767832);
                                    }
                                    MessageBox.Show(StringResources.Get(-546767833) + sPcNames,
                                                    StringResources.Get(-546773028),
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Information);
                                }
                                // Startup stops whichever button was chosen.
                                return;
                            }
                        }
                        #endregion
                    }
                }

                #region Uzivatelske prihlaseni do App
                if (AppSettings.App_LoginPriOtevreni)
                {
                    frmLogin ff = new frmLogin();
                    ff.StartPosition = FormStartPosition.CenterScreen;
                    ff.ShowDialog();
                    // An empty App.LogonName after the login dialog closes ends startup.
                    if (App.LogonName == string.Empty)
                    {
                        return;
                    }
                }
                #endregion
                // The timer starts only for Ultimate, and only after the instance limit and the
                // login have passed.
                itg.SpustCasovac();
            }

            /* Klasicky start formulare */
            Application.Run(new frmSouradnice());
        }
        catch (Exception x)
        {
            new ErrToLog(x, false, StringResources.Get(-546767720), StringResources.Get(-546767702));
        }
        finally
        {
            // Runs on the early returns too, including the demo path and a refused limit or login,
            // so an Ultimate instance is ended on each of them.
            if (AppSettings.App_IsUltimate)
            { // Ultimate verze
                itg.UkonceniInstance();
            }
        }

    }
}
