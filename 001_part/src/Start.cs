using System;
using System.Data;
using System.Windows.Forms;
using tpv;

/// <summary>The start of the main program (AppLauncher.Launch calls it too).</summary>
internal static class Program
{
    [STAThread]
    internal static void Main()
    {
        CountRunInstances cri = new CountRunInstances();
        try
        {
            if (!AppSettings.App_IsUltimate)
            {
                // Editions other than Ultimate may run only locally.
                if (fce.RunOnNetwork())
                {
                    MessageBox.Show("Program TPV můžete spouštět síťově jen ve verzi Ultimate!", Verze.Verze_programu(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                // Zero licences means no limit; this copy is counted with the running ones.
                DataTable dt = AppSettings.App_PocetLicenci > 0 ? cri.TabulkaSpustenychInstanci() : null;
                if (dt != null && dt.Rows.Count + 1 > AppSettings.App_PocetLicenci)
                {
                    string uziv = string.Empty;
                    foreach (DataRow r in dt.Rows) uziv += r[0] + "\r\n";
                    MessageBox.Show("Počet spuštěných instancí programu převyšuje počet zakoupených licencí!\r\nProgram mají spuštěný:\r\n" + uziv, Verze.Verze_programu(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (AppSettings.App_LoginPriOtevreni)
                {
                    frmLogin login = new frmLogin();
                    login.StartPosition = FormStartPosition.CenterScreen;
                    login.ShowDialog();
                    if (App.LogonName == string.Empty) return;
                }
                cri.SpustCasovac();
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
        catch (Exception ex)
        {
            new ErrToLog(ex, false, "Program", "TPV - main");
        }
        finally
        {
            if (AppSettings.App_IsUltimate) cri.UkonceniInstance();
        }
    }
}
