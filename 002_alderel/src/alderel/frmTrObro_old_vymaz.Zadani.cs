/*
 * Opens the operation-entry dialog for a new row or an existing row of the operations grid, then
 * copies what the user entered into that row's cells. A row of -1 means add: the grid gains a row
 * only after the dialog returns OK, so a cancelled dialog leaves the grid unchanged. The selected
 * tab's Tag string picks one branch, and that branch maps the dialog's controls onto shared
 * columns such as R1–R3, V1–V3, the tool, the roughness and the count; each operation gives these
 * columns its own meaning. Each branch also builds a readable summary in the Parametry column.
 * Once the cells are written, VypoctiCas is called for that row and SumaCasu is called after it.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using tpv;

namespace alderel
    {
    public partial class frmTrObro_old_vymaz : tpv.frmBaseTABD
        {
        /// <summary>
        /// The row argument is either -1, which appends a new operation, or the index of an
        /// existing grid row to edit. Nothing is written to the grid unless the dialog closes with
        /// OK.
        /// </summary>
        protected override void Zadani(int row)
            {
            // The base form's handling runs first and runs even when the dialog below is later
            // cancelled.
            base.Zadani(row);


            frmZadaniTrObr ZadaniTrObr;
            // The constructor used depends on the row. For an edit, the existing grid row is
            // passed so the dialog can show its current values. Both cases pass the selected
            // machinability value as a string and the type id from k.
            if (row == -1)
                {
                // SelectedValue is converted with ToString without a null check, so the
                // machinability combo must have a selection before this method runs.
                ZadaniTrObr = new frmZadaniTrObr(this.cboObrobitelnost.SelectedValue.ToString(), this.k.id_Typ);
                }
            else
                {
                ZadaniTrObr = new frmZadaniTrObr(this.dgvOperace.Rows[row], this.cboObrobitelnost.SelectedValue.ToString(), this.k.id_Typ);
                }
            ZadaniTrObr.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks until the user closes the dialog. The dialog's controls stay
            // readable afterwards, and the code below reads them directly.
            DialogResult DLRes = ZadaniTrObr.ShowDialog();
            // Any result other than OK, such as Cancel or closing the window, exits before a row
            // is added or changed.
            if (DLRes != DialogResult.OK)
                { return; }



            int rwid;
            if (row == -1)
                {
                // The new row is added only now, after OK, so cancelling never leaves an empty row
                // behind.
                this.dgvOperace.Rows.Add(1);
                // Sets a minimum height of 22 for the new row, which is the last row of the grid.
                this.dgvOperace.Rows[this.dgvOperace.Rows.Count - 1].MinimumHeight = 22;

                // The new row is the last one, so its index is Count - 1. For example, if the grid
                // held 3 rows, rwid becomes 3.
                rwid = this.dgvOperace.Rows.Count - 1;
                }
            else
                { rwid = row; }

            // The Tag of the active tab carries the operation code, such as "000", "040" or
            // "9999". The if/else chain below compares this string exactly.
            string strOperace = ZadaniTrObr.tabOperace.SelectedTab.Tag.ToString();

            // The code is stored before the branches run. If the code matches no branch, only this
            // cell and the operation text are written.
            this.dgvOperace[this.col_IdOperace.Index, rwid].Value = strOperace;
            // The text is reset from the tab caption on every call. The ", zvnějšku"/", zvnitřku"
            // suffixes appended below therefore do not pile up when the same row is edited again.
            // When an existing row is edited, columns that the chosen branch does not assign keep
            // their earlier values.
            this.dgvOperace[this.col_TextOperace.Index, rwid].Value = ZadaniTrObr.tabOperace.SelectedTab.Text;


            #region Napln DGV

            //-----[000 Upinani]-----------
            if (strOperace == "000")
                {
                // For clamping, the chosen clamping text goes both into the summary and into the
                // ZpusobUpnuti column.
                this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("{0}", ZadaniTrObr.cboUpnuti1.Text);
                this.dgvOperace[this.col_ZpusobUpnuti.Index, rwid].Value = ZadaniTrObr.cboUpnuti1.Text;
                // Convert.ToInt32 on a decimal rounds a value exactly halfway to the even number,
                // so 2.5 becomes 2. The numbers in this method all come from the dialog's numeric
                // inputs.
                this.dgvOperace[this.col_Pocet.Index, rwid].Value = Convert.ToInt32(ZadaniTrObr.numPocet1.Value);
                }
            else if (strOperace == "010")
                {
                #region [010 Přesazování čela]
                // The outer/inner radio choice is appended to the tab caption, which was written a
                // moment ago.
                if (ZadaniTrObr.rbPsVnejsi.Checked == true)
                    {
                    this.dgvOperace[this.col_TextOperace.Index, rwid].Value += ", zvnějšku";
                    }
                else
                    {
                    this.dgvOperace[this.col_TextOperace.Index, rwid].Value += ", zvnitřku";
                    }


                // Boolean flags are stored as the strings "True" or "False", not as bool values.
                this.dgvOperace[this.col_VV.Index, rwid].Value = ZadaniTrObr.rbPsVnejsi.Checked.ToString();

                // The count is first formatted with no decimals and then parsed back, so a
                // fractional value is rounded during formatting before it is converted.
                this.dgvOperace[this.col_Pocet.Index, rwid].Value = Convert.ToInt32(ZadaniTrObr.numPsPocet.Value.ToString("0"));




                this.dgvOperace[this.col_Obrobitelnost.Index, rwid].Value = ZadaniTrObr.cboPsObro.Text;

                // SelectedValue goes into the id column and Text goes into the display column, so
                // each combo fills an id/text pair.
                this.dgvOperace[this.col_IdObro.Index, rwid].Value = ZadaniTrObr.cboPsObro.SelectedValue;

                this.dgvOperace[this.col_R1.Index, rwid].Value = ZadaniTrObr.txtPsVychPrumerR1.Text;
                this.dgvOperace[this.col_R2.Index, rwid].Value = ZadaniTrObr.txtPsPozPrumerR2.Text;
                this.dgvOperace[this.col_R3.Index, rwid].Value = ZadaniTrObr.txtPsDelka.Text;

                this.dgvOperace[this.col_IdN.Index, rwid].Value = ZadaniTrObr.cboPsNuz.SelectedValue;
                this.dgvOperace[this.col_N.Index, rwid].Value = ZadaniTrObr.cboPsNuz.Text;

                this.dgvOperace[this.col_Drsnost.Index, rwid].Value = ZadaniTrObr.cboPsDrsnost.Text;

                this.dgvOperace[this.col_DveHladici.Index, rwid].Value = ZadaniTrObr.chkPsDveHladici.Checked.ToString();

                // In the diameter part of the summary, R1 and R2 are placed next to each other
                // with no separator.
                this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("Ø: {0}{1}, L: {2}, Drsnost: {3} µm ", ZadaniTrObr.txtPsVychPrumerR1.Text, ZadaniTrObr.txtPsPozPrumerR2.Text, ZadaniTrObr.txtPsDelka.Text, ZadaniTrObr.cboPsDrsnost.Text);
                #endregion
                }
            else if (strOperace == "020")
                {
                #region [020 Středění čela]
                this.dgvOperace[this.col_Pocet.Index, rwid].Value = Convert.ToInt32(ZadaniTrObr.numScPocet.Value.ToString("0"));

                this.dgvOperace[this.col_Obrobitelnost.Index, rwid].Value = ZadaniTrObr.cboScObro.Text;

                // Some branches address a cell by column Name and others by column Index. Both
                // forms reach the same column.
                this.dgvOperace[this.col_IdObro.Name, rwid].Value = ZadaniTrObr.cboScObro.SelectedValue;

                this.dgvOperace[this.col_R1.Index, rwid].Value = ZadaniTrObr.txtScPrumerCelaR1.Text;
                this.dgvOperace[this.col_R2.Index, rwid].Value = ZadaniTrObr.txtScDelkaCela.Text;
                this.dgvOperace[this.col_R3.Index, rwid].Value = ZadaniTrObr.txtScMezikruziPrumerCela.Text;

                this.dgvOperace[this.col_IdN.Index, rwid].Value = ZadaniTrObr.cboScNuz.SelectedValue;
                this.dgvOperace[this.col_N.Index, rwid].Value = ZadaniTrObr.cboScNuz.Text;
                this.dgvOperace[this.col_Drsnost.Index, rwid].Value = ZadaniTrObr.cboScDrsnost.Text;

                this.dgvOperace[this.col_DveHladici.Name, rwid].Value = ZadaniTrObr.chkScDveHladici.Checked.ToString();



                // The summary for centering has two forms, chosen by whether the ring-diameter box
                // is empty. With an empty box the centre-hole part is left out; otherwise it sits
                // between the face value and the length.
                if (ZadaniTrObr.txtScMezikruziPrumerCela.Text.Length == 0)
                    {
                    this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("Timc: {0}, L: {1}, Drsnost: {2} µm ", ZadaniTrObr.txtScPrumerCelaR1.Text, ZadaniTrObr.txtScDelkaCela.Text, ZadaniTrObr.cboScDrsnost.Text);
                    }
                else
                    {
                    this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("Timc: {0}, centrák Ø {1}, L: {2}, Drsnost: {3} µm ", ZadaniTrObr.txtScPrumerCelaR1.Text, ZadaniTrObr.txtScMezikruziPrumerCela.Text, ZadaniTrObr.txtScDelkaCela.Text, ZadaniTrObr.cboScDrsnost.Text);
                    }
                #endregion
                }
            else if (strOperace == "030")
                {
                #region [030 Soustružení ]
                this.dgvOperace[this.col_Pocet.Index, rwid].Value = Convert.ToInt32(ZadaniTrObr.numSzPocet.Value.ToString("0"));

                this.dgvOperace[this.col_Obrobitelnost.Index, rwid].Value = ZadaniTrObr.cboSzObro.Text;

                this.dgvOperace[this.col_IdObro.Name, rwid].Value = ZadaniTrObr.cboSzObro.SelectedValue;


                // Turning fills only R1 and R2 and leaves R3 unassigned.
                this.dgvOperace[this.col_R1.Index, rwid].Value = ZadaniTrObr.txtSzVychPrumer.Text;
                this.dgvOperace[this.col_R2.Index, rwid].Value = ZadaniTrObr.txtSzHloubka.Text;

                this.dgvOperace[this.col_IdN.Index, rwid].Value = ZadaniTrObr.cboSzNuz.SelectedValue;
                this.dgvOperace[this.col_N.Index, rwid].Value = ZadaniTrObr.cboSzNuz.Text;
                this.dgvOperace[this.col_Drsnost.Index, rwid].Value = ZadaniTrObr.cboSzDrsnost.Text;


                this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("Ø: {0}, Hl.: {1}, Drsnost: {2} µm ", ZadaniTrObr.txtSzVychPrumer.Text, ZadaniTrObr.txtSzHloubka.Text, ZadaniTrObr.cboSzDrsnost.Text);


                #endregion
                }
            else if (strOperace == "040")
                {
                #region [040 Vrtání ]
                this.dgvOperace[this.col_Pocet.Index, rwid].Value = Convert.ToInt32(ZadaniTrObr.numVrtakPocet.Value.ToString("0"));

                this.dgvOperace[this.col_Obrobitelnost.Index, rwid].Value = ZadaniTrObr.cboVrtakObro.Text;

                this.dgvOperace[this.col_IdObro.Name, rwid].Value = ZadaniTrObr.cboVrtakObro.SelectedValue;


                this.dgvOperace[this.col_R1.Index, rwid].Value = ZadaniTrObr.txtVrtakPrumerDiry.Text;
                this.dgvOperace[this.col_R2.Index, rwid].Value = ZadaniTrObr.txtVrtakDelka.Text;


                // Here the Drsnost column does not hold a roughness value. It holds the
                // rough-boring and reaming flags joined by ';'. For example, with only reaming
                // checked it holds "False;True".
                this.dgvOperace[this.col_Drsnost.Index, rwid].Value = ZadaniTrObr.chkVrtakVyhr.Checked.ToString() + ";" + ZadaniTrObr.chkVrtakVystr.Checked.ToString();

                this.dgvOperace[this.col_IdN.Index, rwid].Value = ZadaniTrObr.cboVrtakVrtak.SelectedValue;
                this.dgvOperace[this.col_N.Index, rwid].Value = ZadaniTrObr.cboVrtakVrtak.Text;

                // V1–V3 hold the three drilling-step flags in a fixed order: drill, rough-bore,
                // ream.
                this.dgvOperace[this.col_V1.Index, rwid].Value = ZadaniTrObr.chkVrtakVrtat.Checked.ToString();
                this.dgvOperace[this.col_V2.Index, rwid].Value = ZadaniTrObr.chkVrtakVyhr.Checked.ToString();
                this.dgvOperace[this.col_V3.Index, rwid].Value = ZadaniTrObr.chkVrtakVystr.Checked.ToString();




                // The operation text is rebuilt from the checked steps and joined with ", ". For
                // example, drill and ream checked gives "vrtat, vystružovat".
                string StrOp040Txt = String.Empty;

                if (ZadaniTrObr.chkVrtakVrtat.Checked == true) { StrOp040Txt += "vrtat"; }
                if (ZadaniTrObr.chkVrtakVyhr.Checked == true)
                    {
                    if (StrOp040Txt.Length == 0)
                        {
                        StrOp040Txt = "vyhrubovat";
                        }
                    else
                        {
                        StrOp040Txt += ", vyhrubovat";
                        }
                    }


                if (ZadaniTrObr.chkVrtakVystr.Checked == true)
                    {
                    if (StrOp040Txt.Length == 0)
                        {
                        StrOp040Txt = "vystružovat";
                        }
                    else
                        {
                        StrOp040Txt += ", vystružovat";
                        }
                    }


                // The built text replaces the tab caption completely. If none of the three steps
                // is checked, the text becomes an empty string.
                this.dgvOperace[this.col_TextOperace.Index, rwid].Value = StrOp040Txt;

                this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("Prum.: {0}, Hl: {1}", ZadaniTrObr.txtVrtakPrumerDiry.Text, ZadaniTrObr.txtVrtakDelka.Text);

                #endregion
                }
            else if (strOperace == "050")
                {
                #region [050 SROVNÁNÍ ZÁVITU]

                // The thread-straightening branch appends the same outer/inner suffix as branch
                // 010 and sets VV the same way. It assigns no tool and no roughness.
                if (ZadaniTrObr.rbSZavVnejsi.Checked == true)
                    {
                    this.dgvOperace[this.col_TextOperace.Index, rwid].Value += ", zvnějšku";
                    }
                else
                    {
                    this.dgvOperace[this.col_TextOperace.Index, rwid].Value += ", zvnitřku";
                    }

                this.dgvOperace[this.col_VV.Index, rwid].Value = ZadaniTrObr.rbSZavVnejsi.Checked.ToString();

                this.dgvOperace[this.col_Pocet.Index, rwid].Value = Convert.ToInt32(ZadaniTrObr.numSZavPocet.Value.ToString("0"));

                this.dgvOperace[this.col_Obrobitelnost.Index, rwid].Value = ZadaniTrObr.cboSZavObro.Text;

                this.dgvOperace[this.col_IdObro.Name, rwid].Value = ZadaniTrObr.cboSZavObro.SelectedValue;

                this.dgvOperace[this.col_R1.Index, rwid].Value = ZadaniTrObr.txtSZavRozmerZavitu.Text;
                this.dgvOperace[this.col_R2.Index, rwid].Value = ZadaniTrObr.txtSZavStoupani.Text;
                this.dgvOperace[this.col_R3.Index, rwid].Value = ZadaniTrObr.txtSZavDelka.Text;

                this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("Rozměr: {0}, Sp.: {1}, Délka: {2}", ZadaniTrObr.txtSZavRozmerZavitu.Text, ZadaniTrObr.txtSZavStoupani.Text, ZadaniTrObr.txtSZavDelka.Text);

                #endregion
                
                }
            else if (strOperace == "060")
                {
                #region [060 VRTÁNÍ - ZAHLOUBENÍ]
                // Countersinking fills R1 and R3 but skips R2, so R3 here holds the length.
                this.dgvOperace[this.col_Pocet.Index, rwid].Value = Convert.ToInt32(ZadaniTrObr.numVrPocKs.Value);

                this.dgvOperace[this.col_Obrobitelnost.Index, rwid].Value = ZadaniTrObr.cboVrObro.Text;

                this.dgvOperace[this.col_IdObro.Name, rwid].Value = ZadaniTrObr.cboVrObro.SelectedValue;

                this.dgvOperace[this.col_R1.Index, rwid].Value = ZadaniTrObr.txtVrPrumer.Text;
                this.dgvOperace[this.col_R3.Index, rwid].Value = ZadaniTrObr.txtVrDelka.Text;


                this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("Průměr: {0}, Délka: {1}", ZadaniTrObr.txtVrPrumer.Text, ZadaniTrObr.txtVrDelka.Text);
                #endregion
                }
            else if (strOperace == "070")
                {
                #region [070 SRÁŽENÍ OSTRÝCH HRAN] - ok
                // Chamfering is the only branch that assigns the tool before the count.
                this.dgvOperace[this.col_IdN.Index, rwid].Value = ZadaniTrObr.cboSrazNuz.SelectedValue;
                this.dgvOperace[this.col_N.Index, rwid].Value = ZadaniTrObr.cboSrazNuz.Text;

                this.dgvOperace[this.col_Drsnost.Index, rwid].Value = ZadaniTrObr.cboSrazDrsnost.Text;

                this.dgvOperace[this.col_Pocet.Index, rwid].Value = Convert.ToInt32(ZadaniTrObr.numSrazPocKs.Value);

                this.dgvOperace[this.col_Obrobitelnost.Index, rwid].Value = ZadaniTrObr.cboSrazObro.Text;

                this.dgvOperace[this.col_IdObro.Name, rwid].Value = ZadaniTrObr.cboSrazObro.SelectedValue;

                this.dgvOperace[this.col_R1.Index, rwid].Value = ZadaniTrObr.txtSrazPrumer.Text;
                this.dgvOperace[this.col_R2.Index, rwid].Value = ZadaniTrObr.txtSrazUkos.Text;



                // The chamfer type's list position is stored as a string in the clamping-method
                // column, so that column means something different for this operation.
                this.dgvOperace[this.col_ZpusobUpnuti.Index, rwid].Value = ZadaniTrObr.cboSrazTyp.SelectedIndex.ToString();

                if (ZadaniTrObr.cboSrazTyp.SelectedIndex == 0)
                    {
                    // The format arguments are in a different order from their placeholders. {1}
                    // is the diameter and {0} is the bevel, so the diameter is shown first.
                    this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("Ø Vnějšího děr.: {1}, Úkos: {0}, Drsnost: {2}", ZadaniTrObr.txtSrazUkos.Text, ZadaniTrObr.txtSrazPrumer.Text, ZadaniTrObr.cboSrazDrsnost.Text);
                    }
                else if (ZadaniTrObr.cboSrazTyp.SelectedIndex == 1)
                    {
                    this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("Ø Vnitřního otv.: {1}, Úkos: {0}, Drsnost: {2}", ZadaniTrObr.txtSrazUkos.Text, ZadaniTrObr.txtSrazPrumer.Text, ZadaniTrObr.cboSrazDrsnost.Text);
                    }
                else if (ZadaniTrObr.cboSrazTyp.SelectedIndex == 2)
                    {
                    this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("Ø Vnějšího otv.: {1}, Úkos: {0}, Drsnost: {2}", ZadaniTrObr.txtSrazUkos.Text, ZadaniTrObr.txtSrazPrumer.Text, ZadaniTrObr.cboSrazDrsnost.Text);
                    }
                else
                    {
                    // Any index other than 0, 1 or 2 ends up here, including -1 when nothing is
                    // selected. In that case "-1" is also what was stored in ZpusobUpnuti above.
                    this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("Ø Vnitřního děr.: {1}, Úkos: {0}, Drsnost: {2}", ZadaniTrObr.txtSrazUkos.Text, ZadaniTrObr.txtSrazPrumer.Text, ZadaniTrObr.cboSrazDrsnost.Text);
                    }
                #endregion
                }
            else if (strOperace == "080")
                {
                #region [080 Zahlubit pod závit]
                this.dgvOperace[this.col_Pocet.Index, rwid].Value = Convert.ToInt32(ZadaniTrObr.numZahlPocet.Value.ToString("0"));

                this.dgvOperace[this.col_Obrobitelnost.Index, rwid].Value = ZadaniTrObr.cboZahlObro.Text;

                this.dgvOperace[this.col_IdObro.Name, rwid].Value = ZadaniTrObr.cboZahlObro.SelectedValue;

                // R1 takes the thread combo's SelectedValue, while the summary below shows its
                // Text.
                this.dgvOperace[this.col_R1.Index, rwid].Value = ZadaniTrObr.cboZahloubit_Zavit.SelectedValue;



                this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("Závit: Ø {0}", ZadaniTrObr.cboZahloubit_Zavit.Text);

                #endregion
                }
            else if (strOperace == "090")
                {
                #region [090 VRTAT PROTIPRŮMĚR - ok]
                this.dgvOperace[this.col_Pocet.Index, rwid].Value = Convert.ToInt32(ZadaniTrObr.numVrzPocet.Value.ToString("0"));

                this.dgvOperace[this.col_Obrobitelnost.Index, rwid].Value = ZadaniTrObr.cboVrzObro.Text;

                this.dgvOperace[this.col_IdObro.Name, rwid].Value = ZadaniTrObr.cboVrzObro.SelectedValue;

                this.dgvOperace[this.col_R1.Index, rwid].Value = ZadaniTrObr.cboVrz_Zavit_Rozmer.SelectedValue;
                this.dgvOperace[this.col_R2.Index, rwid].Value = ZadaniTrObr.txtVrzDelka.Text;

                this.dgvOperace[this.col_IdN.Index, rwid].Value = ZadaniTrObr.cboVrzVrtak.SelectedValue;
                this.dgvOperace[this.col_N.Index, rwid].Value = ZadaniTrObr.cboVrzVrtak.Text;

                // "Thread only" replaces the operation text entirely. When this box is unchecked,
                // the tab caption stays.
                if (ZadaniTrObr.chkVrzJenZavit.Checked == true)
                    {
                    this.dgvOperace[this.col_TextOperace.Index, rwid].Value = "Vrtat závit, pouze závit";
                    }


                // V1–V3 hold, in this order: thread only, the second thread flag, and cutting from
                // the marking.
                this.dgvOperace[this.col_V1.Index, rwid].Value = ZadaniTrObr.chkVrzJenZavit.Checked.ToString();

                this.dgvOperace[this.col_V2.Index, rwid].Value = ZadaniTrObr.chkVrzNeprZavit.Checked.ToString();

                this.dgvOperace[this.col_V3.Index, rwid].Value = ZadaniTrObr.chkVRezatZOrysovani.Checked.ToString();


                this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("Závit: {0}, Hl.: {1}", ZadaniTrObr.cboVrz_Zavit_Rozmer.Text, ZadaniTrObr.txtVrzDelka.Text);

                #endregion
                }
            else if (strOperace == "100")
                {
                #region [100 Rovinná frézka - ok]
                // The milling branches (100–140) take the count straight from the numeric value,
                // without the format-and-parse step used by several of the earlier branches.
                this.dgvOperace[this.col_Pocet.Index, rwid].Value = Convert.ToInt32(ZadaniTrObr.numRovinaPocet.Value);
                this.dgvOperace[this.col_IdObro.Name, rwid].Value = ZadaniTrObr.cboRovinaObro.SelectedValue;
                this.dgvOperace[this.col_Obrobitelnost.Index, rwid].Value = ZadaniTrObr.cboRovinaObro.Text;

                this.dgvOperace[this.col_R1.Index, rwid].Value = ZadaniTrObr.txtRovinaR1.Text;
                this.dgvOperace[this.col_R2.Index, rwid].Value = ZadaniTrObr.txtRovinaR2.Text;
                this.dgvOperace[this.col_R3.Index, rwid].Value = ZadaniTrObr.txtRovinaR3.Text;

                this.dgvOperace[this.col_IdN.Index, rwid].Value = ZadaniTrObr.cboRovinaFreza.SelectedValue;
                this.dgvOperace[this.col_N.Index, rwid].Value = ZadaniTrObr.cboRovinaFreza.Text;
                // IdND holds a second id taken from a further combo. Only the 100, 130 and 140
                // branches set it.
                this.dgvOperace[this.col_IdND.Index, rwid].Value = ZadaniTrObr.cboRovinaPrFrezy.SelectedValue;

                // Here the roughness is stored as the combo's list position (an int), not as its
                // text. The summary still shows the text, so the two columns hold different
                // representations.
                this.dgvOperace[this.col_Drsnost.Index, rwid].Value = ZadaniTrObr.cboRovinaDrsnost.SelectedIndex;

                this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("L: {0}, B: {1}, VOP: {2}, Drsnost: {3} µm ", ZadaniTrObr.txtRovinaR1.Text, ZadaniTrObr.txtRovinaR2.Text, ZadaniTrObr.txtRovinaR3.Text, ZadaniTrObr.cboRovinaDrsnost.Text);
                #endregion
                }
            else if (strOperace == "110")
                {
                #region [110 Bokovková frézka - ok]
                this.dgvOperace[this.col_Pocet.Index, rwid].Value = Convert.ToInt32(ZadaniTrObr.numBokPocet.Value);
                this.dgvOperace[this.col_Obrobitelnost.Index, rwid].Value = ZadaniTrObr.cboBokObro.Text;
                this.dgvOperace[this.col_IdObro.Name, rwid].Value = ZadaniTrObr.cboBokObro.SelectedValue;

                this.dgvOperace[this.col_R1.Index, rwid].Value = ZadaniTrObr.txtBokR1.Text;
                this.dgvOperace[this.col_R2.Index, rwid].Value = ZadaniTrObr.txtBokR2.Text;
                this.dgvOperace[this.col_R3.Index, rwid].Value = ZadaniTrObr.txtBokR3.Text;

                this.dgvOperace[this.col_IdN.Index, rwid].Value = ZadaniTrObr.cboBokFreza.SelectedValue;
                this.dgvOperace[this.col_N.Index, rwid].Value = ZadaniTrObr.cboBokFreza.Text;

                // As with branch 100, the roughness cell gets the list position and the summary
                // gets the visible text.
                this.dgvOperace[this.col_Drsnost.Index, rwid].Value = ZadaniTrObr.cboBokDrsnost.SelectedIndex;

                this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("L: {0}, B: {1}, VOP: {2}, Drsnost: {3} µm ", ZadaniTrObr.txtBokR1.Text, ZadaniTrObr.txtBokR2.Text, ZadaniTrObr.txtBokR3.Text, ZadaniTrObr.cboBokDrsnost.Text);
                #endregion
                }
            else if (strOperace == "120")
                {
                #region [120 Drážkovací - ok]
                this.dgvOperace[this.col_Pocet.Index, rwid].Value = Convert.ToInt32(ZadaniTrObr.numDrazkaPocet.Value);
                this.dgvOperace[this.col_Obrobitelnost.Index, rwid].Value = ZadaniTrObr.cboDrazkaObro.Text;
                this.dgvOperace[this.col_IdObro.Name, rwid].Value = ZadaniTrObr.cboDrazkaObro.SelectedValue;

                this.dgvOperace[this.col_R1.Index, rwid].Value = ZadaniTrObr.txtDrazkaR1.Text;
                this.dgvOperace[this.col_R2.Index, rwid].Value = ZadaniTrObr.txtDrazkaR2.Text;
                this.dgvOperace[this.col_R3.Index, rwid].Value = ZadaniTrObr.txtDrazkaR3.Text;

                this.dgvOperace[this.col_IdN.Index, rwid].Value = ZadaniTrObr.cboDrazkaFreza.SelectedValue;
                this.dgvOperace[this.col_N.Index, rwid].Value = ZadaniTrObr.cboDrazkaFreza.Text;

                // As with branch 100, the groove roughness is stored as an int index.
                this.dgvOperace[this.col_Drsnost.Index, rwid].Value = ZadaniTrObr.cboDrazkaDrsnost.SelectedIndex;

                this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("L: {0}, B: {1}, VOP: {2}, Drsnost: {3} µm ", ZadaniTrObr.txtDrazkaR1.Text, ZadaniTrObr.txtDrazkaR2.Text, ZadaniTrObr.txtDrazkaR3.Text, ZadaniTrObr.cboDrazkaDrsnost.Text);
                #endregion
                }
            else if (strOperace == "130")
                {
                #region [130 Frézka otvoru ]
                this.dgvOperace[this.col_Pocet.Index, rwid].Value = Convert.ToInt32(ZadaniTrObr.numFrOtvPocet.Value);
                this.dgvOperace[this.col_Obrobitelnost.Index, rwid].Value = ZadaniTrObr.cboFrOtvObrob.Text;
                this.dgvOperace[this.col_IdObro.Name, rwid].Value = ZadaniTrObr.cboFrOtvObrob.SelectedValue;
                this.dgvOperace[this.col_R1.Index, rwid].Value = ZadaniTrObr.txtFrOtvVychPr.Text;
                this.dgvOperace[this.col_R2.Index, rwid].Value = ZadaniTrObr.txtFrOtvPozPr.Text;
                this.dgvOperace[this.col_R3.Index, rwid].Value = ZadaniTrObr.txtFrOtvHloubka.Text;

                this.dgvOperace[this.col_IdN.Index, rwid].Value = ZadaniTrObr.cboFrOtvFreza.SelectedValue;
                // The id for the second combo goes into IdND, while the display column N receives
                // only the main cutter's text.
                this.dgvOperace[this.col_IdND.Index, rwid].Value = ZadaniTrObr.cboFrOtvPrFrezy.SelectedValue;

                this.dgvOperace[this.col_N.Index, rwid].Value = ZadaniTrObr.cboFrOtvFreza.Text;

                this.dgvOperace[this.col_Drsnost.Index, rwid].Value = ZadaniTrObr.cboFrOtvDrsnost.SelectedIndex;
                // As with branch 010, the start and target diameters are placed next to each other
                // with no separator.
                this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("Otv. .: {0}{1}, Hl.: {2}, Drsnost: {3} µm ", ZadaniTrObr.txtFrOtvVychPr.Text, ZadaniTrObr.txtFrOtvPozPr.Text, ZadaniTrObr.txtFrOtvHloubka.Text, ZadaniTrObr.cboFrOtvDrsnost.Text);
                #endregion
                }
            else if (strOperace == "140")
                {
                #region [140 Vyhrubovací hrazda - ok]
                this.dgvOperace[this.col_Pocet.Index, rwid].Value = Convert.ToInt32(ZadaniTrObr.numVhPocet.Value);
                this.dgvOperace[this.col_Obrobitelnost.Index, rwid].Value = ZadaniTrObr.cboVhObrob.Text;
                this.dgvOperace[this.col_IdObro.Name, rwid].Value = ZadaniTrObr.cboVhObrob.SelectedValue;
                this.dgvOperace[this.col_R1.Index, rwid].Value = ZadaniTrObr.txtVhVychPr.Text;
                this.dgvOperace[this.col_R2.Index, rwid].Value = ZadaniTrObr.txtVhPozPr.Text;
                this.dgvOperace[this.col_R3.Index, rwid].Value = ZadaniTrObr.txtVhHloubka.Text;

                this.dgvOperace[this.col_IdN.Index, rwid].Value = ZadaniTrObr.cboVhFreza.SelectedValue;
                this.dgvOperace[this.col_IdND.Index, rwid].Value = ZadaniTrObr.cboVhPrFrezy.SelectedValue;
                this.dgvOperace[this.col_N.Index, rwid].Value = ZadaniTrObr.cboVhFreza.Text;

                this.dgvOperace[this.col_Drsnost.Index, rwid].Value = ZadaniTrObr.cboVhDrsnost.SelectedIndex;

                // The boring-bar summary uses the same layout as the hole-milling summary in
                // branch 130.
                this.dgvOperace[this.col_Parametry.Index, rwid].Value = String.Format("Otv. .: {0}{1}, Hl.: {2}, Drsnost: {3} µm ", ZadaniTrObr.txtVhVychPr.Text, ZadaniTrObr.txtVhPozPr.Text, ZadaniTrObr.txtVhHloubka.Text, ZadaniTrObr.cboVhDrsnost.Text);
                #endregion
                }
            else if (strOperace == "9999")
                {
                #region [9999 Vlastní]
                // The custom operation skips the machinability, tool and dimension columns. It
                // fills only the count, the free text, the note and the time.
                this.dgvOperace[this.col_Pocet.Index, rwid].Value = Convert.ToInt32(ZadaniTrObr.numVlastni.Value);

                this.dgvOperace[this.col_Parametry.Index, rwid].Value = ZadaniTrObr.txtVlastniTextOp.Text;
                this.dgvOperace[this.col_Poznamka.Index, rwid].Value = ZadaniTrObr.txtVlastniPozn.Text;

                // The total time is the unit time multiplied by the count. double.Parse follows
                // the current culture and throws on empty or non-numeric text, so the dialog has
                // to supply a number. For example, in a comma-decimal culture "1,5" with a count
                // of 2 gives 3.
                double dCas = double.Parse(ZadaniTrObr.txtVlastniCas.Text) * (double)ZadaniTrObr.numVlastni.Value;
                // This is the only branch that writes a time value directly into the row.
                this.dgvOperace[this.col_TAC.Name, rwid].Value = dCas;
                #endregion

                }
            #endregion

            // This runs only after every cell of the row is written, so it sees the dialog's
            // values for every operation, including time values written by the custom branch.
            this.VypoctiCas(rwid);

            // The grid receives focus and the edited or new row is selected, so the user lands on
            // the row that just changed.
            this.dgvOperace.Focus();
            this.dgvOperace.Rows[rwid].Selected = true;

            // SumaCasu is called last, after VypoctiCas has processed the changed row.
            this.SumaCasu();




            }

        }
    }
