/*
 * Three button handlers share one pattern. Each validates a number typed in a text box, runs a
 * query through tpv.AdoSQLite with that number as its parameter, and fills a grid from the result.
 * For every returned row, the grid shows the row's value as it is, and also added to and
 * subtracted from the typed number. Each handler clears errorProvider1 first, then stops with an
 * error on the text box if the text fails tpv.fce.IsDouble or the number is out of range; in that
 * case earlier results stay on screen. Otherwise the grid (and any labels) are blanked after the
 * query runs and refilled from rows routed to grid columns 1 to 4 by a class column. Dispose
 * follows the usual Form pattern.
 */
using System;
using System.Data;

namespace Tolerance
{
    using System.Windows.Forms;

    public partial class frmTolerance : Form
    {
        /// <summary>
        /// Accepts 0.5 to 4000 inclusive, using the same error message for both ends. Unlike the
        /// other two handlers, it processes any result of up to four rows.
        /// </summary>
        private void btnVypocetDelky_Click(System.Object sender, System.EventArgs e)
        {
            // Clearing first removes an icon left by an earlier failed click, because each check
            // below sets at most one error and returns.
            this.errorProvider1.Clear();
            // This check comes before double.Parse, so text that is not a number shows an error
            // icon instead of reaching Parse.
            if ( tpv.fce.IsDouble(this.txtDelkovyRozmer.Text) == false )
            {
                this.errorProvider1.SetError(this.txtDelkovyRozmer, ResourceKeys.GetString(579576214));
                return;
            }
            // rC is used only for the range checks; the query and the arithmetic below work from
            // the text box string again.
            var rC = double.Parse(this.txtDelkovyRozmer.Text);
            if ( rC < 0.5 )
            {
                this.errorProvider1.SetError(this.txtDelkovyRozmer, ResourceKeys.GetString(579576307));
                return;
            }
            if ( rC > 4000 )
            {
                this.errorProvider1.SetError(this.txtDelkovyRozmer, ResourceKeys.GetString(579576307));
                return;
            }
            // A new query object is created on each click. The query text and the parameter name
            // both come from the resource table, and the parameter name key is the same in all
            // three handlers.
            var Tsq = new tpv.AdoSQLite();
            Tsq.SetQuery = ResourceKeys.GetString(579576271);
            // The parameter receives the raw text box string, not rC.
            Tsq.AddParameterAsDouble(ResourceKeys.GetString(579571407), this.txtDelkovyRozmer.Text);
            var dt = Tsq.ReturnDataTable();
            this.lbl_c.Text = string.Empty;
            this.lbl_f.Text = string.Empty;
            this.lbl_m.Text = string.Empty;
            this.lbl_v.Text = string.Empty;
            // j starts at 1, so column 0 keeps its content and only result cells are blanked. This
            // happens before the row-count check, so a rejected result still leaves an empty grid.
            for ( int i = 0; i < this.dgvNetolDelkove.Rows.Count; i++ )
            {
                for ( int j = 1; j < this.dgvNetolDelkove.Columns.Count; j++ )
                {
                    this.dgvNetolDelkove[j, i].Value = string.Empty;
                }
            }
            // More than four rows aborts with labels and grid already blank. Fewer than four are
            // still processed, and only the columns whose class appears get filled.
            if ( dt.Rows.Count > 4 )
            {
                return;
            }
            // The text in the class column picks one grid column (1 to 4) and one label. A class
            // matching none of the four is ignored, and if two rows share a class the later row
            // overwrites the earlier one. The grid needs at least three rows and five columns, or
            // the fixed indexers throw.
            for ( int i = 0; i < dt.Rows.Count; i++ )
            {
                var trida = dt.Rows[i][ResourceKeys.GetString(579576157)].ToString();
                if ( trida == ResourceKeys.GetString(579576129) )
                {
                    this.lbl_f.Text = ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString();
                    // Grid row 0 shows the value with the resource prefix, row 1 shows the typed
                    // size plus the value, and row 2 shows the size minus it. For size 100 and
                    // value 0.3 that gives 100.3 and 99.7, each formatted with the resource format
                    // string.
                    this.dgvNetolDelkove[1, 0].Value = ( ( ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString() ));
                    this.dgvNetolDelkove[1, 1].Value = ( ( double.Parse(this.txtDelkovyRozmer.Text) + double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579575984)) );
                    this.dgvNetolDelkove[1, 2].Value = ( ( double.Parse(this.txtDelkovyRozmer.Text) - double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579575984)) );
                }
                else if ( trida == ResourceKeys.GetString(579575975) )
                {
                    this.lbl_m.Text = ( ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString() );
                    this.dgvNetolDelkove[2, 0].Value = ( ( ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString() ));
                    this.dgvNetolDelkove[2, 1].Value = ( ( double.Parse(this.txtDelkovyRozmer.Text) + double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579575984)) );
                    this.dgvNetolDelkove[2, 2].Value = ( ( double.Parse(this.txtDelkovyRozmer.Text) - double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579575984)) );
                }
                else if ( trida == ResourceKeys.GetString(579575983) )
                {
                    this.lbl_c.Text = ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString();

                    this.dgvNetolDelkove[3, 0].Value = ( ( ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString() ));
                    this.dgvNetolDelkove[3, 1].Value = ( ( double.Parse(this.txtDelkovyRozmer.Text) + double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579575984)) );
                    this.dgvNetolDelkove[3, 2].Value = ( ( double.Parse(this.txtDelkovyRozmer.Text) - double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579575984)) );
                }
                else if ( trida == ResourceKeys.GetString(579575959) )
                {
                    this.lbl_v.Text = ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString();

                    this.dgvNetolDelkove[4, 0].Value = ( ( ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString() ));
                    this.dgvNetolDelkove[4, 1].Value = ( ( double.Parse(this.txtDelkovyRozmer.Text) + double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579575984)) );
                    this.dgvNetolDelkove[4, 2].Value = ( ( double.Parse(this.txtDelkovyRozmer.Text) - double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579575984)) );
                }
            }
        }

        /// <summary>
        /// Same flow as the length handler, with its own text box, query, grid and lblZ labels. The
        /// only range check is a lower bound of 0.5, which has its own error message; there is no
        /// upper limit.
        /// </summary>
        private void btnVypocetZkoseni_Click(System.Object sender, System.EventArgs e)
        {
            this.errorProvider1.Clear();

            if ( tpv.fce.IsDouble(this.txtZkoseni.Text) == false )
            {
                this.errorProvider1.SetError(this.txtZkoseni, ResourceKeys.GetString(579576214));
                return;
            }
            var rC = double.Parse(this.txtZkoseni.Text);
            if ( rC < 0.5 )
            {
                this.errorProvider1.SetError(this.txtZkoseni, ResourceKeys.GetString(579575967));
                return;
            }
            var Tsq = new tpv.AdoSQLite();
            Tsq.SetQuery = ResourceKeys.GetString(579576062);
            Tsq.AddParameterAsDouble(ResourceKeys.GetString(579571407), this.txtZkoseni.Text);
            var dt = Tsq.ReturnDataTable();
            this.lblZ_c.Text = string.Empty;
            this.lblZ_f.Text = string.Empty;
            this.lblZ_m.Text = string.Empty;
            this.lblZ_v.Text = string.Empty;
            // The grid is blanked before the row count is tested, so a result of the wrong size
            // leaves empty cells rather than the previous figures.
            for ( int i = 0; i < this.dgvNetolZkoseni.Rows.Count; i++ )
            {
                for ( int j = 1; j < this.dgvNetolZkoseni.Columns.Count; j++ )
                {
                    this.dgvNetolZkoseni[j, i].Value = string.Empty;
                }
            }
            // Exactly four rows are required here. Any other count, including zero, leaves the
            // labels and grid cleared.
            if ( dt.Rows.Count == 4 )
            {
                for ( int i = 0; i < dt.Rows.Count; i++ )
                {
                    // Routing matches the length handler: the same class column key and the same
                    // four class strings map to columns 1 to 4 and to lblZ_f, lblZ_m, lblZ_c and
                    // lblZ_v.
                    var trida = dt.Rows[i][ResourceKeys.GetString(579576157)].ToString();
                    if ( trida == ResourceKeys.GetString(579576129) )
                    {
                        this.lblZ_f.Text = ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString();
                        this.dgvNetolZkoseni[1, 0].Value = ( ( ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString() ));
                        // Row 1 adds the value to the typed size and row 2 subtracts it. A size of
                        // 20 with a value of 0.2 gives 20.2 and 19.8.
                        this.dgvNetolZkoseni[1, 1].Value = ( ( double.Parse(this.txtZkoseni.Text) + double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579575984)) );
                        this.dgvNetolZkoseni[1, 2].Value = ( ( double.Parse(this.txtZkoseni.Text) - double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579575984)) );
                    }
                    else if ( trida == ResourceKeys.GetString(579575975) )
                    {
                        this.lblZ_m.Text = ( ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString() );
                        this.dgvNetolZkoseni[2, 0].Value = ( ( ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString() ));
                        this.dgvNetolZkoseni[2, 1].Value = ( ( double.Parse(this.txtZkoseni.Text) + double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579575984)) );
                        this.dgvNetolZkoseni[2, 2].Value = ( ( double.Parse(this.txtZkoseni.Text) - double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579575984)) );
                    }
                    else if ( trida == ResourceKeys.GetString(579575983) )
                    {
                        this.lblZ_c.Text = ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString();
                        this.dgvNetolZkoseni[3, 0].Value = ( ( ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString() ));
                        this.dgvNetolZkoseni[3, 1].Value = ( ( double.Parse(this.txtZkoseni.Text) + double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579575984)) );
                        this.dgvNetolZkoseni[3, 2].Value = ( ( double.Parse(this.txtZkoseni.Text) - double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579572066)) );
                    }
                    else if ( trida == ResourceKeys.GetString(579575959) )
                    {
                        this.lblZ_v.Text = ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString();
                        this.dgvNetolZkoseni[4, 0].Value = ( ( ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString() ));
                        this.dgvNetolZkoseni[4, 1].Value = ( ( double.Parse(this.txtZkoseni.Text) + double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579575984)) );
                        this.dgvNetolZkoseni[4, 2].Value = ( ( double.Parse(this.txtZkoseni.Text) - double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579575984)) );
                    }
                }
            }
        }

        /// <summary>
        /// Sizes of 2 or less are rejected, so 2 itself fails. This handler uses its own query and
        /// its own four class strings, updates no labels (only dgvT2NetolDelkove), and formats
        /// every sum and difference with a single format key.
        /// </summary>
        private void btnT2_Vypocet_Click(System.Object sender, System.EventArgs e)
        {
            this.errorProvider1.Clear();

            if ( tpv.fce.IsDouble(this.txt_T2_Rozmer.Text) == false )
            {
                this.errorProvider1.SetError(this.txt_T2_Rozmer, ResourceKeys.GetString(579576214));
                return;
            }
            var rC = double.Parse(this.txt_T2_Rozmer.Text);
            if ( rC <= 2 )
            {
                this.errorProvider1.SetError(this.txt_T2_Rozmer, ResourceKeys.GetString(579575907));
                return;
            }
            var Tsq = new tpv.AdoSQLite();
            Tsq.SetQuery = ResourceKeys.GetString(579579832);
            Tsq.AddParameterAsDouble(ResourceKeys.GetString(579571407), this.txt_T2_Rozmer.Text);
            var dt = Tsq.ReturnDataTable();
            // There are no labels to reset here. The grid is cleared whether or not the row count
            // test below passes.
            for ( int i = 0; i < this.dgvT2NetolDelkove.Rows.Count; i++ )
            {
                for ( int j = 1; j < this.dgvT2NetolDelkove.Columns.Count; j++ )
                {
                    this.dgvT2NetolDelkove[j, i].Value = string.Empty;
                }
            }
            // As with the handler above, only a result of exactly four rows is shown.
            if ( dt.Rows.Count == 4 )
            {
                for ( int i = 0; i < dt.Rows.Count; i++ )
                {
                    // The class column is read with the same key as the other handlers, but it is
                    // compared against a different set of strings for columns 1 to 4.
                    var trida = dt.Rows[i][ResourceKeys.GetString(579576157)].ToString();
                    if ( trida == ResourceKeys.GetString(579579843) )
                    {
                        this.dgvT2NetolDelkove[1, 0].Value = ( ( ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString() ));
                        // The sign of the value decides which row is larger. For size 10 and value
                        // -0.2, row 1 gets 9.8 and row 2 gets 10.2.
                        this.dgvT2NetolDelkove[1, 1].Value =
                            ( double.Parse(this.txt_T2_Rozmer.Text) + double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579572066));
                        this.dgvT2NetolDelkove[1, 2].Value = ( ( double.Parse(this.txt_T2_Rozmer.Text) - double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579572066)) );
                    }
                    else if ( trida == ResourceKeys.GetString(579579851) )
                    {
                        this.dgvT2NetolDelkove[2, 0].Value = ( ( ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString() ));
                        this.dgvT2NetolDelkove[2, 1].Value =
                            ( double.Parse(this.txt_T2_Rozmer.Text) + double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579572066));
                        this.dgvT2NetolDelkove[2, 2].Value = ( ( double.Parse(this.txt_T2_Rozmer.Text) - double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579572066)) );
                    }
                    else if ( trida == ResourceKeys.GetString(579579699) )
                    {
                        // Column 3 is filled the same way as the others: the prefixed value in row
                        // 0, the sum in row 1 and the difference in row 2.
                        this.dgvT2NetolDelkove[3, 0].Value = ( ( ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString() ));
                        this.dgvT2NetolDelkove[3, 1].Value =
                            ( double.Parse(this.txt_T2_Rozmer.Text) + double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579572066));
                        this.dgvT2NetolDelkove[3, 2].Value =
                            ( double.Parse(this.txt_T2_Rozmer.Text) - double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579572066));
                    }
                    else if ( trida == ResourceKeys.GetString(579568303) )
                    {
                        this.dgvT2NetolDelkove[4, 0].Value = ( ( ResourceKeys.GetString(579576137) + dt.Rows[i][0].ToString() ));
                        this.dgvT2NetolDelkove[4, 1].Value =
                            ( double.Parse(this.txt_T2_Rozmer.Text) + double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579572066));
                        this.dgvT2NetolDelkove[4, 2].Value =
                            ( double.Parse(this.txt_T2_Rozmer.Text) - double.Parse(dt.Rows[i][0].ToString()) ).ToString(ResourceKeys.GetString(579572066));
                    }
                }
            }
        }

        /// <summary>
        /// Standard Form disposal, with managed components released before the base class cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, meaning an
            // explicit Dispose call; a finalizer call skips managed objects.
            if ( disposing )
            {
                // The null check avoids calling Dispose on a container that was never created.
                if (this.components != null)
                {
                    components.Dispose();
                }
            }
            // base.Dispose runs in both cases, so the Form releases its own resources after its
            // components.
            base.Dispose(disposing);
        }
    }
}
