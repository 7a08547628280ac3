using System.IO;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>The list of files attached to a record: name, extension, size, path and note of each file.</summary>
    public class uc_SouboryGrid : UserControl
    {
        /// <summary>True once the list has been changed.</summary>
        public bool bZmena { get; set; }
        public DataGridView dgvSoubory = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false };
        public DataGridViewTextBoxColumn col_Id_Dok = new DataGridViewTextBoxColumn { Name = "col_Id_Dok", Visible = false };
        public DataGridViewTextBoxColumn col_Nazev_Dok = new DataGridViewTextBoxColumn { Name = "col_Nazev_Dok", HeaderText = "Název", ReadOnly = true };
        public DataGridViewTextBoxColumn col_Pripona_Dok = new DataGridViewTextBoxColumn { Name = "col_Pripona_Dok", HeaderText = "Přípona", ReadOnly = true };
        public DataGridViewTextBoxColumn col_VelikostB_Dok = new DataGridViewTextBoxColumn { Name = "col_VelikostB_Dok", Visible = false };
        public DataGridViewTextBoxColumn col_VelikostT_Dok = new DataGridViewTextBoxColumn { Name = "col_VelikostT_Dok", HeaderText = "Velikost", ReadOnly = true };
        public DataGridViewTextBoxColumn col_Cesta_Dok = new DataGridViewTextBoxColumn { Name = "col_Cesta_Dok", Visible = false };
        public DataGridViewTextBoxColumn col_Poznamka_Dok = new DataGridViewTextBoxColumn { Name = "col_Poznamka_Dok", HeaderText = "Poznámka" };

        public uc_SouboryGrid()
        {
            dgvSoubory.Columns.AddRange(col_Id_Dok, col_Nazev_Dok, col_Pripona_Dok, col_VelikostB_Dok, col_VelikostT_Dok, col_Cesta_Dok, col_Poznamka_Dok);
            dgvSoubory.CellValueChanged += (s, e) => bZmena = true;
            Controls.Add(dgvSoubory);
        }

        /// <summary>Lets the user pick files and lists each one.</summary>
        public void PridatSoubor()
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Multiselect = true })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                foreach (string f in dlg.FileNames)
                {
                    long b = new FileInfo(f).Length;
                    dgvSoubory.Rows.Add(string.Empty, Path.GetFileNameWithoutExtension(f), Path.GetExtension(f), b, (b / 1024.0).ToString("0.0") + " kB", f, string.Empty);
                }
                bZmena = true;
            }
        }
    }
}
