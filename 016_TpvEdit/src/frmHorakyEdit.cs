/*
 * Creates or changes one HORAKY row holding a MNOZSTVI count and a KOEFICIENT value. The
 * parameterless constructor leaves _Id at -1, which means insert; the three-argument constructor
 * stores the row id, fills the fields and makes the count read-only, so only the coefficient can
 * change. cmdSave_Click validates, writes, logs and closes with DialogResult.OK, which frmHoraky
 * checks before reloading its grid. On a validation error or exception the dialog stays open.
 */
namespace TpvEdit
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TpvControls;
    using tpv;

    public class frmHorakyEdit : Form
    {
        private IContainer components;
        private MylblGradient lblEdit1;
        private MyButton cmdClose;
        private MyButton cmdSave;
        private MyTextBox txtKoeficient;
        private Label label2;
        private Label label3;
        private MyNumericUpDown txtPocet;
        private ErrorProvider errP;
        private ImageList imageList;
        /// <summary>
        /// -1 means a new row; any other value is the ID of the row being edited and switches
        /// cmdSave_Click to the update branch.
        /// </summary>
        private int _Id = -1;
        public frmHorakyEdit()
        {
            InitializeComponent();
            lblEdit1.Text = "Nová položka";
            // Image index 2 (calculator.png) marks a new item, and the edit constructor uses index
            // 3 (calculator-edit.png).
            Icon = Icon.FromHandle(((Bitmap)imageList.Images[2]).GetHicon());
        }
        public frmHorakyEdit(int id,int pocet,double koeficient)
        {
            InitializeComponent();
            _Id = id;
            txtPocet.Value = pocet;
            txtPocet.ReadOnly = true;
            txtKoeficient.Text = koeficient.ToString();
            lblEdit1.Text = "Změna položky";
            Icon = Icon.FromHandle(((Bitmap)imageList.Images[3]).GetHicon());
        }
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHorakyEdit));
            this.lblEdit1 = new TpvControls.MylblGradient();
            this.cmdClose = new TpvControls.MyButton();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.cmdSave = new TpvControls.MyButton();
            this.txtKoeficient = new TpvControls.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPocet = new TpvControls.MyNumericUpDown();
            this.errP = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtPocet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errP)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEdit1
            // 
            this.lblEdit1.Barva1 = System.Drawing.Color.DimGray;
            this.lblEdit1.Barva2 = System.Drawing.Color.Black;
            this.lblEdit1.BarvaPera = System.Drawing.Color.Black;
            this.lblEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEdit1.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEdit1.ForeColor = System.Drawing.Color.White;
            this.lblEdit1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblEdit1.Location = new System.Drawing.Point(0, 0);
            this.lblEdit1.Name = "lblEdit1";
            this.lblEdit1.Size = new System.Drawing.Size(397, 46);
            this.lblEdit1.TabIndex = 9;
            this.lblEdit1.Text = "lblEdit1";
            this.lblEdit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.ImageIndex = 1;
            this.cmdClose.ImageList = this.imageList;
            this.cmdClose.Location = new System.Drawing.Point(284, 89);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.RoundCorners = ((TpvControls.Corners)(15));
            this.cmdClose.Size = new System.Drawing.Size(101, 23);
            this.cmdClose.TabIndex = 10;
            this.cmdClose.Text = "TpvEdit.cmdClose.Text";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "novy_activ.png");
            this.imageList.Images.SetKeyName(1, "cerveny-kriz-md5.png");
            this.imageList.Images.SetKeyName(2, "calculator.png");
            this.imageList.Images.SetKeyName(3, "calculator-edit.png");
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.ImageIndex = 0;
            this.cmdSave.ImageList = this.imageList;
            this.cmdSave.Location = new System.Drawing.Point(284, 57);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.RoundCorners = ((TpvControls.Corners)(15));
            this.cmdSave.Size = new System.Drawing.Size(101, 23);
            this.cmdSave.TabIndex = 8;
            this.cmdSave.Text = "TpvEdit.cmdSave.Text";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // txtKoeficient
            // 
            this.txtKoeficient.BorderColor = System.Drawing.Color.Black;
            this.txtKoeficient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKoeficient.EnableNegativeNumber = false;
            this.txtKoeficient.InputType = TpvControls.MyTextBox.InputTypeEnum.decimalType;
            this.txtKoeficient.Location = new System.Drawing.Point(90, 89);
            this.txtKoeficient.Name = "txtKoeficient";
            this.txtKoeficient.Size = new System.Drawing.Size(177, 20);
            this.txtKoeficient.TabIndex = 7;
            this.txtKoeficient.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKoeficient.UseAsNumericTextBox = true;
            this.txtKoeficient.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKoeficient.WaterMarkText = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Koeficient";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "TpvEdit.TableColumn.Pocet.Text";
            // 
            // txtPocet
            // 
            this.txtPocet.Location = new System.Drawing.Point(90, 63);
            this.txtPocet.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPocet.Name = "txtPocet";
            this.txtPocet.Size = new System.Drawing.Size(177, 20);
            this.txtPocet.TabIndex = 11;
            this.txtPocet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPocet.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // errP
            // 
            this.errP.ContainerControl = this;
            // 
            // frmHorakyEdit
            // 
            this.AcceptButton = this.cmdSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(397, 120);
            this.Controls.Add(this.txtPocet);
            this.Controls.Add(this.lblEdit1);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.txtKoeficient);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHorakyEdit";
            this.ShowInTaskbar = false;
            this.Text = "TpvEdit.frmHorakyEdit.Text";
            ((System.ComponentModel.ISupportInitialize)(this.txtPocet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            bool chyba = false;
            // Clearing first removes marks left from an earlier attempt. Each check below runs
            // even after one has failed, so every error is shown at once.
            errP.Clear();
            if (txtKoeficient.Text == string.Empty)
            {
                errP.SetError(txtKoeficient,"Toto pole nemůže být prázdné!");
                chyba = true;
            }
            if(!fce.IsDouble(txtKoeficient.Text))
            {
                errP.SetError(txtKoeficient,"Zadané není kladné desetinné číslo");
                chyba = true;
            }
            AdoSQLite ado = new AdoSQLite();
            // Duplicate counts are checked only for new rows. The query has no Storno condition,
            // so a cancelled row with the same MNOZSTVI also blocks the insert.
            if(_Id==-1)
            {
                ado.SetQuery = "SELECT COUNT(ID) FROM "+Aplikace.SchemaAccess+"HORAKY WHERE MNOZSTVI=@MNOZSTVI";
                ado.AddParameter("@MNOZSTVI", txtPocet.Value.ToString());
                int del = ado.ReturnIntOneValue();
                if (del>0)
                {
                    errP.SetError(txtPocet, "Takový rozsah již existuje");
                    chyba = true;
                }
            }
            if (chyba)
                return;
            ado = new AdoSQLite();
            if (_Id==-1)
            {
                try
                {
                    ado.SetQuery = "INSERT INTO "+Aplikace.SchemaAccess+"HORAKY(ID,MNOZSTVI,KOEFICIENT,SYSTIMESTAMP,NAME_COMPUTER,NAME_USER,NAME_PROGRAM_USER) VALUES(@ID,@MNOZSTVI,@KOEFICIENT,@SYSTIMESTAMP,@NAME_COMPUTER,@NAME_USER,@NAME_PROGRAM_USER)";
                    // ID is bound to DBNull instead of a value, leaving its choice to the
                    // database.
                    ado.AddParameter("@ID", DBNull.Value);
                    ado.AddParameter("@MNOZSTVI", txtPocet.Value.ToString());
                    ado.AddParameterAsDouble("@KOEFICIENT", txtKoeficient.Text);
                    // The last four parameters record when, on which machine, under which Windows
                    // account and under which program logon the row was written.
                    ado.AddParameter("@SYSTIMESTAMP", DateTime.Now);
                    ado.AddParameter("@NAME_COMPUTER", System.Environment.MachineName);
                    ado.AddParameter("@NAME_USER", System.Environment.UserName);
                    ado.AddParameter("@NAME_PROGRAM_USER", App.LogonName);
                    ado.ExecuteCommand();
                    log frm = new log(this.Text, -1, (int)typZalohyLog.Insert, _Id);
                    frm.UlozitLog();
                    // DialogResult is set before Close so the caller sees OK. If ExecuteCommand or
                    // the log throws, these lines are skipped and the dialog stays open.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    ErrToLog ch = new ErrToLog(ex, this.Text, true, Aplikace.NazevAplikace);
                }

            }
            else
            {
               try
               {
                    // The query built by fce.GetQueryForSaveHistory for HORAKY and ID runs in the
                    // same transaction as the UPDATE and before it, and ConfirmTransaction commits
                    // both only after each has succeeded.
                    ado.SetQuery = fce.GetQueryForSaveHistory(Aplikace.SchemaAccess+"HORAKY", "ID");
                    ado.AddParameter("@ID", _Id);
                    ado.ExcecuteCommandTransaction();
                    ado.SetQuery = "UPDATE "+Aplikace.SchemaAccess+"HORAKY SET MNOZSTVI=@MNOZSTVI,KOEFICIENT=@KOEFICIENT,SYSTIMESTAMP=@SYSTIMESTAMP,NAME_COMPUTER=@NAME_COMPUTER,NAME_USER=@NAME_USER,NAME_PROGRAM_USER=@NAME_PROGRAM_USER WHERE ID=@ID";
                    ado.AddParameter("@ID", _Id);
                    ado.AddParameter("@MNOZSTVI", txtPocet.Value.ToString());
                    ado.AddParameterAsDouble("@KOEFICIENT", txtKoeficient.Text);
                    ado.AddParameter("@SYSTIMESTAMP", DateTime.Now);
                    ado.AddParameter("@NAME_COMPUTER", System.Environment.MachineName);
                    ado.AddParameter("@NAME_USER", System.Environment.UserName);
                    ado.AddParameter("@NAME_PROGRAM_USER", App.LogonName);
                    ado.ExcecuteCommandTransaction();
                    ado.ConfirmTransaction();
                    log frm = new log(this.Text, -1, (int)typZalohyLog.Update, _Id);
                    frm.UlozitLog();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    // If any step throws, the transaction is rejected before the error is logged,
                    // so neither the history query nor the update is committed, and the dialog
                    // stays open for another try.
                    ado.RejectTransaction();
                    ErrToLog ch = new ErrToLog(ex, this.Text, true, Aplikace.NazevAplikace);
                }
            }

        }
    }
}
