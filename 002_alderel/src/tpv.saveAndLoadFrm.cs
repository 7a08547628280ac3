using System.Collections.Generic;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Keeps the values of a form's input boxes (text boxes, check and radio buttons, numeric boxes)
    /// in the settings file at Path, under "form name.control name", so that the form opens with
    /// the values it was closed with.
    /// </summary>
    public class saveAndLoadFrm
    {
        public string Path = fce.pathToFile();

        public void SaveFormControls(Form f)
        {
            cXML x = new cXML { Path = Path };
            foreach (Control c in Vstupy(f))
                x.WriteValue(f.Name + "." + c.Name, Hodnota(c));
        }

        public void LoadFormControls(Form f)
        {
            cXML x = new cXML { Path = Path };
            foreach (Control c in Vstupy(f))
            {
                string v = x.GetValueFromNod(f.Name + "." + c.Name);
                if (v == string.Empty) continue;
                if (c is CheckBox ch) ch.Checked = fce.ReturnBoolean(v, ch.Checked);
                else if (c is RadioButton rb) rb.Checked = fce.ReturnBoolean(v, rb.Checked);
                else if (c is NumericUpDown n) n.Value = System.Math.Max(n.Minimum, System.Math.Min(n.Maximum, (decimal)fce.IsDouble2(v, (double)n.Value)));
                else c.Text = v;
            }
        }

        private static string Hodnota(Control c)
        {
            if (c is CheckBox ch) return ch.Checked.ToString();
            if (c is RadioButton rb) return rb.Checked.ToString();
            if (c is NumericUpDown n) return n.Value.ToString();
            return c.Text;
        }

        private static IEnumerable<Control> Vstupy(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Name != string.Empty && (c is TextBoxBase || c is CheckBox || c is RadioButton || c is NumericUpDown))
                    yield return c;
                foreach (Control d in Vstupy(c)) yield return d;
            }
        }
    }
}
