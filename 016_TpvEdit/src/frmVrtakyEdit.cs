/*
 * Provides a dialog for creating or editing one drill record (name, cutting speed, feed, diameter
 * range, maximum length and a feed formula) in the VRTAKY table. The constructor chosen decides
 * the mode: the one-argument version leaves id_updating at -1 for a new record, and the full
 * version preloads the text boxes and keeps the record id. When the save button is clicked, all
 * inputs are validated and errors are marked through the ErrorProvider. The feed formula is
 * test-evaluated with NCalc, and names are checked for duplicates within the same type. The
 * handler then either inserts a row or runs a history query and an update inside one transaction.
 */
using System;
using System.Windows.Forms;
using NCalc;
using System.Drawing;

namespace TpvEdit
{
    public class frmVrtakyEdit : Form
    {
        private System.ComponentModel.IContainer components;
        private TpvControls.MylblGradient mylblGradient1;
        private TpvControls.MyButton myButton5;
        private TpvControls.MyButton myButton4;
        private TpvControls.MyTextBox txtPosuv;
        private TpvControls.MyTextBox txtRR;
        private System.Windows.Forms.Label label3;
        private TpvControls.MyTextBox txtNazev;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ErrorProvider erp1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private TpvControls.MyTextBox txtMaxDelka;
        private TpvControls.MyTextBox txtMaxPrumer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private TpvControls.MyTextBox txtVzrorecPosuvu;
        private System.Windows.Forms.Label label9;
        private TpvControls.MyTextBox txtMinPrumer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Drill type id; duplicate names are only checked within this type, and it is written to
        /// the Typ column.
        /// </summary>
        private int Id_Typ;
        /// <summary>
        /// A value of -1 means "new record" and selects the INSERT branch; any other value is the
        /// row Id to update, and it is excluded from the duplicate-name count.
        /// </summary>
        private int id_updating = -1;
        private double rr;
        private double posuv;
        private string nazev;
        private string vzorecPosuv;

        /// <summary>
        /// New-record mode: fields stay empty except the formula box, which InitializeComponent
        /// prefills with the default formula; the icon uses image 2, keyed "plus-icon.png".
        /// </summary>
        public frmVrtakyEdit(int id_Typ)
        {           
            InitializeComponent();
            this.Id_Typ = id_Typ;
            this.mylblGradient1.Text = "Vrtáky - nový záznam";
            this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)imageList1.Images[2]).GetHicon());
        }
        /// <summary>
        /// Edit mode: numbers are shown via ToString(), so they appear in the current culture's
        /// format; the icon uses image 3, keyed "pencil-icon.png".
        /// </summary>
        public frmVrtakyEdit(int id, int id_Typ, string nazev, double RR, double posuv, double minPr, double maxPr, double maxDelka, string VzorecPosuv)
        {
            this.InitializeComponent();
            this.id_updating = id;
            this.Id_Typ = id_Typ;
            this.rr = RR;
            this.posuv = posuv;
            this.nazev = nazev;
            this.vzorecPosuv = VzorecPosuv;
            this.mylblGradient1.Text = "Vrtáky - editace záznamu";
            this.txtNazev.Text = nazev;
            this.txtRR.Text = RR.ToString();
            this.txtPosuv.Text = posuv.ToString();
            this.txtMinPrumer.Text = minPr.ToString();
            this.txtMaxPrumer.Text = maxPr.ToString();
            this.txtMaxDelka.Text = maxDelka.ToString();
            this.txtVzrorecPosuvu.Text = VzorecPosuv;
            this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)imageList1.Images[3]).GetHicon());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Enter key triggers the save button through AcceptButton, and Escape triggers Storno
        /// through CancelButton. The name and formula boxes have UseAsNumericTextBox off so they
        /// accept free text, while the numeric boxes disallow negative numbers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVrtakyEdit));
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.myButton5 = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.myButton4 = new TpvControls.MyButton();
            this.txtPosuv = new TpvControls.MyTextBox();
            this.txtRR = new TpvControls.MyTextBox();
            this.txtNazev = new TpvControls.MyTextBox();
            this.erp1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMaxDelka = new TpvControls.MyTextBox();
            this.txtMaxPrumer = new TpvControls.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtVzrorecPosuvu = new TpvControls.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMinPrumer = new TpvControls.MyTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.erp1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();

            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 114);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Posuv F [mm/ot]";

            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Řezná rychlost";

            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "Název";

            this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(460, 46);
            this.mylblGradient1.TabIndex = 24;
            this.mylblGradient1.Text = "mylblGradient1";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.myButton5.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton5.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton5.ImageIndex = 1;
            this.myButton5.ImageList = this.imageList1;
            this.myButton5.Location = new System.Drawing.Point(347, 94);
            this.myButton5.Name = "myButton5";
            this.myButton5.RoundCorners = ((TpvControls.Corners)(15));
            this.myButton5.Size = new System.Drawing.Size(101, 23);
            this.myButton5.TabIndex = 8;
            this.myButton5.Text = "Storno";
            this.myButton5.Click += new System.EventHandler(this.myButton5_Click);

            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "save.ico");
            this.imageList1.Images.SetKeyName(1, "exit.ico");
            this.imageList1.Images.SetKeyName(2, "plus-icon.png");
            this.imageList1.Images.SetKeyName(3, "pencil-icon.png");

            this.myButton4.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton4.ImageIndex = 0;
            this.myButton4.ImageList = this.imageList1;
            this.myButton4.Location = new System.Drawing.Point(347, 62);
            this.myButton4.Name = "myButton4";
            this.myButton4.RoundCorners = ((TpvControls.Corners)(15));
            this.myButton4.Size = new System.Drawing.Size(101, 23);
            this.myButton4.TabIndex = 7;
            this.myButton4.Text = "Uložit záznam";
            this.myButton4.Click += new System.EventHandler(this.myButton4_Click);

            this.txtPosuv.BorderColor = System.Drawing.Color.Black;
            this.txtPosuv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPosuv.EnableNegativeNumber = false;
            this.txtPosuv.InputType = TpvControls.MyTextBox.InputTypeEnum.InputDouble;
            this.txtPosuv.Location = new System.Drawing.Point(192, 112);
            this.txtPosuv.Name = "txtPosuv";
            this.txtPosuv.Size = new System.Drawing.Size(134, 20);
            this.txtPosuv.TabIndex = 2;
            this.txtPosuv.UseAsNumericTextBox = true;
            this.txtPosuv.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPosuv.WaterMarkText = "";

            this.txtRR.BorderColor = System.Drawing.Color.Black;
            this.txtRR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRR.EnableNegativeNumber = false;
            this.txtRR.InputType = TpvControls.MyTextBox.InputTypeEnum.InputDouble;
            this.txtRR.Location = new System.Drawing.Point(192, 086);
            this.txtRR.Name = "txtRR";
            this.txtRR.Size = new System.Drawing.Size(134, 20);
            this.txtRR.TabIndex = 1;
            this.txtRR.UseAsNumericTextBox = true;
            this.txtRR.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRR.WaterMarkText = "";

            this.txtNazev.BorderColor = System.Drawing.Color.Black;
            this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazev.EnableNegativeNumber = false;
            this.txtNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.InputDouble;
            this.txtNazev.Location = new System.Drawing.Point(192, 060);
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new System.Drawing.Size(134, 20);
            this.txtNazev.TabIndex = 0;
            this.txtNazev.UseAsNumericTextBox = false;
            this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNazev.WaterMarkText = "";

            this.erp1.ContainerControl = this;

            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 267);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(460, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 30;
            this.statusStrip1.Text = "statusStrip1";

            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(375, 17);
            this.toolStripStatusLabel1.Text = "*) Maximální délka je reálně nástroj vysunutý do poloviny, z důvodu snížení vibrací";

            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 166);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Maximální překrytí [mm]";

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Maximální délka nástroje*)";

            this.txtMaxPrumer.BorderColor = System.Drawing.Color.Black;
            this.txtMaxPrumer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxPrumer.EnableNegativeNumber = false;
            this.txtMaxPrumer.InputType = TpvControls.MyTextBox.InputTypeEnum.InputDouble;
            this.txtMaxPrumer.Location = new System.Drawing.Point(192, 164);
            this.txtMaxPrumer.Name = "txtMaxPrumer";
            this.txtMaxPrumer.Size = new System.Drawing.Size(134, 20);
            this.txtMaxPrumer.TabIndex = 4;
            this.txtMaxPrumer.UseAsNumericTextBox = true;
            this.txtMaxPrumer.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMaxPrumer.WaterMarkText = "";

            this.txtMaxDelka.BorderColor = System.Drawing.Color.Black;
            this.txtMaxDelka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxDelka.EnableNegativeNumber = false;
            this.txtMaxDelka.InputType = TpvControls.MyTextBox.InputTypeEnum.InputDouble;
            this.txtMaxDelka.Location = new System.Drawing.Point(192, 190);
            this.txtMaxDelka.Name = "txtMaxDelka";
            this.txtMaxDelka.Size = new System.Drawing.Size(134, 20);
            this.txtMaxDelka.TabIndex = 5;
            this.txtMaxDelka.UseAsNumericTextBox = true;
            this.txtMaxDelka.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMaxDelka.WaterMarkText = "";

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(332, 192);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "[mm]";

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 218);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Vzorec výpočtu posuvu **)";

            this.txtVzrorecPosuvu.BorderColor = System.Drawing.Color.Black;
            this.txtVzrorecPosuvu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVzrorecPosuvu.EnableNegativeNumber = false;
            this.txtVzrorecPosuvu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtVzrorecPosuvu.InputType = TpvControls.MyTextBox.InputTypeEnum.InputDouble;
            this.txtVzrorecPosuvu.Location = new System.Drawing.Point(192, 216);
            this.txtVzrorecPosuvu.Multiline = true;
            this.txtVzrorecPosuvu.Name = "txtVzrorecPosuvu";
            this.txtVzrorecPosuvu.Size = new System.Drawing.Size(256, 41);
            this.txtVzrorecPosuvu.TabIndex = 6;
            this.txtVzrorecPosuvu.Text = "[rr]*[p]/3.14159265358979/[d]";
            this.toolTip1.SetToolTip(this.txtVzrorecPosuvu, "[rr]= Řezná rychlost; [d]= průmer vrtáku; [p] = otáčky motoru");
            this.txtVzrorecPosuvu.UseAsNumericTextBox = false;
            this.txtVzrorecPosuvu.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVzrorecPosuvu.WaterMarkText = "";

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Minimální průměr [mm]";

            this.txtMinPrumer.BorderColor = System.Drawing.Color.Black;
            this.txtMinPrumer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMinPrumer.EnableNegativeNumber = false;
            this.txtMinPrumer.InputType = TpvControls.MyTextBox.InputTypeEnum.InputDouble;
            this.txtMinPrumer.Location = new System.Drawing.Point(192, 138);
            this.txtMinPrumer.Name = "txtMinPrumer";
            this.txtMinPrumer.Size = new System.Drawing.Size(134, 20);
            this.txtMinPrumer.TabIndex = 3;
            this.txtMinPrumer.UseAsNumericTextBox = true;
            this.txtMinPrumer.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMinPrumer.WaterMarkText = "";

            this.AcceptButton = this.myButton4;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.myButton5;
            this.ClientSize = new System.Drawing.Size(460, 289);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.myButton5);
            this.Controls.Add(this.myButton4);
            this.Controls.Add(this.txtVzrorecPosuvu);
            this.Controls.Add(this.txtMaxDelka);
            this.Controls.Add(this.txtMinPrumer);
            this.Controls.Add(this.txtMaxPrumer);
            this.Controls.Add(this.txtPosuv);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtRR);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVrtakyEdit";
            this.ShowInTaskbar = false;
            this.Text = "Vrtáky Nástroje";
            this.Load += new System.EventHandler(this.frmVrtakyEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.erp1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void myButton5_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Cancel, so a caller using ShowDialog sees Cancel after
            // this Close.
            this.Close();
        }

        private void frmVrtakyEdit_Load(object sender, EventArgs e)
        { }

        private void myButton4_Click(object sender, EventArgs e)
        {
            bool Errori = false;
            // Clearing first removes marks left by a previous failed attempt; each check below
            // then runs even after an earlier failure, so every bad field is flagged at once.
            this.erp1.Clear();

            if (this.txtNazev.Text.Trim().Length == 0)
            {
                this.erp1.SetError(this.txtNazev, "Není zadaný název pro typ vrtáku");
                Errori = true;
            }
            if (!global::tpv.fce.IsDouble(this.txtRR.Text))
            {
                erp1.SetError(txtRR, "Nejsou správně zadané údaje");
                Errori = true;
            }
            if (!global::tpv.fce.IsDouble(this.txtPosuv.Text))
            {
                erp1.SetError(txtPosuv, "Nejsou správně zadané údaje");
                Errori = true;
            }
            if (!global::tpv.fce.IsDouble(this.txtMinPrumer.Text))
            {
                erp1.SetError(txtMinPrumer, "Nejsou správně zadané údaje");
                Errori = true;
            }
            if (!global::tpv.fce.IsDouble(this.txtMaxPrumer.Text))
            {
                erp1.SetError(txtMaxPrumer, "Nejsou správně zadané údaje");
                Errori = true;
            }
            // An empty formula is replaced by the default before validation, so an empty value is
            // never saved.
            if (this.txtVzrorecPosuvu.Text.Length == 0)
            {
                this.txtVzrorecPosuvu.Text = "[rr]*[p]/3.14159265358979/[d]";
            }
            //kontrola průměru
            if (global::tpv.fce.IsDouble(this.txtMinPrumer.Text) && global::tpv.fce.IsDouble(this.txtMaxPrumer.Text))
            {
                // These are parsed only when both values pass IsDouble. Equal values are rejected
                // too, so min 10 and max 10 is flagged on the minimum box.
                double minPr = double.Parse(this.txtMinPrumer.Text);
                double maxPr = double.Parse(this.txtMaxPrumer.Text);
                if (minPr >= maxPr)
                {
                    erp1.SetError(txtMinPrumer, "Minimální průměr musí být menší než maximální");
                    Errori = true;
                }
            }
            if (!global::tpv.fce.IsDouble(this.txtMaxDelka.Text))
            {
                erp1.SetError(txtMaxDelka, "Nejsou správně zadané údaje");
                Errori = true;
            }

            //kontrola vzorce posuvu
            if (this.txtVzrorecPosuvu.Text.Length > 0 && Errori == false)
            {
                try
                {

                    // NCalc maps [d], [rr] and [p] to the parameters below. Any other bracketed
                    // name stays undefined, so Evaluate throws and the catch marks the field. For
                    // the default formula with the test values, the trace is 0.15*30/π/15 ≈
                    // 0.0955.
                    Expression expr = new Expression(this.txtVzrorecPosuvu.Text);
                    string txt = this.txtVzrorecPosuvu.Text;
                    if (txt.Contains("[d]"))
                    { expr.Parameters["d"] = 15; }
                    if (txt.Contains("[rr]"))
                    { expr.Parameters["rr"] = 0.15; }
                    if (txt.Contains("[p]"))
                    { expr.Parameters["p"] = 30; }

                    expr.Evaluate();
                }
                catch (System.Exception)
                {
                    this.erp1.SetError(this.txtVzrorecPosuvu, "Zadaný vzorec posuvu není správně spočitatelný");
                    Errori = true;
                }
            }

            if (Errori == true)
                return;

            global::tpv.AdoSQLite ado2 = new global::tpv.AdoSQLite();
            ado2 = new global::tpv.AdoSQLite();
            // Names are compared after trimming on the database side as well, so "A " and "A"
            // count as duplicates. In edit mode the row's own Id is excluded so that saving an
            // unchanged name passes.
            ado2.SetQuery = @"SELECT COUNT(*) FROM VRTAKY WHERE TRIM(Nazev) = @Nazev AND Typ = @Id_Typ AND Id <> @Id";
            ado2.AddParameter("Nazev", this.txtNazev.Text.Trim());
            ado2.AddParameter("Id_Typ", this.Id_Typ);
            ado2.AddParameter("Id", this.id_updating);
            int nRez = ado2.ReturnIntOneValue();

            // A duplicate stops the save without setting Errori; the mark sits on the name box
            // only.
            if (nRez != 0)
            {
                this.erp1.SetError(this.txtNazev, "Záznam s tímto popisem již v databazi existuje");
                return;
            }

            // New records are written with a single command that has no transaction; the audit log
            // entry is written only after ExecuteCommand returns.
            if (this.id_updating == -1)
            {
                try
                {
                    ado2.SetQuery = "INSERT INTO VRTAKY (Nazev, RR, Posuv, Typ, DatumA, PcA, UserPc, UserDom, MinPrumer, MaxPrumer, MaxDelka, VzorecPosuvu) " +
                        "VALUES (@Nazev, @RR, @Posuv, @Typ, @DatumA, @PcA, @UserPc, @UserDom, @MinPrumer, @MaxPrumer, @MaxDelka, @VzorecPosuvu)";
                    ado2.AddParameter("Nazev", this.txtNazev.Text);
                    ado2.AddParameterAsDouble("RR", this.txtRR.Text);
                    ado2.AddParameterAsDouble("Posuv", this.txtPosuv.Text);
                    ado2.AddParameter("Typ", this.Id_Typ);
                    ado2.AddParameter("DatumA", DateTime.Now);
                    ado2.AddParameter("PcA", System.Environment.MachineName);
                    ado2.AddParameter("UserPc", System.Environment.UserName);
                    ado2.AddParameter("UserDom", global::tpv.App.LogonName);
                    ado2.AddParameterAsDouble("MinPrumer", this.txtMinPrumer.Text);
                    ado2.AddParameterAsDouble("MaxPrumer", this.txtMaxPrumer.Text);
                    ado2.AddParameterAsDouble("MaxDelka", this.txtMaxDelka.Text);
                    ado2.AddParameter("VzorecPosuvu", this.txtVzrorecPosuvu.Text);
                    ado2.ExecuteCommand();

                    global::tpv.log log1 = new global::tpv.log(this.Text, -1, 6, this.id_updating);
                    log1.UlozitLog();

                    // Setting DialogResult OK before Close lets the caller know a row was written
                    // and that it should reload.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // A failed insert leaves the dialog open with its inputs intact, so the user
                    // can retry.
                    new global::tpv.ErrToLog(ex, this.Text, true, "Chyba při ukládání záznamu");
                }
            }
            else
            {
                try
                {
                    // The history query for this Id runs first, inside the same transaction as the
                    // UPDATE. As a result, it sees the row before it changes.
                    ado2.SetQuery = global::tpv.fce.GetQueryForSaveHistory ("VRTAKY", "Id");
                    ado2.AddParameter("Id", this.id_updating);
                    ado2.ExcecuteCommandTransaction();

                    ado2.SetQuery = "UPDATE VRTAKY SET Nazev = @Nazev, RR= @RR, Posuv= @Posuv, Typ= @Typ, DatumA= @DatumA, " +
                        "PcA= @PcA, UserPc= @UserPc, UserDom= @UserDom, MinPrumer = @MinPrumer, MaxPrumer = @MaxPrumer, MaxDelka = @MaxDelka, VzorecPosuvu = @VzorecPosuvu " +
                        "WHERE Id = @Id";
                    // The UPDATE rewrites every editable column, plus the machine, user and
                    // timestamp columns, on each save.
                    ado2.AddParameter("Id", this.id_updating);
                    ado2.AddParameter("Nazev", this.txtNazev.Text);
                    ado2.AddParameterAsDouble("RR", this.txtRR.Text);
                    ado2.AddParameterAsDouble("Posuv", this.txtPosuv.Text);
                    ado2.AddParameter("Typ", this.Id_Typ);
                    ado2.AddParameter("DatumA", DateTime.Now);
                    ado2.AddParameter("PcA", System.Environment.MachineName);
                    ado2.AddParameter("UserPc", System.Environment.UserName);
                    ado2.AddParameter("UserDom", global::tpv.App.LogonName);
                    ado2.AddParameterAsDouble("MinPrumer", this.txtMinPrumer.Text);
                    ado2.AddParameterAsDouble("MaxPrumer", this.txtMaxPrumer.Text);
                    ado2.AddParameterAsDouble("MaxDelka", this.txtMaxDelka.Text);
                    ado2.AddParameter("VzorecPosuvu", this.txtVzrorecPosuvu.Text);
                    ado2.ExcecuteCommandTransaction();

                    // Both commands become permanent only here; if either throws, the catch rolls
                    // both back.
                    ado2.ConfirmTransaction();

                    global::tpv.log log2 = new global::tpv.log(this.Text, -1, 5, this.id_updating);
                    log2.UlozitLog();

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Rolling back before logging keeps the history query and the UPDATE from
                    // being half-applied; the dialog stays open for a retry.
                    ado2.RejectTransaction();
                    new global::tpv.ErrToLog(ex, this.Text, true, "Chyba při ukládání záznamu");
                }
            }
        }
    }
}
