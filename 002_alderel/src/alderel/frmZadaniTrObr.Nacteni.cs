/*
 * Fills the operation-entry form from one grid row and refreshes the SQLite lookup lists that its
 * combo boxes use. NactiUdajezFrm reads the operation code from the shared row field, switches to
 * the tab whose Tag matches that code, and copies the row's cells into the controls of that one
 * operation only. The same column indexes hold different quantities for different operations.
 * nactiZavity rebinds the thread-size list according to a checkbox and reselects an entry by its
 * shown text. NactiPrumeryFrez rebinds three cutter lists and does nothing while bLoad is set.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace alderel
{
    public partial class frmZadaniTrObr : Form
    {
        /// <summary>
        /// Needs the row field set before the call. Parse failures (FormatException) and
        /// NumericUpDown values outside Minimum/Maximum (ArgumentOutOfRangeException) are not
        /// caught here and go to the caller.
        /// </summary>
        private void NactiUdajezFrm()
        {
            // sOp is a field, so the operation code stays available to other members of the form
            // after loading.
            sOp = row.Cells[DataGridView.iTypOp].Value.ToString();

            // Every tab page needs a non-null Tag, or ToString throws NullReferenceException. The
            // first page whose Tag text equals the code is selected. If no page matches, the
            // current tab stays as it is.
            for (int i = 0; i < tabOperace.TabPages.Count; i++)
            {
                if (tabOperace.TabPages[i].Tag.ToString() == sOp)
                {
                    tabOperace.SelectedIndex = i;
                    break;
                }
            }

            // Each case fills only its own tab's controls and leaves the other tabs untouched. An
            // unknown code reaches default, so the tab may already be switched but no fields are
            // filled.
            switch (sOp)
            {
                case "PRIP":
                    // For PRIP the row's text columns are copied as plain strings, with no
                    // parsing, so this case cannot fail on a malformed number.
                    txtPripravaTBC.Text = row.Cells[DataGridView.iOrg].Value.ToString();
                    txtPripravaTextOp.Text = row.Cells[DataGridView.is69].Value.ToString();
                    txtPripravaPoznamka.Text = row.Cells[DataGridView.iznac].Value.ToString();

                    break;
                case "UPNTI":
                    // decimal.Parse uses the current culture, so the decimal separator stored in
                    // the cell must match the machine's settings.
                    numPocet1.Value = decimal.Parse(row.Cells[DataGridView.iKsDetail].Value.ToString());
                    cboUpnuti1.SelectedValue = row.Cells[DataGridView.iOrgObr].Value.ToString();

                    break;
                case "PS":
                    numPsPocet.Value = decimal.Parse(row.Cells[DataGridView.iKsDetail].Value.ToString());
                    // Setting SelectedValue only selects an item if a matching value exists in the
                    // bound list. Otherwise the combo shows no selection and no error is raised.
                    cboPsObro.SelectedValue = row.Cells[DataGridView.iProgram].Value.ToString();
                    txtPsVychPrumerR1.Text = row.Cells[DataGridView.isady].Value.ToString();
                    txtPsPozPrumerR2.Text = row.Cells[DataGridView.iDatIn].Value.ToString();
                    txtPsDelka.Text = row.Cells[DataGridView.iDatOt].Value.ToString();
                    cboPsNuz.SelectedValue = row.Cells[DataGridView.iUserID].Value.ToString();
                    cboPsDrsnost.Text = row.Cells[DataGridView.iKSpol].Value.ToString();

                    chkPsDveHladici.Checked = tpv.fce.ConvertToBool(row.Cells[DataGridView.iDveHladici].FormattedValue.ToString());
                    // bool.Parse accepts only "True" or "False", ignoring case and surrounding
                    // whitespace. Both radio buttons are driven from this one cell with opposite
                    // values, so exactly one of them ends up checked.
                    rbPsVnejsi.Checked = bool.Parse(row.Cells[DataGridView.itlak].FormattedValue.ToString());
                    rbPsVnitrni.Checked = !bool.Parse(row.Cells[DataGridView.itlak].FormattedValue.ToString());
                    break;
                case "SC":
                    numScPocet.Value = decimal.Parse(row.Cells[DataGridView.iKsDetail].Value.ToString());
                    cboScObro.SelectedValue = row.Cells[DataGridView.iProgram].Value.ToString();
                    // Here isady holds a face diameter, while in PS the same column held the
                    // starting diameter. The column meaning depends on sOp.
                    txtScPrumerCelaR1.Text = row.Cells[DataGridView.isady].Value.ToString();
                    txtScDelkaCela.Text = row.Cells[DataGridView.iDatIn].Value.ToString();
                    cboScNuz.SelectedValue = row.Cells[DataGridView.iUserID].Value.ToString();
                    cboScDrsnost.Text = row.Cells[DataGridView.iKSpol].Value.ToString();
                    // For SC the iDatOt column feeds a different field than in PS, where it held
                    // the length.
                    txtScMezikruziPrumerCela.Text = row.Cells[DataGridView.iDatOt].Value.ToString();

                    chkScDveHladici.Checked = tpv.fce.ConvertToBool(row.Cells[DataGridView.iDveHladici].FormattedValue.ToString());
                    break;
                case "SZA":
                    numSzPocet.Value = decimal.Parse(row.Cells[DataGridView.iKsDetail].Value.ToString());
                    cboSzObro.SelectedValue = row.Cells[DataGridView.iProgram].Value.ToString();
                    txtSzVychPrumer.Text = row.Cells[DataGridView.isady].Value.ToString();
                    txtSzHloubka.Text = row.Cells[DataGridView.iDatIn].Value.ToString();
                    txtSzSirkaZapichu.Text = row.Cells[DataGridView.iDatOt].Value.ToString();
                    cboSzNuz.SelectedValue = row.Cells[DataGridView.iUserID].Value.ToString();
                    cboSzDrsnost.Text = row.Cells[DataGridView.iKSpol].Value.ToString();

                    rbSzVnejsi.Checked = bool.Parse(row.Cells[DataGridView.itlak].FormattedValue.ToString());
                    rbSzVnitrni.Checked = !bool.Parse(row.Cells[DataGridView.itlak].FormattedValue.ToString());
                    break;
                case "VRTAK":
                    numVrtakPocet.Value = decimal.Parse(row.Cells[DataGridView.iKsDetail].Value.ToString());
                    cboVrtakObro.SelectedValue = row.Cells[DataGridView.iProgram].Value.ToString();
                    txtVrtakPrumerDiry.Text = row.Cells[DataGridView.isady].Value.ToString();
                    txtVrtakDelka.Text = row.Cells[DataGridView.iDatIn].Value.ToString();
                    cboVrtakVrtak.SelectedValue = row.Cells[DataGridView.iUserID].Value.ToString();
                    // Three separate flags come from three unrelated columns (iOp, iGrob,
                    // iKSolej). These columns are reused as booleans for this operation.
                    chkVrtakVrtat.Checked = bool.Parse(row.Cells[DataGridView.iOp].FormattedValue.ToString());
                    chkVrtakVyhr.Checked = bool.Parse(row.Cells[DataGridView.iGrob].FormattedValue.ToString());
                    chkVrtakVystr.Checked = bool.Parse(row.Cells[DataGridView.iKSolej].FormattedValue.ToString());
                    break;
                case "SZAVIT":
                    numSZavPocet.Value = decimal.Parse(row.Cells[DataGridView.iKsDetail].Value.ToString());
                    cboSZavObro.SelectedValue = row.Cells[DataGridView.iProgram].Value.ToString();
                    txtSZavRozmerZavitu.Text = row.Cells[DataGridView.isady].Value.ToString();
                    txtSZavStoupani.Text = row.Cells[DataGridView.iDatIn].Value.ToString();
                    txtSZavDelka.Text = row.Cells[DataGridView.iDatOt].Value.ToString();

                    rbSZavVnejsi.Checked = bool.Parse(row.Cells[DataGridView.itlak].FormattedValue.ToString());
                    rbSZavVnitrni.Checked = !bool.Parse(row.Cells[DataGridView.itlak].FormattedValue.ToString());
                    break;
                case "VRTACHOD":
                    numVrPocKs.Value = decimal.Parse(row.Cells[DataGridView.iKsDetail].Value.ToString());
                    cboVrObro.SelectedValue = row.Cells[DataGridView.iProgram].Value.ToString();
                    txtVrPrumer.Text = row.Cells[DataGridView.isady].Value.ToString();
                    txtVrDelka.Text = row.Cells[DataGridView.iDatOt].Value.ToString();
                    break;
                case "SRAZENI":
                    numSrazPocKs.Value = decimal.Parse(row.Cells[DataGridView.iKsDetail].Value.ToString());
                    cboSrazObro.SelectedValue = row.Cells[DataGridView.iProgram].Value.ToString();
                    txtSrazPrumer.Text = row.Cells[DataGridView.isady].Value.ToString();
                    txtSrazUkos.Text = row.Cells[DataGridView.iDatIn].Value.ToString();
                    cboSrazDrsnost.Text = row.Cells[DataGridView.iKSpol].Value.ToString();
                    string sTyp = row.Cells[DataGridView.iOrgObr].Value.ToString();
                    // The stored value is a list position rather than a key, so reordering
                    // cboSrazTyp's items changes what a saved row means. A number outside the item
                    // range throws ArgumentOutOfRangeException.
                    cboSrazTyp.SelectedIndex = int.Parse(sTyp);
                    break;
                case "ZAHLUBENI":
                    numZahlPocet.Value = decimal.Parse(row.Cells[DataGridView.iKsDetail].Value.ToString());
                    cboZahlObro.SelectedValue = row.Cells[DataGridView.iProgram].Value.ToString();
                    // Unlike the other cases, isady is matched here against a combo's value rather
                    // than copied into a text box.
                    cboZahloubit_Zavit.SelectedValue = row.Cells[DataGridView.isady].Value.ToString();
                    break;
                case "VRTARNM":
                    numVrzPocet.Value = decimal.Parse(row.Cells[DataGridView.iKsDetail].Value.ToString());
                    cboVrzObro.SelectedValue = row.Cells[DataGridView.iProgram].Value.ToString();
                    txtVrzDelka.Text = row.Cells[DataGridView.iDatIn].Value.ToString();
                    cboVrz_Zavit_Rozmer.SelectedValue = row.Cells[DataGridView.isady].Value.ToString();
                    // An index of -1 means the stored value matched no item in the list currently
                    // bound. The checkbox is then set and the same value assigned again, so the
                    // second attempt works against whatever list the combo holds after the check.
                    if (cboVrz_Zavit_Rozmer.SelectedIndex == -1)
                    {
                        chkVrz_VcJemnychZavitu.Checked = true;
                        cboVrz_Zavit_Rozmer.SelectedValue = row.Cells[DataGridView.isady].Value.ToString();
                    }
                    chkVrzJenZavit.Checked = bool.Parse(row.Cells[DataGridView.iOp].FormattedValue.ToString());
                    // The cell is parsed to int before assignment, so a non-numeric cell throws
                    // FormatException here.
                    cboVrzVrtak.SelectedValue = int.Parse(row.Cells[DataGridView.iQuery].Value.ToString());
                    // These two flags are parsed from Value, whereas the earlier ones used
                    // FormattedValue, so the raw cell content must itself read "True" or "False".
                    chkVrzNeprZavit.Checked = bool.Parse(row.Cells[DataGridView.iGrob].Value.ToString());
                    chkVRezatZOrysovani.Checked = bool.Parse(row.Cells[DataGridView.iKSolej].Value.ToString());
                    string sZavitnik = row.Cells[DataGridView.iDurYobra].Value.ToString();

                    // The thread-tap combo is set only when the stored text passes
                    // tpv.fce.IsInteger. Otherwise it keeps its previous selection.
                    if (tpv.fce.IsInteger(sZavitnik))
                    {
                        cboVrzZavitnik.SelectedValue = (sZavitnik);
                    }
                    break;
                case "ROVINA":
                    numRovinaPocet.Value = decimal.Parse(row.Cells[DataGridView.iKsDetail].Value.ToString());
                    cboRovinaObro.SelectedValue = row.Cells[DataGridView.iProgram].Value.ToString();
                    txtRovinaR1.Text = row.Cells[DataGridView.isady].Value.ToString();
                    txtRovinaR2.Text = row.Cells[DataGridView.iDatIn].Value.ToString();
                    txtRovinaR3.Text = row.Cells[DataGridView.iDatOt].Value.ToString();
                    cboRovinaFreza.SelectedValue = row.Cells[DataGridView.iUserID].Value.ToString();
                    // cboRovinaPrFrezy's list is rebuilt by NactiPrumeryFrez. That rebuild resets
                    // it to index 0, which would overwrite the value set here.
                    cboRovinaPrFrezy.SelectedValue = row.Cells[DataGridView.iDurYobra].Value.ToString();
                    // Roughness is restored by position for the milling operations, but by text
                    // (cboPsDrsnost.Text) for turning. The two stored forms are not
                    // interchangeable.
                    cboRovinaDrsnost.SelectedIndex = int.Parse(row.Cells[DataGridView.iKSpol].Value.ToString());
                    break;
                case "BOK":
                    numBokPocet.Value = decimal.Parse(row.Cells[DataGridView.iKsDetail].Value.ToString());
                    cboBokObro.SelectedValue = row.Cells[DataGridView.iProgram].Value.ToString();
                    txtBokR1.Text = row.Cells[DataGridView.isady].Value.ToString();
                    txtBokR2.Text = row.Cells[DataGridView.iDatIn].Value.ToString();
                    txtBokR3.Text = row.Cells[DataGridView.iDatOt].Value.ToString();
                    cboBokFreza.SelectedValue = row.Cells[DataGridView.iUserID].Value.ToString();
                    cboBokDrsnost.SelectedIndex = int.Parse(row.Cells[DataGridView.iKSpol].Value.ToString());
                    break;

                case "DRAZKA":
                    numDrazkaPocet.Value = decimal.Parse(row.Cells[DataGridView.iKsDetail].Value.ToString());
                    cboDrazkaObro.SelectedValue = row.Cells[DataGridView.iProgram].Value.ToString();
                    txtDrazkaR1.Text = row.Cells[DataGridView.isady].Value.ToString();
                    txtDrazkaR2.Text = row.Cells[DataGridView.iDatIn].Value.ToString();
                    txtDrazkaR3.Text = row.Cells[DataGridView.iDatOt].Value.ToString();
                    cboDrazkaFreza.SelectedValue = row.Cells[DataGridView.iUserID].Value.ToString();
                    cboDrazkaDrsnost.SelectedIndex = int.Parse(row.Cells[DataGridView.iKSpol].Value.ToString());
                    break;
                case "FROTVOR":
                    numFrOtvPocet.Value = decimal.Parse(row.Cells[DataGridView.iKsDetail].Value.ToString());
                    cboFrOtvObrob.SelectedValue = row.Cells[DataGridView.iProgram].Value.ToString();
                    txtFrOtvVychPr.Text = row.Cells[DataGridView.isady].Value.ToString();
                    txtFrOtvPozPr.Text = row.Cells[DataGridView.iDatIn].Value.ToString();
                    txtFrOtvHloubka.Text = row.Cells[DataGridView.iDatOt].Value.ToString();
                    cboFrOtvFreza.SelectedValue = row.Cells[DataGridView.iUserID].Value.ToString();
                    cboFrOtvPrFrezy.SelectedValue = row.Cells[DataGridView.iDurYobra].Value.ToString();
                    cboFrOtvDrsnost.SelectedIndex = int.Parse(row.Cells[DataGridView.iKSpol].Value.ToString());

                    break;
                // Same column layout as FROTVOR, applied to the Vh controls.
                case "FREZAFRVH":  //Фреза вертикалная
                    numVhPocet.Value = decimal.Parse(row.Cells[DataGridView.iKsDetail].Value.ToString());
                    cboVhObrob.SelectedValue = row.Cells[DataGridView.iProgram].Value.ToString();
                    txtVhVychPr.Text = row.Cells[DataGridView.isady].Value.ToString();
                    txtVhPozPr.Text = row.Cells[DataGridView.iDatIn].Value.ToString();
                    txtVhHloubka.Text = row.Cells[DataGridView.iDatOt].Value.ToString();
                    cboVhFreza.SelectedValue = row.Cells[DataGridView.iUserID].Value.ToString();
                    cboVhPrFrezy.SelectedValue = row.Cells[DataGridView.iDurYobra].Value.ToString();
                    cboVhDrsnost.SelectedIndex = int.Parse(row.Cells[DataGridView.iKSpol].Value.ToString());

                    break;
                case "VLASTNI":
                    numVlastni.Value = decimal.Parse(row.Cells[DataGridView.iKsDetail].Value.ToString());
                    // The stored time is a total, and the form shows the time per piece. Example:
                    // a total of 12 with count 4 puts 3 in the box. Because the division is in
                    // double, a count of 0 gives Infinity (or NaN for a zero time) rather than an
                    // exception.
                    double dVal = double.Parse(row.Cells[DataGridView.iCasStrd].Value.ToString()) / (double)numVlastni.Value;
                    txtVlastniCas.Text = dVal.ToString();
                    txtVlastniTextOp.Text = row.Cells[DataGridView.is69].Value.ToString();
                    txtVlastniPozn.Text = row.Cells[DataGridView.iznac].Value.ToString();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// text is the shown diameter to reselect after rebinding, not an ID.
        /// </summary>
        private void nactiZavity(string text)
        {
            try
            {
                // Any failure in the query or the binding is caught below and shown in a message
                // box. In that case the combo keeps whatever data source it already had.
                tpv.AdoSQLite ado = new tpv.AdoSQLite();
                // The checkbox decides between the full table and the filtered subset of rows.
                if (chkVrz_VcJemnychZavitu.Checked)
                {
                    ado.SetQuery = "SELECT ID, Prumer FROM [Závity a drážky]";
                }
                else
                {
                    // The filter drops every row where HrubkaDrazky is nonzero and Prumer is
                    // positive.
                    ado.SetQuery = "SELECT ID, Prumer FROM [Závity a drážky] WHERE HrubkaDrazky = 0 OR Prumer <= 0";   // Vytahne jen závity
                }

                // DisplayMember and ValueMember are set after DataSource, so the combo briefly
                // shows the rows with their default text until both are set.
                cboVrz_Zavit_Rozmer.DataSource = ado.ReturnDataTable();
                cboVrz_Zavit_Rozmer.DisplayMember = "Prumer";
                cboVrz_Zavit_Rozmer.ValueMember = "ID";

                // FindStringExact compares against the shown Prumer text and ignores case. With no
                // match the selection binding assigned is left alone.
                int kd = cboVrz_Zavit_Rozmer.FindStringExact(text);
                if (kd != -1)
                {
                    cboVrz_Zavit_Rozmer.SelectedIndex = kd;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void NactiPrumeryFrez()
        {
            // While bLoad is true, the method returns before any rebinding. Without this guard,
            // the SelectedIndex = 0 lines below would replace selections restored from a grid row
            // during loading.
            if (bLoad)
            {
                return;
            }
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            // It nacteme spolecne pro vice operaci    It2  
            ado = new tpv.AdoSQLite();
            // The ? placeholder is positional and is bound by the AddParameter call that follows.
            // The result holds the diameter rows joined to the cutter chosen in cboRovinaFreza.
            ado.SetQuery = "SELECT Frezy.ID, [Prum frezy] FROM [Prum frezy] " +
            "INNER JOIN Frezy ON Frezy.PrumerFrezy = [Prum frezy].ID WHERE Frezy.ID = ?";
            ado.AddParameter("1", cboRovinaFreza.SelectedValue);
            DataTable dt = ado.ReturnDataTable();
            cboRovinaPrFrezy.DataSource = dt;
            cboRovinaPrFrezy.DisplayMember = "Prum frezy";
            cboRovinaPrFrezy.ValueMember = "ID";
            // If the query returns no rows, setting index 0 on an empty combo throws
            // ArgumentOutOfRangeException, which this method does not catch.
            cboRovinaPrFrezy.SelectedIndex = 0;

            ado = new tpv.AdoSQLite();
            // Same query as above, run for the cutter chosen in the FROTVOR tab.
            ado.SetQuery = "SELECT Frezy.ID, [Prum frezy] FROM [Prum frezy] " +
            "INNER JOIN Frezy ON Frezy.PrumerFrezy = [Prum frezy].ID WHERE Frezy.ID = ?";
            ado.AddParameter("1", cboFrOtvFreza.SelectedValue);
            dt = ado.ReturnDataTable();
            cboFrOtvPrFrezy.DataSource = dt;
            cboFrOtvPrFrezy.DisplayMember = "Prum frezy";
            cboFrOtvPrFrezy.ValueMember = "ID";
            cboFrOtvPrFrezy.SelectedIndex = 0;

            ado = new tpv.AdoSQLite();
            // This list does not depend on cboVhFreza's choice. It lists by Nazev every cutter
            // with HrRovina = 1.
            ado.SetQuery = "SELECT ID, Nazev FROM Frezy WHERE HrRovina =1";
            ado.AddParameter("1", cboVhFreza.SelectedValue);
            dt = ado.ReturnDataTable();
            cboVhPrFrezy.DataSource = dt;
            cboVhPrFrezy.DisplayMember = "Nazev";
            cboVhPrFrezy.ValueMember = "ID";
            // As above, an empty result makes this assignment throw.
            cboVhPrFrezy.SelectedIndex = 0;
        }
    }
}
