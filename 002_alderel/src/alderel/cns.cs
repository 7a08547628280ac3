namespace alderel
{
    /// <summary>Texts of frmDrsnostPorov: its help file and topic, messages, print subtitle and footer.</summary>
    public static class cns
    {
        public const string NapovedaHtmlName = tpv.Napoveda.chm;
        public const string NapovedaStr30 = "30";
        public const string NapovedaChyba = "Soubor s nápovědou nebyl nalezen!";
        public const string chyba = "Chyba";
        public const string Porovnavaci_decky = "Porovnávací tabulka drsnosti";
        public const string PraskyUnik = "TPV program";
    }

    /// <summary>Number formats that do not follow the user's regional settings.</summary>
    public static class Formaty
    {
        public static readonly System.IFormatProvider en_US = System.Globalization.CultureInfo.GetCultureInfo("en-US");
    }

    /// <summary>Texts of the delete question of ModuleRowsForm.</summary>
    public static class Resource
    {
        public static class Texty
        {
            public const string MsgToDelete1 = "Opravdu chcete odstranit vybraný záznam?";
            public const string MsgCaption = "Odstranit záznam";
        }
    }
}
