using System.Data;
using System.IO;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// A template of an entry dialog: the values of the input boxes on one tab as a one-row data
    /// set whose columns are the control names (the form that MainForm.LoadFormFromXml reads back).
    /// </summary>
    public class cXMLforTemplates
    {
        public string GetXML(Form f, int tabIndex, bool onlyCombo)
        {
            TabControl tc = Najdi(f);
            DataTable t = new DataTable("sablona");
            DataRow r = t.NewRow();
            foreach (Control c in tc.TabPages[tabIndex].Controls)
            {
                if (c.Name == string.Empty || t.Columns.Contains(c.Name)) continue;
                if (c is ComboBox cb) { t.Columns.Add(c.Name); r[c.Name] = cb.SelectedValue ?? cb.Text; }
                else if (onlyCombo) continue;
                else if (c is NumericUpDown n) { t.Columns.Add(c.Name); r[c.Name] = n.Value; }
                else if (c is TextBoxBase || c is CheckBox) { t.Columns.Add(c.Name); r[c.Name] = c is CheckBox ch ? (object)ch.Checked : c.Text; }
            }
            t.Rows.Add(r);
            DataSet ds = new DataSet("sablony");
            ds.Tables.Add(t);
            StringWriter w = new StringWriter();
            ds.WriteXml(w);
            return w.ToString();
        }

        private static TabControl Najdi(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is TabControl tc) return tc;
                TabControl d = Najdi(c);
                if (d != null) return d;
            }
            return null;
        }
    }
}
