// The second weight calculator: the main window's ribbon names it and Resources2 holds its images,
// but no file of the first commit holds any part of it or shows what it does. It is not in this
// program: the class has only what its caller uses.
using System.Windows.Forms;

namespace VypoctyHmotnosti2
{
    public class frmVypocetHmotnosti2 : Form
    {
        public frmVypocetHmotnosti2() { Tag = nameof(frmVypocetHmotnosti2); }
    }
}
