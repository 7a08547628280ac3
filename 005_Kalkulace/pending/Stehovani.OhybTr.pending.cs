// TEMPORARY for the build of part 005 alone. The modules Stehovani (frmStehovani4) and OhybTr
// (frmOhybTrubek) are not in this program: no file of the first commit holds any part of them,
// and 001 and 005 only open them. They need a home of their own (a top folder per namespace);
// part.props drops this file as soon as a folder Stehovani or OhybTr exists at the top.
using tpv;

namespace Stehovani
{
    /// <summary>The module is not in this program: only the constructors its callers use.</summary>
    public class frmStehovani4 : frmBaseTABD
    {
        public frmStehovani4() { }
        public frmStehovani4(frmLoadFiltered f) { }
        public frmStehovani4(string sXMLtoLoad) { }
    }
}

namespace OhybTr
{
    /// <summary>The module is not in this program: only the constructors its callers use.</summary>
    public class frmOhybTrubek : frmBaseTABD
    {
        public frmOhybTrubek() { }
        public frmOhybTrubek(frmLoadFiltered f) { }
        public frmOhybTrubek(string sXMLtoLoad) { }
    }
}
