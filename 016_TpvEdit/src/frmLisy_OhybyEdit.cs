namespace TpvEdit
{
    /// <summary>A bend of the presses (table Ohyby, listed by frmLisy_Ohyby).</summary>
    public class frmLisy_OhybyEdit : frmZaznamEdit
    {
        public frmLisy_OhybyEdit() : this(-1, null, null, null, null, null) { }

        public frmLisy_OhybyEdit(int id, double kc, double jc, double mnozstvi, double pocetKreditu, double jcKredity)
            : this(id, (object)kc, jc, mnozstvi, pocetKreditu, jcKredity) { }

        private frmLisy_OhybyEdit(int id, object kc, object jc, object mnozstvi, object pocetKreditu, object jcKredity)
            : base("Lisy - ohyby", "Ohyby", "id", id)
        {
            Pridej("Kc", "Kč", true, true, kc);
            Pridej("Jc", "Jednotková cena", true, true, jc);
            Pridej("Mnozstvi", "Množství", true, true, mnozstvi);
            Pridej("PocetKreditu", "Počet kreditů", true, true, pocetKreditu);
            Pridej("JcKredity", "Jednotková cena kreditu", true, true, jcKredity);
        }
    }
}
