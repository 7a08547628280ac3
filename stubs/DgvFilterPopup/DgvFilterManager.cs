// Stand-in for the outside DataGridView filter-popup library (DgvFilterPopup). Written from its
// callers: the manager keeps one filter per grid column, and RebuildFilter joins the active ones
// into the RowFilter of the grid's data (DataTable, DataView or BindingSource). ShowPopup opens a
// small dialog with a text box for one column: plain text keeps the rows whose value contains it,
// text after =, <>, <, >, <= or >= compares the value.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DgvFilterPopup
{
    /// <summary>The filter of one column.</summary>
    public class ColumnFilter
    {
        internal string Input = string.Empty;
        public string FilterExpression { get; set; } = string.Empty;
        public string FilterCaption { get; set; } = string.Empty;
        public bool Active { get; set; }
    }

    public class DgvFilterManager
    {
        static readonly string[] Operators = { "<=", ">=", "<>", "=", "<", ">" };
        readonly DataGridView grid;
        readonly Dictionary<string, ColumnFilter> filters = new Dictionary<string, ColumnFilter>();

        public DgvFilterManager(DataGridView dataGridView)
        {
            grid = dataGridView;
        }

        /// <summary>Raised after a filter popup has closed.</summary>
        public event EventHandler PopupClosed;

        /// <summary>The filter of the grid column with this name.</summary>
        public ColumnFilter this[string columnName]
        {
            get
            {
                if (!filters.TryGetValue(columnName, out ColumnFilter filter))
                {
                    if (!grid.Columns.Contains(columnName)) throw new ArgumentException("No grid column " + columnName, nameof(columnName));
                    filters[columnName] = filter = new ColumnFilter();
                }
                return filter;
            }
        }

        public void ActivateAllFilters(bool active)
        {
            foreach (ColumnFilter filter in filters.Values) filter.Active = active;
            RebuildFilter();
        }

        /// <summary>Puts the active, non-blank filters, joined by AND, on the grid's data.</summary>
        public void RebuildFilter()
        {
            string rowFilter = string.Join(" AND ", filters.Values
                .Where(f => f.Active && f.FilterExpression.Trim().Length > 0)
                .Select(f => "(" + f.FilterExpression + ")"));
            if (grid.DataSource is BindingSource source) source.Filter = rowFilter;
            else if (View() is DataView view) view.RowFilter = rowFilter;
        }

        DataView View()
        {
            object source = grid.DataSource;
            if (source is DataSet set) source = set.Tables[grid.DataMember];
            return source as DataView ?? (source as DataTable)?.DefaultView;
        }

        /// <summary>Asks for the filter of one column and applies it.</summary>
        public void ShowPopup(int columnIndex)
        {
            DataGridViewColumn column = grid.Columns[columnIndex];
            ColumnFilter filter = this[column.Name];
            using (Form popup = new Form { Text = column.HeaderText, FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.Manual, ShowInTaskbar = false, ClientSize = new Size(250, 62) })
            {
                TextBox box = new TextBox { Text = filter.Input, Bounds = new Rectangle(6, 6, 238, 20) };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(6, 32, 70, 24) };
                Button clear = new Button { Text = "Zrušit filtr", DialogResult = DialogResult.No, Bounds = new Rectangle(82, 32, 86, 24) };
                Button cancel = new Button { Text = "Storno", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(174, 32, 70, 24) };
                popup.Controls.AddRange(new Control[] { box, ok, clear, cancel });
                popup.AcceptButton = ok;
                popup.CancelButton = cancel;
                Rectangle header = grid.GetCellDisplayRectangle(columnIndex, -1, false);
                popup.Location = grid.PointToScreen(new Point(header.Left, header.Bottom));
                DialogResult result = popup.ShowDialog(grid.FindForm());
                string text = box.Text.Trim();
                if (result == DialogResult.No || (result == DialogResult.OK && text.Length == 0))
                {
                    filter.Input = filter.FilterExpression = filter.FilterCaption = string.Empty;
                    filter.Active = false;
                }
                else if (result == DialogResult.OK)
                {
                    filter.Input = text;
                    filter.FilterExpression = Expression(column, text);
                    filter.FilterCaption = column.HeaderText + ": " + text;
                    filter.Active = true;
                }
                try
                {
                    RebuildFilter();
                }
                catch (Exception ex)
                {
                    filter.Active = false;
                    RebuildFilter();
                    MessageBox.Show(ex.Message, column.HeaderText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            PopupClosed?.Invoke(this, EventArgs.Empty);
        }

        string Expression(DataGridViewColumn column, string text)
        {
            string name = string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName;
            DataTable table = View()?.Table;
            Type type = table != null && table.Columns.Contains(name) ? table.Columns[name].DataType : column.ValueType ?? typeof(string);
            string field = "[" + name.Replace("\\", "\\\\").Replace("]", "\\]") + "]";
            string op = Operators.FirstOrDefault(text.StartsWith);
            if (op == null)
            {
                string like = string.Concat(text.Select(c => "[]*%".IndexOf(c) >= 0 ? "[" + c + "]" : c == '\'' ? "''" : c.ToString()));
                return (type == typeof(string) ? field : "Convert(" + field + ", 'System.String')") + " LIKE '%" + like + "%'";
            }
            string value = text.Substring(op.Length).Trim();
            if (type == typeof(DateTime) && DateTime.TryParse(value, out DateTime date))
                value = "#" + date.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            else if (type != typeof(string) && type != typeof(DateTime) && double.TryParse(value, out double number))
                value = number.ToString("R", CultureInfo.InvariantCulture);
            else
                value = "'" + value.Replace("'", "''") + "'";
            return field + " " + op + " " + value;
        }
    }
}
