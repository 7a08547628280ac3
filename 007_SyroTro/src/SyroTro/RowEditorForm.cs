/*
 * A modal dialog for adding or editing one grid row, whose fields sit on three tab pages. The
 * key-only constructor opens it empty. The row constructor also stores a DataGridViewRow, and on
 * Load that row's type cell chooses the matching tab and fills that tab's fields from the row's
 * cells. Confirming checks only the selected tab's numeric fields and marks failures with the
 * ErrorProvider. The dialog closes with DialogResult.OK only when every check passes, and its
 * input controls are exposed as public or internal fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyroTro
{
    public sealed class RowEditorForm : Form
    {
        private IContainer components;

        private TabPage firstPage;
        private TabPage secondPage;
        private TabPage thirdPage;
        /// <summary>
        /// Stays hidden. The confirm-and-flag button checks it, runs OnConfirm, then leaves it
        /// checked only if the result became OK, so a failed check clears it again.
        /// </summary>
        public CheckBox FlagCheckBox;
        private TpvControls.MyButton cancelButton;
        private TpvControls.MyButton confirmAndFlagButton;
        private TpvControls.MyButton confirmButton;
        private TpvControls.MylblGradient headerLabel;
        internal TpvControls.MyNumericUpDown firstNumeric;
        internal TpvControls.MyTextBox firstNotesBox;
        private Label firstValueLabel;
        private Label firstNotesLabel;
        private Label firstCountLabel;
        internal TpvControls.MyTextBox firstTextBox;
        public TpvControls.MyTextBox thirdNotesBox;
        public TpvControls.MyTextBox thirdSignedBox;
        public TpvControls.MyTextBox thirdTextBox;
        private Label thirdNotesLabel;
        public TpvControls.MyNumericUpDown thirdNumeric;
        private Label thirdSignedLabel;
        private Label thirdTextLabel;
        private Label thirdCountLabel;
        internal TpvControls.MyNumericUpDown secondNumeric;
        internal TpvControls.MyTextBox secondNotesBox;
        private Label secondValueLabel;
        private Label secondNotesLabel;
        private Label secondCountLabel;
        internal TpvControls.MyTextBox secondTextBox;
        private ImageList imageList;
        private ErrorProvider errorProvider;
        private TpvControls.MylblGradient pageTitleLabel;
        public TpvControls.MyTabControl editorTabs;

        /// <summary>
        /// Stays null when the key-only constructor is used, which makes OnFormLoad skip filling
        /// from a row.
        /// </summary>
        private DataGridViewRow sourceRow = null;
        private String contextKey = "";
        public string filterText = string.Empty;


        public RowEditorForm(String key)
        {
            InitializeComponent();
            // The new-entry dialog uses image 2 as its window icon; GetHicon builds a native icon
            // handle from the bitmap.
            Icon = Icon.FromHandle(((Bitmap)imageList.Images[2]).GetHicon());
            contextKey = key;
        }

        public RowEditorForm(DataGridViewRow row, String key)
        {
            InitializeComponent();

            sourceRow = row;
            // In edit mode the header gets its own text, which is copied to the window caption so
            // both show the same title.
            headerLabel.Text = StringTable.cu(-1687130399);
            this.Text = headerLabel.Text;
            Icon = Icon.FromHandle(((Bitmap)imageList.Images[3]).GetHicon());
            contextKey = key;

        }


        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (null != components) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {


            components = new System.ComponentModel.Container();

            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(RowEditorForm));

            editorTabs = new TpvControls.MyTabControl();
            firstPage = new TabPage();
            firstNumeric = new TpvControls.MyNumericUpDown();
            firstNotesBox = new TpvControls.MyTextBox();
            firstValueLabel = new Label();
            firstNotesLabel = new Label();
            firstCountLabel = new Label();
            firstTextBox = new TpvControls.MyTextBox();
            secondPage = new TabPage();
            secondNumeric = new TpvControls.MyNumericUpDown();
            secondNotesBox = new TpvControls.MyTextBox();
            secondValueLabel = new Label();
            secondNotesLabel = new Label();
            secondCountLabel = new Label();
            secondTextBox = new TpvControls.MyTextBox();
            thirdPage = new TabPage();
            thirdNotesBox = new TpvControls.MyTextBox();
            thirdSignedBox = new TpvControls.MyTextBox();
            thirdTextBox = new TpvControls.MyTextBox();
            thirdNotesLabel = new Label();
            thirdNumeric = new TpvControls.MyNumericUpDown();
            thirdSignedLabel = new Label();
            thirdTextLabel = new Label();
            thirdCountLabel = new Label();
            FlagCheckBox = new System.Windows.Forms.CheckBox();
            cancelButton = new TpvControls.MyButton();
            confirmAndFlagButton = new TpvControls.MyButton();
            confirmButton = new TpvControls.MyButton();
            headerLabel = new TpvControls.MylblGradient();
            imageList = new System.Windows.Forms.ImageList(components);
            errorProvider = new ErrorProvider(components);
            pageTitleLabel = new TpvControls.MylblGradient();
            editorTabs.SuspendLayout();
            firstPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firstNumeric)).BeginInit();
            secondPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondNumeric)).BeginInit();
            thirdPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thirdNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // editorTabs
            // 
            this.editorTabs.Alignment = TabAlignment.Left;
            this.editorTabs.Controls.Add(this.firstPage);
            this.editorTabs.Controls.Add(this.secondPage);
            this.editorTabs.Controls.Add(this.thirdPage);
            this.editorTabs.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.editorTabs.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 9F, FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.editorTabs.ItemSize = new System.Drawing.Size(27, 170);
            this.editorTabs.Location = new System.Drawing.Point(12, 62);
            this.editorTabs.Multiline = true;
            this.editorTabs.Name = StringTable.cu(-1687130829);
            this.editorTabs.SelectedIndex = 0;
            this.editorTabs.Size = new System.Drawing.Size(539, 253);
            this.editorTabs.SizeMode = TabSizeMode.Fixed;
            this.editorTabs.TabIndex = 0;
            this.editorTabs.Tag = StringTable.cu(-1687130814);
            this.editorTabs.SelectedIndexChanged += new System.EventHandler(this.OnTabChanged);
            // 
            // firstPage
            // 
            this.firstPage.BackColor = System.Drawing.SystemColors.Control;
            this.firstPage.Controls.Add(this.firstNumeric);
            this.firstPage.Controls.Add(this.firstNotesBox);
            this.firstPage.Controls.Add(this.firstValueLabel);
            this.firstPage.Controls.Add(this.firstNotesLabel);
            this.firstPage.Controls.Add(this.firstCountLabel);
            this.firstPage.Controls.Add(this.firstTextBox);
            this.firstPage.Location = new System.Drawing.Point(174, 4);
            this.firstPage.Name = StringTable.cu(-1687130797);
            this.firstPage.Padding = new Padding(3);
            this.firstPage.Size = new System.Drawing.Size(361, 245);
            this.firstPage.TabIndex = 0;
            this.firstPage.Tag = StringTable.cu(-1687132491);
            this.firstPage.Text = StringTable.cu(-1687132491);
            // 
            // firstNumeric
            // 
            this.firstNumeric.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 9F,
                FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firstNumeric.Location = new System.Drawing.Point(152, 44);
            this.firstNumeric.Maximum = 10000;
            this.firstNumeric.Minimum = 1;
            this.firstNumeric.Name = StringTable.cu(-1687130784);
            this.firstNumeric.Size = new System.Drawing.Size(196, 21);
            this.firstNumeric.TabIndex = 13;
            this.firstNumeric.TextAlign = HorizontalAlignment.Right;
            this.firstNumeric.Value = 1;
            // 
            // firstNotesBox
            // 
            this.firstNotesBox.BorderColor = System.Drawing.Color.Black;
            this.firstNotesBox.BorderStyle = BorderStyle.FixedSingle;
            this.firstNotesBox.EnableNegativeNumber = false;
            this.firstNotesBox.Font = new System.Drawing.Font(StringTable.cu(-1687130858), 9F,
                FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firstNotesBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.firstNotesBox.Location = new System.Drawing.Point(152, 98);
            this.firstNotesBox.MaxValue = 2147483647;
            this.firstNotesBox.Multiline = true;
            this.firstNotesBox.Name = StringTable.cu(-1687130767);
            this.firstNotesBox.Size = new System.Drawing.Size(196, 44);
            this.firstNotesBox.TabIndex = 15;
            this.firstNotesBox.UseAsNumericTextBox = false;
            this.firstNotesBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.firstNotesBox.WaterMarkText = "";
            // 
            // firstValueLabel
            // 
            this.firstValueLabel.AutoSize = true;
            this.firstValueLabel.Font = new Font(StringTable.cu(-1687130858), 9F, FontStyle.Regular,
                GraphicsUnit.Point, ((byte)(238)));
            this.firstValueLabel.Location = new Point(23, 73);
            this.firstValueLabel.Name = StringTable.cu(-1687130749);
            this.firstValueLabel.Size = new Size(108, 15);
            this.firstValueLabel.TabIndex = 12;
            this.firstValueLabel.Text = StringTable.cu(-1687130738);
            // 
            // firstNotesLabel
            // 
            this.firstNotesLabel.AutoSize = true;
            this.firstNotesLabel.Font = new Font(StringTable.cu(-1687130858), 9F, FontStyle.Regular,
                GraphicsUnit.Point, ((byte)(238)));
            this.firstNotesLabel.Location = new Point(23, 100);
            this.firstNotesLabel.Name = StringTable.cu(-1687132912);
            this.firstNotesLabel.Size = new Size(66, 15);
            this.firstNotesLabel.TabIndex = 10;
            this.firstNotesLabel.Text = StringTable.cu(-1687133071);
            // 
            // firstCountLabel
            // 
            this.firstCountLabel.AutoSize = true;
            this.firstCountLabel.Font = new Font(StringTable.cu(-1687130858), 9F, FontStyle.Regular,
                GraphicsUnit.Point, ((byte)(238)));
            this.firstCountLabel.Location = new Point(23, 46);
            this.firstCountLabel.Name = StringTable.cu(-1687130713);
            this.firstCountLabel.Size = new Size(74, 15);
            this.firstCountLabel.TabIndex = 11;
            this.firstCountLabel.Text = StringTable.cu(-1687130702);
            // 
            // firstTextBox
            // 
            this.firstTextBox.BorderColor = System.Drawing.Color.Black;
            this.firstTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.firstTextBox.EnableNegativeNumber = false;
            this.firstTextBox.Font = new Font(StringTable.cu(-1687130858), 9F,
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.firstTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.firstTextBox.Location = new Point(152, 71);
            this.firstTextBox.MaxValue = 2147483647;
            this.firstTextBox.Name = StringTable.cu(-1687130671);
            this.firstTextBox.Size = new Size(196, 21);
            this.firstTextBox.TabIndex = 14;
            this.firstTextBox.TextAlign = HorizontalAlignment.Right;
            this.firstTextBox.UseAsNumericTextBox = true;
            this.firstTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.firstTextBox.WaterMarkText = "";
            // 
            // secondPage
            // 
            this.secondPage.BackColor = System.Drawing.SystemColors.Control;
            this.secondPage.Controls.Add(this.secondNumeric);
            this.secondPage.Controls.Add(this.secondNotesBox);
            this.secondPage.Controls.Add(this.secondValueLabel);
            this.secondPage.Controls.Add(this.secondNotesLabel);
            this.secondPage.Controls.Add(this.secondCountLabel);
            this.secondPage.Controls.Add(this.secondTextBox);
            this.secondPage.Location = new System.Drawing.Point(174, 4);
            this.secondPage.Name = StringTable.cu(-1687130658);
            this.secondPage.Padding = new Padding(3);
            this.secondPage.Size = new Size(361, 245);
            this.secondPage.TabIndex = 1;
            this.secondPage.Tag = StringTable.cu(-1687130814);
            this.secondPage.Text = StringTable.cu(-1687130641);
            // 
            // secondNumeric
            // 
            this.secondNumeric.Font = new Font(StringTable.cu(-1687130858), 9F, FontStyle.Regular,
                GraphicsUnit.Point, ((byte)(238)));
            this.secondNumeric.Location = new Point(152, 44);
            this.secondNumeric.Maximum = 10000;
            this.secondNumeric.Minimum = 1;
            this.secondNumeric.Name = StringTable.cu(-1687130628);
            this.secondNumeric.Size = new Size(196, 21);
            this.secondNumeric.TabIndex = 19;
            this.secondNumeric.TextAlign = HorizontalAlignment.Right;
            this.secondNumeric.Value = 1;
            // 
            // secondNotesBox
            // 
            this.secondNotesBox.BorderColor = System.Drawing.Color.Black;
            this.secondNotesBox.BorderStyle = BorderStyle.FixedSingle;
            this.secondNotesBox.EnableNegativeNumber = false;
            this.secondNotesBox.Font = new Font(StringTable.cu(-1687130858), 9F, FontStyle.Regular,
                GraphicsUnit.Point, ((byte)(238)));
            this.secondNotesBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.secondNotesBox.Location = new Point(152, 98);
            this.secondNotesBox.MaxValue = 2147483647;
            this.secondNotesBox.Multiline = true;
            this.secondNotesBox.Name = StringTable.cu(-1687131124);
            this.secondNotesBox.Size = new Size(196, 44);
            this.secondNotesBox.TabIndex = 21;
            this.secondNotesBox.UseAsNumericTextBox = false;
            this.secondNotesBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.secondNotesBox.WaterMarkText = "";
            // 
            // secondValueLabel
            // 
            this.secondValueLabel.AutoSize = true;
            this.secondValueLabel.Font = new Font(StringTable.cu(-1687130858), 9F,
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.secondValueLabel.Location = new Point(23, 73);
            this.secondValueLabel.Name = StringTable.cu(-1687131103);
            this.secondValueLabel.Size = new Size(108, 15);
            this.secondValueLabel.TabIndex = 18;
            this.secondValueLabel.Text = StringTable.cu(-1687130738);
            // 
            // secondNotesLabel
            // 
            this.secondNotesLabel.AutoSize = true;
            this.secondNotesLabel.Font = new Font(StringTable.cu(-1687130858), 9F,
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.secondNotesLabel.Location = new Point(23, 100);
            this.secondNotesLabel.Name = StringTable.cu(-1687131092);
            this.secondNotesLabel.Size = new Size(66, 15);
            this.secondNotesLabel.TabIndex = 16;
            this.secondNotesLabel.Text = StringTable.cu(-1687133071);
            // 
            // secondCountLabel
            // 
            this.secondCountLabel.AutoSize = true;
            this.secondCountLabel.Font = new Font(StringTable.cu(-1687130858), 9F,
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.secondCountLabel.Location = new Point(23, 46);
            this.secondCountLabel.Name = StringTable.cu(-1687131077);
            this.secondCountLabel.Size = new Size(91, 15);
            this.secondCountLabel.TabIndex = 17;
            this.secondCountLabel.Text = StringTable.cu(-1687131066);
            // 
            // secondTextBox
            // 
            this.secondTextBox.BorderColor = System.Drawing.Color.Black;
            this.secondTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.secondTextBox.EnableNegativeNumber = false;
            this.secondTextBox.Font = new Font(StringTable.cu(-1687130858), 9F,
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.secondTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.secondTextBox.Location = new Point(152, 71);
            this.secondTextBox.MaxValue = 2147483647;
            this.secondTextBox.Name = StringTable.cu(-1687131029);
            this.secondTextBox.Size = new Size(196, 21);
            this.secondTextBox.TabIndex = 20;
            this.secondTextBox.TextAlign = HorizontalAlignment.Right;
            this.secondTextBox.UseAsNumericTextBox = true;
            this.secondTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.secondTextBox.WaterMarkText = "";
            // 
            // thirdPage
            // 
            this.thirdPage.BackColor = System.Drawing.SystemColors.Control;
            this.thirdPage.Controls.Add(this.thirdNotesBox);
            this.thirdPage.Controls.Add(this.thirdSignedBox);
            this.thirdPage.Controls.Add(this.thirdTextBox);
            this.thirdPage.Controls.Add(this.thirdNotesLabel);
            this.thirdPage.Controls.Add(this.thirdNumeric);
            this.thirdPage.Controls.Add(this.thirdSignedLabel);
            this.thirdPage.Controls.Add(this.thirdTextLabel);
            this.thirdPage.Controls.Add(this.thirdCountLabel);
            this.thirdPage.Location = new Point(174, 4);
            this.thirdPage.Name = StringTable.cu(-1687131013);
            this.thirdPage.Padding = new Padding(3);
            this.thirdPage.Size = new Size(361, 245);
            this.thirdPage.TabIndex = 2;
            this.thirdPage.Tag = StringTable.cu(-1687132447);
            this.thirdPage.Text = StringTable.cu(-1687131000);
            // 
            // thirdNotesBox
            // 
            this.thirdNotesBox.BorderColor = System.Drawing.Color.Black;
            this.thirdNotesBox.BorderStyle = BorderStyle.FixedSingle;
            this.thirdNotesBox.EnableNegativeNumber = false;
            this.thirdNotesBox.Font = new Font(StringTable.cu(-1687130858), 8.25F,
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.thirdNotesBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.thirdNotesBox.Location = new Point(152, 147);
            this.thirdNotesBox.MaxValue = 2147483647;
            this.thirdNotesBox.Multiline = true;
            this.thirdNotesBox.Name = StringTable.cu(-1687130979);
            this.thirdNotesBox.Size = new Size(196, 41);
            this.thirdNotesBox.TabIndex = 88;
            this.thirdNotesBox.UseAsNumericTextBox = false;
            this.thirdNotesBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.thirdNotesBox.WaterMarkText = "";
            // 
            // thirdSignedBox
            // 
            this.thirdSignedBox.BorderColor = System.Drawing.Color.Black;
            this.thirdSignedBox.BorderStyle = BorderStyle.FixedSingle;
            this.thirdSignedBox.EnableNegativeNumber = true;
            this.thirdSignedBox.Font = new Font(StringTable.cu(-1687130858), 8.25F,
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.thirdSignedBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.thirdSignedBox.Location = new Point(152, 119);
            this.thirdSignedBox.MaxValue = 2147483647;
            this.thirdSignedBox.Name = StringTable.cu(-1687130960);
            this.thirdSignedBox.Size = new Size(196, 20);
            this.thirdSignedBox.TabIndex = 87;
            this.thirdSignedBox.TextAlign = HorizontalAlignment.Right;
            this.thirdSignedBox.UseAsNumericTextBox = true;
            this.thirdSignedBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.thirdSignedBox.WaterMarkText = "";
            // 
            // thirdTextBox
            // 
            this.thirdTextBox.BorderColor = System.Drawing.Color.Black;
            this.thirdTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.thirdTextBox.EnableNegativeNumber = false;
            this.thirdTextBox.Font = new Font(StringTable.cu(-1687130858), 8.25F,
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.thirdTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.thirdTextBox.Location = new Point(152, 72);
            this.thirdTextBox.MaxValue = 2147483647;
            this.thirdTextBox.Multiline = true;
            this.thirdTextBox.Name = StringTable.cu(-1687130940);
            this.thirdTextBox.Size = new Size(196, 41);
            this.thirdTextBox.TabIndex = 86;
            this.thirdTextBox.UseAsNumericTextBox = false;
            this.thirdTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.thirdTextBox.WaterMarkText = "";
            // 
            // thirdNotesLabel
            // 
            this.thirdNotesLabel.AutoSize = true;
            this.thirdNotesLabel.Font = new Font(StringTable.cu(-1687130858), 9F,
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.thirdNotesLabel.Location = new Point(23, 149);
            this.thirdNotesLabel.Name = StringTable.cu(-1687130915);
            this.thirdNotesLabel.Size = new Size(66, 15);
            this.thirdNotesLabel.TabIndex = 91;
            this.thirdNotesLabel.Text = StringTable.cu(-1687133071);
            // 
            // thirdNumeric
            // 
            this.thirdNumeric.Font = new Font(StringTable.cu(-1687130858), 8.25F,
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.thirdNumeric.Location = new Point(152, 44);
            this.thirdNumeric.Maximum = 1000;
            this.thirdNumeric.Minimum = 1;
            this.thirdNumeric.Name = StringTable.cu(-1687130901);
            this.thirdNumeric.Size = new Size(196, 20);
            this.thirdNumeric.TabIndex = 85;
            this.thirdNumeric.TextAlign = HorizontalAlignment.Right;
            this.thirdNumeric.Value = 1;
            // 
            // thirdSignedLabel
            // 
            this.thirdSignedLabel.AutoSize = true;
            this.thirdSignedLabel.Font = new Font(StringTable.cu(-1687130858), 9F,
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.thirdSignedLabel.Location = new Point(23, 121);
            this.thirdSignedLabel.Name = StringTable.cu(-1687130886);
            this.thirdSignedLabel.Size = new Size(120, 15);
            this.thirdSignedLabel.TabIndex = 92;
            this.thirdSignedLabel.Text = StringTable.cu(-1687130360);
            // 
            // thirdTextLabel
            // 
            this.thirdTextLabel.AutoSize = true;
            this.thirdTextLabel.Font = new Font(StringTable.cu(-1687130858), 9F,
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.thirdTextLabel.Location = new Point(23, 74);
            this.thirdTextLabel.Name = StringTable.cu(-1687130313);
            this.thirdTextLabel.Size = new Size(78, 15);
            this.thirdTextLabel.TabIndex = 89;
            this.thirdTextLabel.Text = StringTable.cu(-1687133114);
            // 
            // thirdCountLabel
            // 
            this.thirdCountLabel.AutoSize = true;
            this.thirdCountLabel.Font = new Font(StringTable.cu(-1687130858), 9F,
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.thirdCountLabel.Location = new Point(23, 46);
            this.thirdCountLabel.Name = StringTable.cu(-1687130299);
            this.thirdCountLabel.Size = new Size(75, 15);
            this.thirdCountLabel.TabIndex = 90;
            this.thirdCountLabel.Text = StringTable.cu(-1687130285);
            // 
            // FlagCheckBox
            // 
            this.FlagCheckBox.AutoSize = true;
            this.FlagCheckBox.Location = new Point(557, 126);
            this.FlagCheckBox.Name = StringTable.cu(-1687130258);
            this.FlagCheckBox.Size = new Size(51, 17);
            this.FlagCheckBox.TabIndex = 44;
            this.FlagCheckBox.Text = StringTable.cu(-1687130237);
            this.FlagCheckBox.UseVisualStyleBackColor = true;
            this.FlagCheckBox.Visible = false;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.cancelButton.BackColor = System.Drawing.Color.Gainsboro;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Font = new Font(StringTable.cu(-1687130858), 8.25F, FontStyle.Bold,
                GraphicsUnit.Point, ((byte)(238)));
            this.cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.cancelButton.ImageIndex = 1;
            this.cancelButton.Location = new Point(557, 298);
            this.cancelButton.Name = StringTable.cu(-1687130222);
            this.cancelButton.RoundCorners = TpvControls.Corners.All;
            this.cancelButton.Size = new Size(101, 23);
            this.cancelButton.TabIndex = 43;
            this.cancelButton.Text = StringTable.cu(-1687130202);
            this.cancelButton.Click += new EventHandler((sender, args) =>
            {
                Close();
            });
            // 
            // confirmAndFlagButton
            // 
            this.confirmAndFlagButton.BackColor = System.Drawing.Color.Gainsboro;
            this.confirmAndFlagButton.Font = new Font(StringTable.cu(-1687130858), 8.25F,
                FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.confirmAndFlagButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.confirmAndFlagButton.ImageIndex = 0;
            this.confirmAndFlagButton.Location = new Point(557, 93);
            this.confirmAndFlagButton.Name = StringTable.cu(-1687130179);
            this.confirmAndFlagButton.RoundCorners = TpvControls.Corners.All;
            this.confirmAndFlagButton.Size = new Size(101, 23);
            this.confirmAndFlagButton.TabIndex = 42;
            this.confirmAndFlagButton.Text = StringTable.cu(-1687130160);
            this.confirmAndFlagButton.Click += new EventHandler((sender, args) =>
            {
                FlagCheckBox.Checked = true;
                OnConfirm(null, null);
                FlagCheckBox.Checked = DialogResult == DialogResult.OK;
            });
            // 
            // confirmButton
            // 
            this.confirmButton.BackColor = System.Drawing.Color.Gainsboro;
            this.confirmButton.Font = new Font(StringTable.cu(-1687130858), 8.25F,
                FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.confirmButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.confirmButton.ImageIndex = 0;
            this.confirmButton.Location = new Point(557, 64);
            this.confirmButton.Name = StringTable.cu(-1687130141);
            this.confirmButton.RoundCorners = TpvControls.Corners.All;
            this.confirmButton.Size = new Size(101, 23);
            this.confirmButton.TabIndex = 41;
            this.confirmButton.Text = StringTable.cu(-1687130126);
            this.confirmButton.Click += new EventHandler(OnConfirm);
            // 
            // headerLabel
            // 
            this.headerLabel.Barva1 = System.Drawing.Color.DimGray;
            this.headerLabel.Barva2 = System.Drawing.Color.Black;
            this.headerLabel.BarvaPera = System.Drawing.Color.Black;
            this.headerLabel.Dock = DockStyle.Top;
            this.headerLabel.Font = new Font(StringTable.cu(-1687130858), 11.25F, FontStyle.Bold,
                GraphicsUnit.Point, ((byte)(238)));
            this.headerLabel.ForeColor = System.Drawing.Color.White;
            this.headerLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.headerLabel.Location = new Point(0, 0);
            this.headerLabel.Name = StringTable.cu(-1687130116);
            this.headerLabel.Size = new Size(663, 46);
            this.headerLabel.TabIndex = 45;
            this.headerLabel.Text = StringTable.cu(-1687130605);
            this.headerLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // imageList
            // 
            this.imageList.ImageStream =
                ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.cu(-1687130579))));
            this.imageList.TransparentColor = Color.Transparent;
            this.imageList.Images.SetKeyName(0, StringTable.cu(-1687130552));
            this.imageList.Images.SetKeyName(1, StringTable.cu(-1687130535));
            this.imageList.Images.SetKeyName(2, StringTable.cu(-1687130517));
            this.imageList.Images.SetKeyName(3, StringTable.cu(-1687130500));
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // pageTitleLabel
            // 
            this.pageTitleLabel.Barva1 = System.Drawing.Color.Black;
            this.pageTitleLabel.Barva2 = System.Drawing.Color.Black;
            this.pageTitleLabel.BarvaPera = System.Drawing.Color.Black;
            this.pageTitleLabel.Font = new Font(StringTable.cu(-1687130858), 9F,
                FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.pageTitleLabel.ForeColor = System.Drawing.Color.White;
            this.pageTitleLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pageTitleLabel.Location = new Point(188, 65);
            this.pageTitleLabel.Name = StringTable.cu(-1687130482);
            this.pageTitleLabel.Size = new Size(363, 29);
            this.pageTitleLabel.TabIndex = 46;
            this.pageTitleLabel.Text = StringTable.cu(-1687130465);
            this.pageTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // RowEditorForm
            // 
            this.AcceptButton = this.confirmButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(663, 327);
            this.Controls.Add(this.pageTitleLabel);
            this.Controls.Add(this.headerLabel);
            this.Controls.Add(this.FlagCheckBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.confirmAndFlagButton);
            this.Controls.Add(this.confirmButton);
            this.Controls.Add(this.editorTabs);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.cu(-1687130446);
            this.ShowInTaskbar = false;
            this.Text = StringTable.cu(-1687130422);
            this.Load += new EventHandler(OnFormLoad);
            this.editorTabs.ResumeLayout(false);
            this.firstPage.ResumeLayout(false);
            this.firstPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firstNumeric)).EndInit();
            this.secondPage.ResumeLayout(false);
            this.secondPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondNumeric)).EndInit();
            this.thirdPage.ResumeLayout(false);
            this.thirdPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thirdNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public void SetFilterText(String value) {
            filterText = value;
        }

        private void OnFormLoad(object sender, EventArgs e) {
            // This runs before LoadFromRow because LoadFromRow may change SelectedIndex, and
            // OnTabChanged then rewrites this title for the chosen page.
            pageTitleLabel.Text = editorTabs.TabPages[editorTabs.SelectedIndex].Text;

            if (sourceRow != null) {
                LoadFromRow();
            }


        }

        private void LoadFromRow() {

            // The type cell's Value must be non-null here, or ToString throws.
            string rowType = sourceRow.Cells[StringTable.cu(-1687132858)].Value.ToString();
            // Takes the first page whose Tag equals the row type. If none matches, page 0 stays
            // selected and none of the branches below fill anything.
            for (int i = 0; i < editorTabs.TabPages.Count; i++) {
                if (editorTabs.TabPages[i].Tag.ToString() == rowType) {
                    // Setting the index raises SelectedIndexChanged, which updates the page title.
                    editorTabs.SelectedIndex = i;
                    break;
                }
            }

            if (rowType == StringTable.cu(-1687132491)) {
                // The cell's formatted text must parse as a decimal inside the control's 1..10000
                // range, or setting Value throws.
                firstNumeric.Value = decimal.Parse(sourceRow.Cells[StringTable.cu(-1687132820)].FormattedValue.ToString());
                firstTextBox.Text = sourceRow.Cells[StringTable.cu(-1687133174)].FormattedValue.ToString();
                firstNotesBox.Text = sourceRow.Cells[StringTable.cu(-1687133058)].FormattedValue.ToString();
            }
            else if (rowType == StringTable.cu(-1687130814)) {
                secondNumeric.Value = decimal.Parse(sourceRow.Cells[StringTable.cu(-1687132820)].FormattedValue.ToString());
                secondTextBox.Text = sourceRow.Cells[StringTable.cu(-1687133174)].FormattedValue.ToString();
                secondNotesBox.Text = sourceRow.Cells[StringTable.cu(-1687133058)].FormattedValue.ToString();
            }
            else if (rowType == StringTable.cu(-1687132447)) {
                thirdNumeric.Value = decimal.Parse(sourceRow.Cells[StringTable.cu(-1687132820)].Value.ToString());
                // The stored total is divided by the count to show a per-unit value. For example,
                // a cell of 150 with a count of 3 shows 50. The count's minimum of 1 keeps the
                // divisor nonzero.
                double nas_kurz = double.Parse(sourceRow.Cells[StringTable.cu(-1687133014)].Value.ToString()) /
                    (double)thirdNumeric.Value;
                thirdSignedBox.Text = Convert.ToString(nas_kurz);
                thirdTextBox.Text = sourceRow.Cells[StringTable.cu(-1687133093)].Value.ToString();
                thirdNotesBox.Text = sourceRow.Cells[StringTable.cu(-1687133058)].Value.ToString();
            }
        }

        /// <summary>
        /// Handles the confirm button, the Enter key through AcceptButton, and the flag button,
        /// which passes nulls. When a check fails the dialog stays open with its error marks shown.
        /// </summary>
        private void OnConfirm(object sender, EventArgs e) {

            if (ValidateInput()) {
                DialogResult = DialogResult.OK;
                Close();
            }

        }

        private bool ValidateInput() {

            // Clears the marks from the previous attempt so only the current failures are shown.
            errorProvider.Clear();

            int errors = 0;
            // Only the selected page is checked; fields on the other pages are ignored. Indexes 0
            // to 2 follow the page order.
            if (editorTabs.SelectedIndex == 0)
            {
                if (tpv.fce.IsDouble(firstTextBox.Text) == false)
                {
                    errorProvider.SetError(firstTextBox, StringTable.cu(-1687130379));
                    errors++;
                }
            }
            else if (editorTabs.SelectedIndex == 1)
            {
                if (tpv.fce.IsDouble(secondTextBox.Text) == false)
                {
                    errorProvider.SetError(secondTextBox, StringTable.cu(-1687130379));
                    errors++;
                }
            }
            else if (editorTabs.SelectedIndex == 2)
            {
                if (tpv.fce.IsDouble(thirdNumeric.Value.ToString()) == false)
                {
                    errorProvider.SetError(thirdNumeric, StringTable.cu(-1687131882));
                    errors++;
                }
                // The signed box allows negative input, so a value such as -12.5 must still pass
                // this numeric check.
                if (tpv.fce.IsDouble(thirdSignedBox.Text) == false)
                {
                    errorProvider.SetError(thirdSignedBox, StringTable.cu(-1687130379));
                    errors++;
                }
            }

            if (errors == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Also fires when LoadFromRow changes the selection in code, not only on user clicks.
        /// </summary>
        private void OnTabChanged(object sender, EventArgs e) {
            pageTitleLabel.Text = editorTabs.TabPages[editorTabs.SelectedIndex].Text;
        }


    }
}
