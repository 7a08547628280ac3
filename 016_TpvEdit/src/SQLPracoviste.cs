namespace TpvEdit
{
    /// <summary>
    /// Queries of the workplace editor frmSoustrOstEdit over tab_Ulo_Pracov: workplaces and machines
    /// of a module type (Druh 'STROJ' for a machine), with their overhead coefficients, and the
    /// users (tpv_user) as responsible persons.
    /// </summary>
    public static class SQLVyberAll
    {
        public static class UlohaPracoviste
        {
            /// <summary>Two result sets: the workplaces (Popisek, Sloupec "id;druh", Naz_Pracov) and the persons (Jmeno, Sloupec).</summary>
            public static string GetSelectQueryOstatniSouvisejicihoDodavatele()
            {
                return "SELECT Naz_Pracov AS Popisek, Id_Pracov || ';' || IFNULL(Druh, '') AS Sloupec, Naz_Pracov FROM tab_Ulo_Pracov WHERE id_Typ = @id_Typ AND Storno = 0 ORDER BY Naz_Pracov; " +
                    "SELECT name AS Jmeno, CAST(id AS TEXT) AS Sloupec FROM tpv_user ORDER BY name";
            }

            public static string GetSelectQueryOstatniSouvisejicihoLoadDodavatele()
            {
                return "SELECT * FROM tab_Ulo_Pracov WHERE Id_Pracov = @val";
            }
        }
    }

    public static class SQLUpdate
    {
        public static class UlohaPracovisteOstatni
        {
            public static string GetUpdateRowQueryOstatni()
            {
                return "UPDATE tab_Ulo_Pracov SET Fond = @Fond, KoefS = @KoefS, Red = @Red, Vazeni = @Vazeni, IO = @IO, NapVst_P = @NapVst_P, KoefV = @KoefV, KoefP = @KoefP, " +
                    "VzPP_P = @VzPP_P, COP_CF = @COP_CF, Cen_IDI = @Cen_IDI, Platby = @Platby, OsoOBS = @OsoOBS, Sob = @Sob, Noc = @Noc, Cen_PripNaPozo = @Cen_PripNaPozo, " +
                    "Cen_PlatOso = @Cen_PlatOso, Cen_PorNav = @Cen_PorNav, VzPP_Svt = @VzPP_Svt, Presc = @Presc, NapVstVyr = @NapVstVyr, Priu = @Priu, VzPP_VyrS = @VzPP_VyrS, " +
                    "CenaObsOsoby = @CenaObsOsoby, Priv = @Priv, KGPaliVHod = @KGPaliVHod, Id_OsoZodp = @Id_OsoZodp, dt_ZMENIL = @dt_ZMENIL, Uzivatel = @Uzivatel, " +
                    "Uzivatel1 = @Uzivatel1, LogName = @LogName WHERE Id_Pracov = @val";
            }
        }

        public static class UlohaPracoviste
        {
            public static string GetUpdateNameQueryPracovisteZarazeni()
            {
                return "UPDATE tab_Ulo_Pracov SET Naz_Pracov = @Naz_Pracov, dt_ZMENIL = @dt_ZMENIL, Uzivatel = @Uzivatel, Uzivatel1 = @Uzivatel1, LogName = @LogName WHERE Id_Pracov = @val";
            }
        }
    }
}
