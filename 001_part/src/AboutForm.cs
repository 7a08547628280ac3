using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Reflection;
using TpvControls;

public sealed class AboutForm : Form
{
    public AboutForm()
    {
        InitializeComponent();
    }

    // Methods
    private void AboutForm_Load(object sender, EventArgs e)
    {
        // Enum.GetValues returns the values sorted by value, so item index n lines up with the nth
        // value; OznacMax relies on item n standing for flag 2^n.
        foreach (object value in Enum.GetValues(typeof(tpv.ModulyProg.ModulyProgramu)))
        {
            this.lvModuly.Items.Add(tpv.Moduly.ToStringEnums((Enum)value));
        }
        FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
        Text = (versionInfo.ProductName + " - " + tpv.fce.AssemblyInformationalProductVersion);
        lblGradient1.Text = (versionInfo.ProductName + " - " + tpv.fce.AssemblyInformationalProductVersion);
        Label buildLabel = this.lblBuild;
        string buildText = "Build databáze: ";
        int dbVersion = tpv.objDb.GetDbVerFromDb();
        buildLabel.Text = buildText + dbVersion.ToString();
        this.lblCopyright.Text = (versionInfo.LegalCopyright + " Všechna práva vyhrazena.");
        this.lblComment.Text = versionInfo.Comments;
        this.lblLicence.Text = tpv.AppSettings.PlatnostLicence;
        // An empty registration name leaves the line blank; otherwise the Ultimate flag picks
        // which prefix is shown before the name.
        if (tpv.AppSettings.App_RegName == string.Empty)
        {
            this.lblRegTo.Text = "";
        }
        else if (tpv.AppSettings.App_IsUltimate)
        {
            this.lblRegTo.Text = "Registrace Ultimate: " + tpv.AppSettings.App_RegName;
        }
        else
        {
            this.lblRegTo.Text = ("Registrace Premium: " + tpv.AppSettings.App_RegName);
        }
        this.OznacMax();
        List<string> users = new List<string>();
        users.Add("Haylay M.");
        users.Add("Svobodová");
        users.Add("K. Zimmerman");
        users.Add("Radek Hlavatý");
        users.Add("Alice Nerudová");
        users.Add("Jan Žorža");
        users.Add("Lenka Hrušková");
        // Shuffling before binding means the list box and the text box below show the same random
        // order.
        Shuffle(users); // shuffle
        this.lbLastUser.DataSource = users;
        string text = string.Empty;
        // Every name, the last one included, is followed by a line break.
        foreach (string user in users) text += user.ToString() + "\r\n";
        this.lblUsers.Text = text;
    }
    // zamichat seznam
    public static void Shuffle(List<string> a)
    {
        // Fisher–Yates shuffle: n walks from the last index down to 1 and swaps slot n with a
        // random slot k in 0..n, so each order is equally likely; lists with zero or one item are
        // left unchanged.
        Random rng = new Random();
        int n = a.Count;
        while (n > 1)
        {
            n--;
            int k = rng.Next(n + 1);
            string value = a[k];
            a[k] = a[n];
            a[n] = value;
        }
    }
    /// <summary>
    /// Checks item num when the current module flags contain a part whose value is 2^num; for
    /// example, item 3 needs a part equal to 8. The flags' text is split on commas, and each part
    /// is parsed back into ModulyProgramu, ignoring case.
    /// </summary>
    private void OznacMax()
    {
        char[] ch = new char[1];
        int row = 0;
        Type type = tpv.App.eModuly.GetType();
        Array enumValues = Enum.GetValues(type);
        string[] enumNames = Enum.GetNames(type);
        type = tpv.App.eModuly.GetType();
        string str = tpv.App.eModuly.ToString();
        ch[0] = ',';
        string[] strArray = str.Split(ch);
        int num = 0;
        int index;
        bool b;
        while (num < lvModuly.Items.Count)
        {

            if (num == 0)
            {
                row = 1;
            }
            else
            {
                row = (int)Math.Pow(2.0, (double)num);
            }
            b = false;
            for (index = 0; index < strArray.Length; index++)
            {
                tpv.ModulyProg.ModulyProgramu parsed = (tpv.ModulyProg.ModulyProgramu)Enum.Parse(typeof(tpv.ModulyProg.ModulyProgramu), strArray[index], true);

                int val = (int)parsed;
                // A part equal to 1 marks the item and the scan goes on, so whenever that value is
                // present every item ends up checked.
                if (val == 1) // základ
                {
                    b = true;
                    continue;
                }
                if (val == row)
                {
                    b = true;
                    break;
                }
            }
            if (b)
            {
                this.lvModuly.SetItemCheckState(num, CheckState.Checked);
            }
            num++;
        }
        // Item 0 stands for value 1 and is removed only after the loop, so the indexes match
        // powers of two while checking; the remaining items keep their check states.
        this.lvModuly.Items.RemoveAt(0);
    }
    private void WeBrowser_Link(object sender, LinkLabelLinkClickedEventArgs e)
    {
        Process.Start("http://www.tpv.cz/");
    }

    private void PrejitDoKnowledgeBase(object sender, EventArgs e)
    {
        // The help document is looked up relative to the application base directory; if it is
        // absent, a warning is shown and nothing is started.
        string filepath = AppDomain.CurrentDomain.BaseDirectory + @"/Nápověda/04.07-Sekaci-zkouska.docx";
        if (!File.Exists(filepath))
        {
            MessageBox.Show("Nápověda nebyla nalezena.", "Nápověda", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        Process.Start(filepath);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Places the controls and wires events. The close button closes the form, the help button
    /// calls PrejitDoKnowledgeBase, the link labels open web pages, and Load runs AboutForm_Load.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
        this.lblComment = new System.Windows.Forms.Label();
        this.lblRegTo = new System.Windows.Forms.Label();
        this.lblCopyright = new System.Windows.Forms.Label();
        this.lvModuly = new System.Windows.Forms.CheckedListBox();
        this.lblSeznamModuly = new System.Windows.Forms.Label();
        this.lblBuild = new System.Windows.Forms.Label();
        this.lbLastUser = new System.Windows.Forms.ListBox();
        this.lblSeznam = new System.Windows.Forms.Label();
        this.btnClose = new TpvControls.MyButton();
        this.ImageList = new System.Windows.Forms.ImageList(this.components);
        this.gb1 = new TpvControls.MyGroupBoxMOD();
        this.lblDevBy = new System.Windows.Forms.Label();
        this.webBrowser = new System.Windows.Forms.LinkLabel();
        this.lblDev = new System.Windows.Forms.Label();
        this.lblWebStranky = new System.Windows.Forms.LinkLabel();
        this.lblGradient1 = new TpvControls.MylblGradient();
        this.lblUsers = new TpvControls.MyTextBox();
        this.lblLicence = new System.Windows.Forms.Label();
        this.btnNapoveda = new TpvControls.MyButton();
        this.gb1.SuspendLayout();
        this.SuspendLayout();

        //
        // lblComment
        //
        this.lblComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        this.lblComment.Location = new System.Drawing.Point(3, 331);
        this.lblComment.Name = "lblComment";
        this.lblComment.Size = new System.Drawing.Size(419, 25);
        this.lblComment.TabIndex = 3;
        this.lblComment.Text = "lblComment";
        this.lblComment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lblComment.Visible = false;

        this.lblRegTo.AutoSize = true;
        this.lblRegTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        this.lblRegTo.Location = new System.Drawing.Point(12, 253);
        this.lblRegTo.Name = "lblRegTo";
        this.lblRegTo.Size = new System.Drawing.Size(67, 15);
        this.lblRegTo.TabIndex = 7;
        this.lblRegTo.Text = "label1";

        this.lblCopyright.AutoSize = true;
        this.lblCopyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        this.lblCopyright.Location = new System.Drawing.Point(12, 305);
        this.lblCopyright.Name = "lblCopyright";
        this.lblCopyright.Size = new System.Drawing.Size(294, 15);
        this.lblCopyright.TabIndex = 6;
        this.lblCopyright.Text = "label1";

        this.lvModuly.CheckOnClick = true;
        this.lvModuly.FormattingEnabled = true;
        this.lvModuly.Location = new System.Drawing.Point(12, 122);
        this.lvModuly.Name = "lvModuly";
        this.lvModuly.SelectionMode = System.Windows.Forms.SelectionMode.None;
        this.lvModuly.Size = new System.Drawing.Size(232, 124);
        this.lvModuly.TabIndex = 14;

        this.lblSeznamModuly.AutoSize = true;
        this.lblSeznamModuly.Location = new System.Drawing.Point(9, 106);
        this.lblSeznamModuly.Name = "lblSeznamModuly";
        this.lblSeznamModuly.Size = new System.Drawing.Size(106, 13);
        this.lblSeznamModuly.TabIndex = 15;
        this.lblSeznamModuly.Text = "Seznam licencovaných modulů:";

        this.lblBuild.AutoSize = true;
        this.lblBuild.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        this.lblBuild.Location = new System.Drawing.Point(12, 279);
        this.lblBuild.Name = "lblBuild";
        this.lblBuild.Size = new System.Drawing.Size(95, 15);
        this.lblBuild.TabIndex = 16;
        this.lblBuild.Text = "label4";

        this.lbLastUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lbLastUser.FormattingEnabled = true;
        this.lbLastUser.IntegralHeight = false;
        this.lbLastUser.Location = new System.Drawing.Point(15, 371);
        this.lbLastUser.Name = "lbLastUser";
        this.lbLastUser.Size = new System.Drawing.Size(232, 124);
        this.lbLastUser.TabIndex = 17;

        this.lblSeznam.AutoSize = true;
        this.lblSeznam.Location = new System.Drawing.Point(251, 106);
        this.lblSeznam.Name = "lblSeznam";
        this.lblSeznam.Size = new System.Drawing.Size(118, 13);
        this.lblSeznam.TabIndex = 15;
        this.lblSeznam.Text = "Dosavakní soucastníci";

        this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
        this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnClose.ImageIndex = 3;
        this.btnClose.ImageList = this.ImageList;
        this.btnClose.Location = new System.Drawing.Point(381, 299);
        this.btnClose.Name = "btnClose";
        this.btnClose.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.UpperLeft | TpvControls.Corners.UpperRight) | TpvControls.Corners.LowerLeft) | TpvControls.Corners.LowerRight)));
        this.btnClose.Size = new System.Drawing.Size(101, 23);
        this.btnClose.TabIndex = 2;
        this.btnClose.Text = "&Zavřít";
        this.btnClose.Click += new System.EventHandler((object o, EventArgs oo) => { this.Close(); });

        // 0 select_all; 1 arrow_right;  2 arrow_left; 3 save
        this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
        this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
        this.ImageList.Images.SetKeyName(0, "button_select_all_128x128");
        this.ImageList.Images.SetKeyName(1, "button_arrow_right_128x128");
        this.ImageList.Images.SetKeyName(2, "button_arrow_left_128x128");
        this.ImageList.Images.SetKeyName(3, "button_save_128x128");
        this.ImageList.Images.SetKeyName(4, "button_cancel_128x128");

        this.gb1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.gb1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.gb1.BorderRadius = 1;
        this.gb1.Controls.Add(this.lblDevBy);
        this.gb1.Controls.Add(this.webBrowser);
        this.gb1.Controls.Add(this.lblDev);
        this.gb1.Controls.Add(this.lblWebStranky);
        this.gb1.Location = new System.Drawing.Point(12, 43);
        this.gb1.Name = "gb1";
        this.gb1.Size = new System.Drawing.Size(470, 60);
        this.gb1.TabIndex = 1;
        this.gb1.TabStop = false;
        this.gb1.Text = "Autor aplikace";

        // 
        // lblDevBy
        // 
        this.lblDevBy.AutoSize = true;
        this.lblDevBy.Location = new System.Drawing.Point(18, 28);
        this.lblDevBy.Name = "lblDevBy";
        this.lblDevBy.Size = new System.Drawing.Size(35, 13);
        this.lblDevBy.TabIndex = 8;
        this.lblDevBy.Text = "label6";
        // 
        // webBrowser
        // 
        this.webBrowser.AutoSize = true;
        this.webBrowser.Location = new System.Drawing.Point(276, 28);
        this.webBrowser.Name = "webBrowser";
        this.webBrowser.Size = new System.Drawing.Size(106, 13);
        this.webBrowser.TabIndex = 9;
        this.webBrowser.TabStop = true;
        this.webBrowser.Text = "domácí stránka TPV";
        this.webBrowser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler((object o, LinkLabelLinkClickedEventArgs oo) => { Process.Start("https://www.software.example/"); });
        // 
        // lblDev
        // 
        this.lblDev.AutoSize = true;
        this.lblDev.Location = new System.Drawing.Point(235, 28);
        this.lblDev.Name = "lblDev";
        this.lblDev.Size = new System.Drawing.Size(33, 13);
        this.lblDev.TabIndex = 6;
        this.lblDev.Text = "label5";
        // 
        // lblWebStranky
        // 
        this.lblWebStranky.AutoSize = true;
        this.lblWebStranky.Location = new System.Drawing.Point(59, 28);
        this.lblWebStranky.Name = "lblWebStranky";
        this.lblWebStranky.Size = new System.Drawing.Size(108, 13);
        this.lblWebStranky.TabIndex = 7;
        this.lblWebStranky.TabStop = true;
        this.lblWebStranky.Text = "大下勝史と宮重徳";
        this.lblWebStranky.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WeBrowser_Link);
        // 
        // lblGradient1
        // 
        this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
        this.lblGradient1.Barva2 = System.Drawing.Color.Black;
        this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
        this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        this.lblGradient1.ForeColor = System.Drawing.Color.White;
        this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblGradient1.Location = new System.Drawing.Point(0, 0);
        this.lblGradient1.Name = "lblGradient1";
        this.lblGradient1.Size = new System.Drawing.Size(489, 40);
        this.lblGradient1.TabIndex = 0;
        this.lblGradient1.Text = "lblGradient1";
        this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        //
        // lblUsers
        //
        this.lblUsers.BackColor = System.Drawing.SystemColors.Window;
        this.lblUsers.BorderColor = System.Drawing.Color.Black;
        this.lblUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lblUsers.EnableNegativeNumber = false;
        this.lblUsers.InputType = TpvControls.MyTextBox.InputTypeEnum.AnyCharater;
        this.lblUsers.Location = new System.Drawing.Point(254, 122);
        this.lblUsers.MaxValue = 2147483647;
        this.lblUsers.Multiline = true;
        this.lblUsers.Name = "lblUsers";
        this.lblUsers.ReadOnly = true;
        this.lblUsers.Size = new System.Drawing.Size(228, 124);
        this.lblUsers.TabIndex = 18;
        this.lblUsers.UseAsNumericTextBox = false;
        this.lblUsers.WaterMarkColor = System.Drawing.Color.Gray;
        this.lblUsers.WaterMarkText = "";

        //
        // lblLicence
        //
        this.lblLicence.AutoSize = true;
        this.lblLicence.Location = new System.Drawing.Point(175, 281);
        this.lblLicence.Name = "lblLicence";
        this.lblLicence.Size = new System.Drawing.Size(88, 13);
        this.lblLicence.TabIndex = 19;
        this.lblLicence.Text = "LICENSED";

        //
        // btnNapoveda
        //
        this.btnNapoveda.BackColor = System.Drawing.Color.Gainsboro;
        this.btnNapoveda.Location = new System.Drawing.Point(381, 270);
        this.btnNapoveda.Name = "btnNapoveda";
        this.btnNapoveda.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.UpperLeft | TpvControls.Corners.UpperRight) | TpvControls.Corners.LowerLeft) | TpvControls.Corners.LowerRight)));
        this.btnNapoveda.Size = new System.Drawing.Size(101, 23);
        this.btnNapoveda.TabIndex = 20;
        this.btnNapoveda.Text = "Nápověda";
        this.btnNapoveda.Click += new System.EventHandler(this.PrejitDoKnowledgeBase);

        //
        // AboutForm
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(489, 330);
        this.Controls.Add(this.btnNapoveda);
        this.Controls.Add(this.lblLicence);
        this.Controls.Add(this.lblUsers);
        this.Controls.Add(this.lbLastUser);
        this.Controls.Add(this.lblBuild);
        this.Controls.Add(this.lblSeznam);
        this.Controls.Add(this.lblSeznamModuly);
        this.Controls.Add(this.lvModuly);
        this.Controls.Add(this.lblRegTo);
        this.Controls.Add(this.lblCopyright);
        this.Controls.Add(this.lblComment);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.gb1);
        this.Controls.Add(this.lblGradient1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "AboutForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Tag = "О программе";
        this.Text = "О программе";
        this.Load += new System.EventHandler(this.AboutForm_Load);
        this.gb1.ResumeLayout(false);
        this.gb1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }


    // Fields
    private System.ComponentModel.IContainer components;
    private MylblGradient lblGradient1;
    private MyGroupBoxMOD gb1;
    private System.Windows.Forms.Label lblDevBy;
    private System.Windows.Forms.LinkLabel webBrowser;
    private System.Windows.Forms.Label lblDev;
    private System.Windows.Forms.LinkLabel lblWebStranky;
    private MyButton btnClose;
    /// <summary>
    /// Filled from the assembly comments on load but created hidden.
    /// </summary>
    private System.Windows.Forms.Label lblComment;
    private System.Windows.Forms.Label lblRegTo;
    private System.Windows.Forms.Label lblCopyright;
    /// <summary>
    /// Item n corresponds to flag 2^n until OznacMax removes item 0.
    /// </summary>
    private System.Windows.Forms.CheckedListBox lvModuly;
    private System.Windows.Forms.Label lblSeznamModuly;
    private System.Windows.Forms.Label lblBuild;
    private System.Windows.Forms.ListBox lbLastUser;
    private System.Windows.Forms.Label lblSeznam;
    private MyTextBox lblUsers;
    private System.Windows.Forms.ImageList ImageList;
    private System.Windows.Forms.Label lblLicence;
    private MyButton btnNapoveda;

}
