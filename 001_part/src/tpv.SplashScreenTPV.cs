using System;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// The splash window shown while the main window or a long load starts. The callers run
    /// ShowSplashScreen on a thread of its own, set its line with UdpateStatusText and end it with
    /// CloseSplashScreen; a close that comes before the window is up closes it as soon as it shows.
    /// </summary>
    public static class SplashScreenTPV
    {
        private static readonly object sync = new object();
        private static SplashScreenFormTPV form;
        private static string status = string.Empty;

        /// <summary>Shows the splash window and runs its messages until it is closed.</summary>
        public static void ShowSplashScreen()
        {
            SplashScreenFormTPV f;
            lock (sync)
            {
                if (form != null) return;
                form = f = new SplashScreenFormTPV();
                f.lblStatus.Text = status;
            }
            Application.Run(f);
        }

        public static void UdpateStatusText(string text)
        {
            lock (sync)
            {
                status = text;
                if (form != null && form.IsHandleCreated)
                    form.BeginInvoke((Action)(() => form?.SetStatus(text)));
            }
        }

        public static void CloseSplashScreen()
        {
            lock (sync)
            {
                if (form == null) return;
                SplashScreenFormTPV f = form;
                form = null;
                f.bZavrit = true;
                if (f.IsHandleCreated) f.BeginInvoke((Action)f.Close);
            }
        }
    }

    /// <summary>The splash window: the program's name and a line that tells what is loading.</summary>
    public class SplashScreenFormTPV : Form
    {
        public Label lblStatus = new Label { Dock = DockStyle.Bottom, Height = 30, TextAlign = ContentAlignment.MiddleCenter };
        internal volatile bool bZavrit;

        public SplashScreenFormTPV()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 120);
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = Verze.Verze_programu(), TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 14f, FontStyle.Bold) });
            Controls.Add(lblStatus);
            Shown += (s, e) => { if (bZavrit) Close(); };
        }

        internal void SetStatus(string text) { lblStatus.Text = text; }
    }
}
