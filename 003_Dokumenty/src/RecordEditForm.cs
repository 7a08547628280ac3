/*
 * A Windows Forms dialog that adds one or more files as document records to a SQLite store, or
 * edits the name, note and category of an existing record. When built without an argument or with
 * a path, the dialog is in add mode, with Id left at -1. In that mode, files are collected in
 * lvFiles through the browse button, drag and drop, or the path constructor. When built with an
 * id, Load reads that record and locks the file controls. Kategoria binds the category combo and
 * is rerun after a category is added or deleted, and every handler that changes the file list
 * calls RefreshEditFilenameText afterwards. Save runs ValidateAndInsert, which inserts one row per
 * listed file and commits once, or updates the linked record; on success it sets DialogResult to
 * OK.
 */
using DgvFilterPopup;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using tpv;
using TpvControls;

public sealed class RecordEditForm : Form
{
    private System.ComponentModel.IContainer components;
    private MyTextBox txtSiet2;
    private TpvControls.MyButton btnPrehladavatVyskladanieSift2;
    private Label label13;
    private MyComboBox cbFolder2;
    private MyTextBox txtPoznamka2;
    private Label label24;
    private Label lbName;
    private TpvControls.MyButton btnAddEdit2;
    private TpvControls.MyButton btnCanel2;
    private System.Windows.Forms.ErrorProvider errorProvider1;
    private MyTextBox txtNazov2;
    private Label label7;
    private TpvControls.MyButton btnAddFolder;
    private ImageList imgList;
    private TpvControls.MyButton btnDelFolder;
    private RadioButton rbFile;
    private RadioButton rbFolder;
    private Label label2;
    private TpvControls.MyButton btnShowFolder;
    private MyTextBox txtFolder;
    private TpvControls.MyGroupBoxMOD groupBox2;
    private System.Windows.Forms.ListView lvFiles;
    private ContextMenuStrip cmsFiles;
    private ToolStripMenuItem mnsDelete;
    private System.Windows.Forms.ColumnHeader Subor;
    private ToolStripMenuItem mnsDeleteAll;

    /// <summary>
    /// -1 marks add mode. Any other value is the ADO_Dokumenty_Rel row id being edited, and only
    /// the int constructor sets it.
    /// </summary>
    int Id = -1;
    string CestaSuboru = string.Empty;

    public RecordEditForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Preloads the list with one path, so RefreshEditFilenameText enables the name box and fills
    /// it with that file's name.
    /// </summary>
    public RecordEditForm(string Cesta)
    {

        InitializeComponent();
        CestaSuboru = Cesta;
        lvFiles.Items.Add(Cesta);
        RefreshEditFilenameText();
        CenterToParent();
    }

    /// <summary>
    /// Only the id and caption are set here. The record is read in Load, once the form and its
    /// controls exist.
    /// </summary>
    public RecordEditForm(int AId)
    {
        InitializeComponent();
        Id = AId;
        this.Text = "Editovat záznam";

    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm));
        this.txtSiet2 = new TpvControls.MyTextBox();
        this.btnPrehladavatVyskladanieSift2 = new TpvControls.MyButton();
        this.imgList = new System.Windows.Forms.ImageList(this.components);
        this.label13 = new System.Windows.Forms.Label();
        this.cbFolder2 = new TpvControls.MyComboBox();
        this.txtPoznamka2 = new TpvControls.MyTextBox();
        this.label24 = new System.Windows.Forms.Label();
        this.lbName = new System.Windows.Forms.Label();
        this.btnAddEdit2 = new TpvControls.MyButton();
        this.btnCanel2 = new TpvControls.MyButton();
        this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        this.txtNazov2 = new TpvControls.MyTextBox();
        this.label7 = new System.Windows.Forms.Label();
        this.btnDelFolder = new TpvControls.MyButton();
        this.btnAddFolder = new TpvControls.MyButton();
        this.rbFile = new System.Windows.Forms.RadioButton();
        this.rbFolder = new System.Windows.Forms.RadioButton();
        this.txtFolder = new TpvControls.MyTextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.btnShowFolder = new TpvControls.MyButton();
        this.groupBox2 = new TpvControls.MyGroupBoxMOD();
        this.lvFiles = new System.Windows.Forms.ListView();
        this.Subor = new System.Windows.Forms.ColumnHeader();
        this.cmsFiles = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.mnsDelete = new System.Windows.Forms.ToolStripMenuItem();
        this.mnsDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
        this.groupBox2.SuspendLayout();
        this.cmsFiles.SuspendLayout();
        this.SuspendLayout();
        // 
        // txtSiet2
        // 
        this.txtSiet2.AllowDrop = true;
        this.txtSiet2.BorderColor = System.Drawing.Color.Black;
        this.txtSiet2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtSiet2.EnableNegativeNumber = false;
        this.txtSiet2.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
        this.txtSiet2.Location = new System.Drawing.Point(114, 323);
        this.txtSiet2.Name = "txtSiet2";
        this.txtSiet2.Size = new System.Drawing.Size(517, 20);
        this.txtSiet2.TabIndex = 2;
        this.txtSiet2.UseAsNumericTextBox = false;
        this.txtSiet2.Visible = false;
        this.txtSiet2.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtSiet2.WaterMarkText = "";
        this.txtSiet2.TextChanged += new System.EventHandler(this.txtSiet2_TextChanged);
        this.txtSiet2.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtSiet2_DragDrop);
        this.txtSiet2.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtSiet2_DragEnter);
        // 
        // btnPrehladavatVyskladanieSift2
        // 
        this.btnPrehladavatVyskladanieSift2.BackColor = System.Drawing.Color.Gainsboro;
        this.btnPrehladavatVyskladanieSift2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnPrehladavatVyskladanieSift2.ImageIndex = 2;
        this.btnPrehladavatVyskladanieSift2.ImageList = this.imgList;
        this.btnPrehladavatVyskladanieSift2.Location = new System.Drawing.Point(637, 12);
        this.btnPrehladavatVyskladanieSift2.Name = "btnPrehladavatVyskladanieSift2";
        this.btnPrehladavatVyskladanieSift2.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)));
        this.btnPrehladavatVyskladanieSift2.Size = new System.Drawing.Size(101, 21);
        this.btnPrehladavatVyskladanieSift2.TabIndex = 3;
        this.btnPrehladavatVyskladanieSift2.Text = "Prehľadávať";
        this.btnPrehladavatVyskladanieSift2.Click += new System.EventHandler((s, e) =>
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = "Vyber dokument(y)";
                ofd.Filter = "Word|*.doc;*.docx|Excel|*.xls;*.xlsx|Text|*.txt|Những tập tin hình ảnh (jpg)|*.jpg|Všetky súbory|*.*";
                ofd.Multiselect = true;
                var Vysledok = ofd.ShowDialog();
                if (Vysledok == DialogResult.OK)
                {
                    var multiFiles = ofd.FileNames;
                    List<string> listall = new List<string>();
                    listall.AddRange(lvFiles.Items.Cast<ListViewItem>().Select(item => item.Text).ToList());

                    for (int i = 0; i < multiFiles.Length; i++)
                    {
                        if (!listall.Contains(multiFiles[i]))
                        {
                            lvFiles.Items.Add(multiFiles[i]);
                        }
                    }
                    RefreshEditFilenameText();
                }
            });
        // 
        // imgList
        // 
        this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
        this.imgList.TransparentColor = System.Drawing.Color.Transparent;
        this.imgList.Images.SetKeyName(0, "1456510574_stock_down.png");
        this.imgList.Images.SetKeyName(1, "1456510582_stock_up.png");
        this.imgList.Images.SetKeyName(2, "1456510533_stock_open.png");
        this.imgList.Images.SetKeyName(3, "add.png");
        this.imgList.Images.SetKeyName(4, "delete.png");
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(12, 198);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(55, 13);
        this.label13.TabIndex = 11;
        this.label13.Text = "Kategó";
        // 
        // cbFolder2
        // 
        this.cbFolder2.BorderColor = System.Drawing.Color.Black;
        this.cbFolder2.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cbFolder2.CrossDisabled = false;
        this.cbFolder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbFolder2.FormattingEnabled = true;
        this.cbFolder2.Location = new System.Drawing.Point(114, 195);
        this.cbFolder2.Name = "cbFolder2";
        this.cbFolder2.Size = new System.Drawing.Size(301, 21);
        this.cbFolder2.TabIndex = 7;
        // 
        // txtPoznamka2
        // 
        this.txtPoznamka2.BorderColor = System.Drawing.Color.Black;
        this.txtPoznamka2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtPoznamka2.EnableNegativeNumber = false;
        this.txtPoznamka2.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
        this.txtPoznamka2.Location = new System.Drawing.Point(114, 222);
        this.txtPoznamka2.Multiline = true;
        this.txtPoznamka2.Name = "txtPoznamka2";
        this.txtPoznamka2.Size = new System.Drawing.Size(301, 45);
        this.txtPoznamka2.TabIndex = 10;
        this.txtPoznamka2.UseAsNumericTextBox = false;
        this.txtPoznamka2.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtPoznamka2.WaterMarkText = "";
        // 
        // label24
        // 
        this.label24.AutoSize = true;
        this.label24.Location = new System.Drawing.Point(12, 224);
        this.label24.Name = "label24";
        this.label24.Size = new System.Drawing.Size(60, 13);
        this.label24.TabIndex = 11;
        this.label24.Text = "Poznámka:";
        // 
        // lbName
        // 
        this.lbName.AutoSize = true;
        this.lbName.Location = new System.Drawing.Point(12, 325);
        this.lbName.Name = "lbName";
        this.lbName.Size = new System.Drawing.Size(87, 13);
        this.lbName.TabIndex = 11;
        this.lbName.Text = "Súbor";
        this.lbName.Visible = false;
        // 
        // btnAddEdit2
        // 
        this.btnAddEdit2.BackColor = System.Drawing.Color.Gainsboro;
        this.btnAddEdit2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnAddEdit2.ImageIndex = 0;
        this.btnAddEdit2.ImageList = this.imgList;
        this.btnAddEdit2.Location = new System.Drawing.Point(530, 244);
        this.btnAddEdit2.Name = "btnAddEdit2";
        this.btnAddEdit2.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)));
        this.btnAddEdit2.Size = new System.Drawing.Size(101, 23);
        this.btnAddEdit2.TabIndex = 11;
        this.btnAddEdit2.Text = "Uložiť";
        this.btnAddEdit2.Click += new System.EventHandler(this.btnAddEdit2_Click);
        // 
        // btnCanel2
        // 
        this.btnCanel2.BackColor = System.Drawing.Color.Gainsboro;
        this.btnCanel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnCanel2.ImageIndex = 1;
        this.btnCanel2.ImageList = this.imgList;
        this.btnCanel2.Location = new System.Drawing.Point(637, 244);
        this.btnCanel2.Name = "btnCanel2";
        this.btnCanel2.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)));
        this.btnCanel2.Size = new System.Drawing.Size(101, 23);
        this.btnCanel2.TabIndex = 12;
        this.btnCanel2.Text = "Zrušiť";
        this.btnCanel2.Click += new System.EventHandler(this.btnCanel2_Click);
        // 
        // errorProvider1
        // 
        this.errorProvider1.ContainerControl = this;
        // 
        // txtNazov2
        // 
        this.txtNazov2.BorderColor = System.Drawing.Color.Black;
        this.txtNazov2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtNazov2.EnableNegativeNumber = false;
        this.txtNazov2.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
        this.txtNazov2.Location = new System.Drawing.Point(114, 169);
        this.txtNazov2.Name = "txtNazov2";
        this.txtNazov2.Size = new System.Drawing.Size(301, 20);
        this.txtNazov2.TabIndex = 6;
        this.txtNazov2.UseAsNumericTextBox = false;
        this.txtNazov2.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtNazov2.WaterMarkText = "";
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(12, 171);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(41, 13);
        this.label7.TabIndex = 11;
        this.label7.Text = "Názov:";
        // 
        // btnDelFolder
        // 
        this.btnDelFolder.BackColor = System.Drawing.Color.Gainsboro;
        this.btnDelFolder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnDelFolder.ImageIndex = 4;
        this.btnDelFolder.ImageList = this.imgList;
        this.btnDelFolder.Location = new System.Drawing.Point(530, 193);
        this.btnDelFolder.Name = "btnDelFolder";
        this.btnDelFolder.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)));
        this.btnDelFolder.Size = new System.Drawing.Size(101, 23);
        this.btnDelFolder.TabIndex = 9;
        this.btnDelFolder.Text = "Zmazať kategóriu";
        this.btnDelFolder.Click += new System.EventHandler((s, e) =>
        {
            if (cbFolder2.SelectedValue.ToString() == "Všeobecné")
            {
                MessageBox.Show("Kategóriu Všeobecné nie je možné zmazať!");
                return;
            }
            DialogResult vysl = MessageBox.Show(string.Format("Chceš zmazať kategóriu {0}?", cbFolder2.Text), "Dokumenty", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (vysl == DialogResult.No) { return; }
            AdoSQLiteSaveDb con = new AdoSQLiteSaveDb();
            con.SetQuery = "DELETE FROM ADO_KategoriaDokumentu WHERE Kategoria=@Kategoria;";
            con.AddParameter("@Kategoria", cbFolder2.SelectedValue);
            con.ExecuteCommand();
            Kategoria();
            MessageBox.Show("Kategória bola zmazaná.", "Dokumenty", MessageBoxButtons.OK, MessageBoxIcon.Information);
        });
        // 
        // btnAddFolder
        // 
        this.btnAddFolder.BackColor = System.Drawing.Color.Gainsboro;
        this.btnAddFolder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnAddFolder.ImageIndex = 3;
        this.btnAddFolder.ImageList = this.imgList;
        this.btnAddFolder.Location = new System.Drawing.Point(423, 193);
        this.btnAddFolder.Name = "btnAddFolder";
        this.btnAddFolder.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)));
        this.btnAddFolder.Size = new System.Drawing.Size(101, 23);
        this.btnAddFolder.TabIndex = 8;
        this.btnAddFolder.Text = "Pridať kategóriu";
        this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
        // 
        // rbFile
        // 
        this.rbFile.AutoSize = true;
        this.rbFile.Checked = true;
        this.rbFile.Location = new System.Drawing.Point(13, 19);
        this.rbFile.Name = "rbFile";
        this.rbFile.Size = new System.Drawing.Size(145, 17);
        this.rbFile.TabIndex = 0;
        this.rbFile.TabStop = true;
        this.rbFile.Text = "Súbor(y)";
        this.rbFile.UseVisualStyleBackColor = true;
        this.rbFile.CheckedChanged += new System.EventHandler(this.rbFile_CheckedChanged);
        // 
        // rbFolder
        // 
        this.rbFolder.AutoSize = true;
        this.rbFolder.Location = new System.Drawing.Point(223, 19);
        this.rbFolder.Name = "rbFolder";
        this.rbFolder.Size = new System.Drawing.Size(256, 17);
        this.rbFolder.TabIndex = 1;
        this.rbFolder.Text = "Priečinok";
        this.rbFolder.UseVisualStyleBackColor = true;
        this.rbFolder.CheckedChanged += new System.EventHandler(this.rbFile_CheckedChanged);
        // 
        // txtFolder
        // 
        this.txtFolder.AllowDrop = true;
        this.txtFolder.BorderColor = System.Drawing.Color.Black;
        this.txtFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtFolder.EnableNegativeNumber = false;
        this.txtFolder.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
        this.txtFolder.Location = new System.Drawing.Point(114, 348);
        this.txtFolder.Name = "txtFolder";
        this.txtFolder.ReadOnly = true;
        this.txtFolder.Size = new System.Drawing.Size(517, 20);
        this.txtFolder.TabIndex = 4;
        this.txtFolder.UseAsNumericTextBox = false;
        this.txtFolder.Visible = false;
        this.txtFolder.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtFolder.WaterMarkText = "";
        this.txtFolder.TextChanged += new System.EventHandler(this.txtSiet2_TextChanged);
        this.txtFolder.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtSiet2_DragDrop);
        this.txtFolder.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtSiet2_DragEnter);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(12, 351);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(85, 13);
        this.label2.TabIndex = 11;
        this.label2.Text = "Priečinok";
        this.label2.Visible = false;
        // 
        // btnShowFolder
        // 
        this.btnShowFolder.BackColor = System.Drawing.Color.Gainsboro;
        this.btnShowFolder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnShowFolder.ImageIndex = 2;
        this.btnShowFolder.Location = new System.Drawing.Point(637, 348);
        this.btnShowFolder.Name = "btnShowFolder";
        this.btnShowFolder.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)));
        this.btnShowFolder.Size = new System.Drawing.Size(101, 21);
        this.btnShowFolder.TabIndex = 5;
        this.btnShowFolder.Text = "Prehľadávať";
        this.btnShowFolder.Visible = false;
        this.btnShowFolder.Click += new System.EventHandler(this.btnShowFolder_Click);
        // 
        // groupBox2
        // 
        this.groupBox2.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.groupBox2.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.groupBox2.BorderRadius = 1;
        this.groupBox2.Controls.Add(this.rbFolder);
        this.groupBox2.Controls.Add(this.rbFile);
        this.groupBox2.Location = new System.Drawing.Point(82, 403);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(517, 56);
        this.groupBox2.TabIndex = 13;
        this.groupBox2.TabStop = false;
        this.groupBox2.Visible = false;
        // 
        // lvFiles
        // 
        this.lvFiles.AllowDrop = true;
        this.lvFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.Subor});
        this.lvFiles.ContextMenuStrip = this.cmsFiles;
        this.lvFiles.Location = new System.Drawing.Point(12, 12);
        this.lvFiles.Name = "lvFiles";
        this.lvFiles.Size = new System.Drawing.Size(619, 151);
        this.lvFiles.TabIndex = 15;
        this.lvFiles.UseCompatibleStateImageBehavior = false;
        this.lvFiles.View = System.Windows.Forms.View.Details;
        this.lvFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvFiles_DragDrop);
        this.lvFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvFiles_DragEnter);
        // 
        // Subor
        // 
        this.Subor.Text = "Súbor(y)";
        this.Subor.Width = 594;
        // 
        // cmsFiles
        // 
        this.cmsFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mnsDelete,
        this.mnsDeleteAll});
        this.cmsFiles.Name = "cmsFiles";
        this.cmsFiles.Size = new System.Drawing.Size(213, 48);
        // 
        // mnsDelete
        // 
        this.mnsDelete.Name = "mnsDelete";
        this.mnsDelete.Size = new System.Drawing.Size(212, 22);
        this.mnsDelete.Text = "Zmazať označený súbor(y)";
        this.mnsDelete.Click += new System.EventHandler((s, e) =>
        {
            DialogResult vysl = MessageBox.Show("Chceš zmazať označený súbor(y)?", "Dokumenty", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (vysl == DialogResult.No) { return; }
            for (int i = lvFiles.Items.Count - 1; i >= 0; i--)
            {
                if (lvFiles.Items[i].Selected) { lvFiles.Items[i].Remove(); }
                continue;
            }
            RefreshEditFilenameText();
        });
        // 
        // mnsDeleteAll
        // 
        this.mnsDeleteAll.Name = "mnsDeleteAll";
        this.mnsDeleteAll.Size = new System.Drawing.Size(212, 22);
        this.mnsDeleteAll.Text = "Zmazať všetky súbory";
        this.mnsDeleteAll.Click += new System.EventHandler((s, e) =>
        {
            DialogResult vysl = MessageBox.Show("Chceš zmazať všetky súbory zo zoznamu?", "Dokumenty", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (vysl == DialogResult.No) { return; }
            for (int i = lvFiles.Items.Count - 1; i >= 0; i--)
            {
                lvFiles.Items[i].Remove();
                continue;
            }
            RefreshEditFilenameText();
        });
        // 
        // RecordEditForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(746, 278);
        this.Controls.Add(this.lvFiles);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.btnDelFolder);
        this.Controls.Add(this.btnAddFolder);
        this.Controls.Add(this.txtNazov2);
        this.Controls.Add(this.btnCanel2);
        this.Controls.Add(this.btnAddEdit2);
        this.Controls.Add(this.txtPoznamka2);
        this.Controls.Add(this.label24);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.lbName);
        this.Controls.Add(this.label7);
        this.Controls.Add(this.label13);
        this.Controls.Add(this.cbFolder2);
        this.Controls.Add(this.btnShowFolder);
        this.Controls.Add(this.btnPrehladavatVyskladanieSift2);
        this.Controls.Add(this.txtFolder);
        this.Controls.Add(this.txtSiet2);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "RecordEditForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "Pridať nový záznam";
        this.Load += new System.EventHandler(this.RecordEditForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.cmsFiles.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private void RecordEditForm_Load(object sender, EventArgs e)
    {

        
            // The combo must be bound before its SelectedValue is assigned below, because the
            // value is matched against the bound rows.
            Kategoria();

            if (Id != -1)
            {
                //update
                AdoSQLite con = new AdoSQLite();
                con.SetConnStringToSaveDb();
                // Sietovka is an alias of SubornyPriecinok, and only the alias is read.
                con.SetQuery = "SELECT ADO_Dokumenty.Nazov, ADO_Dokumenty.Poznamka, ADO_Dokumenty.Folder, ADO_Dokumenty_Rel.SubornyPriecinok AS Sietovka, ADO_Dokumenty_Rel.SubornyPriecinok, ADO_Dokumenty_Rel.IDTypuDokumentu, ADO_Dokumenty_Rel.IDDokumentu FROM ADO_Dokumenty_Rel INNER JOIN ADO_Dokumenty ON ADO_Dokumenty_Rel.IDDokumentu = ADO_Dokumenty.ID WHERE ADO_Dokumenty_Rel.ID=@ID";
                con.AddParameter("@ID", Id);

                var dt = con.ReturnDataTable();

                // Fields come from the first row returned for Id.
                txtSiet2.Text = dt.Rows[0]["Sietovka"].ToString();
                txtNazov2.Text = dt.Rows[0]["Nazov"].ToString();
                cbFolder2.SelectedValue = dt.Rows[0]["Folder"].ToString();
                txtPoznamka2.Text = dt.Rows[0]["Poznamka"].ToString();

                // In edit mode the attached file cannot change. The update in ValidateAndInsert
                // writes only the name, note and category.
                txtSiet2.ReadOnly = true;
                btnPrehladavatVyskladanieSift2.Enabled = false;
                rbFile.Enabled = false;
                rbFolder.Enabled = false;
                lvFiles.Enabled = false;
            }
        
    }

    /// <summary>
    /// Each call binds a fresh DataTable, showing KategoriaNazov and using Kategoria as the value,
    /// then selects Všeobecné as the default. This also resets the selection after an add or
    /// delete.
    /// </summary>
    private void Kategoria()
    {
        AdoSQLite con = new AdoSQLite();
        con.SetConnStringToSaveDb();
        con.SetQuery = "SELECT KategoriaNazov, Kategoria FROM ADO_KategoriaDokumentu;";

        cbFolder2.DataSource = con.ReturnDataTable();
        cbFolder2.ValueMember = "Kategoria";
        cbFolder2.DisplayMember = "KategoriaNazov";
        cbFolder2.SelectedValue = "Všeobecné";
    }

    private void btnCanel2_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnAddEdit2_Click(object sender, EventArgs e)
    {
        ValidateAndInsert();
    }

    private void ValidateAndInsert()
    {
        // Both program checks return silently when false, so nothing is validated or saved.
        if (!tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Dokumenty.ToString())) { return; }
        if (!tpv.fce.EnableEditForUltimateVersion()) { return; }
        errorProvider1.Clear();
        // A name is required only for a single file, because with several files each row takes its
        // own file name.
        if (Id == -1 && rbFile.Checked)
        {
            if (lvFiles.Items.Count == 0)
            {
                errorProvider1.SetError(txtSiet2, "Vyber súbore!");
                return;
            }

            if (lvFiles.Items.Count == 1 && txtNazov2.Text.Length == 0)
            {
                errorProvider1.SetError(txtNazov2, "Vyplň názov dokumentu!");
                return;
            }
        }
        else if (rbFolder.Checked)
        {
            // Reached when the folder option is checked. In edit mode with the file option
            // checked, no field is validated.
            if (!System.IO.Directory.Exists(txtFolder.Text))
            {
                errorProvider1.SetError(txtFolder, "Vyber priečinok!");
                return;
            }
        }



        try
        {
            AdoSQLite Ado = new AdoSQLite();
            Ado.SetConnStringToSaveDb();
            // In add mode every listed file is read fully into memory and inserted inside one
            // transaction.
            if (Id == -1)
            {
                for (int i = 0; i < lvFiles.Items.Count; i++)
                {
                    string Cesta = lvFiles.Items[i].Text;
                    FileInfo File = new System.IO.FileInfo(Cesta);
                    string Text = File.Name;

                    var Soubor = System.IO.File.ReadAllBytes(Cesta);

                    Ado.SetQuery = "INSERT INTO ADO_Dokumenty ( Subor, Nazov, SuborCesta, SuborTyp, SuborVelkost, SuborSize, SuborLastWriteTime, Poznamka, DenVystavenia, DenVyhotovenia, Query_Wizard, Query_WizardLastWriteTime, Folder, TypDownUploadPlugin) SELECT @Subor AS Subor, @Nazov AS Nazov, @SuborCesta AS SuborCesta, @SuborTyp AS SuborTyp, @SuborVelkost AS SuborVelkost, @SuborSize AS SuborSize, @SuborLastWriteTime AS SuborLastWriteTime, @Poznamka AS Poznamka, @DenVystavenia AS DenVystavenia, @DenVyhotovenia AS DenVyhotovenia, @Query_Wizard AS Query_Wizard, @Query_WizardLastWriteTime AS Query_WizardLastWriteTime, @Folder AS Folder, @TypDownUploadPlugin AS TypDownUploadPlugin;";
                    Ado.AddParameter("@Subor", Soubor);
                    // One file uses the typed name; several use the file name with its extension.
                    // For example, C:\docs\plan.xlsx gives plan.xlsx.
                    Ado.AddParameter("@Nazov", lvFiles.Items.Count == 1 ? txtNazov2.Text : System.IO.Path.GetFileName(Text));
                    Ado.AddParameter("@SuborCesta", Cesta);
                    Ado.AddParameter("@SuborTyp", System.IO.Path.GetExtension(Cesta));
                    Ado.AddParameter("@SuborVelkost", tpv.fce.fileSize(Cesta));
                    Ado.AddParameter("@SuborSize", File.Length);
                    Ado.AddParameter("@SuborLastWriteTime", File.LastWriteTime);
                    Ado.AddParameter("@Poznamka", txtPoznamka2.Text);
                    // These columns receive the machine name, Windows user name, program logon
                    // name and current time, whatever their names suggest.
                    Ado.AddParameter("@DenVystavenia", System.Environment.MachineName);
                    Ado.AddParameter("@DenVyhotovenia", System.Environment.UserName);
                    Ado.AddParameter("@Query_Wizard", tpv.App.LogonName);
                    Ado.AddParameter("@Query_WizardLastWriteTime", DateTime.Now);
                    Ado.AddParameter("@Folder", cbFolder2.SelectedValue);
                    Ado.AddParameter("@TypDownUploadPlugin", 2);

                    Ado.ExcecuteCommandTransaction();
                }

                // Reached only after every file has been inserted; an exception in the loop jumps
                // to the catch block before this call.
                Ado.ConfirmTransaction();
                //log
                tpv.log vysl = new tpv.log(this.Text, (int)tpv.LogEnum.Pripojenie_k_produktu, (int)tpv.LogEnum.Pridavanie, Id);
                vysl.UlozitLog();

                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                //update
                Ado.SetQuery = "UPDATE ADO_Dokumenty SET Nazov = @Nazov, Poznamka = @Poznamka, Folder = @Folder WHERE ID IN (SELECT IDDokumentu FROM ADO_Dokumenty_Rel WHERE ID = @ID)";
                Ado.AddParameter("@Nazov", txtNazov2.Text);
                Ado.AddParameter("@Poznamka", txtPoznamka2.Text);
                Ado.AddParameter("@Folder", cbFolder2.SelectedValue);
                Ado.AddParameter("@ID", Id);
                Ado.ExecuteCommand();
                //log
                tpv.log vysl = new tpv.log(this.Text, (int)tpv.LogEnum.Pripojenie_k_produktu, (int)tpv.LogEnum.Editacia, Id);
                vysl.UlozitLog();

                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        catch (Exception ex)
        {
            // The exception is handed to ErrToLog and DialogResult stays unset, so the dialog
            // remains open.
            tpv.ErrToLog Err = new tpv.ErrToLog(ex, this.Text, true, "Dokumenty");
        }
    }

    /// <summary>
    /// Shared by txtSiet2 and txtFolder; only the first dropped path is kept, and sender is cast to
    /// TextBox.
    /// </summary>
    private void txtSiet2_DragDrop(object sender, DragEventArgs e)
    {
        string[] text = (string[])e.Data.GetData(DataFormats.FileDrop);
        TextBox box = (TextBox)sender;
        if (text.Length > 0)
        {
            box.Text = text[0];
        }
    }

    private void txtSiet2_DragEnter(object sender, DragEventArgs e)
    {
        // Only dropped file lists get the Copy effect; other data leaves the effect unchanged.
        if (e.Data.GetDataPresent(DataFormats.FileDrop))
        {
            e.Effect = DragDropEffects.Copy;
        }
    }

    private void txtSiet2_TextChanged(object sender, EventArgs e)
    {
        // Shared with txtFolder but always tests txtSiet2. When that text names an existing file,
        // the name box gets its file name.
        if (System.IO.File.Exists(txtSiet2.Text))
        {
            txtNazov2.Text = System.IO.Path.GetFileName(txtSiet2.Text);
        }
    }

    private void btnAddFolder_Click(object sender, EventArgs e)
    {
        InputBoxResult vysl = InputBox.Show("Zadaj názov priečinka:", "Dokumenty", "");
        if (vysl.ReturnCode == DialogResult.OK)
        {
            // An empty name is rejected before any database call.
            if (vysl.Text == string.Empty)
            {
                MessageBox.Show("Nie je zadaný názov priečinka!", "Dokumenty", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            AdoSQLite con = new AdoSQLite();
            con.SetConnStringToSaveDb();
            // Duplicates are detected by an exact match on KategoriaNazov, so a count above zero
            // stops the insert.
            con.SetQuery = "SELECT COUNT(KategoriaNazov) AS Pocet FROM ADO_KategoriaDokumentu WHERE KategoriaNazov=@KategoriaNazov";
            con.AddParameter("@KategoriaNazov", vysl.Text);
            var pocet = con.ReturnIntOneValue();

            if (pocet > 0)
            {
                MessageBox.Show("Priečinok existuje!", "Dokumenty", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // The same text is stored as both the display name and the value.
            con.SetQuery = "INSERT INTO ADO_KategoriaDokumentu ( KategoriaNazov, Kategoria ) SELECT @KategoriaNazov AS KategoriaNazov, @Kategoria AS Kategoria;";
            con.AddParameter("@KategoriaNazov", vysl.Text);
            con.AddParameter("@Kategoria", vysl.Text);
            con.ExecuteCommand();
            Kategoria();
            // Kategoria reselects Všeobecné, so the new category is selected again by its text.
            cbFolder2.Text = vysl.Text;

        }
    }

    private void btnShowFolder_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog dialog = new FolderBrowserDialog();
        // The dialog result is not checked. A cancelled new dialog leaves SelectedPath empty, and
        // ValidateAndInsert then rejects the folder.
        dialog.ShowDialog();
        txtFolder.Text = dialog.SelectedPath;
    }

    /// <summary>
    /// Handles both radio buttons and switches input between the file controls and the folder
    /// controls according to rbFile.
    /// </summary>
    private void rbFile_CheckedChanged(object sender, EventArgs e)
    {
        txtSiet2.ReadOnly = !rbFile.Checked;
        txtNazov2.ReadOnly = !rbFile.Checked;
        btnPrehladavatVyskladanieSift2.Enabled = rbFile.Checked;
        txtFolder.ReadOnly = rbFile.Checked;
        txtNazov2.ReadOnly = !rbFile.Checked;
        btnShowFolder.Enabled = !rbFile.Checked;
    }

    private void lvFiles_DragEnter(object sender, DragEventArgs e)
    {
        // Setting None explicitly refuses drops that are not file lists.
        if (e.Data.GetDataPresent(DataFormats.FileDrop))
        {
            e.Effect = DragDropEffects.Copy;
        }
        else
        {
            e.Effect = DragDropEffects.None;
        }
    }

    private void lvFiles_DragDrop(object sender, DragEventArgs e)
    {
        if (e.Data.GetDataPresent(DataFormats.FileDrop))
        {
            string[] text = (string[])e.Data.GetData(DataFormats.FileDrop);

            List<string> listall = new List<string>();
            // Snapshot of the current paths; a dropped path is skipped only on an exact,
            // case-sensitive string match.
            listall.AddRange(lvFiles.Items.Cast<ListViewItem>().Select(item => item.Text).ToList());

            foreach (var t1 in text)
            {
                var filename = System.IO.Path.GetFileNameWithoutExtension(t1);
                if (!listall.Contains(t1))
                {
                    var lv = new ListViewItem(t1);
                    // Tag holds the same path as the item text.
                    lv.Tag = t1;
                    lvFiles.Items.Add(lv);
                }
            }
            RefreshEditFilenameText();
        }
    }

    /// <summary>
    /// With exactly one file the name box is enabled and prefilled with the file name, for example
    /// report.docx. With zero or several files it is cleared and disabled, matching the naming rule
    /// in ValidateAndInsert.
    /// </summary>
    private void RefreshEditFilenameText()
    {
        if (lvFiles.Items.Count == 1)
        {
            txtNazov2.Enabled = true;
            txtNazov2.ReadOnly = false;
            FileInfo File = new System.IO.FileInfo(lvFiles.Items[0].Text);
            txtNazov2.Text = File.Name;
        }
        else
        {
            txtNazov2.Text = string.Empty;
            txtNazov2.Enabled = false;
            txtNazov2.ReadOnly = true;
        }
    }
}
