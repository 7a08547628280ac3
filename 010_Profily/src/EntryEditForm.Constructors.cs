/*
 * Builds the entry editor either blank or bound to a grid row kept in dr. The Load handler later
 * fills the controls from that row, or selects the tab named through SetInitialTab, so both must
 * be set before the form is shown.
 */
using System.Windows.Forms;
using tpv;
using TpvControls;
using System.Drawing;

public sealed partial class EntryEditForm : Form
{
    private DataGridViewRow dr;
    private string bZakB;
    private string bZakBAkt;
    private bool bNacist = true;
    public string initialTabTag = string.Empty;

    public EntryEditForm()
    {
        InitializeComponent();
        this.Icon = Icon.FromHandle((ButtonImages.Images[2] as Bitmap).GetHicon());
    }

    public EntryEditForm(DataGridViewRow _dr)
    {
        InitializeComponent();
        dr = _dr;
        this.TitleLabel.Text = "Editace položky do kusovníku";
        this.Text = TitleLabel.Text;
        this.Icon = Icon.FromHandle((ButtonImages.Images[3] as Bitmap).GetHicon());
    }

    public void SetInitialTab(string a)
    {
        initialTabTag = a;
    }
}
