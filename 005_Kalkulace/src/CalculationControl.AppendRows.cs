/*
 * Turns the rows of a source DataGridView into priced operation rows in this control's dataGrid,
 * picking one branch by the Tag string of that source grid. The first four branches may first ask
 * through CopyOptionsForm how to copy, then walk every source row. They either sum the checked
 * rows into one result row or, in copyMode 3, write one result row per checked row. The last two
 * branches use only the passed row and add one result row for each table returned by a multi-table
 * query. Every branch takes its rates from a tpv.AdoSQLite query keyed by an item chosen on the
 * host form and by CalculationName, fills the same set of result columns, and computes the cost
 * from count, times and rate. New rows go to the end when insertIndex is -1 and are otherwise
 * inserted at insertIndex.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TpvControls;

/// <summary>
/// Kalkulace vybrane polozky
/// </summary>
public sealed partial class CalculationControl : System.Windows.Forms.UserControl
{
    #region V2 a do celeho proudu

    #region AppendRowsToGrid(DataGridViewRow row, int insertIndex, bool askCopyMode)

    /// <summary>
    /// Zprocuje kalulace a vlozi do DataGridViewu
    /// </summary>
    /// <param name="row">Radek který se má zpracovat</param>
    /// <param name="insertIndex">Index radku pro vlozeni, -1 = pridat na konec</param>
    /// <param name="askCopyMode">Zda se dotazovat na zpusob ulozeni, pokud ma grid více radku</param>
    public void AppendRowsToGrid(DataGridViewRow row, int insertIndex, bool askCopyMode)
    {
        // Each branch sets this from FindForm of the source grid before any Controls.Find lookup
        // on it; it stays null if no branch matches the tag.
        Form form = null;
        // The tag is read once here for the first test. The later branches read Tag again. A row
        // with no DataGridView, or a grid with a null Tag, throws NullReferenceException here.
        string tag = row.DataGridView.Tag.ToString();
        // This default of 2 stays in force whenever no dialog is shown, that is when askCopyMode
        // is false or the source grid has one row or fewer. Such calls fold every checked row into
        // one summary row, whatever the selection.
        int copyMode = 2;

        #region Ohýbaný profil, profily Z a pod.

        // The tests run in order, so the first match wins. Two of these fourteen values,
        // ws(-1021138876) and ws(-1021138829), also appear in the conditions of later branches,
        // but calls with those tags are handled by this branch.
        if (tag == StringResources.ws(-1021138897) || tag == StringResources.ws(-1021138857) || tag == StringResources.ws(-1021178945) || tag == StringResources.ws(-1021180213) || tag == StringResources.ws(-1021138849) || tag == StringResources.ws(-1021138876) || tag == StringResources.ws(-1021138829) || tag == StringResources.ws(-1021138823) || tag == StringResources.ws(-1021138842) || tag == StringResources.ws(-1021138833) || tag == StringResources.ws(-1021138540) || tag == StringResources.ws(-1021138531) || tag == StringResources.ws(-1021138550) || tag == StringResources.ws(-1021138512))
        {
            DataGridView sourceGrid = row.DataGridView;
            #region Zjištění počtu vybraných řádků v Datagridview
            CopyOptionsForm optionsForm = null;
            // The dialog appears only when the caller asks for it and the source grid has more
            // than one row. With one row there is nothing to choose, and copyMode stays 2.
            if (askCopyMode) // dotaz na zpusob ulozeni, pokud askCopyMode = true
            {
                if (sourceGrid.Rows.Count > 1) // Pokud obsahuje grid více jak jeden záznam
                {
                    // The options form gets an empty string as its constructor argument and is
                    // shown modally, centered on its parent.
                    optionsForm = new CopyOptionsForm((""));
                    optionsForm.StartPosition = FormStartPosition.CenterParent;
                    DialogResult dialogResult = optionsForm.ShowDialog();
                    // Any result other than OK, including closing the dialog, leaves before
                    // dataGrid is touched, so a cancelled dialog adds no rows.
                    if (dialogResult != DialogResult.OK) {
                        return;
                    } // uživatel dialog zrušil

                    // The dialog maps to copyMode 1 when bk is checked, to 2 when bl is checked,
                    // and to 3 otherwise. Mode 1 sums only selected checked rows, mode 2 sums all
                    // checked rows, and mode 3 writes each checked row on its own.
                    if (optionsForm.bk.Checked) {
                        copyMode = 1;
                    }
                    else if (optionsForm.bl.Checked) {
                        copyMode = 2;
                    }
                    else {
                        copyMode = 3;
                    } // Vybran radio buttom
                }
            }

            DataGridViewRow rowCopy = row.Clone() as DataGridViewRow;
            rowCopy.MinimumHeight = 22;
            int timeDivisor;
            #endregion

            #region Vypocet hodnot pro ohebane profily
            // The unit choice is applied twice, in opposite places. With index 1, every source
            // time is divided by 60 as it is read. With index 0, the cost formula divides by 60
            // instead. Either way, a time of 90 contributes 1.5 to the hourly cost calculation.
            timeDivisor = (categoryBox.SelectedIndex == 1) ? 60 : 1; // vybrana jednotka minuty nebo vteriny
            form = row.DataGridView.FindForm();
            // The item combo box is found by name anywhere on the host form. Its SelectedValue
            // must parse as an int, otherwise int.Parse throws before any query runs.
            ComboBox itemBox = (ComboBox)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021138498), true)); // polozka kalkulace
            int itemId = int.Parse(itemBox.SelectedValue.ToString());
            var query = new tpv.AdoSQLite();
            // Two tags have their own query text, and every other tag of this branch shares a
            // third. All three get the same two parameters: the item id and CalculationName.
            if (tag == StringResources.ws(-1021138876))
            {
                query.SetQuery = StringResources.ws(-1021138519);
            }
            else if (tag == StringResources.ws(-1021138829))
            {
                query.SetQuery = StringResources.ws(-1021137204);
            }
            else
            {
                query.SetQuery = StringResources.ws(-1021136922);
            }
            query.AddParameter(StringResources.ws(-1021178433), itemId);
            query.AddParameter(StringResources.ws(-1021171847), CalculationName);

            // Only the first row of this table is ever read. All of dvId, code, work name and
            // hourly rate come from Rows[0], so an empty result throws IndexOutOfRangeException
            // once the first result row is filled, after that row has already been added to
            // dataGrid.
            DataTable rateTable = query.ReturnDataTable();

            string timeText = string.Empty;
            double unitTime = 0;
            // weldTime holds the time taken from the form's label, already divided by timeDivisor.
            // unitTime holds the per-row time, or in the summary modes the sum of those times.
            double weldTime = 0;

            // konverze na decimal pro spravny zaokrouhleni pres stredni nulu
            decimal countValue = ((NumericUpDown)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021137919), true))).Value;
            // The NumericUpDown value is formatted with the ws(-1021177888) format string and then
            // parsed as an int, so int.Parse throws if the formatted text is not a whole number.
            // totalCount feeds only the summary row; the per-row mode uses each source row's own
            // count.
            int totalCount = int.Parse(countValue.ToString(StringResources.ws(-1021177888)));
            string operationText = string.Empty;
            string errorText = string.Empty;
            int rowCount = 0;
            int processedRows = 0;
            // The seed makes the summary text start with the item name. In copyMode 3, each row
            // replaces this text with its own description.
            operationText = itemBox.Text + StringResources.ws(-1021177467);
            // Every source row is visited in every mode. The mode only decides which rows
            // contribute.
            for (int index = 0; index < sourceGrid.Rows.Count; index++)
            {
                #region Grid vybrané řádky
                // The check cell's formatted value must be text that bool.Parse accepts. Any other
                // text throws, so the whole source grid needs a valid check column.
                bool isChecked = bool.Parse(sourceGrid.Rows[index].Cells[StringResources.ws(-1021181885)].FormattedValue.ToString());
                // copyMode 3 ignores the selection: every checked row becomes its own result row,
                // selected or not.
                if (copyMode == 3 && isChecked)
                {
                    #region Kazdy radek zvlast
                    // The first row written fixes insertIndex. After that each new row is inserted
                    // at insertIndex, which is advanced after every write, so the rows keep source
                    // order. For example, starting at 2: the header goes to 2, the first data row
                    // to 3, the next to 4.
                    if (insertIndex == -1) // Pokud nemam radek
                    {
                        dataGrid.Rows.Add();
                        insertIndex = dataGrid.Rows.Count - 1;
                    }
                    else // Pokud mám vložit radek
                    {
                        dataGrid.Rows.Insert(insertIndex, new object[] { });
                    }

                    // A header row is written only before the first processed row. It gets a price
                    // value, the item name and the weld time, but no count, rate or cost. The
                    // index is then advanced and an empty row is inserted right after it for the
                    // first data row.
                    if (processedRows == 0) // hlavicka s nazvem polozky a casem svareni
                    {
                        dataGrid[priceColumn.Name, insertIndex].Value = GetMaximumPriceUpTo(insertIndex).ToString(); // pozic
                        dataGrid[operationTextColumn.Name, insertIndex].Value = itemBox.Text;
                        var headerTimeLabel = (Label)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021140615), true));
                        // weldTime is reset so the header shows 0 when the label text is not
                        // numeric.
                        weldTime = 0;
                        if (tpv.fce.IsDouble(headerTimeLabel.Text))
                        {
                            weldTime = double.Parse(headerTimeLabel.Text) / timeDivisor;
                        }
                        dataGrid[tbcColumn.Name, insertIndex].Value = weldTime; // Vyrobni doba
                        insertIndex++;
                        dataGrid.Rows.Insert(insertIndex, new object[] { });
                    }

                    // In this mode the time is assigned, not added. If a row's time cell is not
                    // numeric, unitTime keeps the value left by the previous checked row, or 0 for
                    // the first.
                    timeText = sourceGrid.Rows[index].Cells[StringResources.ws(-1021138129)].FormattedValue.ToString();
                    if (tpv.fce.IsDouble(timeText))
                    {
                        unitTime = double.Parse(timeText) / timeDivisor;
                    }

                    // The row's own count must parse as an int, else int.Parse throws partway
                    // through. Rows already written for earlier checked rows then stay in
                    // dataGrid.
                    rowCount = int.Parse(sourceGrid.Rows[index].Cells[StringResources.ws(-1021138113)].FormattedValue.ToString());
                    // The layout of the description depends on the tag. Two tags take one cell,
                    // one tag joins six cells with fixed separators, and all other tags join two
                    // cells.
                    if (tag == StringResources.ws(-1021138829) || tag == StringResources.ws(-1021138876))
                    {
                        operationText = sourceGrid.Rows[index].Cells[StringResources.ws(-1021138161)].FormattedValue.ToString() + StringResources.ws(-1021177467);
                    }
                    else if (tag == StringResources.ws(-1021138823))
                    {
                        operationText = StringResources.ws(-1021137864) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021137883)].FormattedValue.ToString() + StringResources.ws(-1021177443) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021137832)].FormattedValue.ToString() + StringResources.ws(-1021177443) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021138702)].FormattedValue.ToString() + StringResources.ws(-1021137848) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021137809)].FormattedValue.ToString() + StringResources.ws(-1021137507) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021137494)].FormattedValue.ToString() + StringResources.ws(-1021137445) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021137434)].FormattedValue.ToString() + StringResources.ws(-1021177467);
                    }
                    else
                    {
                        operationText = sourceGrid.Rows[index].Cells[StringResources.ws(-1021137644)].FormattedValue.ToString() + StringResources.ws(-1021155962) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021137650)].FormattedValue.ToString() + StringResources.ws(-1021177467);
                    }
                    // Each data row carries only its own source row's error text, followed by the
                    // suffix.
                    errorText = sourceGrid.Rows[index].Cells[StringResources.ws(-1021169532)].FormattedValue.ToString() + StringResources.ws(-1021177467);

                    // The price column receives GetMaximumPriceUpTo for this row's index, turned
                    // into a string.
                    dataGrid[priceColumn.Name, insertIndex].Value = GetMaximumPriceUpTo(insertIndex).ToString(); // pozic
                    dataGrid[countColumn.Name, insertIndex].Value = rowCount; // Pocet
                    dataGrid[operationTextColumn.Name, insertIndex].Value = operationText; // Operace
                    dataGrid[tacColumn.Name, insertIndex].Value = unitTime; // Minuty
                    // The note column gets the same fixed text in every row these summing branches
                    // write.
                    dataGrid[noteColumn.Name, insertIndex].Value = StringResources.ws(-1021178945);
                    dataGrid[dvIdColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021172480)].ToString();
                    dataGrid[codeColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021172445)].ToString();
                    // The work name is compared in upper case with ws(-1021164952). On a match,
                    // the category box text is shown instead of the work name.
                    if (rateTable.Rows[0][StringResources.ws(-1021171043)].ToString().ToUpper() == StringResources.ws(-1021164952)) // Pokud se nenajde nazev prace ulozi se nazev polozky kalkulace
                    {
                        dataGrid[unitColumn.Name, insertIndex].Value = categoryBox.Text;
                    }
                    else // Jinak se uloz nazev práce
                    {
                        dataGrid[unitColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021171043)].ToString();
                    }
                    // The hourly rate is read as a string and parsed with double.Parse, which
                    // throws if the stored value does not parse under the current culture.
                    dataGrid[rateColumn.Name, insertIndex].Value = double.Parse(rateTable.Rows[0][StringResources.ws(-1021178961)].ToString()); // Hodinová sazba
                    // Cost is (count × tac + tbc), divided by 60 when categoryBox index is 0,
                    // times the rate. Example with index 1: count 4, tac 0.5 and rate 600 give 4 ×
                    // 0.5 × 600 = 1200. The tbc cell is written only for the header row, never for
                    // these data rows.
                    dataGrid[costColumn.Name, insertIndex].Value = ((tpv.fce.IsInteger2(dataGrid[countColumn.Name, insertIndex].Value, 0) * tpv.fce.IsDouble2(dataGrid[tacColumn.Name, insertIndex].Value, 0.0) + tpv.fce.IsDouble2(dataGrid[tbcColumn.Name, insertIndex].Value, 0.0)) / ((categoryBox.SelectedIndex == 0) ? 60 : 1) * tpv.fce.IsDouble2(dataGrid[rateColumn.Name, insertIndex].Value, 0.0)); // Cena
                    dataGrid[noteColumn2.Name, insertIndex].Value = errorText; // Chybova miska
                    // Advancing here makes the next checked row insert directly below this one.
                    insertIndex++; // Pokracuju v dalsim řádku
                    processedRows++;
                    #endregion
                }
                else if (sourceGrid.Rows[index].Selected || copyMode == 2)
                {
                    if (isChecked)
                    {
                        timeText = sourceGrid.Rows[index].Cells[StringResources.ws(-1021138129)].FormattedValue.ToString();
                        if (tpv.fce.IsDouble(timeText))
                        {
                            // Times are added up across rows. With timeDivisor 60, rows of 30 and
                            // 45 give 0.5 + 0.75 = 1.25.
                            unitTime = unitTime + (double.Parse(timeText) / timeDivisor);
                        }

                        // Each row's count goes into the description text only. The summary row's
                        // count comes from the NumericUpDown, not from these values.
                        rowCount = int.Parse(sourceGrid.Rows[index].Cells[StringResources.ws(-1021138113)].FormattedValue.ToString());
                        if (tag == StringResources.ws(-1021138829) || tag == StringResources.ws(-1021138876))
                        {
                            // The description grows by the row count, a separator and the row's
                            // description, ending with the same suffix as the seed.
                            operationText = operationText + rowCount.ToString() + StringResources.ws(-1021137630) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021138161)].FormattedValue.ToString() + StringResources.ws(-1021177467);
                        }
                        else if (tag == StringResources.ws(-1021138823))
                        {
                            operationText = operationText + rowCount.ToString() + StringResources.ws(-1021137621) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021137883)].FormattedValue.ToString() + StringResources.ws(-1021177443) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021137832)].FormattedValue.ToString() + StringResources.ws(-1021177443) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021138702)].FormattedValue.ToString() + StringResources.ws(-1021137848) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021137809)].FormattedValue.ToString() + StringResources.ws(-1021137507) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021137494)].FormattedValue.ToString() + StringResources.ws(-1021137445) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021137434)].FormattedValue.ToString() + StringResources.ws(-1021177467);
                        }
                        else
                        {
                            operationText = operationText + rowCount.ToString() + StringResources.ws(-1021137630) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021137644)].FormattedValue.ToString() + StringResources.ws(-1021155962) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021137650)].FormattedValue.ToString() + StringResources.ws(-1021177467);
                        }
                        // Error texts from all contributing rows are joined, each followed by the
                        // suffix.
                        errorText = errorText + sourceGrid.Rows[index].Cells[StringResources.ws(-1021169532)].FormattedValue.ToString() + StringResources.ws(-1021177467);
                        processedRows++;
                    }
                }
                #endregion
            }
            #endregion
            // This also catches copyMode 1 when no selected row is checked. A message box is shown
            // and the method returns with dataGrid unchanged, because no row is created before
            // this point in the summary modes.
            if (processedRows == 0)
            {
                MessageBox.Show(StringResources.ws(-1021137574), StringResources.ws(-1021173742), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The per-row mode has already written everything. SelectRow gets the index one past
            // the last row written, since insertIndex was advanced after each row.
            if (copyMode == 3) // kazdy radek byl ulozen zvlast
            {
                SelectRow(insertIndex);
                return;
            }

            #region Zapis do Kalkulace

            // Two characters are cut from the end of the joined text, where the last row's suffix
            // was appended.
            if (operationText.Length > 0)
            {
                operationText = operationText.Substring(0, operationText.Length - 2);
            }

            if (errorText.Length > 0)
            {
                errorText = errorText.Substring(0, errorText.Length - 2);
            }
            // The weld time is read again for the summary row. It stays 0 when the label is not
            // numeric, and then the tbc cell is left empty.
            var timeLabel = (Label)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021140615), true));
            if (tpv.fce.IsDouble(timeLabel.Text))
            {
                weldTime = double.Parse(timeLabel.Text) / timeDivisor;
            }

            #region Zápis do GRIDVIEW
            // The summary row is appended when no position was given, or inserted at the caller's
            // index otherwise.
            if (insertIndex == -1) // Pokud nemam radek
            {
                dataGrid.Rows.Add();
                insertIndex = dataGrid.Rows.Count - 1;
            }
            else // Pokud mám vložit radek
            {
                dataGrid.Rows.Insert(insertIndex, new object[] { });
            }

            dataGrid[priceColumn.Name, insertIndex].Value = GetMaximumPriceUpTo(insertIndex).ToString(); // pozic
            dataGrid[operationTextColumn.Name, insertIndex].Value = operationText;  // Operace
            dataGrid[tacColumn.Name, insertIndex].Value = unitTime; // Minuty
            if (weldTime != 0) // pokud mám určen čas svaření
            {
                dataGrid[tbcColumn.Name, insertIndex].Value = weldTime; // Vyrobni doba
            }

            // The count comes from the form's NumericUpDown, so a summary of three rows with
            // counts 2, 2 and 5 still shows totalCount, not 9.
            dataGrid[countColumn.Name, insertIndex].Value = totalCount; // Pocet

            dataGrid[noteColumn.Name, insertIndex].Value = StringResources.ws(-1021178945);

            dataGrid[dvIdColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021172480)].ToString();
            dataGrid[codeColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021172445)].ToString();

            if (rateTable.Rows[0][StringResources.ws(-1021171043)].ToString().ToUpper() == StringResources.ws(-1021164952)) // Pokud se nenajde nazev prace ulozi se nazev polozky kalkulace
            {
                dataGrid[unitColumn.Name, insertIndex].Value = categoryBox.Text;
            }
            else // Jinak se uloz nazev práce
            {
                dataGrid[unitColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021171043)].ToString();
            }

            dataGrid[rateColumn.Name, insertIndex].Value = double.Parse(rateTable.Rows[0][StringResources.ws(-1021178961)].ToString()); // Hodinová sazba
            // Summary example with categoryBox index 1: totalCount 3, summed tac 1.25, tbc 0.5 and
            // rate 400 give (3 × 1.25 + 0.5) × 400 = 1700. With index 0 the same numbers are
            // divided by 60 before the rate is applied.
            dataGrid[costColumn.Name, insertIndex].Value = ((tpv.fce.IsInteger2(dataGrid[countColumn.Name, insertIndex].Value, 0) * tpv.fce.IsDouble2(dataGrid[tacColumn.Name, insertIndex].Value, 0.0) + tpv.fce.IsDouble2(dataGrid[tbcColumn.Name, insertIndex].Value, 0.0)) / ((categoryBox.SelectedIndex == 0) ? 60 : 1) * tpv.fce.IsDouble2(dataGrid[rateColumn.Name, insertIndex].Value, 0.0)); // Cena
            dataGrid[noteColumn2.Name, insertIndex].Value = errorText; // Chybova miska

            #endregion

            // Only copyMode 2 stores the XML and module id. A copyMode 1 summary row leaves both
            // columns empty.
            if (copyMode == 2) // Pokud se uklada jednotlive kazdy radek zvlast
            {
                // The cast throws InvalidCastException if the host form does not derive from
                // tpv.frmBase.
                var baseForm = (tpv.frmBase)form;
                // The string returned by VratXML of the host form is stored as is in the row's XML
                // column.
                string xml = baseForm.VratXML();

                dataGrid[xmlColumn.Name, insertIndex].Value = xml; // Vlozi XML
                // The module id is derived from the same tag that selected this branch.
                dataGrid[moduleIdColumn.Name, insertIndex].Value = tpv.fce.TagToIdModulu(tag); // Vlozi modul
            }
            #endregion
            // Here insertIndex still points at the summary row, because it was not advanced after
            // writing.
            SelectRow(insertIndex); // fce pro oznaceni radku v datagridview
            return;
        }
        #endregion
        #region Pásy DOUBLE a V2A

        else if (row.DataGridView.Tag.ToString() == (StringResources.ws(-1021136357)))
        {
            // This branch handles one tag. copyMode 3 has no separate path here: its loop test
            // takes only selected rows, exactly like copyMode 1.
            DataGridView sourceGrid = row.DataGridView;
            #region Zjištění počtu vybraných řádků v Datagridview
            CopyOptionsForm optionsForm = null;
            if (askCopyMode) // dotaz na zpusob ulozeni, pokud askCopyMode = true
            {
                if (sourceGrid.Rows.Count > 1) // Pokud obsahuje grid více jak jeden záznam
                {
                    optionsForm = new CopyOptionsForm((""));
                    optionsForm.StartPosition = FormStartPosition.CenterParent;
                    DialogResult dialogResult = optionsForm.ShowDialog();
                    if (dialogResult != DialogResult.OK) {
                        return;
                    } // uživatel dialog zrušil

                    if (optionsForm.bk.Checked) {
                        copyMode = 1;
                    }
                    else if (optionsForm.bl.Checked) {
                        copyMode = 2;
                    }
                    else {
                        copyMode = 3;
                    } // Vybran radio buttom
                }
            }

            DataGridViewRow rowCopy = row.Clone() as DataGridViewRow;
            // The host form is found before the lookups below, which all search its controls.
            form = row.DataGridView.FindForm();
            rowCopy.MinimumHeight = 22;
            #endregion
            #region Vypocet hodnot pro pasy double a v2a
            int timeDivisor = (categoryBox.SelectedIndex == 1) ? 60 : 1; // vybrana jednotka minuty nebo vteriny
            MyComboBox itemBox;
            string itemId;
            // The combo box is cast to MyComboBox, and its SelectedValue goes to the query as a
            // string, not parsed as in the first branch.
            itemBox = (TpvControls.MyComboBox)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021138498), true));
            itemId = itemBox.SelectedValue.ToString();
            var query = new tpv.AdoSQLite();
            // This query text and parameter pair are also used by the next branch.
            string queryText = StringResources.ws(-1021136384);
            query.SetQuery = queryText;
            query.AddParameter(StringResources.ws(-1021178433), itemId);
            query.AddParameter(StringResources.ws(-1021171847), CalculationName);

            DataTable rateTable = query.ReturnDataTable();

            string timeText = string.Empty;
            // extraText and extraSum total a second numeric column of the checked rows. Unlike the
            // times, it is not divided by timeDivisor.
            string extraText = string.Empty;
            double unitTime = 0; // minuty za jednotku
            double weldTime = 0;
            double extraSum = 0;

            // konverze na decimal pro spravny zaokrouhleni pres stredni nulu
            decimal countValue = ((NumericUpDown)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021137919), true))).Value;
            int totalCount = int.Parse(countValue.ToString(StringResources.ws(-1021177888)));
            // The item name comes from the same named control as itemBox and seeds the
            // description.
            string itemName = ((TpvControls.MyComboBox)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021138498), true))).Text;
            string operationText = itemName + StringResources.ws(-1021177467);
            string errorText = string.Empty;
            int processedRows = 0;

            // This radio button decides after the loop whether the summed time is multiplied by
            // 60.
            var Rb60 = (RadioButton)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021136067), true));
            for (int index = 0; index < sourceGrid.Rows.Count; index++)
            {
                bool isChecked = bool.Parse(sourceGrid.Rows[index].Cells[StringResources.ws(-1021181885)].FormattedValue.ToString());
                // A row counts only when it is checked and either selected or copyMode is 2.
                if (sourceGrid.Rows[index].Selected || copyMode == 2)
                {
                    if (isChecked)
                    {
                        timeText = sourceGrid.Rows[index].Cells[StringResources.ws(-1021138129)].FormattedValue.ToString();
                        if (tpv.fce.IsDouble(timeText))
                        {
                            unitTime = unitTime + (double.Parse(timeText) / timeDivisor);
                        }

                        extraText = sourceGrid.Rows[index].Cells[StringResources.ws(-1021136084)].FormattedValue.ToString();
                        if (tpv.fce.IsDouble(extraText))
                        {
                            // Non-numeric cells add nothing. For example, values 1.2 and 0.8 give
                            // extraSum 2.0.
                            extraSum = extraSum + double.Parse(extraText);
                        }

                        // The dimension text joins two cells with fixed pieces between them and
                        // after them.
                        string dimensions = sourceGrid.Rows[index].Cells[StringResources.ws(-1021136062)].FormattedValue.ToString() + StringResources.ws(-1021136015) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021136032)].FormattedValue.ToString() + StringResources.ws(-1021136751);
                        // Each of five flag cells is compared with ws(-1021156078). On a match it
                        // adds its own fixed text, otherwise nothing, so a row with no match adds
                        // no flag text.
                        string flag1 = (sourceGrid.Rows[index].Cells[StringResources.ws(-1021136739)].FormattedValue.ToString() == StringResources.ws(-1021156078)) ? StringResources.ws(-1021136719) : string.Empty;
                        string flag2 = (sourceGrid.Rows[index].Cells[StringResources.ws(-1021136732)].FormattedValue.ToString() == StringResources.ws(-1021156078)) ? StringResources.ws(-1021136673) : string.Empty;
                        string flag3 = (sourceGrid.Rows[index].Cells[StringResources.ws(-1021136646)].FormattedValue.ToString() == StringResources.ws(-1021156078)) ? StringResources.ws(-1021136657) : string.Empty;
                        string flag4 = (sourceGrid.Rows[index].Cells[StringResources.ws(-1021136894)].FormattedValue.ToString() == StringResources.ws(-1021156078)) ? StringResources.ws(-1021136845) : string.Empty;
                        string flag5 = (sourceGrid.Rows[index].Cells[StringResources.ws(-1021136858)].FormattedValue.ToString() == StringResources.ws(-1021156078)) ? StringResources.ws(-1021136808) : string.Empty;
                        // Per row, the text is the dimensions, a separator, the flags and the
                        // suffix, all added after the item-name seed.
                        operationText = operationText + dimensions + StringResources.ws(-1021155962) + flag1 + flag2 + flag3 + flag4 + flag5 + StringResources.ws(-1021177467);
                        errorText = errorText + sourceGrid.Rows[index].Cells[StringResources.ws(-1021169532)].FormattedValue.ToString() + StringResources.ws(-1021177467);
                        processedRows++;
                    }
                }
            }

            #endregion
            #region Zapis pasu double, v2a

            #region Kontrola vybraného řádku v Datagridview

            // When nothing is checked among the rows taken, a message is shown and no row is
            // added.
            if (processedRows == 0)
            {
                MessageBox.Show(StringResources.ws(-1021137574), StringResources.ws(-1021173742), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            #endregion

            #region Zápis do GRIDVIEW - Jednotlive pasy
            if (insertIndex == -1) // Pokud nemam radek
            {
                dataGrid.Rows.Add();
                insertIndex = dataGrid.Rows.Count - 1;
            }
            else // Pokud mám vložit radek
            {
                dataGrid.Rows.Insert(insertIndex, new object[] { });
            }

            // The scaling is applied after the per-row division. With index 1 (divisor 60), rows
            // of 30 and 30 sum to 1.0, and when Rb60 is not checked this becomes 60 before it is
            // written.
            if (!Rb60.Checked)
            {
                unitTime = unitTime * 60;
            }

            // Only the error text is trimmed in this branch. The description keeps its trailing
            // suffix, and the extra-sum text is added after it.
            if (errorText.Length > 0)
            {
                errorText = errorText.Substring(0, errorText.Length - 2);
            }

            var timeLabel = (Label)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021140615), true));
            if (tpv.fce.IsDouble(timeLabel.Text))
            {
                weldTime = double.Parse(timeLabel.Text) / timeDivisor;
            }

            #region Hodnoty

            dataGrid[priceColumn.Name, insertIndex].Value = GetMaximumPriceUpTo(insertIndex).ToString(); // pozic
            // extraSum is formatted with the ws(-1021136490) format string and wrapped between two
            // fixed pieces of text at the end of the description.
            dataGrid[operationTextColumn.Name, insertIndex].Value = operationText + StringResources.ws(-1021136817) + extraSum.ToString(StringResources.ws(-1021136490)) + StringResources.ws(-1021136481);  // Operace
            dataGrid[tacColumn.Name, insertIndex].Value = unitTime; // Minuty
            if (weldTime != 0) // pokud mám určen čas svaření
            {
                dataGrid[tbcColumn.Name, insertIndex].Value = weldTime; // Vyrobni doba
            }

            dataGrid[countColumn.Name, insertIndex].Value = totalCount; // Pocet

            dataGrid[noteColumn.Name, insertIndex].Value = StringResources.ws(-1021178945);

            // As in the other branches, dvId, code, work name and rate come from the first row of
            // the rate table, so an empty table throws here.
            dataGrid[dvIdColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021172480)].ToString();
            dataGrid[codeColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021172445)].ToString();

            if (rateTable.Rows[0][StringResources.ws(-1021171043)].ToString().ToUpper() == StringResources.ws(-1021164952)) // Pokud se nenajde nazev prace ulozi se nazev polozky kalkulace
            {
                dataGrid[unitColumn.Name, insertIndex].Value = categoryBox.Text;
            }
            else // Jinak se uloz nazev práce
            {
                dataGrid[unitColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021171043)].ToString();
            }

            dataGrid[rateColumn.Name, insertIndex].Value = double.Parse(rateTable.Rows[0][StringResources.ws(-1021178961)].ToString()); // Hodinová sazba
            // The cost uses the same formula as elsewhere, with tac already scaled when Rb60 is
            // not checked.
            dataGrid[costColumn.Name, insertIndex].Value = ((tpv.fce.IsInteger2(dataGrid[countColumn.Name, insertIndex].Value, 0) * tpv.fce.IsDouble2(dataGrid[tacColumn.Name, insertIndex].Value, 0.0) + tpv.fce.IsDouble2(dataGrid[tbcColumn.Name, insertIndex].Value, 0.0)) / ((categoryBox.SelectedIndex == 0) ? 60 : 1) * tpv.fce.IsDouble2(dataGrid[rateColumn.Name, insertIndex].Value, 0.0)); // cena
            dataGrid[noteColumn2.Name, insertIndex].Value = errorText; // Chybova miska
            #endregion
            SelectRow(insertIndex); // fce pro vybrani radek v DataGrid

            #endregion
            #endregion
            return;
        }
        #endregion
        #region Pasy pro kalkulace spolecne dataGridView

        else if (row.DataGridView.Tag.ToString() == (StringResources.ws(-1021136507)))
        {
            // This branch follows the previous one step for step. It has no radio-button scaling
            // and no flags, and joins two cells per row with the ws(-1021176857) separator.
            DataGridView sourceGrid = row.DataGridView;
            #region Zjištění počtu vybraných řádků v Datagridview
            CopyOptionsForm optionsForm = null;
            // Same dialog rules as the other branches. A cancel returns early, and copyMode 3
            // again acts like copyMode 1.
            if (askCopyMode) // dotaz na zpusob ulozeni, pokud askCopyMode = true
            {
                if (sourceGrid.Rows.Count > 1) // Pokud obsahuje grid více jak jeden záznam
                {
                    optionsForm = new CopyOptionsForm((""));
                    optionsForm.StartPosition = FormStartPosition.CenterParent;
                    DialogResult dialogResult = optionsForm.ShowDialog();
                    if (dialogResult != DialogResult.OK) {
                        return;
                    } // uživatel dialog zrušil

                    if (optionsForm.bk.Checked) {
                        copyMode = 1;
                    }
                    else if (optionsForm.bl.Checked) {
                        copyMode = 2;
                    }
                    else {
                        copyMode = 3;
                    } // Vybran radio buttom
                }
            }

            DataGridViewRow rowCopy = row.Clone() as DataGridViewRow;
            form = row.DataGridView.FindForm();
            rowCopy.MinimumHeight = 22;
            #endregion
            #region Vypocet hodnot pro pasy
            // timeDivisor divides the per-row times only. The extra column below is summed raw.
            int timeDivisor = (categoryBox.SelectedIndex == 1) ? 60 : 1; // vybrana jednotka minuty nebo vteriny
            MyComboBox itemBox;
            string itemId;
            itemBox = (TpvControls.MyComboBox)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021138498), true));
            itemId = itemBox.SelectedValue.ToString();
            // This uses the same query and parameters as the previous branch.
            var query = new tpv.AdoSQLite();
            string queryText = StringResources.ws(-1021136384);
            query.SetQuery = queryText;
            query.AddParameter(StringResources.ws(-1021178433), itemId);
            query.AddParameter(StringResources.ws(-1021171847), CalculationName);

            DataTable rateTable = query.ReturnDataTable();

            string timeText = string.Empty;
            string extraText = string.Empty;
            double unitTime = 0; // minuty za jednotku
            double weldTime = 0;
            double extraSum = 0;

            // konverze na decimal pro spravny zaokrouhleni pres stredni nulu
            decimal countValue = ((NumericUpDown)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021137919), true))).Value;
            int totalCount = int.Parse(countValue.ToString(StringResources.ws(-1021177888)));
            string itemName = ((TpvControls.MyComboBox)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021138498), true))).Text;
            string operationText = itemName + StringResources.ws(-1021177467);
            string errorText = string.Empty;
            int processedRows = 0;
            for (int index = 0; index < sourceGrid.Rows.Count; index++)
            {
                bool isChecked = bool.Parse(sourceGrid.Rows[index].Cells[StringResources.ws(-1021181885)].FormattedValue.ToString());
                // The row filter is the same as in the other summing branches: checked, and
                // selected unless copyMode is 2.
                if (sourceGrid.Rows[index].Selected || copyMode == 2)
                {
                    if (isChecked)
                    {
                        timeText = sourceGrid.Rows[index].Cells[StringResources.ws(-1021138129)].FormattedValue.ToString();
                        if (tpv.fce.IsDouble(timeText))
                        {
                            unitTime = unitTime + (double.Parse(timeText) / timeDivisor);
                        }

                        extraText = sourceGrid.Rows[index].Cells[StringResources.ws(-1021136084)].FormattedValue.ToString();
                        if (tpv.fce.IsDouble(extraText))
                        {
                            extraSum = extraSum + double.Parse(extraText);
                        }

                        // Each checked row adds two cells joined by a separator, ending with the
                        // suffix.
                        operationText = operationText + sourceGrid.Rows[index].Cells[StringResources.ws(-1021137644)].FormattedValue.ToString() + StringResources.ws(-1021176857) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021137650)].FormattedValue.ToString() + StringResources.ws(-1021177467);
                        errorText = errorText + sourceGrid.Rows[index].Cells[StringResources.ws(-1021169532)].FormattedValue.ToString() + StringResources.ws(-1021177467);
                        processedRows++;
                    }
                }
            }

            #endregion
            #region Zapis pasu dataGridView spolecne

            #region Kontrola vybraného řádku v Datagridview
            // No contributing row means a message and an early return, with dataGrid unchanged.
            if (processedRows == 0)
            {
                MessageBox.Show(StringResources.ws(-1021137574), StringResources.ws(-1021173742), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            #endregion
            #region Zápis do GRIDVIEW - Jednotlive pasy
            if (insertIndex == -1) // Pokud nemam radek
            {
                dataGrid.Rows.Add();
                insertIndex = dataGrid.Rows.Count - 1;
            }
            else // Pokud mám vložit radek
            {
                dataGrid.Rows.Insert(insertIndex, new object[] { });
            }

            // The description is left untrimmed so the extra-sum text follows the last row's
            // suffix.
            if (errorText.Length > 0)
            {
                errorText = errorText.Substring(0, errorText.Length - 2);
            }

            var timeLabel = (Label)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021140615), true));
            if (tpv.fce.IsDouble(timeLabel.Text))
            {
                weldTime = double.Parse(timeLabel.Text) / timeDivisor;
            }

            #region Hodnoty
            dataGrid[priceColumn.Name, insertIndex].Value = GetMaximumPriceUpTo(insertIndex).ToString(); // pozic
            // The final description is the joined rows plus the formatted extra sum between fixed
            // pieces of text.
            dataGrid[operationTextColumn.Name, insertIndex].Value = operationText + StringResources.ws(-1021136817) + extraSum.ToString(StringResources.ws(-1021136490)) + StringResources.ws(-1021136481);  // Operace
            dataGrid[tacColumn.Name, insertIndex].Value = unitTime; // Minuty
            if (weldTime != 0) // pokud mám určen čas svaření
            {
                dataGrid[tbcColumn.Name, insertIndex].Value = weldTime; // Vyrobni doba
            }

            dataGrid[countColumn.Name, insertIndex].Value = totalCount; // Pocet

            dataGrid[noteColumn.Name, insertIndex].Value = StringResources.ws(-1021178945);

            dataGrid[dvIdColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021172480)].ToString();
            dataGrid[codeColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021172445)].ToString();

            if (rateTable.Rows[0][StringResources.ws(-1021171043)].ToString().ToUpper() == StringResources.ws(-1021164952)) // Pokud se nenajde nazev prace ulozi se nazev polozky kalkulace
            {
                dataGrid[unitColumn.Name, insertIndex].Value = categoryBox.Text;
            }
            else // Jinak se uloz nazev práce
            {
                dataGrid[unitColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021171043)].ToString();
            }

            dataGrid[rateColumn.Name, insertIndex].Value = double.Parse(rateTable.Rows[0][StringResources.ws(-1021178961)].ToString()); // Hodinová sazba
            // Example with index 0: totalCount 2, tac 45, tbc 30 and rate 120 give (2 × 45 + 30) /
            // 60 × 120 = 240.
            dataGrid[costColumn.Name, insertIndex].Value = ((tpv.fce.IsInteger2(dataGrid[countColumn.Name, insertIndex].Value, 0) * tpv.fce.IsDouble2(dataGrid[tacColumn.Name, insertIndex].Value, 0.0) + tpv.fce.IsDouble2(dataGrid[tbcColumn.Name, insertIndex].Value, 0.0)) / ((categoryBox.SelectedIndex == 0) ? 60 : 1) * tpv.fce.IsDouble2(dataGrid[rateColumn.Name, insertIndex].Value, 0.0)); // cena
            dataGrid[noteColumn2.Name, insertIndex].Value = errorText; // Chybova miska
            #endregion
            SelectRow(insertIndex); // fce pro vybrani radek v DataGrid

            #endregion
            #endregion
            return;
        }
        #endregion
        #region Pasy pro kalkulace ve svislý proud
        else if (row.DataGridView.Tag.ToString() == (StringResources.ws(-1021136461)))
        {
            // This branch binds the item id under a different parameter name, ws(-1021164958), and
            // uses its own query text.
            DataGridView sourceGrid = row.DataGridView;
            #region Zjištění počtu vybraných řádků v Datagridview
            CopyOptionsForm optionsForm = null;
            if (askCopyMode) // dotaz na zpusob ulozeni, pokud askCopyMode = true
            {
                if (sourceGrid.Rows.Count > 1) // Pokud obsahuje grid více jak jeden záznam
                {
                    // The options dialog behaves as in the branches above.
                    optionsForm = new CopyOptionsForm((""));
                    optionsForm.StartPosition = FormStartPosition.CenterParent;
                    DialogResult dialogResult = optionsForm.ShowDialog();
                    if (dialogResult != DialogResult.OK) {
                        return;
                    } // uživatel dialog zrušil

                    if (optionsForm.bk.Checked) {
                        copyMode = 1;
                    }
                    else if (optionsForm.bl.Checked) {
                        copyMode = 2;
                    }
                    else {
                        copyMode = 3;
                    } // Vybran radio buttom
                }
            }

            DataGridViewRow rowCopy = row.Clone() as DataGridViewRow;
            rowCopy.MinimumHeight = 22;
            #endregion
            #region Vypocet hodnot pro pasy
            int timeDivisor = (categoryBox.SelectedIndex == 1) ? 60 : 1; // vybrana jednotka minuty nebo vteriny
            form = row.DataGridView.FindForm();
            MyComboBox itemBox;
            string itemId;
            itemBox = (TpvControls.MyComboBox)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021138498), true));
            itemId = itemBox.SelectedValue.ToString();
            var query = new tpv.AdoSQLite();
            string queryText = StringResources.ws(-1021136456);
            query.SetQuery = queryText;
            query.AddParameter(StringResources.ws(-1021164958), itemId);
            query.AddParameter(StringResources.ws(-1021171847), CalculationName);

            DataTable rateTable = query.ReturnDataTable();

            string timeText = string.Empty;
            double unitTime = 0; // minuty za jednotku
            double weldTime = 0;
            decimal countValue = ((NumericUpDown)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021137919), true))).Value;
            int totalCount = int.Parse(countValue.ToString(StringResources.ws(-1021177888)));
            var Rb60 = (RadioButton)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021136067), true));
            // The description starts empty here, with no item-name seed, so the result row lists
            // only the rows' counts and cell texts.
            string operationText = string.Empty;
            string errorText = string.Empty;
            int rowCount = 0;
            int processedRows = 0;
            for (int index = 0; index < sourceGrid.Rows.Count; index++)
            {
                bool isChecked = bool.Parse(sourceGrid.Rows[index].Cells[StringResources.ws(-1021181885)].FormattedValue.ToString());
                // The row filter is the same: checked, and selected unless copyMode is 2.
                if (sourceGrid.Rows[index].Selected || copyMode == 2)
                {
                    if (isChecked)
                    {
                        timeText = sourceGrid.Rows[index].Cells[StringResources.ws(-1021138129)].FormattedValue.ToString();
                        if (tpv.fce.IsDouble(timeText))
                        {
                            unitTime = unitTime + (double.Parse(timeText) / timeDivisor);
                        }

                        rowCount = int.Parse(sourceGrid.Rows[index].Cells[StringResources.ws(-1021138113)].FormattedValue.ToString());
                        // Each row adds its count, a separator, two cells joined by a separator,
                        // and the ws(-1021135160) suffix.
                        operationText = operationText + rowCount.ToString() + StringResources.ws(-1021137630) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021135196)].FormattedValue.ToString() + StringResources.ws(-1021155962) + sourceGrid.Rows[index].Cells[StringResources.ws(-1021135147)].FormattedValue.ToString() + StringResources.ws(-1021135160);
                        errorText = errorText + sourceGrid.Rows[index].Cells[StringResources.ws(-1021169532)].FormattedValue.ToString() + StringResources.ws(-1021177467);
                        processedRows++;
                    }
                }
            }

            #endregion
            #region Zapis pasu svisly proud

            #region Kontrola vybraného řádku v Datagridview
            // No contributing row means a message and an early return.
            if (processedRows == 0)
            {
                MessageBox.Show(StringResources.ws(-1021137574), StringResources.ws(-1021173742), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            #endregion
            #region Zápis do GRIDVIEW - Jednotlive pasy
            // Both texts are trimmed of their last two characters, where the final row's suffix
            // was appended, before the row is created.
            if (operationText.Length > 0)
            {
                operationText = operationText.Substring(0, operationText.Length - 2);
            }

            if (errorText.Length > 0)
            {
                errorText = errorText.Substring(0, errorText.Length - 2);
            }

            var timeLabel = (Label)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021140615), true));
            if (tpv.fce.IsDouble(timeLabel.Text))
            {
                weldTime = double.Parse(timeLabel.Text) / timeDivisor;
            }

            // Here the texts and weld time are prepared before the target row is created. The
            // summing branches above create it before those steps, but the written values are the
            // same.
            if (insertIndex == -1) // Pokud nemam radek
            {
                dataGrid.Rows.Add();
                insertIndex = dataGrid.Rows.Count - 1;
            }
            else // Pokud mám vložit radek
            {
                dataGrid.Rows.Insert(insertIndex, new object[] { });
            }

            #region Hodnoty
            dataGrid[priceColumn.Name, insertIndex].Value = GetMaximumPriceUpTo(insertIndex).ToString(); // pozic
            dataGrid[operationTextColumn.Name, insertIndex].Value = operationText;  // Operace
            dataGrid[tacColumn.Name, insertIndex].Value = unitTime; // Minuty
            if (weldTime != 0) // pokud mám určen čas svaření
            {
                dataGrid[tbcColumn.Name, insertIndex].Value = weldTime; // Vyrobni doba
            }

            dataGrid[countColumn.Name, insertIndex].Value = totalCount; // Pocet

            dataGrid[noteColumn.Name, insertIndex].Value = StringResources.ws(-1021178945);

            dataGrid[dvIdColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021172480)].ToString();
            dataGrid[codeColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021172445)].ToString();

            if (rateTable.Rows[0][StringResources.ws(-1021171043)].ToString().ToUpper() == StringResources.ws(-1021164952)) // Pokud se nenajde nazev prace ulozi se nazev polozky kalkulace
            {
                dataGrid[unitColumn.Name, insertIndex].Value = categoryBox.Text;
            }
            else // Jinak se uloz nazev práce
            {
                dataGrid[unitColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021171043)].ToString();
            }

            dataGrid[rateColumn.Name, insertIndex].Value = double.Parse(rateTable.Rows[0][StringResources.ws(-1021178961)].ToString()); // Hodinová sazba
            // The cost uses the same formula as the other summing branches, with totalCount from
            // the NumericUpDown.
            dataGrid[costColumn.Name, insertIndex].Value = ((tpv.fce.IsInteger2(dataGrid[countColumn.Name, insertIndex].Value, 0) * tpv.fce.IsDouble2(dataGrid[tacColumn.Name, insertIndex].Value, 0.0) + tpv.fce.IsDouble2(dataGrid[tbcColumn.Name, insertIndex].Value, 0.0)) / ((categoryBox.SelectedIndex == 0) ? 60 : 1) * tpv.fce.IsDouble2(dataGrid[rateColumn.Name, insertIndex].Value, 0.0)); // cena
            dataGrid[noteColumn2.Name, insertIndex].Value = errorText; // Chybova miska
            #endregion
            SelectRow(insertIndex); // fce pro vybrani radek v DataGrid

            #endregion
            #endregion
            return;
        }
        #endregion
        #region Ohýbaný vycnívající profily

        else if ((row.DataGridView.Tag.ToString() == (StringResources.ws(-1021140669))) || (row.DataGridView.Tag.ToString() == (StringResources.ws(-1021138876))))
        {
            // This branch works only on the passed row and shows no dialog, so askCopyMode and
            // copyMode play no part in it.
            DataGridViewRow rowCopy = row.Clone() as DataGridViewRow;
            rowCopy.MinimumHeight = 22;
            // The same timeDivisor rule applies, and the cost below divides by 60 for index 0.
            int timeDivisor = (categoryBox.SelectedIndex == 1) ? 60 : 1; // vybrana jednotka minuty nebo vteriny
            form = row.DataGridView.FindForm();
            #region Zjištění času svaření
            MyComboBox materialBox;
            double weldTime;
            // The material combo box supplies the value bound under ws(-1021178433) in the query.
            materialBox = (TpvControls.MyComboBox)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021140663), true));
            weldTime = 0;
            // Any exception while finding or parsing the time label is swallowed, and weldTime
            // stays 0, so no tbc value is written.
            try
            {
                var timeLabel = (Label)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021140615), true));
                if (tpv.fce.IsDouble(timeLabel.Text))
                {
                    weldTime = double.Parse(timeLabel.Text) / timeDivisor;
                }
            }
            catch
            {
            }
            #endregion
            #region Z jake polozky se má vybrat kalkulace
            // The item id comes from a different named control than in the summing branches, and
            // its SelectedValue must parse as an int.
            var itemBox = (ComboBox)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021139310), true));
            int itemId = int.Parse(itemBox.SelectedValue.ToString());
            #endregion

            var query = new tpv.AdoSQLite();
            string queryText = StringResources.ws(-1021135116);
            query.SetQuery = queryText;
            query.AddParameter(StringResources.ws(-1021139665), itemId);
            query.AddParameter(StringResources.ws(-1021139621), StringResources.ws(-1021169410));
            query.AddParameter(StringResources.ws(-1021139647), StringResources.ws(-1021139633));
            query.AddParameter(StringResources.ws(-1021139593), StringResources.ws(-1021179940));
            query.AddParameter(StringResources.ws(-1021139587), StringResources.ws(-1021178934));
            query.AddParameter(StringResources.ws(-1021171847), CalculationName);
            query.AddParameter(StringResources.ws(-1021178433), materialBox.SelectedValue);

            // The query returns a DataSet. Each table's position picks which time column of the
            // source row is used and how the description is changed.
            DataSet rateSet = query.ReturnDataSet();

            // Tables are walked from last to first. Each new row is inserted at the same
            // insertIndex and pushes the previous one down, so the rows end up in table order.
            // Example with insertIndex 7 and three tables: table 2 goes to 7, table 1 goes to 7
            // and pushes it to 8, and table 0 ends at 7.
            for (int tableIndex = rateSet.Tables.Count - 1; tableIndex >= 0; tableIndex--) // Pres vsechny tabulky
            {
                DataTable rateTable = rateSet.Tables[tableIndex];

                string timeColumnName = string.Empty;
                // The description and count are read again from the source row on each pass, so
                // the replacements of one table do not carry into the next.
                string operationText = row.Cells[StringResources.ws(-1021138161)].FormattedValue.ToString();
                string countText = row.Cells[StringResources.ws(-1021138113)].FormattedValue.ToString();
                // The count is the divisor for the per-unit time, and it must parse as an int,
                // else int.Parse throws.
                int rowCount = int.Parse(countText);

                // The first table drops the ws(-1021138087) marker, puts the item name in front
                // and adds one more cell of the row at the end.
                if (tableIndex == 0)
                {
                    timeColumnName = StringResources.ws(-1021138129);
                    ComboBox nameBox;
                    nameBox = (TpvControls.MyComboBox)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021139310), true));
                    string itemName = nameBox.Text;

                    operationText = operationText.Replace(StringResources.ws(-1021138087), string.Empty);
                    operationText = itemName + StringResources.ws(-1021155962) + operationText;
                    operationText = operationText + StringResources.ws(-1021177467) + row.Cells[StringResources.ws(-1021138102)].FormattedValue.ToString();
                }
                else if (tableIndex == 1)
                {
                    timeColumnName = StringResources.ws(-1021138052);
                    // Tables 1 and 2 swap the marker for their own text, while tables 3 and 4
                    // remove it.
                    operationText = operationText.Replace(StringResources.ws(-1021138087), StringResources.ws(-1021138797));
                }
                else if (tableIndex == 2)
                {
                    timeColumnName = StringResources.ws(-1021138816);
                    operationText = operationText.Replace(StringResources.ws(-1021138087), StringResources.ws(-1021138761));
                }
                else if (tableIndex == 3)
                {
                    timeColumnName = StringResources.ws(-1021138780);
                    operationText = operationText.Replace(StringResources.ws(-1021138087), string.Empty);
                }
                else if (tableIndex == 4)
                {
                    timeColumnName = StringResources.ws(-1021138728);
                    operationText = operationText.Replace(StringResources.ws(-1021138087), string.Empty);
                }

                // A table position with no case above leaves timeColumnName empty. The cell lookup
                // then throws inside the try, unitTime stays 0, and that table adds no row.
                double unitTime = 0;
                try
                {
                    string timeText = row.Cells[timeColumnName].FormattedValue.ToString();
                    if (tpv.fce.IsDouble(timeText))
                    {
                        // The time is divided by timeDivisor and then by the row count, except for
                        // table 4. Example: 120 with divisor 60 and count 4 gives 2, then 0.5.
                        unitTime = double.Parse(timeText) / timeDivisor;
                        if (tableIndex != 4)
                        {
                            unitTime = unitTime / rowCount;
                        }
                    }
                }
                catch
                {
                }

                // Only a positive time creates a row, so tables whose time cell is empty,
                // non-numeric or zero are skipped.
                if (unitTime > 0)
                {
                    #region Přidání do výsledků

                    // When tpv.App.bCopyToEnd is set, every row is appended. The tables are then
                    // added in the reverse order of the loop, last table first.
                    if (insertIndex == -1 || tpv.App.bCopyToEnd) // Pokud nemam radek
                    {
                        dataGrid.Rows.Add();
                        insertIndex = dataGrid.Rows.Count - 1;
                    }
                    else // Pokud mám vložit radek
                    {
                        dataGrid.Rows.Insert(insertIndex, new object[] { });
                    }

                    #region Výsledný gridview

                    if (weldTime != 0)
                    {
                        // The weld time from the label is written before the cost is computed, so
                        // it enters the cost as tbc.
                        dataGrid[tbcColumn.Name, insertIndex].Value = weldTime; // Vyrobni doba u jedne jednotky
                    }

                    dataGrid[priceColumn.Name, insertIndex].Value = GetMaximumPriceUpTo(insertIndex).ToString(); // pozic
                    dataGrid[operationTextColumn.Name, insertIndex].Value = operationText; // Operace
                    dataGrid[tacColumn.Name, insertIndex].Value = unitTime; // Minuty
                    // The count is copied as the source cell's text, and the cost formula reads it
                    // back from the cell.
                    dataGrid[countColumn.Name, insertIndex].Value = row.Cells[StringResources.ws(-1021138113)].FormattedValue.ToString(); // Pocet
                    // Unlike the summing branches, the note comes from the current table's own
                    // first row.
                    dataGrid[noteColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021140879)].ToString();
                    dataGrid[dvIdColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021172480)].ToString();
                    dataGrid[codeColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021172445)].ToString();
                    if (rateTable.Rows[0][StringResources.ws(-1021171043)].ToString().ToUpper() == StringResources.ws(-1021164952)) // Pokud se nenajde nazev prace ulozi se nazev polozky kalkulace
                    {
                        dataGrid[unitColumn.Name, insertIndex].Value = categoryBox.Text;
                    }
                    else // Jinak se uloz nazev práce
                    {
                        dataGrid[unitColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021171043)].ToString(); // Prace
                    }
                    dataGrid[rateColumn.Name, insertIndex].Value = double.Parse(rateTable.Rows[0][StringResources.ws(-1021178961)].ToString());
                    dataGrid[costColumn.Name, insertIndex].Value = ((tpv.fce.IsInteger2(dataGrid[countColumn.Name, insertIndex].Value, 0) * tpv.fce.IsDouble2(dataGrid[tacColumn.Name, insertIndex].Value, 0.0) + tpv.fce.IsDouble2(dataGrid[tbcColumn.Name, insertIndex].Value, 0.0)) / ((categoryBox.SelectedIndex == 0) ? 60 : 1) * tpv.fce.IsDouble2(dataGrid[rateColumn.Name, insertIndex].Value, 0.0)); // cena
                    dataGrid[noteColumn2.Name, insertIndex].Value = row.Cells[StringResources.ws(-1021169532)].FormattedValue.ToString(); // Chybova miska
                    // Setting Selected marks the new row without clearing the selection of earlier
                    // rows.
                    dataGrid.Rows[insertIndex].Selected = true; // Označí přidaný řádek
                    #endregion

                    #endregion
                }
            }
            #region Oznaceni radku v Datagridview

            // SelectRow is called even when no table produced a row. insertIndex then still holds
            // the caller's value, which may be -1.
            SelectRow(insertIndex); // fce pro vybrani radek v DataGrid
            #endregion
            return;
        }
        #endregion
        #region Svařování na Lindapteru

        else if (row.DataGridView.Tag.ToString() == (StringResources.ws(-1021139605)) || (row.DataGridView.Tag.ToString() == (StringResources.ws(-1021138829))))
        {
            // This branch mirrors the previous one for its two tags, with one table fewer and a
            // different item control and query.
            DataGridViewRow rowCopy = row.Clone() as DataGridViewRow;
            rowCopy.MinimumHeight = 22;
            int timeDivisor = (categoryBox.SelectedIndex == 1) ? 60 : 1; // vybrana jednotka minuty nebo vteriny
            form = row.DataGridView.FindForm();
            #region Zjištění času svaření
            MyComboBox materialBox;
            double weldTime;
            // The material combo box again supplies the ws(-1021178433) parameter.
            materialBox = (TpvControls.MyComboBox)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021140663), true));
            weldTime = 0;
            // Any exception while reading the time label is swallowed, and weldTime stays 0.
            try
            {
                var timeLabel = (Label)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021140615), true));
                if (tpv.fce.IsDouble(timeLabel.Text))
                {
                    weldTime = double.Parse(timeLabel.Text) / timeDivisor;
                }
            }
            catch
            {
            }
            #endregion
            #region Z jake polozky se má vybrat kalkulace
            // The item id comes from yet another named control and must parse as an int.
            var itemBox = (ComboBox)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021138282), true));
            int itemId = int.Parse(itemBox.SelectedValue.ToString());
            #endregion
            // This query binds six parameters and returns one table per time column, handled in
            // reverse like the branch above.
            var query = new tpv.AdoSQLite();
            string queryText = StringResources.ws(-1021135636);
            query.SetQuery = queryText;
            query.AddParameter(StringResources.ws(-1021138175), itemId);
            query.AddParameter(StringResources.ws(-1021139621), StringResources.ws(-1021169410));
            query.AddParameter(StringResources.ws(-1021139593), StringResources.ws(-1021179940));
            query.AddParameter(StringResources.ws(-1021139587), StringResources.ws(-1021178934));
            query.AddParameter(StringResources.ws(-1021171847), CalculationName);
            query.AddParameter(StringResources.ws(-1021178433), materialBox.SelectedValue);

            DataSet rateSet = query.ReturnDataSet();

            // Iterating from the last table keeps the inserted rows in table order at insertIndex,
            // as traced in the branch above.
            for (int tableIndex = rateSet.Tables.Count - 1; tableIndex >= 0; tableIndex--) // Pres vsechny tabulky
            {
                DataTable rateTable = rateSet.Tables[tableIndex];

                string timeColumnName = string.Empty;
                string operationText = row.Cells[StringResources.ws(-1021138161)].FormattedValue.ToString();
                string sizeText = row.Cells[StringResources.ws(-1021138702)].FormattedValue.ToString();
                // The size cell is appended to the description with a separator before any
                // table-specific change.
                operationText = operationText + StringResources.ws(-1021138718) + sizeText;
                int rowCount = int.Parse(row.Cells[StringResources.ws(-1021138113)].FormattedValue.ToString());

                // For the first table, the time column depends on which of the two tags matched,
                // and the item name is added at the end.
                if (tableIndex == 0)
                {
                    if (row.DataGridView.Tag.ToString() == (StringResources.ws(-1021139605)))
                    {
                        timeColumnName = StringResources.ws(-1021138710);
                    }
                    else
                    {
                        timeColumnName = StringResources.ws(-1021138129);
                    }

                    ComboBox nameBox;
                    nameBox = (TpvControls.MyComboBox)ArrayHelpers.FirstElement(form.Controls.Find(StringResources.ws(-1021138282), true));
                    string itemName = nameBox.Text;

                    operationText = operationText.Replace(StringResources.ws(-1021138917), StringResources.ws(-1021138939));
                    operationText = operationText + StringResources.ws(-1021138884) + itemName;
                }
                else if (tableIndex == 1)
                {
                    timeColumnName = StringResources.ws(-1021138052);
                    // Table 1 swaps the ws(-1021138917) marker for its own text, while tables 2
                    // and 3 remove it.
                    operationText = operationText.Replace(StringResources.ws(-1021138917), StringResources.ws(-1021138797));
                }
                else if (tableIndex == 2)
                {
                    timeColumnName = StringResources.ws(-1021138780);
                    operationText = operationText.Replace(StringResources.ws(-1021138917), string.Empty);
                }
                else if (tableIndex == 3)
                {
                    timeColumnName = StringResources.ws(-1021138728);
                    operationText = operationText.Replace(StringResources.ws(-1021138917), string.Empty);
                }

                // A table position beyond 3 leaves the column name empty, the lookup throws inside
                // the try, and no row is added for it.
                double unitTime = 0;
                try
                {
                    string timeText = row.Cells[timeColumnName].FormattedValue.ToString();
                    if (tpv.fce.IsDouble(timeText))
                    {
                        unitTime = double.Parse(timeText) / timeDivisor;
                        // Only table 3's time stays undivided by the row count. For the others, 90
                        // with divisor 1 and count 3 gives 30.
                        if (tableIndex != 3)
                        {
                            unitTime = unitTime / rowCount;
                        }
                    }
                }
                catch
                {
                }

                if (unitTime > 0)
                {
                    #region Přidání do výsledků

                    // The placement rule is the same as above: append when no index was given or
                    // bCopyToEnd is set, otherwise insert at the same index.
                    if (insertIndex == -1 || tpv.App.bCopyToEnd) // Pokud nemam radek
                    {
                        dataGrid.Rows.Add();
                        insertIndex = dataGrid.Rows.Count - 1;
                    }
                    else // Pokud mám vložit radek
                    {
                        dataGrid.Rows.Insert(insertIndex, new object[] { });
                    }

                    #region Výsledný gridview
                    if (weldTime != 0)
                    {
                        dataGrid[tbcColumn.Name, insertIndex].Value = weldTime; // Vyrobni doba u jedne jednotky
                    }

                    dataGrid[priceColumn.Name, insertIndex].Value = GetMaximumPriceUpTo(insertIndex).ToString(); // pozic
                    dataGrid[operationTextColumn.Name, insertIndex].Value = operationText; // Operace
                    dataGrid[tacColumn.Name, insertIndex].Value = unitTime; // Minuty
                    dataGrid[countColumn.Name, insertIndex].Value = row.Cells[StringResources.ws(-1021138113)].FormattedValue.ToString(); // Pocet
                    // The note comes from the current table's first row, so an empty table throws
                    // here, after its row has been added.
                    dataGrid[noteColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021140879)].ToString();
                    dataGrid[dvIdColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021172480)].ToString();
                    dataGrid[codeColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021172445)].ToString();
                    if (rateTable.Rows[0][StringResources.ws(-1021171043)].ToString().ToUpper() == StringResources.ws(-1021164952)) // Pokud se nenajde nazev prace ulozi se nazev polozky kalkulace
                    {
                        dataGrid[unitColumn.Name, insertIndex].Value = categoryBox.Text;
                    }
                    else // Jinak se uloz nazev práce
                    {
                        dataGrid[unitColumn.Name, insertIndex].Value = rateTable.Rows[0][StringResources.ws(-1021171043)].ToString(); // Prace
                    }
                    dataGrid[rateColumn.Name, insertIndex].Value = double.Parse(rateTable.Rows[0][StringResources.ws(-1021178961)].ToString());
                    // Example with index 0: count 2, tac 30, tbc 15 and rate 300 give (2 × 30 +
                    // 15) / 60 × 300 = 375.
                    dataGrid[costColumn.Name, insertIndex].Value = ((tpv.fce.IsInteger2(dataGrid[countColumn.Name, insertIndex].Value, 0) * tpv.fce.IsDouble2(dataGrid[tacColumn.Name, insertIndex].Value, 0.0) + tpv.fce.IsDouble2(dataGrid[tbcColumn.Name, insertIndex].Value, 0.0)) / ((categoryBox.SelectedIndex == 0) ? 60 : 1) * tpv.fce.IsDouble2(dataGrid[rateColumn.Name, insertIndex].Value, 0.0)); // cena
                    dataGrid[noteColumn2.Name, insertIndex].Value = row.Cells[StringResources.ws(-1021169532)].FormattedValue.ToString(); // Chybova miska
                    #endregion

                    // Selection happens inside the loop here, once per added row. When no table
                    // produces a positive time, SelectRow is not called at all.
                    SelectRow(insertIndex); // fce pro vybrani radek v DataGrid
                    #endregion
                }
            }
        }

        #endregion
    }

    #endregion

    #endregion
}
