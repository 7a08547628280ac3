using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using tpv;

public sealed partial class MainForm : RibbonForm
{
    private IContainer components;
    private Ribbon mainRibbon;
    private RibbonTab ribbonTab1;
    private RibbonPanel ribbonPanel1;
    private RibbonButton ribbonButton1;
    private RibbonButton ribbonButton2;
    private RibbonButton ribbonButton3;
    private RibbonButton ribbonButton4;
    private RibbonButton ribbonButton5;
    private RibbonButton ribbonButton6;
    private RibbonButton ribbonButton7;
    private RibbonButton ribbonButton8;
    private RibbonButton ribbonButton9;
    private RibbonButton ribbonButton10;
    private RibbonSeparator ribbonSeparator1;
    private RibbonButton ribbonButton11;
    private RibbonButton ribbonButton12;
    private RibbonTab ribbonTab2;
    private RibbonTab homeTab;
    private RibbonButton ribbonButton13;
    private RibbonButton ribbonButton14;
    private RibbonButton ribbonButton15;
    private RibbonButton ribbonButton16;
    private RibbonSeparator ribbonSeparator2;
    private RibbonButton ribbonButton17;
    private RibbonButton ribbonButton18;
    private RibbonButton ribbonButton19;
    private RibbonButton ribbonButton20;
    private RibbonButton ribbonButton21;
    private RibbonSeparator ribbonSeparator3;
    private RibbonButton ribbonButton22;
    private StatusStrip statusStrip;
    private ToolStripStatusLabel statusLabel1;
    private ToolStripStatusLabel statusLabel2;
    private ToolStripStatusLabel statusLabel;
    private RibbonPanel ribbonPanel2;
    private RibbonButton ribbonButton23;
    private RibbonSeparator ribbonSeparator4;
    private RibbonButton loginButton;
    private RibbonOrbMenuItem ribbonOrbMenuItem1;
    private RibbonSeparator ribbonSeparator5;
    private RibbonOrbMenuItem loginOrbItem;
    private RibbonButton ribbonButton25;
    private RibbonOrbMenuItem ribbonOrbMenuItem3;
    private RibbonSeparator ribbonSeparator6;
    private RibbonSeparator ribbonSeparator7;
    private RibbonButton ribbonButton26;
    private RibbonOrbMenuItem ribbonOrbMenuItem4;
    private RibbonSeparator ribbonSeparator8;
    private RibbonButton ribbonButton27;
    private RibbonButton ribbonButton28;
    private RibbonSeparator ribbonSeparator9;
    private RibbonOrbMenuItem ribbonOrbMenuItem5;
    private RibbonOrbMenuItem ribbonOrbMenuItem6;
    private RibbonPanel ribbonPanel3;
    private RibbonPanel ribbonPanel4;
    private RibbonButton ribbonButton29;
    private RibbonPanel ribbonPanel5;
    private RibbonButton ribbonButton30;
    private RibbonPanel ribbonPanel6;
    private RibbonTab ribbonTab4;
    private RibbonPanel ribbonPanel7;
    private RibbonButton ribbonButton31;
    private RibbonButton ribbonButton32;
    private RibbonButton ribbonButton33;
    private RibbonButton ribbonButton34;
    private RibbonButton ribbonButton35;
    private RibbonButton ribbonButton36;
    private RibbonButton ribbonButton37;
    private RibbonButton ribbonButton38;
    private RibbonButton ribbonButton39;
    private RibbonButton ribbonButton40;
    private RibbonButton ribbonButton41;
    private RibbonPanel ribbonPanel8;
    private RibbonButton ribbonButton42;
    private RibbonButton ribbonButton43;
    private RibbonButton ribbonButton44;
    private RibbonButton ribbonButton45;
    private RibbonButton ribbonButton46;
    private RibbonButton ribbonButton47;
    private RibbonButton ribbonButton48;
    private RibbonPanel ribbonPanel9;
    private RibbonButton ribbonButton49;
    private RibbonButton ribbonButton50;
    private RibbonButton ribbonButton51;
    private RibbonButton ribbonButton52;
    private RibbonButton ribbonButton53;
    private RibbonButton ribbonButton54;
    private RibbonButton ribbonButton55;
    private RibbonButton ribbonButton56;
    private RibbonButton ribbonButton57;
    private RibbonOrbMenuItem ribbonOrbMenuItem7;
    private RibbonButton ribbonButton58;
    private RibbonPanel ribbonPanel10;
    private RibbonButton ribbonButton59;
    private RibbonButton ribbonButton60;
    private RibbonButton ribbonButton61;
    private RibbonButton ribbonButton62;
    private RibbonButton ribbonButton63;
    private RibbonButton ribbonButton64;
    private RibbonButton ribbonButton65;
    private RibbonButton ribbonButton66;
    private RibbonButton ribbonButton67;
    private RibbonButton ribbonButton68;
    private RibbonButton ribbonButton69;
    private RibbonButton ribbonButton70;
    private RibbonButton ribbonButton71;
    private RibbonSeparator ribbonSeparator10;
    private RibbonButton ribbonButton72;
    private RibbonButton ribbonButton73;
    private RibbonButton ribbonButton74;
    private RibbonButton ribbonButton75;
    private RibbonButton ribbonButton76;
    private RibbonButton ribbonButton77;
    private RibbonButton ribbonButton78;
    private RibbonButton ribbonButton79;
    private RibbonButton ribbonButton80;
    private RibbonButton ribbonButton81;
    private RibbonPanel ribbonPanel11;
    private RibbonButton ribbonButton82;
    private RibbonButton ribbonButton83;
    private RibbonButton ribbonButton84;
    private RibbonButton ribbonButton85;
    private RibbonButton ribbonButton86;
    private RibbonOrbMenuItem ribbonOrbMenuItem8;
    private RibbonButton ribbonButton87;
    private RibbonButton ribbonButton88;
    private RibbonButton ribbonButton89;
    private RibbonOrbMenuItem ribbonOrbMenuItem9;
    private RibbonSeparator ribbonSeparator11;
    private ToolStripStatusLabel statusLabel4;
    private ToolStripStatusLabel statusLabel5;
    private RibbonButton ribbonButton90;
    public ToolStripStatusLabel LogonLabel;
    private RibbonButton ribbonButton91;
    private RibbonSeparator ribbonSeparator12;
    private RibbonTab ribbonTab5;
    private RibbonPanel ribbonPanel12;
    private RibbonButton ribbonButton92;
    private RibbonButton ribbonButton93;
    private RibbonButton ribbonButton94;
    private ToolTip toolTip;
    private RibbonButton ribbonButton95;
    private RibbonSeparator ribbonSeparator13;
    private RibbonSeparator ribbonSeparator14;
    private RibbonButton ribbonButton96;
    private RibbonButton ribbonButton97;
    private RibbonButton ribbonButton98;
    private RibbonButton ribbonButton99;
    private RibbonSeparator ribbonSeparator15;
    private RibbonSeparator ribbonSeparator16;
    private RibbonButton ribbonButton100;
    private ToolStripStatusLabel statusLabel6;
    private RibbonButton ribbonButton101;
    private RibbonButton ribbonButton102;
    private RibbonTab ribbonTab6;
    private RibbonPanel ribbonPanel13;
    private RibbonButton ribbonButton103;
    private RibbonButton ribbonButton104;
    private RibbonButton ribbonButton105;
    private RibbonButton ribbonButton106;
    private RibbonButton ribbonButton107;
    private RibbonButton ribbonButton108;
    private RibbonButton ribbonButton109;
    private RibbonTab HomeTab;
    private RibbonPanel HomePanel;
    private RibbonTab ProjectTab;
    private RibbonPanel ProjectPanel;
    private RibbonTab DataTab;
    private RibbonPanel DataPanel;
    private RibbonButton ribbonButton110;
    private RibbonButton ribbonButton111;
    private RibbonButton ribbonButton112;
    private RibbonButton ribbonButton113;
    private RibbonButton ribbonButton114;
    private RibbonButton ribbonButton115;
    private RibbonButton ribbonButton116;
    private RibbonButton ribbonButton117;
    private RibbonButton ribbonButton118;
    private RibbonButton ribbonButton119;
    private RibbonButton ribbonButton120;
    private RibbonButton ribbonButton121;
    private RibbonButton ribbonButton122;
    private RibbonButton ribbonButton123;
    private RibbonButton ribbonButton124;
    private RibbonButton ribbonButton125;
    private RibbonButton ribbonButton126;
    private RibbonButton ribbonButton127;
    private RibbonButton ribbonButton128;
    private RibbonButton ribbonButton129;
    private RibbonButton ribbonButton130;
    private RibbonButton ribbonButton131;
    private RibbonButton ribbonButton132;
    private RibbonButton ribbonButton133;
    private RibbonButton ribbonButton134;
    private RibbonButton ribbonButton135;
    private RibbonButton ribbonButton136;
    private RibbonButton ribbonButton137;
    private RibbonButton ribbonButton138;
    private RibbonTab ribbonTab10;
    private RibbonPanel ribbonPanel17;
    private RibbonButton ribbonButton139;
    private RibbonButton ribbonButton140;
    private RibbonButton ribbonButton141;
    private RibbonButton ribbonButton142;
    private RibbonButton ribbonButton143;
    private RibbonButton ribbonButton144;
    private RibbonButton ribbonButton145;
    private RibbonButton ribbonButton146;
    private RibbonButton ribbonButton147;
    private RibbonButton ribbonButton148;
    private RibbonButton ribbonButton149;
    private RibbonButton ribbonButton150;
    private RibbonButton ribbonButton151;
    private RibbonButton ribbonButton152;
    private RibbonButton ribbonButton153;
    private RibbonButton ribbonButton154;
    private RibbonButton ribbonButton155;
    private RibbonButton ribbonButton156;
    private RibbonButton ribbonButton157;
    private RibbonButton ribbonButton158;
    private RibbonButton ribbonButton159;
    private RibbonButton ribbonButton160;
    private RibbonButton ribbonButton161;
    private RibbonTab ribbonTab11;
    private RibbonPanel ribbonPanel18;
    private RibbonButton ribbonButton162;
    private RibbonOrbOptionButton orbOptionButton;
    private RibbonSeparator ribbonSeparator17;
    private RibbonButton ribbonButton163;
    private RibbonButton ribbonButton164;
    private RibbonSeparator ribbonSeparator18;
    private RibbonButton ribbonButton165;
    private ToolStripStatusLabel statusLabel7;
    private RibbonButton ribbonButton166;
    private RibbonButton ribbonButton167;
    private RibbonButton ribbonButton168;
    private RibbonButton ribbonButton169;
    private RibbonButton ribbonButton170;
    private RibbonButton ribbonButton171;
    private RibbonButton ribbonButton172;
    private RibbonButton ribbonButton173;
    private RibbonButton ribbonButton174;
    private RibbonButton ribbonButton175;
    private RibbonButton ribbonButton176;
    private RibbonButton ribbonButton177;
    private RibbonButton ribbonButton178;
    private RibbonButton ribbonButton179;
    private RibbonSeparator ribbonSeparator19;
    private RibbonButton ribbonButton180;
    private RibbonButton ribbonButton181;
    private RibbonButton ribbonButton182;
    private RibbonButton ribbonButton183;
    private RibbonPanel ribbonPanel19;
    private RibbonButton ribbonButton184;
    private RibbonButton ribbonButton185;
    private RibbonButton ribbonButton186;
    private RibbonButton ribbonButton187;
    private RibbonButton ribbonButton188;
    private RibbonButton ribbonButton189;
    private RibbonSeparator ribbonSeparator20;
    private RibbonButton ribbonButton190;
    private RibbonButton ribbonButton191;
    private RibbonTab ReportTab;
    private RibbonPanel ReportPanel;
    private RibbonButton ribbonButton192;
    private RibbonPanel ribbonPanel21;
    private RibbonButton ribbonButton193;
    private RibbonButton ribbonButton194;
    private RibbonButton ribbonButton195;
    private RibbonButton ribbonButton196;
    private RibbonButton ribbonButton197;
    private RibbonButton ribbonButton198;
    private RibbonButton ribbonButton199;
    private RibbonButton ribbonButton200;
    private RibbonButton ribbonButton201;
    private RibbonButton ribbonButton202;
    private RibbonButton ribbonButton203;
    private RibbonButton ribbonButton204;
    private RibbonButton ribbonButton205;
    private RibbonButton ribbonButton206;
    private RibbonSeparator ribbonSeparator21;
    private RibbonButton ribbonButton207;
    private RibbonButton ribbonButton208;
    private RibbonButton ribbonButton209;
    private RibbonButton ribbonButton210;
    private RibbonButton ribbonButton211;
    private RibbonButton ribbonButton212;
    private RibbonButton adminButton;
    private RibbonSeparator ribbonSeparator22;
    private RibbonButton ribbonButton214;
    private RibbonButton ribbonButton215;
    private readonly UpdateChecker moduleHost;
    private RibbonComboBox ribbonComboBox = new RibbonComboBox();
    private tpv.SplashScreenFormTPV splashScreen = new SplashScreenFormTPV();

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    public MainForm()
    {
        SuspendLayout();
        Hide();
        Thread a = new Thread(SplashScreenTPV.ShowSplashScreen);
        a.IsBackground = true;
        a.Start();
        SplashScreenTPV.UdpateStatusText("...");
        InitializeComponent();
        SplashScreenTPV.UdpateStatusText("...");
        var typeOfLicence = AppSettings.App_TypeOfLicence;
        try
        {
            moduleHost = new UpdateChecker(this);
        }
        catch (Exception ex)
        {
            new ErrToLog(ex, "...", true);
        }
    }

    private void OpenCalculationPerformanceEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.VypKalk.ToString()))
            return;
        TpvEdit.frmKalkVykonyEdit frm = new TpvEdit.frmKalkVykonyEdit();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenDensityEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.VypHmotnosti.ToString()))
            return;
        TpvEdit.frmHustota frm = new TpvEdit.frmHustota();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenTbcFiringEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.VypHmotnosti.ToString()))
            return;
        TpvEdit.frmPaleniTBC frm = new TpvEdit.frmPaleniTBC();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenHourRatesEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.VypHmotnosti.ToString()))
            return;
        TpvEdit.frmHoraky frm = new TpvEdit.frmHoraky();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenPropalNormsEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.VypHmotnosti.ToString()))
            return;
        TpvEdit.frmNormativyPropal frm = new TpvEdit.frmNormativyPropal();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenBrowsingNormsEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.VypHmotnosti.ToString()))
            return;
        TpvEdit.frmNormativyBrouseni frm = new TpvEdit.frmNormativyBrouseni();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenTbTransferEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.Stehovani.ToString()))
            return;
        TpvEdit.Stehovani.frmStehovaniTB frm = new TpvEdit.Stehovani.frmStehovaniTB();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenTransferSecondaryEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.Stehovani.ToString()))
            return;
        TpvEdit.frmStehovani2Ost frm = new TpvEdit.frmStehovani2Ost();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenSecondTransferEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.Stehovani.ToString()))
            return;
        TpvEdit.frmStehovani2Ost frm = new TpvEdit.frmStehovani2Ost();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenWeldingTbEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.Svarovani.ToString()))
            return;
        TpvEdit.frmSvarovaniTB frm = new TpvEdit.frmSvarovaniTB();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenWeldingNormsEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.Svarovani.ToString()))
            return;
        TpvEdit.frmNormativySvarovani frm = new TpvEdit.frmNormativySvarovani();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenWeldingCoefficientsEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.Svarovani.ToString()))
            return;
        TpvEdit.frmKoefSvar frm = new TpvEdit.frmKoefSvar();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenWeldingWiresEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.Svarovani.ToString()))
            return;
        TpvEdit.frmSvarDraty frm = new TpvEdit.frmSvarDraty();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenWeldingPositionsEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.Svarovani.ToString()))
            return;
        TpvEdit.frmSvarPolohy frm = new TpvEdit.frmSvarPolohy();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenWeldingBrowseEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.Svarovani.ToString()))
            return;
        TpvEdit.frmBrouseniSv frm = new TpvEdit.frmBrouseniSv();
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenBendingCoefficientsEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.OhybaceraznaTR.ToString()))
            return;
        TpvEdit.frmOhybacky_Koef frm = new TpvEdit.frmOhybacky_Koef((int)(Dokumenty.TypVypoctu.OhybackaRoura));
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenPanelBendingCoefficientsEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.OhybaceraznaTR.ToString()))
            return;
        TpvEdit.frmPanelOhyb_Koef frm = new TpvEdit.frmPanelOhyb_Koef((int)(Dokumenty.TypVypoctu.OhybacPlechu));
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenOtCoefficientsEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.OCeloplech.ToString()))
            return;
        TpvEdit.frmOT_Koeficienty frm = new TpvEdit.frmOT_Koeficienty();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenOtTransferEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.OCeloplech.ToString()))
            return;
        TpvEdit.frmOT_Preneseni frm = new TpvEdit.frmOT_Preneseni();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenPunchToolsEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.DieKnipexH100.ToString()))
            return;
        TpvEdit.frmVysekavac_Nastroje frm = new TpvEdit.frmVysekavac_Nastroje((int)(Dokumenty.TypVypoctu.Vysekavac));
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenPunchToolsSecondEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.DieKnipexH100.ToString()))
            return;
        TpvEdit.frmVysekavac_Nastroje frm = new TpvEdit.frmVysekavac_Nastroje((int)(Dokumenty.TypVypoctu.Vysekavac2));
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenClampPartCategoriesEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.OhybaceraznaTR.ToString()))
            return;
        TpvEdit.frmKlempDilyKategorie frm = new TpvEdit.frmKlempDilyKategorie();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenClampPartCoefficientsEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.OhybaceraznaTR.ToString()))
            return;
        TpvEdit.frmKlempDilyKoeficienty frm = new TpvEdit.frmKlempDilyKoeficienty((int)(Dokumenty.TypVypoctu.PakamoKlempy));
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }

    private void OpenClampPartMaterialEdit(object sender, EventArgs e)
    {
        if (!fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.OhybaceraznaTR.ToString()))
            return;
        TpvEdit.frmKlempDilyTlMat frm = new TpvEdit.frmKlempDilyTlMat();
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        RefreshLogonState();
    }
}
