using System;
using System.Windows.Forms;

namespace TpvControls
{
    // A button whose click also drops down its ContextMenuStrip under it.
    public class MySplitButton : Button
    {
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ContextMenuStrip?.Show(this, 0, Height);
        }
    }
}
