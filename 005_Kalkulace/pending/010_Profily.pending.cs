// TEMPORARY for the build of part 005 alone: the calculators of part 010 that the costing opens,
// with the constructors it calls. part.props drops this file as soon as 010_Profily/part.props
// exists; the real forms then serve.
using tpv;

namespace Profily
{
    public class frmRezani4 : frmBaseTABD
    {
        public frmRezani4() { }
        public frmRezani4(frmLoadFiltered f) { }
        public frmRezani4(string sXMLtoLoad) { }
    }

    public class frmProfily4 : frmBase
    {
        public frmProfily4(frmLoadFiltered f) { }
    }
}
