using System.Drawing;
using System.Resources;

/// <summary>
/// The images of the main window's ribbon, the window buttons and the MINI watermark, kept in
/// BackgroundImages.resx (the images themselves are not in the first commit: blank placeholders).
/// </summary>
internal static class BackgroundImages
{
    private static readonly ResourceManager resources = new ResourceManager(typeof(BackgroundImages));

    private static Image Get(string name) { return (Image)resources.GetObject(name); }

    internal static Image CCUkazka() { return Get("CCUkazka"); }
    internal static Image CatEngineeringMint() { return Get("CatEngineeringMint"); }
    internal static Image ChulasMint() { return Get("ChulasMint"); }
    internal static Image Dokumenty() { return Get("Dokumenty"); }
    internal static Image Drill2() { return Get("Drill2"); }
    internal static Image DrsnostPorov() { return Get("DrsnostPorov"); }
    internal static Image GasCuttingDown32x32() { return Get("GasCuttingDown32x32"); }
    internal static Image Kazety() { return Get("Kazety"); }
    internal static Image LineartCutting() { return Get("LineartCutting"); }
    internal static Image LomenaTabule() { return Get("LomenaTabule"); }
    internal static Image Lomperc() { return Get("Lomperc"); }
    internal static Image Modul44() { return Get("Modul44"); }
    internal static Image Modul45() { return Get("Modul45"); }
    internal static Image Modul46() { return Get("Modul46"); }
    internal static Image Modul47() { return Get("Modul47"); }
    internal static Image Noztrysek() { return Get("Noztrysek"); }
    internal static Image Ohyb() { return Get("Ohyb"); }
    internal static Image Plechy() { return Get("Plechy"); }
    internal static Image Sedliny() { return Get("Sedliny"); }
    internal static Image SilaVLaseru() { return Get("SilaVLaseru"); }
    internal static Image Svar() { return Get("Svar"); }
    internal static Image SvarVypocty() { return Get("SvarVypocty"); }
    internal static Image SvarovaniFe() { return Get("SvarovaniFe"); }
    internal static Image TavenyMaterial() { return Get("TavenyMaterial"); }
    internal static Image TrObroba() { return Get("TrObroba"); }
    internal static Image Trysky() { return Get("Trysky"); }
    internal static Image TryskyEmpty() { return Get("TryskyEmpty"); }
    internal static Image Vyhrevy() { return Get("Vyhrevy"); }
    internal static Image WaterJetCutting32x32() { return Get("WaterJetCutting32x32"); }
    internal static Image ZahMod() { return Get("ZahMod"); }
    internal static Image gx() { return Get("gx"); }
    internal static Image gy() { return Get("gy"); }
    internal static Image gz() { return Get("gz"); }
    internal static Image ha() { return Get("ha"); }
    internal static Image hc() { return Get("hc"); }
    internal static Image hd() { return Get("hd"); }
    internal static Image he() { return Get("he"); }
    internal static Image hf() { return Get("hf"); }
    internal static Image hg() { return Get("hg"); }
    internal static Image hi() { return Get("hi"); }
    internal static Image hk() { return Get("hk"); }
    internal static Image hl() { return Get("hl"); }
    internal static Image hm() { return Get("hm"); }
    internal static Image ho() { return Get("ho"); }
    internal static Image hp() { return Get("hp"); }
    internal static Image hq() { return Get("hq"); }
    internal static Image hr() { return Get("hr"); }
    internal static Image hs() { return Get("hs"); }
    internal static Image ht() { return Get("ht"); }
    internal static Image hv() { return Get("hv"); }
    internal static Image hw() { return Get("hw"); }
    internal static Image hy() { return Get("hy"); }
    internal static Image ia() { return Get("ia"); }
    internal static Image ib() { return Get("ib"); }
    internal static Image ic() { return Get("ic"); }
    internal static Image id() { return Get("id"); }
    internal static Image ie() { return Get("ie"); }
    internal static Image ig() { return Get("ig"); }
    internal static Image ih() { return Get("ih"); }
    internal static Image ii() { return Get("ii"); }
    internal static Image ij() { return Get("ij"); }
    internal static Image ik() { return Get("ik"); }
    internal static Image im() { return Get("im"); }
    internal static Image iq() { return Get("iq"); }
    internal static Image it() { return Get("it"); }
    internal static Image iu() { return Get("iu"); }
    internal static Image iv() { return Get("iv"); }
    internal static Image iw() { return Get("iw"); }
    internal static Image iz() { return Get("iz"); }
    internal static Image ja() { return Get("ja"); }
    internal static Image je() { return Get("je"); }
    internal static Image jg() { return Get("jg"); }
    internal static Image ji() { return Get("ji"); }
    internal static Image jj() { return Get("jj"); }
    internal static Image jk() { return Get("jk"); }
    internal static Image jl() { return Get("jl"); }
    internal static Image jm() { return Get("jm"); }
    internal static Image jn() { return Get("jn"); }
    internal static Image jo() { return Get("jo"); }
    internal static Image jp() { return Get("jp"); }
}
