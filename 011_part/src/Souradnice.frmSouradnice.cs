// The coordinates module: its start (Program.cs) and the main window's ribbon name it, but no file
// of the first commit holds any part of it or shows what it does. It is not in this program: the
// class has only what its callers use.
using System.Windows.Forms;

namespace Souradnice
{
    public class frmSouradnice : Form
    {
        public frmSouradnice() { Tag = nameof(frmSouradnice); }
    }
}
