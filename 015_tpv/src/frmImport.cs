/*
 * Defines a fixed-size dialog with a gradient header, a label holding a file path, a checkbox, a
 * checked list and buttons, whose texts all come from Local.bm lookups. Clicking btnNahled runs
 * lblButton1_Click, which checks that the path in txtSoubor exists and then opens frmNahledSouboru
 * on it as a modal dialog.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System;
using TpvControls;
using Excel=NetOffice.ExcelApi;
using OfficeOpenXml;
using System.Data.SQLite;
using System.Net.Mail;
using System.ComponentModel.Design;
using System.Net.NetworkInformation;
using NetOffice;
using XlTopPosition = NetOffice.ExcelApi.Enums.XlTopPosition;




using NCalc;
using tpv;

namespace tpv
{
    public class frmImport : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private TpvControls.MylblGradient lblNadpis;
        private TpvControls.MyButton btnVybratSoubor;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Label txtSoubor;
        private TpvControls.MyButton btnImport;
        private TpvControls.MyButton btnZavrit;
        private System.Windows.Forms.CheckedListBox chlbPolozky;
        /// <summary>
        /// Marks txtSoubor when the file is missing.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errProv;
        private TpvControls.MyButton btnNahled;
        private System.Windows.Forms.CheckBox chkVolba;

        #region Constructor

        //====================================================================================================
        // Constructor
        //====================================================================================================

        public frmImport()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        //====================================================================================================
        // Udalosti
        //====================================================================================================

        private void lblButton1_Click(object sender, EventArgs e)
        {
            // Clearing first removes a mark left by an earlier click once the path is valid.
            errProv.Clear();

            try
            {
                // An empty or nonexistent path sets the error mark and returns before any preview
                // opens.
                if (!File.Exists(txtSoubor.Text))
                {
                    errProv.SetError(txtSoubor, Local.bm(198626955));
                    return;
                }

                frmNahledSouboru frmNahled = new frmNahledSouboru(txtSoubor.Text);
                frmNahled.StartPosition = FormStartPosition.CenterParent;
                // Blocks until the preview window is closed.
                frmNahled.ShowDialog(); 
            }
            catch (Exception ex)
            {
                // Any exception from the check or the preview goes to ErrToLog with this form's
                // title instead of leaving the handler.
                new ErrToLog(ex, this.Text, true, Local.bm(198593728));
            }
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components owns imgList and errProv, so disposing it releases both.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmImport));
            lblNadpis = new TpvControls.MylblGradient();
            btnVybratSoubor = new TpvControls.MyButton();
            txtSoubor = new Label();
            btnImport = new TpvControls.MyButton();
            btnZavrit = new TpvControls.MyButton();
            chlbPolozky = new CheckedListBox();
            imgList = new ImageList(components);
            errProv = new ErrorProvider(components);
            chkVolba = new CheckBox();
            btnNahled = new TpvControls.MyButton();
            ((ISupportInitialize)errProv).BeginInit();
            this.SuspendLayout();
            // 
            // lblNadpis
            // 
            lblNadpis.Barva1 = Color.DimGray;
            lblNadpis.Barva2 = Color.Black;
            lblNadpis.BarvaPera = Color.Black;
            lblNadpis.Dock = DockStyle.Top;
            lblNadpis.Font = new Font(Local.bm(198603068), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblNadpis.ForeColor = Color.White;
            lblNadpis.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblNadpis.Location = new Point(0, 0);
            lblNadpis.Name = Local.bm(198603033);
            lblNadpis.Size = new Size(732, 46);
            lblNadpis.TabIndex = 0;
            lblNadpis.Text = Local.bm(198627041);
            lblNadpis.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnVybratSoubor
            // 
            btnVybratSoubor.BackColor = Color.Gainsboro;
            btnVybratSoubor.ImageAlign = ContentAlignment.MiddleLeft;
            btnVybratSoubor.ImageIndex = 0;
            btnVybratSoubor.ImageList = imgList;
            btnVybratSoubor.Location = new Point(623, 77);
            btnVybratSoubor.Name = Local.bm(198603230);
            btnVybratSoubor.RoundCorners = Corners.All;
            btnVybratSoubor.Size = new Size(101, 23);
            btnVybratSoubor.TabIndex = 1;
            btnVybratSoubor.Text = Local.bm(198603315);
            // 
            // txtSoubor
            // 
            txtSoubor.BorderStyle = BorderStyle.FixedSingle;
            txtSoubor.Location = new Point(12, 77);
            txtSoubor.Name = Local.bm(198627052);
            txtSoubor.Size = new Size(605, 23);
            txtSoubor.TabIndex = 2;
            txtSoubor.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnImport
            // 
            btnImport.BackColor = Color.Gainsboro;
            btnImport.ImageAlign = ContentAlignment.MiddleLeft;
            btnImport.ImageIndex = 1;
            btnImport.ImageList = imgList;
            btnImport.Location = new Point(623, 277);
            btnImport.Name = Local.bm(198627036);
            btnImport.RoundCorners = Corners.All;
            btnImport.Size = new Size(101, 23);
            btnImport.TabIndex = 1;
            btnImport.Text = Local.bm(198627020);
            // 
            // btnZavrit
            // 
            btnZavrit.BackColor = Color.Gainsboro;
            btnZavrit.ImageAlign = ContentAlignment.MiddleLeft;
            btnZavrit.ImageIndex = 2;
            btnZavrit.ImageList = imgList;
            btnZavrit.Location = new Point(623, 306);
            btnZavrit.Name = Local.bm(198627107);
            btnZavrit.RoundCorners = Corners.All;
            btnZavrit.Size = new Size(101, 23);
            btnZavrit.TabIndex = 1;
            btnZavrit.Text = Local.bm(198603480);
            // 
            // chlbPolozky
            // 
            chlbPolozky.FormattingEnabled = true;
            chlbPolozky.Location = new Point(12, 130);
            chlbPolozky.Name = Local.bm(198627091);
            chlbPolozky.Size = new Size(605, 199);
            chlbPolozky.TabIndex = 3;
            // 
            // imgList
            // 
            imgList.ImageStream = (ImageListStreamer)resources.GetObject(Local.bm(198603298));
            imgList.TransparentColor = Color.Transparent;
            imgList.Images.SetKeyName(0, Local.bm(198603360));
            imgList.Images.SetKeyName(1, Local.bm(198626842));
            imgList.Images.SetKeyName(2, Local.bm(198627081));
            // 
            // errProv
            // 
            errProv.ContainerControl = this;
            // 
            // chkVolba
            // 
            chkVolba.AutoSize = true;
            chkVolba.Location = new Point(12, 107);
            chkVolba.Name = Local.bm(198627194);
            chkVolba.Size = new Size(306, 17);
            chkVolba.TabIndex = 32;
            chkVolba.Text = Local.bm(198627178);
            chkVolba.UseVisualStyleBackColor = true;
            // 
            // btnNahled
            // 
            btnNahled.BackColor = Color.Gainsboro;
            btnNahled.Location = new Point(516, 103);
            btnNahled.Name = Local.bm(198627301);
            btnNahled.RoundCorners = Corners.All;
            btnNahled.Size = new Size(101, 23);
            btnNahled.TabIndex = 33;
            btnNahled.Text = Local.bm(198627285);
            btnNahled.Click += new EventHandler(lblButton1_Click);
            // 
            // frmImport
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(732, 342);
            this.Controls.Add(btnNahled);
            this.Controls.Add(chkVolba);
            this.Controls.Add(chlbPolozky);
            this.Controls.Add(txtSoubor);
            this.Controls.Add(btnZavrit);
            this.Controls.Add(btnImport);
            this.Controls.Add(btnVybratSoubor);
            this.Controls.Add(lblNadpis);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Local.bm(198627272);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = Local.bm(198627041);
            ((ISupportInitialize)errProv).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
