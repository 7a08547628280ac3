using tpv;

/// <summary>
/// The addresses of the program's web pages (help, feedback, the maker's page, news). The pages
/// are outside servers: each address is a setting of the settings file under the member's name,
/// by default a page of this machine.
/// </summary>
internal static class Promenne
{
    internal static string UrlWebove_Napovedy { get { return Url("UrlWebove_Napovedy"); } }

    internal static string UrlWebove_Zpetna_vazba { get { return Url("UrlWebove_Zpetna_vazba"); } }

    internal static string UrlWebove_Gardevo { get { return Url("UrlWebove_Gardevo"); } }

    internal static string UrlWebove_Novinky { get { return Url("UrlWebove_Novinky"); } }

    private static string Url(string key)
    {
        string s = new cXML().GetValueFromNod(key);
        return s == string.Empty ? "http://localhost/" : s;
    }
}
