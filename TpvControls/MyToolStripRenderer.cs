using System.Windows.Forms;

namespace TpvControls
{
    public class MyToolStripRenderer : ToolStripProfessionalRenderer
    {
    }
}
