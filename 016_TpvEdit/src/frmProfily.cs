/*
 * Shows the profiles stored in the SQLite database in a combo box, and the detail rows and picture
 * of the chosen profile in a grid and picture box. Form_Load fills the combo, then the grid and
 * picture, then clears the load flag so that later combo changes refresh both. The buttons add or
 * edit detail rows through frmProfilyEdit, mark a row as storno, upload a picture and rename the
 * profile; each of these first returns if tpv.fce.EnableEditForUltimateVersion() is false. Opened
 * with fromKalkVykonyEdit true, a double-click instead closes the form with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using TpvControls;

namespace TpvEdit
{
    public partial class frmProfily : Form
    {
        /// <summary>
        /// When true, a grid double-click closes the form with DialogResult.OK instead of opening
        /// the editor; the grid is public, so the caller can read the chosen row.
        /// </summary>
        bool FromKalkVykonyEdit;
        /// <summary>
        /// Stays true until Form_Load has filled the combo, grid and picture, so that
        /// SelectedIndexChanged raised while binding the combo does not query with a half-bound
        /// selection.
        /// </summary>
        bool load = true;
        public frmProfily()
        {
            InitializeComponent();
        }

        public frmProfily(bool fromKalkVykonyEdit)       
        {
            InitializeComponent();
            FromKalkVykonyEdit = fromKalkVykonyEdit;
        }

        /// <summary>
        /// Order matters: LoadDevGrid and LoadPicture both read cboProfil.SelectedValue, which
        /// exists only after LoadCbo has bound the data source.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            LoadCbo();
            LoadDevGrid();
            LoadPicture();
            load = false;
        }

        private void LoadCbo()
        {

            // Binds PRO_NAZOV as the shown text and PRO_ID as SelectedValue, sorted by name
            // (column 2 of the select).
            tpv.AdoSQLite prp = new tpv.AdoSQLite();
            prp.SetQuery = "select PRO_ID, PRO_NAZOV from profily order by 2 ";
            DataTable dh = prp.ReturnDataTable();

            cboProfil.DataSource = dh;
            cboProfil.DisplayMember = dh.Columns[1].ToString();
            cboProfil.ValueMember = dh.Columns[0].ToString();
 
        }

        private void LoadDevGrid()
        {
            // Loads only rows of the selected profile whose Storno is 0, sorted by name and then
            // style with the PRISLOVENSKU collation; designer columns pick their values through
            // DataPropertyName.
            tpv.AdoSQLite prp = new tpv.AdoSQLite();
            prp.SetQuery = "select PROD_ID,  PROF_CISLO, PROD_NAZVA, PROD_POZ, PROD_IN_POZ, PROD_OUT_POZ, PROD_IN_OUT_POZ, PROD_STYLE, PROD_SIRKA, PROD_DRZKY, PROD_KATEGORIA, PROD_ZATIAZ, PROD_MATERIAL, PROD_CENAM from profily_detail where PRO_ID =  :PRO_ID and Storno = 0 order by PROD_NAZVA COLLATE PRISLOVENSKU, PROD_STYLE COLLATE PRISLOVENSKU";
            prp.AddParameter("PRO_ID", cboProfil.SelectedValue);
            dataGridView1.DataSource = prp.ReturnDataTable(); 
        }

        private void cboProfil_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the refresh during Form_Load, which loads grid and picture itself.
            if (load) return;

            LoadDevGrid();
            LoadPicture();
        }

        private void LoadPicture()
        {
            // Clears the box, then loads the image stored in profily for the selected PRO_ID;
            // int.Parse throws if no profile is selected.
            tpv.ImageHelper im = new tpv.ImageHelper();
            pictureBox1.Image = null;
            im.LoadImage(pictureBox1, "profily", "PRO_ID", int.Parse(cboProfil.SelectedValue.ToString()));
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // In selection mode the row under the cursor is already the selected one, because the
            // grid uses full-row single selection.
            if (FromKalkVykonyEdit)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            // Outside selection mode a double-click behaves like the Upraviť button, including its
            // edit-permission check.
            cmdEdit_Click(null, null);
        }

        private void cmdUpload_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.EnableEditForUltimateVersion()) return;

            try
            {
                tpv.ImageHelper im = new tpv.ImageHelper();
                // Limits of 250 by 250 are passed to the helper before it saves the chosen file;
                // the picture is then reloaded from the database so the box shows what was stored.
                im.maxHeight = 250;//zmensenie obrazka aby sa vosiel
                im.maxWidth = 250;
                im.ChooseAndSaveImage("profily", "PRO_ID", int.Parse(cboProfil.SelectedValue.ToString()));
                im.LoadImage(pictureBox1, "profily", "PRO_ID", int.Parse(cboProfil.SelectedValue.ToString()));                
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, this.Text, true, "Upozornenie");
            }
        }

        private void cmdClosed_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            // The new row belongs to the currently selected profile, whose PRO_ID is passed to the
            // edit form.
            if (!tpv.fce.EnableEditForUltimateVersion()) return;

            frmProfilyEdit f2 = new frmProfilyEdit(int.Parse(cboProfil.SelectedValue.ToString()));
            f2.StartPosition = FormStartPosition.CenterParent;
            DialogResult res = f2.ShowDialog();
            if (res == DialogResult.OK)
            {
                LoadCbo();
                // After reloading the combo, the profile is re-selected by the name the dialog
                // ended with, then the grid is reloaded and the row with the last inserted id in
                // profily_detail is selected.
                cboProfil.Text = f2.cboProfil.Text;
                LoadDevGrid();
                tpv.fce.SelectRowByLastId(dataGridView1, "profily_detail");
            }
        }

        private void cmdStorno_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.EnableEditForUltimateVersion()) return;

            // Returns when no row is selected; the name is read only to show it in the
            // confirmation question.
            int selrow = tpv.fce.SelectedRow(dataGridView1);
            if (selrow == -1 ) return;

            int PROD_ID = int.Parse(dataGridView1["PROD_ID", selrow].Value.ToString());
            string PROD_NAZVA = dataGridView1["PROD_NAZVA", selrow].Value.ToString();

            DialogResult res = MessageBox.Show("Naozaj chces vymazať profil " + PROD_NAZVA + "?" , "Upozornenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (res != DialogResult.Yes) return;

            try 
            {
                // After the storno the reload drops the row, since LoadDevGrid shows only rows
                // with Storno = 0; a log entry is then saved for this PROD_ID.
                tpv.fce.StornoDbItem("profily_detail", PROD_ID);
                LoadDevGrid();

                tpv.log slog = new tpv.log(this.Text, -1, 7, PROD_ID);
                slog.UlozitLog();
                MessageBox.Show("profil bol úspešne vymazaný !", "Upozornenie", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) { new tpv.ErrToLog(ex, this.Text, true, "Upozornenie"); }            
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.EnableEditForUltimateVersion()) return;

            try
            {
                int selrow = tpv.fce.SelectedRow(dataGridView1);
                if (selrow == -1) return;

                // Every value is read by column name from the selected row and handed to the edit
                // form as text, except PROD_ID and the profile id, which are parsed to int.
                int PROD_ID = int.Parse(dataGridView1["PROD_ID", selrow].Value.ToString());
                string PROD_NAZVA = dataGridView1["PROD_NAZVA", selrow].Value.ToString();
                string PROD_POZ = dataGridView1["PROD_POZ", selrow].Value.ToString();
                string PROD_IN_POZ = dataGridView1["PROD_IN_POZ", selrow].Value.ToString();
                string PROD_OUT_POZ = dataGridView1["PROD_OUT_POZ", selrow].Value.ToString();
                string PROD_IN_OUT_POZ = dataGridView1["PROD_IN_OUT_POZ", selrow].Value.ToString();
                string PROD_STYLE = dataGridView1["PROD_STYLE", selrow].Value.ToString();
                string PROD_SIRKA = dataGridView1["PROD_SIRKA", selrow].Value.ToString();
                string PROD_DRZKY = dataGridView1["PROD_DRZKY", selrow].Value.ToString();
                string PROD_KATEGORIA = dataGridView1["PROD_KATEGORIA", selrow].Value.ToString();
                string PROD_ZATIAZ = dataGridView1["PROD_ZATIAZ", selrow].Value.ToString();
                string PROD_MATERIAL = dataGridView1["PROD_MATERIAL", selrow].Value.ToString();

                frmProfilyEdit f2 = new frmProfilyEdit(PROD_ID, int.Parse(cboProfil.SelectedValue.ToString()), PROD_NAZVA, 
                    PROD_POZ, PROD_IN_POZ, PROD_OUT_POZ, PROD_IN_OUT_POZ, PROD_STYLE, 
                    PROD_SIRKA, PROD_KATEGORIA, PROD_DRZKY, PROD_ZATIAZ, 
                    PROD_MATERIAL);
                f2.StartPosition = FormStartPosition.CenterParent;
                DialogResult res = f2.ShowDialog();
                if (res == DialogResult.OK)
                {
                    // Keeps the user's place: the first visible row index is saved before the
                    // reload, restored after it, and the same row index is selected again.
                    int top = dataGridView1.FirstDisplayedScrollingRowIndex;
                    LoadDevGrid();
                    dataGridView1.FirstDisplayedScrollingRowIndex = top;
                    dataGridView1.Rows[selrow].Selected = true;
                }
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, this.Text, true, "Upozornenie");
            }
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            // Renames the selected profile after two checks: the new name must differ from the
            // current one, and no other PRO_ID may already use it.
            if (!tpv.fce.EnableEditForUltimateVersion()) return;

            int profId = int.Parse(cboProfil.SelectedValue.ToString());
            tpv.InputBoxResult resbox = tpv.InputBox.Show("Zadaj názov nového profilu:", "Upozornenie", cboProfil.Text);
            tpv.AdoSQLite ss = new tpv.AdoSQLite();
            try
            {
                if (resbox.ReturnCode == DialogResult.OK)
                {
                    if (resbox.Text == cboProfil.Text)
                    {
                        MessageBox.Show("Nový názov sa nemôže zhodovať s aktuálnym !!!", "Upozornenie", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                    }


                    ss.SetQuery = "select count(*) from profily where PRO_NAZOV = :PRO_NAZOV and PRO_ID != :PRO_ID";
                    ss.AddParameter("PRO_NAZOV", resbox.Text);
                    ss.AddParameter("PRO_ID", profId);
                    // Counts other profiles with this name; PRO_ID != :PRO_ID leaves the profile
                    // being renamed out of the count.
                    int poc = int.Parse(ss.ReturnOneValue());

                    //uz existuje taka sablona
                    if (poc > 0)
                    {
                        MessageBox.Show("Už existuje profil s takýmto názvom. Nemôžeš pridat 2 profily s rovnakým názvom.", "Upozornenie", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                    }

                    //historia
                    ss = new tpv.AdoSQLite();
                    // The history query and the update both run through the same AdoSQLite
                    // instance, and only ConfirmTransaction commits them; the catch block calls
                    // RejectTransaction on that instance.
                    ss.SetQuery = tpv.fce.GetQueryForSaveHistory("profily");
                    ss.AddParameter("PRO_ID", profId);
                    ss.ExcecuteCommandTransaction();

                    // Besides the name, the update raises PRO_CHANGENUM by one (for example 3
                    // becomes 4) and stores the time, machine name, Windows user and logon name of
                    // the change.
                    ss.SetQuery = "update profily set PRO_NAZOV = :PRO_NAZOV, PRO_CHANGENUM = PRO_CHANGENUM + 1, PRO_MODIFDATE = :PRO_MODIFDATE, PRO_COMPNAME = :PRO_COMPNAME , PRO_WINUSER = :PRO_WINUSER, PRO_LOGON = :PRO_LOGON where PRO_ID = :PRO_ID";
                    ss.AddParameter("PRO_NAZOV", resbox.Text);
                    ss.AddParameter("PRO_ID", profId);
                    ss.AddParameter("PRO_MODIFDATE", DateTime.Now);
                    ss.AddParameter("PRO_COMPNAME", System.Environment.MachineName);
                    ss.AddParameter("PRO_WINUSER", System.Environment.UserName);
                    ss.AddParameter("PRO_LOGON", tpv.App.LogonName);
                    ss.ExcecuteCommandTransaction();

                    ss.ConfirmTransaction();



                    // Runs the whole load sequence again so the combo shows the new name, then
                    // selects the renamed profile by its new text.
                    Form_Load(null, null);

                    cboProfil.Text = resbox.Text;
                    MessageBox.Show("Nový názov profilu bol úspešne opravený !!!", "Upozornenie", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception ex)
            {
                ss.RejectTransaction();
                new tpv.ErrToLog(ex, this.Text, true, "Upozornenie");
            }


        }
    }
}
