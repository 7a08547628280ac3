/// <summary>
/// Entry point. It only delegates, so all startup logic sits in Startup.RunApplication.
/// </summary>
internal static class Launcher
{
    [System.STAThread]
    private static void Main()
    {
        Startup.RunApplication();
    }
}
