using System.Windows.Forms;

// The start of the main program, which 013's Program.Main runs: it creates the main window and runs it.
internal static class Bootstrapper
{
    internal static void cd()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new MainForm());
    }
}
