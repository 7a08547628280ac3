// What 013's start runs: no file of the first commit holds any part of it or shows what it does.
// It is not in this program: the class has only what its caller uses.
internal static class Bootstrapper
{
    internal static void cd()
    {
    }
}
