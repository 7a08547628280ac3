using tpv;

namespace TpvEdit
{
    /// <summary>
    /// A row of the list frmOT_Manipulace. That list's table, columns and texts are hidden in the
    /// first commit (tpv.b.ai); this dialog names them through the same lookups, so it writes where
    /// the list reads only when those strings are present.
    /// </summary>
    public class frmOT_Manipulace_Edit : frmZaznamEdit
    {
        public frmOT_Manipulace_Edit() : this(-1, null, null, null) { }

        public frmOT_Manipulace_Edit(int id, double hodnota, double druhaHodnota, double limit) : this(id, (object)hodnota, druhaHodnota, limit) { }

        private frmOT_Manipulace_Edit(int id, object hodnota, object druhaHodnota, object limit) : base(b.ai(364286251), b.ai(364286274), b.ai(364361223), id)
        {
            Pridej(b.ai(364322147), b.ai(364322164), true, true, hodnota);
            Pridej(b.ai(364322483), b.ai(364322439), true, true, druhaHodnota);
            Pridej(b.ai(364361351), b.ai(364356467), true, true, limit);
        }
    }
}
