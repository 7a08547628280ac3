namespace OptDel.Nastaveni
{
    /// <summary>Texts, file names, separators and template cells of the length optimisation.</summary>
    public static class Constants
    {
        public const string cAppName = "Délková optimalizace";
        /// <summary>Separator of the parts of the cutting-time profile kept in txtProfil.Tag.</summary>
        public const string cST = "|";
        public const string cDxD = " x ";
        public const string cLZ = " (";
        public const string cLP = ") ";
        public const string cLomitko = " / ";
        /// <summary>Extension of the exported workbook; the export compares the last five characters of a name with it.</summary>
        public const string cXLS = ".xlsx";
        /// <summary>The protocol template, kept beside the program.</summary>
        public const string tOptDelXls = "OptDel.xltx";
        public const string lTemplOptDelXls = tOptDelXls;
        public const string vsFileFilterXlsx = "Excel (*.xlsx)|*.xlsx";
        public const string tUlozitJako = "Uložit jako";
        public const string cUlozenoJePouzito = "Soubor {0} je právě používán jiným procesem.";
        public const string cStejnyPanel = "Tento záznam je již otevřen.";
        public const string cNelzeDat = "Protokol o řezání je prázdný.";
        public const string cZaznamZmenen = "Záznam ";
        public const string cZaznamZmenen2 = " byl změněn. Uložit změny?";
        public const string cSmazatFoto = "Smazat fotografii?";
        public const string cZvolteSouboryKNahrani = "Zvolte soubory k nahrání";
        public const string cFotoOmezeni = "Obrázky (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
        public static readonly string tObrazkyPathname = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures);
        /// <summary>Name of the attachments column whose header the export writes as "Ano".</summary>
        public const string jSouborPrilozit = "col_Prilozit";

        // Cells of the protocol template: part info on the first sheet, kerf and minimum remainder on the input sheet.
        public const string rPozN = "H2", rPozZakNo = "H3", rPozVykresNo = "H4", rPozOpis = "H5", rPozRozDilu = "H6", rPoziZakaznik = "H7", rPozMaterial = "H8", rPozPoznamka = "H9";
        public const string rOptoSpravnyRozmer = "C9", rOptoMin = "C10";
    }

    /// <summary>The list of the user's last saved optimisations (save database): id first, caption in column n.</summary>
    public static class SqlData
    {
        public const string sSqlLastThirtyDocsPort = "SELECT Id, Id || ' - ' || Nazev AS n FROM OptDel_Hlavicka WHERE UserName = @fieldUZ AND Typ = @fieldT ORDER BY UserDatum DESC LIMIT 30";
        public const string sSqlLastThirthyDocs = "SELECT Id, Id || ' - ' || Nazev AS n FROM OptDel_Hlavicka WHERE UserPC = @fieldPOC AND UserName = @fieldUZ AND Typ = @fieldT ORDER BY UserDatum DESC LIMIT 30";
    }
}
