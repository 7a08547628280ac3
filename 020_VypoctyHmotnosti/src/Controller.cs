using System;
using System.Data;
using System.Windows.Forms;
using tpv;

/// <summary>The start of the weight calculator, with the licence checks of the sibling starts.</summary>
static class Controller
{
    internal static void Run()
    {
        CountRunInstances instance = new CountRunInstances();
        try
        {
            if (AppSettings.App_TypeOfLicence == clsVersion.Verze.Demo.ToString())
            {
                Application.Run(new frmHlaska("Program je aktuálně pouze v demo verzi."));
                return;
            }
            if (!AppSettings.App_IsUltimate)
            {
                if (fce.RunOnNetwork())
                {
                    MessageBox.Show("Program je v této verzi nutné instalovat na lokální disk a spouštět z odkazu na ploše.", "Výpočty hmotnosti", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                DataTable dt = AppSettings.App_PocetLicenci > 0 ? instance.TabulkaSpustenychInstanci() : null;
                if (dt != null && dt.Rows.Count + 1 > AppSettings.App_PocetLicenci)
                {
                    MessageBox.Show("V tuto chvíli není dostupná žádná licence.", "Výpočty hmotnosti", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (AppSettings.App_LoginPriOtevreni)
                {
                    new frmLogin { StartPosition = FormStartPosition.CenterScreen }.ShowDialog();
                    if (App.LogonName == string.Empty) return;
                }
                instance.SpustCasovac();
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new VypoctyHmotnosti.frmVypoctyHmotnosti());
        }
        catch (Exception ex)
        {
            new ErrToLog(ex, false, "Kritická chyba:", "Chyba programu");
        }
        finally
        {
            if (AppSettings.App_IsUltimate) instance.UkonceniInstance();
        }
    }
}
