/*
 * Opens an editor for one calculation grid row, or for a row to be added, and writes the confirmed
 * values back into that row's cells, then recomputes its cost. Rows that already hold XML can be
 * sent by their module id to a specialised operation form, whose result is wrapped in a clsUkony
 * and copied column by column. Every other row goes through CalculationRecordEditForm, and the tag
 * of the tab selected there decides which set of controls is read. The method shares state with
 * the rest of the control: defaultFlag picks the constructor for the next record form, lastValue
 * remembers which tab to reopen, and hasChanges is set once a row has been written or recomputed.
 * Any exception in the flow is logged rather than passed to the caller.
 */
using System;
using System.Windows.Forms;
using tpv;

public sealed partial class CalculationControl : UserControl
{
    /// <summary>
    /// i_index is the row to edit, or -1 to add a row next to the current selection. When
    /// prepocitat_pro_Kalkulaci is true the row-type dialog is skipped and the specialised form is
    /// shown with opacity 0, so a row can be recalculated without the user seeing the form. The
    /// method returns early after a failed pre-check, a cancelled row-type dialog, or any
    /// specialised-form branch. Otherwise the generic record form decides whether anything is
    /// written.
    /// </summary>
    public void EditGridRow(int i_index, bool prepocitat_pro_Kalkulaci)
    {
        // Everything runs inside one try, so a parse failure or a bad cell lookup anywhere below
        // stops the edit where it is and goes to the logging catch at the end. Cells written
        // before the failure keep their new values.
        try
        {
            // Has no value yet. Every path that reaches the ShowDialog call below assigns it
            // first, and every other path returns before that call.
            CalculationRecordEditForm frm_validace;
            //Pridani operace - i_index = -1
            if (i_index == -1)
            {
                //V pripade ze je vybrano neco, musi byt vybrana hodina aby mohl nactenu sazbu na vypocet ceny
                if (!fce.HlaskaPocRadku(tpv.ModulyProg.ModulyProgramu.TPV_General.ToString(), dataGrid, 10)) { return; }
                // The argument is the selected row index plus one. When nothing is selected,
                // SelectedRow gives -1 (the append logic further down relies on this), so the
                // argument is 0.
                double sazba = GetMaximumPriceUpTo(fce.SelectedRow(dataGrid) + 1);
                // While defaultFlag is true, the longer constructor also receives zeroCounter and
                // both marker values. Otherwise the form gets only the category box, the
                // calculation name and the rate.
                frm_validace = (defaultFlag ? new CalculationRecordEditForm(categoryBox, zeroCounter, minusOneMarkerW, minusOneMarkerX, CalculationName, sazba) :
                    new CalculationRecordEditForm(categoryBox, CalculationName, sazba));
                // Clearing the flag here means only the first form built after defaultFlag is set
                // uses the longer constructor. Later adds use the short one until something sets
                // the flag again.
                defaultFlag = false;
            }
            else //Opravit operaci
            {
                //Prazdny radek
                if (!string.IsNullOrEmpty(dataGrid[xmlColumn.Name, i_index].FormattedValue.ToString()))
                {
                    // Built only for rows whose XML cell is not empty. Its rbTab choice sends the
                    // row to the generic record form, and any other choice sends it to the
                    // module-specific form picked by the row's module id.
                    RowTypeDialog pom_okno = new RowTypeDialog();
                    // In recalculation mode the dialog is never shown, so the branch taken depends
                    // only on the radio states left after rbInterni is set.
                    if (prepocitat_pro_Kalkulaci) { pom_okno.rbInterni.Checked = true; } //Pokud se jedna o kalkulaci na metry neptam se
                    else
                    {
                        // Cancelling the row-type question returns at once. No cell, selection or
                        // hasChanges value is touched.
                        if (pom_okno.ShowDialog() != DialogResult.OK) { return; }
                    }
                    // Taking the generic form for a row that has XML builds the form with the same
                    // rate lookup and constructors as the add path. It is not given the row, and
                    // on OK the cells at i_index are overwritten with what the form holds.
                    if (pom_okno.rbTab.Checked)
                    {
                        // Same rate lookup as for a new row: the selected index plus one, or 0
                        // when nothing is selected.
                        double sazba = GetMaximumPriceUpTo(fce.SelectedRow(dataGrid) + 1);
                        // Same defaultFlag choice as in the add path, so an edit can also use up
                        // the longer constructor.
                        frm_validace = (defaultFlag ? new CalculationRecordEditForm(categoryBox, zeroCounter, minusOneMarkerW, minusOneMarkerX, CalculationName, sazba) :
                            new CalculationRecordEditForm(categoryBox, CalculationName, sazba));
                        // Reset for the same reason as in the add path: only one form per flag
                        // setting gets the extra values.
                        defaultFlag = false;
                    }
                    else
                    {
                        // int.Parse throws when the module id cell is empty or not a whole number.
                        // The catch below then logs the error and the row stays as it was.
                        int pom_i = int.Parse(dataGrid[moduleIdColumn.Name, i_index].FormattedValue.ToString());
                        // A module id of -1 is treated as unknown. Only when the type cell matches
                        // the compared resource string is it turned into a concrete id.
                        if (pom_i == -1)
                        {
                            string sTyp = dataGrid[StringResources.ws(-1021172426), i_index].FormattedValue.ToString();
                            if (sTyp == StringResources.ws(-1021178181))
                            {
                                // The id 11 is written to the cell and to the local copy. The cell
                                // keeps the new id even if the form below is cancelled, and the
                                // local copy makes the dispatch below choose the id-11 branch.
                                dataGrid[moduleIdColumn.Name, i_index].Value = 11;
                                pom_i = 11;
                            }
                        }
                        // This group covers ids 0 to 4, any negative id left over, and 13, 15, 17,
                        // 39 and 40. They all share one form, which receives the id through id_Typ
                        // before it opens.
                        if (pom_i <= 4 || pom_i == 13 || pom_i == 15 || pom_i == 17 || pom_i == 39 || pom_i == 40) //Pokud se jedna o přímo klasické operace
                        {
                            // Each specialised form receives the row's XML text and is expected to
                            // load its own fields from it. On Yes, clsUkony turns the form back
                            // into XML and the column values.
                            alderel.frmTrObro4 frm = new alderel.frmTrObro4(dataGrid[xmlColumn.Name, i_index].FormattedValue.ToString());
                            // id_Typ is set before the form is shown. It is also read back after
                            // Yes, so the form may change the stored module id within this group.
                            frm.id_Typ = pom_i;
                            frm.OtevrenoZKalkulace = true;
                            // CenterParent and ShowInTaskbar false keep the modal form over the
                            // calculation window. bPrepocitatProKalkulaci passes the recalculation
                            // flag on to the form.
                            frm.ShowInTaskbar = false; frm.StartPosition = FormStartPosition.CenterParent; frm.bPrepocitatProKalkulaci = prepocitat_pro_Kalkulaci;
                            // At opacity 0 the form is still shown modally but cannot be seen.
                            // This is how a recalculation runs the form's logic without user
                            // interaction.
                            if (prepocitat_pro_Kalkulaci) { frm.Opacity = 0; }
                            // Only DialogResult.Yes counts as acceptance here. OK, Cancel or
                            // closing the form leave the operation cells untouched, but the cost
                            // line after the dispatch still runs.
                            DialogResult frm_vysledek = frm.ShowDialog();
                            if (frm_vysledek == DialogResult.Yes)
                            {
                                // The clsUkony is built from the closed form together with
                                // CalculationName and categoryBox, so the text and values it
                                // produces can depend on the calculation's current category.
                                clsUkony pom_objekt = new clsUkony(frm, CalculationName, categoryBox);
                                // The XML is written back first, so the next edit of this row
                                // loads the form from the values just accepted.
                                dataGrid[xmlColumn.Name, i_index].Value = pom_objekt.XML;
                                // Unlike the other branches, this one writes frm.id_Typ and not
                                // pom_i, because the shared form can report a different type than
                                // the one it was opened with.
                                dataGrid[moduleIdColumn.Name, i_index].Value = frm.id_Typ;
                                // The rate shown in the price column comes from the grid
                                // selection, not from i_index. The selection is set to i_index
                                // only after the dispatch.
                                double sazba = GetMaximumPriceUpTo(fce.SelectedRow(dataGrid) + 1);
                                dataGrid[priceColumn.Name, i_index].Value = sazba;
                                dataGrid[operationTextColumn.Name, i_index].Value = pom_objekt.TextOperace;
                                // TAC and TBC feed the cost formula below: TAC is multiplied by
                                // the piece count, and TBC is added once.
                                dataGrid[tacColumn.Name, i_index].Value = pom_objekt.TAC;
                                dataGrid[tbcColumn.Name, i_index].Value = pom_objekt.TBC;
                                dataGrid[dvIdColumn.Name, i_index].Value = pom_objekt.id_DV;
                                dataGrid[codeColumn.Name, i_index].Value = pom_objekt.kod_DV;
                                dataGrid[countColumn.Name, i_index].Value = pom_objekt.PocKs;
                                dataGrid[rateColumn.Name, i_index].Value = pom_objekt.sazba;
                                dataGrid[unitColumn.Name, i_index].Value = pom_objekt.jednotka;
                                // The note column gets the same resource tag that the generic path
                                // compares against to choose the divide-by-60 cost formula. An
                                // operation row written here is later treated as that type.
                                dataGrid[noteColumn.Name, i_index].Value = StringResources.ws(-1021178945);
                            }
                        }

                        else if (pom_i == 5) //Je to stehování
                        {
                            // Branch for id 5. It follows the same steps as the group above but
                            // has no id_Typ, so the module id written back is pom_i unchanged.
                            Stehovani.frmStehovani4 frm = new Stehovani.frmStehovani4(dataGrid[xmlColumn.Name, i_index].FormattedValue.ToString());
                            frm.OtevrenoZKalkulace = true;
                            frm.ShowInTaskbar = false; frm.StartPosition = FormStartPosition.CenterParent; frm.bPrepocitatProKalkulaci = prepocitat_pro_Kalkulaci;
                            if (prepocitat_pro_Kalkulaci) { frm.Opacity = 0; }
                            // As in every specialised branch, only Yes copies the result into the
                            // row.
                            DialogResult frm_vysledek = frm.ShowDialog();
                            if (frm_vysledek == DialogResult.Yes)
                            {
                                // Same copy order and the same note tag as the first branch, so
                                // rows edited by any specialised form look alike to the cost and
                                // tag logic.
                                clsUkony pom_objekt = new clsUkony(frm, CalculationName, categoryBox);
                                dataGrid[xmlColumn.Name, i_index].Value = pom_objekt.XML;
                                dataGrid[moduleIdColumn.Name, i_index].Value = pom_i;
                                double sazba = GetMaximumPriceUpTo(fce.SelectedRow(dataGrid) + 1);
                                dataGrid[priceColumn.Name, i_index].Value = sazba;
                                dataGrid[operationTextColumn.Name, i_index].Value = pom_objekt.TextOperace;
                                dataGrid[tacColumn.Name, i_index].Value = pom_objekt.TAC;
                                dataGrid[tbcColumn.Name, i_index].Value = pom_objekt.TBC;
                                dataGrid[dvIdColumn.Name, i_index].Value = pom_objekt.id_DV;
                                dataGrid[codeColumn.Name, i_index].Value = pom_objekt.kod_DV;
                                dataGrid[countColumn.Name, i_index].Value = pom_objekt.PocKs;
                                dataGrid[rateColumn.Name, i_index].Value = pom_objekt.sazba;
                                dataGrid[unitColumn.Name, i_index].Value = pom_objekt.jednotka;
                                dataGrid[noteColumn.Name, i_index].Value = StringResources.ws(-1021178945);
                            }
                        }
                        else if (pom_i == 6)//SpotredaBodovaSvarovaniACM
                        {
                            // Branch for id 6. It uses the same show, accept and copy steps, and
                            // stores pom_i as the module id.
                            VypocetSvarovani.frmVypocetSvarovani4 frm = new VypocetSvarovani.frmVypocetSvarovani4(dataGrid[xmlColumn.Name, i_index].FormattedValue.ToString());
                            frm.OtevrenoZKalkulace = true;
                            frm.ShowInTaskbar = false; frm.StartPosition = FormStartPosition.CenterParent; frm.bPrepocitatProKalkulaci = prepocitat_pro_Kalkulaci;
                            if (prepocitat_pro_Kalkulaci) { frm.Opacity = 0; }
                            // A result other than Yes falls through to the shared cost recompute
                            // without writing any operation field.
                            DialogResult frm_vysledek = frm.ShowDialog();
                            if (frm_vysledek == DialogResult.Yes)
                            {
                                clsUkony pom_objekt = new clsUkony(frm, CalculationName, categoryBox);
                                dataGrid[xmlColumn.Name, i_index].Value = pom_objekt.XML;
                                dataGrid[moduleIdColumn.Name, i_index].Value = pom_i;
                                double sazba = GetMaximumPriceUpTo(fce.SelectedRow(dataGrid) + 1);
                                dataGrid[priceColumn.Name, i_index].Value = sazba;
                                dataGrid[operationTextColumn.Name, i_index].Value = pom_objekt.TextOperace;
                                dataGrid[tacColumn.Name, i_index].Value = pom_objekt.TAC;
                                dataGrid[tbcColumn.Name, i_index].Value = pom_objekt.TBC;
                                dataGrid[dvIdColumn.Name, i_index].Value = pom_objekt.id_DV;
                                dataGrid[codeColumn.Name, i_index].Value = pom_objekt.kod_DV;
                                dataGrid[countColumn.Name, i_index].Value = pom_objekt.PocKs;
                                dataGrid[rateColumn.Name, i_index].Value = pom_objekt.sazba;
                                dataGrid[unitColumn.Name, i_index].Value = pom_objekt.jednotka;
                                dataGrid[noteColumn.Name, i_index].Value = StringResources.ws(-1021178945);
                            }
                        }
                        else if (pom_i == 11)//Rezani
                        {
                            // Branch for id 11. It also receives rows whose id was -1 and was
                            // rewritten above when their type cell matched.
                            Profily.frmRezani4 frm = new Profily.frmRezani4(dataGrid[xmlColumn.Name, i_index].FormattedValue.ToString());
                            frm.OtevrenoZKalkulace = true;
                            frm.ShowInTaskbar = false; frm.StartPosition = FormStartPosition.CenterParent; frm.bPrepocitatProKalkulaci = prepocitat_pro_Kalkulaci;
                            if (prepocitat_pro_Kalkulaci) { frm.Opacity = 0; }
                            DialogResult frm_vysledek = frm.ShowDialog();
                            if (frm_vysledek == DialogResult.Yes)
                            {
                                // After Yes the row's module id is pom_i, which is 11 both for
                                // native id-11 rows and for rows converted from -1.
                                clsUkony pom_objekt = new clsUkony(frm, CalculationName, categoryBox);
                                dataGrid[xmlColumn.Name, i_index].Value = pom_objekt.XML;
                                dataGrid[moduleIdColumn.Name, i_index].Value = pom_i;
                                double sazba = GetMaximumPriceUpTo(fce.SelectedRow(dataGrid) + 1);
                                dataGrid[priceColumn.Name, i_index].Value = sazba;
                                dataGrid[operationTextColumn.Name, i_index].Value = pom_objekt.TextOperace;
                                dataGrid[tacColumn.Name, i_index].Value = pom_objekt.TAC;
                                dataGrid[tbcColumn.Name, i_index].Value = pom_objekt.TBC;
                                dataGrid[dvIdColumn.Name, i_index].Value = pom_objekt.id_DV;
                                dataGrid[codeColumn.Name, i_index].Value = pom_objekt.kod_DV;
                                dataGrid[countColumn.Name, i_index].Value = pom_objekt.PocKs;
                                dataGrid[rateColumn.Name, i_index].Value = pom_objekt.sazba;
                                dataGrid[unitColumn.Name, i_index].Value = pom_objekt.jednotka;
                                dataGrid[noteColumn.Name, i_index].Value = StringResources.ws(-1021178945);
                            }
                        }
                        else if (pom_i == 12)//Paleni E
                        {
                            // Branch for id 12, with the same flow and write-back as the branches
                            // above.
                            Paleni.frmPaleniE4 frm = new Paleni.frmPaleniE4(dataGrid[xmlColumn.Name, i_index].FormattedValue.ToString());
                            frm.OtevrenoZKalkulace = true;
                            frm.ShowInTaskbar = false; frm.StartPosition = FormStartPosition.CenterParent; frm.bPrepocitatProKalkulaci = prepocitat_pro_Kalkulaci;
                            if (prepocitat_pro_Kalkulaci) { frm.Opacity = 0; }
                            DialogResult frm_vysledek = frm.ShowDialog();
                            if (frm_vysledek == DialogResult.Yes)
                            {
                                clsUkony pom_objekt = new clsUkony(frm, CalculationName, categoryBox);
                                dataGrid[xmlColumn.Name, i_index].Value = pom_objekt.XML;
                                dataGrid[moduleIdColumn.Name, i_index].Value = pom_i;
                                double sazba = GetMaximumPriceUpTo(fce.SelectedRow(dataGrid) + 1);
                                dataGrid[priceColumn.Name, i_index].Value = sazba;
                                dataGrid[operationTextColumn.Name, i_index].Value = pom_objekt.TextOperace;
                                dataGrid[tacColumn.Name, i_index].Value = pom_objekt.TAC;
                                dataGrid[tbcColumn.Name, i_index].Value = pom_objekt.TBC;
                                dataGrid[dvIdColumn.Name, i_index].Value = pom_objekt.id_DV;
                                dataGrid[codeColumn.Name, i_index].Value = pom_objekt.kod_DV;
                                dataGrid[countColumn.Name, i_index].Value = pom_objekt.PocKs;
                                dataGrid[rateColumn.Name, i_index].Value = pom_objekt.sazba;
                                dataGrid[unitColumn.Name, i_index].Value = pom_objekt.jednotka;
                                dataGrid[noteColumn.Name, i_index].Value = StringResources.ws(-1021178945);
                            }
                        }
                        else if (pom_i == 14)//Ohrana hran
                        {
                            // Branch for id 14. The form gets the row's XML and the recalculation
                            // flag like the others.
                            SyroTro.frmSyroTro frm = new SyroTro.frmSyroTro(dataGrid[xmlColumn.Name, i_index].FormattedValue.ToString());
                            frm.OtevrenoZKalkulace = true;
                            frm.ShowInTaskbar = false; frm.StartPosition = FormStartPosition.CenterParent; frm.bPrepocitatProKalkulaci = prepocitat_pro_Kalkulaci;
                            if (prepocitat_pro_Kalkulaci) { frm.Opacity = 0; }
                            DialogResult frm_vysledek = frm.ShowDialog();
                            if (frm_vysledek == DialogResult.Yes)
                            {
                                clsUkony pom_objekt = new clsUkony(frm, CalculationName, categoryBox);
                                dataGrid[xmlColumn.Name, i_index].Value = pom_objekt.XML;
                                dataGrid[moduleIdColumn.Name, i_index].Value = pom_i;
                                double sazba = GetMaximumPriceUpTo(fce.SelectedRow(dataGrid) + 1);
                                dataGrid[priceColumn.Name, i_index].Value = sazba;
                                dataGrid[operationTextColumn.Name, i_index].Value = pom_objekt.TextOperace;
                                dataGrid[tacColumn.Name, i_index].Value = pom_objekt.TAC;
                                dataGrid[tbcColumn.Name, i_index].Value = pom_objekt.TBC;
                                dataGrid[dvIdColumn.Name, i_index].Value = pom_objekt.id_DV;
                                dataGrid[codeColumn.Name, i_index].Value = pom_objekt.kod_DV;
                                dataGrid[countColumn.Name, i_index].Value = pom_objekt.PocKs;
                                dataGrid[rateColumn.Name, i_index].Value = pom_objekt.sazba;
                                dataGrid[unitColumn.Name, i_index].Value = pom_objekt.jednotka;
                                dataGrid[noteColumn.Name, i_index].Value = StringResources.ws(-1021178945);
                            }
                        }
                        else if (pom_i == 16)//Ohyb trubek
                        {
                            // Branch for id 16, with the same flow and write-back.
                            OhybTr.frmOhybTrubek frm = new OhybTr.frmOhybTrubek(dataGrid[xmlColumn.Name, i_index].FormattedValue.ToString());
                            frm.OtevrenoZKalkulace = true;
                            frm.ShowInTaskbar = false; frm.StartPosition = FormStartPosition.CenterParent; frm.bPrepocitatProKalkulaci = prepocitat_pro_Kalkulaci;
                            if (prepocitat_pro_Kalkulaci) { frm.Opacity = 0; }
                            DialogResult frm_vysledek = frm.ShowDialog();
                            if (frm_vysledek == DialogResult.Yes)
                            {
                                clsUkony pom_objekt = new clsUkony(frm, CalculationName, categoryBox);
                                dataGrid[xmlColumn.Name, i_index].Value = pom_objekt.XML;
                                dataGrid[moduleIdColumn.Name, i_index].Value = pom_i;
                                double sazba = GetMaximumPriceUpTo(fce.SelectedRow(dataGrid) + 1);
                                dataGrid[priceColumn.Name, i_index].Value = sazba;
                                dataGrid[operationTextColumn.Name, i_index].Value = pom_objekt.TextOperace;
                                dataGrid[tacColumn.Name, i_index].Value = pom_objekt.TAC;
                                dataGrid[tbcColumn.Name, i_index].Value = pom_objekt.TBC;
                                dataGrid[dvIdColumn.Name, i_index].Value = pom_objekt.id_DV;
                                dataGrid[codeColumn.Name, i_index].Value = pom_objekt.kod_DV;
                                dataGrid[countColumn.Name, i_index].Value = pom_objekt.PocKs;
                                dataGrid[rateColumn.Name, i_index].Value = pom_objekt.sazba;
                                dataGrid[unitColumn.Name, i_index].Value = pom_objekt.jednotka;
                                dataGrid[noteColumn.Name, i_index].Value = StringResources.ws(-1021178945);
                            }
                        }
                        else if (pom_i == 18)//Svarovani
                        {
                            // Branch for id 18. Its form class sits in the same namespace as the
                            // id-6 form but is a different type.
                            VypocetSvarovani.frmSvarovani4 frm = new VypocetSvarovani.frmSvarovani4(dataGrid[xmlColumn.Name, i_index].FormattedValue.ToString());
                            frm.OtevrenoZKalkulace = true;
                            frm.ShowInTaskbar = false; frm.StartPosition = FormStartPosition.CenterParent; frm.bPrepocitatProKalkulaci = prepocitat_pro_Kalkulaci;
                            if (prepocitat_pro_Kalkulaci) { frm.Opacity = 0; }
                            DialogResult frm_vysledek = frm.ShowDialog();
                            if (frm_vysledek == DialogResult.Yes)
                            {
                                clsUkony pom_objekt = new clsUkony(frm, CalculationName, categoryBox);
                                dataGrid[xmlColumn.Name, i_index].Value = pom_objekt.XML;
                                dataGrid[moduleIdColumn.Name, i_index].Value = pom_i;
                                double sazba = GetMaximumPriceUpTo(fce.SelectedRow(dataGrid) + 1);
                                dataGrid[priceColumn.Name, i_index].Value = sazba;
                                dataGrid[operationTextColumn.Name, i_index].Value = pom_objekt.TextOperace;
                                dataGrid[tacColumn.Name, i_index].Value = pom_objekt.TAC;
                                dataGrid[tbcColumn.Name, i_index].Value = pom_objekt.TBC;
                                dataGrid[dvIdColumn.Name, i_index].Value = pom_objekt.id_DV;
                                dataGrid[codeColumn.Name, i_index].Value = pom_objekt.kod_DV;
                                dataGrid[countColumn.Name, i_index].Value = pom_objekt.PocKs;
                                dataGrid[rateColumn.Name, i_index].Value = pom_objekt.sazba;
                                dataGrid[unitColumn.Name, i_index].Value = pom_objekt.jednotka;
                                dataGrid[noteColumn.Name, i_index].Value = StringResources.ws(-1021178945);
                            }
                        }
                        else if (pom_i == 42)//Vysekavac DN
                        {
                            // Branch for id 42, with the same flow and write-back.
                            Paleni.frmVysekavac frm = new Paleni.frmVysekavac(dataGrid[xmlColumn.Name, i_index].FormattedValue.ToString());
                            frm.OtevrenoZKalkulace = true;
                            frm.ShowInTaskbar = false; frm.StartPosition = FormStartPosition.CenterParent; frm.bPrepocitatProKalkulaci = prepocitat_pro_Kalkulaci;
                            if (prepocitat_pro_Kalkulaci) { frm.Opacity = 0; }
                            DialogResult frm_vysledek = frm.ShowDialog();
                            if (frm_vysledek == DialogResult.Yes)
                            {
                                clsUkony pom_objekt = new clsUkony(frm, CalculationName, categoryBox);
                                dataGrid[xmlColumn.Name, i_index].Value = pom_objekt.XML;
                                dataGrid[moduleIdColumn.Name, i_index].Value = pom_i;
                                double sazba = GetMaximumPriceUpTo(fce.SelectedRow(dataGrid) + 1);
                                dataGrid[priceColumn.Name, i_index].Value = sazba;
                                dataGrid[operationTextColumn.Name, i_index].Value = pom_objekt.TextOperace;
                                dataGrid[tacColumn.Name, i_index].Value = pom_objekt.TAC;
                                dataGrid[tbcColumn.Name, i_index].Value = pom_objekt.TBC;
                                dataGrid[dvIdColumn.Name, i_index].Value = pom_objekt.id_DV;
                                dataGrid[codeColumn.Name, i_index].Value = pom_objekt.kod_DV;
                                dataGrid[countColumn.Name, i_index].Value = pom_objekt.PocKs;
                                dataGrid[rateColumn.Name, i_index].Value = pom_objekt.sazba;
                                dataGrid[unitColumn.Name, i_index].Value = pom_objekt.jednotka;
                                dataGrid[noteColumn.Name, i_index].Value = StringResources.ws(-1021178945);
                            }
                        }
                        else if (pom_i == 43)//Ohybacka DN
                        {
                            // Branch for id 43, with the same flow and write-back.
                            SyroTro.frmOhybacky2 frm = new SyroTro.frmOhybacky2(dataGrid[xmlColumn.Name, i_index].FormattedValue.ToString());
                            frm.OtevrenoZKalkulace = true;
                            frm.ShowInTaskbar = false; frm.StartPosition = FormStartPosition.CenterParent; frm.bPrepocitatProKalkulaci = prepocitat_pro_Kalkulaci;
                            if (prepocitat_pro_Kalkulaci) { frm.Opacity = 0; }
                            DialogResult frm_vysledek = frm.ShowDialog();
                            if (frm_vysledek == DialogResult.Yes)
                            {
                                clsUkony pom_objekt = new clsUkony(frm, CalculationName, categoryBox);
                                dataGrid[xmlColumn.Name, i_index].Value = pom_objekt.XML;
                                dataGrid[moduleIdColumn.Name, i_index].Value = pom_i;
                                double sazba = GetMaximumPriceUpTo(fce.SelectedRow(dataGrid) + 1);
                                dataGrid[priceColumn.Name, i_index].Value = sazba;
                                dataGrid[operationTextColumn.Name, i_index].Value = pom_objekt.TextOperace;
                                dataGrid[tacColumn.Name, i_index].Value = pom_objekt.TAC;
                                dataGrid[tbcColumn.Name, i_index].Value = pom_objekt.TBC;
                                dataGrid[dvIdColumn.Name, i_index].Value = pom_objekt.id_DV;
                                dataGrid[codeColumn.Name, i_index].Value = pom_objekt.kod_DV;
                                dataGrid[countColumn.Name, i_index].Value = pom_objekt.PocKs;
                                dataGrid[rateColumn.Name, i_index].Value = pom_objekt.sazba;
                                dataGrid[unitColumn.Name, i_index].Value = pom_objekt.jednotka;
                                dataGrid[noteColumn.Name, i_index].Value = StringResources.ws(-1021178945);
                            }
                        }
                        else if (pom_i == 44)//Panelove ohybacky
                        {
                            // Branch for id 44, with the same flow and write-back.
                            SyroTro.frmPaneloveOhybani frm = new SyroTro.frmPaneloveOhybani(dataGrid[xmlColumn.Name, i_index].FormattedValue.ToString());
                            frm.OtevrenoZKalkulace = true;
                            frm.ShowInTaskbar = false; frm.StartPosition = FormStartPosition.CenterParent; frm.bPrepocitatProKalkulaci = prepocitat_pro_Kalkulaci;
                            if (prepocitat_pro_Kalkulaci) { frm.Opacity = 0; }
                            DialogResult frm_vysledek = frm.ShowDialog();
                            if (frm_vysledek == DialogResult.Yes)
                            {
                                clsUkony pom_objekt = new clsUkony(frm, CalculationName, categoryBox);
                                dataGrid[xmlColumn.Name, i_index].Value = pom_objekt.XML;
                                dataGrid[moduleIdColumn.Name, i_index].Value = pom_i;
                                double sazba = GetMaximumPriceUpTo(fce.SelectedRow(dataGrid) + 1);
                                dataGrid[priceColumn.Name, i_index].Value = sazba;
                                dataGrid[operationTextColumn.Name, i_index].Value = pom_objekt.TextOperace;
                                dataGrid[tacColumn.Name, i_index].Value = pom_objekt.TAC;
                                dataGrid[tbcColumn.Name, i_index].Value = pom_objekt.TBC;
                                dataGrid[dvIdColumn.Name, i_index].Value = pom_objekt.id_DV;
                                dataGrid[codeColumn.Name, i_index].Value = pom_objekt.kod_DV;
                                dataGrid[countColumn.Name, i_index].Value = pom_objekt.PocKs;
                                dataGrid[rateColumn.Name, i_index].Value = pom_objekt.sazba;
                                dataGrid[unitColumn.Name, i_index].Value = pom_objekt.jednotka;
                                dataGrid[noteColumn.Name, i_index].Value = StringResources.ws(-1021178945);
                            }
                        }
                        else if (pom_i == 45)//Klempirovani dilu
                        {
                            // Branch for id 45. An id not matched by any branch opens no form at
                            // all and goes straight to the cost recompute and hasChanges below.
                            SyroTro.frmKlempDily frm = new SyroTro.frmKlempDily(dataGrid[xmlColumn.Name, i_index].FormattedValue.ToString());
                            frm.OtevrenoZKalkulace = true;
                            frm.ShowInTaskbar = false; frm.StartPosition = FormStartPosition.CenterParent; frm.bPrepocitatProKalkulaci = prepocitat_pro_Kalkulaci;
                            if (prepocitat_pro_Kalkulaci) { frm.Opacity = 0; }
                            DialogResult frm_vysledek = frm.ShowDialog();
                            if (frm_vysledek == DialogResult.Yes)
                            {
                                clsUkony pom_objekt = new clsUkony(frm, CalculationName, categoryBox);
                                dataGrid[xmlColumn.Name, i_index].Value = pom_objekt.XML;
                                dataGrid[moduleIdColumn.Name, i_index].Value = pom_i;
                                double sazba = GetMaximumPriceUpTo(fce.SelectedRow(dataGrid) + 1);
                                dataGrid[priceColumn.Name, i_index].Value = sazba;
                                dataGrid[operationTextColumn.Name, i_index].Value = pom_objekt.TextOperace;
                                dataGrid[tacColumn.Name, i_index].Value = pom_objekt.TAC;
                                dataGrid[tbcColumn.Name, i_index].Value = pom_objekt.TBC;
                                dataGrid[dvIdColumn.Name, i_index].Value = pom_objekt.id_DV;
                                dataGrid[codeColumn.Name, i_index].Value = pom_objekt.kod_DV;
                                dataGrid[countColumn.Name, i_index].Value = pom_objekt.PocKs;
                                dataGrid[rateColumn.Name, i_index].Value = pom_objekt.sazba;
                                dataGrid[unitColumn.Name, i_index].Value = pom_objekt.jednotka;
                                dataGrid[noteColumn.Name, i_index].Value = StringResources.ws(-1021178945);
                            }
                        }
                        // Cost is (count × TAC + TBC), divided by 60 when categoryBox has index 0
                        // and by 1 otherwise, then multiplied by the rate. For example, count 10,
                        // TAC 6, TBC 60 and rate 500 with index 0 give (60 + 60) / 60 × 500 =
                        // 1000. This line runs after every module-id branch, including cancelled
                        // forms and unmatched ids.
                        dataGrid[costColumn.Name, i_index].Value = ((fce.IsInteger2(dataGrid[countColumn.Name, i_index].Value, 0) * fce.IsDouble2(dataGrid[tacColumn.Name, i_index].Value, 0) + fce.IsDouble2(dataGrid[tbcColumn.Name, i_index].Value, 0)) / (categoryBox.SelectedIndex == 0 ? 60 : 1) * fce.IsDouble2(dataGrid[rateColumn.Name, i_index].Value, 0));
                        //Pokud byly vybrany radky a i_index!=-1 tak by byl vybran jen ten jeden
                        if (dataGrid.SelectedRows.Count > 1) { dataGrid.ClearSelection(); }
                        // When more than one row was selected, the selection is first cleared, so
                        // only the edited row stays selected. With a single selected row
                        // elsewhere, both rows end up selected.
                        dataGrid.Rows[i_index].Selected = true;

                        // Set whether or not the form returned Yes, because the cost cell above
                        // has been rewritten in every case.
                        hasChanges = true;
                        return;
                    }
                }
                // Reached only for rows whose XML cell is empty. This constructor gets the grid
                // row itself and a rate of 0, unlike the add path, which looks up a rate.
                frm_validace = new CalculationRecordEditForm(dataGrid.Rows[i_index], categoryBox, CalculationName, 0);
            }
            // lastValue holds the tab tag saved at the last acknowledged edit, or an empty string,
            // so the form can open on the tab the user confirmed last.
            frm_validace.SetActiveTag(lastValue);
            frm_validace.StartPosition = FormStartPosition.CenterParent;
            // Shown as a modal dialog over the control. Nothing below runs until it closes.
            DialogResult frmValidace = frm_validace.ShowDialog();
            // Both OK and Yes accept the edit. Any other result skips the write-back, so the grid,
            // lastValue and hasChanges stay unchanged.
            if (frmValidace == DialogResult.OK || frmValidace == DialogResult.Yes)
            {
                int pozice_vybrani;
                if (i_index == -1) //Pridavani nove operace uprostred
                {
                    // With row r selected, the pre-increment makes the new row go in at r + 1,
                    // directly below the selection, and the variable then points at that new row.
                    pozice_vybrani = fce.SelectedRow(dataGrid);
                    if (pozice_vybrani == -1)
                    {
                        // With no selected row, a row is appended and takes the values.
                        pozice_vybrani = dataGrid.Rows.Add();
                    }
                    else
                    {
                        // Insert shifts the rows from that position down by one, so an index held
                        // elsewhere for later rows would now point one row too high.
                        dataGrid.Rows.Insert(++pozice_vybrani);
                    }
                    // Gives the new row the tag also compared for the notes branch. The write of
                    // pretyp a few lines down then replaces it with the tag of the tab actually
                    // chosen.
                    dataGrid[noteColumn.Name, pozice_vybrani].Value = StringResources.ws(-1021179320);
                }
                else //Oprava operace
                {
                    // An edit writes back into the same row, so no row is added and the indices of
                    // other rows stay the same.
                    pozice_vybrani = i_index;
                }
                // Selects the target row before writing, so the selected-row checks at the end see
                // it.
                dataGrid.Rows[pozice_vybrani].Selected = true;
                // The selected tab's Tag holds the type string, and every comparison below matches
                // it against a resource string. A tab whose Tag is null makes ToString throw, and
                // the edit ends in the catch.
                string pretyp = frm_validace.TabControlMain.SelectedTab.Tag.ToString();
                // The type string is stored in the note column, so later code can tell which tab
                // produced the row. The same string chooses the cost formula below.
                dataGrid[noteColumn.Name, pozice_vybrani].Value = pretyp;
                // Each tag branch reads its own set of controls on the form. A tag that matches no
                // branch still stores pretyp and goes on to the cost step, but copies no fields.
                if (pretyp == StringResources.ws(-1021178945))
                {
                    // The category combo's SelectedValue goes into the id column, and its display
                    // text goes into the code column a few lines below.
                    dataGrid[dvIdColumn.Name, pozice_vybrani].Value = frm_validace.ComboMainCategory.SelectedValue;
                    dataGrid[textColumn2.Name, pozice_vybrani].Value = frm_validace.LabelHiddenNumber.Text;
                    dataGrid[textColumn5.Name, pozice_vybrani].Value = frm_validace.LabelHiddenCaption.Text;
                    dataGrid[priceColumn.Name, pozice_vybrani].Value = frm_validace.TextMainTitle.Text;
                    dataGrid[textColumn6.Name, pozice_vybrani].Value = frm_validace.TextMainSubject.Text;
                    dataGrid[codeColumn.Name, pozice_vybrani].Value = frm_validace.ComboMainCategory.Text;
                    // The numeric control's decimal value is converted with Convert.ToInt32, which
                    // rounds to the nearest whole number and sends halves to the even one: 2.5
                    // becomes 2 and 3.5 becomes 4.
                    dataGrid[countColumn.Name, pozice_vybrani].Value = System.Convert.ToInt32(frm_validace.NumericMainQuantity.Value);
                    // TAC is stored as a double only when the text passes IsDouble. Otherwise the
                    // cell gets an empty string, and the cost formula reads it through IsDouble2
                    // with 0 as the second argument.
                    if (fce.IsDouble(frm_validace.TextMainPrice.Text)) { dataGrid[tacColumn.Name, pozice_vybrani].Value = double.Parse(frm_validace.TextMainPrice.Text);
                    }
                    else { dataGrid[tacColumn.Name, pozice_vybrani].Value = string.Empty; }
                    // Only this tab has a discount field, which fills TBC. The other priced tabs
                    // never write TBC, so a row switched to them keeps its old TBC value.
                    if (fce.IsDouble(frm_validace.TextMainDiscount.Text)) { dataGrid[tbcColumn.Name, pozice_vybrani].Value = double.Parse(frm_validace.TextMainDiscount.Text);
                    }
                    else { dataGrid[tbcColumn.Name, pozice_vybrani].Value = string.Empty; }
                    // The total is parsed without a prior check. Text that is not a number throws,
                    // and the catch logs it after the cells above have already been written.
                    dataGrid[rateColumn.Name, pozice_vybrani].Value = double.Parse(frm_validace.TextMainTotal.Text);
                    dataGrid[unitColumn.Name, pozice_vybrani].Value = frm_validace.LabelMainCurrency.Text;
                    dataGrid[noteColumn2.Name, pozice_vybrani].Value = frm_validace.TextMainRemarks.Text;
                    dataGrid[operationTextColumn.Name, pozice_vybrani].Value = frm_validace.TextMainDescription.Text;
                }
                else if (pretyp == StringResources.ws(-1021180213))
                {
                    // The detail tab follows the same pattern with its own controls, but the rate
                    // is fixed.
                    dataGrid[dvIdColumn.Name, pozice_vybrani].Value = frm_validace.ComboDetailCategory.SelectedValue;
                    dataGrid[textColumn2.Name, pozice_vybrani].Value = frm_validace.LabelHiddenNumber.Text;
                    dataGrid[textColumn5.Name, pozice_vybrani].Value = frm_validace.LabelHiddenCaption.Text;
                    dataGrid[priceColumn.Name, pozice_vybrani].Value = frm_validace.TextDetailTitle.Text;
                    dataGrid[textColumn6.Name, pozice_vybrani].Value = frm_validace.TextDetailSubject.Text;
                    dataGrid[codeColumn.Name, pozice_vybrani].Value = frm_validace.ComboDetailCategory.Text;
                    dataGrid[countColumn.Name, pozice_vybrani].Value = System.Convert.ToInt32(frm_validace.NumericDetailQuantity.Value);
                    if (fce.IsDouble(frm_validace.TextDetailPrice.Text)) { dataGrid[tacColumn.Name, pozice_vybrani].Value = double.Parse(frm_validace.TextDetailPrice.Text); }
                    else { dataGrid[tacColumn.Name, pozice_vybrani].Value = string.Empty; }
                    // With the rate fixed at 1, the cost below reduces to count × TAC. For
                    // example, 4 pieces at 25 give 100.
                    dataGrid[rateColumn.Name, pozice_vybrani].Value = 1;
                    dataGrid[unitColumn.Name, pozice_vybrani].Value = frm_validace.LabelDetailCurrency.Text;
                    dataGrid[noteColumn2.Name, pozice_vybrani].Value = frm_validace.TextDetailRemarks.Text;
                    dataGrid[operationTextColumn.Name, pozice_vybrani].Value = frm_validace.TextDetailDescription.Text;
                }
                else if (pretyp == StringResources.ws(-1021180173))
                {
                    // The specs tab also uses a fixed rate of 1, so its cost is count × TAC.
                    dataGrid[dvIdColumn.Name, pozice_vybrani].Value = frm_validace.ComboSpecsCategory.SelectedValue;
                    dataGrid[textColumn2.Name, pozice_vybrani].Value = frm_validace.LabelHiddenNumber.Text;
                    dataGrid[textColumn5.Name, pozice_vybrani].Value = frm_validace.LabelHiddenCaption.Text;
                    dataGrid[priceColumn.Name, pozice_vybrani].Value = frm_validace.TextSpecsTitle.Text;
                    dataGrid[textColumn6.Name, pozice_vybrani].Value = frm_validace.TextSpecsSubject.Text;
                    dataGrid[codeColumn.Name, pozice_vybrani].Value = frm_validace.ComboSpecsCategory.Text;
                    dataGrid[countColumn.Name, pozice_vybrani].Value = System.Convert.ToInt32(frm_validace.NumericSpecsQuantity.Value);
                    if (fce.IsDouble(frm_validace.TextSpecsPrice.Text)) { dataGrid[tacColumn.Name, pozice_vybrani].Value = double.Parse(frm_validace.TextSpecsPrice.Text);        }
                    else { dataGrid[tacColumn.Name, pozice_vybrani].Value = string.Empty; }
                    // Same fixed rate as the detail tab, so the specs price works as a price per
                    // piece.
                    dataGrid[rateColumn.Name, pozice_vybrani].Value = 1;
                    dataGrid[unitColumn.Name, pozice_vybrani].Value = frm_validace.LabelSpecsCurrency.Text;
                    dataGrid[noteColumn2.Name, pozice_vybrani].Value = frm_validace.TextSpecsRemarks.Text;
                    dataGrid[operationTextColumn.Name, pozice_vybrani].Value = frm_validace.TextSpecsDescription.Text;
                }
                else if (pretyp == StringResources.ws(-1021178883))
                {
                    // The stock tab copies the same fields from its own controls, again with a
                    // fixed rate.
                    dataGrid[dvIdColumn.Name, pozice_vybrani].Value = frm_validace.ComboStockCategory.SelectedValue;
                    dataGrid[textColumn2.Name, pozice_vybrani].Value = frm_validace.LabelHiddenNumber.Text;
                    dataGrid[textColumn5.Name, pozice_vybrani].Value = frm_validace.LabelHiddenCaption.Text;
                    dataGrid[priceColumn.Name, pozice_vybrani].Value = frm_validace.TextStockTitle.Text;
                    dataGrid[textColumn6.Name, pozice_vybrani].Value = frm_validace.TextStockSubject.Text;
                    dataGrid[codeColumn.Name, pozice_vybrani].Value = frm_validace.ComboStockCategory.Text;
                    dataGrid[countColumn.Name, pozice_vybrani].Value = System.Convert.ToInt32(frm_validace.NumericStockQuantity.Value);
                    if (fce.IsDouble(frm_validace.TextStockPrice.Text)) { dataGrid[tacColumn.Name, pozice_vybrani].Value = double.Parse(frm_validace.TextStockPrice.Text); }
                    else { dataGrid[tacColumn.Name, pozice_vybrani].Value = string.Empty; }
                    // Fixed rate of 1, so the stock row's cost is count × TAC.
                    dataGrid[rateColumn.Name, pozice_vybrani].Value = 1;
                    dataGrid[unitColumn.Name, pozice_vybrani].Value = frm_validace.LabelStockCurrency.Text;
                    dataGrid[noteColumn2.Name, pozice_vybrani].Value = frm_validace.TextStockRemarks.Text;
                    dataGrid[operationTextColumn.Name, pozice_vybrani].Value = frm_validace.TextStockDescription.Text;
                }
                else if (pretyp == StringResources.ws(-1021178969))
                {
                    // The links tab is the only one that also fills textColumn19, from its hidden
                    // field.
                    dataGrid[dvIdColumn.Name, pozice_vybrani].Value = frm_validace.ComboLinksCategory.SelectedValue;
                    dataGrid[textColumn2.Name, pozice_vybrani].Value = frm_validace.LabelHiddenNumber.Text;
                    dataGrid[textColumn5.Name, pozice_vybrani].Value = frm_validace.LabelHiddenCaption.Text;
                    dataGrid[priceColumn.Name, pozice_vybrani].Value = frm_validace.TextLinksTitle.Text;
                    dataGrid[textColumn6.Name, pozice_vybrani].Value = frm_validace.TextLinksSubject.Text;
                    dataGrid[codeColumn.Name, pozice_vybrani].Value = frm_validace.ComboLinksCategory.Text;
                    dataGrid[countColumn.Name, pozice_vybrani].Value = System.Convert.ToInt32(frm_validace.NumericLinksQuantity.Value);
                    if (fce.IsDouble(frm_validace.TextLinksPrice.Text)) { dataGrid[tacColumn.Name, pozice_vybrani].Value = double.Parse(frm_validace.TextLinksPrice.Text);        }
                    else { dataGrid[tacColumn.Name, pozice_vybrani].Value = string.Empty; }
                    // Like the main tab, the links rate is parsed from a total without a check, so
                    // text that is not a number ends the edit in the catch.
                    dataGrid[rateColumn.Name, pozice_vybrani].Value = double.Parse(frm_validace.TextLinksTotal.Text);
                    dataGrid[unitColumn.Name, pozice_vybrani].Value = frm_validace.LabelLinksCurrency.Text;
                    dataGrid[noteColumn2.Name, pozice_vybrani].Value = frm_validace.TextLinksRemarks.Text;
                    dataGrid[operationTextColumn.Name, pozice_vybrani].Value = frm_validace.TextLinksDescription.Text;
                    // This value is written only by this branch. Other tabs leave whatever
                    // textColumn19 held before.
                    dataGrid[textColumn19.Name, pozice_vybrani].Value = frm_validace.TextLinksHidden.Text;
                }
                else if (pretyp == StringResources.ws(-1021179940))
                {
                    // The price tab reads its amount field into TAC and parses its total as the
                    // rate.
                    dataGrid[dvIdColumn.Name, pozice_vybrani].Value = frm_validace.ComboPriceCategory.SelectedValue;
                    dataGrid[textColumn2.Name, pozice_vybrani].Value = frm_validace.LabelHiddenNumber.Text;
                    dataGrid[textColumn5.Name, pozice_vybrani].Value = frm_validace.LabelHiddenCaption.Text;
                    dataGrid[priceColumn.Name, pozice_vybrani].Value = frm_validace.TextPriceTitle.Text;
                    dataGrid[textColumn6.Name, pozice_vybrani].Value = frm_validace.TextPriceSubject.Text;
                    dataGrid[codeColumn.Name, pozice_vybrani].Value = frm_validace.ComboPriceCategory.Text;
                    dataGrid[countColumn.Name, pozice_vybrani].Value = System.Convert.ToInt32(frm_validace.NumericPriceQuantity.Value);
                    if (fce.IsDouble(frm_validace.TextPriceAmount.Text)) { dataGrid[tacColumn.Name, pozice_vybrani].Value = double.Parse(frm_validace.TextPriceAmount.Text); }
                    else { dataGrid[tacColumn.Name, pozice_vybrani].Value = string.Empty; }
                    // Parsed without a check, like the other totals, so text that is not a number
                    // throws into the catch.
                    dataGrid[rateColumn.Name, pozice_vybrani].Value = double.Parse(frm_validace.TextPriceTotal.Text);
                    dataGrid[unitColumn.Name, pozice_vybrani].Value = frm_validace.LabelPriceCurrency.Text;
                    dataGrid[noteColumn2.Name, pozice_vybrani].Value = frm_validace.TextPriceRemarks.Text;
                    dataGrid[operationTextColumn.Name, pozice_vybrani].Value = frm_validace.TextPriceDescription.Text;
                }
                else if (pretyp == StringResources.ws(-1021179320))
                {
                    // The notes tab clears the id, code and hidden-number columns, so a row turned
                    // into a note loses its link to any category.
                    dataGrid[dvIdColumn.Name, pozice_vybrani].Value = string.Empty;
                    dataGrid[textColumn2.Name, pozice_vybrani].Value = string.Empty;
                    dataGrid[textColumn5.Name, pozice_vybrani].Value = string.Empty;
                    dataGrid[priceColumn.Name, pozice_vybrani].Value = frm_validace.TextNotesTitle.Text;
                    dataGrid[textColumn6.Name, pozice_vybrani].Value = frm_validace.TextNotesSubject.Text;
                    dataGrid[codeColumn.Name, pozice_vybrani].Value = string.Empty;
                    // Count 0 and empty TAC, TBC and rate leave nothing priceable, and the cost
                    // step below also clears the cost cell for this tag.
                    dataGrid[countColumn.Name, pozice_vybrani].Value = 0;
                    dataGrid[tacColumn.Name, pozice_vybrani].Value = string.Empty;
                    dataGrid[tbcColumn.Name, pozice_vybrani].Value = string.Empty;
                    dataGrid[rateColumn.Name, pozice_vybrani].Value = string.Empty;
                    dataGrid[unitColumn.Name, pozice_vybrani].Value = string.Empty;
                    dataGrid[noteColumn2.Name, pozice_vybrani].Value = frm_validace.TextNotesRemarks.Text;
                    dataGrid[operationTextColumn.Name, pozice_vybrani].Value = frm_validace.TextNotesDescription.Text;
                }

                // The cost formula is chosen from the same tag as the field copy: empty for notes,
                // the time formula for the main tag, and count × TAC × rate for every other tag.
                if (pretyp == StringResources.ws(-1021179320))
                {
                    dataGrid[costColumn.Name, pozice_vybrani].Value = string.Empty;
                }
                else if (pretyp == StringResources.ws(-1021178945))
                {
                    // The same formula as after the module-id branches. For example, count 2, TAC
                    // 30, TBC 0 and rate 120 with category index 0 give (60 + 0) / 60 × 120 = 120.
                    // With any other index the 60 becomes 1.
                    dataGrid[costColumn.Name, pozice_vybrani].Value = ((fce.IsInteger2(dataGrid[countColumn.Name, pozice_vybrani].Value, 0) * fce.IsDouble2(dataGrid[tacColumn.Name, pozice_vybrani].Value, 0) + fce.IsDouble2(dataGrid[tbcColumn.Name, pozice_vybrani].Value, 0)) / (categoryBox.SelectedIndex == 0 ? 60 : 1) * fce.IsDouble2(dataGrid[rateColumn.Name, pozice_vybrani].Value, 0));
                }
                else
                {
                    // No TBC and no divisor here. For example, count 3, TAC 40 and rate 1.5 give
                    // 180. Tags that match no copy branch are also priced by this line, using
                    // whatever the row already holds.
                    dataGrid[costColumn.Name, pozice_vybrani].Value = (fce.IsInteger2(dataGrid[countColumn.Name, pozice_vybrani].Value, 0) * fce.IsDouble2(dataGrid[tacColumn.Name, pozice_vybrani].Value, 0) * fce.IsDouble2(dataGrid[rateColumn.Name, pozice_vybrani].Value, 0));
                }

                // When acknowledged is checked, the tab tag is saved for the next SetActiveTag
                // call and OnValueChanged is raised with null arguments. Otherwise lastValue is
                // cleared, so the next form gets an empty tag.
                if (frm_validace.CheckBoxAcknowledged.Checked) { lastValue = frm_validace.TabControlMain.SelectedTab.Tag.ToString(); OnValueChanged(null, null); }
                else { lastValue = string.Empty; }


                //Vhodné při přidávání nové operace z Druhy Operace. Vybere jen aktuálně přidaný řádek.
                if (dataGrid.SelectedRows.Count > 1)
                {
                    // Clears the selection, which can hold several rows after an insert, and
                    // reselects only the row just written.
                    dataGrid.ClearSelection();
                    dataGrid.Rows[pozice_vybrani].Selected = true;
                }

                // Marks the control as changed only when the edit was accepted. A cancelled
                // generic form returns through the end of the try with hasChanges untouched.
                hasChanges = true;
                return;
            }
        }
        catch (Exception ex)
        {
            // Every exception from the method ends here. It is passed to ErrToLog with the
            // control's Name and a resource message, and the row keeps any cells already written.
            new ErrToLog(ex, Name, true, StringResources.ws(-1021173742));
        }
    }
}
