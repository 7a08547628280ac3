// Stand-in for the outside registry helper (Utility.ModifyRegistry.ModifyRegistry). The Windows
// registry is not usable under Mono on Linux, so the values are kept in an XML file,
// ModifyRegistry/registry.xml in the user's application-data folder, one element per value under
// its sub-key.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Utility.ModifyRegistry
{
    public class ModifyRegistry
    {
        static readonly string FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ModifyRegistry", "registry.xml");

        public string SubKey { get; set; } = "SOFTWARE";

        /// <summary>Writes a value under SubKey.</summary>
        public void Write(string keyName, object value)
        {
            XElement root = File.Exists(FilePath) ? XElement.Load(FilePath) : new XElement("registry");
            XElement key = root.Elements("key").FirstOrDefault(k => (string)k.Attribute("path") == SubKey);
            if (key == null) root.Add(key = new XElement("key", new XAttribute("path", SubKey)));
            key.Elements("value").Where(v => (string)v.Attribute("name") == keyName).Remove();
            key.Add(new XElement("value", new XAttribute("name", keyName), Convert.ToString(value)));
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            root.Save(FilePath);
        }
    }
}
