namespace OptDel
{
    using System;
    using System.Drawing;
    using System.Net;
    using System.Windows.Forms;
    using tpv;

    /// <summary>
    /// Downloads a file (an export template) from the program's download site to a path and closes
    /// with OK, or with Abort when it fails. The site is the address in the environment variable
    /// TPV_DOWNLOAD_URL, by default a web server on this machine.
    /// </summary>
    public class frmDownloadFile : Form
    {
        public frmDownloadFile(string file, string target)
        {
            Text = "Stahování souboru";
            ClientSize = new Size(360, 60);
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = file, TextAlign = ContentAlignment.MiddleCenter });
            Shown += (s, e) =>
            {
                try
                {
                    string site = Environment.GetEnvironmentVariable("TPV_DOWNLOAD_URL");
                    using (WebClient web = new WebClient())
                        web.DownloadFile(new Uri(new Uri(string.IsNullOrEmpty(site) ? "http://localhost/" : site), file), target);
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    new ErrToLog(ex, Text, false, Text);
                    DialogResult = DialogResult.Abort;
                }
            };
        }
    }
}
