namespace TpvEdit
{
    /// <summary>A handling fee (table Manipulation_fee, listed by frmLisy_Manipulace through view qMaticeManipulace).</summary>
    public class frmLisy_ManipulaceEdit : frmZaznamEdit
    {
        public frmLisy_ManipulaceEdit() : this(-1, null, null, null, null, null) { }

        public frmLisy_ManipulaceEdit(int id, double kurz, double poplatek, double kod, double nasobitel, double minusPlus)
            : this(id, (object)kurz, poplatek, kod, nasobitel, minusPlus) { }

        private frmLisy_ManipulaceEdit(int id, object kurz, object poplatek, object kod, object nasobitel, object minusPlus)
            : base("Manipulační poplatek", "Manipulation_fee", "irecNr1", id)
        {
            Pridej("Kurz", "Kurz", true, true, kurz);
            Pridej("cMain_fee_name", "Manipulační poplatek", true, true, poplatek);
            Pridej("cMain_fee_kod", "Typ - název", true, true, kod);
            Pridej("iMultiplicator", "Násobitel", true, true, nasobitel);
            Pridej("cminus_plus", "Plus, Minus", true, true, minusPlus);
        }
    }
}
