// TEMPORARY for the build of part 005 alone: the calculator of part 002 that the costing opens,
// with the constructors it calls. part.props drops this file as soon as 002_alderel/part.props
// exists; the real form then serves.
using tpv;

namespace alderel
{
    public class frmTrObro4 : frmBaseTABD
    {
        public frmTrObro4() { }
        public frmTrObro4(frmLoadFiltered f) { }
        public frmTrObro4(string sXMLtoLoad) { }
    }
}
