using System;

namespace tpv
{
    /// <summary>The modules of the program: type ids of saved records and the display names.</summary>
    public static class Moduly
    {
        public enum Id_Typ
        {
            AM = 50,
            AktiOkolniProstredi = 51,
            AktiPozar = 52,
            Dokumenty = 29,
            Drsnost = 53,
            DrsnostPor = 54,
            Drsnost_por = 55,
            F1 = 56,
            F3 = 57,
            F5 = 58,
            Formatovani_linka = 59,
            FrmOhyb_trubek = 16,
            Hmot = 60,
            Hmot2 = 61,
            IdFrmSvar_prevod_palcu_na_mm = 62,
            IdFrm_Vyteznost_plechu = 36,
            Kalk = 10,
            Kalkulace = 10,
            Kazety = 63,
            KlempDily = 45,
            Lis_materiálu = 64,
            Lomená_tabule = 65,
            Lomperc = 66,
            MerProtokol = 47,
            MeryniProtokol_P = 47,
            Modul44 = 44,
            Modul45 = 45,
            Modul46 = 46,
            Modul47 = 47,
            Nepouzito = 67,
            Norm_oc = 68,
            Norm_sv = 69,
            Noztrysek = 70,
            OH_barvicky_KJL = 43,
            ObrCentra = 41,
            Obrob = 1,
            Obrob193 = 3,
            Obrob2 = 2,
            Obrob4 = 4,
            OhRozvDelka_PM = 71,
            Ohranismus = 72,
            Ohyb_Rozv_Delka = 34,
            Ohyb_Trub = 16,
            Ohybacky2 = 43,
            OhybaniAVymazavani = 43,
            Opt = 9,
            Orbitrbal = 73,
            Paleni = 7,
            Paleni_vyteznost = 36,
            Palici = 12,
            Paneloveohybaní = 44,
            PasekPriameHrany = 11,
            PlechyGILOTyna = 74,
            Preved_Tvrd = 75,
            Profily = 8,
            Rezani_profilu = 11,
            Sedliny15 = 76,
            Sila_v_Laseru = 77,
            Souradnice = 78,
            Stehovani = 5,
            Strojni_crty = 79,
            Svar = 80,
            Svarovani = 81,
            Svarovani4 = 18,
            Svarovani_Fe = 82,
            Svarovani_Vypocty = 30,
            SyroTro = 14,
            Taveny_Materiál = 83,
            Tolerance = 37,
            TrObro4 = 15,
            Trysky = 84,
            Trysky_Empty = 85,
            Vyhrevy = 86,
            VypocetSvarovani = 6,
            VypoctyHmotnosti = 87,
            Vysekavac = 42,
            ZahMod = 88,
            ZakruzeniPlechu = 46,
            Zavity = 89,
            tr_obr = 13,
            tr_obr4 = 39,
            tr_obr5 = 40
        }

        public enum modulAplikace { kalkulator4 = 1 }

        /// <summary>The display name of a module.</summary>
        public static string ToStringEnums(Enum e)
        {
            return e.ToString();
        }
    }

    /// <summary>The modules a licence registers, as flags (TPV_General is the base).</summary>
    public static class ModulyProg
    {
        [Flags]
        public enum ModulyProgramu : long
        {
            TPV_General = 1L << 0,
            A_Palety = 1L << 1,
            Atrikulace = 1L << 2,
            BRANKA = 1L << 3,
            Barseni = 1L << 4,
            Brouseni = 1L << 5,
            CncStroje = 1L << 6,
            DieKnipexH100 = 1L << 7,
            Dokumenty = 1L << 8,
            EKalkulace = 1L << 9,
            FORMATOVACI_LINKA = 1L << 10,
            FREZKA1 = 1L << 11,
            Fr = 1L << 12,
            Kalkulace = 1L << 13,
            Modul_45 = 1L << 14,
            Npouzdra = 1L << 15,
            OCeloplech = 1L << 16,
            OSAZOVACI_LINKA = 1L << 17,
            Obrabeni = 1L << 18,
            Ohranicky_lisy = 1L << 19,
            OhranleLisyProg = 1L << 20,
            OhybRozvDelka = 1L << 21,
            OhybaceraznaTR = 1L << 22,
            OhybanyRozvojDelkyDratu = 1L << 23,
            OrizOperaceProfil = 1L << 24,
            PROFILACE = 1L << 25,
            PalVyteznost = 1L << 26,
            Paleni = 1L << 27,
            Profily = 1L << 28,
            RN_Frezovani_CNC = 1L << 29,
            RN_Upinani_brouseni = 1L << 30,
            RN_Upinani_frezovani = 1L << 31,
            RN_Upinani_preceni = 1L << 32,
            RN_Zavitovani_CNC = 1L << 33,
            SOUSTRUZENI = 1L << 34,
            Soust_Upinani_CNC = 1L << 35,
            Soust_Upinani_soustruh = 1L << 36,
            Soustruzeni = 1L << 37,
            Stehovani = 1L << 38,
            Svarovani = 1L << 39,
            ToleranceMPr = 1L << 40,
            Vrtani = 1L << 41,
            VypHmotnosti = 1L << 42,
            VypKalk = 1L << 43,
            VypocetSvarovani = 1L << 44,
            ovk_g = 1L << 45,
            Frézování = 1L << 46
        }
    }
}
