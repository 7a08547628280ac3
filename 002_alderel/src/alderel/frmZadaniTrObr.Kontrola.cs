/*
 * Validates the operation-entry form one tab at a time and handles its buttons, pictures and tab
 * changes. KontrolaFormulare reads the Tag of the selected operation tab and runs only the checks
 * for that operation. It flags each bad field through errorProvider1 and counts the errors in
 * pocetChyb. Some branches query AdoSQLite for tool limits and compare the entered dimensions with
 * them. The OK and "insert another" handlers close the dialog with DialogResult.OK only when this
 * validation passes, and the remaining handlers fill fields from helper dialogs, switch pictures
 * or release components.
 */
namespace alderel
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using tpv;
    using DprVrtaku;
    using NCalc;
    using TpvControls;

    public partial class frmZadaniTrObr : Form
    {
        #region daalsi code

        /// <summary>
        /// Provede se kontrola fromulare. Funkce vraci true, kdyz je formal je OK. Pokud je ukazatChyby = truw, pak se u formulare
        /// ukazou bubliny u komponent, ktere maji chyby.
        /// </summary>
        /// <param name="ukazatChyby"></param>
        /// <returns></returns>
        private bool KontrolaFormulare(bool ukazatChyby)
        {
            // The selected tab page's Tag must be set, because Tag.ToString() throws on a null Tag
            // before any check runs. Only TBC is used later to pick a branch.
            int t = this.tabOperace.SelectedIndex;
            string TBC = this.tabOperace.SelectedTab.Tag.ToString();
            bool chybyFormulare = false;
            int pocetChyb = 0;

            // Clearing first removes bubbles left over from an earlier check, which may have run
            // while another tab was selected. Without this, stale errors would stay on controls of
            // tabs that are no longer validated.
            this.errorProvider1.Clear();

            // The branches form one long else-if chain keyed on the tab's Tag, so exactly one
            // operation's checks run, or none if the Tag matches no case. Because of this,
            // pocetChyb only ever counts errors from the current tab, and the later "pocetChyb ==
            // 0" guards rely on that.
            if (TBC == d.cr(333874377))
            {
                // When fce.IsDouble reports false for the preparation time text, the field gets a
                // bubble and one error is counted. An empty field takes this same path.
                if (fce.IsDouble(this.txtPripravaTBC.Text) == false)
                {
                    this.errorProvider1.SetError(this.txtPripravaTBC, d.cr(333899852));
                    pocetChyb++;
                }
            }
            else
                // Prvni upinani.
                if (TBC == d.cr(333886052))
                {
                    // The count control's Value is a decimal. It is turned into text and checked
                    // the same way as a text box, so every tab uses the same count message. This
                    // pattern repeats in each branch below.
                    decimal v = this.numPocet1.Value;
                    if (fce.IsDouble(v.ToString()) == false)
                    {
                        this.errorProvider1.SetError(this.numPocet1, d.cr(333896991));
                        pocetChyb++;
                    }
                }
                else
                    // Operace Podélné soustružení.
                    if (TBC == d.cr(333887421))
                    {
                        decimal v = this.numPsPocet.Value;
                        if (fce.IsDouble(v.ToString()) == false)
                        {
                            this.errorProvider1.SetError(this.numPsPocet, d.cr(333896991));
                            pocetChyb++;
                        }

                        // The three dimension fields are checked one by one, so a single pass can
                        // flag several of them at once, each adding one to pocetChyb.
                        if (fce.IsDouble(this.txtPsVychPrumerR1.Text) == false)
                        {
                            this.errorProvider1.SetError(this.txtPsVychPrumerR1, d.cr(333897464));
                            pocetChyb++;
                        }

                        if (fce.IsDouble(this.txtPsPozPrumerR2.Text) == false)
                        {
                            this.errorProvider1.SetError(this.txtPsPozPrumerR2, d.cr(333897357));
                            pocetChyb++;
                        }

                        if (fce.IsDouble(this.txtPsDelka.Text) == false)
                        {
                            this.errorProvider1.SetError(this.txtPsDelka, d.cr(333897308));
                            pocetChyb++;
                        }

                        // The diameter order depends on the machining direction. For the outer
                        // case the final diameter R2 must not exceed the starting diameter R1. For
                        // example, R1 = 50 and R2 = 40 passes, while R1 = 40 and R2 = 50 flags R2.
                        if (this.rbPsVnejsi.Checked == true)
                        {
                            // Both values are parsed only after fce.IsDouble has accepted both
                            // texts, so double.Parse is never reached with text that failed the
                            // earlier checks.
                            if (fce.IsDouble(this.txtPsVychPrumerR1.Text) == true && fce.IsDouble(this.txtPsPozPrumerR2.Text) == true)
                            {
                                double vychPrum = double.Parse(this.txtPsVychPrumerR1.Text);
                                double pozPrum = double.Parse(this.txtPsPozPrumerR2.Text);
                                if (vychPrum < pozPrum)
                                {
                                    this.errorProvider1.SetError(this.txtPsPozPrumerR2, d.cr(333897223));
                                    pocetChyb++;
                                }
                            }
                        }
                        else
                        {
                            // For the other direction the rule is reversed: R1 = 30 with R2 = 40
                            // passes, while R1 = 40 with R2 = 30 flags R2. Equal diameters pass in
                            // both directions because both comparisons are strict.
                            if (fce.IsDouble(this.txtPsVychPrumerR1.Text) == true && fce.IsDouble(this.txtPsPozPrumerR2.Text) == true)
                            {
                                double vychPrum = double.Parse(this.txtPsVychPrumerR1.Text);
                                double pozPrum = double.Parse(this.txtPsPozPrumerR2.Text);
                                if (vychPrum > pozPrum)
                                {
                                    this.errorProvider1.SetError(this.txtPsPozPrumerR2, d.cr(333897223));
                                    pocetChyb++;
                                }
                            }
                        }

                    }
                    else
                        // Operace soustružení čela.
                        if (TBC == d.cr(333887712))
                        {
                            // The face-turning branch checks the count, the face diameter and the
                            // face length. It then checks an optional inner diameter for the
                            // annular face.
                            decimal v = this.numScPocet.Value;
                            if (fce.IsDouble(v.ToString()) == false)
                            {
                                this.errorProvider1.SetError(this.numScPocet, d.cr(333896991));
                                pocetChyb++;
                            }

                            if (fce.IsDouble(this.txtScPrumerCelaR1.Text) == false)
                            {
                                this.errorProvider1.SetError(this.txtScPrumerCelaR1, d.cr(333897682));
                                pocetChyb++;
                            }

                            if (fce.IsDouble(this.txtScDelkaCela.Text) == false)
                            {
                                this.errorProvider1.SetError(this.txtScDelkaCela, d.cr(333897577));
                                pocetChyb++;
                            }

                            // The inner diameter is optional. An empty text skips all its checks,
                            // while any non-empty text must be numeric and must be smaller than
                            // the face diameter.
                            if (this.txtScMezikruziPrumerCela.Text.Length > 0)
                            {
                                if (fce.IsDouble(this.txtScMezikruziPrumerCela.Text) == false)
                                {
                                    this.errorProvider1.SetError(this.txtScMezikruziPrumerCela, d.cr(333897514));
                                    pocetChyb++;
                                }
                                else
                                    if (fce.IsDouble(this.txtScPrumerCelaR1.Text) == true)
                                    {
                                        // This runs only when both texts are numeric. The inner
                                        // diameter must be strictly smaller: with a face diameter
                                        // of 40, an inner value of 40 or 45 is flagged and 30
                                        // passes.
                                        double prum = double.Parse(this.txtScPrumerCelaR1.Text);
                                        double prumDno = double.Parse(this.txtScMezikruziPrumerCela.Text);
                                        if (prumDno >= prum)
                                        {
                                            this.errorProvider1.SetError(this.txtScMezikruziPrumerCela, d.cr(333889739));
                                            pocetChyb++;
                                        }
                                    }
                            }
                        }
                        else
                            // Operace soustružení zapichu.
                            if (TBC == d.cr(333887517))
                            {
                                // The groove branch checks the count, the starting diameter and
                                // the depth. The groove width is checked only when something has
                                // been typed into it.
                                decimal v = this.numSzPocet.Value;
                                if (fce.IsDouble(v.ToString()) == false)
                                {
                                    this.errorProvider1.SetError(this.numSzPocet, d.cr(333896991));
                                    pocetChyb++;
                                }

                                if (fce.IsDouble(this.txtSzVychPrumer.Text) == false)
                                {
                                    this.errorProvider1.SetError(this.txtSzVychPrumer, d.cr(333889648));
                                    pocetChyb++;
                                }

                                if (fce.IsDouble(this.txtSzHloubka.Text) == false)
                                {
                                    this.errorProvider1.SetError(this.txtSzHloubka, d.cr(333897357));
                                    pocetChyb++;
                                }

                                // An empty groove width is allowed. A non-empty one is flagged
                                // only when it does not pass fce.IsDouble.
                                if (this.txtSzSirkaZapichu.Text.Length > 0)
                                {
                                    if (fce.IsDouble(this.txtSzSirkaZapichu.Text) == false)
                                    {
                                        this.errorProvider1.SetError(this.txtSzSirkaZapichu, d.cr(333899852));
                                        pocetChyb++;
                                    }
                                }
                            }
                            else
                                // Operace Navrtávání
                                if (TBC == d.cr(333887876))
                                {
                                    // These defaults stay in force when the tool query returns no
                                    // rows. In that case the hole diameter may be between 0 and
                                    // 70, and the length may be at most 15 times the diameter.
                                    double max = 70.0;
                                    double max1 = 15.0;
                                    double min = 0;
                                    // A new AdoSQLite instance is built for this check, and the
                                    // selected drill's value is passed as the single query
                                    // parameter.
                                    AdoSQLite ado = new AdoSQLite();
                                    ado.SetQuery = d.cr(333889543);

                                    ado.AddParameter(d.cr(333886577), this.cboVrtakVrtak.SelectedValue);

                                    DataTable madn = ado.ReturnDataTable();
                                    if (madn.Rows.Count > 0)
                                    {
                                        // Column 0 supplies the lower diameter limit, column 1 the
                                        // upper limit, and column 2 the length-to-diameter factor.
                                        // Only the first row is read. A value that double.Parse
                                        // cannot read throws here.
                                        min = double.Parse(madn.Rows[0][0].ToString());
                                        max = double.Parse(madn.Rows[0][1].ToString());
                                        max1 = double.Parse(madn.Rows[0][2].ToString());

                                    }

                                    decimal v = this.numVrtakPocet.Value;
                                    if (fce.IsDouble(v.ToString()) == false)
                                    {
                                        this.errorProvider1.SetError(this.numVrtakPocet, d.cr(333896991));
                                        pocetChyb++;
                                    }

                                    // The range and length checks are nested under this else, so
                                    // they run only when the hole diameter is numeric.
                                    if (fce.IsDouble(this.txtVrtakPrumerDiry.Text) == false)
                                    {
                                        this.errorProvider1.SetError(this.txtVrtakPrumerDiry, d.cr(333889990));
                                        pocetChyb++;
                                    }
                                    else
                                    {

                                        // Above the tool's upper limit, the message is built from
                                        // the drill's displayed text and the limit. If min were
                                        // larger than max, the check below could also fire;
                                        // ErrorProvider keeps one message per control, so the
                                        // later SetError would replace this text while pocetChyb
                                        // would still count two errors.
                                        if (double.Parse(this.txtVrtakPrumerDiry.Text) > max)
                                        {
                                            this.errorProvider1.SetError(this.txtVrtakPrumerDiry, string.Format(d.cr(333889949), cboVrtakVrtak.Text, max));
                                            pocetChyb++;
                                        }
                                        // The same range check for the lower bound. With the
                                        // defaults, min is 0, so any non-negative diameter passes
                                        // this test.
                                        if (double.Parse(this.txtVrtakPrumerDiry.Text) < min)
                                        {
                                            this.errorProvider1.SetError(this.txtVrtakPrumerDiry, string.Format(d.cr(333890298), cboVrtakVrtak.Text, min));
                                            pocetChyb++;
                                        }

                                        // Length is checked only inside the valid-diameter path,
                                        // so a bad diameter leaves the length field unchecked in
                                        // this pass.
                                        if (fce.IsDouble(this.txtVrtakDelka.Text) == false)
                                        {
                                            this.errorProvider1.SetError(this.txtVrtakDelka, d.cr(333897308));
                                            pocetChyb++;
                                        }
                                        else
                                        {
                                            // The allowed length is the diameter times max1. For
                                            // example, a diameter of 10 with the default factor 15
                                            // allows a length up to 150. A length of 160 is
                                            // flagged, and the message shows 150.
                                            if (double.Parse(this.txtVrtakDelka.Text) > double.Parse(this.txtVrtakPrumerDiry.Text) * max1)
                                            {
                                                this.errorProvider1.SetError(this.txtVrtakDelka, string.Format(d.cr(333890128), cboVrtakVrtak.Text, double.Parse(this.txtVrtakPrumerDiry.Text) * max1));
                                                pocetChyb++;
                                            }
                                        }

                                    }

                                    //vrtani, vyhrubovani nebo vystruzovani musi byt zvoleno
                                    if (this.chkVrtakVrtat.Checked == false && this.chkVrtakVyhr.Checked == false && this.chkVrtakVystr.Checked == false)
                                    {
                                        // At least one of the three processing checkboxes must be
                                        // ticked. The bubble is attached to the first checkbox
                                        // only, even though the rule covers all three.
                                        this.errorProvider1.SetError(this.chkVrtakVrtat, d.cr(333890503));
                                        pocetChyb++;
                                    }

                                }
                                else
                                    //Záv. soustružení
                                    if (TBC == d.cr(333887765))
                                    {
                                        // The thread-turning branch checks only that the count,
                                        // thread size, pitch and length fields are numeric. It
                                        // applies no ranges and compares no fields with each
                                        // other.
                                        decimal v = this.numSZavPocet.Value;
                                        if (fce.IsDouble(v.ToString()) == false)
                                        {
                                            this.errorProvider1.SetError(this.numSZavPocet, d.cr(333896991));
                                            pocetChyb++;
                                        }

                                        if (fce.IsDouble(this.txtSZavRozmerZavitu.Text) == false)
                                        {
                                            this.errorProvider1.SetError(this.txtSZavRozmerZavitu, d.cr(333897464));
                                            pocetChyb++;
                                        }

                                        if (fce.IsDouble(this.txtSZavStoupani.Text) == false)
                                        {
                                            this.errorProvider1.SetError(this.txtSZavStoupani, d.cr(333897357));
                                            pocetChyb++;
                                        }

                                        if (fce.IsDouble(this.txtSZavDelka.Text) == false)
                                        {
                                            this.errorProvider1.SetError(this.txtSZavDelka, d.cr(333897308));
                                            pocetChyb++;
                                        }
                                    }
                                    else
                                        // Operace Vrtání kuželové stopky.
                                        if (TBC == d.cr(333888134))
                                        {
                                            // The tapered-shank drilling branch checks the count,
                                            // the diameter and the length for numeric input only.
                                            decimal v = this.numVrPocKs.Value;
                                            if (fce.IsDouble(v.ToString()) == false)
                                            {
                                                this.errorProvider1.SetError(this.numVrPocKs, d.cr(333896991));
                                                pocetChyb++;
                                            }

                                            if (fce.IsDouble(this.txtVrPrumer.Text) == false)
                                            {
                                                this.errorProvider1.SetError(this.txtVrPrumer, d.cr(333897357));
                                                pocetChyb++;
                                            }

                                            if (fce.IsDouble(this.txtVrDelka.Text) == false)
                                            {
                                                this.errorProvider1.SetError(this.txtVrDelka, d.cr(333897308));
                                                pocetChyb++;
                                            }
                                        }
                                        else
                                            // Operace Srážení kuželové stopky.
                                            if (TBC == d.cr(333888098))
                                            {
                                                // The tapered-shank chamfer branch first checks that
                                                // its three inputs are numeric. It then applies a
                                                // cross-field rule.
                                                decimal v = this.numSrazPocKs.Value;
                                                if (fce.IsDouble(v.ToString()) == false)
                                                {
                                                    this.errorProvider1.SetError(this.numSrazPocKs, d.cr(333896991));
                                                    pocetChyb++;
                                                }

                                                // The diameter and the chamfer value each get their
                                                // own message, so both can be flagged in the same
                                                // pass.
                                                if (fce.IsDouble(this.txtSrazPrumer.Text) == false)
                                                {
                                                    this.errorProvider1.SetError(this.txtSrazPrumer, d.cr(333890444));
                                                    pocetChyb++;
                                                }

                                                if (fce.IsDouble(this.txtSrazUkos.Text) == false)
                                                {
                                                    this.errorProvider1.SetError(this.txtSrazUkos, d.cr(333890397));
                                                    pocetChyb++;
                                                }

                                                // Kontrola úkosu.
                                                if (pocetChyb == 0 && (double.Parse(this.txtSrazPrumer.Text) < ((double.Parse(this.txtSrazUkos.Text) * 2))))
                                                {
                                                    // The chamfer rule runs only when pocetChyb is still
                                                    // 0. Since only this tab's checks have run, a zero
                                                    // count means both texts passed fce.IsDouble and
                                                    // double.Parse can be called. The diameter must be
                                                    // at least twice the chamfer: a diameter of 10 with
                                                    // a chamfer of 6 gives 10 < 12 and is flagged, while
                                                    // a chamfer of 5 passes.
                                                    this.errorProvider1.SetError(this.txtSrazUkos, d.cr(333890310));
                                                    pocetChyb++;
                                                }
                                            }
                                            else
                                                // Operace Zahloubení.
                                                if (TBC == d.cr(333888702))
                                                {
                                                    // The countersinking branch validates nothing but
                                                    // the count.
                                                    decimal v = this.numZahlPocet.Value;
                                                    if (fce.IsDouble(v.ToString()) == false)
                                                    {
                                                        this.errorProvider1.SetError(this.numZahlPocet, d.cr(333896991));
                                                        pocetChyb++;
                                                    }
                                                }
                                                else
                                                    // Operace Vrtání závitů.
                                                    if (TBC == d.cr(333888633))
                                                    {
                                                        // These defaults follow the hole-drilling branch,
                                                        // and they are used when the tool query returns no
                                                        // rows. size stays 0 when no thread row comes back.
                                                        double max = 70.0;
                                                        double max1 = 15.0;
                                                        double min = 0;
                                                        double size = 0;
                                                        // The query takes two parameters, the selected drill
                                                        // and the selected thread size. It returns a DataSet
                                                        // rather than a single table.
                                                        AdoSQLite ado = new AdoSQLite();
                                                        ado.SetQuery = d.cr(333890753);
                                                        ado.AddParameter(d.cr(333886577), this.cboVrzVrtak.SelectedValue);
                                                        ado.AddParameter(d.cr(333890679), this.cboVrz_Zavit_Rozmer.SelectedValue);

                                                        // Both tables are read by position. Table 0 holds
                                                        // the tool limits and table 1 holds the thread size,
                                                        // so the query must return at least two result sets,
                                                        // or Tables[1] throws.
                                                        DataSet ds = ado.ReturnDataSet();
                                                        DataTable madn = ds.Tables[0];
                                                        DataTable zavit = ds.Tables[1];
                                                        if (madn.Rows.Count > 0)
                                                        {
                                                            min = double.Parse(madn.Rows[0][0].ToString());
                                                            max = double.Parse(madn.Rows[0][1].ToString());
                                                            max1 = double.Parse(madn.Rows[0][2].ToString());
                                                        }
                                                        // Only column 0 of the first thread row is used, and
                                                        // it becomes size. The range and length checks below
                                                        // compare against this value, not against any typed
                                                        // diameter.
                                                        if (zavit.Rows.Count > 0)
                                                        {
                                                            size = double.Parse(zavit.Rows[0][0].ToString());
                                                        }

                                                        // When chkVrzJenZavit is ticked, the thread-size
                                                        // range checks are skipped entirely. The length
                                                        // check further down still runs.
                                                        if (size > max && (!chkVrzJenZavit.Checked))
                                                        {
                                                            this.errorProvider1.SetError(this.cboVrz_Zavit_Rozmer, string.Format(d.cr(333889949), cboVrzVrtak.Text, max));
                                                            pocetChyb++;
                                                        }
                                                        // The lower bound uses the same bypass. If no thread
                                                        // row came back, size is 0, so this fires only when
                                                        // the tool's min is above 0 and the checkbox is
                                                        // clear.
                                                        if (size < min && (!chkVrzJenZavit.Checked))
                                                        {
                                                            this.errorProvider1.SetError(this.cboVrz_Zavit_Rozmer, string.Format(d.cr(333890298), cboVrzVrtak.Text, min));
                                                            pocetChyb++;
                                                        }

                                                        decimal v = this.numVrzPocet.Value;
                                                        if (fce.IsDouble(v.ToString()) == false)
                                                        {
                                                            this.errorProvider1.SetError(this.numVrzPocet, d.cr(333896991));
                                                            pocetChyb++;
                                                        }

                                                        // The thread length must be numeric before it can be
                                                        // compared with the tool limit in the else branch.
                                                        if (fce.IsDouble(this.txtVrzDelka.Text) == false)
                                                        {
                                                            this.errorProvider1.SetError(this.txtVrzDelka, d.cr(333890632));
                                                            pocetChyb++;
                                                        }
                                                        else
                                                        {
                                                            // The allowed length is size times max1. If size is
                                                            // still 0, the limit is 0, so any positive length is
                                                            // flagged.
                                                            if (double.Parse(this.txtVrzDelka.Text) > size * max1)
                                                            {
                                                                // The message rounds the limit down. For example,
                                                                // size 8.5 with factor 15 gives 127.5, and the user
                                                                // sees 127.
                                                                this.errorProvider1.SetError(this.txtVrzDelka, string.Format(d.cr(333890128), cboVrzVrtak.Text, Math.Floor(size * max1)));
                                                                pocetChyb++;
                                                            }
                                                        }
                                                    }
                                                    else
                                                        // Operace Vrtání roviny.
                                                        if (TBC == d.cr(333888546))
                                                        {
                                                            // The plane drilling branch checks that the count
                                                            // and three dimensions R1 to R3 are numeric. All
                                                            // three dimensions share one message.
                                                            decimal v = this.numRovinaPocet.Value;
                                                            if (fce.IsDouble(v.ToString()) == false)
                                                            {
                                                                this.errorProvider1.SetError(this.numRovinaPocet, d.cr(333896991));
                                                                pocetChyb++;
                                                            }

                                                            if (fce.IsDouble(this.txtRovinaR1.Text) == false)
                                                            {
                                                                this.errorProvider1.SetError(this.txtRovinaR1, d.cr(333890397));
                                                                pocetChyb++;
                                                            }

                                                            if (fce.IsDouble(this.txtRovinaR2.Text) == false)
                                                            {
                                                                this.errorProvider1.SetError(this.txtRovinaR2, d.cr(333890397));
                                                                pocetChyb++;
                                                            }

                                                            if (fce.IsDouble(this.txtRovinaR3.Text) == false)
                                                            {
                                                                this.errorProvider1.SetError(this.txtRovinaR3, d.cr(333890397));
                                                                pocetChyb++;
                                                            }
                                                        }
                                                        else
                                                            // Operace Vrtání boku.
                                                            if (TBC == d.cr(333888964))
                                                            {
                                                                // The side drilling branch has the same structure as
                                                                // the plane branch. It checks the count and three
                                                                // numeric dimensions.
                                                                decimal v = this.numBokPocet.Value;
                                                                if (fce.IsDouble(v.ToString()) == false)
                                                                {
                                                                    this.errorProvider1.SetError(this.numBokPocet, d.cr(333896991));
                                                                    pocetChyb++;
                                                                }

                                                                if (fce.IsDouble(this.txtBokR1.Text) == false)
                                                                {
                                                                    this.errorProvider1.SetError(this.txtBokR1, d.cr(333890397));
                                                                    pocetChyb++;
                                                                }

                                                                if (fce.IsDouble(this.txtBokR2.Text) == false)
                                                                {
                                                                    this.errorProvider1.SetError(this.txtBokR2, d.cr(333890397));
                                                                    pocetChyb++;
                                                                }

                                                                if (fce.IsDouble(this.txtBokR3.Text) == false)
                                                                {
                                                                    this.errorProvider1.SetError(this.txtBokR3, d.cr(333890397));
                                                                    pocetChyb++;
                                                                }
                                                            }
                                                            else
                                                                // Operace Vrtání drážky.
                                                                if (TBC == d.cr(333888990))
                                                                {
                                                                    // The slot branch checks the count and three
                                                                    // dimensions. R1 is also checked against the limits
                                                                    // of the selected cutter.
                                                                    decimal v = this.numDrazkaPocet.Value;
                                                                    if (fce.IsDouble(v.ToString()) == false)
                                                                    {
                                                                        this.errorProvider1.SetError(this.numDrazkaPocet, d.cr(333896991));
                                                                        pocetChyb++;
                                                                    }

                                                                    if (fce.IsDouble(this.txtDrazkaR1.Text) == false)
                                                                    {
                                                                        this.errorProvider1.SetError(this.txtDrazkaR1, d.cr(333890397));
                                                                        pocetChyb++;
                                                                    }
                                                                    else
                                                                    {
                                                                        // The cutter query runs only when R1 is numeric, so
                                                                        // double.Parse on R1 below cannot fail on its text.
                                                                        AdoSQLite ado = new AdoSQLite();
                                                                        ado.SetQuery = d.cr(333890611);

                                                                        ado.AddParameter(d.cr(333886577), this.cboDrazkaFreza.SelectedValue);

                                                                        DataTable madn = ado.ReturnDataTable();
                                                                        // No row for the selected cutter is itself an error
                                                                        // on R1. In this case no range check is attempted.
                                                                        if (madn.Rows.Count == 0)
                                                                        {
                                                                            this.errorProvider1.SetError(this.txtDrazkaR1, d.cr(333891039));
                                                                            pocetChyb++;
                                                                        }
                                                                        else
                                                                        {
                                                                            // Column 0 gives the minimum and column 1 the
                                                                            // maximum. Both limits go into the same formatted
                                                                            // message, whichever side is exceeded.
                                                                            double min = double.Parse(madn.Rows[0][0].ToString());
                                                                            double max = double.Parse(madn.Rows[0][1].ToString());

                                                                            // The range is inclusive. With min 6 and max 20,
                                                                            // both 6 and 20 pass, while 5 or 21 is flagged. The
                                                                            // else-if means that at most one range error is
                                                                            // counted.
                                                                            if (double.Parse(this.txtDrazkaR1.Text) > max)
                                                                            {
                                                                                this.errorProvider1.SetError(this.txtDrazkaR1, string.Format(d.cr(333890968), min, max));
                                                                                pocetChyb++;
                                                                            }
                                                                            else
                                                                                if (double.Parse(this.txtDrazkaR1.Text) < min)
                                                                                {
                                                                                    this.errorProvider1.SetError(this.txtDrazkaR1, string.Format(d.cr(333890968), min, max));
                                                                                    pocetChyb++;
                                                                                }
                                                                        }
                                                                    }

                                                                    // R2 and R3 are checked only for numeric input,
                                                                    // whatever the outcome of the R1 range check.
                                                                    if (fce.IsDouble(this.txtDrazkaR2.Text) == false)
                                                                    {
                                                                        this.errorProvider1.SetError(this.txtDrazkaR2, d.cr(333890397));
                                                                        pocetChyb++;
                                                                    }

                                                                    if (fce.IsDouble(this.txtDrazkaR3.Text) == false)
                                                                    {
                                                                        this.errorProvider1.SetError(this.txtDrazkaR3, d.cr(333890397));
                                                                        pocetChyb++;
                                                                    }
                                                                }
                                                                else
                                                                    // Operace Frézování otvoru
                                                                    if (TBC == d.cr(333888941))
                                                                    {
                                                                        // The hole milling branch checks the count, the
                                                                        // starting and final diameters, and the depth. It
                                                                        // also compares the starting diameter with the
                                                                        // largest diameter of the selected tool.
                                                                        decimal v = this.numFrOtvPocet.Value;
                                                                        if (fce.IsDouble(v.ToString()) == false)
                                                                        {
                                                                            this.errorProvider1.SetError(this.numFrOtvPocet, d.cr(333896991));
                                                                            pocetChyb++;
                                                                        }

                                                                        // An empty starting diameter is filled with a
                                                                        // default text during validation. This changes the
                                                                        // form even when the method is called with
                                                                        // ukazatChyby false.
                                                                        if (this.txtFrOtvVychPr.Text == string.Empty)
                                                                        {
                                                                            this.txtFrOtvVychPr.Text = d.cr(333889221);
                                                                        }

                                                                        // The tool query runs only when the starting
                                                                        // diameter, possibly just defaulted, is numeric.
                                                                        if (fce.IsDouble(this.txtFrOtvVychPr.Text) == false)
                                                                        {
                                                                            this.errorProvider1.SetError(this.txtFrOtvVychPr, d.cr(333890397));
                                                                            pocetChyb++;
                                                                        }
                                                                        else
                                                                        {
                                                                            AdoSQLite ado = new AdoSQLite();
                                                                            // When the pre-cutter selection equals the same d.cr
                                                                            // value used as the default text above, a
                                                                            // single-parameter query with just the cutter is
                                                                            // used. Otherwise a two-parameter query including
                                                                            // the pre-cutter is used.
                                                                            if (this.cboFrOtvPrFrezy.SelectedValue.ToString() == d.cr(333889221))
                                                                            {
                                                                                ado.SetQuery = d.cr(333890879);
                                                                                ado.AddParameter(d.cr(333896627), this.cboFrOtvFreza.SelectedValue);
                                                                            }
                                                                            else
                                                                            {
                                                                                ado.SetQuery = d.cr(333891271);
                                                                                ado.AddParameter(d.cr(333886577), this.cboFrOtvPrFrezy.SelectedValue);
                                                                                ado.AddParameter(d.cr(333896627), this.cboFrOtvFreza.SelectedValue);
                                                                            }
                                                                            // Only the first cell of the first row is read. It
                                                                            // becomes maxPrumer, the diameter that the starting
                                                                            // diameter is compared with.
                                                                            DataTable dt = ado.ReturnDataTable();
                                                                            double maxPrumer = double.Parse(dt.Rows[0][0].ToString());
                                                                            double vychPr = double.Parse(this.txtFrOtvVychPr.Text);
                                                                            //on nemuze byt mensi než max. prumer z nástroje.
                                                                            if (vychPr < maxPrumer)
                                                                            {
                                                                                // The starting diameter may not be smaller than the
                                                                                // tool's maximum diameter. For example, with
                                                                                // maxPrumer 12 a value of 10 is flagged and 12
                                                                                // passes. The message joins two texts around the
                                                                                // limit value.
                                                                                this.errorProvider1.SetError(this.txtFrOtvVychPr, d.cr(333891171) + maxPrumer.ToString() + d.cr(333891084));
                                                                                pocetChyb++;
                                                                            }
                                                                        }


                                                                        // The final diameter and depth are checked for
                                                                        // numeric input after the tool comparison. Their
                                                                        // errors are added to the same counter.
                                                                        if (fce.IsDouble(this.txtFrOtvPozPr.Text) == false)
                                                                        {
                                                                            this.errorProvider1.SetError(this.txtFrOtvPozPr, d.cr(333890397));
                                                                            pocetChyb++;
                                                                        }


                                                                        if (fce.IsDouble(this.txtFrOtvHloubka.Text) == false)
                                                                        {
                                                                            this.errorProvider1.SetError(this.txtFrOtvHloubka, d.cr(333890397));
                                                                            pocetChyb++;
                                                                        }

                                                                        // This cross check runs only when no error has been
                                                                        // counted on this tab. That guarantees both texts
                                                                        // parse. The final diameter must be at least the
                                                                        // starting one: a start of 20 with a final of 18 is
                                                                        // flagged, and a final of 20 passes.
                                                                        if (pocetChyb == 0 && (double.Parse(this.txtFrOtvPozPr.Text) < double.Parse(this.txtFrOtvVychPr.Text)))
                                                                        {
                                                                            this.errorProvider1.SetError(this.txtFrOtvPozPr, d.cr(333891076));
                                                                            pocetChyb++;
                                                                        }
                                                                    }
                                                                    else
                                                                        // Operace Vrtání
                                                                        if (TBC == d.cr(333888845))
                                                                        {
                                                                            // The drilling branch has no count field. It checks
                                                                            // the two diameters and the depth.
                                                                            if (fce.IsDouble(this.txtVhVychPr.Text) == false)
                                                                            {
                                                                                this.errorProvider1.SetError(this.txtVhVychPr, d.cr(333890397));
                                                                                pocetChyb++;
                                                                            }

                                                                            if (fce.IsDouble(this.txtVhPozPr.Text) == false)
                                                                            {
                                                                                this.errorProvider1.SetError(this.txtVhPozPr, d.cr(333890397));
                                                                                pocetChyb++;
                                                                            }

                                                                            // Guarded by a zero count, so both diameters are
                                                                            // numeric here. A starting diameter larger than the
                                                                            // final one is flagged on the final field; equal
                                                                            // values pass. The depth is checked after this, so a
                                                                            // bad depth does not stop the comparison.
                                                                            if (pocetChyb == 0 && (double.Parse(this.txtVhVychPr.Text) > double.Parse(this.txtVhPozPr.Text)))
                                                                            {
                                                                                this.errorProvider1.SetError(this.txtVhPozPr, d.cr(333891517));
                                                                                pocetChyb++;
                                                                            }

                                                                            if (fce.IsDouble(this.txtVhHloubka.Text) == false)
                                                                            {
                                                                                this.errorProvider1.SetError(this.txtVhHloubka, d.cr(333890397));
                                                                                pocetChyb++;
                                                                            }
                                                                        }
                                                                        else
                                                                            // Vlastní zadání.
                                                                            if (TBC == d.cr(333889271))
                                                                            {
                                                                                // The custom-entry branch checks only that the count
                                                                                // and the time text are numeric.
                                                                                if (fce.IsDouble(this.numVlastni.Value.ToString()) == false)
                                                                                {
                                                                                    this.errorProvider1.SetError(this.numVlastni, d.cr(333896991));
                                                                                    pocetChyb++;
                                                                                }

                                                                                if (fce.IsDouble(this.txtVlastniCas.Text) == false)
                                                                                {
                                                                                    this.errorProvider1.SetError(this.txtVlastniCas, d.cr(333899852));
                                                                                    pocetChyb++;
                                                                                }
                                                                            }

            // Podle poctu chyb se urci vysledek.
            if (pocetChyb > 0)
            {
                // Any counted error makes the result false. The local chybyFormulare therefore
                // holds true when the form passes, and false when it does not.
                chybyFormulare = false;
            }
            else
            {
                chybyFormulare = true;
            }

            // Called with false, the method still runs every SetError but wipes all bubbles
            // afterwards. The caller then gets only the result, with nothing shown on the form.
            if (ukazatChyby == false)
            {
                this.errorProvider1.Clear();
            }

            // True means the current tab passed validation. A tab whose Tag matches no branch also
            // returns true, because no error is counted.
            return chybyFormulare;
        }

        #endregion

        private void tabOperace_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The caption label repeats the title of the tab page that has just been selected.
            this.lblPopis.Text = this.tabOperace.TabPages[this.tabOperace.SelectedIndex].Text;
        }

        // Soustruzeni
        private void rbPsVnejsi_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one of the two pictures is visible, chosen by the outer-turning radio
            // button.
            this.pictureBoxPsVnejsi.Visible = this.rbPsVnejsi.Checked;
            this.pictureBoxPsVnitrni.Visible = !this.rbPsVnejsi.Checked;
        }

        // Soustruzeni zapichu. 
        private void rbSzVnejsi_CheckedChanged(object sender, EventArgs e)
        {
            // The two pictures are toggled from rbSZavVnejsi's state, not from the sender's state,
            // so exactly one of them is shown.
            this.pictureBoxSz_Vnejsi.Visible = this.rbSZavVnejsi.Checked;
            this.pictureBoxSz_Vnitrni.Visible = !this.rbSZavVnejsi.Checked;
        }

        // Nacitaji se prumery fres.
        private void cboRovinaFreza_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of the selected plane cutter reloads the cutter diameters through
            // NactiPrumeryFrez.
            NactiPrumeryFrez();
        }

        //Kliknuti na tlacitko "OK"
        private void myButtonOK_Click(object sender, EventArgs e)
        {
            // Validation runs with bubbles shown. On failure the handler returns and leaves the
            // dialog open, so the user can see which fields need fixing.
            if (KontrolaFormulare(true) == false)
            {
                return;
            }

            // Setting DialogResult before Close lets the caller of ShowDialog read OK once the
            // dialog has closed.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void chkVrz_VcJemnychZavitu_CheckedChanged(object sender, EventArgs e)
        {
            // The current thread-size text is captured before nactiZavity is called with it when
            // the fine-thread checkbox changes.
            string zavit = this.cboVrz_Zavit_Rozmer.Text;

            nactiZavity(zavit);


        }



        private void btnVlozitDalsi_Click(object sender, EventArgs e)
        {
            // The checkbox is set before the OK path runs. It stays ticked even if validation then
            // fails and the dialog stays open.
            chkDalsiUkon.Checked = true;
            // The OK handler is called directly with null arguments. This works because
            // myButtonOK_Click never reads sender or e.
            myButtonOK_Click(null, null);
        }

        private void myButtonClose_Click(object sender, EventArgs e)
        {
            // Close is called without setting DialogResult, so the dialog ends without the OK
            // result that the OK path sets.
            Close();
        }

        /// <summary>
        /// Nacte se obrazek zvoleneho upnuti.
        /// </summary>
        private void NactiImg()
        {
            ImageHelper ih = new ImageHelper();
            // The picture is cleared first so that the previous clamping image does not remain
            // while the new one is loaded.
            pictureBoxUpinani.Image = null;
            // The selected value of the clamping combo is turned into text and parsed as an int. A
            // value that int.Parse cannot read throws before LoadImage runs.
            ih.LoadImage(pictureBoxUpinani, d.cr(333891416), d.cr(333891370), int.Parse(this.cboUpnuti1.SelectedValue.ToString()));
        }

        private void cboUpnuti1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of the clamping selection reloads the matching picture.
            NactiImg();
        }

        private void btnPd1_Click(object sender, EventArgs e)
        {
            // A single handler serves several roughness buttons. The sender's Name later decides
            // which combo box receives the chosen value.
            frmDrsnostPorov f = new frmDrsnostPorov(true);
            f.StartPosition = FormStartPosition.CenterParent;
            f.MinimizeBox = false;
            f.MaximizeBox = false;
            f.ShowInTaskbar = false;
            // The combo boxes are updated only when the roughness dialog returns OK. Any other
            // result leaves them unchanged.
            DialogResult r = f.ShowDialog();
            if (r == DialogResult.OK)
            {
                // The cast assumes the sender is a TpvControls.MyButton, so wiring this handler to
                // another control type would throw here.
                TpvControls.MyButton q = (TpvControls.MyButton)sender;
                // Each name comparison picks one combo box. A sender whose Name matches none of
                // the four changes nothing.
                if (q.Name == d.cr(333891386))
                {
                    // FindStringExact returns -1 when the chosen roughness is not among the items,
                    // and then the current selection is kept.
                    int indx = cboPsDrsnost.FindStringExact(f.VybrDrsnost);
                    if (indx != -1)
                    {
                        cboPsDrsnost.SelectedIndex = indx;
                    }
                }else if (q.Name == d.cr(333891337))
                {
                    int indx = cboScDrsnost.FindStringExact(f.VybrDrsnost);
                    if (indx != -1)
                    {
                        cboScDrsnost.SelectedIndex = indx;
                    }
                }else if (q.Name == d.cr(333891356))
                {
                    int indx = cboSzDrsnost.FindStringExact(f.VybrDrsnost);
                    if (indx != -1)
                    {
                        cboSzDrsnost.SelectedIndex = indx;
                    }
                }else if (q.Name == d.cr(333891347))
                {
                    int indx = cboSrazDrsnost.FindStringExact(f.VybrDrsnost);
                    if (indx != -1)
                    {
                        cboSrazDrsnost.SelectedIndex = indx;
                    }
                }

            }
        }

        private void btnDpv1_Click(object sender, EventArgs e)
        {
            // The drill diameter dialog is shown modally, centred on this form and kept off the
            // taskbar.
            frmDPrVrtaku f = new frmDPrVrtaku(true);
            f.StartPosition = FormStartPosition.CenterParent;
            f.MinimizeBox = false;
            f.MaximizeBox = false;
            f.ShowInTaskbar = false;
            DialogResult r = f.ShowDialog();
            if (r == DialogResult.OK)
            {
                // The chosen diameter is copied as text into the hole diameter field. It is
                // checked against the drill's limits only when KontrolaFormulare runs.
                this.txtVrtakPrumerDiry.Text = f.VybranyPrumer.ToString();
            }
        }

        private void pictureBoxUpinani_Click(object sender, EventArgs e)
        {
            // Clicking the clamping picture opens it in a larger view, but only after an image has
            // been loaded.
            if (pictureBoxUpinani.Image != null)
            {
                frmImage f = new frmImage(pictureBoxUpinani.Image);
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on the explicit dispose path and only when the
            // container exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Form then releases its own resources whatever the value of disposing.
            base.Dispose(disposing);
        }
    }
}
