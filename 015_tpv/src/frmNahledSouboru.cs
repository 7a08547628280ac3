using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>Preview of a file: a picture is shown as a picture, any other file as text.</summary>
    public class frmNahledSouboru : Form
    {
        public frmNahledSouboru(string path)
        {
            Text = Path.GetFileName(path);
            ClientSize = new Size(640, 480);
            string ext = Path.GetExtension(path).ToLowerInvariant();
            if (ext == ".png" || ext == ".jpg" || ext == ".jpeg" || ext == ".bmp" || ext == ".gif")
                Controls.Add(new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Image = Image.FromFile(path) });
            else
                Controls.Add(new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Text = File.ReadAllText(path) });
        }
    }
}
