/*
 * Saves and reopens the record edited in this form, which consists of header controls, the
 * operations grid dgvOperace, the file grid ub and a picture. Ulozit collects header values
 * through frmSave. It writes the header, every operation row and the file changes through one
 * AdoSQLiteSaveDb transaction and commits it. For a first save it then reads back the new id, and
 * it may also call a stored procedure on a configured SQL server. Otevri loads a record by id,
 * maps its columns onto controls found by tag, rebuilds both grids and recalculates totals. Both
 * methods use Ulozeni.Id as the current record id, with -1 meaning not yet saved, and both clear
 * bZmena on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Drawing.Imaging;
using TpvControls;
using System.Drawing.Printing;
using System.Xml.Serialization;

namespace tpv
{
    /// <summary>
    /// Bázové okno pro zobrazení/zadání/editaci dat o materiálu
    /// </summary>
    public partial class frmBase : Form
    {
        /// <summary>
        /// Novy true forces a save as a new record even when the form already holds one; false
        /// updates the open record, or creates one if Ulozeni.Id is still -1. All database writes
        /// before ConfirmTransaction share one transaction, which the catch rolls back through
        /// RejectTransaction. Header controls copied from the dialog and the picture-independent
        /// title text may already be changed when a later step fails.
        /// </summary>
        protected virtual void Ulozit(bool Novy)
        {
            // An empty operations grid stops the save with a warning before any dialog opens or
            // any database work starts.
            if (dgvOperace.RowCount == 0)
            {
                MessageBox.Show(tpv.b.bm(198576719), tpv.b.bm(198593728), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // One instance carries every statement and parameter of this save, so all writes below
            // belong to the same transaction until ConfirmTransaction or RejectTransaction.
            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb();
            // The current id is kept so that the finally block can restore it when a save as new
            // does not complete.
            int idPuvodni = Ulozeni.Id;
            if (Novy)
            {
                // With -1 every later branch takes its unsaved-record path: frmSave opens for id
                // -1, the header goes through the record-count branch, operations use the
                // new-record table and the new id is read back after commit.
                Ulozeni.Id = -1;
            }
            frmSave d;
            if (Novy)
            {
                d = new frmSave(this, -1);
                d.Text = tpv.b.bm(198576786);
                d.mylblGradient1.Text = tpv.b.bm(198576786);
            }
            else
            {
                d = new frmSave(this, Ulozeni.Id);
                // A form that was never saved is handled as new even when Novy was false, so the
                // later Novy checks on the file grid and the SQL export treat it as a first save.
                if (Ulozeni.Id == -1)
                {
                    d.Text = tpv.b.bm(198576786);
                    d.mylblGradient1.Text = tpv.b.bm(198576786);
                    Novy = true;
                }
                else
                {
                    // For an existing record the dialog title shows the id, the name and the
                    // txtCisVykr value; an empty txtCisVykr leaves that part out, so id 42 with no
                    // value shows only the id and the name.
                    d.Text = d.Text + tpv.b.bm(198576889) + Ulozeni.Id + tpv.b.bm(198576874) + txtNazev.Text + (txtCisVykr.Text != string.Empty ? tpv.b.bm(198576852) + txtCisVykr.Text : string.Empty) + tpv.b.bm(198576847);
                    d.mylblGradient1.Text = tpv.b.bm(198576951);
                }
            }
            // The SQL export checkbox is shown and pre-checked only when an SQL data source is
            // configured and k.id_Typ is neither 7 nor 8; otherwise it keeps whatever state
            // frmSave gives it.
            if (AppSettings.SQL_DataSource != string.Empty && k.id_Typ != 7 && k.id_Typ != 8)
            {
                d.ShowChkSave = true;
                d.chkSaveToSQL.Checked = true;
            }
            DialogResult dr;
            // A new record always goes through the dialog. An existing one asks only when an SQL
            // data source is set; otherwise it is saved at once as if OK was pressed, and the
            // dialog's field values are still copied back.
            if (Ulozeni.Id == -1)
            {
                d.StartPosition = FormStartPosition.CenterParent;
                dr = d.ShowDialog();
            }
            else
            {
                if (AppSettings.SQL_DataSource != string.Empty)
                {
                    d.StartPosition = FormStartPosition.CenterParent;
                    dr = d.ShowDialog();
                }
                else
                {
                    dr = DialogResult.OK;
                }
            }
            try
            {
                // Any result other than OK ends the method with nothing written, and the finally
                // block restores the id.
                if (dr == DialogResult.OK)
                {
                    // Dialog fields are copied onto the form before any write, because the window
                    // title built after saving reads txtNazev and txtCisVykr from the form.
                    txtCisOp.Text = d.txtCisOp.Text;
                    txtCisVykr.Text = d.txtCisVykr.Text;
                    txtCisZak.Text = d.txtCisZak.Text;
                    txtNazev.Text = d.txtNazev.Text;
                    cboZakaznik.Text = d.cboZakaznik.Text;
                    txtPozn.Text = d.txtPozn.Text;
                    txtRozmerA.Text = d.txtRozmerA.Text;
                    txtRozmerB.Text = d.txtRozmerB.Text;
                    txtRozmerC.Text = d.txtRozmerC.Text;
                    txtRozmerD.Text = d.txtRozmerD.Text;
                    txtMaterial.Text = d.txtMaterial.Text;
                    if (Ulozeni.Id != -1)
                    {
                        // The history statement built by fce.GetQueryForSaveHistory runs first,
                        // then a second statement keyed by the same id, and only then the main
                        // statement, all inside the one transaction.
                        string sQuery = fce.GetQueryForSaveHistory(tpv.b.bm(198576924), tpv.b.bm(198598757), false);
                        ado.SetQuery = sQuery;
                        ado.AddParameter(tpv.b.bm(198591444), Ulozeni.Id);
                        ado.ExcecuteCommandTransaction();
                        ado.SetQuery = tpv.b.bm(198577008);
                        ado.AddParameter(tpv.b.bm(198591444), Ulozeni.Id);
                        ado.ExcecuteCommandTransaction();
                        // th is emptied so that only the pairs added by
                        // ZiskejParametryUlozitPromTecniky become parameters of the te statement
                        // below.
                        th = new Dictionary<string, string>();
                        ZiskejParametryUlozitPromTecniky();
                        ado.SetQuery = te;
                        ado.AddParameter(tpv.b.bm(198591444), Ulozeni.Id);
                        ado.AddParameter(tpv.b.bm(198606160), k.NazevModulu);
                        // Each save stores the module name, type, machine name, operating-system
                        // user, application logon and the current time with the header.
                        ado.AddParameter(tpv.b.bm(198577052), k.id_Typ);
                        ado.AddParameter(tpv.b.bm(198599191), System.Environment.MachineName);
                        ado.AddParameter(tpv.b.bm(198599176), System.Environment.UserName);
                        ado.AddParameter(tpv.b.bm(198599288), App.LogonName);
                        ado.AddParameter(tpv.b.bm(198599208), DateTime.Now);
                        // A missing picture is stored as DBNull; otherwise ImageToByte converts it
                        // with ImageFormat.Jpeg and the bytes are bound.
                        if (pictureBox1.Image == null)
                        {
                            ado.AddParameter(tpv.b.bm(198577034), DBNull.Value);
                        }
                        else
                        {
                            byte[] b = ImageToByte(pictureBox1.Image, ImageFormat.Jpeg);
                            ado.AddParameter(tpv.b.bm(198577034), b);
                        }
                        foreach (KeyValuePair<string, string> item in th)
                        {
                            // Exactly ten keys listed here are bound through AddParameterAsDouble,
                            // and every other key in th is bound as a string. The new-record
                            // branch repeats the same list, so a key added here must be added
                            // there too.
                            if (item.Key == tpv.b.bm(198577149) || item.Key == tpv.b.bm(198577126) || item.Key == tpv.b.bm(198577107) || item.Key == tpv.b.bm(198577089) || item.Key == tpv.b.bm(198577099) || item.Key == tpv.b.bm(198577209) || item.Key == tpv.b.bm(198577190) || item.Key == tpv.b.bm(198577174) || item.Key == tpv.b.bm(198577158) || item.Key == tpv.b.bm(198577273))
                            {
                                ado.AddParameterAsDouble(item.Key, item.Value);
                            }
                            else
                            {
                                ado.AddParameter(item.Key, item.Value);
                            }
                        }
                        ado.ExcecuteCommandTransaction();
                    }
                    else
                    {
                        // A new record is limited unless fce.IsRegistryModule2 returns 2. In that
                        // case a count query for this k.id_Typ runs first, and five or more stored
                        // records stop the save with a message. A count of 4 lets a fifth record
                        // through, while a count of 5 blocks it. The return still passes through
                        // finally, which restores the original id.
                        int regModul = fce.IsRegistryModule2(k.sModul);
                        if (regModul != 2)
                        {
                            ado.SetQuery = tpv.b.bm(198577259);
                            ado.AddParameter(tpv.b.bm(198577298), k.id_Typ);
                            int pocetbD = ado.ReturnIntOneValue();
                            if (pocetbD >= 5)
                            {
                                MessageBox.Show(tpv.b.bm(198577280), tpv.b.bm(198593728), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                        }
                        // tf and tg are emptied before ZiskejParametryUlozitPromTecniky2 runs.
                        // They are then spliced as text into the statement between fixed pieces,
                        // not bound as parameters.
                        tf = string.Empty;
                        tg = string.Empty;
                        ZiskejParametryUlozitPromTecniky2();
                        ado.SetQuery = tpv.b.bm(198577427) + tf + tpv.b.bm(198577523) + tg + tpv.b.bm(198606037);
                        ado.AddParameter(tpv.b.bm(198591444), Ulozeni.Id);
                        ado.AddParameter(tpv.b.bm(198606160), k.NazevModulu);
                        ado.AddParameter(tpv.b.bm(198577052), k.id_Typ);
                        ado.AddParameter(tpv.b.bm(198599191), System.Environment.MachineName);
                        ado.AddParameter(tpv.b.bm(198599176), System.Environment.UserName);
                        ado.AddParameter(tpv.b.bm(198599288), App.LogonName);
                        ado.AddParameter(tpv.b.bm(198599208), DateTime.Now);
                        // Unlike the update branch, a new header gets one more date parameter,
                        // also set to the current time.
                        ado.AddParameter(tpv.b.bm(198577506), DateTime.Now);
                        if (pictureBox1.Image == null)
                        {
                            ado.AddParameter(tpv.b.bm(198577034), DBNull.Value);
                        }
                        else
                        {
                            byte[] b = ImageToByte(pictureBox1.Image, ImageFormat.Jpeg);
                            ado.AddParameter(tpv.b.bm(198577034), b);
                        }
                        foreach (KeyValuePair<string, string> item in th)
                        {
                            if (item.Key == tpv.b.bm(198577149) || item.Key == tpv.b.bm(198577126) || item.Key == tpv.b.bm(198577107) || item.Key == tpv.b.bm(198577089) || item.Key == tpv.b.bm(198577099) || item.Key == tpv.b.bm(198577209) || item.Key == tpv.b.bm(198577190) || item.Key == tpv.b.bm(198577174) || item.Key == tpv.b.bm(198577158) || item.Key == tpv.b.bm(198577273))
                            {
                                ado.AddParameterAsDouble(item.Key, item.Value);
                            }
                            else
                            {
                                ado.AddParameter(item.Key, item.Value);
                            }
                        }
                        // The new header is written in the same transaction, and its id is not
                        // known until after commit.
                        ado.ExcecuteCommandTransaction();
                    }
                    // For a new record IdOperace is still -1 here; the id read back after commit
                    // replaces it.
                    int IdOperace = Ulozeni.Id;
                    // Operation rows go to one table for a new record and to another for an
                    // existing one. The same condition decides whether the record id parameter is
                    // added before each statement below.
                    string sTableOperace = tpv.b.bm(198577490);
                    if (Ulozeni.Id != -1)
                    {
                        sTableOperace = tpv.b.bm(198577597);
                    }
                    for (int iRow = 0; iRow < dgvOperace.Rows.Count; iRow++)
                    {
                        string sNameSloupce = string.Empty;
                        string sParamSloupce = string.Empty;
                        int iSl = 1;
                        // A row's error text is written into the uw column before the row is
                        // saved, so it is stored along with the other cells.
                        if (dgvOperace.Rows[iRow].ErrorText != string.Empty)
                        {
                            dgvOperace[uw.Index, iRow].Value = dgvOperace.Rows[iRow].ErrorText;
                        }
                        // Every column except image columns becomes one numbered parameter,
                        // counted by iSl from 1, whose value joins the column name, a separator
                        // and the cell value. For example, three text columns and one image column
                        // give parameters 1 to 3. The name list and the parameter list built
                        // alongside each end with a separator that is trimmed after the loop.
                        for (int iSloupec = 0; iSloupec < dgvOperace.Columns.Count; iSloupec++)
                        {
                            if (dgvOperace.Columns[iSloupec].GetType() != typeof(DataGridViewImageColumn))
                            {
                                // fce.IsDouble2 is given -1 as its fallback. A non-numeric cell,
                                // and also a cell holding exactly -1, therefore take the branch
                                // that stores the formatted display text instead of the number.
                                double sType = fce.IsDouble2(dgvOperace[iSloupec, iRow].Value, -1);
                                if (sType != -1)
                                {
                                    ado.AddParameter(tpv.b.bm(198577578) + iSl.ToString(), dgvOperace.Columns[iSloupec].Name + tpv.b.bm(198592724) + sType.ToString());
                                }
                                else
                                {
                                    ado.AddParameter(tpv.b.bm(198577578) + iSl.ToString(), dgvOperace.Columns[iSloupec].Name + tpv.b.bm(198592724) + dgvOperace[iSloupec, iRow].FormattedValue.ToString());
                                }
                                sNameSloupce = sNameSloupce + tpv.b.bm(198577559) + iSl.ToString() + tpv.b.bm(198598843);
                                sParamSloupce = sParamSloupce + tpv.b.bm(198577537) + iSl.ToString() + tpv.b.bm(198598843);
                                iSl++;
                            }
                        }
                        // Here and in the blocks below, parameters are added to ado before
                        // SetQuery is assigned. The pending parameters are meant for the next
                        // execute, whatever query text is set in between.
                        if (Ulozeni.Id != -1)
                        {
                            ado.AddParameter(tpv.b.bm(198577597), Ulozeni.Id);
                        }
                        // The last character, the separator appended by the loop, is cut from both
                        // lists; they are then joined into one statement per grid row.
                        sNameSloupce = sNameSloupce.Substring(0, sNameSloupce.Length - 1);
                        sParamSloupce = sParamSloupce.Substring(0, sParamSloupce.Length - 1);
                        ado.SetQuery = tpv.b.bm(198577546) + sNameSloupce + tpv.b.bm(198577523) + sTableOperace + tpv.b.bm(198577621) + sParamSloupce + tpv.b.bm(198606037);
                        ado.ExcecuteCommandTransaction();
                    }
                    if (Ulozeni.Id != -1)
                    {
                        ado.AddParameter(tpv.b.bm(198577597), Ulozeni.Id);
                    }
                    // Reads the stored file rows of the record before any change. Column 0 is
                    // later compared with the wf id cell and column 1 with the wm cell.
                    ado.SetQuery = tpv.b.bm(198577628) + sTableOperace + tpv.b.bm(198602145);
                    DataTable dtbCesty = ado.ReturnDataTableTransaction();
                    int iZmenaCesty = 0;
                    // Each row of ub is classified by its wf cell. An empty cell marks a file
                    // added in this session: its content is read from the path in wg and inserted
                    // with the file's last write time and the other cell texts.
                    for (int i = 0; i < ub.Rows.Count; i++)
                    {
                        if (ub[wf.Index, i].FormattedValue.ToString() == string.Empty)
                        {
                            string sCesta = ub[wg.Index, i].FormattedValue.ToString();
                            ado.AddParameter(tpv.b.bm(198577689), fce.ReadFile(sCesta));
                            ado.AddParameter(tpv.b.bm(198577670), ub[wh.Index, i].FormattedValue.ToString());
                            ado.AddParameter(tpv.b.bm(198577781), ub[wg.Index, i].FormattedValue.ToString());
                            ado.AddParameter(tpv.b.bm(198577760), ub[wi.Index, i].FormattedValue.ToString());
                            ado.AddParameter(tpv.b.bm(198577745), ub[wj.Index, i].FormattedValue.ToString());
                            FileInfo f = new FileInfo(sCesta);
                            ado.AddParameter(tpv.b.bm(198577728), ub[wk.Index, i].FormattedValue.ToString());
                            ado.AddParameter(tpv.b.bm(198577843), f.LastWriteTime);
                            ado.AddParameter(tpv.b.bm(198577829), ub[wm.Index, i].FormattedValue.ToString());
                            ado.AddParameter(tpv.b.bm(198599191), System.Environment.MachineName);
                            ado.AddParameter(tpv.b.bm(198599176), System.Environment.UserName);
                            ado.AddParameter(tpv.b.bm(198599288), App.LogonName);
                            ado.AddParameter(tpv.b.bm(198599208), DateTime.Now);
                            if (Ulozeni.Id != -1)
                            {
                                ado.AddParameter(tpv.b.bm(198577597), Ulozeni.Id);
                            }
                            ado.SetQuery = tpv.b.bm(198577813) + sTableOperace + tpv.b.bm(198578072);
                            ado.ExcecuteCommandTransaction();
                            iZmenaCesty++;
                        }
                        else
                        {
                            // Rows that already carry an id are handled in two ways. On a first
                            // save each gets one statement bound to that id, the current wm text,
                            // the user and the time. On an update they are matched by id against
                            // dtbCesty, and a statement runs only when the wm text differs from
                            // the stored one.
                            if (Novy == true)
                            {
                                if (Ulozeni.Id != -1)
                                {
                                    ado.AddParameter(tpv.b.bm(198577597), Ulozeni.Id);
                                }
                                ado.SetQuery = tpv.b.bm(198578149) + sTableOperace + tpv.b.bm(198574246);
                                ado.AddParameter(tpv.b.bm(198577829), ub[wm.Index, i].FormattedValue.ToString());
                                ado.AddParameter(tpv.b.bm(198599191), System.Environment.MachineName);
                                ado.AddParameter(tpv.b.bm(198599176), System.Environment.UserName);
                                ado.AddParameter(tpv.b.bm(198599288), App.LogonName);
                                ado.AddParameter(tpv.b.bm(198599208), DateTime.Now);
                                ado.AddParameter(tpv.b.bm(198591444), ub[wf.Index, i].FormattedValue.ToString());
                                ado.ExcecuteCommandTransaction();
                                iZmenaCesty++;
                            }
                            else
                            {
                                for (int id = 0; id < dtbCesty.Rows.Count; id++)
                                {
                                    if (dtbCesty.Rows[id][0].ToString() == ub[wf.Index, i].FormattedValue.ToString())
                                    {
                                        if (dtbCesty.Rows[id][1].ToString() != ub[wm.Index, i].FormattedValue.ToString())
                                        {
                                            ado.SetQuery = tpv.b.bm(198574318);
                                            ado.AddParameter(tpv.b.bm(198602893), ub[wm.Index, i].FormattedValue.ToString());
                                            ado.AddParameter(tpv.b.bm(198591444), ub[wf.Index, i].FormattedValue.ToString());
                                            ado.ExcecuteCommandTransaction();
                                            iZmenaCesty++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Only for an update: each stored id that no longer appears in any wf cell of
                    // ub gets its own statement keyed by that id. Files dropped from the grid are
                    // thereby handled in the database too.
                    if (Novy == false)
                    {
                        for (int i = 0; i < dtbCesty.Rows.Count; i++)
                        {
                            string s = dtbCesty.Rows[i][0].ToString();
                            bool b = false;
                            for (int j = 0; j < ub.Rows.Count; j++)
                            {
                                if (ub[wf.Index, j].FormattedValue.ToString() == s)
                                {
                                    b = true;
                                    break;
                                }
                            }
                            if (b == false)
                            {
                                ado.SetQuery = tpv.b.bm(198574375);
                                ado.AddParameter(tpv.b.bm(198591444), s);
                                ado.ExcecuteCommandTransaction();
                                iZmenaCesty++;
                            }
                        }
                    }
                    // Everything above is committed together, and the new id is read only after
                    // this commit.
                    ado.ConfirmTransaction();
                    if (Ulozeni.Id == -1)
                    {
                        ado.SetQuery = tpv.b.bm(198574451);
                        // For a first save this query returns the new record's id. That id becomes
                        // IdOperace for the message and, after it, Ulozeni.Id.
                        IdOperace = int.Parse(ado.ReturnOneValue());
                    }
                    // The outer condition passes for any update and for a new save with the box
                    // ticked, but the inner check still requires chkSaveToSQL. The export
                    // therefore runs only when the box is ticked, a data source is set and
                    // SQL_Database equals the looked-up name.
                    if (Novy == true && d.chkSaveToSQL.Checked || Novy == false)
                    {
                        if (AppSettings.SQL_DataSource != string.Empty)
                        {
                            if (d.chkSaveToSQL.Checked)
                            {
                                if (AppSettings.SQL_Database == tpv.b.bm(198574424))
                                {
                                    try
                                    {
                                        // The stored procedure is called only when both txtCisVykr
                                        // and txtCisOp in the dialog hold text other than white
                                        // space.
                                        if (d.txtCisVykr.Text.Trim().Length != 0 && d.txtCisOp.Text.Trim().Length != 0)
                                        {
                                            Ado adoSql = null;
                                            // An empty SQL_UID selects the Ado constructor that
                                            // takes a true flag; otherwise the constructor with
                                            // user id and password is used.
                                            if (AppSettings.SQL_UID == string.Empty)
                                            {
                                                adoSql = new Ado(AppSettings.SQL_DataSource, AppSettings.SQL_Database, true);
                                            }
                                            else
                                            {
                                                adoSql = new Ado(AppSettings.SQL_DataSource, AppSettings.SQL_UID, AppSettings.SQL_PWD, AppSettings.SQL_Database);
                                            }
                                            adoSql.SetStoredProcedureName = tpv.b.bm(198574414);
                                            adoSql.AddParameter(tpv.b.bm(198574499), d.txtCisVykr.Text);
                                            adoSql.AddParameter(tpv.b.bm(198574485), d.txtCisOp.Text);
                                            double pocet = 0;
                                            double vykon = 0;
                                            // Two labels are looked up by name anywhere on the
                                            // form. A missing label leaves its value at 0, and
                                            // unreadable text also gives 0 through the fallback of
                                            // fce.IsDouble2.
                                            MyLabel lblPocet = (MyLabel)ArrayHelpers.FirstElement(Controls.Find(tpv.b.bm(198591607), true));
                                            MyLabel lblVykon = (MyLabel)ArrayHelpers.FirstElement(Controls.Find(tpv.b.bm(198591594), true));
                                            if (lblPocet != null)
                                            {
                                                pocet = fce.IsDouble2(lblPocet.Text, 0);
                                            }
                                            if (lblVykon != null)
                                            {
                                                vykon = fce.IsDouble2(lblVykon.Text, 0);
                                            }
                                            adoSql.AddParameterAsDouble(tpv.b.bm(198574471), pocet);
                                            adoSql.AddParameterAsDouble(tpv.b.bm(198574580), vykon);
                                            adoSql.ExecuteCommand();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure in the SQL export is only logged; the local
                                        // save is already committed and the method carries on.
                                        new ErrToLog(ex, Text, true, tpv.b.bm(198593728));
                                    }
                                }
                            }
                        }
                    }
                    // An update shows a message that closes by itself after 1000 ms. A first save
                    // shows a modal message with the new id and then stores that id in Ulozeni.Id,
                    // which also stops the finally block from restoring the old one.
                    if (Ulozeni.Id != -1)
                    {
                        AutoClosingMessageBox.Show(string.Format(tpv.b.bm(198574565), IdOperace, txtNazev.Text), tpv.b.bm(198593728), 1000);
                    }
                    else
                    {
                        MessageBox.Show(tpv.b.bm(198574596) + IdOperace.ToString(), tpv.b.bm(198593728), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Ulozeni.Id = IdOperace;
                    }
                    // The title is rebuilt from the module name, id, name and optional txtCisVykr
                    // in the same way as in Otevri. bZmena is then cleared to mark the form as
                    // saved.
                    Text = k.NazevModulu + tpv.b.bm(198576889) + Ulozeni.Id + tpv.b.bm(198576874) + txtNazev.Text + (txtCisVykr.Text != string.Empty ? tpv.b.bm(198574677) + txtCisVykr.Text : string.Empty) + tpv.b.bm(198576847);
                    bZmena = false;
                    // Each completed save writes a log entry with code 3 and the record id; Otevri
                    // logs with 2.
                    log l = new log(Text, k.id_Typ, 3, Ulozeni.Id);
                    l.UlozitLog();
                }

            }
            catch (Exception ex)
            {
                // The open transaction is rolled back and the error is logged; the finally block
                // still runs afterwards.
                ado.RejectTransaction();
                new ErrToLog(ex, Text, true, tpv.b.bm(198593728));
            }
            finally
            {
                // A cancelled, refused or failed save as new leaves the form on the record it had.
                if (Ulozeni.Id == -1)
                {
                    Ulozeni.Id = idPuvodni;
                }
            }
        }
        /// <summary>
        /// idLastRecent -1 means the record is chosen through frmLoadFiltered, or through the
        /// already prepared fLoad when it is set; any other value opens that id directly without a
        /// dialog. A successful load replaces the header controls, dgvOperace, ub and the picture
        /// with the stored record.
        /// </summary>
        protected virtual void Otevri(int idLastRecent)
        {
            try
            {
                DialogResult dr;
                // When operations are already present, the user must confirm their replacement; No
                // leaves the form as it is.
                if (dgvOperace.Rows.Count > 0)
                {
                    dr = MessageBox.Show(tpv.b.bm(198574670), tpv.b.bm(198593728), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.No)
                    {
                        return;
                    }
                }
                // This instance is replaced on the dialog path before it is read; a direct id
                // never reads it.
                frmLoadFiltered fl = new frmLoadFiltered();
                if (idLastRecent == -1)
                {
                    // A preset fLoad is treated as if its dialog had just returned OK, and its
                    // current selection is used without showing it again.
                    if (fLoad == null)
                    {
                        fl = new frmLoadFiltered(k.id_Typ);
                        fl.StartPosition = FormStartPosition.CenterParent;
                        dr = fl.ShowDialog();
                    }
                    else
                    {
                        fl = fLoad;
                        dr = DialogResult.OK;
                    }
                }
                else
                {
                    dr = DialogResult.OK;
                }
                if (dr == DialogResult.OK)
                {
                    Stopwatch wtime = new Stopwatch();
                    wtime.Start();
                    // Layout stays suspended while controls and grids are filled; every exit after
                    // this point calls ResumeLayout.
                    SuspendLayout();
                    int id;
                    if (idLastRecent == -1)
                    {
                        int selectedrowindex = fce.SelectedRow(fl.dataGridView1);
                        // An unselected list returns here with the stopwatch running; nothing
                        // has been loaded yet.
                        if (selectedrowindex == -1)
                        {
                            ResumeLayout(false);
                            return;
                        }
                        // A set Id_ForLoad takes precedence over the selected row, though a row
                        // must still be selected to reach this point.
                        if (Id_ForLoad != -1)
                        {
                            id = Id_ForLoad;
                        }
                        else
                        {
                            // The id comes from a looked-up column of the selected row in the
                            // filter dialog's grid and must parse as an integer.
                            id = int.Parse(fl.dataGridView1[tpv.b.bm(198574875), selectedrowindex].Value.ToString());
                        }
                    }
                    else
                    {
                        id = idLastRecent;
                    }
                    // bDontRunHandler stays true while values are assigned and is cleared at the
                    // end or in the catch. Ulozeni.Id is set before loading, so later saves target
                    // this record.
                    bDontRunHandler = true;
                    Ulozeni.Id = id;
                    AdoSQLite ado = new AdoSQLite();
                    ado.SetConnStringToSaveDb();
                    ado.SetQuery = tpv.b.bm(198574854);
                    ado.AddParameter(tpv.b.bm(198591444), id);
                    // The query yields at least two tables. The first holds the record rows, one
                    // per operation, with field columns; row 0 of the second holds the picture,
                    // where DBNull means no picture.
                    DataSet ds = ado.ReturnDataSet();
                    DataTable dt = ds.Tables[0];
                    if (ds.Tables[1].Rows[0][tpv.b.bm(198575550)] == DBNull.Value)
                    {
                        pictureBox1.Image = null;
                    }
                    else
                    {
                        byte[] b = (byte[])ds.Tables[1].Rows[0][tpv.b.bm(198575550)];
                        MemoryStream mStream = new MemoryStream(b);
                        pictureBox1.Image = Image.FromStream(mStream);
                    }
                    // Each column name of the first table is looked up as a control tag with
                    // FindByTag. Columns without a control are skipped, only row 0 feeds the
                    // controls, and the control type decides the conversion.
                    for (int col = 0; col < dt.Columns.Count; col++)
                    {
                        string sNazev = dt.Columns[col].ColumnName;
                        Control c = FindByTag(this, sNazev);
                        if (c != null)
                        {
                            if (c is MyComboBox)
                            {
                                MyComboBox cbo = (MyComboBox)c;
                                // These two combo boxes receive the stored value as their text
                                // rather than as a selection.
                                if (c.Name == tpv.b.bm(198575534) || c.Name == tpv.b.bm(198575488))
                                {
                                    cbo.Text = dt.Rows[0][sNazev].ToString();
                                }
                                else if (c.Name == tpv.b.bm(198575602))
                                {
                                    // For this combo an integer value is tried as SelectedValue
                                    // first and shown as text if no item matches. Any other
                                    // non-empty value is shown as text, and an empty value leaves
                                    // the combo unchanged.
                                    if (!string.IsNullOrEmpty(dt.Rows[0][sNazev].ToString()))
                                    {
                                        if (fce.IsInteger(dt.Rows[0][sNazev].ToString()))
                                        {
                                            cbo.SelectedValue = dt.Rows[0][sNazev].ToString();
                                            if (cbo.SelectedValue == null)
                                            {
                                                cbo.Text = dt.Rows[0][sNazev].ToString();
                                            }
                                        }
                                        else
                                        {
                                            cbo.Text = dt.Rows[0][sNazev].ToString();
                                        }
                                    }
                                }
                                else if (c.Name == tpv.b.bm(198575586))
                                {
                                    // This combo is restored by index; a value that is not an
                                    // integer leaves the current selection.
                                    if (fce.IsInteger(dt.Rows[0][sNazev].ToString()))
                                    {
                                        cbo.SelectedIndex = int.Parse(dt.Rows[0][sNazev].ToString());
                                    }
                                }
                                else if ((c.Name == tpv.b.bm(198590552) && (k.id_Typ == 12 || k.id_Typ == 36)) || c.Name == tpv.b.bm(198575576) && k.id_Typ == 7)
                                {
                                    // For these type-specific combos a stored value containing '|'
                                    // is selected directly. Otherwise the first item whose first
                                    // column, cut at '|', equals the stored key is chosen: stored
                                    // "12" selects an item "12|A". With no match the selection is
                                    // unchanged.
                                    if (dt.Rows[0][sNazev].ToString().Contains('|'))
                                    {
                                        cbo.SelectedValue = dt.Rows[0][sNazev].ToString();
                                    }
                                    else
                                    {
                                        for (int iCbo = 0; iCbo < cbo.Items.Count; iCbo++)
                                        {
                                            string sValue = dt.Rows[0][sNazev].ToString();
                                            DataRowView drv = cbo.Items[iCbo] as DataRowView;
                                            string[] s = drv.Row[0].ToString().Split('|');
                                            if (sValue == s[0])
                                            {
                                                cbo.SelectedIndex = iCbo;
                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Any other combo is selected by value.
                                    cbo.SelectedValue = dt.Rows[0][sNazev].ToString();
                                }
                            }
                            else if (c is CheckBox)
                            {
                                CheckBox chkBox = (CheckBox)c;
                                // Check boxes and radio buttons use fce.ReturnBoolean, which falls
                                // back to false for unreadable text.
                                chkBox.Checked = fce.ReturnBoolean(dt.Rows[0][sNazev].ToString(), false);
                            }
                            else if (c is RadioButton)
                            {
                                RadioButton rdb = (RadioButton)c;
                                rdb.Checked = fce.ReturnBoolean(dt.Rows[0][sNazev].ToString(), false);
                            }
                            else if (c is MyLabel)
                            {
                                MyLabel lbl = (MyLabel)c;
                                // Labels receive the value as a number, 0 when unreadable, and
                                // display it with sFormat.
                                lbl.SetValue(fce.IsDouble2(dt.Rows[0][sNazev].ToString(), 0), sFormat);
                            }
                            else if (c is MyTextBox)
                            {
                                c.Text = dt.Rows[0][sNazev].ToString();
                            }
                            else if (c is MyNumericUpDown)
                            {
                                MyNumericUpDown nud = (MyNumericUpDown)c;
                                nud.Value = decimal.Parse(dt.Rows[0][sNazev].ToString());
                            }
                        }
                    }
                    // The grid is rebuilt with one row per row of the first table. Only values
                    // containing '@' are used, split into a column name before the first '@' and a
                    // value after it.
                    dgvOperace.Rows.Clear();
                    List<string> lstErrors = new List<string>();
                    for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
                    {
                        dgvOperace.Rows.Add(1);
                        for (int iSloupec = 0; iSloupec < dt.Columns.Count; iSloupec++)
                        {
                            string sHodnota = dt.Rows[iRow][iSloupec].ToString();
                            int sPodminka = sHodnota.IndexOf('@');
                            if (sPodminka != -1)
                            {
                                string[] s = sHodnota.Split('@');
                                if (s.Length >= 2)
                                {
                                    if (dgvOperace.Columns.Contains(s[0]))
                                    {
                                        string sHodnotaDoGridu = sHodnota.Substring(sHodnota.IndexOf('@') + 1, sHodnota.Length - 1 - sHodnota.IndexOf('@'));
                                        if (fce.IsDouble(sHodnotaDoGridu))
                                        {
                                            dgvOperace[s[0], dgvOperace.Rows.Count - 1].Value = double.Parse(sHodnotaDoGridu);
                                        }
                                        else
                                        {
                                            dgvOperace[s[0], dgvOperace.Rows.Count - 1].Value = sHodnotaDoGridu;
                                        }
                                    }
                                    else
                                    {
                                        // Names without a matching grid column are collected and
                                        // reported once each after all rows are read, without
                                        // stopping the load.
                                        lstErrors.Add(s[0]);
                                    }
                                }
                                // A cell with this name sets the row's error text from the part
                                // between the first '@' and a possible second one; an empty part
                                // sets no error.
                                if (s[0] == tpv.b.bm(198575565))
                                {
                                    if (!string.IsNullOrEmpty(s[1]))
                                    {
                                        dgvOperace.Rows[dgvOperace.Rows.Count - 1].ErrorText = s[1];
                                    }
                                }
                            }
                        }
                    }
                    if (lstErrors.Count > 0)
                    {
                        lstErrors = lstErrors.Distinct().ToList();
                        string sLstErrors = string.Empty;
                        for (int iE = 0; iE < lstErrors.Count; iE++)
                        {
                            sLstErrors += lstErrors[iE] + tpv.b.bm(198602145);
                        }
                        // The unknown names are joined with a separator and logged as one
                        // exception that is not rethrown.
                        new ErrToLog(new Exception(tpv.b.bm(198575649) + sLstErrors), false, tpv.b.bm(198593728));
                    }
                    // A second query loads the file rows for the same id into ub, one grid row per
                    // stored row. The path goes into wg and the stored id into wf, which Ulozit
                    // uses to tell stored files from new ones.
                    ado = new AdoSQLite();
                    ado.SetConnStringToSaveDb();
                    ado.SetQuery = tpv.b.bm(198575642);
                    ado.AddParameter(tpv.b.bm(198591444), id);
                    DataTable dtbCesty = ado.ReturnDataTable();
                    ub.Rows.Clear();
                    for (int i = 0; i < dtbCesty.Rows.Count; i++)
                    {
                        ub.Rows.Add();
                        ub[wf.Index, ub.Rows.Count - 1].Value = dtbCesty.Rows[i][tpv.b.bm(198591550)].ToString();
                        ub[wh.Index, ub.Rows.Count - 1].Value = dtbCesty.Rows[i][tpv.b.bm(198575802)].ToString();
                        ub[wi.Index, ub.Rows.Count - 1].Value = dtbCesty.Rows[i][tpv.b.bm(198575782)].ToString();
                        ub[wj.Index, ub.Rows.Count - 1].Value = dtbCesty.Rows[i][tpv.b.bm(198575764)].ToString();
                        ub[wg.Index, ub.Rows.Count - 1].Value = dtbCesty.Rows[i][tpv.b.bm(198575748)].ToString();
                        ub[wm.Index, ub.Rows.Count - 1].Value = dtbCesty.Rows[i][tpv.b.bm(198575856)].ToString();
                    }
                    // After the title is rebuilt, NactiKoeficienty and SumaTAC run on the loaded
                    // values before layout resumes; EnableRowStrikeOutDisable runs after it.
                    Text = k.NazevModulu + tpv.b.bm(198576889) + Ulozeni.Id + tpv.b.bm(198576874) + txtNazev.Text + (txtCisVykr.Text != string.Empty ? tpv.b.bm(198574677) + txtCisVykr.Text : string.Empty) + tpv.b.bm(198576847);
                    NactiKoeficienty();
                    SumaTAC();
                    ResumeLayout(false);
                    EnableRowStrikeOutDisable();
                    // bDontRunHandler and bZmena are reset only after all values are in, so any
                    // change flag set during loading is overwritten.
                    bDontRunHandler = false;
                    bZmena = false;
                    // The open is logged with code 2, and NactiNaposledyOtevrene then reloads the
                    // recent list.
                    log l = new log(Text, k.id_Typ, 2, id);
                    l.UlozitLog();
                    NactiNaposledyOtevrene();
                }

            }
            catch (Exception ex)
            {
                // The handlers are turned back on after an error, otherwise later edits would be
                // ignored; the layout is resumed here as well.
                bDontRunHandler = false;
                ResumeLayout(false);
                // The error is logged, and the form keeps whatever was assigned before the
                // failure; Ulozeni.Id may already hold the new id.
                new ErrToLog(ex, true, tpv.b.bm(198593728));
            }
        }
    }
}
