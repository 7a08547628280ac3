using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using TpvControls;
using tpv;

namespace TpvEdit
{
    public class frmKlempDilyKategorie_Edit : Form
    {
        IContainer components;
        ImageList ilIcons;
        ErrorProvider errProvider;
        public PictureBox pictureBox1;
        private MylblGradient _lb0;
        private MyButton _bt1;
        private MyButton _bt0;
        private MyTextBox _txt4;
        private MyTextBox _txt3;
        private MyTextBox _txt2;
        private MyTextBox _txt1;
        private MyTextBox _txt0;
        private MylblSubscript _lb1;
        private MylblSubscript _lb37;
        private MylblSubscript _lb3;
        private MylblSubscript _lb34;
        private MylblSubscript _lb276;
        private MylblSubscript _lb357;
        private MyButton _bt376;
        private MyButton _bt197;
        private int id_kategorie = -1;

        /// <summary>
        /// Constructor for "New" purpose
        /// </summary>
        public frmKlempDilyKategorie_Edit()
        {
            InitializeComponent();
            _lb0.Text = "TPV Editor - Přidat KLÍŠŤAŘ...";
            this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)(this.ilIcons.Images[3])).GetHicon());
        }

        /// <summary>
        /// Constructor for "Edit" purpose
        /// </summary>
        public frmKlempDilyKategorie_Edit(int id, string Kategorie, string Popis, string Vykres, double tA, double tB, Image img)
        {
            InitializeComponent();

            id_kategorie = id;

            _txt0.Text = Kategorie;
            _txt1.Text = Popis;
            _txt2.Text = Vykres;
            _txt3.Text = tA.ToString();
            _txt4.Text = tB.ToString();

            if (img != null)
            {
                pictureBox1.Image = img;
            }

            _lb0.Text = "Upravit kategorii";

            this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)(this.ilIcons.Images[2])).GetHicon());
        }

        void On_LostFocus(object sender, EventArgs e)
        {
            this.Close();
        }

        void frmKlempDilyKategorie_Edit_Load(object sender, EventArgs e)
        {
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKlempDilyKategorie_Edit));
            this.ilIcons = new System.Windows.Forms.ImageList(this.components);
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this._lb0 = new TpvControls.MylblGradient();
            this._bt1 = new TpvControls.MyButton();
            this._bt0 = new TpvControls.MyButton();
            this._txt3 = new TpvControls.MyTextBox();
            this._txt0 = new TpvControls.MyTextBox();
            this._lb1 = new TpvControls.MylblSubscript();
            this._lb37 = new TpvControls.MylblSubscript();
            this._lb3 = new TpvControls.MylblSubscript();
            this._txt1 = new TpvControls.MyTextBox();
            this._lb34 = new TpvControls.MylblSubscript();
            this._txt2 = new TpvControls.MyTextBox();
            this._lb276 = new TpvControls.MylblSubscript();
            this._txt4 = new TpvControls.MyTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this._lb357 = new TpvControls.MylblSubscript();
            this._bt376 = new TpvControls.MyButton();
            this._bt197 = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ilIcons
            // 
            this.ilIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilIcons.ImageStream")));
            this.ilIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.ilIcons.Images.SetKeyName(0, "SAVE.ICO");
            this.ilIcons.Images.SetKeyName(1, "CANCEL.ICO");
            this.ilIcons.Images.SetKeyName(2, "EDITOR.ICO");
            this.ilIcons.Images.SetKeyName(3, "new.ico");
            this.ilIcons.Images.SetKeyName(4, "delete.ico");
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // _lb0
            // 
            this._lb0.Barva1 = System.Drawing.Color.DimGray;
            this._lb0.Barva2 = System.Drawing.Color.Black;
            this._lb0.BarvaPera = System.Drawing.Color.Black;
            this._lb0.Dock = System.Windows.Forms.DockStyle.Top;
            this._lb0.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._lb0.ForeColor = System.Drawing.Color.White;
            this._lb0.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this._lb0.Location = new System.Drawing.Point(0, 0);
            this._lb0.Name = "_lb0";
            this._lb0.Size = new System.Drawing.Size(423, 46);
            this._lb0.TabIndex = 9;
            this._lb0.Text = "_lb0";
            this._lb0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _bt1
            // 
            this._bt1.BackColor = System.Drawing.Color.Gainsboro;
            this._bt1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._bt1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._bt1.ImageIndex = 1;
            this._bt1.ImageList = this.ilIcons;
            this._bt1.Location = new System.Drawing.Point(313, 266);
            this._bt1.Name = "_bt1";
            this._bt1.RoundCorners = TpvControls.Corners.TGadgetTopRight;
            this._bt1.Size = new System.Drawing.Size(101, 23);
            this._bt1.TabIndex = 6;
            this._bt1.Text = "Zrušit";
            this._bt1.Click += new System.EventHandler(this.On_LostFocus);
            // 
            // _bt0
            // 
            this._bt0.BackColor = System.Drawing.Color.Gainsboro;
            this._bt0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._bt0.ImageIndex = 0;
            this._bt0.ImageList = this.ilIcons;
            this._bt0.Location = new System.Drawing.Point(313, 61);
            this._bt0.Name = "_bt0";
            this._bt0.RoundCorners = TpvControls.Corners.TGadgetTopRight;
            this._bt0.Size = new System.Drawing.Size(101, 23);
            this._bt0.TabIndex = 5;
            this._bt0.Text = "Uložit";
            this._bt0.Click += new System.EventHandler(
            (x, e) =>
            {
                bool flg = false;

                errProvider.Clear();
                if (this._txt0.Text.Trim().Length == 0)
                {
                    this.errProvider.SetError(this._txt0, "Zadejte zkratku kategorie");
                    flg = true;
                }
                if (this._txt1.Text.Trim().Length == 0)
                {
                    this.errProvider.SetError(this._txt1, "Zadejte popis kategorie");
                    flg = true;
                }
                if(!_txt3.Text.IsDouble())
                {
                    this.errProvider.SetError(this._txt3, "Zadejte číslo");
                    flg = true;
                }
                if (!_txt4.Text.IsDouble())
                {
                    this.errProvider.SetError(this._txt4, "Zadejte číslo");
                    flg = true;
                }

                #region
                //check if kategorie with current name is in database
                AdoSQLite ar = new AdoSQLite();
                if (id_kategorie == -1)
                {
                    ar.SetQuery = "SELECT COUNT(*) FROM TPV_KlempirDily_Kategorie ";
                    ar.SetQuery += "WHERE(Zkratka || ', ' || Popis) = @Value1";
                    ar.AddParameter("@Value1", _txt0.Text + ", " + _txt1.Text);
                  
                    Int32 val = ar.ReturnIntOneValue();
                   
                    if (val > 0)
                    {
                        errProvider.SetError(this._txt0, "Tato kategorie je již v databázi uložena");
                        flg = true;
                    }
                }
                #endregion


                if (flg) return;

                ar = new AdoSQLite();
                //for new variant
                if (id_kategorie == -1)
                {
                    try
                    {
                        ar.SetQuery = "INSERT INTO TPV_KlempirDily_Kategorie ";
                        ar.SetQuery += "(IdKategorie, Zkratka, Popis, Vykres, CasA, CasB, Miniatura, Thumbnail, Created, CreatedWS, CreatedNb, CreatedUser) ";
                        ar.SetQuery += "VALUES ";
                        ar.SetQuery += "(@IdKategorie, @Zkratka, @Popis, @Vykres, @CasA, @CasB, @MinIatura, @Thumbnail, @Created, @CreatedWS, @CreatedNb, @CreatedUser) ";

                        ar.AddParameter("@IdKategorie", DBNull.Value);

                        ar.AddParameter("@Zkratka", _txt0.Text);
                        ar.AddParameter("@Popis", _txt1.Text);
                        ar.AddParameter("@Vykres", _txt2.Text);
                        ar.AddParameterAsDouble("@CasA", _txt3.Text);
                        ar.AddParameterAsDouble("@CasB", _txt4.Text);

                        if (pictureBox1.Image == null)
                        {
                            ar.AddParameter("@MinIatura", System.DBNull.Value);
                            ar.AddParameter("@Thumbnail", DBNull.Value);
                        }
                        else
                        {
                            ImageHelper im = new ImageHelper();
                            byte[] imgData = im.ImageToByte(pictureBox1.Image, System.Drawing.Imaging.ImageFormat.Png);
                            Image thumb = pictureBox1.Image.ScaleImage(100, 100,true);
                            byte[] imgData2 = im.ImageToByte(thumb, System.Drawing.Imaging.ImageFormat.Png);

                            ar.AddParameter("@MinIatura", imgData);
                            ar.AddParameter("@Thumbnail", imgData2);
                        }

                        ar.AddParameter("@Created", System.DateTime.Now);
                        ar.AddParameter("@CreatedWS", Environment.MachineName);
                        ar.AddParameter("@CreatedNb", Environment.UserName);
                        ar.AddParameter("@CreatedUser", App.LogonName);

                        ar.ExecuteCommand();

                        //Nyní přidáme do LOGU
                        log lg = new log(this.Text, -1, (Int32)log.logTyp.NovaKategorieDilu, id_kategorie);
                        lg.UlozitLog();

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch(Exception err)
                    {
                        new ErrToLog(err, this.Text,true,"TPV Editor");
                    }
                  
                }
                else
                {
                    //for Edit variant
                    try
                    {
                        ar.SetQuery = fce.GetQueryForSaveHistory("TPV_KlempirDily_Kategorie");
                        ar.AddParameter("@IdKategorie", id_kategorie);
                        ar.ExcecuteCommandTransaction();

                        ar.SetQuery = "UPDATE TPV_KlempirDily_Kategorie ";
                        ar.SetQuery += "SET IdKategorie = @IdKategorie, ";
                        ar.SetQuery += "Zkratka = @Zkratka, Popis = @Popis, Popis = @Popis, Vykres = @Vykres, ";
                        ar.SetQuery += "CasA = @CasA, CasB = @CasB, Miniatura = @MinIatura, Thumbnail = @Thumbnail, ";
                        ar.SetQuery += "Modified = @Created, ModifiedWs = @CreatedWS, ModifiedNb = @CreatedNb, ModifiedUser = @CreatedUser ";
                        ar.SetQuery += "WHERE IdKategorie = @IdKategorie ";

                        ar.AddParameter("@IdKategorie", id_kategorie);
                        ar.AddParameter("@IdKategorie", id_kategorie);
                        ar.AddParameter("@Zkratka", _txt0.Text);
                        ar.AddParameter("@Popis", _txt1.Text);
                        ar.AddParameter("@Vykres", _txt2.Text);
                        ar.AddParameterAsDouble("@CasA", _txt3.Text);
                        ar.AddParameterAsDouble("@CasB", _txt4.Text);

                        if (pictureBox1.Image == null)
                        {
                            ar.AddParameter("@MinIatura", System.DBNull.Value);
                            ar.AddParameter("@Thumbnail", DBNull.Value);
                        }
                        else
                        {
                            ImageHelper im = new ImageHelper();
                            byte[] imgData = im.ImageToByte(pictureBox1.Image, System.Drawing.Imaging.ImageFormat.Png);
                            Image thumb = pictureBox1.Image.ScaleImage(100, 100, true);
                            byte[] imgData2 = im.ImageToByte(thumb, System.Drawing.Imaging.ImageFormat.Png);

                            ar.AddParameter("@MinIatura", imgData);
                            ar.AddParameter("@Thumbnail", imgData2);
                        }

                        ar.AddParameter("@Created", System.DateTime.Now);
                        ar.AddParameter("@CreatedWS", Environment.MachineName);
                        ar.AddParameter("@CreatedNb", Environment.UserName);
                        ar.AddParameter("@CreatedUser", App.LogonName);
                        ar.ExcecuteCommandTransaction();
                        ar.ConfirmTransaction();

                        //Nyní přidáme do LOGU
                        log lg = new log(this.Text, -1, (Int32)log.logTyp.EditaceKategorieDilu, id_kategorie);
                        lg.UlozitLog();

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception err)
                    {
                        ar.RejectTransaction();
                        new ErrToLog(err, this.Text, true, "TPV Editor");
                    }
                }
            });
            // 
            // _txt3
            // 
            this._txt3.BorderColor = System.Drawing.Color.Black;
            this._txt3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._txt3.EnableNegativeNumber = false;
            this._txt3.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
            this._txt3.Location = new System.Drawing.Point(122, 142);
            this._txt3.MaxValue = 2147483647;
            this._txt3.Name = "_txt3";
            this._txt3.Size = new System.Drawing.Size(147, 20);
            this._txt3.TabIndex = 3;
            this._txt3.UseAsNumericTextBox = true;
            this._txt3.WaterMarkColor = System.Drawing.Color.Gray;
            this._txt3.WaterMarkText = "";
            // 
            // _txt0
            // 
            this._txt0.BorderColor = System.Drawing.Color.Black;
            this._txt0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._txt0.EnableNegativeNumber = false;
            this._txt0.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
            this._txt0.Location = new System.Drawing.Point(122, 64);
            this._txt0.MaxValue = 2147483647;
            this._txt0.Name = "_txt0";
            this._txt0.Size = new System.Drawing.Size(147, 20);
            this._txt0.TabIndex = 0;
            this._txt0.UseAsNumericTextBox = false;
            this._txt0.WaterMarkColor = System.Drawing.Color.Gray;
            this._txt0.WaterMarkText = "";
            // 
            // _lb1
            // 
            this._lb1.EndText = "min";
            this._lb1.Location = new System.Drawing.Point(14, 138);
            this._lb1.Name = "_lb1";
            this._lb1.Size = new System.Drawing.Size(102, 27);
            this._lb1.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._lb1.SubScriptText = "A";
            this._lb1.SuperScript = false;
            this._lb1.TabIndex = 5;
            this._lb1.Text = "Čas prostoje ";
            // 
            // _lb37
            // 
            this._lb37.AutoSize = true;
            this._lb37.EndText = "";
            this._lb37.Location = new System.Drawing.Point(14, 66);
            this._lb37.Name = "_lb37";
            this._lb37.Size = new System.Drawing.Size(55, 13);
            this._lb37.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._lb37.SubScriptText = "";
            this._lb37.SuperScript = false;
            this._lb37.TabIndex = 6;
            this._lb37.Text = "Zkratka * ";
            // 
            // _lb3
            // 
            this._lb3.AutoSize = true;
            this._lb3.EndText = "";
            this._lb3.Location = new System.Drawing.Point(14, 92);
            this._lb3.Name = "_lb3";
            this._lb3.Size = new System.Drawing.Size(36, 13);
            this._lb3.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._lb3.SubScriptText = "";
            this._lb3.SuperScript = false;
            this._lb3.TabIndex = 6;
            this._lb3.Text = "Popis *";
            // 
            // _txt1
            // 
            this._txt1.BorderColor = System.Drawing.Color.Black;
            this._txt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._txt1.EnableNegativeNumber = false;
            this._txt1.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
            this._txt1.Location = new System.Drawing.Point(122, 90);
            this._txt1.MaxValue = 2147483647;
            this._txt1.Name = "_txt1";
            this._txt1.Size = new System.Drawing.Size(292, 20);
            this._txt1.TabIndex = 1;
            this._txt1.UseAsNumericTextBox = false;
            this._txt1.WaterMarkColor = System.Drawing.Color.Gray;
            this._txt1.WaterMarkText = "";
            // 
            // _lb34
            // 
            this._lb34.AutoSize = true;
            this._lb34.EndText = "";
            this._lb34.Location = new System.Drawing.Point(14, 118);
            this._lb34.Name = "_lb34";
            this._lb34.Size = new System.Drawing.Size(42, 13);
            this._lb34.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._lb34.SubScriptText = "";
            this._lb34.SuperScript = false;
            this._lb34.TabIndex = 6;
            this._lb34.Text = "Výkres";
            // 
            // _txt2
            // 
            this._txt2.BorderColor = System.Drawing.Color.Black;
            this._txt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._txt2.EnableNegativeNumber = false;
            this._txt2.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
            this._txt2.Location = new System.Drawing.Point(122, 116);
            this._txt2.MaxValue = 2147483647;
            this._txt2.Name = "_txt2";
            this._txt2.Size = new System.Drawing.Size(147, 20);
            this._txt2.TabIndex = 2;
            this._txt2.UseAsNumericTextBox = false;
            this._txt2.WaterMarkColor = System.Drawing.Color.Gray;
            this._txt2.WaterMarkText = "";
            // 
            // _lb276
            // 
            this._lb276.EndText = "min";
            this._lb276.Location = new System.Drawing.Point(14, 164);
            this._lb276.Name = "_lb276";
            this._lb276.Size = new System.Drawing.Size(102, 27);
            this._lb276.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._lb276.SubScriptText = "B";
            this._lb276.SuperScript = false;
            this._lb276.TabIndex = 5;
            this._lb276.Text = "Čas prostoje ";
            // 
            // _txt4
            // 
            this._txt4.BorderColor = System.Drawing.Color.Black;
            this._txt4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._txt4.EnableNegativeNumber = false;
            this._txt4.InputType = TpvControls.MyTextBox.InputTypeEnum.All;
            this._txt4.Location = new System.Drawing.Point(122, 168);
            this._txt4.MaxValue = 2147483647;
            this._txt4.Name = "_txt4";
            this._txt4.Size = new System.Drawing.Size(147, 20);
            this._txt4.TabIndex = 4;
            this._txt4.UseAsNumericTextBox = true;
            this._txt4.WaterMarkColor = System.Drawing.Color.Gray;
            this._txt4.WaterMarkText = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(122, 194);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(147, 92);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // _lb357
            // 
            this._lb357.AutoSize = true;
            this._lb357.EndText = "";
            this._lb357.Location = new System.Drawing.Point(14, 194);
            this._lb357.Name = "_lb357";
            this._lb357.Size = new System.Drawing.Size(31, 13);
            this._lb357.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._lb357.SubScriptText = "";
            this._lb357.SuperScript = false;
            this._lb357.TabIndex = 6;
            this._lb357.Text = "Obrázek";
            // 
            // _bt376
            // 
            this._bt376.BackColor = System.Drawing.Color.Gainsboro;
            this._bt376.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._bt376.ImageIndex = 4;
            this._bt376.ImageList = this.ilIcons;
            this._bt376.Location = new System.Drawing.Point(275, 194);
            this._bt376.Name = "_bt376";
            this._bt376.RoundCorners = TpvControls.Corners.TGadgetTopRight;
            this._bt376.Size = new System.Drawing.Size(23, 23);
            this._bt376.TabIndex = 6;
            this._bt376.Click += new System.EventHandler(
            (x, e) =>
            {
                try
                {

                    OpenFileDialog dlgOpen = new OpenFileDialog();

                    dlgOpen.InitialDirectory = @"C:\";
                    dlgOpen.Title = "Importovat obrázek";
                    dlgOpen.Filter = "Soubory JPG (*.jpg)|*.jpg;*.jpeg|Soubory PNG (*.png)|*.png|Všechny soubory (*.*)|*.*";
                    DialogResult vysl = dlgOpen.ShowDialog();
                    if (vysl == System.Windows.Forms.DialogResult.OK && System.IO.File.Exists(dlgOpen.FileName))
                    {
                        // formulář byl potvrzen tlačítkem OK a soubor existuje

                        Image ky = new Bitmap(dlgOpen.FileName);
                        this.pictureBox1.Image = ky;

                    }
                }
                catch (Exception err)
                {
                    new ErrToLog(err, this.Text, true, "TPV Editor");

                };


            });
            // 
            // _bt197
            // 
            this._bt197.BackColor = System.Drawing.Color.Gainsboro;
            this._bt197.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._bt197.ImageIndex = 1;
            this._bt197.ImageList = this.ilIcons;
            this._bt197.Location = new System.Drawing.Point(275, 223);
            this._bt197.Name = "_bt197";
            this._bt197.RoundCorners = TpvControls.Corners.TGadgetTopRight;
            this._bt197.Size = new System.Drawing.Size(23, 23);
            this._bt197.TabIndex = 6;
            this._bt197.Click += new System.EventHandler(
            (x, e) =>
            {

                if (this.pictureBox1.Image == null) return;

                DialogResult ans = MessageBox.Show("Opravdu chcete odstranit obrázek z tohoto záznamu ?", "TPV Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (ans == System.Windows.Forms.DialogResult.Yes)
                {
                    this.pictureBox1.Image = null;
                }
            });
            // 
            // frmKlempDilyKategorei_Edit
            // 
            this.AcceptButton = this._bt0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._bt1;
            this.ClientSize = new System.Drawing.Size(423, 295);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this._lb0);
            this.Controls.Add(this._bt197);
            this.Controls.Add(this._bt376);
            this.Controls.Add(this._bt1);
            this.Controls.Add(this._bt0);
            this.Controls.Add(this._txt4);
            this.Controls.Add(this._txt3);
            this.Controls.Add(this._txt1);
            this.Controls.Add(this._txt2);
            this.Controls.Add(this._txt0);
            this.Controls.Add(this._lb3);
            this.Controls.Add(this._lb276);
            this.Controls.Add(this._lb34);
            this.Controls.Add(this._lb1);
            this.Controls.Add(this._lb357);
            this.Controls.Add(this._lb37);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKlempDilyKategorei_Edit";
            this.ShowInTaskbar = false;
            this.Text = "Editace kategorie KLÍŠŤAŘE";
            this.Load += new System.EventHandler(this.frmKlempDilyKategorie_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
