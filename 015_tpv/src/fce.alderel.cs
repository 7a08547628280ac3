namespace tpv
{
    /// <summary>Helpers that only part 002 (alderel) calls.</summary>
    public static partial class fce
    {
        /// <summary>
        /// The values of several passes joined for one grid cell, such as "120+150" (the separator
        /// that frmTrObro4.VypoctiCas writes too). Empty values are left out; with bezOpakovani,
        /// values that all agree are written once.
        /// </summary>
        public static string HodnotyDoBunky(string a, string b, bool bezOpakovani)
        {
            return HodnotyDoBunky(new[] { a, b }, bezOpakovani);
        }

        public static string HodnotyDoBunky(string a, string b, string c, bool bezOpakovani)
        {
            return HodnotyDoBunky(new[] { a, b, c }, bezOpakovani);
        }

        private static string HodnotyDoBunky(string[] hodnoty, bool bezOpakovani)
        {
            string[] h = System.Array.FindAll(hodnoty, s => !string.IsNullOrEmpty(s));
            if (bezOpakovani && h.Length > 0 && System.Array.TrueForAll(h, s => s == h[0])) return h[0];
            return string.Join("+", h);
        }
    }
}
