using System;
using System.Data;
using System.Windows.Forms;

namespace TpvEdit
{
    /// <summary>The cutters of a module type (table tvFrezy): Nový opens frmFrezaMain, Editovat frmFrezaEdit with the cutter's positions.</summary>
    public class frmFrezy : frmSeznam
    {
        private readonly int id_Typ = 4;

        public frmFrezy() : base("Frézy", "tvFrezy", "Id", "Id", "NazFrezy", "Název frézy", "TypNaz", "Typ frézování", "RR_Hrub", "Výkon hrubování",
            "RR_Hlaz", "Výkon hlazení", "PrebehHrub", "Přeběh hrubování", "PrebehHlaz", "Přeběh hlazení") { }

        public frmFrezy(int id_Typ) : this()
        {
            this.id_Typ = id_Typ;
        }

        protected override DataTable Nacti()
        {
            return Dotaz("SELECT f.Id, f.NazFrezy, t.TypNaz, f.RR_Hrub, f.RR_Hlaz, f.PrebehHrub, f.PrebehHlaz FROM tvFrezy f LEFT JOIN tvTypFrezy t ON t.Id = f.Id_UkonTyp " +
                "WHERE f.id_typ = @id_Typ AND f.Storno = 0 ORDER BY f.NazFrezy", id_Typ);
        }

        protected override DialogResult NovyZaznam() { return Dialog(new frmFrezaMain(id_Typ)); }

        /// <summary>frmFrezaEdit saves in its own dialogs, so the list is read again whenever it closes.</summary>
        protected override DialogResult Upravit(DataRowView r)
        {
            Dialog(new frmFrezaEdit(id_Typ, Convert.ToInt32(r["Id"])));
            return DialogResult.OK;
        }
    }
}
