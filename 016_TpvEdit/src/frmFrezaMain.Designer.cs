namespace TpvEdit
{
    partial class frmFrezaMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrezaMain));
            this.lblHlaz = new System.Windows.Forms.Label();
            this.cbo_VypDle = new TpvControls.MyComboBox();
            this.lblHrub = new System.Windows.Forms.Label();
            this.lblNazev = new System.Windows.Forms.Label();
            this.cbo_TypFr = new TpvControls.MyComboBox();
            this.lblVypDle = new System.Windows.Forms.Label();
            this.lblVykon = new System.Windows.Forms.Label();
            this.txt_PrebehHlaz = new TpvControls.MyTextBox();
            this.lblTypFr = new System.Windows.Forms.Label();
            this.txt_prebehHrub = new TpvControls.MyTextBox();
            this.txt_rrHlaz = new TpvControls.MyTextBox();
            this.lblPrebeh = new System.Windows.Forms.Label();
            this.txt_rrHrub = new TpvControls.MyTextBox();
            this.txtNazFrezy = new TpvControls.MyTextBox();
            this.ErrorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblInfo = new System.Windows.Forms.Label();
            this.btn_Storno = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btn_Ulozit = new TpvControls.MyButton();
            this.lblTitle = new TpvControls.MylblGradient();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblObr = new System.Windows.Forms.Label();
            this.pic = new System.Windows.Forms.PictureBox();
            this.btnClear = new TpvControls.MyButton();
            this.btnOpen = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHlaz
            // 
            this.lblHlaz.AutoSize = true;
            this.lblHlaz.Location = new System.Drawing.Point(192, 147);
            this.lblHlaz.Name = "lblHlaz";
            this.lblHlaz.Size = new System.Drawing.Size(44, 13);
            this.lblHlaz.TabIndex = 50;
            this.lblHlaz.Text = "Hlazení";
            // 
            // cbo_VypDle
            // 
            this.cbo_VypDle.BorderColor = System.Drawing.Color.Black;
            this.cbo_VypDle.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbo_VypDle.CrossDisabled = false;
            this.cbo_VypDle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_VypDle.FormattingEnabled = true;
            this.cbo_VypDle.Location = new System.Drawing.Point(103, 114);
            this.cbo_VypDle.Name = "cbo_VypDle";
            this.cbo_VypDle.Size = new System.Drawing.Size(257, 21);
            this.cbo_VypDle.TabIndex = 2;
            // 
            // lblHrub
            // 
            this.lblHrub.AutoSize = true;
            this.lblHrub.Location = new System.Drawing.Point(100, 147);
            this.lblHrub.Name = "lblHrub";
            this.lblHrub.Size = new System.Drawing.Size(58, 13);
            this.lblHrub.TabIndex = 49;
            this.lblHrub.Text = "Hrubování";
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(9, 65);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(63, 13);
            this.lblNazev.TabIndex = 42;
            this.lblNazev.Text = "Název frézy:";
            // 
            // cbo_TypFr
            // 
            this.cbo_TypFr.BorderColor = System.Drawing.Color.Black;
            this.cbo_TypFr.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbo_TypFr.CrossDisabled = false;
            this.cbo_TypFr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_TypFr.FormattingEnabled = true;
            this.cbo_TypFr.Location = new System.Drawing.Point(103, 89);
            this.cbo_TypFr.Name = "cbo_TypFr";
            this.cbo_TypFr.Size = new System.Drawing.Size(257, 21);
            this.cbo_TypFr.TabIndex = 1;
            this.cbo_TypFr.SelectedIndexChanged += new System.EventHandler(this.cbo_TypFr_SelectedIndexChanged);
            // 
            // lblVypDle
            // 
            this.lblVypDle.AutoSize = true;
            this.lblVypDle.Location = new System.Drawing.Point(9, 118);
            this.lblVypDle.Name = "lblVypDle";
            this.lblVypDle.Size = new System.Drawing.Size(63, 13);
            this.lblVypDle.TabIndex = 42;
            this.lblVypDle.Text = "Výpočet dle:";
            // 
            // lblVykon
            // 
            this.lblVykon.AutoSize = true;
            this.lblVykon.Location = new System.Drawing.Point(15, 172);
            this.lblVykon.Name = "lblVykon";
            this.lblVykon.Size = new System.Drawing.Size(77, 13);
            this.lblVykon.TabIndex = 42;
            this.lblVykon.Text = "Výkon frézy:";
            // 
            // txt_PrebehHlaz
            // 
            this.txt_PrebehHlaz.BorderColor = System.Drawing.Color.Black;
            this.txt_PrebehHlaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_PrebehHlaz.EnableNegativeNumber = false;
            this.txt_PrebehHlaz.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txt_PrebehHlaz.Location = new System.Drawing.Point(195, 196);
            this.txt_PrebehHlaz.MaxValue = int.MaxValue;
            this.txt_PrebehHlaz.Name = "txt_PrebehHlaz";
            this.txt_PrebehHlaz.Size = new System.Drawing.Size(78, 20);
            this.txt_PrebehHlaz.TabIndex = 6;
            this.txt_PrebehHlaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_PrebehHlaz.UseAsNumericTextBox = true;
            this.txt_PrebehHlaz.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_PrebehHlaz.WaterMarkText = "";
            // 
            // lblTypFr
            // 
            this.lblTypFr.AutoSize = true;
            this.lblTypFr.Location = new System.Drawing.Point(9, 94);
            this.lblTypFr.Name = "lblTypFr";
            this.lblTypFr.Size = new System.Drawing.Size(88, 13);
            this.lblTypFr.TabIndex = 42;
            this.lblTypFr.Text = "Typ frézování:";
            // 
            // txt_prebehHrub
            // 
            this.txt_prebehHrub.BorderColor = System.Drawing.Color.Black;
            this.txt_prebehHrub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_prebehHrub.EnableNegativeNumber = false;
            this.txt_prebehHrub.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txt_prebehHrub.Location = new System.Drawing.Point(103, 196);
            this.txt_prebehHrub.MaxValue = int.MaxValue;
            this.txt_prebehHrub.Name = "txt_prebehHrub";
            this.txt_prebehHrub.Size = new System.Drawing.Size(78, 20);
            this.txt_prebehHrub.TabIndex = 5;
            this.txt_prebehHrub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prebehHrub.UseAsNumericTextBox = true;
            this.txt_prebehHrub.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_prebehHrub.WaterMarkText = "";
            // 
            // txt_rrHlaz
            // 
            this.txt_rrHlaz.BorderColor = System.Drawing.Color.Black;
            this.txt_rrHlaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_rrHlaz.EnableNegativeNumber = false;
            this.txt_rrHlaz.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txt_rrHlaz.Location = new System.Drawing.Point(195, 168);
            this.txt_rrHlaz.MaxValue = int.MaxValue;
            this.txt_rrHlaz.Name = "txt_rrHlaz";
            this.txt_rrHlaz.Size = new System.Drawing.Size(78, 20);
            this.txt_rrHlaz.TabIndex = 4;
            this.txt_rrHlaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rrHlaz.UseAsNumericTextBox = true;
            this.txt_rrHlaz.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_rrHlaz.WaterMarkText = "";
            // 
            // lblPrebeh
            // 
            this.lblPrebeh.AutoSize = true;
            this.lblPrebeh.Location = new System.Drawing.Point(15, 198);
            this.lblPrebeh.Name = "lblPrebeh";
            this.lblPrebeh.Size = new System.Drawing.Size(73, 13);
            this.lblPrebeh.TabIndex = 42;
            this.lblPrebeh.Text = "Přeběh frézy:";
            // 
            // txt_rrHrub
            // 
            this.txt_rrHrub.BorderColor = System.Drawing.Color.Black;
            this.txt_rrHrub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_rrHrub.EnableNegativeNumber = false;
            this.txt_rrHrub.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txt_rrHrub.Location = new System.Drawing.Point(103, 168);
            this.txt_rrHrub.MaxValue = int.MaxValue;
            this.txt_rrHrub.Name = "txt_rrHrub";
            this.txt_rrHrub.Size = new System.Drawing.Size(78, 20);
            this.txt_rrHrub.TabIndex = 3;
            this.txt_rrHrub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rrHrub.UseAsNumericTextBox = true;
            this.txt_rrHrub.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_rrHrub.WaterMarkText = "";
            // 
            // txtNazFrezy
            // 
            this.txtNazFrezy.BorderColor = System.Drawing.Color.Black;
            this.txtNazFrezy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazFrezy.EnableNegativeNumber = false;
            this.txtNazFrezy.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtNazFrezy.Location = new System.Drawing.Point(103, 63);
            this.txtNazFrezy.MaxValue = int.MaxValue;
            this.txtNazFrezy.Name = "txtNazFrezy";
            this.txtNazFrezy.Size = new System.Drawing.Size(257, 20);
            this.txtNazFrezy.TabIndex = 0;
            this.txtNazFrezy.UseAsNumericTextBox = false;
            this.txtNazFrezy.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNazFrezy.WaterMarkText = "";
            // 
            // ErrorProvider1
            // 
            this.ErrorProvider1.ContainerControl = this;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(279, 198);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(201, 30);
            this.lblInfo.TabIndex = 51;
            this.lblInfo.Text = "mm";
            // 
            // btn_Storno
            // 
            this.btn_Storno.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_Storno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Storno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Storno.ImageIndex = 1;
            this.btn_Storno.ImageList = this.imageList1;
            this.btn_Storno.Location = new System.Drawing.Point(379, 89);
            this.btn_Storno.Name = "btn_Storno";
            this.btn_Storno.RoundCorners = TpvControls.Corners.All;
            this.btn_Storno.Size = new System.Drawing.Size(101, 23);
            this.btn_Storno.TabIndex = 8;
            this.btn_Storno.Text = "Storno";
            this.btn_Storno.Click += new System.EventHandler(this.btn_Storno_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ulozit.png");
            this.imageList1.Images.SetKeyName(1, "storno.png");
            this.imageList1.Images.SetKeyName(2, "novy.png");
            this.imageList1.Images.SetKeyName(3, "upravit.png");
            this.imageList1.Images.SetKeyName(4, "otevrit.png");
            // 
            // btn_Ulozit
            // 
            this.btn_Ulozit.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_Ulozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Ulozit.ImageIndex = 0;
            this.btn_Ulozit.ImageList = this.imageList1;
            this.btn_Ulozit.Location = new System.Drawing.Point(379, 60);
            this.btn_Ulozit.Name = "btn_Ulozit";
            this.btn_Ulozit.RoundCorners = TpvControls.Corners.All;
            this.btn_Ulozit.Size = new System.Drawing.Size(101, 23);
            this.btn_Ulozit.TabIndex = 7;
            this.btn_Ulozit.Text = "Uložit";
            this.btn_Ulozit.Click += new System.EventHandler(this.btn_Ulozit_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Barva1 = System.Drawing.Color.DimGray;
            this.lblTitle.Barva2 = System.Drawing.Color.Black;
            this.lblTitle.BarvaPera = System.Drawing.Color.Black;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(486, 46);
            this.lblTitle.TabIndex = 48;
            this.lblTitle.Text = "Fréza";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 306);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(486, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 52;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(375, 17);
            this.toolStripStatusLabel1.Text = "Zadejte parametry frézy a uložte ...";
            // 
            // lblObr
            // 
            this.lblObr.Location = new System.Drawing.Point(15, 222);
            this.lblObr.Name = "lblObr";
            this.lblObr.Size = new System.Drawing.Size(77, 37);
            this.lblObr.TabIndex = 53;
            this.lblObr.Text = "Obrázek:";
            // 
            // pic
            // 
            this.pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic.Location = new System.Drawing.Point(103, 222);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(170, 81);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic.TabIndex = 54;
            this.pic.TabStop = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Gainsboro;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.ImageIndex = 1;
            this.btnClear.ImageList = this.imageList1;
            this.btnClear.Location = new System.Drawing.Point(279, 251);
            this.btnClear.Name = "btnClear";
            this.btnClear.RoundCorners = TpvControls.Corners.All;
            this.btnClear.Size = new System.Drawing.Size(23, 23);
            this.btnClear.TabIndex = 56;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOpen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpen.ImageIndex = 4;
            this.btnOpen.ImageList = this.imageList1;
            this.btnOpen.Location = new System.Drawing.Point(279, 222);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.RoundCorners = TpvControls.Corners.All;
            this.btnOpen.Size = new System.Drawing.Size(23, 23);
            this.btnOpen.TabIndex = 55;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // frmFrezaMain
            // 
            this.AcceptButton = this.btn_Ulozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Storno;
            this.ClientSize = new System.Drawing.Size(486, 328);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.pic);
            this.Controls.Add(this.lblObr);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btn_Storno);
            this.Controls.Add(this.btn_Ulozit);
            this.Controls.Add(this.lblHlaz);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblHrub);
            this.Controls.Add(this.lblVykon);
            this.Controls.Add(this.cbo_VypDle);
            this.Controls.Add(this.txt_PrebehHlaz);
            this.Controls.Add(this.txt_prebehHrub);
            this.Controls.Add(this.lblNazev);
            this.Controls.Add(this.txt_rrHlaz);
            this.Controls.Add(this.txtNazFrezy);
            this.Controls.Add(this.lblPrebeh);
            this.Controls.Add(this.lblTypFr);
            this.Controls.Add(this.txt_rrHrub);
            this.Controls.Add(this.cbo_TypFr);
            this.Controls.Add(this.lblVypDle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFrezaMain";
            this.ShowInTaskbar = false;
            this.Text = "Fréza";
            this.Load += new System.EventHandler(this.frmFrezaMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblHlaz;
        private System.Windows.Forms.Label lblHrub;
        private System.Windows.Forms.Label lblVykon;
        private System.Windows.Forms.Label lblPrebeh;
        private System.Windows.Forms.Label lblNazev;
        private System.Windows.Forms.Label lblVypDle;
        private System.Windows.Forms.Label lblTypFr;
        private TpvControls.MylblGradient lblTitle;
        private TpvControls.MyButton btn_Ulozit;
        private TpvControls.MyButton btn_Storno;
        private System.Windows.Forms.ErrorProvider ErrorProvider1;
        public TpvControls.MyTextBox txt_PrebehHlaz;
        public TpvControls.MyTextBox txt_prebehHrub;
        public TpvControls.MyTextBox txt_rrHlaz;
        public TpvControls.MyTextBox txt_rrHrub;
        public TpvControls.MyComboBox cbo_VypDle;
        public TpvControls.MyComboBox cbo_TypFr;
        public TpvControls.MyTextBox txtNazFrezy;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label lblObr;
        private TpvControls.MyButton btnClear;
        private TpvControls.MyButton btnOpen;
        internal System.Windows.Forms.PictureBox pic;
    }
}
