// TEMPORARY for the build of part 005 alone: shared tpv classes that 005 calls (001, 002 and 008
// call them too) and that the core does not hold yet. Requested from the lead; delete this file
// once the core holds them.
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>Shows a picture in a window of its own.</summary>
    public class frmImage : Form
    {
        public frmImage(Image image)
        {
            ClientSize = new Size(800, 600);
            Controls.Add(new PictureBox { Image = image, Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom });
        }
    }

    /// <summary>The splash window of long loads (here it keeps the status text only).</summary>
    public static class SplashScreenTPV
    {
        public static string StatusText = string.Empty;
        public static void ShowSplashScreen() { }
        public static void UdpateStatusText(string text) { StatusText = text; }
        public static void CloseSplashScreen() { }
    }

    public class SplashScreenFormTPV : Form { }
}
