// TEMPORARY for the build of part 005 alone: the calculators of namespace Paleni (part 009) that
// the costing opens, with the constructors it calls. part.props drops this file as soon as
// 009_Paleni/part.props exists; the real forms then serve.
using tpv;

namespace Paleni
{
    public class frmPlechy4 : frmBase
    {
        public frmPlechy4(frmLoadFiltered f) { }
    }


}
