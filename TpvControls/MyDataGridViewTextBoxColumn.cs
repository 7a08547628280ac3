using System.Windows.Forms;

namespace TpvControls
{
    public class MyDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
        // Whether the user may hide the column.
        public bool EnableHidden { get; set; }

        public override object Clone()
        {
            MyDataGridViewTextBoxColumn c = (MyDataGridViewTextBoxColumn)base.Clone();
            c.EnableHidden = EnableHidden;
            return c;
        }
    }
}
