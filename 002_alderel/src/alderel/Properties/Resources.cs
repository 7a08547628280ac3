using System.Drawing;
using System.Resources;

namespace alderel.Properties
{
    /// <summary>The part's images (Resources.resx beside this file holds blank placeholders).</summary>
    internal static class Resources
    {
        private static readonly ResourceManager rm = new ResourceManager(typeof(Resources));

        private static Bitmap Get(string name) { return (Bitmap)rm.GetObject(name); }

        internal static Bitmap OhybRozvoj1 { get { return Get("OhybRozvoj1"); } }
        internal static Bitmap OhybRozvoj2 { get { return Get("OhybRozvoj2"); } }
        internal static Bitmap OhybRozvoj3 { get { return Get("OhybRozvoj3"); } }
        internal static Bitmap OhybRozvoj4 { get { return Get("OhybRozvoj4"); } }
        internal static Bitmap print { get { return Get("print"); } }
        internal static Bitmap preview { get { return Get("preview"); } }
        internal static Bitmap help { get { return Get("help"); } }
        internal static Bitmap history { get { return Get("history"); } }
        internal static Bitmap close { get { return Get("close"); } }
        internal static Bitmap restore { get { return Get("restore"); } }
        internal static Bitmap export { get { return Get("export"); } }
        internal static Bitmap excel { get { return Get("excel"); } }
        internal static Bitmap openoffice { get { return Get("openoffice"); } }
        internal static Bitmap csv { get { return Get("csv"); } }
    }
}
