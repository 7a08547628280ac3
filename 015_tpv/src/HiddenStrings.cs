// Stand-ins for the numeric-id string lookups that the code calls. The texts behind these ids are
// hidden in the first commit and are not part of this program: each lookup returns its id as text,
// such as "[717680542]", so that the code runs; where a query, a name or a key is hidden, the job
// that needs it cannot work. All the lookup names stand here, in one place.

internal static class HiddenString
{
    internal static string Id(int id) { return "[" + id + "]"; }
}

public static class StringLookup
{
    public static string nk(int id) { return HiddenString.Id(id); }
    public static string ik(int id) { return HiddenString.Id(id); }
    public static string Get(int id) { return HiddenString.Id(id); }
}

public static class StringResources
{
    public static string ws(int id) { return HiddenString.Id(id); }
    public static string ga(int id) { return HiddenString.Id(id); }
    public static string GetString(int id) { return HiddenString.Id(id); }
    public static string Get(int id) { return HiddenString.Id(id); }
}

public static class StringTable
{
    public static string GetText(int id) { return HiddenString.Id(id); }
    public static string cu(int id) { return HiddenString.Id(id); }
    public static string ce(int id) { return HiddenString.Id(id); }
    public static string cm(int id) { return HiddenString.Id(id); }
}

public static class TextTable
{
    public static string fc(int id) { return HiddenString.Id(id); }
}

public static class TextResources
{
    public static string cd(int id) { return HiddenString.Id(id); }
}

public static class ResourceKeys
{
    public static string GetString(int id) { return HiddenString.Id(id); }
}

namespace tpv
{
    public static class b
    {
        public static string bm(int id) { return HiddenString.Id(id); }
        public static string ai(int id) { return HiddenString.Id(id); }
    }

    public static class Local
    {
        public static string bm(int id) { return HiddenString.Id(id); }
    }

    /// <summary>Message table read by index (Hlaska.hl[n].h); its texts are hidden too.</summary>
    public static class Hlaska
    {
        public class Text
        {
            public string h;
        }

        public static readonly Text[] hl = Create(76);

        private static Text[] Create(int n)
        {
            Text[] t = new Text[n];
            for (int i = 0; i < n; i++) t[i] = new Text { h = "[hl " + i + "]" };
            return t;
        }
    }

    /// <summary>Message tables of the starts, read by index; their texts are hidden too.</summary>
    public static class hlaska
    {
        public static readonly string[] Titulek = { "[Titulek 0]" };
        public static readonly string[] Uvodni = { "[Uvodni 0]" };
        public static readonly string[] UvodniUltimate = { "[UvodniUltimate 0]" };
        public static readonly string[] Verze = { "[Verze 0]" };
    }
}

namespace alderel
{
    public static class d
    {
        public static string cr(int id) { return HiddenString.Id(id); }
    }

    public static class Retezce
    {
        public static string Text(int id) { return HiddenString.Id(id); }
    }

}

public static class StringDecoder
{
    public static string Get(int id) { return HiddenString.Id(id); }
    public static string ap(int id) { return HiddenString.Id(id); }
}

namespace tpvUpdate
{
    public static class l
    {
        public static string au(int id) { return HiddenString.Id(id); }
    }
}
