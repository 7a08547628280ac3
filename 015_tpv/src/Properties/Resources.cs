using System.Drawing;
using System.Resources;

namespace tpv.Properties
{
    /// <summary>The pictures of the core's menus and grids (blank placeholders in this program).</summary>
    internal static class Resources
    {
        internal static ResourceManager ResourceManager { get; } = new ResourceManager("tpv.Properties.Resources", typeof(Resources).Assembly);

        private static Bitmap Get(string name) { return (Bitmap)ResourceManager.GetObject(name); }

        internal static Bitmap export => Get("export");
        internal static Bitmap excel => Get("excel");
        internal static Bitmap openoffice_icon => Get("openoffice_icon");
        internal static Bitmap acroread => Get("acroread");
        internal static Bitmap edit => Get("edit");
        internal static Bitmap help => Get("help");
        internal static Bitmap del => Get("del");
        internal static Bitmap water_inv => Get("water_inv");
        internal static Bitmap xlsx => Get("xlsx");
    }
}
