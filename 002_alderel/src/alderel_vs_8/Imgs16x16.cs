using System.Drawing;
using System.Resources;

namespace alderel_vs_8.Properties.Resources
{
    /// <summary>The 16x16 menu icons of frmDrsnostPorov (Imgs16x16.resx beside this file holds blank placeholders).</summary>
    internal static class Imgs16x16
    {
        private static readonly ResourceManager rm = new ResourceManager(typeof(Imgs16x16));

        private static Bitmap Get(string name) { return (Bitmap)rm.GetObject(name); }

        internal static Bitmap PrintPreviewHS { get { return Get("PrintPreviewHS"); } }
        internal static Bitmap PrintPreview { get { return Get("PrintPreview"); } }
        internal static Bitmap Excel_icon { get { return Get("Excel_icon"); } }
        internal static Bitmap open_office_calc { get { return Get("open_office_calc"); } }
        internal static Bitmap csv_file_address { get { return Get("csv_file_address"); } }
        internal static Bitmap help2 { get { return Get("help2"); } }
        internal static Bitmap close { get { return Get("close"); } }
        internal static Bitmap restore { get { return Get("restore"); } }
    }
}
