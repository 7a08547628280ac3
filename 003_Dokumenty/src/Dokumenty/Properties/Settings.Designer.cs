using Dokumenty;

namespace Dokumenty.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.SettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("SELECT k.KategoriaNazov AS Typ, NULL AS Cis_Zak, NULL AS Cis_Vykr, d.Nazov AS Nazev, d.Poznamka AS Poznamka, d.ID AS Id, d.SuborCesta AS Cesta, d.SuborTyp AS Pripona, d.SuborVelkost AS Velikost, d.SuborLastWriteTime AS DatumZmeny FROM ADO_Dokumenty d LEFT JOIN ADO_KategoriaDokumentu k ON k.Kategoria = d.Folder ORDER BY d.Nazov")]
        public string VratVsechnyDokumenty { get { return (string)this["VratVsechnyDokumenty"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("SELECT Subor FROM ADO_Dokumenty WHERE ID = @Id")]
        public string VratVybraznyDokument { get { return (string)this["VratVybraznyDokument"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("@Id")]
        public string prmId { get { return (string)this["prmId"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Dokumenty M2")]
        public string frmDokumentyM2Text { get { return (string)this["frmDokumentyM2Text"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Otevření dokumentu")]
        public string frmOtevritText { get { return (string)this["frmOtevritText"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Typ")]
        public string VratTyp { get { return (string)this["VratTyp"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Cis_Vykr")]
        public string VratCisVyk { get { return (string)this["VratCisVyk"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Cis_Zak")]
        public string VratCisZak { get { return (string)this["VratCisZak"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Nazev")]
        public string VratNazev { get { return (string)this["VratNazev"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Poznamka")]
        public string VratPoznamka { get { return (string)this["VratPoznamka"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Id")]
        public string VratId { get { return (string)this["VratId"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Cesta")]
        public string VratCesta { get { return (string)this["VratCesta"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Pripona")]
        public string VratPripona { get { return (string)this["VratPripona"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Velikost")]
        public string VratVelikostT { get { return (string)this["VratVelikostT"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("DatumZmeny")]
        public string VratDatZmeny { get { return (string)this["VratDatZmeny"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Číslo výkresu")]
        public string CislVykAll { get { return (string)this["CislVykAll"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Číslo zakázky")]
        public string CislZakAll { get { return (string)this["CislZakAll"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Název")]
        public string Nazev { get { return (string)this["Nazev"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Přípona")]
        public string CaptionPripona { get { return (string)this["CaptionPripona"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Velikost")]
        public string TextColumnsSizeShortT { get { return (string)this["TextColumnsSizeShortT"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Velikost [B]")]
        public string TextColumnsSizeShortB { get { return (string)this["TextColumnsSizeShortB"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("Datum změny")]
        public string TextColumnsDateZmene { get { return (string)this["TextColumnsDateZmene"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("colTyp")]
        public string colTyp { get { return (string)this["colTyp"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("colCisZak")]
        public string colCisZak { get { return (string)this["colCisZak"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("colCisVykr")]
        public string colCisVykr { get { return (string)this["colCisVykr"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("colNazev")]
        public string colNazev { get { return (string)this["colNazev"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("colNazev_Dok")]
        public string colNazev_Dok { get { return (string)this["colNazev_Dok"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("colPoznamka")]
        public string colPoznamka { get { return (string)this["colPoznamka"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("colPoznamka1")]
        public string colPoznamka1 { get { return (string)this["colPoznamka1"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("colCesta1")]
        public string colCesta1 { get { return (string)this["colCesta1"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("colPripona")]
        public string colPripona { get { return (string)this["colPripona"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("colVelikostT")]
        public string colVelikostT { get { return (string)this["colVelikostT"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("colVelikostB")]
        public string colVelikostB { get { return (string)this["colVelikostB"]; } }

        [global::System.Configuration.ApplicationScopedSettingAttribute(), global::System.Configuration.DefaultSettingValueAttribute("colDatumZmeny")]
        public string colDatumZmeny { get { return (string)this["colDatumZmeny"]; } }
    }
}
