// Stand-in for the outside AutoClosingMessageBox helper (tpv.AutoClosingMessageBox): a modal
// message box with an OK button that closes itself after the given number of milliseconds.
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    public static class AutoClosingMessageBox
    {
        public static void Show(string text, string caption, int timeout) => Show(text, caption, MessageBoxIcon.None, timeout);

        public static void Show(string text, string caption, MessageBoxIcon icon, int timeout)
        {
            Icon picture = icon == MessageBoxIcon.Hand ? SystemIcons.Error
                : icon == MessageBoxIcon.Question ? SystemIcons.Question
                : icon == MessageBoxIcon.Exclamation ? SystemIcons.Warning
                : icon == MessageBoxIcon.Asterisk ? SystemIcons.Information : null;
            using (Form form = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, ClientSize = new Size(340, 100) })
            using (Timer timer = new Timer { Interval = timeout })
            {
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(255, 68, 75, 25) };
                form.Controls.AddRange(new Control[] { new Label { Text = text, Bounds = new Rectangle(56, 12, 274, 50) }, ok });
                if (picture != null) form.Controls.Add(new PictureBox { Image = picture.ToBitmap(), Bounds = new Rectangle(12, 12, 32, 32) });
                form.AcceptButton = ok;
                timer.Tick += (sender, e) => form.Close();
                timer.Start();
                form.ShowDialog();
            }
        }
    }
}
