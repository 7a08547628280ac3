namespace tpv
{
    /// <summary>Helpers of the profile forms (010_Profily).</summary>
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
    }
}
