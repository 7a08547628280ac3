using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>Shows an image enlarged (the zoom of a sketch); Esc or a click closes it.</summary>
    public class frmImage : Form
    {
        public frmImage(Image image)
        {
            PictureBox pb = new PictureBox { Image = image, Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            pb.Click += (s, e) => Close();
            Controls.Add(pb);
            ClientSize = new Size(640, 480);
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }
    }
}
