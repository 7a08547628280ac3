/*
 * Lists the non-cancelled rows of the Furnaces table in a read-only grid and lets the user add,
 * edit or cancel them. Aktualizovat reloads the grid when the form loads and after each confirmed
 * change. Zmenit, also run on a cell double-click, opens the edit dialog for the selected row. The
 * delete handler refuses when matching Terminy rows exist; otherwise it cancels the item through
 * fce.StornoDbItem and writes a log entry. Every add, edit and delete path first returns early
 * unless fce.EnableEditForUltimateVersion allows it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using tpv;
using TpvControls;

namespace TpvEdit
{
	public class frmNormativyPila : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;

        private MyButton btnZpet;
        private MyButton btnOdstranit;
		private MyButton btnZmenit;
		private MyButton btnNovy;
        private MylblGradient lblNadpisOkna2;
        private MyDataGridView dgvDatovaTabulka;
        private ImageList ilIkony;
        private DataGridViewTextBoxColumn ddFurnaceID;
        private DataGridViewTextBoxColumn dd_Nazev;
        private DataGridViewTextBoxColumn dd_ObjemA;
        private DataGridViewTextBoxColumn dd_ObjemD;
        private DataGridViewTextBoxColumn dd_ObjemC;
        private DataGridViewTextBoxColumn dd_ObjemE;
        private DataGridViewTextBoxColumn dd_ObjemF;
        private DataGridViewTextBoxColumn dd_ObjemB;

		public frmNormativyPila()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNormativyPila));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvDatovaTabulka = new TpvControls.MyDataGridView();
            this.btnZpet = new TpvControls.MyButton();
            this.ilIkony = new System.Windows.Forms.ImageList(this.components);
            this.btnZmenit = new TpvControls.MyButton();
            this.btnOdstranit = new TpvControls.MyButton();
            this.btnNovy = new TpvControls.MyButton();
            this.lblNadpisOkna2 = new TpvControls.MylblGradient();
            this.ddFurnaceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dd_Nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dd_ObjemA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dd_ObjemD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dd_ObjemC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dd_ObjemE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dd_ObjemF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dd_ObjemB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDatovaTabulka)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDatovaTabulka
            // 
            this.dgvDatovaTabulka.AllowUserToAddRows = false;
            this.dgvDatovaTabulka.AllowUserToDeleteRows = false;
            this.dgvDatovaTabulka.AllowUserToResizeColumns = false;
            this.dgvDatovaTabulka.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            this.dgvDatovaTabulka.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDatovaTabulka.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDatovaTabulka.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDatovaTabulka.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDatovaTabulka.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ddFurnaceID,
            this.dd_Nazev,
            this.dd_ObjemA,
            this.dd_ObjemD,
            this.dd_ObjemC,
            this.dd_ObjemE,
            this.dd_ObjemF,
            this.dd_ObjemB});
            this.dgvDatovaTabulka.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgvDatovaTabulka.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgvDatovaTabulka.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDatovaTabulka.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDatovaTabulka.DrawString = "Data je nutno přenastavit ruční úpravou !!!";
            this.dgvDatovaTabulka.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDatovaTabulka.Location = new System.Drawing.Point(12, 69);
            this.dgvDatovaTabulka.MultiSelect = false;
            this.dgvDatovaTabulka.Name = "dgvDatovaTabulka";
            this.dgvDatovaTabulka.ReadOnly = true;
            this.dgvDatovaTabulka.RowHeadersVisible = false;
            this.dgvDatovaTabulka.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDatovaTabulka.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDatovaTabulka.Size = new System.Drawing.Size(688, 277);
            this.dgvDatovaTabulka.TabIndex = 9;
            this.dgvDatovaTabulka.UseAlternateRowsCellsStyle = true;
            this.dgvDatovaTabulka.UseBorderSelectedCell = false;
            this.dgvDatovaTabulka.UseBorderSelectedRow = true;
            this.dgvDatovaTabulka.UseClearSelection = false;
            this.dgvDatovaTabulka.UseCustomSelection = false;
            this.dgvDatovaTabulka.UsePaintBackground = false;
            this.dgvDatovaTabulka.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e) {
                this.Zmenit(null, null);
            };
            // 
            // btnZpet
            // 
            this.btnZpet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZpet.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZpet.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZpet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZpet.ImageIndex = 1;
            this.btnZpet.ImageList = this.ilIkony;
            this.btnZpet.Location = new System.Drawing.Point(706, 324);
            this.btnZpet.Name = "btnZpet";
            this.btnZpet.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight)));
            this.btnZpet.Size = new System.Drawing.Size(101, 23);
            this.btnZpet.TabIndex = 11;
            this.btnZpet.Text = "     &Zpět";
            this.btnZpet.Click += new System.EventHandler(this.Zpet);
            // 
            // ilIkony
            // 
            this.ilIkony.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilIkony.ImageStream")));
            this.ilIkony.TransparentColor = System.Drawing.Color.Transparent;
            this.ilIkony.Images.SetKeyName(0, "pridat.ico");
            this.ilIkony.Images.SetKeyName(1, "zpet.ico");
            this.ilIkony.Images.SetKeyName(2, "zmenit.ico");
            this.ilIkony.Images.SetKeyName(3, "odstranit.ico");
            this.ilIkony.Images.SetKeyName(4, "error.ico");
            // 
            // btnZmenit
            // 
            this.btnZmenit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZmenit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZmenit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZmenit.ImageIndex = 2;
            this.btnZmenit.ImageList = this.ilIkony;
            this.btnZmenit.Location = new System.Drawing.Point(706, 128);
            this.btnZmenit.Name = "btnZmenit";
            this.btnZmenit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight)));
            this.btnZmenit.Size = new System.Drawing.Size(101, 23);
            this.btnZmenit.TabIndex = 13;
            this.btnZmenit.Text = "   O&dstranit";
            this.btnZmenit.Click += new System.EventHandler(delegate(object sender, EventArgs e)
            {
                if (!fce.EnableEditForUltimateVersion())
                    return;
                int aktivniRadek = fce.SelectedRow(dgvDatovaTabulka);
                if (aktivniRadek == -1)
                    return;
                int aktivni_id = int.Parse(dgvDatovaTabulka[ddFurnaceID.Name, aktivniRadek].Value.ToString());
                string aktivni_puvod = dgvDatovaTabulka[dd_Nazev.Name, aktivniRadek].Value.ToString();
                if (MessageBox.Show(
                    "Opravdu chcete odstranit pecní normativ '" + aktivni_puvod + "' ?",
                    "Normativy pecí",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning
                    ) != DialogResult.Yes)
                    return;
                AdoSQLiteSaveDb ado =
                    new AdoSQLiteSaveDb();
                ado.SetQuery = "select * from Terminy where FurnaceID = @FurnaceID and Items = @Items and Result = @Result";
                ado.AddParameter("@FurnaceID", aktivni_id);
                ado.AddParameter("@Items", (int)Dlg.EDt1Items.NoPow9P);
                ado.AddParameter("@Result", (int)Dlg.ETppResult.Prepared);
                int celkem = 0;
                DataSet ds = ado.ReturnDataSet();
                for (int i = 0; i < ds.Tables.Count; i++)
                    celkem += ds.Tables[i].Rows.Count;
                if (celkem > 0)
                {
                    MessageBox.Show(
                        "Tuto položku nelze odstranit, protože je používáta v plánovaných operacích.",
                        "Normativy pecí",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning
                        );
                    return;
                }
                try
                {
                    fce.StornoDbItem("Furnaces", aktivni_id);
                    Aktualizovat();
                    log l = new log(this.Text, -1, 7, aktivni_id);
                    l.UlozitLog();
                    MessageBox.Show(
                        "Prvek byl byl odstraněn.",
                        "Normativy pecí",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                        );
                }
                catch (Exception noerr)
                {
                    new ErrToLog(noerr, this.Text, true, "Normativy pecí");
                }
            });
            // 
            // btnOdstranit
            // 
            this.btnOdstranit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOdstranit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOdstranit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOdstranit.ImageIndex = 4;
            this.btnOdstranit.ImageList = this.ilIkony;
            this.btnOdstranit.Location = new System.Drawing.Point(706, 99);
            this.btnOdstranit.Name = "btnOdstranit";
            this.btnOdstranit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight)));
            this.btnOdstranit.Size = new System.Drawing.Size(101, 23);
            this.btnOdstranit.TabIndex = 14;
            this.btnOdstranit.Text = "     Nov&ý";
            this.btnOdstranit.Click += new System.EventHandler(delegate(object sender, EventArgs e)
            {
                if (!fce.EnableEditForUltimateVersion())
                    return;
                frmNormativyPilaEdit fnpe = new frmNormativyPilaEdit();
                fnpe.StartPosition = FormStartPosition.CenterParent;
                DialogResult dr = fnpe.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    Aktualizovat();
                    fce.SelectRowByLastId(dgvDatovaTabulka, "Furnaces");
                }
            });
            // 
            // btnNovy
            // 
            this.btnNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovy.ImageIndex = 3;
            this.btnNovy.ImageList = this.ilIkony;
            this.btnNovy.Location = new System.Drawing.Point(706, 70);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight)));
            this.btnNovy.Size = new System.Drawing.Size(101, 23);
            this.btnNovy.TabIndex = 12;
            this.btnNovy.Text = "     Změn&it";
            this.btnNovy.Click += new System.EventHandler(this.Zmenit);
            // 
            // lblNadpisOkna2
            // 
            this.lblNadpisOkna2.Barva1 = System.Drawing.Color.DimGray;
            this.lblNadpisOkna2.Barva2 = System.Drawing.Color.Black;
            this.lblNadpisOkna2.BarvaPera = System.Drawing.Color.Black;
            this.lblNadpisOkna2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNadpisOkna2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNadpisOkna2.ForeColor = System.Drawing.Color.White;
            this.lblNadpisOkna2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblNadpisOkna2.Location = new System.Drawing.Point(0, 0);
            this.lblNadpisOkna2.Name = "lblNadpisOkna2";
            this.lblNadpisOkna2.Size = new System.Drawing.Size(815, 49);
            this.lblNadpisOkna2.TabIndex = 10;
            this.lblNadpisOkna2.Text = "Normativy tavicích a udržovacích pecí";
            this.lblNadpisOkna2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ddFurnaceID
            // 
            this.ddFurnaceID.DataPropertyName = "FurnaceID";
            this.ddFurnaceID.HeaderText = "FurnaceID";
            this.ddFurnaceID.Name = "FurnaceID";
            this.ddFurnaceID.ReadOnly = true;
            this.ddFurnaceID.Visible = false;
            // 
            // dd_Nazev
            // 
            this.dd_Nazev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dd_Nazev.DataPropertyName = "Nazev";
            this.dd_Nazev.FillWeight = 150F;
            this.dd_Nazev.HeaderText = "NÁZEV";
            this.dd_Nazev.Name = "Nazev";
            this.dd_Nazev.ReadOnly = true;
            // 
            // dd_ObjemA
            // 
            this.dd_ObjemA.DataPropertyName = "ObjemA";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dd_ObjemA.DefaultCellStyle = dataGridViewCellStyle1;
            this.dd_ObjemA.HeaderText = "Po:Pl";
            this.dd_ObjemA.Name = "ObjemA";
            this.dd_ObjemA.ReadOnly = true;
            this.dd_ObjemA.Width = 70;
            // 
            // dd_ObjemD
            // 
            this.dd_ObjemD.DataPropertyName = "ObjemAD";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dd_ObjemD.DefaultCellStyle = dataGridViewCellStyle2;
            this.dd_ObjemD.HeaderText = "Dc:Tó";
            this.dd_ObjemD.Name = "dd_ObjemD";
            this.dd_ObjemD.ReadOnly = true;
            this.dd_ObjemD.ToolTipText = "Odpadní Hliník v tekutém stavu.";
            this.dd_ObjemD.Width = 65;
            // 
            // dd_ObjemC
            // 
            this.dd_ObjemC.DataPropertyName = "ObjemC";
            this.dd_ObjemC.HeaderText = "Hl:Pa";
            this.dd_ObjemC.Name = "dd_ObjemC";
            this.dd_ObjemC.ReadOnly = true;
            this.dd_ObjemC.Width = 65;
            // 
            // dd_ObjemE
            // 
            this.dd_ObjemE.DataPropertyName = "ObjemZR";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dd_ObjemE.DefaultCellStyle = dataGridViewCellStyle3;
            this.dd_ObjemE.HeaderText = "ObjemZR";
            this.dd_ObjemE.Name = "dd_ObjemE";
            this.dd_ObjemE.ReadOnly = true;
            this.dd_ObjemE.ToolTipText = "Produkce Zárodků v ha/rok";
            this.dd_ObjemE.Width = 65;
            // 
            // dd_ObjemF
            // 
            this.dd_ObjemF.DataPropertyName = "ObjemZRD";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dd_ObjemF.DefaultCellStyle = dataGridViewCellStyle6;
            this.dd_ObjemF.HeaderText = "ObjemZRD";
            this.dd_ObjemF.Name = "dd_ObjemF";
            this.dd_ObjemF.ReadOnly = true;
            this.dd_ObjemF.ToolTipText = "Produkce Zárodků v ha/rok";
            this.dd_ObjemF.Visible = false;
            this.dd_ObjemF.Width = 65;
            // 
            // dd_ObjemB
            // 
            this.dd_ObjemB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dd_ObjemB.DataPropertyName = "dd_Furnaces";
            this.dd_ObjemB.HeaderText = "Furnaces";
            this.dd_ObjemB.Name = "dd_ObjemB";
            this.dd_ObjemB.ReadOnly = true;
            // 
            // frmNormativyPila
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZpet;
            this.ClientSize = new System.Drawing.Size(815, 358);
            this.Controls.Add(this.btnZpet);
            this.Controls.Add(this.btnZmenit);
            this.Controls.Add(this.btnOdstranit);
            this.Controls.Add(this.btnNovy);
            this.Controls.Add(this.lblNadpisOkna2);
            this.Controls.Add(this.dgvDatovaTabulka);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(650, 380);
            this.Name = "frmNormativyPila";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Nazev";
            this.Load += new System.EventHandler(this.Refresh);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDatovaTabulka)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion
		private void Zpet(object sender, EventArgs e)
		{
			Close();
		}

		private void Refresh(object sender, EventArgs e)
		{
            Aktualizovat();
		}

		/// <summary>
		/// The query's aliases match the DataPropertyName values of the grid columns, so renaming
		/// either side requires changing the other.
		/// </summary>
		private void Aktualizovat()
		{
            AdoSQLite ado =
                new AdoSQLite();
            ado.SetQuery = "select FurnaceID, Nazev, ObjemA, ObjemC, ObjemD AS ObjemAD, ObjemE AS ObjemZR, ObjemF AS ObjemZRD, ObjemB AS dd_Furnaces from Furnaces where Storno = 0";
            dgvDatovaTabulka.DataSource = ado.ReturnDataTable();
		}

		private void Zmenit(object sender, EventArgs e)
		{
			if (!fce.EnableEditForUltimateVersion())
				return;
			try
			{
				int aktivniRadek = fce.SelectedRow(dgvDatovaTabulka);
				if (aktivniRadek == -1)
					return;
				// The key comes from the hidden FurnaceID column; a null or non-numeric cell makes
				// this throw, and the catch below logs it.
				int aktivni_id = int.Parse(dgvDatovaTabulka[ddFurnaceID.Name, aktivniRadek].Value.ToString());
                frmNormativyPilaEdit fnpe = new frmNormativyPilaEdit(aktivni_id);
                fnpe.StartPosition = FormStartPosition.CenterParent;
                DialogResult dr = fnpe.ShowDialog();
				if (dr == DialogResult.OK)
				{
					// Rebinding resets the scroll position, so the first visible row is saved and
					// restored, and the old row index is selected again.
					int firstRow = dgvDatovaTabulka.FirstDisplayedScrollingRowIndex;
					Aktualizovat();
					dgvDatovaTabulka.FirstDisplayedScrollingRowIndex = firstRow;
					dgvDatovaTabulka.Rows[aktivniRadek].Selected = true;
				}
			}
			catch (Exception exc)
			{
				new ErrToLog(exc, this.Text, true, "Normativy pecí");
			}
		}
	}
}
