/*
 * Configures the base form for the turning module (Soustruzeni). The constructor keeps the
 * filtered-load form it is given. InitializeVar sets shared module identity in k and picks which
 * operation grid columns show. On Load the window is resized.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Soustruzeni
{
   public class frmSoustruzeni4 : alderel.frmTrObro4
    {
        private System.ComponentModel.IContainer components;

        public frmSoustruzeni4(tpv.frmLoadFiltered f)
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so it is still unset while the designer code
            // runs.
            this.fLoad = f;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSoustruzeni4));
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVysledekTD
            // 
            this.lblVysledekTD.Location = new System.Drawing.Point(883, 72);
            // 
            // lblVysledekTD_kus
            // 
            this.lblVysledekTD_kus.Location = new System.Drawing.Point(883, 49);
            // 
            // lblVysledekTBC
            // 
            this.lblVysledekTBC.Location = new System.Drawing.Point(883, 26);
            // 
            // lblVysledekTAC
            // 
            this.lblVysledekTAC.Location = new System.Drawing.Point(883, 3);
            // 
            // rtbTD
            // 
            this.rtbTD.Location = new System.Drawing.Point(817, 76);
            // 
            // rtbTDkus
            // 
            this.rtbTDkus.Location = new System.Drawing.Point(817, 53);
            // 
            // rtbTB
            // 
            this.rtbTB.Location = new System.Drawing.Point(817, 30);
            // 
            // rtbTAC
            // 
            this.rtbTAC.Location = new System.Drawing.Point(817, 7);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(998, 98);
            // 
            // tabPage2
            // 
            this.tabPage2.Size = new System.Drawing.Size(998, 98);
            this.tabPage2.Controls.SetChildIndex(this.txtCisZak, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtCisVykr, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtCisOp, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtNazev, 0);
            this.tabPage2.Controls.SetChildIndex(this.txtPozn, 0);
            // 
            // tabPage3
            // 
            this.tabPage3.Size = new System.Drawing.Size(998, 98);
            // 
            // btnNovyUkon
            // 
            this.btnNovyUkon.Location = new System.Drawing.Point(701, 69);
            // 
            // frmSoustruzeni4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 549);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.cm(1238845886))));
            this.Name = StringTable.cm(1238845871);
            this.Text = "TABD_4 2.0.12";
            this.Load += new System.EventHandler(this.frmSoustruzeni4_Load);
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
            k.id_Typ = 1;
            k.NazevModulu = "TABD_4 2.0.12";
            this.Text = k.NazevModulu;
            this.Tag = k.NazevModulu;
            this.ToolStripMenuItemNazevModulu.Text = k.NazevModulu;
            this.dgvOperace.Tag = "pocitat";

			k.sModul = tpv.ModulyProg.ModulyProgramu.Soustruzeni.ToString();

            // Both TC_slaby and TC_silny follow this one flag, while CT stays hidden whatever the
            // settings.
            bool bTAC = tpv.fce.RozpadSlTAC();
            dgvOperace.Columns["TC_slaby"].Visible = bTAC;
            dgvOperace.Columns["TC_silny"].Visible = bTAC;
            dgvOperace.Columns["CT"].Visible = false;
            dgvOperace.Columns["TBC"].Visible = tpv.fce.ShowColumnTBC();
            dgvOperace.Columns["tpoznamka"].Visible = tpv.fce.ShowColumnPoznamka();

        }

        private void frmSoustruzeni4_Load(object sender, EventArgs e)
        {
            // Replaces the designer's 1016x549 client size with a larger outer size once the form
            // loads.
            this.Size = new System.Drawing.Size(1124, 598);
        }
    }
}
