using System;
using System.IO;
using System.Xml;

namespace tpv
{
    /// <summary>Editions of the program.</summary>
    public static class clsVersion
    {
        public enum Verze { Demo, DEMO, Trial, Student, Lite, MINI, Pro, Ultimate, EditorV55 }
    }

    /// <summary>Name and version of the program, as the starts show them in captions.</summary>
    public static class Verze
    {
        public static string Verze_programu()
        {
            return "TPV " + fce.AssemblyInformationalProductVersion;
        }
    }

    /// <summary>
    /// The program's settings. The licence values have no source in this program: with no licence
    /// data the edition is Demo, nothing is registered and the Ultimate features stay off. The
    /// user's preferences are read from and written to the settings file (cXML at fce.pathToFile()).
    /// </summary>
    public static class AppSettings
    {
        public enum RegKey { cest, auto, tepStehovani, mechPrislusenstvi, svarWord, showColumnTBC, showColumnPoznamka, svarTACAkt, rbOrbStyle, rbStyle, odesilatErrReport, cetnostZalohy, maxPocZaloh, loginPriOtevreni, loginJenUzivZeSeznamu, overovatPresAD }

        public static string App_TypeOfLicence { get; } = clsVersion.Verze.Demo.ToString();
        public static bool App_IsUltimate { get; } = false;
        public static int App_PocetLicenci { get; } = 0;
        public static string App_RegName { get; } = string.Empty;
        public static string PlatnostLicence { get; } = string.Empty;

        public static string SQL_DataSource { get; set; } = string.Empty;
        public static string SQL_Database { get; set; } = string.Empty;
        public static string SQL_UID { get; set; } = string.Empty;
        public static string SQL_PWD { get; set; } = string.Empty;

        public static string App_PathToDb { get; set; } = App_IsUltimate ? Read(RegKey.cest, string.Empty) : string.Empty;
        public static bool App_KontrolaAkt { get; set; } = Read(RegKey.auto, false);
        public static int App_CetnostKontroly { get; set; } = Read(RegKey.tepStehovani, 0);
        public static bool App_RozpadSlTAC { get; set; } = Read(RegKey.svarWord, false);
        public static bool App_ShowColumnTBC { get; set; } = Read(RegKey.showColumnTBC, true);
        public static bool App_ShowColumnPoznamka { get; set; } = Read(RegKey.showColumnPoznamka, true);
        public static bool App_ZobrazitSloupecVyber { get; set; } = Read(RegKey.svarTACAkt, false);
        public static int App_RibbonOrbStyle { get; set; } = Read(RegKey.rbOrbStyle, 0);
        public static int App_RibbonTheme { get; set; } = Read(RegKey.rbStyle, 0);
        public static bool App_OdesilatErrReport { get; set; } = Read(RegKey.odesilatErrReport, false);
        public static int iCetnostZalohyDb { get; set; } = Read(RegKey.cetnostZalohy, -1);
        public static int iMaxPocZaloh { get; set; } = Read(RegKey.maxPocZaloh, 5);
        public static bool App_LoginPriOtevreni { get; set; } = Read(RegKey.loginPriOtevreni, false);
        public static bool App_LoginJenUzivZeSeznamu { get; set; } = Read(RegKey.loginJenUzivZeSeznamu, false);
        public static bool App_OverovatPresAD { get; set; } = Read(RegKey.overovatPresAD, false);

        private static T Read<T>(RegKey key, T def)
        {
            string s = new cXML { Path = fce.pathToFile() }.GetValueFromNod(key.ToString());
            try { return s == string.Empty ? def : (T)Convert.ChangeType(s, typeof(T)); }
            catch (FormatException) { return def; }
        }

        /// <summary>Writes one setting into the registry helper and into the settings file.</summary>
        public static void WriteValue(string key, string value, cXML xml, Utility.ModifyRegistry.ModifyRegistry registry)
        {
            registry.Write(key, value);
            WriteValueToGlobalXML(key, value, xml);
        }

        public static void WriteValueToGlobalXML(string key, string value, cXML xml)
        {
            xml.Path = fce.pathToFile();
            xml.WriteValue(key, value);
        }
    }

    /// <summary>State of the running program.</summary>
    public static class App
    {
        public static string LogonName = string.Empty;
        public static bool IsAdmin;
        public static bool IsSA;
        public static bool bCopyToEnd;
        public static bool bKontrolaAktQuiet;
        public static bool bIsPortable;
        /// <summary>The registered modules; none without licence data.</summary>
        public static ModulyProg.ModulyProgramu eModuly = 0;
        public static readonly string[] DbBackupFrekfency = { "denně", "týdně", "měsíčně", "nikdy" };
    }

    /// <summary>A settings file of key/value pairs (one element per key).</summary>
    public class cXML
    {
        public string Path { get; set; } = fce.pathToFile();

        private XmlDocument Load()
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(Path)) doc.Load(Path);
            else doc.AppendChild(doc.CreateElement("settings"));
            return doc;
        }

        private static XmlElement Find(XmlDocument doc, string key)
        {
            foreach (XmlElement e in doc.DocumentElement.ChildNodes)
                if (e.GetAttribute("key") == key) return e;
            return null;
        }

        public void WriteValue(string key, string value)
        {
            XmlDocument doc = Load();
            XmlElement e = Find(doc, key);
            if (e == null)
            {
                e = doc.CreateElement("value");
                e.SetAttribute("key", key);
                doc.DocumentElement.AppendChild(e);
            }
            e.InnerText = value;
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path));
            doc.Save(Path);
        }

        /// <summary>The value stored under key, or an empty string.</summary>
        public string GetValueFromNod(string key)
        {
            XmlElement e = Find(Load(), key);
            return e == null ? string.Empty : e.InnerText;
        }
    }

    public static partial class fce
    {
        /// <summary>The user's settings file.</summary>
        public static string pathToFile()
        {
            return System.IO.Path.Combine(DataFolder(), "settings.xml");
        }
    }
}
