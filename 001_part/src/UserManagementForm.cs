/*
 * Shows the user list from a SQLite query in a read-only grid and lets an administrator add, edit
 * or delete a user or set a password for the selected row. After each add, edit or delete the grid
 * is reloaded. On load the grid is filled first, then four check boxes are set from the first row
 * of a settings query, and the AD check box is turned off if the computer's domain cannot be read.
 * When the form closes, all four check box states are written back through one update command, and
 * three of them are also copied into application-wide settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

public sealed class UserManagementForm : Form
{
   
    private System.ComponentModel.IContainer components;
    private TpvControls.MyDataGridView dataGridViewUsers;
    private TpvControls.MylblGradient labelTitle;
    private TpvControls.MyButton buttonNew;
    private TpvControls.MyButton buttonEdit;
    private TpvControls.MyButton buttonDelete;
    private TpvControls.MyButton buttonPassword;
    private TpvControls.MyButton buttonClose;
    private ImageList imageList;
    private CheckBox checkBoxVerifyAd;
    private CheckBox checkBoxLoginOnOpen;
    private CheckBox checkBoxOnlyListedUsers;
    private ToolTip toolTip;
    private CheckBox checkBoxOtherSetting;
    private DataGridViewTextBoxColumn columnUserId;
    private DataGridViewTextBoxColumn columnUserName;
    private DataGridViewTextBoxColumn columnValue;
    private DataGridViewTextBoxColumn columnInfo;
    private DataGridViewCheckBoxColumn columnFirstFlag;
    private DataGridViewCheckBoxColumn columnSecondFlag;
    /// <summary>
    /// Not shown in the grid, but the edit handler still reads its value by column name.
    /// </summary>
    private DataGridViewCheckBoxColumn columnHiddenFlag;

    public UserManagementForm()
    {
        InitializeComponent();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        LoadUsers();
        LoadSettings();
        // Reading the computer domain throws when the machine is in no domain. The check box is
        // then disabled, which overrides the Enabled value LoadSettings set just before, so this
        // step must come after LoadSettings.
        try
        {
            System.DirectoryServices.ActiveDirectory.Domain.GetComputerDomain().ToString();
        }
        catch (Exception)
        {
            checkBoxVerifyAd.Enabled = false;
        }
    }

    //Metoda ktera nacita DataSource 
    private void LoadUsers()
    {
        tpv.AdoSQLite adoSQLite1 = new tpv.AdoSQLite();
        adoSQLite1.SetQuery = StringLookup.nk(717650072);
        // With column generation off, only the seven predefined columns appear, and each is bound
        // to the table through its DataPropertyName.
        this.dataGridViewUsers.AutoGenerateColumns = false;
        this.dataGridViewUsers.DataSource = adoSQLite1.ReturnDataTable();
    }

    //Metoda pro nastaveni checkBoxu dle databaze
    private void LoadSettings()
    {
        tpv.AdoSQLite adoSQLite1 = new tpv.AdoSQLite();
        adoSQLite1.SetQuery = StringLookup.nk(717650283);
        DataTable dataTable1 = adoSQLite1.ReturnDataTable();
        // Only the first row of the settings result is read. Each value goes through bool.Parse,
        // so an empty result or a value other than a true or false text throws here.
        this.checkBoxLoginOnOpen.Checked = bool.Parse(dataTable1.Rows[0][StringLookup.nk(717650415)].ToString());
        this.checkBoxVerifyAd.Checked = bool.Parse(dataTable1.Rows[0][StringLookup.nk(717650375)].ToString());
        this.checkBoxOnlyListedUsers.Checked = bool.Parse(dataTable1.Rows[0][StringLookup.nk(717651505)].ToString());
        this.checkBoxOtherSetting.Checked = bool.Parse(dataTable1.Rows[0][StringLookup.nk(717651474)].ToString());
        // Users who are not admins can still see the list and settings, but the new, edit, delete
        // and password buttons and three check boxes are disabled. The other setting check box and
        // the close button stay enabled.
        this.checkBoxOnlyListedUsers.Enabled = tpv.App.IsAdmin;
        this.checkBoxLoginOnOpen.Enabled = tpv.App.IsAdmin;
        this.checkBoxVerifyAd.Enabled = tpv.App.IsAdmin;
        this.buttonNew.Enabled = tpv.App.IsAdmin;
        this.buttonEdit.Enabled = tpv.App.IsAdmin;
        this.buttonDelete.Enabled = tpv.App.IsAdmin;
        this.buttonPassword.Enabled = tpv.App.IsAdmin;
    }

    //Novy uzivatel
    private void OnNewUserClick(object sender, EventArgs e)
    {
        UserEditForm editForm = new UserEditForm();
        editForm.StartPosition = FormStartPosition.CenterParent;            
        DialogResult  dialogResult1 = editForm.ShowDialog();
        if (dialogResult1 == DialogResult.OK)
        {
            this.LoadUsers();
        }
    }
    //Edit
    private void OnEditUserClick(object sender, EventArgs e)
    {
        // A result of -1 means no row is selected, and the handler then does nothing.
        int rowIndex = tpv.fce.SelectedRow(this.dataGridViewUsers);
        if (rowIndex == -1)
        {
            return;
        }
        // Cells are looked up by column name, so these names must match the Name values set on the
        // columns during initialization.
        int userId = int.Parse(this.dataGridViewUsers[StringLookup.nk(717642847), rowIndex].Value.ToString());
        string userName = this.dataGridViewUsers[StringLookup.nk(717637736), rowIndex].FormattedValue.ToString();

        // The name is upper-cased and then compared with a fixed value. A match is refused with an
        // error message instead of opening the editor.
        if (userName.ToUpper() == StringLookup.nk(717651572))
        {
            MessageBox.Show( StringLookup.nk(717651576), StringLookup.nk(717637137),
            MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;                
        }
        bool secondFlag = bool.Parse(this.dataGridViewUsers[StringLookup.nk(717651709), rowIndex].FormattedValue.ToString());
        // The flags are read as second, first, hidden but passed to the edit form as first,
        // second, hidden.
        bool firstFlag = bool.Parse(this.dataGridViewUsers[StringLookup.nk(717651681), rowIndex].FormattedValue.ToString());
        bool hiddenFlag = bool.Parse(this.dataGridViewUsers[StringLookup.nk(717651676), rowIndex].FormattedValue.ToString());

        UserEditForm editForm = new UserEditForm(userId, userName, firstFlag, secondFlag, hiddenFlag);
        editForm.StartPosition = FormStartPosition.CenterParent;            
        DialogResult  dialogResult1 = editForm.ShowDialog();
        if (dialogResult1 == DialogResult.OK)
        {
            this.LoadUsers();
            // After the grid is rebound, the selection goes back to the same row index.
            this.dataGridViewUsers.Rows[rowIndex].Selected = true;
        }
    }
    //Vymaze uzivatele
    private void OnDeleteUserClick(object sender, EventArgs e)
    {
        int rowIndex = tpv.fce.SelectedRow(this.dataGridViewUsers);
        if (rowIndex == -1)
        {
            return;
        }
        int userId = int.Parse(this.dataGridViewUsers[StringLookup.nk(717642847), rowIndex].Value.ToString());
        string userName = this.dataGridViewUsers[StringLookup.nk(717637736), rowIndex].FormattedValue.ToString();
        if (userName.ToUpper() == StringLookup.nk(717651572))
        {
            MessageBox.Show( StringLookup.nk(717651778), StringLookup.nk(717637137),
            MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;                
        }
        // Nothing is deleted unless the user answers Yes.
        DialogResult  dialogResult1 = MessageBox.Show( StringLookup.nk(717651849), StringLookup.nk(717637137),
        MessageBoxButtons.YesNo,
        MessageBoxIcon.Question);
        if (dialogResult1 == DialogResult.Yes)
        {
            tpv.AdoSQLite adoSQLite1 = new tpv.AdoSQLite();
            adoSQLite1.SetQuery = StringLookup.nk(717651950);
            adoSQLite1.AddParameter(StringLookup.nk(717651817), userId);
            adoSQLite1.ExecuteCommand();
            this.LoadUsers();
            // The list is now one row shorter, so when the last row was deleted the selection
            // moves up by one. For example, with 3 rows and index 2 deleted, RowCount is 2, so
            // rowIndex becomes 1. If only index 0 existed, rowIndex becomes -1 and nothing is
            // selected.
            if (rowIndex > this.dataGridViewUsers.RowCount - 1)
            {
                rowIndex--;
            }
            if (rowIndex >= 0)
            {
                this.dataGridViewUsers.Rows[rowIndex].Selected = true;
            }                               
        }         
    }

    //Zavrit formular okna
    private void OnCloseClick(object sender, EventArgs e)
    {
        Close();
    }

    //Dvojklik v gridu otevre editaci
    private void OnGridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // The clicked cell in e is ignored, and editing uses the current selection instead.
        this.OnEditUserClick(null, null);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // The image list and the tool tip are created with components as their container, so
        // disposing it releases them as well.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserManagementForm));
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        this.dataGridViewUsers = new TpvControls.MyDataGridView();            
        this.buttonPassword = new TpvControls.MyButton();            
        this.buttonDelete = new TpvControls.MyButton();            
        this.imageList = new ImageList(this.components);            
        this.buttonEdit = new TpvControls.MyButton();            
        this.buttonNew = new TpvControls.MyButton();
        this.labelTitle = new TpvControls.MylblGradient();
        this.buttonClose = new TpvControls.MyButton();
        this.checkBoxVerifyAd = new CheckBox();
        this.checkBoxLoginOnOpen = new CheckBox();
        this.checkBoxOnlyListedUsers = new CheckBox();
        this.checkBoxOtherSetting = new CheckBox();
        this.toolTip = new ToolTip(this.components);
        this.columnUserId = new DataGridViewTextBoxColumn();
        this.columnUserName = new DataGridViewTextBoxColumn();
        this.columnValue = new DataGridViewTextBoxColumn();
        this.columnInfo = new DataGridViewTextBoxColumn();
        this.columnFirstFlag = new DataGridViewCheckBoxColumn();
        this.columnSecondFlag = new DataGridViewCheckBoxColumn();
        this.columnHiddenFlag = new DataGridViewCheckBoxColumn();
        ((System.ComponentModel.ISupportInitialize)this.dataGridViewUsers).BeginInit();
        this.SuspendLayout();
        //dataGridViewUsers
        this.dataGridViewUsers.AllowUserToAddRows = false;
        this.dataGridViewUsers.AllowUserToDeleteRows = false;
        this.dataGridViewUsers.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
        this.dataGridViewUsers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.dataGridViewUsers.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
        this.dataGridViewUsers.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.dataGridViewUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DataGridViewColumnCollection dataGridViewColumnCollection1 = this.dataGridViewUsers.Columns;
        DataGridViewColumn[] dataGridViewColumnArray1 = new DataGridViewColumn[7];
        dataGridViewColumnArray1[0] = this.columnUserId;
        dataGridViewColumnArray1[1] = this.columnUserName;
        dataGridViewColumnArray1[2] = this.columnValue;
        dataGridViewColumnArray1[3] = this.columnInfo;
        dataGridViewColumnArray1[4] = this.columnFirstFlag;
        dataGridViewColumnArray1[5] = this.columnSecondFlag;
        dataGridViewColumnArray1[6] = this.columnHiddenFlag;
        dataGridViewColumnCollection1.AddRange(dataGridViewColumnArray1);
        this.dataGridViewUsers.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
        this.dataGridViewUsers.CustomSelectionBackColor = System.Drawing.Color.Silver;
        this.dataGridViewUsers.CustomSelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font(StringLookup.nk(717637246), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dataGridViewUsers.DefaultCellStyle = dataGridViewCellStyle2;
        this.dataGridViewUsers.DrawString = StringLookup.nk(717647333);
        this.dataGridViewUsers.Location = new System.Drawing.Point(12, 64);
        this.dataGridViewUsers.MultiSelect = false;
        this.dataGridViewUsers.Name = StringLookup.nk(717651223);
        this.dataGridViewUsers.ReadOnly = true;
        this.dataGridViewUsers.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.dataGridViewUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewUsers.Size = new System.Drawing.Size(625, 306);
        this.dataGridViewUsers.TabIndex = 0;
        this.dataGridViewUsers.UseAlternateRowsCellsStyle = true;
        this.dataGridViewUsers.UseBorderSelectedCell = false;
        this.dataGridViewUsers.UseBorderSelectedRow = true;            
        this.dataGridViewUsers.UseClearSelection = false;
        this.dataGridViewUsers.UseCustomSelection = false;
        this.dataGridViewUsers.UsePaintBackground = false;
        this.dataGridViewUsers.CellDoubleClick += new DataGridViewCellEventHandler(OnGridCellDoubleClick);                        
        this.buttonPassword.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.buttonPassword.BackColor = System.Drawing.Color.Gainsboro;
        this.buttonPassword.Location = new System.Drawing.Point(643, 93);
        this.buttonPassword.Name = StringLookup.nk(717651203);            
        this.buttonPassword.RoundCorners = TpvControls.Corners.All;
        this.buttonPassword.Size = new System.Drawing.Size(101, 23);
        this.buttonPassword.TabIndex = 2;
        this.buttonPassword.Text = StringLookup.nk(717651327);
        this.buttonPassword.Click += new EventHandler((sender, e) =>
        {
            int rowIndex = tpv.fce.SelectedRow(this.dataGridViewUsers);
            if (rowIndex == -1)
            {
                return;
            }

            int userId = int.Parse(this.dataGridViewUsers[StringLookup.nk(717642847), rowIndex].Value.ToString());
            tpv.InputBoxResult inputBoxResult1 = tpv.InputBox.Show(StringLookup.nk(717651649), StringLookup.nk(717637137), 
                string.Empty);
            if (inputBoxResult1.ReturnCode == DialogResult.OK)
            {
                if (inputBoxResult1.Text == string.Empty)
                {
                    MessageBox.Show( StringLookup.nk(717651768), StringLookup.nk(717637137),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                    return;
                }
                tpv.AdoSQLite adoSQLite1 = new tpv.AdoSQLite();
                string passwordHash = tpv.fce.GeneratePasswordHash2(inputBoxResult1.Text);
                adoSQLite1.SetQuery =
                  StringLookup.nk(717651739);
                adoSQLite1.AddParameter(StringLookup.nk(717651817), userId);
                adoSQLite1.AddParameter(StringLookup.nk(717651807), passwordHash);
                adoSQLite1.ExecuteCommand();
            }
        });            
        this.buttonDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.buttonDelete.BackColor = System.Drawing.Color.Gainsboro;            
        this.buttonDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonDelete.ImageIndex = 4;
        this.buttonDelete.ImageList = this.imageList;
        this.buttonDelete.Location = new System.Drawing.Point(643, 122);
        this.buttonDelete.Name = StringLookup.nk(717651306);            
        this.buttonDelete.RoundCorners = TpvControls.Corners.All;
        this.buttonDelete.Size = new System.Drawing.Size(101, 23);
        this.buttonDelete.TabIndex = 2;
        this.buttonDelete.Text = StringLookup.nk(717651289);
        this.buttonDelete.Click += new EventHandler(OnDeleteUserClick);
        this.imageList.ImageStream = (ImageListStreamer)resources.GetObject(StringLookup.nk(717637615));
        this.imageList.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList.Images.SetKeyName(0, StringLookup.nk(717637568));
        this.imageList.Images.SetKeyName(1, StringLookup.nk(717636670));
        this.imageList.Images.SetKeyName(2, StringLookup.nk(717636652));
        this.imageList.Images.SetKeyName(3, StringLookup.nk(717636636));
        this.imageList.Images.SetKeyName(4, StringLookup.nk(717636623));
        this.buttonEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.buttonEdit.BackColor = System.Drawing.Color.Gainsboro;            
        this.buttonEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonEdit.ImageIndex = 1;
        this.buttonEdit.ImageList = this.imageList;
        this.buttonEdit.Location = new System.Drawing.Point(643, 151);
        this.buttonEdit.Name = StringLookup.nk(717651382);            
        this.buttonEdit.RoundCorners = TpvControls.Corners.All;
        this.buttonEdit.Size = new System.Drawing.Size(101, 23);
        this.buttonEdit.TabIndex = 2;
        this.buttonEdit.Text = StringLookup.nk(717651367);
        this.buttonEdit.Click += new EventHandler(OnEditUserClick);
        this.buttonNew.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.buttonNew.BackColor = System.Drawing.Color.Gainsboro;            
        this.buttonNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonNew.ImageIndex = 2;
        this.buttonNew.ImageList = this.imageList;
        this.buttonNew.Location = new System.Drawing.Point(643, 64);
        this.buttonNew.Name = StringLookup.nk(717651350);            
        this.buttonNew.RoundCorners = TpvControls.Corners.All;
        this.buttonNew.Size = new System.Drawing.Size(101, 23);
        this.buttonNew.TabIndex = 2;
        this.buttonNew.Text = StringLookup.nk(717651352);
        this.buttonNew.Click += new EventHandler(OnNewUserClick);
        this.labelTitle.Barva1 = System.Drawing.Color.DimGray;
        this.labelTitle.Barva2 = System.Drawing.Color.Black;
        this.labelTitle.BarvaPera = System.Drawing.Color.Black;
        this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
        this.labelTitle.Font = new System.Drawing.Font(StringLookup.nk(717637246), 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        this.labelTitle.ForeColor = System.Drawing.Color.White;
        this.labelTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.labelTitle.Location = new System.Drawing.Point(0, 0);
        this.labelTitle.Name = StringLookup.nk(717636918);            
        this.labelTitle.Size = new System.Drawing.Size(751, 46);
        this.labelTitle.TabIndex = 1;
        this.labelTitle.Text = StringLookup.nk(717651340);
        this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.buttonClose.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
        this.buttonClose.BackColor = System.Drawing.Color.Gainsboro;            
        this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonClose.ImageIndex = 0;
        this.buttonClose.ImageList = this.imageList;
        this.buttonClose.Location = new System.Drawing.Point(643, 439);
        this.buttonClose.Name = StringLookup.nk(717641024);            
        this.buttonClose.RoundCorners = TpvControls.Corners.All;
        this.buttonClose.Size = new System.Drawing.Size(101, 23);
        this.buttonClose.TabIndex = 3;
        this.buttonClose.Text = StringLookup.nk(717641428);
        this.buttonClose.Click += new EventHandler(OnCloseClick);
        this.checkBoxVerifyAd.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        this.checkBoxVerifyAd.AutoSize = true;
        this.checkBoxVerifyAd.Location = new System.Drawing.Point(12, 376);
        this.checkBoxVerifyAd.Name = StringLookup.nk(717651415);
        this.checkBoxVerifyAd.Size = new System.Drawing.Size(288, 17);
        this.checkBoxVerifyAd.TabIndex = 4;
        this.checkBoxVerifyAd.Text = StringLookup.nk(717651407);
        this.checkBoxVerifyAd.UseVisualStyleBackColor = true;
        this.checkBoxLoginOnOpen.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        this.checkBoxLoginOnOpen.AutoSize = true;
        this.checkBoxLoginOnOpen.Location = new System.Drawing.Point(12, 399);
        this.checkBoxLoginOnOpen.Name = StringLookup.nk(717619794);
        this.checkBoxLoginOnOpen.Size = new System.Drawing.Size(233, 17);
        this.checkBoxLoginOnOpen.TabIndex = 4;
        this.checkBoxLoginOnOpen.Text = StringLookup.nk(717619784);
        this.checkBoxLoginOnOpen.UseVisualStyleBackColor = true;
        this.checkBoxOnlyListedUsers.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        this.checkBoxOnlyListedUsers.AutoSize = true;
        this.checkBoxOnlyListedUsers.Location = new System.Drawing.Point(12, 422);
        this.checkBoxOnlyListedUsers.Name = StringLookup.nk(717619951);
        this.checkBoxOnlyListedUsers.Size = new System.Drawing.Size(237, 17);
        this.checkBoxOnlyListedUsers.TabIndex = 4;
        this.checkBoxOnlyListedUsers.Text = StringLookup.nk(717619918);
        this.toolTip.SetToolTip(this.checkBoxOnlyListedUsers, StringLookup.nk(717620065));
        this.checkBoxOnlyListedUsers.UseVisualStyleBackColor = true;
        this.checkBoxOtherSetting.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        this.checkBoxOtherSetting.AutoSize = true;
        this.checkBoxOtherSetting.Location = new System.Drawing.Point(12, 445);
        this.checkBoxOtherSetting.Name = StringLookup.nk(717620194);
        this.checkBoxOtherSetting.Size = new System.Drawing.Size(269, 17);
        this.checkBoxOtherSetting.TabIndex = 4;
        this.checkBoxOtherSetting.Text = StringLookup.nk(717620186);
        this.toolTip.SetToolTip(this.checkBoxOtherSetting, StringLookup.nk(717619307));
        this.checkBoxOtherSetting.UseVisualStyleBackColor = true;
        this.columnUserId.DataPropertyName = StringLookup.nk(717642847);
        this.columnUserId.HeaderText = StringLookup.nk(717638561);
        this.columnUserId.Name = StringLookup.nk(717642847);
        this.columnUserId.ReadOnly = true;
        this.columnUserId.Visible = false;
        this.columnUserName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.columnUserName.DataPropertyName = StringLookup.nk(717637736);
        this.columnUserName.HeaderText = StringLookup.nk(717619332);
        this.columnUserName.Name = StringLookup.nk(717637736);
        this.columnUserName.ReadOnly = true;
        this.columnValue.DataPropertyName = StringLookup.nk(717619336);
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle3.Format = StringLookup.nk(717638605);
        dataGridViewCellStyle3.NullValue = null;
        this.columnValue.DefaultCellStyle = dataGridViewCellStyle3;
        this.columnValue.HeaderText = StringLookup.nk(717619448);
        this.columnValue.Name = StringLookup.nk(717619405);
        this.columnValue.ReadOnly = true;
        this.columnInfo.DataPropertyName = StringLookup.nk(717619513);
        dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
        this.columnInfo.DefaultCellStyle = dataGridViewCellStyle4;
        this.columnInfo.HeaderText = StringLookup.nk(717619478);
        this.columnInfo.Name = StringLookup.nk(717619569);
        this.columnInfo.ReadOnly = true;
        this.columnInfo.Width = 80;
        this.columnFirstFlag.DataPropertyName = StringLookup.nk(717651681);
        this.columnFirstFlag.FalseValue = StringLookup.nk(717619562);
        this.columnFirstFlag.HeaderText = StringLookup.nk(717619539);
        this.columnFirstFlag.Name = StringLookup.nk(717651681);
        this.columnFirstFlag.ReadOnly = true;
        this.columnFirstFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.columnFirstFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.columnFirstFlag.TrueValue = StringLookup.nk(717619640);
        this.columnSecondFlag.DataPropertyName = StringLookup.nk(717651709);
        this.columnSecondFlag.FalseValue = StringLookup.nk(717619562);
        this.columnSecondFlag.HeaderText = StringLookup.nk(717619630);
        this.columnSecondFlag.Name = StringLookup.nk(717651709);
        this.columnSecondFlag.ReadOnly = true;
        this.columnSecondFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.columnSecondFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.columnSecondFlag.TrueValue = StringLookup.nk(717619640);
        this.columnSecondFlag.Width = 90;
        this.columnHiddenFlag.DataPropertyName = StringLookup.nk(717651676);
        this.columnHiddenFlag.FalseValue = StringLookup.nk(717619640);
        this.columnHiddenFlag.HeaderText = StringLookup.nk(717619610);
        this.columnHiddenFlag.Name = StringLookup.nk(717651676);
        this.columnHiddenFlag.ReadOnly = true;
        this.columnHiddenFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.columnHiddenFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.columnHiddenFlag.TrueValue = StringLookup.nk(717619562);
        this.columnHiddenFlag.Visible = false;
        this.columnHiddenFlag.Width = 70;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(751, 469);
        this.Controls.Add(this.checkBoxOtherSetting);
        this.Controls.Add(this.checkBoxOnlyListedUsers);
        this.Controls.Add(this.checkBoxLoginOnOpen);
        this.Controls.Add(this.checkBoxVerifyAd);
        this.Controls.Add(this.buttonClose);
        this.Controls.Add(this.buttonPassword);
        this.Controls.Add(this.buttonDelete);
        this.Controls.Add(this.buttonEdit);
        this.Controls.Add(this.buttonNew);
        this.Controls.Add(this.labelTitle);
        this.Controls.Add(this.dataGridViewUsers);            
        MaximizeBox = false;
        MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(700, 400);
        this.Name = StringLookup.nk(717619596);
        ShowIcon = false;            
        ShowInTaskbar = false;            
        this.Text = StringLookup.nk(717651340);            
                
        this.FormClosing += new FormClosingEventHandler((sender, e) =>{                                
             tpv.AdoSQLite adoSQLite1 = new tpv.AdoSQLite();
             adoSQLite1.SetQuery  = StringLookup.nk(717650996);
             adoSQLite1.AddParameterAsBoolean(StringLookup.nk(717651074), this.checkBoxVerifyAd.Checked);
             adoSQLite1.AddParameterAsBoolean(StringLookup.nk(717651197), this.checkBoxLoginOnOpen.Checked);                
             adoSQLite1.AddParameterAsBoolean(StringLookup.nk(717651154), this.checkBoxOnlyListedUsers.Checked);
             adoSQLite1.AddParameterAsBoolean(StringLookup.nk(717651252), this.checkBoxOtherSetting.Checked);
             adoSQLite1.ExecuteCommand();
             tpv.AppSettings.App_OverovatPresAD = this.checkBoxVerifyAd.Checked;
             tpv.AppSettings.App_LoginPriOtevreni = this.checkBoxLoginOnOpen.Checked;
             tpv.AppSettings.App_LoginJenUzivZeSeznamu = this.checkBoxOnlyListedUsers.Checked;
        });           
        Load += new EventHandler(OnFormLoad);
        ((System.ComponentModel.ISupportInitialize)this.dataGridViewUsers).EndInit();
        this.ResumeLayout(false);
        
        this.PerformLayout();
    }
}
