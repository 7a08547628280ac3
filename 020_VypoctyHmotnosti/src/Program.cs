using System;
using System.Windows.Forms;

static class Startup
{
    /// <summary>
    /// Hlavní vstupní bod aplikace.
    /// </summary>
    [STAThread]
    static void Main()
    {
        // Main only delegates; STAThread keeps the thread in the single-threaded apartment Windows
        // Forms requires.
        Controller.Run();
    }
}
