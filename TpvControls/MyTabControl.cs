using System.Windows.Forms;

namespace TpvControls
{
    public class MyTabControl : TabControl
    {
    }
}
