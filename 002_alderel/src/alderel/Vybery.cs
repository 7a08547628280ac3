using System.Windows.Forms;

// The pickers below are opened by the entry dialog MainForm, which reads their grids by column
// names that are hidden in the first commit. No file of the first commit holds any part of them or
// shows which rows they list: they are not in this program. Each has the members its callers use.

namespace alderel
{
    /// <summary>Picker of a list's items (roughness and tool lists of MainForm). Not in this program.</summary>
    public class ItemSelectionForm : Form
    {
        public DataGridView ItemGrid = new DataGridView { Dock = DockStyle.Fill };
        public ComboBox SourceComboBox = new ComboBox { Dock = DockStyle.Top };

        public ItemSelectionForm(int id_Typ, int idSeznamu, bool vnitrni)
        {
            Controls.Add(ItemGrid);
            Controls.Add(SourceComboBox);
        }
    }

    /// <summary>Picker of MainForm's value lists; its grid is named PickerGrid and table. Not in this program.</summary>
    public class ItemPickerDialog : Form
    {
        public DataGridView PickerGrid = new DataGridView { Dock = DockStyle.Fill };

        public ItemPickerDialog(int id_Typ)
        {
            Controls.Add(PickerGrid);
        }

        public DataGridView table
        {
            get { return PickerGrid; }
        }
    }

    /// <summary>Picker of MainForm's type list. Not in this program.</summary>
    public class PickListForm : Form
    {
        public DataGridView MainGrid = new DataGridView { Dock = DockStyle.Fill };

        public PickListForm(int id_Typ)
        {
            Controls.Add(MainGrid);
        }
    }

    /// <summary>Picker of a tolerance grade (column "IT") for MainForm. Not in this program.</summary>
    public class RowPickerForm : Form
    {
        public DataGridView RowsGrid = new DataGridView { Dock = DockStyle.Fill };

        public RowPickerForm(int id_Typ)
        {
            Controls.Add(RowsGrid);
        }
    }
}
