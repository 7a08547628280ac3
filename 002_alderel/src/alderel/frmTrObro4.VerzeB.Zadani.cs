/*
 * Lets the user enter a new machining operation or edit an existing one in the dgvOperace grid of
 * frmTrObro4. Zadani opens a frmZadaniTrObr dialog, either blank for a new row (row == -1) or
 * filled from an existing row. When the dialog returns OK, its values are copied into that row.
 * The id stored in the Tag of the dialog's selected tab decides which branch fills the cells, and
 * the shared columns R1 to R3, N, IdN, IdND, V1 to V3 and Drsnost mean different things for each
 * id. Afterwards VypoctiCas and SumaCasu run, and the sOperace field carries the chosen id into a
 * chained call when the dialog asks for another operation.
 */
#region using

using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using tpv;
#endregion

namespace alderel
{
    public partial class frmTrObro4 : frmBaseTABD
    {

        #region Obsluha udalosti
        #region Zadani
        /// <summary>
        /// Opens the operation dialog for the given grid row, or for a new row when row is -1, and
        /// writes the accepted values back into the grid. When the dialog's chaining checkbox is
        /// ticked, it calls itself again with -1, so a chain of new operations is entered as nested
        /// calls that stop at the first cancelled dialog or unticked checkbox.
        /// </summary>
        protected override void Zadani(int row)
        {
            // The base implementation runs first on every call, including each chained call made
            // with -1.
            base.Zadani(row);

            // If fce.HlaskaPocRadku returns false, the method stops before any dialog is created
            // and the grid is unchanged.
            if (!fce.HlaskaPocRadku(k.sModul, dgvOperace))
            {
                return;
            }
            try
            {
                frmZadaniTrObr f;
                // The selected value of cboObrobitelnost is passed as a string in both cases, so a
                // null SelectedValue throws here and is caught by the handler at the end.
                if (row == -1)
                {
                    // New-row mode: the dialog gets no grid row and no row exists yet, because the
                    // row is appended only after OK.
                    f = new frmZadaniTrObr(cboObrobitelnost.SelectedValue.ToString(), k.id_Typ);
                }
                else
                {
                    // Edit mode: the dialog receives the existing DataGridViewRow, so it can start
                    // from that row's current cells.
                    f = new frmZadaniTrObr(dgvOperace.Rows[row],
                        cboObrobitelnost.SelectedValue.ToString(), k.id_Typ);
                }

                // sOperace is empty except during a chained call, where it holds the id the
                // previous dialog chose.
                f.NazevOperace = sOperace;
                f.StartPosition = FormStartPosition.CenterParent;

                // ShowDialog blocks until the dialog closes, and only an OK result goes on to
                // change the grid.
                DialogResult dr = f.ShowDialog();
                if (dr != DialogResult.OK)
                {
                    // Cancelling leaves the grid untouched, also in new-row mode, because no row
                    // has been added yet.
                    return;
                }
                int znZad;  // uložení poslední změněného řádku
                if (row == -1)
                {
                    // Appends exactly one row, and the row just added is the last one, so its
                    // index is Count - 1. For example, with 4 rows before the add, znZad becomes
                    // 4.
                    dgvOperace.Rows.Add(1);
                    dgvOperace.Rows[dgvOperace.Rows.Count - 1].MinimumHeight = 22;
                    znZad = dgvOperace.Rows.Count - 1;
                }
                else
                {
                    // In edit mode the row keeps its position, and any cell that the matching
                    // branch below does not assign keeps its earlier value.
                    znZad = row;
                }
                // The id and the display text both come from the dialog's selected tab, so
                // whichever tab was showing at OK decides the operation type. A null Tag throws
                // and is caught below.
                string sIdOperace = f.tabOperace.SelectedTab.Tag.ToString();
                // The id and text are written before any branch runs, so if a later parse fails,
                // the row is left with only these cells and the cells set before the failure.
                dgvOperace[col_IdOperace.Index, znZad].Value = sIdOperace;
                dgvOperace[col_TextOperace.Index, znZad].Value = f.tabOperace.SelectedTab.Text;


                // Each id is tested with its own if against an exact string. At most one branch
                // matches, and an id that matches none leaves only the id and text cells set.
                if (sIdOperace == "35")      // Příprava
                {
                    // Parametry shows the free text followed by the TBC value exactly as typed,
                    // while the TBC column holds the parsed number.
                    dgvOperace[col_Parametry.Index, znZad].Value = f.txtPripravaTextOp.Text + ", TBC: " + f.txtPripravaTBC.Text;
                    dgvOperace[col_Poznamka.Index, znZad].Value = f.txtPripravaPoznamka.Text;
                    // Double.Parse uses the current culture and throws on empty or non-numeric
                    // text. The exception then skips the time calculation and the chaining.
                    dgvOperace[col_TBC.Name, znZad].Value = Double.Parse(f.txtPripravaTBC.Text);
                }
                if (sIdOperace == "35c")      // Upínání
                {
                    // The combo's display text goes into Parametry, and its SelectedValue goes
                    // into the ZpusobUpnuti column.
                    dgvOperace[col_Parametry.Index, znZad].Value = string.Format("Zp.upínání: {0}", f.cboUpnuti1.Text);
                    dgvOperace[col_ZpusobUpnuti.Index, znZad].Value = f.cboUpnuti1.SelectedValue;
                    // Convert.ToInt32 on a decimal rounds half to even, so 2.5 would become 2 and
                    // 3.5 would become 4.
                    dgvOperace[col_Pocet.Index, znZad].Value = Convert.ToInt32(f.numPocet1.Value);
                }
                if (sIdOperace == "11b") // Plochá soustruž    
                {
                    // Adding a string to the object Value concatenates it to the tab text written
                    // above, giving "tab text - vnější" or "tab text - vnitřní".
                    if (f.rbPsVnejsi.Checked)
                    {
                        dgvOperace[col_TextOperace.Index, znZad].Value += " - vnější";
                    }
                    else
                    {
                        dgvOperace[col_TextOperace.Index, znZad].Value += " - vnitřní";
                    }
                    // The side flag is stored as the string "True" or "False", not as a bool.
                    dgvOperace[col_VV.Index, znZad].Value = f.rbPsVnejsi.Checked.ToString();
                    // The count goes through ToString("0") and then Convert.ToInt32. The format
                    // step rounds half away from zero, so 2.5 would give 3, unlike the direct
                    // Convert.ToInt32 used in some other branches.
                    dgvOperace[col_Pocet.Index, znZad].Value = Convert.ToInt32(f.numPsPocet.Value.ToString("0"));
                    dgvOperace[col_Obrobitelnost.Index, znZad].Value = f.cboPsObro.Text;
                    dgvOperace[col_IdObro.Index, znZad].Value = f.cboPsObro.SelectedValue;
                    // R1, R2 and R3 take the raw texts of txtPsVychPrumerR1, txtPsPozPrumerR2 and
                    // txtPsDelka, without parsing.
                    dgvOperace[col_R1.Index, znZad].Value = f.txtPsVychPrumerR1.Text;
                    dgvOperace[col_R2.Index, znZad].Value = f.txtPsPozPrumerR2.Text;
                    dgvOperace[col_R3.Index, znZad].Value = f.txtPsDelka.Text;
                    dgvOperace[col_IdN.Index, znZad].Value = f.cboPsNuz.SelectedValue;
                    dgvOperace[col_N.Index, znZad].Value = f.cboPsNuz.Text;
                    dgvOperace[col_Drsnost.Index, znZad].Value = f.cboPsDrsnost.Text;
                    dgvOperace[col_DveHladici.Index, znZad].Value = f.chkPsDveHladici.Checked.ToString();
                    // For example, R1 "50", R2 "40", length "100" and roughness "3,2" give "50 x
                    // 40 x 100, drsnost 3,2".
                    dgvOperace[col_Parametry.Index, znZad].Value = string.Format("{0} x {1} x {2}, drsnost {3}",
                        f.txtPsVychPrumerR1.Text, f.txtPsPozPrumerR2.Text, f.txtPsDelka.Text, f.cboPsDrsnost.Text);
                }
                if (sIdOperace == "11c") // Soustruh - celá
                {
                    // This branch addresses IdObro and DveHladici by column Name and the other
                    // cells by Index. Both indexer forms reach the same cell.
                    dgvOperace[col_Pocet.Index, znZad].Value = Convert.ToInt32(f.numScPocet.Value.ToString("0"));
                    dgvOperace[col_Obrobitelnost.Index, znZad].Value = f.cboScObro.Text;
                    dgvOperace[col_IdObro.Name, znZad].Value = f.cboScObro.SelectedValue;
                    dgvOperace[col_R1.Index, znZad].Value = f.txtScPrumerCelaR1.Text;
                    dgvOperace[col_R2.Index, znZad].Value = f.txtScDelkaCela.Text;
                    // R3 here holds the txtScMezikruziPrumerCela text, which may be empty. It
                    // decides which Parametry format is used below.
                    dgvOperace[col_R3.Index, znZad].Value = f.txtScMezikruziPrumerCela.Text;
                    dgvOperace[col_IdN.Index, znZad].Value = f.cboScNuz.SelectedValue;
                    dgvOperace[col_N.Index, znZad].Value = f.cboScNuz.Text;
                    dgvOperace[col_Drsnost.Index, znZad].Value = f.cboScDrsnost.Text;
                    dgvOperace[col_DveHladici.Name, znZad].Value = f.chkScDveHladici.Checked.ToString();
                    // With no txtScMezikruziPrumerCela value, Parametry is "R1 x length, drsnost
                    // D", for example "60 x 25, drsnost 1,6".
                    if (f.txtScMezikruziPrumerCela.Text.Length == 0)
                    {
                        dgvOperace[col_Parametry.Index, znZad].Value = string.Format("{0} x {1}, drsnost {2}",
                            f.txtScPrumerCelaR1.Text, f.txtScDelkaCela.Text, f.cboScDrsnost.Text);
                    }
                    else
                    {
                        // Argument {3} is placed between {0} and {1}, so the value in parentheses
                        // follows R1. For example, "60", "25", "1,6" and "30" give "60 (30) x 25,
                        // drsnost 1,6".
                        dgvOperace[col_Parametry.Index, znZad].Value = string.Format("{0} ({3}) x {1}, drsnost {2}",
                            f.txtScPrumerCelaR1.Text, f.txtScDelkaCela.Text, f.cboScDrsnost.Text, f.txtScMezikruziPrumerCela.Text);
                    }
                }
                if (sIdOperace == "11d") // Soustruh - zapichovací
                {
                    // The same side suffix is appended as in the "11b" branch, using rbSzVnejsi.
                    if (f.rbSzVnejsi.Checked)
                    {
                        dgvOperace[col_TextOperace.Index, znZad].Value += " - vnější";
                    }
                    else
                    {
                        dgvOperace[col_TextOperace.Index, znZad].Value += " - vnitřní";

                    }
                    // Uses the same ToString("0") rounding path as the "11b" count.
                    dgvOperace[col_Pocet.Index, znZad].Value = Convert.ToInt32(f.numSzPocet.Value.ToString("0"));
                    dgvOperace[col_Obrobitelnost.Index, znZad].Value = f.cboSzObro.Text;
                    dgvOperace[col_IdObro.Name, znZad].Value = f.cboSzObro.SelectedValue;
                    // R1, R2 and R3 take the texts of txtSzVychPrumer, txtSzHloubka and
                    // txtSzSirkaZapichu.
                    dgvOperace[col_R1.Index, znZad].Value = f.txtSzVychPrumer.Text;
                    dgvOperace[col_R2.Index, znZad].Value = f.txtSzHloubka.Text;
                    dgvOperace[col_R3.Index, znZad].Value = f.txtSzSirkaZapichu.Text;
                    dgvOperace[col_IdN.Index, znZad].Value = f.cboSzNuz.SelectedValue;
                    dgvOperace[col_N.Index, znZad].Value = f.cboSzNuz.Text;
                    dgvOperace[col_Drsnost.Index, znZad].Value = f.cboSzDrsnost.Text;
                    dgvOperace[col_VV.Index, znZad].Value = f.rbSzVnejsi.Checked.ToString();
                    // Parametry includes the width only when txtSzSirkaZapichu is non-empty. For
                    // example, "40", "2" and "3" with roughness "6,3" give "ø 40 x 2 x 3, drs.
                    // 6,3", and without the width the result is "ø 40 x 2, drs. 6,3".
                    if (f.txtSzSirkaZapichu.Text.Length > 0)
                    {
                        dgvOperace[col_Parametry.Index, znZad].Value = String.Format("ø {0} x {1} x {2}, drs. {3}", f.txtSzVychPrumer.Text,
                            f.txtSzHloubka.Text, f.txtSzSirkaZapichu.Text, f.cboSzDrsnost.Text);
                    }
                    else
                    {
                        dgvOperace[col_Parametry.Index, znZad].Value = String.Format("ø {0} x {1}, drs. {2}", f.txtSzVychPrumer.Text,
                            f.txtSzHloubka.Text, f.cboSzDrsnost.Text);
                    }
                }
                if (sIdOperace == "11e") // Soustruh - vrtání
                {
                    // R3 is not assigned in this branch, so in edit mode it keeps its earlier
                    // value.
                    dgvOperace[col_Pocet.Index, znZad].Value = Convert.ToInt32(f.numVrtakPocet.Value.ToString("0"));
                    dgvOperace[col_Obrobitelnost.Index, znZad].Value = f.cboVrtakObro.Text;
                    dgvOperace[col_IdObro.Name, znZad].Value = f.cboVrtakObro.SelectedValue;
                    dgvOperace[col_R1.Index, znZad].Value = f.txtVrtakPrumerDiry.Text;
                    dgvOperace[col_R2.Index, znZad].Value = f.txtVrtakDelka.Text;
                    // Drsnost does not hold a roughness here. It holds two of the checkbox states
                    // joined by a dash, for example "True-False".
                    dgvOperace[col_Drsnost.Index, znZad].Value = f.chkVrtakVyhr.Checked + "-" + f.chkVrtakVystr.Checked;
                    dgvOperace[col_IdN.Index, znZad].Value = f.cboVrtakVrtak.SelectedValue;
                    dgvOperace[col_N.Index, znZad].Value = f.cboVrtakVrtak.Text;
                    // V1 to V3 store the three checkbox states as "True" or "False" strings, in
                    // the order chkVrtakVrtat, chkVrtakVyhr, chkVrtakVystr.
                    dgvOperace[col_V1.Index, znZad].Value = f.chkVrtakVrtat.Checked.ToString();
                    dgvOperace[col_V2.Index, znZad].Value = f.chkVrtakVyhr.Checked.ToString();
                    dgvOperace[col_V3.Index, znZad].Value = f.chkVrtakVystr.Checked.ToString();
                    // Builds the operation text from the ticked checkboxes in a fixed order,
                    // joined by " & ". For example, the first and third ticked give "vrtání &
                    // vystružování".
                    string sOp = string.Empty;
                    if (f.chkVrtakVrtat.Checked)
                    {
                        sOp += "vrtání";
                    }
                    if (f.chkVrtakVyhr.Checked)
                    {
                        if (sOp.Length == 0) sOp = "vyhrubování";
                        else sOp += " & vyhrubování";
                    }
                    if (f.chkVrtakVystr.Checked)
                    {
                        if (sOp.Length == 0) sOp = "vystružování";
                        else sOp += " & vystružování";
                    }
                    // This replaces the tab text written earlier. If no checkbox is ticked, sOp
                    // stays empty and the text cell becomes an empty string.
                    dgvOperace[col_TextOperace.Index, znZad].Value = sOp;
                    // For example, diameter "8" and length "20" give "ø 8 x 20".
                    dgvOperace[col_Parametry.Index, znZad].Value = String.Format("ø {0} x {1}", f.txtVrtakPrumerDiry.Text,
                        f.txtVrtakDelka.Text);
                }
                if (sIdOperace == "11f") // Soustruh - závit
                {
                    // The side suffix and the VV flag follow rbSZavVnejsi in the same way as in
                    // the other side-dependent branches.
                    if (f.rbSZavVnejsi.Checked)
                    {
                        dgvOperace[col_TextOperace.Index, znZad].Value += " - vnější";
                    }
                    else
                    {
                        dgvOperace[col_TextOperace.Index, znZad].Value += " - vnitřní";
                    }
                    dgvOperace[col_VV.Index, znZad].Value = f.rbSZavVnejsi.Checked.ToString();
                    dgvOperace[col_Pocet.Index, znZad].Value = Convert.ToInt32(f.numSZavPocet.Value.ToString("0"));
                    dgvOperace[col_Obrobitelnost.Index, znZad].Value = f.cboSZavObro.Text;
                    dgvOperace[col_IdObro.Name, znZad].Value = f.cboSZavObro.SelectedValue;
                    // R1, R2 and R3 take the texts of txtSZavRozmerZavitu, txtSZavStoupani and
                    // txtSZavDelka.
                    dgvOperace[col_R1.Index, znZad].Value = f.txtSZavRozmerZavitu.Text;
                    dgvOperace[col_R2.Index, znZad].Value = f.txtSZavStoupani.Text;
                    dgvOperace[col_R3.Index, znZad].Value = f.txtSZavDelka.Text;
                    // This format uses no spaces around the x. For example, "M10", "1,5" and "20"
                    // give "M10x1,5, L:20".
                    dgvOperace[col_Parametry.Index, znZad].Value = string.Format("{0}x{1}, L:{2}",
                        f.txtSZavRozmerZavitu.Text, f.txtSZavStoupani.Text, f.txtSZavDelka.Text);
                }
                if (sIdOperace == "24")  // Vrtání - střed na kusu
                {
                    // The count goes straight through Convert.ToInt32 with half-to-even rounding.
                    // R2 is not assigned in this branch.
                    dgvOperace[col_Pocet.Index, znZad].Value = Convert.ToInt32(f.numVrPocKs.Value);
                    dgvOperace[col_Obrobitelnost.Index, znZad].Value = f.cboVrObro.Text;
                    dgvOperace[col_IdObro.Name, znZad].Value = f.cboVrObro.SelectedValue;
                    dgvOperace[col_R1.Index, znZad].Value = f.txtVrPrumer.Text;
                    dgvOperace[col_R3.Index, znZad].Value = f.txtVrDelka.Text;
                    // For example, "6" and "15" give "Ø 6, l 15".
                    dgvOperace[col_Parametry.Index, znZad].Value = string.Format("Ø {0}, l {1}",
                        f.txtVrPrumer.Text, f.txtVrDelka.Text);
                }
                if (sIdOperace == "24a") // Sražení hrn
                {
                    dgvOperace[col_IdN.Index, znZad].Value = f.cboSrazNuz.SelectedValue;
                    dgvOperace[col_N.Index, znZad].Value = f.cboSrazNuz.Text;
                    dgvOperace[col_Drsnost.Index, znZad].Value = f.cboSrazDrsnost.Text;
                    dgvOperace[col_Pocet.Index, znZad].Value = Convert.ToInt32(f.numSrazPocKs.Value);
                    dgvOperace[col_Obrobitelnost.Index, znZad].Value = f.cboSrazObro.Text;
                    dgvOperace[col_IdObro.Name, znZad].Value = f.cboSrazObro.SelectedValue;
                    dgvOperace[col_R1.Index, znZad].Value = f.txtSrazPrumer.Text;
                    dgvOperace[col_R2.Index, znZad].Value = f.txtSrazUkos.Text;
                    // The ZpusobUpnuti column is reused here to hold cboSrazTyp's SelectedIndex as
                    // a string, for example "2".
                    dgvOperace[col_ZpusobUpnuti.Index, znZad].Value = f.cboSrazTyp.SelectedIndex.ToString();
                    // The Parametry suffix depends on SelectedIndex. Index 0 adds no suffix, 1 and
                    // 2 add their own suffixes, and any other index, including -1 when nothing is
                    // selected, adds ", obou stran".
                    if (f.cboSrazTyp.SelectedIndex == 0)
                    {
                        // The txtSrazUkos text comes first and the txtSrazPrumer text second. This
                        // is the reverse of the R1 (txtSrazPrumer) and R2 (txtSrazUkos) order
                        // above.
                        dgvOperace[col_Parametry.Index, znZad].Value = string.Format("{0} x {1}, drsnost {2}",
                            f.txtSrazUkos.Text, f.txtSrazPrumer.Text, f.cboSrazDrsnost.Text);
                    }
                    else if (f.cboSrazTyp.SelectedIndex == 1)
                    {
                        dgvOperace[col_Parametry.Index, znZad].Value = string.Format("{0} x {1}, drsnost {2}, ukosstroj",
                            f.txtSrazUkos.Text, f.txtSrazPrumer.Text, f.cboSrazDrsnost.Text);
                    }
                    else if (f.cboSrazTyp.SelectedIndex == 2)
                    {
                        dgvOperace[col_Parametry.Index, znZad].Value = string.Format("{0} x {1}, drsnost {2}, stg.strana",
                            f.txtSrazUkos.Text, f.txtSrazPrumer.Text, f.cboSrazDrsnost.Text);
                    }
                    else
                    {
                        dgvOperace[col_Parametry.Index, znZad].Value = string.Format("{0} x {1}, drsnost {2}, obou stran",
                            f.txtSrazUkos.Text, f.txtSrazPrumer.Text, f.cboSrazDrsnost.Text);
                    }
                }
                if (sIdOperace == "26")  // Závitování
                {
                    // Only the count, the machinability cells and R1 are set. R1 stores the thread
                    // combo's SelectedValue, not its display text.
                    dgvOperace[col_Pocet.Index, znZad].Value = Convert.ToInt32(f.numZahlPocet.Value.ToString("0"));
                    dgvOperace[col_Obrobitelnost.Index, znZad].Value = f.cboZahlObro.Text;
                    dgvOperace[col_IdObro.Name, znZad].Value = f.cboZahlObro.SelectedValue;
                    // A null SelectedValue is stored as-is, while Parametry below uses the combo's
                    // Text.
                    dgvOperace[col_R1.Index, znZad].Value = f.cboZahloubit_Zavit.SelectedValue;
                    dgvOperace[col_Parametry.Index, znZad].Value = string.Format("Závit {0}",
                        f.cboZahloubit_Zavit.Text);
                }
                if (sIdOperace == "25")  // Zahloubení
                {
                    // Like "26", R1 takes the SelectedValue of cboVrz_Zavit_Rozmer, while
                    // Parametry uses its Text.
                    dgvOperace[col_Pocet.Index, znZad].Value = Convert.ToInt32(f.numVrzPocet.Value.ToString("0"));
                    dgvOperace[col_Obrobitelnost.Index, znZad].Value = f.cboVrzObro.Text;
                    dgvOperace[col_IdObro.Name, znZad].Value = f.cboVrzObro.SelectedValue;
                    dgvOperace[col_R1.Index, znZad].Value = f.cboVrz_Zavit_Rozmer.SelectedValue;
                    dgvOperace[col_R2.Index, znZad].Value = f.txtVrzDelka.Text;
                    // IdN gets the drill's value and IdND gets the tap's value. N first joins both
                    // display texts with a comma, for example "drill,tap".
                    dgvOperace[col_IdN.Name, znZad].Value = f.cboVrzVrtak.SelectedValue;
                    dgvOperace[col_N.Index, znZad].Value = f.cboVrzVrtak.Text + "," + f.cboVrzZavitnik.Text;
                    dgvOperace[col_IdND.Index, znZad].Value = f.cboVrzZavitnik.SelectedValue;
                    // When chkVrzJenZavit is ticked, N is reduced to the tap text alone, and the
                    // operation text replaces the tab text with a fixed string.
                    if (f.chkVrzJenZavit.Checked)
                    {
                        dgvOperace[col_N.Index, znZad].Value = f.cboVrzZavitnik.Text;
                        dgvOperace[col_TextOperace.Index, znZad].Value = "Zahloubení a závitování";
                    }
                    // V1 to V3 store the states of chkVrzJenZavit, chkVrzNeprZavit and
                    // chkVRezatZOrysovani as "True" or "False" strings.
                    dgvOperace[col_V1.Index, znZad].Value = f.chkVrzJenZavit.Checked.ToString();
                    dgvOperace[col_V2.Index, znZad].Value = f.chkVrzNeprZavit.Checked.ToString();
                    dgvOperace[col_V3.Index, znZad].Value = f.chkVRezatZOrysovani.Checked.ToString();
                    // For example, a thread size shown as "M8" and length "12" give "M8, l 12".
                    dgvOperace[col_Parametry.Index, znZad].Value = String.Format("{0}, l {1}",
                        f.cboVrz_Zavit_Rozmer.Text, f.txtVrzDelka.Text);
                }
                if (sIdOperace == "31")     // Frézka - rovina
                {
                    // The milling branches ("31" to "36") share one layout: R1 to R3 take three
                    // texts, IdN and N take the cutter, and Drsnost takes the roughness combo's
                    // SelectedIndex as an int, while Parametry shows the combo's text.
                    dgvOperace[col_Pocet.Index, znZad].Value = Convert.ToInt32(f.numRovinaPocet.Value);
                    dgvOperace[col_IdObro.Name, znZad].Value = f.cboRovinaObro.SelectedValue;
                    dgvOperace[col_Obrobitelnost.Index, znZad].Value = f.cboRovinaObro.Text;
                    dgvOperace[col_R1.Index, znZad].Value = f.txtRovinaR1.Text;
                    dgvOperace[col_R2.Index, znZad].Value = f.txtRovinaR2.Text;
                    dgvOperace[col_R3.Index, znZad].Value = f.txtRovinaR3.Text;
                    dgvOperace[col_IdN.Index, znZad].Value = f.cboRovinaFreza.SelectedValue;
                    dgvOperace[col_N.Index, znZad].Value = f.cboRovinaFreza.Text;
                    // IdND is set from the PrFrezy combo in branches "31", "34" and "36" only.
                    // Branches "32" and "33" leave it untouched.
                    dgvOperace[col_IdND.Index, znZad].Value = f.cboRovinaPrFrezy.SelectedValue;
                    // Storing SelectedIndex means an empty roughness selection is stored as -1,
                    // while Parametry shows whatever the combo's Text is.
                    dgvOperace[col_Drsnost.Index, znZad].Value = f.cboRovinaDrsnost.SelectedIndex;
                    // For example, "100", "50", "2" and roughness "3,2" give "100 x 50 x 2, drs.
                    // 3,2".
                    dgvOperace[col_Parametry.Index, znZad].Value = String.Format("{0} x {1} x {2}, drs. {3}",
                        f.txtRovinaR1.Text, f.txtRovinaR2.Text, f.txtRovinaR3.Text, f.cboRovinaDrsnost.Text);
                }
                if (sIdOperace == "32")     // Frézka - boky
                {
                    // Same layout as "31", except that IdND is not assigned.
                    dgvOperace[col_Pocet.Index, znZad].Value = Convert.ToInt32(f.numBokPocet.Value);
                    dgvOperace[col_Obrobitelnost.Index, znZad].Value = f.cboBokObro.Text;
                    dgvOperace[col_IdObro.Name, znZad].Value = f.cboBokObro.SelectedValue;
                    dgvOperace[col_R1.Index, znZad].Value = f.txtBokR1.Text;
                    dgvOperace[col_R2.Index, znZad].Value = f.txtBokR2.Text;
                    dgvOperace[col_R3.Index, znZad].Value = f.txtBokR3.Text;
                    dgvOperace[col_IdN.Index, znZad].Value = f.cboBokFreza.SelectedValue;
                    dgvOperace[col_N.Index, znZad].Value = f.cboBokFreza.Text;
                    dgvOperace[col_Drsnost.Index, znZad].Value = f.cboBokDrsnost.SelectedIndex;
                    dgvOperace[col_Parametry.Index, znZad].Value = String.Format("{0} x {1} x {2}, drs. {3}",
                        f.txtBokR1.Text, f.txtBokR2.Text, f.txtBokR3.Text, f.cboBokDrsnost.Text);
                }
                if (sIdOperace == "33")     // Frézka - drážka
                {
                    // Same layout as "31", except that IdND is not assigned.
                    dgvOperace[col_Pocet.Index, znZad].Value = Convert.ToInt32(f.numDrazkaPocet.Value);
                    dgvOperace[col_Obrobitelnost.Index, znZad].Value = f.cboDrazkaObro.Text;
                    dgvOperace[col_IdObro.Name, znZad].Value = f.cboDrazkaObro.SelectedValue;
                    dgvOperace[col_R1.Index, znZad].Value = f.txtDrazkaR1.Text;
                    dgvOperace[col_R2.Index, znZad].Value = f.txtDrazkaR2.Text;
                    dgvOperace[col_R3.Index, znZad].Value = f.txtDrazkaR3.Text;
                    dgvOperace[col_IdN.Index, znZad].Value = f.cboDrazkaFreza.SelectedValue;
                    dgvOperace[col_N.Index, znZad].Value = f.cboDrazkaFreza.Text;
                    dgvOperace[col_Drsnost.Index, znZad].Value = f.cboDrazkaDrsnost.SelectedIndex;
                    dgvOperace[col_Parametry.Index, znZad].Value = String.Format("{0} x {1} x {2}, drs. {3}",
                        f.txtDrazkaR1.Text, f.txtDrazkaR2.Text, f.txtDrazkaR3.Text, f.cboDrazkaDrsnost.Text);
                }
                if (sIdOperace == "34")     // Frézka - otvor
                {
                    // Same layout as "31", with R1 to R3 taken from txtFrOtvVychPr, txtFrOtvPozPr
                    // and txtFrOtvHloubka.
                    dgvOperace[col_Pocet.Index, znZad].Value = Convert.ToInt32(f.numFrOtvPocet.Value);
                    dgvOperace[col_Obrobitelnost.Index, znZad].Value = f.cboFrOtvObrob.Text;
                    dgvOperace[col_IdObro.Name, znZad].Value = f.cboFrOtvObrob.SelectedValue;
                    dgvOperace[col_R1.Index, znZad].Value = f.txtFrOtvVychPr.Text;
                    dgvOperace[col_R2.Index, znZad].Value = f.txtFrOtvPozPr.Text;
                    dgvOperace[col_R3.Index, znZad].Value = f.txtFrOtvHloubka.Text;
                    dgvOperace[col_IdN.Index, znZad].Value = f.cboFrOtvFreza.SelectedValue;
                    dgvOperace[col_IdND.Index, znZad].Value = f.cboFrOtvPrFrezy.SelectedValue;
                    dgvOperace[col_N.Index, znZad].Value = f.cboFrOtvFreza.Text;
                    dgvOperace[col_Drsnost.Index, znZad].Value = f.cboFrOtvDrsnost.SelectedIndex;
                    dgvOperace[col_Parametry.Index, znZad].Value = String.Format("{0} x {1} x {2}, drs. {3}",
                        f.txtFrOtvVychPr.Text, f.txtFrOtvPozPr.Text, f.txtFrOtvHloubka.Text, f.cboFrOtvDrsnost.Text);
                }
                if (sIdOperace == "36")     // Frézka - vnitřní hrana
                {
                    // Same layout as "34", using the Vh controls.
                    dgvOperace[col_Pocet.Index, znZad].Value = Convert.ToInt32(f.numVhPocet.Value);
                    dgvOperace[col_Obrobitelnost.Index, znZad].Value = f.cboVhObrob.Text;
                    dgvOperace[col_IdObro.Name, znZad].Value = f.cboVhObrob.SelectedValue;
                    dgvOperace[col_R1.Index, znZad].Value = f.txtVhVychPr.Text;
                    dgvOperace[col_R2.Index, znZad].Value = f.txtVhPozPr.Text;
                    dgvOperace[col_R3.Index, znZad].Value = f.txtVhHloubka.Text;
                    dgvOperace[col_IdN.Index, znZad].Value = f.cboVhFreza.SelectedValue;
                    dgvOperace[col_IdND.Index, znZad].Value = f.cboVhPrFrezy.SelectedValue;
                    dgvOperace[col_N.Index, znZad].Value = f.cboVhFreza.Text;
                    dgvOperace[col_Drsnost.Index, znZad].Value = f.cboVhDrsnost.SelectedIndex;
                    dgvOperace[col_Parametry.Index, znZad].Value = String.Format("{0} x {1} x {2}, drs. {3}",
                        f.txtVhVychPr.Text, f.txtVhPozPr.Text, f.txtVhHloubka.Text, f.cboVhDrsnost.Text);
                }
                if (sIdOperace == "99")      // Vlastní text                    
                {
                    // The count is rounded to an int for the Pocet cell, but the time product
                    // below uses the unrounded decimal value.
                    dgvOperace[col_Pocet.Index, znZad].Value = Convert.ToInt32(f.numVlastni.Value);
                    dgvOperace[col_Parametry.Index, znZad].Value = f.txtVlastniTextOp.Text;
                    dgvOperace[col_Poznamka.Index, znZad].Value = f.txtVlastniPozn.Text;
                    // The TAC value is the typed time multiplied by the count. For example, time
                    // "2" and count 3 give 6. Double.Parse throws on empty text, which skips the
                    // rest of the method.
                    double d = Double.Parse(f.txtVlastniCas.Text) * (double)f.numVlastni.Value;
                    dgvOperace[col_TAC.Name, znZad].Value = d;
                }
                // VypoctiCas runs on the row just written before SumaCasu runs. All branch writes
                // must be finished before this call.
                VypoctiCas(znZad);
                dgvOperace.Focus();
                // The changed row is selected after the grid receives focus, so it is the
                // highlighted row when control returns.
                dgvOperace.Rows[znZad].Selected = true;
                SumaCasu();

                // When the dialog asks for another operation, its id is kept in sOperace and
                // passed to the next dialog through NazevOperace. The recursive call then adds a
                // new row after this one.
                if (f.chkDalsiUkon.Checked)
                {
                    sOperace = sIdOperace;
                    Zadani(-1);
                }
                else
                    sOperace = string.Empty;

            }
            catch (Exception err)
            {

                // Any exception thrown after the dialog opens is passed to ErrToLog with this
                // message. All steps after the failing line are skipped, including the time
                // calculation and chaining, so a row may be left partly filled.
                new ErrToLog(err, true, "Chyba při zadání typové operace");
            }
        }
        #endregion
        #endregion
    }
    #region Barvy
    #endregion
}
