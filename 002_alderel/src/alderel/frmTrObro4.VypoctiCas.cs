/*
 * Computes the machining times of one row of the operations grid dgvOperace and writes spindle
 * speed, feed, motor power, pass counts and the time columns back into that row. VypoctiCas reads
 * the row's cells and picks a branch by the operation id. The branch loads cutting data, the
 * material constant and auxiliary times through AdoSQLite, then returns, so at most one branch
 * runs per call. Cutting speeds, and per-minute feeds where used, are divided by the material
 * constant, and most branches cap them at the speed that k.MaxOtacky allows on the relevant
 * diameter. The Zapis helpers format the A and B value pairs and append power warnings above
 * k.VykonM, VymazVysledky blanks the results with a message, and VyhodnotVzorec evaluates a feed
 * formula stored in the database with NCalc. The shared state is the grid, the coefficient object
 * k, sFormat (refreshed at the start of each run) and the bDontRunHandler flag, which stops all
 * work while it is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NCalc;
using tpv;

namespace alderel
{
    public partial class frmTrObro4 : frmBaseTABD
    {
        #region VypoctiCas(int r)

        /// <summary>
        /// Recalculates row r. The tA101 cell gets the auxiliary time, tsc the machine time and TAC
        /// their sum; the time branches have already scaled both by the piece count and by the Kc
        /// and Kv coefficients. Branches that find no data set ErrorText and mostly put "Error" or
        /// an empty string into TAC. A row whose operation id matches no branch keeps its old
        /// values and only loses its error text.
        /// </summary>
        protected override void VypoctiCas(int r)
        {
            // While bDontRunHandler is set, the call returns before reading or writing anything in
            // the row, so cells written under that flag cause no recalculation here.
            if (bDontRunHandler)
                return;
            try
            {
                // sFormat is fetched on every call. It formats the tA101 text in the time branches
                // and all three time cells in the branches that write formatted strings to tsc and
                // TAC.
                sFormat = fce.GetFormat();
                DataGridViewRow row = dgvOperace.Rows[r];
                // The old error text is cleared first because later steps append to ErrorText with
                // +=, for example the power warnings; without this, warnings from earlier runs
                // would pile up on the row.
                row.ErrorText = string.Empty;

                // Rows with ids 9000 and 9500 keep whatever times they already hold; only their
                // error text was cleared above.
                string sIdOperace = dgvOperace[col_IdOperace.Index, r].FormattedValue.ToString();
                if (sIdOperace == "9000" || sIdOperace == "9500")
                    return;
                // sN and sPrumer are only tested for emptiness in several branches. sPrumer, taken
                // from the col_Drsnost cell, is also parsed as the @D query parameter and compared
                // with a d.cr string to choose the pass scheme in the turning branches.
                string sN = dgvOperace[col_N.Index, r].FormattedValue.ToString();
                string sPrumer = dgvOperace[col_Drsnost.Index, r].FormattedValue.ToString();

                // sId_Drsnost comes from the col_IdObro cell and is passed as @O in most queries;
                // in the later branches it is also the parameter of the separate material-constant
                // query.
                string sId_Drsnost = dgvOperace[col_IdObro.Index, r].FormattedValue.ToString();
                string sR1 = dgvOperace[col_R1.Index, r].FormattedValue.ToString();
                string sR2 = dgvOperace[col_R2.Index, r].FormattedValue.ToString();
                string sR3 = dgvOperace[col_R3.Index, r].FormattedValue.ToString();
                string sPocet = dgvOperace[col_Pocet.Index, r].FormattedValue.ToString();
                // sVV selects the variant inside the 9622 and 9623 branches and the branch whose
                // test includes it; the code compares it only with "Zapichove" and "Vyvrtavaci".
                string sVV = dgvOperace[col_VV.Index, r].FormattedValue.ToString();
                // dR and dPrumer are shared by the later branches, which overwrite them from cells
                // or query results; dR keeps this 0 when the table read at that point returns no
                // row.
                double dR = 0;
                double dPrumer = 0;
                // Empty diameter cells become "0" so that the parses below succeed; the 9622
                // branches treat a 0 in R1 or R2 specially when the two are out of order.
                if (sR1 == String.Empty) sR1 = "0";
                if (sR2 == String.Empty) sR2 = "0";
                if (sR3 == String.Empty) sR3 = "0";
                // An operation without a count (the preparation) counts once; a non-numeric count
                // throws FormatException here. Only NullReferenceException is caught at the end of
                // the method.
                if (sPocet == String.Empty) sPocet = "1";
                int iPocet = int.Parse(sPocet);
                // chkRysovat is read once; two branches add k.Rysovani to the machine time when it
                // is checked, before the Kc, Kv and count factors are applied.
                bool bRysovat = chkRysovat.Checked;
                // dOdR1, dOdR2 and dOdR3 are locals, and some branches change them: 9622 may swap
                // R1 and R2, and others replace dOdR3 with R2 or rebuild dOdR2. Such changes
                // affect only the rest of this call, not the grid, except where a swap is also
                // written back.
                double dOdR1 = double.Parse(sR1);
                double dOdR2 = double.Parse(sR2);

                double dOdR3 = double.Parse(sR3);
                // Both flags go to ZapisSoustruzeni: bR1ZmenenB makes it write only the A values
                // and bR1MenRBezV only the B values; when both stay false it writes the "A+B"
                // pairs.
                bool bR1ZmenenB = false;
                bool bR1MenRBezV = false;
                // The A and B results start at 0 and stay 0 for a set that is not computed.
                // ZapisOtacky, ZapisPosuv and ZapisVykon read a B value of 0 as no B set and then
                // write the A value alone, so these defaults matter.
                double dOtackyA = 0;
                double dOtackyB = 0;
                double dPosuvA = 0;
                double dPosuvB = 0;
                double dTloustkaA = 0;
                double dTloustkaB = 0;
                double dSilaA = 0;
                double dSilaB = 0;
                double dVykonA = 0;
                double dVykonB = 0;

                // One AdoSQLite instance is set up here. Each branch sets its query text and
                // parameters before calling ReturnDataSet or ReturnDataTable, and several branches
                // create a new instance before a later query.
                AdoSQLite oAdoSQL = new AdoSQLite();
                // Ids 6000 and 4700 take their times straight from one table row, chosen by the
                // col_ZpusobUpnuti value, instead of computing them from cutting data; the count,
                // crane checkbox and coefficients are applied afterwards.
                if (sIdOperace == "6000" || sIdOperace == "4700")
                {
                    oAdoSQL.SetQuery = "select v2, v3 from TrObro where Operace='Vrub' and Provedeni=@Prov";
                    oAdoSQL.AddParameter("@Pr", fce.IsDouble2(cboHmotnost.Text, 0));
                    // Value.ToString() on a cell whose Value is null throws
                    // NullReferenceException, which the handler at the end turns into an empty
                    // TAC.
                    oAdoSQL.AddParameter("@Prov", dgvOperace[col_ZpusobUpnuti.Index, r].Value.ToString());
                    oAdoSQL.AddParameter("@T", k.id_Typ);
                    DataSet ds = oAdoSQL.ReturnDataSet();
                    // One result table: v2 gives the unit time, v3 the set-up time.
                    DataTable dtTr = ds.Tables[0];

                    // With no matching row, TAC shows "Error" with a message in ErrorText, and TBC
                    // keeps its old value.
                    if (dtTr.Rows.Count == 0)
                    {
                        dgvOperace[col_TAC.Index, r].Value = "Error";
                        dgvOperace.Rows[r].ErrorText = "Chybi hodnota Tr v tabulce";
                    }
                    else
                    {
                        // The unit time from column 0 is scaled by k.Ks, gets k.Tj added when
                        // chkJerab is checked, and then Kc and Kv are applied in turn.
                        double dVal = double.Parse(dtTr.Rows[0][0].ToString());
                        dVal *= k.Ks;
                        if (chkJerab.Checked)
                            dVal += k.Tj;

                        dVal *= k.Kc;
                        dVal *= k.Kv;
                        // Each piece beyond the first adds the fraction k.Kprepnuti of the single
                        // time: dVal = 2, iPocet = 3 and Kprepnuti = 0.5 give 2 + 2 * 2 * 0.5 = 4.
                        // A count of 1 leaves the value unchanged.
                        dVal = dVal + (iPocet - 1) * dVal * k.Kprepnuti;
                        dgvOperace[col_TAC.Index, r].Value = (dVal);
                        // TBC is column 1 times Kc and k.KoefUpTB; unlike TAC, it is not scaled by
                        // Kv or by the piece count.
                        dgvOperace[col_TBC.Index, r].Value = double.Parse(dtTr.Rows[0][1].ToString()) * k.Kc * k.KoefUpTB;
                    }
                    return;
                }
                // 9622 with Zapichove computes a cut from diameter R1 down to R2 over length R3 in
                // up to two pass sets: A uses the cutting data in table 0 and B the data in table
                // 1. Their machine times and auxiliary times are summed into tsc, tA101 and TAC.
                if (sIdOperace == "9622" && sVV == "Zapichove")
                {
                    // If the diameters are entered the wrong way round, they are swapped in the
                    // grid, and the local dOdR1 and dOdR2 are swapped with them for the rest of
                    // this run.
                    if (dOdR1 < dOdR2)
                    {
                        // A zero in either diameter makes the product 0. Then no swap is done and
                        // TAC is blanked, for example with R1 = 0 and R2 = 40; the error text
                        // stays empty.
                        if (dOdR1 * dOdR2 != 0)
                        {
                            dgvOperace[col_R1.Index, r].Value = dOdR2;
                            dgvOperace[col_R2.Index, r].Value = dOdR1;
                            double dProhozeni = dOdR1;
                            dOdR1 = dOdR2;
                            dOdR2 = dProhozeni;
                        }
                        else
                        {
                            dgvOperace[col_TAC.Index, r].Value = string.Empty;
                            return;
                        }
                    }
                    // An empty tool cell or col_Drsnost cell leaves TAC empty without any error
                    // message.
                    if (sIdOperace == string.Empty || sN == string.Empty || sPrumer == string.Empty)
                    {
                        dgvOperace[col_TAC.Index, r].Value = string.Empty;
                        return;
                    }

                    // col_IdN is read through Value, not FormattedValue, and parsed as an int for
                    // @N; a null Value ends in the NullReferenceException handler.
                    int iN = int.Parse(dgvOperace[col_IdN.Index, r].Value.ToString());
                    // The result tables are used by position: 0 holds the set A cutting data and 1
                    // the set B data. Table 2 holds the material constant in column 0 and the
                    // machinability text in column 1, and tables 3 and 4 hold the base auxiliary
                    // times for A and B.
                    oAdoSQL.SetQuery = "select vc,tr from TrObro where delka<=@D AND N=@N AND Operace=@O and id_Typ=@T";
                    oAdoSQL.AddParameter("@D", double.Parse(sPrumer));
                    oAdoSQL.AddParameter("@N", iN);
                    oAdoSQL.AddParameter("@O", sId_Drsnost);
                    oAdoSQL.AddParameter("@T", k.id_Typ);
                    DataSet ds = oAdoSQL.ReturnDataSet();

                    DataTable dt = ds.Tables[0];
                    DataTable dtTr = ds.Tables[1];
                    DataTable dtVC = ds.Tables[2];
                    DataTable dtRouhaniA = ds.Tables[3];
                    DataTable dtRouhaniB = ds.Tables[4];
                    double dRouhaniA = 0;
                    double dRouhaniB = 0;
                    // Table 2 must hold a row; only an empty constant in it is reported, as
                    // "Error" in TAC with a message.
                    if (string.IsNullOrEmpty(dtVC.Rows[0][0].ToString()))
                    {
                        dgvOperace[col_TAC.Index, r].Value = "Error";
                        dgvOperace.Rows[r].ErrorText = "Chybi materialova konstanta";
                        return;
                    }
                    dgvOperace[col_Obrobitelnost.Name, r].Value = dtVC.Rows[0][1].ToString();
                    // All table cutting speeds are divided by dC, so a larger constant gives a
                    // lower speed: a speed of 200 with dC = 1.25 becomes 160.
                    double dC = double.Parse(dtVC.Rows[0][0].ToString());
                    // dHl is the radial stock, half the diameter difference: R1 = 100 and R2 = 80
                    // give 10.
                    double dHl = (dOdR1 - dOdR2) / 2;
                    // The max depth per pass, the feed and the cutting speed are read with the
                    // same d.cr column keys from the A row and from the B row.
                    double dMaxPrir = double.Parse(dt.Rows[0][d.cr(333881810)].ToString());
                    dPosuvA = double.Parse(dt.Rows[0][d.cr(333881761)].ToString());
                    double dMaxHlB = double.Parse(dtTr.Rows[0][d.cr(333881810)].ToString());
                    dPosuvB = double.Parse(dtTr.Rows[0][d.cr(333881761)].ToString());
                    // A dPocVriznB at or below 1 means set B alone can take the whole stock: dHl =
                    // 10 with dMaxHlB = 2 gives 5, so A passes are added as well.
                    double dPocVriznB = dHl / dMaxHlB;
                    // col_DveHladici must hold text that bool.Parse accepts. True makes the B pass
                    // count 2, and in the A-only scheme it adds one extra A pass.
                    int iPocVriznA = bool.Parse(dgvOperace[col_DveHladici.Name, r].Value.ToString()) ? 2 : 1;
                    // The depth used for the A power is capped at the stock, so a stock of 1 with
                    // a table depth of 3 uses 1.
                    dMaxPrir = Math.Min(dMaxPrir, dHl);
                    double dV = double.Parse(dt.Rows[0][d.cr(333881781)].ToString());
                    double dV2 = double.Parse(dtTr.Rows[0][d.cr(333881781)].ToString());
                    dV /= dC;
                    dV2 /= dC;
                    // maxV is the surface speed in m/min at the top spindle speed on R1: 100 mm
                    // and k.MaxOtacky = 2000 give 100 * 2000 * π / 1000 ≈ 628.3, and dV is capped
                    // to it.
                    double maxV = dOdR1 * this.k.MaxOtacky * Math.PI / 1000;
                    dV = Math.Min(dV, maxV);
                    int iPocTrA = 0;
                    int iPocTrB = 0;
                    // Spindle speed = 1000 * v / (π * D): v = 157.08 m/min on D = 100 mm gives 500
                    // rpm.
                    dOtackyA = 1000 * dV / (Math.PI * dOdR1);
                    dOtackyB = 0;
                    double dRpmDas = dOdR1;
                    double dCasB = 0;
                    double dCasA = 0;
                    // When sPrumer equals this d.cr value, only set A is computed and the B pass
                    // count is folded into the A count. Otherwise set B is always computed, and A
                    // is added only when dPocVriznB exceeds 1.
                    if (sPrumer != d.cr(333881729))
                    {
                        if (dPocVriznB <= 1)
                        {
                            iPocTrB = iPocVriznA;
                            bR1MenRBezV = true;
                        }
                        else
                        {
                            // A passes are the stock over the capped max depth, rounded up: dHl =
                            // 10 and dMaxPrir = 3 give ceil(3.33) = 4.
                            iPocTrA = (int)(Math.Ceiling(dHl / dMaxPrir));
                            iPocTrB = iPocVriznA;
                            // B's speed and time use the diameter R2 + dMaxHlB, limited to R1: R2
                            // = 80 and dMaxHlB = 2 give 82. In the B-only case it stays R1.
                            dRpmDas = Math.Min(dOdR2 + dMaxHlB, dOdR1);
                        }
                        // The B speed is capped at the top spindle speed on its own diameter
                        // before its rpm and time are derived, as was done for A.
                        double maxV2 = dRpmDas * this.k.MaxOtacky * Math.PI / 1000;
                        dV2 = Math.Min(dV2, maxV2);
                        dOtackyB = 1000 * dV2 / (Math.PI * dRpmDas);
                        // Machine time = (R3 + 3) * passes / (feed * rpm), written with π * D /
                        // (1000 * v) as the inverse rpm: R3 = 50, one pass, D = 82, feed 0.2 and v
                        // = 100 give 53 * 257.6 / 20000 ≈ 0.68.
                        dCasB = ((dOdR3 + 3) * iPocTrB * Math.PI * dRpmDas) / (1000 * dPosuvB * dV2);
                        // The table value acts as a floor. The length term 0.232 * R3^0.208 - 0.52
                        // only raises it once R3 exceeds about 48, where R3^0.208 passes 2.24.
                        dRouhaniB = double.Parse(dtRouhaniB.Rows[0][0].ToString());
                        dRouhaniB = Math.Max(dRouhaniB, 0.232 * Math.Pow(dOdR3, 0.208) + dRouhaniB - 0.52);
                        // tA101 scales the base first. Then each extra pass and each extra piece
                        // adds the fraction kCetn of the running value. With tA101 = 1, base 1,
                        // kCetn = 0.1, two passes and three pieces, this gives 1.1 and then 1.1 +
                        // 2 * 1.1 * 0.1 = 1.32, before Kv * Kc.
                        dRouhaniB *= k.tA101;
                        dRouhaniB += ((iPocTrB - 1) * dRouhaniB * k.kCetn);
                        dRouhaniB += ((iPocet - 1) * dRouhaniB * k.kCetn);
                        dRouhaniB *= k.Kv * k.Kc;
                        // Power comes from speed, depth and feed: v = 100, depth 2 and feed 0.2
                        // give 100 * 2450 * 2 * 0.2 / 60000 ≈ 1.63, which is then divided by
                        // k.ZatizeniMotoru.
                        dVykonB = (dV2 * 2450 * dMaxHlB * dPosuvB) / (60 * Math.Pow(10, 3));
                        dVykonB /= k.ZatizeniMotoru;
                    }
                    else
                    {
                        // In the A-only scheme, the passes for the stock get the B pass count
                        // added minus one: dHl = 10, dMaxPrir = 3 and a true col_DveHladici give 4
                        // + 2 - 1 = 5.
                        iPocTrA = (int)(Math.Ceiling(dHl / dMaxPrir));
                        iPocTrA = iPocTrA + iPocVriznA - 1;
                        bR1ZmenenB = true;
                    }
                    // In the B-only scheme iPocTrA stays 0, so the A time, A auxiliary time and A
                    // power stay 0.
                    if (iPocTrA > 0)
                    {
                        dCasA = ((dOdR3 + 3) * iPocTrA * Math.PI * dOdR1) / (1000 * dPosuvA * dV);
                        dRouhaniA = double.Parse(dtRouhaniA.Rows[0][0].ToString());
                        dRouhaniA = Math.Max(dRouhaniA, 0.232 * Math.Pow(dOdR3, 0.208) + dRouhaniA - 0.52);
                        dRouhaniA *= k.tA101;
                        dRouhaniA += ((iPocTrA - 1) * dRouhaniA * k.kCetn);
                        dRouhaniA += ((iPocet - 1) * dRouhaniA * k.kCetn);
                        dRouhaniA *= k.Kv * k.Kc;
                        dVykonA = (dV * 2450 * dMaxPrir * dPosuvA) / (60 * Math.Pow(10, 3));
                        dVykonA /= k.ZatizeniMotoru;
                    }
                    // The machine time is multiplied by the full piece count here, while the
                    // auxiliary times grew only by the fraction kCetn per extra piece.
                    double tACasz = dCasB + dCasA;
                    tACasz *= k.Kv * k.Kc;
                    tACasz *= iPocet;
                    // Pass counts are shown as "A+B", for example "4+1" or "0+2".
                    dgvOperace[col_PocTr.Index, r].Value = iPocTrA.ToString() + "+" + iPocTrB.ToString();
                    ZapisSoustruzeni(row, bR1ZmenenB, bR1MenRBezV, dOtackyA, dOtackyB, dPosuvA, dPosuvB, dVykonA, dVykonB);
                    // tA101 gets formatted text, while tsc and TAC get doubles; TAC is the machine
                    // time plus both auxiliary times.
                    row.Cells[col_tA101.Name].Value = (dRouhaniB + dRouhaniA).ToString(sFormat);
                    row.Cells[col_tsc.Name].Value = tACasz;
                    tACasz += dRouhaniB + dRouhaniA;
                    row.Cells[col_TAC.Index].Value = tACasz;
                    return;
                }
                // 9622 with Vyvrtavaci runs the same two-set scheme with R1 as the smaller
                // diameter. The pair is swapped when R1 > R2, and the stock is (R2 - R1) / 2.
                if (sIdOperace == "9622" && sVV == "Vyvrtavaci")
                {
                    if (dOdR1 > dOdR2)
                    {
                        if (dOdR1 * dOdR2 != 0)
                        {
                            dgvOperace[col_R1.Index, r].Value = dOdR2;
                            dgvOperace[col_R2.Index, r].Value = dOdR1;
                            double dProhozeni = dOdR1;
                            dOdR1 = dOdR2;
                            dOdR2 = dProhozeni;
                        }
                        else
                        {
                            dgvOperace[col_TAC.Index, r].Value = string.Empty;
                            return;
                        }
                    }

                    if (sIdOperace == string.Empty || sN == string.Empty || sPrumer == string.Empty)
                    {
                        dgvOperace[col_TAC.Index, r].Value = string.Empty;
                        return;
                    }
                    // dAA is R1 over the length R3, floored at 0.25; R3 = 0 leaves it at 0, which
                    // the floor turns into 0.25. It feeds the log term of both feed corrections
                    // below.
                    double dAA = 0;
                    if (dOdR3 != 0)
                        dAA = (dOdR1 / dOdR3);

                    if (dAA < 0.25) dAA = 0.25;
                    int iN = int.Parse(dgvOperace[col_IdN.Index, r].Value.ToString());
                    // This query selects with delka >= @D. The seven tables are then used by
                    // position: A cutting data, the A max feed, B cutting data, the B max feed,
                    // the material constant, and the base auxiliary times for A and B.
                    oAdoSQL.SetQuery = "select v1, v2, Tr1, Tr2 from TrObro where delka>=@D AND N=@N AND Operace=@O and id_Typ=@T";
                    oAdoSQL.AddParameter("@D", double.Parse(sPrumer));
                    oAdoSQL.AddParameter("@N", iN);
                    oAdoSQL.AddParameter("@O", sId_Drsnost);
                    oAdoSQL.AddParameter("@T", k.id_Typ);
                    DataSet ds = oAdoSQL.ReturnDataSet();

                    DataTable dt = ds.Tables[0];
                    DataTable dtMaxA = ds.Tables[1];
                    DataTable dtTr1 = ds.Tables[2];
                    DataTable dtMaxB = ds.Tables[3];
                    DataTable dtVC = ds.Tables[4];
                    DataTable dtTr1A = ds.Tables[5];
                    DataTable dtTr1B = ds.Tables[6];
                    double dRouhaniA = 0;
                    double dRouhaniB = 0;
                    if (string.IsNullOrEmpty(dtVC.Rows[0][0].ToString()))
                    {
                        dgvOperace[col_TAC.Index, r].Value = "Error";
                        dgvOperace.Rows[r].ErrorText = "Chybi materialova konstanta";
                        return;
                    }
                    dgvOperace[col_Obrobitelnost.Name, r].Value = dtVC.Rows[0][1].ToString();
                    double dC = double.Parse(dtVC.Rows[0][0].ToString());
                    double dHl = (dOdR2 - dOdR1) / 2;
                    double dMaxPrir = double.Parse(dt.Rows[0][d.cr(333881810)].ToString());
                    dPosuvA = double.Parse(dt.Rows[0][d.cr(333881761)].ToString());
                    double dMaxHlB = double.Parse(dtTr1.Rows[0][d.cr(333881810)].ToString());
                    dPosuvB = double.Parse(dtTr1.Rows[0][d.cr(333881761)].ToString());
                    double dPocVriznB = dHl / dMaxHlB;
                    int iPocVriznA = bool.Parse(dgvOperace[col_DveHladici.Name, r].Value.ToString()) ? 2 : 1;
                    dMaxPrir = Math.Min(dMaxPrir, dHl);
                    double dV2 = double.Parse(dtTr1.Rows[0][d.cr(333881781)].ToString());
                    double dV = double.Parse(dt.Rows[0][d.cr(333881781)].ToString());
                    dV /= dC;
                    dV2 /= dC;
                    // The speed cap and rpm for A use R1, which here is the smaller diameter.
                    double maxV = dOdR1 * this.k.MaxOtacky * Math.PI / 1000;
                    dV = Math.Min(dV, maxV);
                    int iPocTrA = 0;
                    int iPocTrB = 0;
                    dOtackyA = 1000 * dV / (Math.PI * dOdR1);
                    dOtackyB = 0;
                    double dPrumerB = dOdR1;
                    double dCasB = 0;
                    double dCasA = 0;
                    if (sPrumer != d.cr(333881729))
                    {
                        if (dPocVriznB <= 1)
                        {
                            iPocTrB = iPocVriznA;
                            bR1MenRBezV = true;
                        }
                        else
                        {
                            iPocTrA = (int)(Math.Ceiling(dHl / dMaxPrir));
                            iPocTrB = iPocVriznA;
                            // B's diameter is R2 - dMaxHlB but never below R1: R2 = 60 and dMaxHlB
                            // = 2 give 58.
                            dPrumerB = Math.Max(dOdR2 - dMaxHlB, dOdR1);
                        }
                        double maxV2 = dPrumerB * this.k.MaxOtacky * Math.PI / 1000;
                        dV2 = Math.Min(dV2, maxV2);
                        // The B feed is corrected by ln(diameter) and ln(dAA) and then clamped
                        // between a quarter of the table feed and the max from table 3. A table
                        // feed of 0.2, D = 50 and dAA = 0.25 give 0.170 after the first step and
                        // 0.128 after the second, which lies above the minimum of 0.05.
                        double dMinPosuvB = dPosuvB / 4;
                        dPosuvB = Math.Log(dPrumerB) * 0.0636 + dPosuvB - 0.28 + 0.0014;
                        dPosuvB = Math.Log(dAA) * 0.0647 + 0.3276 + dPosuvB - 0.28;
                        double dMaxPosuvB = double.Parse(dtMaxB.Rows[0][d.cr(333881761)].ToString());
                        if (dPosuvB > dMaxPosuvB)
                            dPosuvB = dMaxPosuvB;
                        if (dPosuvB < dMinPosuvB)
                            dPosuvB = dMinPosuvB;
                        dOtackyB = 1000 * dV2 / (Math.PI * dPrumerB);
                        dCasB = ((dOdR3 + 3) * iPocTrB * Math.PI * dPrumerB) / (1000 * dPosuvB * dV2);
                        dRouhaniB = double.Parse(dtTr1B.Rows[0][0].ToString());
                        // Here the floor formula adds 0.0478 * R3^0.633 - 0.57 to the table value,
                        // so it grows faster with length than the one in the Zapichove branch.
                        dRouhaniB = Math.Max(dRouhaniB, 0.0478 * Math.Pow(dOdR3, 0.633) + dRouhaniB - 0.57);
                        dRouhaniB *= k.tA101;
                        dRouhaniB += ((iPocTrB - 1) * dRouhaniB * k.kCetn);
                        dRouhaniB += ((iPocet - 1) * dRouhaniB * k.kCetn);
                        dRouhaniB *= k.Kv * k.Kc;
                        dVykonB = (dV2 * 2450 * dMaxHlB * dPosuvB) / (60 * Math.Pow(10, 3));
                        dVykonB /= k.ZatizeniMotoru;
                    }
                    else
                    {
                        iPocTrA = (int)(Math.Ceiling(dHl / dMaxPrir));
                        iPocTrA = iPocTrA + iPocVriznA - 1;
                        bR1ZmenenB = true;
                    }

                    if (iPocTrA > 0)
                    {
                        // The A feed gets the same two log corrections with R1, clamped between a
                        // quarter of its table feed and the max from table 1.
                        double dMinPosuvA = dPosuvA / 4;
                        dPosuvA = Math.Log(dOdR1) * 0.0636 + dPosuvA - 0.28 + 0.0014;
                        dPosuvA = Math.Log(dAA) * 0.0647 + 0.3276 + dPosuvA - 0.28;
                        double dMaxPosuvA = double.Parse(dtMaxA.Rows[0][d.cr(333881761)].ToString());
                        if (dPosuvA > dMaxPosuvA)
                            dPosuvA = dMaxPosuvA;
                        if (dPosuvA < dMinPosuvA)
                            dPosuvA = dMinPosuvA;
                        dCasA = ((dOdR3 + 3) * iPocTrA * Math.PI * dOdR1) / (1000 * dPosuvA * dV);
                        dRouhaniA = double.Parse(dtTr1A.Rows[0][0].ToString());
                        dRouhaniA = Math.Max(dRouhaniA, 0.0478 * Math.Pow(dOdR3, 0.633) + dRouhaniA - 0.57);
                        dRouhaniA *= k.tA101;
                        dRouhaniA += ((iPocTrA - 1) * dRouhaniA * k.kCetn);
                        dRouhaniA += ((iPocet - 1) * dRouhaniA * k.kCetn);
                        dRouhaniA *= k.Kv * k.Kc;

                        dVykonA = (dV * 2450 * dMaxPrir * dPosuvA) / (60 * Math.Pow(10, 3));
                        dVykonA /= k.ZatizeniMotoru;
                    }

                    // The totals follow the Zapichove case: machine time times Kv, Kc and the
                    // count, and TAC adds the A and B auxiliary times.
                    double dTACas = dCasB + dCasA;
                    dTACas *= k.Kv * k.Kc;
                    dTACas *= iPocet;

                    row.Cells[col_PocTr.Index].Value = iPocTrA.ToString() + "+" + iPocTrB.ToString();
                    ZapisSoustruzeni(row, bR1ZmenenB, bR1MenRBezV, dOtackyA, dOtackyB, dPosuvA, dPosuvB, dVykonA, dVykonB);
                    row.Cells[col_tA101.Name].Value = (dRouhaniB + dRouhaniA).ToString(sFormat);
                    row.Cells[col_tsc.Name].Value = dTACas;
                    dTACas += dRouhaniB + dRouhaniA;
                    row.Cells[col_TAC.Index].Value = dTACas;
                    return;
                }
                // This branch takes R2 as the stock and (R1 - R3 + 3) / 2 as the path per pass,
                // and uses R1 for the speeds and rpm of both sets.
                if (sIdOperace == d.cr(333887712))
                {
                    if (sIdOperace == string.Empty || sN == string.Empty || sPrumer == string.Empty)
                    {
                        dgvOperace[col_TAC.Index, r].Value = string.Empty;
                        return;
                    }
                    int iN = int.Parse(dgvOperace[col_IdN.Index, r].Value.ToString());
                    // The query text comes from d.cr, and its five tables are used by position as
                    // in the Zapichove branch.
                    oAdoSQL.SetQuery = d.cr(333875708);
                    oAdoSQL.AddParameter("@D", double.Parse(sPrumer));
                    oAdoSQL.AddParameter("@N", iN);
                    oAdoSQL.AddParameter("@O", sId_Drsnost);
                    oAdoSQL.AddParameter("@T", k.id_Typ);
                    DataSet ds = oAdoSQL.ReturnDataSet();

                    DataTable dt = ds.Tables[0];
                    DataTable dtTr = ds.Tables[1];
                    DataTable dtVC = ds.Tables[2];
                    DataTable dtRouhaniA = ds.Tables[3];
                    DataTable dtRouhaniB = ds.Tables[4];
                    double dRouhaniA = 0;
                    double dRouhaniB = 0;
                    if (string.IsNullOrEmpty(dtVC.Rows[0][0].ToString()))
                    {
                        dgvOperace[col_TAC.Index, r].Value = "Error";
                        dgvOperace.Rows[r].ErrorText = "Chybi materialova konstanta";
                        return;
                    }
                    dgvOperace[col_Obrobitelnost.Name, r].Value = dtVC.Rows[0][1].ToString();
                    double dC = double.Parse(dtVC.Rows[0][0].ToString());
                    double dMaxPrir = double.Parse(dt.Rows[0][d.cr(333881810)].ToString());
                    dPosuvA = double.Parse(dt.Rows[0][d.cr(333881761)].ToString());
                    double dMaxHlB = double.Parse(dtTr.Rows[0][d.cr(333881810)].ToString());
                    dPosuvB = double.Parse(dtTr.Rows[0][d.cr(333881761)].ToString());
                    // The original R3 is kept for the path length, and dOdR3 is overwritten with
                    // R2, so the B test divides R2 by dMaxHlB.
                    double dPuvodniR3 = dOdR3;
                    dOdR3 = dOdR2;
                    double dPocVriznB = dOdR3 / dMaxHlB;
                    int iPocVriznA = bool.Parse(dgvOperace[col_DveHladici.Name, r].Value.ToString()) ? 2 : 1;
                    // dMaxPrir is capped at R2, the stock of this operation.
                    dMaxPrir = Math.Min(dMaxPrir, dOdR2);
                    double dV2 = double.Parse(dtTr.Rows[0][d.cr(333881781)].ToString());
                    double dV = double.Parse(dt.Rows[0][d.cr(333881781)].ToString());
                    dV /= dC;
                    dV2 /= dC;
                    int iPocTrA = 0;
                    int iPocTrB = 0;
                    // Both rpm values in this branch use R1 as the diameter.
                    dOtackyA = 1000 * dV / (Math.PI * dOdR1);
                    dOtackyB = 0;
                    double dCasB = 0;
                    double dCasA = 0;
                    if (sPrumer != d.cr(333881729))
                    {
                        if (dPocVriznB <= 1)
                        {
                            iPocTrB = iPocVriznA;
                            bR1MenRBezV = true;
                        }
                        else
                        {
                            // A passes are the stock R2 over the capped depth, rounded up: R2 = 5
                            // and dMaxPrir = 2 give 3.
                            iPocTrA = (int)(Math.Ceiling(dOdR2 / dMaxPrir));
                            iPocTrB = iPocVriznA;
                        }
                        double maxV2 = dOdR1 * this.k.MaxOtacky * Math.PI / 1000;
                        dV2 = Math.Min(dV2, maxV2);
                        dOtackyB = 1000 * dV2 / (Math.PI * dOdR1);
                        // The path per pass is (R1 - original R3 + 3) / 2: R1 = 100 and R3 = 20
                        // give 41.5, which is then divided by feed times rpm on R1.
                        dCasB = (dOdR1 - dPuvodniR3 + 3) / 2 * iPocTrB * Math.PI * dOdR1 / (1000 * dPosuvB * dV2);
                        dRouhaniB = double.Parse(dtRouhaniB.Rows[0][0].ToString());
                        // The floor formula uses R1 minus the original R3 as its length.
                        dRouhaniB = Math.Max(dRouhaniB, 0.232 * Math.Pow(dOdR1 - dPuvodniR3, 0.208) + dRouhaniB - 0.52);
                        dRouhaniB *= k.tA101;
                        dRouhaniB += ((iPocTrB - 1) * dRouhaniB * k.kCetn);
                        dRouhaniB += ((iPocet - 1) * dRouhaniB * k.kCetn);
                        dRouhaniB *= k.Kv * k.Kc;
                        dVykonB = (dV2 * 2450 * dMaxHlB * dPosuvB) / (60 * Math.Pow(10, 3));
                        dVykonB /= k.ZatizeniMotoru;
                    }
                    else
                    {
                        iPocTrA = (int)(Math.Ceiling(dOdR2 / dMaxPrir));
                        iPocTrA = iPocTrA + iPocVriznA - 1;
                        bR1ZmenenB = true;
                    }
                    if (iPocTrA > 0)
                    {
                        double maxV = dOdR1 * this.k.MaxOtacky * Math.PI / 1000;
                        dV = Math.Min(dV, maxV);
                        dCasA = (dOdR1 - dPuvodniR3 + 3) / 2 * iPocTrA * Math.PI * dOdR1 / (1000 * dPosuvA * dV);
                        dRouhaniA = double.Parse(dtRouhaniA.Rows[0][0].ToString());
                        dRouhaniA = Math.Max(dRouhaniA, 0.232 * Math.Pow(dOdR1 - dPuvodniR3, 0.208) + dRouhaniA - 0.52);
                        dRouhaniA *= k.tA101;
                        dRouhaniA += ((iPocTrA - 1) * dRouhaniA * k.kCetn);
                        dRouhaniA += ((iPocet - 1) * dRouhaniA * k.kCetn);
                        dRouhaniA *= k.Kv * k.Kc;
                        dVykonA = (dV * 2450 * dMaxPrir * dPosuvA) / (60 * Math.Pow(10, 3));
                        dVykonA /= k.ZatizeniMotoru;
                    }
                    double dTACas = dCasB + dCasA;
                    dTACas *= k.Kv * k.Kc;
                    dTACas *= iPocet;
                    row.Cells[col_PocTr.Index].Value = iPocTrA.ToString() + "+" + iPocTrB.ToString();
                    ZapisSoustruzeni(row, bR1ZmenenB, bR1MenRBezV, dOtackyA, dOtackyB, dPosuvA, dPosuvB, dVykonA, dVykonB);
                    row.Cells[col_tA101.Name].Value = (dRouhaniB + dRouhaniA).ToString(sFormat);
                    row.Cells[col_tsc.Name].Value = dTACas;
                    dTACas += dRouhaniB + dRouhaniA;
                    row.Cells[col_TAC.Index].Value = dTACas;
                    return;
                }
                // 9623 uses one row of cutting data. Its machine time repeats iPocDeliK = ceil(R3
                // / 5) times, and its auxiliary time gets only half the tA101 factor.
                if (sIdOperace == "9623")
                {
                    if (sIdOperace == string.Empty || sN == string.Empty || sPrumer == string.Empty)
                    {
                        dgvOperace[col_TAC.Index, r].Value = string.Empty;
                        return;
                    }
                    int iN = int.Parse(dgvOperace[col_IdN.Index, r].Value.ToString());

                    // @V is 0 for Zapichove and 1 otherwise; it is added before SetQuery, and the
                    // other parameters after.
                    if (sVV == "Zapichove")
                        oAdoSQL.AddParameter("@V", 0);
                    else
                        oAdoSQL.AddParameter("@V", 1);
                    oAdoSQL.SetQuery = d.cr(333875815);
                    oAdoSQL.AddParameter("@D", double.Parse(sPrumer));
                    oAdoSQL.AddParameter("@N", iN);
                    oAdoSQL.AddParameter("@O", sId_Drsnost);
                    oAdoSQL.AddParameter("@T", k.id_Typ);
                    DataSet ds = oAdoSQL.ReturnDataSet();

                    // The tables are used by position: 0 holds the cutting data, 1 the material
                    // constant and machinability, and 2 the base auxiliary time.
                    DataTable dt = ds.Tables[0];
                    DataTable dtVC = ds.Tables[1];
                    DataTable dtTr = ds.Tables[2];
                    double dVC = double.Parse(dt.Rows[0][d.cr(333881781)].ToString());
                    if (string.IsNullOrEmpty(dtVC.Rows[0][0].ToString()))
                    {
                        dgvOperace[col_TAC.Index, r].Value = "Error";
                        dgvOperace.Rows[r].ErrorText = "Chybi materialova konstanta";
                        return;
                    }
                    dgvOperace[col_Obrobitelnost.Name, r].Value = dtVC.Rows[0][1].ToString();
                    double dTr = double.Parse(dtTr.Rows[0][0].ToString());
                    // The floor formula here uses R1; for any variant other than Zapichove, the
                    // result is then multiplied by 1.4.
                    dTr = Math.Max(dTr, 0.232 * Math.Pow(dOdR1, 0.208) + dTr - 0.52);
                    if (sVV != "Zapichove")
                        dTr *= 1.4;

                    // R3 = 12 gives ceil(2.4) = 3; R3 = 0 gives 0, which is raised to 1 so that
                    // the machine time does not drop to 0.
                    int iPocDeliK = (int)(Math.Ceiling(dOdR3 / 5));
                    if (iPocDeliK == 0) iPocDeliK = 1;
                    dTr *= k.tA101 * 0.5;
                    dTr += (iPocet - 1) * dTr * k.kCetn;
                    dTr *= k.Kv * k.Kc;
                    double dC = double.Parse(dtVC.Rows[0][0].ToString());
                    dVC /= dC;
                    double dPosuv = double.Parse(dt.Rows[0][d.cr(333881761)].ToString());
                    double dTsc = 0;
                    double maxV = dOdR1 * this.k.MaxOtacky * Math.PI / 1000;
                    dVC = Math.Min(dVC, maxV);
                    double dRPM = 1000 * dVC / (Math.PI * dOdR1);
                    // Machine time = (R2 + 3) * iPocDeliK / (feed * rpm) on diameter R1, then
                    // scaled by Kc, Kv and the count. This branch writes rpm but leaves the feed
                    // and power cells as they were.
                    dTsc = ((dOdR2 + 3) * iPocDeliK * Math.PI * dOdR1) / (1000 * dPosuv * dVC);
                    dTsc *= k.Kc;
                    dTsc *= k.Kv;
                    dTsc *= iPocet;
                    dgvOperace[col_tA101.Name, r].Value = dTr.ToString(sFormat);
                    dgvOperace[col_tsc.Name, r].Value = dTsc;
                    dTsc += dTr;
                    dgvOperace[col_TAC.Index, r].Value = dTsc;
                    dgvOperace[col_Otacky.Index, r].Value = dRPM.ToString(d.cr(333886000));
                    return;
                }
                // This id combines drilling, selected by col_V1, with two further operations
                // selected by col_V2 and col_V3, all on diameter R1 with the depth from R2. Each
                // selected operation adds its own machine and auxiliary time.
                if (sIdOperace == d.cr(333887876))
                {
                    oAdoSQL.SetQuery = d.cr(333875980);
                    // The result tables are used by position: 0 holds speed and feed, 1 the
                    // material constant, and 2 the dPrejezd value.
                    oAdoSQL.AddParameter(d.cr(333886577), dgvOperace[col_IdN.Index, r].FormattedValue.ToString());
                    oAdoSQL.AddParameter("@O", sId_Drsnost);
                    oAdoSQL.AddParameter(d.cr(333883343), dOdR1);
                    oAdoSQL.AddParameter("@T", k.id_Typ);
                    DataSet ds = oAdoSQL.ReturnDataSet();
                    DataTable dt = ds.Tables[0];
                    DataTable dtVC = ds.Tables[1];
                    // With no cutting data, only the error text is set and the old times stay in
                    // the row.
                    if (dt.Rows.Count == 0)
                    {
                        row.ErrorText = d.cr(333883334);
                        return;
                    }
                    if (string.IsNullOrEmpty(dtVC.Rows[0][0].ToString()))
                    {
                        dgvOperace[col_TAC.Index, r].Value = "Error";
                        row.ErrorText = d.cr(333883346);
                        return;
                    }
                    dgvOperace[col_Obrobitelnost.Name, r].Value = dtVC.Rows[0][1].ToString();
                    double dV = double.Parse(dt.Rows[0][0].ToString());
                    double dPosuv = double.Parse(dt.Rows[0][1].ToString());
                    // dOdR3 is set to R2, so "depth" in all formulas below is the R2 cell.
                    dOdR3 = dOdR2;
                    // A formula in the d.cr column overrides the feed through NCalc. Without one,
                    // the table feed f becomes max(min(0.025 * R1^0.6 + max(f - 0.15, 0), f),
                    // 0.025): R1 = 10 and f = 0.3 give 0.0995 + 0.15 ≈ 0.25.
                    if (!string.IsNullOrEmpty(dt.Rows[0][d.cr(333876687)].ToString()))
                        dPosuv = VyhodnotVzorec(dt.Rows[0][d.cr(333876687)].ToString(), dOdR1, dPosuv, dOdR3);
                    else
                        dPosuv = Math.Max(Math.Min(0.025 * Math.Pow(dOdR1, 0.6) + Math.Max(dPosuv - 0.15, 0), dPosuv), 0.025);
                    double dVyhrRR = k.VyhrRR;
                    double dVyhrPosuv = k.VyhrPosuv;
                    double dVystrRR = k.VystrRR;
                    double dVystrPosuv = k.VystrPosuv;
                    bool bVrtani = bool.Parse(dgvOperace[col_V1.Index, r].FormattedValue.ToString());
                    bool bVyhrubovani = bool.Parse(dgvOperace[col_V2.Index, r].FormattedValue.ToString());
                    bool bVystruzovani = bool.Parse(dgvOperace[col_V3.Index, r].FormattedValue.ToString());
                    DataTable dtPrejezd = ds.Tables[2];
                    double dPrejezd = 0;
                    // When the dPrejezd row is missing, the message replaces ErrorText and the
                    // calculation goes on with 0.
                    if (dtPrejezd.Rows.Count > 0)
                        dPrejezd = double.Parse(dtPrejezd.Rows[0][0].ToString());
                    else
                        row.ErrorText = d.cr(333883319);
                    double dC = double.Parse(dtVC.Rows[0][0].ToString());
                    double dTR = 0;
                    double dCas = 0;
                    double dOtackyVrt = 0;
                    double dOtackyVyhr = 0;
                    double dOtackyVystr = 0;
                    if (bVrtani)
                    {
                        // Only the drilling speed is capped at k.MaxOtacky; the other two speeds
                        // come from k and are only divided by dC.
                        dV /= dC;
                        double maxV = dOdR1 * k.MaxOtacky * Math.PI / 1000;
                        dV = Math.Min(dV, maxV);
                        dOtackyVrt = 1000 * dV / (Math.PI * dOdR1);
                        // The drilling path is R1 / 3 + depth + 3: R1 = 10 and depth 20 give
                        // 26.33, which is multiplied by π * R1 / (1000 * feed * v).
                        dCas = (dOdR1 / 3 + dOdR3 + 3) * Math.PI * dOdR1 / (1000 * dPosuv * dV);
                        // With depth 0, R1 / 0 is infinite and its power -1.3 is 0, so the formula
                        // gives base - 0.65 and the base k.tA101Vrtani wins the Math.Max.
                        dTR = Math.Max(k.tA101Vrtani, 0.16 * Math.Pow(dOdR1 / dOdR3, -1.3) * (Math.Pow(dOdR1, 0.1) - 0.35) - 0.65 + k.tA101Vrtani);
                        dTR *= k.tA101;
                        dTR += (iPocet - 1) * dTR * k.kCetn;
                        dTR *= k.Kv * k.Kc;
                        // Power grows with speed, feed and diameter: v = 50, feed 0.2 and R1 = 10
                        // give 50 * 0.2 * 10 * 3000 / 240000 = 1.25 before division by
                        // k.ZatizeniMotoru.
                        double dVykon = dV * dPosuv * dOdR1 * 3000 / (240 * Math.Pow(10, 3));
                        dVykon /= k.ZatizeniMotoru;
                        row.Cells[col_VykMotoru.Name].Value = dVykon.ToString(d.cr(333881707));
                        // A k.VykonM of 0 or less turns the power check off; otherwise a larger
                        // power appends a warning to the error text.
                        if (k.VykonM > 0 && dVykon > k.VykonM)
                            row.ErrorText += d.cr(333883232);
                        if (bRysovat)
                            dCas += k.Rysovani;
                    }
                    // Each further operation adds a machine time with its own k feed and speed and
                    // its own auxiliary time. That auxiliary time uses a floor formula in R1^0.4
                    // and depth^0.6 on top of its k base.
                    if (bVyhrubovani)
                    {
                        dVyhrRR /= dC;
                        dOtackyVyhr = 1000 * dVyhrRR / (Math.PI * dOdR1);
                        dCas += (dOdR1 / 3 + dOdR3 + 3) * Math.PI * dOdR1 / (1000 * dVyhrPosuv * dVyhrRR);
                        double dTRVyhr = Math.Max(k.tA101Vyhrub, 0.1 * Math.Pow(dOdR1, 0.4) + 0.1 * Math.Pow(dOdR3, 0.6) - 1 + k.tA101Vyhrub);
                        dTRVyhr *= k.tA101;
                        dTRVyhr += (iPocet - 1) * dTRVyhr * k.kCetn;
                        dTRVyhr *= k.Kv * k.Kc;
                        dTR += dTRVyhr;
                    }
                    if (bVystruzovani)
                    {
                        dVystrRR /= dC;
                        dOtackyVystr = 1000 * dVystrRR / (Math.PI * dOdR1);
                        dCas += (dOdR1 / 3 + dOdR3 + 3) * Math.PI * dOdR1 / (1000 * dVystrPosuv * dVystrRR);
                        double dTRVystr = Math.Max(k.tA101Vystruz, 0.1 * Math.Pow(dOdR1, 0.4) + 0.1 * Math.Pow(dOdR3, 0.6) - 1 + k.tA101Vystruz);
                        dTRVystr *= k.tA101;
                        dTRVystr += (iPocet - 1) * dTRVystr * k.kCetn;
                        dTRVystr *= k.Kv * k.Kc;
                        dTR += dTRVystr;
                    }
                    // dPrejezd counts twice and is added before the Kc, Kv and count factors, so
                    // it grows with the count as well.
                    dCas += dPrejezd * 2;
                    dCas *= k.Kc;
                    dCas *= k.Kv;
                    dCas *= iPocet;
                    row.Cells[col_tA101.Name].Value = dTR;
                    row.Cells[col_tsc.Name].Value = dCas;
                    dCas += dTR;
                    row.Cells[col_TAC.Index].Value = dCas;
                    // The feed and rpm cells are cleared and then rebuilt from the selected
                    // operations; with drilling and one further operation, the feed reads like
                    // "0.25+0.3".
                    row.Cells[col_Posuv.Index].Value = string.Empty;
                    row.Cells[col_Otacky.Index].Value = string.Empty;
                    if (bVrtani)
                    {
                        row.Cells[col_Posuv.Name].Value = dPosuv.ToString(d.cr(333881744));
                        row.Cells[col_Otacky.Index].Value = dOtackyVrt.ToString(d.cr(333886000));
                    }
                    if (bVyhrubovani)
                    {
                        DataGridViewCell oPosuv = row.Cells[col_Posuv.Name];
                        oPosuv.Value = string.Concat(oPosuv.Value, "+", dVyhrPosuv.ToString());
                        DataGridViewCell oOtacky = row.Cells[col_Otacky.Index];
                        oOtacky.Value = string.Concat(oOtacky.Value, "+", dOtackyVyhr.ToString(d.cr(333886000)));
                    }
                    if (bVystruzovani)
                    {
                        DataGridViewCell oPosuv = row.Cells[col_Posuv.Name];
                        oPosuv.Value = string.Concat(oPosuv.Value, "+", dVystrPosuv.ToString());
                        DataGridViewCell oOtacky = row.Cells[col_Otacky.Index];
                        oOtacky.Value = string.Concat(oOtacky.Value, "+", dOtackyVystr.ToString(d.cr(333886000)));
                    }
                    return;
                }
                // This id with Zapichove or Vyvrtavaci works on diameter R1 over length R3 with R2
                // as the step value. It takes its auxiliary base and speed from k, from the Vnejsi
                // and ZavityRR values for Zapichove and the Vnitrni values otherwise.
                if (sIdOperace == d.cr(333887765) && (sVV == "Zapichove" || sVV == "Vyvrtavaci"))
                {
                    bool bVnejsi = sVV == "Zapichove";
                    oAdoSQL = new AdoSQLite();
                    oAdoSQL.SetQuery = d.cr(333876615);
                    oAdoSQL.AddParameter("@O", sId_Drsnost);
                    // Only the material constant and machinability are read here; row 0 must
                    // exist.
                    DataTable dt = oAdoSQL.ReturnDataTable();
                    if (string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                    {
                        dgvOperace[col_TAC.Index, r].Value = "Error";
                        dgvOperace.Rows[r].ErrorText = "Chybi materialova konstanta";
                        return;
                    }
                    dgvOperace[col_Obrobitelnost.Name, r].Value = dt.Rows[0][1].ToString();
                    double dTrZavit = bVnejsi ? k.tA101ZavityVnejsi : k.tA101ZavityVnitrni;
                    double dZavityRR = bVnejsi ? k.ZavityRR : k.ZavityVnitrniRR;
                    // The floor formula 0.4 * R1^0.25 + 0.3 * R3^0.4 - 2 is added on top of the
                    // chosen base.
                    double dTR = Math.Max(dTrZavit, 0.4 * Math.Pow(dOdR1, 0.25) + 0.3 * Math.Pow(dOdR3, 0.4) - 2 + dTrZavit);
                    dTR *= k.tA101;
                    dTR += (iPocet - 1) * dTR * k.kCetn;
                    dTR *= k.Kv * k.Kc;
                    double dC = double.Parse(dt.Rows[0][0].ToString());
                    // R2 cancels out, since (R2 / 0.2) / R2 = 5, so time = 10 * (R3 + 25) * π * R1
                    // / (1000 * v) with v = RR / dC. R3 = 20, R1 = 20 and v = 10 give about 2.83.
                    double dCas = 2 * (dOdR3 + 25) * Math.PI * dOdR1 * (dOdR2 / 0.2) / (1000 * (dZavityRR / dC) * dOdR2);
                    dCas *= k.Kc;
                    dCas *= k.Kv;
                    dCas *= iPocet;
                    dgvOperace[col_tA101.Name, r].Value = dTR;
                    dgvOperace[col_tsc.Name, r].Value = dCas;
                    dCas += dTR;
                    dgvOperace[col_TAC.Index, r].Value = dCas;
                    double dRpm = 1000 * (dZavityRR / dC) / (Math.PI * dOdR1);
                    dgvOperace[col_Otacky.Index, r].Value = dRpm.ToString(d.cr(333886000));
                    return;
                }
                // 3427 uses the fixed k.VroubkRR and k.VroubkPosuv, neither divided by dC, and a
                // single pass of length R3 + 5.
                if (sIdOperace == "3427")
                {
                    oAdoSQL = new AdoSQLite();
                    oAdoSQL.SetQuery = d.cr(333876977);
                    oAdoSQL.AddParameter("@O", sId_Drsnost);
                    oAdoSQL.AddParameter("@T", k.id_Typ);
                    DataSet ds = oAdoSQL.ReturnDataSet();

                    DataTable dt = ds.Tables[0];

                    if (string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                    {
                        dgvOperace[col_TAC.Index, r].Value = "Error";
                        dgvOperace.Rows[r].ErrorText = "Chybi materialova konstanta";
                        return;
                    }
                    dgvOperace[col_Obrobitelnost.Name, r].Value = dt.Rows[0][1].ToString();
                    // Table 1 gives the base auxiliary time, which is raised by the same R3 floor
                    // formula as in the turning branches.
                    DataTable dtTr = ds.Tables[1];
                    double dTR = double.Parse(dtTr.Rows[0][0].ToString());
                    dTR = Math.Max(dTR, 0.232 * Math.Pow(dOdR3, 0.208) + dTR - 0.52);
                    dTR *= k.tA101;
                    dTR += (iPocet - 1) * dTR * k.kCetn;
                    dTR *= k.Kv * k.Kc;
                    double dRPMa = 1000 * k.VroubkRR / (Math.PI * dOdR1);
                    // Time = (R3 + 5) * π * R1 / (1000 * feed * speed); this speed is not capped
                    // at k.MaxOtacky.
                    double dCAS = ((dOdR3 + 5) * 1 * Math.PI * dOdR1) / (1000 * k.VroubkPosuv * k.VroubkRR);
                    row.Cells[col_Otacky.Index].Value = dRPMa.ToString(d.cr(333886000));
                    row.Cells[col_Posuv.Index].Value = k.VroubkPosuv.ToString(d.cr(333881744));
                    dCAS *= k.Kc;
                    dCAS *= k.Kv;
                    dCAS *= iPocet;
                    row.Cells[col_tA101.Name].Value = dTR.ToString(sFormat);
                    row.Cells[col_tsc.Name].Value = dCAS;
                    dCAS += dTR;
                    row.Cells[col_TAC.Index].Value = dCAS;
                    return;
                }
                // This id parses col_ZpusobUpnuti as an int: 0 or 2 select @V = 0, and other
                // values select 1. Below, the values 2 or 3 multiply the machine time by 1.4.
                if (sIdOperace == d.cr(333888098))
                {
                    int iN = int.Parse(dgvOperace[col_IdN.Index, r].Value.ToString());
                    int iUpnuti = int.Parse(dgvOperace[col_ZpusobUpnuti.Index, r].FormattedValue.ToString());
                    oAdoSQL.SetQuery = d.cr(333875815);
                    oAdoSQL.AddParameter("@D", double.Parse(sPrumer));
                    oAdoSQL.AddParameter("@N", iN);
                    oAdoSQL.AddParameter("@O", sId_Drsnost);
                    oAdoSQL.AddParameter("@T", k.id_Typ);
                    if (iUpnuti == 0 || iUpnuti == 2)
                        oAdoSQL.AddParameter("@V", 0);
                    else
                        oAdoSQL.AddParameter("@V", 1);
                    DataSet ds = oAdoSQL.ReturnDataSet();

                    DataTable dt = ds.Tables[0];
                    DataTable dtVC = ds.Tables[1];
                    DataTable dtTr = ds.Tables[2];
                    double dV = double.Parse(dt.Rows[0][d.cr(333881781)].ToString());
                    if (string.IsNullOrEmpty(dtVC.Rows[0][0].ToString()))
                    {
                        dgvOperace[col_TAC.Index, r].Value = "Error";
                        dgvOperace.Rows[r].ErrorText = "Chybi materialova konstanta";
                        return;
                    }
                    dgvOperace[col_Obrobitelnost.Name, r].Value = dtVC.Rows[0][1].ToString();
                    double dTr = double.Parse(dtTr.Rows[0][0].ToString());
                    dTr = Math.Max(dTr, 0.232 * Math.Pow(dOdR1, 0.208) + dTr - 0.52);
                    dTr *= k.tA101 * 0.5;
                    dTr += (iPocet - 1) * dTr * k.kCetn;
                    dTr *= k.Kv * k.Kc;
                    double dC = double.Parse(dtVC.Rows[0][0].ToString());
                    dV /= dC;
                    // dOdR2 becomes R1 - 2 * R2, so the stock dHl equals the R2 cell: R1 = 50 and
                    // R2 = 2 give 46 and a stock of 2.
                    dOdR2 = dOdR1 - dOdR2 * 2;
                    double dHl = (dOdR1 - dOdR2) / 2;
                    double dMaxPrir = double.Parse(dt.Rows[0][d.cr(333881810)].ToString());
                    double dPosuv = double.Parse(dt.Rows[0][d.cr(333881761)].ToString());
                    // Passes are the stock over the max depth, rounded up: a stock of 2 and a max
                    // of 0.8 give 3.
                    int iPocTr = (int)(Math.Ceiling(dHl / dMaxPrir));
                    double maxV = dOdR1 * this.k.MaxOtacky * Math.PI / 1000;
                    dV = Math.Min(dV, maxV);
                    // The path per pass is the stock plus 3, on diameter R1.
                    double dCas = ((dOdR1 - dOdR2) / 2 + 3) * iPocTr * Math.PI * dOdR1 / (1000 * dPosuv * dV);
                    if (iUpnuti == 2 || iUpnuti == 3)
                        dCas *= 1.4;
                    dCas *= k.Kc;
                    dCas *= k.Kv;
                    dCas *= iPocet;
                    dgvOperace[col_tA101.Name, r].Value = dTr.ToString(sFormat);
                    dgvOperace[col_tsc.Name, r].Value = dCas;
                    dCas += dTr;
                    dgvOperace[col_TAC.Index, r].Value = dCas;
                    return;
                }
                // This id computes the machine time as the difference between two drilling times,
                // one at dR and one at dPrumerPred; both diameters come from table 1 looked up by
                // R1.
                if (sIdOperace == d.cr(333888702))
                {
                    string sPrumerVrt = row.Cells[col_R1.Index].FormattedValue.ToString();
                    if (sPrumerVrt == string.Empty)
                        sPrumerVrt = "0";
                    dR = double.Parse(sPrumerVrt);
                    dPrumer = 0;
                    oAdoSQL.SetQuery = d.cr(333877228);
                    oAdoSQL.AddParameter("@O", sId_Drsnost);
                    oAdoSQL.AddParameter(d.cr(333886577), dR);
                    oAdoSQL.AddParameter("@T", k.id_Typ);
                    DataSet ds = oAdoSQL.ReturnDataSet();
                    double dRR = k.VyhrRR;
                    // The speed is k.VyhrRR over dC and the feed is half of k.VyhrPosuv; neither
                    // is capped by k.MaxOtacky.
                    double dPosuv = k.VyhrPosuv / 2;
                    DataTable dtVC = ds.Tables[0];
                    if (string.IsNullOrEmpty(dtVC.Rows[0][0].ToString()))
                    {
                        dgvOperace[col_TAC.Index, r].Value = "Error";
                        row.ErrorText = d.cr(333883346);
                        return;
                    }
                    dgvOperace[col_Obrobitelnost.Name, r].Value = dtVC.Rows[0][1].ToString();
                    DataTable dtRozmer = ds.Tables[1];
                    double dPrumerPred = 0;
                    if (dtRozmer.Rows.Count > 0)
                    {
                        // The depth comes from the d.cr column when fce.IsDouble accepts its text,
                        // and otherwise from another column.
                        dR = double.Parse(dtRozmer.Rows[0][d.cr(333884256)].ToString());
                        dPrumerPred = double.Parse(dtRozmer.Rows[0][d.cr(333884283)].ToString());
                        string sHloubka = dtRozmer.Rows[0][d.cr(333884274)].ToString();
                        if (fce.IsDouble(sHloubka))
                            dPrumer = double.Parse(dtRozmer.Rows[0][d.cr(333884274)].ToString());
                        else
                            dPrumer = double.Parse(dtRozmer.Rows[0][d.cr(333884229)].ToString());
                    }
                    else
                    {
                        // When there is no dimension row, the message goes into both ErrorText and
                        // TAC.
                        row.ErrorText = d.cr(333884252);
                        dgvOperace[col_TAC.Index, r].Value = d.cr(333884252);
                        return;
                    }
                    oAdoSQL = new AdoSQLite();
                    oAdoSQL.SetQuery = d.cr(333884195);
                    oAdoSQL.AddParameter(d.cr(333883343), dR);
                    // Only the row count of this result is used, to set the error text; the
                    // calculation continues either way.
                    DataTable dtPrejezd = oAdoSQL.ReturnDataTable();
                    if (dtPrejezd.Rows.Count == 0)
                        row.ErrorText = d.cr(333883319);
                    // The auxiliary time is the k.tA101Vrtani base without any length formula.
                    double dTR = k.tA101Vrtani;
                    dTR *= k.tA101;
                    dTR += (iPocet - 1) * dTR * k.kCetn;
                    dTR *= k.Kv * k.Kc;
                    double dC = double.Parse(dtVC.Rows[0][0].ToString());
                    dRR /= dC;
                    double dCas = (dR / 3 + dPrumer + 3) * Math.PI * dR / (1000 * dPosuv * dRR);
                    double dCasPred = (dPrumerPred / 3 + dPrumer + 3) * Math.PI * dPrumerPred / (1000 * dPosuv * dRR);
                    // The machine time is t(dR) - t(dPrumerPred): a feed of 0.1, speed 20, depth
                    // 20, dR = 12 and dPrumerPred = 10 give 0.509 - 0.414 ≈ 0.095 before Kc, Kv
                    // and the count.
                    dCas -= dCasPred;
                    dCas *= k.Kc;
                    dCas *= k.Kv;
                    dCas *= iPocet;
                    row.Cells[col_tA101.Name].Value = dTR;
                    row.Cells[col_tsc.Name].Value = dCas;
                    row.Cells[col_TAC.Index].Value = dCas + dTR;
                    return;
                }
                // This id computes an optional drilling part on the diameter dPrumerVrt from table
                // 2, plus a second part on diameter dR using dStoupani. Both parts share the depth
                // from R2.
                if (sIdOperace == d.cr(333888633))
                {
                    oAdoSQL.SetQuery = d.cr(333877043);
                    oAdoSQL.AddParameter(d.cr(333884476), dgvOperace[col_IdN.Name, r].FormattedValue.ToString());
                    oAdoSQL.AddParameter("@O", sId_Drsnost);
                    oAdoSQL.AddParameter(d.cr(333886577), dOdR1);
                    oAdoSQL.AddParameter("@T", k.id_Typ);
                    oAdoSQL.AddParameter(d.cr(333902278), dgvOperace[col_IdND.Index, r].FormattedValue.ToString());
                    DataSet ds = oAdoSQL.ReturnDataSet();
                    // The result tables are used by position: 0 holds the cutting data, 1 the
                    // material constant, 2 the row with the designation, dStoupani and drill
                    // diameter, and 3 the speed for the second part.
                    DataTable dt = ds.Tables[0];
                    if (dt.Rows.Count == 0)
                    {
                        row.ErrorText = d.cr(333883334);
                        return;
                    }
                    DataTable dtVC = ds.Tables[1];
                    if (string.IsNullOrEmpty(dtVC.Rows[0][0].ToString()))
                    {
                        dgvOperace[col_TAC.Index, r].Value = "Error";
                        row.ErrorText = "Error";
                        return;
                    }
                    dgvOperace[col_Obrobitelnost.Name, r].Value = dtVC.Rows[0][1].ToString();
                    DataTable dtZavit = ds.Tables[2];
                    double dStoupani = 0;
                    double dPrumerVrt = 0;
                    if (dtZavit.Rows.Count > 0)
                    {
                        string sOznaceni = dtZavit.Rows[0][d.cr(333884465)].ToString();
                        // The designation must contain a space, because the part after the first
                        // space is parsed as dR; "A 10" gives 10. With no row, dR, dStoupani and
                        // dPrumerVrt stay 0.
                        string[] aCasti = sOznaceni.Split(' ');
                        dR = double.Parse(aCasti[1]);
                        dStoupani = double.Parse(dtZavit.Rows[0][d.cr(333884421)].ToString());
                        dPrumerVrt = double.Parse(dtZavit.Rows[0][d.cr(333884442)].ToString());
                    }
                    double dV = double.Parse(dt.Rows[0][0].ToString());
                    double dPosuv = double.Parse(dt.Rows[0][1].ToString());
                    if (!string.IsNullOrEmpty(dt.Rows[0][d.cr(333876687)].ToString()))
                        dPosuv = VyhodnotVzorec(dt.Rows[0][d.cr(333876687)].ToString(), dOdR1, dPosuv, dOdR3);
                    else
                        dPosuv = Math.Max(Math.Min(0.025 * Math.Pow(dOdR1, 0.6) + Math.Max(dPosuv - 0.15, 0), dPosuv), 0.025);
                    oAdoSQL = new AdoSQLite();
                    // This query by drill diameter is used only to decide whether the error text
                    // is set.
                    oAdoSQL.SetQuery = d.cr(333884904);
                    oAdoSQL.AddParameter("@T", k.id_Typ);
                    oAdoSQL.AddParameter(d.cr(333883343), dPrumerVrt);
                    DataTable dtPrejezd = oAdoSQL.ReturnDataTable();
                    if (dtPrejezd.Rows.Count == 0)
                        row.ErrorText = d.cr(333883319);
                    double dC = double.Parse(dtVC.Rows[0][0].ToString());
                    dV /= dC;
                    double dCas = 0;
                    double dTR = 0;
                    // The depth comes from the R2 cell; an empty cell throws FormatException here.
                    dPrumer = double.Parse(dgvOperace[col_R2.Index, r].FormattedValue.ToString());
                    // A true col_V1 skips the drilling part; a true col_V2 multiplies the whole
                    // machine time by k.NeprZavit.
                    bool bBezVrtani = bool.Parse(dgvOperace[col_V1.Index, r].FormattedValue.ToString());
                    bool bNeprurazny = bool.Parse(dgvOperace[col_V2.Index, r].FormattedValue.ToString());
                    if (!bBezVrtani)
                    {
                        // This uses the same floor formula as the drilling branch, with the drill
                        // diameter over the depth.
                        dTR = Math.Max(k.tA101Vrtani, 0.16 * Math.Pow(dPrumerVrt / dPrumer, -1.3) * (Math.Pow(dPrumerVrt, 0.1) - 0.35) - 0.65 + k.tA101Vrtani);
                        dTR *= k.tA101;
                        dTR += (iPocet - 1) * dTR * k.kCetn;
                        dTR *= k.Kv * k.Kc;
                        double maxV = dPrumerVrt * k.MaxOtacky * Math.PI / 1000;
                        dV = Math.Min(dV, maxV);
                        dCas = (dPrumerVrt / 3 + dPrumer + 3) * Math.PI * dPrumerVrt / (1000 * dPosuv * dV);
                        if (bRysovat)
                            dCas += k.Rysovani;
                    }
                    double dTRZavit = Math.Max(k.tA101ZavityVnitrni, 0.4 * Math.Pow(dR, 0.25) + 0.3 * Math.Pow(dPrumer, 0.4) - 2 + k.tA101ZavityVnitrni);
                    dTRZavit *= k.tA101;
                    dTRZavit += (iPocet - 1) * dTRZavit * k.kCetn;
                    dTRZavit *= k.Kv * k.Kc;
                    DataTable dtZavitRR = ds.Tables[3];
                    double dZavitRR = 0;
                    // With a speed row, time = 2 * (depth + 3 + 10 * dStoupani) * π * dR / (1000 *
                    // v * dStoupani): depth 20, dStoupani 1.5, dR 10 and v 10 give 76 * 31.42 /
                    // 15000 ≈ 0.16.
                    if (dtZavitRR.Rows.Count > 0)
                    {
                        dZavitRR = double.Parse(dtZavitRR.Rows[0][0].ToString());
                        dZavitRR /= dC;
                        dCas += 2 * (dPrumer + 3 + 10 * dStoupani) * Math.PI * dR / (1000 * dZavitRR * dStoupani);
                    }
                    else
                    {
                        // Without a speed row, k.ZavityVnitrniRR is used without division by dC,
                        // and (dStoupani / 0.2) / dStoupani = 5 leaves 10 * (depth + 25) * π * dR
                        // / (1000 * speed).
                        dCas += 2 * (dPrumer + 25) * Math.PI * dR * (dStoupani / 0.2) / (1000 * k.ZavityVnitrniRR * dStoupani);
                    }
                    if (bNeprurazny)
                        dCas *= k.NeprZavit;
                    dTR += dTRZavit;
                    dCas *= k.Kc;
                    dCas *= k.Kv;
                    dCas *= iPocet;
                    row.Cells[col_tA101.Name].Value = dTR;
                    row.Cells[col_tsc.Name].Value = dCas;
                    row.Cells[col_TAC.Index].Value = dCas + dTR;
                    // dZavitRR stays 0 when table 3 had no row, so this rpm is then 0.
                    double dOtackyZavit = 1000 * dZavitRR / (Math.PI * dR);
                    if (!bBezVrtani)
                    {
                        double dOtackyVrt = 1000 * dV / (Math.PI * dPrumerVrt);
                        row.Cells[col_Otacky.Index].Value = dOtackyVrt.ToString(d.cr(333886000)) + "+" + dOtackyZavit.ToString(d.cr(333886000));
                        row.Cells[col_Posuv.Name].Value = dPosuv.ToString(d.cr(333881744));
                        // The power uses dR with the drilling speed and feed, and its warning is
                        // appended to any earlier error text.
                        double dVykon = dV * dR * dPosuv * 3000 / (240 * Math.Pow(10, 3));
                        dVykon /= k.ZatizeniMotoru;
                        if (k.VykonM > 0 && dVykon > k.VykonM)
                            row.ErrorText += d.cr(333883232);
                        row.Cells[col_VykMotoru.Name].Value = dVykon.ToString(d.cr(333881707));
                    }
                    else
                    {
                        row.Cells[col_Otacky.Index].Value = dOtackyZavit.ToString(d.cr(333886000));
                        row.Cells[col_Posuv.Name].Value = string.Empty;
                    }
                    return;
                }
                // This id splits R1 into widths of dPrumerFr times dAeB for set B or dAeA for set
                // A, and splits R3 into depth passes. Each pass runs the length R2 plus an entry
                // length.
                if (sIdOperace == d.cr(333888546))
                {
                    oAdoSQL.SetQuery = d.cr(333884810);
                    oAdoSQL.AddParameter(d.cr(333885162), dgvOperace[col_IdN.Index, r].FormattedValue.ToString());
                    DataTable dtNastroj = oAdoSQL.ReturnDataTable();
                    oAdoSQL = new AdoSQLite();
                    oAdoSQL.SetQuery = d.cr(333902298);
                    oAdoSQL.AddParameter(d.cr(333886577), sId_Drsnost);
                    DataTable dtVC = oAdoSQL.ReturnDataTable();
                    if (string.IsNullOrEmpty(dtVC.Rows[0][0].ToString()))
                    {
                        dgvOperace[col_TAC.Index, r].Value = "Error";
                        row.ErrorText = "Chybi materialova konstanta";
                        return;
                    }
                    dgvOperace[col_Obrobitelnost.Name, r].Value = dtVC.Rows[0][1].ToString();
                    double dC = double.Parse(dtVC.Rows[0][0].ToString());
                    // The tool row gives the type, two ratios that are multiplied by the tool
                    // diameter, two speeds divided by dC, and iNaZub. iNaZub = 1 selects per-tooth
                    // feeds; other values select per-minute feeds.
                    int iTypNastroje = int.Parse(dtNastroj.Rows[0][d.cr(333885110)].ToString());
                    int iIdND = int.Parse(dgvOperace[col_IdND.Index, r].FormattedValue.ToString());
                    double dAeA = double.Parse(dtNastroj.Rows[0][d.cr(333885065)].ToString());
                    double dAeB = double.Parse(dtNastroj.Rows[0][d.cr(333885083)].ToString());
                    double dVcA = double.Parse(dtNastroj.Rows[0][d.cr(333885029)].ToString()) / dC;
                    double dVcB = double.Parse(dtNastroj.Rows[0][d.cr(333885051)].ToString()) / dC;
                    int iNaZub = int.Parse(dtNastroj.Rows[0][d.cr(333885001)].ToString());
                    double dR1 = double.Parse(dgvOperace[col_R1.Index, r].FormattedValue.ToString());
                    double dR2 = double.Parse(dgvOperace[col_R2.Index, r].FormattedValue.ToString());
                    double dR3 = double.Parse(dgvOperace[col_R3.Index, r].FormattedValue.ToString());
                    oAdoSQL = new AdoSQLite();
                    // With col_IdND 0, the cutting data are chosen by R1 / dAeA and the tool type;
                    // otherwise they are chosen by the id in col_IdND.
                    if (iIdND == 0)
                    {
                        oAdoSQL.SetQuery = d.cr(333885023);
                        oAdoSQL.AddParameter(d.cr(333885301), dR1 / dAeA);
                        oAdoSQL.AddParameter(d.cr(333886577), iTypNastroje);
                    }
                    else
                    {
                        oAdoSQL.SetQuery = d.cr(333885263);
                        oAdoSQL.AddParameter(d.cr(333886577), iIdND);
                    }
                    DataTable dtRezne = oAdoSQL.ReturnDataTable();
                    // Without cutting data, VymazVysledky blanks rpm, feed, power and TAC and sets
                    // the message.
                    if (dtRezne.Rows.Count == 0)
                    {
                        VymazVysledky(row, d.cr(333877429));
                        return;
                    }
                    int iDrsnost = int.Parse(dgvOperace[col_Drsnost.Index, r].FormattedValue.ToString());
                    string sFzA = dtRezne.Rows[0][d.cr(333877340)].ToString();
                    string sFzB = dtRezne.Rows[0][d.cr(333877330)].ToString();
                    string sVfA = dtRezne.Rows[0][d.cr(333877280)].ToString();
                    string sVfB = dtRezne.Rows[0][d.cr(333877296)].ToString();
                    double dPrumerFr = double.Parse(dtRezne.Rows[0][d.cr(333877248)].ToString());
                    double dApA = double.Parse(dtRezne.Rows[0][d.cr(333877265)].ToString());
                    double dFzA = 0;
                    double dZuby = double.Parse(dtRezne.Rows[0][d.cr(333877728)].ToString());
                    double dVfA = 0;
                    double dApB = double.Parse(dtRezne.Rows[0][d.cr(333877750)].ToString());
                    double dFzB = 0;
                    double dVfB = 0;
                    // col_N is set to the tool's text from the d.cr column, a d.cr separator, and
                    // the diameter chosen by the lookup.
                    dgvOperace[col_N.Index, r].Value = dtNastroj.Rows[0][d.cr(333877697)].ToString() + d.cr(333877713) + dPrumerFr.ToString();
                    // iNaZub 1 needs both per-tooth feeds; otherwise both per-minute feeds are
                    // needed, and they are divided by dC like the speeds.
                    if (iNaZub == 1)
                    {
                        if (string.IsNullOrEmpty(sFzA) || string.IsNullOrEmpty(sFzB))
                        {
                            VymazVysledky(row, d.cr(333877429));
                            return;
                        }
                        dFzA = double.Parse(sFzA);
                        dFzB = double.Parse(sFzB);
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(sVfA) || string.IsNullOrEmpty(sVfB))
                        {
                            VymazVysledky(row, d.cr(333877429));
                            return;
                        }
                        dVfA = double.Parse(sVfA) / dC;
                        dVfB = double.Parse(sVfB) / dC;
                    }
                    double dCasB = 0;
                    double dCasA = 0;
                    int iPrechody = 0;
                    int iPocB = 0;
                    int iPocA = 0;
                    double dTrB = 0;
                    double dTrA = 0;
                    // Both auxiliary bases grow with R2 and are floored at their k value: R2 = 200
                    // gives 0.315 * 3.04 - 0.82 ≈ 0.14 above the k value.
                    double dTNa = 0.315 * Math.Pow(dR2, 0.21) - 0.82 + k.tNa;
                    double dTPre = 0.315 * Math.Pow(dR2, 0.21) - 0.82 + k.tPre;
                    if (dTNa < k.tNa)
                        dTNa = k.tNa;
                    if (dTPre < k.tPre)
                        dTPre = k.tPre;
                    // iDrsnost comes from the col_Drsnost cell: above 0, set B runs once per
                    // width, and above 1 twice.
                    if (iDrsnost > 0)
                    {
                        iPocB = 1;
                        // The cut width is capped at half the tool diameter. The entry length 2 *
                        // sqrt(ae * (D - ae)) + 3 gives 53 for D = 50 and ae = 25, and 43 for ae =
                        // 10.
                        double dAe = dPrumerFr * dAeB;
                        if (dAe > dPrumerFr / 2)
                            dAe = dPrumerFr / 2;
                        double dNajezd = 2 * Math.Sqrt(dAe * (2 * dPrumerFr / 2 - dAe)) + 3;
                        // The width count is R1 / D / ratio, rounded up: R1 = 100, D = 50 and dAeB
                        // = 0.6 give ceil(3.33) = 4.
                        iPrechody = (int)Math.Ceiling(dR1 / dPrumerFr / dAeB);
                        if (iDrsnost > 1)
                            iPocB = 2;
                        double maxV = dPrumerFr * k.MaxOtacky * Math.PI / 1000;
                        dVcB = Math.Min(dVcB, maxV);
                        dOtackyB = 1000 * dVcB / (Math.PI * dPrumerFr);
                        if (iNaZub == 1)
                        {
                            // With per-tooth feed, the table feed is rpm * fz * teeth: v = 150 on
                            // D = 50 gives 955 rpm, and fz 0.1 with 4 teeth gives 382 mm/min. A
                            // 243 mm path with 4 widths then takes about 2.54 min.
                            dCasB = (dR2 + dNajezd) * iPrechody * iPocB / (1000 * dVcB / (Math.PI * dPrumerFr) * dFzB * dZuby);
                            dPosuvB = dOtackyB * dFzB * dZuby;
                        }
                        else
                        {
                            dCasB = (dR2 + dNajezd) * iPrechody * iPocB / dVfB;
                            dPosuvB = dVfB;
                        }
                        // The chip thickness fz * sqrt(ae / D) sets the force hm^-0.24 * 1550 *
                        // dC. Power = force * feed * ae * ap / 60e6, then divided by
                        // k.ZatizeniMotoru, with ae capped at R1.
                        double dAeSkut = dPrumerFr * dAeB;
                        if (dAeSkut > dR1)
                            dAeSkut = dR1;
                        dTloustkaB = dFzB * Math.Sqrt(dAeSkut / dPrumerFr);
                        dSilaB = Math.Pow(dTloustkaB, -0.24) * 1550 * dC;
                        dVykonB = dSilaB * dPosuvB * dAeSkut * dApB / (60 * Math.Pow(10, 6));
                        dVykonB /= k.ZatizeniMotoru;
                        // The auxiliary time is one dTPre per width after the first plus one dTNa
                        // per B pass, then scaled by the count and Kv * Kc.
                        dTrB = (iPrechody - 1) * dTPre + iPocB * dTNa;
                        dTrB += (iPocet - 1) * dTrB * k.kCetn;
                        dTrB *= k.Kv * k.Kc;
                        dCasB *= iPocet;
                    }
                    // && binds before ||, so set A runs when iDrsnost is 0, or when dApB is
                    // smaller than the depth R3.
                    if (iDrsnost == 0 || iDrsnost > 0 && dApB < dR3)
                    {
                        double dAe = dPrumerFr * dAeA;
                        if (dAe > dPrumerFr / 2)
                            dAe = dPrumerFr / 2;
                        double dNajezd = 2 * Math.Sqrt(dAe * (2 * dPrumerFr / 2 - dAe)) + 3;
                        // Set A recomputes the width count with dAeA and divides R3 into ceil(R3 /
                        // dApA) depth passes.
                        iPrechody = (int)Math.Ceiling(dR1 / dPrumerFr / dAeA);
                        iPocA = (int)Math.Ceiling(dR3 / dApA);
                        double maxV = dPrumerFr * k.MaxOtacky * Math.PI / 1000;
                        dVcA = Math.Min(dVcA, maxV);
                        dOtackyA = 1000 * dVcA / (Math.PI * dPrumerFr);
                        if (iNaZub == 1)
                        {
                            dCasA = (dR2 + dNajezd) * iPrechody * iPocA / (1000 * dVcA / (Math.PI * dPrumerFr) * dFzA * dZuby);
                            dPosuvA = dOtackyA * dFzA * dZuby;
                        }
                        else
                        {
                            dCasA = (dR2 + dNajezd) * iPrechody * iPocA / dVfA;
                            dPosuvA = dVfA;
                        }
                        double dAeSkut = dPrumerFr * dAeA;
                        if (dAeSkut > dR1)
                            dAeSkut = dR1;
                        dTloustkaA = dFzA * Math.Sqrt(dAeSkut / dPrumerFr);
                        dSilaA = Math.Pow(dTloustkaA, -0.24) * 1550 * dC;
                        dVykonA = dSilaA * dPosuvA * dAeSkut * dApA / (60 * Math.Pow(10, 6));
                        dVykonA /= k.ZatizeniMotoru;
                        dTrA = (iPrechody - 1) * dTPre + iPocA * dTNa;
                        dTrA += (iPocet - 1) * dTrA * k.kCetn;
                        dTrA *= k.Kv * k.Kc;
                        dCasA *= iPocet;
                    }
                    row.Cells[col_PocTr.Name].Value = iPocA.ToString() + "+" + iPocB.ToString();
                    ZapisOtacky(row, dOtackyA, dOtackyB);
                    ZapisPosuv(row, dPosuvA, dPosuvB);
                    ZapisVykon(row, dVykonA, dVykonB);
                    // The machine times already include the count, so only Kc * Kv is applied
                    // here; all three time cells get formatted text.
                    row.Cells[col_tA101.Name].Value = (dTrA + dTrB).ToString(sFormat);
                    row.Cells[col_tsc.Name].Value = ((dCasB + dCasA) * k.Kc * k.Kv).ToString(sFormat);
                    row.Cells[col_TAC.Name].Value = ((dCasB + dCasA) * k.Kc * k.Kv + (dTrB + dTrA)).ToString(sFormat);
                    return;
                }
                // This id swaps the roles of the earlier one: R3 is split into passes by ap, and
                // R1 into iPocA widths by dAeA. dAeA and dAeB are used as widths directly, without
                // multiplying them by the tool diameter.
                if (sIdOperace == d.cr(333888964))
                {
                    oAdoSQL.SetQuery = d.cr(333877926);
                    oAdoSQL.AddParameter(d.cr(333885162), dgvOperace[col_IdN.Index, r].FormattedValue.ToString());
                    DataTable dtNastroj = oAdoSQL.ReturnDataTable();
                    oAdoSQL = new AdoSQLite();
                    oAdoSQL.SetQuery = d.cr(333902298);
                    oAdoSQL.AddParameter(d.cr(333886577), sId_Drsnost);
                    DataTable dtVC = oAdoSQL.ReturnDataTable();
                    if (string.IsNullOrEmpty(dtVC.Rows[0][0].ToString()))
                    {
                        VymazVysledky(row, "Chybi materialova konstanta");
                        return;
                    }
                    dgvOperace[col_Obrobitelnost.Name, r].Value = dtVC.Rows[0][1].ToString();
                    double dC = double.Parse(dtVC.Rows[0][0].ToString());
                    int iTypNastroje = int.Parse(dtNastroj.Rows[0][d.cr(333885110)].ToString());
                    double dAeA = double.Parse(dtNastroj.Rows[0][d.cr(333885065)].ToString());
                    double dAeB = double.Parse(dtNastroj.Rows[0][d.cr(333885083)].ToString());
                    double dVcA = double.Parse(dtNastroj.Rows[0][d.cr(333885029)].ToString()) / dC;
                    double dVcB = double.Parse(dtNastroj.Rows[0][d.cr(333885051)].ToString()) / dC;
                    int iNaZub = int.Parse(dtNastroj.Rows[0][d.cr(333885001)].ToString());
                    double dR1 = double.Parse(dgvOperace[col_R1.Index, r].FormattedValue.ToString());
                    double dR2 = double.Parse(dgvOperace[col_R2.Index, r].FormattedValue.ToString());
                    double dR3 = double.Parse(dgvOperace[col_R3.Index, r].FormattedValue.ToString());
                    // Here the cutting data are chosen by the tool type only.
                    oAdoSQL.SetQuery = d.cr(333877761);
                    oAdoSQL.AddParameter(d.cr(333886577), iTypNastroje);
                    DataTable dtRezne = oAdoSQL.ReturnDataTable();
                    if (dtRezne.Rows.Count == 0)
                    {
                        VymazVysledky(row, d.cr(333877429));
                        return;
                    }
                    int iDrsnost = int.Parse(dgvOperace[col_Drsnost.Index, r].FormattedValue.ToString());
                    string sFzA = dtRezne.Rows[0][d.cr(333877340)].ToString();
                    string sFzB = dtRezne.Rows[0][d.cr(333877330)].ToString();
                    string sVfA = dtRezne.Rows[0][d.cr(333877280)].ToString();
                    string sVfB = dtRezne.Rows[0][d.cr(333877296)].ToString();
                    double dPrumerFr = double.Parse(dtRezne.Rows[0][d.cr(333877248)].ToString());
                    double dApA = double.Parse(dtRezne.Rows[0][d.cr(333877265)].ToString());
                    double dFzA = 0;
                    double dZuby = double.Parse(dtRezne.Rows[0][d.cr(333877728)].ToString());
                    double dVfA = 0;
                    double dApB = double.Parse(dtRezne.Rows[0][d.cr(333877750)].ToString());
                    double dFzB = 0;
                    double dVfB = 0;
                    // This col_N text is replaced after the calculation with the tool's own text
                    // and diameter.
                    dgvOperace[col_N.Index, r].Value = d.cr(333878141) + dPrumerFr.ToString();
                    if (iNaZub == 1)
                    {
                        if (string.IsNullOrEmpty(sFzA) || string.IsNullOrEmpty(sFzB))
                        {
                            VymazVysledky(row, d.cr(333877429));
                            return;
                        }
                        dFzA = double.Parse(sFzA);
                        dFzB = double.Parse(sFzB);
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(sVfA) || string.IsNullOrEmpty(sVfB))
                        {
                            VymazVysledky(row, d.cr(333877429));
                            return;
                        }
                        dVfA = double.Parse(sVfA) / dC;
                        dVfB = double.Parse(sVfB) / dC;
                    }
                    double dCasB = 0;
                    double dCasA = 0;
                    int iPrechody = 0;
                    int iPocB = 0;
                    int iPocA = 0;
                    double dTrB = 0;
                    double dTrA = 0;
                    double dTNa = 0.315 * Math.Pow(dR2, 0.21) - 0.82 + k.tNa;
                    double dTPre = 0.315 * Math.Pow(dR2, 0.21) - 0.82 + k.tPre;
                    if (dTNa < k.tNa)
                        dTNa = k.tNa;
                    if (dTPre < k.tPre)
                        dTPre = k.tPre;
                    if (iDrsnost > 0)
                    {
                        iPocB = 1;
                        double dAe = dAeB;
                        if (dAe > dPrumerFr / 2)
                            dAe = dPrumerFr / 2;
                        double dNajezd = 2 * Math.Sqrt(dAe * (2 * dPrumerFr / 2 - dAe)) + 3;
                        // Set B runs ceil(R3 / dApB) depth passes, each iPocB times: R3 = 9 and
                        // dApB = 4 give 3.
                        iPrechody = (int)Math.Ceiling(dR3 / dApB);
                        double maxV = dPrumerFr * k.MaxOtacky * Math.PI / 1000;
                        dVcB = Math.Min(dVcB, maxV);
                        dOtackyB = 1000 * dVcB / (Math.PI * dPrumerFr);
                        if (iDrsnost > 1)
                            iPocB = 2;
                        if (iNaZub == 1)
                        {
                            dCasB = (dR2 + dNajezd) * iPrechody * iPocB / (1000 * dVcB / (Math.PI * dPrumerFr) * dFzB * dZuby);
                            dPosuvB = dOtackyB * dFzB * dZuby;
                        }
                        else
                        {
                            dCasB = (dR2 + dNajezd) * iPrechody * iPocB / dVfB;
                            dPosuvB = dVfB;
                        }
                        // The power uses the depth capped at dApB and the width dAe.
                        double dAp = dR3;
                        if (dAp > dApB)
                            dAp = dApB;
                        dTloustkaB = dFzB * Math.Sqrt(dAp / dPrumerFr);
                        dSilaB = Math.Pow(dTloustkaB, -0.24) * 1550 * dC;
                        dVykonB = dSilaB * dPosuvB * dAp * dAe / (60 * Math.Pow(10, 6));
                        dVykonB /= k.ZatizeniMotoru;
                        dTrB = (iPrechody - 1) * dTPre + iPocB * dTNa;
                        dTrB += (iPocet - 1) * dTrB * k.kCetn;
                        dTrB *= k.Kv * k.Kc;
                        dCasB *= iPocet;
                    }
                    // Set A runs when iDrsnost is 0, or when dAeB is narrower than R1.
                    if (iDrsnost == 0 || iDrsnost > 0 && dAeB < dR1)
                    {
                        double dAe = dAeA;
                        if (dAe > dPrumerFr / 2)
                            dAe = dPrumerFr / 2;
                        double dNajezd = 2 * Math.Sqrt(dAe * (2 * dPrumerFr / 2 - dAe)) + 3;
                        iPrechody = (int)Math.Ceiling(dR3 / dApA);
                        // iPocA = ceil(R1 / dAeA): R1 = 30 and dAeA = 8 give 4.
                        iPocA = (int)Math.Ceiling(dR1 / dAeA);
                        double maxV = dPrumerFr * k.MaxOtacky * Math.PI / 1000;
                        dVcA = Math.Min(dVcA, maxV);
                        dOtackyA = 1000 * dVcA / (Math.PI * dPrumerFr);
                        if (iNaZub == 1)
                        {
                            dCasA = (dR2 + dNajezd) * iPrechody * iPocA / (1000 * dVcA / (Math.PI * dPrumerFr) * dFzA * dZuby);
                            dPosuvA = dOtackyA * dFzA * dZuby;
                        }
                        else
                        {
                            dCasA = (dR2 + dNajezd) * iPrechody * iPocA / dVfA;
                            dPosuvA = dVfA;
                        }
                        double dAp = dR3;
                        if (dAp > dApA)
                            dAp = dApA;
                        dTloustkaA = dFzA * Math.Sqrt(dAp / dPrumerFr);
                        dSilaA = Math.Pow(dTloustkaA, -0.24) * 1550 * dC;
                        dVykonA = dSilaA * dPosuvA * dAp * dAe / (60 * Math.Pow(10, 6));
                        dVykonA /= k.ZatizeniMotoru;
                        dTrA = (iPrechody - 1) * dTPre + iPocA * dTNa;
                        dTrA += (iPocet - 1) * dTrA * k.kCetn;
                        dTrA *= k.Kv * k.Kc;
                        dCasA *= iPocet;
                    }
                    dgvOperace[col_N.Index, r].Value = dtNastroj.Rows[0][d.cr(333877697)].ToString() + d.cr(333877713) + dPrumerFr.ToString();
                    row.Cells[col_PocTr.Name].Value = iPocA.ToString() + "+" + iPocB.ToString();
                    ZapisOtacky(row, dOtackyA, dOtackyB);
                    ZapisPosuv(row, dPosuvA, dPosuvB);
                    ZapisVykon(row, dVykonA, dVykonB);
                    row.Cells[col_tA101.Name].Value = (dTrA + dTrB).ToString(sFormat);
                    row.Cells[col_tsc.Name].Value = ((dCasB + dCasA) * k.Kc * k.Kv).ToString(sFormat);
                    row.Cells[col_TAC.Name].Value = ((dCasB + dCasA) * k.Kc * k.Kv + (dTrB + dTrA)).ToString(sFormat);
                    return;
                }
                // This id runs one path per pass, of length R2 plus half the tool diameter, with
                // depth passes only; it writes no power.
                if (sIdOperace == d.cr(333888990))
                {
                    oAdoSQL.SetQuery = d.cr(333878133);
                    oAdoSQL.AddParameter(d.cr(333885162), dgvOperace[col_IdN.Index, r].FormattedValue.ToString());
                    DataTable dtNastroj = oAdoSQL.ReturnDataTable();
                    oAdoSQL = new AdoSQLite();
                    oAdoSQL.SetQuery = d.cr(333902298);
                    oAdoSQL.AddParameter(d.cr(333886577), sId_Drsnost);
                    DataTable dtVC = oAdoSQL.ReturnDataTable();
                    if (string.IsNullOrEmpty(dtVC.Rows[0][0].ToString()))
                    {
                        dgvOperace[col_TAC.Index, r].Value = "Error";
                        row.ErrorText = "Chybi materialova konstanta";
                        return;
                    }
                    dgvOperace[col_Obrobitelnost.Name, r].Value = dtVC.Rows[0][1].ToString();
                    double dC = double.Parse(dtVC.Rows[0][0].ToString());
                    int iNaZub = int.Parse(dtNastroj.Rows[0][d.cr(333885001)].ToString());
                    int iTypNastroje = int.Parse(dtNastroj.Rows[0][d.cr(333885110)].ToString());
                    double dR1 = double.Parse(dgvOperace[col_R1.Index, r].FormattedValue.ToString());
                    double dR2 = double.Parse(dgvOperace[col_R2.Index, r].FormattedValue.ToString());
                    double dR3 = double.Parse(dgvOperace[col_R3.Index, r].FormattedValue.ToString());
                    // The cutting data are chosen by R1 and the tool type; with no row, the
                    // results are blanked with another d.cr message.
                    oAdoSQL.SetQuery = d.cr(333878467);
                    oAdoSQL.AddParameter(d.cr(333885301), dR1);
                    oAdoSQL.AddParameter(d.cr(333886577), iTypNastroje);
                    DataTable dtRezne = oAdoSQL.ReturnDataTable();
                    if (dtRezne.Rows.Count == 0)
                    {
                        VymazVysledky(row, d.cr(333878781));
                        return;
                    }
                    double dVcA = double.Parse(dtNastroj.Rows[0][d.cr(333885029)].ToString()) / dC;
                    double dVcB = double.Parse(dtNastroj.Rows[0][d.cr(333885051)].ToString()) / dC;
                    int iDrsnost = int.Parse(dgvOperace[col_Drsnost.Index, r].FormattedValue.ToString());
                    string sFzA = dtRezne.Rows[0][d.cr(333877340)].ToString();
                    string sFzB = dtRezne.Rows[0][d.cr(333877330)].ToString();
                    string sVfA = dtRezne.Rows[0][d.cr(333877280)].ToString();
                    string sVfB = dtRezne.Rows[0][d.cr(333877296)].ToString();
                    double dPrumerFr = double.Parse(dtRezne.Rows[0][d.cr(333877248)].ToString());
                    double dApA = double.Parse(dtRezne.Rows[0][d.cr(333877265)].ToString());
                    double dFzA = 0;
                    double dZuby = double.Parse(dtRezne.Rows[0][d.cr(333877728)].ToString());
                    double dVfA = 0;
                    double dApB = double.Parse(dtRezne.Rows[0][d.cr(333877750)].ToString());
                    double dFzB = 0;
                    double dVfB = 0;
                    if (iNaZub == 1)
                    {
                        if (string.IsNullOrEmpty(sFzA) || string.IsNullOrEmpty(sFzB))
                        {
                            VymazVysledky(row, d.cr(333877429));
                            return;
                        }
                        dFzA = double.Parse(sFzA);
                        dFzB = double.Parse(sFzB);
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(sVfA) || string.IsNullOrEmpty(sVfB))
                        {
                            VymazVysledky(row, d.cr(333877429));
                            return;
                        }
                        dVfA = double.Parse(sVfA) / dC;
                        dVfB = double.Parse(sVfB) / dC;
                    }
                    double dCasB = 0;
                    double dCasA = 0;
                    // iPrechody stays 1, so the dTPre term is 0 and the auxiliary time is the
                    // number of passes times dTNa.
                    int iPrechody = 1;
                    int iPocB = 0;
                    int iPocA = 0;
                    // R2 = 40 with a 10 mm tool gives a 45 mm path.
                    dR2 += dPrumerFr / 2;
                    double dTrB = 0;
                    double dTrA = 0;
                    double dTNa = 0.315 * Math.Pow(dR2, 0.21) - 0.82 + k.tNa;
                    double dTPre = 0.315 * Math.Pow(dR2, 0.21) - 0.82 + k.tPre;
                    if (dTNa < k.tNa)
                        dTNa = k.tNa;
                    if (dTPre < k.tPre)
                        dTPre = k.tPre;
                    if (iDrsnost > 0)
                    {
                        // B passes are ceil(R3 / dApB), doubled when iDrsnost is above 1: R3 = 5
                        // and dApB = 2 give 3, or 6.
                        iPocB = (int)Math.Ceiling(dR3 / dApB);
                        double maxV = dPrumerFr * k.MaxOtacky * Math.PI / 1000;
                        dVcB = Math.Min(dVcB, maxV);
                        dOtackyB = 1000 * dVcB / (Math.PI * dPrumerFr);
                        if (iDrsnost > 1)
                            iPocB *= 2;
                        if (iNaZub == 1)
                        {
                            dCasB = dR2 * iPrechody * iPocB / (1000 * dVcB / (Math.PI * dPrumerFr) * dFzB * dZuby);
                            dPosuvB = dOtackyB * dFzB * dZuby;
                        }
                        else
                        {
                            dCasB = dR2 * iPrechody * iPocB / dVfB;
                            dPosuvB = dVfB;
                        }
                        dTrB = (iPrechody - 1) * dTPre + iPocB * dTNa;
                        dTrB += (iPocet - 1) * dTrB * k.kCetn;
                        dTrB *= k.Kv * k.Kc;
                        dCasB *= iPocet;
                    }
                    // Set A runs for iDrsnost 0, 1 or 2 only.
                    if (iDrsnost == 0 || iDrsnost == 1 || iDrsnost == 2)
                    {
                        iPocA = (int)Math.Ceiling(dR3 / dApA);
                        double maxV = dPrumerFr * k.MaxOtacky * Math.PI / 1000;
                        dVcA = Math.Min(dVcA, maxV);
                        dOtackyA = 1000 * dVcA / (Math.PI * dPrumerFr);
                        if (iNaZub == 1)
                        {
                            dCasA = dR2 * iPrechody * iPocA / (1000 * dVcA / (Math.PI * dPrumerFr) * dFzA * dZuby);
                            dPosuvA = dOtackyA * dFzA * dZuby;
                        }
                        else
                        {
                            dCasA = dR2 * iPrechody * iPocA / dVfA;
                            dPosuvA = dVfA;
                        }
                        dTrA = (iPrechody - 1) * dTPre + iPocA * dTNa;
                        dTrA += (iPocet - 1) * dTrA * k.kCetn;
                        dTrA *= k.Kv * k.Kc;
                        dCasA *= iPocet;
                    }
                    // col_N shows only the tool diameter, and the power cells are not written in
                    // this branch.
                    dgvOperace[col_N.Index, r].Value = dPrumerFr.ToString();
                    row.Cells[col_PocTr.Name].Value = iPocA.ToString() + "+" + iPocB.ToString();
                    ZapisOtacky(row, dOtackyA, dOtackyB);
                    ZapisPosuv(row, dPosuvA, dPosuvB);
                    row.Cells[col_tA101.Name].Value = (dTrA + dTrB).ToString(sFormat);
                    row.Cells[col_tsc.Name].Value = ((dCasB + dCasA) * k.Kc * k.Kv).ToString(sFormat);
                    row.Cells[col_TAC.Name].Value = ((dCasB + dCasA) * k.Kc * k.Kv + (dTrB + dTrA)).ToString(sFormat);
                    return;
                }
                // This id works between diameters R1 and R2. It removes the stock (R2 - R1) / 2 in
                // radial steps of dPrumerFr * dAeA, each on a circular path whose diameter grows
                // step by step.
                if (sIdOperace == d.cr(333888941))
                {
                    oAdoSQL.SetQuery = d.cr(333877926);
                    oAdoSQL.AddParameter(d.cr(333885162), dgvOperace[col_IdN.Index, r].FormattedValue.ToString());
                    DataTable dtNastroj = oAdoSQL.ReturnDataTable();
                    oAdoSQL = new AdoSQLite();
                    oAdoSQL.SetQuery = d.cr(333902298);
                    oAdoSQL.AddParameter(d.cr(333886577), sId_Drsnost);
                    DataTable dtVC = oAdoSQL.ReturnDataTable();
                    if (string.IsNullOrEmpty(dtVC.Rows[0][0].ToString()))
                    {
                        dgvOperace[col_TAC.Index, r].Value = "Error";
                        row.ErrorText = "Chybi materialova konstanta";
                        return;
                    }
                    dgvOperace[col_Obrobitelnost.Name, r].Value = dtVC.Rows[0][1].ToString();
                    double dC = double.Parse(dtVC.Rows[0][0].ToString());
                    int iTypNastroje = int.Parse(dtNastroj.Rows[0][d.cr(333885110)].ToString());
                    int iIdND = int.Parse(dgvOperace[col_IdND.Index, r].FormattedValue.ToString());
                    double dAeA = double.Parse(dtNastroj.Rows[0][d.cr(333885065)].ToString());
                    double dAeB = double.Parse(dtNastroj.Rows[0][d.cr(333885083)].ToString());
                    double dVcA = double.Parse(dtNastroj.Rows[0][d.cr(333885029)].ToString()) / dC;
                    double dVcB = double.Parse(dtNastroj.Rows[0][d.cr(333885051)].ToString()) / dC;
                    int iNaZub = int.Parse(dtNastroj.Rows[0][d.cr(333885001)].ToString());
                    double dR1 = double.Parse(dgvOperace[col_R1.Index, r].FormattedValue.ToString());
                    double dR2 = double.Parse(dgvOperace[col_R2.Index, r].FormattedValue.ToString());
                    double dR3 = double.Parse(dgvOperace[col_R3.Index, r].FormattedValue.ToString());
                    // dHl is the radial stock; when col_IdND is 0, it also selects the cutting
                    // data.
                    double dHl = (dR2 - dR1) / 2;
                    oAdoSQL = new AdoSQLite();
                    if (iIdND == 0)
                    {
                        oAdoSQL.SetQuery = d.cr(333885023);
                        oAdoSQL.AddParameter(d.cr(333885301), dHl / dAeA);
                        oAdoSQL.AddParameter(d.cr(333886577), iTypNastroje);
                    }
                    else
                    {
                        oAdoSQL.SetQuery = d.cr(333885263);
                        oAdoSQL.AddParameter(d.cr(333886577), iIdND);
                    }
                    DataTable dtRezne = oAdoSQL.ReturnDataTable();
                    if (dtRezne.Rows.Count == 0)
                    {
                        VymazVysledky(row, d.cr(333877429));
                        return;
                    }
                    int iDrsnost = int.Parse(dgvOperace[col_Drsnost.Index, r].FormattedValue.ToString());
                    string sFzA = dtRezne.Rows[0][d.cr(333877340)].ToString();
                    string sFzB = dtRezne.Rows[0][d.cr(333877330)].ToString();
                    string sVfA = dtRezne.Rows[0][d.cr(333877280)].ToString();
                    string sVfB = dtRezne.Rows[0][d.cr(333877296)].ToString();
                    double dPrumerFr = double.Parse(dtRezne.Rows[0][d.cr(333877248)].ToString());
                    double dApA = double.Parse(dtRezne.Rows[0][d.cr(333877265)].ToString());
                    double dFzA = 0;
                    double dZuby = double.Parse(dtRezne.Rows[0][d.cr(333877728)].ToString());
                    double dVfA = 0;
                    double dApB = double.Parse(dtRezne.Rows[0][d.cr(333877750)].ToString());
                    double dFzB = 0;
                    double dVfB = 0;
                    dgvOperace[col_N.Index, r].Value = dtNastroj.Rows[0][d.cr(333877697)].ToString() + d.cr(333877713) + dPrumerFr.ToString();
                    if (iNaZub == 1)
                    {
                        if (string.IsNullOrEmpty(sFzA) || string.IsNullOrEmpty(sFzB))
                        {
                            VymazVysledky(row, d.cr(333877429));
                            return;
                        }
                        dFzA = double.Parse(sFzA);
                        dFzB = double.Parse(sFzB);
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(sVfA) || string.IsNullOrEmpty(sVfB))
                        {
                            VymazVysledky(row, d.cr(333877429));
                            return;
                        }
                        dVfA = double.Parse(sVfA) / dC;
                        dVfB = double.Parse(sVfB) / dC;
                    }
                    double dCasB = 0;
                    double dCasA = 0;
                    int iPocB = 0;
                    int iPocA = 0;
                    double dTrB = 0;
                    double dTrA = 0;
                    int iPrechody = (int)Math.Ceiling(dHl / dPrumerFr / dAeA);
                    double dObvod = 0;
                    double dPrisuv = 0;
                    // The loop averages the circumference and the radial step over the passes: R1
                    // = 20, R2 = 40, D = 10 and dAeA = 0.5 give 2 passes on diameters 30 and 40,
                    // so dObvod = 35π ≈ 110 and dPrisuv = 10.
                    double dPrumerDrahy = Math.Min(dR1 + dPrumerFr * dAeA * 2, dR2);
                    for (int i = 0; i < iPrechody; i++)
                    {
                        dObvod += dPrumerDrahy * Math.PI;
                        dPrisuv += dPrumerFr * dAeA * 2;
                        dPrumerDrahy += dPrumerFr * dAeA * 2;
                        if (dPrumerDrahy > dR2)
                            dPrumerDrahy = dR2;
                    }
                    dObvod /= iPrechody;
                    dPrisuv /= iPrechody;
                    // Here the auxiliary bases scale with the average circumference instead of a
                    // length cell.
                    double dTNa = 0.315 * Math.Pow(dObvod, 0.21) - 0.82 + k.tNa;
                    double dTPre = 0.315 * Math.Pow(dObvod, 0.21) - 0.82 + k.tPre;
                    if (dTNa < k.tNa)
                        dTNa = k.tNa;
                    if (dTPre < k.tPre)
                        dTPre = k.tPre;
                    if (iDrsnost > 0)
                    {
                        // The finishing depth passes divide R3 by the finishing ap, dApB.
                        iPocB = (int)Math.Ceiling(dR3 / dApB);
                        // B runs its depth passes once or twice around the average path, plus one
                        // radial step of dPrumerFr * dAeB.
                        double dPrisuvB = dPrumerFr * dAeB * 2;
                        iPrechody = 1;
                        if (iDrsnost > 1)
                            iPrechody = 2;
                        double maxV = dPrumerFr * k.MaxOtacky * Math.PI / 1000;
                        dVcB = Math.Min(dVcB, maxV);
                        dOtackyB = 1000 * dVcB / (Math.PI * dPrumerFr);
                        if (iNaZub == 1)
                        {
                            dCasB = (dObvod + dPrisuvB) * iPrechody * iPocB / (1000 * dVcB / (Math.PI * dPrumerFr) * dFzB * dZuby);
                            dPosuvB = dOtackyB * dFzB * dZuby;
                        }
                        else
                        {
                            dCasB = (dObvod + dPrisuvB) * iPrechody * iPocB / dVfB;
                            dPosuvB = dVfB;
                        }
                        // The width used for power is capped at the stock dHl.
                        double dAe = dPrumerFr * dAeB;
                        if (dAe > dHl)
                            dAe = dHl;
                        dTloustkaB = dFzB * Math.Sqrt(dAe / dPrumerFr);
                        dSilaB = Math.Pow(dTloustkaB, -0.24) * 1550 * dC;
                        dVykonB = dSilaB * dPosuvB * dAe * dApB / (60 * Math.Pow(10, 6));
                        dVykonB /= k.ZatizeniMotoru;
                        dTrB = (iPrechody - 1) * dTPre + iPocB * dTNa;
                        dTrB += (iPocet - 1) * dTrB * k.kCetn;
                        dTrB *= k.Kv * k.Kc;
                        dCasB *= iPocet;
                    }
                    if (iDrsnost == 0 || iDrsnost > 0 && dApB < dR3)
                    {
                        // Set A resets iPrechody to the radial step count, because set B overwrote
                        // it.
                        iPrechody = (int)Math.Ceiling(dHl / dPrumerFr / dAeA);
                        iPocA = (int)Math.Ceiling(dR3 / dApA);
                        double maxV = dPrumerFr * k.MaxOtacky * Math.PI / 1000;
                        dVcA = Math.Min(dVcA, maxV);
                        dOtackyA = 1000 * dVcA / (Math.PI * dPrumerFr);
                        if (iNaZub == 1)
                        {
                            dCasA = (dObvod + dPrisuv) * iPrechody * iPocA / (1000 * dVcA / (Math.PI * dPrumerFr) * dFzA * dZuby);
                            dPosuvA = dOtackyA * dFzA * dZuby;
                        }
                        else
                        {
                            dCasA = (dObvod + dPrisuv) * iPrechody * iPocA / dVfA;
                            dPosuvA = dVfA;
                        }
                        double dAe = dPrumerFr * dAeA;
                        if (dAe > dHl)
                            dAe = dHl;
                        dTloustkaA = dFzA * Math.Sqrt(dAe / dPrumerFr);
                        dSilaA = Math.Pow(dTloustkaA, -0.24) * 1550 * dC;
                        dVykonA = dSilaA * dPosuvA * dAe * dApA / (60 * Math.Pow(10, 6));
                        dVykonA /= k.ZatizeniMotoru;
                        dTrA = (iPrechody - 1) * dTPre + iPocA * dTNa;
                        dTrA += (iPocet - 1) * dTrA * k.kCetn;
                        dTrA *= k.Kv * k.Kc;
                        dCasA *= iPocet;
                    }
                    row.Cells[col_PocTr.Name].Value = iPocA.ToString() + "+" + iPocB.ToString();
                    ZapisOtacky(row, dOtackyA, dOtackyB);
                    ZapisPosuv(row, dPosuvA, dPosuvB);
                    ZapisVykon(row, dVykonA, dVykonB);
                    row.Cells[col_tA101.Name].Value = (dTrA + dTrB).ToString(sFormat);
                    row.Cells[col_tsc.Name].Value = ((dCasB + dCasA) * k.Kc * k.Kv).ToString(sFormat);
                    row.Cells[col_TAC.Name].Value = ((dCasB + dCasA) * k.Kc * k.Kv + (dTrB + dTrA)).ToString(sFormat);
                    return;
                }
                // This id uses the per-tooth or per-minute feed values directly. Time per pass =
                // R3 / ap * π * R2 / feed, and R3 / ap is not rounded.
                if (sIdOperace == d.cr(333888845))
                {
                    double dR1 = double.Parse(dgvOperace[col_R1.Index, r].FormattedValue.ToString());
                    double dR2 = double.Parse(dgvOperace[col_R2.Index, r].FormattedValue.ToString());
                    double dR3 = double.Parse(dgvOperace[col_R3.Index, r].FormattedValue.ToString());
                    double dHl = (dR2 - dR1) / 2;
                    oAdoSQL.SetQuery = d.cr(333878686);
                    oAdoSQL.AddParameter(d.cr(333885162), dgvOperace[col_IdN.Index, r].FormattedValue.ToString());
                    DataTable dtNastroj = oAdoSQL.ReturnDataTable();
                    // Here an empty tool result is checked and reported through VymazVysledky.
                    if (dtNastroj.Rows.Count == 0)
                    {
                        VymazVysledky(row, d.cr(333877429));
                        return;
                    }
                    oAdoSQL = new AdoSQLite();
                    oAdoSQL.SetQuery = d.cr(333902298);
                    oAdoSQL.AddParameter(d.cr(333886577), sId_Drsnost);
                    DataTable dtVC = oAdoSQL.ReturnDataTable();
                    if (string.IsNullOrEmpty(dtVC.Rows[0][0].ToString()))
                    {
                        dgvOperace[col_TAC.Index, r].Value = "Error";
                        row.ErrorText = "Chybi materialova konstanta";
                        return;
                    }
                    dgvOperace[col_Obrobitelnost.Name, r].Value = dtVC.Rows[0][1].ToString();
                    double dC = double.Parse(dtVC.Rows[0][0].ToString());
                    int iNaZub = int.Parse(dtNastroj.Rows[0][d.cr(333885001)].ToString());
                    int iTypNastroje = int.Parse(dtNastroj.Rows[0][d.cr(333885110)].ToString());
                    int iIdND = int.Parse(dgvOperace[col_IdND.Index, r].FormattedValue.ToString());
                    double dAeA = double.Parse(dtNastroj.Rows[0][d.cr(333878549)].ToString());
                    double dAeB = double.Parse(dtNastroj.Rows[0][d.cr(333879015)].ToString());
                    // With col_IdND 0, the cutting data are chosen by tool type and by R1 / 2 +
                    // dAeA + 5, while dAeA is still the ratio read from the tool row.
                    if (iIdND == 0)
                    {
                        oAdoSQL.SetQuery = d.cr(333879025);
                        oAdoSQL.AddParameter(d.cr(333886577), iTypNastroje);
                        oAdoSQL.AddParameter(d.cr(333885301), dR1 / 2 + (dAeA + 5));
                    }
                    else
                    {
                        oAdoSQL.SetQuery = d.cr(333885263);
                        oAdoSQL.AddParameter(d.cr(333886577), iIdND);
                    }
                    DataTable dtRezne = oAdoSQL.ReturnDataTable();
                    string sFzA = dtRezne.Rows[0][d.cr(333877340)].ToString();
                    string sFzB = dtRezne.Rows[0][d.cr(333877330)].ToString();
                    string sVfA = dtRezne.Rows[0][d.cr(333877280)].ToString();
                    string sVfB = dtRezne.Rows[0][d.cr(333877296)].ToString();
                    double dPrumerFr = double.Parse(dtRezne.Rows[0][d.cr(333877248)].ToString());
                    // dAeA is converted to mm only after that lookup, and dAeB stays as read.
                    dAeA *= dPrumerFr;
                    dgvOperace[col_N.Index, r].Value = dtNastroj.Rows[0][d.cr(333877697)].ToString() + d.cr(333877713) + dPrumerFr.ToString();
                    double dZuby = double.Parse(dtRezne.Rows[0][d.cr(333877728)].ToString());
                    double dPosA = 0;
                    double dPosB = 0;
                    if (iNaZub == 1)
                    {
                        if (string.IsNullOrEmpty(sFzA) || string.IsNullOrEmpty(sFzB))
                        {
                            VymazVysledky(row, d.cr(333877429));
                            return;
                        }
                        dPosA = double.Parse(sFzA);
                        dPosB = double.Parse(sFzB);
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(sVfA) || string.IsNullOrEmpty(sVfB))
                        {
                            VymazVysledky(row, d.cr(333877429));
                            return;
                        }
                        dPosA = double.Parse(sVfA) / dC;
                        dPosB = double.Parse(sVfB) / dC;
                    }
                    double dVcA = double.Parse(dtNastroj.Rows[0][d.cr(333885029)].ToString()) / dC;
                    double dVcB = double.Parse(dtNastroj.Rows[0][d.cr(333885051)].ToString()) / dC;
                    double dApA = double.Parse(dtRezne.Rows[0][d.cr(333877265)].ToString());
                    double dApB = double.Parse(dtRezne.Rows[0][d.cr(333877750)].ToString());
                    int iDrsnost = int.Parse(dgvOperace[col_Drsnost.Index, r].FormattedValue.ToString());
                    int iPocB = 0;
                    int iPocA = 0;
                    double dCasB = 0;
                    double dCasA = 0;
                    double dTrB = 0;
                    double dTrA = 0;
                    // There is a single auxiliary base here, from R3, floored at k.tNa; no dTPre
                    // is used.
                    double dTNa = Math.Max(0.315 * Math.Pow(dR3, 0.21) - 0.82 + k.tNa, k.tNa);
                    if (iDrsnost > 0)
                    {
                        iPocB = 1;
                        if (iDrsnost > 1)
                            iPocB = 2;
                        double maxV = dPrumerFr * k.MaxOtacky * Math.PI / 1000;
                        dVcB = Math.Min(dVcB, maxV);
                        dOtackyB = 1000 * dVcB / (Math.PI * dPrumerFr);
                        double dVfB = dPosB;
                        if (iNaZub == 1)
                            dVfB = dOtackyB * dPosB * dZuby;
                        // R3 = 10, dApB = 4, R2 = 50 and a feed of 200 mm/min give 2.5 * 157.08 /
                        // 200 ≈ 1.96, which is then multiplied by iPocB and the count.
                        dCasB = dR3 / dApB * (Math.PI * dR2) / dVfB;
                        dCasB *= iPocB;
                        dCasB *= iPocet;
                        dTrB = iPocB * dTNa;
                        dTrB += (iPocet - 1) * dTrB * k.kCetn;
                        dTrB *= k.Kv * k.Kc;
                        // dVykonB is still 0 at this point, so the power is computed whenever set
                        // B is.
                        if (dVykonB == 0)
                        {
                            dTloustkaB = dPosB * Math.Sqrt(Math.Min(dHl, dAeB) / dPrumerFr);
                            dSilaB = Math.Pow(dTloustkaB, -0.24) * 1550 * dC;
                            dVykonB = dSilaB * dVfB * Math.Min(dHl, dAeB) * dApB / (60 * Math.Pow(10, 6));
                            dVykonB /= k.ZatizeniMotoru;
                        }
                    }
                    // Set A runs when iDrsnost is 0, or when dAeB is below the stock dHl.
                    if (iDrsnost == 0 || iDrsnost > 0 && dAeB < dHl)
                    {
                        // The radial passes are ceil(dHl / dAeA), with dAeA in mm: a stock of 10
                        // and dAeA = 4 give 3.
                        iPocA = (int)Math.Ceiling(dHl / dAeA);
                        double maxV = dPrumerFr * k.MaxOtacky * Math.PI / 1000;
                        dVcA = Math.Min(dVcA, maxV);
                        dOtackyA = 1000 * dVcA / (Math.PI * dPrumerFr);
                        double dVfA = dPosA;
                        if (iNaZub == 1)
                            dVfA = dOtackyA * dPosA * dZuby;
                        dCasA = dR3 / dApA * (Math.PI * dR2) / dVfA;
                        dCasA *= iPocA;
                        dTrA = iPocA * dTNa;
                        dTrA += (iPocet - 1) * dTrA * k.kCetn;
                        dTrA *= k.Kv * k.Kc;
                        dCasA *= iPocet;
                        if (dVykonA == 0)
                        {
                            dTloustkaA = dPosA * Math.Sqrt(Math.Min(dHl, dAeA) / dPrumerFr);
                            dSilaA = Math.Pow(dTloustkaA, -0.24) * 1550 * dC;
                            dVykonA = dSilaA * dVfA * Math.Min(dHl, dAeA) * dApA / (60 * Math.Pow(10, 6));
                            dVykonA /= k.ZatizeniMotoru;
                        }
                    }
                    row.Cells[col_PocTr.Name].Value = iPocA.ToString() + "+" + iPocB.ToString();
                    ZapisOtacky(row, dOtackyA, dOtackyB);
                    // The feed cell shows the feeds as read, not mm/min values: A alone rounded to
                    // a whole number, or "A+B" with two decimals each.
                    if (dPosB == 0)
                        row.Cells[col_Posuv.Name].Value = Math.Round(dPosA, 0).ToString();
                    else
                        row.Cells[col_Posuv.Name].Value = Math.Round(dPosA, 2).ToString() + "+" + Math.Round(dPosB, 2).ToString();
                    ZapisVykon(row, dVykonA, dVykonB);
                    row.Cells[col_tA101.Name].Value = (dTrA + dTrB).ToString(sFormat);
                    row.Cells[col_tsc.Name].Value = ((dCasB + dCasA) * k.Kc * k.Kv).ToString(sFormat);
                    row.Cells[col_TAC.Name].Value = ((dCasB + dCasA) * k.Kc * k.Kv + (dTrB + dTrA)).ToString(sFormat);
                    return;
                }
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException from any branch ends here, for example from a cell
                // whose Value is null. TAC is blanked, while cells already written in this run
                // keep their new values.
                dgvOperace.Rows[r].Cells[col_TAC.Index].Value = string.Empty;
                return;
            }
        }
        #endregion VypoctiCas(int r)

        /// <summary>
        /// Writes rpm, feed and power for the turning branches: only A when bJenHrubovani is set,
        /// only B when bJenDokonceni is set, and "A+B" otherwise. A power above k.VykonM appends a
        /// d.cr warning, and a VykonM of 0 or less disables the check.
        /// </summary>
        private void ZapisSoustruzeni(DataGridViewRow row, bool bJenHrubovani, bool bJenDokonceni, double dOtackyA, double dOtackyB, double dPosuvA, double dPosuvB, double dVykonA, double dVykonB)
        {
            if (bJenHrubovani)
            {
                // The number formats come from d.cr, one each for rpm, feed and power.
                row.Cells[col_Otacky.Index].Value = dOtackyA.ToString(d.cr(333886000));
                row.Cells[col_Posuv.Index].Value = dPosuvA.ToString(d.cr(333881744));
                row.Cells[col_VykMotoru.Name].Value = dVykonA.ToString(d.cr(333881707));
                if (k.VykonM > 0 && dVykonA > k.VykonM)
                    row.ErrorText += d.cr(333881698);
            }
            else if (bJenDokonceni)
            {
                row.Cells[col_Otacky.Index].Value = dOtackyB.ToString(d.cr(333886000));
                row.Cells[col_Posuv.Index].Value = dPosuvB.ToString(d.cr(333881744));
                row.Cells[col_VykMotoru.Name].Value = dVykonB.ToString(d.cr(333881707));
                if (k.VykonM > 0 && dVykonB > k.VykonM)
                    row.ErrorText += d.cr(333882061);
            }
            else
            {
                // Both powers are checked separately, so both warnings can be appended in one run.
                row.Cells[col_Otacky.Index].Value = dOtackyA.ToString(d.cr(333886000)) + "+" + dOtackyB.ToString(d.cr(333886000));
                row.Cells[col_Posuv.Index].Value = dPosuvA.ToString(d.cr(333881744)) + "+" + dPosuvB.ToString(d.cr(333881744));
                row.Cells[col_VykMotoru.Name].Value = dVykonA.ToString(d.cr(333881707)) + "+" + dVykonB.ToString(d.cr(333881707));
                if (k.VykonM > 0 && dVykonA > k.VykonM)
                    row.ErrorText += d.cr(333881698);
                if (k.VykonM > 0 && dVykonB > k.VykonM)
                    row.ErrorText += d.cr(333882061);
            }
        }

        /// <summary>
        /// Writes rpm rounded to whole numbers; a B of 0 shows A alone. 954.9 gives "955", and
        /// 954.9 with 1200.4 gives "955+1200".
        /// </summary>
        private void ZapisOtacky(DataGridViewRow row, double dOtackyA, double dOtackyB)
        {
            if (dOtackyB == 0)
                row.Cells[col_Otacky.Name].Value = Math.Round(dOtackyA, 0).ToString();
            else
                row.Cells[col_Otacky.Name].Value = Math.Round(dOtackyA, 0).ToString() + "+" + Math.Round(dOtackyB, 0).ToString();
        }

        /// <summary>
        /// Feed follows the same rule, also rounded to whole numbers: an A of 0 with B = 382.4
        /// gives "0+382".
        /// </summary>
        private void ZapisPosuv(DataGridViewRow row, double dPosuvA, double dPosuvB)
        {
            if (dPosuvB == 0)
                row.Cells[col_Posuv.Name].Value = Math.Round(dPosuvA, 0).ToString();
            else
                row.Cells[col_Posuv.Name].Value = Math.Round(dPosuvA, 0).ToString() + "+" + Math.Round(dPosuvB, 0).ToString();
        }

        private void ZapisVykon(DataGridViewRow row, double dVykonA, double dVykonB)
        {
            // The powers are divided by 0.75 before the check and the display: 3 becomes 4, which
            // with k.VykonM = 3.5 appends the warning. B is divided only when it is nonzero, and
            // the values show one decimal.
            dVykonA /= 0.75;
            if (dVykonB == 0)
            {
                if (k.VykonM > 0 && dVykonA > k.VykonM)
                    row.ErrorText += d.cr(333877668);
                row.Cells[col_VykMotoru.Name].Value = Math.Round(dVykonA, 1).ToString();
            }
            else
            {
                dVykonB /= 0.75;
                if (k.VykonM > 0 && dVykonA > k.VykonM)
                    row.ErrorText += d.cr(333877668);
                if (k.VykonM > 0 && dVykonB > k.VykonM)
                    row.ErrorText += d.cr(333877537);
                row.Cells[col_VykMotoru.Name].Value = Math.Round(dVykonA, 1).ToString() + "+" + Math.Round(dVykonB, 1).ToString();
            }
        }

        /// <summary>
        /// Replaces ErrorText with sChyba and blanks rpm, feed, power and TAC; tA101, tsc and PocTr
        /// keep their values.
        /// </summary>
        private void VymazVysledky(DataGridViewRow row, string sChyba)
        {
            row.ErrorText = sChyba;
            row.Cells[col_Otacky.Name].Value = string.Empty;
            row.Cells[col_Posuv.Name].Value = string.Empty;
            row.Cells[col_VykMotoru.Name].Value = string.Empty;
            row.Cells[col_TAC.Name].Value = string.Empty;
        }

        /// <summary>
        /// Evaluates a feed formula with NCalc. Tool diameter, feed and depth are each bound only
        /// when the formula text contains their d.cr token, and the result is cast to double.
        /// </summary>
        private double VyhodnotVzorec(string sVzorec, double dPrumerNastroje, double dPosuv, double dHloubka)
        {
            Expression oVyraz = new Expression(sVzorec);
            if (sVzorec.Contains(d.cr(333876697)))
                oVyraz.Parameters[d.cr(333876691)] = dPrumerNastroje;
            if (sVzorec.Contains(d.cr(333876651)))
                oVyraz.Parameters[d.cr(333876669)] = dPosuv;
            if (sVzorec.Contains(d.cr(333876661)))
                oVyraz.Parameters[d.cr(333876623)] = dHloubka;
            return (double)oVyraz.Evaluate();
        }
    }
}
