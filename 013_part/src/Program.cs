internal static class Program {

    /// <summary>
    /// Hlavní vstupní bod aplikace.
    /// </summary>
    [System.STAThread()]
    private static void Main() {
        // Startup runs on this STA thread, which Windows Forms requires.
        Bootstrapper.cd();
    }
}
