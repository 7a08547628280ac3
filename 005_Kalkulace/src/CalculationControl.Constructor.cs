    /*
     * Gives the calculation grid its row behaviour. The constructor adds three icon columns at the
     * end of the grid and wires mouse and drag-and-drop handlers, so rows can be reordered or
     * copied within the grid, dragged to a grid on another calculation tab, or created from a
     * MyTextBox dragged from another form. MouseMove starts a drag from the row held in pageIndex.
     * DragOver picks Copy or Move from the Ctrl key. DragDrop then does one of three things: it
     * builds a new operation row from SQLite data and form controls, it passes rows from listed
     * source grids to AddOperationRows, or it copies and moves rows itself with index bookkeeping.
     * Last, the constructor mirrors the context menu's untagged items into cellMenuItem19's
     * submenu and stores CalculationName for the queries run at drop time.
     */
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using tpv;
    using TpvControls;

    public sealed partial class CalculationControl : UserControl
    {

        int sequenceNumber = 1;
        string lastValue = string.Empty;
        List<int> selectedRowIndexes = new List<int>();
        int headerColumnIndex = -1;
        string numberFormat = fce.GetFormat();
        /// <summary>
        /// Module name passed to fce.HlaskaPocRadku when rows are copied within this grid. The
        /// other checks build the same text inline from ModulyProg.
        /// </summary>
        string programName = ModulyProg.ModulyProgramu.Kalkulace.ToString();
        public string CalculationName = string.Empty;

        /// <summary>
        /// Inicializace tridy
        /// </summary>
        public CalculationControl(string CisloKalkulace)
        {
            // Everything below uses dataGrid, cellContextMenu and other component fields, so
            // InitializeComponent runs before any of it.
            InitializeComponent();

            //----------------- Pridani sloupcu obrazku ------------                               
            imageColumn = new DataGridViewImageColumn();
            imageColumn2 = new DataGridViewImageColumn();
            imageColumn3 = new DataGridViewImageColumn();

            // The three image columns get copy, move-up and move-down icons from ImageResources.
            // Their Names DgvKopie, DgvHore and DgvDole are what tells them apart, since all three
            // have empty headers.
            imageColumn.HeaderText = string.Empty;
            imageColumn.Image = (Image)ImageResources.CopyIcon();
            imageColumn.Name = "DgvKopie";
            imageColumn.Width = 25;
            //------
            imageColumn2.HeaderText = string.Empty;
            imageColumn2.Image = (Image)ImageResources.MoveUpIcon();
            imageColumn2.Name = "DgvHore";
            imageColumn2.Width = 25;
            //-----
            imageColumn3.HeaderText = string.Empty;
            imageColumn3.Image = (Image)ImageResources.MoveDownIcon();
            imageColumn3.Name = "DgvDole";
            imageColumn3.Width = 25;

            // Add the image column to the first DataGridView.
            dataGrid.Columns.Add(imageColumn);
            // They are added after the columns that already exist, so at this point they are the
            // last three columns. The MouseMove handler relies on that position to show the hand
            // cursor.
            dataGrid.Columns.Add(imageColumn2);
            dataGrid.Columns.Add(imageColumn3);
            //-----------------------------------------------------------

            //------------------ Serazeni pro pripad pokusu o razeni ------------
            fce.DisableDataGridViewSorting(dataGrid);
            //-------------------------------------------------------------------
            //-------- Povoleni prijmout prikaz pro drag and  Drop --------
            dataGrid.AllowDrop = true;
            // AllowDrop above is what makes the grid raise DragOver and DragDrop. MultiSelect lets
            // several rows carry Selected = true; the drop handler collects every selected row and
            // handles them together, and falls back to pageIndex when none is selected.
            dataGrid.MultiSelect = true;

            //Pokud tahame radek mimo rozsah gridu muzeme ho taham do jineho gridu crtl
            dataGrid.MouseMove += new MouseEventHandler((s0, e0) =>
            {
                // MouseEventArgs already gives client coordinates, so HitTest takes them directly.
                // Outside any cell ColumnIndex is -1, which gets the default cursor.
                DataGridView.HitTestInfo hit = dataGrid.HitTest(e0.X, e0.Y);
                int konec = dataGrid.Columns.Count - 1;
                // konec - 3 marks where the trailing icon columns start. Example: with 10 columns
                // konec is 9, so columns 7, 8 and 9 show the hand cursor and column 6 does not.
                if (hit.ColumnIndex > konec - 3)
                {
                    dataGrid.Cursor = Cursors.Hand;
                }
                else
                {
                    dataGrid.Cursor = Cursors.Default;
                }

                // Only a move with the left button held can start a drag; the cursor update above
                // runs on every move.
                if (e0.Button == MouseButtons.Left)
                {
                    /*
                    DataGridView.DoDragDrop
                    Inicializuje operace Drag-and-Drop.
                    allowedEffects - Jak se tahnuti data budou chovat slouzi pro ikconku mysi Drag-and-Drop

                    - Nastavenim na Copy - panel z ktereho presouvam data se nemeni (zkopiruje se do noveho radku v panelu)
                    - Nastavenim na Move ikona mysi Drag-and-Drop typ operace pozdeji presune data z jednoho gridu do druheho.
                    */
                    try
                    {
                        // The code assumes this control sits directly on a TabPage inside a
                        // TabControl. If it does not, the cast throws, or the null Parent does,
                        // and the catch below logs it, so no drag starts for this move. mainTabs
                        // is a field, and the drop handler later reassigns it from
                        // detailsTab.Parent.
                        TabPage tpf = (TabPage)Parent;
                        mainTabs = (TabControl)tpf.Parent;
                        // While a row is dragged over the main tab strip, the tab under the
                        // pointer is selected. This lets the drag reach a grid on another
                        // calculation's sheet. Mouse position is used because DragEventArgs gives
                        // screen coordinates. The strip gets this handler once, on the first drag
                        // (which also allows drops on it).
                        if (!mainTabs.AllowDrop)
                        {
                            mainTabs.DragOver += new DragEventHandler((s1, e1) =>
                            {
                                // The loop stops at the first tab whose rectangle contains the
                                // pointer, so at most one tab is selected per DragOver event.
                                Point screenPoint = mainTabs.PointToClient(Control.MousePosition);
                                for (int i = 0; i < mainTabs.TabCount; i++)
                                {
                                    if (mainTabs.GetTabRect(i).Contains(screenPoint))
                                    {
                                        mainTabs.SelectedIndex = i;
                                        break;
                                    }
                                }
                            });
                            mainTabs.AllowDrop = true;
                        }
                        if ((e0.Button & MouseButtons.Left) == MouseButtons.Left)
                        {
                            // pageIndex is the row that the drag carries. A negative value means
                            // there is no source row, so nothing is dragged.
                            if (this.pageIndex < 0)
                            {
                                return;
                            }

                            //------------- Tesni ------------
                            if (dataGrid.Rows.Count == 0)
                            {
                                // An empty grid has no row to drag.
                                return;
                            }
                            // No drag starts while the pointer is still over the source row, so a
                            // plain click or a small move inside the row leaves normal selection
                            // working. The drag begins once the pointer reaches another row or
                            // leaves the rows (RowIndex -1).
                            if (hit.RowIndex == this.pageIndex)
                            {
                                return;
                            }
                            //-----------------------------------

                            dataGrid.DoDragDrop(dataGrid.Rows[this.pageIndex], DragDropEffects.Copy | DragDropEffects.Move);
                        }

                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the casts or from DoDragDrop are logged through ErrToLog
                        // with a resource text and do not propagate out of the mouse event.
                        new ErrToLog(ex, StringResources.GetString(-1021173742), false);
                    }

                }


            });

            this.dataGrid.MouseDown += OnGridMouseDown;

            /* 
            DataGridView.DragOver
            Typ Drag and Drop pouzity pri presunovani radku mezi roznymi  gridy
            */
            dataGrid.DragOver += new DragEventHandler((s, e) =>
               {
                   //Pokud se drzi ctrl pri tahani
                   if ((e.KeyState & 8) == 8)
                   {
                       // Bit 8 of KeyState is the Ctrl key. The effect chosen here comes back to
                       // DragDrop as e.Effect, where the same-grid branch copies rows for Copy and
                       // reorders them otherwise.
                       e.Effect = DragDropEffects.Copy;
                   }
                   else
                   {
                       // Without Ctrl the effect is Move, so a plain drag inside the grid reorders
                       // rows.
                       e.Effect = DragDropEffects.Move;
                   }
               });


            /*
            Moznost prijmout prichozi informace od Drag and Drop 
            - radku gridu nebo textboxu s hodnotou operace

            Co se presunuje mezi radky
            */
            dataGrid.DragDrop += new DragEventHandler((s, e) =>
            {
                // hasChanges is set before any check, so it is already true when the handler
                // returns early, for example for an unknown payload or when HlaskaPocRadku returns
                // false.
                this.hasChanges = true;

                // e.X and e.Y are screen coordinates, so they are converted to grid client
                // coordinates before HitTest. A drop below the last row or on the header gives
                // RowIndex -1, which the branches below treat as appending at the end.
                Point p = dataGrid.PointToClient(new Point(e.X, e.Y));

                //Hledam index radku pod aktualni souradnici
                int indexRow = dataGrid.HitTest(p.X, p.Y).RowIndex;

                //Ziskam vsechny data predane pred drag and drop za predopkladu, ze jde o data ve formatu Rows
                DataGridViewRow rowSender1 = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;

                // f holds the form of a dragged MyTextBox. The lookups below search that form's
                // whole control tree by control name (Find with searchAllChildren true) and take
                // the first match.
                Form f = null;
                DataGridViewRow rowSender;
                // Two payloads are accepted: a DataGridViewRow, as started by a grid's MouseMove,
                // or a MyTextBox. Any other payload reaches the return after the textbox block and
                // leaves the grid unchanged.
                if (rowSender1 != null)
                {
                    rowSender = rowSender1;
                }
                else
                {

                    // The MyTextBox path builds one new operation row from SQLite data plus values
                    // read from the textbox's own form. The textbox's Tag selects between the
                    // groove-depth mode and the general mode.
                    MyTextBox txtbox = e.Data.GetData(typeof(MyTextBox)) as MyTextBox;
                    if (txtbox != null)
                    {
                        // When fce.HlaskaPocRadku returns false the drop is abandoned before a row
                        // is added. This path and the path for rows from other grids both pass 10.
                        if (!fce.HlaskaPocRadku(ModulyProg.ModulyProgramu.Kalkulace.ToString(), dataGrid, 10))
                        {
                            return;
                        }

                        //Je to MyTexBox napr hloubkadrazky ktery odtahnu
                        if (txtbox.Tag.ToString() == "hloubka_drazky")
                        {
                            //Ziskam formular ve kterem se nahchazime
                            f = txtbox.FindForm();
                            //Hloubkadrazkyd
                            string hloubkadrazky = (((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find(StringResources.GetString(-1021134144), true))).Text);
                            //Delka d
                            string delkad = (((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find("delkad", true))).Text);
                            //Rychlost
                            string co = (((MyComboBox)ArrayHelpers.FirstElement(f.Controls.Find("cburychlost", true))).Text);

                            // postup becomes the new row's tac value. A length that fce.IsDouble
                            // rejects leaves it at 0.
                            double postup = 0;

                            if (fce.IsDouble(delkad))
                            {
                                postup = double.Parse(delkad);
                            }

                            //Pokud je index -1 nebo se kopiruje na konec musim pridat radek do posledniho radku, jinak vkladam na index radku
                            if (indexRow == -1 || App.bCopyToEnd)
                            {
                                // The new row is appended when the drop missed all rows or
                                // App.bCopyToEnd is set. Otherwise Insert puts it at indexRow,
                                // which pushes the row under the pointer down, and indexRow then
                                // names the new row.
                                dataGrid.Rows.Add();
                                indexRow = dataGrid.Rows.Count - 1;
                            }
                            else
                            {
                                dataGrid.Rows.Insert(indexRow);
                            }

                            AdoSQLite cmdm = new AdoSQLite();
                            // Only the first returned record is used below, so the kod,
                            // calculation number and CalculationName filter is expected to match
                            // one record.
                            cmdm.SetQuery = "SELECT [idstroj]," +
                                     "[cena]," + // 1
                                     "[cislo]," + //2
                                     "[popis]," + //3
                                     "[prescat]," +//4
                                     "[poradi] " +//5
                                     "FROM Stehovani_UD_stroje WHERE kod = @1 AND cislokalkulace = @2 AND idTezkeKov = @3";
                            // On this path kod is the fixed value "v" and the calculation number
                            // comes from a resource string, not from the textbox Tag as in the
                            // general path.
                            cmdm.AddParameter("@1", "v");
                            cmdm.AddParameter("@2", StringResources.GetString(-1021178969));
                            cmdm.AddParameter("@3", this.CalculationName);
                            DataTable dtm = cmdm.ReturnDataTable();

                            // GetMaximumPriceUpTo is called after the row exists, with the new
                            // row's index. The query columns then go idstroj to noteColumn, cena
                            // to dvIdColumn and cislo to codeColumn, the same mapping the general
                            // path uses.
                            dataGrid.Rows[indexRow].Cells[priceColumn.Name].Value = GetMaximumPriceUpTo(indexRow).ToString();
                            dataGrid.Rows[indexRow].Cells[tacColumn.Name].Value = postup;
                            // The count is fixed at 1 here, so the cost below reduces to tac plus
                            // tbc scaled by the rate.
                            dataGrid.Rows[indexRow].Cells[countColumn.Name].Value = 1;
                            dataGrid.Rows[indexRow].Cells[noteColumn.Name].Value = dtm.Rows[0]["idstroj"].ToString();
                            dataGrid.Rows[indexRow].Cells[dvIdColumn.Name].Value = dtm.Rows[0]["cena"].ToString();
                            dataGrid.Rows[indexRow].Cells[codeColumn.Name].Value = dtm.Rows[0]["cislo"].ToString();

                            // A popis of MINUTA, compared case-insensitively through ToUpper,
                            // means the unit follows this calculation's current categoryBox text.
                            // Any other popis is stored as the unit itself.
                            if (dtm.Rows[0]["popis"].ToString().ToUpper() == "MINUTA")
                            {
                                dataGrid.Rows[indexRow].Cells[unitColumn.Name].Value = categoryBox.Text;
                            }
                            else
                            {
                                dataGrid.Rows[indexRow].Cells[unitColumn.Name].Value = dtm.Rows[0]["popis"].ToString();
                            }
                            //--------------------------

                            dataGrid.Rows[indexRow].Cells[rateColumn.Name].Value = double.Parse(dtm.Rows[0]["prescat"].ToString());
                            // The operation text joins the depth and the speed combo text with
                            // '|'.
                            dataGrid.Rows[indexRow].Cells[operationTextColumn.Name].Value = hloubkadrazky + "|" + co;
                            // Cost is (count × tac + tbc) / d × rate, where d is 60 when
                            // categoryBox index 0 is selected and 1 otherwise; empty or
                            // non-numeric cells count as 0. Example: count 1, tac 30, empty tbc,
                            // index 0 and rate 400 give (1 × 30 + 0) / 60 × 400 = 200.
                            dataGrid.Rows[indexRow].Cells[costColumn.Name].Value = (((fce.IsInteger2(dataGrid.Rows[indexRow].Cells[countColumn.Name].Value, 0) * fce.IsDouble2(dataGrid.Rows[indexRow].Cells[tacColumn.Name].Value, 0.0) + fce.IsDouble2(dataGrid.Rows[indexRow].Cells[tbcColumn.Name].Value, 0.0)) / (categoryBox.SelectedIndex == 0 ? 60 : 1)) * fce.IsDouble2(dataGrid.Rows[indexRow].Cells[rateColumn.Name].Value, 0.0));

                            // The new row is marked selected, and SelectRow runs after either
                            // textbox mode.
                            dataGrid.Rows[indexRow].Selected = true;

                        }
                        //Co je predane podobne nejakemu unikatnimu textBoxu jako napriklad cislo drazky,odsazeni atd
                        else
                        {

                            // koeficient divides the dragged value by 60 when categoryBox index 1
                            // is selected, while the cost formula divides by 60 at index 0, so the
                            // cost comes out the same. Example: text 120 and quantity 4 give tac
                            // 30 and cost (4 × 30) / 60 × rate = 2 × rate at index 0. At index 1
                            // they give tac 0.5 and cost (4 × 0.5) / 1 × rate = 2 × rate.
                            int koeficient = categoryBox.SelectedIndex == 1 ? 60 : 1;
                            AdoSQLite cmdm = new AdoSQLite();
                            cmdm.SetQuery = "SELECT [idstroj]," +
                                     "[cena]," + // 1
                                     "[cislo]," + //2
                                     "[popis]," + //3
                                     "[prescat]," +//4
                                     "[poradi] " +//5
                                     "FROM Stehovani_UD_stroje WHERE kod = @1 AND cislokalkulace = @2 AND idTezkeKov = @3";
                            // The Tag is read as two '|'-separated parts. r[0] filters kod and
                            // also picks the description wording (UDS1 to UDS4); r[1] filters
                            // cislokalkulace.
                            string pole = txtbox.Tag.ToString();
                            string[] r = pole.Split('|');
                            cmdm.AddParameter("@1", r[0]);
                            cmdm.AddParameter("@2", r[1]);
                            cmdm.AddParameter("@3", this.CalculationName);
                            // When no record matches, the whole block is skipped and nothing is
                            // added; only SelectRow runs, with the hit-test index.
                            DataTable dtm = cmdm.ReturnDataTable();
                            //----------------------------------------


                            //-------- Pokud existuje zaznam vsechna data --------
                            if (dtm.Rows.Count > 0)
                            {
                                //Pokud obsahuje data v txtboxu pracuji s dasi, jinak se zachovam standartne
                                string text = txtbox.Text;
                                double cislo = 0;

                                // Text that fce.IsDouble rejects leaves cislo at 0, so the new row
                                // gets tac 0.
                                if (fce.IsDouble(text))
                                {
                                    cislo = double.Parse(text) / koeficient;
                                }

                                f = txtbox.FindForm();

                                NumericUpDown nud1 = (NumericUpDown)ArrayHelpers.FirstElement(f.Controls.Find("NUDstrojMnozstvi", true));
                                // The quantity from NUDstrojMnozstvi is truncated to int and
                                // divides cislo into the per-piece tac further down. A quantity of
                                // 0 gives infinity (or NaN when cislo is also 0) rather than an
                                // exception, because that division is on doubles.
                                int Mnozstvi = (int)nud1.Value;



                                //------- co je to za tabulka --------
                                TabControl tb = (TabControl)ArrayHelpers.FirstElement(f.Controls.Find("DgvChild", true));
                                // The selected page of the source form's DgvChild TabControl
                                // decides how nazev, the operation text, is built: page 0, page 1,
                                // or any other page.
                                int typ = tb.SelectedIndex;
                                string nazev = string.Empty;
                                //---------------------------------------

                                switch (typ)
                                {
                                    //-------------- UD stroje -----------
                                    case 0:
                                        // Page 0 reads the unwound size, width and part texts and
                                        // the chkRozdelitNozuj box. The checkbox picks which
                                        // resource separators join those three values.
                                        string rozv = ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find("rozvin", true))).Text;
                                        string sirka = ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find("sirka", true))).Text;
                                        string dilec = ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find("dilec", true))).Text;
                                        bool rozdnoz = ((CheckBox)ArrayHelpers.FirstElement(f.Controls.Find("chkRozdelitNozuj", true))).Checked;

                                        // Codes other than UDS1, UDS3 and UDS4 leave nazev empty,
                                        // so the text starts directly with the separator and the
                                        // values.
                                        if (r[0] == "UDS1")
                                        {
                                            nazev = "Stehování - Knihy ";

                                            bool sirkaZad = ((CheckBox)ArrayHelpers.FirstElement(f.Controls.Find("chkRozdelitNozuj", true))).Checked;

                                            if (sirkaZad)
                                            {
                                                NumericUpDown nud2 = (NumericUpDown)ArrayHelpers.FirstElement(f.Controls.Find("NUDPocetVrstev", true));

                                            }

                                        }
                                        else if (r[0] == "UDS3")
                                        {
                                            nazev = "Stehování - Drátek ";
                                        }
                                        else if (r[0] == "UDS4")
                                        {
                                            nazev = "Stehování - Oko ";
                                        }

                                        if (rozdnoz)
                                        {
                                            nazev = nazev + StringResources.GetString(-1021134678) + rozv + StringResources.GetString(-1021177443) + sirka + StringResources.GetString(-1021179133) + dilec;
                                        }
                                        else
                                        {
                                            nazev = nazev + StringResources.GetString(-1021134655) + rozv + StringResources.GetString(-1021177443) + sirka + StringResources.GetString(-1021177443) + dilec;
                                        }

                                        if (r[0] == "UDS1")
                                        {
                                            // Only UDS1 adds details. It appends the layer count
                                            // and booklet count when dilecUprava is checked, and
                                            // then in every case the head-trim choice from
                                            // cboOrezHlavy.
                                            bool dilUpr = ((CheckBox)ArrayHelpers.FirstElement(f.Controls.Find("dilecUprava", true))).Checked;
                                            if (dilUpr)
                                            {
                                                NumericUpDown nud2 = (NumericUpDown)ArrayHelpers.FirstElement(f.Controls.Find("NUDPocetVrstev", true));
                                                nazev = nazev + " Vrstevnatost " + nud2.Value + " Pocet sesitu " + ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find("PocetSesitu", true))).Text;
                                            }

                                            nazev = nazev + " Orez hlavy " + ((MyComboBox)ArrayHelpers.FirstElement(f.Controls.Find("cboOrezHlavy", true))).Text;

                                        }

                                        break;
                                    //-------------- Spandak, tvrdy svazek -----------
                                    case 1:
                                        // Page 1 reads the spine height and width combos.
                                        string vyska = ((MyComboBox)ArrayHelpers.FirstElement(f.Controls.Find("cboVyškaHřbetu", true))).Text;
                                        string sirkad = ((MyComboBox)ArrayHelpers.FirstElement(f.Controls.Find("cboŠirkaHřbetu", true))).Text;

                                        string dilec1 = string.Empty;
                                        // rdbDavkova picks which textbox supplies the third value:
                                        // tbxPocetKn when it is checked, tbxKnNa1Hodinu otherwise.
                                        bool davkova1 = ((RadioButton)ArrayHelpers.FirstElement(f.Controls.Find("rdbDavkova", true))).Checked;

                                        if (davkova1)
                                        {
                                            dilec1 = ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find("tbxPocetKn", true))).Text;
                                            ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find("tbxKnNa1Hodinu", true))).Text.ToString();
                                        }
                                        else
                                        {
                                            ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find("tbxPocetKn", true))).Text.ToString();
                                            dilec1 = ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find("tbxKnNa1Hodinu", true))).Text;
                                        }


                                        // On this page only UDS2 and UDS3 set a prefix, and only
                                        // UDS2 appends a head-trim choice after the values. Any
                                        // other code leaves the prefix empty.
                                        if (r[0] == "UDS2")
                                        {
                                            nazev = "Spaňádkování, výroba oplátky - ";
                                        }
                                        else if (r[0] == "UDS3")
                                        {
                                            nazev = "Stehování - Drátek ";
                                        }

                                        nazev = nazev + vyska + StringResources.GetString(-1021155962) + sirkad + StringResources.GetString(-1021176857) + dilec1;



                                        if (r[0] == "UDS2")
                                        {
                                            nazev = nazev + " Orez hlavy - " + ((MyComboBox)ArrayHelpers.FirstElement(f.Controls.Find("cboOrezHlavyNałepky", true))).Text;
                                        }

                                        break;
                                    //-------------- Ostatni -----------
                                    default:
                                        // Other pages read cbLisku1 and txtlstormin. The radio
                                        // button found by a resource name decides the source of
                                        // the part text, as rdbDavkova does on page 1.
                                        string eSirka = ((MyComboBox)ArrayHelpers.FirstElement(f.Controls.Find("cbLisku1", true))).Text;
                                        string emin = ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find("txtlstormin", true))).Text;
                                        bool davkova2 = ((RadioButton)ArrayHelpers.FirstElement(f.Controls.Find(StringResources.GetString(-1021134588), true))).Checked;
                                        string dilec2 = string.Empty;

                                        if (davkova2)
                                        {
                                            // For two cbLisku1 values taken from resources, a
                                            // further textbox value is appended to emin and the
                                            // part text comes from another textbox. For other
                                            // values that further textbox supplies the part text
                                            // itself.
                                            if (eSirka == StringResources.GetString(-1021134532) || eSirka == StringResources.GetString(-1021134549))
                                            {
                                                string doplnek = ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find(StringResources.GetString(-1021134511), true))).Text;
                                                emin = emin + StringResources.GetString(-1021177443) + doplnek;
                                                dilec2 = ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find(StringResources.GetString(-1021134524), true))).Text;
                                            }
                                            else
                                            {
                                                dilec2 = ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find(StringResources.GetString(-1021134511), true))).Text;
                                            }
                                            ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find(StringResources.GetString(-1021134469), true))).Text.ToString();
                                        }
                                        else
                                        {
                                            if (eSirka == StringResources.GetString(-1021134532) || eSirka == StringResources.GetString(-1021134549))
                                            {
                                                string doplnek = ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find(StringResources.GetString(-1021134511), true))).Text;
                                                emin = emin + StringResources.GetString(-1021177443) + doplnek;
                                                ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find(StringResources.GetString(-1021134524), true))).Text.ToString();
                                            }
                                            else
                                            {
                                                ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find(StringResources.GetString(-1021134511), true))).Text.ToString();
                                            }
                                            // When the radio button is not checked, the part text
                                            // comes from the same textbox whatever cbLisku1 holds.
                                            // The two special cbLisku1 values still extend emin.
                                            dilec2 = ((MyTextBox)ArrayHelpers.FirstElement(f.Controls.Find(StringResources.GetString(-1021134469), true))).Text;
                                        }

                                        if (r[0] == "UDS2")
                                        {
                                            nazev = "Spaňádkování, výroba oplátky - ";
                                        }
                                        else if (r[0] == "UDS3")
                                        {
                                            nazev = "Stehování - Drátek ";
                                        }

                                        // The values are joined by the same two resource
                                        // separators used on page 1, and the prefix rules match
                                        // page 1.
                                        nazev = nazev + eSirka + StringResources.GetString(-1021155962) + emin + StringResources.GetString(-1021176857) + dilec2;

                                        if (r[0] == "UDS2")
                                        {
                                            nazev = nazev + " Orez hlavy - " + ((MyComboBox)ArrayHelpers.FirstElement(f.Controls.Find(StringResources.GetString(-1021133168), true))).Text;
                                        }

                                        break;
                                }




                                //Pokud je index -1 nebo se kopiruje na konec musim pridat radek do posledniho radku, jinak vkladam na index radku
                                if (indexRow == -1 || App.bCopyToEnd)
                                {
                                    dataGrid.Rows.Add();
                                    indexRow = dataGrid.Rows.Count - 1;
                                }
                                else
                                {
                                    dataGrid.Rows.Insert(indexRow);
                                }

                                dataGrid.Rows[indexRow].Cells[priceColumn.Name].Value = GetMaximumPriceUpTo(indexRow).ToString();
                                // tac is stored per piece and count holds the quantity, so count ×
                                // tac in the cost formula gives back the dragged total.
                                dataGrid.Rows[indexRow].Cells[tacColumn.Name].Value = cislo / Mnozstvi;
                                dataGrid.Rows[indexRow].Cells[countColumn.Name].Value = Mnozstvi;
                                dataGrid.Rows[indexRow].Cells[noteColumn.Name].Value = dtm.Rows[0]["idstroj"].ToString();
                                dataGrid.Rows[indexRow].Cells[dvIdColumn.Name].Value = dtm.Rows[0]["cena"].ToString();
                                dataGrid.Rows[indexRow].Cells[codeColumn.Name].Value = dtm.Rows[0]["cislo"].ToString();

                                if (dtm.Rows[0]["popis"].ToString().ToUpper() == "MINUTA")
                                {
                                    dataGrid.Rows[indexRow].Cells[unitColumn.Name].Value = categoryBox.Text;
                                }
                                else
                                {
                                    dataGrid.Rows[indexRow].Cells[unitColumn.Name].Value = dtm.Rows[0]["popis"].ToString();
                                }
                                //--------------------------

                                dataGrid.Rows[indexRow].Cells[rateColumn.Name].Value = double.Parse(dtm.Rows[0]["prescat"].ToString());
                                dataGrid.Rows[indexRow].Cells[operationTextColumn.Name].Value = nazev;
                                // Same cost formula as in the depth mode.
                                dataGrid.Rows[indexRow].Cells[costColumn.Name].Value = (((fce.IsInteger2(dataGrid.Rows[indexRow].Cells[countColumn.Name].Value, 0) * fce.IsDouble2(dataGrid.Rows[indexRow].Cells[tacColumn.Name].Value, 0.0) + fce.IsDouble2(dataGrid.Rows[indexRow].Cells[tbcColumn.Name].Value, 0.0)) / (categoryBox.SelectedIndex == 0 ? 60 : 1)) * fce.IsDouble2(dataGrid.Rows[indexRow].Cells[rateColumn.Name].Value, 0.0));

                                dataGrid.Rows[indexRow].Selected = true;
                            }
                        }

                        // SelectRow runs for both textbox modes, whether or not a row was added.
                        SelectRow(indexRow);
                    }

                    // Ends the handler for textbox drops and for any payload that is neither a row
                    // nor a MyTextBox.
                    return;
                }

                //Kdyz ziskam panel jehohoz data jsou ve formatu DataGridViewRow a jsou ruzne od aktualniho gridu pokracuji v dalsim tahani
                if (rowSender.DataGridView.Tag != dataGrid.Tag)
                {
                    // The two Tags are compared with != on object, which compares references. Rows
                    // from a grid with a different Tag must pass the HlaskaPocRadku check before
                    // anything is added.
                    if (!fce.HlaskaPocRadku(ModulyProg.ModulyProgramu.Kalkulace.ToString(), dataGrid, 10))
                    {
                        return;
                    }

                    // The source grid is identified by its Tag string. Sources whose Tag is in the
                    // list go to AddOperationRows with the drop index and true, and the handler
                    // returns without reaching the copy and move code or the final SelectRow.
                    string nazevDgv = rowSender.DataGridView.Tag.ToString();

                    if (nazevDgv == "dgvstr_nevyNeriz" ||
                        nazevDgv == "dgvstr_nevyNeriz2" ||
                        nazevDgv == StringResources.GetString(-1021178945) ||
                        nazevDgv == "dgstrVydelkyKoef2" ||
                        nazevDgv == "dgvstr_probehNev2" ||
                        nazevDgv == "dgvstr_probehNevy" ||
                        nazevDgv == "DgvChildViceCena" ||
                        nazevDgv == "DgvChildViceCena2" ||
                        nazevDgv == "dgvVICENELEPENI" ||
                        nazevDgv == "dgvVícBezDop" ||
                        nazevDgv == "DgvChildViceCena3" ||
                        nazevDgv == "dgvVyd_SMKH" ||
                        nazevDgv == "dgvTabakDruh" ||
                        nazevDgv == "dgvstrVazbyViceCena" ||
                        nazevDgv == "dgvstrVvazDopl2" ||
                        nazevDgv == "dgvstrVvazDopl1" ||
                        nazevDgv == "DgvVorpFoto" ||
                        nazevDgv == "DgvVorp15" ||
                        nazevDgv == "DgvVorp5" ||
                        nazevDgv == "DgvVorpSede" ||
                        nazevDgv == "DgvVorpSlPr3" ||
                        nazevDgv == StringResources.GetString(-1021133170))
                    {
                        this.AddOperationRows(rowSender, indexRow, true);
                        return;
                    }
                }


                // mainTabs is re-read from detailsTab's parent, so it refers to the TabControl
                // that holds this calculation's page. The form found from it below is the drop
                // target's form.
                mainTabs = (TabControl)detailsTab.Parent;
                ArrayHelpers.FirstElement(mainTabs.SelectedTab.Controls.Find(StringResources.GetString(-1021181938), true));

                DataGridView zdrojDgv = rowSender.DataGridView;
                // zdrojTab is the tab page two levels above the source grid. It equals detailsTab
                // for a drop that stays on this calculation's page; any other source takes the
                // conversion branch.
                TabPage zdrojTab = (TabPage)zdrojDgv.Parent.Parent;
                List<int> vybrane = new List<int>();

                // An empty source grid has nothing to copy.
                if (zdrojDgv.Rows.Count == 0)
                {
                    return;
                }

                //Pokud jsem v jinem gridu musim provest prvni zmenu
                if (detailsTab != zdrojTab)
                {
                    //------- Prevod jednotek casu mezi kalkulacemi -------
                    double koeficientCasu = 1;
                    // Both tabs hold a combo found by the same resource name. When their texts
                    // differ, the lower-cased source text picks factor 1/60 or 60 from two
                    // resource texts; equal texts, or a source text matching neither, keep factor
                    // 1. Example: a time of 90 with factor 1/60 arrives as 1.5, and 1.5 with
                    // factor 60 arrives as 90.
                    ComboBox cboZdroj = (ComboBox)ArrayHelpers.FirstElement(zdrojTab.Controls.Find(StringResources.GetString(-1021179331), true));
                    ComboBox cboCil = (ComboBox)ArrayHelpers.FirstElement(detailsTab.Controls.Find(StringResources.GetString(-1021179331), true));

                    if (cboZdroj.Text != cboCil.Text)
                    {
                        if (cboZdroj.Text.ToLower() == StringResources.GetString(-1021179733))
                        {
                            koeficientCasu = 1.0 / 60.0;
                        }
                        else if (cboZdroj.Text.ToLower() == StringResources.GetString(-1021179695))
                        {
                            koeficientCasu = 60;
                        }
                    }

                    //------- Kontrola meny -------
                    Kalkulace.frmKalkulace formCil = (Kalkulace.frmKalkulace)mainTabs.FindForm();
                    Kalkulace.frmKalkulace formZdroj = (Kalkulace.frmKalkulace)zdrojTab.FindForm();

                    // The currency check applies only between two different forms. If their
                    // cboMena texts differ, a warning is shown and the drop stops before anything
                    // is added.
                    if (formZdroj != formCil && formZdroj.cboMena.Text != formCil.cboMena.Text)
                    {
                        MessageBox.Show(StringResources.GetString(-1021133129), StringResources.GetString(-1021173742), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    if (!fce.HlaskaPocRadku(ModulyProg.ModulyProgramu.Kalkulace.ToString(), dataGrid, 10))
                    {
                        return;
                    }

                    /*
                    Pozor 
                    Musim najit index posledniho selectovaneho pro drag[1,2,3] and drop, obdoba jako ctrl na windows kdy taham vybrane [1,2,4]
                    */
                    for (int i = 0; i < zdrojDgv.Rows.Count; i++)
                    {
                        if (zdrojDgv.Rows[i].Selected)
                        {
                            vybrane.Add(i);
                        }
                    }

                    // vybrane holds the source grid's selected rows in ascending index order. With
                    // none selected, this control's pageIndex is used as the source index.
                    if (vybrane.Count == 0)
                    {
                        vybrane.Add(this.pageIndex);
                    }

                    for (int i = 0; i < vybrane.Count; i++)
                    {
                        // Cloning a DataGridViewRow does not carry cell values, so the loop below
                        // copies each value by cell position. The clone keeps the source grid's
                        // cell layout, which this grid is assumed to match for Add or Insert to
                        // work.
                        DataGridViewRow dummyOLDRow = (DataGridViewRow)zdrojDgv.Rows[vybrane[i]].Clone();
                        // The unit cell is found by a column name from resources and is compared
                        // by its formatted text.
                        string jednotka = zdrojDgv.Rows[vybrane[i]].Cells[StringResources.GetString(-1021179719)].FormattedValue.ToString();

                        for (int j = 0; j < zdrojDgv.Rows[vybrane[i]].Cells.Count; j++)
                        {
                            DataGridViewCell bunka = zdrojDgv.Rows[vybrane[i]].Cells[j];

                            // Only when the unit equals one resource text are the tac, tbc and
                            // textColumn13 values multiplied by koeficientCasu. Values that fail
                            // the numeric test are copied unchanged.
                            if (jednotka == StringResources.GetString(-1021178945) &&
                                (bunka.ColumnIndex == tacColumn.Index || bunka.ColumnIndex == tbcColumn.Index || bunka.ColumnIndex == textColumn13.Index))
                            {
                                if (fce.IsDouble(bunka.FormattedValue.ToString()))
                                {
                                    // The numeric test reads FormattedValue while the parse reads
                                    // Value.ToString(); both come from the same source cell.
                                    dummyOLDRow.Cells[j].Value = double.Parse(bunka.Value.ToString()) * koeficientCasu;
                                }
                                else
                                {
                                    dummyOLDRow.Cells[j].Value = bunka.Value;
                                }
                            }
                            else if (jednotka == StringResources.GetString(-1021178945) && bunka.ColumnIndex == unitColumn.Index)
                            {
                                // For those rows the unit cell takes this calculation's
                                // categoryBox text, so it matches the converted times.
                                dummyOLDRow.Cells[j].Value = categoryBox.Text;
                            }
                            else
                            {
                                dummyOLDRow.Cells[j].Value = bunka.Value;
                            }
                        }


                        // With indexRow -1 each copied row is appended, in selection order.
                        if (indexRow == -1)
                        {
                            dataGrid.Rows.Add(dummyOLDRow);
                        }
                        else
                        {

                            //Pokud hazu do spodni poloviny gridu jedu nad indexuRowe o 1
                            if (indexRow > vybrane[i] && indexRow + 1 <= dataGrid.Rows.Count)
                            {
                                // A target below the source row inserts after it; otherwise the
                                // row goes at the target, above the row under the pointer.
                                // Example: source row 2 dropped on row 5 lands at 6, and dropped
                                // on row 1 it lands at 1. The indexRow + 1 <= Count test keeps the
                                // index inside the collection.
                                dataGrid.Rows.Insert(indexRow + 1, dummyOLDRow);
                            }
                            else
                            {
                                dataGrid.Rows.Insert(indexRow, dummyOLDRow);
                            }

                        }

                        // Adjusts indexRow for the next selected row so the copies land in order.
                        // Example: selection [1, 2] dropped on row 5 puts row 1's copy at 6. Since
                        // 2 < 5, indexRow then becomes 6 and row 2's copy goes to 7. With indexRow
                        // -1 neither test holds, so appending continues.
                        for (int j = i + 1; j < vybrane.Count; j++)
                        {
                            //Pokud je vrstva za novi vrstvou co presouvam posouvam novou pridanou cestu o 1
                            if (vybrane[j] < indexRow)
                            {
                                indexRow++;
                            }
                            else if (indexRow >= dummyOLDRow.Index)
                            {

                                indexRow++;
                                vybrane[j] = vybrane[j] + 1;
                            }
                        }
                    }
                }
                else
                {
                    // Same-grid drop: the selection is collected from this grid, falling back to
                    // pageIndex.
                    for (int i = 0; i < dataGrid.Rows.Count; i++)
                    {
                        if (dataGrid.Rows[i].Selected)
                        {
                            vybrane.Add(i);
                        }
                    }

                    if (vybrane.Count == 0)
                    {
                        vybrane.Add(this.pageIndex);
                    }

                    // A move needs a target row, so a Move off the rows does nothing. A Copy off
                    // the rows appends.
                    if (indexRow < 0 && e.Effect != DragDropEffects.Copy)
                    {
                        return;
                    }

                    if (dataGrid.Rows.Count == 0)
                    {
                        return;
                    }

                    if (e.Effect == DragDropEffects.Copy)
                    {
                        // The copy path passes programName and 5 to HlaskaPocRadku instead of the
                        // 10 used elsewhere.
                        if (!fce.HlaskaPocRadku(this.programName, dataGrid, 5))
                        {
                            return;
                        }


                        for (int i = 0; i < vybrane.Count; i++)
                        {
                            // Cloned and value-copied the same way as rows from another tab, but
                            // without unit conversion.
                            DataGridViewRow dummyOLDRow = (DataGridViewRow)dataGrid.Rows[vybrane[i]].Clone();


                            for (int j = 0; j < dataGrid.Rows[vybrane[i]].Cells.Count; j++)
                            {
                                dummyOLDRow.Cells[j].Value = dataGrid.Rows[vybrane[i]].Cells[j].Value;
                            }

                            if (indexRow == -1)
                            {
                                dataGrid.Rows.Add(dummyOLDRow);
                            }
                            else
                            {

                                //Pokud hazu do spodni poloviny gridu jedu nad indexuRowe o 1
                                if (indexRow > vybrane[i] && indexRow + 1 <= dataGrid.Rows.Count)
                                {
                                    dataGrid.Rows.Insert(indexRow + 1, dummyOLDRow);
                                }
                                else
                                {
                                    dataGrid.Rows.Insert(indexRow, dummyOLDRow);
                                }

                            }


                            // doti records that this insertion pushed a later selected row down;
                            // indexRow then advances once after the loop. Example: selection [3,
                            // 4] copied onto row 0 puts row 3's copy at 0 and moves original row 4
                            // to 5. vybrane[1] becomes 5 and indexRow 1, so row 4's copy then goes
                            // to 1.
                            bool doti = false;

                            for (int j = i + 1; j < vybrane.Count; j++)
                            {
                                //Pokud je presouvana vrstva vedle dolni vrstvy buc nad ni a bude ji prelezat musim zrusit posuvani o jeden misto zpravo
                                if (vybrane[j] < indexRow)
                                {
                                    indexRow++;
                                    break;
                                }

                                //Pokud je vrstva pod novou pridanou cestou posouvam ji o 1
                                else if (indexRow >= dummyOLDRow.Index)
                                {
                                    //Jsem nad a musim vratit posunuti 
                                    doti = true;
                                    vybrane[j] = vybrane[j] + 1;
                                }
                            }

                            if (doti)
                            {
                                indexRow++;
                            }

                        }
                    }
                    else
                    {
                        // When every row is selected the move does nothing.
                        if (dataGrid.Rows.Count == vybrane.Count)
                        {
                            return;
                        }


                        // Each row is removed and reinserted at indexRow as the same object.
                        // Example: selection [1, 2] moved onto row 5 sends row 1 to 5, and the
                        // rows above the target shift up, so vybrane[1] becomes 1. That row then
                        // also goes to 5, the first moved row slides to 4, and the original order
                        // is kept.
                        for (int i = 0; i < vybrane.Count; i++)
                        {
                            DataGridViewRow object_a = dataGrid.Rows[vybrane[i]];
                            dataGrid.Rows.RemoveAt(vybrane[i]);
                            dataGrid.Rows.Insert(indexRow, object_a);

                            // Upward move: when the target is at or above the row just moved,
                            // indexRow advances so the next row lands below it. Example: selection
                            // [4, 5] moved onto row 1 sends row 4 to 1 and makes indexRow 2. Row 5
                            // keeps its index through that remove and insert, so it goes to 2.
                            for (int j = i + 1; j < vybrane.Count; j++)
                            {
                                //INFO:Pokud je vrstva za hodnotou co presouvam posouvam ji o 1 zpet
                                if (vybrane[j] < indexRow)
                                {
                                    vybrane[j] -= 1;
                                }
                                else if (indexRow >= object_a.Index)
                                {
                                    //Pokud je vrstva pod a posouna se na jeho misto
                                    indexRow++;
                                    break;
                                }
                            }
                        }
                    }
                }
                this.hasChanges = true;
                // SelectRow receives the final indexRow, which after the adjustments can differ
                // from the hit-test row. For an append drop it stays -1.
                SelectRow(indexRow);
            });

            // Attached to imagePreview's Paint event, so PaintPlaceholderText runs on every
            // repaint of that control.
            imagePreview.Paint += new PaintEventHandler(PaintPlaceholderText);

            //------------- Kopie polozek kontextoveho menu do podnabidky ------------
            for (int i = 0; i < cellContextMenu.Items.Count; i++)
            {
                // ToolStripMenuItems of cellContextMenu with a null or empty Tag are mirrored into
                // cellMenuItem19's submenu. Tagged items are skipped, and so is every item kind
                // other than menu items and separators.
                if (cellContextMenu.Items[i] is ToolStripMenuItem)
                {
                    if (cellContextMenu.Items[i].Tag == null || fce.NullSafeToString(cellContextMenu.Items[i].Tag) == string.Empty)
                    {
                        // A new item is created instead of adding the original, because a
                        // ToolStripItem belongs to a single ToolStrip and adding it elsewhere
                        // would remove it from cellContextMenu.
                        ToolStripMenuItem novaPolozka = new ToolStripMenuItem(((ToolStripMenuItem)cellContextMenu.Items[i]).Text);
                        ToolStripMenuItem puvodniPolozka = (ToolStripMenuItem)cellContextMenu.Items[i];
                        // A non-public Component instance field, named by a resource string, is
                        // read from the original item, and the same object is assigned to the new
                        // item, so both items share it. No handler is attached to the new item
                        // directly in this code.
                        FieldInfo udalosti = typeof(Component).GetField(StringResources.GetString(-1021158843), BindingFlags.Instance | BindingFlags.NonPublic);
                        object obsluhy = udalosti.GetValue(puvodniPolozka);
                        udalosti.SetValue(novaPolozka, obsluhy);
                        cellMenuItem19.DropDownItems.Add(novaPolozka);
                    }
                }
                else if (cellContextMenu.Items[i] is ToolStripSeparator)
                {
                    // Separators are recreated for the same single-owner reason, which keeps the
                    // submenu's grouping.
                    ToolStripSeparator oddelovac = new ToolStripSeparator();
                    cellMenuItem19.DropDownItems.Add(oddelovac);
                }
            }

            // Stored last. This is early enough because the handlers above read CalculationName
            // only when a drop happens.
            this.CalculationName = CisloKalkulace;
        }

    }
