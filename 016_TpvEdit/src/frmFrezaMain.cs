/*
 * Creates or edits one mill record in the tvFrezy table. The one-argument constructor opens an
 * empty form for a new record; the long constructor preloads an existing record's values and
 * image. On Load the calculation-mode list is filled and the mill types are bound from tvTypFrezy,
 * with both selections derived from the stored numbers. Changing the type switches the unit hint
 * and enables or disables the overrun boxes. Saving validates the fields, then either inserts a
 * new row or archives the old row to history and updates it, inside one transaction, logs the
 * action and closes with OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tpv;
using System.IO;
using System.Drawing.Imaging;
using TpvControls;

namespace TpvEdit
{
	public partial class frmFrezaMain : Form
	{
		#region Private Properties
		/// <summary>
		/// Set by both constructors; used in the duplicate-name check, saved as id_typ and passed
		/// to the log.
		/// </summary>
		int iTypFrezy = 4;
		/// <summary>
		/// -1 means a new record; btn_Ulozit_Click inserts when it is -1 and updates the row with
		/// this Id otherwise.
		/// </summary>
		int _id = -1;
		/// <summary>
		/// -1 means no stored type; otherwise it is read as a 1-based list position, not as a row
		/// Id.
		/// </summary>
		int _idUkon = -1;
		/// <summary>
		/// -1 means no stored mode; otherwise a 1-based position in cbo_VypDle.
		/// </summary>
		int _vypocDle = -1;
		string _posl = string.Empty;
		/// <summary>
		/// Used as the message box caption and passed to ErrToLog.
		/// </summary>
		string pripona = "TPV";
		#endregion

		#region Constructor
        public frmFrezaMain(int id_Typ)
        {
            InitializeComponent();
            iTypFrezy = id_Typ;
            // Image 2 of the image list becomes the window icon for a new record; the edit
            // constructor uses image 3.
            this.Icon = System.Drawing.Icon.FromHandle(
			((System.Drawing.Bitmap)(this.imageList1.Images[2])).GetHicon());
        }

        /// <summary>
        /// The text boxes and picture are filled before Load runs, so only the two combo selections
        /// are left for frmFrezaMain_Load.
        /// </summary>
        public frmFrezaMain(int id_Typ, int id, int id_ukonu, int vypDle, string nazevFrezy, string rr_Hrub, string rr_Hlaz, string prebeh_Hrub, string prebeh_Hlaz, System.Drawing.Image img)
        {
            InitializeComponent();
            iTypFrezy = id_Typ;
            _id = id;
            _idUkon = id_ukonu;
            _vypocDle = vypDle;
            this.txtNazFrezy.Text = nazevFrezy;
            this.txt_rrHrub.Text = rr_Hrub;
            this.txt_rrHlaz.Text = rr_Hlaz;
            this.txt_prebehHrub.Text = prebeh_Hrub;
            this.txt_PrebehHlaz.Text = prebeh_Hlaz;
            this.pic.Image = img;
            this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)(this.imageList1.Images[3])).GetHicon());
        }
        #endregion
        #region Load
        private void frmFrezaMain_Load(object sender, EventArgs e)
        {
            // The order of these items matters: the save writes SelectedIndex + 1 as Soubor, so
            // "Výpočet" is stored as 1 and "Soubor" as 2.
            cbo_VypDle.Items.Add("Výpočet");
            cbo_VypDle.Items.Add("Soubor");
            if (_vypocDle == -1)
            {
                cbo_VypDle.SelectedIndex = 0;
            }
            else
            {
                // Converts the stored 1-based value back to a position, e.g. vypDle 2 selects
                // index 1, "Soubor"; it expects 1 or 2.
                cbo_VypDle.SelectedIndex = _vypocDle - 1;
            }
            NactiTypFrezy();
        }
        #endregion
        #region Combobox
        /// <summary>
        /// The save writes SelectedIndex + 1 as Id_UkonTyp and this method reads it back the same
        /// way, so the order by Prac decides which type row each stored number refers to.
        /// </summary>
        private void NactiTypFrezy()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "select * from tvTypFrezy order by Prac asc";
            cbo_TypFr.DataSource = ado.ReturnDataTable();
            cbo_TypFr.DisplayMember = "TypNaz";
            cbo_TypFr.ValueMember = "Id";

            if (_idUkon == -1)
            {
                cbo_TypFr.SelectedIndex = 0;
            }
            else
            {
                // A stored Id_UkonTyp of 3 selects the third row of the Prac-ordered list, index
                // 2.
                cbo_TypFr.SelectedIndex = _idUkon-1;
            }
        }

        private void cbo_TypFr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both boxes are re-enabled first so that a disable left by an earlier choice of index
            // 2 does not stay in place.
            txt_PrebehHlaz.Enabled = true;
            txt_prebehHrub.Enabled = true;
            // Indexes 0, 1, 3 and 4 each set a unit hint and return with the overrun boxes
            // enabled.
            if (cbo_TypFr.SelectedIndex == 0)
            {
                lblInfo.Text = "mm";
                return;
            }
            if (cbo_TypFr.SelectedIndex == 3)
            {
                lblInfo.Text = "mm na stranu";
                return;
            }
            if (cbo_TypFr.SelectedIndex == 1)
            {
                lblInfo.Text = "% z průměru frézy";
                return;
            }
            if (cbo_TypFr.SelectedIndex == 4)
            {
                // Only this type renames the overrun label to "Přídavek:".
                lblPrebeh.Text = "Přídavek:";
                lblInfo.Text = "% z průměru frézy";
                return;
            }
            // Reached for index 2 or any index above 4: no unit is shown and both overrun boxes
            // are disabled, which matches the save skipping their checks at index 2.
            lblInfo.Text = string.Empty;
            txt_PrebehHlaz.Enabled = false;
            txt_prebehHrub.Enabled = false;
        }
        #endregion
        #region SaveData
        private void btn_Ulozit_Click(object sender, EventArgs e)
        {
            // Every check runs before returning, so all invalid fields show their error icons at
            // once; ok becomes true when any check fails.
            this.ErrorProvider1.Clear();
            bool ok = false;

            if (txtNazFrezy.Text.Trim().Length == 0) { ErrorProvider1.SetError(txtNazFrezy, "Zadejte název frézy ..."); ok = true; }
            if (!fce.IsDouble(txt_rrHrub.Text)) { ErrorProvider1.SetError(txt_rrHrub, "Zadejte Výkon frézy ..."); ok = true; }
            if (!fce.IsDouble(txt_rrHlaz.Text)) { ErrorProvider1.SetError(txt_rrHlaz, "Zadejte Výkon frézy ..."); ok = true; }
            // At index 2 the overrun boxes are disabled, so their contents are not checked.
            if (cbo_TypFr.SelectedIndex != 2)
            {
                if (!fce.IsDouble(txt_prebehHrub.Text)) { ErrorProvider1.SetError(txt_prebehHrub, "Zadejte Výkon frézy ..."); ok = true; }
                if (!fce.IsDouble(txt_PrebehHlaz.Text)) { ErrorProvider1.SetError(txt_PrebehHlaz, "Zadejte Výkon frézy ..."); ok = true; }
            }

            if (ok == true)
            {
                return;
            }

            AdoSQLite ado = new AdoSQLite();
            try
            {
                if (_id == -1)
                {
                    // The duplicate check runs only for new records and only among mills with the
                    // same id_typ, so one name can exist under different types.
                    ado.SetQuery = "select count(*) from tvFrezy where NazFrezy=@NazFrezy and id_typ=@id_Typ";
                    ado.AddParameter("@NazFrezy", txtNazFrezy.Text);
                    ado.AddParameter("@id_Typ", this.iTypFrezy);
                    int count = ado.ReturnIntOneValue();
                    // On a duplicate the form stays open with the entered values so the user can
                    // change the name.
                    if (count > 0)
                    {
                        MessageBox.Show("Název frézy se již vačuje. Vytvořte jiný název frézy ...", pripona, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    ado.SetQuery = "insert into tvFrezy (Id_UkonTyp, NazFrezy, RR_Hrub, RR_Hlaz, PrebehHrub, PrebehHlaz, Soubor, Datum_Akt, PC_Vytvoril, User_Vytvoril, Login_Vytvoril, id_typ,Kopie,Obrazek)";
                    // A new row starts with Kopie 0; each update raises it by one.
                    ado.SetQuery += "VALUES (@id_UkonTyp, @NazFrezy, @RR_Hrub, @RR_Hlaz, @PrebehHrub, @PrebehHlaz, @Soubor, @Datum_Akt, @PC_Vytvoril, @User_Vytvoril, @Login_Vytvoril, @id_typ,0,@Obr);";

                    // As in NactiTypFrezy, the list position plus one is stored, not
                    // SelectedValue.
                    ado.AddParameter("@id_UkonTyp", cbo_TypFr.SelectedIndex + 1);
                    ado.AddParameter("@NazFrezy", txtNazFrezy.Text);
                    ado.AddParameterAsDouble("@RR_Hrub", txt_rrHrub.Text);
                    ado.AddParameterAsDouble("@RR_Hlaz", txt_rrHlaz.Text);
                    ado.AddParameterAsDouble("@PrebehHrub", txt_prebehHrub.Text);
                    ado.AddParameterAsDouble("@PrebehHlaz", txt_PrebehHlaz.Text);
                    ado.AddParameter("@Soubor", cbo_VypDle.SelectedIndex + 1);
                    ado.AddParameter("@Datum_Akt", DateTime.Now);
                    ado.AddParameter("@PC_Vytvoril", System.Environment.MachineName);
                    ado.AddParameter("@User_Vytvoril", System.Environment.UserName);
                    ado.AddParameter("@Login_Vytvoril", App.LogonName);
                    ado.AddParameter("@id_Typ", this.iTypFrezy);

                    if (pic.Image == null)
                    {
                        ado.AddParameter("@Obr", DBNull.Value);
                    }
                    else
                    {
                        ImageHelper ih = new ImageHelper();
                        double m = Math.Max(pic.Image.Width, pic.Image.Height);
                        // Only images whose longer side exceeds 150 are shrunk to fit a 150 by 150
                        // box; the shrunk image also replaces the one shown.
                        if (m > 150)
                        {
                            pic.Image = fce.ScaleImage(pic.Image, 150, 150, true);
                        }
                        var imgToByteArray = ih.ImageToByte(pic.Image, ImageFormat.Png);
                        ado.AddParameter("@Obr", imgToByteArray);
                    }


                    // The command runs inside a transaction that is committed here and rolled back
                    // in the catch block.
                    ado.ExcecuteCommandTransaction();
                    ado.ConfirmTransaction();

                    // Action code 6 is logged for an insert, with _id still -1; the update branch
                    // logs code 5 with the real Id.
                    log log = new log(this.Text, iTypFrezy, 6, _id);
                    log.UlozitLog();

                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // The current row is copied to history inside the same transaction before the
                    // update, so the history holds the values from before the edit.
                    ado.SetQuery = fce.GetQueryForSaveHistory("tvfrezy");
                    ado.AddParameter("@Id", _id);
                    ado.ExcecuteCommandTransaction();

                    ado.SetQuery = "update tvFrezy set Id_UkonTyp=@Id_UkonTyp, NazFrezy=@NazFrezy, RR_Hrub=@RR_Hrub, RR_Hlaz=@RR_Hlaz, PrebehHrub=@PrebehHrub, PrebehHlaz=@PrebehHlaz, Soubor=@Soubor, ";
                    ado.SetQuery += "Datum_Akt=@Datum_Akt, PC_Vytvoril=@PC_Vytvoril, User_Vytvoril=@User_Vytvoril, Login_Vytvoril=@Login_Vytvoril, id_typ=@id_typ, Kopie=Kopie+1, Obrazek=@Obr ";
                    ado.SetQuery += "where Id=@Id";

                    ado.AddParameter("@Id_UkonTyp", cbo_TypFr.SelectedIndex + 1);
                    ado.AddParameter("@NazFrezy", txtNazFrezy.Text);
                    ado.AddParameterAsDouble("@RR_Hrub", txt_rrHrub.Text);
                    ado.AddParameterAsDouble("@RR_Hlaz", txt_rrHlaz.Text);
                    ado.AddParameterAsDouble("@PrebehHrub", txt_prebehHrub.Text);
                    ado.AddParameterAsDouble("@PrebehHlaz", txt_PrebehHlaz.Text);
                    ado.AddParameter("@Soubor", cbo_VypDle.SelectedIndex + 1);
                    ado.AddParameter("@Datum_Akt", DateTime.Now);
                    ado.AddParameter("@PC_Vytvoril", System.Environment.MachineName);
                    ado.AddParameter("@User_Vytvoril", System.Environment.UserName);
                    ado.AddParameter("@Login_Vytvoril", App.LogonName);
                    ado.AddParameter("@id_Typ", this.iTypFrezy);
                    ado.AddParameter("@Id", _id);

                    if (pic.Image == null)
                    {
                        ado.AddParameter("@Obr", DBNull.Value);
                    }
                    else
                    {
                        ImageHelper ih = new ImageHelper();
                        double m = Math.Max(pic.Image.Width, pic.Image.Height);
                        // The edit branch uses different limits: an image whose longer side is
                        // above 200 is shrunk to fit 100 by 100, while a 180-pixel image is saved
                        // unchanged.
                        if (m > 200)
                        {
                            pic.Image = fce.ScaleImage(pic.Image, 100, 100, true);
                        }
                        var imgToByteArray = ih.ImageToByte(pic.Image, ImageFormat.Png);
                        ado.AddParameter("@Obr", imgToByteArray);
                    }


                    ado.ExcecuteCommandTransaction();
                    ado.ConfirmTransaction();
                    
                    log log = new log(this.Text, iTypFrezy, 5, _id);
                    log.UlozitLog();

                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception rolls back both the history copy and the update or insert, and the
                // form stays open.
                ado.RejectTransaction();
                ErrToLog o = new ErrToLog(ex, this.Text, true, pripona);
            }
        }

        private void btn_Storno_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel, so the dialog returns
            // Cancel.
            this.Close();
        }
        #endregion

        #region Image change
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.InitialDirectory = "c:\\";
                dlg.Title = "Vyberte fotku ...";
                dlg.Filter = "Obrázkové formáty ( *.jpg, *.bmp, *.png, *.gif) | *.jpg; *.bmp; *.gif; *.png";

                DialogResult result = dlg.ShowDialog();
                // Nothing changes when the dialog is cancelled or the chosen file no longer
                // exists.
                if (result == System.Windows.Forms.DialogResult.OK && File.Exists(dlg.FileName))
                {
                    Image FullsizeImage = new System.Drawing.Bitmap(dlg.FileName);
                    // Opened images are scaled to fit 250 by 250 before they are shown; the save
                    // may shrink them further.
                    FullsizeImage = fce.ScaleImage(FullsizeImage, 250, 250, true);
                    // Set PictureBox.Image property
                    pic.Image = FullsizeImage;
                }
            }
            catch (Exception ex)
            {
                ErrToLog o = new ErrToLog(ex, this.Text, true, pripona);
            }

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // With no image there is nothing to ask about; a cleared image is saved as DBNull.
            if (pic.Image == null) return;
            DialogResult r = MessageBox.Show("Opravdu chcete smazat aktuální obrázek? ...", this.pripona, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r == System.Windows.Forms.DialogResult.Yes)
            {
                pic.Image = null;
            }
        }
        #endregion
    }
}
