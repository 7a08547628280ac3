using System.Windows.Forms;

// The start of the weight calculator, which Startup.Main runs: it creates the calculator and runs it.
static class Controller
{
    internal static void Run()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new VypoctyHmotnosti.frmVypoctyHmotnosti());
    }
}
