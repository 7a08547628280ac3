using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace Tpv.Tests
{
    /// <summary>Every test runs over fresh database files in a folder of its own (TPV_DATA), in the Czech culture.</summary>
    public static class TestEnv
    {
        public static string Folder { get; private set; }

        static TestEnv()
        {
            CultureInfo cs = CultureInfo.GetCultureInfo("cs-CZ");
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = cs;
        }

        public static void Init()
        {
            Folder = Path.Combine(Path.GetTempPath(), "tpv-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("TPV_DATA", Folder);
            Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture;
        }
    }
}
