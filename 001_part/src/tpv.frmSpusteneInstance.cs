using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>The running instances of the program (user, computer, start), from CountRunInstances.</summary>
    public class frmSpusteneInstance : Form
    {
        public DataGridView dgvInstance = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public frmSpusteneInstance()
        {
            Text = "Spuštěné instance";
            ClientSize = new Size(520, 260);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(dgvInstance);
            Load += (s, e) => dgvInstance.DataSource = new CountRunInstances().TabulkaSpustenychInstanci();
        }
    }
}
