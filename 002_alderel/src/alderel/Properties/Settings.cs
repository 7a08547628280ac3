namespace alderel.Properties
{
    /// <summary>Settings of the part: the number format of the time columns of frmTrObro4.</summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("F2")]
        public string FormatCasu
        {
            get { return (string)this["FormatCasu"]; }
        }
    }
}
