/*
 * Dialog for adding or editing one row of tblKoeficienty_rychlorezume, which holds a material, its
 * machinability text and five optional numeric coefficients. The parameterless constructor
 * prepares an empty form for a new row. The other constructor fills the boxes from an existing row
 * and remembers its id. When the save button is clicked, the handler validates the boxes and then
 * either inserts a row or updates the existing one, stamping it with time, machine and user names
 * and writing a log entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;

namespace TpvEdit
  {
  public class frmNormativyObrobitelnostEdit : Form
    {
    IContainer components;
    MylblGradient lblCaption;
    MyButton btnOK;
    MyButton btnStorno;
    MyTextBox txtKoefRychloriz;
    MyTextBox txtKoefProsuvu;
    MyTextBox txtObrobit;
    Label label3;
    Label label2;
    Label label1;
    ErrorProvider errorProvider1;
    MyTextBox txtF;
    MyTextBox txtVrychloriz;
    Label label6;
    Label label5;
    MyTextBox txtKoefSR;
    Label label10;
    ImageList imageList1;
    MyTextBox txtMaterial;
    Label label11;
    /// <summary>
    /// Sentinel value: -1 selects the INSERT path in btnStorno_Click. The editing constructor
    /// replaces it with the row id, which then keys the history query and the UPDATE.
    /// </summary>
    int Id = -1;

    public frmNormativyObrobitelnostEdit()
    {
      InitializeComponent();

      lblCaption.Text = "Nov‡ polo§ka v normativech obrobitelnosti";

      // Both identifying boxes are editable for a new row, while the editing constructor locks
      // only txtObrobit, so the material can still be changed there.
      txtObrobit.ReadOnly = false;
      txtMaterial.ReadOnly = false;

      // Index 2 is the add.png entry of imageList1, and its bitmap is turned into an icon handle
      // for the window.
      this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)imageList1.Images[2]).GetHicon());
    }

    public frmNormativyObrobitelnostEdit(int id, string Material, string Obrobitelnost, string Koeficient_R, string Koeficient_S, string Koeficient_Sv, string Koeficient_V, string Koeficient_F)
    {
      InitializeComponent();
      this.Id = id;

      lblCaption.Text = "ZmÏna polo§ky v ref. soubojÌ aplikaŢnÌch dat";

      txtMaterial.Text = Material;
      txtObrobit.Text = Obrobitelnost;
      // Boxes map to columns as Koeficient_S to txtKoefSR, Koeficient_Sv to txtF, Koeficient_V to
      // txtVrychloriz and Koeficient_F to txtKoefProsuvu. The INSERT and UPDATE parameters read
      // the boxes back into the same columns, so change all three places together.
      txtKoefRychloriz.Text = Koeficient_R.ToString();
      txtKoefSR.Text = Koeficient_S.ToString();
      txtF.Text = Koeficient_Sv.ToString();
      txtVrychloriz.Text = Koeficient_V.ToString();
      txtKoefProsuvu.Text = Koeficient_F.ToString();

      txtObrobit.ReadOnly = true;

      // Index 3 is the edit.png entry, used as the window icon when an existing row is edited.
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

    private void InitializeComponent()
      {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNormativyObrobitelnostEdit));
        this.txtKoefSR = new MyTextBox();
        this.txtKoefRychloriz = new MyTextBox();
        this.txtObrobit = new MyTextBox();
        this.label3 = new Label();
        this.label2 = new Label();
        this.label1 = new Label();
        this.errorProvider1 = new ErrorProvider(this.components);
        this.label6 = new Label();
        this.txtF = new MyTextBox();
        this.label5 = new Label();
        this.txtVrychloriz = new MyTextBox();
        this.lblCaption = new MylblGradient();
        this.btnOK = new MyButton();
        this.imageList1 = new ImageList(this.components);
        this.btnStorno = new MyButton();
        this.label10 = new Label();
        this.txtKoefProsuvu = new MyTextBox();
        this.label11 = new Label();
        this.txtMaterial = new MyTextBox();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
        this.SuspendLayout();
        // 
        // txtKoefSR
        // 
        this.txtKoefSR.BorderColor = System.Drawing.Color.Black;
        this.txtKoefSR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtKoefSR.EnableNegativeNumber = false;
        this.txtKoefSR.InputType = MyTextBox.InputTypeEnum.Double;
        this.txtKoefSR.Location = new System.Drawing.Point(185, 145);
        this.txtKoefSR.MaxValue = 2147483647;
        this.txtKoefSR.Name = "txtKoefSR";
        this.txtKoefSR.Size = new System.Drawing.Size(156, 20);
        this.txtKoefSR.TabIndex = 3;
        this.txtKoefSR.UseAsNumericTextBox = true;
        this.txtKoefSR.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtKoefSR.WaterMarkText = string.Empty;
        // 
        // txtKoefRychloriz
        // 
        this.txtKoefRychloriz.BorderColor = System.Drawing.Color.Black;
        this.txtKoefRychloriz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtKoefRychloriz.EnableNegativeNumber = false;
        this.txtKoefRychloriz.InputType = MyTextBox.InputTypeEnum.Double;
        this.txtKoefRychloriz.Location = new System.Drawing.Point(185, 118);
        this.txtKoefRychloriz.MaxValue = 2147483647;
        this.txtKoefRychloriz.Name = "txtKoefRychloriz";
        this.txtKoefRychloriz.Size = new System.Drawing.Size(156, 20);
        this.txtKoefRychloriz.TabIndex = 2;
        this.txtKoefRychloriz.UseAsNumericTextBox = true;
        this.txtKoefRychloriz.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtKoefRychloriz.WaterMarkText = string.Empty;
        // 
        // txtObrobit
        // 
        this.txtObrobit.BorderColor = System.Drawing.Color.Black;
        this.txtObrobit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtObrobit.EnableNegativeNumber = false;
        this.txtObrobit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.txtObrobit.InputType = MyTextBox.InputTypeEnum.Double;
        this.txtObrobit.Location = new System.Drawing.Point(185, 89);
        this.txtObrobit.MaxValue = 2147483647;
        this.txtObrobit.Name = "txtObrobit";
        this.txtObrobit.Size = new System.Drawing.Size(156, 20);
        this.txtObrobit.TabIndex = 1;
        this.txtObrobit.UseAsNumericTextBox = false;
        this.txtObrobit.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtObrobit.WaterMarkText = string.Empty;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(11, 145);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(159, 13);
        this.label3.TabIndex = 17;
        this.label3.Text = "KoeficiÎnt rychlosti posuvu (R)";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(11, 118);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(91, 13);
        this.label2.TabIndex = 15;
        this.label2.Text = "KoeficÑnt S­ (rychl.)";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(11, 89);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(75, 13);
        this.label1.TabIndex = 18;
        this.label1.Text = "ObrabitelnÙst";
        // 
        // errorProvider1
        // 
        this.errorProvider1.ContainerControl = this;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(11, 171);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(161, 13);
        this.label6.TabIndex = 17;
        this.label6.Text = "RychlosÈ posuvu (R, mm/ot.)";
        // 
        // txtF
        // 
        this.txtF.BorderColor = System.Drawing.Color.Black;
        this.txtF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtF.EnableNegativeNumber = false;
        this.txtF.InputType = MyTextBox.InputTypeEnum.Double;
        this.txtF.Location = new System.Drawing.Point(185, 171);
        this.txtF.MaxValue = 2147483647;
        this.txtF.Name = "txtF";
        this.txtF.Size = new System.Drawing.Size(156, 20);
        this.txtF.TabIndex = 4;
        this.txtF.UseAsNumericTextBox = true;
        this.txtF.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtF.WaterMarkText = string.Empty;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(11, 197);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(88, 13);
        this.label5.TabIndex = 17;
        this.label5.Text = "RychlosÈ (Vr, m/s)";
        // 
        // txtVrychloriz
        // 
        this.txtVrychloriz.BorderColor = System.Drawing.Color.Black;
        this.txtVrychloriz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtVrychloriz.EnableNegativeNumber = false;
        this.txtVrychloriz.InputType = MyTextBox.InputTypeEnum.Double;
        this.txtVrychloriz.Location = new System.Drawing.Point(185, 197);
        this.txtVrychloriz.MaxValue = 2147483647;
        this.txtVrychloriz.Name = "txtVrychloriz";
        this.txtVrychloriz.Size = new System.Drawing.Size(156, 20);
        this.txtVrychloriz.TabIndex = 5;
        this.txtVrychloriz.UseAsNumericTextBox = true;
        this.txtVrychloriz.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtVrychloriz.WaterMarkText = string.Empty;
        // 
        // lblCaption
        // 
        this.lblCaption.Barva1 = System.Drawing.Color.DimGray;
        this.lblCaption.Barva2 = System.Drawing.Color.Black;
        this.lblCaption.BarvaPera = System.Drawing.Color.Black;
        this.lblCaption.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblCaption.ForeColor = System.Drawing.Color.White;
        this.lblCaption.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblCaption.Location = new System.Drawing.Point(0, 0);
        this.lblCaption.Name = "lblCaption";
        this.lblCaption.Size = new System.Drawing.Size(469, 46);
        this.lblCaption.TabIndex = 19;
        this.lblCaption.Text = "lblCaption";
        this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnOK
        // 
        this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
        this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnOK.ImageIndex = 1;
        this.btnOK.ImageList = this.imageList1;
        this.btnOK.Location = new System.Drawing.Point(359, 95);
        this.btnOK.Name = "btnOK";
        this.btnOK.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)
          | TpvControls.Corners.TopLeft)
          | TpvControls.Corners.TopRight))));
        this.btnOK.Size = new System.Drawing.Size(101, 23);
        this.btnOK.TabIndex = 8;
        this.btnOK.Text = "Storno";
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // imageList1
        // 
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, "key.png");
        this.imageList1.Images.SetKeyName(1, "close.png");
        this.imageList1.Images.SetKeyName(2, "add.png");
        this.imageList1.Images.SetKeyName(3, "edit.png");
        // 
        // btnStorno
        // 
        this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
        this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnStorno.ImageIndex = 0;
        this.btnStorno.ImageList = this.imageList1;
        this.btnStorno.Location = new System.Drawing.Point(359, 63);
        this.btnStorno.Name = "btnStorno";
        this.btnStorno.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)
          | TpvControls.Corners.TopLeft)
          | TpvControls.Corners.TopRight))));
        this.btnStorno.Size = new System.Drawing.Size(101, 23);
        this.btnStorno.TabIndex = 7;
        this.btnStorno.Text = "Uloæit";
        this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(11, 223);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(105, 13);
        this.label10.TabIndex = 17;
        this.label10.Text = "RychlosÈ (Vs, m/min)";
        // 
        // txtKoefProsuvu
        // 
        this.txtKoefProsuvu.BorderColor = System.Drawing.Color.Black;
        this.txtKoefProsuvu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtKoefProsuvu.EnableNegativeNumber = false;
        this.txtKoefProsuvu.InputType = MyTextBox.InputTypeEnum.Double;
        this.txtKoefProsuvu.Location = new System.Drawing.Point(185, 223);
        this.txtKoefProsuvu.MaxValue = 2147483647;
        this.txtKoefProsuvu.Name = "txtKoefProsuvu";
        this.txtKoefProsuvu.Size = new System.Drawing.Size(156, 20);
        this.txtKoefProsuvu.TabIndex = 6;
        this.txtKoefProsuvu.UseAsNumericTextBox = true;
        this.txtKoefProsuvu.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtKoefProsuvu.WaterMarkText = string.Empty;
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(11, 63);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(50, 13);
        this.label11.TabIndex = 18;
        this.label11.Text = "Materi·l";
        // 
        // txtMaterial
        // 
        this.txtMaterial.BorderColor = System.Drawing.Color.Black;
        this.txtMaterial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtMaterial.EnableNegativeNumber = false;
        this.txtMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.txtMaterial.InputType = MyTextBox.InputTypeEnum.Double;
        this.txtMaterial.Location = new System.Drawing.Point(185, 63);
        this.txtMaterial.MaxValue = 2147483647;
        this.txtMaterial.Name = "txtMaterial";
        this.txtMaterial.Size = new System.Drawing.Size(156, 20);
        this.txtMaterial.TabIndex = 0;
        this.txtMaterial.UseAsNumericTextBox = false;
        this.txtMaterial.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtMaterial.WaterMarkText = string.Empty;
        // 
        // frmNormativyObrobitelnostEdit
        // 
        this.AcceptButton = this.btnStorno;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnOK;
        this.ClientSize = new System.Drawing.Size(469, 254);
        this.Controls.Add(this.lblCaption);
        this.Controls.Add(this.btnOK);
        this.Controls.Add(this.btnStorno);
        this.Controls.Add(this.txtKoefProsuvu);
        this.Controls.Add(this.txtVrychloriz);
        this.Controls.Add(this.txtF);
        this.Controls.Add(this.label10);
        this.Controls.Add(this.txtKoefSR);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.txtKoefRychloriz);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.txtMaterial);
        this.Controls.Add(this.txtObrobit);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.label11);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmNormativyObrobitelnostEdit";
        this.ShowInTaskbar = false;
        this.Text = "RozäÌöenÌ polo§ky normativu";
        this.Load += new System.EventHandler(this.frmNormativyObrobitelnostEdit_Load);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

      }

    /// <summary>
    /// Closes without saving. The button's DialogResult is Cancel and it is the form's
    /// CancelButton, so Esc takes this path too.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
      {
      this.Close();
      }

    /// <summary>
    /// Save handler wired to btnStorno, which is also the form's AcceptButton, so Enter triggers it
    /// as well.
    /// </summary>
    private void btnStorno_Click(object sender, EventArgs e)
      {
      bool IsError = false;
      // Clears marks left by a previous attempt so that only current problems are shown.
      errorProvider1.Clear();

      // Material is the only required field, and a whitespace-only value counts as empty;
      // txtObrobit is not checked at all.
      if (txtMaterial.Text.Trim() == string.Empty)
        {
        errorProvider1.SetError(txtMaterial, "JeötÏ nebylo nastaveno");
        IsError = true;
        }

      // Numeric boxes may stay blank, since whitespace skips the check: "  " passes, while "abc"
      // is marked. Every box is checked before returning, so all errors appear at once.
      if (txtKoefRychloriz.Text.Trim() != string.Empty && !tpv.fce.IsDouble(txtKoefRychloriz.Text))
        {
        errorProvider1.SetError(txtKoefRychloriz, "Hodnota nenÌ ËÌslo");
        IsError = true;
        }
      if (txtKoefSR.Text.Trim() != string.Empty && !tpv.fce.IsDouble(txtKoefSR.Text))
        {
        errorProvider1.SetError(txtKoefSR, "Hodnota nenÌ ËÌslo");
        IsError = true;
        }
      if (txtF.Text.Trim() != string.Empty && !tpv.fce.IsDouble(txtF.Text))
        {
        errorProvider1.SetError(txtF, "Hodnota nenÌ ËÌslo");
        IsError = true;
        }
      if (txtVrychloriz.Text.Trim() != string.Empty && !tpv.fce.IsDouble(txtVrychloriz.Text))
        {
        errorProvider1.SetError(txtVrychloriz, "Hodnota nenÌ ËÌslo");
        IsError = true;
        }
      if (txtKoefProsuvu.Text.Trim() != string.Empty && !tpv.fce.IsDouble(txtKoefProsuvu.Text))
        {
        errorProvider1.SetError(txtKoefProsuvu, "Hodnota nenÌ ËÌslo");
        IsError = true;
        }

      tpv.AdoSQLite ado = new tpv.AdoSQLite();

      // Nothing is written to the database if any box was marked.
      if (IsError)
        {
        return;
        }
      else
        {
        ado = new tpv.AdoSQLite();
        //nova polozka
        if (Id == -1)
          {
          try
            {
            // A new row is written with a single command, outside any transaction.
            ado.SetQuery = @"INSERT INTO tblKoeficienty_rychlorezume (Material, Obrobitelnost, Koeficient_R, Koeficient_S, Koeficient_Sv, Koeficient_V, Koeficient_F, DatModif_k_, PocModifPoliclo_k_, ZarModifPolicieckod_k_, UzivModificPolicieckod_k_)
                               VALUES (:Material, :Obrobit, :KoRyc, :KoPro, :KoRyc_S, :KoRyc_k, :KoF, :ModifDatum, :ModifPoc, :ModifZar, :ModifUziv)";
            ado.AddParameter(":Material", txtMaterial.Text);
            ado.AddParameter(":Obrobit", txtObrobit.Text);
            ado.AddParameterAsDouble(":KoRyc", txtKoefRychloriz.Text);
            ado.AddParameterAsDouble(":KoPro", txtKoefSR.Text);
            ado.AddParameterAsDouble(":KoRyc_S", txtF.Text);
            ado.AddParameterAsDouble(":KoRyc_k", txtVrychloriz.Text);
            ado.AddParameterAsDouble(":KoF", txtKoefProsuvu.Text);
            // Modification stamp made of the current time, the machine name, the Windows user name
            // and the application logon name.
            ado.AddParameter(":ModifDatum", DateTime.Now);
            ado.AddParameter(":ModifPoc", System.Environment.MachineName);
            ado.AddParameter(":ModifZar", System.Environment.UserName);
            ado.AddParameter(":ModifUziv", tpv.App.LogonName);
            ado.ExecuteCommand();

            // Id is still -1 at this point, so the log entry for an insert carries no row id.
            tpv.log Log = new tpv.log(this.Text, -1, 6, Id);
            Log.UlozitLog();
            // DialogResult becomes OK only after the command succeeded. On an exception the form
            // stays open and the error is logged under the dialog title.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
            }
          catch (Exception ex)
            {
            // Log Error
            tpv.ErrToLog etl = new tpv.ErrToLog(ex, this.Text, true, "Chyba p¿i volbÏ SQL dotazu");
            }//catch
          }
        else //edit
          {
          try
            {
            // The query from GetQueryForSaveHistory runs first for the same :Id. Both it and the
            // UPDATE go through ExcecuteCommandTransaction and are confirmed together at the end.
            ado.SetQuery = tpv.fce.GetQueryForSaveHistory("tblKoeficienty_rychlorezume");
            ado.AddParameter(":Id", Id);
            ado.ExcecuteCommandTransaction();

            ado.SetQuery = @"UPDATE tblKoeficienty_rychlorezume
                             set Material = :Material,
                                 Obrobitelnost = :Obrobit,
                                 Koeficient_R = :KoRyc,
                                 Koeficient_S = :KoPro,
                                 Koeficient_Sv = :KoRyc_S,
                                 Koeficient_V = :KoRyc_k,
                                 Koeficient_F = :KoF,
                                                              DatModif_k_ = :ModifDatum,
                               PocModifPoliclo_k_ = :ModifPoc,
                               ZarModifPolicieckod_k_ = :ModifZar,
                               UzivModificPolicieckod_k_ = :ModifUziv
                             WHERE id = :Id";
            ado.AddParameter(":Id", Id);
            ado.AddParameter(":Material", txtMaterial.Text);
            ado.AddParameter(":Obrobit", txtObrobit.Text);
            ado.AddParameterAsDouble(":KoRyc", txtKoefRychloriz.Text);
            ado.AddParameterAsDouble(":KoPro", txtKoefSR.Text);
            ado.AddParameterAsDouble(":KoRyc_S", txtF.Text);
            ado.AddParameterAsDouble(":KoRyc_k", txtVrychloriz.Text);
            ado.AddParameterAsDouble(":KoF", txtKoefProsuvu.Text);
            ado.AddParameter(":ModifDatum", DateTime.Now);
            ado.AddParameter(":ModifPoc", System.Environment.MachineName);
            ado.AddParameter(":ModifZar", System.Environment.UserName);
            ado.AddParameter(":ModifUziv", tpv.App.LogonName);
            ado.ExcecuteCommandTransaction();
            ado.ConfirmTransaction();

            tpv.log Log = new tpv.log(this.Text, -1, 5, Id);
            Log.UlozitLog();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();

            }
          catch (Exception ex2)
            {
            // Rejects the transaction used by the history and update commands, then the error is
            // logged and the form stays open.
            ado.RejectTransaction();
            // Log Error
            tpv.ErrToLog etl = new tpv.ErrToLog(ex2, this.Text, true, "Chyba p¿i volbÏ SQL dotazu");
            }//catch
          }
        }
      }

    private void frmNormativyObrobitelnostEdit_Load(object sender, EventArgs e)
      {

      }
    }
  }
