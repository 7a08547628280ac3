/*
 * A modal dialog that collects either a profile and work-order choice on its first tab, or a mode,
 * value and tolerance on its second tab, and can be prefilled from a pipe-separated string. On
 * Load it fills the lookup combos from SQLite queries and then clears loadingCombos so the profile
 * handler may run. It then either restores the stored selection through PresentData or selects the
 * tab whose Tag matches initialTabTag. Changing the profile, saw or machining combo rebinds the
 * work-order list for the selected profile and reloads the profile picture. OK checks only the
 * second tab's numeric inputs before closing with DialogResult.OK.
 */
#pragma warning disable
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using tpv;
using TpvControls;

public sealed class SelectionDialog : System.Windows.Forms.Form
{
    #region Variables

    /// <summary>
    /// Stays true until Load has bound every lookup combo. While it is true,
    /// cboProfil_SelectedIndexChanged returns at once, because assigning a DataSource raises
    /// SelectedIndexChanged before profileCombo has a usable SelectedValue.
    /// </summary>
    private bool loadingCombos = true;


    /// <summary>
    /// Oznaka zavihka, ki se izbere ob nalaganju forme
    /// </summary>
    public string initialTabTag = string.Empty;

    /// <summary>
    /// Potek tehnološkega postopka :
    /// 1. Jeklo
    /// 2. Material
    /// </summary>
    private string tpPath = string.Empty;

    private System.ComponentModel.IContainer components;
    private MylblGradient lblHeader;
    private MyButton btnCancel;
    private MyButton btnOK;
    public MyTabControl tabControl;
    private TabPage tabPageValue;
    public MyTextBoxTol toleranceTextBox;
    private Label lblPrecnOstr;
    public MyComboBox modeComboBox;
    public MyTextBox valueTextBox;
    private Label lblultr;
    private ErrorProvider errorProvider1;
    private Label lblMode;
    private PictureBox picHotRolled2;
    private PictureBox picHot;
    private PictureBox picHotRolled;
    private PictureBox picColdRolled;
    private ImageList imageList1;
    private MylblGradient lblForm;
    private TabPage tabPageProfile;
    private PictureBox picBox1;
    private Label lblProfileItem;
    private Label lblProfile;
    public MyComboBox profileItemCombo;
    public MyComboBox fixedChoiceCombo;
    public MyComboBox profileCombo;
    private Label lblPila;
    private Label lblMachining;
    public MyComboBox pilaCombo;
    public MyComboBox machiningIdCombo;
    private Label lblValuePila;
    private Label lblValueMachining;
    public MyComboBox valuePilaCombo;
    public MyComboBox valueMachiningCombo;

    #endregion 

    #region Constructor

    public SelectionDialog()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The string is only read in Load, so it has to be given here, before the dialog is shown.
    /// </summary>
    public SelectionDialog(string tpPath)
    {
        InitializeComponent();
        this.tpPath = tpPath;
    }

    #endregion

    #region Posreduj pozicijo v tabControlu

    /// <summary>
    /// Določi pozicijo ( 1. jeklo, 2. material)
    /// </summary>
    /// <param name="wareInfo"></param>
    public void SetInitialTab(string wareInfo)
    {
        // Must be called before the form loads. The value is compared with each TabPage.Tag only
        // when no tpPath was given.
        this.initialTabTag = wareInfo;
    }

    #endregion

    #region Load

    private void SelectionDialog_Load(object sender, EventArgs e)
    {
        // The caption mirrors the selected page's text, and TabControl1_SelectedIndexChanged keeps
        // it in step afterwards.
        this.lblForm.Text = tabControl.TabPages[tabControl.SelectedIndex].Text;

        // Gets two fixed entries with the first one selected. The designer keeps this combo
        // hidden.
        fixedChoiceCombo.Items.Add(StringTable.ce(-348379278));
        fixedChoiceCombo.Items.Add(StringTable.ce(-348379311));
        fixedChoiceCombo.SelectedIndex = 0;

        // One query returns two tables. Table 0 feeds both saw combos and table 1 feeds both
        // machining combos; in each, column 0 is the value and column 1 the display text.
        AdoSQLite ado = new AdoSQLite();
        ado.SetQuery = StringTable.ce(-348379467);
        DataSet ds = ado.ReturnDataSet();

        pilaCombo.DataSource = ds.Tables[0];
        pilaCombo.DisplayMember = ds.Tables[0].Columns[1].ToString();
        pilaCombo.ValueMember = ds.Tables[0].Columns[0].ToString();
        fce.SetComboPila(pilaCombo);

        valuePilaCombo.DataSource = ds.Tables[0];
        valuePilaCombo.DisplayMember = ds.Tables[0].Columns[1].ToString();
        valuePilaCombo.ValueMember = ds.Tables[0].Columns[0].ToString();
        fce.SetComboPila(valuePilaCombo);

        machiningIdCombo.DataSource = ds.Tables[1];
        machiningIdCombo.DisplayMember = ds.Tables[1].Columns[1].ToString();
        machiningIdCombo.ValueMember = ds.Tables[1].Columns[0].ToString();
        fce.SetComboObrobId(machiningIdCombo);

        valueMachiningCombo.DataSource = ds.Tables[1];
        valueMachiningCombo.DisplayMember = ds.Tables[1].Columns[1].ToString();
        valueMachiningCombo.ValueMember = ds.Tables[1].Columns[0].ToString();
        fce.SetComboObrobId(valueMachiningCombo);

        ado = new AdoSQLite();
        ado.SetQuery = StringTable.ce(-348379740);
        DataTable dtProfile = ado.ReturnDataTable();
        profileCombo.DataSource = dtProfile;
        profileCombo.DisplayMember = dtProfile.Columns[1].ToString();
        profileCombo.ValueMember = dtProfile.Columns[0].ToString();
        fce.SetComboProfil(profileCombo);

        ado = new AdoSQLite();
        ado.SetQuery = StringTable.ce(-348379695);
        DataTable dtMode = ado.ReturnDataTable();
        modeComboBox.DataSource = dtMode;
        modeComboBox.DisplayMember = dtMode.Columns[1].ToString();
        modeComboBox.ValueMember = dtMode.Columns[0].ToString();
        fce.SetComboProfilOst(modeComboBox);

        // From here on, profile, saw and machining combo changes rebind the work orders.
        loadingCombos = false;

        if (!string.IsNullOrEmpty(tpPath))
        {
            // Binds the work orders first, so PresentData can select the stored work order.
            cboProfil_SelectedIndexChanged(null, null);
            PresentData();
        }
        else
        {
            cboProfil_SelectedIndexChanged(null, null);

            if (initialTabTag != string.Empty)
            {
                for (int i = 0; i < tabControl.TabPages.Count; i++)
                {
                    // The first page whose Tag text equals initialTabTag is selected. If none
                    // matches, the designer default index 0 stays selected.
                    if (tabControl.TabPages[i].Tag.ToString() == initialTabTag)
                    {
                        tabControl.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        // Runs on both paths. It reads profileCombo.SelectedValue, so profileCombo must already be
        // bound.
        SetProfilImage();
        // Skipped when PresentData has run, so the work order selection restored from arr[4]
        // is not reset by rebinding profileItemCombo's DataSource.
        if (string.IsNullOrEmpty(tpPath))
            cboProfil_SelectedIndexChanged(null, null);
    }

    #endregion

    #region Combo Events

    /// <summary>
    /// Wired to profileCombo, machiningIdCombo and pilaCombo, and called from Load with null
    /// arguments. It ignores sender and uses only profileCombo.SelectedValue, so it gives the same
    /// result whichever combo fired it.
    /// </summary>
    private void cboProfil_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (loadingCombos == true) return;

        //Work Order
        AdoSQLite ado = new AdoSQLite();
        ado.SetQuery = @"SELECT WorkOrderId, WorkOrderName, WorkOrderKratica FROM WorkOrder
                         WHERE ProfileId = @ProfileID ORDER BY WorkOrderName";
        // The selected value is column 0 of the profile table bound in Load, passed as a query
        // parameter.
        ado.AddParameters["@ProfileID"] = profileCombo.SelectedValue.ToString();
        DataTable dtWorkOrder = ado.ReturnDataTable();
        // Rebinding resets profileItemCombo's selection, so any work order has to be selected
        // after this runs.
        profileItemCombo.DataSource = dtWorkOrder;
        profileItemCombo.DisplayMember = dtWorkOrder.Columns[1].ColumnName.ToString();
        profileItemCombo.ValueMember = dtWorkOrder.Columns[0].ColumnName.ToString();

        SetProfilImage();

    }
    #endregion

    #region Images

    /// <summary>
    /// Clears picBox1 before loading, so the previous image is gone even if LoadImage sets none.
    /// The profile's selected value must parse as an int, because it is passed as the id.
    /// </summary>
    private void SetProfilImage()
    {
        ImageHelper imgH = new ImageHelper();
        picBox1.Image = null;
        imgH.LoadImage(picBox1, StringTable.ce(-348379831), StringTable.ce(-348358458), int.Parse(profileCombo.SelectedValue.ToString()));
    }

    #endregion


    /// <summary>
    /// S pomočjo parserja dodanemo na formo obstoječe vrednosti
    /// </summary>
    private void PresentData()
    {
        try
        {
            // Field layout by example. "Jeklo|3|1|7|12" restores saw 3, machining 1, profile 7 and
            // work order 12. "Material|3|1|0|25.5|0.2" restores saw 3, machining 1, mode index 0,
            // value 25.5 and tolerance 0.2. Any other first field leaves the form unchanged.
            string[] arr = (tpPath).Split(new char[] { '|' });
                     
            if (arr[0] == "Jeklo")
            {
                pilaCombo.SelectedValue = arr[1];
                machiningIdCombo.SelectedValue = arr[2];
                // loadingCombos is false by now, so this fires cboProfil_SelectedIndexChanged,
                // which lists profile 7's work orders before arr[4] selects one of them.
                profileCombo.SelectedValue = arr[3];
                profileItemCombo.SelectedValue = arr[4];

            }
            else if (arr[0] == "Material")
            {
                // Index 1 is tabPageValue, the second page added to the control.
                tabControl.SelectedIndex = 1;
                valuePilaCombo.SelectedValue = arr[1];
                valueMachiningCombo.SelectedValue = arr[2];
                // arr[3] is a list position, not a bound value. Setting it fires
                // cboPrecnOstr_SelectedIndexChanged, which shows or hides the tolerance field.
                modeComboBox.SelectedIndex = int.Parse(arr[3]);
                valueTextBox.Text = arr[4];

                // Only modes 0 and 1 carry a sixth field, which matches the modes where the
                // tolerance box is visible.
                if (int.Parse(arr[3]) <= 1)
                    toleranceTextBox.Text = arr[5];
            }
        }
        catch (Exception ex)
        {
            // A short string or a non-numeric index throws. The exception is logged and not
            // rethrown, and any fields already set keep their values.
            new ErrToLog(ex, false, StringTable.ce(-348359028));
        }
    }

    #region Buttons

    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {

        // On failure errorProvider1 marks the bad boxes and the dialog stays open.
        if (!ValidateForm()) return;

        DialogResult = System.Windows.Forms.DialogResult.OK;
        this.Close();
    }

    #endregion

    #region Validate
    /// <summary>
    /// Preverimo vnešene vrednosti v toleranci 
    /// </summary>
    /// <returns></returns>
    private bool ValidateForm()
    {
        
        // Only tab index 1 is checked, so the profile tab always passes.
        int errors = 0;
        errorProvider1.Clear();

        switch (tabControl.SelectedIndex)
        { 
            case 1:
                if (IsValueNumeric(valueTextBox.Text) == false)
                {
                    errorProvider1.SetError(valueTextBox, "Vnesena vrednost ni v obliki decimalnega števila !");
                    errors++;
                }

                // Matches SetNarociloFormFields: the tolerance is visible, and therefore required,
                // only for mode indices 0 and 1.
                if (modeComboBox.SelectedIndex < 2)
                {
                    if (IsValueNumeric(toleranceTextBox.Text) == false)
                    {
                        errorProvider1.SetError(toleranceTextBox, "Vnesena vrednost ni v obliki decimalnega števila !");
                        errors++;
                    }
                }
                break;
        }
        if (errors == 0)
            return true;
        else
            return false; 
    }


    /// <summary>
    /// double.Parse uses the current culture. Empty, null or non-numeric text throws and yields
    /// false.
    /// </summary>
    private bool IsValueNumeric(string value)
    {
        try
        {
            double.Parse(value);
            return true;
        }
        catch
        {
            return false;
        }
    }

    #endregion

    #region Material settings
    /// <summary>
    /// Tukaj enabilamo pri vročem valunju vneseno kontrolo
    /// </summary>
    private void cboPrecnOstr_SelectedIndexChanged(object sender, EventArgs e)
    {
        SetNarociloFormFields();
        SetContrnrolToRolled();
        
    }


    //Nastavitev prepisa lastne tolerance za navedeni profil
    private void SetNarociloFormFields()
    {
        // Indices 0 and 1 show the tolerance field; index 2 hides it. Any other index, including
        // -1 when nothing is selected, also hides it.
        if (modeComboBox.SelectedIndex == 0)
        {
            lblPrecnOstr.Text = "Premer";
            lblultr.Text = "Toleranca premera mm";
            lblultr.Visible = true;
            toleranceTextBox.Visible = true;
        }
        else if (modeComboBox.SelectedIndex == 1)
        {
            lblPrecnOstr.Text = "Širina";
            lblultr.Text = "Toleranca premera mm";
            lblultr.Visible = true;
            toleranceTextBox.Visible = true;
        }
        else if (modeComboBox.SelectedIndex == 2)
        {
            lblPrecnOstr.Text = "Širina";
            lblultr.Text = StringTable.ce(-348380123);
            lblultr.Visible = false;
            toleranceTextBox.Visible = false;
        }
        else //Pravokotno preko roba
        {
            lblPrecnOstr.Text = "Širina/dolžina";
            lblultr.Text = StringTable.ce(-348380123);
            lblultr.Visible = false;
            toleranceTextBox.Visible = false;
        }
    }

    //Nastavitev slike , ki ponazarja vpliv vročega oz. hladnega valjanja
    private void SetContrnrolToRolled()
    {
        // All four pictures sit at the same location, so all are hidden first and exactly one is
        // shown. Index -1, or an index of 3 or more, shows picHot.
        picHotRolled2.Visible = false;
        picHotRolled.Visible = false;
        picColdRolled.Visible = false;
        picHot.Visible = false;

        if (modeComboBox.SelectedIndex == 0)
        {
            picHotRolled2.Visible = true;

        }
        else if (modeComboBox.SelectedIndex == 1)
        {
            picHotRolled.Visible = true;
        }
        else if (modeComboBox.SelectedIndex == 2)
        {
            picColdRolled.Visible = true;
        }
        else 
        {
            picHot.Visible = true;
        }
    }
    #endregion

    private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.lblForm.Text = tabControl.TabPages[tabControl.SelectedIndex].Text;
    }

    /// <summary>
    /// The components container owns imageList1 and errorProvider1, so disposing it frees them
    /// before the base form is disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Designer layout that builds the controls and places them on two tab pages. It wires
    /// profileCombo, machiningIdCombo and pilaCombo to cboProfil_SelectedIndexChanged and
    /// modeComboBox to cboPrecnOstr_SelectedIndexChanged. btnOK becomes the accept button and
    /// btnCancel, which carries DialogResult.Cancel, the cancel button.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionDialog));
        this.lblHeader = new MylblGradient();
        this.btnCancel = new MyButton();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.btnOK = new MyButton();
        this.tabControl = new MyTabControl();
        this.tabPageProfile = new System.Windows.Forms.TabPage();
        this.picBox1 = new System.Windows.Forms.PictureBox();
        this.lblProfileItem = new System.Windows.Forms.Label();
        this.lblProfile = new System.Windows.Forms.Label();
        this.profileItemCombo = new MyComboBox();
        this.fixedChoiceCombo = new MyComboBox();
        this.profileCombo = new MyComboBox();
        this.tabPageValue = new System.Windows.Forms.TabPage();
        this.picHot = new System.Windows.Forms.PictureBox();
        this.picHotRolled2 = new System.Windows.Forms.PictureBox();
        this.picHotRolled = new System.Windows.Forms.PictureBox();
        this.valueTextBox = new MyTextBox();
        this.toleranceTextBox = new MyTextBoxTol();
        this.lblPrecnOstr = new System.Windows.Forms.Label();
        this.lblMode = new System.Windows.Forms.Label();
        this.modeComboBox = new MyComboBox();
        this.lblultr = new System.Windows.Forms.Label();
        this.picColdRolled = new System.Windows.Forms.PictureBox();
        this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        this.lblForm = new MylblGradient();
        this.machiningIdCombo = new MyComboBox();
        this.pilaCombo = new MyComboBox();
        this.lblMachining = new System.Windows.Forms.Label();
        this.lblPila = new System.Windows.Forms.Label();
        this.lblValuePila = new System.Windows.Forms.Label();
        this.lblValueMachining = new System.Windows.Forms.Label();
        this.valuePilaCombo = new MyComboBox();
        this.valueMachiningCombo = new MyComboBox();
        this.tabControl.SuspendLayout();
        this.tabPageProfile.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
        this.tabPageValue.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picHot)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picHotRolled2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picHotRolled)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picColdRolled)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
        this.SuspendLayout();
        // 
        // lblHeader
        // 
        this.lblHeader.Barva1 = System.Drawing.Color.DimGray;
        this.lblHeader.Barva2 = System.Drawing.Color.Black;
        this.lblHeader.BarvaPera = System.Drawing.Color.Black;
        this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblHeader.Font = new System.Drawing.Font(StringTable.ce(-348359751), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblHeader.ForeColor = System.Drawing.Color.White;
        this.lblHeader.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblHeader.Location = new System.Drawing.Point(0, 0);
        this.lblHeader.Name = StringTable.ce(-348359774);
        this.lblHeader.Size = new System.Drawing.Size(597, 46);
        this.lblHeader.TabIndex = 17;
        this.lblHeader.Text = StringTable.ce(-348380041);
        this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnCancel
        // 
        this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Font = new System.Drawing.Font(StringTable.ce(-348359751), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnCancel.ImageIndex = 1;
        this.btnCancel.ImageList = this.imageList1;
        this.btnCancel.Location = new System.Drawing.Point(491, 353);
        this.btnCancel.Name = StringTable.ce(-348360034);
        this.btnCancel.RoundCorners = TpvControls.Corners.All;
        this.btnCancel.Size = new System.Drawing.Size(101, 23);
        this.btnCancel.TabIndex = 2;
        this.btnCancel.Text = StringTable.ce(-348371803);
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // imageList1
        // 
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.ce(-348372796))));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, StringTable.ce(-348378198));
        this.imageList1.Images.SetKeyName(1, StringTable.ce(-348372976));
        this.imageList1.Images.SetKeyName(2, StringTable.ce(-348378213));
        this.imageList1.Images.SetKeyName(3, StringTable.ce(-348378236));
        // 
        // btnOK
        // 
        this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
        this.btnOK.Font = new System.Drawing.Font(StringTable.ce(-348359751), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnOK.ImageIndex = 0;
        this.btnOK.ImageList = this.imageList1;
        this.btnOK.Location = new System.Drawing.Point(491, 65);
        this.btnOK.Name = StringTable.ce(-348378122);
        this.btnOK.RoundCorners = TpvControls.Corners.All;
        this.btnOK.Size = new System.Drawing.Size(101, 23);
        this.btnOK.TabIndex = 1;
        this.btnOK.Text = StringTable.ce(-348378134);
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // tabControl
        // 
        this.tabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
        this.tabControl.Controls.Add(this.tabPageProfile);
        this.tabControl.Controls.Add(this.tabPageValue);
        this.tabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        this.tabControl.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.tabControl.ItemSize = new System.Drawing.Size(30, 150);
        this.tabControl.Location = new System.Drawing.Point(9, 61);
        this.tabControl.Multiline = true;
        this.tabControl.Name = StringTable.ce(-348378148);
        this.tabControl.SelectedIndex = 0;
        this.tabControl.Size = new System.Drawing.Size(476, 315);
        this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        this.tabControl.TabIndex = 0;
        this.tabControl.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
        // 
        // tabPageProfile
        // 
        this.tabPageProfile.BackColor = System.Drawing.SystemColors.Control;
        this.tabPageProfile.Controls.Add(this.picBox1);
        this.tabPageProfile.Controls.Add(this.lblProfileItem);
        this.tabPageProfile.Controls.Add(this.lblPila);
        this.tabPageProfile.Controls.Add(this.lblMachining);
        this.tabPageProfile.Controls.Add(this.lblProfile);
        this.tabPageProfile.Controls.Add(this.profileItemCombo);
        this.tabPageProfile.Controls.Add(this.fixedChoiceCombo);
        this.tabPageProfile.Controls.Add(this.pilaCombo);
        this.tabPageProfile.Controls.Add(this.machiningIdCombo);
        this.tabPageProfile.Controls.Add(this.profileCombo);
        this.tabPageProfile.Location = new System.Drawing.Point(154, 4);
        this.tabPageProfile.Name = StringTable.ce(-348369811);
        this.tabPageProfile.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageProfile.Size = new System.Drawing.Size(318, 307);
        this.tabPageProfile.TabIndex = 1;
        this.tabPageProfile.Tag = StringTable.ce(-348372564);
        this.tabPageProfile.Text = StringTable.ce(-348372564);
        // 
        // picBox1
        // 
        this.picBox1.Location = new System.Drawing.Point(141, 153);
        this.picBox1.Name = StringTable.ce(-348378161);
        this.picBox1.Size = new System.Drawing.Size(168, 111);
        this.picBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.picBox1.TabIndex = 19;
        this.picBox1.TabStop = false;
        // 
        // lblProfileItem
        // 
        this.lblProfileItem.AutoSize = true;
        this.lblProfileItem.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblProfileItem.Location = new System.Drawing.Point(12, 128);
        this.lblProfileItem.Name = StringTable.ce(-348359716);
        this.lblProfileItem.Size = new System.Drawing.Size(51, 15);
        this.lblProfileItem.TabIndex = 26;
        this.lblProfileItem.Text = StringTable.ce(-348364031);
        // 
        // lblProfile
        // 
        this.lblProfile.AutoSize = true;
        this.lblProfile.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblProfile.Location = new System.Drawing.Point(12, 99);
        this.lblProfile.Name = StringTable.ce(-348369163);
        this.lblProfile.Size = new System.Drawing.Size(35, 15);
        this.lblProfile.TabIndex = 26;
        this.lblProfile.Text = StringTable.ce(-348370135);
        // 
        // profileItemCombo
        // 
        this.profileItemCombo.BorderColor = System.Drawing.Color.Black;
        this.profileItemCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.profileItemCombo.CrossDisabled = false;
        this.profileItemCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.profileItemCombo.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.profileItemCombo.FormattingEnabled = true;
        this.profileItemCombo.Location = new System.Drawing.Point(141, 125);
        this.profileItemCombo.Name = StringTable.ce(-348378313);
        this.profileItemCombo.Size = new System.Drawing.Size(168, 22);
        this.profileItemCombo.TabIndex = 3;
        // 
        // fixedChoiceCombo
        // 
        this.fixedChoiceCombo.BorderColor = System.Drawing.Color.Black;
        this.fixedChoiceCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.fixedChoiceCombo.CrossDisabled = false;
        this.fixedChoiceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.fixedChoiceCombo.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.fixedChoiceCombo.FormattingEnabled = true;
        this.fixedChoiceCombo.Location = new System.Drawing.Point(141, 237);
        this.fixedChoiceCombo.Name = StringTable.ce(-348378339);
        this.fixedChoiceCombo.Size = new System.Drawing.Size(168, 22);
        this.fixedChoiceCombo.TabIndex = 0;
        this.fixedChoiceCombo.Visible = false;
        // 
        // profileCombo
        // 
        this.profileCombo.BorderColor = System.Drawing.Color.Black;
        this.profileCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.profileCombo.CrossDisabled = false;
        this.profileCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.profileCombo.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.profileCombo.FormattingEnabled = true;
        this.profileCombo.Location = new System.Drawing.Point(141, 96);
        this.profileCombo.Name = StringTable.ce(-348378357);
        this.profileCombo.Size = new System.Drawing.Size(168, 22);
        this.profileCombo.TabIndex = 2;
        this.profileCombo.SelectedIndexChanged += new System.EventHandler(this.cboProfil_SelectedIndexChanged);
        // 
        // tabPageValue
        // 
        this.tabPageValue.BackColor = System.Drawing.SystemColors.Control;
        this.tabPageValue.Controls.Add(this.lblValuePila);
        this.tabPageValue.Controls.Add(this.lblValueMachining);
        this.tabPageValue.Controls.Add(this.valuePilaCombo);
        this.tabPageValue.Controls.Add(this.valueMachiningCombo);
        this.tabPageValue.Controls.Add(this.picHot);
        this.tabPageValue.Controls.Add(this.picHotRolled2);
        this.tabPageValue.Controls.Add(this.picHotRolled);
        this.tabPageValue.Controls.Add(this.valueTextBox);
        this.tabPageValue.Controls.Add(this.toleranceTextBox);
        this.tabPageValue.Controls.Add(this.lblPrecnOstr);
        this.tabPageValue.Controls.Add(this.lblMode);
        this.tabPageValue.Controls.Add(this.modeComboBox);
        this.tabPageValue.Controls.Add(this.lblultr);
        this.tabPageValue.Controls.Add(this.picColdRolled);
        this.tabPageValue.Location = new System.Drawing.Point(154, 4);
        this.tabPageValue.Name = StringTable.ce(-348372668);
        this.tabPageValue.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageValue.Size = new System.Drawing.Size(318, 307);
        this.tabPageValue.TabIndex = 2;
        this.tabPageValue.Tag = StringTable.ce(-348372574);
        this.tabPageValue.Text = StringTable.ce(-348378245);
        // 
        // picHot
        // 
        this.picHot.Image = OptDel.ImageResources.GetBitmap01();
        this.picHot.Location = new System.Drawing.Point(141, 182);
        this.picHot.Name = StringTable.ce(-348378271);
        this.picHot.Size = new System.Drawing.Size(168, 118);
        this.picHot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.picHot.TabIndex = 45;
        this.picHot.TabStop = false;
        // 
        // picHotRolled2
        // 
        this.picHotRolled2.Image = OptDel.ImageResources.GetBitmap14();
        this.picHotRolled2.Location = new System.Drawing.Point(141, 182);
        this.picHotRolled2.Name = StringTable.ce(-348378291);
        this.picHotRolled2.Size = new System.Drawing.Size(168, 95);
        this.picHotRolled2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.picHotRolled2.TabIndex = 45;
        this.picHotRolled2.TabStop = false;
        // 
        // picHotRolled
        // 
        this.picHotRolled.Image = OptDel.ImageResources.GetBitmap19();
        this.picHotRolled.Location = new System.Drawing.Point(141, 182);
        this.picHotRolled.Name = StringTable.ce(-348378439);
        this.picHotRolled.Size = new System.Drawing.Size(168, 95);
        this.picHotRolled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.picHotRolled.TabIndex = 45;
        this.picHotRolled.TabStop = false;
        // 
        // valueTextBox
        // 
        this.valueTextBox.AcceptsReturn = true;
        this.valueTextBox.BorderColor = System.Drawing.Color.Black;
        this.valueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.valueTextBox.EnableNegativeNumber = false;
        this.valueTextBox.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.valueTextBox.InputType = default(MyTextBox.InputTypeEnum);
        this.valueTextBox.Location = new System.Drawing.Point(141, 125);
        this.valueTextBox.MaxValue = int.MaxValue;
        this.valueTextBox.Name = StringTable.ce(-348378460);
        this.valueTextBox.Size = new System.Drawing.Size(168, 21);
        this.valueTextBox.TabIndex = 3;
        this.valueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.valueTextBox.UseAsNumericTextBox = true;
        this.valueTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.valueTextBox.WaterMarkText = string.Empty;
        // 
        // toleranceTextBox
        // 
        this.toleranceTextBox.BorderColor = System.Drawing.Color.Black;
        this.toleranceTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.toleranceTextBox.EnableNegativeNumber = false;
        this.toleranceTextBox.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.toleranceTextBox.InputType = default(MyTextBox.InputTypeEnum);
        this.toleranceTextBox.InputTypeTolerance = MyTextBoxTol.TypTolerance.PlusMinus;
        this.toleranceTextBox.IsValueWithTol = false;
        this.toleranceTextBox.Location = new System.Drawing.Point(141, 152);
        this.toleranceTextBox.MaxValue = int.MaxValue;
        this.toleranceTextBox.Name = StringTable.ce(-348378477);
        this.toleranceTextBox.Size = new System.Drawing.Size(168, 21);
        this.toleranceTextBox.TabIndex = 4;
        this.toleranceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.toleranceTextBox.UseAsNumericTextBox = true;
        this.toleranceTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.toleranceTextBox.WaterMarkText = string.Empty;
        // 
        // lblPrecnOstr
        // 
        this.lblPrecnOstr.AutoSize = true;
        this.lblPrecnOstr.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblPrecnOstr.Location = new System.Drawing.Point(12, 128);
        this.lblPrecnOstr.Name = StringTable.ce(-348378370);
        this.lblPrecnOstr.Size = new System.Drawing.Size(51, 15);
        this.lblPrecnOstr.TabIndex = 43;
        this.lblPrecnOstr.Text = StringTable.ce(-348364031);
        // 
        // lblMode
        // 
        this.lblMode.AutoSize = true;
        this.lblMode.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblMode.Location = new System.Drawing.Point(12, 100);
        this.lblMode.Name = StringTable.ce(-348370830);
        this.lblMode.Size = new System.Drawing.Size(35, 15);
        this.lblMode.TabIndex = 44;
        this.lblMode.Text = StringTable.ce(-348370135);
        // 
        // modeComboBox
        // 
        this.modeComboBox.BorderColor = System.Drawing.Color.Black;
        this.modeComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.modeComboBox.CrossDisabled = false;
        this.modeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.modeComboBox.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.modeComboBox.FormattingEnabled = true;
        this.modeComboBox.Location = new System.Drawing.Point(141, 96);
        this.modeComboBox.Name = StringTable.ce(-348378399);
        this.modeComboBox.Size = new System.Drawing.Size(168, 22);
        this.modeComboBox.TabIndex = 2;
        this.modeComboBox.SelectedIndexChanged += new System.EventHandler(this.cboPrecnOstr_SelectedIndexChanged);
        // 
        // lblultr
        // 
        this.lblultr.AutoSize = true;
        this.lblultr.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblultr.Location = new System.Drawing.Point(12, 154);
        this.lblultr.Name = StringTable.ce(-348378414);
        this.lblultr.Size = new System.Drawing.Size(72, 15);
        this.lblultr.TabIndex = 42;
        this.lblultr.Text = StringTable.ce(-348380123);
        // 
        // picColdRolled
        // 
        this.picColdRolled.Image = OptDel.ImageResources.GetBitmap10();
        this.picColdRolled.Location = new System.Drawing.Point(141, 182);
        this.picColdRolled.Name = StringTable.ce(-348378562);
        this.picColdRolled.Size = new System.Drawing.Size(168, 95);
        this.picColdRolled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.picColdRolled.TabIndex = 45;
        this.picColdRolled.TabStop = false;
        // 
        // errorProvider1
        // 
        this.errorProvider1.ContainerControl = this;
        // 
        // lblForm
        // 
        this.lblForm.Barva1 = System.Drawing.Color.Black;
        this.lblForm.Barva2 = System.Drawing.Color.Black;
        this.lblForm.BarvaPera = System.Drawing.Color.Black;
        this.lblForm.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblForm.ForeColor = System.Drawing.Color.White;
        this.lblForm.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblForm.Location = new System.Drawing.Point(165, 63);
        this.lblForm.Name = StringTable.ce(-348380411);
        this.lblForm.Size = new System.Drawing.Size(317, 29);
        this.lblForm.TabIndex = 41;
        this.lblForm.Text = StringTable.ce(-348374709);
        this.lblForm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // machiningIdCombo
        // 
        this.machiningIdCombo.BorderColor = System.Drawing.Color.Black;
        this.machiningIdCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.machiningIdCombo.CrossDisabled = false;
        this.machiningIdCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.machiningIdCombo.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.machiningIdCombo.FormattingEnabled = true;
        this.machiningIdCombo.Location = new System.Drawing.Point(141, 68);
        this.machiningIdCombo.Name = StringTable.ce(-348378581);
        this.machiningIdCombo.Size = new System.Drawing.Size(168, 22);
        this.machiningIdCombo.TabIndex = 1;
        this.machiningIdCombo.SelectedIndexChanged += new System.EventHandler(this.cboProfil_SelectedIndexChanged);
        // 
        // pilaCombo
        // 
        this.pilaCombo.BorderColor = System.Drawing.Color.Black;
        this.pilaCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.pilaCombo.CrossDisabled = false;
        this.pilaCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.pilaCombo.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.pilaCombo.FormattingEnabled = true;
        this.pilaCombo.Location = new System.Drawing.Point(141, 40);
        this.pilaCombo.Name = StringTable.ce(-348378597);
        this.pilaCombo.Size = new System.Drawing.Size(168, 22);
        this.pilaCombo.TabIndex = 0;
        this.pilaCombo.SelectedIndexChanged += new System.EventHandler(this.cboProfil_SelectedIndexChanged);
        // 
        // lblMachining
        // 
        this.lblMachining.AutoSize = true;
        this.lblMachining.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblMachining.Location = new System.Drawing.Point(12, 71);
        this.lblMachining.Name = StringTable.ce(-348369252);
        this.lblMachining.Size = new System.Drawing.Size(80, 15);
        this.lblMachining.TabIndex = 26;
        this.lblMachining.Text = StringTable.ce(-348378616);
        // 
        // lblPila
        // 
        this.lblPila.AutoSize = true;
        this.lblPila.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblPila.Location = new System.Drawing.Point(12, 44);
        this.lblPila.Name = StringTable.ce(-348369112);
        this.lblPila.Size = new System.Drawing.Size(28, 15);
        this.lblPila.TabIndex = 26;
        this.lblPila.Text = StringTable.ce(-348378508);
        // 
        // lblValuePila
        // 
        this.lblValuePila.AutoSize = true;
        this.lblValuePila.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblValuePila.Location = new System.Drawing.Point(12, 44);
        this.lblValuePila.Name = StringTable.ce(-348369121);
        this.lblValuePila.Size = new System.Drawing.Size(28, 15);
        this.lblValuePila.TabIndex = 48;
        this.lblValuePila.Text = StringTable.ce(-348378508);
        // 
        // lblValueMachining
        // 
        this.lblValueMachining.AutoSize = true;
        this.lblValueMachining.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblValueMachining.Location = new System.Drawing.Point(12, 71);
        this.lblValueMachining.Name = StringTable.ce(-348370055);
        this.lblValueMachining.Size = new System.Drawing.Size(80, 15);
        this.lblValueMachining.TabIndex = 49;
        this.lblValueMachining.Text = StringTable.ce(-348378616);
        // 
        // valuePilaCombo
        // 
        this.valuePilaCombo.BorderColor = System.Drawing.Color.Black;
        this.valuePilaCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.valuePilaCombo.CrossDisabled = false;
        this.valuePilaCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.valuePilaCombo.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.valuePilaCombo.FormattingEnabled = true;
        this.valuePilaCombo.Location = new System.Drawing.Point(141, 40);
        this.valuePilaCombo.Name = StringTable.ce(-348378519);
        this.valuePilaCombo.Size = new System.Drawing.Size(168, 22);
        this.valuePilaCombo.TabIndex = 0;
        // 
        // valueMachiningCombo
        // 
        this.valueMachiningCombo.BorderColor = System.Drawing.Color.Black;
        this.valueMachiningCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.valueMachiningCombo.CrossDisabled = false;
        this.valueMachiningCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.valueMachiningCombo.Font = new System.Drawing.Font(StringTable.ce(-348359751), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.valueMachiningCombo.FormattingEnabled = true;
        this.valueMachiningCombo.Location = new System.Drawing.Point(141, 68);
        this.valueMachiningCombo.Name = StringTable.ce(-348378530);
        this.valueMachiningCombo.Size = new System.Drawing.Size(168, 22);
        this.valueMachiningCombo.TabIndex = 1;
        // 
        // SelectionDialog
        // 
        this.AcceptButton = this.btnOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(597, 382);
        this.Controls.Add(this.lblForm);
        this.Controls.Add(this.lblHeader);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOK);
        this.Controls.Add(this.tabControl);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.ce(-348378546);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = StringTable.ce(-348380041);
        this.Load += new System.EventHandler(this.SelectionDialog_Load);
        this.tabControl.ResumeLayout(false);
        this.tabPageProfile.ResumeLayout(false);
        this.tabPageProfile.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
        this.tabPageValue.ResumeLayout(false);
        this.tabPageValue.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picHot)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picHotRolled2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picHotRolled)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picColdRolled)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion

}
