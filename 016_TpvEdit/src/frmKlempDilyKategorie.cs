using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
    /// <summary>Categories of the sheet-metal parts (table TPV_KlempirDily_Kategorie), edited by frmKlempDilyKategorie_Edit.</summary>
    public class frmKlempDilyKategorie : frmSeznam
    {
        public frmKlempDilyKategorie() : base("Kategorie klempířských dílů", "TPV_KlempirDily_Kategorie", "IdKategorie", "IdKategorie", "Zkratka", "Zkratka",
            "Popis", "Popis", "Vykres", "Výkres", "CasA", "Čas prostoje A", "CasB", "Čas prostoje B") { }

        protected override DataTable Nacti()
        {
            return Dotaz("SELECT IdKategorie, Zkratka, Popis, Vykres, CasA, CasB, Miniatura FROM TPV_KlempirDily_Kategorie WHERE Storno = 0 ORDER BY Zkratka", -1);
        }

        protected override DialogResult NovyZaznam() { return Dialog(new frmKlempDilyKategorie_Edit()); }

        protected override DialogResult Upravit(DataRowView r)
        {
            byte[] obrazek = r["Miniatura"] as byte[];
            return Dialog(new frmKlempDilyKategorie_Edit(Convert.ToInt32(r["IdKategorie"]), Convert.ToString(r["Zkratka"]), Convert.ToString(r["Popis"]),
                Convert.ToString(r["Vykres"]), fce.IsDouble2(r["CasA"]), fce.IsDouble2(r["CasB"]), obrazek == null ? null : Image.FromStream(new MemoryStream(obrazek))));
        }
    }
}
