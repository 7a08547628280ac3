namespace TpvEdit
{
    partial class frmOhybacky_CasDelka_Edit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOhybacky_CasDelka_Edit));
            this.imlSmall = new System.Windows.Forms.ImageList(this.components);
            this.m_ErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.mylblGradient2 = new TpvControls.MylblGradient();
            this.btnNe = new TpvControls.MyButton();
            this.btnAno = new TpvControls.MyButton();
            this.m_DelkaOd = new TpvControls.MyTextBox();
            this.m_TA = new TpvControls.MyTextBox();
            this.m_SirkaR2 = new TpvControls.MyTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.m_TaJeden = new TpvControls.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.m_Lemovani = new TpvControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // imlSmall
            // 
            this.imlSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlSmall.ImageStream")));
            this.imlSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imlSmall.Images.SetKeyName(0, "1298997262_accept.png");
            this.imlSmall.Images.SetKeyName(1, "1298997288_Cancel.png");
            this.imlSmall.Images.SetKeyName(2, "1345555513_16_plus.png");
            this.imlSmall.Images.SetKeyName(3, "1350233047_Pencil.png");
            // 
            // m_ErrorProvider
            // 
            this.m_ErrorProvider.ContainerControl = this;
            // 
            // mylblGradient2
            // 
            this.mylblGradient2.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient2.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient2.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient2.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblGradient2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient2.ForeColor = System.Drawing.Color.White;
            this.mylblGradient2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient2.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient2.Name = "mylblGradient2";
            this.mylblGradient2.Size = new System.Drawing.Size(453, 46);
            this.mylblGradient2.TabIndex = 14;
            this.mylblGradient2.Text = "mylblGradient2";
            this.mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNe
            // 
            this.btnNe.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNe.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnNe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNe.ImageIndex = 1;
            this.btnNe.ImageList = this.imlSmall;
            this.btnNe.Location = new System.Drawing.Point(346, 167);
            this.btnNe.Name = "btnNe";
            this.btnNe.RoundCorners = ((TpvControls.Corners)(15));
            this.btnNe.Size = new System.Drawing.Size(101, 23);
            this.btnNe.TabIndex = 6;
            this.btnNe.Text = "Ne";
            this.btnNe.Click += new System.EventHandler(this.btnNe_Click);
            // 
            // btnAno
            // 
            this.btnAno.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAno.ImageIndex = 0;
            this.btnAno.ImageList = this.imlSmall;
            this.btnAno.Location = new System.Drawing.Point(346, 66);
            this.btnAno.Name = "btnAno";
            this.btnAno.RoundCorners = ((TpvControls.Corners)(15));
            this.btnAno.Size = new System.Drawing.Size(101, 23);
            this.btnAno.TabIndex = 5;
            this.btnAno.Text = "Ano";
            this.btnAno.Click += new System.EventHandler(this.btnAno_Click);
            // 
            // m_DelkaOd
            // 
            this.m_DelkaOd.BorderColor = System.Drawing.Color.Black;
            this.m_DelkaOd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_DelkaOd.EnableNegativeNumber = false;
            this.m_DelkaOd.InputType = TpvControls.MyTextBox.InputTypeEnum.Float;
            this.m_DelkaOd.Location = new System.Drawing.Point(151, 66);
            this.m_DelkaOd.MaxValue = 2147483647;
            this.m_DelkaOd.Name = "m_DelkaOd";
            this.m_DelkaOd.Size = new System.Drawing.Size(177, 20);
            this.m_DelkaOd.TabIndex = 0;
            this.m_DelkaOd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_DelkaOd.UseAsNumericTextBox = true;
            this.m_DelkaOd.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_DelkaOd.WaterMarkText = "";
            // 
            // m_TA
            // 
            this.m_TA.BorderColor = System.Drawing.Color.Black;
            this.m_TA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_TA.EnableNegativeNumber = false;
            this.m_TA.InputType = TpvControls.MyTextBox.InputTypeEnum.Float;
            this.m_TA.Location = new System.Drawing.Point(151, 92);
            this.m_TA.MaxValue = 2147483647;
            this.m_TA.Name = "m_TA";
            this.m_TA.Size = new System.Drawing.Size(177, 20);
            this.m_TA.TabIndex = 1;
            this.m_TA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_TA.UseAsNumericTextBox = true;
            this.m_TA.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_TA.WaterMarkText = "";
            // 
            // m_SirkaR2
            // 
            this.m_SirkaR2.BorderColor = System.Drawing.Color.Black;
            this.m_SirkaR2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_SirkaR2.EnableNegativeNumber = false;
            this.m_SirkaR2.InputType = TpvControls.MyTextBox.InputTypeEnum.Float;
            this.m_SirkaR2.Location = new System.Drawing.Point(151, 170);
            this.m_SirkaR2.MaxValue = 2147483647;
            this.m_SirkaR2.Name = "m_SirkaR2";
            this.m_SirkaR2.Size = new System.Drawing.Size(177, 20);
            this.m_SirkaR2.TabIndex = 4;
            this.m_SirkaR2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_SirkaR2.UseAsNumericTextBox = true;
            this.m_SirkaR2.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_SirkaR2.WaterMarkText = "";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(12, 68);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(78, 13);
            this.label29.TabIndex = 16;
            this.label29.Text = "Délka (od-do)";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 94);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(66, 13);
            this.label28.TabIndex = 16;
            this.label28.Text = "TA (první)";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(12, 172);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(66, 13);
            this.label40.TabIndex = 16;
            this.label40.Text = "Šířka R max";
            // 
            // m_TaJeden
            // 
            this.m_TaJeden.BorderColor = System.Drawing.Color.Black;
            this.m_TaJeden.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_TaJeden.EnableNegativeNumber = false;
            this.m_TaJeden.InputType = TpvControls.MyTextBox.InputTypeEnum.Float;
            this.m_TaJeden.Location = new System.Drawing.Point(151, 118);
            this.m_TaJeden.MaxValue = 2147483647;
            this.m_TaJeden.Name = "m_TaJeden";
            this.m_TaJeden.Size = new System.Drawing.Size(177, 20);
            this.m_TaJeden.TabIndex = 2;
            this.m_TaJeden.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_TaJeden.UseAsNumericTextBox = true;
            this.m_TaJeden.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_TaJeden.WaterMarkText = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "TA (ostatní)";
            // 
            // m_Lemovani
            // 
            this.m_Lemovani.BorderColor = System.Drawing.Color.Black;
            this.m_Lemovani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_Lemovani.EnableNegativeNumber = false;
            this.m_Lemovani.InputType = TpvControls.MyTextBox.InputTypeEnum.Float;
            this.m_Lemovani.Location = new System.Drawing.Point(151, 144);
            this.m_Lemovani.MaxValue = 2147483647;
            this.m_Lemovani.Name = "m_Lemovani";
            this.m_Lemovani.Size = new System.Drawing.Size(177, 20);
            this.m_Lemovani.TabIndex = 3;
            this.m_Lemovani.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_Lemovani.UseAsNumericTextBox = true;
            this.m_Lemovani.WaterMarkColor = System.Drawing.Color.Gray;
            this.m_Lemovani.WaterMarkText = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Expanzní z";
            // 
            // frmOhybacky_CasDelka_Edit
            // 
            this.AcceptButton = this.btnAno;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnNe;
            this.ClientSize = new System.Drawing.Size(453, 198);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.mylblGradient2);
            this.Controls.Add(this.btnNe);
            this.Controls.Add(this.btnAno);
            this.Controls.Add(this.m_SirkaR2);
            this.Controls.Add(this.m_Lemovani);
            this.Controls.Add(this.m_TaJeden);
            this.Controls.Add(this.m_TA);
            this.Controls.Add(this.m_DelkaOd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOhybacky_CasDelka_Edit";
            this.ShowInTaskbar = false;
            this.Text = "Ohýbačka - Doba ohýbání";
            this.Load += new System.EventHandler(this.frmOhybacky_CasDelkaDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imlSmall;
        private System.Windows.Forms.ErrorProvider m_ErrorProvider;
        private TpvControls.MylblGradient mylblGradient2;
        private TpvControls.MyButton btnAno;
        private TpvControls.MyButton btnNe;
        private TpvControls.MyTextBox m_DelkaOd;
        private TpvControls.MyTextBox m_TaJeden;
        private TpvControls.MyTextBox m_TA;
        private TpvControls.MyTextBox m_SirkaR2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label5;
        private TpvControls.MyTextBox m_Lemovani;
        private System.Windows.Forms.Label label1;
    }
}
