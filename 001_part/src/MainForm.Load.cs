using System;
using System.Threading;
using System.Windows.Forms;
using tpv;

public sealed partial class MainForm : RibbonForm
{
    /// <summary>
    /// The window is ready: its title with the edition, the ribbon as the settings have it, the
    /// logged-on user; then the layout suspended by the constructor goes on and the splash closes.
    /// With the automatic check on, a quiet look for a newer version runs in the background.
    /// </summary>
    private void MainForm_Load(object sender, EventArgs e)
    {
        fce.TitleForm(this, string.Empty);
        ApplyRibbonTheme();
        FillPanels();
        RefreshLogonState();
        ResumeLayout(true);
        SplashScreenTPV.CloseSplashScreen();
        if (AppSettings.App_KontrolaAkt && moduleHost != null)
        {
            App.bKontrolaAktQuiet = true;
            new Thread(moduleHost.CheckForUpdates) { IsBackground = true }.Start();
        }
    }

    /// <summary>The orb style and the theme chosen in the settings (their positions in its lists).</summary>
    private void ApplyRibbonTheme()
    {
        mainRibbon.OrbStyle = (RibbonOrbStyle)AppSettings.App_RibbonOrbStyle;
        mainRibbon.ThemeColor = (RibbonTheme)AppSettings.App_RibbonTheme;
    }

    /// <summary>
    /// The four tabs of chosen buttons. Which buttons they hold is kept with the norms of the
    /// settings, whose queries are hidden in the first commit: their panels stay empty, and a tab
    /// whose panel is empty is not shown.
    /// </summary>
    private void FillPanels()
    {
        foreach (RibbonTab tab in new[] { HomeTab, ProjectTab, DataTab, ReportTab })
            tab.Visible = tab.Panels[0].Items.Count > 0;
    }
}
