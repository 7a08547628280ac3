using System.Windows.Forms;
using tpv;
using alderel;

namespace Vrtani
{
    /// <summary>
    /// Operations form for the drilling module. It reuses the shared base form and only sets
    /// module-specific values.
    /// </summary>
    public class frmVrtani4 : frmTrObro4
    {
        private System.ComponentModel.IContainer components;

        public frmVrtani4(frmLoadFiltered f)
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so fLoad is not yet set while the designer code
            // runs.
            fLoad = f;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVrtani4));
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage2
            // 
            this.tabPage2.Size = new System.Drawing.Size(1178, 98);
            // 
            // tabPage3
            // 
            this.tabPage3.Size = new System.Drawing.Size(1178, 98);
            // 
            // frmVrtani4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 549);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(TextResources.cd(-1218697148))));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = TextResources.cd(-1218697131);
            this.Text = TextResources.cd(-1218697114);
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
        }

        protected override void InitializeVar()
        {
            // Type 3 must match the id_Typ the launcher sets.
            k.id_Typ = 3;
            k.NazevModulu = "Vrtání 4";
            Text = k.NazevModulu;
            Tag = k.NazevModulu;
            ToolStripMenuItemNazevModulu.Text = k.NazevModulu;
            dgvOperace.Tag = "Vrtani";
            k.sModul = ModulyProg.ModulyProgramu.Vrtani.ToString();
            chkRysovat.Visible = true;
            // The same setting controls both Nv1 and Nv2, so they are always shown or hidden
            // together.
            var vykresekTacek = fce.RozpadSlTAC();
            dgvOperace.Columns["Nv1"].Visible = vykresekTacek;
            dgvOperace.Columns["Nv2"].Visible = vykresekTacek;
            dgvOperace.Columns["k"].Visible = false;
            dgvOperace.Columns["z"].Visible = false;
            dgvOperace.Columns["Tbc"].Visible = fce.ShowColumnTBC();
            dgvOperace.Columns["poznamka"].Visible = fce.ShowColumnPoznamka();
        }
    }
}
