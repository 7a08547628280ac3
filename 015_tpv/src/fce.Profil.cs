using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Kind of a profile read from a pasted parts list: Rez a profile with its designation, Kf a
    /// profile kind with its dimensions, Plech a plate. RdOcel and Ukoncena are the names under
    /// which 010 frmRezani4 asks for Rez and Kf.
    /// </summary>
    public enum typProf { Rez, Kf, Plech, RdOcel, Ukoncena }

    /// <summary>One line of a pasted parts list, as fce.VratProfil reads it.</summary>
    public class Profil
    {
        public typProf typ;
        /// <summary>Position (from 1) of the profile in the first list and of the designation
        /// (Rez) or the kind (Kf) in the second or third list; 0 when it is not there.</summary>
        public int idS, idP;
        public string profil, oznaceni;
        public double rozmA, rozmB, delka;
    }

    /// <summary>Reading of pasted parts lists, shared by 009 frmPlechy4 and 010 frmProfily4/frmRezani4.</summary>
    public static partial class fce
    {
        /// <summary>
        /// Reads "name dimensions-length", such as "P 10x200x1000", "IPE 200-3000" or "KR 30-500".
        /// P, PL or Plech with three numbers is a plate (thickness, width, length). A name from
        /// profily is Rez: the last number is the length and the text before it the designation.
        /// A name from druhy is Kf: the numbers are A, B (with three numbers) and the length.
        /// Any other line gives null.
        /// </summary>
        public static Profil VratProfil(string s, AutoCompleteStringCollection profily, AutoCompleteStringCollection oznaceni, AutoCompleteStringCollection druhy)
        {
            Match m = Regex.Match(s ?? string.Empty, @"^\s*(?<n>\D*?)[\s:_-]*(?<r>\d.*?)\s*$");
            if (!m.Success) return null;
            string nazev = m.Groups["n"].Value.Trim(), zbytek = m.Groups["r"].Value;
            MatchCollection cisla = Regex.Matches(zbytek, @"\d+(?:[.,]\d+)?");
            double posledni = IsDouble2(cisla[cisla.Count - 1].Value);
            if (Regex.IsMatch(nazev, "^(P|PL|PLECH)$", RegexOptions.IgnoreCase))
                return cisla.Count != 3 ? null : new Profil { typ = typProf.Plech, profil = nazev, rozmA = IsDouble2(cisla[0].Value), rozmB = IsDouble2(cisla[1].Value), delka = posledni };
            int i = Pozice(profily, nazev);
            if (i > 0)
            {
                string ozn = cisla.Count > 1 ? zbytek.Substring(0, cisla[cisla.Count - 1].Index).TrimEnd(' ', '-', 'x', 'X', '×', '*', '/') : zbytek;
                return new Profil { typ = typProf.Rez, idS = i, profil = nazev, oznaceni = ozn, idP = Pozice(oznaceni, ozn), delka = cisla.Count > 1 ? posledni : 0 };
            }
            i = Pozice(druhy, nazev);
            if (i == 0) return null;
            return new Profil { typ = typProf.Kf, idP = i, profil = nazev, rozmA = IsDouble2(cisla[0].Value), rozmB = cisla.Count > 2 ? IsDouble2(cisla[1].Value) : 0, delka = cisla.Count > 1 ? posledni : 0 };
        }

        /// <summary>Position (from 1) of the text in the list, letter case aside; 0 when it is not there.</summary>
        private static int Pozice(AutoCompleteStringCollection list, string s)
        {
            for (int i = 0; i < list.Count; i++)
                if (string.Equals(list[i], s, StringComparison.OrdinalIgnoreCase)) return i + 1;
            return 0;
        }

        public static int ReturnAbsAndRound(string s) { return ReturnAbsAndRound(s, 1); }

        /// <summary>A pasted count: made positive and rounded to whole pieces ("-2,6" gives 3); def where the text holds no number.</summary>
        public static int ReturnAbsAndRound(string s, int def)
        {
            return IsDouble(s) ? (int)Math.Round(Math.Abs(IsDouble2(s)), MidpointRounding.AwayFromZero) : def;
        }
    }
}
