/*
 * Computes mass, length, blasted surface area and saw and blasting costs for five "other" profile
 * shapes (plate, tube, round bar, hexagon and square), chosen by cboProfilOst, and handles a few
 * form events. vypocetHmProfilyOst reads saw, machining, density, blasting and format rows through
 * AdoSQLite, parses the dimension text boxes, scales them by 1/100 and fills the result text boxes
 * in one switch branch per shape. Each branch looks up a cut gap in MezeraMzi, adjusts the saw
 * quantity with a built-in curve or a formula stored on the saw row and evaluated by NCalc, and
 * multiplies the totals by the piece count. The summary text is then written and history and
 * result are saved. myBtnVypocet_Click validates the input and dispatches to the calculation for
 * the active tab.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TpvControls;
using tpv;


namespace VypoctyHmotnosti
{
    public partial class frmVypoctyHmotnosti : Form
    {

        #region Private Methods - Výpočty - Profily vlastní

        /// <summary>
        /// Reads all inputs first and then fills txtProfOstHmZaM, txtProfOstHm_delka,
        /// txtProfOstNatPlocha, txtProfOstCasRezani, txtProfOstCasTrysk and txtProfilyOstVysledek.
        /// A missing row, an empty selection or unparsable text throws before the save calls, and
        /// the catch block shows the message instead. All double.Parse calls use the current
        /// culture.
        /// </summary>
        private void vypocetHmProfilyOst()
        {
            // výpočet nákladů při zadávání rozměrů
            try
            {
                AdoSQLite clAdoSQLite;
                // použitá pila - proměnné
                DataTable tbPila;
                // Builds the summary shown in txtProfilyOstVysledek: a mode prefix, then the count
                // and dimensions, then prices, density, blasting and cut-gap lines.
                string sMnozstvo = string.Empty;

                clAdoSQLite = new AdoSQLite();
                // Only the first row is read, so a saw id that matches no row throws on Rows[0]
                // and the catch reports it.
                clAdoSQLite.SetQuery = "select cena, kOsetreni, ladeni, korekce, format, hustota, soucinitelPohonu, soucinitelPoctuZMat " +
                    " from Pily2 where id = @id";
                clAdoSQLite.AddParameter("@id", cboPilaOst.SelectedValue);
                tbPila = clAdoSQLite.ReturnDataTable();
                double PilaCenaStroje = double.Parse(tbPila.Rows[0][0].ToString());
                double PilakOsetreni = double.Parse(tbPila.Rows[0][1].ToString());
                double Pilaladeni = double.Parse(tbPila.Rows[0][2].ToString());
                // The format column holds an NCalc formula for the saw quantity; when it is empty,
                // each branch falls back to the built-in logarithmic curve.
                string PilaFormat = fce.NullSafeToString(tbPila.Rows[0]["format"].ToString());

                // obrábění - proměnné
                tpv.AdoSQLite clAdoSQLite1;
                clAdoSQLite1 = new tpv.AdoSQLite();
                // The hourly machining rate fObrabeniCenaStroje is later multiplied into the saw
                // cost of every shape.
                clAdoSQLite1.SetQuery = "select cenaHod from Obrabeni where id = @id";
                clAdoSQLite1.AddParameter("@id", cboObrobOst.SelectedValue);
                double fObrabeniCenaStroje = double.Parse(clAdoSQLite1.ReturnOneValue());

                decimal iMnozstviDelkovychJednotek = numPocKs.Value;

                // The string round trip rounds the piece count to at most four decimals, e.g.
                // 2.123456 becomes 2.1235; this value multiplies every total shown.
                double fObrabeniDelkaProfilu = Convert.ToDouble(iMnozstviDelkovychJednotek.ToString("0.####"));
                // hustota - proměnná
                clAdoSQLite = new tpv.AdoSQLite();
                clAdoSQLite.SetQuery = "select hustota from Parametry where id = @id";
                clAdoSQLite.AddParameter("@id", cboHustota.SelectedValue);
                // The density is used unscaled in every mass formula, e.g. 7.85 in the plate
                // example below.
                double hustota = double.Parse(clAdoSQLite.ReturnOneValue());


                // opatoření před korosí - proměnná
                clAdoSQLite = new AdoSQLite();
                clAdoSQLite.SetQuery = "select cenaM2 from PovrchTryskani where id = @id";
                clAdoSQLite.AddParameter("@id", cboTryskani.SelectedValue);
                // The price per area unit is multiplied by the blasted area in each branch to give
                // txtProfOstCasTrysk.
                double TryskaniCenaM2 = double.Parse(clAdoSQLite.ReturnOneValue());

                // Stays 0 when the gap lookup in a branch finds no row, which zeroes the saw cost
                // for that shape.
                double PilaMnozstvi = 0;

                System.Data.DataTable dtR = null;
                // rozměr1 a rozměr2
                double rozmer1 = 0;
                // R1 is parsed here, before the switch; the plate, round-bar and square branches
                // scale this value, while the tube and hexagon branches parse the text again.
                rozmer1 = double.Parse(txtProfOstR1.Text);
                double iRozmer2;
                // prKor stays 0 unless cut allowance is checked, so every "+ prKor" and "- prKor"
                // below becomes a no-op.
                double prKor = 0;

                if (chkProrezOst.Checked)
                {
                    clAdoSQLite = new AdoSQLite();
                    // Picks the gap of the row with the largest R1 not above the raw R1 input.
                    // With rows at R1 = 0 (gap 2) and R1 = 50 (gap 3), an R1 of 80 gives 3.
                    clAdoSQLite.SetQuery = "select mezera from MezeraMzi where R1 <= @rozmer order by R1 desc";
                    clAdoSQLite.AddParameter("@rozmer", rozmer1);
                    DataTable dtPrR = clAdoSQLite.ReturnDataTable();
                    if (dtPrR.Rows.Count > 0)
                    {
                        prKor = double.Parse(dtPrR.Rows[0][0].ToString());
                        // Brings the gap to the same 1/100 scale as the dimensions, e.g. 3 becomes
                        // 0.03, so it can be added to the scaled length.
                        prKor = prKor / 100;
                    }
                }

                clAdoSQLite = new AdoSQLite();
                // vyhledám podle formátu formátovací řetězec a následně naformátuju daný výpočet
                clAdoSQLite.SetQuery = "select format from FormatProAtributy where id = @id";
                clAdoSQLite.AddParameter("@id", cboFormat.SelectedValue);
                // The format string fetched here formats every number written to the result boxes.
                string formatovaci = clAdoSQLite.ReturnOneValue();

                // The prefix depends on the mass radio button, while each branch tests
                // rbProfOstDelka to choose its formula.
                if (rbProfOstHmotnost.Checked)
                    sMnozstvo = "hmotnostProfOst";
                else
                    sMnozstvo = "delkaProfOst";

                // Index 0 to 4 selects the shape. Any other index, including -1 when nothing is
                // selected, runs no branch: the summary then holds only the prefix and the lines
                // added after the switch, and the save calls still run.
                switch (cboProfilOst.SelectedIndex)
                {
                    case 0:   // plech
                        // Plate: R1 and R2 are the cross-section sides and R3 is the third input,
                        // all divided by 100. For R1 = 200 and R2 = 10 this gives 2 and 0.1.
                        rozmer1 = rozmer1 / 100;
                        iRozmer2 = double.Parse(txtProfOstR2.Text) / 100;
                        double iRozmer3 = double.Parse(txtProfOstR3.Text) / 100;

                        // mezera mezi řezi u profilů
                        clAdoSQLite = new AdoSQLite();
                        clAdoSQLite.SetQuery = "select mezera from MezeraMzi where R1 <= @rozmer order by R1 desc";
                        // The gap is looked up by the mean of the two sides in input units, e.g.
                        // (200 + 10) / 2 = 105.
                        clAdoSQLite.AddParameter("@rozmer", (rozmer1 + iRozmer2) / 2 * 100);
                        dtR = clAdoSQLite.ReturnDataTable();
                        if (dtR.Rows.Count == 0)
                        {
                            PilaMnozstvi = 0;
                        }
                        else
                        {
                            PilaMnozstvi = double.Parse(dtR.Rows[0][0].ToString());
                        }

                        // Mass per length unit is the scaled cross-section times 10 times density,
                        // e.g. 2 × 0.1 × 10 × 7.85 = 15.7.
                        txtProfOstHmZaM.Text = (rozmer1 * iRozmer2 * 10 * hustota).ToString(formatovaci);

                        double dHmDelka = 0;

                        if (rbProfOstDelka.Checked)
                        {
                            // In this mode R3 is divided by cross-section times density and scaled
                            // back by 10000, so it is treated as a mass and turned into a length.
                            // With R3 = 157: 1.57 / (2 × 0.1 × 7.85) × 10000 = 10000.
                            dHmDelka = iRozmer3 / (rozmer1 * iRozmer2 * hustota) * 10000;
                            // The gap is subtracted in input units (prKor × 100) before
                            // multiplying by the piece count, e.g. (10000 − 3) × count.
                            txtProfOstHm_delka.Text = ((dHmDelka - prKor * 100) * fObrabeniDelkaProfilu).ToString(formatovaci);
                            // iRozmer3 now holds the derived length in 1/100 scale, e.g. 100, so
                            // the saw curve and the area formula below use a length in both modes.
                            iRozmer3 = dHmDelka / 100;
                            sMnozstvo = sMnozstvo + ": " + numPocKs.Value.ToString("0.####") + "x" +
                                (rozmer1 * 100).ToString() + "x" + (iRozmer2 * 100).ToString() + "x" + txtProfOstR3.Text + "\r\n";
                        }
                        else
                        {
                            // In this mode R3 is a length. Adding the gap means mass covers the
                            // material lost to the cut, e.g. R3 = 1000 gives 10 + 0.03 = 10.03.
                            iRozmer3 += prKor;    // připočítání prořezávkový set
                            // Mass of the stock is the cross-section times length times density
                            // times count, e.g. 2 × 0.1 × 10.03 × 7.85 = 15.7471 per piece.
                            txtProfOstHm_delka.Text = ((rozmer1 * iRozmer2 * iRozmer3 * hustota) * fObrabeniDelkaProfilu).ToString(formatovaci);
                            sMnozstvo = sMnozstvo + ": " + numPocKs.Value.ToString("0.####") + "x" + (rozmer1 * 100).ToString() + "x" + (iRozmer2 * 100).ToString() + "x" +
                                ((iRozmer3 - prKor) * 100).ToString() + "\r\n";
                        }

                        // PilaMnozstvi je přídavek pro plechy ČSN 425135
                        if (string.IsNullOrEmpty(PilaFormat))
                            PilaMnozstvi = PilaMnozstvi * Math.Max(1, 0.072 * Math.Log(iRozmer3 * 100) + 0.58);
                        else
                        {
                            // The stored formula may use [cska425135], which receives the gap
                            // found above, and [R3], which receives the length in input units; a
                            // parameter is set only if its name appears in the text.
                            NCalc.Expression e = new NCalc.Expression(PilaFormat);
                            string s = PilaFormat;
                            if (s.Contains("[cska425135]"))
                                e.Parameters["cska425135"] = PilaMnozstvi;
                            if (s.Contains("[R3]"))
                                e.Parameters["R3"] = iRozmer3 * 100;

                            object value = e.Evaluate();
                            // The result is unboxed as double, so a formula that evaluates to
                            // another type throws and ends in the catch block.
                            PilaMnozstvi = (double)value;
                        }

                        // The saw quantity becomes a cost by multiplying the machine price, the
                        // hourly machining rate and the two saw coefficients read at the start.
                        PilaMnozstvi *= PilaCenaStroje * fObrabeniCenaStroje * PilakOsetreni * Pilaladeni;

                        // natryskání podle plochy
                        double hPlochaMMKvProVypocet = 2 * (rozmer1 * iRozmer2 + iRozmer2 * (iRozmer3 - prKor) +
                            rozmer1 * (iRozmer3 - prKor)) / 100 * fObrabeniDelkaProfilu;
                        // The area formula is the full surface of the block, with the gap removed
                        // from the length, scaled by 1/100 and multiplied by the piece count.
                        txtProfOstNatPlocha.Text = hPlochaMMKvProVypocet.ToString(formatovaci);

                        // Without a stored formula, the built-in curve keeps the gap factor at
                        // least 1: length 100 gives 0.072 × ln 100 + 0.58 ≈ 0.91, clamped to 1,
                        // while 10000 gives about 1.24.
                        txtProfOstCasRezani.Text = (PilaMnozstvi * fObrabeniDelkaProfilu).ToString(formatovaci);
                        txtProfOstCasTrysk.Text = (hPlochaMMKvProVypocet * TryskaniCenaM2).ToString(formatovaci);
                        break;

                    case 1:  // trubka
                        // Tube: R1 is the outer diameter, R2 the wall thickness and R3 the length
                        // or mass input; newSirka becomes the inner diameter.
                        double newSirka;
                        rozmer1 = double.Parse(txtProfOstR1.Text) / 100;
                        iRozmer2 = double.Parse(txtProfOstR2.Text) / 100;
                        iRozmer3 = double.Parse(txtProfOstR3.Text) / 100;

                        // A wall of half the diameter R1 or more stops here, before anything is
                        // shown or saved.
                        if (iRozmer2 * 2 >= rozmer1)
                        {
                            MessageBox.Show("Tloušťka profilu nemůže být stejná nebo větší jako délka strany profilu.",
                                "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        clAdoSQLite = new AdoSQLite();
                        // Reads a fixed row of Dratove; if it is missing, Rows[0] throws and the
                        // catch reports it.
                        clAdoSQLite.SetQuery = "select D2mm, D3mm, D1mm from Dratove where index2 = 7";
                        DataTable dtDr1 = clAdoSQLite.ReturnDataTable();
                        double Darator;

                        // A wall of at least a tenth of the diameter selects the second column,
                        // otherwise the first; the chosen value multiplies the tube's saw cost
                        // together with the other factors.
                        if (double.Parse(txtProfOstR2.Text) / double.Parse(txtProfOstR1.Text) >= 0.1)
                            Darator = double.Parse(dtDr1.Rows[0][1].ToString());
                        else
                            Darator = double.Parse(dtDr1.Rows[0][0].ToString());

                        // Inner diameter is outer minus two walls, e.g. 0.5 − 2 × 0.05 = 0.4 for
                        // R1 = 50 and R2 = 5.
                        newSirka = rozmer1 - iRozmer2 * 2;

                        // mezera mezi řezi u profilů
                        clAdoSQLite = new AdoSQLite();
                        clAdoSQLite.SetQuery = "select mezera from MezeraMzi where R1 <= @rozmer order by R1 desc";
                        // For tubes the gap is looked up by the outer diameter alone.
                        clAdoSQLite.AddParameter("@rozmer", (rozmer1 * 100));
                        dtR = clAdoSQLite.ReturnDataTable();

                        if (dtR.Rows.Count == 0)
                        {
                            PilaMnozstvi = 0;
                        }
                        else
                        {
                            PilaMnozstvi = double.Parse(dtR.Rows[0][0].ToString());
                        }

                        // Mass per length unit is the ring area π/4 × (D² − d²) times 10 times
                        // density, e.g. 0.785 × (0.25 − 0.16) × 10 × 7.85 ≈ 5.55.
                        txtProfOstHmZaM.Text = ((0.7853981633974483 * (Math.Pow(rozmer1, 2)) * 10 * hustota) -
                        (0.7853981633974483 * (Math.Pow(newSirka, 2)) * 10 * hustota)).ToString(formatovaci);

                        double hmmdel1;
                        double hmmdel2;

                        if (rbProfOstDelka.Checked)
                        {
                            hmmdel1 = 0.7853981633974483 * (Math.Pow(rozmer1, 2)) * hustota;
                            hmmdel2 = 0.7853981633974483 * (Math.Pow(newSirka, 2)) * hustota;
                            // As with the plate, a mass in R3 is divided by the ring area times
                            // density to get a length in input units.
                            dHmDelka = iRozmer3 / (hmmdel1 - hmmdel2) * 10000;
                            txtProfOstHm_delka.Text = ((dHmDelka - prKor * 100) * fObrabeniDelkaProfilu).ToString(formatovaci);
                            iRozmer3 = dHmDelka / 100;
                            sMnozstvo = sMnozstvo + ": " + (numPocKs.Value).ToString("0.####") + "x" + (rozmer1 * 100).ToString() + "x" + (iRozmer2 * 100).ToString() +
                                "x" + txtProfOstR3.Text + "\r\n";
                        }
                        else
                        {
                            // The gap is added before both areas are multiplied by length, so the
                            // tube mass includes the cut allowance.
                            iRozmer3 += prKor;    // připočítání prořezávkový set
                            hmmdel1 = 0.7853981633974483 * (Math.Pow(rozmer1, 2)) * iRozmer3 * hustota;
                            hmmdel2 = 0.7853981633974483 * (Math.Pow(newSirka, 2)) * iRozmer3 * hustota;
                            txtProfOstHm_delka.Text = ((hmmdel1 - hmmdel2) * fObrabeniDelkaProfilu).ToString(formatovaci);
                            sMnozstvo = sMnozstvo + ": " + numPocKs.Value.ToString("0.####") + "x" +
                                (rozmer1 * 100).ToString() + "x" + (iRozmer2 * 100).ToString() + "x" + ((iRozmer3 - prKor) * 100).ToString() + "\r\n";
                        }

                        // PilaMnozstvi je přídavek pro plechy ČSN 425135
                        if (string.IsNullOrEmpty(PilaFormat))
                            PilaMnozstvi = PilaMnozstvi * Math.Max(1, 0.072 * Math.Log(iRozmer3 * 100) + 0.58);
                        else
                        {
                            NCalc.Expression e = new NCalc.Expression(PilaFormat);
                            string s = PilaFormat;
                            if (s.Contains("[cska425135]"))
                                e.Parameters["cska425135"] = PilaMnozstvi;
                            if (s.Contains("[R3]"))
                                e.Parameters["R3"] = iRozmer3 * 100;

                            object value = e.Evaluate();
                            // The unboxing rule for the formula result applies here as well.
                            PilaMnozstvi = (double)value;
                        }

                        // výpočet nákladů na pilu
                        PilaMnozstvi *= Darator * PilaCenaStroje * fObrabeniCenaStroje * PilakOsetreni * Pilaladeni;

                        // natryskání podle plochy
                        txtProfOstNatPlocha.Text = (3.141592653589793 * rozmer1 * (iRozmer3 - prKor) / 100 * fObrabeniDelkaProfilu).ToString(formatovaci);
                        // The blasted area set just above uses only the outer surface π × D ×
                        // length, without the ends.
                        txtProfOstCasRezani.Text = (PilaMnozstvi * fObrabeniDelkaProfilu).ToString(formatovaci);
                        // Parses the formatted area back, so the blasting cost uses the rounded
                        // value shown, and the format output must parse in the current culture.
                        txtProfOstCasTrysk.Text = (double.Parse(txtProfOstNatPlocha.Text) * TryskaniCenaM2).ToString(formatovaci);
                        break;

                    // Round bar: R1 is the diameter and R2 is the length or mass input; no R3 is
                    // read.
                    case 2:  // kulatina
                        iRozmer2 = double.Parse(txtProfOstR2.Text) / 100;
                        rozmer1 = rozmer1 / 100;

                        clAdoSQLite = new AdoSQLite();
                        clAdoSQLite.SetQuery = "select mezera from MezeraMzi where R1 <= @rozmer order by R1 desc";
                        clAdoSQLite.AddParameter("@rozmer", (rozmer1 * 100));
                        dtR = clAdoSQLite.ReturnDataTable();
                        if (dtR.Rows.Count == 0)
                        {
                            PilaMnozstvi = 0;
                        }
                        else
                        {
                            PilaMnozstvi = double.Parse(dtR.Rows[0][0].ToString());
                        }

                        // Mass per length unit is the circle area π/4 × D² times 10 times density.
                        txtProfOstHmZaM.Text = (0.7853981633974483 * (Math.Pow(rozmer1, 2)) * 10 * hustota).ToString(formatovaci);

                        if (rbProfOstDelka.Checked)
                        {
                            // A mass in R2 is divided by the circle area times density to give a
                            // length in input units.
                            dHmDelka = iRozmer2 / (0.7853981633974483 * (Math.Pow(rozmer1, 2)) * hustota) * 10000;
                            txtProfOstHm_delka.Text = ((dHmDelka - prKor * 100) * fObrabeniDelkaProfilu).ToString(formatovaci);
                            iRozmer2 = dHmDelka / 100;
                            sMnozstvo = sMnozstvo + ": " + numPocKs.Value.ToString("0.####") + "x" + (rozmer1 * 100).ToString() + "x" + txtProfOstR2.Text + "\r\n";
                        }
                        else
                        {
                            // The gap is added to the bar length so the mass covers the cut.
                            iRozmer2 += prKor;    // připočítání prořezávkový set
                            txtProfOstHm_delka.Text = ((0.7853981633974483 * (Math.Pow(rozmer1, 2)) * iRozmer2 * hustota) * fObrabeniDelkaProfilu).ToString(formatovaci);
                            sMnozstvo = sMnozstvo + ": " + numPocKs.Value.ToString("0.####") + "x" + (rozmer1 * 100).ToString() + "x" + ((iRozmer2 - prKor) * 100).ToString() + "\r\n";

                        }

                        // PilaMnozstvi je přídavek pro plechy ČSN 425135
                        if (string.IsNullOrEmpty(PilaFormat))
                            PilaMnozstvi = PilaMnozstvi * Math.Max(1, 0.072 * Math.Log(iRozmer2 * 100) + 0.58);
                        else
                        {
                            NCalc.Expression e = new NCalc.Expression(PilaFormat);
                            string s = PilaFormat;
                            if (s.Contains("[cska425135]"))
                                e.Parameters["cska425135"] = PilaMnozstvi;
                            if (s.Contains("[R3]"))
                                e.Parameters["R3"] = iRozmer2 * 100;

                            object value = e.Evaluate();
                            PilaMnozstvi = (double)value;

                        }
                        // The saw cost uses the same four factors as the plate, with no extra
                        // coefficient.
                        PilaMnozstvi *= PilaCenaStroje * fObrabeniCenaStroje * PilakOsetreni * Pilaladeni;

                        // natryskání podle plochy
                        txtProfOstNatPlocha.Text = (6.283185307179586 * (rozmer1 / 2) * (rozmer1 / 2 + (iRozmer2 - prKor)) / 100 * fObrabeniDelkaProfilu).ToString(formatovaci);
                        // The blasted area set just above is 2πr(r + L), the full cylinder surface
                        // including both ends, scaled and multiplied by the piece count.
                        txtProfOstCasRezani.Text = (PilaMnozstvi * fObrabeniDelkaProfilu).ToString(formatovaci);
                        // Like the tube, the blasting cost parses the rounded area text back.
                        txtProfOstCasTrysk.Text = (double.Parse(txtProfOstNatPlocha.Text) * TryskaniCenaM2).ToString(formatovaci);
                        break;

                    case 3:  // šestihran
                        // Hexagon: R1 is the cross-section dimension and R2 the length or mass
                        // input; these two constants scale the area and the surface formulas.
                        double treturSirka = 3.4641;
                        double treturDelka = 1.1547;

                        rozmer1 = double.Parse(txtProfOstR1.Text) / 100;
                        iRozmer2 = double.Parse(txtProfOstR2.Text) / 100;
                        // Square of half of R1, multiplied by treturSirka to give the
                        // cross-section area used below.
                        double delenV2 = Math.Pow(rozmer1 / 2, 2);

                        // mezera mezi řezi u profilů
                        clAdoSQLite = new AdoSQLite();
                        clAdoSQLite.SetQuery = "select mezera from MezeraMzi where R1 <= @rozmer order by R1 desc";
                        clAdoSQLite.AddParameter("@rozmer", (rozmer1 * 100));
                        dtR = clAdoSQLite.ReturnDataTable();

                        if (dtR.Rows.Count == 0)
                        {
                            PilaMnozstvi = 0;
                        }
                        else
                        {
                            PilaMnozstvi = double.Parse(dtR.Rows[0][0].ToString());
                        }
                        // Mass per length unit is that area times 10 times density.
                        txtProfOstHmZaM.Text = (delenV2 * treturSirka * 10 * hustota).ToString(formatovaci);

                        if (rbProfOstDelka.Checked)
                        {
                            // A mass in R2 is divided by area times density to give a length in
                            // input units.
                            dHmDelka = iRozmer2 / (delenV2 * treturSirka * hustota) * 10000;
                            txtProfOstHm_delka.Text = ((dHmDelka - prKor * 100) * fObrabeniDelkaProfilu).ToString(formatovaci);
                            iRozmer2 = dHmDelka / 100;
                            sMnozstvo = sMnozstvo + ": " + numPocKs.Value.ToString("0.####") + "x" + (rozmer1 * 100).ToString() + "x" + txtProfOstR2.Text + "\r\n";
                        }
                        else
                        {
                            // The gap is added to the length so the mass covers the cut.
                            iRozmer2 += prKor;    // připočítání prořezávkový set
                            txtProfOstHm_delka.Text = ((delenV2 * treturSirka * iRozmer2 * hustota) * fObrabeniDelkaProfilu).ToString(formatovaci);
                            sMnozstvo = sMnozstvo + ": " + numPocKs.Value.ToString("0.####") + "x" + (rozmer1 * 100).ToString() + "x" + ((iRozmer2 - prKor) * 100).ToString() + "\r\n";
                        }
                        // PilaMnozstvi je přídavek pro plechy ČSN 425135
                        if (string.IsNullOrEmpty(PilaFormat))
                            PilaMnozstvi = PilaMnozstvi * Math.Max(1, 0.072 * Math.Log(iRozmer2 * 100) + 0.58);
                        else
                        {
                            NCalc.Expression e = new NCalc.Expression(PilaFormat);
                            string s = PilaFormat;
                            if (s.Contains("[cska425135]"))
                                e.Parameters["cska425135"] = PilaMnozstvi;
                            if (s.Contains("[R3]"))
                                e.Parameters["R3"] = iRozmer2 * 100;

                            object value = e.Evaluate();
                            PilaMnozstvi = (double)value;
                        }

                        PilaMnozstvi *= PilaCenaStroje * fObrabeniCenaStroje * PilakOsetreni * Pilaladeni;

                        // natryskání podle plochy
                        txtProfOstNatPlocha.Text = (rozmer1 / 10 / 2 * treturDelka * 6 * (iRozmer2 - prKor) / 10 * fObrabeniDelkaProfilu).ToString(formatovaci);
                        // The blasted area set just above uses R1 / 2, treturDelka and six faces
                        // times length, scaled by 1/100 overall and multiplied by the piece count.
                        txtProfOstCasRezani.Text = (PilaMnozstvi * fObrabeniDelkaProfilu).ToString(formatovaci);
                        // The blasting cost is computed from the rounded area text, as for the
                        // tube.
                        txtProfOstCasTrysk.Text = (double.Parse(txtProfOstNatPlocha.Text) * TryskaniCenaM2).ToString(formatovaci);

                        break;
                    case 4:  // čtverec
                        rozmer1 = rozmer1 / 100;
                        // Square: both sides equal R1, so rozmer2 mirrors rozmer1 and R2 is the
                        // length or mass input.
                        double rozmer2 = rozmer1;
                        iRozmer2 = double.Parse(txtProfOstR2.Text) / 100;

                        // mezera mezi řezi u profilů
                        clAdoSQLite = new AdoSQLite();
                        clAdoSQLite.SetQuery = "select mezera from MezeraMzi where R1 <= @rozmer order by R1 desc";
                        // The mean of two equal sides is just R1 in input units.
                        clAdoSQLite.AddParameter("@rozmer", (rozmer1 + rozmer2) / 2 * 100);
                        dtR = clAdoSQLite.ReturnDataTable();

                        if (dtR.Rows.Count == 0)
                        {
                            PilaMnozstvi = 0;
                        }
                        else
                        {
                            PilaMnozstvi = double.Parse(dtR.Rows[0][0].ToString());
                        }

                        // Mass per length unit is side squared times 10 times density.
                        txtProfOstHmZaM.Text = (rozmer1 * rozmer2 * 10 * hustota).ToString(formatovaci);
                        dHmDelka = 0;

                        if (rbProfOstDelka.Checked)
                        {
                            // A mass in R2 is divided by side squared times density to give a
                            // length.
                            dHmDelka = iRozmer2 / (rozmer1 * rozmer2 * hustota) * 10000;
                            txtProfOstHm_delka.Text = ((dHmDelka - prKor * 100) * fObrabeniDelkaProfilu).ToString(formatovaci);
                            iRozmer2 = dHmDelka / 100;
                            sMnozstvo = sMnozstvo + ": " + numPocKs.Value.ToString("0.####") + "x" + (rozmer1 * 100).ToString() + "x" + (rozmer1 * 100).ToString() + "x" +
                                txtProfOstR2.Text + "\r\n";
                        }
                        else
                        {
                            // The gap is added to the length so the mass covers the cut.
                            iRozmer2 += prKor;    // připočítání prořezávkový set
                            txtProfOstHm_delka.Text = ((rozmer1 * rozmer2 * iRozmer2 * hustota) * fObrabeniDelkaProfilu).ToString(formatovaci);
                            sMnozstvo = sMnozstvo + ": " + numPocKs.Value.ToString("0.####") + "x" + (rozmer1 * 100).ToString() + "x" + (rozmer1 * 100).ToString() + "x" +
                                ((iRozmer2 - prKor) * 100).ToString() + "\r\n";
                        }

                        // PilaMnozstvi je přídavek pro plechy ČSN 425135
                        if (string.IsNullOrEmpty(PilaFormat))
                            PilaMnozstvi = PilaMnozstvi * Math.Max(1, 0.072 * Math.Log(iRozmer2 * 100) + 0.58);
                        else
                        {
                            NCalc.Expression e = new NCalc.Expression(PilaFormat);
                            string s = PilaFormat;
                            if (s.Contains("[cska425135]"))
                                e.Parameters["cska425135"] = PilaMnozstvi;
                            if (s.Contains("[R3]"))
                                e.Parameters["R3"] = iRozmer2 * 100;

                            object value = e.Evaluate();
                            PilaMnozstvi = (double)value;
                        }

                        PilaMnozstvi *= PilaCenaStroje * fObrabeniCenaStroje * PilakOsetreni * Pilaladeni;

                        // natryskání podle plochy
                        hPlochaMMKvProVypocet = 2 * (rozmer1 * rozmer2 + rozmer2 * (iRozmer2 - prKor) +
                            rozmer1 * (iRozmer2 - prKor)) / 100 * fObrabeniDelkaProfilu;
                        // The area is the full surface of the bar, computed with the same formula
                        // as the plate with R1 in place of R2 and R2 as the length.
                        txtProfOstNatPlocha.Text = hPlochaMMKvProVypocet.ToString(formatovaci) ;
                        txtProfOstCasRezani.Text = (PilaMnozstvi * fObrabeniDelkaProfilu).ToString(formatovaci);
                        txtProfOstCasTrysk.Text = (hPlochaMMKvProVypocet * TryskaniCenaM2).ToString(formatovaci);
                        break;
                } 

                // Appends the raw machine prices, density, blasting choice and cut-allowance state
                // so the summary records every input used.
                sMnozstvo = sMnozstvo + "cena pily " + PilaCenaStroje + ", cena obrábění " + fObrabeniCenaStroje + "\r\n";
                sMnozstvo = sMnozstvo + "hustota " + hustota + "\r\n";
                sMnozstvo = sMnozstvo + "tryskání " + cboTryskani.Text + "\r\n";
                if (chkProrezOst.Checked)
                    sMnozstvo += "s prořezem";
                else
                    sMnozstvo += "bez prořezu";

                // The summary is written only after one of the shape branches has filled the
                // numeric boxes, or after no branch ran.
                txtProfilyOstVysledek.Text = sMnozstvo;

                //Uloží historii vypočítaných hodnot do databáze.
                UlozHistoriiZFrm();
                //Uloží vypočítanou hodnotu do tabulky Vypocty nebo aktualizuje stávající záznam pokud na stroji již nějaká hodnota byla.
                UlozVypDoDb();
            }
            catch (Exception ex)
            {
                // Any parse, lookup or formula error lands here, so no history or result row is
                // saved for a failed run.
                MessageBox.Show(ex.Message, "Výpočty - Vlastní profily", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Runs the calculation that matches the selected tab; a tab index other than 0 to 2 does
        /// nothing.
        /// </summary>
        private void myBtnVypocet_Click(object sender, EventArgs e)
        {
            // If input validation fails, no calculation or save runs at all.
            if (!KontrolaZadani()) return;
            
            switch (tabControl1.SelectedIndex)
            {
                case 0:   //Výpočet hmotnosti plechu.
                    vypocetHmPlechu();
                    break;

                case 1:   //Výpočet hmotnosti profily.
                    vypocetHmProfily();
                    break;

                case 2:   //Výpočet hmotnosti profily ostatní.
                    vypocetHmProfilyOst();
					break;
            }
        }

        private void chkPalitOtvory_CheckedChanged(object sender, EventArgs e)
        {
            // The diameter and hole-count inputs and their labels are shown only while the
            // checkbox is checked.
            this.txtPrumer.Visible = this.chkPalitOtvory.Checked;
            this.numPocetOtvoru.Visible = chkPalitOtvory.Checked;
            lblPrumer.Visible = chkPalitOtvory.Checked;
            lblPocetOtvoru.Visible = chkPalitOtvory.Checked;
        }

        private void chkPropal_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkMezikruzi_CheckedChanged(object sender, EventArgs e)
        {
            // Swaps the width and length labels and the picture between annulus and plate layouts;
            // the calculations in this part are not affected.
            if (chkMezikruzi.Checked)
            {
                lblSirka.Text = "Vnější průměr";
                lblDelka.Text = "Vnitřní průměr";
                pictureBoxMezikruzi.Visible = true;
                pictureBoxPlech.Visible = false;
            }
            else
            {
                lblSirka.Text = "Šířka plechu [mm]";
                lblDelka.Text = "Délka plechu [mm]";
                pictureBoxMezikruzi.Visible = false;
                pictureBoxPlech.Visible = true;
            }
        }

        #region ComboBoxy s přednastavenými hodnotami

        private void cboProfilOst_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With bEvents false, selection changes return at once and reload nothing.
            if (!bEvents) return;

            int Ind = cboProfilOst.SelectedIndex;
            // Labels are renamed first, then the processing options for the new index are loaded,
            // then the saved history is put back into the form.
            NastavNazvyProfOst();
            NactiObrProfOst(Ind);
            NactiHistoriiDoFrm();
        }

        #endregion

    }
}
