using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace Tpv.Tests
{
    /// <summary>Every test runs over fresh database files in a folder of its own (TPV_DATA), in the Czech culture.</summary>
    public static class TestEnv
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "tpv-tests-" + Guid.NewGuid().ToString("N"));

        static TestEnv()
        {
            Environment.SetEnvironmentVariable("TPV_DATA", Folder);
            CultureInfo cs = CultureInfo.GetCultureInfo("cs-CZ");
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = cs;
        }

        public static void Init()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture;
        }
    }
}
