using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Keeps the values of the input controls of a form part (text, choice, tick, number) in the
    /// settings file at Path, under SOFTWARE\form\profile\control, and puts them back.
    /// </summary>
    public partial class saveAndLoadFrm
    {
        public string Path = fce.pathToFile();

        private static string Klic(Form f, string profil, Control c) { return @"SOFTWARE\" + f.Name + "\\" + profil + "\\" + c.Name; }

        /// <summary>The whole form (the calls of 002).</summary>
        public void SaveFormControls(Form f) { SaveFormControls(f, f, string.Empty, false); }

        public void LoadFormControls(Form f) { LoadFormControls(f, f, string.Empty, false); }

        /// <summary>Writes the values of the controls below parent (bVse: kept for the callers, the same either way).</summary>
        public void SaveFormControls(Form f, Control parent, string profil, bool bVse)
        {
            cXML xml = new cXML { Path = Path };
            foreach (Control c in parent.Controls)
            {
                if (c is TextBox || c is CheckBox || c is RadioButton || c is NumericUpDown) xml.WriteValue(Klic(f, profil, c), Hodnota(c));
                else if (c is ComboBox cb && cb.SelectedIndex >= 0) xml.WriteValue(Klic(f, profil, c), Hodnota(c));
                else SaveFormControls(f, c, profil, bVse);
            }
        }

        /// <summary>Puts back the values kept for the controls below parent; a control with none keeps its own.</summary>
        public void LoadFormControls(Form f, Control parent, string profil, bool bVse)
        {
            cXML xml = new cXML { Path = Path };
            foreach (Control c in parent.Controls)
            {
                string v = xml.GetValueFromNod(Klic(f, profil, c));
                if (v == string.Empty) LoadFormControls(f, c, profil, bVse);
                else if (c is CheckBox ch) ch.Checked = fce.ReturnBoolean(v, ch.Checked);
                else if (c is RadioButton rb) rb.Checked = fce.ReturnBoolean(v, rb.Checked);
                else if (c is NumericUpDown n) n.Value = System.Math.Max(n.Minimum, System.Math.Min(n.Maximum, (decimal)fce.IsDouble2(v, (double)n.Value)));
                else if (c is ComboBox cb && !fce.VyberHodnotu(cb, v)) cb.Text = v;
                else if (c is TextBox) c.Text = v;
            }
        }

        private static string Hodnota(Control c)
        {
            if (c is CheckBox ch) return ch.Checked.ToString();
            if (c is RadioButton rb) return rb.Checked.ToString();
            if (c is NumericUpDown n) return n.Value.ToString();
            if (c is ComboBox cb && cb.ValueMember != string.Empty && cb.SelectedValue != null) return cb.SelectedValue.ToString();
            return c.Text;
        }
    }
}
