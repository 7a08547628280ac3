/*
 * Shows the rows of a SQLite query in a grid and lets the user edit, add or remove them. Editing
 * and adding open a modal edit dialog, and removal goes through fce.StornoDbItem. The grid is
 * filled on the form's Load event and again after each successful change, so LoadData is the only
 * path by which data reaches the grid. Every change handler first has to pass
 * fce.EnableEditForUltimateVersion, then reads the selected row's hidden id and numeric cells.
 * Exceptions inside each handler's try block are passed to ErrToLog.
 */
using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
	public class frmOT_Manipulace : Form
	{
		private System.ComponentModel.IContainer components;
		private TpvControls.MylblGradient lblTitle;
		private MyDataGridView dgvData;
		private ImageList imageList;
		private MyButton btnClose;
		private MyButton btnDelete;
		private MyButton btnNew;
		private MyButton btnEdit;
		private DataGridViewTextBoxColumn colId;
		private DataGridViewTextBoxColumn colValue;
		private DataGridViewTextBoxColumn colSecondValue;
		private DataGridViewTextBoxColumn colLimit;
		
		public frmOT_Manipulace()
		{
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Replaces the grid's DataSource with a fresh DataTable. Columns bind by DataPropertyName,
		/// because AutoGenerateColumns is turned off before the first call.
		/// </summary>
		private void LoadData()
		{
			AdoSQLite AdoSQLite = new AdoSQLite();
			AdoSQLite.SetQuery = b.ai(364286630);
			this.dgvData.DataSource = AdoSQLite.ReturnDataTable();
		}
		
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		private void btnEdit_Click(object sender, EventArgs e)
		{
			if (!fce.EnableEditForUltimateVersion())
			{
				return;
			}
			try
			{
				int rowIndex = fce.SelectedRow(this.dgvData);
				if (rowIndex == -1)
				{
					return;
				}
				// Cells are read as text and parsed. The hidden id column carries the key. A null
				// cell, or text not in the current culture's number format, throws into the catch
				// below.
				int shkladId = int.Parse(this.dgvData[this.colId.Index, rowIndex].Value.ToString());
				double doubleZanceni = double.Parse(this.dgvData[this.colValue.Index, rowIndex].Value.ToString());
				double secondValue = double.Parse(this.dgvData[this.colSecondValue.Index, rowIndex].Value.ToString());
				double doubleLimit = double.Parse(this.dgvData[this.colLimit.Index, rowIndex].Value.ToString());
				frmOT_Manipulace_Edit frmOT_Manipulace_Edit = new frmOT_Manipulace_Edit(shkladId, doubleZanceni, secondValue, doubleLimit)
				{
					StartPosition = FormStartPosition.CenterParent
				};
				DialogResult dialogResult = frmOT_Manipulace_Edit.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					// Scroll position is kept across the reload, and the row is reselected by its
					// old index. This assumes the reload keeps the same row order.
					int firstDisplayedRow = this.dgvData.FirstDisplayedScrollingRowIndex;
					this.LoadData();
					this.dgvData.FirstDisplayedScrollingRowIndex = firstDisplayedRow;
					this.dgvData.Rows[rowIndex].Selected = true;
				}
			}
			catch (Exception ex)
			{
				new ErrToLog(ex, this.Text, true, b.ai(364361132));
			}
		}
		
		private void btnNew_Click(object sender, EventArgs e)
		{
			if (!fce.EnableEditForUltimateVersion())
			{
				return;
			}
			try
			{
				fce.SelectedRow(this.dgvData);
				frmOT_Manipulace_Edit frmOT_Manipulace_Edit = new frmOT_Manipulace_Edit();
				frmOT_Manipulace_Edit.StartPosition = FormStartPosition.CenterParent;
				DialogResult dialogResult = frmOT_Manipulace_Edit.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					this.LoadData();
					// A new row's index is not known, so the row is selected by the last id
					// instead of by index.
					fce.SelectRowByLastId(this.dgvData, b.ai(364286274));
				}
			}
			catch (Exception ex)
			{
				new ErrToLog(ex, this.Text, true, b.ai(364361132));
			}
		}
		
		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (!fce.EnableEditForUltimateVersion())
			{
				return;
			}
			int rowIndex = fce.SelectedRow(this.dgvData);
			if (rowIndex == -1)
			{
				return;
			}
			string text = this.dgvData[this.colValue.Index, rowIndex].Value.ToString();
			int shkladId = int.Parse(this.dgvData[this.colId.Index, rowIndex].Value.ToString());
			// The prompt quotes the row's value cell so the user sees which item is affected. Any
			// answer other than Yes leaves the data untouched.
			DialogResult dialogResult = MessageBox.Show(b.ai(364336632) + text + b.ai(364363178), b.ai(364361132), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			if (dialogResult != DialogResult.Yes)
			{
				return;
			}
			try
			{
				fce.StornoDbItem(b.ai(364286274), shkladId);
				this.LoadData();
				// Logging comes after the database call, so a failed removal throws before any log
				// entry or success message.
				log log = new log(this.Text, 16, 7, shkladId);
				log.UlozitLog();
				MessageBox.Show(b.ai(364363187), b.ai(364361132), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ex)
			{
				new ErrToLog(ex, this.Text, true, b.ai(364361132));
			}
		}
		
		private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Double-click reuses the edit handler with null arguments, which that handler never
			// reads.
			this.btnEdit_Click(null, null);
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the controls. The Load handler at the end sets AutoGenerateColumns to false
		/// before the first LoadData, so the grid shows only the four designed columns.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle4 = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmOT_Manipulace));
			this.lblTitle = new TpvControls.MylblGradient();
			this.dgvData = new MyDataGridView();
			this.colId = new DataGridViewTextBoxColumn();
			this.colValue = new DataGridViewTextBoxColumn();
			this.colSecondValue = new DataGridViewTextBoxColumn();
			this.colLimit = new DataGridViewTextBoxColumn();
			this.imageList = new ImageList(this.components);
			this.btnClose = new MyButton();
			this.btnDelete = new MyButton();
			this.btnNew = new MyButton();
			this.btnEdit = new MyButton();
			((System.ComponentModel.ISupportInitialize)this.dgvData).BeginInit();
			base.SuspendLayout();
			this.lblTitle.Barva1 = System.Drawing.Color.DimGray;
			this.lblTitle.Barva2 = System.Drawing.Color.Black;
			this.lblTitle.BarvaPera = System.Drawing.Color.Black;
			this.lblTitle.Dock = DockStyle.Top;
			this.lblTitle.Font = new System.Drawing.Font(b.ai(364361718), 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Name = b.ai(364361037);
			this.lblTitle.Size = new System.Drawing.Size(571, 49);
			this.lblTitle.TabIndex = 13;
			this.lblTitle.Text = b.ai(364286251);
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dgvData.AllowUserToAddRows = false;
			this.dgvData.AllowUserToDeleteRows = false;
			this.dgvData.AllowUserToResizeRows = false;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.Gainsboro;
			this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dgvData.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | (AnchorStyles.Left | AnchorStyles.Right);
			this.dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvData.Columns.AddRange(new DataGridViewColumn[]
			{
				this.colId,
				this.colValue,
				this.colSecondValue,
				this.colLimit
			});
			this.dgvData.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
			this.dgvData.CustomSelectionBackColor = System.Drawing.Color.Silver;
			this.dgvData.CustomSelectionForeColor = System.Drawing.Color.Black;
			defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
			defaultCellStyle.Font = new System.Drawing.Font(b.ai(364361718), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			defaultCellStyle.WrapMode = DataGridViewTriState.True;
			this.dgvData.DefaultCellStyle = defaultCellStyle;
			this.dgvData.DrawString = b.ai(364360330);
			this.dgvData.Location = new System.Drawing.Point(3, 57);
			this.dgvData.MultiSelect = false;
			this.dgvData.Name = b.ai(364361275);
			this.dgvData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvData.Size = new System.Drawing.Size(456, 331);
			this.dgvData.TabIndex = 14;
			this.dgvData.UseAlternateRowsCellsStyle = true;
			this.dgvData.UseBorderSelectedCell = false;
			this.dgvData.UseBorderSelectedRow = true;
			this.dgvData.UseClearSelection = false;
			this.dgvData.UseCustomSelection = false;
			this.dgvData.UsePaintBackground = false;
			this.dgvData.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
			this.colId.DataPropertyName = b.ai(364361223);
			this.colId.HeaderText = b.ai(364361223);
			this.colId.Name = b.ai(364361246);
			this.colId.Visible = false;
			this.colValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colValue.DataPropertyName = b.ai(364322147);
			defaultCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colValue.DefaultCellStyle = defaultCellStyle2;
			this.colValue.HeaderText = b.ai(364322164);
			this.colValue.Name = b.ai(364322141);
			this.colValue.ReadOnly = true;
			this.colSecondValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colSecondValue.DataPropertyName = b.ai(364322483);
			defaultCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colSecondValue.DefaultCellStyle = defaultCellStyle3;
			this.colSecondValue.HeaderText = b.ai(364322439);
			this.colSecondValue.Name = b.ai(364322451);
			this.colSecondValue.ReadOnly = true;
			this.colLimit.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colLimit.DataPropertyName = b.ai(364361351);
			defaultCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colLimit.DefaultCellStyle = defaultCellStyle4;
			this.colLimit.HeaderText = b.ai(364356467);
			this.colLimit.Name = b.ai(364361083);
			this.colLimit.ReadOnly = true;
			this.imageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(b.ai(364361633));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, b.ai(364360275));
			this.imageList.Images.SetKeyName(1, b.ai(364361618));
			this.imageList.Images.SetKeyName(2, b.ai(364360228));
			this.imageList.Images.SetKeyName(3, b.ai(364361604));
			this.imageList.Images.SetKeyName(4, b.ai(364360207));
			this.btnClose.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.ImageIndex = 1;
			this.btnClose.ImageList = this.imageList;
			this.btnClose.Location = new System.Drawing.Point(465, 365);
			this.btnClose.Name = b.ai(364361312);
			this.btnClose.RoundCorners = Corners.All;
			this.btnClose.Size = new System.Drawing.Size(101, 23);
			this.btnClose.TabIndex = 17;
			this.btnClose.Text = b.ai(364361328);
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.btnDelete.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnDelete.BackColor = System.Drawing.Color.Gainsboro;
			this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDelete.ImageIndex = 2;
			this.btnDelete.ImageList = this.imageList;
			this.btnDelete.Location = new System.Drawing.Point(465, 115);
			this.btnDelete.Name = b.ai(364360223);
			this.btnDelete.RoundCorners = Corners.All;
			this.btnDelete.Size = new System.Drawing.Size(101, 23);
			this.btnDelete.TabIndex = 19;
			this.btnDelete.Text = b.ai(364360428);
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			this.btnNew.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnNew.BackColor = System.Drawing.Color.Gainsboro;
			this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnNew.ImageIndex = 4;
			this.btnNew.ImageList = this.imageList;
			this.btnNew.Location = new System.Drawing.Point(465, 86);
			this.btnNew.Name = b.ai(364360443);
			this.btnNew.RoundCorners = Corners.All;
			this.btnNew.Size = new System.Drawing.Size(101, 23);
			this.btnNew.TabIndex = 20;
			this.btnNew.Text = b.ai(364360397);
			this.btnNew.Click += new EventHandler(this.btnNew_Click);
			this.btnEdit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnEdit.BackColor = System.Drawing.Color.Gainsboro;
			this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEdit.ImageIndex = 3;
			this.btnEdit.ImageList = this.imageList;
			this.btnEdit.Location = new System.Drawing.Point(465, 57);
			this.btnEdit.Name = b.ai(364361307);
			this.btnEdit.RoundCorners = Corners.All;
			this.btnEdit.Size = new System.Drawing.Size(101, 23);
			this.btnEdit.TabIndex = 18;
			this.btnEdit.Text = b.ai(364361258);
			this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.btnClose;
			base.ClientSize = new System.Drawing.Size(571, 391);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.btnDelete);
			base.Controls.Add(this.btnNew);
			base.Controls.Add(this.btnEdit);
			base.Controls.Add(this.dgvData);
			base.Controls.Add(this.lblTitle);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.MinimumSize = new System.Drawing.Size(550, 420);
			base.Name = b.ai(364286224);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.Text = b.ai(364286251);
			base.Load += delegate (object loadSender, EventArgs loadArgs)
			{
				this.dgvData.AutoGenerateColumns = false;
				this.LoadData();
			};
			((System.ComponentModel.ISupportInitialize)this.dgvData).EndInit();
			base.ResumeLayout(false);
		}
	}
}
