// TEMPORARY for the build of part 005 alone: the calculators of part 019 that the costing opens,
// with the constructors it calls. part.props drops this file as soon as
// 019_VypocetSvarovani/part.props exists; the real forms then serve.
using tpv;

namespace VypocetSvarovani
{
    public class frmVypocetSvarovani4 : frmBaseTABD
    {
        public frmVypocetSvarovani4() { }
        public frmVypocetSvarovani4(frmLoadFiltered f) { }
        public frmVypocetSvarovani4(string sXMLtoLoad) { }
    }

    public class frmSvarovani4 : frmBaseTABD
    {
        public frmSvarovani4() { }
        public frmSvarovani4(frmLoadFiltered f) { }
        public frmSvarovani4(string sXMLtoLoad) { }
    }
}
