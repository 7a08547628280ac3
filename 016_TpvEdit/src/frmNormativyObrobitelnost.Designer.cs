using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    partial class frmNormativyObrobitelnost
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNormativyObrobitelnost));
            this.dgwData = new TpvControls.MyDataGridView();
            this.D_IdNormativy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D_Kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D_Nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D_VyrCas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D_OstCas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D_Rychlost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D_Posuv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D_KoefAs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnZrusit = new TpvControls.MyButton();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btnStornovat = new TpvControls.MyButton();
            this.btnKopirovat = new TpvControls.MyButton();
            this.btnEditovat = new TpvControls.MyButton();
            this.lblText = new TpvControls.MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.dgwData)).BeginInit();
            this.SuspendLayout();
            // 
            // dgwData
            // 
            this.dgwData.AllowUserToAddRows = false;
            this.dgwData.AllowUserToDeleteRows = false;
            this.dgwData.AllowUserToResizeColumns = false;
            this.dgwData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgwData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgwData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgwData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgwData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgwData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.D_IdNormativy,
            this.D_Kod,
            this.D_Nazev,
            this.D_VyrCas,
            this.D_OstCas,
            this.D_Rychlost,
            this.D_Posuv,
            this.D_KoefAs});
            this.dgwData.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgwData.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgwData.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgwData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgwData.DrawString = "";
            this.dgwData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgwData.Location = new System.Drawing.Point(12, 69);
            this.dgwData.MultiSelect = false;
            this.dgwData.Name = "dgwData";
            this.dgwData.ReadOnly = true;
            this.dgwData.RowHeadersVisible = false;
            this.dgwData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgwData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgwData.Size = new System.Drawing.Size(726, 342);
            this.dgwData.TabIndex = 9;
            this.dgwData.UseAlternateRowsCellsStyle = true;
            this.dgwData.UseBorderSelectedCell = false;
            this.dgwData.UseBorderSelectedRow = true;
            this.dgwData.UseClearSelection = false;
            this.dgwData.UseCustomSelection = false;
            this.dgwData.UsePaintBackground = false;
            this.dgwData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgwData_CellDoubleClick);
            // 
            // D_IdNormativy
            // 
            this.D_IdNormativy.DataPropertyName = "id";
            this.D_IdNormativy.HeaderText = "id";
            this.D_IdNormativy.Name = "id";
            this.D_IdNormativy.ReadOnly = true;
            this.D_IdNormativy.Visible = false;
            // 
            // D_Kod
            // 
            this.D_Kod.DataPropertyName = "Kod";
            this.D_Kod.HeaderText = "Číslo operace";
            this.D_Kod.Name = "D_Kod";
            this.D_Kod.ReadOnly = true;
            // 
            // D_Nazev
            // 
            this.D_Nazev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.D_Nazev.DataPropertyName = "Nazev";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.D_Nazev.DefaultCellStyle = dataGridViewCellStyle3;
            this.D_Nazev.HeaderText = "Název";
            this.D_Nazev.Name = "D_Nazev";
            this.D_Nazev.ReadOnly = true;
            // 
            // D_VyrCas
            // 
            this.D_VyrCas.DataPropertyName = "V_vyr";
            this.D_VyrCas.HeaderText = "Výrobní čas v min.";
            this.D_VyrCas.Name = "D_VyrCas";
            this.D_VyrCas.ReadOnly = true;
            // 
            // D_OstCas
            // 
            this.D_OstCas.DataPropertyName = "V_ost";
            this.D_OstCas.HeaderText = "Ostatní čas v min.";
            this.D_OstCas.Name = "D_OstCas";
            this.D_OstCas.ReadOnly = true;
            // 
            // D_Rychlost
            // 
            this.D_Rychlost.DataPropertyName = "Rychlost";
            this.D_Rychlost.HeaderText = "Výkon/Rychlost";
            this.D_Rychlost.Name = "D_Rychlost";
            this.D_Rychlost.ReadOnly = true;
            // 
            // D_Posuv
            // 
            this.D_Posuv.DataPropertyName = "Posuv";
            this.D_Posuv.HeaderText = "Posuv (mm)";
            this.D_Posuv.Name = "D_Posuv";
            this.D_Posuv.ReadOnly = true;
            // 
            // D_KoefAs
            // 
            this.D_KoefAs.DataPropertyName = "KoefAs";
            this.D_KoefAs.HeaderText = "Koeficient As";
            this.D_KoefAs.Name = "D_KoefAs";
            this.D_KoefAs.ReadOnly = true;
            // 
            // btnZrusit
            // 
            this.btnZrusit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZrusit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZrusit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZrusit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZrusit.ImageIndex = 1;
            this.btnZrusit.ImageList = this.imageList;
            this.btnZrusit.Location = new System.Drawing.Point(744, 388);
            this.btnZrusit.Name = "btnZrusit";
            this.btnZrusit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.btnZrusit.Size = new System.Drawing.Size(101, 23);
            this.btnZrusit.TabIndex = 11;
            this.btnZrusit.Text = "Zavřít";
            this.btnZrusit.Click += new System.EventHandler(this.btnZrusit_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "accept.ico");
            this.imageList.Images.SetKeyName(1, "cancel.ico");
            this.imageList.Images.SetKeyName(2, "arrow_refresh_small.ico");
            this.imageList.Images.SetKeyName(3, "page_copy.ico");
            this.imageList.Images.SetKeyName(4, "add.ico");
            // 
            // btnStornovat
            // 
            this.btnStornovat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStornovat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStornovat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStornovat.ImageIndex = 2;
            this.btnStornovat.ImageList = this.imageList;
            this.btnStornovat.Location = new System.Drawing.Point(744, 127);
            this.btnStornovat.Name = "btnStornovat";
            this.btnStornovat.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.btnStornovat.Size = new System.Drawing.Size(101, 23);
            this.btnStornovat.TabIndex = 13;
            this.btnStornovat.Text = "Stornovat";
            this.btnStornovat.Click += new System.EventHandler(this.btnVymazat_Click);
            // 
            // btnKopirovat
            // 
            this.btnKopirovat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKopirovat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnKopirovat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKopirovat.ImageIndex = 4;
            this.btnKopirovat.ImageList = this.imageList;
            this.btnKopirovat.Location = new System.Drawing.Point(744, 98);
            this.btnKopirovat.Name = "btnKopirovat";
            this.btnKopirovat.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.btnKopirovat.Size = new System.Drawing.Size(101, 23);
            this.btnKopirovat.TabIndex = 14;
            this.btnKopirovat.Text = "Přidat";
            this.btnKopirovat.Click += new System.EventHandler(this.btnPridat_Click);
            // 
            // btnEditovat
            // 
            this.btnEditovat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditovat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEditovat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditovat.ImageIndex = 3;
            this.btnEditovat.ImageList = this.imageList;
            this.btnEditovat.Location = new System.Drawing.Point(744, 69);
            this.btnEditovat.Name = "btnEditovat";
            this.btnEditovat.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.btnEditovat.Size = new System.Drawing.Size(101, 23);
            this.btnEditovat.TabIndex = 12;
            this.btnEditovat.Text = "Editovat";
            this.btnEditovat.Click += new System.EventHandler(this.btnEditovat_Click);
            // 
            // lblText
            // 
            this.lblText.Barva1 = System.Drawing.Color.DimGray;
            this.lblText.Barva2 = System.Drawing.Color.Black;
            this.lblText.BarvaPera = System.Drawing.Color.Black;
            this.lblText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblText.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblText.ForeColor = System.Drawing.Color.White;
            this.lblText.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblText.Location = new System.Drawing.Point(0, 0);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(852, 49);
            this.lblText.TabIndex = 10;
            this.lblText.Text = "Seznam normativů";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmNormativyObrobitelnost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZrusit;
            this.ClientSize = new System.Drawing.Size(852, 422);
            this.Controls.Add(this.btnZrusit);
            this.Controls.Add(this.btnStornovat);
            this.Controls.Add(this.btnKopirovat);
            this.Controls.Add(this.btnEditovat);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.dgwData);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(850, 450);
            this.Name = "frmNormativyObrobitelnost";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Nomativy obrobitelnosti";
            this.Load += new System.EventHandler(this.frmNormativyObrobitelnost_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgwData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyDataGridView dgwData;
        private MyButton btnZrusit;
        private System.Windows.Forms.ImageList imageList;
        private MyButton btnStornovat;
        private MyButton btnKopirovat;
        private MyButton btnEditovat;
        private MylblGradient lblText;
        private System.Windows.Forms.DataGridViewTextBoxColumn D_IdNormativy;
        private System.Windows.Forms.DataGridViewTextBoxColumn D_Kod;
        private System.Windows.Forms.DataGridViewTextBoxColumn D_Nazev;
        private System.Windows.Forms.DataGridViewTextBoxColumn D_VyrCas;
        private System.Windows.Forms.DataGridViewTextBoxColumn D_OstCas;
        private System.Windows.Forms.DataGridViewTextBoxColumn D_Rychlost;
        private System.Windows.Forms.DataGridViewTextBoxColumn D_Posuv;
        private System.Windows.Forms.DataGridViewTextBoxColumn D_KoefAs;
    }
}
