namespace TpvEdit
{
    /// <summary>A transfer (table PRENOSPOL, listed by frmOT_Preneseni).</summary>
    public class frmOT_Preneseni_Edit : frmZaznamEdit
    {
        public frmOT_Preneseni_Edit() : this(-1, null, null, null) { }

        public frmOT_Preneseni_Edit(int id, double datum, double cenaPred, double cenaPo) : this(id, (object)datum, cenaPred, cenaPo) { }

        private frmOT_Preneseni_Edit(int id, object datum, object cenaPred, object cenaPo) : base("Prenášení obchodu", "PRENOSPOL", "TRANSFERIDHEAD", id)
        {
            Pridej("DATUMSTR", "Datum", true, true, datum);
            Pridej("NECENAPR", "Necena před", true, true, cenaPred);
            Pridej("CENAPRDPH", "Cena po", true, true, cenaPo);
        }
    }
}
