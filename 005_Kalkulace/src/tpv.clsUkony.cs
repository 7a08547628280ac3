using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// The result of a module calculator as a row of the costing: read from the calculator form
    /// once it has closed with Yes (or whose grid row is dragged), in the time unit of the sheet
    /// (index 1 of the unit combo: hours, the calculators give minutes).
    /// </summary>
    public class clsUkony
    {
        public int PocKs = 1, id_DV, pocUkonu;
        public double TAC, TBC, sazba;
        public string TextOperace = string.Empty, kod_DV = string.Empty, stroj = string.Empty, XML = string.Empty, jednotka = string.Empty;
        /// <summary>Indexes of the calculator rows counted in its result.</summary>
        public int[] radky = new int[0];
        private double koef = 1;

        public clsUkony() { }

        public clsUkony(Form calc, string calcName, ComboBox unit)
        {
            NactiDataProDragDrop((frmBase)calc, calcName, unit);
        }

        public void NactiDataProDragDrop(frmBase f, string calcName, ComboBox unit)
        {
            koef = unit.SelectedIndex == 1 ? 60 : 1;
            jednotka = unit.Text;
            TextOperace = f.Text;
            XML = f.VratXML();
            id_DV = f.k.id_Dv;
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT Nazev FROM DV WHERE Id_DV = @Id_DV";
            ado.AddParameter("@Id_DV", id_DV);
            kod_DV = stroj = ado.ReturnOneValue();
            radky = f.dgvOperace.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && !"True".Equals(Convert.ToString(r.Cells["Vyvoj"].Value), StringComparison.OrdinalIgnoreCase)).Select(r => r.Index).ToArray();
            pocUkonu = radky.Length;
            if (f is frmBaseTABD t)
            {
                PocKs = (int)t.numPocKusuVDavce.Value;
                TAC = t.lblVysledekTAC.DblValue / koef;
                TBC = t.lblVysledekTBC.DblValue / koef;
                sazba = t.Sazba;
            }
            else
                TAC = radky.Sum(i => VratTextOperace2(f, i).Value);
        }

        /// <summary>The text and the unit time of a calculator row.</summary>
        public KeyValuePair<string, double> VratTextOperace2(frmBase f, int i)
        {
            return VratTextOperace2(f, f.dgvOperace.Rows[i]);
        }

        public KeyValuePair<string, double> VratTextOperace2(frmBase f, DataGridViewRow r)
        {
            string text = Bunka(r, "col_TextOperace") ?? Bunka(r, "col_Popis") ?? f.Text;
            return new KeyValuePair<string, double>(text, fce.IsDouble2(Bunka(r, "col_TAC"), 0) / koef);
        }

        public string VratPoznamku(frmBase f, int i)
        {
            return VratPoznamku(f, f.dgvOperace.Rows[i]);
        }

        public string VratPoznamku(frmBase f, DataGridViewRow r)
        {
            return Bunka(r, "col_Poznamka") ?? string.Empty;
        }

        private static string Bunka(DataGridViewRow r, string sloupec)
        {
            return r.DataGridView.Columns.Contains(sloupec) ? fce.NullSafeToString(r.Cells[sloupec].Value) : null;
        }
    }
}
