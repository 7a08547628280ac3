using System.Windows.Forms;

namespace alderel
{
    /// <summary>
    /// Grinding allowances ("B a G", start argument BROUSENI). No file of the first commit holds any
    /// part of this module or shows how it computes: it is not in this program. The form has what
    /// its callers use: opened as a picker (vyber), it hands back the allowances txt_H_A and
    /// txt_D_a typed into it with OK.
    /// </summary>
    public class frm_Brouseni_Pridavky : Form
    {
        public TextBox txt_H_A = new TextBox { Left = 12, Top = 12 };
        public TextBox txt_D_a = new TextBox { Left = 12, Top = 40 };

        public frm_Brouseni_Pridavky()
        {
            Controls.Add(txt_H_A);
            Controls.Add(txt_D_a);
        }

        public frm_Brouseni_Pridavky(bool vyber, int id_Typ, double dPrumer, double dDelka) : this()
        {
            Button ok = new Button { Text = "OK", Left = 12, Top = 68, DialogResult = DialogResult.OK, Visible = vyber };
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
