/*
 * Shows the transfer records from the PRENOSPOL table whose Storno is 0, and lets the user add,
 * edit or delete them. The Load handler turns off column generation and calls LoadData, which
 * rebinds the grid to a fresh DataTable, and each successful change calls LoadData again. Add and
 * edit open frmOT_Preneseni_Edit as a modal dialog, while delete goes through fce.StornoDbItem and
 * then writes a log entry. Each of the three actions returns at once when
 * fce.EnableEditForUltimateVersion returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
	public class frmOT_Preneseni : Form
	{
		private IContainer components;

		private MyButton btnClose;

		private ImageList imageList;

		private MyButton btnDelete;

		private MyButton btnAdd;

		private MyButton btnEdit;

		private MyDataGridView dataGridView;

		private MylblGradient lblHeader;

		private DataGridViewTextBoxColumn colTransferId;

		private DataGridViewTextBoxColumn colDate;

		private DataGridViewTextBoxColumn colPriceBefore;

		private DataGridViewTextBoxColumn colPriceAfter;

		public frmOT_Preneseni()
		{
			this.InitializeComponent();
		}

		private void frmOT_Preneseni_Load(object value, EventArgs e)
		{
			// With generation off, only the four designer columns appear, each bound to a query
			// column through its DataPropertyName.
			this.dataGridView.AutoGenerateColumns = false;
			this.LoadData();
		}

		private void LoadData()
		{
			AdoSQLite adoSQLite = new AdoSQLite();
			// Newest TRANSFERIDHEAD comes first, and the LEFT OUTER JOINs keep a transfer even
			// when a table id has no OBCHOD row.
			adoSQLite.SetQuery = "SELECT\r\n        TP.TRANSFERIDHEAD,\r\n        TP.DATUMSTR,\r\n        TP.NECENAPR,  \r\n        TP.CENAPRDPH,\r\n        'Přeneseno ze stolu ' || StolZ.CISLO || ' na stůl ' || StolN.CISLO AS CIS\r\n\r\nFROM PRENOSPOL TP\r\n  LEFT OUTER JOIN OBCHOD StolZ on TP.IDSTLZ=StolZ.ID\r\n  LEFT OUTER JOIN OBCHOD StolN on TP.IDSTLN=StolN.ID\r\nWHERE TP.Storno = 0\r\nORDER BY TRANSFERIDHEAD DESC";
			this.dataGridView.DataSource = adoSQLite.ReturnDataTable();
		}

		private void btnEdit_Click(object value, EventArgs e)
		{
			if (!fce.EnableEditForUltimateVersion())
			{
				return;
			}
			try
			{
				int rowIndex = fce.SelectedRow(this.dataGridView);
				// A result of -1 means no row is selected, so the handler does nothing.
				if (rowIndex == -1)
				{
					return;
				}
				// Each value is parsed from the cell text, so an empty or non-numeric cell throws
				// and the catch below logs it.
				int transferId = int.Parse(this.dataGridView[this.colTransferId.Index, rowIndex].Value.ToString());
				double date = double.Parse(this.dataGridView[this.colDate.Index, rowIndex].Value.ToString());
				double priceBefore = double.Parse(this.dataGridView[this.colPriceBefore.Index, rowIndex].Value.ToString());
				double priceAfter = double.Parse(this.dataGridView[this.colPriceAfter.Index, rowIndex].Value.ToString());
				frmOT_Preneseni_Edit frmOT_Preneseni_Edit = new frmOT_Preneseni_Edit(transferId, date, priceBefore, priceAfter);
				frmOT_Preneseni_Edit.StartPosition = FormStartPosition.CenterParent;
				DialogResult dialogResult = frmOT_Preneseni_Edit.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					// The scroll position is saved before LoadData rebinds the grid, and then the
					// same index is restored and the same row reselected.
					int firstDisplayedScrollingRowIndex = this.dataGridView.FirstDisplayedScrollingRowIndex;
					this.LoadData();
					this.dataGridView.FirstDisplayedScrollingRowIndex = firstDisplayedScrollingRowIndex;
					this.dataGridView.Rows[rowIndex].Selected = true;
				}
			}
			catch (Exception ee)
			{
				new ErrToLog(ee, this.Text, true, "Chyba");
			}
		}

		private void btnAdd_Click(object value, EventArgs e)
		{
			if (!fce.EnableEditForUltimateVersion())
			{
				return;
			}
			try
			{
				fce.SelectedRow(this.dataGridView);
				frmOT_Preneseni_Edit frmOT_Preneseni_Edit = new frmOT_Preneseni_Edit();
				frmOT_Preneseni_Edit.StartPosition = FormStartPosition.CenterParent;
				DialogResult dialogResult = frmOT_Preneseni_Edit.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					this.LoadData();
					fce.SelectRowByLastId(this.dataGridView, "PRENOSPOL");
				}
			}
			catch (Exception ee)
			{
				new ErrToLog(ee, this.Text, true, "Chyba");
			}
		}

		private void btnDelete_Click(object value, EventArgs e)
		{
			if (!fce.EnableEditForUltimateVersion())
			{
				return;
			}
			int rowIndex = fce.SelectedRow(this.dataGridView);
			if (rowIndex == -1)
			{
				return;
			}
			// The price-before text only labels the confirmation question; the id picks the
			// record.
			string text = this.dataGridView[this.colPriceBefore.Index, rowIndex].Value.ToString();
			int transferId = int.Parse(this.dataGridView[this.colTransferId.Index, rowIndex].Value.ToString());
			DialogResult dialogResult = MessageBox.Show("Opravdu chcete vymazat přenesení '" + text + "'?", "Chyba", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			if (dialogResult != DialogResult.Yes)
			{
				return;
			}
			try
			{
				// LoadData lists only rows with Storno = 0, so the reload shows the grid after the
				// change.
				fce.StornoDbItem("PRENOSPOL", transferId);
				this.LoadData();
				// The log is written only when StornoDbItem and LoadData did not throw.
				new log(this.Text, 16, 7, transferId).UlozitLog();
				MessageBox.Show("Vymazané oprávnění bude uvolněno až po restartu aplikace nebo při novem přihlášení", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ee)
			{
				new ErrToLog(ee, this.Text, true, "Chyba");
			}
		}

		private void btnClose_Click(object value, EventArgs e)
		{
			base.Close();
		}

		private void dataGridView_CellDoubleClick(object value, DataGridViewCellEventArgs e)
		{
			// The edit handler never reads its arguments, so passing nulls is enough, and the same
			// version check applies.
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
		/// btnClose has DialogResult Cancel and is the CancelButton, so Esc closes the form, and
		/// colTransferId is hidden but still holds the id that the edit and delete handlers read.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmOT_Preneseni));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();

			this.btnClose = new MyButton();
			this.imageList = new ImageList(this.components);
			this.btnDelete = new MyButton();
			this.btnAdd = new MyButton();
			this.btnEdit = new MyButton();
			this.dataGridView = new MyDataGridView();
			this.colTransferId = new DataGridViewTextBoxColumn();
			this.colDate = new DataGridViewTextBoxColumn();
			this.colPriceBefore = new DataGridViewTextBoxColumn();
			this.colPriceAfter = new DataGridViewTextBoxColumn();
			this.lblHeader = new MylblGradient();

			((ISupportInitialize)this.dataGridView).BeginInit();
			base.SuspendLayout();
			this.btnClose.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnClose.BackColor = Color.Gainsboro;
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnClose.ImageIndex = 1;
			this.btnClose.ImageList = this.imageList;
			this.btnClose.Location = new Point(465, 365);
			this.btnClose.Name = "mybutton1";
			this.btnClose.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
			this.btnClose.Size = new Size(101, 23);
			this.btnClose.TabIndex = 23;
			this.btnClose.Text = "&Zavřít";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.imageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("cu.ImageStream");
			this.imageList.TransparentColor = Color.Transparent;
			this.imageList.Images.SetKeyName(0, "eOK.bmp");
			this.imageList.Images.SetKeyName(1, "eDel.bmp");
			this.imageList.Images.SetKeyName(2, "eEditOff.bmp");
			this.imageList.Images.SetKeyName(3, "eEdit.bmp");
			this.imageList.Images.SetKeyName(4, "eNew.bmp");
			this.btnDelete.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnDelete.BackColor = Color.Gainsboro;
			this.btnDelete.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnDelete.ImageIndex = 2;
			this.btnDelete.ImageList = this.imageList;
			this.btnDelete.Location = new Point(465, 115);
			this.btnDelete.Name = "mybutton3";
			this.btnDelete.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
			this.btnDelete.Size = new Size(101, 23);
			this.btnDelete.TabIndex = 25;
			this.btnDelete.Text = "Výmaz";
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			this.btnAdd.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnAdd.BackColor = Color.Gainsboro;
			this.btnAdd.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnAdd.ImageIndex = 4;
			this.btnAdd.ImageList = this.imageList;
			this.btnAdd.Location = new Point(465, 86);
			this.btnAdd.Name = "mybutton4";
			this.btnAdd.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
			this.btnAdd.Size = new Size(101, 23);
			this.btnAdd.TabIndex = 26;
			this.btnAdd.Text = "Přidat";
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			this.btnEdit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnEdit.BackColor = Color.Gainsboro;
			this.btnEdit.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnEdit.ImageIndex = 3;
			this.btnEdit.ImageList = this.imageList;
			this.btnEdit.Location = new Point(465, 57);
			this.btnEdit.Name = "mybutton2";
			this.btnEdit.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
			this.btnEdit.Size = new Size(101, 23);
			this.btnEdit.TabIndex = 24;
			this.btnEdit.Text = "Upravit";
			this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
			this.dataGridView.AllowUserToAddRows = false;
			this.dataGridView.AllowUserToDeleteRows = false;
			this.dataGridView.AllowUserToResizeRows = false;
			dataGridViewCellStyle.BackColor = Color.Gainsboro;
			this.dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dataGridView.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView.Columns.AddRange(new DataGridViewColumn[]
			{
				this.colTransferId,
				this.colDate,
				this.colPriceBefore,
				this.colPriceAfter
			});
			this.dataGridView.CustomBackColorForAlternateRow = Color.Gainsboro;
			this.dataGridView.CustomSelectionBackColor = Color.Silver;
			this.dataGridView.CustomSelectionForeColor = Color.Black;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView.DrawString = "Tabulka je prázdná.";
			this.dataGridView.Location = new Point(3, 57);
			this.dataGridView.MultiSelect = false;
			this.dataGridView.Name = "mydataGridView1";
			this.dataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView.Size = new Size(456, 331);
			this.dataGridView.TabIndex = 22;
			this.dataGridView.UseAlternateRowsCellsStyle = true;
			this.dataGridView.UseBorderSelectedCell = false;
			this.dataGridView.UseBorderSelectedRow = true;
			this.dataGridView.UseClearSelection = false;
			this.dataGridView.UseCustomSelection = false;
			this.dataGridView.UsePaintBackground = false;
			this.dataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView_CellDoubleClick);
			this.colTransferId.DataPropertyName = "TRANSFERIDHEAD";
			this.colTransferId.HeaderText = "TRANSFERIDHEAD";
			this.colTransferId.Name = "cMYUNIQUEIDINT";
			this.colTransferId.Visible = false;
			this.colDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colDate.DataPropertyName = "DATUMSTR";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colDate.DefaultCellStyle = dataGridViewCellStyle3;
			this.colDate.HeaderText = "Datum";
			this.colDate.Name = "macDATUMSTR";
			this.colDate.ReadOnly = true;
			this.colPriceBefore.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colPriceBefore.DataPropertyName = "NECENAPR";
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colPriceBefore.DefaultCellStyle = dataGridViewCellStyle4;
			this.colPriceBefore.HeaderText = "Necena před";
			this.colPriceBefore.Name = "cNECENAPR";
			this.colPriceBefore.ReadOnly = true;
			this.colPriceAfter.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colPriceAfter.DataPropertyName = "CENAPRDPH";
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colPriceAfter.DefaultCellStyle = dataGridViewCellStyle5;
			this.colPriceAfter.HeaderText = "Cena po";
			this.colPriceAfter.Name = "cCENAPRDPH";
			this.colPriceAfter.ReadOnly = true;
			this.lblHeader.Barva1 = Color.DimGray;
			this.lblHeader.Barva2 = Color.Black;
			this.lblHeader.BarvaPera = Color.Black;
			this.lblHeader.Dock = DockStyle.Top;
			this.lblHeader.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.lblHeader.ForeColor = Color.White;
			this.lblHeader.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblHeader.Location = new Point(0, 0);
			this.lblHeader.Name = "lblGradient1";
			this.lblHeader.Size = new Size(569, 49);
			this.lblHeader.TabIndex = 21;
			this.lblHeader.Text = "Prenášení obchodu";
			this.lblHeader.TextAlign = ContentAlignment.MiddleCenter;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.btnClose;
			base.ClientSize = new Size(569, 389);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.btnDelete);
			base.Controls.Add(this.btnAdd);
			base.Controls.Add(this.btnEdit);
			base.Controls.Add(this.dataGridView);
			base.Controls.Add(this.lblHeader);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.MinimumSize = new Size(550, 400);
			base.Name = "frmPrenesPolozek";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.Text = "Prenášení obchodu";
			base.Load += new EventHandler(this.frmOT_Preneseni_Load);

			((ISupportInitialize)this.dataGridView).EndInit();
			base.ResumeLayout(false);
		}
	}
}
