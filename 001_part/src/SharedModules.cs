// The modules below are opened by 001's main window and by other parts (the costing workbook, the
// calculators' pickers); no file of the first commit holds any part of them or shows what they
// do. They are not in this program: each class has only what its callers use. The calculators
// among them are time calculators (the costing takes them as tpv.frmBase), opened new, from a
// costing row's XML or from a saved record.
using System.Windows.Forms;
using tpv;

namespace Stehovani
{
    public class frmStehovani4 : frmBaseTABD
    {
        public frmStehovani4() { Tag = nameof(frmStehovani4); }
        public frmStehovani4(string xml) : this() { }
        public frmStehovani4(frmLoadFiltered squery) : this() { }
    }
}

namespace Paleni
{
    public class frmPaleniE4 : frmBaseTABD
    {
        public frmPaleniE4() { Tag = nameof(frmPaleniE4); }
        public frmPaleniE4(string xml) : this() { }
        public frmPaleniE4(frmLoadFiltered squery) : this() { }
    }

    /// <summary>The punching machine (the costing calls it PunchingForm).</summary>
    public class frmVysekavac : frmBaseTABD
    {
        public frmVysekavac() { Tag = nameof(frmVysekavac); }
        public frmVysekavac(string xml) : this() { }
        public frmVysekavac(frmLoadFiltered squery) : this() { }
    }
}

namespace OhybTr
{
    public class frmOhybTrubek : frmBaseTABD
    {
        public frmOhybTrubek() { Tag = nameof(frmOhybTrubek); }
        public frmOhybTrubek(string xml) : this() { }
        public frmOhybTrubek(frmLoadFiltered squery) : this() { }
    }
}

namespace SyroTro
{
    public class frmPaneloveOhybani : frmBaseTABD
    {
        public frmPaneloveOhybani() { Tag = nameof(frmPaneloveOhybani); }
        public frmPaneloveOhybani(string xml) : this() { }
        public frmPaneloveOhybani(frmLoadFiltered squery) : this() { }
    }
}

namespace DprVrtaku
{
    /// <summary>The drill diameters, opened alone or as a picker of one diameter.</summary>
    public class frmDPrVrtaku : Form
    {
        public double VybranyPrumer;
        public frmDPrVrtaku() { Tag = nameof(frmDPrVrtaku); }
        public frmDPrVrtaku(bool vyber) : this() { }
    }
}
