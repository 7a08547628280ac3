// TEMPORARY for the build of part 005 alone: the calculators of namespace SyroTro (part 007) that
// the costing opens, with the constructors it calls. part.props drops this file as soon as
// 007_SyroTro/part.props exists; the real forms then serve.
using tpv;

namespace SyroTro
{
    public class frmSyroTro : frmBaseTABD
    {
        public frmSyroTro() { }
        public frmSyroTro(frmLoadFiltered f) { }
        public frmSyroTro(string sXMLtoLoad) { }
    }

    public class frmOhybacky2 : frmBaseTABD
    {
        public frmOhybacky2() { }
        public frmOhybacky2(frmLoadFiltered f) { }
        public frmOhybacky2(string sXMLtoLoad) { }
    }

    public class frmKlempDily : frmBaseTABD
    {
        public frmKlempDily() { }
        public frmKlempDily(frmLoadFiltered f) { }
        public frmKlempDily(string sXMLtoLoad) { }
    }

}
