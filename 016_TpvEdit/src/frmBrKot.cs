/*
 * Lists the rows of the Hrany table in a SQLite database that belong to one document type and are
 * not cancelled, and lets the user edit, add or cancel them. The constructor stores the type id,
 * then FrmLoad reads a caption from the kasy table and calls LoadData to bind the grid. Editing
 * and adding open frmBrKotEdit modally and reload only when it returns OK. Each action first
 * checks EnableEditForUltimateVersion and does nothing if it returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;

namespace TpvEdit
{
    public class frmBrKot : Form
    {
        #region "Zacatek code generovany VS Designerem"

        private System.ComponentModel.IContainer components;

        public frmBrKot(int id_Typ)
        {
            InitializeComponent();
            // The value is set after InitializeComponent but before Load fires, so FrmLoad and
            // LoadData see the type passed in rather than the default of 1.
            typDokladu = id_Typ;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The Stornovat handler keeps at least one row: with a single row it warns and stops.
        /// Otherwise it asks for Yes, marks the row in Hrany by id, reloads and then logs. Any
        /// exception in that sequence goes to ErrToLog, including one from logging after the row
        /// was already marked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frmBrKot));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 =
                new System.Windows.Forms.DataGridViewCellStyle();
            btnClose = new MyButton();
            imageList = new ImageList(components);
            btnAdd = new MyButton();
            btnDelete = new MyButton();
            btnEdit = new MyButton();
            lbl = new MylblGradient();
            dgv = new MyDataGridView();
            statusStrip = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            colId = new DataGridViewTextBoxColumn();
            colKod = new DataGridViewTextBoxColumn();
            colProcUcetDPovinny = new DataGridViewTextBoxColumn();
            colSumaZakl15 = new DataGridViewTextBoxColumn();
            colDanZakl15 = new DataGridViewTextBoxColumn();
            colSumaZakl21 = new DataGridViewTextBoxColumn();
            colDanZakl21 = new DataGridViewTextBoxColumn();
            colSumaZastCela = new DataGridViewTextBoxColumn();
            colDanZastCela = new DataGridViewTextBoxColumn();
            colSumaSDph = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize) (dgv)).BeginInit();
            statusStrip.SuspendLayout();
            SuspendLayout();

            btnClose.Anchor = ((System.Windows.Forms.AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnClose.BackColor = System.Drawing.Color.Gainsboro;
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClose.ImageIndex = 1;
            btnClose.ImageList = imageList;
            btnClose.Location = new System.Drawing.Point(839, 344);
            btnClose.Name = "btnClose";
            btnClose.RoundCorners = ((TpvControls.Corners) (15));
            btnClose.Size = new System.Drawing.Size(101, 23);
            btnClose.TabIndex = 17;
            btnClose.Text = "Zavřít";
            btnClose.Click += delegate { Close(); };

            imageList.ImageStream = (System.Windows.Forms.ImageListStreamer) (resources.GetObject("imageList.ImageStream"));
            imageList.TransparentColor = System.Drawing.Color.Transparent;
            imageList.Images.SetKeyName(0, "updnav-first-page-enabled-512px.png");
            imageList.Images.SetKeyName(1, "process-stop-6-512px.png");
            imageList.Images.SetKeyName(2, "list-add-6-512px.png");
            imageList.Images.SetKeyName(3, "list-remove-5-512px.png");
            imageList.Images.SetKeyName(4, "user-properties-8-512px.png");

            btnAdd.Anchor =
                ((System.Windows.Forms.AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Right))));
            btnAdd.BackColor = System.Drawing.Color.Gainsboro;
            btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAdd.ImageIndex = 2;
            btnAdd.ImageList = imageList;
            btnAdd.Location = new System.Drawing.Point(839, 121);
            btnAdd.Name = "btnAdd";
            btnAdd.RoundCorners = ((TpvControls.Corners) (15));
            btnAdd.Size = new System.Drawing.Size(101, 23);
            btnAdd.TabIndex = 19;
            btnAdd.Text = @"Stornovat";
            btnAdd.Click += delegate
                            {
                                if (!(tpv.fce.EnableEditForUltimateVersion()))
                                    return;

                                int selRow = tpv.fce.SelectedRow(dgv);
                                if (selRow == -1)
                                    return;

                                if (dgv.Rows.Count == 1)
                                {
                                    MessageBox.Show(@"Musí zůstat alespoň jedna sazba DPH", @"Sazby DPH", MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                    return;
                                }

                                int id = int.Parse(dgv[colId.Name, selRow].Value.ToString());
                                string kodSazbyDPH = dgv[colKod.Name, selRow].Value.ToString();

                                DialogResult vr = MessageBox.Show(@"Opravdu chcete stornovat sazbu DPH:" + kodSazbyDPH + @" ?",
                                    @"Sazby DPH", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                                if (vr != DialogResult.Yes)
                                    return;

                                try
                                {
                                    tpv.fce.StornoDbItem("Hrany", id);

                                    LoadData();

                                    var l = new tpv.log(Text, -1, 7, id);
                                    l.UlozitLog();

                                    MessageBox.Show(@"Sazba DPH byla stornována", @"Sazby DPH", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                }
                                catch (Exception ex)
                                {
                                    new tpv.ErrToLog(ex, Text, true, @"Sazby DPH");
                                }
                            };

            btnDelete.Anchor =
                ((System.Windows.Forms.AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Right))));
            btnDelete.BackColor = System.Drawing.Color.Gainsboro;
            btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDelete.ImageIndex = 4;
            btnDelete.ImageList = imageList;
            btnDelete.Location = new System.Drawing.Point(839, 92);
            btnDelete.Name = "btnDelete";
            btnDelete.RoundCorners = ((TpvControls.Corners) (15));
            btnDelete.Size = new System.Drawing.Size(101, 23);
            btnDelete.TabIndex = 20;
            btnDelete.Text = @"Přidat";
            btnDelete.Click += BtnDeleteClick;

            btnEdit.Anchor =
                ((System.Windows.Forms.AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Right))));
            btnEdit.BackColor = System.Drawing.Color.Gainsboro;
            btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnEdit.ImageIndex = 3;
            btnEdit.ImageList = imageList;
            btnEdit.Location = new System.Drawing.Point(839, 63);
            btnEdit.Name = "btnEdit";
            btnEdit.RoundCorners = ((TpvControls.Corners) (15));
            btnEdit.Size = new System.Drawing.Size(101, 23);
            btnEdit.TabIndex = 18;
            btnEdit.Text = @"Upravit";
            btnEdit.Click += BtnEditClick;

            lbl.Barva1 = System.Drawing.Color.DimGray;
            lbl.Barva2 = System.Drawing.Color.Black;
            lbl.BarvaPera = System.Drawing.Color.Black;
            lbl.Dock = System.Windows.Forms.DockStyle.Top;
            lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            lbl.ForeColor = System.Drawing.Color.White;
            lbl.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lbl.Location = new System.Drawing.Point(0, 0);
            lbl.Name = "lbl";
            lbl.Size = new System.Drawing.Size(947, 49);
            lbl.TabIndex = 16;
            lbl.Text = "Blokové účtenky";
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeColumns = false;
            dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)))));
            dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgv.ColumnHeadersHeightSizeMode =
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] {colId, colKod, colProcUcetDPovinny, colSumaZakl15, colDanZakl15, colSumaZakl21, colDanZakl21, colSumaZastCela, colDanZastCela, colSumaSDph});
            dgv.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            dgv.CustomSelectionBackColor = System.Drawing.Color.Empty;
            dgv.CustomSelectionForeColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv.DefaultCellStyle = dataGridViewCellStyle2;
            dgv.DrawString = "Seznam blokových účtenek vystavených v kasovém systému";
            dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dgv.Location = new System.Drawing.Point(12, 63);
            dgv.MultiSelect = false;
            dgv.Name = "dg";
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowHeadersWidthSizeMode =
                System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(821, 304);
            dgv.TabIndex = 15;
            dgv.UseAlternateRowsCellsStyle = true;
            dgv.UseBorderSelectedCell = false;
            dgv.UseBorderSelectedRow = true;
            dgv.UseClearSelection = false;
            dgv.UseCustomSelection = false;
            dgv.UsePaintBackground = false;
            dgv.CellDoubleClick += delegate { BtnEditClick(null, null); };

            statusStrip.Items.AddRange(new ToolStripItem[] {toolStripStatusLabel1});
            statusStrip.Location = new System.Drawing.Point(0, 370);
            statusStrip.Name = "statusStrip1";
            statusStrip.Size = new System.Drawing.Size(947, 22);
            statusStrip.TabIndex = 30;
            statusStrip.Text = "statusStrip1";

            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(228, 17);
            toolStripStatusLabel1.Text = "Zadejte další fiskální položku nebo nastav data a ENTER";

            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Visible = false;

            colKod.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colKod.DataPropertyName = "Kod";
            colKod.FillWeight = 80F;
            colKod.HeaderText = "Kód sazby";
            colKod.Name = "colKod";
            colKod.ReadOnly = true;

            colProcUcetDPovinny.DataPropertyName = "ProcUcetDPovinny";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colProcUcetDPovinny.DefaultCellStyle = dataGridViewCellStyle3;
            colProcUcetDPovinny.HeaderText = "Proc. Účet. D povinný";
            colProcUcetDPovinny.Name = "colProcUcetDPovinny";
            colProcUcetDPovinny.ReadOnly = true;
            colProcUcetDPovinny.Width = 70;

            colSumaZakl15.DataPropertyName = "SumaZakl15";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSumaZakl15.DefaultCellStyle = dataGridViewCellStyle4;
            colSumaZakl15.HeaderText = "SumaZakl15";
            colSumaZakl15.Name = "colSumaZakl15";
            colSumaZakl15.ReadOnly = true;
            colSumaZakl15.Width = 70;

            colDanZakl15.DataPropertyName = "DanZakl15";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colDanZakl15.DefaultCellStyle = dataGridViewCellStyle5;
            colDanZakl15.HeaderText = "DanZakl15";
            colDanZakl15.Name = "colDanZakl15";
            colDanZakl15.ReadOnly = true;
            colDanZakl15.Width = 80;

            colSumaZakl21.DataPropertyName = "SumaZakl21";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSumaZakl21.DefaultCellStyle = dataGridViewCellStyle6;
            colSumaZakl21.HeaderText = "SumaZakl21";
            colSumaZakl21.Name = "colSumaZakl21";
            colSumaZakl21.ReadOnly = true;
            colSumaZakl21.Width = 80;

            colDanZakl21.DataPropertyName = "DanZakl21";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colDanZakl21.DefaultCellStyle = dataGridViewCellStyle7;
            colDanZakl21.HeaderText = "DanZakl21";
            colDanZakl21.Name = "colDanZakl21";
            colDanZakl21.ReadOnly = true;

            // 
            // colSumaZastCela
            // 
            this.colSumaZastCela.DataPropertyName = "SumaZastCela";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSumaZastCela.DefaultCellStyle = dataGridViewCellStyle8;
            this.colSumaZastCela.HeaderText = "SumaZastCela";
            this.colSumaZastCela.Name = "colSumaZastCela";
            this.colSumaZastCela.ReadOnly = true;
            // 
            // colDanZastCela
            // 
            this.colDanZastCela.DataPropertyName = "DanZastCela";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDanZastCela.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDanZastCela.HeaderText = "DanZastCela";
            this.colDanZastCela.Name = "colDanZastCela";
            this.colDanZastCela.ReadOnly = true;
            // 
            // colSumaSDph
            // 
            this.colSumaSDph.DataPropertyName = "SumaSDph";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSumaSDph.DefaultCellStyle = dataGridViewCellStyle10;
            this.colSumaSDph.HeaderText = "SumaSDph";
            this.colSumaSDph.Name = "colSumaSDph";
            this.colSumaSDph.ReadOnly = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(947, 392);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.dgv);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(953, 421);
            this.Name = "frmBrKot";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Blokové účtenky";
            this.Load += new System.EventHandler(this.FrmLoad);
            ((System.ComponentModel.ISupportInitialize) (dgv)).EndInit();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        void FrmLoad(object sender, EventArgs e)
        {

            tpv.AdoSQLite p = new tpv.AdoSQLite();
            p.SetQuery = "SELECT K1 FROM kasy Where Id = @Id";
            p.AddParameter("@Id", typDokladu);
            // The single value returned is appended to the header text.
            string sNazev = p.ReturnOneValue();


            lbl.Text = "Fiskální položky v systému [" + sNazev;



            LoadData();
        }

        private void LoadData()
        {
            tpv.AdoSQLite p = new tpv.AdoSQLite();
            // The aliases must match each column's DataPropertyName and the names BtnEditClick
            // reads from. Only rows with Storno = 0 are selected, so a cancelled row disappears on
            // reload.
            p.SetQuery = @"SELECT ID AS Id, HR_Naz AS Kod, HR_Hran AS ProcUcetDPovinny, HR_Tlouk AS SumaZakl15, AP_Hrub AS DanZakl15, AP_Hlaz AS SumaZakl21, RR_Hrub AS DanZakl21, RR_Hlaz AS SumaZastCela, f_Hrub AS DanZastCela, f_Hlaz AS SumaSDph FROM Hrany WHERE Pouzit_V = @TypDokladu AND Storno = 0";
            p.AddParameter("@TypDokladu", typDokladu);
            dgv.DataSource = p.ReturnDataTable();
        }

        void BtnEditClick(object sender, EventArgs e)
        {
            if (!tpv.fce.EnableEditForUltimateVersion())
                return;

            try
            {
                int selRow = tpv.fce.SelectedRow(dgv);
                // A result of -1 means no row is selected, and the method returns without doing
                // anything.
                if (selRow == -1) return;


                int id = int.Parse(dgv[colId.Name, selRow].Value.ToString());
                string poznamka = dgv[colKod.Name, selRow].Value.ToString();

                // Each cell is parsed from its text. A null or non-numeric value throws, and the
                // catch below logs the error.
                double procUcetDPovinny = double.Parse(dgv[colProcUcetDPovinny.Name, selRow].Value.ToString());

                double sumaZakl15 = double.Parse(dgv[colSumaZakl15.Name, selRow].Value.ToString());
                double danZakl15 = double.Parse(dgv[colDanZakl15.Name, selRow].Value.ToString());

                double sumaZakl21 = double.Parse(dgv[colSumaZakl21.Name, selRow].Value.ToString());
                double danZakl21 = double.Parse(dgv[colDanZakl21.Name, selRow].Value.ToString());

                double sumaZastCela = double.Parse(dgv[colSumaZastCela.Name, selRow].Value.ToString());
                double danZastCela = double.Parse(dgv[colDanZastCela.Name, selRow].Value.ToString());

                double sumaSDph = double.Parse(dgv[colSumaSDph.Name, selRow].Value.ToString());


                frmBrKotEdit f = new frmBrKotEdit(id, typDokladu, poznamka, procUcetDPovinny, sumaZakl15, danZakl15,
                    sumaZakl21, danZakl21, sumaZastCela, danZastCela, sumaSDph);


                f.StartPosition = FormStartPosition.CenterParent;
                DialogResult r = f.ShowDialog();
                if (r == DialogResult.OK)
                {
                    // The scroll position is saved before the reload and restored after it. The
                    // row at the old index is then selected again, which is the edited row only if
                    // the reload keeps the same order.
                    var firstItem = dgv.FirstDisplayedScrollingRowIndex;
                    LoadData();
                    dgv.FirstDisplayedScrollingRowIndex = firstItem;
                    dgv.Rows[selRow].Selected = true;
                }
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, Text, true, "Sazby DPH");
            }
        }


        void BtnDeleteClick(object sender, EventArgs e)
        {
            if (!tpv.fce.EnableEditForUltimateVersion())
                return;
            // The constructor taking only the type opens the dialog with no existing row.
            frmBrKotEdit f = new frmBrKotEdit(typDokladu);
            f.StartPosition = FormStartPosition.CenterParent;
            DialogResult r = f.ShowDialog();
            if (r == DialogResult.OK)
            {
                LoadData();
                tpv.fce.SelectRowByLastId(dgv, "Hrany");
            }
        }

        private MyButton btnEdit;
        private MyButton btnClose;
        private ImageList imageList;
        private MyButton btnAdd;
        private MyButton btnDelete;
        private int typDokladu = 1;
        private MylblGradient lbl;
        private MyDataGridView dgv;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colKod;
        private DataGridViewTextBoxColumn colProcUcetDPovinny;
        private DataGridViewTextBoxColumn colSumaZakl15;
        private DataGridViewTextBoxColumn colDanZakl15;
        private DataGridViewTextBoxColumn colSumaZakl21;
        private DataGridViewTextBoxColumn colDanZakl21;
        private DataGridViewTextBoxColumn colSumaZastCela;
        private DataGridViewTextBoxColumn colDanZastCela;
        private DataGridViewTextBoxColumn colSumaSDph;
    }
}
