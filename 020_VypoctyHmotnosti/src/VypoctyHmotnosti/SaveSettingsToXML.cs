using System.Windows.Forms;
using tpv;

namespace VypoctyHmotnosti
{
    /// <summary>Whole-number settings of a form's controls (the tab, the list position) in an XML file.</summary>
    public class SaveSettingsToXML
    {
        private readonly cXML xml = new cXML();

        public SaveSettingsToXML() { }

        public SaveSettingsToXML(string path)
        {
            xml.Path = path;
        }

        private static string Klic(Form f, Control c) { return @"SOFTWARE\" + f.Name + "\\" + c.Name; }

        /// <summary>The value kept for the control, or def.</summary>
        public int GetSetting(Form f, Control c, int def)
        {
            return fce.IsInteger2(xml.GetValueFromNod(Klic(f, c)), def);
        }

        public void SaveSetting(Form f, Control c, int value)
        {
            xml.WriteValue(Klic(f, c), value.ToString());
        }
    }
}
