/*
 * A selection dialog that lists each tab page of the TabControl passed to the constructor as one
 * grid row, with every row checked at first. The three buttons in the group box check all, uncheck
 * all or invert the check column. For pages from index 2 on, each row also shows values copied
 * from controls found inside that page. Confirming with at least one row checked closes the form
 * with DialogResult.Yes. Storno closes it with Cancel, set on the button in the designer code. The
 * grid is protected internal, so code outside the form can reach the checked rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Linq;


using tpv;
using TpvControls;

public sealed class PageSelectForm : Form
{
    private TabControl tabKalkulace;
    private System.ComponentModel.IContainer components;

    protected internal MyDataGridView pageGrid;
    private MyButton butStorno;
    private MyButton butOk;
    private MylblGradient lblGradient1;
    private Label label2;
    private MyButton butOznacVse;
    private MyButton butOdznacVse;
    private MyButton butInvert;
    private MyGroupBoxMOD myGroupBoxMOD1;
    private ImageList imageList1;
    private DataGridViewCheckBoxColumn Carka;
    private DataGridViewTextBoxColumn Polozka;
    private DataGridViewTextBoxColumn Clak;
    private DataGridViewTextBoxColumn ZkrNabidka;
    private DataGridViewTextBoxColumn ZkrObjednavka;
    private DataGridViewTextBoxColumn Cislo;

    /// <summary>
    /// Only the reference is kept here. The pages are read in the Load handler, so the TabControl
    /// must already hold its pages when the form is shown.
    /// </summary>
    public PageSelectForm(TabControl tab)
    {
        InitializeComponent();
        tabKalkulace = tab;
    }

    private void butStorno_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Scans the rows until it finds the first checked box. A cell whose Value was never set is
    /// null and counts as unchecked. With nothing checked it warns and keeps the dialog open;
    /// otherwise it returns Yes, not OK.
    /// </summary>
    private void butOk_Click(object sender, EventArgs e)
    {
        DataGridViewRow row;
        bool vybrano = false;
        foreach (DataGridViewRow vyb in pageGrid.Rows)
        {
            row = vyb;
            object oznacenaPolozka = row.Cells[0].Value;
            if (oznacenaPolozka != null && (bool)oznacenaPolozka == true)
            {
                vybrano = true;
                break;
            }
        }
        if (!vybrano)
        {
            MessageBox.Show("Vyber nemůže být prázný!","Kalkulace",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            return;
        }
        DialogResult = DialogResult.Yes;
        Close();
    }

    /// <summary>
    /// Row i matches tab page i, because rows are only added here and in page order.
    /// </summary>
    private void frmVyberSlouceni_Load(object sender, EventArgs e)
    {
        TextBox tb;
        NumericUpDown num;
        for (int i = 0; i < tabKalkulace.TabPages.Count; i++)
        {
            pageGrid.Rows.Add();
            pageGrid[Carka.Index, pageGrid.Rows.Count - 1].Value = true;
            pageGrid[Polozka.Index, pageGrid.Rows.Count - 1].Value = tabKalkulace.TabPages[i].Text;
            // prvni dve zalozky jsou Nabidka a Objednavka - nemaji prefix a cislo
            if (i > 1)
            {
                // Controls.Find with true searches nested controls, and FirstElement takes the
                // first match. Each page from index 2 on must contain TextBoxes named txtNazevUziv
                // and txtCas and a NumericUpDown named nudVstupniCena, because the results are
                // dereferenced directly.
                tb = ArrayHelpers.FirstElement(this.tabKalkulace.TabPages[i].Controls.Find("txtNazevUziv", true)) as TextBox;
                pageGrid[ZkrNabidka.Index, pageGrid.Rows.Count - 1].Value = tb.Text;
                tb = ArrayHelpers.FirstElement(this.tabKalkulace.TabPages[i].Controls.Find("txtCas", true)) as TextBox;
                pageGrid[ZkrObjednavka.Index, pageGrid.Rows.Count - 1].Value = tb.Text;
                num = ArrayHelpers.FirstElement(this.tabKalkulace.TabPages[i].Controls.Find("nudVstupniCena", true)) as NumericUpDown;
                // Rounding away from zero turns 12.5 into 13 and 2.5 into 3, where the default
                // banker's rounding would give 2.
                pageGrid[Cislo.Index, pageGrid.Rows.Count - 1].Value = Math.Round((double)num.Value, MidpointRounding.AwayFromZero);
                // The hidden Clak column keeps the page index i; rows 0 and 1 leave it empty.
                pageGrid[Clak.Index, pageGrid.Rows.Count - 1].Value = i;
            }
        }
    }

    private void butOznacVse_Click(object sender, EventArgs e)
    {
        // Column 0 is Carka, the check column, because it comes first in the designer's
        // Columns.AddRange.
        for (int i = 0; i < pageGrid.Rows.Count; i++)
        {
            pageGrid[0, i].Value = true;
        }
    }

    private void butOdznacVse_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < pageGrid.Rows.Count; i++)
        {
            pageGrid[0, i].Value = false;
        }
    }

    private void butInvert_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < pageGrid.Rows.Count; i++)
        {
            // This works through ToString and bool.Parse, so every check cell must hold a bool.
            // Load sets true on each row, which ensures that.
            pageGrid[0, i].Value = !bool.Parse(pageGrid[0, i].Value.ToString());
        }
    }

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
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageSelectForm));
        this.pageGrid = new TpvControls.MyDataGridView();
        this.butStorno = new TpvControls.MyButton();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.butOk = new TpvControls.MyButton();
        this.lblGradient1 = new TpvControls.MylblGradient();
        this.label2 = new System.Windows.Forms.Label();
        this.butOznacVse = new TpvControls.MyButton();
        this.butOdznacVse = new TpvControls.MyButton();
        this.butInvert = new TpvControls.MyButton();
        this.myGroupBoxMOD1 = new TpvControls.MyGroupBoxMOD();
        this.Carka = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.Polozka = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Cislo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ZkrNabidka = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ZkrObjednavka = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Clak = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.pageGrid)).BeginInit();
        this.myGroupBoxMOD1.SuspendLayout();
        this.SuspendLayout();
        // 
        // pageGrid
        // 
        this.pageGrid.AllowUserToAddRows = false;
        this.pageGrid.AllowUserToDeleteRows = false;
        this.pageGrid.AllowUserToResizeRows = false;
        dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
        this.pageGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
        this.pageGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.pageGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.pageGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.pageGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.Carka,
        this.Polozka,
        this.Cislo,
        this.ZkrNabidka,
        this.ZkrObjednavka,
        this.Clak});
        this.pageGrid.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
        this.pageGrid.CustomSelectionBackColor = System.Drawing.Color.Silver;
        this.pageGrid.CustomSelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.pageGrid.DefaultCellStyle = dataGridViewCellStyle9;
        this.pageGrid.DrawString = "{0} ({1}) - {2}";
        this.pageGrid.Location = new System.Drawing.Point(15, 78);
        this.pageGrid.MultiSelect = false;
        this.pageGrid.Name = "dataGv";
        this.pageGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.pageGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.pageGrid.Size = new System.Drawing.Size(439, 280);
        this.pageGrid.TabIndex = 41;
        this.pageGrid.UseAlternateRowsCellsStyle = true;
        this.pageGrid.UseBorderSelectedCell = false;
        this.pageGrid.UseBorderSelectedRow = true;
        this.pageGrid.UseClearSelection = false;
        this.pageGrid.UseCustomSelection = false;
        this.pageGrid.UsePaintBackground = false;
        // 
        // butStorno
        // 
        this.butStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.butStorno.BackColor = System.Drawing.Color.Gainsboro;
        this.butStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.butStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.butStorno.ImageIndex = 1;
        this.butStorno.ImageList = this.imageList1;
        this.butStorno.Location = new System.Drawing.Point(460, 335);
        this.butStorno.Name = "butStorno";
        this.butStorno.RoundCorners = ((TpvControls.Corners)(15));
        this.butStorno.Size = new System.Drawing.Size(101, 23);
        this.butStorno.TabIndex = 40;
        this.butStorno.Text = "    Storno";
        this.butStorno.Click += new System.EventHandler(this.butStorno_Click);
        // 
        // imageList1
        // 
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, "");
        this.imageList1.Images.SetKeyName(1, "");
        this.imageList1.Images.SetKeyName(2, "refresh_16.png");
        // 
        // butOk
        // 
        this.butOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.butOk.BackColor = System.Drawing.Color.Gainsboro;
        this.butOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.butOk.ImageIndex = 2;
        this.butOk.ImageList = this.imageList1;
        this.butOk.Location = new System.Drawing.Point(460, 78);
        this.butOk.Name = "butOk";
        this.butOk.RoundCorners = ((TpvControls.Corners)(15));
        this.butOk.Size = new System.Drawing.Size(101, 23);
        this.butOk.TabIndex = 39;
        this.butOk.Text = "Otočit";
        this.butOk.Click += new System.EventHandler(this.butOk_Click);
        // 
        // lblGradient1
        // 
        this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
        this.lblGradient1.Barva2 = System.Drawing.Color.Black;
        this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
        this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblGradient1.ForeColor = System.Drawing.Color.White;
        this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblGradient1.Location = new System.Drawing.Point(0, 0);
        this.lblGradient1.Name = "lblGradient1";
        this.lblGradient1.Size = new System.Drawing.Size(568, 46);
        this.lblGradient1.TabIndex = 38;
        this.lblGradient1.Text = "Výběr položek pro sčítání/odčítání";
        this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(12, 62);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(90, 13);
        this.label2.TabIndex = 37;
        this.label2.Text = "Označit položky:";
        // 
        // butOznacVse
        // 
        this.butOznacVse.BackColor = System.Drawing.Color.Gainsboro;
        this.butOznacVse.Location = new System.Drawing.Point(6, 23);
        this.butOznacVse.Name = "butOznacVse";
        this.butOznacVse.RoundCorners = ((TpvControls.Corners)(15));
        this.butOznacVse.Size = new System.Drawing.Size(87, 23);
        this.butOznacVse.TabIndex = 42;
        this.butOznacVse.Text = "Vše";
        this.butOznacVse.Click += new System.EventHandler(this.butOznacVse_Click);
        // 
        // butOdznacVse
        // 
        this.butOdznacVse.BackColor = System.Drawing.Color.Gainsboro;
        this.butOdznacVse.Location = new System.Drawing.Point(6, 52);
        this.butOdznacVse.Name = "butOdznacVse";
        this.butOdznacVse.RoundCorners = ((TpvControls.Corners)(15));
        this.butOdznacVse.Size = new System.Drawing.Size(87, 23);
        this.butOdznacVse.TabIndex = 42;
        this.butOdznacVse.Text = "Nic";
        this.butOdznacVse.Click += new System.EventHandler(this.butOdznacVse_Click);
        // 
        // butInvert
        // 
        this.butInvert.BackColor = System.Drawing.Color.Gainsboro;
        this.butInvert.Location = new System.Drawing.Point(6, 81);
        this.butInvert.Name = "butInvert";
        this.butInvert.RoundCorners = ((TpvControls.Corners)(15));
        this.butInvert.Size = new System.Drawing.Size(87, 23);
        this.butInvert.TabIndex = 42;
        this.butInvert.Text = "Obrátit";
        this.butInvert.Click += new System.EventHandler(this.butInvert_Click);
        // 
        // myGroupBoxMOD1
        // 
        this.myGroupBoxMOD1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.myGroupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.myGroupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.myGroupBoxMOD1.BorderRadius = 1;
        this.myGroupBoxMOD1.Controls.Add(this.butInvert);
        this.myGroupBoxMOD1.Controls.Add(this.butOznacVse);
        this.myGroupBoxMOD1.Controls.Add(this.butOdznacVse);
        this.myGroupBoxMOD1.Location = new System.Drawing.Point(460, 107);
        this.myGroupBoxMOD1.Name = "myGroupBoxMOD1";
        this.myGroupBoxMOD1.Size = new System.Drawing.Size(101, 117);
        this.myGroupBoxMOD1.TabIndex = 43;
        this.myGroupBoxMOD1.TabStop = false;
        this.myGroupBoxMOD1.Text = "";
        // 
        // Carka
        // 
        this.Carka.HeaderText = "";
        this.Carka.Name = "Carka";
        this.Carka.Width = 20;
        // 
        // Polozka
        // 
        this.Polozka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.Polozka.HeaderText = "Položka";
        this.Polozka.Name = "Polozka";
        this.Polozka.ReadOnly = true;
        this.Polozka.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.Polozka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // Cislo
        // 
        dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.Cislo.DefaultCellStyle = dataGridViewCellStyle10;
        this.Cislo.HeaderText = "Číslo";
        this.Cislo.Name = "Cislo";
        this.Cislo.ReadOnly = true;
        this.Cislo.Width = 70;
        // 
        // ZkrNabidka
        // 
        this.ZkrNabidka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.ZkrNabidka.HeaderText = "Prefix N:";
        this.ZkrNabidka.Name = "ZkrNabidka";
        this.ZkrNabidka.ReadOnly = true;
        this.ZkrNabidka.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.ZkrNabidka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // ZkrObjednavka
        // 
        this.ZkrObjednavka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.ZkrObjednavka.HeaderText = "Prefix O:";
        this.ZkrObjednavka.Name = "ZkrObjednavka";
        this.ZkrObjednavka.ReadOnly = true;
        this.ZkrObjednavka.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.ZkrObjednavka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // Clak
        // 
        this.Clak.HeaderText = "Clak";
        this.Clak.Name = "Clak";
        this.Clak.Visible = false;
        // 
        // PageSelectForm
        // 
        this.AcceptButton = this.butOk;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.butStorno;
        this.ClientSize = new System.Drawing.Size(568, 367);
        this.Controls.Add(this.myGroupBoxMOD1);
        this.Controls.Add(this.pageGrid);
        this.Controls.Add(this.butStorno);
        this.Controls.Add(this.butOk);
        this.Controls.Add(this.lblGradient1);
        this.Controls.Add(this.label2);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(500, 350);
        this.Name = "VyberSlouceni";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "Výběr položek pro sčítání/odčítání";
        this.Load += new System.EventHandler(this.frmVyberSlouceni_Load);
        ((System.ComponentModel.ISupportInitialize)(this.pageGrid)).EndInit();
        this.myGroupBoxMOD1.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
