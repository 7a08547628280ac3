namespace SyroTro
{
    /// <summary>
    /// Queries, column names, tab tags and texts of frmOhybacky2 (press brakes). The machines are
    /// work centres (DV) whose press-brake data and limits stand in OL_StrojeNastroje; the times
    /// of a bend by the sheet length in ohybacky_casydelky.
    /// </summary>
    internal static class OhybackyDotazy
    {
        // Tab tags of ItemEditForm2: a sheet row, or manual work.
        internal const string OP_LISTEK = "KMZALOHA";
        internal const string OP_RUCNIPRACE = "NAPOJOVY_LISTOK";

        internal const string PopisTabulky = "kalkulační tabulka ohraňovacích lisů";
        internal const string VybratDV = "SELECT Id_DV, Nazev FROM DV WHERE Aktivni = 1 AND id_Typ = @Id_Typ ORDER BY Nazev";
        internal const string VypocitatKoef = "SELECT Id_DV, Typ, TB, Kc, Kv, MaxPS, MaxSirka, MaxDelka, Poznamka, Id_Mat_OL FROM OL_StrojeNastroje WHERE Id_DV = @Id_Typ";
        internal const string VybratHustotu = "SELECT hustota FROM Materialy WHERE Id_Material = @TpMe";
        // The times for the sheet length, the correction for its thickness, and the coefficient
        // for its weight: each the row of the nearest lower bound.
        internal const string VybratCasyHodOhyb =
            "SELECT TAJeden, TA, Lemovani, TB FROM ohybacky_casydelky WHERE DelkaOd <= @Hloubka ORDER BY DelkaOd DESC LIMIT 1;" +
            "SELECT Koef, Korekce FROM ohybacky_korekce WHERE TloustkaOd <= @PrS ORDER BY TloustkaOd DESC LIMIT 1;" +
            "SELECT Koef FROM ohybacky_mnozstvi WHERE HmotnostOd <= @Tloustka ORDER BY HmotnostOd DESC LIMIT 1;";

        internal const string tOpZakl_bod = "TAJeden", tOpZakl_dalsi = "TA", tOpZakl_PocLem = "Lemovani", tOpZakl_ManBCmin = "TB";
        internal const string tDataDV_Id_DV = "Id_DV", tDataDV_Typ = "Typ", tDataDV_TB = "TB", tDataDV_Kc = "Kc", tDataDV_Kv = "Kv",
            tDataDV_MaxPS = "MaxPS", tDataDV_MaxSirka = "MaxSirka", tDataDV_MaxDelka = "MaxDelka", tDataDV_Poznamka = "Poznamka";
        internal const string tMaterialovySystem_mo_Tp_Me = "Id_Mat_OL";

        internal const string FormatF2 = "F2";
        internal const string VlozitOperaciPosledni = "Vložení operace";
        internal const string Ohyb_txt = "T = {0}, š = {1}, l = {2}";
        internal const string n_MaxPrS = "Tloušťka plechu je větší než největší tloušťka stroje ({0} mm)";
        internal const string n_MaxSirka = "Šířka plechu je větší než největší šířka stroje ({0} mm)";
        internal const string n_MaxDelka = "Délka plechu je větší než největší délka stroje ({0} mm)";
        internal const string UrlOhranicniLisy = "Ohraňovací lisy";
    }
}
