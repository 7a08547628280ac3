using System.Windows.Forms;

namespace VypocetSvarovani
{
    /// <summary>
    /// The welding calculations that the start opens with AktiPozar and AktOkolntiProstredi and 001
    /// from its menu. Their module is not in this program: no file holds any part of it, so the
    /// window has only what its callers use.
    /// </summary>
    public class frmSvarVypocty : Form
    {
        public enum InvodyAplikace { FrmAkt, FrmOps }

        public frmSvarVypocty(int invokace)
        {
        }
    }

    /// <summary>Tags of the operations grids.</summary>
    public enum dgvOperace_Tag { dgvOperaceSvarovani }
}
