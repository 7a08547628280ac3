using System;
using System.Net;
using System.Windows.Forms;
using tpv;

/// <summary>
/// Looks for a newer version of the program. The maker's update server is outside this program:
/// the address is the setting "UrlAktualizace" of the settings file, a page of this machine that
/// holds the newest version number. Quiet checks (App.bKontrolaAktQuiet) speak only of a newer
/// version. It runs on a worker thread, so the message is shown through the main window.
/// </summary>
public class UpdateChecker
{
    private readonly Form owner;

    public UpdateChecker(Form owner)
    {
        this.owner = owner;
    }

    public void CheckForUpdates()
    {
        string zprava;
        try
        {
            string url = new cXML().GetValueFromNod("UrlAktualizace");
            Version nejnovejsi = new Version(new WebClient().DownloadString(url == string.Empty ? "http://localhost/tpv/verze.txt" : url).Trim());
            Version aktualni;
            if (!Version.TryParse(fce.AssemblyInformationalProductVersion, out aktualni) || nejnovejsi > aktualni)
                zprava = "Je k dispozici nová verze programu: " + nejnovejsi + ".";
            else if (App.bKontrolaAktQuiet)
                return;
            else
                zprava = "Používáte nejnovější verzi programu.";
        }
        catch (Exception ex) when (ex is WebException || ex is FormatException || ex is ArgumentException || ex is OverflowException)
        {
            if (App.bKontrolaAktQuiet) return;
            zprava = "Kontrolu aktualizací se nepodařilo provést: " + ex.Message;
        }
        owner.BeginInvoke((Action)(() => MessageBox.Show(owner, zprava, Verze.Verze_programu(), MessageBoxButtons.OK, MessageBoxIcon.Information)));
    }
}
