// TEMPORARY for this part's build only: a member that 002 calls and that another part holds.
// Tolerance.frm_ToleranceIT(double) is 014's (its developer adds it); delete this file once 014 is
// in the build.
namespace Tolerance
{
    public class frm_ToleranceIT : System.Windows.Forms.Form
    {
        public frm_ToleranceIT() { }
        public frm_ToleranceIT(double cislo) { }
    }
}

// Namespace DprVrtaku (drill diameters) is 001's; 002 only names it in using directives.
namespace DprVrtaku
{
    internal static class Pending
    {
    }
}

// tpv.ImageHelper (pictures of combo items, read from a table by code) is called by several parts
// and belongs to the core; 002 reaches it only with hidden table and column names.
namespace tpv
{
    public class ImageHelper
    {
        public void LoadImage(System.Windows.Forms.PictureBox pb, string tabulka, string sloupec, int kod) { }
    }
}
