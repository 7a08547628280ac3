using System.Collections.Generic;

// The texts, names and queries of the cutter position dialog (frmEditaceFrezy), which the first
// commit reads from resources it does not hold. Written from their names and callers: a position
// of a cutter is a row of tvFrezyPolozky, id_matr holding the cutter (tvFrezy.Id); view vFrezy
// lists them in frmFrezaEdit.
namespace TpvResources
{
    public static class Res
    {
        public const string Chybna_hodnota = "Chybná hodnota";
        public const string frmEditacefrezy_text_editace_frezy = "Nová pozice frézy";
        public const string frmEditacefrezy_text_frezy = "Fréza";
        public const string frmEditacefrezy_mylblGradient1_Text = "Editace pozice frézy";
        public const string frmEditacefrezy_lbl_priumer_frezy = "Průměr frézy [mm]";
        public const string frmEditacefrezy_lbl_pocet_zubu = "Počet zubů";
        public const string frmEditacefrezy_lbl_posuv_zub_per_zub = "Posuv na zub [mm]";
        public const string frmEditacefrezy_lbl_posuv_zub_per_min = "Posuv [mm/min]";
        public const string frmEditacefrezy_lbl_hloubka_trisek = "Hloubka třísky [mm]";
        public const string frmEditacefrezy_lbl_nazev_frezy = "Název frézy";
        public const string frmEditacefrezy_lbl_typ_frezovani = "Typ frézování";
        public const string frmEditacefrezy_lbl_zpusob_vypoctu_frezy = "Způsob výpočtu";
        public const string frmEditacefrezy_lbl_label_Hodnota = "-";
        public const string frmEditacefrezy_lbl_hrubovani = "Hrubování";
        public const string frmEditacefrezy_lbl_lazovani = "Hlazení";
        public const string frmEditacefrezy_lbl_x_rychlost = "x rychlost";
        public const string frmEditacefrezy_lbl_sirka_frezy = "Šířka frézy [mm]";
        public const string frmEditacefrezy_cmdZrusit = "Zrušit";
        public const string frmEditacefrezy_cmdUlozit_Text = "Uložit";
        public const string frmEditacefrezy_toolStripStatusLabel1 = "Zadejte parametry pozice frézy a uložte";
        public const string frmEditacefrezy_ErrorText_RollBack = "Chyba při ukládání, změny nebyly uloženy";
        /// <summary>The cutter type (tvTypFrezy.Id) that is computed by the profile and so needs the width: the type without an overrun (third of the list).</summary>
        public const string frmEditacefrezy_vypDleProfil = "3";
        public const string frmEditacefrezy_name_table = "tvFrezyPolozky";
        public const string frmEditacefrezy_setQuery_Insert = "INSERT INTO tvFrezyPolozky (id_matr, prf, pozub, pzhrub, pzhlaz, pmmhrub, pmmhlaz, hltrh, hltrl, sirkafr, changedatetime, changemachine, changeuser, changedirectory) " +
            "VALUES (@id_matr, @prf, @pozub, @pzhrub, @pzhlaz, @pmmhrub, @pmmhlaz, @hltrh, @hltrl, @sirkafr, @changedatetime, @changemachine, @changeuser, @changedirectory)";
        public const string frmEditacefrezy_SetQuery_Update = "UPDATE tvFrezyPolozky SET id_matr = @id_matr, prf = @prf, pozub = @pozub, pzhrub = @pzhrub, pzhlaz = @pzhlaz, pmmhrub = @pmmhrub, pmmhlaz = @pmmhlaz, hltrh = @hltrh, hltrl = @hltrl, sirkafr = @sirkafr, " +
            "changedatetime = @changedatetime, changemachine = @changemachine, changeuser = @changeuser, changedirectory = @changedirectory WHERE id = @id";
    }
}

namespace TpvCommon
{
    /// <summary>Parameter names of the cutter position queries.</summary>
    public static class Constants
    {
        public const string Param_id = "@id";
        public const string Param_id_matr = "@id_matr";
        public const string Param_prf = "@prf";
        public const string Param_pozub = "@pozub";
        public const string Param_pzhrub = "@pzhrub";
        public const string Param_pzhlaz = "@pzhlaz";
        public const string Param_pmmhrub = "@pmmhrub";
        public const string Param_pmmhlaz = "@pmmhlaz";
        public const string Param_hltrh = "@hltrh";
        public const string Param_hltrl = "@hltrl";
        public const string Param_sirkafr = "@sirkafr";
        public const string Param_changedatetime = "@changedatetime";
        public const string Param_changemachine = "@changemachine";
        public const string Param_changeuser = "@changeuser";
        public const string Param_changedirectory = "@changedirectory";
    }

    namespace Resource
    {
        /// <summary>Names of the dialog's controls and images and its font, by key "&lt;control&gt;_Name" and so on.</summary>
        public static class Texty
        {
            private static readonly Dictionary<string, string> texty = new Dictionary<string, string>
            {
                { "imageList1_ImageName0", "save.png" }, { "imageList1_ImageName1", "exit.png" },
                { "imageList1_ImageName2", "add.png" }, { "imageList1_ImageName3", "edit.png" },
                { "mylblGradient1_Font", "Microsoft Sans Serif" }, { "txtPrF_Name", "txtPrFr" },
            };

            public static T Get<T>(string key)
            {
                string s;
                if (!texty.TryGetValue(key, out s))
                    s = key.EndsWith("_Name") ? key.Substring(0, key.Length - 5) : key;
                return (T)(object)s;
            }
        }
    }
}
