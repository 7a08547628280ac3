using System.Windows.Forms;

namespace TpvControls
{
    public class MyNumericUpDown : NumericUpDown
    {
    }
}
