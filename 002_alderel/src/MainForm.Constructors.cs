/*
 * Two constructors set up the form: each creates a Graphics for it, rescales fonts when horizontal
 * DPI is not 96, stores the caption text and context id, and sets the window icon from an image
 * list entry. The row overload also keeps the grid row and takes its title from the string table.
 * Dispose releases the component container.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using tpv;

using TpvControls;

using Obrobitelnost;
using DgvFilterPopup;
using Tolerance;

using NCalc;
namespace alderel;


public sealed partial class MainForm : System.Windows.Forms.Form
{
    private bool isEnabled = true;
    private int ContextId = -1;
    public string Caption = string.Empty;
    
    public MainForm(string text, int contextId)
    {
        InitializeComponent();
        Graphics01 = this.CreateGraphics();
        if (Graphics01.DpiX != 96)
        {
            // At 120 DPI a 9pt font becomes 9 * 96 / 120 = 7.2pt, and the style is always reset to
            // Regular.
            this.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * 96 / Graphics01.DpiX,
                System.Drawing.FontStyle.Regular);
            ScaleControlFonts();
        }
        
        Text01 = text;
        ContextId = contextId;
        this.Icon = Icon.FromHandle(((Bitmap)IconImages.Images[2]).GetHicon());
    }

    public MainForm(System.Windows.Forms.DataGridViewRow row, string text, int contextId)
    {
        InitializeComponent();
        Graphics01 = this.CreateGraphics();
        if (Graphics01.DpiX != 96)
        {
            this.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * 96 / Graphics01.DpiX,
                System.Drawing.FontStyle.Regular);
            ScaleControlFonts();
        }
        
        DataGridViewRow01 = row;
        Text01 = text;
        ContextId = contextId;
        GradientLabel01.Text = StringTable.GetText(538141715);
        this.Text = GradientLabel01.Text;
        this.Icon = Icon.FromHandle(((Bitmap)IconImages.Images[3]).GetHicon());
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Managed components are released only on explicit disposal, not on the finalizer
            // path.
            if (ComponentContainer != null)
                ComponentContainer.Dispose();
        }
        base.Dispose(disposing);
    }
}
