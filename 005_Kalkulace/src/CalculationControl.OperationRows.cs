using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using tpv;
using TpvControls;

public sealed partial class CalculationControl : UserControl
{
    /// <summary>
    /// hasChanges is set to true by each method in this file that writes rows. Callers can read it
    /// to learn that the operation grid differs from its saved state, and SetChanged lets them
    /// clear it after saving.
    /// </summary>
    public bool IsChanged() {
        return this.hasChanges;
    }
    public void SetChanged(bool value) {
        this.hasChanges = value;
    }
    /// <summary>
    /// HitTest reports a RowIndex of -1 when the pointer is on a header or on empty space. In that
    /// case pageIndex holds -1 rather than the last row clicked.
    /// </summary>
    internal void OnGridMouseDown(object sender, MouseEventArgs e) {
        this.pageIndex = this.dataGrid.HitTest(e.X, e.Y).RowIndex;
    }
    /// <summary>
    /// Copies data from a row of another grid into dataGrid at index i, or at the end when i is -1.
    /// The source grid's Tag picks the path. "zz" and "StojDelkaProud" look up records in the Ukony
    /// table and expand each source row into several time rows. Any other Tag builds rows from a
    /// clsUkony loaded for the form. With onlySelected and a source grid of more than one row, a
    /// CopyOptionsForm is shown first, and cancelling it leaves dataGrid untouched.
    /// </summary>
    public void AddOperationRows(DataGridViewRow sourceRow, int i, bool onlySelected) {
        DataGridViewRow drow = default(DataGridViewRow);
        Form Forma = null;
        String DString = sourceRow.DataGridView.Tag.ToString();

        int Mode = 2; // 1 vložit, 2 přidat

        if (DString == "zz")
        {
            bool All = true;

            // A source grid with a single row skips the dialog and copies only sourceRow.
            // Otherwise the bm choice decides whether every checked row is copied instead.
            if (onlySelected)
            {
                DataGridView Dg = sourceRow.DataGridView;
                if (Dg.Rows.Count > 1)
                {
                    CopyOptionsForm Konfig = new CopyOptionsForm(DString);
                    Konfig.StartPosition = FormStartPosition.CenterParent;
                    if (Konfig.ShowDialog() == DialogResult.OK)
                    {
                        All = Konfig.bm.Checked;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    All = false;
                }
            }

            drow = (DataGridViewRow)sourceRow.Clone();
            drow.MinimumHeight = 22;

            int nasobitel;
            // Category index 1 makes nasobitel 60, so times from the source grid are divided by 60
            // before they enter this grid. For example, a Napin label of 120 gives NapinStav 2.
            // Any other index leaves the values as they are.
            if (categoryBox.SelectedIndex == 1)
                nasobitel = 60;
            else
                nasobitel = 1;

            Forma = sourceRow.DataGridView.FindForm();

            MyComboBox Meritko = (MyComboBox)ArrayHelpers.FirstElement(Forma.Controls.Find("Meritko", true));
            double NapinStav = 0;
            // A missing Napin label or a failed parse is swallowed here. NapinStav then stays 0,
            // and no TBC is written for the first generated row.
            try
            {
                Label lnapin = (Label)ArrayHelpers.FirstElement(Forma.Controls.Find("Napin", true));
                if (fce.IsDouble(lnapin.Text))
                {
                    NapinStav = double.Parse(lnapin.Text) / nasobitel;
                }
            }
            catch { }
            ComboBox cbStoly = (ComboBox)ArrayHelpers.FirstElement(Forma.Controls.Find("cbStoly", true));
            // The table combo value holds several parts separated by '|', and only the first is
            // used as the idMEC key; a value of "7|x" gives 7. int.Parse throws if that part is
            // not a whole number.
            string[] split = cbStoly.SelectedValue.ToString().Split(new Char[] { '|' });
            int idMERec = int.Parse(split[0]);
            AdoSQLite Odernac = new AdoSQLite();

            string Query = "select * from Ukony "; Query += " where idMEC = @idMEC and Ukon = 1";
            // With a number above 0 in the scale combo the operations of that scale are taken, else those
            // of no scale.
            if (fce.IsDouble2(Meritko.SelectedValue, 0) > 0) Query += " and ID_Mer=@ID_Mer"; else Query += " and ID_Mer is null";

            Odernac.SetQuery = Query;
            Odernac.AddParameter("@idMEC", idMERec);
            Odernac.AddParameter("@Ukon", "True");
            Odernac.AddParameter("@Pruba", "Odernac");
            Odernac.AddParameter("@IEV", 0);
            Odernac.AddParameter(StringResources.ws(-1021139587), StringResources.ws(-1021178934));
            Odernac.AddParameter("@Typ", CalculationName);
            Odernac.AddParameter("@ID_Mer", Meritko.SelectedValue);
            DataSet ds = Odernac.ReturnDataSet();

            // When only sourceRow is copied, its rows go to index i. Otherwise each source row
            // whose OdernacSel cell formats as True is expanded in turn, and each call again
            // targets index i. With i above -1, the groups of later source rows therefore end up
            // above those of earlier ones.
            if (!All)
                AddRowsFromDataSet((frmBase)Forma, ds, -1, i, sourceRow, true, false, nasobitel, NapinStav);
            else
            {
                DataGridView Dg = sourceRow.DataGridView;

                for (int j = 0; j < Dg.Rows.Count; j++)
                {
                    // bool.Parse accepts only True or False text, so a selection cell that formats
                    // to anything else throws here.
                    bool selected = bool.Parse(Dg.Rows[j].Cells["OdernacSel"].FormattedValue.ToString());
                    if (selected)
                    {
                        DataGridViewRow row = Dg.Rows[j];
                        AddRowsFromDataSet((frmBase)Forma, ds, j, i, row, true, false, nasobitel, NapinStav);
                    }
                }
            }

            // SelectRow receives the original i, not the index of the last row written.
            SelectRow(i);
            hasChanges = true;
        }
        else if (DString == "StojDelkaProud")
        {
            // Follows the same flow as the "zz" branch, with two differences. The table combo
            // value is parsed whole as the idMEC key, and the rows are built by
            // AddRowsFromDataSetWithTag, which also reads the PredmetOd2 cell.
            bool All = true;

            if (onlySelected)
            {
                DataGridView Dg = sourceRow.DataGridView;
                if (Dg.Rows.Count > 1)
                {
                    CopyOptionsForm Konfig = new CopyOptionsForm(DString);
                    Konfig.StartPosition = FormStartPosition.CenterParent;
                    if (Konfig.ShowDialog() == DialogResult.OK)
                    {
                        All = Konfig.bm.Checked;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    All = false;
                }
            }

            drow = (DataGridViewRow)sourceRow.Clone();
            drow.MinimumHeight = 22;

            int nasobitel;
            if (categoryBox.SelectedIndex == 1)
                nasobitel = 60;
            else
                nasobitel = 1;

            Forma = sourceRow.DataGridView.FindForm();

            MyComboBox Meritko = (MyComboBox)ArrayHelpers.FirstElement(Forma.Controls.Find("Meritko", true));
            double NapinStav = 0;
            try
            {
                Label lnapin = (Label)ArrayHelpers.FirstElement(Forma.Controls.Find("Napin", true));
                if (fce.IsDouble(lnapin.Text))
                {
                    NapinStav = double.Parse(lnapin.Text) / nasobitel;
                }
            }
            catch { }
            ComboBox cbStoly = (ComboBox)ArrayHelpers.FirstElement(Forma.Controls.Find("cbStoly", true));
            // Here the whole combo value must be a whole number, so a value containing '|' parts
            // makes int.Parse throw.
            int idMERec = int.Parse(cbStoly.SelectedValue.ToString());
            AdoSQLite Odernac = new AdoSQLite();

            string Query = "select * from Ukony ";
            Query += " where idMEC = @idMEC and Ukon = 1";
            if (fce.IsDouble2(Meritko.SelectedValue, 0) > 0) Query += " and ID_Mer=@ID_Mer"; else Query += " and ID_Mer is null";

            Odernac.SetQuery = Query;
            Odernac.AddParameter("@idMEC", idMERec);
            Odernac.AddParameter("@Ukon", "True");
            Odernac.AddParameter("@IEV", 0);
            Odernac.AddParameter(StringResources.ws(-1021139587), StringResources.ws(-1021178934));
            Odernac.AddParameter("@Typ", CalculationName);
            Odernac.AddParameter("@ID_Mer", Meritko.SelectedValue);
            DataSet ds = Odernac.ReturnDataSet();

            if (!All)
                AddRowsFromDataSetWithTag((frmBase)Forma, ds, -1, i, sourceRow, true, false, nasobitel, NapinStav);
            else
            {
                DataGridView Dg = sourceRow.DataGridView;

                for (int j = 0; j < Dg.Rows.Count; j++)
                {
                    bool selected = bool.Parse(Dg.Rows[j].Cells["OdernacSel"].FormattedValue.ToString());
                    if (selected)
                    {
                        DataGridViewRow row = Dg.Rows[j];
                        AddRowsFromDataSetWithTag((frmBase)Forma, ds, j, i, row, true, false, nasobitel, NapinStav);
                    }
                }
            }

            SelectRow(i);
            hasChanges = true;
        }
        else
        {
            DataGridView Dg = sourceRow.DataGridView;
            CopyOptionsForm Chtene = null;
            // Without the dialog, Mode keeps its default of 2. With it, bk chooses 1, bl chooses
            // 2, and neither chooses 3, which adds a machine row followed by one row per listed
            // operation.
            if (onlySelected && Dg.Rows.Count > 1)
            {
                Chtene = new CopyOptionsForm(string.Empty);
                Chtene.StartPosition = FormStartPosition.CenterParent;
                DialogResult res = Chtene.ShowDialog();
                if (res != DialogResult.OK) return;

                if (Chtene.bk.Checked) { Mode = 1; }
                else if (Chtene.bl.Checked) { Mode = 2; }
                else Mode = 3;
            }

            drow = (DataGridViewRow)sourceRow.Clone();
            drow.MinimumHeight = 22;

            Forma = sourceRow.DataGridView.FindForm();

            clsUkony Uk = new clsUkony();
            // Uk is loaded from the form, the calculation name and the category combo before any
            // row is written. Every mode below reads its values from it.
            Uk.NactiDataProDragDrop((frmBase)Forma, CalculationName, categoryBox);

            // An i of -1 appends a row and rewrites i to the new last index, so the filling code
            // below always addresses a real row.
            if (i == -1)
            {
                dataGrid.Rows.Add();
                i = dataGrid.Rows.Count - 1;
            }
            else
            {
                dataGrid.Rows.Insert(i);
            }

            if (Mode == 1)
            {
                FillOperationRow((frmBase)Forma, -1, i, Uk, sourceRow, true, true);
            }
            else if (Mode == 2)
            {
                dataGrid[priceColumn.Name, i].Value = GetMaximumPriceUpTo(i).ToString();
                dataGrid[countColumn.Name, i].Value = Uk.PocKs;
                dataGrid[operationTextColumn.Name, i].Value = Uk.TextOperace;
                dataGrid[tacColumn.Name, i].Value = Uk.TAC;
                // TBC is written only when it is positive, so a zero leaves the new row's cell as
                // it was.
                if (Uk.TBC > 0) dataGrid[tbcColumn.Name, i].Value = Uk.TBC;
                dataGrid[noteColumn.Name, i].Value = "zakl";
                dataGrid[dvIdColumn.Name, i].Value = Uk.id_DV;
                dataGrid[codeColumn.Name, i].Value = Uk.kod_DV;
                dataGrid[xmlColumn.Name, i].Value = Uk.XML;
                dataGrid[unitColumn.Name, i].Value = Uk.jednotka;
                dataGrid[rateColumn.Name, i].Value = Uk.sazba;
                // The module id comes from the source grid's Tag through fce.TagToIdModulu. Only
                // this mode writes it.
                dataGrid[moduleIdColumn.Name, i].Value = fce.TagToIdModulu(DString);
                // Cost is (count × TAC + TBC), divided by 60 when category index 0 is selected,
                // then multiplied by the rate. Count 3, TAC 2, TBC 4 and rate 300 give (6 + 4) /
                // 60 × 300 = 50. With another category the same inputs give 3000.
                dataGrid[costColumn.Name, i].Value = (((fce.IsInteger2(dataGrid[countColumn.Name, i].Value, 0) * fce.IsDouble2(dataGrid[tacColumn.Name, i].Value, 0) + fce.IsDouble2(dataGrid[tbcColumn.Name, i].Value, 0))) / (categoryBox.SelectedIndex == 0 ? 60 : 1)) * fce.IsDouble2(dataGrid[rateColumn.Name, i].Value, 0);
            }
            else if (Mode == 3)
            {
                dataGrid[priceColumn.Name, i].Value = GetMaximumPriceUpTo(i).ToString();
                dataGrid[countColumn.Name, i].Value = Uk.PocKs;
                // The header row shows the machine text, and no TAC is written to it, so its cost
                // rests on the count, the TBC and the rate.
                dataGrid[operationTextColumn.Name, i].Value = Uk.stroj;
                if (Uk.TBC > 0) dataGrid[tbcColumn.Name, i].Value = Uk.TBC;
                dataGrid[noteColumn.Name, i].Value = "zakl";
                dataGrid[dvIdColumn.Name, i].Value = Uk.id_DV;
                dataGrid[codeColumn.Name, i].Value = Uk.kod_DV;
                dataGrid[unitColumn.Name, i].Value = Uk.jednotka;
                dataGrid[rateColumn.Name, i].Value = Uk.sazba;
                dataGrid[costColumn.Name, i].Value = (((fce.IsInteger2(dataGrid[countColumn.Name, i].Value, 0) * fce.IsDouble2(dataGrid[tacColumn.Name, i].Value, 0) + fce.IsDouble2(dataGrid[tbcColumn.Name, i].Value, 0))) / (categoryBox.SelectedIndex == 0 ? 60 : 1)) * fce.IsDouble2(dataGrid[rateColumn.Name, i].Value, 0);
                // Each following operation row is inserted just below the previous one, and
                // Uk.radky[j] names which operation of Uk fills it. bTbc is false, so these rows
                // get no TBC of their own.
                i++;
                for (int j = 0; j < Uk.pocUkonu; j++)
                {
                    dataGrid.Rows.Insert(i);
                    FillOperationRow((frmBase)Forma, Uk.radky[j], i, Uk, sourceRow, false, true);
                    i++;
                }
            }
            hasChanges = true;
        }


    }

    /// <summary>
    /// Fills the already existing row i0 of dataGrid from Uk. Parameter i chooses where the
    /// operation text, TAC and note come from: an index above -1 reads that operation from Uk,
    /// while -1 reads them from the source row dgr. Position, count, codes, unit and rate come from
    /// Uk in both cases. The cost is computed last, from the values just written.
    /// </summary>
    public void FillOperationRow(frmBase forma, int i, int i0, clsUkony Uk, DataGridViewRow dgr, bool bTbc, bool edit)
    {
        DataGridViewCell cb = dataGrid[priceColumn.Name, i0];
        double pozicePol = GetMaximumPriceUpTo(i0);
        cb.Value = pozicePol.ToString();
        dataGrid[countColumn.Name, i0].Value = Uk.PocKs;

        // Key holds the operation text and Value holds the TAC that go into the grid.
        KeyValuePair<string, double> Text = new KeyValuePair<string, double>();
        string poznam = string.Empty;
        if (i > -1)
        {
            Text = Uk.VratTextOperace2(forma, i);
            poznam = Uk.VratPoznamku(forma, i);
        }
        else
        {
            Text = Uk.VratTextOperace2(forma, dgr);
            poznam = Uk.VratPoznamku(forma, dgr);
        }

        dataGrid[operationTextColumn.Name, i0].Value = Text.Key;
        dataGrid[tacColumn.Name, i0].Value = Text.Value;

        // Mode 3 passes false here so that only its header row carries the TBC.
        if (bTbc)
            dataGrid[tbcColumn.Name, i0].Value = Uk.TBC;
        dataGrid[noteColumn.Name, i0].Value = "zakl";
        dataGrid[dvIdColumn.Name, i0].Value = Uk.id_DV;
        dataGrid[codeColumn.Name, i0].Value = Uk.kod_DV;
        dataGrid[noteColumn2.Name, i0].Value = poznam;

        dataGrid[unitColumn.Name, i0].Value = Uk.jednotka;
        dataGrid[rateColumn.Name, i0].Value = Uk.sazba;
        // The cost must be computed after count, TAC, TBC and rate are in place, because it reads
        // them back from the grid cells.
        dataGrid[costColumn.Name, i0].Value = (((fce.IsInteger2(dataGrid[countColumn.Name, i0].Value, 0) * fce.IsDouble2(dataGrid[tacColumn.Name, i0].Value, 0) + fce.IsDouble2(dataGrid[tbcColumn.Name, i0].Value, 0))) / (categoryBox.SelectedIndex == 0 ? 60 : 1)) * fce.IsDouble2(dataGrid[rateColumn.Name, i0].Value, 0);

        hasChanges = true;
    }

    /// <summary>
    /// Turns one source row into at most one grid row per table in ds. Each table index selects a
    /// time cell of dgr and a label for the text. The cell value, divided by nasobitel and, except
    /// for table 4, by the piece count, becomes the TAC. A row is written only when that TAC is
    /// above 0. Its module id, id, order, unit and rate come from the first row of that table.
    /// </summary>
    public void AddRowsFromDataSet(frmBase Forma, DataSet ds, int i, int i0, DataGridViewRow dgr, bool bTbc, bool edit, int nasobitel, double piePodnik)
    {
        // The loop runs from the last table down. Because each new row is inserted at the same i0,
        // it pushes the rows of higher tables down, so the rows read in table order 0, 1, 2 from
        // the top. When App.bCopyToEnd appends every row, they land in reverse table order
        // instead.
        for (int i1 = ds.Tables.Count - 1; i1 >= 0; i1--)
        {
            System.Data.DataTable dt = ds.Tables[i1];

            String DString = string.Empty;
            // x is rebuilt from the PredmetOd cell for every table, so the replacements below
            // never stack.
            string x = dgr.Cells["PredmetOd"].FormattedValue.ToString();
            int PocetKs = int.Parse(dgr.Cells["PocetKoleci"].FormattedValue.ToString());
            if (i1 == 0)
            {
                DString = "tac";
                string si = ((MyComboBox)ArrayHelpers.FirstElement(Forma.Controls.Find("cbStoly", true))).Text;
                // The table 0 text drops the placeholder, is prefixed with the table combo's text,
                // and is followed by another cell of dgr.
                x = x.Replace("StojX x Delka", string.Empty);
                x = si + " : " + x;
                x = x + StringResources.ws(-1021177467) + dgr.Cells[StringResources.ws(-1021138102)].FormattedValue.ToString();
            }
            else if (i1 == 1)
            {
                DString = "TAC_Presun";
                x = x.Replace("StojX x Delka", "Posun stolu délka");
            }
            else if (i1 == 2)
            {
                DString = "TAC_Ostati";
                x = x.Replace("StojX x Delka", "Práce v okolí stolu");
            }
            else if (i1 == 3)
            {
                DString = "Tbc";
                x = x.Replace("StojX x Delka", string.Empty);
            }
            else if (i1 == 4)
            {
                DString = "PlosnaKts";
                x = x.Replace("StojX x Delka", string.Empty);
            }

            // A cell reading 120, with nasobitel 60 and PocetKoleci 2, gives a TAC of 1; for table
            // 4 the same cell gives 2. A cell that is missing or not numeric leaves TAC at 0, so
            // that table adds no row.
            double TAC = 0;

            try
            {
                string test = dgr.Cells[DString].FormattedValue.ToString();
                if (fce.IsDouble(test))
                {
                    TAC = double.Parse(test) / nasobitel;
                    if (i1 != 4) //kts se dál nedělí
                        TAC /= PocetKs;
                }
            }
            catch { }

            if (TAC > 0)
            {
                // After appending, i0 is rewritten to the new index so that the cells below
                // address the new row.
                if (i0 == -1 || App.bCopyToEnd)
                {
                    dataGrid.Rows.Add();
                    i0 = dataGrid.Rows.Count - 1;
                }
                else
                {
                    dataGrid.Rows.Insert(i0);
                }

                // piePodnik is written before the cost so that the table 0 row's cost includes it
                // as TBC.
                if (piePodnik != 0)
                {
                    if (bTbc)
                    {
                        if (i1 == 0)
                            dataGrid[tbcColumn.Name, i0].Value = piePodnik;
                    }
                }

                dataGrid[priceColumn.Name, i0].Value = GetMaximumPriceUpTo(i0).ToString();
                dataGrid[operationTextColumn.Name, i0].Value = x;
                dataGrid[tacColumn.Name, i0].Value = TAC;
                dataGrid[countColumn.Name, i0].Value = dgr.Cells["PocetKoleci"].FormattedValue.ToString();
                // The note column receives the idModuly value from the table's first row.
                dataGrid[noteColumn.Name, i0].Value = dt.Rows[0]["idModuly"].ToString();
                dataGrid[dvIdColumn.Name, i0].Value = dt.Rows[0]["id"].ToString();
                dataGrid[codeColumn.Name, i0].Value = dt.Rows[0]["Poradi"].ToString();

                // A unit of H, in either letter case, is replaced by the category combo's text, so
                // the unit matches the time scale chosen there.
                if ((dt.Rows[0]["Jednotka"].ToString()).ToUpper() == "H")
                {
                    dataGrid[unitColumn.Name, i0].Value = categoryBox.Text;
                }
                else
                {
                    dataGrid[unitColumn.Name, i0].Value = dt.Rows[0]["Jednotka"].ToString();
                }
                // double.Parse throws if the Sazba field is not numeric text.
                dataGrid[rateColumn.Name, i0].Value = double.Parse(dt.Rows[0]["Sazba"].ToString());
                dataGrid[costColumn.Name, i0].Value = (((fce.IsInteger2(dataGrid[countColumn.Name, i0].Value, 0) * fce.IsDouble2(dataGrid[tacColumn.Name, i0].Value, 0) + fce.IsDouble2(dataGrid[tbcColumn.Name, i0].Value, 0))) / (categoryBox.SelectedIndex == 0 ? 60 : 1)) * fce.IsDouble2(dataGrid[rateColumn.Name, i0].Value, 0);
                dataGrid[noteColumn2.Name, i0].Value = dgr.Cells["Poznamka"].FormattedValue.ToString();
                dataGrid.Rows[i0].Selected = true;
            }
        }
        hasChanges = true;
    }

    /// <summary>
    /// Works like AddRowsFromDataSet but with one table index fewer. The text joins PredmetOd and
    /// PredmetOd2. Table 0 reads TAC_Presun when the source grid Tag is "StojDelkaProud" and tac
    /// otherwise, and table 3 is the one not divided by the piece count. Rows are written and
    /// ordered the same way, except that they are not marked as selected.
    /// </summary>
    public void AddRowsFromDataSetWithTag(frmBase Forma, DataSet ds, int i, int i0, DataGridViewRow dgr, bool bTbc, bool edit, int nasobitel, double piePodnik)
    {
        for (int i1 = ds.Tables.Count - 1; i1 >= 0; i1--)
        {
            System.Data.DataTable dt = ds.Tables[i1];

            String DString = string.Empty;
            string x = dgr.Cells["PredmetOd"].FormattedValue.ToString();
            string xTop = dgr.Cells["PredmetOd2"].FormattedValue.ToString();
            x += " " + xTop;

            int PocetKs = int.Parse(dgr.Cells["PocetKoleci"].FormattedValue.ToString());
            if (i1 == 0)
            {
                if (dgr.DataGridView.Tag.ToString() == "StojDelkaProud")
                {
                    DString = "TAC_Presun";
                }
                else
                {
                    DString = "tac";
                }
                string si = ((MyComboBox)ArrayHelpers.FirstElement(Forma.Controls.Find("cbStoly", true))).Text;
                x = x.Replace("MěděnáPásnice ZV", "Pásnice ZV");
                // The combo text follows the description here, where AddRowsFromDataSet puts it
                // first.
                x = x + " : " + si;
            }
            else if (i1 == 1)
            {
                DString = "TAC_Presun";
                x = x.Replace("MěděnáPásnice ZV", "Posun delky");
            }
            else if (i1 == 2)
            {
                DString = "Tbc";
                x = x.Replace("MěděnáPásnice ZV", string.Empty);
            }
            else if (i1 == 3)
            {
                DString = "PlosnaKts";
                x = x.Replace("MěděnáPásnice ZV", string.Empty);
            }
            double TAC = 0;

            try
            {
                // A cell reading 120, with nasobitel 1 and PocetKoleci 4, gives a TAC of 30, while
                // table 3 keeps 120. A missing or non-numeric cell leaves TAC at 0 and adds no
                // row.
                string test = dgr.Cells[DString].FormattedValue.ToString();
                if (fce.IsDouble(test))
                {
                    TAC = double.Parse(test) / nasobitel;
                    if (i1 != 3)
                        TAC /= PocetKs;
                }
            }
            catch { }

            if (TAC > 0)
            {
                if (i0 == -1 || App.bCopyToEnd)
                {
                    dataGrid.Rows.Add();
                    i0 = dataGrid.Rows.Count - 1;
                }
                else
                {
                    dataGrid.Rows.Insert(i0);
                }

                if (piePodnik != 0)
                {
                    if (bTbc)
                    {
                        if (i1 == 0)
                            dataGrid[tbcColumn.Name, i0].Value = piePodnik;
                    }
                }

                dataGrid[priceColumn.Name, i0].Value = GetMaximumPriceUpTo(i0).ToString();
                dataGrid[operationTextColumn.Name, i0].Value = x;
                dataGrid[tacColumn.Name, i0].Value = TAC;
                dataGrid[countColumn.Name, i0].Value = dgr.Cells["PocetKoleci"].FormattedValue.ToString();
                dataGrid[noteColumn.Name, i0].Value = dt.Rows[0]["idModuly"].ToString();
                dataGrid[dvIdColumn.Name, i0].Value = dt.Rows[0]["id"].ToString();
                dataGrid[codeColumn.Name, i0].Value = dt.Rows[0]["Poradi"].ToString();

                if ((dt.Rows[0]["Jednotka"].ToString()).ToUpper() == "H")
                {
                    dataGrid[unitColumn.Name, i0].Value = categoryBox.Text;
                }
                else
                {
                    dataGrid[unitColumn.Name, i0].Value = dt.Rows[0]["Jednotka"].ToString();
                }
                dataGrid[rateColumn.Name, i0].Value = double.Parse(dt.Rows[0]["Sazba"].ToString());
                dataGrid[costColumn.Name, i0].Value = (((fce.IsInteger2(dataGrid[countColumn.Name, i0].Value, 0) * fce.IsDouble2(dataGrid[tacColumn.Name, i0].Value, 0) + fce.IsDouble2(dataGrid[tbcColumn.Name, i0].Value, 0))) / (categoryBox.SelectedIndex == 0 ? 60 : 1)) * fce.IsDouble2(dataGrid[rateColumn.Name, i0].Value, 0);
                dataGrid[noteColumn2.Name, i0].Value = dgr.Cells["Poznamka"].FormattedValue.ToString();
            }
        }
        hasChanges = true;
    }
}
