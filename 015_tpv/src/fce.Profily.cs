using System.Windows.Forms;

namespace tpv
{
    /// <summary>Helpers of the profile forms (010_Profily); the SetCombo members serve 001 and 008 too.</summary>
    public static partial class fce
    {
        /// <summary>True when a row's kerf cell says that the kerf (or burn-off) is added: "ANO".</summary>
        public static bool IsProrezNeboPropal(string s)
        {
            return s == "ANO";
        }

        /// <summary>The whole number in s, or 0.</summary>
        public static int IsInteger2(string s)
        {
            return IsInteger2(s, 0);
        }

        /// <summary>A text of frmRezani4 looked up by number; the texts are hidden in the first commit, so it gives "[id]".</summary>
        public static string NacistRetezec(int id)
        {
            return HiddenString.Id(id);
        }

        // The defaults of the lookup combos are chosen in 001's SettingsForm, which keeps each
        // under the key it names with StringLookup.nk; the same key is read back here.
        public static void SetComboPila(ComboBox cbo) { SetComboZNastaveni(cbo, 717645508); }

        public static void SetComboObrobId(ComboBox cbo) { SetComboZNastaveni(cbo, 717645538); }

        public static void SetComboHustota(ComboBox cbo) { SetComboZNastaveni(cbo, 717645627); }

        public static void SetComboTryskani(ComboBox cbo) { SetComboZNastaveni(cbo, 717645597); }

        public static void SetComboProfil(ComboBox cbo) { SetComboZNastaveni(cbo, 717645782); }

        public static void SetComboProfilOst(ComboBox cbo) { SetComboZNastaveni(cbo, 717645771); }

        /// <summary>Selects the value saved in the settings, when one is saved and the list holds it.</summary>
        private static void SetComboZNastaveni(ComboBox cbo, int klic)
        {
            string v = new cXML().GetValueFromNod(StringLookup.nk(klic));
            if (!string.IsNullOrEmpty(v) && cbo.Items.Count > 0)
            {
                int i = cbo.SelectedIndex;
                cbo.SelectedValue = IsInteger(v) ? (object)long.Parse(v) : v;
                if (cbo.SelectedIndex == -1) cbo.SelectedIndex = i;
            }
        }
    }
}
