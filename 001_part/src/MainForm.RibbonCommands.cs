/*
 * Opens the program's child forms and dialogs from ribbon buttons, the Ctrl+O shortcut and the
 * about, login, user, script, settings, update, admin and backup commands. Most handlers build a
 * form, set its caption from Moduly.ToStringEnums and pass it to OpenChildForm. Ribbon-launched
 * forms pass true, while forms built from a record picked in frmLoadFiltered pass false.
 * OpenFilteredForm maps the picked record's type number to a form, and OpenTrObro4 is its shared
 * helper for frmTrObro4. The login, user, admin and backup handlers read and change the shared App
 * and AppSettings state, and several call RefreshLogonState after their dialog closes.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.Common;
using tpv;
using Kalkulace;
using OptDel;
using alderel;
using Stehovani;
using SyroTro;
using System.Threading;
using Tolerance;

public sealed partial class MainForm : RibbonForm
{
    private void OnPipeTubeClick(object sender, EventArgs e)
    {
        OhybTr.frmOhybTrubek frm_ohybtr = new OhybTr.frmOhybTrubek();
        frm_ohybtr.Text = Moduly.ToStringEnums(Moduly.Id_Typ.FrmOhyb_trubek);
        OpenChildForm(frm_ohybtr, true);
    }

    /// <summary>
    /// Only this ribbon handler wraps form creation in a try block; an exception goes to ErrToLog
    /// with the same caption string that OpenFilteredForm uses.
    /// </summary>
    private void OnPlateYieldClick(object sender, EventArgs e)
    {
        try
        {
            Paleni.frmVyteznostPlechu frm = new Paleni.frmVyteznostPlechu();
            frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.IdFrm_Vyteznost_plechu);
            OpenChildForm(frm, true);
        }
        catch (Exception ex)
        {
            new ErrToLog(ex, true, StringLookup.Get(717637137));
        }
    }

    /// <summary>
    /// Flips the ribbon between minimized and expanded on each click.
    /// </summary>
    private void OnMinimizeRibbonClick(object sender, EventArgs e)
    {
        mainRibbon.Minimized = !mainRibbon.Minimized;
    }

    private void OnKeyDown(object sender, KeyEventArgs e)
    {
        // Ctrl+O opens the same record picker as OpenFilteredForm; the null sender and args are
        // not read there.
        if (e.Control && e.KeyCode == Keys.O) OpenFilteredForm(null, null);
    }

    private void OnMmConversionClick(object sender, EventArgs e)
    {
        DprVrtaku.frmPrevodPalcuNaMM frm = new DprVrtaku.frmPrevodPalcuNaMM();
        frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.IdFrmSvar_prevod_palcu_na_mm);
        OpenChildForm(frm, true);
    }

    private void OnTrObro4Click(object sender, EventArgs e)
    {
        alderel.frmTrObro4 frm = new alderel.frmTrObro4();
        // The type number, Tag and Text all come from the same Moduly.Id_Typ.tr_obr4 value, so the
        // form gets the same type that case 39 in OpenFilteredForm gives it.
        frm.id_Typ = (int)Moduly.Id_Typ.tr_obr4;
        frm.Tag = Moduly.ToStringEnums(Moduly.Id_Typ.tr_obr4);
        frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.tr_obr4);
        OpenChildForm(frm, true);
    }

    private void OnProcessingClick(object sender, EventArgs e)
    {
        alderel.frmObrabeni frm = new alderel.frmObrabeni();
        OpenChildForm(frm, true);
    }

    private void OnOperatorsClick(object sender, EventArgs e)
    {
        SyroTro.frmOhybacky2 frm = new SyroTro.frmOhybacky2();
        frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Ohybacky2);
        OpenChildForm(frm, true);
    }

    private void OnPanelOperationClick(object sender, EventArgs e)
    {
        SyroTro.frmPaneloveOhybani frm = new SyroTro.frmPaneloveOhybani();
        frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Paneloveohybaní);
        OpenChildForm(frm, true);
    }

    private void OnClampPlatesClick(object sender, EventArgs e)
    {
        SyroTro.frmKlempDily frm = new SyroTro.frmKlempDily();
        frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.KlempDily);
        OpenChildForm(frm, true);
    }

    private void OnSpareItemClick(object sender, EventArgs e)
    {

    }

    private void OnSpareItemTwoClick(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// A minimized ribbon is forced to RibbonTheme.Normal; an expanded one gets ApplyRibbonTheme
    /// again.
    /// </summary>
    private void OnRibbonResize()
    {

        if (mainRibbon.Minimized)
        {
            Theme.ThemeColor = RibbonTheme.Normal;
        }
        else
        {
            ApplyRibbonTheme();
        }

    }

    /// <summary>
    /// Shows frmLoadFiltered as a modal picker and, on OK with a selected row, opens the form that
    /// matches the row's type number, handing the picker itself to the form's constructor. Any
    /// exception, including a type value that int.Parse rejects, is caught and passed to ErrToLog.
    /// </summary>
    private void OpenFilteredForm(object sender, EventArgs e)
    {
        try
        {
            frmLoadFiltered squery = new frmLoadFiltered();
            squery.StartPosition = FormStartPosition.CenterParent;
            DialogResult diares = squery.ShowDialog();
            // Cancel or any result other than OK ends the method without opening anything.
            if (diares != DialogResult.OK) return;

            int irow = fce.SelectedRow(squery.dataGridView1);
            // A row index of -1 ends the method without opening anything.
            if (irow == -1) return;

            // The type number is read from the selected row, from the column named by the
            // looked-up string, and int.Parse turns its formatted text into the value for the
            // switch below.
            int id_typ = int.Parse(squery.dataGridView1[StringLookup.Get(717678839), irow].FormattedValue.ToString());

            // Type numbers with no case, such as 19 to 35, open nothing and show no message. Cases
            // 1 to 4, 15 and 17 share OpenTrObro4 with a looked-up title, while cases 13, 39 and
            // 40 build frmTrObro4 inline and take their caption from a Moduly.Id_Typ value.
            switch (id_typ)
            {
                case 1:
                    OpenTrObro4(squery, id_typ, StringLookup.Get(717627478));
                    break;
                case 2:
                    OpenTrObro4(squery, id_typ, StringLookup.Get(717627693));
                    break;
                case 3:
                    OpenTrObro4(squery, id_typ, StringLookup.Get(717627876));
                    break;
                case 4:
                    OpenTrObro4(squery, id_typ, StringLookup.Get(717628316));
                    break;
                case 5:
                    OpenChildForm(new Stehovani.frmStehovani4(squery), false);
                    break;
                case 6:
                    OpenChildForm(new VypocetSvarovani.frmVypocetSvarovani4(squery), false);
                    break;
                case 7:
                    OpenChildForm(new Paleni.frmPlechy4(squery), false);
                    break;
                case 8:
                    OpenChildForm(new Profily.frmProfily4(squery), false);
                    break;
                case 9:
                    OpenChildForm(new OptDel.frmOptDel(squery), false);
                    break;
                case 10:
                    OpenChildForm(new Kalkulace.frmKalkulace(squery), false);
                    break;
                case 11:
                    OpenChildForm(new Profily.frmRezani4(squery), false);
                    break;
                case 12:
                    OpenChildForm(new Paleni.frmPaleniE4(squery), false);
                    break;
                case 13:
                    {
                        alderel.frmTrObro4 frm = new alderel.frmTrObro4(squery);
                        frm.id_Typ = id_typ;
                        frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.tr_obr);
                        OpenChildForm(frm, false);
                    }
                    break;
                case 14:
                    OpenChildForm(new SyroTro.frmSyroTro(squery), false);
                    break;
                case 15:
                    OpenTrObro4(squery, id_typ, StringLookup.Get(717671638));
                    break;
                case 16:
                    OpenChildForm(new OhybTr.frmOhybTrubek(squery), false);
                    break;
                case 17:
                    OpenTrObro4(squery, id_typ, StringLookup.Get(717629686));
                    break;
                case 18:
                    OpenChildForm(new VypocetSvarovani.frmSvarovani4(squery), false);
                    break;
                case 36:
                    {
                        Paleni.frmVyteznostPlechu frm = new Paleni.frmVyteznostPlechu(squery);
                        frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.IdFrm_Vyteznost_plechu);
                        OpenChildForm(frm, false);
                    }
                    break;
                // For example, a row of type 39 gives a frmTrObro4 with id_Typ 39 and the tr_obr4
                // caption, the same type and caption that OnTrObro4Click uses.
                case 39:
                    {
                        alderel.frmTrObro4 frm = new alderel.frmTrObro4(squery);
                        frm.id_Typ = id_typ;
                        frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.tr_obr4);
                        OpenChildForm(frm, false);
                    }
                    break;
                case 40:
                    {
                        alderel.frmTrObro4 frm = new alderel.frmTrObro4(squery);
                        frm.id_Typ = id_typ;
                        frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.tr_obr5);
                        OpenChildForm(frm, false);
                    }
                    break;
                case 42:
                    {
                        Paleni.frmVysekavac frm = new Paleni.frmVysekavac(squery);
                        frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Vysekavac);
                        OpenChildForm(frm, false);
                    }
                    break;
                case 43:
                    {
                        SyroTro.frmOhybacky2 frm = new SyroTro.frmOhybacky2(squery);
                        frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Ohybacky2);
                        OpenChildForm(frm, false);
                    }
                    break;
                case 44:
                    {
                        SyroTro.frmPaneloveOhybani frm = new SyroTro.frmPaneloveOhybani(squery);
                        frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Paneloveohybaní);
                        OpenChildForm(frm, false);
                    }
                    break;
                case 45:
                    {
                        SyroTro.frmKlempDily frm = new SyroTro.frmKlempDily(squery);
                        frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.KlempDily);
                        OpenChildForm(frm, false);
                    }
                    break;
                case 47:
                    {
                        Tolerance.frmMerProtokol frm = new Tolerance.frmMerProtokol(squery);
                        frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.MerProtokol);
                        OpenChildForm(frm, false);
                    }
                    break;
            }
        }
        catch (Exception ex)
        {
            new ErrToLog(ex, true, StringLookup.Get(717637137));
        }
    }

    /// <summary>
    /// Builds a frmTrObro4 from the picker, stores the record's type number and puts the given
    /// title in Tag; Text is then read back from Tag, so both hold the same string.
    /// </summary>
    private void OpenTrObro4(frmLoadFiltered squery, int id_typ, string title)
    {
        alderel.frmTrObro4 frm = new alderel.frmTrObro4(squery);
        frm.id_Typ = id_typ;
        frm.Tag = title;
        frm.Text = frm.Tag.ToString();
        OpenChildForm(frm, false);
    }

    private void OnAboutClick(object sender, EventArgs e)
    {
        AboutDialog form = new AboutDialog();
        form.StartPosition = FormStartPosition.CenterParent;
        form.ShowDialog();

        // The title bar is refreshed after the dialog closes, so any change made while the dialog
        // was open is shown.
        fce.TitleForm(this, string.Empty);

        // A non-empty registration name hides the status label; an empty one leaves its visibility
        // unchanged.
        if (AppSettings.App_RegName != string.Empty) statusLabel.Visible = false;

        // The background is cleared first so that only the MINI licence type shows the centred
        // image, and any other licence type ends with no image.
        BackgroundImage = null;
        if (AppSettings.App_TypeOfLicence == clsVersion.Verze.MINI.ToString())
        {
            BackgroundImage = BackgroundImages.CCUkazka();
            BackgroundImageLayout = ImageLayout.Center;
        }
    }

    private void OnLoginClick(object sender, EventArgs e)
    {
        // Without the ultimate licence the command is refused unless Ctrl is held during the
        // click, which skips this check.
        if (!AppSettings.App_IsUltimate && (ModifierKeys & Keys.Control) != Keys.Control)
        {
            System.Windows.Forms.MessageBox.Show(StringLookup.Get(717678823), StringLookup.Get(717637137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        // When the login-on-open setting is on and a user is logged in, the user may only open the
        // login dialog again; this branch never logs anyone out.
        if (AppSettings.App_LoginPriOtevreni && App.LogonName != string.Empty)
        {
            var result = MessageBox.Show(StringLookup.Get(717678952), StringLookup.Get(717678981), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                frmLogin frmLogin1 = new frmLogin();
                frmLogin1.StartPosition = FormStartPosition.CenterParent;
                frmLogin1.ShowDialog();

                RefreshLogonState();
            }
            return;
        }

        // With the setting off, a logged-in user is offered a logout, which clears the name and
        // resets the button, orb item and status label.
        if (App.LogonName != string.Empty)
        {
            var result = MessageBox.Show(StringLookup.Get(717678985), StringLookup.Get(717678981), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                App.LogonName = string.Empty;
                loginButton.Text = StringLookup.Get(717622282);
                loginOrbItem.Text = StringLookup.Get(717622282);
                LogonLabel.Text = string.Empty;
            }
            return;
        }


        // No one is logged in, so the login dialog opens directly and the logon state is refreshed
        // afterwards.
        frmLogin frmLogin = new frmLogin();
        frmLogin.StartPosition = FormStartPosition.CenterParent;
        frmLogin.ShowDialog();

        RefreshLogonState();
    }

    /// <summary>
    /// The checks run in order: ultimate-version edit permission, then a logged-in user, then admin
    /// rights. The first failure stops the method before UserManagementForm opens.
    /// </summary>
    private void OnEditUserClick(object sender, EventArgs e)
    {
        if (!fce.EnableEditForUltimateVersion()) return;

        if (App.LogonName == string.Empty)
        {
            System.Windows.Forms.MessageBox.Show(StringLookup.Get(717679087), StringLookup.Get(717637137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        if (!App.IsAdmin)
        {
            System.Windows.Forms.MessageBox.Show(StringLookup.Get(717680174), StringLookup.Get(717637137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        UserManagementForm frmRegistrace = new UserManagementForm();
        frmRegistrace.StartPosition = FormStartPosition.CenterParent;
        frmRegistrace.ShowDialog();

        RefreshLogonState();
    }

    private void OnRunScriptClick(object sender, EventArgs e)
    {
        // Only App.IsSA may open the script runner; any other user gets a warning and nothing
        // opens.
        if (!App.IsSA)
        {
            System.Windows.Forms.MessageBox.Show(StringLookup.Get(717680207), StringLookup.Get(717637137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        frmRunScript frmRunScript1 = new frmRunScript();
        frmRunScript1.ShowDialog();
    }

    private void OnSettingsClick(object sender, EventArgs e)
    {
        SettingsForm form = new SettingsForm();
        form.StartPosition = FormStartPosition.CenterParent;
        DialogResult diares = form.ShowDialog();

        // Closing the settings without OK leaves the theme, panels and active tab unchanged.
        if (diares != DialogResult.OK) return;

        ApplyRibbonTheme();
        // All four panels are emptied before FillPanels runs.
        HomePanel.Items.Clear();
        ProjectPanel.Items.Clear();
        DataPanel.Items.Clear();
        ReportPanel.Items.Clear();

        FillPanels();
        // These checks run in order and each overwrites the previous one, so the last visible tab
        // wins: Home if visible, otherwise Report, then Data, then Project.
        if (ProjectTab.Visible)
        {
            this.mainRibbon.ActiveTab = ProjectTab;
        }
        if (DataTab.Visible)
        {
            this.mainRibbon.ActiveTab = DataTab;
        }
        if (ReportTab.Visible)
        {
            this.mainRibbon.ActiveTab = ReportTab;
        }
        if (HomeTab.Visible)
        {
            this.mainRibbon.ActiveTab = HomeTab;
        }
    }

    private void OnCheckUpdateClick(object sender, EventArgs e)
    {

        // The update check runs on a new thread so it does not block the UI thread. A new Thread
        // is a foreground thread by default, so the process stays alive until the check returns.
        System.Threading.Thread thr = new System.Threading.Thread(delegate ()
        {
            App.bKontrolaAktQuiet = false;
            moduleHost.CheckForUpdates();
        });
        // The quiet flag is set to false on the UI thread before the start and again inside the
        // thread, so it is false by the time CheckForUpdates runs.
        App.bKontrolaAktQuiet = false;
        thr.Start();
    }

    /// <summary>
    /// Three checks run in order: the ultimate licence, a logged-in user, then admin rights. Unlike
    /// OnLoginClick, holding Ctrl does not skip the licence check.
    /// </summary>
    private void OnUserAdminClick(object sender, EventArgs e)
    {
        if (!AppSettings.App_IsUltimate)
        {
            System.Windows.Forms.MessageBox.Show(StringLookup.Get(717680372), StringLookup.Get(717637137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        if (App.LogonName == string.Empty)
        {
            System.Windows.Forms.MessageBox.Show(StringLookup.Get(717680385), StringLookup.Get(717637137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        if (!App.IsAdmin)
        {
            System.Windows.Forms.MessageBox.Show(StringLookup.Get(717680174), StringLookup.Get(717637137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        FilterGridForm frmLicence1 = new FilterGridForm();
        frmLicence1.StartPosition = FormStartPosition.CenterParent;
        frmLicence1.ShowDialog();
    }

    private void OnBackupClick(object sender, EventArgs e)
    {
        // The backup dialog opens only when ultimate-version editing is enabled, and the logon
        // state is refreshed after it closes.
        if (!fce.EnableEditForUltimateVersion()) return;

        frmBackup frmBackup1 = new frmBackup();
        frmBackup1.StartPosition = FormStartPosition.CenterParent;
        frmBackup1.ShowDialog();

        RefreshLogonState();
    }

}
