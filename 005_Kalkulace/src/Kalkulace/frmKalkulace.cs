/*
 * Builds the form's controls (two tabs, header fields, grids, menus, context menu) and wires their
 * events to the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml.Serialization;
using tpv;
using TpvControls;
using Profily;
using OhybTr;
using alderel;
using Stehovani;
using DgvFilterPopup;

namespace Kalkulace
{
    public partial class frmKalkulace : Form
    {
        /// <summary>
        /// Layout is suspended before the property assignments and resumed at the end, so each
        /// control is laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKalkulace));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle listingStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle attrStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage2 = new System.Windows.Forms.TabPage();
            panel1 = new System.Windows.Forms.Panel();
            uc_SouboryGrid1 = new tpv.uc_SouboryGrid();
            btnUkazka = new MyButton();
            imageList1 = new System.Windows.Forms.ImageList(components);
            btnPridat = new MyButton();
            lblSeznamSouboru = new System.Windows.Forms.Label();
            cboZakaznik = new MyComboBox();
            label1 = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            label3 = new System.Windows.Forms.Label();
            lblPoznamka = new System.Windows.Forms.Label();
            lblNahled = new System.Windows.Forms.Label();
            lblNazev = new System.Windows.Forms.Label();
            lblCisOp = new System.Windows.Forms.Label();
            lblCisVykr = new System.Windows.Forms.Label();
            lblCisZak = new System.Windows.Forms.Label();
            lblRozmer = new System.Windows.Forms.Label();
            txtRozmerD = new MyTextBox();
            txtMaterial = new MyTextBox();
            txtPozn = new MyTextBox();
            btnRemoveImage = new MyButton();
            btnLoadImage = new MyButton();
            txtRozmerC = new MyTextBox();
            txtRozmerB = new MyTextBox();
            txtRozmerA = new MyTextBox();
            txtNazev = new MyTextBox();
            txtCisOp = new MyTextBox();
            txtCisVykr = new MyTextBox();
            txtCisZak = new MyTextBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            dgvPrintHeader = new System.Windows.Forms.DataGridView();
            dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvPrintHeaderP = new System.Windows.Forms.DataGridView();
            Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabPage1 = new System.Windows.Forms.TabPage();
            lblUpozorneni = new System.Windows.Forms.Label();
            dgvCelkem = new MyDataGridView();
            Col_NazevListu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Ks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_NazevSestavy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_CVykr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Zpracoval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Dne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Empty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_CelkemNh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_VykonyBezR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_VykonyVcR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_VykonyVcRZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_MatCelk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_MatCelkVcR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Kooperace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Doprava = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_CenaBezRZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_CenaVcRbezZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_CenaVcRaZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_CenaHutni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_CistHm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_CenaKcKg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Poznamka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            nazevModuluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            SoubortoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemOtevrit = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemUlozit = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemUlozitJako = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItemrRecentItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItemNacistKalkZModulu = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItemVypsatKooperace = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemVypsatHutniMat = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemVypsatOstMat = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemVypsatDopravu = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemVypsatVse = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            exportDoExceluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemExportDoXlsx = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemExportKalkPostup = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemExportODS = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItemZavrit = new System.Windows.Forms.ToolStripMenuItem();
            testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            VypocettoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            NovyPostuptoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            postupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            přečíslovatOperaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            kopírovatPostupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            odstranitPostupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            prejmenovatZáložkuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            obnovitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            zavřítToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            zmenaJednotkyVykonuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            nastaveniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemRestoration = new System.Windows.Forms.ToolStripMenuItem();
            videoukazkaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            novýPostupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            kopírovatPostupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            odstranitPostupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            prejmZalozkuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemKopirovatDoJineKalkulace = new System.Windows.Forms.ToolStripMenuItem();
            chkVysledekDoRadku = new System.Windows.Forms.CheckBox();
            chkShowSazba = new System.Windows.Forms.CheckBox();
            chkShowTBC = new System.Windows.Forms.CheckBox();
            label2 = new System.Windows.Forms.Label();
            chkShowPozn = new System.Windows.Forms.CheckBox();
            chkShowCelkem = new System.Windows.Forms.CheckBox();
            chkShowPoz = new System.Windows.Forms.CheckBox();
            chkCountTBC = new System.Windows.Forms.CheckBox();
            chkZobrazitSazby = new System.Windows.Forms.CheckBox();
            chkShow_col_EnableRow = new System.Windows.Forms.CheckBox();
            cboMena = new MyComboBox();
            mylblGradient1 = new MylblGradient();
            mylblGradient2 = new MylblGradient();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            chkAktualizovatSazby = new System.Windows.Forms.CheckBox();
            chkHutniCelkem = new System.Windows.Forms.CheckBox();
            chkHutniPodrobne = new System.Windows.Forms.CheckBox();
            btnInsertImageFromClipboard = new TpvControls.MyButton();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            tabControl1.SuspendLayout();
            tabPage2.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvPrintHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvPrintHeaderP)).BeginInit();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvCelkem)).BeginInit();
            menuStrip1.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Location = new System.Drawing.Point(3, 31);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(928, 558);
            tabControl1.TabIndex = 0;
            tabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(tabControl1_MouseClick);
            tabControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(tabControl1_MouseDoubleClick);
            tabControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(tabControl1_MouseDown);
            tabControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(tabControl1_MouseMove);
            tabControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(tabControl1_MouseUp);
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.SystemColors.Control;
            tabPage2.Controls.Add(panel1);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(920, 532);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Сборка";
            // 
            // panel1
            // 
            panel1.Controls.Add(btnInsertImageFromClipboard);
            panel1.Controls.Add(uc_SouboryGrid1);
            panel1.Controls.Add(btnUkazka);
            panel1.Controls.Add(btnPridat);
            panel1.Controls.Add(lblSeznamSouboru);
            panel1.Controls.Add(cboZakaznik);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(button1);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(lblPoznamka);
            panel1.Controls.Add(lblNahled);
            panel1.Controls.Add(lblNazev);
            panel1.Controls.Add(lblCisOp);
            panel1.Controls.Add(lblCisVykr);
            panel1.Controls.Add(lblCisZak);
            panel1.Controls.Add(lblRozmer);
            panel1.Controls.Add(txtRozmerD);
            panel1.Controls.Add(txtMaterial);
            panel1.Controls.Add(txtPozn);
            panel1.Controls.Add(btnRemoveImage);
            panel1.Controls.Add(btnLoadImage);
            panel1.Controls.Add(txtRozmerC);
            panel1.Controls.Add(txtRozmerB);
            panel1.Controls.Add(txtRozmerA);
            panel1.Controls.Add(txtNazev);
            panel1.Controls.Add(txtCisOp);
            panel1.Controls.Add(txtCisVykr);
            panel1.Controls.Add(txtCisZak);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(dgvPrintHeader);
            panel1.Controls.Add(dgvPrintHeaderP);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(914, 526);
            panel1.TabIndex = 0;
            // 
            // uc_SouboryGrid1
            // 
            uc_SouboryGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            uc_SouboryGrid1.bZmena = false;
            uc_SouboryGrid1.Location = new System.Drawing.Point(3, 154);
            uc_SouboryGrid1.Name = "uc_SouboryGrid1";
            uc_SouboryGrid1.Size = new System.Drawing.Size(908, 369);
            uc_SouboryGrid1.TabIndex = 127;
            // 
            // btnUkazka
            // 
            btnUkazka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnUkazka.BackColor = System.Drawing.Color.Gainsboro;
            btnUkazka.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnUkazka.ImageIndex = 0;
            btnUkazka.ImageList = imageList1;
            btnUkazka.Location = new System.Drawing.Point(606, 4);
            btnUkazka.Name = "btnUkazka";
            btnUkazka.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)
                        | TpvControls.Corners.All)));
            btnUkazka.Size = new System.Drawing.Size(101, 23);
            btnUkazka.TabIndex = 2;
            btnUkazka.Text = "генеральный план";
            btnUkazka.Visible = false;
            btnUkazka.Click += new System.EventHandler(btnUkazka_Click);
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "images.png");
            imageList1.Images.SetKeyName(1, "green-plus-symbol.png");
            imageList1.Images.SetKeyName(2, "Delete-icon2.PNG");
            imageList1.Images.SetKeyName(3, "Copy-icon.png");
            // 
            // btnPridat
            // 
            btnPridat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnPridat.BackColor = System.Drawing.Color.Gainsboro;
            btnPridat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPridat.ImageIndex = 1;
            btnPridat.ImageList = imageList1;
            btnPridat.Location = new System.Drawing.Point(789, 125);
            btnPridat.Name = "btnPridat";
            btnPridat.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)
                        | TpvControls.Corners.All)));
            btnPridat.Size = new System.Drawing.Size(122, 23);
            btnPridat.TabIndex = 126;
            btnPridat.Text = " Добавить в сборку";
            btnPridat.Click += new System.EventHandler(btnPridat_Click);
            // 
            // lblSeznamSouboru
            // 
            lblSeznamSouboru.AutoSize = true;
            lblSeznamSouboru.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblSeznamSouboru.Location = new System.Drawing.Point(16, 135);
            lblSeznamSouboru.Name = "lblSeznamSouboru";
            lblSeznamSouboru.Size = new System.Drawing.Size(104, 13);
            lblSeznamSouboru.TabIndex = 125;
            lblSeznamSouboru.Text = "Список файлов...";
            // 
            // cboZakaznik
            // 
            cboZakaznik.BorderColor = System.Drawing.Color.Black;
            cboZakaznik.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            cboZakaznik.CrossDisabled = false;
            cboZakaznik.FormattingEnabled = true;
            cboZakaznik.ItemHeight = 14;
            cboZakaznik.Location = new System.Drawing.Point(400, 37);
            cboZakaznik.Name = "cboZakaznik";
            cboZakaznik.Size = new System.Drawing.Size(200, 20);
            cboZakaznik.TabIndex = 116;
            cboZakaznik.Tag = "BomKalkulaceZakaznik";
            cboZakaznik.SelectedValueChanged += new System.EventHandler(cboZakaznik_SelectedValueChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(337, 41);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 13);
            label1.TabIndex = 123;
            label1.Text = "Клиенты ";
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(606, 33);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 65;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(337, 59);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(44, 13);
            label3.TabIndex = 103;
            label3.Text = "Mенеджер";
            // 
            // lblPoznamka
            // 
            lblPoznamka.AutoSize = true;
            lblPoznamka.Location = new System.Drawing.Point(338, 77);
            lblPoznamka.Name = "lblPoznamka";
            lblPoznamka.Size = new System.Drawing.Size(57, 13);
            lblPoznamka.TabIndex = 102;
            lblPoznamka.Text = "Спецусловия";
            // 
            // lblNahled
            // 
            lblNahled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblNahled.AutoSize = true;
            lblNahled.Location = new System.Drawing.Point(682, 4);
            lblNahled.Name = "lblNahled";
            lblNahled.Size = new System.Drawing.Size(41, 13);
            lblNahled.TabIndex = 119;
            lblNahled.Text = "превью";
            // 
            // lblNazev
            // 
            lblNazev.AutoSize = true;
            lblNazev.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblNazev.Location = new System.Drawing.Point(18, 20);
            lblNazev.Name = "lblNazev";
            lblNazev.Size = new System.Drawing.Size(52, 13);
            lblNazev.TabIndex = 101;
            lblNazev.Text = "Название";
            // 
            // lblCisOp
            // 
            lblCisOp.AutoSize = true;
            lblCisOp.Location = new System.Drawing.Point(16, 77);
            lblCisOp.Name = "lblCisOp";
            lblCisOp.Size = new System.Drawing.Size(59, 13);
            lblCisOp.TabIndex = 104;
            lblCisOp.Text = "Чертеж №";
            // 
            // lblCisVykr
            // 
            lblCisVykr.AutoSize = true;
            lblCisVykr.Location = new System.Drawing.Point(16, 58);
            lblCisVykr.Name = "lblCisVykr";
            lblCisVykr.Size = new System.Drawing.Size(57, 13);
            lblCisVykr.TabIndex = 105;
            lblCisVykr.Text = "Артикул №";
            // 
            // lblCisZak
            // 
            lblCisZak.AutoSize = true;
            lblCisZak.Location = new System.Drawing.Point(16, 39);
            lblCisZak.Name = "lblCisZak";
            lblCisZak.Size = new System.Drawing.Size(59, 13);
            lblCisZak.TabIndex = 106;
            lblCisZak.Text = "Кол-во на 1 шт";
            // 
            // lblRozmer
            // 
            lblRozmer.AutoSize = true;
            lblRozmer.Location = new System.Drawing.Point(338, 20);
            lblRozmer.Name = "lblRozmer";
            lblRozmer.Size = new System.Drawing.Size(43, 13);
            lblRozmer.TabIndex = 113;
            lblRozmer.Text = "Размеры";
            // 
            // txtRozmerD
            // 
            txtRozmerD.BorderColor = System.Drawing.Color.Black;
            txtRozmerD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRozmerD.EnableNegativeNumber = false;
            txtRozmerD.InputType = TpvControls.MyTextBox.InputTypeEnum.Any;
            txtRozmerD.Location = new System.Drawing.Point(547, 18);
            txtRozmerD.MaxValue = int.MaxValue;
            txtRozmerD.Name = "txtRozmerD";
            txtRozmerD.Size = new System.Drawing.Size(53, 20);
            txtRozmerD.TabIndex = 115;
            txtRozmerD.Tag = "BomKalkulaceRozmerD";
            txtRozmerD.UseAsNumericTextBox = true;
            txtRozmerD.WaterMarkColor = System.Drawing.Color.Gray;
            txtRozmerD.WaterMarkText = "";
            txtRozmerD.TextChanged += new System.EventHandler(txtNazev_TextChanged);
            // 
            // txtMaterial
            // 
            txtMaterial.BorderColor = System.Drawing.Color.Black;
            txtMaterial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMaterial.EnableNegativeNumber = false;
            txtMaterial.InputType = TpvControls.MyTextBox.InputTypeEnum.Any;
            txtMaterial.Location = new System.Drawing.Point(400, 56);
            txtMaterial.MaxValue = int.MaxValue;
            txtMaterial.Multiline = true;
            txtMaterial.Name = "txtMaterial";
            txtMaterial.Size = new System.Drawing.Size(200, 20);
            txtMaterial.TabIndex = 117;
            txtMaterial.Tag = "BomKalkulaceMaterial";
            txtMaterial.UseAsNumericTextBox = false;
            txtMaterial.WaterMarkColor = System.Drawing.Color.Gray;
            txtMaterial.WaterMarkText = "";
            txtMaterial.TextChanged += new System.EventHandler(txtNazev_TextChanged);
            // 
            // txtPozn
            // 
            txtPozn.BorderColor = System.Drawing.Color.Black;
            txtPozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPozn.EnableNegativeNumber = false;
            txtPozn.InputType = TpvControls.MyTextBox.InputTypeEnum.Any;
            txtPozn.Location = new System.Drawing.Point(400, 75);
            txtPozn.MaxValue = int.MaxValue;
            txtPozn.Multiline = true;
            txtPozn.Name = "txtPozn";
            txtPozn.Size = new System.Drawing.Size(200, 20);
            txtPozn.TabIndex = 118;
            txtPozn.Tag = "BomKalkulacePoznamka";
            txtPozn.UseAsNumericTextBox = false;
            txtPozn.WaterMarkColor = System.Drawing.Color.Gray;
            txtPozn.WaterMarkText = "";
            txtPozn.TextChanged += new System.EventHandler(txtNazev_TextChanged);
            // 
            // btnRemoveImage
            // 
            btnRemoveImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnRemoveImage.BackColor = System.Drawing.Color.Gainsboro;
            btnRemoveImage.ImageIndex = 2;
            btnRemoveImage.ImageList = imageList1;
            btnRemoveImage.Location = new System.Drawing.Point(700, 73);
            btnRemoveImage.Name = "btnRemoveImage";
            btnRemoveImage.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)
                        | TpvControls.Corners.All)));
            btnRemoveImage.Size = new System.Drawing.Size(23, 23);
            btnRemoveImage.TabIndex = 122;
            btnRemoveImage.TabStop = false;
            toolTip1.SetToolTip(btnRemoveImage, "Удалить чертеж");
            btnRemoveImage.Click += new System.EventHandler(btnRemoveImage_Click);
            // 
            // btnLoadImage
            // 
            btnLoadImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnLoadImage.BackColor = System.Drawing.Color.Gainsboro;
            btnLoadImage.ImageIndex = 1;
            btnLoadImage.ImageList = imageList1;
            btnLoadImage.Location = new System.Drawing.Point(700, 23);
            btnLoadImage.Name = "btnLoadImage";
            btnLoadImage.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)
                        | TpvControls.Corners.All)));
            btnLoadImage.Size = new System.Drawing.Size(23, 23);
            btnLoadImage.TabIndex = 121;
            btnLoadImage.TabStop = false;
            toolTip1.SetToolTip(btnLoadImage, "Открыть файл");
            btnLoadImage.Click += new System.EventHandler(btnLoadImage_Click);
            // 
            // txtRozmerC
            // 
            txtRozmerC.BorderColor = System.Drawing.Color.Black;
            txtRozmerC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRozmerC.EnableNegativeNumber = false;
            txtRozmerC.InputType = TpvControls.MyTextBox.InputTypeEnum.Any;
            txtRozmerC.Location = new System.Drawing.Point(498, 18);
            txtRozmerC.MaxValue = int.MaxValue;
            txtRozmerC.Name = "txtRozmerC";
            txtRozmerC.Size = new System.Drawing.Size(50, 20);
            txtRozmerC.TabIndex = 114;
            txtRozmerC.Tag = "BomKalkulaceRozmerC";
            txtRozmerC.UseAsNumericTextBox = true;
            txtRozmerC.WaterMarkColor = System.Drawing.Color.Gray;
            txtRozmerC.WaterMarkText = "";
            txtRozmerC.TextChanged += new System.EventHandler(txtNazev_TextChanged);
            // 
            // txtRozmerB
            // 
            txtRozmerB.BorderColor = System.Drawing.Color.Black;
            txtRozmerB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRozmerB.EnableNegativeNumber = false;
            txtRozmerB.InputType = TpvControls.MyTextBox.InputTypeEnum.Any;
            txtRozmerB.Location = new System.Drawing.Point(449, 18);
            txtRozmerB.MaxValue = int.MaxValue;
            txtRozmerB.Name = "txtRozmerB";
            txtRozmerB.Size = new System.Drawing.Size(50, 20);
            txtRozmerB.TabIndex = 112;
            txtRozmerB.Tag = "BomKalkulaceRozmerB";
            txtRozmerB.UseAsNumericTextBox = true;
            txtRozmerB.WaterMarkColor = System.Drawing.Color.Gray;
            txtRozmerB.WaterMarkText = "";
            txtRozmerB.TextChanged += new System.EventHandler(txtNazev_TextChanged);
            // 
            // txtRozmerA
            // 
            txtRozmerA.BorderColor = System.Drawing.Color.Black;
            txtRozmerA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRozmerA.EnableNegativeNumber = false;
            txtRozmerA.InputType = TpvControls.MyTextBox.InputTypeEnum.Any;
            txtRozmerA.Location = new System.Drawing.Point(400, 18);
            txtRozmerA.MaxValue = int.MaxValue;
            txtRozmerA.Name = "txtRozmerA";
            txtRozmerA.Size = new System.Drawing.Size(50, 20);
            txtRozmerA.TabIndex = 111;
            txtRozmerA.Tag = "BomKalkulaceRozmerA";
            txtRozmerA.UseAsNumericTextBox = true;
            txtRozmerA.WaterMarkColor = System.Drawing.Color.Gray;
            txtRozmerA.WaterMarkText = "";
            txtRozmerA.TextChanged += new System.EventHandler(txtNazev_TextChanged);
            // 
            // txtNazev
            // 
            txtNazev.BorderColor = System.Drawing.Color.Black;
            txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtNazev.EnableNegativeNumber = false;
            txtNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.Any;
            txtNazev.Location = new System.Drawing.Point(99, 18);
            txtNazev.MaxValue = int.MaxValue;
            txtNazev.Name = "txtNazev";
            txtNazev.Size = new System.Drawing.Size(220, 20);
            txtNazev.TabIndex = 107;
            txtNazev.Tag = "BomKalkulaceNazev";
            txtNazev.UseAsNumericTextBox = false;
            txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
            txtNazev.WaterMarkText = "";
            txtNazev.TextChanged += new System.EventHandler(txtNazev_TextChanged);
            // 
            // txtCisOp
            // 
            txtCisOp.BorderColor = System.Drawing.Color.Black;
            txtCisOp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCisOp.EnableNegativeNumber = false;
            txtCisOp.InputType = TpvControls.MyTextBox.InputTypeEnum.Int;
            txtCisOp.Location = new System.Drawing.Point(99, 75);
            txtCisOp.MaxValue = int.MaxValue;
            txtCisOp.Name = "txtCisOp";
            txtCisOp.Size = new System.Drawing.Size(220, 20);
            txtCisOp.TabIndex = 110;
            txtCisOp.Tag = "BomKalkulaceCisOp";
            txtCisOp.UseAsNumericTextBox = true;
            txtCisOp.WaterMarkColor = System.Drawing.Color.Gray;
            txtCisOp.WaterMarkText = "";
            txtCisOp.TextChanged += new System.EventHandler(txtNazev_TextChanged);
            // 
            // txtCisVykr
            // 
            txtCisVykr.BorderColor = System.Drawing.Color.Black;
            txtCisVykr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCisVykr.EnableNegativeNumber = false;
            txtCisVykr.InputType = TpvControls.MyTextBox.InputTypeEnum.Any;
            txtCisVykr.Location = new System.Drawing.Point(99, 56);
            txtCisVykr.MaxValue = int.MaxValue;
            txtCisVykr.Name = "txtCisVykr";
            txtCisVykr.Size = new System.Drawing.Size(220, 20);
            txtCisVykr.TabIndex = 109;
            txtCisVykr.Tag = "BomKalkulaceCisVykr";
            txtCisVykr.UseAsNumericTextBox = false;
            txtCisVykr.WaterMarkColor = System.Drawing.Color.Gray;
            txtCisVykr.WaterMarkText = "";
            txtCisVykr.TextChanged += new System.EventHandler(txtNazev_TextChanged);
            // 
            // txtCisZak
            // 
            txtCisZak.BorderColor = System.Drawing.Color.Black;
            txtCisZak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCisZak.EnableNegativeNumber = false;
            txtCisZak.InputType = TpvControls.MyTextBox.InputTypeEnum.Any;
            txtCisZak.Location = new System.Drawing.Point(99, 37);
            txtCisZak.MaxValue = int.MaxValue;
            txtCisZak.Name = "txtCisZak";
            txtCisZak.Size = new System.Drawing.Size(220, 20);
            txtCisZak.TabIndex = 108;
            txtCisZak.Tag = "BomKalkulaceCisZak";
            txtCisZak.UseAsNumericTextBox = false;
            txtCisZak.WaterMarkColor = System.Drawing.Color.Gray;
            txtCisZak.WaterMarkText = "";
            txtCisZak.TextChanged += new System.EventHandler(txtNazev_TextChanged);
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox1.Location = new System.Drawing.Point(729, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(180, 92);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 120;
            pictureBox1.TabStop = false;
            pictureBox1.Click += new System.EventHandler(pictureBox1_Click);
            // 
            // dgvPrintHeader
            // 
            dgvPrintHeader.AllowUserToAddRows = false;
            dgvPrintHeader.AllowUserToDeleteRows = false;
            dgvPrintHeader.BackgroundColor = System.Drawing.Color.White;
            dgvPrintHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPrintHeader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn7, dataGridViewTextBoxColumn8, dataGridViewTextBoxColumn9, dataGridViewTextBoxColumn10, dataGridViewTextBoxColumn11 });
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvPrintHeader.DefaultCellStyle = dataGridViewCellStyle1;
            dgvPrintHeader.Location = new System.Drawing.Point(3, 101);
            dgvPrintHeader.Name = "dgvPrintHeader";
            dgvPrintHeader.ReadOnly = true;
            dgvPrintHeader.RowHeadersVisible = false;
            dgvPrintHeader.RowTemplate.Height = 16;
            dgvPrintHeader.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvPrintHeader.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dgvPrintHeader.Size = new System.Drawing.Size(630, 158);
            dgvPrintHeader.TabIndex = 129;
            dgvPrintHeader.Visible = false;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewTextBoxColumn7.FillWeight = 129.0323F;
            dataGridViewTextBoxColumn7.HeaderText = "Название";
            dataGridViewTextBoxColumn7.Name = "Column1";
            dataGridViewTextBoxColumn7.ReadOnly = true;
            dataGridViewTextBoxColumn7.Width = 116;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewTextBoxColumn8.FillWeight = 124.6945F;
            dataGridViewTextBoxColumn8.HeaderText = "Шифр";
            dataGridViewTextBoxColumn8.MinimumWidth = 50;
            dataGridViewTextBoxColumn8.Name = "Column2";
            dataGridViewTextBoxColumn8.ReadOnly = true;
            dataGridViewTextBoxColumn8.Width = 112;
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewTextBoxColumn9.FillWeight = 10.3397F;
            dataGridViewTextBoxColumn9.HeaderText = "";
            dataGridViewTextBoxColumn9.Name = "Column3";
            dataGridViewTextBoxColumn9.ReadOnly = true;
            dataGridViewTextBoxColumn9.Width = 9;
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewTextBoxColumn10.FillWeight = 132.6378F;
            dataGridViewTextBoxColumn10.HeaderText = "Клиент";
            dataGridViewTextBoxColumn10.Name = "Column4";
            dataGridViewTextBoxColumn10.ReadOnly = true;
            dataGridViewTextBoxColumn10.Width = 119;
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewTextBoxColumn11.FillWeight = 127.7448F;
            dataGridViewTextBoxColumn11.HeaderText = "Чертеж";
            dataGridViewTextBoxColumn11.MinimumWidth = 50;
            dataGridViewTextBoxColumn11.Name = "Column5";
            dataGridViewTextBoxColumn11.ReadOnly = true;
            dataGridViewTextBoxColumn11.Width = 115;
            // 
            // dgvPrintHeaderP
            // 
            dgvPrintHeaderP.AllowUserToAddRows = false;
            dgvPrintHeaderP.AllowUserToDeleteRows = false;
            dgvPrintHeaderP.BackgroundColor = System.Drawing.Color.White;
            dgvPrintHeaderP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPrintHeaderP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6, Column7, Column8 });
            listingStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            listingStyle1.BackColor = System.Drawing.SystemColors.Window;
            listingStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            listingStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            listingStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            listingStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            listingStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvPrintHeaderP.DefaultCellStyle = listingStyle1;
            dgvPrintHeaderP.Location = new System.Drawing.Point(483, 102);
            dgvPrintHeaderP.Name = "dgvPrintHeaderP";
            dgvPrintHeaderP.ReadOnly = true;
            dgvPrintHeaderP.RowHeadersVisible = false;
            dgvPrintHeaderP.RowTemplate.Height = 16;
            dgvPrintHeaderP.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvPrintHeaderP.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dgvPrintHeaderP.Size = new System.Drawing.Size(714, 158);
            dgvPrintHeaderP.TabIndex = 130;
            dgvPrintHeaderP.Visible = false;
            // 
            // Column1
            // 
            Column1.HeaderText = "Название";
            Column1.Name = "Название";
            Column1.ReadOnly = true;
            Column1.Width = 80;
            // 
            // Column2
            // 
            Column2.HeaderText = "Шифр";
            Column2.Name = "Шифр";
            Column2.ReadOnly = true;
            Column2.Width = 70;
            // 
            // Column3
            // 
            Column3.FillWeight = 10.3397F;
            Column3.HeaderText = "";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Width = 9;
            // 
            // Column4
            // 
            Column4.HeaderText = "Клиент";
            Column4.Name = "Клиент";
            Column4.ReadOnly = true;
            // 
            // Column5
            // 
            Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Column5.FillWeight = 127.7448F;
            Column5.HeaderText = "Чертеж";
            Column5.Name = "Чертеж";
            Column5.ReadOnly = true;
            // 
            // Column6
            // 
            Column6.FillWeight = 10.55987F;
            Column6.HeaderText = "";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            Column6.Width = 10;
            // 
            // Column7
            // 
            Column7.FillWeight = 135.1343F;
            Column7.HeaderText = "Клиент";
            Column7.Name = "Клиент";
            Column7.ReadOnly = true;
            Column7.Width = 80;
            // 
            // Column8
            // 
            Column8.FillWeight = 129.8568F;
            Column8.HeaderText = "Чертеж";
            Column8.Name = "Чертеж";
            Column8.ReadOnly = true;
            Column8.Width = 80;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.Color.Transparent;
            tabPage1.Controls.Add(lblUpozorneni);
            tabPage1.Controls.Add(dgvCelkem);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(920, 532);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Спецификация";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // lblUpozorneni
            // 
            lblUpozorneni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblUpozorneni.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblUpozorneni.Location = new System.Drawing.Point(339, 147);
            lblUpozorneni.Name = "lblUpozorneni";
            lblUpozorneni.Size = new System.Drawing.Size(337, 141);
            lblUpozorneni.TabIndex = 1;
            lblUpozorneni.Text = "Разберем уникальность по столбцам Номер чертежа и Название!";
            lblUpozorneni.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvCelkem
            // 
            dgvCelkem.AllowUserToAddRows = false;
            dgvCelkem.AllowUserToDeleteRows = false;
            dgvCelkem.AllowUserToResizeRows = false;
            dgvCelkem.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvCelkem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvCelkem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvCelkem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Col_NazevListu, col_Ks, col_NazevSestavy, col_CVykr, col_Zpracoval, col_Dne, col_Empty, col_CelkemNh, col_VykonyBezR, col_VykonyVcR, col_VykonyVcRZ, col_MatCelk, col_MatCelkVcR, col_Kooperace, col_Doprava, col_CenaBezRZ, col_CenaVcRbezZ, col_CenaVcRaZ, col_CenaHutni, col_CistHm, col_CenaKcKg, col_Poznamka });
            dgvCelkem.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            dgvCelkem.CustomSelectionBackColor = System.Drawing.Color.Silver;
            dgvCelkem.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvCelkem.DefaultCellStyle = dataGridViewCellStyle4;
            dgvCelkem.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvCelkem.DrawString = "";
            dgvCelkem.Location = new System.Drawing.Point(3, 3);
            dgvCelkem.MultiSelect = false;
            dgvCelkem.Name = "dgvCelkem";
            dgvCelkem.ReadOnly = true;
            attrStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            attrStyle1.BackColor = System.Drawing.SystemColors.Control;
            attrStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            attrStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            attrStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            attrStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            attrStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvCelkem.RowHeadersDefaultCellStyle = attrStyle1;
            dgvCelkem.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvCelkem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvCelkem.Size = new System.Drawing.Size(914, 526);
            dgvCelkem.TabIndex = 0;
            dgvCelkem.UseAlternateRowsCellsStyle = false;
            dgvCelkem.UseBorderSelectedCell = false;
            dgvCelkem.UseBorderSelectedRow = false;
            dgvCelkem.UseClearSelection = false;
            dgvCelkem.UseCustomSelection = false;
            dgvCelkem.UsePaintBackground = false;
            // 
            // Col_NazevListu
            // 
            Col_NazevListu.HeaderText = "Название";
            Col_NazevListu.Name = "col_NazevListu";
            Col_NazevListu.ReadOnly = true;
            // 
            // col_Ks
            // 
            col_Ks.HeaderText = "кол.";
            col_Ks.Name = "col_Ks";
            col_Ks.ReadOnly = true;
            col_Ks.Width = 50;
            // 
            // col_NazevSestavy
            // 
            col_NazevSestavy.HeaderText = "Сборка";
            col_NazevSestavy.Name = "col_NazevSestavy";
            col_NazevSestavy.ReadOnly = true;
            // 
            // col_CVykr
            // 
            col_CVykr.HeaderText = "Артикул №";
            col_CVykr.Name = "col_CVykr";
            col_CVykr.ReadOnly = true;
            // 
            // col_Zpracoval
            // 
            col_Zpracoval.HeaderText = "Менеджер";
            col_Zpracoval.Name = "col_Zpracoval";
            col_Zpracoval.ReadOnly = true;
            col_Zpracoval.Width = 80;
            // 
            // col_Dne
            // 
            col_Dne.HeaderText = "Дата";
            col_Dne.Name = "col_Dne";
            col_Dne.ReadOnly = true;
            col_Dne.Width = 55;
            // 
            // col_Empty
            // 
            col_Empty.HeaderText = "";
            col_Empty.Name = "col_Empty";
            col_Empty.ReadOnly = true;
            col_Empty.Width = 5;
            // 
            // col_CelkemNh
            // 
            col_CelkemNh.HeaderText = "Итого НЧ";
            col_CelkemNh.Name = "col_CelkemNh";
            col_CelkemNh.ReadOnly = true;
            col_CelkemNh.Width = 50;
            // 
            // col_VykonyBezR
            // 
            col_VykonyBezR.HeaderText = "Без Р";
            col_VykonyBezR.Name = "col_VykonyBezR";
            col_VykonyBezR.ReadOnly = true;
            col_VykonyBezR.Visible = false;
            col_VykonyBezR.Width = 70;
            // 
            // col_VykonyVcR
            // 
            col_VykonyVcR.HeaderText = "С Р";
            col_VykonyVcR.Name = "col_VykonyVcR";
            col_VykonyVcR.ReadOnly = true;
            col_VykonyVcR.Visible = false;
            col_VykonyVcR.Width = 70;
            // 
            // col_VykonyVcRZ
            // 
            col_VykonyVcRZ.HeaderText = "Без Р (расчет)";
            col_VykonyVcRZ.Name = "col_VykonyVcRZ";
            col_VykonyVcRZ.ReadOnly = true;
            col_VykonyVcRZ.Width = 70;
            // 
            // col_MatCelk
            // 
            col_MatCelk.HeaderText = "Без Р";
            col_MatCelk.Name = "col_MatCelk";
            col_MatCelk.ReadOnly = true;
            col_MatCelk.Width = 70;
            // 
            // col_MatCelkVcR
            // 
            col_MatCelkVcR.HeaderText = " С Р";
            col_MatCelkVcR.Name = "col_MatCelkVcR";
            col_MatCelkVcR.ReadOnly = true;
            col_MatCelkVcR.Width = 70;
            // 
            // col_Kooperace
            // 
            col_Kooperace.HeaderText = "Kooп.";
            col_Kooperace.Name = "col_Kooperace";
            col_Kooperace.ReadOnly = true;
            col_Kooperace.Width = 70;
            // 
            // col_Doprava
            // 
            col_Doprava.HeaderText = "Доставка";
            col_Doprava.Name = "col_Doprava";
            col_Doprava.ReadOnly = true;
            col_Doprava.Width = 70;
            // 
            // col_CenaBezRZ
            // 
            col_CenaBezRZ.HeaderText = "Без Р";
            col_CenaBezRZ.Name = "col_CenaBezRZ";
            col_CenaBezRZ.ReadOnly = true;
            col_CenaBezRZ.Visible = false;
            col_CenaBezRZ.Width = 70;
            // 
            // col_CenaVcRbezZ
            // 
            col_CenaVcRbezZ.HeaderText = "Без Р";
            col_CenaVcRbezZ.Name = "col_CenaVcRbezZ";
            col_CenaVcRbezZ.ReadOnly = true;
            col_CenaVcRbezZ.Visible = false;
            col_CenaVcRbezZ.Width = 70;
            // 
            // col_CenaVcRaZ
            // 
            col_CenaVcRaZ.HeaderText = "С Р";
            col_CenaVcRaZ.Name = "col_CenaVcRaZ";
            col_CenaVcRaZ.ReadOnly = true;
            col_CenaVcRaZ.Width = 70;
            // 
            // col_CenaHutni
            // 
            col_CenaHutni.HeaderText = "Итого";
            col_CenaHutni.Name = "col_CenaHutni";
            col_CenaHutni.ReadOnly = true;
            col_CenaHutni.Width = 70;
            // 
            // col_CistHm
            // 
            col_CistHm.HeaderText = "Очистка, h/м";
            col_CistHm.Name = "col_CistHm";
            col_CistHm.ReadOnly = true;
            col_CistHm.Width = 70;
            // 
            // col_CenaKcKg
            // 
            col_CenaKcKg.HeaderText = "Цена РУБ/кг";
            col_CenaKcKg.Name = "col_CenaKcKg";
            col_CenaKcKg.ReadOnly = true;
            col_CenaKcKg.Width = 70;
            // 
            // col_Poznamka
            // 
            col_Poznamka.HeaderText = "Спецусловия";
            col_Poznamka.Name = "col_Poznamka";
            col_Poznamka.ReadOnly = true;
            // 
            // menuStrip1
            // 
            menuStrip1.AutoSize = false;
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { nazevModuluToolStripMenuItem, SoubortoolStripMenuItem, VypocettoolStripMenuItem, NovyPostuptoolStripMenuItem, postupToolStripMenuItem, obnovitToolStripMenuItem, zavřítToolStripMenuItem, nápovědaToolStripMenuItem, zmenaJednotkyVykonuToolStripMenuItem, nastaveniToolStripMenuItem, toolStripMenuItemRestoration, videoukazkaToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(936, 24);
            menuStrip1.TabIndex = 58;
            menuStrip1.Text = "menuStrip1";
            menuStrip1.DoubleClick += new System.EventHandler(menuStrip1_DoubleClick);
            // 
            // nazevModuluToolStripMenuItem
            // 
            nazevModuluToolStripMenuItem.AutoSize = false;
            nazevModuluToolStripMenuItem.AutoToolTip = true;
            nazevModuluToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            nazevModuluToolStripMenuItem.Name = "nazevModuluToolStripMenuItem";
            nazevModuluToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
            nazevModuluToolStripMenuItem.Tag = "";
            nazevModuluToolStripMenuItem.Text = "Спецификация";
            nazevModuluToolStripMenuItem.ToolTipText = "Модуль Работы";
            // 
            // SoubortoolStripMenuItem
            // 
            SoubortoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItemOtevrit, toolStripMenuItemUlozit, toolStripMenuItemUlozitJako, toolStripSeparator2, toolStripMenuItemrRecentItem, toolStripSeparator6, toolStripMenuItemNacistKalkZModulu, toolStripSeparator3, toolStripMenuItemVypsatKooperace, toolStripMenuItemVypsatHutniMat, toolStripMenuItemVypsatOstMat, toolStripMenuItemVypsatDopravu, toolStripMenuItemVypsatVse, toolStripSeparator5, toolStripMenuItem4, toolStripMenuItem5, toolStripSeparator4, exportDoExceluToolStripMenuItem, toolStripMenuItemExportDoXlsx, toolStripMenuItemExportKalkPostup, toolStripMenuItemExportODS, toolStripSeparator1, toolStripMenuItemZavrit, testToolStripMenuItem });
            SoubortoolStripMenuItem.Image = (System.Drawing.Image)(ImageResources.FileIcon());
            SoubortoolStripMenuItem.Name = "SoubortoolStripMenuItem";
            SoubortoolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            SoubortoolStripMenuItem.Text = "Файл";
            // 
            // toolStripMenuItemOtevrit
            // 
            toolStripMenuItemOtevrit.Image = (System.Drawing.Image)(resources.GetObject("toolStripMenuItemOtevrit.Image"));
            toolStripMenuItemOtevrit.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripMenuItemOtevrit.Name = "toolStripMenuItemOtevrit";
            toolStripMenuItemOtevrit.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            toolStripMenuItemOtevrit.Size = new System.Drawing.Size(266, 22);
            toolStripMenuItemOtevrit.Text = "Открыть";
            toolStripMenuItemOtevrit.Click += new System.EventHandler(toolStripMenuItem2_Click);
            // 
            // toolStripMenuItemUlozit
            // 
            toolStripMenuItemUlozit.Image = (System.Drawing.Image)(resources.GetObject("toolStripMenuItemUlozit.Image"));
            toolStripMenuItemUlozit.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripMenuItemUlozit.Name = "toolStripMenuItemUlozit";
            toolStripMenuItemUlozit.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            toolStripMenuItemUlozit.Size = new System.Drawing.Size(266, 22);
            toolStripMenuItemUlozit.Text = "Сохранить";
            toolStripMenuItemUlozit.Click += new System.EventHandler(toolStripMenuItem1_Click);
            // 
            // toolStripMenuItemUlozitJako
            // 
            toolStripMenuItemUlozitJako.Name = "toolStripMenuItemUlozitJako";
            toolStripMenuItemUlozitJako.Size = new System.Drawing.Size(266, 22);
            toolStripMenuItemUlozitJako.Text = "Сохранить как";
            toolStripMenuItemUlozitJako.Click += new System.EventHandler(uložitJakoToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(263, 6);
            // 
            // toolStripMenuItemrRecentItem
            // 
            toolStripMenuItemrRecentItem.Name = "toolStripMenuItemrRecentItem";
            toolStripMenuItemrRecentItem.Size = new System.Drawing.Size(266, 22);
            toolStripMenuItemrRecentItem.Text = "Последний сохраненный";
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(263, 6);
            // 
            // toolStripMenuItemNacistKalkZModulu
            // 
            toolStripMenuItemNacistKalkZModulu.Name = "toolStripMenuItemNacistKalkZModulu";
            toolStripMenuItemNacistKalkZModulu.Size = new System.Drawing.Size(266, 22);
            toolStripMenuItemNacistKalkZModulu.Text = "Добавить работу из Производства";
            toolStripMenuItemNacistKalkZModulu.Click += new System.EventHandler(toolStripMenuItemNacistKalkZModulu_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(263, 6);
            // 
            // toolStripMenuItemVypsatKooperace
            // 
            toolStripMenuItemVypsatKooperace.Name = "toolStripMenuItemVypsatKooperace";
            toolStripMenuItemVypsatKooperace.Size = new System.Drawing.Size(266, 22);
            toolStripMenuItemVypsatKooperace.Text = "Загрузить из кооперации";
            toolStripMenuItemVypsatKooperace.Click += new System.EventHandler(toolStripMenuItemVypsatKooperace_Click);
            // 
            // toolStripMenuItemVypsatHutniMat
            // 
            toolStripMenuItemVypsatHutniMat.Name = "toolStripMenuItemVypsatHutniMat";
            toolStripMenuItemVypsatHutniMat.Size = new System.Drawing.Size(266, 22);
            toolStripMenuItemVypsatHutniMat.Text = "Добавить металлопрокат из Производства";
            toolStripMenuItemVypsatHutniMat.Click += new System.EventHandler(toolStripMenuItemVypsatHutniMat_Click);
            // 
            // toolStripMenuItemVypsatOstMat
            // 
            toolStripMenuItemVypsatOstMat.Name = "toolStripMenuItemVypsatOstMat";
            toolStripMenuItemVypsatOstMat.Size = new System.Drawing.Size(266, 22);
            toolStripMenuItemVypsatOstMat.Text = "Добавить материалы из Производства";
            toolStripMenuItemVypsatOstMat.Click += new System.EventHandler(toolStripMenuItemVypsatOstMat_Click);
            // 
            // toolStripMenuItemVypsatDopravu
            // 
            toolStripMenuItemVypsatDopravu.Name = "toolStripMenuItemVypsatDopravu";
            toolStripMenuItemVypsatDopravu.Size = new System.Drawing.Size(266, 22);
            toolStripMenuItemVypsatDopravu.Text = "Загрузить доставку из Производства";
            toolStripMenuItemVypsatDopravu.Click += new System.EventHandler(toolStripMenuItemVypsatDopravu_Click);
            // 
            // toolStripMenuItemVypsatVse
            // 
            toolStripMenuItemVypsatVse.Name = "toolStripMenuItemVypsatVse";
            toolStripMenuItemVypsatVse.Size = new System.Drawing.Size(266, 22);
            toolStripMenuItemVypsatVse.Text = "Загрузить все из Производства";
            toolStripMenuItemVypsatVse.Click += new System.EventHandler(toolStripMenuItemVypsatVse_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(263, 6);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Image = (System.Drawing.Image)(resources.GetObject("toolStripMenuItem4.Image"));
            toolStripMenuItem4.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            toolStripMenuItem4.Size = new System.Drawing.Size(266, 22);
            toolStripMenuItem4.Text = "Печать";
            toolStripMenuItem4.Click += new System.EventHandler(toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Image = (System.Drawing.Image)(resources.GetObject("toolStripMenuItem5.Image"));
            toolStripMenuItem5.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new System.Drawing.Size(266, 22);
            toolStripMenuItem5.Text = "Предварительный просмотр";
            toolStripMenuItem5.Click += new System.EventHandler(toolStripMenuItem5_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(263, 6);
            // 
            // exportDoExceluToolStripMenuItem
            // 
            exportDoExceluToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("exportDoExceluToolStripMenuItem.Image"));
            exportDoExceluToolStripMenuItem.Name = "exportDoExceluToolStripMenuItem";
            exportDoExceluToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            exportDoExceluToolStripMenuItem.Text = "Экспорт в Excel.xls (загрузка...)";
            exportDoExceluToolStripMenuItem.Visible = false;
            exportDoExceluToolStripMenuItem.Click += new System.EventHandler(exportDoExceluToolStripMenuItem_Click);
            // 
            // toolStripMenuItemExportDoXlsx
            // 
            toolStripMenuItemExportDoXlsx.Image = (System.Drawing.Image)(ImageResources.ExcelXlsxIcon());
            toolStripMenuItemExportDoXlsx.Name = "toolStripMenuItemExportDoXlsx";
            toolStripMenuItemExportDoXlsx.Size = new System.Drawing.Size(266, 22);
            toolStripMenuItemExportDoXlsx.Text = "Экспортировать в Excel .xlsx/.xlsm";
            toolStripMenuItemExportDoXlsx.Click += new System.EventHandler(toolStripMenuItemExportDoXlsx_Click);
            // 
            // toolStripMenuItemExportKalkPostup
            // 
            toolStripMenuItemExportKalkPostup.Name = "toolStripMenuItemExportKalkPostup";
            toolStripMenuItemExportKalkPostup.Size = new System.Drawing.Size(266, 22);
            toolStripMenuItemExportKalkPostup.Text = "Экспортировать древо проекта";
            toolStripMenuItemExportKalkPostup.Click += new System.EventHandler(toolStripMenuItemExportKalkPostup_Click);
            // 
            // toolStripMenuItemExportODS
            // 
            toolStripMenuItemExportODS.Image = (System.Drawing.Image)(ImageResources.OdsIcon());
            toolStripMenuItemExportODS.Name = "toolStripMenuItemExportODS";
            toolStripMenuItemExportODS.Size = new System.Drawing.Size(266, 22);
            toolStripMenuItemExportODS.Text = "Экспорт в OpenOffice.ods";
            toolStripMenuItemExportODS.Visible = false;
            toolStripMenuItemExportODS.Click += new System.EventHandler(toolStripMenuItemExportODS_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(263, 6);
            // 
            // toolStripMenuItemZavrit
            // 
            toolStripMenuItemZavrit.Image = (System.Drawing.Image)(ImageResources.CloseIcon());
            toolStripMenuItemZavrit.Name = "toolStripMenuItemZavrit";
            toolStripMenuItemZavrit.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4));
            toolStripMenuItemZavrit.Size = new System.Drawing.Size(266, 22);
            toolStripMenuItemZavrit.Text = "Закрыть";
            toolStripMenuItemZavrit.Click += new System.EventHandler(zavřítToolStripMenuItem1_Click);
            // 
            // testToolStripMenuItem
            // 
            testToolStripMenuItem.Name = "testToolStripMenuItem";
            testToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            testToolStripMenuItem.Text = "Загрузить Тестовые данные (РДО001)";
            testToolStripMenuItem.Visible = false;
            testToolStripMenuItem.Click += new System.EventHandler(testToolStripMenuItem_Click);
            // 
            // VypocettoolStripMenuItem
            // 
            VypocettoolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            VypocettoolStripMenuItem.Image = (System.Drawing.Image)(ImageResources.ActionsIcon());
            VypocettoolStripMenuItem.Name = "VypocettoolStripMenuItem";
            VypocettoolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            VypocettoolStripMenuItem.Text = "Действия";
            VypocettoolStripMenuItem.Click += new System.EventHandler(VypocettoolStripMenuItem_Click);
            // 
            // NovyPostuptoolStripMenuItem
            // 
            NovyPostuptoolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F);
            NovyPostuptoolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("NovyPostuptoolStripMenuItem.Image"));
            NovyPostuptoolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            NovyPostuptoolStripMenuItem.Name = "NovyPostuptoolStripMenuItem";
            NovyPostuptoolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            NovyPostuptoolStripMenuItem.Text = "Новая сборка";
            NovyPostuptoolStripMenuItem.Click += new System.EventHandler(NovyPostuptoolStripMenuItem_Click_1);
            // 
            // postupToolStripMenuItem
            // 
            postupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { přečíslovatOperaceToolStripMenuItem, kopírovatPostupToolStripMenuItem1, odstranitPostupToolStripMenuItem1, prejmenovatZáložkuToolStripMenuItem });
            postupToolStripMenuItem.Name = "postupToolStripMenuItem";
            postupToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            postupToolStripMenuItem.Text = "Окно";
            // 
            // přečíslovatOperaceToolStripMenuItem
            // 
            přečíslovatOperaceToolStripMenuItem.Name = "přečíslovatOperaceToolStripMenuItem";
            přečíslovatOperaceToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            přečíslovatOperaceToolStripMenuItem.Text = "Переморить операции";
            přečíslovatOperaceToolStripMenuItem.Click += new System.EventHandler(přečíslovatOperaceToolStripMenuItem_Click);
            // 
            // kopírovatPostupToolStripMenuItem1
            // 
            kopírovatPostupToolStripMenuItem1.Image = (System.Drawing.Image)(ImageResources.CopyIcon());
            kopírovatPostupToolStripMenuItem1.Name = "kopírovatPostupToolStripMenuItem1";
            kopírovatPostupToolStripMenuItem1.Size = new System.Drawing.Size(183, 22);
            kopírovatPostupToolStripMenuItem1.Text = "Создать копию окна";
            kopírovatPostupToolStripMenuItem1.Click += new System.EventHandler(kopírovatPostupToolStripMenuItem1_Click);
            // 
            // odstranitPostupToolStripMenuItem1
            // 
            odstranitPostupToolStripMenuItem1.Image = (System.Drawing.Image)(ImageResources.DeleteIcon());
            odstranitPostupToolStripMenuItem1.Name = "odstranitPostupToolStripMenuItem1";
            odstranitPostupToolStripMenuItem1.Size = new System.Drawing.Size(183, 22);
            odstranitPostupToolStripMenuItem1.Text = "Удалить окно";
            odstranitPostupToolStripMenuItem1.Click += new System.EventHandler(odstranitPostupToolStripMenuItem1_Click);
            // 
            // prejmenovatZáložkuToolStripMenuItem
            // 
            prejmenovatZáložkuToolStripMenuItem.Image = (System.Drawing.Image)(ImageResources.RenameIcon());
            prejmenovatZáložkuToolStripMenuItem.Name = "prejmenovatZáložkuToolStripMenuItem";
            prejmenovatZáložkuToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            prejmenovatZáložkuToolStripMenuItem.Text = "Переименовать вкладку";
            prejmenovatZáložkuToolStripMenuItem.Click += new System.EventHandler(prejmenovatZáložkuToolStripMenuItem_Click);
            // 
            // obnovitToolStripMenuItem
            // 
            obnovitToolStripMenuItem.AutoToolTip = true;
            obnovitToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image"));
            obnovitToolStripMenuItem.Name = "obnovitToolStripMenuItem";
            obnovitToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            obnovitToolStripMenuItem.Text = "Обновить";
            obnovitToolStripMenuItem.Click += new System.EventHandler(obnovitToolStripMenuItem_Click);
            // 
            // zavřítToolStripMenuItem
            // 
            zavřítToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            zavřítToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            zavřítToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("zavřítToolStripMenuItem.Image"));
            zavřítToolStripMenuItem.Name = "zavřítToolStripMenuItem";
            zavřítToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4));
            zavřítToolStripMenuItem.Size = new System.Drawing.Size(28, 20);
            zavřítToolStripMenuItem.Text = "Закрыть";
            zavřítToolStripMenuItem.Visible = false;
            zavřítToolStripMenuItem.Click += new System.EventHandler(zavřítToolStripMenuItem_Click);
            // 
            // nápovědaToolStripMenuItem
            // 
            nápovědaToolStripMenuItem.Image = (System.Drawing.Image)(ImageResources.HelpIcon());
            nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            nápovědaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            nápovědaToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            nápovědaToolStripMenuItem.Text = "Справочник";
            nápovědaToolStripMenuItem.Click += new System.EventHandler(nápovědaToolStripMenuItem_Click);
            // 
            // zmenaJednotkyVykonuToolStripMenuItem
            // 
            zmenaJednotkyVykonuToolStripMenuItem.Name = "zmenaJednotkyVykonuToolStripMenuItem";
            zmenaJednotkyVykonuToolStripMenuItem.Size = new System.Drawing.Size(107, 20);
            zmenaJednotkyVykonuToolStripMenuItem.Text = "Изменить время";
            zmenaJednotkyVykonuToolStripMenuItem.Click += new System.EventHandler(zmenaJednotkyVykonuToolStripMenuItem_Click);
            // 
            // nastaveniToolStripMenuItem
            // 
            nastaveniToolStripMenuItem.Image = (System.Drawing.Image)(ImageResources.SettingsIcon());
            nastaveniToolStripMenuItem.Name = "nastaveniToolStripMenuItem";
            nastaveniToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            nastaveniToolStripMenuItem.Text = "Настройка";
            nastaveniToolStripMenuItem.Click += new System.EventHandler(nastaveniToolStripMenuItem_Click);
            // 
            // toolStripMenuItemRestoration
            // 
            toolStripMenuItemRestoration.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripMenuItemRestoration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripMenuItemRestoration.Image = (System.Drawing.Image)(ImageResources.RestoreIcon());
            toolStripMenuItemRestoration.Name = "toolStripMenuItemRestoration";
            toolStripMenuItemRestoration.Size = new System.Drawing.Size(28, 20);
            toolStripMenuItemRestoration.Text = "Восстановить";
            toolStripMenuItemRestoration.Visible = false;
            toolStripMenuItemRestoration.Click += new System.EventHandler(toolStripMenuItemRestoration_Click);
            // 
            // videoukazkaToolStripMenuItem
            // 
            videoukazkaToolStripMenuItem.Image = (System.Drawing.Image)(ImageResources.VideoIcon());
            videoukazkaToolStripMenuItem.Name = "videoukazkaToolStripMenuItem";
            videoukazkaToolStripMenuItem.Size = new System.Drawing.Size(101, 20);
            videoukazkaToolStripMenuItem.Text = "Видеоукзака";
            videoukazkaToolStripMenuItem.Click += new System.EventHandler(videoukazkaToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { novýPostupToolStripMenuItem, kopírovatPostupToolStripMenuItem, odstranitPostupToolStripMenuItem, prejmZalozkuToolStripMenuItem, toolStripMenuItemKopirovatDoJineKalkulace });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(217, 114);
            // 
            // novýPostupToolStripMenuItem
            // 
            novýPostupToolStripMenuItem.Image = (System.Drawing.Image)(ImageResources.NewIcon());
            novýPostupToolStripMenuItem.Name = "novýPostupToolStripMenuItem";
            novýPostupToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            novýPostupToolStripMenuItem.Text = "Создать вкладку сборка";
            novýPostupToolStripMenuItem.Click += new System.EventHandler(novýPostupToolStripMenuItem_Click);
            // 
            // kopírovatPostupToolStripMenuItem
            // 
            kopírovatPostupToolStripMenuItem.Image = (System.Drawing.Image)(ImageResources.CopyIcon());
            kopírovatPostupToolStripMenuItem.Name = "kopírovatPostupToolStripMenuItem";
            kopírovatPostupToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            kopírovatPostupToolStripMenuItem.Text = "Создать копию окна";
            kopírovatPostupToolStripMenuItem.Click += new System.EventHandler(kopírovatPostupToolStripMenuItem_Click);
            // 
            // odstranitPostupToolStripMenuItem
            // 
            odstranitPostupToolStripMenuItem.Image = (System.Drawing.Image)(ImageResources.DeleteIcon());
            odstranitPostupToolStripMenuItem.Name = "odstranitPostupToolStripMenuItem";
            odstranitPostupToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            odstranitPostupToolStripMenuItem.Text = "Удалить окно";
            odstranitPostupToolStripMenuItem.Click += new System.EventHandler(odstranitPostupToolStripMenuItem_Click);
            // 
            // prejmZalozkuToolStripMenuItem
            // 
            prejmZalozkuToolStripMenuItem.Image = (System.Drawing.Image)(ImageResources.RenameIcon());
            prejmZalozkuToolStripMenuItem.Name = "prejmZalozkuToolStripMenuItem";
            prejmZalozkuToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            prejmZalozkuToolStripMenuItem.Text = "Переименовать вкладку";
            prejmZalozkuToolStripMenuItem.Click += new System.EventHandler(prejmZalozkuToolStripMenuItem_Click);
            // 
            // toolStripMenuItemKopirovatDoJineKalkulace
            // 
            toolStripMenuItemKopirovatDoJineKalkulace.Name = "toolStripMenuItemKopirovatDoJineKalkulace";
            toolStripMenuItemKopirovatDoJineKalkulace.Size = new System.Drawing.Size(216, 22);
            toolStripMenuItemKopirovatDoJineKalkulace.Text = "Копировать в другую спецификацию...";
            toolStripMenuItemKopirovatDoJineKalkulace.Click += new System.EventHandler(toolStripMenuItemKopirovatDoJineKalkulace_Click);
            // 
            // chkVysledekDoRadku
            // 
            chkVysledekDoRadku.AutoSize = true;
            chkVysledekDoRadku.Location = new System.Drawing.Point(283, 29);
            chkVysledekDoRadku.Name = "chkVysledekDoRadku";
            chkVysledekDoRadku.Size = new System.Drawing.Size(119, 17);
            chkVysledekDoRadku.TabIndex = 60;
            chkVysledekDoRadku.Text = "Результат в строку";
            chkVysledekDoRadku.UseVisualStyleBackColor = true;
            chkVysledekDoRadku.Visible = false;
            chkVysledekDoRadku.CheckedChanged += new System.EventHandler(chkVysledekDoRadku_CheckedChanged);
            // 
            // chkShowSazba
            // 
            chkShowSazba.AutoSize = true;
            chkShowSazba.Location = new System.Drawing.Point(182, 29);
            chkShowSazba.Name = "chkShowSazba";
            chkShowSazba.Size = new System.Drawing.Size(101, 17);
            chkShowSazba.TabIndex = 62;
            chkShowSazba.Text = "Показывать ЧС";
            chkShowSazba.UseVisualStyleBackColor = true;
            chkShowSazba.Visible = false;
            // 
            // chkShowTBC
            // 
            chkShowTBC.AutoSize = true;
            chkShowTBC.Checked = true;
            chkShowTBC.CheckState = System.Windows.Forms.CheckState.Checked;
            chkShowTBC.Location = new System.Drawing.Point(97, 29);
            chkShowTBC.Name = "chkShowTBC";
            chkShowTBC.Size = new System.Drawing.Size(90, 17);
            chkShowTBC.TabIndex = 62;
            chkShowTBC.Text = "Показывать H";
            chkShowTBC.UseVisualStyleBackColor = true;
            chkShowTBC.Visible = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(0, 29);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(34, 13);
            label2.TabIndex = 61;
            label2.Text = "Валюта";
            label2.Visible = false;
            // 
            // chkShowPozn
            // 
            chkShowPozn.AutoSize = true;
            chkShowPozn.Checked = true;
            chkShowPozn.CheckState = System.Windows.Forms.CheckState.Checked;
            chkShowPozn.Location = new System.Drawing.Point(398, 29);
            chkShowPozn.Name = "chkShowPozn";
            chkShowPozn.Size = new System.Drawing.Size(99, 17);
            chkShowPozn.TabIndex = 64;
            chkShowPozn.Text = "Спецусловия";
            chkShowPozn.UseVisualStyleBackColor = true;
            chkShowPozn.Visible = false;
            // 
            // chkShowCelkem
            // 
            chkShowCelkem.AutoSize = true;
            chkShowCelkem.Location = new System.Drawing.Point(339, 29);
            chkShowCelkem.Name = "chkShowCelkem";
            chkShowCelkem.Size = new System.Drawing.Size(55, 17);
            chkShowCelkem.TabIndex = 64;
            chkShowCelkem.Text = "Итого";
            chkShowCelkem.UseVisualStyleBackColor = true;
            chkShowCelkem.Visible = false;
            // 
            // chkShowPoz
            // 
            chkShowPoz.AutoSize = true;
            chkShowPoz.Checked = true;
            chkShowPoz.CheckState = System.Windows.Forms.CheckState.Checked;
            chkShowPoz.Location = new System.Drawing.Point(393, 29);
            chkShowPoz.Name = "chkShowPoz";
            chkShowPoz.Size = new System.Drawing.Size(51, 17);
            chkShowPoz.TabIndex = 64;
            chkShowPoz.Text = "Поз.";
            chkShowPoz.UseVisualStyleBackColor = true;
            chkShowPoz.Visible = false;
            // 
            // chkCountTBC
            // 
            chkCountTBC.AutoSize = true;
            chkCountTBC.Checked = true;
            chkCountTBC.CheckState = System.Windows.Forms.CheckState.Checked;
            chkCountTBC.Location = new System.Drawing.Point(496, 29);
            chkCountTBC.Name = "chkCountTBC";
            chkCountTBC.Size = new System.Drawing.Size(81, 17);
            chkCountTBC.TabIndex = 66;
            chkCountTBC.Text = "Считать ЧС";
            chkCountTBC.UseVisualStyleBackColor = true;
            chkCountTBC.Visible = false;
            // 
            // chkZobrazitSazby
            // 
            chkZobrazitSazby.AutoSize = true;
            chkZobrazitSazby.Checked = true;
            chkZobrazitSazby.CheckState = System.Windows.Forms.CheckState.Checked;
            chkZobrazitSazby.Location = new System.Drawing.Point(575, 29);
            chkZobrazitSazby.Name = "chkZobrazitSazby";
            chkZobrazitSazby.Size = new System.Drawing.Size(85, 17);
            chkZobrazitSazby.TabIndex = 67;
            chkZobrazitSazby.Text = "Показ цены";
            chkZobrazitSazby.UseVisualStyleBackColor = true;
            chkZobrazitSazby.Visible = false;
            // 
            // chkShow_col_EnableRow
            // 
            chkShow_col_EnableRow.AutoSize = true;
            chkShow_col_EnableRow.Location = new System.Drawing.Point(658, 29);
            chkShow_col_EnableRow.Name = "chkShow_col_EnableRow";
            chkShow_col_EnableRow.Size = new System.Drawing.Size(111, 17);
            chkShow_col_EnableRow.TabIndex = 68;
            chkShow_col_EnableRow.Text = "z технология row";
            chkShow_col_EnableRow.UseVisualStyleBackColor = true;
            chkShow_col_EnableRow.Visible = false;
            // 
            // cboMena
            // 
            cboMena.BorderColor = System.Drawing.Color.Black;
            cboMena.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            cboMena.CrossDisabled = false;
            cboMena.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboMena.FormattingEnabled = true;
            cboMena.Location = new System.Drawing.Point(40, 26);
            cboMena.Name = "cboMena";
            cboMena.Size = new System.Drawing.Size(51, 21);
            cboMena.TabIndex = 63;
            cboMena.Visible = false;
            cboMena.SelectedIndexChanged += new System.EventHandler(cboMena_SelectedIndexChanged);
            // 
            // mylblGradient1
            // 
            mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
            mylblGradient1.Barva2 = System.Drawing.Color.Black;
            mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            mylblGradient1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            mylblGradient1.ForeColor = System.Drawing.Color.White;
            mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            mylblGradient1.Location = new System.Drawing.Point(0, 0);
            mylblGradient1.Name = "mylblGradient1";
            mylblGradient1.Size = new System.Drawing.Size(130, 27);
            mylblGradient1.TabIndex = 57;
            mylblGradient1.Text = "Спецификация";
            mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            mylblGradient1.DoubleClick += new System.EventHandler(mylblGradient1_DoubleClick);
            // 
            // mylblGradient2
            // 
            mylblGradient2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            mylblGradient2.Barva1 = System.Drawing.Color.DimGray;
            mylblGradient2.Barva2 = System.Drawing.Color.Black;
            mylblGradient2.BarvaPera = System.Drawing.Color.Black;
            mylblGradient2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            mylblGradient2.ForeColor = System.Drawing.Color.White;
            mylblGradient2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            mylblGradient2.Location = new System.Drawing.Point(130, 0);
            mylblGradient2.Name = "mylblGradient2";
            mylblGradient2.Size = new System.Drawing.Size(911, 27);
            mylblGradient2.TabIndex = 59;
            mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.FillWeight = 129.0323F;
            dataGridViewTextBoxColumn1.HeaderText = "Название";
            dataGridViewTextBoxColumn1.Name = "Column1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Width = 115;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.FillWeight = 124.6945F;
            dataGridViewTextBoxColumn2.HeaderText = "Шифр";
            dataGridViewTextBoxColumn2.MinimumWidth = 50;
            dataGridViewTextBoxColumn2.Name = "Column2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.Width = 111;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.FillWeight = 10.3397F;
            dataGridViewTextBoxColumn3.HeaderText = "Column3";
            dataGridViewTextBoxColumn3.Name = "Column3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.Width = 9;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.FillWeight = 132.6378F;
            dataGridViewTextBoxColumn4.HeaderText = "Клиент";
            dataGridViewTextBoxColumn4.Name = "Column4";
            dataGridViewTextBoxColumn4.ReadOnly = true;
            dataGridViewTextBoxColumn4.Width = 118;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.FillWeight = 127.7448F;
            dataGridViewTextBoxColumn5.HeaderText = "Чертеж";
            dataGridViewTextBoxColumn5.MinimumWidth = 50;
            dataGridViewTextBoxColumn5.Name = "Column5";
            dataGridViewTextBoxColumn5.ReadOnly = true;
            dataGridViewTextBoxColumn5.Width = 114;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.FillWeight = 10.55987F;
            dataGridViewTextBoxColumn6.HeaderText = "Column6";
            dataGridViewTextBoxColumn6.Name = "Column6";
            dataGridViewTextBoxColumn6.ReadOnly = true;
            dataGridViewTextBoxColumn6.Width = 10;
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewTextBoxColumn12.FillWeight = 132.6378F;
            dataGridViewTextBoxColumn12.HeaderText = "Клиент";
            dataGridViewTextBoxColumn12.Name = "Column7";
            dataGridViewTextBoxColumn12.ReadOnly = true;
            dataGridViewTextBoxColumn12.Width = 118;
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewTextBoxColumn13.FillWeight = 127.7448F;
            dataGridViewTextBoxColumn13.HeaderText = "Чертеж";
            dataGridViewTextBoxColumn13.Name = "Column8";
            dataGridViewTextBoxColumn13.ReadOnly = true;
            dataGridViewTextBoxColumn13.Width = 114;
            // 
            // chkAktualizovatSazby
            // 
            chkAktualizovatSazby.AutoSize = true;
            chkAktualizovatSazby.Checked = true;
            chkAktualizovatSazby.CheckState = System.Windows.Forms.CheckState.Checked;
            chkAktualizovatSazby.Location = new System.Drawing.Point(768, 29);
            chkAktualizovatSazby.Name = "chkAktualizovatSazby";
            chkAktualizovatSazby.Size = new System.Drawing.Size(72, 17);
            chkAktualizovatSazby.TabIndex = 69;
            chkAktualizovatSazby.Text = "Обновить";
            chkAktualizovatSazby.UseVisualStyleBackColor = true;
            chkAktualizovatSazby.Visible = false;
            // 
            // chkHutniCelkem
            // 
            chkHutniCelkem.AutoSize = true;
            chkHutniCelkem.Location = new System.Drawing.Point(834, 30);
            chkHutniCelkem.Name = "chkHutniCelkem";
            chkHutniCelkem.Size = new System.Drawing.Size(41, 17);
            chkHutniCelkem.TabIndex = 70;
            chkHutniCelkem.Text = "Все";
            chkHutniCelkem.UseVisualStyleBackColor = true;
            chkHutniCelkem.Visible = false;
            // 
            // chkHutniPodrobne
            // 
            chkHutniPodrobne.AutoSize = true;
            chkHutniPodrobne.Location = new System.Drawing.Point(892, 30);
            chkHutniPodrobne.Name = "chkHutniPodrobne";
            chkHutniPodrobne.Size = new System.Drawing.Size(41, 17);
            chkHutniPodrobne.TabIndex = 71;
            chkHutniPodrobne.Text = "Все";
            chkHutniPodrobne.UseVisualStyleBackColor = true;
            chkHutniPodrobne.Visible = false;
            // 
            // btnInsertImageFromClipboard
            // 
            btnInsertImageFromClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnInsertImageFromClipboard.BackColor = System.Drawing.Color.Gainsboro;
            btnInsertImageFromClipboard.ImageIndex = 3;
            btnInsertImageFromClipboard.ImageList = imageList1;
            btnInsertImageFromClipboard.Location = new System.Drawing.Point(700, 48);
            btnInsertImageFromClipboard.Name = "btnInsertImageFromClipboard";
            btnInsertImageFromClipboard.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)
                        | TpvControls.Corners.All)));
            btnInsertImageFromClipboard.Size = new System.Drawing.Size(23, 23);
            btnInsertImageFromClipboard.TabIndex = 131;
            btnInsertImageFromClipboard.TabStop = false;
            toolTip1.SetToolTip(btnInsertImageFromClipboard, "Вставить изображение из буфера");
            btnInsertImageFromClipboard.Click += new System.EventHandler(btnInsertImageFromClipboard_Click);
            // 
            // frmKalkulace
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(936, 594);
            Controls.Add(chkHutniPodrobne);
            Controls.Add(chkHutniCelkem);
            Controls.Add(chkAktualizovatSazby);
            Controls.Add(chkShow_col_EnableRow);
            Controls.Add(chkShowSazba);
            Controls.Add(chkZobrazitSazby);
            Controls.Add(chkCountTBC);
            Controls.Add(chkShowPozn);
            Controls.Add(cboMena);
            Controls.Add(label2);
            Controls.Add(menuStrip1);
            Controls.Add(chkShowTBC);
            Controls.Add(mylblGradient1);
            Controls.Add(mylblGradient2);
            Controls.Add(chkVysledekDoRadku);
            Controls.Add(tabControl1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(930, 581);
            Name = "frmKalkulace";
            Tag = "Спецификация";
            Text = "Спецификация";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmKalkulace_FormClosing);
            Load += new System.EventHandler(frmKalkulace_Load);
            Shown += new System.EventHandler(frmKalkulace_Shown);
            SizeChanged += new System.EventHandler(frmKalkulace_SizeChanged);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmKalkulace_KeyDown);
            tabControl1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvPrintHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvPrintHeaderP)).EndInit();
            tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvCelkem)).EndInit();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
