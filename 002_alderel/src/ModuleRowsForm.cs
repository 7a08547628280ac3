using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DgvFilterPopup;
using tpv;
namespace alderel;

public sealed class ModuleRowsForm : tpv.frmBaseFiltered
{
	DataGridViewTextBoxColumn crIdColumn;
	DataGridViewTextBoxColumn crSnrColumn;
	DataGridViewTextBoxColumn crDatColumn;
	DataGridViewTextBoxColumn crIdJidloColumn;
	DataGridViewTextBoxColumn psNazevColumn;
	DataGridViewTextBoxColumn crZpracColumn;
	DataGridViewTextBoxColumn crLhutColumn;
	DataGridViewTextBoxColumn crPoznamkaColumn;
	System.ComponentModel.IContainer components;
	/// <summary>
	/// Selects the headers and title LoadData applies: 0, 1, or any other value.
	/// </summary>
	int rada;
	DataGridViewCellStyle tt;
	public ModuleRowsForm(int rada)
	{
		InitializeComponent();
		this.rada = rada;
		// Fits the grid to the panel with a 10-pixel margin (861x423 gives 851x413); the four-side
		// anchor then resizes it with the form.
		dataGridView1.Size = new Size(panel1.Width - 10, panel1.Height - 10);
		dataGridView1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Left;
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	void InitializeComponent()
	{
		DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
		this.crIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.crSnrColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.crDatColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.crIdJidloColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.psNazevColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.crZpracColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.crLhutColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.crPoznamkaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
		this.panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
		this.SuspendLayout();
		// 
		// dataGridView1
		// 
		this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
		this.crIdColumn,
		this.crSnrColumn,
		this.crDatColumn,
		this.crIdJidloColumn,
		this.psNazevColumn,
		this.crZpracColumn,
		this.crLhutColumn,
		this.crPoznamkaColumn});
		this.dataGridView1.Size = new System.Drawing.Size(848, 414);
		// 
		// mylblGradient3
		// 
		this.mylblGradient3.Size = new System.Drawing.Size(988, 3);
		// 
		// panel1
		// 
		this.panel1.Size = new System.Drawing.Size(861, 423);
		// 
		// crIdColumn
		// 
		this.crIdColumn.DataPropertyName = "crId";
		this.crIdColumn.HeaderText = "crId";
		this.crIdColumn.Name = "crIdColumn";
		this.crIdColumn.Visible = false;
		// 
		// crSnrColumn
		// 
		this.crSnrColumn.DataPropertyName = "crSnr";
		dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle.Format = "n0";
		this.crSnrColumn.DefaultCellStyle = dataGridViewCellStyle;
		this.crSnrColumn.HeaderText = "crSnr";
		this.crSnrColumn.Name = "crSnrColumn";
		this.crSnrColumn.Width = 120;
		// 
		// crDatColumn
		// 
		this.crDatColumn.DataPropertyName = "crDat";
		dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle2.Format = "n0";
		this.crDatColumn.DefaultCellStyle = dataGridViewCellStyle2;
		this.crDatColumn.HeaderText = "crDat";
		this.crDatColumn.Name = "crDatColumn";
		this.crDatColumn.Width = 120;
		// 
		// crIdJidloColumn
		// 
		this.crIdJidloColumn.DataPropertyName = "crId_Jidlo";
		dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle3.Format = "n0";
		this.crIdJidloColumn.DefaultCellStyle = dataGridViewCellStyle3;
		this.crIdJidloColumn.HeaderText = "crId_Jidlo";
		this.crIdJidloColumn.Name = "crIdJidloColumn";
		this.crIdJidloColumn.Width = 120;
		// 
		// psNazevColumn
		// 
		this.psNazevColumn.DataPropertyName = "psNazev";
		this.psNazevColumn.HeaderText = "psNazev";
		this.psNazevColumn.Name = "psNazevColumn";
		this.psNazevColumn.Width = 140;
		// 
		// crZpracColumn
		// 
		this.crZpracColumn.DataPropertyName = "crZprac";
		dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle4.Format = "n0";
		this.crZpracColumn.DefaultCellStyle = dataGridViewCellStyle4;
		this.crZpracColumn.HeaderText = "crZprac";
		this.crZpracColumn.Name = "crZpracColumn";
		this.crZpracColumn.Width = 80;
		// 
		// crLhutColumn
		// 
		this.crLhutColumn.DataPropertyName = "crLHUT";
		dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle5.Format = "n0";
		this.crLhutColumn.DefaultCellStyle = dataGridViewCellStyle5;
		this.crLhutColumn.HeaderText = "crLHUT";
		this.crLhutColumn.Name = "crLhutColumn";
		this.crLhutColumn.Width = 80;
		// 
		// crPoznamkaColumn
		// 
		this.crPoznamkaColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.crPoznamkaColumn.DataPropertyName = "crPoznamka";
		this.crPoznamkaColumn.HeaderText = "crPoznamka";
		this.crPoznamkaColumn.Name = "crPoznamkaColumn";
		// 
		// ModuleRowsForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(861, 469);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "ModuleRowsForm";
		this.ShowIcon = false;
		this.Text = "ModuleRowsForm";
		this.Load += new System.EventHandler(this.LoadData);
		((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
		this.panel1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	void PrepareData()
	{
		AdoSQLiteSaveDb save = new AdoSQLiteSaveDb();
		// Takes the column list from the grid's designer columns, so the query returns their
		// DataPropertyName fields, with the newest crId first.
		save.SetQuery = "Select " + fce.SelectSqlDefString(this.dataGridView1) + " from tbCards order by crId desc";
		save.AddParameter("@atrid", rada);
		dt = save.ReturnDataTable();
		dataGridView1.DataSource = dt;
		// Each call builds a new filter manager for the newly bound table.
		fm = new DgvFilterManager(dataGridView1);
	}
	void LoadData(object sender, EventArgs e)
	{
		// Set before PrepareData binds the data, so the grid keeps only its eight designer
		// columns.
		this.dataGridView1.AutoGenerateColumns = false;
		fce.DisableDataGridViewSorting(dataGridView1);
		PrepareData();
		VytvorSloupce(false, true);
		this.fm.PopupClosed += new System.EventHandler(this.fm_PopupClosed);
		tt = new DataGridViewCellStyle();
		this.arrRect = new Rectangle[dataGridView1.Columns.Count];
		this.AktualizujToolsStrip();
		toolStripMenuItemOtevrit.Visible = false;
		this.nazevModuluToolStripMenuItem.Text = "Karty zpracování - metrovatec";
		// Any rada other than 0 or 1 goes to the last branch, the only one that leaves crId_Jidlo
		// visible.
		if (rada == 0)
		{
			this.crSnrColumn.HeaderText = "Číslo karty jídla";
			this.crDatColumn.HeaderText = "Datum zadání";
			this.crIdJidloColumn.Visible = false;
			this.Text = "Druhy jídel";
		}
		else if (rada == 1)
		{
			this.crSnrColumn.HeaderText = "Číslo vlnovky";
			this.crDatColumn.HeaderText = "Datum zadání";
			this.crIdJidloColumn.Visible = false;
			this.Text = "Druhy vlnovek";
		}
		else
		{
			this.crSnrColumn.HeaderText = "Číslo linky";
			this.crDatColumn.HeaderText = "Číslo úseku";
			this.crIdJidloColumn.HeaderText = "Datum zadání";
			this.Text = "Linky / úseky";
		}
	}
	protected override void RemoveRow(int id)
	{
		if (!tpv.fce.HlaskaONeregModulu(Convert.ToString(ModulyProg.ModulyProgramu.Atrikulace)))
			return;
		base.RemoveRow(id);
		if (AppSettings.App_IsUltimate && App.LogonName == string.Empty)
		{
			MessageBox.Show("Vašemu účtu nebylo přiřazeno žádné jméno zaměstnance. \r\nTuto funkci nelze spustit.\r\n", "Tisk", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return;
		}
		int row = tpv.fce.SelectedRow(dataGridView1);
		if (row == -1)
			return;
		// Column 0 is the hidden crId column; its text is parsed back to an int for
		// StornoDbSaveItem.
		string textToDel = dataGridView1[0, row].FormattedValue.ToString();
		DialogResult answer = MessageBox.Show(Resource.Texty.MsgToDelete1, Resource.Texty.MsgCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		if (answer == DialogResult.No)
			return;
		// PrepareData replaces both the table and fm, so filters are saved before the reload and
		// reapplied to the new manager afterwards.
		SaveTempFilters();
		this.fm.ActivateAllFilters(false);
		tpv.fce.StornoDbSaveItem("crSID", Int32.Parse(textToDel));
		AdoSQLiteSaveDb save = new AdoSQLiteSaveDb();
		PrepareData();
		LoadTempFilters();
		this.fm.RebuildFilter();
	}
	protected override void Odstranit()
	{
		// -1 means no row is selected.
		int row = tpv.fce.SelectedRow(dataGridView1);
		if (row == -1)
			return;
		this.RemoveRow(row);
	}
}
