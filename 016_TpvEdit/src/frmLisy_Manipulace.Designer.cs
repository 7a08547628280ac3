using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using TpvControls;

namespace TpvEdit
{
  partial class frmLisy_Manipulace
  {
    private IContainer components;
    private ImageList imgList;
    private TpvControls.MyButton btnOK;
    private ImageList imgListBig;
    private TpvControls.MyButton btnRostorno;
    private TpvControls.MyButton btnPridat;
    private MylblGradient cGradientPodvalek1;
    private MyDataGridView dgLisy;
    private TpvControls.MyButton btnEdit;
    private DataGridViewTextBoxColumn irecNr1;
    private DataGridViewTextBoxColumn cnazev_x0020_zakazky;
    private DataGridViewTextBoxColumn cMain_fee_name;
    private DataGridViewTextBoxColumn cMain_fee_kod;
    private DataGridViewTextBoxColumn iMultiplicator;
    private DataGridViewTextBoxColumn kod;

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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLisy_Manipulace));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      this.imgList = new System.Windows.Forms.ImageList(this.components);
      this.imgListBig = new System.Windows.Forms.ImageList(this.components);
      this.btnOK = new TpvControls.MyButton();
      this.btnRostorno = new TpvControls.MyButton();
      this.btnPridat = new TpvControls.MyButton();
      this.cGradientPodvalek1 = new TpvControls.MylblGradient();
      this.dgLisy = new TpvControls.MyDataGridView();
      this.irecNr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.cnazev_x0020_zakazky = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.cMain_fee_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.cMain_fee_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iMultiplicator = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.btnEdit = new TpvControls.MyButton();
      ((System.ComponentModel.ISupportInitialize)(this.dgLisy)).BeginInit();
      this.SuspendLayout();
      // 
      // imgList
      // 
      this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
      this.imgList.TransparentColor = System.Drawing.Color.Transparent;
      this.imgList.Images.SetKeyName(0, "067.png");
      this.imgList.Images.SetKeyName(1, "checkMedium.png");
      this.imgList.Images.SetKeyName(2, "067.png");
      this.imgList.Images.SetKeyName(3, "checkMedium.png");
      this.imgList.Images.SetKeyName(4, "067.png");
      // 
      // imgListBig
      // 
      this.imgListBig.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBig.ImageStream")));
      this.imgListBig.TransparentColor = System.Drawing.Color.Transparent;
      this.imgListBig.Images.SetKeyName(0, "067.png");
      this.imgListBig.Images.SetKeyName(1, "checkMedium.png");
      this.imgListBig.Images.SetKeyName(2, "067.png");
      this.imgListBig.Images.SetKeyName(3, "checkMedium.png");
      this.imgListBig.Images.SetKeyName(4, "067.png");
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnOK.ImageIndex = 1;
      this.btnOK.ImageList = this.imgListBig;
      this.btnOK.Location = new System.Drawing.Point(769, 369);
      this.btnOK.Name = "btnOK";
      this.btnOK.RoundCorners = ((TpvControls.Corners)(15));
      this.btnOK.Size = new System.Drawing.Size(101, 23);
      this.btnOK.TabIndex = 23;
      this.btnOK.Text = "Zavřit";
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnRostorno
      // 
      this.btnRostorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnRostorno.BackColor = System.Drawing.Color.Gainsboro;
      this.btnRostorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnRostorno.ImageIndex = 2;
      this.btnRostorno.ImageList = this.imgListBig;
      this.btnRostorno.Location = new System.Drawing.Point(769, 115);
      this.btnRostorno.Name = "btnRostorno";
      this.btnRostorno.RoundCorners = ((TpvControls.Corners)(15));
      this.btnRostorno.Size = new System.Drawing.Size(101, 23);
      this.btnRostorno.TabIndex = 25;
      this.btnRostorno.Text = "Remove";
      this.btnRostorno.Click += new System.EventHandler(this.btnRostorno_Click);
      // 
      // btnPridat
      // 
      this.btnPridat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnPridat.BackColor = System.Drawing.Color.Gainsboro;
      this.btnPridat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnPridat.ImageIndex = 4;
      this.btnPridat.ImageList = this.imgListBig;
      this.btnPridat.Location = new System.Drawing.Point(769, 86);
      this.btnPridat.Name = "btnPridat";
      this.btnPridat.RoundCorners = ((TpvControls.Corners)(15));
      this.btnPridat.Size = new System.Drawing.Size(101, 23);
      this.btnPridat.TabIndex = 26;
      this.btnPridat.Text = "Přidat";
      this.btnPridat.Click += new System.EventHandler(this.cmdPridat_Click);
      // 
      // cGradientPodvalek1
      // 
      this.cGradientPodvalek1.Barva1 = System.Drawing.Color.DimGray;
      this.cGradientPodvalek1.Barva2 = System.Drawing.Color.Black;
      this.cGradientPodvalek1.BarvaPera = System.Drawing.Color.Black;
      this.cGradientPodvalek1.Dock = System.Windows.Forms.DockStyle.Top;
      this.cGradientPodvalek1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cGradientPodvalek1.ForeColor = System.Drawing.Color.White;
      this.cGradientPodvalek1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.cGradientPodvalek1.Location = new System.Drawing.Point(0, 0);
      this.cGradientPodvalek1.Name = "cGradientPodvalek1";
      this.cGradientPodvalek1.Size = new System.Drawing.Size(874, 49);
      this.cGradientPodvalek1.TabIndex = 21;
      this.cGradientPodvalek1.Text = "Přehled manipulačních poplatků:";
      this.cGradientPodvalek1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // dgLisy
      // 
      this.dgLisy.AllowUserToAddRows = false;
      this.dgLisy.AllowUserToDeleteRows = false;
      this.dgLisy.AllowUserToResizeRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
      this.dgLisy.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.dgLisy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgLisy.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.dgLisy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgLisy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.irecNr1,
            this.cnazev_x0020_zakazky,
            this.cMain_fee_name,
            this.cMain_fee_kod,
            this.iMultiplicator,
            this.kod});
      this.dgLisy.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
      this.dgLisy.CustomSelectionBackColor = System.Drawing.Color.Silver;
      this.dgLisy.CustomSelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgLisy.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgLisy.DrawString = "Nenalezeno žádné manipulačnípoplatky.\r\nMůžete přidat pomocí tlačítka \"Přidat\"";
      this.dgLisy.Location = new System.Drawing.Point(3, 57);
      this.dgLisy.MultiSelect = false;
      this.dgLisy.Name = "dgLisy";
      this.dgLisy.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dgLisy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgLisy.Size = new System.Drawing.Size(760, 335);
      this.dgLisy.TabIndex = 22;
      this.dgLisy.UseAlternateRowsCellsStyle = true;
      this.dgLisy.UseBorderSelectedCell = false;
      this.dgLisy.UseBorderSelectedRow = true;
      this.dgLisy.UseClearSelection = false;
      this.dgLisy.UseCustomSelection = false;
      this.dgLisy.UsePaintBackground = false;
      this.dgLisy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgLisy_CellDoubleClick);
      // 
      // irecNr1
      // 
      this.irecNr1.DataPropertyName = "irecNr1";
      this.irecNr1.HeaderText = "irecNr1";
      this.irecNr1.Name = "irecNr1";
      this.irecNr1.Visible = false;
      // 
      // cnazev_x0020_zakazky
      // 
      this.cnazev_x0020_zakazky.DataPropertyName = "color.cnazev zakazky";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.cnazev_x0020_zakazky.DefaultCellStyle = dataGridViewCellStyle3;
      this.cnazev_x0020_zakazky.HeaderText = "Kurz";
      this.cnazev_x0020_zakazky.Name = "Kurz";
      this.cnazev_x0020_zakazky.ReadOnly = true;
      // 
      // cMain_fee_name
      // 
      this.cMain_fee_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.cMain_fee_name.DataPropertyName = "cMain_fee_name";
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.cMain_fee_name.DefaultCellStyle = dataGridViewCellStyle4;
      this.cMain_fee_name.HeaderText = "Manipulační poplatek";
      this.cMain_fee_name.Name = "Nazev";
      this.cMain_fee_name.ReadOnly = true;
      // 
      // cMain_fee_kod
      // 
      this.cMain_fee_kod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.cMain_fee_kod.DataPropertyName = "cMain_fee_kod";
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.cMain_fee_kod.DefaultCellStyle = dataGridViewCellStyle5;
      this.cMain_fee_kod.HeaderText = "Typ - název";
      this.cMain_fee_kod.Name = "cMain_fee_kod";
      this.cMain_fee_kod.ReadOnly = true;
      // 
      // iMultiplicator
      // 
      this.iMultiplicator.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.iMultiplicator.DataPropertyName = "iMultiplicator";
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.iMultiplicator.DefaultCellStyle = dataGridViewCellStyle6;
      this.iMultiplicator.HeaderText = "Násobitel";
      this.iMultiplicator.Name = "iMultiplicator";
      this.iMultiplicator.ReadOnly = true;
      // 
      // kod
      // 
      this.kod.DataPropertyName = "cminus_plus";
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.kod.DefaultCellStyle = dataGridViewCellStyle7;
      this.kod.HeaderText = "Plus, Minus";
      this.kod.Name = "cminus_plus";
      this.kod.ReadOnly = true;
      this.kod.Width = 172;
      // 
      // btnEdit
      // 
      this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnEdit.BackColor = System.Drawing.Color.Gainsboro;
      this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnEdit.ImageIndex = 3;
      this.btnEdit.ImageList = this.imgListBig;
      this.btnEdit.Location = new System.Drawing.Point(769, 57);
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.RoundCorners = ((TpvControls.Corners)(15));
      this.btnEdit.Size = new System.Drawing.Size(101, 23);
      this.btnEdit.TabIndex = 24;
      this.btnEdit.Text = "Edit";
      this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
      // 
      // frmLisy_Manipulace
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnOK;
      this.ClientSize = new System.Drawing.Size(874, 394);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnRostorno);
      this.Controls.Add(this.btnPridat);
      this.Controls.Add(this.cGradientPodvalek1);
      this.Controls.Add(this.dgLisy);
      this.Controls.Add(this.btnEdit);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(850, 400);
      this.Name = "frmLisy_Manipulace";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "Přehled manipulačních poplatků:";
      this.Load += new System.EventHandler(this.FrmPocty_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dgLisy)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
