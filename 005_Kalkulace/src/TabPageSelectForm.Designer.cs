partial class TabPageSelectForm
{
    /// <summary>
    /// Pro návrháře - Designer.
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabPageSelectForm));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        this.listLabel = new System.Windows.Forms.Label();
        this.headerLabel = new TpvControls.MylblGradient();
        this.openButton = new TpvControls.MyButton();
        this.imageList = new System.Windows.Forms.ImageList(this.components);
        this.closeButton = new TpvControls.MyButton();
        this.pageGrid = new TpvControls.MyDataGridView();
        this.selectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.selectionGroup = new TpvControls.MyGroupBoxMOD();
        this.invertButton = new TpvControls.MyButton();
        this.selectAllButton = new TpvControls.MyButton();
        this.deselectAllButton = new TpvControls.MyButton();
        this.includeNamesCheck = new System.Windows.Forms.CheckBox();
        this.includeValuesCheck = new System.Windows.Forms.CheckBox();
        this.includeAllPagesCheck = new System.Windows.Forms.CheckBox();
        this.includeHiddenCheck = new System.Windows.Forms.CheckBox();
        this.settingsGroup = new TpvControls.MyGroupBoxMOD();
        this.withSummaryCheck = new System.Windows.Forms.CheckBox();
        this.withHeaderCheck = new System.Windows.Forms.CheckBox();
        this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.versionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.savedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.lastSavedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.indexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.pageGrid)).BeginInit();
        this.selectionGroup.SuspendLayout();
        this.settingsGroup.SuspendLayout();
        this.SuspendLayout();
        // 
        // listLabel
        // 
        this.listLabel.AutoSize = true;
        this.listLabel.Location = new System.Drawing.Point(5, 52);
        this.listLabel.Name = "xl";
        this.listLabel.Size = new System.Drawing.Size(139, 13);
        this.listLabel.TabIndex = 1;
        this.listLabel.Text = "Seznam vytvořených listů :";
        // 
        // headerLabel
        // 
        this.headerLabel.Barva1 = System.Drawing.Color.DimGray;
        this.headerLabel.Barva2 = System.Drawing.Color.Black;
        this.headerLabel.BarvaPera = System.Drawing.Color.Black;
        this.headerLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.headerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.headerLabel.ForeColor = System.Drawing.Color.White;
        this.headerLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.headerLabel.Location = new System.Drawing.Point(0, 0);
        this.headerLabel.Name = "xm";
        this.headerLabel.Size = new System.Drawing.Size(625, 46);
        this.headerLabel.TabIndex = 31;
        this.headerLabel.Text = "Výsledné protokoly kalkulací";
        this.headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // openButton
        // 
        this.openButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.openButton.BackColor = System.Drawing.Color.Gainsboro;
        this.openButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.openButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.openButton.ImageIndex = 2;
        this.openButton.ImageList = this.imageList;
        this.openButton.Location = new System.Drawing.Point(517, 68);
        this.openButton.Name = "xn";
        this.openButton.RoundCorners = ((TpvControls.Corners)(15));
        this.openButton.Size = new System.Drawing.Size(101, 23);
        this.openButton.TabIndex = 1;
        this.openButton.Text = "Otevřít vše";
        this.openButton.Click += new System.EventHandler(this.openButton_Click);
        // 
        // imageList
        // 
        this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("xu.ImageStream")));
        this.imageList.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList.Images.SetKeyName(0, "b24_accept.png");
        this.imageList.Images.SetKeyName(1, "b24_cancel.png");
        this.imageList.Images.SetKeyName(2, "69669.png");
        // 
        // closeButton
        // 
        this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.closeButton.BackColor = System.Drawing.Color.Gainsboro;
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.closeButton.ImageIndex = 1;
        this.closeButton.ImageList = this.imageList;
        this.closeButton.Location = new System.Drawing.Point(517, 468);
        this.closeButton.Name = "xo";
        this.closeButton.RoundCorners = ((TpvControls.Corners)(15));
        this.closeButton.Size = new System.Drawing.Size(101, 23);
        this.closeButton.TabIndex = 3;
        this.closeButton.Text = "Zavřít okno";
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        // 
        // pageGrid
        // 
        this.pageGrid.AllowUserToAddRows = false;
        this.pageGrid.AllowUserToDeleteRows = false;
        this.pageGrid.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
        this.pageGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.pageGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.pageGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.pageGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.pageGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.selectColumn,
        this.codeColumn,
        this.versionColumn,
        this.savedColumn,
        this.lastSavedColumn,
        this.indexColumn});
        this.pageGrid.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
        this.pageGrid.CustomSelectionBackColor = System.Drawing.Color.Silver;
        this.pageGrid.CustomSelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.pageGrid.DefaultCellStyle = dataGridViewCellStyle2;
        this.pageGrid.DrawString = "OPTIMAL VYTVOŘIL JAN NOVÁK 2008";
        this.pageGrid.Location = new System.Drawing.Point(5, 68);
        this.pageGrid.MultiSelect = false;
        this.pageGrid.Name = "xp";
        this.pageGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.pageGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.pageGrid.Size = new System.Drawing.Size(506, 325);
        this.pageGrid.TabIndex = 36;
        this.pageGrid.UseAlternateRowsCellsStyle = true;
        this.pageGrid.UseBorderSelectedCell = false;
        this.pageGrid.UseBorderSelectedRow = true;
        this.pageGrid.UseClearSelection = false;
        this.pageGrid.UseCustomSelection = false;
        this.pageGrid.UsePaintBackground = false;
        // 
        // selectColumn
        // 
        this.selectColumn.HeaderText = "";
        this.selectColumn.Name = "xy";
        this.selectColumn.Width = 25;
        // 
        // selectionGroup
        // 
        this.selectionGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.selectionGroup.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.selectionGroup.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.selectionGroup.BorderRadius = 1;
        this.selectionGroup.Controls.Add(this.invertButton);
        this.selectionGroup.Controls.Add(this.selectAllButton);
        this.selectionGroup.Controls.Add(this.deselectAllButton);
        this.selectionGroup.Location = new System.Drawing.Point(517, 113);
        this.selectionGroup.Name = "xq";
        this.selectionGroup.Size = new System.Drawing.Size(101, 117);
        this.selectionGroup.TabIndex = 2;
        this.selectionGroup.TabStop = false;
        this.selectionGroup.Text = "Výběr listů";
        // 
        // invertButton
        // 
        this.invertButton.BackColor = System.Drawing.Color.Gainsboro;
        this.invertButton.Location = new System.Drawing.Point(6, 81);
        this.invertButton.Name = "xr";
        this.invertButton.RoundCorners = ((TpvControls.Corners)(15));
        this.invertButton.Size = new System.Drawing.Size(87, 23);
        this.invertButton.TabIndex = 2;
        this.invertButton.Text = "Obrátit";
        this.invertButton.Click += new System.EventHandler(this.invertButton_Click);
        // 
        // selectAllButton
        // 
        this.selectAllButton.BackColor = System.Drawing.Color.Gainsboro;
        this.selectAllButton.Location = new System.Drawing.Point(6, 23);
        this.selectAllButton.Name = "xs";
        this.selectAllButton.RoundCorners = ((TpvControls.Corners)(15));
        this.selectAllButton.Size = new System.Drawing.Size(87, 23);
        this.selectAllButton.TabIndex = 0;
        this.selectAllButton.Text = "Označit všechny";
        this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
        // 
        // deselectAllButton
        // 
        this.deselectAllButton.BackColor = System.Drawing.Color.Gainsboro;
        this.deselectAllButton.Location = new System.Drawing.Point(6, 52);
        this.deselectAllButton.Name = "xt";
        this.deselectAllButton.RoundCorners = ((TpvControls.Corners)(15));
        this.deselectAllButton.Size = new System.Drawing.Size(87, 23);
        this.deselectAllButton.TabIndex = 1;
        this.deselectAllButton.Text = "Odznačit všechny";
        this.deselectAllButton.Click += new System.EventHandler(this.deselectAllButton_Click);
        // 
        // includeNamesCheck
        // 
        this.includeNamesCheck.AutoSize = true;
        this.includeNamesCheck.Location = new System.Drawing.Point(250, 19);
        this.includeNamesCheck.Name = "xv";
        this.includeNamesCheck.Size = new System.Drawing.Size(218, 17);
        this.includeNamesCheck.TabIndex = 3;
        this.includeNamesCheck.Text = "Uložit připojovací kusovník i do nadřazených listů";
        this.includeNamesCheck.UseVisualStyleBackColor = true;
        // 
        // includeValuesCheck
        // 
        this.includeValuesCheck.AutoSize = true;
        this.includeValuesCheck.Checked = true;
        this.includeValuesCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.includeValuesCheck.Location = new System.Drawing.Point(17, 42);
        this.includeValuesCheck.Name = "xw";
        this.includeValuesCheck.Size = new System.Drawing.Size(165, 17);
        this.includeValuesCheck.TabIndex = 1;
        this.includeValuesCheck.Text = "Uložit dodatky k výrobě do listů";
        this.includeValuesCheck.UseVisualStyleBackColor = true;
        // 
        // includeAllPagesCheck
        // 
        this.includeAllPagesCheck.AutoSize = true;
        this.includeAllPagesCheck.Checked = true;
        this.includeAllPagesCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.includeAllPagesCheck.Location = new System.Drawing.Point(17, 19);
        this.includeAllPagesCheck.Name = "xx";
        this.includeAllPagesCheck.Size = new System.Drawing.Size(184, 17);
        this.includeAllPagesCheck.TabIndex = 0;
        this.includeAllPagesCheck.Text = "Uložit uzlové body do nadřazeného";
        this.includeAllPagesCheck.UseVisualStyleBackColor = true;
        // 
        // includeHiddenCheck
        // 
        this.includeHiddenCheck.AutoSize = true;
        this.includeHiddenCheck.Location = new System.Drawing.Point(17, 65);
        this.includeHiddenCheck.Name = "ye";
        this.includeHiddenCheck.Size = new System.Drawing.Size(185, 17);
        this.includeHiddenCheck.TabIndex = 2;
        this.includeHiddenCheck.Text = "Uložit dodatky k prodeji do listů ";
        this.includeHiddenCheck.UseVisualStyleBackColor = true;
        // 
        // settingsGroup
        // 
        this.settingsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.settingsGroup.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.settingsGroup.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.settingsGroup.BorderRadius = 1;
        this.settingsGroup.Controls.Add(this.withSummaryCheck);
        this.settingsGroup.Controls.Add(this.withHeaderCheck);
        this.settingsGroup.Controls.Add(this.includeAllPagesCheck);
        this.settingsGroup.Controls.Add(this.includeHiddenCheck);
        this.settingsGroup.Controls.Add(this.includeValuesCheck);
        this.settingsGroup.Controls.Add(this.includeNamesCheck);
        this.settingsGroup.Location = new System.Drawing.Point(5, 399);
        this.settingsGroup.Name = "yf";
        this.settingsGroup.Size = new System.Drawing.Size(504, 92);
        this.settingsGroup.TabIndex = 0;
        this.settingsGroup.TabStop = false;
        this.settingsGroup.Text = "Nastavení ukládání dat do verzí listů";
        // 
        // withSummaryCheck
        // 
        this.withSummaryCheck.AutoSize = true;
        this.withSummaryCheck.Location = new System.Drawing.Point(250, 65);
        this.withSummaryCheck.Name = "yg";
        this.withSummaryCheck.Size = new System.Drawing.Size(226, 17);
        this.withSummaryCheck.TabIndex = 5;
        this.withSummaryCheck.Text = "Uložit doplňkové cenové tarify jen do listů";
        this.withSummaryCheck.UseVisualStyleBackColor = true;
        // 
        // withHeaderCheck
        // 
        this.withHeaderCheck.AutoSize = true;
        this.withHeaderCheck.Location = new System.Drawing.Point(250, 42);
        this.withHeaderCheck.Name = "yh";
        this.withHeaderCheck.Size = new System.Drawing.Size(242, 17);
        this.withHeaderCheck.TabIndex = 4;
        this.withHeaderCheck.Text = "Uložit zakázkové vstupní parametry jen do listů ";
        this.withHeaderCheck.UseVisualStyleBackColor = true;
        // 
        // codeColumn
        // 
        this.codeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.codeColumn.HeaderText = "Kód";
        this.codeColumn.Name = "xz";
        this.codeColumn.ReadOnly = true;
        this.codeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.codeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // versionColumn
        // 
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.versionColumn.DefaultCellStyle = dataGridViewCellStyle3;
        this.versionColumn.HeaderText = "Verze";
        this.versionColumn.Name = "ya";
        this.versionColumn.ReadOnly = true;
        this.versionColumn.Width = 70;
        // 
        // savedColumn
        // 
        this.savedColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.savedColumn.HeaderText = "Uloženo";
        this.savedColumn.Name = "yb";
        this.savedColumn.ReadOnly = true;
        this.savedColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.savedColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // lastSavedColumn
        // 
        this.lastSavedColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.lastSavedColumn.HeaderText = "Poslední uložení";
        this.lastSavedColumn.Name = "yc";
        this.lastSavedColumn.ReadOnly = true;
        this.lastSavedColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.lastSavedColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // indexColumn
        // 
        this.indexColumn.HeaderText = "Index";
        this.indexColumn.Name = "yd";
        this.indexColumn.Visible = false;
        // 
        // TabPageSelectForm
        // 
        this.AcceptButton = this.openButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.closeButton;
        this.ClientSize = new System.Drawing.Size(625, 496);
        this.Controls.Add(this.settingsGroup);
        this.Controls.Add(this.selectionGroup);
        this.Controls.Add(this.pageGrid);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.openButton);
        this.Controls.Add(this.headerLabel);
        this.Controls.Add(this.listLabel);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(620, 450);
        this.Name = "aj";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "Výsledné protokoly kalkulací";
        this.Load += new System.EventHandler(this.TabPageSelectForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.pageGrid)).EndInit();
        this.selectionGroup.ResumeLayout(false);
        this.settingsGroup.ResumeLayout(false);
        this.settingsGroup.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion

    private TpvControls.MylblGradient headerLabel;
    private TpvControls.MyButton openButton;
    private TpvControls.MyButton closeButton;
    protected internal TpvControls.MyDataGridView pageGrid;
    private TpvControls.MyGroupBoxMOD selectionGroup;
    private TpvControls.MyButton invertButton;
    private TpvControls.MyButton selectAllButton;
    private TpvControls.MyButton deselectAllButton;
    private System.Windows.Forms.ImageList imageList;
    public System.Windows.Forms.CheckBox includeNamesCheck;
    public System.Windows.Forms.CheckBox includeValuesCheck;
    public System.Windows.Forms.CheckBox includeAllPagesCheck;
    private System.Windows.Forms.DataGridViewCheckBoxColumn selectColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn codeColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn versionColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn savedColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn lastSavedColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn indexColumn;
    public System.Windows.Forms.CheckBox includeHiddenCheck;
    private TpvControls.MyGroupBoxMOD settingsGroup;
    public System.Windows.Forms.CheckBox withSummaryCheck;
    public System.Windows.Forms.CheckBox withHeaderCheck;
    private System.Windows.Forms.Label listLabel;
}
