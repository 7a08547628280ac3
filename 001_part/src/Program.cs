/*
 * Handles the ribbon commands of the main MDI window. The help handler first makes sure a help
 * file exists next to the executable, offering to download it if it is missing. It then picks a
 * help topic by matching the active child window's title against the text pairs in HelpTopicIds,
 * and falls back to a default topic when nothing matches. Link handlers pass URLs to
 * Process.Start, and two window handlers act on every MDI child. The remaining handlers check that
 * a program module is licensed, open one editor form modally with a numeric argument, and call
 * RefreshLogonState once the dialog closes.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using alderel;

public sealed partial class MainForm : RibbonForm
{
    #region Spec řeší formuláře

    /// <summary>
    /// Each row holds two StringLookup.nk keys: column 0 resolves to a title fragment and column 1
    /// to the help topic id for it. ShowHelpForActiveChild scans rows from the top and stops at the
    /// first fragment found in the title. A more specific fragment must therefore come before a
    /// shorter one it contains, or the shorter one wins. Two rows share the same column-1 key, so
    /// both of their title fragments open the same topic.
    /// </summary>
    private static readonly int[,] HelpTopicIds =
    {
        { 717622256, 717679759 },
        { 717624438, 717679861 },
        { 717624774, 717679867 },
        { 717621297, 717679841 },
        { 717629497, 717679831 },
        { 717621281, 717679837 },
        { 717671638, 717679811 },
        { 717628316, 717679817 },
        { 717629686, 717679935 },
        { 717627478, 717679909 },
        { 717627693, 717679909 },
        { 717627876, 717679915 },
        { 717622226, 717679889 },
        { 717629230, 717679879 },
        { 717629403, 717679885 },
        { 717628545, 717679987 },
        { 717628918, 717679993 },
        { 717626358, 717679983 },
        { 717625599, 717679957 },
        { 717626924, 717679963 },
        { 717627285, 717679937 },
        { 717642876, 717680055 },
        { 717626614, 717680061 },
        { 717680035, 717680120 },
        { 717630536, 717680111 },
        { 717628188, 717680082 },
        { 717680088, 717681189 },
        { 717630314, 717681195 },
        { 717631286, 717681169 },
        { 717631318, 717681156 },
        { 717681163, 717681218 },
        { 717681225, 717681312 },
        { 717681303, 717681290 },
        { 717629895, 717681393 },
        { 717674917, 717681380 },
        { 717681386, 717681344 },
        { 717676172, 717681462 },
        { 717676415, 717681468 },
        { 717675564, 717681442 },
        { 717681448, 717681533 },
        { 717675743, 717681504 },
        { 717629873, 717681494 }
    };

    /// <summary>
    /// The order of steps matters: make sure the help file is present, then open it with no topic,
    /// a matched topic, or the default topic. No path reaches the topic lookup unless the file
    /// existed or the download dialog returned OK.
    /// </summary>
    private void ShowHelpForActiveChild(object a, EventArgs e)
    {
        // The active child is read once, before any message box or download dialog opens, and that
        // value is used for the topic lookup that follows.
        System.Windows.Forms.Form ActiveMdi = this.ActiveMdiChild;
        string helpFile = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, StringLookup.nk(717680542));

        // helpFile is already absolute under BaseDirectory. Path.Combine returns its second
        // argument when that argument is rooted, so this checks exactly the file that will be
        // opened.
        if (!File.Exists(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, helpFile)))
        {
            // Any answer other than Yes drops the help request without showing anything.
            DialogResult vyber = MessageBox.Show(StringLookup.nk(717680512), tpv.Verze.Verze_programu(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (vyber != System.Windows.Forms.DialogResult.Yes)
                return;

            // The destination is built by plain string concatenation onto BaseDirectory rather
            // than Path.Combine. When the dialog returns OK, the code goes straight on to open
            // helpFile without checking again that it exists.
            DownloadForm stazeni = new DownloadForm(StringLookup.nk(717679735), System.AppDomain.CurrentDomain.BaseDirectory + StringLookup.nk(717679697));
            if (stazeni.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                MessageBox.Show(StringLookup.nk(717679680), tpv.Verze.Verze_programu(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        if (ActiveMdi == null)
        {
            // With no child window open, the help file is opened at its default page and no topic
            // is chosen.
            Help.ShowHelp(null, helpFile);
            return;
        }

        for (int i = 0; i < HelpTopicIds.GetLength(0); i++)
        {
            // String.Contains(string) does an ordinal, case-sensitive match, so the title fragment
            // must match the window caption's letter case exactly.
            if (ActiveMdi.Text.Contains(StringLookup.nk(HelpTopicIds[i, 0])))
            {
                Help.ShowHelp(null, helpFile, HelpNavigator.TopicId, StringLookup.nk(HelpTopicIds[i, 1]));
                return;
            }
        }

        // Reached only when no row's fragment appears in the active child's title.
        Help.ShowHelp(null, helpFile, HelpNavigator.TopicId, StringLookup.nk(717681500));
    }
    #endregion

    #region Help

    private void LaunchExternalLink(object a, EventArgs e) // Napoveda
    {
        // Exceptions from Process.Start are not caught here and propagate out of the event
        // handler.
        Process.Start(Promenne.UrlWebove_Napovedy);
    }
    private void OpenRegistrationOrLink(object a, EventArgs e) // Zpetna vazba
    {
        // An empty registration user counts as unregistered and gets the modal message form
        // instead of the feedback link. A null return is not equal to "" and takes the else
        // branch.
        if (tpv.fce.RegistrationUser() == "")
        {

            tpv.frmHlaska f = new tpv.frmHlaska();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }
        else
        {
            Process.Start(Promenne.UrlWebove_Zpetna_vazba);
        }
    }
    /// <summary>
    /// LaunchFallbackLink also routes through this method, so both commands open the same URL.
    /// </summary>
    private void LaunchSecondaryLink(object a, EventArgs e)
    {
        Process.Start(Promenne.UrlWebove_Gardevo);
    }

    private void LaunchTertiaryLink(object a, EventArgs e) // Webove stranky
    {
        // LaunchQuaternaryLink opens this same URL.
        Process.Start(Promenne.UrlWebove_Novinky);
    }

    private void ShowInfoDialog(object a, EventArgs e) // O programu
    {
        AboutForm f = new AboutForm();
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
    }
    private void MinimizeAllChildren(object a, EventArgs e) // Minimalizuj vse
    {
        // MdiChildren is read on every iteration. Minimizing does not remove a child, so the count
        // stays the same throughout the loop. No confirmation is asked.
        for (int i = 0; i < this.MdiChildren.Length; i++)
        {
            this.MdiChildren[i].WindowState = FormWindowState.Minimized;
        }
    }
    private void CloseAllChildren(object a, EventArgs e) // Zavri vse
    {
        // With no children open, the method returns before the confirmation question appears.
        if (this.MdiChildren.Length == 0) return;
        DialogResult zprava = MessageBox.Show("Chcete opravdu ukončit všechna okna?", tpv.Verze.Verze_programu(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        // The dialog offers only Yes and No, so every result other than No goes on to close the
        // windows.
        if (zprava == DialogResult.No)
        {
            return;
        }
        // MdiChildren returns an array, so closing forms during the loop does not change the
        // sequence being enumerated. Any child can still cancel its own close through its
        // FormClosing event.
        foreach (Form f in this.MdiChildren)
        {
            f.Close();
        }
    }

    private void LaunchFallbackLink(object a, EventArgs e)
    {
        // The callee ignores its sender and args, so passing nulls is harmless.
        LaunchSecondaryLink(null, null);
    }

    private void LaunchQuaternaryLink(object a, EventArgs e)
    {
        Process.Start(Promenne.UrlWebove_Novinky);
    }

    private void LaunchSupportLink(object a, EventArgs e)
    {
        // The URL comes from StringLookup.nk rather than from a Promenne field like the other
        // links.
        Process.Start(StringLookup.nk(717636082));
    }

    #endregion

    #region Řezání a Soustružení

    /// <summary>
    /// Every module-gated handler below follows the same pattern. If HlaskaONeregModulu returns
    /// false, nothing opens. Otherwise one form opens modally, centred on this window, and
    /// RefreshLogonState runs after it closes, whatever the dialog result. The integer passed to
    /// each form's constructor is the only thing that changes between handlers sharing a module.
    /// This group gates on Soust_Upinani_soustruh and passes 1.
    /// </summary>
    private void OpenTurnCoefficientsLevel1(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Soust_Upinani_soustruh.ToString()))
            return;

        TpvEdit.frmTrObroKoeficienty f = new TpvEdit.frmTrObroKoeficienty(1);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    private void OpenTurnClampingLevel1(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Soust_Upinani_soustruh.ToString()))
            return;

        TpvEdit.frmTrObroUpinani4 f = new TpvEdit.frmTrObroUpinani4(1);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    private void OpenLatheToolingLevel1(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Soust_Upinani_soustruh.ToString()))
            return;

        // Unlike its siblings in this group, this form takes no constructor argument.
        TpvEdit.frm_Vrtani_ObsluhaSoustruhu f = new TpvEdit.frm_Vrtani_ObsluhaSoustruhu();
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    private void OpenDrillsLevel1(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Soust_Upinani_soustruh.ToString()))
            return;
        TpvEdit.frmVrtaky f = new TpvEdit.frmVrtaky(1);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    private void OpenDrillDeburringLevel1(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Soust_Upinani_soustruh.ToString()))
            return;

        TpvEdit.frmVrtaniOdjehleni f = new TpvEdit.frmVrtaniOdjehleni(1);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    private void OpenThreadingToolsLevel1(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Soust_Upinani_soustruh.ToString()))
            return;

        TpvEdit.frmZavitniky f = new TpvEdit.frmZavitniky(1);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    #endregion

    #region RN Pření

    /// <summary>
    /// Handlers in this region gate on RN_Upinani_preceni and pass 3 to the same form classes used
    /// with 1 above.
    /// </summary>
    private void OpenTurnCoefficientsLevel3(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Upinani_preceni.ToString()))
            return;

        TpvEdit.frmTrObroKoeficienty f = new TpvEdit.frmTrObroKoeficienty(3);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    private void OpenTurnClampingLevel3(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Upinani_preceni.ToString()))
            return;

        TpvEdit.frmTrObroUpinani4 f = new TpvEdit.frmTrObroUpinani4(3);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    private void OpenDrillDeburringLevel3(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Upinani_preceni.ToString()))
            return;

        TpvEdit.frmVrtaniOdjehleni f = new TpvEdit.frmVrtaniOdjehleni(3);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    private void OpenThreadingToolsLevel3(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Upinani_preceni.ToString()))
            return;

        TpvEdit.frmZavitniky f = new TpvEdit.frmZavitniky(3);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }
    #endregion

    #region RN Frézování

    /// <summary>
    /// This region gates on RN_Upinani_frezovani and passes 4. It opens frmSoustruzeniEdit, which
    /// the level 1 and level 3 groups do not use.
    /// </summary>
    private void OpenTurnCoefficientsLevel4(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Upinani_frezovani.ToString()))
            return;

        TpvEdit.frmTrObroKoeficienty f = new TpvEdit.frmTrObroKoeficienty(4);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    private void OpenTurningEditLevel4(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Upinani_frezovani.ToString()))
            return;
        TpvEdit.frmSoustruzeniEdit f = new TpvEdit.frmSoustruzeniEdit(4);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    private void OpenThreadingToolsLevel4(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Upinani_frezovani.ToString()))
            return;

        TpvEdit.frmZavitniky f = new TpvEdit.frmZavitniky(4);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }
    #endregion

    /// <summary>
    /// This is the only handler gated on Soust_Upinani_CNC and the only one that passes 2.
    /// </summary>
    private void OpenTurningEditLevel2(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Soust_Upinani_CNC.ToString()))
            return;

        TpvEdit.frmSoustruzeniEdit f = new TpvEdit.frmSoustruzeniEdit(2);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    /// <summary>
    /// Handlers from here to OpenThreadingToolsLevel15 gate on RN_Frezovani_CNC and pass 15.
    /// frmFrezy appears only here.
    /// </summary>
    private void OpenMillingLevel15(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Frezovani_CNC.ToString()))
            return;

        TpvEdit.frmFrezy f = new TpvEdit.frmFrezy(15);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    private void OpenTurnClampingLevel15(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Frezovani_CNC.ToString()))
            return;

        TpvEdit.frmTrObroUpinani4 f = new TpvEdit.frmTrObroUpinani4(15);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    private void OpenTurningEditLevel15(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Frezovani_CNC.ToString()))
            return;

        TpvEdit.frmSoustruzeniEdit f = new TpvEdit.frmSoustruzeniEdit(15);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    /// <summary>
    /// frmSoustrTa11 is opened only with 15 and 17.
    /// </summary>
    private void OpenTurningTableLevel15(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Frezovani_CNC.ToString()))
            return;

        TpvEdit.frmSoustrTa11 f = new TpvEdit.frmSoustrTa11(15);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    private void OpenThreadingToolsLevel15(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Frezovani_CNC.ToString()))
            return;

        TpvEdit.frmZavitniky f = new TpvEdit.frmZavitniky(15);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    /// <summary>
    /// The handlers from here to the Broušení region gate on RN_Zavitovani_CNC and pass 17.
    /// </summary>
    private void OpenTurnClampingLevel17(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Zavitovani_CNC.ToString()))
            return;

        TpvEdit.frmTrObroUpinani4 f = new TpvEdit.frmTrObroUpinani4(17);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    private void OpenTurningEditLevel17(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Zavitovani_CNC.ToString()))
            return;

        TpvEdit.frmSoustruzeniEdit f = new TpvEdit.frmSoustruzeniEdit(17);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    private void OpenTurningTableLevel17(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Zavitovani_CNC.ToString()))
            return;

        TpvEdit.frmSoustrTa11 f = new TpvEdit.frmSoustrTa11(17);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    private void OpenThreadingToolsLevel17(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Zavitovani_CNC.ToString()))
            return;

        TpvEdit.frmZavitniky f = new TpvEdit.frmZavitniky(17);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    #region RN Broušení
    /// <summary>
    /// The three grinding handlers share the RN_Upinani_brouseni gate. frmBrusky is opened with
    /// either 13 or 39.
    /// </summary>
    private void OpenGrindersLevel13(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Upinani_brouseni.ToString()))
            return;

        TpvEdit.frmBrusky f = new TpvEdit.frmBrusky(13);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    /// <summary>
    /// This handler differs from OpenGrindersLevel13 only in passing 39 instead of 13.
    /// </summary>
    private void OpenGrindersLevel39(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Upinani_brouseni.ToString()))
            return;

        TpvEdit.frmBrusky f = new TpvEdit.frmBrusky(39);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }

    /// <summary>
    /// This reuses the clamping form with 13, the same number the first frmBrusky handler passes,
    /// under the grinding module gate.
    /// </summary>
    private void OpenTurnClampingLevel13(object a, EventArgs e)
    {
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.RN_Upinani_brouseni.ToString()))
            return;

        TpvEdit.frmTrObroUpinani4 f = new TpvEdit.frmTrObroUpinani4(13);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
        RefreshLogonState();
    }
    #endregion
}
