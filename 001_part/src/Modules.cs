// The modules below are named in 001's main window only by the ribbon buttons that open them (and
// by the saved records it reopens); no file of the first commit holds any part of them or shows
// what they do. They are not in this program: each class has only what its caller uses, and its
// Tag names it as one calculator among the main window's children.
using System.Windows.Forms;

namespace NormySpoj
{
    public class frmNormySpoj : Form
    {
        public frmNormySpoj() { Tag = nameof(frmNormySpoj); }
    }
}

namespace NormyOceli
{
    public class frmNormyOceli2 : Form
    {
        public frmNormyOceli2() { Tag = nameof(frmNormyOceli2); }
    }
}

namespace PrevodTvrdosti
{
    public class frmPrevodTvrdosti : Form
    {
        public frmPrevodTvrdosti() { Tag = nameof(frmPrevodTvrdosti); }
    }
}

namespace Obrobitelnost2
{
    public class frmObrob2 : Form
    {
        public frmObrob2() { Tag = nameof(frmObrob2); }
    }
}

namespace DprVrtaku
{
    public class frmPrevodPalcuNaMM : Form
    {
        public frmPrevodPalcuNaMM() { Tag = nameof(frmPrevodPalcuNaMM); }
    }
}

namespace alderel
{
    public class frmObrabeni : Form
    {
        public frmObrabeni() { Tag = nameof(frmObrabeni); }
    }
}

namespace Dokumenty
{
    public class frmDokumenty : Form
    {
        public frmDokumenty() { Tag = nameof(frmDokumenty); }
    }

    /// <summary>The kinds of calculation whose data editors the main window opens.</summary>
    public enum TypVypoctu { OhybackaRoura, OhybacPlechu, Vysekavac, Vysekavac2, PakamoKlempy }
}

/// <summary>The threads module (its namespace is not named anywhere either).</summary>
public class frmZavity : Form
{
    public frmZavity() { Tag = nameof(frmZavity); }
}
