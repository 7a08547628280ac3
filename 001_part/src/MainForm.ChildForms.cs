/*
 * Opens calculator windows as MDI children of this ribbon form and keeps two ribbon lists of them
 * in step: a title drop-down in ribbonComboBox and a panel of image buttons in ribbonPanel7. Each
 * Open handler below builds a new form, sets its title from Moduly and passes it to OpenChildForm.
 * OpenChildForm either brings forward an open window with the same Tag or attaches, lists and
 * shows the new one. A FormClosed handler on every shown form removes its panel button and
 * rebuilds the drop-down, and the two Activate handlers map a clicked button back to a window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvEdit;
using TpvControls;
using VypoctyHmotnosti;
using System.Resources;
using VypoctyHmotnosti2;
using VypocetSvarovani;
using Souradnice;
using NormySpoj;
using NormyOceli;
using Obrobitelnost;
using DprVrtaku;
using Tolerance;
using alderel;
using PrevodTvrdosti;
using Obrobitelnost2;
using Profily;
using SyroTro;
using Dokumenty;
using Paleni;
using OhybTr;
using Kalkulace;
using OptDel;
using Stehovani;


public sealed partial class MainForm : RibbonForm
{
    /// <summary>
    /// Either activates an already open child with the same Tag or shows the given form as a new
    /// MDI child. When an existing window is used, the form passed in is never shown. With
    /// activateExisting true, a match restores it from minimized if needed and returns. With false
    /// and App_RegName empty, a frmHlaska dialog is shown modally and nothing opens. With false and
    /// App_RegName set, a duplicate is opened.
    /// </summary>
    private void OpenChildForm(Form form, bool activateExisting)
    {
        // Stays false when the duplicate search is skipped or finds nothing, which leads to the
        // new window being opened below.
        bool found = false;
        // A calculator that names itself by no Tag is told apart by its class.
        if (form.Tag == null) form.Tag = form.GetType().FullName;

        // Holding Ctrl while App_RegName is non-empty skips the search entirely, so a second copy
        // of a calculator can be opened even when activateExisting is true.
        if (ModifierKeys != Keys.Control || AppSettings.App_RegName == string.Empty)
        {
            frmHlaska message;
            foreach (Form child in base.MdiChildren)
            {
                // Two windows count as the same calculator when their Tag strings match, whatever
                // their titles.
                if (child.Tag.ToString() == form.Tag.ToString())
                {
                    found = true;
                    if (activateExisting)
                    {
                        child.Select();
                        if (child.WindowState != FormWindowState.Minimized)
                        {
                            return;
                        }
                        child.WindowState = FormWindowState.Normal;
                        return;
                    }
                    // This point is reached only when activateExisting is false, since the branch
                    // above always returns.
                    if (AppSettings.App_RegName == string.Empty)
                    {
                        message = new frmHlaska();
                        message.StartPosition = FormStartPosition.CenterParent;
                        message.ShowDialog();
                        return;
                    }
                    // Resetting found lets the code fall through to the opening block and create
                    // another instance with the same Tag.
                    found = false;
                    break;
                }
            }
        }
        if (!found)
        {
            // The new child gets a resizable, maximizable frame centred on the parent, whatever
            // border style the form had before.
            form.MdiParent = this;
            form.StartPosition = FormStartPosition.CenterParent;
            form.FormBorderStyle = FormBorderStyle.Sizable;
            form.MaximizeBox = true;
            // Declared before the FormClosed lambda so the closure can use it. It is assigned the
            // panel button below, before Show lets the form close.
            RibbonButton item = null;
            form.FormClosed += delegate (object closedSender, FormClosedEventArgs closedArgs)
            {
                // The title drop-down is emptied first and rebuilt at the end of this handler from
                // the windows that are still open.
                ribbonComboBox.DropDownItems.Clear();
                int index = -1;
                int closedIndex = -1;
                Form closedForm = (Form)closedSender;
                // Finds the closed form's position in MdiChildren. That position is then used as
                // an index into ribbonPanel7.Items, so panel buttons and child windows are taken
                // to be in the same order. For example, if the closed form is the third child, the
                // third panel button is removed.
                foreach (Form child in MdiChildren)
                {
                    index++;
                    if (closedForm.Text == child.Text && closedForm == child)
                    {
                        closedIndex = index;
                    }
                }
                // Where the closed form has already left MdiChildren (Mono), its own button is taken.
                if (closedIndex == -1) closedIndex = ribbonPanel7.Items.IndexOf(item);
                if (closedIndex != -1)
                {
                    // The removal is wrapped so that an index with no button behind it is ignored.
                    // An empty catch also swallows any other failure here.
                    try
                    {
                        ribbonPanel7.Items[closedIndex].Visible = false;
                        ribbonPanel7.Items.RemoveAt(closedIndex);
                    }
                    catch
                    {
                    }
                }
                // Adds one title button per remaining window, leaving out the form being closed in
                // case it is still listed.
                foreach (Form child in MdiChildren)
                {
                    if (closedForm != child)
                    {
                        RibbonButton windowButton = new RibbonButton(child.Text);
                        windowButton.Click += new EventHandler(ActivateWindowByTitle);
                        ribbonComboBox.DropDownItems.Add(windowButton);
                    }
                }
            };
            // The ribbon images below are loaded by name from MainForm's resources, or are built
            // by BackgroundImages methods.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            // Every window gets two buttons. This drop-down one finds its window by title, and the
            // panel one created next finds it by Tag.
            RibbonButton button = new RibbonButton(form.Text);
            button.Click += new EventHandler(ActivateWindowByTitle);
            ribbonComboBox.DropDownItems.Add(button);
            item = new RibbonButton(form.Text);
            // ActivateWindowByTag compares this Tag with the children's Tags, so it must equal the
            // form's Tag as set above.
            item.Tag = form.Tag;
            item.MinSizeMode = RibbonElementSizeMode.Compact;
            item.Click += new EventHandler(ActivateWindowByTag);
            // Picks an image by testing whether the title contains each module's name, in this
            // order. The first match wins, so an earlier name contained in the title stops later
            // tests. A title that matches none leaves the button without an image.
            if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Hmot)))
            {
                item.Image = (Image)resources.GetObject("hmotnost");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Hmot2)))
            {
                item.Image = (Image)resources.GetObject("hmotnost2");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Svarovani)))
            {
                item.Image = (Image)resources.GetObject("svarovani");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Souradnice)))
            {
                item.Image = (Image)resources.GetObject("souradnice");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Norm_sv)))
            {
                item.Image = (Image)resources.GetObject("norm_sv");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Norm_oc)))
            {
                item.Image = (Image)resources.GetObject("norm_oc");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Obrob2)))
            {
                // Obrob2 is the only branch that sets both a large image and a SmallImage.
                item.Image = BackgroundImages.CatEngineeringMint();
                item.SmallImage = (Image)resources.GetObject("katPodni");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Obrob)))
            {
                item.Image = (Image)resources.GetObject("obrob2");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Obrob193)))
            {
                item.Image = BackgroundImages.LineartCutting();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Tolerance)))
            {
                item.Image = (Image)resources.GetObject("tolerance");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Preved_Tvrd)))
            {
                item.Image = (Image)resources.GetObject("preved_tvrd");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Drsnost)))
            {
                item.Image = (Image)resources.GetObject("drsnost");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Ohranismus)))
            {
                item.Image = (Image)resources.GetObject("ohranismus");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Strojni_crty)))
            {
                item.Image = (Image)resources.GetObject("strojni_crty");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Lis_materiálu)))
            {
                item.Image = (Image)resources.GetObject("lis_materialu");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Opt)))
            {
                item.Image = (Image)resources.GetObject("opt");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Stehovani)))
            {
                item.Image = (Image)resources.GetObject("stehovani");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Nepouzito)))
            {
                item.Image = (Image)resources.GetObject("pouzito");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Kalk)))
            {
                item.Image = (Image)resources.GetObject("kalk");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Obrob4)))
            {
                item.Image = (Image)resources.GetObject("dokumety");
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Trysky)))
            {
                item.Image = BackgroundImages.Trysky();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Palici)))
            {
                item.Image = BackgroundImages.GasCuttingDown32x32();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Rezani_profilu)))
            {
                item.Image = BackgroundImages.WaterJetCutting32x32();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.TrObro4)))
            {
                item.Image = BackgroundImages.TrObroba();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Ohyb_Trub)))
            {
                item.Image = BackgroundImages.Ohyb();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Svarovani_Vypocty)))
            {
                item.Image = BackgroundImages.SvarVypocty();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Vyhrevy)))
            {
                item.Image = BackgroundImages.Vyhrevy();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Zavity)))
            {
                item.Image = BackgroundImages.ChulasMint();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Drsnost_por)))
            {
                item.Image = BackgroundImages.DrsnostPorov();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.ZahMod)))
            {
                item.Image = BackgroundImages.ZahMod();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Dokumenty)))
            {
                item.Image = BackgroundImages.Dokumenty();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Orbitrbal)))
            {
                item.Image = BackgroundImages.Drill2();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Svarovani_Fe)))
            {
                item.Image = BackgroundImages.SvarovaniFe();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Sedliny15)))
            {
                item.Image = BackgroundImages.Sedliny();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Sila_v_Laseru)))
            {
                item.Image = BackgroundImages.SilaVLaseru();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Taveny_Materiál)))
            {
                item.Image = BackgroundImages.TavenyMaterial();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Lomperc)))
            {
                item.Image = BackgroundImages.Lomperc();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Lomená_tabule)))
            {
                item.Image = BackgroundImages.LomenaTabule();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Svar)))
            {
                item.Image = BackgroundImages.Svar();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Noztrysek)))
            {
                item.Image = BackgroundImages.Noztrysek();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Trysky_Empty)))
            {
                item.Image = BackgroundImages.TryskyEmpty();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Modul44)))
            {
                item.Image = BackgroundImages.Modul44();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.PlechyGILOTyna)))
            {
                item.Image = BackgroundImages.Plechy();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Modul45)))
            {
                item.Image = BackgroundImages.Modul45();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Modul47)))
            {
                item.Image = BackgroundImages.Modul47();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Kazety)))
            {
                item.Image = BackgroundImages.Kazety();
            }
            else if (form.Text.Contains(Moduly.ToStringEnums(Moduly.Id_Typ.Modul46)))
            {
                item.Image = BackgroundImages.Modul46();
            }
            // The button is added to the panel before Show, which keeps the panel order the same
            // as the order in which windows open.
            ribbonPanel7.Items.Add(item);
            // When ribbonTab4 is the active tab, homeTab is selected and then ribbonTab4 again; no
            // other tab is affected.
            if (mainRibbon.ActiveTab == ribbonTab4)
            {
                mainRibbon.ActiveTab = homeTab;
                mainRibbon.ActiveTab = ribbonTab4;
            }
            form.Show();
        }
    }

    /// <summary>
    /// Panel buttons for several copies of one calculator share both text and Tag. The clicked
    /// button's rank among same-text buttons is therefore matched to the same rank among children
    /// with its Tag. Example: three "Tolerance" buttons where the second is clicked gives position
    /// 2, and the second child with that Tag is selected. If the clicked button is not in the
    /// panel, position stays 0 and no window is activated.
    /// </summary>
    private void ActivateWindowByTag(object sender, EventArgs e)
    {
        RibbonButton clicked = (RibbonButton)sender;
        int count = 0;
        int position = 0;
        foreach (RibbonItem entry in ribbonPanel7.Items)
        {
            RibbonButton current = (RibbonButton)entry;
            if (current.Text == clicked.Text)
            {
                count++;
                if (current == clicked)
                {
                    position = count;
                }
            }
        }
        // The rank counter starts at 1 because position counts from 1, and it only rises on
        // children whose Tag matches.
        int on = 1;
        foreach (Form child in base.MdiChildren)
        {
            if (child.Tag.ToString() == clicked.Tag.ToString())
            {
                if (on == position)
                {
                    child.Select();
                    // A window that is not minimized is only selected, and the loop ends. A
                    // minimized one is also restored to Normal.
                    if (child.WindowState != FormWindowState.Minimized)
                    {
                        break;
                    }
                    child.WindowState = FormWindowState.Normal;
                    return;
                }
                else
                {
                    on++;
                }
            }
        }
    }

    /// <summary>
    /// Works like ActivateWindowByTag, but ranks by title among the drop-down items and the
    /// children's Text. Two windows with the same title are told apart only by their order.
    /// </summary>
    private void ActivateWindowByTitle(object sender, EventArgs e)
    {
        RibbonButton clicked = (RibbonButton)sender;
        int count = 0;
        int position = 0;
        foreach (RibbonItem entry in ribbonComboBox.DropDownItems)
        {
            RibbonButton current = (RibbonButton)entry;
            if (current.Text == clicked.Text)
            {
                count++;
                if (current == clicked)
                {
                    position = count;
                }
            }
        }
        int on = 1;
        foreach (Form child in base.MdiChildren)
        {
            if (child.Text == clicked.Text)
            {
                if (on == position)
                {
                    child.Select();
                    if (child.WindowState != FormWindowState.Minimized)
                    {
                        break;
                    }
                    child.WindowState = FormWindowState.Normal;
                    return;
                }
                else
                {
                    on++;
                }
            }
        }
    }

    /// <summary>
    /// An empty handler that does nothing when raised.
    /// </summary>
    private void HandleNoOp(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Each Open handler below creates a fresh form on every click. When OpenChildForm activates an
    /// existing window, that fresh form is left unshown.
    /// </summary>
    private void OpenWeightCalculator(object sender, EventArgs e)
    {
        frmVypoctyHmotnosti item = new frmVypoctyHmotnosti();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Hmot);
        this.OpenChildForm(item, true);
    }

    private void OpenWeightCalculator2(object sender, EventArgs e)
    {
        frmVypocetHmotnosti2 item = new frmVypocetHmotnosti2();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Hmot2);
        this.OpenChildForm(item, true);
    }

    private void OpenRelocation(object sender, EventArgs e)
    {
        frmStehovani4 item = new frmStehovani4();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Stehovani);
        this.OpenChildForm(item, true);
    }

    /// <summary>
    /// Only this handler guards construction and opening. Any exception is passed to ErrToLog with
    /// the given text instead of reaching the event caller.
    /// </summary>
    private void OpenLoadCalculator(object sender, EventArgs e)
    {
        try
        {
            frmVypocetSvarovani4 item = new frmVypocetSvarovani4();
            item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Svarovani);
            OpenChildForm(item, true);
        }
        catch (Exception ex)
        {
            new ErrToLog(ex, true, "Err LoadModul Svarovani");
        }
    }

    private void OpenLoadCalculation(object sender, EventArgs e)
    {
        frmSvarovani4 item = new frmSvarovani4();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Svarovani_Fe);
        this.OpenChildForm(item, true);
    }

    private void OpenCoordinates(object sender, EventArgs e)
    {
        frmSouradnice item = new frmSouradnice();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Souradnice);
        this.OpenChildForm(item, true);
    }

    private void OpenJointSpecs(object sender, EventArgs e)
    {
        frmNormySpoj item = new frmNormySpoj();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Norm_sv);
        this.OpenChildForm(item, true);
        // Refreshes the login labels after the window is shown or activated. The OpenJointSpecs2
        // variant below does not do this.
        this.RefreshLogonState();
    }

    private void OpenSteelSpecs(object sender, EventArgs e)
    {
        frmNormyOceli2 item = new frmNormyOceli2();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Norm_oc);
        this.OpenChildForm(item, true);
        this.RefreshLogonState();
    }

    private void OpenMachinability2(object sender, EventArgs e)
    {
        frmObrob2 item = new frmObrob2();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Obrob2);
        this.OpenChildForm(item, true);
    }

    /// <summary>
    /// Opens frmDPrVrtaku under the Trysky title, so the panel image comes from the Trysky branch.
    /// OpenDrillingReference2 does exactly the same.
    /// </summary>
    private void OpenDrillingReference(object sender, EventArgs e)
    {
        frmDPrVrtaku item = new frmDPrVrtaku();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Trysky);
        this.OpenChildForm(item, true);
    }

    private void OpenTolerance(object sender, EventArgs e)
    {
        frmTolerance item = new frmTolerance();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Tolerance);
        this.OpenChildForm(item, true);
    }

    private void OpenHardnessConversion(object sender, EventArgs e)
    {
        frmPrevodTvrdosti item = new frmPrevodTvrdosti();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Preved_Tvrd);
        this.OpenChildForm(item, true);
    }

    private void OpenDeletion(object sender, EventArgs e)
    {
        frmOptDel item = new frmOptDel();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Opt);
        this.OpenChildForm(item, true);
    }

    private void OpenTransformation4(object sender, EventArgs e)
    {
        // Both frmTrObro4 handlers set Tag explicitly from the module name instead of leaving it
        // to OpenChildForm. This way an Obrob4 window and a TrObro4 window of the same class are
        // not treated as the same calculator.
        frmTrObro4 item = new frmTrObro4();
        // The module kind is passed to the form as its id_Typ, cast from the enum to int.
        item.id_Typ = (int)Moduly.Id_Typ.Obrob4;
        item.Tag = Moduly.ToStringEnums(Moduly.Id_Typ.Obrob4);
        // The title is copied from the Tag, so title-based and Tag-based lookups use the same
        // string for this window.
        item.Text = item.Tag.ToString();
        this.OpenChildForm(item, true);
    }

    private void OpenCalculation(object sender, EventArgs e)
    {
        frmKalkulace item = new frmKalkulace();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Kalk);
        this.OpenChildForm(item, true);
    }

    private void OpenDrillingReference2(object sender, EventArgs e)
    {
        frmDPrVrtaku item = new frmDPrVrtaku();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Trysky);
        this.OpenChildForm(item, true);
    }

    private void OpenMachinability(object sender, EventArgs e)
    {
        frmObrob2 item = new frmObrob2();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Obrob2);
        this.OpenChildForm(item, true);
    }

    private void OpenCoordinates2(object sender, EventArgs e)
    {
        frmSouradnice item = new frmSouradnice();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Souradnice);
        this.OpenChildForm(item, true);
    }

    private void OpenJointSpecs2(object sender, EventArgs e)
    {
        frmNormySpoj item = new frmNormySpoj();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Norm_sv);
        this.OpenChildForm(item, true);
    }

    private void OpenSteelSpecs2(object sender, EventArgs e)
    {
        frmNormyOceli2 item = new frmNormyOceli2();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Norm_oc);
        this.OpenChildForm(item, true);
    }

    private void OpenMachinabilityBase(object sender, EventArgs e)
    {
        frmObrobitelnost item = new frmObrobitelnost();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Obrob);
        this.OpenChildForm(item, true);
    }

    private void OpenTolerance2(object sender, EventArgs e)
    {
        frmTolerance item = new frmTolerance();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Tolerance);
        this.OpenChildForm(item, true);
    }

    private void OpenHardnessConversion2(object sender, EventArgs e)
    {
        frmPrevodTvrdosti item = new frmPrevodTvrdosti();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Preved_Tvrd);
        this.OpenChildForm(item, true);
    }

    private void OpenProfileCutting(object sender, EventArgs e)
    {
        frmRezani4 item = new frmRezani4();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Rezani_profilu);
        this.OpenChildForm(item, true);
    }

    private void OpenWelding(object sender, EventArgs e)
    {
        frmPaleniE4 item = new frmPaleniE4();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Palici);
        this.OpenChildForm(item, true);
    }

    /// <summary>
    /// Updates the login button, orb item and label from App.LogonName. A non-empty name shows it
    /// in the label and, for App.IsSA, makes adminButton visible. An empty name clears the label.
    /// Nothing here hides adminButton again.
    /// </summary>
    private void RefreshLogonState()
    {
        if (App.LogonName != string.Empty)
        {
            this.loginButton.Text = "Administrátor";
            this.loginOrbItem.Text = "Administrátor";
            this.LogonLabel.Text = "Uživatel => " + App.LogonName;
            if (App.IsSA)
            {
                this.adminButton.Visible = true;
            }
        }
        else
        {
            this.loginButton.Text = "Nepřihlášen";
            this.loginOrbItem.Text = "Nepřihlášen";
            this.LogonLabel.Text = string.Empty;
        }
    }

    /// <summary>
    /// Forwards to OnLoginClick with null sender and args. RunAkeHandler2 does the same.
    /// </summary>
    private void RunAkeHandler(object sender, EventArgs e)
    {
        this.OnLoginClick(null, null);
    }

    /// <summary>
    /// Forwards to ShowHelpForActiveChild with null arguments.
    /// </summary>
    private void RunAkmHandler(object sender, EventArgs e)
    {
        this.ShowHelpForActiveChild(null, null);
    }

    private void RunAkeHandler2(object sender, EventArgs e)
    {
        this.OnLoginClick(null, null);
    }

    /// <summary>
    /// Forwards to ShowInfoDialog with null arguments.
    /// </summary>
    private void RunAkwHandler(object sender, EventArgs e)
    {
        this.ShowInfoDialog(null, null);
    }

    private void OpenSvarVypocty(object sender, EventArgs e)
    {
        // frmSvarVypocty takes a constructor argument, passed as 0x1. Tag is set to the module
        // name, so matching goes by that string and not by the class name.
        frmSvarVypocty item = new frmSvarVypocty(0x1);
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Svarovani_Vypocty);
        item.Tag = Moduly.ToStringEnums(Moduly.Id_Typ.Svarovani_Vypocty);
        this.OpenChildForm(item, true);
    }
    private void OpenHangers(object sender, EventArgs e)
    {
        frmZavity item = new frmZavity();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Zavity);
        this.OpenChildForm(item, true);
    }
    /// <summary>
    /// Opens frmDrsnostPorov under the Drsnost_por title. Its panel image comes from that branch
    /// unless an earlier module name is contained in the title.
    /// </summary>
    private void OpenHardnessComparison(object sender, EventArgs e)
    {
        frmDrsnostPorov item = new frmDrsnostPorov();
        item.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Drsnost_por);
        this.OpenChildForm(item, true);
    }
    private void OpenTransformation4b(object sender, EventArgs e)
    {
        // Same as OpenTransformation4 but with the TrObro4 module kind. The separate Tag makes
        // this window distinct from the Obrob4 one.
        frmTrObro4 item = new frmTrObro4();
        item.id_Typ = (int)Moduly.Id_Typ.TrObro4;
        item.Tag = Moduly.ToStringEnums(Moduly.Id_Typ.TrObro4);
        item.Text = item.Tag.ToString();
        this.OpenChildForm(item, true);
    }
}
