/*
 * Gates application startup on licence settings, then runs one form chosen by the first
 * command-line argument. A demo licence only shows a notice. An off-line licence exits when
 * fce.RunOnNetwork returns true. An ultimate licence compares the running-instance table with the
 * licence count, may require a login, and starts the instance timer. One CountRunInstances object
 * serves the count, the timer and the final release, and the finally block calls the release on
 * every ultimate run, including early returns and exceptions.
 */
using System;
using System.Windows.Forms;
using tpv;
using System.Data;
using VypocetSvarovani;

internal static class StartupLauncher
{
    [STAThread]
    static void Main(string[] args) { RunApplication(args); }

    /// <summary>Hlavní vstupní bod aplikace.</summary>
    [STAThread]
    internal static void RunApplication(string[] args)
    {
        // Used only for the demo notice, which returns before any other form is shown.
        frmHlaska lg;
        Boolean Sitova_Licence;
        DataTable dtInstance = null;
        DialogResult dr = DialogResult.No;
        String _TypLicence = tpv.AppSettings.App_TypeOfLicence;
        // Created before the try so the finally block can reach the same object that counted
        // instances and started the timer.
        tpv.CountRunInstances CountRunInstances = new tpv.CountRunInstances();


        try
        {
            if (_TypLicence == tpv.clsVersion.Verze.Demo.ToString())
            {
                lg = new frmHlaska("Program je aktuálně pouze v demo verzi.");
                Application.Run(lg);
                return;
            }

            Application.EnableVisualStyles();
            // Must run before the first window is created, which is why it comes before the login
            // form below; the demo notice above returns first and runs without them.
            Application.SetCompatibleTextRenderingDefault(false);

            // Any non-ultimate licence takes the off-line branch; everything else goes to the
            // ultimate checks.
            if (tpv.AppSettings.App_IsUltimate == false)
            {
                // jedná se o off-line verzi
                Sitova_Licence = fce.RunOnNetwork();
                if (Sitova_Licence)
                {
                    // nelze spustit tuto verzi v síti - ukončení programu
                    MessageBox.Show("Program je v této verzi nutné instalovat na lokální disk" +
                                    "a spouštět z odkazu na ploše.",
                                    "Výpočet svařování",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }
            }
            else 
            {
                // jedná se o ultimátní verzi programu
                if (tpv.AppSettings.App_IsUltimate)
                {
                    // kontrola počtu spuštěných instancí
                    if (tpv.AppSettings.App_PocetLicenci > 0)
                    {
                        // A null table skips the limit check entirely, and startup continues to
                        // the login.
                        dtInstance = CountRunInstances.TabulkaSpustenychInstanci();
                        if (dtInstance != null)
                        {
                            // The +1 counts this launch. With three licences and three rows, 4 > 3
                            // refuses; with two rows, 3 > 3 is false and startup continues.
                            if ((dtInstance.Rows.Count + 1) > tpv.AppSettings.App_PocetLicenci)
                            {
                                dr = MessageBox.Show("V tuto chvíli není dostupná žádná licence. Chcete program spustit?",
                                        "Výpočet svařování", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                // Startup ends below whichever button is chosen; Yes only adds a
                                // second message naming the users.
                                if (dr == DialogResult.Yes)
                                {
                                    String strUser = String.Empty;
                                    for (int i = 0; i < dtInstance.Rows.Count; i++)
                                    {
                                        // Reads the first column of each row, so two rows "a" and
                                        // "b" give "a,b," with a trailing comma.
                                        strUser += dtInstance.Rows[i][0].ToString() + ",";
                                    }
                                    MessageBox.Show("Dostupné licence jsou právě používány uživateli " + strUser, "Výpočet svařování", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                return;
                            }
                        }
                    }

                    // přihlašovací dialogové okno v ultimátní verzi
                    if (tpv.AppSettings.App_LoginPriOtevreni)
                    {
                        frmLogin FLogin = new frmLogin();

                        FLogin.StartPosition = FormStartPosition.CenterScreen;
                        // ShowDialog blocks until the login form closes, so App.LogonName is read
                        // only after the user has finished.
                        FLogin.ShowDialog();
                        if (App.LogonName == String.Empty)
                        {
                            // nedošlo k přihlášení do aplikace
                            return;
                        }
                    }

                    // nastartovat časovač
                    CountRunInstances.SpustCasovac();
                }
            }
             
            //// otevřít příslušný modul
            // Only the first argument is read, compared without case; an unknown value falls back
            // to the main calculator.
            if (args.Length == 0)
            {
                Application.Run(new VypocetSvarovani.frmVypocetSvarovani4());
            }
            else if (args[0].ToUpper() == String.Format("Svarovani".ToUpper()))
            {
                Application.Run(new VypocetSvarovani.frmSvarovani4());
            }
            else if (args[0].ToUpper() == String.Format("AktiPozar".ToUpper()))
            {
                // The enum value is cast to int to pick the form's mode in the constructor, and
                // the title is then set from the Moduly text.
                frmSvarVypocty tm = new VypocetSvarovani.frmSvarVypocty((int)frmSvarVypocty.InvodyAplikace.FrmAkt);
                tm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.AktiPozar);
                Application.Run(tm);
            }
            else if (args[0].ToUpper() == String.Format("AktOkolntiProstredi".ToUpper()))
            {
                frmSvarVypocty tm = new VypocetSvarovani.frmSvarVypocty((int)frmSvarVypocty.InvodyAplikace.FrmOps);
                tm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.AktiOkolniProstredi);
                // Unlike the fire module, this module also puts the module text into Tag.
                tm.Tag = Moduly.ToStringEnums(Moduly.Id_Typ.AktiOkolniProstredi);
                Application.Run(tm);
            }
            else
            {
                Application.Run(new VypocetSvarovani.frmVypocetSvarovani4());
            }
        }
        catch (Exception ex)
        {
            // Catches exceptions from the checks and from the running form alike, so nothing
            // propagates out of Main.
            ErrToLog err_log = new ErrToLog(ex, false, "Kritická chyba:", "Chyba programu");
        }
        finally
        {
            // Runs even when startup was refused or the login was cancelled, so UkonceniInstance
            // can be reached without SpustCasovac having run.
            if (tpv.AppSettings.App_IsUltimate)
            {
                // ukončeni aplikace
                CountRunInstances.UkonceniInstance();
            }
        }
    }
}
