/*
 * A dialog for creating or editing a row in the tpv_user SQLite table. The edit constructor stores
 * the user's values in fields, and the Load handler copies them into the controls. The OK click
 * validates the name and password, hashes the password with fce.GeneratePasswordHash2, and then
 * runs an INSERT or an UPDATE. A database failure is logged and leaves the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tpv;

public sealed class UserEditForm : Form
{
    private IContainer components;

    private TpvControls.MylblGradient lblTitle;

    private Label lblJmeno;

    private Label lblHeslo;

    private TpvControls.MyTextBox txtJmeno;

    private TpvControls.MyTextBox txtHeslo;

    private CheckBox cbxTemporaryBanned;

    private CheckBox cbxWrongLogon;

    private CheckBox cbxPublisher;

    private TpvControls.MyButton cmdOk;

    private TpvControls.MyButton cmdCancel;

    private TpvControls.MyTextBox txtHesloVerify;

    private Label lblHesloVerify;

    private ErrorProvider errorProvider;

    private ImageList imLst;

    /// <summary>
    /// A value of -1 marks a new user, so the OK click inserts a row instead of updating one.
    /// </summary>
    private int userId = -1;

    private string userName = string.Empty;

    private bool wrongLogon;

    private bool isPublisher;

    private bool temporaryBanned;

    public UserEditForm()
    {
        this.InitializeComponent();
    }

    public UserEditForm(int id, string name, bool publisher, bool wrongLogon, bool temporaryBanned)
    {
        this.InitializeComponent();
        this.lblTitle.Text = "Úprava uživatele";
        this.userId = id;
        this.userName = name;
        this.isPublisher = publisher;
        this.wrongLogon = wrongLogon;
        this.temporaryBanned = temporaryBanned;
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
    /// In edit mode, leaving both password boxes empty runs the UPDATE without the password column,
    /// so the stored hash is kept.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(UserEditForm));
        this.lblJmeno = new Label();
        this.lblHeslo = new Label();
        this.txtJmeno = new TpvControls.MyTextBox();
        this.txtHeslo = new TpvControls.MyTextBox();
        this.cbxTemporaryBanned = new CheckBox();
        this.cbxWrongLogon = new CheckBox();
        this.cbxPublisher = new CheckBox();
        this.txtHesloVerify = new TpvControls.MyTextBox();
        this.lblHesloVerify = new Label();
        this.errorProvider = new ErrorProvider(this.components);
        this.cmdCancel = new TpvControls.MyButton();
        this.imLst = new ImageList(this.components);
        this.cmdOk = new TpvControls.MyButton();
        this.lblTitle = new TpvControls.MylblGradient();
        ((ISupportInitialize)this.errorProvider).BeginInit();
        this.SuspendLayout();

        this.lblJmeno.AutoSize = true;
        this.lblJmeno.Location = new Point(12, 61);
        this.lblJmeno.Name = "lblJmeno";
        this.lblJmeno.Size = new Size(38, 13);
        this.lblJmeno.TabIndex = 1;
        this.lblJmeno.Text = "Jméno:";
        this.lblHeslo.AutoSize = true;
        this.lblHeslo.Location = new Point(12, 87);
        this.lblHeslo.Name = "lblHeslo";
        this.lblHeslo.Size = new Size(34, 13);
        this.lblHeslo.TabIndex = 1;
        this.lblHeslo.Text = "Heslo:";

        this.txtJmeno.BorderColor = Color.Black;
        this.txtJmeno.BorderStyle = BorderStyle.FixedSingle;
        this.txtJmeno.EnableNegativeNumber = false;
        this.txtJmeno.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.txtJmeno.Location = new Point(88, 59);
        this.txtJmeno.MaxValue = int.MaxValue;
        this.txtJmeno.Name = "txtJmeno";
        this.txtJmeno.Size = new Size(169, 20);
        this.txtJmeno.TabIndex = 0;
        this.txtJmeno.UseAsNumericTextBox = false;
        this.txtJmeno.WaterMarkColor = Color.Gray;
        this.txtJmeno.WaterMarkText = string.Empty;

        this.txtHeslo.BorderColor = Color.Black;
        this.txtHeslo.BorderStyle = BorderStyle.FixedSingle;
        this.txtHeslo.EnableNegativeNumber = false;
        this.txtHeslo.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.txtHeslo.Location = new Point(88, 85);
        this.txtHeslo.MaxValue = int.MaxValue;
        this.txtHeslo.Name = "txtHeslo";
        this.txtHeslo.PasswordChar = '*';
        this.txtHeslo.Size = new Size(169, 20);
        this.txtHeslo.TabIndex = 1;
        this.txtHeslo.UseAsNumericTextBox = false;
        this.txtHeslo.WaterMarkColor = Color.Gray;
        this.txtHeslo.WaterMarkText = string.Empty;

        this.cbxTemporaryBanned.AutoSize = true;
        this.cbxTemporaryBanned.Location = new Point(88, 183);
        this.cbxTemporaryBanned.Name = "cbxTemporaryBanned";
        this.cbxTemporaryBanned.Size = new Size(60, 17);
        this.cbxTemporaryBanned.TabIndex = 3;
        this.cbxTemporaryBanned.Text = "Zakázán";
        this.cbxTemporaryBanned.UseVisualStyleBackColor = true;
        this.cbxTemporaryBanned.Visible = false;

        this.cbxWrongLogon.AutoSize = true;
        this.cbxWrongLogon.Location = new Point(88, 160);
        this.cbxWrongLogon.Name = "cbxWrongLogon";
        this.cbxWrongLogon.Size = new Size(86, 17);
        this.cbxWrongLogon.TabIndex = 3;
        this.cbxWrongLogon.Text = "Nesprávné heslo";
        this.cbxWrongLogon.UseVisualStyleBackColor = true;
        this.cbxWrongLogon.CheckedChanged += delegate (object sender, EventArgs e)
        {
            if (this.cbxWrongLogon.Checked)
            {
                this.cbxPublisher.Checked = true;
                this.cbxPublisher.Enabled = false;
                return;
            }
            this.cbxPublisher.Enabled = true;
        };
        this.cbxPublisher.AutoSize = true;
        this.cbxPublisher.Location = new Point(88, 137);
        this.cbxPublisher.Name = "cbxPublisher";
        this.cbxPublisher.Size = new Size(111, 17);
        this.cbxPublisher.TabIndex = 3;
        this.cbxPublisher.Text = "Tvůrce dokumentů";
        this.cbxPublisher.UseVisualStyleBackColor = true;

        this.txtHesloVerify.BorderColor = Color.Black;
        this.txtHesloVerify.BorderStyle = BorderStyle.FixedSingle;
        this.txtHesloVerify.EnableNegativeNumber = false;
        this.txtHesloVerify.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.txtHesloVerify.Location = new Point(88, 111);

        this.txtHesloVerify.MaxValue = int.MaxValue;

        this.txtHesloVerify.Name = "txtHesloVerify";

        this.txtHesloVerify.PasswordChar = '*';

        this.txtHesloVerify.Size = new Size(169, 20);

        this.txtHesloVerify.TabIndex = 2;

        this.txtHesloVerify.UseAsNumericTextBox = false;

        this.txtHesloVerify.WaterMarkColor = Color.Gray;

        this.txtHesloVerify.WaterMarkText = string.Empty;

        this.lblHesloVerify.AutoSize = true;

        this.lblHesloVerify.Location = new Point(12, 113);

        this.lblHesloVerify.Name = "lblHesloVerify";

        this.lblHesloVerify.Size = new Size(69, 13);

        this.lblHesloVerify.TabIndex = 1;

        this.lblHesloVerify.Text = "Heslo verify:";

        this.errorProvider.ContainerControl = this;

        this.cmdCancel.BackColor = Color.Gainsboro;

        this.cmdCancel.DialogResult = DialogResult.Cancel;

        this.cmdCancel.ImageAlign = ContentAlignment.MiddleLeft;

        this.cmdCancel.ImageIndex = 0;

        this.cmdCancel.ImageList = this.imLst;

        this.cmdCancel.Location = new Point(279, 85);

        this.cmdCancel.Name = "cmdCancel";

        this.cmdCancel.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;

        this.cmdCancel.Size = new Size(101, 23);

        this.cmdCancel.TabIndex = 5;

        this.cmdCancel.Text = "Zrušit";

        this.cmdCancel.Click += this.cmdCancel_Click;
        this.imLst.ImageStream = (ImageListStreamer)resources.GetObject("imLst.ImageStream");

        this.imLst.TransparentColor = Color.Transparent;

        this.imLst.Images.SetKeyName(0, "Zpet.png");

        this.imLst.Images.SetKeyName(1, "Delete.png");

        this.imLst.Images.SetKeyName(2, "Edit.png");

        this.imLst.Images.SetKeyName(3, "Apply.png");

        this.imLst.Images.SetKeyName(4, "Storno.png");

        this.cmdOk.BackColor = Color.Gainsboro;

        this.cmdOk.ImageAlign = ContentAlignment.MiddleLeft;

        this.cmdOk.ImageIndex = 3;

        this.cmdOk.ImageList = this.imLst;

        this.cmdOk.Location = new Point(279, 56);

        this.cmdOk.Name = "cmdOk";

        this.cmdOk.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;

        this.cmdOk.Size = new Size(101, 23);

        this.cmdOk.TabIndex = 4;

        this.cmdOk.Text = "Použít";

        this.cmdOk.Click += delegate (object sender, EventArgs e)
        {
            this.errorProvider.Clear();

            int @add = 0;

            if (this.txtJmeno.Text.Trim().Length == 0)
            {
                this.errorProvider.SetError(this.txtJmeno, "Musí být zadáno příhlašovací jméno.");

                @add++;
            }

            if (this.userId != -1)
            {
                if (this.txtHeslo.Text.Length > 0 || this.txtHesloVerify.Text.Length > 0)
                {
                    if (this.txtHeslo.Text.Trim() != this.txtHesloVerify.Text.Trim())
                    {
                        this.errorProvider.SetError(this.txtHeslo, "Heslo a heslo verify se neshodují.");

                        @add++;
                    }

                    if (this.txtHeslo.Text.Trim().Length == 0)
                    {
                        this.errorProvider.SetError(this.txtHeslo, "Povinně se musí vyplnit heslo nebo heslo verify.");

                        @add++;
                    }
                }
            }
            else
            {
                if (this.txtHeslo.Text.Trim() != this.txtHesloVerify.Text.Trim())
                {
                    this.errorProvider.SetError(this.txtHeslo, "Heslo a heslo verify se neshodují.");

                    @add++;
                }

                if (this.txtHeslo.Text.Trim().Length == 0)
                {
                    this.errorProvider.SetError(this.txtHeslo, "Povinně se musí vyplnit heslo nebo heslo verify.");

                    @add++;
                }
            }

            if (@add > 0)
            {
                return;
            }

            AdoSQLite sQLite = new AdoSQLite();

            try
            {
                if (this.userId == -1)
                {
                    sQLite.SetQuery = "INSERT INTO tpv_user(name, password, wrongLogon, temporaryBanned, lastLogon, pc, login_pc, last_app_user, is_publisher) VALUES (@name, @password, @wrongLogon, @temporaryBanned, @lastLogon, @pc, @login_pc, @last_app_user, @is_publisher)";

                    sQLite.AddParameter("@name", this.txtJmeno.Text.Trim());

                    string text = fce.GeneratePasswordHash2(this.txtHeslo.Text.Trim());

                    sQLite.AddParameter("@password", text);

                    sQLite.AddParameterAsBoolean("@wrongLogon", this.cbxWrongLogon.Checked);

                    sQLite.AddParameterAsBoolean("@temporaryBanned", this.cbxTemporaryBanned.Checked);

                    sQLite.AddParameterAsBoolean("@is_publisher", this.cbxPublisher.Checked);

                    sQLite.AddParameter("@lastLogon", DateTime.Now);

                    sQLite.AddParameter("@pc", Environment.MachineName);

                    sQLite.AddParameter("@login_pc", Environment.UserName);

                    sQLite.AddParameter("@last_app_user", App.LogonName);

                    sQLite.ExecuteCommand();
                }
                else
                {
                    if (this.txtHeslo.Text.Length > 0)
                    {
                        sQLite.SetQuery = "UPDATE tpv_user SET name = @name,password = @password, wrongLogon = @wrongLogon, temporaryBanned = @temporaryBanned, is_publisher = @is_publisher, lastLogon = @lastLogon, pc = @pc, login_pc = @login_pc, last_app_user = @last_app_user WHERE id = @id";

                        string text2 = fce.GeneratePasswordHash2(this.txtHeslo.Text.Trim());

                        sQLite.AddParameter("@password", text2);
                    }
                    else
                    {
                        sQLite.SetQuery = "UPDATE tpv_user SET name = @name, wrongLogon = @wrongLogon, temporaryBanned = @temporaryBanned, is_publisher = @is_publisher, lastLogon = @lastLogon, pc = @pc, login_pc = @login_pc, last_app_user = @last_app_user WHERE id = @id";
                    }

                    sQLite.AddParameter("@name", this.txtJmeno.Text.Trim());

                    sQLite.AddParameter("@wrongLogon", this.cbxWrongLogon.Checked);

                    sQLite.AddParameter("@temporaryBanned", this.cbxTemporaryBanned.Checked);

                    sQLite.AddParameter("@is_publisher", this.cbxPublisher.Checked);

                    sQLite.AddParameter("@lastLogon", DateTime.Now);

                    sQLite.AddParameter("@pc", Environment.MachineName);

                    sQLite.AddParameter("@login_pc", Environment.UserName);

                    sQLite.AddParameter("@last_app_user", App.LogonName);

                    sQLite.AddParameter("@id", this.userId);

                    sQLite.ExecuteCommand();
                }

                this.DialogResult = DialogResult.OK;

                this.Close();
            }
            catch (Exception ex)
            {
                sQLite.RejectTransaction();

                new ErrToLog(ex, true, "tpv.J.cmdOk.Click");
            }
        };
        this.lblTitle.Barva1 = Color.DimGray;
        this.lblTitle.Barva2 = Color.Black;
        this.lblTitle.BarvaPera = Color.Black;
        this.lblTitle.Dock = DockStyle.Top;
        this.lblTitle.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.lblTitle.ForeColor = Color.White;
        this.lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblTitle.Location = new Point(0, 0);
        this.lblTitle.Name = "lb1";
        this.lblTitle.Size = new Size(390, 46);
        this.lblTitle.TabIndex = 0;
        this.lblTitle.Text = "Přidat uživatele";
        this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        base.AcceptButton = this.cmdOk;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.CancelButton = this.cmdCancel;
        base.ClientSize = new Size(390, 181);
        base.Controls.Add(this.cmdCancel);
        base.Controls.Add(this.cmdOk);
        base.Controls.Add(this.cbxWrongLogon);
        base.Controls.Add(this.cbxPublisher);
        base.Controls.Add(this.cbxTemporaryBanned);
        base.Controls.Add(this.txtHesloVerify);
        base.Controls.Add(this.txtHeslo);
        base.Controls.Add(this.txtJmeno);
        base.Controls.Add(this.lblHesloVerify);
        base.Controls.Add(this.lblHeslo);
        base.Controls.Add(this.lblJmeno);
        base.Controls.Add(this.lblTitle);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "PridatUzivatele";
        base.ShowIcon = false;
        base.ShowInTaskbar = false;
        this.Text = "Přidat/Upravit uživatele";
        base.Load += this.UserEditForm_Load;
        ((ISupportInitialize)this.errorProvider).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private void UserEditForm_Load(object sender, EventArgs e)
    {
        this.txtJmeno.Text = this.userName;
        // Checking this box fires its CheckedChanged handler, which checks and disables
        // cbxPublisher. The next line then overwrites Checked with isPublisher.
        this.cbxWrongLogon.Checked = this.wrongLogon;
        this.cbxPublisher.Checked = this.isPublisher;
        this.cbxTemporaryBanned.Checked = this.temporaryBanned;
    }

    private void cmdCancel_Click(object sender, EventArgs e)
    {
        // The button's DialogResult is Cancel, so the caller receives Cancel.
        this.Close();
    }

}
