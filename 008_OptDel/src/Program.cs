/*
 * Decides whether the main form may open, then runs it. A legacy licence type only shows a notice.
 * A non-Ultimate install refuses to start if `RunOnNetwork` reports a running copy. An Ultimate
 * install enforces the licence count and an optional login, then starts the instance timer. The
 * `finally` block releases the Ultimate instance registration on every exit path, early returns
 * and logged exceptions included.
 */
using System;
using System.Windows.Forms;
using OptDel;

internal static class Launcher
{
    [STAThread]
    internal static void RunApplication()
    {
        string typ_licence = tpv.AppSettings.App_TypeOfLicence;
        tpv.CountRunInstances spustene_instance = new tpv.CountRunInstances();

        try
        {
            try
            {
                #region Kontrola zdali je spusten pres Ultimate Launcher
                // This check runs before `EnableVisualStyles`, so the notice form opens without
                // visual styles and the app ends when it closes.
                if (typ_licence == tpv.clsVersion.Verze.EditorV55.ToString())
                {
                    tpv.frmHlaska frmHlaska = new tpv.frmHlaska("Starší verze aplikace, využijte nových verzí!");
                    Application.Run(frmHlaska);
                    return;
                }

                // Before the first window of this path: the login form below is one.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // The network check here and the licence block below are mutually exclusive,
                // because both are keyed on `App_IsUltimate`.
                if (!tpv.AppSettings.App_IsUltimate)
                {
                    //Kontrola jestli není spuštěna dvakrát ze sítě
                    var spuskeno_na_siti = tpv.fce.RunOnNetwork();

                    if (spuskeno_na_siti)
                    {
                        MessageBox.Show("Aplikace jiz na pc běží!\nStiskněte ukončit aktuální aplikaci, jinak se nemůžete připojit k databázi.\nNebo restartujte PC.", Vse.CaptionMessageInfo(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                if (tpv.AppSettings.App_IsUltimate)
                {
                    // A licence count of zero or less skips the limit check entirely.
                    if (tpv.AppSettings.App_PocetLicenci > 0)
                    {
                        //Naposledy spuštěné verze
                        System.Data.DataTable spustene_verze = spustene_instance.TabulkaSpustenychInstanci();

                        // A null table also skips the check, so startup continues.
                        if (spustene_verze != null)
                        {
                            // The new instance is counted too. With 3 licences, 3 rows give 4 > 3
                            // and startup is refused, while 2 rows give 3 > 3, which is false.
                            if ((spustene_verze.Rows.Count + 1) > tpv.AppSettings.App_PocetLicenci)
                            {
                                DialogResult dr = MessageBox.Show("Překročení počtu licencí. Chcete zobrazit běžící aplikace?", Vse.CaptionMessageInfo(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                                if (dr == DialogResult.Yes)
                                {
                                    string PC = string.Empty;
                                    for (int i = 0; i < spustene_verze.Rows.Count; i++)
                                    {
                                        // The first column of each running instance is joined, one
                                        // per line.
                                        PC += spustene_verze.Rows[i][0].ToString() + "\n";
                                    }

                                    MessageBox.Show("Aktuálně běžící AppStavu." + "\n\n" + PC, Vse.CaptionMessageInfo(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }

                                return;
                            }
                        }
                    }

                    if (tpv.AppSettings.App_LoginPriOtevreni)
                    {
                        tpv.frmLogin frm = new tpv.frmLogin();
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.ShowDialog();

                        // An empty logon name after the dialog closes means no login happened, so
                        // startup stops.
                        if (tpv.App.LogonName == string.Empty)
                            return;
                    }

                    // The timer is started only after every check has passed.
                    spustene_instance.SpustCasovac();
                }
                #endregion

                Application.Run(new frmOptDel());
            }
            catch (Exception ex)
            {
                #region Vypis chyb, prohlizeni LOG

                // The exception is logged and not rethrown, so the `finally` block still runs.
                new tpv.ErrToLog(ex, false, "Nepodařilo se zavřít aplikaci.", "Chyba v aplikaci");

                #endregion
            }
        }
        finally
        {
            if (tpv.AppSettings.App_IsUltimate)
            {
                spustene_instance.UkonceniInstance();
            }
        }
    }
}

internal static class Startup
{
    /// <summary>
    /// Hlavní vstupní bod pro aplikaci.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        // All startup logic lives in `Launcher.RunApplication`.
        Launcher.RunApplication();
    }
}
