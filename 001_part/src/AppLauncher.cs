using System;

// <summary>
// Defines the <see cref="AppLauncher" />.
// </summary>
internal static class AppLauncher
{
    // <summary>
    // The Launch.
    // </summary>
    [STAThread]
    private static void Launch()
    {
        // Windows Forms needs the single-threaded apartment that STAThread requests.
        Program.Main();
    }
}
