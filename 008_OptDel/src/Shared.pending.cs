// TEMPORARY for this part's build only: shared tpv members that 008 calls and the core lacks
// (other parts call them too). Requested from the lead in /work/brief/requests/optdel.md;
// delete this file once the core holds them.
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    public static partial class fce
    {
        public static void SetComboPila(ComboBox cbo) { }
        public static void SetComboObrobId(ComboBox cbo) { }
        public static void SetComboProfil(ComboBox cbo) { }
        public static void SetComboProfilOst(ComboBox cbo) { }
    }

    public class ImageHelper
    {
        public void LoadImage(PictureBox pic, string table, string column, int id) { }
    }

    public class frmImage : Form
    {
        public frmImage(Image image)
        {
            Controls.Add(new PictureBox { Image = image, Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom });
        }
    }
}
