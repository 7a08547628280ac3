using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Selects in a combo the default that the settings dialog (001 SettingsForm) keeps in the
    /// settings file, under the same keys that it writes them.
    /// </summary>
    public static partial class fce
    {
        /// <summary>Selects the value stored under key, when the setting and the item are there.</summary>
        private static void SetComboZNastaveni(ComboBox cbo, string key)
        {
            string s = new cXML().GetValueFromNod(key);
            if (s == string.Empty || cbo.ValueMember == string.Empty) return;
            int i = cbo.SelectedIndex;
            cbo.SelectedValue = s;
            if (cbo.SelectedIndex == -1 && i < cbo.Items.Count) cbo.SelectedIndex = i;
        }

        public static void SetComboPila(ComboBox cbo) { SetComboZNastaveni(cbo, StringLookup.nk(717645508)); }

        public static void SetComboObrobId(ComboBox cbo) { SetComboZNastaveni(cbo, StringLookup.nk(717645538)); }

        public static void SetComboObrob(ComboBox cbo) { SetComboObrobId(cbo); }

        public static void SetComboHustota(ComboBox cbo) { SetComboZNastaveni(cbo, StringLookup.nk(717645627)); }

        public static void SetComboTryskani(ComboBox cbo) { SetComboZNastaveni(cbo, StringLookup.nk(717645597)); }

        public static void SetComboHoraky(ComboBox cbo) { SetComboZNastaveni(cbo, StringLookup.nk(717645692)); }

        public static void SetComboZpusobPal(ComboBox cbo) { SetComboZNastaveni(cbo, StringLookup.nk(717645649)); }

        public static void SetComboNuz(ComboBox cbo) { SetComboZNastaveni(cbo, StringLookup.nk(717645745)); }

        public static void SetComboZpusobSvar(ComboBox cbo) { SetComboZNastaveni(cbo, StringLookup.nk(717645705)); }

        public static void SetComboProfil(ComboBox cbo) { SetComboZNastaveni(cbo, StringLookup.nk(717645782)); }

        public static void SetComboProfilOst(ComboBox cbo) { SetComboZNastaveni(cbo, StringLookup.nk(717645771)); }

        public static void SetComboZpusobSteh(ComboBox cbo) { SetComboZNastaveni(cbo, StringLookup.nk(717644843)); }

        /// <summary>The roughness is stored as the combo's text (its combo has no ValueMember).</summary>
        public static void SetComboDrsnost(ComboBox cbo)
        {
            int i = cbo.FindStringExact(new cXML().GetValueFromNod(StringLookup.nk(717645719)));
            if (i >= 0) cbo.SelectedIndex = i;
        }
    }
}
