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
}
