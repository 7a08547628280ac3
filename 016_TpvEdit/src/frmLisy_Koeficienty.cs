using System;
using System.Data;
using System.Windows.Forms;

namespace TpvEdit
{
    /// <summary>The coefficients of the presses (rows of dt_Ukazkovy of record type 14, as frmLisy_KoeficientyEdit writes them).</summary>
    public class frmLisy_Koeficienty : frmSeznam
    {
        public frmLisy_Koeficienty() : base("Lisy - koeficienty", "dt_Ukazkovy", "ID", "ID", "Nazev", "Název", "Betonova", "Betonová", "Clo", "Clo",
            "Material", "Materiál", "Doprava", "Doprava %", "Postovne", "Poštovné %", "CD", "Incoterms") { }

        protected override DataTable Nacti()
        {
            return Dotaz("SELECT ID, Nazev, Betonova, Clo, [~Material] AS Material, Doprava, Postovne, CD FROM dt_Ukazkovy WHERE IDTypeRecord = 14 AND Storno = 0 ORDER BY Nazev", -1);
        }

        protected override DialogResult NovyZaznam() { return Dialog(new frmLisy_KoeficientyEdit(-1)); }

        protected override DialogResult Upravit(DataRowView r) { return Dialog(new frmLisy_KoeficientyEdit(Convert.ToInt32(r["ID"]))); }
    }
}
