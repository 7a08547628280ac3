/*
 * Shows the HORAKY rows whose Storno is 0 in a read-only grid and lets the user add, change or
 * cancel them through frmHorakyEdit dialogs. ZobrazHoraky reloads the grid from the database on
 * load and after each successful dialog or cancellation. New, edit and delete each first call
 * fce.EnableEditForUltimateVersion and stop when it returns false. Delete does not remove the row:
 * it refuses id 1 and rows still referenced in SKLADKAHORAKY, otherwise marks it through
 * fce.StornoDbItem and writes a log entry.
 */
namespace TpvEdit
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using TpvControls;
    using tpv;

    public class frmHoraky : Form
    {
        private IContainer components;
        private MyButton cmdClose;
        private MyButton cmdDelete;
        private MyButton cmdEdit;
        private MyButton cmdNew;
        private MylblGradient lblEdit1;
        private MyDataGridView tableView;
        private DataGridViewTextBoxColumn colid;
        private DataGridViewTextBoxColumn fcolPocet;
        private DataGridViewTextBoxColumn fcolKoeficient;
        private ImageList imageList;

        public frmHoraky()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaces the grid's DataSource with a fresh DataTable sorted by MNOZSTVI, largest first;
        /// the grid columns bind by DataPropertyName to id, mnozstvi and koeficient, so the query
        /// must return those columns.
        /// </summary>
        private void ZobrazHoraky()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT * FROM "+Aplikace.SchemaAccess+"HORAKY WHERE Storno = 0 ORDER BY MNOZSTVI DESC";
            tableView.DataSource = ado.ReturnDataTable();
        }
        #region "ovládací prvky"

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reloading the grid would reset its scroll position, so the first displayed row is saved
        /// before ZobrazHoraky and restored after it, and the same row index is selected again; the
        /// edit dialog locks the count, so the row keeps its place in the MNOZSTVI order.
        /// </summary>
        private void cmdEdit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion())
                return;
            int row = fce.SelectedRow(tableView);
            if (row == -1)
                return;
            // The indexers use the column Names set in InitializeComponent (id, mnozstvi,
            // Koeficient), not the database column names.
            int id = int.Parse(tableView["id", row].Value.ToString());
            int pocet=int.Parse(tableView["mnozstvi", row].Value.ToString());
            double koeficient = double.Parse(tableView["Koeficient", row].Value.ToString());
            frmHorakyEdit frm = new frmHorakyEdit(id,pocet,koeficient);
            frm.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                int tempRow = tableView.FirstDisplayedScrollingRowIndex;
                ZobrazHoraky();
                tableView.FirstDisplayedScrollingRowIndex = tempRow;
                tableView.Rows[row].Selected = true;
            }
        }

        /// <summary>
        /// After a successful insert the grid is reloaded first, so that fce.SelectRowByLastId
        /// works on rows that already contain the new one.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion())
                return;
            frmHorakyEdit frm = new frmHorakyEdit();
            frm.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                ZobrazHoraky();
                fce.SelectRowByLastId(tableView, "HORAKY");                
            }

        }
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion())
                return;
            int row = fce.SelectedRow(tableView);
            if (row == -1)
                return;
            int id = int.Parse(tableView["id", row].Value.ToString());
            if (MessageBox.Show("TpvEdit.OtazkaOpravduSmazat", Aplikace.NazevAplikace, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            try
            {
                // Row id 1 is never cancelled; the method returns after the warning and before any
                // database access.
                if(id==1)
                {
                    MessageBox.Show("TpvEdit.HorakyMaxRozsahNelzeSmazat", Aplikace.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb();
                // A row is left out only when both CISLOKLADU is 7 and KATEGORIE is 12; for
                // example, CISLOKLADU 7 with KATEGORIE 5 still counts as a reference.
                ado.SetQuery = "SELECT * FROM " + Aplikace.SchemaAccess + "SKLADKAHORAKY WHERE HORAKY=@HORAKY AND (CISLOKLADU<>@CISLOKLADU1 OR KATEGORIE<>@CISLOKLADU2) ORDER BY ZBOZINUMBERCARD";
                ado.AddParameter("@HORAKY", id);
                ado.AddParameter("@CISLOKLADU1", 7);
                ado.AddParameter("@CISLOKLADU2", 12);
                int pocet = 0;
                DataSet dataSet = ado.ReturnDataSet();
                // Row counts from every table in the DataSet are summed, and one reference is
                // enough to block the cancellation.
                for (int i = 0; i < dataSet.Tables.Count; i++)
                {
                    pocet = pocet + dataSet.Tables[i].Rows.Count;
                }
                if(pocet>0)
                {
                    MessageBox.Show("TpvEdit.HorakyVSeznamuZbozi", Aplikace.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The row is marked first, then the grid is reloaded, and only then is the
                // Stornovano log entry written with the row id.
                fce.StornoDbItem("HORAKY", id);
                ZobrazHoraky();
                log frm = new log(this.Text, -1, (int)typZalohyLog.Stornovano, id);
                frm.UlozitLog();                
                MessageBox.Show("TpvEdit.HorakyJeStornovan", Aplikace.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Creating ErrToLog is the whole handling; the object is not used afterwards and
                // the form stays open.
                ErrToLog ch = new ErrToLog(ex, this.Text, true, Aplikace.NazevAplikace);
            }

        }
        private void frmNaKartu_Load(object sender, EventArgs e)
        {

            ZobrazHoraky();
        }
        /// <summary>
        /// Reuses the edit handler, which ignores its sender and event arguments.
        /// </summary>
        private void tableView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            cmdEdit_Click(null,null);
        }
#endregion
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHoraky));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.cmdClose = new TpvControls.MyButton();
            this.cmdDelete = new TpvControls.MyButton();
            this.cmdEdit = new TpvControls.MyButton();
            this.cmdNew = new TpvControls.MyButton();
            this.lblEdit1 = new TpvControls.MylblGradient();
            this.tableView = new TpvControls.MyDataGridView();
            this.colid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fcolPocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fcolKoeficient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tableView)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "cerveny-kriz-md5.png");
            this.imageList.Images.SetKeyName(2, "zmenit_activ.png");
            this.imageList.Images.SetKeyName(3, "kos_activ.png");
            this.imageList.Images.SetKeyName(4, "pridat_activ.png");
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.ImageIndex = 1;
            this.cmdClose.ImageList = this.imageList;
            this.cmdClose.Location = new System.Drawing.Point(291, 282);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.RoundCorners = ((TpvControls.Corners)(15));
            this.cmdClose.Size = new System.Drawing.Size(101, 23);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "TpvEdit.cmdClose.Text";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.ImageIndex = 2;
            this.cmdDelete.ImageList = this.imageList;
            this.cmdDelete.Location = new System.Drawing.Point(291, 119);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.RoundCorners = ((TpvControls.Corners)(15));
            this.cmdDelete.Size = new System.Drawing.Size(101, 23);
            this.cmdDelete.TabIndex = 7;
            this.cmdDelete.Text = "TpvEdit.cmdDelete.Text";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEdit.ImageIndex = 4;
            this.cmdEdit.ImageList = this.imageList;
            this.cmdEdit.Location = new System.Drawing.Point(291, 90);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.RoundCorners = ((TpvControls.Corners)(15));
            this.cmdEdit.Size = new System.Drawing.Size(101, 23);
            this.cmdEdit.TabIndex = 8;
            this.cmdEdit.Text = "TpvEdit.cmdEdit.Text";
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.ImageIndex = 3;
            this.cmdNew.ImageList = this.imageList;
            this.cmdNew.Location = new System.Drawing.Point(291, 61);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.RoundCorners = ((TpvControls.Corners)(15));
            this.cmdNew.Size = new System.Drawing.Size(101, 23);
            this.cmdNew.TabIndex = 6;
            this.cmdNew.Text = "TpvEdit.cmdNew.Text";
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // lblEdit1
            // 
            this.lblEdit1.Barva1 = System.Drawing.Color.DimGray;
            this.lblEdit1.Barva2 = System.Drawing.Color.Black;
            this.lblEdit1.BarvaPera = System.Drawing.Color.Black;
            this.lblEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEdit1.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEdit1.ForeColor = System.Drawing.Color.White;
            this.lblEdit1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblEdit1.Location = new System.Drawing.Point(0, 0);
            this.lblEdit1.Name = "lblEdit1";
            this.lblEdit1.Size = new System.Drawing.Size(400, 49);
            this.lblEdit1.TabIndex = 4;
            this.lblEdit1.Text = "TpvEdit.frmHoraky.Text";
            this.lblEdit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableView
            // 
            this.tableView.AllowUserToAddRows = false;
            this.tableView.AllowUserToDeleteRows = false;
            this.tableView.AllowUserToResizeColumns = false;
            this.tableView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.tableView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tableView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tableView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colid,
            this.fcolPocet,
            this.fcolKoeficient});
            this.tableView.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.tableView.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.tableView.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tableView.DefaultCellStyle = dataGridViewCellStyle3;
            this.tableView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.tableView.Location = new System.Drawing.Point(12, 61);
            this.tableView.MultiSelect = false;
            this.tableView.Name = "tableView";
            this.tableView.ReadOnly = true;
            this.tableView.RowHeadersVisible = false;
            this.tableView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.tableView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tableView.Size = new System.Drawing.Size(273, 244);
            this.tableView.TabIndex = 3;
            this.tableView.UseAlternateRowsCellsStyle = true;
            this.tableView.UseBorderSelectedCell = false;
            this.tableView.UseBorderSelectedRow = true;
            this.tableView.UseClearSelection = false;
            this.tableView.UseCustomSelection = false;
            this.tableView.UsePaintBackground = false;
            this.tableView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tableView_CellDoubleClick);
            // 
            // colid
            // 
            this.colid.DataPropertyName="id";
            this.colid.HeaderText="id";
            this.colid.Name="id";
            this.colid.ReadOnly = true;
            this.colid.Visible = false;
            // 
            // fcolPocet
            // 
            this.fcolPocet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fcolPocet.DataPropertyName = "mnozstvi";
            this.fcolPocet.FillWeight = 150F;
            this.fcolPocet.HeaderText = "TpvEdit.TableColumn.Pocet.Text";
            this.fcolPocet.Name = "mnozstvi";
            this.fcolPocet.ReadOnly = true;
            // 
            // fcolKoeficient
            // 
            this.fcolKoeficient.DataPropertyName = "koeficient";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fcolKoeficient.DefaultCellStyle = dataGridViewCellStyle2;
            this.fcolKoeficient.HeaderText = "Koeficient";
            this.fcolKoeficient.Name = "Koeficient";
            this.fcolKoeficient.ReadOnly = true;
            // 
            // frmHoraky
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(400, 312);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdEdit);
            this.Controls.Add(this.cmdNew);
            this.Controls.Add(this.lblEdit1);
            this.Controls.Add(this.tableView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHoraky";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "TpvEdit.frmHoraky.Text";
            this.Load += new System.EventHandler(this.frmNaKartu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tableView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
