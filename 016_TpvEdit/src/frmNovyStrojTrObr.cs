using System.Collections.Generic;
using tpv;
using TpvControls;

namespace TpvEdit
{
    /// <summary>
    /// A new machine of a module type: its row of parameters in StrojTrObr (frmTrObroKoeficienty)
    /// and its row of overheads in tab_Ulo_Pracov (frmSoustrOstEdit). The callers select it by txtStroj.
    /// </summary>
    public class frmNovyStrojTrObr : frmZaznamEdit
    {
        public MyTextBox txtStroj;
        private readonly int id_Typ;

        public frmNovyStrojTrObr(int id_Typ) : base("Nový stroj", "StrojTrObr", "id_StrojTrObr", -1)
        {
            this.id_Typ = id_Typ;
            txtStroj = Pridej("stroj_shortcut", "Název stroje", false, true, null);
        }

        protected override bool Kontrola()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT COUNT(*) FROM StrojTrObr WHERE stroj_shortcut = @stroj AND id_StrojTrObr_Typ = @id_Typ";
            ado.AddParameter("@stroj", txtStroj.Text.Trim());
            ado.AddParameter("@id_Typ", id_Typ);
            if (ado.ReturnIntOneValue() == 0)
                return true;
            erp.SetError(txtStroj, "Stroj s tímto názvem již existuje.");
            return false;
        }

        protected override List<KeyValuePair<string, object>> Hodnoty(AdoSQLite ado)
        {
            List<KeyValuePair<string, object>> h = base.Hodnoty(ado);
            h.Add(new KeyValuePair<string, object>("id_StrojTrObr_Typ", id_Typ));
            h.Add(new KeyValuePair<string, object>("StrojTrObrTypNazev", Moduly.ToStringEnums((Moduly.Id_Typ)id_Typ)));
            h.Add(new KeyValuePair<string, object>("Koeficient", "NE"));
            return h;
        }

        protected override void PoUlozeni(AdoSQLite ado)
        {
            ado.SetQuery = "INSERT INTO tab_Ulo_Pracov (Naz_Pracov, id_Typ, Druh) VALUES (@Naz_Pracov, @id_Typ, 'STROJ')";
            ado.AddParameter("@Naz_Pracov", txtStroj.Text);
            ado.AddParameter("@id_Typ", id_Typ);
            ado.ExcecuteCommandTransaction();
        }
    }
}
