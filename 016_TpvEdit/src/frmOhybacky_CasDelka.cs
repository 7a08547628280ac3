using System;
using System.Data;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
    /// <summary>Bending times by length (table ohybacky_casydelky), edited by frmOhybacky_CasDelka_Edit.</summary>
    public class frmOhybacky_CasDelka : frmSeznam
    {
        public frmOhybacky_CasDelka() : base("Ohýbačka - Doba ohýbání", "ohybacky_casydelky", "ID", "ID", "DelkaOd", "Délka (od-do)", "TA", "TA (první)",
            "TAJeden", "TA (ostatní)", "Lemovani", "Expanzní z", "TB", "Šířka R max") { }

        protected override DataTable Nacti()
        {
            return Dotaz("SELECT ID, DelkaOd, TA, TAJeden, Lemovani, TB FROM ohybacky_casydelky WHERE Storno = 0 ORDER BY DelkaOd", -1);
        }

        protected override DialogResult NovyZaznam() { return Dialog(new frmOhybacky_CasDelka_Edit()); }

        protected override DialogResult Upravit(DataRowView r)
        {
            return Dialog(new frmOhybacky_CasDelka_Edit(Convert.ToInt32(r["ID"]), Convert.ToString(r["DelkaOd"]), Convert.ToString(r["DelkaOd"]),
                fce.IsDouble2(r["TA"]), fce.IsDouble2(r["TAJeden"]), fce.IsDouble2(r["Lemovani"]), fce.IsDouble2(r["TB"])));
        }
    }
}
