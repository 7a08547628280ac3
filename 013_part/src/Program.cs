internal static class Program {

    /// <summary>
    /// Hlavní vstupní bod aplikace.
    /// </summary>
    [System.STAThread()]
    internal static void Main() {
        // Startup runs on this STA thread, which Windows Forms requires.
        Bootstrapper.cd();
    }
}
