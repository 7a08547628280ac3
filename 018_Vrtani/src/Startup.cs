/// <summary>
/// Picks the startup path by licence type. Demo only shows a message, the basic edition refuses to
/// run on a network, and Pro may enforce an instance limit and a login.
/// </summary>
internal static class Startup
{
    [System.STAThread]
    internal static void RunApplication()
    {
        string appTypeOfLicence = tpv.AppSettings.App_TypeOfLicence;
        tpv.CountRunInstances fCountRunInstances = new tpv.CountRunInstances();
        try
        {
            try
            {
                if (appTypeOfLicence == tpv.clsVersion.Verze.Demo.ToString())
                {
                    tpv.frmHlaska frmHlaska = new tpv.frmHlaska(TextResources.cd(-1218696580));
                    System.Windows.Forms.Application.Run(frmHlaska);
                }
                else if (appTypeOfLicence != tpv.clsVersion.Verze.Pro.ToString())
                {
                    bool flag = tpv.fce.RunOnNetwork();
                    if (flag)
                    {
                        System.Windows.Forms.MessageBox.Show(TextResources.cd(-1218696573), TextResources.cd(-1218696432), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        System.Windows.Forms.Application.EnableVisualStyles();
                        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                        alderel.frmTrObro4 frmTrObro = new alderel.frmTrObro4();
                        frmTrObro.Tag = TextResources.cd(-1218697114);
                        frmTrObro.Text = frmTrObro.Tag.ToString();
                        // Type 3 matches the id_Typ that frmVrtani4.InitializeVar sets.
                        frmTrObro.id_Typ = 3;
                        System.Windows.Forms.Application.Run(frmTrObro);
                    }
                }
                else
                {
                    // Before the first window of this path: the login form below is one.
                    System.Windows.Forms.Application.EnableVisualStyles();
                    System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                    if (tpv.AppSettings.App_IsUltimate)
                    {
                        System.Data.DataTable dataTable = fCountRunInstances.TabulkaSpustenychInstanci();
                        // The +1 counts this instance. With a limit of 2 and 2 rows already
                        // present, startup is refused. A null table skips the check.
                        if (dataTable != null && dataTable.Rows.Count + 1 > tpv.AppSettings.App_PocetLicenci)
                        {
                            System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(TextResources.cd(-1218696399), TextResources.cd(-1218696432), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                            {
                                string text = string.Empty;
                                for (int i = 0; i < dataTable.Rows.Count; i++)
                                {
                                    text = text + dataTable.Rows[i][0].ToString() + TextResources.cd(-1218695953);
                                }
                                System.Windows.Forms.MessageBox.Show(TextResources.cd(-1218695944) + text, TextResources.cd(-1218696432), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            }
                            // Returns whether or not the list was shown. The finally block still
                            // calls UkonceniInstance.
                            return;
                        }
                        if (tpv.AppSettings.App_LoginPriOtevreni)
                        {
                            tpv.frmLogin frmLogin = new tpv.frmLogin();
                            frmLogin.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                            frmLogin.ShowDialog();
                            // An empty LogonName after the dialog means no login succeeded, so the
                            // form is never opened.
                            if (tpv.App.LogonName == string.Empty)
                            {
                                return;
                            }
                        }
                        // Started only after the limit and login checks have passed.
                        fCountRunInstances.SpustCasovac();
                    }
                    alderel.frmTrObro4 frmTrObro2 = new alderel.frmTrObro4();
                    frmTrObro2.Tag = TextResources.cd(-1218697114);
                    frmTrObro2.Text = frmTrObro2.Tag.ToString();
                    frmTrObro2.id_Typ = 3;
                    System.Windows.Forms.Application.Run(frmTrObro2);
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions are logged, not rethrown, so the process exits normally after a
                // failure.
                new tpv.ErrToLog(ex, false, TextResources.cd(-1218695841), TextResources.cd(-1218695827));
            }
        }
        finally
        {
            // Runs on every exit path, including early returns before SpustCasovac was reached.
            if (tpv.AppSettings.App_IsUltimate)
            {
                fCountRunInstances.UkonceniInstance();
            }
        }
    }
}
