/*
 * Shows the templates of one type, chosen by the id given to the constructor, in a read-only grid
 * and lets the user rename, delete, reorder or move one down. Each change handler first calls
 * fce.EnableEditForUltimateVersion and fce.SelectedRow, then reads the template id and name from
 * the selected row. It then writes through AdoSQLite or fce.StornoDbItem and calls fillData again,
 * so the grid shows the stored state. fillData picks its query from the Ultimate setting and the
 * storno check box, so ticking the box reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TpvControls;
using System.ComponentModel;

namespace tpv
{
    public class frmSablony : System.Windows.Forms.Form
    {
        #region Private Variables
            /// <summary>
            /// Type id that filters the load, rename check, order and move-down queries as the
            /// id_Typ parameter; it is -1 until the constructor sets it.
            /// </summary>
            private int _idTyp = -1;
        #endregion

        #region started

        /// <summary>
        /// InitializeComponent runs before the id is stored, which is safe because the grid is
        /// first filled from the Load event, when _idTyp is already set.
        /// </summary>
        public frmSablony(int id_Typ)
        {
            InitializeComponent();
            _idTyp = id_Typ;
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Each call binds a new DataTable, so the current selection is lost; handlers that need it
        /// restore it with fce.SelectRowById. The deleted-items query is used only when the app is
        /// Ultimate and chkStorno is checked; every other case runs the normal query.
        /// </summary>
        void fillData()
        {
            AdoSQLite ado = new AdoSQLite();

            string q = string.Empty;

            if (AppSettings.App_IsUltimate)
            {
                if (chkStorno.Checked)
                {
                    q = Tpv_Delivery.Properties.Resources.qReadSablony_Deleted;
                }
                else
                    q = Tpv_Delivery.Properties.Resources.qReadSablony;
            }
            else
                q = Tpv_Delivery.Properties.Resources.qReadSablony;

            ado.SetQuery = q;
            ado.AddParameter("@ModifiedLogonName", Environment.UserName);
            ado.AddParameter("id_Typ", _idTyp);

            // Columns come from the designer and are filled by DataPropertyName (colID, colName,
            // colx), so the query's result columns need those names to show up.
            myDgv.AutoGenerateColumns = false;
            myDgv.DataSource = ado.ReturnDataTable();
        }
        #endregion

        #region Events

        void frmSablony_Load(object sender, EventArgs e)
        {
            // The check box works only in the Ultimate version, matching fillData, which ignores
            // it otherwise.
            chkStorno.Enabled = AppSettings.App_IsUltimate;
            fillData();
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        void btnEdit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion())
                return;

            int row = fce.SelectedRow(myDgv);

            if (row == -1)
                return;
            // Column 0 is the hidden colID column, read here by index and formatted text.
            int id_Sablona = int.Parse(myDgv[0, row].FormattedValue.ToString());
            string name = myDgv[colName.Name, row].FormattedValue.ToString();
            // The dialog is prefilled with the current name; any result other than OK leaves the
            // method without touching the database.
            InputBoxResult x = InputBox.Show(Tpv_Delivery.Properties.Resources.txtSablonZadejNadpis, Tpv_Delivery.Properties.Resources.globMsgInformation, name);
            AdoSQLite ado= new AdoSQLite();
            try
            {
                if (x.ReturnCode == DialogResult.OK)
                {
                    #region "Check ISBUSY"

                    // Asks for a count for the new name, this id and this type; any value above
                    // zero shows a message and returns before history or update run. A non-numeric
                    // result makes int.Parse throw into the catch.
                    ado.SetQuery = Tpv_Delivery.Properties.Resources.qReadSablony_Name;
                    ado.AddParameter("@name", x.Text);
                    ado.AddParameter("id", id_Sablona);
                    ado.AddParameter("id_Typ", _idTyp);

                    int busy = int.Parse(ado.ReturnOneValue());

                    if(busy > 0)
                    {
                        MessageBox.Show(Tpv_Delivery.Properties.Resources.txtNazevIsBusyMessage, Tpv_Delivery.Properties.Resources.globMsgInformation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    #endregion

                    //add history
                    ado = new AdoSQLite();
                    // A second AdoSQLite does the writes: the history query for this id first,
                    // then the update with the new name and modifier fields. ConfirmTransaction is
                    // reached only after both calls return.
                    ado.SetQuery = fce.GetQueryForSaveHistory(Tpv_Delivery.Properties.Resources.qSablony_SaveHistory);
                    ado.AddParameter("id", id_Sablona);
                    ado.ExcecuteCommandTransaction();
                    ado.SetQuery = Tpv_Delivery.Properties.Resources.qSablony_Update;
                    ado.AddParameter("@name", x.Text);
                    ado.AddParameter("id", id_Sablona);
                    // @ModifiedBy gets the current time; the machine, user and app logon names
                    // follow in the next three parameters.
                    ado.AddParameter("@ModifiedBy", DateTime.Now);
                    ado.AddParameter("@ModifiedDesktop", Environment.MachineName);
                    ado.AddParameter("@ModifiedLogonName", Environment.UserName);
                    ado.AddParameter("@Modified_EntryPoint_ApLogonName", App.LogonName);
                    ado.ExcecuteCommandTransaction();
                    ado.ConfirmTransaction();
                    // Reload, then reselect by id, because fillData replaces the grid's data
                    // source.
                    fillData();
                    fce.SelectRowById(myDgv, id_Sablona.ToString());
                    MessageBox.Show(Tpv_Delivery.Properties.Resources.txtSablonZadejNadpis_Message, Tpv_Delivery.Properties.Resources.globMsgInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception eR)
            {
                // ado is whichever object was assigned last: the name-check object if the failure
                // came before the writes, otherwise the writing one.
                ado.RejectTransaction();
                new ErrToLog(eR, Text, true, Tpv_Delivery.Properties.Resources.globMsgInformation);
            }
        }

        void btnOrder_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion())
                return;

            int row = fce.SelectedRow(myDgv);

            if (row == -1)
                return;

            // Reads the raw Value of the hidden id cell rather than its formatted text.
            int id_Sablona = int.Parse(myDgv[colID.Name, row].Value.ToString());
            string sablonaName = myDgv[colName.Name, row].Value.ToString();

            string q = string.Empty;
            #region "Write Query"
            // The command is built from pieces in this order: history, update, where, then finish.
            // It runs as one statement batch with no explicit transaction.
            q = Tpv_Delivery.Properties.Resources.qSaveHistory_Generic;

            q += Tpv_Delivery.Properties.Resources.qSablony_Update_3;

            q += Tpv_Delivery.Properties.Resources.qSablony_Update_3setWhere;

            q += Tpv_Delivery.Properties.Resources.qSablony_Update_3finish;

            // One parameter set serves every part of the joined command, because it is sent as a
            // single ExecuteCommand.
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = q;
            ado.AddParameter("@ModifiedBy", DateTime.Now);
            ado.AddParameter("@ModifiedDesktop", Environment.MachineName);
            ado.AddParameter("@ModifiedLogonName", Environment.UserName);
            ado.AddParameter("@Modified_EntryPoint_ApLogonName", App.LogonName);
            ado.AddParameter("id_Typ", _idTyp);
            ado.AddParameter("id", id_Sablona);

            #endregion

            ado.ExecuteCommand();

            // Reload and find the template again by id, since ordering can change its row
            // position.
            fillData();
            fce.SelectRowById(myDgv, id_Sablona.ToString());

        }

        void btnDel_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion())
                return;

            int row = fce.SelectedRow(myDgv);

            if (row == -1)
                return;

            int id_Sablona = int.Parse(myDgv[colID.Name, row].Value.ToString());
            string name = myDgv[colName.Name, row].Value.ToString();

            // The row's name is placed between two resource texts in the Yes/No warning; any
            // answer but Yes returns with no database call.
            DialogResult x = MessageBox.Show(Tpv_Delivery.Properties.Resources.txtSablonDelMessage + name + Tpv_Delivery.Properties.Resources.txtSablonDelMessage_3, Tpv_Delivery.Properties.Resources.globMsgInformation, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (x != DialogResult.Yes)
                return;

            #region ""
            try
            {
                // Deletion goes through fce.StornoDbItem with the Ultimate delete query and only
                // the template id. The grid reloads before the log entry is written, so the row is
                // already gone if logging then fails into the catch.
                fce.StornoDbItem(Tpv_Delivery.Properties.Resources.qSablony_Delete_Ultimate, id_Sablona);
                fillData();
                // Records the action for this template id under the form's title; UlozitLog stores
                // the entry.
                log logNew = new log(this.Text, -1, 7, id_Sablona);
                logNew.UlozitLog();

                MessageBox.Show(Tpv_Delivery.Properties.Resources.globTxtSaveSuccess, Tpv_Delivery.Properties.Resources.globMsgInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception eR)
            {
                new ErrToLog(eR, Text, true, Tpv_Delivery.Properties.Resources.globMsgInformation);
            }
            #endregion

        }

        void btnMoveDown_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion())
                return;

            int row = fce.SelectedRow(myDgv);

            if (row == -1)
                return;

            int id_Sablona = int.Parse(myDgv[colID.Name, row].Value.ToString());
            string sablonaName = myDgv[colName.Name, row].Value.ToString();


            #region "Write Query"
            // Unlike btnOrder, a single resource query does the work, with no history part joined
            // in front.
            string q = Tpv_Delivery.Properties.Resources.qSablony_Update_X_Order;

            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = q;
            ado.AddParameter("@ModifiedBy", DateTime.Now);
            ado.AddParameter("@ModifiedDesktop", Environment.MachineName);
            ado.AddParameter("@ModifiedLogonName", Environment.UserName);
            ado.AddParameter("@Modified_EntryPoint_ApLogonName", App.LogonName);
            // The order query numbers the templates of this type again and moves the selected one
            // below the next.
            ado.AddParameter("id_Typ", _idTyp);
            ado.AddParameter("id", id_Sablona);

            #endregion

            // After the command the grid reloads and the template is reselected by id, so the
            // selection follows it to its new place.
            ado.ExecuteCommand();

            fillData();
            fce.SelectRowById(myDgv, id_Sablona.ToString());
        }

        void chkStorno_CheckedChanged(object sender, EventArgs e)
        {
            // Reloading is enough, because fillData reads chkStorno on every call.
            fillData();
        }

        #endregion

        /// <summary>
        /// components holds the image list created in InitializeComponent; it is disposed only on
        /// an explicit dispose, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code generated by the Microsoft Windows Form Designer
        private System.ComponentModel.IContainer components;
        private ImageList imageList1;
        private MyButton btnClose;
        private MyButton btnOrder;
        private MyButton btnMoveDown;
        private MylblGradient mylblGradient1;
        private MyDataGridView myDgv;
        private CheckBox chkStorno;
        private MyButton btnEdit;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewCheckBoxColumn colx;
        private MyButton btnDel;

        /// <summary>
        /// Builds the controls and wires the handlers. The grid is read-only, with single full-row
        /// selection, so each handler acts on one whole row. colID is hidden but still bound, so
        /// every handler can read the id from the selected row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSablony));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnClose = new TpvControls.MyButton();
            this.btnOrder = new TpvControls.MyButton();
            this.btnMoveDown = new TpvControls.MyButton();
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.myDgv = new TpvControls.MyDataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colx = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chkStorno = new System.Windows.Forms.CheckBox();
            this.btnEdit = new TpvControls.MyButton();
            this.btnDel = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.myDgv)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "document--pencil.png");
            this.imageList1.Images.SetKeyName(1, "cross-button.png");
            this.imageList1.Images.SetKeyName(2, "arrow-270.png");
            this.imageList1.Images.SetKeyName(3, "minus-button.png");
            this.imageList1.Images.SetKeyName(4, "TrafficLights_Green_25x25.png");
            this.imageList1.Images.SetKeyName(5, "document--minus.png");
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 1;
            this.btnClose.ImageList = this.imageList1;
            this.btnClose.Location = new System.Drawing.Point(354, 271);
            this.btnClose.Name = "btnClose";
            this.btnClose.RoundCorners = TpvControls.Corners.All;
            this.btnClose.Size = new System.Drawing.Size(101, 23);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "&Zavřít";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOrder.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOrder.ImageIndex = 2;
            this.btnOrder.ImageList = this.imageList1;
            this.btnOrder.Location = new System.Drawing.Point(353, 144);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.RoundCorners = TpvControls.Corners.All;
            this.btnOrder.Size = new System.Drawing.Size(101, 23);
            this.btnOrder.TabIndex = 20;
            this.btnOrder.Text = "&Seřadit";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveDown.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMoveDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMoveDown.ImageIndex = 3;
            this.btnMoveDown.ImageList = this.imageList1;
            this.btnMoveDown.Location = new System.Drawing.Point(353, 57);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.RoundCorners = TpvControls.Corners.All;
            this.btnMoveDown.Size = new System.Drawing.Size(101, 23);
            this.btnMoveDown.TabIndex = 19;
            this.btnMoveDown.Text = "Dolů";
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(462, 49);
            this.mylblGradient1.TabIndex = 17;
            this.mylblGradient1.Text = "Šablony přízemků k výpočtu fak.montáže";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myDgv
            // 
            this.myDgv.AllowUserToAddRows = false;
            this.myDgv.AllowUserToDeleteRows = false;
            this.myDgv.AllowUserToResizeColumns = false;
            this.myDgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.myDgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myDgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.myDgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colName,
            this.colx});
            this.myDgv.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.myDgv.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.myDgv.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.myDgv.DrawString = "Neexistují šablony věcí";
            this.myDgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.myDgv.Location = new System.Drawing.Point(7, 57);
            this.myDgv.MultiSelect = false;
            this.myDgv.Name = "myDgv";
            this.myDgv.ReadOnly = true;
            this.myDgv.RowHeadersVisible = false;
            this.myDgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDgv.Size = new System.Drawing.Size(338, 237);
            this.myDgv.TabIndex = 16;
            this.myDgv.UseAlternateRowsCellsStyle = true;
            this.myDgv.UseBorderSelectedCell = false;
            this.myDgv.UseBorderSelectedRow = true;
            this.myDgv.UseClearSelection = false;
            this.myDgv.UseCustomSelection = false;
            this.myDgv.UsePaintBackground = false;
            // 
            // colID
            // 
            this.colID.DataPropertyName = "colID";
            this.colID.HeaderText = "colID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.DataPropertyName = "colName";
            this.colName.HeaderText = "Název šablony příprav.práce";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colx
            // 
            this.colx.DataPropertyName = "colx";
            this.colx.HeaderText = "?";
            this.colx.Name = "colx";
            this.colx.ReadOnly = true;
            this.colx.Width = 50;
            // 
            // chkStorno
            // 
            this.chkStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkStorno.AutoSize = true;
            this.chkStorno.Location = new System.Drawing.Point(7, 301);
            this.chkStorno.Name = "chkStorno";
            this.chkStorno.Size = new System.Drawing.Size(155, 17);
            this.chkStorno.TabIndex = 21;
            this.chkStorno.Text = "Vrátit storno položky (11)";
            this.chkStorno.UseVisualStyleBackColor = true;
            this.chkStorno.CheckedChanged += new System.EventHandler(this.chkStorno_CheckedChanged);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.ImageIndex = 3;
            this.btnEdit.Location = new System.Drawing.Point(353, 86);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RoundCorners = TpvControls.Corners.All;
            this.btnEdit.Size = new System.Drawing.Size(101, 23);
            this.btnEdit.TabIndex = 19;
            this.btnEdit.Text = "&Upravit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.ImageIndex = 3;
            this.btnDel.Location = new System.Drawing.Point(353, 115);
            this.btnDel.Name = "btnDel";
            this.btnDel.RoundCorners = TpvControls.Corners.All;
            this.btnDel.Size = new System.Drawing.Size(101, 23);
            this.btnDel.TabIndex = 19;
            this.btnDel.Text = "Smazat";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // frmSablony
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 321);
            this.Controls.Add(this.chkStorno);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOrder);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.myDgv);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 350);
            this.Name = "frmSablony";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Šablony přízemků k výpočtu fak.montáže";
            this.Load += new System.EventHandler(this.frmSablony_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myDgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
