/*
 * A dialog that creates or edits one row of the Hrany table: a name plus eight numeric values
 * typed as text. The constructor used sets the mode: Id stays -1 for a new row or holds the row
 * key for an edit, and the save handler branches on it. On Save, every field is checked first and
 * all failures are marked at once through the error provider. A count query then rejects a name
 * already used by another row whose Pouzit_V isn't 2. A new row is inserted directly, while an
 * edit writes a history copy and then updates the row inside one transaction that is confirmed or
 * rejected as a whole.
 */
using System; 
using System.Collections.Generic; 
using System.ComponentModel; 
using System.Drawing; 
using System.Windows.Forms; 
using TpvControls; 
using tpv; 
namespace TpvEdit
{ 
public class frmBrKotEdit : System.Windows.Forms.Form
{
   /// <summary>
   /// Key of the row being edited; -1 means a new row and selects the INSERT branch in
   /// butSave_Click.
   /// </summary>
   private int Id = -1;
   /// <summary>
   /// Type code written to Pouzit_V on both insert and update; on insert, a value of 40 also sets
   /// PROLITA to true.
   /// </summary>
   private int Id_Typ;
   private System.ComponentModel.IContainer components;
   private TpvControls.MylblGradient lblGradient1;
   private TpvControls.MyButton butCancel;
   private TpvControls.MyButton butSave;
   private TpvControls.MyTextBox mtbxSirka;
   private TpvControls.MyTextBox mtbxPrKot;
   private System.Windows.Forms.Label laHrubka;
   private TpvControls.MyTextBox mtbxNazev;
   private System.Windows.Forms.Label laDlzka;
   private System.Windows.Forms.Label laNazev;
   private System.Windows.Forms.ErrorProvider epErr;
   private System.Windows.Forms.ImageList ilObrazky;
   private System.Windows.Forms.StatusStrip statusStrip1;
   private System.Windows.Forms.ToolStripStatusLabel StsInfo;
   private TpvControls.MyTextBox mtbAP_Hr;
   private TpvControls.MyTextBox mtbAP_H;
   private System.Windows.Forms.Label label1;
   private System.Windows.Forms.Label Hlaziva;
   private TpvControls.MyTextBox mtbApHl;
   private System.Windows.Forms.Label laf_Hr;
   private System.Windows.Forms.ToolTip tipKlav;
   private TpvControls.MyTextBox mtbH1R;
   private TpvControls.MyTextBox mtbH2R;
   private TpvControls.MyTextBox mtbVzd;
   private System.Windows.Forms.Label label4;
   private System.Windows.Forms.Label label5;
   private System.Windows.Forms.Label label2;
   /// <summary>
   /// Creates the dialog for a new row: Id keeps -1, the boxes start with no text, and image 2 of
   /// the list becomes the window icon.
   /// </summary>
   public frmBrKotEdit(int id_Typ)
   {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      Id_Typ = id_Typ;
      lblGradient1.Text = ado.TextyForm[365];

      this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)ilObrazky.Images[2]).GetHicon());
   }
   
   //Konstruktor pro modifikaci
   public frmBrKotEdit(int id, int id_Typ, string nazev, double prKot, double sirka, double ap_Hrub, double ap_Hlaz,
   double rr_Hrub, double rr_Hlaz, double f_Hrub, double f_Hlaz)
   {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      // Storing the key makes butSave_Click take the history-and-update branch. Each value below
      // goes into the box whose text is later saved to the column of the same name, so ap_Hrub
      // lands in mtbApHl and goes back out as @AP_Hrub even though the box names don't follow the
      // column names.
      Id = id;
      Id_Typ = id_Typ;
      lblGradient1.Text = ado.TextyForm[365];

      mtbxNazev.Text = nazev;
      mtbxPrKot.Text = prKot.ToString();
      mtbxSirka.Text = sirka.ToString();
      mtbApHl.Text = ap_Hrub.ToString();
      mtbAP_Hr.Text = ap_Hlaz.ToString();
      mtbAP_H.Text = rr_Hrub.ToString();
      mtbH1R.Text = rr_Hlaz.ToString();
      mtbH2R.Text = f_Hrub.ToString();
      mtbVzd.Text = f_Hlaz.ToString();

      // Image 3 marks edit mode in the title bar, against image 2 for a new row.
      this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)ilObrazky.Images[3]).GetHicon());
   }

   private void frmBrKotEdit_Load(object sender, System.EventArgs e)
   {
   }

   private void butCancel_Click(object sender, System.EventArgs e)
   {
      // butCancel also carries DialogResult.Cancel and is the form's CancelButton, so Esc ends the
      // dialog with Cancel.
      this.Close();
   }

   private void butSave_Click(object sender, System.EventArgs e)
   {
      // Set to true by any failed check below; every check runs before it is tested. Clearing the
      // error provider first removes marks left by an earlier failed Save, so only current errors
      // show.
      bool vse_ok = false;

      //clear error provider
      epErr.Clear();

      // The name is only checked for being non-blank after trimming, so a name of spaces fails.
      if (mtbxNazev.Text.Trim().Length == 0)
      {
         epErr.SetError(mtbxNazev, ado.TextyForm[362]);
         vse_ok = true;
      }
            // Each numeric box must pass fce.IsDouble; a failure puts message 363 on that box and
            // moves on to the next check instead of returning.
            if (!fce.IsDouble(mtbxPrKot.Text))
            {
            epErr.SetError(mtbxPrKot, ado.TextyForm[363]);
            vse_ok = true;
            }
            if (!fce.IsDouble(mtbxSirka.Text))
            {
            epErr.SetError(mtbxSirka, ado.TextyForm[363]);
            vse_ok = true;
            }
            if (!fce.IsDouble(mtbApHl.Text))
            {
            epErr.SetError(mtbApHl, ado.TextyForm[363]);
            vse_ok = true;
            }
            if (!fce.IsDouble(mtbAP_Hr.Text))
            {
            epErr.SetError(mtbAP_Hr, ado.TextyForm[363]);
            vse_ok = true;
            }
            if (!fce.IsDouble(mtbAP_H.Text))
            {
            epErr.SetError(mtbAP_H, ado.TextyForm[363]);
            vse_ok = true;
            }
            if (!fce.IsDouble(mtbH1R.Text))
            {
            epErr.SetError(mtbH1R, ado.TextyForm[363]);
            vse_ok = true;
            }
            if (!fce.IsDouble(mtbH2R.Text))
            {
            epErr.SetError(mtbH2R, ado.TextyForm[363]);
            vse_ok = true;
            }
            if (!fce.IsDouble(mtbVzd.Text))
            {
            epErr.SetError(mtbVzd, ado.TextyForm[363]);
            vse_ok = true;
            }
            // Any failure stops here, before the database is touched; the dialog stays open with
            // the marks visible.
            if (vse_ok)
            {
            return;
            }

            AdoSQLite cmd = new AdoSQLite();

            //zkontrolovat, že T1 id hrany neexistuje
            cmd = new AdoSQLite();
            // Counts other rows with the same trimmed name, skipping the row being edited and rows
            // whose Pouzit_V is 2. For example, editing ID 7 named A while ID 9 is also named A
            // gives 1 and blocks the save.
            cmd.SetQuery = "SELECT COUNT(*) FROM Hrany WHERE HR_Naz=@HR_Naz and ID<>@ID and Pouzit_V<>2";
            cmd.AddParameter("@HR_Naz", mtbxNazev.Text.Trim());
            cmd.AddParameterAsDouble("@HR_Hran", mtbxPrKot.Text);
            cmd.AddParameterAsDouble("@HR_Tlouk", mtbxSirka.Text);
            cmd.AddParameter("@Pouzit_V", Id_Typ);
            cmd.AddParameter("@ID", Id);
            int celkovy_pocet = cmd.ReturnIntOneValue();

            // A non-zero count puts message 364 on the name box and returns without saving.
            if (celkovy_pocet != 0)
            {
            epErr.SetError(mtbxNazev, ado.TextyForm[364]);
            return;
            }

            //Pokud jsou data vporadku je ulozime do DB, pokud ne jen zobrazime chyby. Chyby se zobrazi vsechny naraz.
            if (Id == -1) //ulozeni noveho zaznamu
            {

            try
            {
            // The new row also records the time, the machine name and the OS user. No transaction
            // is used here, so on failure the error goes to ErrToLog and the dialog stays open.
            cmd.SetQuery = @"INSERT INTO Hrany(HR_Naz,HR_Hran,HR_Tlouk,AP_Hrub,AP_Hlaz,RR_Hrub,RR_Hlaz,f_Hrub,f_Hlaz,PROLITA,Pouzit_V,Datum,Pocitac,Pouzivatel) 
            values(@HR_Naz,@HR_Hran,@HR_Tlouk,@AP_Hrub,@AP_Hlaz,@RR_Hrub,@RR_Hlaz,@f_Hrub,@f_Hlaz,@PROLITA,@Pouzit_V,@Datum,@Pocitac,@Pouzivatel)";
            cmd.AddParameter("@HR_Naz", mtbxNazev.Text);
            cmd.AddParameterAsDouble("@HR_Hran", mtbxPrKot.Text);
            cmd.AddParameterAsDouble("@HR_Tlouk", mtbxSirka.Text);
            cmd.AddParameterAsDouble("@AP_Hrub", mtbApHl.Text);
            cmd.AddParameterAsDouble("@AP_Hlaz", mtbAP_Hr.Text);
            cmd.AddParameterAsDouble("@RR_Hrub", mtbAP_H.Text);
            cmd.AddParameterAsDouble("@RR_Hlaz", mtbH1R.Text);
            cmd.AddParameterAsDouble("@f_Hrub", mtbH2R.Text);
            cmd.AddParameterAsDouble("@f_Hlaz", mtbVzd.Text);
            cmd.AddParameter("@PROLITA", Id_Typ == 40);  //Hodnota pro kotouc prolita rucne uvedena. 
            cmd.AddParameter("@Pouzit_V", Id_Typ);
            cmd.AddParameter("@Datum", DateTime.Now);
            cmd.AddParameter("@Pocitac", Environment.MachineName);
            cmd.AddParameter("@Pouzivatel", Environment.UserName);
            cmd.ExecuteCommand();

            // Logging and closing with OK run only after the insert returns, so the caller sees OK
            // only for a saved row.
            log _log = new log(this.Text, -1,(int)logInfo.LogAction.New,Id);
            _log.UlozitLog();

            this.DialogResult = DialogResult.OK;
            this.Close();
            }
            catch (Exception ex)
            {
            new ErrToLog(ex, this.Text, true, ado.TextyForm[366]);
            }
            }
            else //editace 
            {
            try
            {
            // fce.GetQueryForSaveHistory builds the history write for table hrany keyed by ID. It
            // runs in the same transaction as the update, so the copy and the change are kept or
            // dropped together.
            cmd.SetQuery = fce.GetQueryForSaveHistory("hrany", "ID");
            cmd.AddParameter("@ID", Id);
            cmd.ExcecuteCommandTransaction();

            // Unlike the insert, the update also writes App.LogonName to aktualizace and leaves
            // PROLITA unchanged.
            cmd.SetQuery = @"update hrany set HR_Naz=@HR_Naz,HR_Hran=@HR_Hran,HR_Tlouk=@HR_Tlouk,AP_Hrub=@AP_Hrub,AP_Hlaz=@AP_Hlaz,
            RR_Hrub=@RR_Hrub,RR_Hlaz=@RR_Hlaz,f_Hrub=@f_Hrub,f_Hlaz=@f_Hlaz,Pouzit_V=@Pouzit_V,Datum=@Datum,Pocitac=@Pocitac,Pouzivatel=@Pouzivatel,aktualizace=@aktualizace WHERE ID=@ID";
            cmd.AddParameter("@ID", Id);
            cmd.AddParameter("@HR_Naz", mtbxNazev.Text);
            cmd.AddParameterAsDouble("@HR_Hran", mtbxPrKot.Text);
            cmd.AddParameterAsDouble("@HR_Tlouk", mtbxSirka.Text);
            cmd.AddParameterAsDouble("@AP_Hrub", mtbApHl.Text);
            cmd.AddParameterAsDouble("@AP_Hlaz", mtbAP_Hr.Text);
            cmd.AddParameterAsDouble("@RR_Hrub", mtbAP_H.Text);
            cmd.AddParameterAsDouble("@RR_Hlaz", mtbH1R.Text);
            cmd.AddParameterAsDouble("@f_Hrub", mtbH2R.Text);
            cmd.AddParameterAsDouble("@f_Hlaz", mtbVzd.Text);
            cmd.AddParameter("@Pouzit_V", Id_Typ);
            cmd.AddParameter("@Datum", DateTime.Now);
            cmd.AddParameter("@Pocitac", Environment.MachineName);
            cmd.AddParameter("@Pouzivatel", Environment.UserName);
            cmd.AddParameter("@aktualizace", App.LogonName);
            cmd.ExcecuteCommandTransaction();

            // Commits both the history write and the update; reached only if both succeeded.
            cmd.ConfirmTransaction();

            log _log = new log(this.Text, -1,(int)logInfo.LogAction.Modify,Id);
            _log.UlozitLog();

            this.DialogResult = DialogResult.OK;
            this.Close();
            }
            catch (Exception ex)
            {
            // Rolls back whatever part of the history write and update has run, then logs the
            // error; the dialog stays open for another try.
            cmd.RejectTransaction();
            new ErrToLog(ex, this.Text, true, ado.TextyForm[366]);
            }
            }

   }

   /// <summary>
   /// Clean up any resources being used.
   /// </summary>
   protected override void Dispose(bool disposing)
   {
      if (disposing)
      {
         // components owns the image list, error provider and tool tip that InitializeComponent
         // created with it, so disposing it frees them too.
         if (components != null)
         {
            components.Dispose();
         }
      }
      base.Dispose(disposing);
   }


   #region Windows Form Designer generated code
   /// <summary>
   /// Required method for Designer support - do not modify the contents of this method with the code editor.
   /// </summary>
   private void InitializeComponent()
   {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrKotEdit));
            this.laDlzka = new System.Windows.Forms.Label();
            this.Hlaziva = new System.Windows.Forms.Label();
            this.laHrubka = new System.Windows.Forms.Label();
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.butCancel = new TpvControls.MyButton();
            this.ilObrazky = new System.Windows.Forms.ImageList(this.components);
            this.butSave = new TpvControls.MyButton();
            this.mtbxSirka = new TpvControls.MyTextBox();
            this.mtbxPrKot = new TpvControls.MyTextBox();
            this.mtbxNazev = new TpvControls.MyTextBox();
            this.epErr = new System.Windows.Forms.ErrorProvider(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StsInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mtbAP_Hr = new TpvControls.MyTextBox();
            this.mtbAP_H = new TpvControls.MyTextBox();
            this.mtbApHl = new TpvControls.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.laf_Hr = new System.Windows.Forms.Label();
            this.tipKlav = new System.Windows.Forms.ToolTip(this.components);
            this.mtbH1R = new TpvControls.MyTextBox();
            this.mtbH2R = new TpvControls.MyTextBox();
            this.mtbVzd = new TpvControls.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.laNazev = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.epErr)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // laDlzka
            // 
            this.laDlzka.AutoSize = true;
            this.laDlzka.Location = new System.Drawing.Point(8, 114);
            this.laDlzka.Name = "laDlzka";
            this.laDlzka.Size = new System.Drawing.Size(104, 13);
            this.laDlzka.TabIndex = 21;
            this.laDlzka.Text = "Prumer desky - D:";
            // 
            // Hlaziva
            // 
            this.Hlaziva.AutoSize = true;
            this.Hlaziva.Location = new System.Drawing.Point(8, 88);
            this.Hlaziva.Name = "Hlaziva";
            this.Hlaziva.Size = new System.Drawing.Size(110, 13);
            this.Hlaziva.TabIndex = 22;
            this.Hlaziva.Text = "Tloušťka kotouče - F:\n";
            // 
            // laHrubka
            // 
            this.laHrubka.AutoSize = true;
            this.laHrubka.Location = new System.Drawing.Point(8, 62);
            this.laHrubka.Name = "laHrubka";
            this.laHrubka.Size = new System.Drawing.Size(41, 13);
            this.laHrubka.TabIndex = 23;
            this.laHrubka.Text = "Název:";
            // 
            // lblGradient1
            // 
            this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.lblGradient1.Barva2 = System.Drawing.Color.Black;
            this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGradient1.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient1.ForeColor = System.Drawing.Color.White;
            this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient1.Location = new System.Drawing.Point(0, 0);
            this.lblGradient1.Name = "lblGradient1";
            this.lblGradient1.Size = new System.Drawing.Size(506, 46);
            this.lblGradient1.TabIndex = 24;
            this.lblGradient1.Text = "lblGradient1";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.ImageIndex = 1;
            this.butCancel.ImageList = this.ilObrazky;
            this.butCancel.Location = new System.Drawing.Point(392, 94);
            this.butCancel.Name = "butCancel";
            this.butCancel.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.butCancel.Size = new System.Drawing.Size(101, 23);
            this.butCancel.TabIndex = 10;
            this.butCancel.Text = "Konec";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // ilObrazky
            // 
            this.ilObrazky.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilObrazky.ImageStream")));
            this.ilObrazky.TransparentColor = System.Drawing.Color.Transparent;
            this.ilObrazky.Images.SetKeyName(0, "New file3.ico");
            this.ilObrazky.Images.SetKeyName(1, "Delete1.ico");
            this.ilObrazky.Images.SetKeyName(2, "calc1.ico");
            this.ilObrazky.Images.SetKeyName(3, "calc2.ico");
            // 
            // butSave
            // 
            this.butSave.BackColor = System.Drawing.Color.Gainsboro;
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.ImageIndex = 0;
            this.butSave.ImageList = this.ilObrazky;
            this.butSave.Location = new System.Drawing.Point(392, 62);
            this.butSave.Name = "butSave";
            this.butSave.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.butSave.Size = new System.Drawing.Size(101, 23);
            this.butSave.TabIndex = 9;
            this.butSave.Text = "Uložit";
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // mtbxSirka
            // 
            this.mtbxSirka.BorderColor = System.Drawing.Color.Black;
            this.mtbxSirka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbxSirka.EnableNegativeNumber = false;
            this.mtbxSirka.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.mtbxSirka.Location = new System.Drawing.Point(235, 112);
            this.mtbxSirka.MaxValue = 2147483647;
            this.mtbxSirka.Name = "mtbxSirka";
            this.mtbxSirka.Size = new System.Drawing.Size(134, 20);
            this.mtbxSirka.TabIndex = 2;
            this.mtbxSirka.UseAsNumericTextBox = true;
            this.mtbxSirka.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbxSirka.WaterMarkText = "";
            // 
            // mtbxPrKot
            // 
            this.mtbxPrKot.BorderColor = System.Drawing.Color.Black;
            this.mtbxPrKot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbxPrKot.EnableNegativeNumber = false;
            this.mtbxPrKot.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.mtbxPrKot.Location = new System.Drawing.Point(235, 86);
            this.mtbxPrKot.MaxValue = 2147483647;
            this.mtbxPrKot.Name = "mtbxPrKot";
            this.mtbxPrKot.Size = new System.Drawing.Size(134, 20);
            this.mtbxPrKot.TabIndex = 1;
            this.mtbxPrKot.UseAsNumericTextBox = true;
            this.mtbxPrKot.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbxPrKot.WaterMarkText = "";
            // 
            // mtbxNazev
            // 
            this.mtbxNazev.BorderColor = System.Drawing.Color.Black;
            this.mtbxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbxNazev.EnableNegativeNumber = false;
            this.mtbxNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.mtbxNazev.Location = new System.Drawing.Point(235, 60);
            this.mtbxNazev.MaxValue = 2147483647;
            this.mtbxNazev.Name = "mtbxNazev";
            this.mtbxNazev.Size = new System.Drawing.Size(134, 20);
            this.mtbxNazev.TabIndex = 0;
            this.mtbxNazev.UseAsNumericTextBox = false;
            this.mtbxNazev.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbxNazev.WaterMarkText = "";
            // 
            // epErr
            // 
            this.epErr.ContainerControl = this;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StsInfo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 303);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(506, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 30;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // StsInfo
            // 
            this.StsInfo.Name = "StsInfo";
            this.StsInfo.Size = new System.Drawing.Size(286, 17);
            this.StsInfo.Text = "Potvrďte vstup klávesou ENTER, zavřete klávesou ESC";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 166);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "H ostrý - AP_Hrub - S:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 192);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Vzdálenost hor.–hrany. kotouče - H2:";
            // 
            // mtbAP_Hr
            // 
            this.mtbAP_Hr.BorderColor = System.Drawing.Color.Black;
            this.mtbAP_Hr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbAP_Hr.EnableNegativeNumber = false;
            this.mtbAP_Hr.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.mtbAP_Hr.Location = new System.Drawing.Point(235, 164);
            this.mtbAP_Hr.MaxValue = 2147483647;
            this.mtbAP_Hr.Name = "mtbAP_Hr";
            this.mtbAP_Hr.Size = new System.Drawing.Size(134, 20);
            this.mtbAP_Hr.TabIndex = 4;
            this.mtbAP_Hr.UseAsNumericTextBox = true;
            this.mtbAP_Hr.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbAP_Hr.WaterMarkText = "";
            // 
            // mtbAP_H
            // 
            this.mtbAP_H.BorderColor = System.Drawing.Color.Black;
            this.mtbAP_H.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbAP_H.EnableNegativeNumber = false;
            this.mtbAP_H.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.mtbAP_H.Location = new System.Drawing.Point(235, 190);
            this.mtbAP_H.MaxValue = 2147483647;
            this.mtbAP_H.Name = "mtbAP_H";
            this.mtbAP_H.Size = new System.Drawing.Size(134, 20);
            this.mtbAP_H.TabIndex = 5;
            this.mtbAP_H.UseAsNumericTextBox = true;
            this.mtbAP_H.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbAP_H.WaterMarkText = "";
            // 
            // mtbApHl
            // 
            this.mtbApHl.BorderColor = System.Drawing.Color.Black;
            this.mtbApHl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbApHl.EnableNegativeNumber = false;
            this.mtbApHl.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.mtbApHl.Location = new System.Drawing.Point(235, 138);
            this.mtbApHl.MaxValue = 2147483647;
            this.mtbApHl.Name = "mtbApHl";
            this.mtbApHl.Size = new System.Drawing.Size(134, 20);
            this.mtbApHl.TabIndex = 3;
            this.mtbApHl.UseAsNumericTextBox = true;
            this.mtbApHl.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbApHl.WaterMarkText = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "H plev. - AP_Hlaz - R:";
            // 
            // laf_Hr
            // 
            this.laf_Hr.AutoSize = true;
            this.laf_Hr.Location = new System.Drawing.Point(8, 218);
            this.laf_Hr.Name = "laf_Hr";
            this.laf_Hr.Size = new System.Drawing.Size(166, 13);
            this.laf_Hr.TabIndex = 21;
            this.laf_Hr.Text = "Hloubka pouzdra rezaci - RR_SH:";
            // 
            // mtbH1R
            // 
            this.mtbH1R.BorderColor = System.Drawing.Color.Black;
            this.mtbH1R.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbH1R.EnableNegativeNumber = false;
            this.mtbH1R.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.mtbH1R.Location = new System.Drawing.Point(235, 216);
            this.mtbH1R.MaxValue = 2147483647;
            this.mtbH1R.Name = "mtbH1R";
            this.mtbH1R.Size = new System.Drawing.Size(134, 20);
            this.mtbH1R.TabIndex = 6;
            this.mtbH1R.UseAsNumericTextBox = true;
            this.mtbH1R.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbH1R.WaterMarkText = "";
            // 
            // mtbH2R
            // 
            this.mtbH2R.BorderColor = System.Drawing.Color.Black;
            this.mtbH2R.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbH2R.EnableNegativeNumber = false;
            this.mtbH2R.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.mtbH2R.Location = new System.Drawing.Point(235, 242);
            this.mtbH2R.MaxValue = 2147483647;
            this.mtbH2R.Name = "mtbH2R";
            this.mtbH2R.Size = new System.Drawing.Size(134, 20);
            this.mtbH2R.TabIndex = 7;
            this.mtbH2R.UseAsNumericTextBox = true;
            this.mtbH2R.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbH2R.WaterMarkText = "";
            // 
            // mtbVzd
            // 
            this.mtbVzd.BorderColor = System.Drawing.Color.Black;
            this.mtbVzd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbVzd.EnableNegativeNumber = false;
            this.mtbVzd.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.mtbVzd.Location = new System.Drawing.Point(235, 268);
            this.mtbVzd.MaxValue = 2147483647;
            this.mtbVzd.Name = "mtbVzd";
            this.mtbVzd.Size = new System.Drawing.Size(134, 20);
            this.mtbVzd.TabIndex = 8;
            this.mtbVzd.UseAsNumericTextBox = true;
            this.mtbVzd.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbVzd.WaterMarkText = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 244);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(205, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Hloubka pouzdra brusny - RR_H:";
            // 
            // laNazev
            // 
            this.laNazev.AutoSize = true;
            this.laNazev.Location = new System.Drawing.Point(8, 270);
            this.laNazev.Name = "laNazev";
            this.laNazev.Size = new System.Drawing.Size(191, 13);
            this.laNazev.TabIndex = 21;
            this.laNazev.Text = "f_Hlaz:";
            // 
            // frmBrKotEdit
            // 
            this.AcceptButton = this.butSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(506, 325);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lblGradient1);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.mtbVzd);
            this.Controls.Add(this.mtbH2R);
            this.Controls.Add(this.mtbH1R);
            this.Controls.Add(this.mtbAP_H);
            this.Controls.Add(this.mtbApHl);
            this.Controls.Add(this.mtbAP_Hr);
            this.Controls.Add(this.mtbxSirka);
            this.Controls.Add(this.laNazev);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.laf_Hr);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mtbxPrKot);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.laDlzka);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mtbxNazev);
            this.Controls.Add(this.Hlaziva);
            this.Controls.Add(this.laHrubka);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBrKotEdit";
            this.ShowInTaskbar = false;
            this.Text = "Editace BR kotouče";
            this.Load += new System.EventHandler(this.frmBrKotEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epErr)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

   }
   #endregion
}
}
