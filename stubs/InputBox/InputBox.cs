// Stand-in for the outside InputBox helper (tpv.InputBox): a small modal dialog with a prompt, a
// text box holding the default text, and OK / Storno buttons.
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    public class InputBoxResult
    {
        public DialogResult ReturnCode { get; set; }
        public string Text { get; set; }
    }

    public static class InputBox
    {
        public static InputBoxResult Show(string prompt, string title, string defaultValue)
        {
            using (Form form = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, ClientSize = new Size(360, 110) })
            {
                TextBox box = new TextBox { Text = defaultValue, Bounds = new Rectangle(10, 45, 340, 20) };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(190, 75, 75, 25) };
                Button cancel = new Button { Text = "Storno", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(275, 75, 75, 25) };
                form.Controls.AddRange(new Control[] { new Label { Text = prompt, Bounds = new Rectangle(10, 10, 340, 30) }, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                DialogResult result = form.ShowDialog();
                return new InputBoxResult { ReturnCode = result, Text = box.Text };
            }
        }
    }
}
