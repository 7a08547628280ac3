// The flame cutting by E4 (frmPaleniE4) and the punching (PunchingForm) of namespace Paleni are
// named only by their callers: 001's main window (ribbon, reopened records) and 005's costing.
// No file of the first commit holds any part of them or shows what they compute. They are not in
// this program: each is the bare calculator form with the constructors its callers use.
using tpv;

namespace Paleni
{
    public class frmPaleniE4 : frmBaseTABD
    {
        public frmPaleniE4() { }

        public frmPaleniE4(frmLoadFiltered f) { fLoad = f; }

        public frmPaleniE4(string sXML) { sXMLtoLoad = sXML; }
    }

    public class PunchingForm : frmBaseTABD
    {
        public PunchingForm() { }

        public PunchingForm(frmLoadFiltered f) { fLoad = f; }

        public PunchingForm(string sXML) { sXMLtoLoad = sXML; }
    }
}
