/*
 * Recomputes one row of dgvOperace: it reads the row's cells, picks a calculation by comparing the
 * col_IdOperace text with fixed Retezce texts, queries SQLite through AdoSQLite, and writes speed,
 * feed, pass counts, power, machine time (col_tsc), auxiliary time (col_tA101) and their sum
 * (col_TAC) back into that row. Each branch ends with return, so at most one calculation runs per
 * call, and an unmatched text only clears the row's error text. Shared state is pd's coefficients,
 * sFormat, bDontRunHandler and the chkRysovat, chkJerab and cboHmotnost controls. Data problems go
 * into ErrorText; a NullReferenceException blanks col_TAC, and other exceptions leave the method.
 */
using System;
using System.Data;
using System.Windows.Forms;
using tpv;

namespace alderel
{
    public partial class frmTrObro_old_vymaz : frmBaseTABD
    {
        /// <summary>
        /// Takes a grid row index r that goes straight into dgvOperace.Rows[r], so r must be a
        /// valid row. The method reads and writes only that row's cells plus settings held in pd,
        /// so the result for one row does not depend on any other row.
        /// </summary>
        protected override void VypoctiCas(int r)
        {
			// Returns before touching anything while bDontRunHandler is set, so code that fills
			// the grid can write cells without this calculation running for each write.
			if (bDontRunHandler) return;

			try
			{
				// sFormat is refreshed on every call because several branches format the auxiliary
				// time and the totals with it.
				sFormat = fce.GetFormat();
				var row = dgvOperace.Rows[r];
				// Errors are cleared first. Later checks append with +=, so messages from this run
				// add up, while messages from an earlier run of the same row are dropped.
				dgvOperace.Rows[r].ErrorText = string.Empty;

				// All inputs are read as displayed text through FormattedValue. druhotvary is
				// matched against fixed Retezce texts below to choose the calculation, and
				// VrubaVystruz further splits two of those kinds.
				string druhotvary = dgvOperace[col_IdOperace.Index, r].FormattedValue.ToString();
				string priprava = dgvOperace[col_N.Index, r].FormattedValue.ToString();
				string drsnostPovrchu = dgvOperace[col_Drsnost.Index, r].FormattedValue.ToString();
				string materialObrobku = dgvOperace[col_IdObro.Index, r].FormattedValue.ToString();
				string R1 = dgvOperace[col_R1.Index, r].FormattedValue.ToString();
				string R2 = dgvOperace[col_R2.Index, r].FormattedValue.ToString();
				string R3 = dgvOperace[col_R3.Index, r].FormattedValue.ToString();
				string pocet = dgvOperace[col_Pocet.Index, r].FormattedValue.ToString();
				string VrubaVystruz = dgvOperace[col_VV.Index, r].FormattedValue.ToString();

				double RR1 = 0;
				double RR2 = 0;

				// An empty size cell is replaced by the text Retezce.Text(333889221) returns, so
				// every R value goes through double.Parse the same way. This parsing runs before
				// the branch choice, so a non-numeric R1, R2, R3 or part count throws here even
				// for kinds that never use them, and a FormatException is not the exception caught
				// at the end.
				if (R1 == string.Empty) R1 = Retezce.Text(333889221);
				if (R2 == string.Empty) R2 = Retezce.Text(333889221);
				if (R3 == string.Empty) R3 = Retezce.Text(333889221);

				// pocetDilu is the part count. Every branch either multiplies its machine time by
				// it or grows its auxiliary time with (pocetDilu − 1) steps, so a count of 1
				// leaves those steps at zero.
				int pocetDilu = int.Parse(pocet);

				// Read once here. Only the branches built on pd.tA101Vrtani add pd.Rysovani when
				// it is checked.
				bool rysovani = chkRysovat.Checked;

				double dR1 = double.Parse(R1);
				double dR2 = double.Parse(R2);
				double dR3 = double.Parse(R3);

				// Set by the three turning-style branches to choose the output format: only the
				// rough values, only the finishing values, or both joined with the
				// Retezce.Text(333881920) separator.
				bool bJenHrubovani = false;
				bool bJenDokoncovani = false;

				// These start at zero and stay zero when the matching pass is not computed. The
				// milling branches rely on that zero to decide whether a finishing value is shown
				// at all.
				double otackyHrub = 0;
				double otackyHlad = 0;
				double posuvHrub = 0;
				double posuvHlad = 0;
				double tloustkaHrub = 0;
				double tloustkaHlad = 0;
				double kcHrub = 0;
				double kcHlad = 0;
				double vykonHrub = 0;
				double vykonHlad = 0;

				// One AdoSQLite object serves the first query of every branch. For a later query,
				// some branches create a new instance and others set a new query on the same one.
				AdoSQLite adoR = new AdoSQLite();

				// Either of these two kinds takes its base time from one table value. That value
				// is chosen by the col_ZpusobUpnuti cell, the number in cboHmotnost and pd.id_Typ.
				if (druhotvary == Retezce.Text(333886052) || druhotvary == Retezce.Text(333889245))
				{
					adoR.SetQuery = Retezce.Text(333889234);
					adoR.AddParameter(Retezce.Text(333889030), dgvOperace[col_ZpusobUpnuti.Index, r].Value.ToString());
					// cboHmotnost.Text goes through double.Parse, so an empty or non-numeric combo
					// text throws here.
					adoR.AddParameter(Retezce.Text(333889048), double.Parse(cboHmotnost.Text));
					adoR.AddParameter(Retezce.Text(333889043), pd.id_Typ);
					DataTable dtOp = adoR.ReturnDataTable();
					// With no matching table row no time can be derived, so the total cell gets a
					// message text and the row gets an error text.
					if (dtOp.Rows.Count == 0)
					{
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333889505);
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333889484);
						return;
					}

					// Worked example: table value 2.0 and Ks 1.5 give 3.0. With chkJerab checked
					// and Tj 0.5 it becomes 3.5, and Kc 1.1 with Kv 1.0 give 3.85. The order
					// matters because Tj is added before Kc and Kv scale it.
					double prenosPripr = double.Parse(dtOp.Rows[0][0].ToString());
					prenosPripr *= pd.Ks;
					if (chkJerab.Checked) prenosPripr += pd.Tj;
					prenosPripr *= pd.Kc;
					prenosPripr *= pd.Kv;

					// Each part after the first adds Kprepnuti times the one-part time. With 3
					// parts and Kprepnuti 0.2, 3.85 becomes 3.85 + 2 × 3.85 × 0.2 = 5.39.
					prenosPripr += (pocetDilu - 1) * prenosPripr * pd.Kprepnuti;

					// Only col_TAC is written in this branch. The speed, feed and power cells keep
					// whatever they held before.
					dgvOperace[col_TAC.Index, r].Value = prenosPripr;

					return;
				}

				if (druhotvary == Retezce.Text(333887421) && VrubaVystruz == Retezce.Text(333889397))
				{
					// Swapped diameters are written back into the grid cells. The local dR1 and
					// dR2 are swapped as well for the rest of this run. Writing the cells probably
					// raises this handler again, and that run sees the corrected order.
					if (dR1 < dR2)
					{
						// The product is zero when either diameter is zero. In that case the swap
						// is skipped, the total is cleared and nothing further is computed.
						if (dR1 * dR2 != 0)
						{
							dgvOperace[col_R1.Index, r].Value = dR2;
							dgvOperace[col_R2.Index, r].Value = dR1;
							double prohozeni = dR1;
							dR1 = dR2;
							dR2 = prohozeni;
						}
						else
						{
							dgvOperace[col_TAC.Index, r].Value = string.Empty;
							return;
						}
					}

					// A missing operation, col_N text or roughness leaves the total empty, so no
					// query runs with blank values.
					if (druhotvary == string.Empty || priprava == string.Empty || drsnostPovrchu == string.Empty)
					{
						dgvOperace[col_TAC.Index, r].Value = string.Empty;
						return;
					}

					// This reads Value, not FormattedValue. A null cell makes ToString throw
					// NullReferenceException, which ends in the catch that blanks col_TAC.
					int id_n = int.Parse(dgvOperace[col_IdN.Index, r].Value.ToString());

					// The query returns five tables that are read by position: rough data,
					// finishing data, obrobitelnost, the rough auxiliary base and the finishing
					// auxiliary base. The SQL text and this index order must change together.
					adoR.SetQuery = Retezce.Text(333889358);
					adoR.AddParameter(Retezce.Text(333881404), double.Parse(drsnostPovrchu));
					adoR.AddParameter(Retezce.Text(333881399), id_n);
					adoR.AddParameter(Retezce.Text(333881358), materialObrobku);
					adoR.AddParameter(Retezce.Text(333889043), pd.id_Typ);
					DataSet ds = adoR.ReturnDataSet();
					DataTable dtHrub = ds.Tables[0];
					DataTable dtHlad = ds.Tables[1];
					DataTable dtObrobitelnost = ds.Tables[2];
					DataTable dtTaHrub = ds.Tables[3];
					DataTable dtTaHlad = ds.Tables[4];

					double tA101Hrub = 0;
					double tA101Hlad = 0;

					// An empty obrobitelnost value stops the row with a message in col_TAC and an
					// error text, before any division by that value.
					if (string.IsNullOrEmpty(dtObrobitelnost.Rows[0][0].ToString()))
					{
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333881345);
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333881834);
						return;
					}

					double obrobitelnost = double.Parse(dtObrobitelnost.Rows[0][0].ToString());

					// pridavek is half the diameter difference: R1 50 and R2 40 give (50 − 40) / 2
					// = 5. After the swap above, R1 is the larger diameter here.
					double pridavek = (dR1 - dR2) / 2;
					double apHrub = double.Parse(dtHrub.Rows[0][Retezce.Text(333881810)].ToString());
					posuvHrub = double.Parse(dtHrub.Rows[0][Retezce.Text(333881761)].ToString());
					double apHlad = double.Parse(dtHlad.Rows[0][Retezce.Text(333881810)].ToString());
					double posuvDokonc = double.Parse(dtHlad.Rows[0][Retezce.Text(333881761)].ToString());
					// A pomerPridavku of 1 or less means one finishing depth covers the whole
					// pridavek. For example, pridavek 0.4 with apHlad 0.5 gives 0.8, so no rough
					// pass is planned.
					double pomerPridavku = pridavek / apHlad;

					// The checkbox cell's Value text is parsed as a bool, so it must read True or
					// False. Two finishing passes are planned when the box is checked.
					int pocetHlad = bool.Parse(dgvOperace[col_DveHladici.Name, r].Value.ToString()) ? 2 : 1;

					double vcHrub = double.Parse(dtHrub.Rows[0][Retezce.Text(333881781)].ToString());
					double vcHlad = double.Parse(dtHlad.Rows[0][Retezce.Text(333881781)].ToString());
					// Table cutting speeds are divided by obrobitelnost: a speed of 200 with a
					// factor of 1.25 gives 160.
					vcHrub /= obrobitelnost;
					vcHlad /= obrobitelnost;

					int trHrub = 0;
					int trHlad = 0;

					// Speed comes from n = 1000·vc / (π·D): vc 160 and D 50 give about 1019.
					otackyHrub = 1000 * vcHrub / (3.141592653589793 * dR1);
					otackyHlad = 0;

					double prumerHlad = dR1;
					double tsHlad = 0;
					double tsHrub = 0;
					double vykHlad = 0;
					double vykHrub = 0;

					// When the roughness text equals Retezce.Text(333881729), the finishing block
					// is skipped and all passes are counted as rough.
					if (drsnostPovrchu != Retezce.Text(333881729))
					{
						if (pomerPridavku <= 1)
						{
							trHlad = pocetHlad;
							bJenDokoncovani = true;
						}
						else
						{
							// The pass count rounds up: pridavek 5 with apHrub 2 gives 2.5, so
							// there are 3 rough passes.
							trHrub = (int)Math.Ceiling(pridavek / apHrub);
							trHlad = pocetHlad;
							// Finishing runs on R2 plus the finishing depth, but never above R1:
							// R2 40 with apHlad 0.5 gives 40.5.
							prumerHlad = Math.Min(dR2 + apHlad, dR1);
						}

						otackyHlad = 1000 * vcHlad / (3.141592653589793 * prumerHlad);
						// Machine time is (R3 + 3) × passes × π·D / (1000·f·vc). With R3 100, one
						// pass, D 40.5, f 0.1 and vc 160: 103 × π × 40.5 / 16000 ≈ 0.82.
						tsHlad = (dR3 + 3) * trHlad * 3.141592653589793 * prumerHlad / (1000 * posuvDokonc * vcHlad);

						tA101Hlad = double.Parse(dtTaHlad.Rows[0][0].ToString());
						// The size term can only raise the base value. With R3 100 it adds 0.232 ×
						// 100^0.208 − 0.52 ≈ 0.085, but with R3 10 the term is negative and
						// Math.Max keeps the table value.
						tA101Hlad = Math.Max(tA101Hlad, 0.232 * Math.Pow(dR3, 0.208) + tA101Hlad - 0.52);
						tA101Hlad *= pd.tA101;
						// Extra passes and extra parts compound. Base 1.0 with kCetn 0.1 and two
						// passes gives 1.1, then three parts give 1.1 + 2 × 1.1 × 0.1 = 1.32.
						// Kv·Kc is applied last, so the auxiliary time is not multiplied by the
						// part count again later.
						tA101Hlad += (trHlad - 1) * tA101Hlad * pd.kCetn;
						tA101Hlad += (pocetDilu - 1) * tA101Hlad * pd.kCetn;
						tA101Hlad *= pd.Kv * pd.Kc;

						// Power is vc·2450·ap·f / 60000, then divided by pd.ZatizeniMotoru. For
						// example, vc 160, ap 0.5 and f 0.1 give 19600 / 60000 ≈ 0.33 before that
						// division.
						vykHlad = vcHlad * 2450 * apHlad * posuvDokonc / (60 * Math.Pow(10, 3));
						vykHlad /= pd.ZatizeniMotoru;
					}
					else
					{
						// In the rough-only case the rough pass count is rounded up, and one more
						// rough pass is added when two finishing passes are checked.
						trHrub = (int)Math.Ceiling(pridavek / apHrub);
						trHrub += pocetHlad - 1;
						bJenHrubovani = true;
					}

					// This block is skipped when no roughing is planned. The rough time, auxiliary
					// time and power then stay at zero, so the sums below need no special case.
					if (trHrub > 0)
					{
						// Rough time uses the larger diameter R1 in the path, while the finishing
						// time uses prumerHlad.
						tsHrub = (dR3 + 3) * trHrub * 3.141592653589793 * dR1 / (1000 * posuvHrub * vcHrub);

						tA101Hrub = double.Parse(dtTaHrub.Rows[0][0].ToString());
						tA101Hrub = Math.Max(tA101Hrub, 0.232 * Math.Pow(dR3, 0.208) + tA101Hrub - 0.52);
						tA101Hrub *= pd.tA101;
						tA101Hrub += (trHrub - 1) * tA101Hrub * pd.kCetn;
						tA101Hrub += (pocetDilu - 1) * tA101Hrub * pd.kCetn;
						tA101Hrub *= pd.Kv * pd.Kc;

						vykHrub = vcHrub * 2450 * apHrub * posuvHrub / (60 * Math.Pow(10, 3));
						vykHrub /= pd.ZatizeniMotoru;
					}

					// Machine times from both passes are summed, scaled by Kv·Kc and then
					// multiplied by the part count. The auxiliary times already carry their
					// per-part growth.
					double soucezcas = tsHlad + tsHrub;
					soucezcas *= pd.Kv * pd.Kc;
					soucezcas *= pocetDilu;

					// Pass counts are shown as the rough count, the separator text and the
					// finishing count, for example 3 and 1.
					dgvOperace[col_PocTr.Index, r].Value = trHrub.ToString() + Retezce.Text(333881752) + trHlad.ToString();

					if (bJenHrubovani)
					{
						dgvOperace[col_Otacky.Index, r].Value = otackyHrub.ToString(Retezce.Text(333886000));
						dgvOperace[col_Posuv.Index, r].Value = posuvHrub.ToString(Retezce.Text(333881744));
						dgvOperace[col_VykMotoru.Name, r].Value = vykHrub.ToString(Retezce.Text(333881707));
						// Power is checked only when pd.VykonM is above zero, so a limit of zero
						// or less turns the check off. Messages are appended, so both passes can
						// warn in the mixed case.
						if (pd.VykonM > 0 && vykHrub > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333881698);
					}
					else if (bJenDokoncovani)
					{
						dgvOperace[col_Otacky.Index, r].Value = otackyHlad.ToString(Retezce.Text(333886000));
						dgvOperace[col_Posuv.Index, r].Value = posuvDokonc.ToString(Retezce.Text(333881744));
						dgvOperace[col_VykMotoru.Name, r].Value = vykHlad.ToString(Retezce.Text(333881707));
						if (pd.VykonM > 0 && vykHlad > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333882061);
					}
					else
					{
						dgvOperace[col_Otacky.Index, r].Value = otackyHrub.ToString(Retezce.Text(333886000)) + Retezce.Text(333881920) + otackyHlad.ToString(Retezce.Text(333886000));
						dgvOperace[col_Posuv.Index, r].Value = posuvHrub.ToString(Retezce.Text(333881744)) + Retezce.Text(333881920) + posuvDokonc.ToString(Retezce.Text(333881744));
						dgvOperace[col_VykMotoru.Name, r].Value = vykHrub.ToString(Retezce.Text(333881707)) + Retezce.Text(333881920) + vykHlad.ToString(Retezce.Text(333881707));
						if (pd.VykonM > 0 && vykHrub > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333881698);
						if (pd.VykonM > 0 && vykHlad > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333882061);
					}

					// col_tA101 gets a formatted string and col_tsc gets the raw double. col_TAC
					// then holds machine time plus auxiliary time.
					dgvOperace[col_tA101.Name, r].Value = (tA101Hlad + tA101Hrub).ToString(sFormat);
					dgvOperace[col_tsc.Name, r].Value = soucezcas;

					soucezcas += tA101Hlad + tA101Hrub;

					dgvOperace[col_TAC.Index, r].Value = soucezcas;

					return;
				}

				// This mirrors the previous branch. The diameters are swapped so that R1 ends up
				// the smaller one, pridavek is (R2 − R1) / 2, and the feeds are corrected with
				// logarithms and then capped by the max tables.
				if (druhotvary == Retezce.Text(333887421) && VrubaVystruz == Retezce.Text(333881944))
				{
					if (dR1 > dR2)
					{
						if (dR1 * dR2 != 0)
						{
							dgvOperace[col_R1.Index, r].Value = dR2;
							dgvOperace[col_R2.Index, r].Value = dR1;
							double prohozeni = dR1;
							dR1 = dR2;
							dR2 = prohozeni;
						}
						else
						{
							dgvOperace[col_TAC.Index, r].Value = string.Empty;
							return;
						}
					}

					if (druhotvary == string.Empty || priprava == string.Empty || drsnostPovrchu == string.Empty)
					{
						dgvOperace[col_TAC.Index, r].Value = string.Empty;
						return;
					}

					// stihlost is R1 / R3, floored at 0.25. An R3 of zero leaves it at 0, which is
					// also raised to 0.25, so the logarithm below stays finite. For example, R1 20
					// with R3 100 gives 0.2, which becomes 0.25.
					double stihlost = 0;
					if (dR3 != 0) stihlost = dR1 / dR3;
					if (stihlost < 0.25) stihlost = 0.25;

					int id_n = int.Parse(dgvOperace[col_IdN.Index, r].Value.ToString());

					adoR.SetQuery = Retezce.Text(333881900);
					adoR.AddParameter(Retezce.Text(333881404), double.Parse(drsnostPovrchu));
					adoR.AddParameter(Retezce.Text(333881399), id_n);
					adoR.AddParameter(Retezce.Text(333881358), materialObrobku);
					adoR.AddParameter(Retezce.Text(333889043), pd.id_Typ);
					// This query returns seven tables read by position. The max-feed tables sit at
					// indexes 1 and 3, between the data tables, and the index order is tied to the
					// SQL text.
					DataSet ds = adoR.ReturnDataSet();
					DataTable dtHrub = ds.Tables[0];
					DataTable dtHrubMax = ds.Tables[1];
					DataTable dtHlad = ds.Tables[2];
					DataTable dtHladMax = ds.Tables[3];
					DataTable dtObrobitelnost = ds.Tables[4];
					DataTable dtTaHrub = ds.Tables[5];
					DataTable dtTaHlad = ds.Tables[6];

					double tA101Hrub = 0;
					double.Parse(dtTaHrub.Rows[0][0].ToString());
					double tA101Hlad = 0;
					double.Parse(dtTaHlad.Rows[0][0].ToString());

					if (string.IsNullOrEmpty(dtObrobitelnost.Rows[0][0].ToString()))
					{
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333881345);
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333881834);
						return;
					}

					double obrobitelnost = double.Parse(dtObrobitelnost.Rows[0][0].ToString());

					double pridavek = (dR2 - dR1) / 2;
					double apHrub = double.Parse(dtHrub.Rows[0][Retezce.Text(333881810)].ToString());
					posuvHrub = double.Parse(dtHrub.Rows[0][Retezce.Text(333881761)].ToString());
					double apHlad = double.Parse(dtHlad.Rows[0][Retezce.Text(333881810)].ToString());
					double posuvDokonc = double.Parse(dtHlad.Rows[0][Retezce.Text(333881761)].ToString());
					double pomerPridavku = pridavek / apHlad;

					int pocetHlad = bool.Parse(dgvOperace[col_DveHladici.Name, r].Value.ToString()) ? 2 : 1;

					double vcHlad = double.Parse(dtHlad.Rows[0][Retezce.Text(333881781)].ToString());
					double vcHrub = double.Parse(dtHrub.Rows[0][Retezce.Text(333881781)].ToString());
					vcHrub /= obrobitelnost;
					vcHlad /= obrobitelnost;

					int trHrub = 0;
					int trHlad = 0;

					otackyHrub = 1000 * vcHrub / (3.141592653589793 * dR1);
					otackyHlad = 0;

					double prumerHlad = dR1;
					double tsHlad = 0;
					double tsHrub = 0;
					double vykHlad = 0;
					double vykHrub = 0;

					if (drsnostPovrchu != Retezce.Text(333881729))
					{
						if (pomerPridavku <= 1)
						{
							trHlad = pocetHlad;
							bJenDokoncovani = true;
						}
						else
						{
							trHrub = (int)Math.Ceiling(pridavek / apHrub);
							trHlad = pocetHlad;
							// Here finishing runs on R2 minus the finishing depth, but never below
							// R1.
							prumerHlad = Math.Max(dR2 - apHlad, dR1);
						}

						// The table feed is shifted first by ln of the finishing diameter, then by
						// ln of stihlost. With feed 0.2, D 40 and stihlost 0.25: 0.2 + 0.0636·ln
						// 40 − 0.2786 ≈ 0.156, then 0.156 + 0.0647·ln 0.25 + 0.3276 − 0.28 ≈
						// 0.114.
						posuvDokonc = Math.Log(prumerHlad) * 0.0636 + posuvDokonc - 0.28 + 0.0014;
						posuvDokonc = Math.Log(stihlost) * 0.0647 + 0.3276 + posuvDokonc - 0.28;

						// The corrected finishing feed is capped by the feed in dtHladMax. Only an
						// upper cap is applied.
						double posuvHladMax = double.Parse(dtHladMax.Rows[0][Retezce.Text(333881761)].ToString());
						if (posuvDokonc > posuvHladMax) posuvDokonc = posuvHladMax;

						otackyHlad = 1000 * vcHlad / (3.141592653589793 * prumerHlad);
						tsHlad = (dR3 + 3) * trHlad * 3.141592653589793 * prumerHlad / (1000 * posuvDokonc * vcHlad);

						tA101Hlad = double.Parse(dtTaHlad.Rows[0][0].ToString());
						// This uses the same raise-only rule as the first turning branch, but with
						// the term 0.0478·R3^0.633 − 0.57.
						tA101Hlad = Math.Max(tA101Hlad, 0.0478 * Math.Pow(dR3, 0.633) + tA101Hlad - 0.57);
						tA101Hlad *= pd.tA101;
						tA101Hlad += (trHlad - 1) * tA101Hlad * pd.kCetn;
						tA101Hlad += (pocetDilu - 1) * tA101Hlad * pd.kCetn;
						tA101Hlad *= pd.Kv * pd.Kc;

						vykHlad = vcHlad * 2450 * apHlad * posuvDokonc / (60 * Math.Pow(10, 3));
						vykHlad /= pd.ZatizeniMotoru;
					}
					else
					{
						trHrub = (int)Math.Ceiling(pridavek / apHrub);
						trHrub += pocetHlad - 1;
						bJenHrubovani = true;
					}

					if (trHrub > 0)
					{
						// The rough feed gets the same two log corrections, based on R1 instead of
						// prumerHlad, and is then capped by dtHrubMax.
						posuvHrub = Math.Log(dR1) * 0.0636 + posuvHrub - 0.28 + 0.0014;
						posuvHrub = Math.Log(stihlost) * 0.0647 + 0.3276 + posuvHrub - 0.28;

						double posuvHrubMax = double.Parse(dtHrubMax.Rows[0][Retezce.Text(333881761)].ToString());
						if (posuvHrub > posuvHrubMax) posuvHrub = posuvHrubMax;

						tsHrub = (dR3 + 3) * trHrub * 3.141592653589793 * dR1 / (1000 * posuvHrub * vcHrub);

						tA101Hrub = double.Parse(dtTaHrub.Rows[0][0].ToString());
						tA101Hrub = Math.Max(tA101Hrub, 0.0478 * Math.Pow(dR3, 0.633) + tA101Hrub - 0.57);
						tA101Hrub *= pd.tA101;
						tA101Hrub += (trHrub - 1) * tA101Hrub * pd.kCetn;
						tA101Hrub += (pocetDilu - 1) * tA101Hrub * pd.kCetn;
						tA101Hrub *= pd.Kv * pd.Kc;

						vykHrub = vcHrub * 2450 * apHrub * posuvHrub / (60 * Math.Pow(10, 3));
						vykHrub /= pd.ZatizeniMotoru;
					}

					double soucezcas = tsHlad + tsHrub;
					soucezcas *= pd.Kv * pd.Kc;
					soucezcas *= pocetDilu;

					dgvOperace[col_PocTr.Index, r].Value = trHrub.ToString() + Retezce.Text(333881752) + trHlad.ToString();

					if (bJenHrubovani)
					{
						dgvOperace[col_Otacky.Index, r].Value = otackyHrub.ToString(Retezce.Text(333886000));
						dgvOperace[col_Posuv.Index, r].Value = posuvHrub.ToString(Retezce.Text(333881744));
						dgvOperace[col_VykMotoru.Name, r].Value = vykHrub.ToString(Retezce.Text(333881707));
						if (pd.VykonM > 0 && vykHrub > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333881698);
					}
					else if (bJenDokoncovani)
					{
						dgvOperace[col_Otacky.Index, r].Value = otackyHlad.ToString(Retezce.Text(333886000));
						dgvOperace[col_Posuv.Index, r].Value = posuvDokonc.ToString(Retezce.Text(333881744));
						dgvOperace[col_VykMotoru.Name, r].Value = vykHlad.ToString(Retezce.Text(333881707));
						if (pd.VykonM > 0 && vykHlad > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333882061);
					}
					else
					{
						dgvOperace[col_Otacky.Index, r].Value = otackyHrub.ToString(Retezce.Text(333886000)) + Retezce.Text(333881920) + otackyHlad.ToString(Retezce.Text(333886000));
						dgvOperace[col_Posuv.Index, r].Value = posuvHrub.ToString(Retezce.Text(333881744)) + Retezce.Text(333881920) + posuvDokonc.ToString(Retezce.Text(333881744));
						dgvOperace[col_VykMotoru.Name, r].Value = vykHrub.ToString(Retezce.Text(333881707)) + Retezce.Text(333881920) + vykHlad.ToString(Retezce.Text(333881707));
						if (pd.VykonM > 0 && vykHrub > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333881698);
						if (pd.VykonM > 0 && vykHlad > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333882061);
					}

					dgvOperace[col_tA101.Name, r].Value = (tA101Hlad + tA101Hrub).ToString(sFormat);
					dgvOperace[col_tsc.Name, r].Value = soucezcas;

					soucezcas += tA101Hlad + tA101Hrub;

					dgvOperace[col_TAC.Index, r].Value = soucezcas;

					return;
				}

				// This kind sets dR3 to R2 and keeps the entered R3 as puvodniR3. Pass counts come
				// from R2 over the depths, and the path uses (R1 − puvodniR3 + 3) / 2.
				if (druhotvary == Retezce.Text(333887712))
				{
					if (druhotvary == string.Empty || priprava == string.Empty || drsnostPovrchu == string.Empty)
					{
						dgvOperace[col_TAC.Index, r].Value = string.Empty;
						return;
					}

					int id_n = int.Parse(dgvOperace[col_IdN.Index, r].Value.ToString());

					adoR.SetQuery = Retezce.Text(333882136);
					adoR.AddParameter(Retezce.Text(333881404), double.Parse(drsnostPovrchu));
					adoR.AddParameter(Retezce.Text(333881399), id_n);
					adoR.AddParameter(Retezce.Text(333881358), materialObrobku);
					adoR.AddParameter(Retezce.Text(333889043), pd.id_Typ);
					DataSet ds = adoR.ReturnDataSet();
					DataTable dtHrub = ds.Tables[0];
					DataTable dtHlad = ds.Tables[1];
					DataTable dtObrobitelnost = ds.Tables[2];
					DataTable dtTaHrub = ds.Tables[3];
					DataTable dtTaHlad = ds.Tables[4];

					double tA101Hrub = 0;
					double tA101Hlad = 0;

					if (string.IsNullOrEmpty(dtObrobitelnost.Rows[0][0].ToString()))
					{
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333881345);
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333881834);
						return;
					}

					double obrobitelnost = double.Parse(dtObrobitelnost.Rows[0][0].ToString());

					double apHrub = double.Parse(dtHrub.Rows[0][Retezce.Text(333881810)].ToString());
					posuvHrub = double.Parse(dtHrub.Rows[0][Retezce.Text(333881761)].ToString());
					double apHlad = double.Parse(dtHlad.Rows[0][Retezce.Text(333881810)].ToString());
					double posuvDokonc = double.Parse(dtHlad.Rows[0][Retezce.Text(333881761)].ToString());

					double puvodniR3 = dR3;
					dR3 = dR2;

					// After the substitution above, pomerPridavku is R2 / apHlad, so R2 takes the
					// place pridavek has in the other turning branches.
					double pomerPridavku = dR3 / apHlad;

					int pocetHlad = bool.Parse(dgvOperace[col_DveHladici.Name, r].Value.ToString()) ? 2 : 1;

					double vcHlad = double.Parse(dtHlad.Rows[0][Retezce.Text(333881781)].ToString());
					double vcHrub = double.Parse(dtHrub.Rows[0][Retezce.Text(333881781)].ToString());
					vcHrub /= obrobitelnost;
					vcHlad /= obrobitelnost;

					int trHrub = 0;
					int trHlad = 0;

					otackyHrub = 1000 * vcHrub / (3.141592653589793 * dR1);
					otackyHlad = 0;

					double tsHlad = 0;
					double tsHrub = 0;
					double vykHlad = 0;
					double vykHrub = 0;

					if (drsnostPovrchu != Retezce.Text(333881729))
					{
						if (pomerPridavku <= 1)
						{
							trHlad = pocetHlad;
							bJenDokoncovani = true;
						}
						else
						{
							// For example, R2 20 with apHrub 3 gives ceil(6.67) = 7 rough passes.
							trHrub = (int)Math.Ceiling(dR2 / apHrub);
							trHlad = pocetHlad;
						}

						// Speeds and times here all use R1 as the diameter. No separate finishing
						// diameter is derived.
						otackyHlad = 1000 * vcHlad / (3.141592653589793 * dR1);
						// Path example: R1 60 and puvodniR3 20 give (60 − 20 + 3) / 2 = 21.5,
						// which is then multiplied by passes·π·R1 and divided by 1000·f·vc.
						tsHlad = (dR1 - puvodniR3 + 3) / 2 * trHlad * 3.141592653589793 * dR1 / (1000 * posuvDokonc * vcHlad);

						tA101Hlad = double.Parse(dtTaHlad.Rows[0][0].ToString());
						// The raise-only term uses R1 − puvodniR3 as its size. A size of 40 gives
						// 0.232 × 40^0.208 − 0.52 ≈ −0.02, so the table value is kept.
						tA101Hlad = Math.Max(tA101Hlad, 0.232 * Math.Pow(dR1 - puvodniR3, 0.208) + tA101Hlad - 0.52);
						tA101Hlad *= pd.tA101;
						tA101Hlad += (trHlad - 1) * tA101Hlad * pd.kCetn;
						tA101Hlad += (pocetDilu - 1) * tA101Hlad * pd.kCetn;
						tA101Hlad *= pd.Kv * pd.Kc;

						vykHlad = vcHlad * 2450 * apHlad * posuvDokonc / (60 * Math.Pow(10, 3));
						vykHlad /= pd.ZatizeniMotoru;
					}
					else
					{
						trHrub = (int)Math.Ceiling(dR2 / apHrub);
						trHrub += pocetHlad - 1;
						bJenHrubovani = true;
					}

					if (trHrub > 0)
					{
						tsHrub = (dR1 - puvodniR3 + 3) / 2 * trHrub * 3.141592653589793 * dR1 / (1000 * posuvHrub * vcHrub);

						tA101Hrub = double.Parse(dtTaHrub.Rows[0][0].ToString());
						tA101Hrub = Math.Max(tA101Hrub, 0.232 * Math.Pow(dR1 - puvodniR3, 0.208) + tA101Hrub - 0.52);
						tA101Hrub *= pd.tA101;
						tA101Hrub += (trHrub - 1) * tA101Hrub * pd.kCetn;
						tA101Hrub += (pocetDilu - 1) * tA101Hrub * pd.kCetn;
						tA101Hrub *= pd.Kv * pd.Kc;

						vykHrub = vcHrub * 2450 * apHrub * posuvHrub / (60 * Math.Pow(10, 3));
						vykHrub /= pd.ZatizeniMotoru;
					}

					double soucezcas = tsHlad + tsHrub;
					soucezcas *= pd.Kv * pd.Kc;
					soucezcas *= pocetDilu;

					dgvOperace[col_PocTr.Index, r].Value = trHrub.ToString() + Retezce.Text(333881752) + trHlad.ToString();

					if (bJenHrubovani)
					{
						dgvOperace[col_Otacky.Index, r].Value = otackyHrub.ToString(Retezce.Text(333886000));
						dgvOperace[col_Posuv.Index, r].Value = posuvHrub.ToString(Retezce.Text(333881744));
						dgvOperace[col_VykMotoru.Name, r].Value = vykHrub.ToString(Retezce.Text(333881707));
						if (pd.VykonM > 0 && vykHrub > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333881698);
					}
					else if (bJenDokoncovani)
					{
						dgvOperace[col_Otacky.Index, r].Value = otackyHlad.ToString(Retezce.Text(333886000));
						dgvOperace[col_Posuv.Index, r].Value = posuvDokonc.ToString(Retezce.Text(333881744));
						dgvOperace[col_VykMotoru.Name, r].Value = vykHlad.ToString(Retezce.Text(333881707));
						if (pd.VykonM > 0 && vykHlad > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333882061);
					}
					else
					{
						dgvOperace[col_Otacky.Index, r].Value = otackyHrub.ToString(Retezce.Text(333886000)) + Retezce.Text(333881920) + otackyHlad.ToString(Retezce.Text(333886000));
						dgvOperace[col_Posuv.Index, r].Value = posuvHrub.ToString(Retezce.Text(333881744)) + Retezce.Text(333881920) + posuvDokonc.ToString(Retezce.Text(333881744));
						dgvOperace[col_VykMotoru.Name, r].Value = vykHrub.ToString(Retezce.Text(333881707)) + Retezce.Text(333881920) + vykHlad.ToString(Retezce.Text(333881707));
						if (pd.VykonM > 0 && vykHrub > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333881698);
						if (pd.VykonM > 0 && vykHlad > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333882061);
					}

					dgvOperace[col_tA101.Name, r].Value = (tA101Hlad + tA101Hrub).ToString(sFormat);
					dgvOperace[col_tsc.Name, r].Value = soucezcas;

					soucezcas += tA101Hlad + tA101Hrub;

					dgvOperace[col_TAC.Index, r].Value = soucezcas;

					return;
				}

				// Single-pass kind: one query returns three tables, and the time formula fixes the
				// pass count at one. Only the speed, auxiliary, machine and total cells are
				// written, so the pass, feed and power cells keep their old values.
				if (druhotvary == Retezce.Text(333887517))
				{
					if (druhotvary == string.Empty || priprava == string.Empty || drsnostPovrchu == string.Empty)
					{
						dgvOperace[col_TAC.Index, r].Value = string.Empty;
						return;
					}

					int id_n = int.Parse(dgvOperace[col_IdN.Index, r].Value.ToString());

					adoR.SetQuery = Retezce.Text(333882827);
					adoR.AddParameter(Retezce.Text(333881404), double.Parse(drsnostPovrchu));
					adoR.AddParameter(Retezce.Text(333881399), id_n);
					adoR.AddParameter(Retezce.Text(333881358), materialObrobku);
					adoR.AddParameter(Retezce.Text(333889043), pd.id_Typ);
					DataSet ds = adoR.ReturnDataSet();
					DataTable dtData = ds.Tables[0];
					DataTable dtObrobitelnost = ds.Tables[1];
					DataTable dtTa = ds.Tables[2];

					double vc = double.Parse(dtData.Rows[0][Retezce.Text(333881781)].ToString());

					if (string.IsNullOrEmpty(dtObrobitelnost.Rows[0][0].ToString()))
					{
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333881345);
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333881834);
						return;
					}

					// The auxiliary base grows only with the part count here, and R1 is the size
					// in the raise-only term.
					double tssk = double.Parse(dtTa.Rows[0][0].ToString());
					tssk = Math.Max(tssk, 0.232 * Math.Pow(dR1, 0.208) + tssk - 0.52);
					tssk *= pd.tA101;
					tssk += (pocetDilu - 1) * tssk * pd.kCetn;
					tssk *= pd.Kv * pd.Kc;

					double obrobitelnost = double.Parse(dtObrobitelnost.Rows[0][0].ToString());
					vc /= obrobitelnost;

					double pridavek = (dR1 - dR2) / 2;
					double ap = double.Parse(dtData.Rows[0][Retezce.Text(333881810)].ToString());
					double posuv = double.Parse(dtData.Rows[0][Retezce.Text(333881761)].ToString());
					double pomerPridavku = pridavek / ap;

					double vysl = 0;
					double otacky = 1000 * vc / (3.141592653589793 * dR1);

					// One pass over (R1 − R2) / 2 + 3. For example, R1 50, R2 40, f 0.2 and vc 150
					// give 8 × π × 50 / 30000 ≈ 0.042.
					vysl = ((dR1 - dR2) / 2 + 3) * 1 * 3.141592653589793 * dR1 / (1000 * posuv * vc);
					vysl *= pd.Kc;
					vysl *= pd.Kv;
					vysl *= pocetDilu;

					dgvOperace[col_tA101.Name, r].Value = tssk.ToString(sFormat);
					dgvOperace[col_tsc.Name, r].Value = vysl;

					vysl += tssk;

					dgvOperace[col_TAC.Index, r].Value = vysl;
					dgvOperace[col_Otacky.Index, r].Value = otacky.ToString(Retezce.Text(333886000));

					return;
				}

				// Kind with up to three stages, switched by col_V1, col_V2 and col_V3. Stage 1
				// takes speed and feed from the query; stages 2 and 3 take them from
				// pd.VyhrRR/VyhrPosuv and pd.VystrRR/VystrPosuv.
				if (druhotvary == Retezce.Text(333887876))
				{
					adoR.SetQuery = Retezce.Text(333883100);
					adoR.AddParameter(Retezce.Text(333886577), dgvOperace[col_IdN.Index, r].FormattedValue.ToString());
					adoR.AddParameter(Retezce.Text(333881358), materialObrobku);
					adoR.AddParameter(Retezce.Text(333883343), dR1);
					adoR.AddParameter(Retezce.Text(333889043), pd.id_Typ);
					DataSet ds = adoR.ReturnDataSet();
					DataTable dtVrtani = ds.Tables[0];
					DataTable dtObrobitelnost = ds.Tables[1];

					// With no data row only the error text is set, and the computed cells keep
					// their old values.
					if (dtVrtani.Rows.Count == 0)
					{
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333883334);
						return;
					}

					if (string.IsNullOrEmpty(dtObrobitelnost.Rows[0][0].ToString()))
					{
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333881345);
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333883346);
						return;
					}

					double vcVrt = double.Parse(dtVrtani.Rows[0][0].ToString());
					double posuvVrt = double.Parse(dtVrtani.Rows[0][1].ToString());
					// The feed is capped at 0.025·D^0.6. D 10 gives about 0.0995, so a table feed
					// of 0.15 is lowered to that value.
					posuvVrt = Math.Min(0.025 * Math.Pow(dR1, 0.6), posuvVrt);

					double vcVyhr = pd.VyhrRR;
					double posuvVyhr = pd.VyhrPosuv;
					double vcVystr = pd.VystrRR;
					double posuvVystr = pd.VystrPosuv;

					// From here on, R2 is the depth for all three stages.
					dR3 = dR2;

					bool bV1 = bool.Parse(dgvOperace[col_V1.Index, r].FormattedValue.ToString());
					bool bV2 = bool.Parse(dgvOperace[col_V2.Index, r].FormattedValue.ToString());
					bool bV3 = bool.Parse(dgvOperace[col_V3.Index, r].FormattedValue.ToString());

					DataTable dtSmin = ds.Tables[2];

					double Smin = 0;
					// A missing Smin row only sets an error text, and the calculation goes on with
					// Smin 0.
					if (dtSmin.Rows.Count > 0)
					{
						Smin = double.Parse(dtSmin.Rows[0][0].ToString());
					}
					else
					{
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333883319);
					}

					double obrobitelnost = double.Parse(dtObrobitelnost.Rows[0][0].ToString());

					double tA101 = 0;
					double tA101Vyhrub = 0;
					double tA101Vystruz = 0;
					double soucezcas = 0;
					double tVyhrub = 0;
					double tVystruz = 0;
					double nVrt = 0;
					double nVyhr = 0;
					double nVystr = 0;

					// Stage 1 assigns soucezcas and tA101 with =, while stages 2 and 3 add to
					// them, so stage 1 must come first. With col_V1 unchecked, both start from
					// zero.
					if (bV1)
					{
						vcVrt /= obrobitelnost;
						nVrt = 1000 * vcVrt / (3.141592653589793 * dR1);
						// The path is D/3 + depth + 3. For example, D 10 and depth 30 give 36.33,
						// which is multiplied by π·10 and divided by 1000·f·vc.
						soucezcas = (dR1 / 3 + dR3 + 3) * 3.141592653589793 * dR1 / (1000 * posuvVrt * vcVrt);

						tA101 = pd.tA101Vrtani;
						// The term falls as the ratio R1/R3 grows, and Math.Max keeps
						// pd.tA101Vrtani as the floor.
						tA101 = Math.Max(pd.tA101Vrtani, 0.16 * Math.Pow(dR1 / dR3, -1.3) * (Math.Pow(dR1, 0.1) - 0.35) - 0.65 + pd.tA101Vrtani);
						tA101 *= pd.tA101;
						tA101 += (pocetDilu - 1) * tA101 * pd.kCetn;
						tA101 *= pd.Kv * pd.Kc;

						double vykon = 0;
						// Power is vc·f·D·3000 / 240000, then divided by pd.ZatizeniMotoru. Only
						// stage 1 writes col_VykMotoru.
						vykon = vcVrt * posuvVrt * dR1 * 3000 / (240 * Math.Pow(10, 3));
						vykon /= pd.ZatizeniMotoru;

						dgvOperace[col_VykMotoru.Name, r].Value = vykon.ToString(Retezce.Text(333881707));

						if (pd.VykonM > 0 && vykon > pd.VykonM)
						{
							dgvOperace.Rows[r].ErrorText += Retezce.Text(333883232);
						}

						// pd.Rysovani is added to the machine time before Kc, Kv and the part
						// count scale it, so it grows with them.
						if (rysovani) soucezcas += pd.Rysovani;
					}

					if (bV2)
					{
						vcVyhr /= obrobitelnost;
						nVyhr = 1000 * vcVyhr / (3.141592653589793 * dR1);
						tVyhrub = (dR1 / 3 + dR3 + 3) * 3.141592653589793 * dR1 / (1000 * posuvVyhr * vcVyhr);
						soucezcas += tVyhrub;

						// Stages 2 and 3 share one raise-only term, 0.1·D^0.4 + 0.1·depth^0.6 − 1,
						// each on its own pd base value.
						tA101Vyhrub = Math.Max(pd.tA101Vyhrub, 0.1 * Math.Pow(dR1, 0.4) + 0.1 * Math.Pow(dR3, 0.6) - 1 + pd.tA101Vyhrub);
						tA101Vyhrub *= pd.tA101;
						tA101Vyhrub += (pocetDilu - 1) * tA101Vyhrub * pd.kCetn;
						tA101Vyhrub *= pd.Kv * pd.Kc;
						tA101 += tA101Vyhrub;
					}

					if (bV3)
					{
						vcVystr /= obrobitelnost;
						nVystr = 1000 * vcVystr / (3.141592653589793 * dR1);
						tVystruz = (dR1 / 3 + dR3 + 3) * 3.141592653589793 * dR1 / (1000 * posuvVystr * vcVystr);
						soucezcas += tVystruz;

						tA101Vystruz = Math.Max(pd.tA101Vystruz, 0.1 * Math.Pow(dR1, 0.4) + 0.1 * Math.Pow(dR3, 0.6) - 1 + pd.tA101Vystruz);
						tA101Vystruz *= pd.tA101;
						tA101Vystruz += (pocetDilu - 1) * tA101Vystruz * pd.kCetn;
						tA101Vystruz *= pd.Kv * pd.Kc;
						tA101 += tA101Vystruz;
					}

					// Twice Smin is added to the machine time before the factors, so it also
					// scales with Kc, Kv and the part count.
					soucezcas += Smin * 2;
					soucezcas *= pd.Kc;
					soucezcas *= pd.Kv;
					soucezcas *= pocetDilu;

					dgvOperace[col_tA101.Name, r].Value = tA101;
					dgvOperace[col_tsc.Name, r].Value = soucezcas;

					soucezcas += tA101;

					dgvOperace[col_TAC.Index, r].Value = soucezcas;

					// The feed and speed cells are cleared and then built up stage by stage with
					// the separator text. Value is an object, so += with a string concatenates.
					dgvOperace[col_Posuv.Index, r].Value = string.Empty;
					dgvOperace[col_Otacky.Index, r].Value = string.Empty;

					if (bV1)
					{
						dgvOperace[col_Posuv.Name, r].Value = posuvVrt.ToString(Retezce.Text(333881744));
						dgvOperace[col_Otacky.Index, r].Value = nVrt.ToString(Retezce.Text(333886000));
					}

					if (bV2)
					{
						// Stage 2 and 3 feeds are appended with plain ToString, not with the
						// format used for stage 1.
						dgvOperace[col_Posuv.Name, r].Value += Retezce.Text(333881920) + posuvVyhr.ToString();
						dgvOperace[col_Otacky.Index, r].Value += Retezce.Text(333881920) + nVyhr.ToString(Retezce.Text(333886000));
					}

					if (bV3)
					{
						dgvOperace[col_Posuv.Name, r].Value += Retezce.Text(333881920) + posuvVystr.ToString();
						dgvOperace[col_Otacky.Index, r].Value += Retezce.Text(333881920) + nVystr.ToString(Retezce.Text(333886000));
					}

					return;
				}

				// Kind with VrubaVystruz equal to Retezce.Text(333889397). Only obrobitelnost is
				// queried; the speed and the auxiliary base come from pd.ZavityRR and
				// pd.tA101ZavityVnejsi.
				if (druhotvary == Retezce.Text(333887765) && VrubaVystruz == Retezce.Text(333889397))
				{
					adoR = new AdoSQLite();
					adoR.SetQuery = Retezce.Text(333883631);
					adoR.AddParameter(Retezce.Text(333881358), materialObrobku);
					DataTable dtObrobitelnost = adoR.ReturnDataTable();

					if (string.IsNullOrEmpty(dtObrobitelnost.Rows[0][0].ToString()))
					{
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333881345);
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333881834);
						return;
					}

					double tA101 = pd.tA101ZavityVnejsi;
					tA101 = Math.Max(pd.tA101ZavityVnejsi, 0.4 * Math.Pow(dR1, 0.25) + 0.3 * Math.Pow(dR3, 0.4) - 2 + pd.tA101ZavityVnejsi);
					tA101 *= pd.tA101;
					tA101 += (pocetDilu - 1) * tA101 * pd.kCetn;
					tA101 *= pd.Kv * pd.Kc;

					double obrobitelnost = double.Parse(dtObrobitelnost.Rows[0][0].ToString());

					double soucezcas = 0;
					// R2 appears in both numerator and denominator and cancels, leaving 2·(R3 +
					// 25)·π·R1 / (200·vc). R1 20, R3 30, ZavityRR 100 and obrobitelnost 1 give
					// 6911.5 / 20000 ≈ 0.35. A zero R2 makes the quotient 0/0, so the result is
					// NaN.
					soucezcas = 2 * (dR3 + 25) * 3.141592653589793 * dR1 * (dR2 / 0.2) / (1000 * (pd.ZavityRR / obrobitelnost) * dR2);
					soucezcas *= pd.Kc;
					soucezcas *= pd.Kv;
					soucezcas *= pocetDilu;

					dgvOperace[col_tA101.Name, r].Value = tA101;
					dgvOperace[col_tsc.Name, r].Value = soucezcas;

					soucezcas += tA101;

					dgvOperace[col_TAC.Index, r].Value = soucezcas;

					// Speed uses R1·(R2 / 0.2) as its circumference factor. R1 20 and R2 1.5 give
					// π × 150 ≈ 471, so 100000 / 471 ≈ 212.
					double otacky = 1000 * (pd.ZavityRR / obrobitelnost) / (3.141592653589793 * dR1 * (dR2 / 0.2));
					dgvOperace[col_Otacky.Index, r].Value = otacky.ToString(Retezce.Text(333886000));

					return;
				}

				// Same calculation as the previous branch, using pd.ZavityVnitrniRR and
				// pd.tA101ZavityVnitrni for this VrubaVystruz value.
				if (druhotvary == Retezce.Text(333887765) && VrubaVystruz == Retezce.Text(333881944))
				{
					adoR = new AdoSQLite();
					adoR.SetQuery = Retezce.Text(333883631);
					adoR.AddParameter(Retezce.Text(333881358), materialObrobku);
					DataTable dtObrobitelnost = adoR.ReturnDataTable();

					if (string.IsNullOrEmpty(dtObrobitelnost.Rows[0][0].ToString()))
					{
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333881345);
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333881834);
						return;
					}

					double tA101 = pd.tA101ZavityVnitrni;
					tA101 = Math.Max(pd.tA101ZavityVnitrni, 0.4 * Math.Pow(dR1, 0.25) + 0.3 * Math.Pow(dR3, 0.4) - 2 + pd.tA101ZavityVnitrni);
					tA101 *= pd.tA101;
					tA101 += (pocetDilu - 1) * tA101 * pd.kCetn;
					tA101 *= pd.Kv * pd.Kc;

					double obrobitelnost = double.Parse(dtObrobitelnost.Rows[0][0].ToString());

					double soucezcas = 0;
					soucezcas = 2 * (dR3 + 25) * 3.141592653589793 * dR1 * (dR2 / 0.2) / (1000 * (pd.ZavityVnitrniRR / obrobitelnost) * dR2);
					soucezcas *= pd.Kc;
					soucezcas *= pd.Kv;
					soucezcas *= pocetDilu;

					dgvOperace[col_tA101.Name, r].Value = tA101;
					dgvOperace[col_tsc.Name, r].Value = soucezcas;

					soucezcas += tA101;

					dgvOperace[col_TAC.Index, r].Value = soucezcas;

					double otacky = 1000 * (pd.ZavityVnitrniRR / obrobitelnost) / (3.141592653589793 * dR1 * (dR2 / 0.2));
					dgvOperace[col_Otacky.Index, r].Value = otacky.ToString(Retezce.Text(333886000));

					return;
				}

				// Speed and feed come straight from pd.VroubkRR and pd.VroubkPosuv. obrobitelnost
				// is only checked for emptiness and does not scale the speed here.
				if (druhotvary == Retezce.Text(333888134))
				{
					adoR = new AdoSQLite();
					adoR.SetQuery = Retezce.Text(333883553);
					adoR.AddParameter(Retezce.Text(333881358), materialObrobku);
					adoR.AddParameter(Retezce.Text(333889043), pd.id_Typ);
					DataSet ds = adoR.ReturnDataSet();
					DataTable dtObrobitelnost = ds.Tables[0];

					if (string.IsNullOrEmpty(dtObrobitelnost.Rows[0][0].ToString()))
					{
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333881345);
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333881834);
						return;
					}

					DataTable dtTa = ds.Tables[1];

					double tssk = double.Parse(dtTa.Rows[0][0].ToString());
					tssk = Math.Max(tssk, 0.232 * Math.Pow(dR3, 0.208) + tssk - 0.52);
					tssk *= pd.tA101;
					tssk += (pocetDilu - 1) * tssk * pd.kCetn;
					tssk *= pd.Kv * pd.Kc;

					double vysl = 0;
					double otacky = 1000 * pd.VroubkRR / (3.141592653589793 * dR1);

					// The path is R3 + 5 for one pass. For example, R3 40, R1 30, feed 0.1 and
					// speed 50 give 45 × π × 30 / 5000 ≈ 0.85.
					vysl = (dR3 + 5) * 1 * 3.141592653589793 * dR1 / (1000 * pd.VroubkPosuv * pd.VroubkRR);

					dgvOperace[col_Otacky.Index, r].Value = otacky.ToString(Retezce.Text(333886000));
					dgvOperace[col_Posuv.Index, r].Value = pd.VroubkPosuv.ToString(Retezce.Text(333881744));

					vysl *= pd.Kc;
					vysl *= pd.Kv;
					vysl *= pocetDilu;

					dgvOperace[col_tA101.Name, r].Value = tssk.ToString(sFormat);
					dgvOperace[col_tsc.Name, r].Value = vysl;

					vysl += tssk;

					dgvOperace[col_TAC.Index, r].Value = vysl;

					return;
				}

				// The number in col_ZpusobUpnuti selects both the first part of the query text and
				// a 0/1 parameter: values 0 and 2 use one pair, any other value the other pair.
				// Values 2 and 3 also double the machine time.
				if (druhotvary == Retezce.Text(333888098))
				{
					int id_n = int.Parse(dgvOperace[col_IdN.Index, r].Value.ToString());
					int DruhNastroje = int.Parse(dgvOperace[col_ZpusobUpnuti.Index, r].FormattedValue.ToString());

					string fetch = string.Empty;

					if (DruhNastroje == 0 || DruhNastroje == 2)
					{
						fetch = Retezce.Text(333883402);
					}
					else
					{
						fetch = Retezce.Text(333883779);
					}

					// The rest of the query text is built by concatenating fixed Retezce texts
					// after the chosen first part.
					fetch += Retezce.Text(333883672);
					fetch += Retezce.Text(333884077);
					fetch += Retezce.Text(333884024);

					adoR.SetQuery = fetch;

					adoR.AddParameter(Retezce.Text(333881404), double.Parse(drsnostPovrchu));
					adoR.AddParameter(Retezce.Text(333881399), id_n);
					adoR.AddParameter(Retezce.Text(333881358), materialObrobku);
					adoR.AddParameter(Retezce.Text(333889043), pd.id_Typ);

					if (DruhNastroje == 0 || DruhNastroje == 2)
					{
						adoR.AddParameter(Retezce.Text(333883908), 0);
					}
					else
					{
						adoR.AddParameter(Retezce.Text(333883908), 1);
					}

					DataSet ds = adoR.ReturnDataSet();

					DataTable dtData = ds.Tables[0];

					double vc = double.Parse(dtData.Rows[0][Retezce.Text(333881781)].ToString());

					DataTable dtObrobitelnost = ds.Tables[1];

					if (string.IsNullOrEmpty(dtObrobitelnost.Rows[0][0].ToString()))
					{
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333881345);
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333881834);
						return;
					}

					DataTable dtTaSce = ds.Tables[2];

					double tssksce = 0;
					double.Parse(dtTaSce.Rows[0][0].ToString());
					tssksce = Math.Max(tssksce, 0.232 * Math.Pow(dR3, 0.208) + tssksce - 0.52);

					DataTable dtTa = ds.Tables[3];

					double tssk = double.Parse(dtTa.Rows[0][0].ToString());
					tssk = Math.Max(tssk, 0.232 * Math.Pow(dR1, 0.208) + tssk - 0.52);
					tssk += (pocetDilu - 1) * tssk * pd.kCetn;
					tssk *= pd.Kv * pd.Kc;

					double obrobitelnost = double.Parse(dtObrobitelnost.Rows[0][0].ToString());

					vc /= obrobitelnost;

					// R2 is turned into a diameter here: R1 50 and R2 3 give 50 − 6 = 44, so D
					// below comes back to 3.
					dR2 = dR1 - (dR2 * 2.0);
					double D = (dR1 - dR2) / 2;
					double ap = double.Parse(dtData.Rows[0][Retezce.Text(333881810)].ToString());
					double posuv = double.Parse(dtData.Rows[0][Retezce.Text(333881761)].ToString());

					double pomer = D / ap;
					// The pass count rounds up: D 3 with ap 1.2 gives ceil(2.5) = 3.
					int KonxX = (int)Math.Ceiling(pomer);

					double vysl = 0;

					vysl = ((dR1 - dR2) / 2 + 3) * KonxX * 3.141592653589793 * dR1 / (1000 * posuv * vc);

					// The doubling applies after the pass count and before Kc, Kv and the part
					// count.
					if (DruhNastroje == 2 || DruhNastroje == 3) vysl *= 2;

					vysl *= pd.Kc;
					vysl *= pd.Kv;
					vysl *= pocetDilu;

					dgvOperace[col_tA101.Name, r].Value = (tssk + tssksce).ToString(sFormat);
					dgvOperace[col_tsc.Name, r].Value = vysl;

					vysl += tssk;

					dgvOperace[col_TAC.Index, r].Value = vysl;

					return;
				}

				// R1 is passed to a query whose dtVrtak row then replaces RR1. Its length column
				// becomes RR2, or a second column is used when that text is not numeric.
				if (druhotvary == Retezce.Text(333888702))
				{
					string prumerText = dgvOperace.Rows[r].Cells[col_R1.Index].FormattedValue.ToString();
					if (prumerText == string.Empty) prumerText = Retezce.Text(333889221);

					RR1 = double.Parse(prumerText);
					RR2 = 0;

					adoR.SetQuery = Retezce.Text(333883935);
					adoR.AddParameter(Retezce.Text(333881358), materialObrobku);
					adoR.AddParameter(Retezce.Text(333886577), RR1);
					adoR.AddParameter(Retezce.Text(333889043), pd.id_Typ);
					DataSet ds = adoR.ReturnDataSet();

					double Vx = pd.VyhrRR;
					// Speed and feed come from pd.VyhrRR and from half of pd.VyhrPosuv.
					double posuv = pd.VyhrPosuv / 2;

					DataTable dtObrobitelnost = ds.Tables[0];

					if (string.IsNullOrEmpty(dtObrobitelnost.Rows[0][0].ToString()))
					{
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333881345);
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333883346);
						return;
					}

					DataTable dtVrtak = ds.Tables[1];

					double prumerPredvrtani = 0;

					// When dtVrtak has no row, the row stops with the same message in the error
					// text and in col_TAC.
					if (dtVrtak.Rows.Count > 0)
					{
						RR1 = double.Parse(dtVrtak.Rows[0][Retezce.Text(333884256)].ToString());
						prumerPredvrtani = double.Parse(dtVrtak.Rows[0][Retezce.Text(333884283)].ToString());
						string delkaText = dtVrtak.Rows[0][Retezce.Text(333884274)].ToString();
						// fce.IsDouble decides whether the first length column is usable;
						// otherwise the second column is read.
						if (fce.IsDouble(delkaText))
						{
							RR2 = double.Parse(dtVrtak.Rows[0][Retezce.Text(333884274)].ToString());
						}
						else
						{
							RR2 = double.Parse(dtVrtak.Rows[0][Retezce.Text(333884229)].ToString());
						}
					}
					else
					{
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333884252);
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333884252);
						return;
					}

					adoR = new AdoSQLite();
					adoR.SetQuery = Retezce.Text(333884195);
					adoR.AddParameter(Retezce.Text(333883343), RR1);
					DataTable dtSmin = adoR.ReturnDataTable();

					if (dtSmin.Rows.Count > 0)
					{
						double.Parse(dtSmin.Rows[0][0].ToString());
					}
					else
					{
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333883319);
					}

					double tA101 = pd.tA101Vrtani;
					tA101 *= pd.tA101;
					tA101 += (pocetDilu - 1) * tA101 * pd.kCetn;
					tA101 *= pd.Kv * pd.Kc;

					double obrobitelnost = double.Parse(dtObrobitelnost.Rows[0][0].ToString());
					Vx /= obrobitelnost;

					double soucezcas = 0;
					// The time is the path for RR1 minus the path for prumerPredvrtani, both with
					// length RR2. RR1 20, prumerPredvrtani 10 and RR2 30 give 39.67 × π × 20 ≈
					// 2492 minus 36.33 × π × 10 ≈ 1141, about 1351 before dividing by 1000·f·Vx.
					soucezcas = (RR1 / 3 + RR2 + 3) * 3.141592653589793 * RR1 / (1000 * posuv * Vx);
					double soucezcasPredvrt = (prumerPredvrtani / 3 + RR2 + 3) * 3.141592653589793 * prumerPredvrtani / (1000 * posuv * Vx);
					soucezcas -= soucezcasPredvrt;
					soucezcas *= pd.Kc;
					soucezcas *= pd.Kv;
					soucezcas *= pocetDilu;

					// The auxiliary time here is pd.tA101Vrtani scaled without any size term.
					// col_TAC is machine time plus auxiliary time.
					dgvOperace[col_tA101.Name, r].Value = tA101;
					dgvOperace[col_tsc.Name, r].Value = soucezcas;
					dgvOperace[col_TAC.Index, r].Value = soucezcas + tA101;

					return;
				}

				// Data come from a dtZavit row found with R1. The second space-separated part of
				// its designation becomes RR1, with stoupani and prumerVrtaku read from other
				// columns. With no dtZavit row, all three stay 0.
				if (druhotvary == Retezce.Text(333888633))
				{
					adoR.SetQuery = Retezce.Text(333884656);
					adoR.AddParameter(Retezce.Text(333884476), dgvOperace[col_IdN.Name, r].FormattedValue.ToString());
					adoR.AddParameter(Retezce.Text(333881358), materialObrobku);
					adoR.AddParameter(Retezce.Text(333886577), dR1);
					DataSet ds = adoR.ReturnDataSet();
					DataTable dtVrtani = ds.Tables[0];
					DataTable dtObrobitelnost = ds.Tables[1];

					if (string.IsNullOrEmpty(dtObrobitelnost.Rows[0][0].ToString()))
					{
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333881345);
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333881345);
						return;
					}

					DataTable dtZavit = ds.Tables[2];

					double stoupani = 0;
					double prumerVrtaku = 0;

					if (dtZavit.Rows.Count > 0)
					{
						string oznaceni = dtZavit.Rows[0][Retezce.Text(333884465)].ToString();
						// The designation needs at least one space so that casti[1] exists for
						// double.Parse. For example, a second part of 10 gives RR1 = 10.
						string[] casti = oznaceni.Split(' ');
						RR1 = double.Parse(casti[1]);
						stoupani = double.Parse(dtZavit.Rows[0][Retezce.Text(333884421)].ToString());
						prumerVrtaku = double.Parse(dtZavit.Rows[0][Retezce.Text(333884442)].ToString());
					}

					double vcVrt = double.Parse(dtVrtani.Rows[0][0].ToString());
					double posuvVrt = double.Parse(dtVrtani.Rows[0][1].ToString());
					// The feed is capped at 0.025·d^0.6 using prumerVrtaku. For example, d 8.5
					// gives about 0.090.
					posuvVrt = Math.Min(0.025 * Math.Pow(prumerVrtaku, 0.6), posuvVrt);

					adoR = new AdoSQLite();
					adoR.SetQuery = Retezce.Text(333884904);
					adoR.AddParameter(Retezce.Text(333889043), pd.id_Typ);
					adoR.AddParameter(Retezce.Text(333883343), prumerVrtaku);
					DataTable dtSmin = adoR.ReturnDataTable();

					if (dtSmin.Rows.Count > 0)
					{
						double.Parse(dtSmin.Rows[0][0].ToString());
					}
					else
					{
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333883319);
					}

					double obrobitelnost = double.Parse(dtObrobitelnost.Rows[0][0].ToString());
					vcVrt /= obrobitelnost;

					double soucezcas = 0;
					double tA101 = 0;
					double tA101Zavit = pd.tA101ZavityVnitrni;

					bool bBezVrtani = bool.Parse(dgvOperace[col_V1.Index, r].FormattedValue.ToString());
					bool bNepruchozi = bool.Parse(dgvOperace[col_V2.Index, r].FormattedValue.ToString());

					// RR2 is the depth from R2 for both parts that follow.
					RR2 = dR2;

					// Checking col_V1 skips this block, so tA101 and soucezcas start at zero and
					// only the pd.ZavityVnitrniRR part is counted.
					if (!bBezVrtani)
					{
						tA101 = pd.tA101Vrtani;
						// RR2 holds the depth from R2 here. A depth of 0 makes RR1/RR2 infinite
						// and the correction term drops out.
						tA101 = Math.Max(pd.tA101Vrtani, 0.16 * Math.Pow(RR1 / RR2, -1.3) * (Math.Pow(RR1, 0.1) - 0.35) - 0.65 + pd.tA101Vrtani);
						tA101 *= pd.tA101;
						tA101 += (pocetDilu - 1) * tA101 * pd.kCetn;
						tA101 *= pd.Kv * pd.Kc;

						// The path uses prumerVrtaku. For example, d 8.5 and depth 20 give (2.83 +
						// 23) × π × 8.5 ≈ 690 before dividing by 1000·f·vc.
						soucezcas = (prumerVrtaku / 3 + RR2 + 3) * 3.141592653589793 * prumerVrtaku / (1000 * posuvVrt * vcVrt);

						if (rysovani) soucezcas += pd.Rysovani;
					}

					// This term uses RR1 from the designation and the depth, and Math.Max keeps
					// pd.tA101ZavityVnitrni as the floor.
					tA101Zavit = Math.Max(pd.tA101ZavityVnitrni, 0.4 * Math.Pow(RR1, 0.25) + 0.3 * Math.Pow(RR2, 0.4) - 2 + pd.tA101ZavityVnitrni);
					tA101Zavit *= pd.tA101;
					tA101Zavit += (pocetDilu - 1) * tA101Zavit * pd.kCetn;
					tA101Zavit *= pd.Kv * pd.Kc;

					// stoupani cancels out of this formula, and the result is added after any
					// pd.tA101Vrtani-block time.
					soucezcas += 2 * (RR2 + 25) * 3.141592653589793 * RR1 * (stoupani / 0.2) / (1000 * pd.ZavityVnitrniRR * stoupani);

					// pd.NeprZavit multiplies everything summed so far, including the time from
					// the block above.
					if (bNepruchozi) soucezcas *= pd.NeprZavit;

					tA101 += tA101Zavit;

					soucezcas *= pd.Kc;
					soucezcas *= pd.Kv;
					soucezcas *= pocetDilu;

					dgvOperace[col_tA101.Name, r].Value = tA101;
					dgvOperace[col_tsc.Name, r].Value = soucezcas;
					dgvOperace[col_TAC.Index, r].Value = soucezcas + tA101;

					double Nvrtani = 0;
					double Nzavit = 0;

					// Speed example: RR1 10 and stoupani 1.5 give π × 10 × 7.5 ≈ 236, so the speed
					// is 1000·ZavityVnitrniRR / 236.
					Nzavit = 1000 * pd.ZavityVnitrniRR / (3.141592653589793 * RR1 * (stoupani / 0.2));

					if (!bBezVrtani)
					{
						Nvrtani = 1000 * vcVrt / (3.141592653589793 * prumerVrtaku);

						dgvOperace[col_Otacky.Index, r].Value = Nvrtani.ToString(Retezce.Text(333886000)) + Retezce.Text(333881920) + Nzavit.ToString(Retezce.Text(333886000));

						// Power here uses RR1 from the designation, not prumerVrtaku.
						double f = vcVrt * RR1 * posuvVrt * 3000 / (240 * Math.Pow(10, 3));
						f /= pd.ZatizeniMotoru;

						if (pd.VykonM > 0 && f > pd.VykonM)
						{
							dgvOperace.Rows[r].ErrorText += Retezce.Text(333883232);
						}

						dgvOperace[col_VykMotoru.Name, r].Value = f.ToString(Retezce.Text(333881707));
					}
					else
					{
						dgvOperace[col_Otacky.Index, r].Value = Nzavit.ToString(Retezce.Text(333886000));
					}

					return;
				}

				// First milling kind. Tool group data come from one query and obrobitelnost from
				// another. Cutting data come either for the tool in col_IdND or, when that is 0,
				// for the group and the width over koefHrub. Engagements across the width use
				// D·koef, and rough passes use depth over apHrub.
				if (druhotvary == Retezce.Text(333888546))
				{
					adoR.SetQuery = Retezce.Text(333884810);
					adoR.AddParameter(Retezce.Text(333885162), dgvOperace[col_IdN.Index, r].FormattedValue.ToString());
					DataTable dtNastroj = adoR.ReturnDataTable();

					adoR = new AdoSQLite();
					adoR.SetQuery = Retezce.Text(333885181);
					adoR.AddParameter(Retezce.Text(333886577), materialObrobku);
					DataTable dtObrobitelnost = adoR.ReturnDataTable();

					if (string.IsNullOrEmpty(dtObrobitelnost.Rows[0][0].ToString()))
					{
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333881345);
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333881834);
						return;
					}

					double obrobitelnost = double.Parse(dtObrobitelnost.Rows[0][0].ToString());
					int idSkupiny = int.Parse(dtNastroj.Rows[0][Retezce.Text(333885110)].ToString());
					int idNastroje = int.Parse(dgvOperace[col_IdND.Index, r].FormattedValue.ToString());
					double koefHrub = double.Parse(dtNastroj.Rows[0][Retezce.Text(333885065)].ToString());
					double koefHlad = double.Parse(dtNastroj.Rows[0][Retezce.Text(333885083)].ToString());
					double vcHrub = double.Parse(dtNastroj.Rows[0][Retezce.Text(333885029)].ToString()) / obrobitelnost;
					double vcHlad = double.Parse(dtNastroj.Rows[0][Retezce.Text(333885051)].ToString()) / obrobitelnost;
					int druhPosuvu = int.Parse(dtNastroj.Rows[0][Retezce.Text(333885001)].ToString());

					double sirka = double.Parse(dgvOperace[col_R1.Index, r].FormattedValue.ToString());
					double delka = double.Parse(dgvOperace[col_R2.Index, r].FormattedValue.ToString());
					double hloubka = double.Parse(dgvOperace[col_R3.Index, r].FormattedValue.ToString());

					adoR = new AdoSQLite();
					// With tool id 0, the width over koefHrub is passed as the lookup value
					// together with the group. For example, width 120 with koefHrub 0.6 passes
					// 200.
					if (idNastroje == 0)
					{
						adoR.SetQuery = Retezce.Text(333885023);
						adoR.AddParameter(Retezce.Text(333885301), sirka / koefHrub);
						adoR.AddParameter(Retezce.Text(333886577), idSkupiny);
					}
					else
					{
						adoR.SetQuery = Retezce.Text(333885263);
						adoR.AddParameter(Retezce.Text(333886577), idNastroje);
					}

					DataTable dtRezneData = adoR.ReturnDataTable();

					// When no cutting data are found, speed, feed, power and total are cleared and
					// the error text is set.
					if (dtRezneData.Rows.Count == 0)
					{
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
						dgvOperace[col_Otacky.Name, r].Value = string.Empty;
						dgvOperace[col_Posuv.Name, r].Value = string.Empty;
						dgvOperace[col_VykMotoru.Name, r].Value = string.Empty;
						dgvOperace[col_TAC.Name, r].Value = string.Empty;
						return;
					}

					int drsnost = int.Parse(dgvOperace[col_Drsnost.Index, r].FormattedValue.ToString());
					string fzHrubText = dtRezneData.Rows[0][Retezce.Text(333877340)].ToString();
					string fzHladText = dtRezneData.Rows[0][Retezce.Text(333877330)].ToString();
					string fHrubText = dtRezneData.Rows[0][Retezce.Text(333877280)].ToString();
					string fHladText = dtRezneData.Rows[0][Retezce.Text(333877296)].ToString();
					double prumerNastroje = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877248)].ToString());
					double apHrub = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877265)].ToString());
					double fzHrub = 0;
					double pocetZubu = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877728)].ToString());
					double fHrub = 0;
					double apHlad = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877750)].ToString());
					double fzHlad = 0;
					double fHlad = 0;

					// col_N is rewritten with the tool table text, a separator and the tool
					// diameter.
					dgvOperace[col_N.Index, r].Value = dtNastroj.Rows[0][Retezce.Text(333877697)].ToString() + Retezce.Text(333877713) + prumerNastroje.ToString();

					// Feed kind 1 means feed per tooth. Any other kind takes a feed per minute,
					// which the path length is divided by.
					if (druhPosuvu == 1)
					{
						if (string.IsNullOrEmpty(fzHrubText) || string.IsNullOrEmpty(fzHladText))
						{
							dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
							dgvOperace[col_Otacky.Name, r].Value = string.Empty;
							dgvOperace[col_Posuv.Name, r].Value = string.Empty;
							dgvOperace[col_VykMotoru.Name, r].Value = string.Empty;
							dgvOperace[col_TAC.Name, r].Value = string.Empty;
							return;
						}
						fzHrub = double.Parse(fzHrubText);
						fzHlad = double.Parse(fzHladText);
					}
					else
					{
						if (string.IsNullOrEmpty(fHrubText) || string.IsNullOrEmpty(fHladText))
						{
							dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
							dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
							dgvOperace[col_Otacky.Name, r].Value = string.Empty;
							dgvOperace[col_Posuv.Name, r].Value = string.Empty;
							dgvOperace[col_VykMotoru.Name, r].Value = string.Empty;
							dgvOperace[col_TAC.Name, r].Value = string.Empty;
							return;
						}
						fHrub = double.Parse(fHrubText) / obrobitelnost;
						fHlad = double.Parse(fHladText) / obrobitelnost;
					}

					double tsHlad = 0;
					double tsHrub = 0;
					int pocetZaberu;
					int trHlad = 0;
					int trHrub = 0;
					double taHlad = 0;
					double taHrub = 0;

					// Approach and overtravel times grow with length but never fall below pd.tNa
					// and pd.tPre. A length of 200 adds 0.315 × 200^0.21 − 0.82 ≈ 0.14 to each.
					double tNajezd = 0.315 * Math.Pow(delka, 0.21) - 0.82 + pd.tNa;
					double tPrejezd = 0.315 * Math.Pow(delka, 0.21) - 0.82 + pd.tPre;
					if (tNajezd < pd.tNa) tNajezd = pd.tNa;
					if (tPrejezd < pd.tPre) tPrejezd = pd.tPre;

					// drsnost 1 gives one finishing pass and 2 or more give two. A drsnost of 0
					// skips finishing, and a negative value skips both blocks.
					if (drsnost > 0)
					{
						trHlad = 1;

						// ae is capped at half the tool diameter, and the entry is the chord
						// 2·√(ae·(D − ae)) plus 3. D 50 and koefHlad 0.6 give ae 30, capped to 25,
						// so the entry is 2·25 + 3 = 53.
						double aeHlad = prumerNastroje * koefHlad;
						if (aeHlad > prumerNastroje / 2) aeHlad = prumerNastroje / 2;

						double najezdHlad = 2 * Math.Sqrt(aeHlad * (2 * prumerNastroje / 2 - aeHlad)) + 3;

						// For example, width 120, D 50 and koefHlad 0.6 give 120 / 50 / 0.6 = 4
						// engagements.
						pocetZaberu = (int)Math.Ceiling(sirka / prumerNastroje / koefHlad);

						if (drsnost > 1) trHlad = 2;

						otackyHlad = 1000 * vcHlad / (3.141592653589793 * prumerNastroje);

						if (druhPosuvu == 1)
						{
							// Time is path × engagements × passes over the feed per minute. D 50,
							// vc 157, fz 0.1 and 4 teeth give n ≈ 1000 and 400 per minute.
							tsHlad = (delka + najezdHlad) * pocetZaberu * trHlad / (1000 * vcHlad / (3.141592653589793 * prumerNastroje) * fzHlad * pocetZubu);
							posuvHlad = otackyHlad * fzHlad * pocetZubu;
						}
						else
						{
							tsHlad = (delka + najezdHlad) * pocetZaberu * trHlad / fHlad;
							posuvHlad = fHlad;
						}

						double aeHladVykon = prumerNastroje * koefHlad;
						// For power, the engagement is capped at the width instead of at half the
						// diameter.
						if (aeHladVykon > sirka) aeHladVykon = sirka;

						tloustkaHlad = fzHlad * Math.Sqrt(aeHladVykon / prumerNastroje);
						// Chip thickness is h = fz·√(ae/D), and kc = h^−0.24·1550·obrobitelnost.
						// fz 0.1, ae 25 and D 50 give h ≈ 0.071 and kc ≈ 2930 for a factor of 1.
						// Power is kc·vf·ae·ap / (60·10^6), then divided by pd.ZatizeniMotoru.
						kcHlad = Math.Pow(tloustkaHlad, -0.24) * 1550 * obrobitelnost;
						vykonHlad = kcHlad * posuvHlad * aeHladVykon * apHlad / (60 * Math.Pow(10, 6));
						vykonHlad /= pd.ZatizeniMotoru;

						// There is one overtravel between engagements and one approach per pass: 4
						// engagements and 2 passes give 3·tPrejezd + 2·tNajezd. This then grows
						// with the part count and is scaled by Kv·Kc.
						taHlad = (pocetZaberu - 1) * tPrejezd + trHlad * tNajezd;
						taHlad += (pocetDilu - 1) * taHlad * pd.kCetn;
						taHlad *= pd.Kv * pd.Kc;

						// Machine time is multiplied by the part count here, so the output below
						// applies only Kc·Kv.
						tsHlad *= pocetDilu;
					}

					// Roughing runs when there is no finishing, or when apHlad is less than the
					// depth. With finishing and apHlad at or above the depth it is skipped, and
					// the rough values stay zero.
					if (drsnost == 0 || (drsnost > 0 && apHlad < hloubka))
					{
						double aeHrub = prumerNastroje * koefHrub;
						if (aeHrub > prumerNastroje / 2) aeHrub = prumerNastroje / 2;

						double najezdHrub = 2 * Math.Sqrt(aeHrub * (2 * prumerNastroje / 2 - aeHrub)) + 3;

						pocetZaberu = (int)Math.Ceiling(sirka / prumerNastroje / koefHrub);
						// For example, depth 8 with apHrub 3 gives 3 rough passes, while
						// engagements use koefHrub instead of koefHlad.
						trHrub = (int)Math.Ceiling(hloubka / apHrub);

						otackyHrub = 1000 * vcHrub / (3.141592653589793 * prumerNastroje);

						if (druhPosuvu == 1)
						{
							tsHrub = (delka + najezdHrub) * pocetZaberu * trHrub / (1000 * vcHrub / (3.141592653589793 * prumerNastroje) * fzHrub * pocetZubu);
							posuvHrub = otackyHrub * fzHrub * pocetZubu;
						}
						else
						{
							tsHrub = (delka + najezdHrub) * pocetZaberu * trHrub / fHrub;
							posuvHrub = fHrub;
						}

						double aeHrubVykon = prumerNastroje * koefHrub;
						if (aeHrubVykon > sirka) aeHrubVykon = sirka;

						tloustkaHrub = fzHrub * Math.Sqrt(aeHrubVykon / prumerNastroje);
						kcHrub = Math.Pow(tloustkaHrub, -0.24) * 1550 * obrobitelnost;
						vykonHrub = kcHrub * posuvHrub * aeHrubVykon * apHrub / (60 * Math.Pow(10, 6));
						vykonHrub /= pd.ZatizeniMotoru;

						taHrub = (pocetZaberu - 1) * tPrejezd + trHrub * tNajezd;
						taHrub += (pocetDilu - 1) * taHrub * pd.kCetn;
						taHrub *= pd.Kv * pd.Kc;

						tsHrub *= pocetDilu;
					}

					dgvOperace[col_PocTr.Name, r].Value = trHrub.ToString() + Retezce.Text(333881752) + trHlad.ToString();

					// The finishing value is shown only when the finishing block set otackyHlad.
					// The rough value is always written first, as 0 when roughing was skipped.
					if (otackyHlad == 0)
					{
						dgvOperace[col_Otacky.Name, r].Value = Math.Round(otackyHrub, 0).ToString();
					}
					else
					{
						dgvOperace[col_Otacky.Name, r].Value = Math.Round(otackyHrub, 0).ToString() + Retezce.Text(333881920) + Math.Round(otackyHlad, 0).ToString();
					}

					if (posuvHlad == 0)
					{
						dgvOperace[col_Posuv.Name, r].Value = Math.Round(posuvHrub, 0).ToString();
					}
					else
					{
						dgvOperace[col_Posuv.Name, r].Value = Math.Round(posuvHrub, 0).ToString() + Retezce.Text(333881920) + Math.Round(posuvHlad, 0).ToString();
					}

					if (vykonHlad == 0)
					{
						// Power is divided by 0.75 as well, before the limit check and on top of
						// pd.ZatizeniMotoru.
						vykonHrub /= 0.75;
						if (pd.VykonM > 0 && vykonHrub > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333877668);
						dgvOperace[col_VykMotoru.Name, r].Value = Math.Round(vykonHrub, 1).ToString();
					}
					else
					{
						vykonHrub /= 0.75;
						vykonHlad /= 0.75;
						if (pd.VykonM > 0 && vykonHrub > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333877668);
						if (pd.VykonM > 0 && vykonHlad > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333877537);
						dgvOperace[col_VykMotoru.Name, r].Value = Math.Round(vykonHrub, 1).ToString() + Retezce.Text(333881920) + Math.Round(vykonHlad, 1).ToString();
					}

					// Speeds, feeds and powers are rounded, while the times use sFormat. col_TAC
					// is the machine time scaled by Kc·Kv plus the auxiliary time.
					dgvOperace[col_tA101.Name, r].Value = (taHrub + taHlad).ToString(sFormat);
					dgvOperace[col_tsc.Name, r].Value = ((tsHlad + tsHrub) * pd.Kc * pd.Kv).ToString(sFormat);
					dgvOperace[col_TAC.Name, r].Value = ((tsHlad + tsHrub) * pd.Kc * pd.Kv + (taHlad + taHrub)).ToString(sFormat);

					return;
				}

				// Second milling kind. Engagement values come from the tool table unchanged, rough
				// passes of aeHrubTab cover the width, and paths of apHlad or apHrub cover the
				// depth.
				if (druhotvary == Retezce.Text(333888964))
				{
					adoR.SetQuery = Retezce.Text(333877926);
					adoR.AddParameter(Retezce.Text(333885162), dgvOperace[col_IdN.Index, r].FormattedValue.ToString());
					DataTable dtNastroj = adoR.ReturnDataTable();

					adoR = new AdoSQLite();
					adoR.SetQuery = Retezce.Text(333885181);
					adoR.AddParameter(Retezce.Text(333886577), materialObrobku);
					DataTable dtObrobitelnost = adoR.ReturnDataTable();

					if (string.IsNullOrEmpty(dtObrobitelnost.Rows[0][0].ToString()))
					{
						dgvOperace[col_Otacky.Name, r].Value = string.Empty;
						dgvOperace[col_Posuv.Name, r].Value = string.Empty;
						dgvOperace[col_VykMotoru.Name, r].Value = string.Empty;
						dgvOperace[col_TAC.Name, r].Value = string.Empty;
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333881834);
						return;
					}

					double obrobitelnost = double.Parse(dtObrobitelnost.Rows[0][0].ToString());
					int idSkupiny = int.Parse(dtNastroj.Rows[0][Retezce.Text(333885110)].ToString());
					double aeHrubTab = double.Parse(dtNastroj.Rows[0][Retezce.Text(333885065)].ToString());
					double aeHladTab = double.Parse(dtNastroj.Rows[0][Retezce.Text(333885083)].ToString());
					double vcHrub = double.Parse(dtNastroj.Rows[0][Retezce.Text(333885029)].ToString()) / obrobitelnost;
					double vcHlad = double.Parse(dtNastroj.Rows[0][Retezce.Text(333885051)].ToString()) / obrobitelnost;
					int druhPosuvu = int.Parse(dtNastroj.Rows[0][Retezce.Text(333885001)].ToString());

					double sirka = double.Parse(dgvOperace[col_R1.Index, r].FormattedValue.ToString());
					double delka = double.Parse(dgvOperace[col_R2.Index, r].FormattedValue.ToString());
					double hloubka = double.Parse(dgvOperace[col_R3.Index, r].FormattedValue.ToString());

					// The adoR created for the obrobitelnost query is reused for the cutting data,
					// which are looked up by group only.
					adoR.SetQuery = Retezce.Text(333877761);
					adoR.AddParameter(Retezce.Text(333886577), idSkupiny);
					DataTable dtRezneData = adoR.ReturnDataTable();

					if (dtRezneData.Rows.Count == 0)
					{
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
						dgvOperace[col_Otacky.Name, r].Value = string.Empty;
						dgvOperace[col_Posuv.Name, r].Value = string.Empty;
						dgvOperace[col_VykMotoru.Name, r].Value = string.Empty;
						dgvOperace[col_TAC.Name, r].Value = string.Empty;
						return;
					}

					int drsnost = int.Parse(dgvOperace[col_Drsnost.Index, r].FormattedValue.ToString());
					string fzHrubText = dtRezneData.Rows[0][Retezce.Text(333877340)].ToString();
					string fzHladText = dtRezneData.Rows[0][Retezce.Text(333877330)].ToString();
					string fHrubText = dtRezneData.Rows[0][Retezce.Text(333877280)].ToString();
					string fHladText = dtRezneData.Rows[0][Retezce.Text(333877296)].ToString();
					double prumerNastroje = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877248)].ToString());
					double apHrub = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877265)].ToString());
					double fzHrub = 0;
					double pocetZubu = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877728)].ToString());
					double fHrub = 0;
					double apHlad = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877750)].ToString());
					double fzHlad = 0;
					double fHlad = 0;

					// This col_N text is replaced later by the tool text and diameter when the
					// calculation runs to the end.
					dgvOperace[col_N.Index, r].Value = Retezce.Text(333878141) + prumerNastroje.ToString();

					if (druhPosuvu == 1)
					{
						if (string.IsNullOrEmpty(fzHrubText) || string.IsNullOrEmpty(fzHladText))
						{
							dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
							dgvOperace[col_Otacky.Name, r].Value = string.Empty;
							dgvOperace[col_Posuv.Name, r].Value = string.Empty;
							dgvOperace[col_VykMotoru.Name, r].Value = string.Empty;
							dgvOperace[col_TAC.Name, r].Value = string.Empty;
							return;
						}
						fzHrub = double.Parse(fzHrubText);
						fzHlad = double.Parse(fzHladText);
					}
					else
					{
						if (string.IsNullOrEmpty(fHrubText) || string.IsNullOrEmpty(fHladText))
						{
							dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
							dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
							dgvOperace[col_Otacky.Name, r].Value = string.Empty;
							dgvOperace[col_Posuv.Name, r].Value = string.Empty;
							dgvOperace[col_VykMotoru.Name, r].Value = string.Empty;
							dgvOperace[col_TAC.Name, r].Value = string.Empty;
							return;
						}
						fHrub = double.Parse(fHrubText) / obrobitelnost;
						fHlad = double.Parse(fHladText) / obrobitelnost;
					}

					double tsHlad = 0;
					double tsHrub = 0;
					int pocetDrah;
					int trHlad = 0;
					int trHrub = 0;
					double taHlad = 0;
					double taHrub = 0;

					double tNajezd = 0.315 * Math.Pow(delka, 0.21) - 0.82 + pd.tNa;
					double tPrejezd = 0.315 * Math.Pow(delka, 0.21) - 0.82 + pd.tPre;
					if (tNajezd < pd.tNa) tNajezd = pd.tNa;
					if (tPrejezd < pd.tPre) tPrejezd = pd.tPre;

					if (drsnost > 0)
					{
						trHlad = 1;

						double aeHlad = aeHladTab;
						if (aeHlad > prumerNastroje / 2) aeHlad = prumerNastroje / 2;

						double najezdHlad = 2 * Math.Sqrt(aeHlad * (2 * prumerNastroje / 2 - aeHlad)) + 3;

						// For example, depth 10 with apHlad 2 gives 5 paths.
						pocetDrah = (int)Math.Ceiling(hloubka / apHlad);

						otackyHlad = 1000 * vcHlad / (3.141592653589793 * prumerNastroje);

						if (drsnost > 1) trHlad = 2;

						if (druhPosuvu == 1)
						{
							tsHlad = (delka + najezdHlad) * pocetDrah * trHlad / (1000 * vcHlad / (3.141592653589793 * prumerNastroje) * fzHlad * pocetZubu);
							posuvHlad = otackyHlad * fzHlad * pocetZubu;
						}
						else
						{
							tsHlad = (delka + najezdHlad) * pocetDrah * trHlad / fHlad;
							posuvHlad = fHlad;
						}

						// For power, the depth capped at ap is the depth of cut, and the capped ae
						// is the width.
						double apHladVykon = hloubka;
						if (apHladVykon > apHlad) apHladVykon = apHlad;

						tloustkaHlad = fzHlad * Math.Sqrt(apHladVykon / prumerNastroje);
						kcHlad = Math.Pow(tloustkaHlad, -0.24) * 1550 * obrobitelnost;
						vykonHlad = kcHlad * posuvHlad * apHladVykon * aeHlad / (60 * Math.Pow(10, 6));
						vykonHlad /= pd.ZatizeniMotoru;

						taHlad = (pocetDrah - 1) * tPrejezd + trHlad * tNajezd;
						taHlad += (pocetDilu - 1) * taHlad * pd.kCetn;
						taHlad *= pd.Kv * pd.Kc;

						tsHlad *= pocetDilu;
					}

					// Roughing runs unless finishing is set and aeHladTab already covers the whole
					// width.
					if (drsnost == 0 || (drsnost > 0 && aeHladTab < sirka))
					{
						double aeHrub = aeHrubTab;
						if (aeHrub > prumerNastroje / 2) aeHrub = prumerNastroje / 2;

						double najezdHrub = 2 * Math.Sqrt(aeHrub * (2 * prumerNastroje / 2 - aeHrub)) + 3;

						pocetDrah = (int)Math.Ceiling(hloubka / apHrub);
						// For example, width 100 with aeHrubTab 30 gives ceil(3.33) = 4 rough
						// passes.
						trHrub = (int)Math.Ceiling(sirka / aeHrubTab);

						otackyHrub = 1000 * vcHrub / (3.141592653589793 * prumerNastroje);

						if (druhPosuvu == 1)
						{
							tsHrub = (delka + najezdHrub) * pocetDrah * trHrub / (1000 * vcHrub / (3.141592653589793 * prumerNastroje) * fzHrub * pocetZubu);
							posuvHrub = otackyHrub * fzHrub * pocetZubu;
						}
						else
						{
							tsHrub = (delka + najezdHrub) * pocetDrah * trHrub / fHrub;
							posuvHrub = fHrub;
						}

						double apHrubVykon = hloubka;
						if (apHrubVykon > apHrub) apHrubVykon = apHrub;

						tloustkaHrub = fzHrub * Math.Sqrt(apHrubVykon / prumerNastroje);
						kcHrub = Math.Pow(tloustkaHrub, -0.24) * 1550 * obrobitelnost;
						vykonHrub = kcHrub * posuvHrub * apHrubVykon * aeHrub / (60 * Math.Pow(10, 6));
						vykonHrub /= pd.ZatizeniMotoru;

						taHrub = (pocetDrah - 1) * tPrejezd + trHrub * tNajezd;
						taHrub += (pocetDilu - 1) * taHrub * pd.kCetn;
						taHrub *= pd.Kv * pd.Kc;

						tsHrub *= pocetDilu;
					}

					dgvOperace[col_N.Index, r].Value = dtNastroj.Rows[0][Retezce.Text(333877697)].ToString() + Retezce.Text(333877713) + prumerNastroje.ToString();
					dgvOperace[col_PocTr.Name, r].Value = trHrub.ToString() + Retezce.Text(333881752) + trHlad.ToString();

					if (otackyHlad == 0)
					{
						dgvOperace[col_Otacky.Name, r].Value = Math.Round(otackyHrub, 0).ToString();
					}
					else
					{
						dgvOperace[col_Otacky.Name, r].Value = Math.Round(otackyHrub, 0).ToString() + Retezce.Text(333881920) + Math.Round(otackyHlad, 0).ToString();
					}

					if (posuvHlad == 0)
					{
						dgvOperace[col_Posuv.Name, r].Value = Math.Round(posuvHrub, 0).ToString();
					}
					else
					{
						dgvOperace[col_Posuv.Name, r].Value = Math.Round(posuvHrub, 0).ToString() + Retezce.Text(333881920) + Math.Round(posuvHlad, 0).ToString();
					}

					if (vykonHlad == 0)
					{
						vykonHrub /= 0.75;
						vykonHlad /= 0.75;
						if (pd.VykonM > 0 && vykonHrub > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333877668);
						dgvOperace[col_VykMotoru.Name, r].Value = Math.Round(vykonHrub, 1).ToString();
					}
					else
					{
						vykonHrub /= 0.75;
						vykonHlad /= 0.75;
						if (pd.VykonM > 0 && vykonHrub > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333877668);
						if (pd.VykonM > 0 && vykonHlad > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333877537);
						dgvOperace[col_VykMotoru.Name, r].Value = Math.Round(vykonHrub, 1).ToString() + Retezce.Text(333881920) + Math.Round(vykonHlad, 1).ToString();
					}

					dgvOperace[col_tA101.Name, r].Value = (taHrub + taHlad).ToString(sFormat);
					dgvOperace[col_tsc.Name, r].Value = ((tsHlad + tsHrub) * pd.Kc * pd.Kv).ToString(sFormat);
					dgvOperace[col_TAC.Name, r].Value = ((tsHlad + tsHrub) * pd.Kc * pd.Kv + (taHlad + taHrub)).ToString(sFormat);

					return;
				}

				// Third milling kind. Cutting data are looked up by width and group, a single
				// engagement is fixed, and the length is extended by half the tool diameter.
				if (druhotvary == Retezce.Text(333888990))
				{
					adoR.SetQuery = Retezce.Text(333878133);
					adoR.AddParameter(Retezce.Text(333885162), dgvOperace[col_IdN.Index, r].FormattedValue.ToString());
					DataTable dtNastroj = adoR.ReturnDataTable();

					adoR = new AdoSQLite();
					adoR.SetQuery = Retezce.Text(333885181);
					adoR.AddParameter(Retezce.Text(333886577), materialObrobku);
					DataTable dtObrobitelnost = adoR.ReturnDataTable();

					if (string.IsNullOrEmpty(dtObrobitelnost.Rows[0][0].ToString()))
					{
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333881345);
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333881834);
						return;
					}

					double obrobitelnost = double.Parse(dtObrobitelnost.Rows[0][0].ToString());
					int druhPosuvu = int.Parse(dtNastroj.Rows[0][Retezce.Text(333885001)].ToString());
					int idSkupiny = int.Parse(dtNastroj.Rows[0][Retezce.Text(333885110)].ToString());

					double sirka = double.Parse(dgvOperace[col_R1.Index, r].FormattedValue.ToString());
					double delka = double.Parse(dgvOperace[col_R2.Index, r].FormattedValue.ToString());
					double hloubka = double.Parse(dgvOperace[col_R3.Index, r].FormattedValue.ToString());

					adoR.SetQuery = Retezce.Text(333878467);
					adoR.AddParameter(Retezce.Text(333885301), sirka);
					adoR.AddParameter(Retezce.Text(333886577), idSkupiny);
					DataTable dtRezneData = adoR.ReturnDataTable();

					if (dtRezneData.Rows.Count == 0)
					{
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333878781);
						dgvOperace[col_Otacky.Name, r].Value = string.Empty;
						dgvOperace[col_Posuv.Name, r].Value = string.Empty;
						dgvOperace[col_VykMotoru.Name, r].Value = string.Empty;
						dgvOperace[col_TAC.Name, r].Value = string.Empty;
						return;
					}

					double vcHrub = double.Parse(dtNastroj.Rows[0][Retezce.Text(333885029)].ToString()) / obrobitelnost;
					double vcHlad = double.Parse(dtNastroj.Rows[0][Retezce.Text(333885051)].ToString()) / obrobitelnost;

					int drsnost = int.Parse(dgvOperace[col_Drsnost.Index, r].FormattedValue.ToString());
					string fzHrubText = dtRezneData.Rows[0][Retezce.Text(333877340)].ToString();
					string fzHladText = dtRezneData.Rows[0][Retezce.Text(333877330)].ToString();
					string fHrubText = dtRezneData.Rows[0][Retezce.Text(333877280)].ToString();
					string fHladText = dtRezneData.Rows[0][Retezce.Text(333877296)].ToString();
					double prumerNastroje = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877248)].ToString());
					double apHrub = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877265)].ToString());
					double fzHrub = 0;
					double pocetZubu = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877728)].ToString());
					double fHrub = 0;
					double apHlad = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877750)].ToString());
					double fzHlad = 0;
					double fHlad = 0;

					if (druhPosuvu == 1)
					{
						if (string.IsNullOrEmpty(fzHrubText) || string.IsNullOrEmpty(fzHladText))
						{
							dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
							dgvOperace[col_Otacky.Name, r].Value = string.Empty;
							dgvOperace[col_Posuv.Name, r].Value = string.Empty;
							dgvOperace[col_VykMotoru.Name, r].Value = string.Empty;
							dgvOperace[col_TAC.Name, r].Value = string.Empty;
							return;
						}
						fzHrub = double.Parse(fzHrubText);
						fzHlad = double.Parse(fzHladText);
					}
					else
					{
						if (string.IsNullOrEmpty(fHrubText) || string.IsNullOrEmpty(fHladText))
						{
							dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
							dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
							dgvOperace[col_Otacky.Name, r].Value = string.Empty;
							dgvOperace[col_Posuv.Name, r].Value = string.Empty;
							dgvOperace[col_VykMotoru.Name, r].Value = string.Empty;
							dgvOperace[col_TAC.Name, r].Value = string.Empty;
							return;
						}
						fHrub = double.Parse(fHrubText) / obrobitelnost;
						fHlad = double.Parse(fHladText) / obrobitelnost;
					}

					double tsHlad = 0;
					double tsHrub = 0;
					int pocetZaberu = 1;
					int trHlad = 0;
					int trHrub = 0;

					// For example, length 100 with a tool of 20 becomes 110, and the approach
					// times are based on that length.
					delka += prumerNastroje / 2;

					double taHlad = 0;
					double taHrub = 0;

					double tNajezd = 0.315 * Math.Pow(delka, 0.21) - 0.82 + pd.tNa;
					double tPrejezd = 0.315 * Math.Pow(delka, 0.21) - 0.82 + pd.tPre;
					if (tNajezd < pd.tNa) tNajezd = pd.tNa;
					if (tPrejezd < pd.tPre) tPrejezd = pd.tPre;

					if (drsnost > 0)
					{
						trHlad = 1;
						// Finishing passes come from depth over apHlad and are doubled for drsnost
						// above 1. Depth 5 with apHlad 2 gives 3, or 6 when doubled.
						trHlad = (int)Math.Ceiling(hloubka / apHlad);

						otackyHlad = 1000 * vcHlad / (3.141592653589793 * prumerNastroje);

						if (drsnost > 1) trHlad *= 2;

						if (druhPosuvu == 1)
						{
							tsHlad = delka * pocetZaberu * trHlad / (1000 * vcHlad / (3.141592653589793 * prumerNastroje) * fzHlad * pocetZubu);
							posuvHlad = otackyHlad * fzHlad * pocetZubu;
						}
						else
						{
							tsHlad = delka * pocetZaberu * trHlad / fHlad;
							posuvHlad = fHlad;
						}

						// √(D·1/D) is 1, so the chip thickness equals fz, and the engagement used
						// for power is the full tool diameter.
						tloustkaHlad = fzHlad * Math.Sqrt(prumerNastroje * 1 / prumerNastroje);
						kcHlad = Math.Pow(tloustkaHlad, -0.24) * 1550 * obrobitelnost;
						vykonHlad = kcHlad * posuvHlad * (prumerNastroje * 1) * apHlad / (60 * Math.Pow(10, 6));
						vykonHlad /= pd.ZatizeniMotoru;

						taHlad = (pocetZaberu - 1) * tPrejezd + trHlad * tNajezd;
						taHlad += (pocetDilu - 1) * taHlad * pd.kCetn;
						taHlad *= pd.Kv * pd.Kc;

						tsHlad *= pocetDilu;
					}

					// Roughing runs only for drsnost 0, 1 and 2; higher values leave it out.
					if (drsnost == 0 || drsnost == 1 || drsnost == 2)
					{
						trHrub = (int)Math.Ceiling(hloubka / apHrub);

						otackyHrub = 1000 * vcHrub / (3.141592653589793 * prumerNastroje);

						if (druhPosuvu == 1)
						{
							tsHrub = delka * pocetZaberu * trHrub / (1000 * vcHrub / (3.141592653589793 * prumerNastroje) * fzHrub * pocetZubu);
							posuvHrub = otackyHrub * fzHrub * pocetZubu;
						}
						else
						{
							tsHrub = delka * pocetZaberu * trHrub / fHrub;
							posuvHrub = fHrub;
						}

						tloustkaHrub = fzHrub * Math.Sqrt(prumerNastroje * 1 / prumerNastroje);
						kcHrub = Math.Pow(tloustkaHrub, -0.24) * 1550 * obrobitelnost;
						vykonHrub = kcHrub * posuvHrub * (prumerNastroje * 1) * apHrub / (60 * Math.Pow(10, 6));
						vykonHrub /= pd.ZatizeniMotoru;

						taHrub = (pocetZaberu - 1) * tPrejezd + trHrub * tNajezd;
						taHrub += (pocetDilu - 1) * taHrub * pd.kCetn;
						taHrub *= pd.Kv * pd.Kc;

						tsHrub *= pocetDilu;
					}

					// In this kind col_N gets only the tool diameter.
					dgvOperace[col_N.Index, r].Value = prumerNastroje.ToString();
					dgvOperace[col_PocTr.Name, r].Value = trHrub.ToString() + Retezce.Text(333881752) + trHlad.ToString();
					// These two cells are set here and then set again by the checks below, which
					// decide the final text.
					dgvOperace[col_Otacky.Name, r].Value = Math.Round(otackyHrub, 0).ToString() + Retezce.Text(333881920) + Math.Round(otackyHlad, 0).ToString();
					dgvOperace[col_Posuv.Name, r].Value = Math.Round(posuvHrub, 0).ToString() + Retezce.Text(333881920) + Math.Round(posuvHlad, 0).ToString();

					if (otackyHlad == 0)
					{
						dgvOperace[col_Otacky.Name, r].Value = Math.Round(otackyHrub, 0).ToString();
					}
					else
					{
						dgvOperace[col_Otacky.Name, r].Value = Math.Round(otackyHrub, 0).ToString() + Retezce.Text(333881920) + Math.Round(otackyHlad, 0).ToString();
					}

					if (posuvHlad == 0)
					{
						dgvOperace[col_Posuv.Name, r].Value = Math.Round(posuvHrub, 0).ToString();
					}
					else
					{
						dgvOperace[col_Posuv.Name, r].Value = Math.Round(posuvHrub, 0).ToString() + Retezce.Text(333881920) + Math.Round(posuvHlad, 0).ToString();
					}

					// This kind writes only pass counts, speed, feed and times; col_VykMotoru
					// keeps its previous value.
					dgvOperace[col_tA101.Name, r].Value = (taHrub + taHlad).ToString(sFormat);
					dgvOperace[col_tsc.Name, r].Value = ((tsHlad + tsHrub) * pd.Kc * pd.Kv).ToString(sFormat);
					dgvOperace[col_TAC.Name, r].Value = ((tsHlad + tsHrub) * pd.Kc * pd.Kv + (taHlad + taHrub)).ToString(sFormat);

					return;
				}

				// Fourth milling kind, working between prumerVnitrni (R1) and prumerVnejsi (R2) to
				// depth R3. Roughing walks circular paths outward from prumerVnitrni.
				if (druhotvary == Retezce.Text(333888941))
				{
					adoR.SetQuery = Retezce.Text(333877926);
					adoR.AddParameter(Retezce.Text(333885162), dgvOperace[col_IdN.Index, r].FormattedValue.ToString());
					DataTable dtNastroj = adoR.ReturnDataTable();

					adoR = new AdoSQLite();
					adoR.SetQuery = Retezce.Text(333885181);
					adoR.AddParameter(Retezce.Text(333886577), materialObrobku);
					DataTable dtObrobitelnost = adoR.ReturnDataTable();

					if (string.IsNullOrEmpty(dtObrobitelnost.Rows[0][0].ToString()))
					{
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333881345);
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333881834);
						return;
					}

					double obrobitelnost = double.Parse(dtObrobitelnost.Rows[0][0].ToString());
					int idSkupiny = int.Parse(dtNastroj.Rows[0][Retezce.Text(333885110)].ToString());
					int idNastroje = int.Parse(dgvOperace[col_IdND.Index, r].FormattedValue.ToString());
					double koefHrub = double.Parse(dtNastroj.Rows[0][Retezce.Text(333885065)].ToString());
					double koefHlad = double.Parse(dtNastroj.Rows[0][Retezce.Text(333885083)].ToString());
					double vcHrub = double.Parse(dtNastroj.Rows[0][Retezce.Text(333885029)].ToString()) / obrobitelnost;
					double vcHlad = double.Parse(dtNastroj.Rows[0][Retezce.Text(333885051)].ToString()) / obrobitelnost;
					int druhPosuvu = int.Parse(dtNastroj.Rows[0][Retezce.Text(333885001)].ToString());

					double prumerVnitrni = double.Parse(dgvOperace[col_R1.Index, r].FormattedValue.ToString());
					double prumerVnejsi = double.Parse(dgvOperace[col_R2.Index, r].FormattedValue.ToString());
					double hloubka = double.Parse(dgvOperace[col_R3.Index, r].FormattedValue.ToString());
					double pridavek = (prumerVnejsi - prumerVnitrni) / 2;

					adoR = new AdoSQLite();
					if (idNastroje == 0)
					{
						adoR.SetQuery = Retezce.Text(333885023);
						// With tool id 0, pridavek over koefHrub is the lookup value. For example,
						// pridavek 10 with koefHrub 0.5 passes 20.
						adoR.AddParameter(Retezce.Text(333885301), pridavek / koefHrub);
						adoR.AddParameter(Retezce.Text(333886577), idSkupiny);
					}
					else
					{
						adoR.SetQuery = Retezce.Text(333885263);
						adoR.AddParameter(Retezce.Text(333886577), idNastroje);
					}

					DataTable dtRezneData = adoR.ReturnDataTable();

					if (dtRezneData.Rows.Count == 0)
					{
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
						dgvOperace[col_Otacky.Name, r].Value = string.Empty;
						dgvOperace[col_Posuv.Name, r].Value = string.Empty;
						dgvOperace[col_VykMotoru.Name, r].Value = string.Empty;
						dgvOperace[col_TAC.Name, r].Value = string.Empty;
						return;
					}

					int drsnost = int.Parse(dgvOperace[col_Drsnost.Index, r].FormattedValue.ToString());
					string fzHrubText = dtRezneData.Rows[0][Retezce.Text(333877340)].ToString();
					string fzHladText = dtRezneData.Rows[0][Retezce.Text(333877330)].ToString();
					string fHrubText = dtRezneData.Rows[0][Retezce.Text(333877280)].ToString();
					string fHladText = dtRezneData.Rows[0][Retezce.Text(333877296)].ToString();
					double prumerNastroje = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877248)].ToString());
					double apHrub = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877265)].ToString());
					double fzHrub = 0;
					double pocetZubu = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877728)].ToString());
					double fHrub = 0;
					double apHlad = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877750)].ToString());
					double fzHlad = 0;
					double fHlad = 0;

					dgvOperace[col_N.Index, r].Value = dtNastroj.Rows[0][Retezce.Text(333877697)].ToString() + Retezce.Text(333877713) + prumerNastroje.ToString();

					if (druhPosuvu == 1)
					{
						if (string.IsNullOrEmpty(fzHrubText) || string.IsNullOrEmpty(fzHladText))
						{
							dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
							dgvOperace[col_Otacky.Name, r].Value = string.Empty;
							dgvOperace[col_Posuv.Name, r].Value = string.Empty;
							dgvOperace[col_VykMotoru.Name, r].Value = string.Empty;
							dgvOperace[col_TAC.Name, r].Value = string.Empty;
							return;
						}
						fzHrub = double.Parse(fzHrubText);
						fzHlad = double.Parse(fzHladText);
					}
					else
					{
						if (string.IsNullOrEmpty(fHrubText) || string.IsNullOrEmpty(fHladText))
						{
							dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
							dgvOperace[col_Otacky.Name, r].Value = string.Empty;
							dgvOperace[col_Posuv.Name, r].Value = string.Empty;
							dgvOperace[col_VykMotoru.Name, r].Value = string.Empty;
							dgvOperace[col_TAC.Name, r].Value = string.Empty;
							return;
						}
						fHrub = double.Parse(fHrubText) / obrobitelnost;
						fHlad = double.Parse(fHladText) / obrobitelnost;
					}

					double tsHlad = 0;
					double tsHrub = 0;
					int trHlad = 0;
					int trHrub = 0;
					double taHlad = 0;
					double taHrub = 0;

					// For example, pridavek 10 with D 10 and koefHrub 0.5 gives ceil(2) = 2
					// circular paths.
					int pocetDrah = (int)Math.Ceiling(pridavek / prumerNastroje / koefHrub);

					double delkaDrah = 0;
					double delkaNajezdu = 0;
					double prumerDrahy = prumerVnitrni + prumerNastroje * koefHrub * 2;

					// Each path adds its circumference to delkaDrah and 0.3 of it to the entry
					// length. The diameter then steps out by 2·D·koef and is capped at
					// prumerVnejsi. Inner 40, outer 60, D 10 and koef 0.5 give paths at 50 and 60:
					// 345.6 of path and 103.7 of entry, which averages to 51.8 below.
					for (int i = 0; i < pocetDrah; i++)
					{
						delkaDrah += prumerDrahy * 3.141592653589793;
						delkaNajezdu += prumerDrahy * 3.141592653589793 * 0.3;
						prumerDrahy += prumerNastroje * koefHrub * 2;
						if (prumerDrahy > prumerVnejsi) prumerDrahy = prumerVnejsi;
					}

					delkaNajezdu /= pocetDrah;

					// Approach times here are based on the mean path length.
					double tNajezd = 0.315 * Math.Pow(delkaDrah / pocetDrah, 0.21) - 0.82 + pd.tNa;
					double tPrejezd = 0.315 * Math.Pow(delkaDrah / pocetDrah, 0.21) - 0.82 + pd.tPre;
					if (tNajezd < pd.tNa) tNajezd = pd.tNa;
					if (tPrejezd < pd.tPre) tPrejezd = pd.tPre;

					if (drsnost > 0)
					{
						// The finishing passes here come from depth over finishing depth.
						trHlad = (int)Math.Ceiling(hloubka / apHlad);

						double aeHlad = prumerNastroje * koefHlad;
						if (aeHlad > prumerNastroje / 2) aeHlad = prumerNastroje / 2;

						// The finishing entry is 0.3 of the outer circumference, and pocetDrah is
						// reused for 1 or 2 finishing rounds. Roughing recomputes pocetDrah
						// afterwards, so the order of the two blocks matters.
						double najezdHlad = prumerVnejsi * 3.141592653589793 * 0.3;

						pocetDrah = 1;
						if (drsnost > 1) pocetDrah = 2;

						otackyHlad = 1000 * vcHlad / (3.141592653589793 * prumerNastroje);

						if (druhPosuvu == 1)
						{
							tsHlad = (delkaDrah + najezdHlad) * pocetDrah * trHlad / (1000 * vcHlad / (3.141592653589793 * prumerNastroje) * fzHlad * pocetZubu);
							posuvHlad = otackyHlad * fzHlad * pocetZubu;
						}
						else
						{
							tsHlad = (delkaDrah + najezdHlad) * pocetDrah * trHlad / fHlad;
							posuvHlad = fHlad;
						}

						double aeHladVykon = prumerNastroje * koefHlad;
						if (aeHladVykon > pridavek) aeHladVykon = pridavek;

						tloustkaHlad = fzHlad * Math.Sqrt(aeHladVykon / prumerNastroje);
						kcHlad = Math.Pow(tloustkaHlad, -0.24) * 1550 * obrobitelnost;
						vykonHlad = kcHlad * posuvHlad * aeHladVykon * apHlad / (60 * Math.Pow(10, 6));
						// Finishing power here is divided by 0.6 instead of pd.ZatizeniMotoru, and
						// again by 0.75 at output.
						vykonHlad /= 0.6;

						taHlad = (pocetDrah - 1) * tPrejezd + trHlad * tNajezd;
						taHlad += (pocetDilu - 1) * taHlad * pd.kCetn;
						taHlad *= pd.Kv * pd.Kc;

						tsHlad *= pocetDilu;
					}

					if (drsnost == 0 || (drsnost > 0 && apHlad < hloubka))
					{
						double aeHrub = prumerNastroje * koefHrub;
						if (aeHrub > prumerNastroje / 2) aeHrub = prumerNastroje / 2;

						pocetDrah = (int)Math.Ceiling(pridavek / prumerNastroje / koefHrub);
						trHrub = (int)Math.Ceiling(hloubka / apHrub);

						otackyHrub = 1000 * vcHrub / (3.141592653589793 * prumerNastroje);

						if (druhPosuvu == 1)
						{
							// Rough time uses the whole summed path plus the mean entry,
							// multiplied again by the path count and the depth passes.
							tsHrub = (delkaDrah + delkaNajezdu) * pocetDrah * trHrub / (1000 * vcHrub / (3.141592653589793 * prumerNastroje) * fzHrub * pocetZubu);
							posuvHrub = otackyHrub * fzHrub * pocetZubu;
						}
						else
						{
							tsHrub = (delkaDrah + delkaNajezdu) * pocetDrah * trHrub / fHrub;
							posuvHrub = fHrub;
						}

						double aeHrubVykon = prumerNastroje * koefHrub;
						if (aeHrubVykon > pridavek) aeHrubVykon = pridavek;

						tloustkaHrub = fzHrub * Math.Sqrt(aeHrubVykon / prumerNastroje);
						kcHrub = Math.Pow(tloustkaHrub, -0.24) * 1550 * obrobitelnost;
						vykonHrub = kcHrub * posuvHrub * aeHrubVykon * apHrub / (60 * Math.Pow(10, 6));
						vykonHrub /= 0.6;

						taHrub = (pocetDrah - 1) * tPrejezd + trHrub * tNajezd;
						taHrub += (pocetDilu - 1) * taHrub * pd.kCetn;
						taHrub *= pd.Kv * pd.Kc;

						tsHrub *= pocetDilu;
					}

					dgvOperace[col_PocTr.Name, r].Value = trHrub.ToString() + Retezce.Text(333881752) + trHlad.ToString();

					if (otackyHlad == 0)
					{
						dgvOperace[col_Otacky.Name, r].Value = Math.Round(otackyHrub, 0).ToString();
					}
					else
					{
						dgvOperace[col_Otacky.Name, r].Value = Math.Round(otackyHrub, 0).ToString() + Retezce.Text(333881920) + Math.Round(otackyHlad, 0).ToString();
					}

					if (posuvHlad == 0)
					{
						dgvOperace[col_Posuv.Name, r].Value = Math.Round(posuvHrub, 0).ToString();
					}
					else
					{
						dgvOperace[col_Posuv.Name, r].Value = Math.Round(posuvHrub, 0).ToString() + Retezce.Text(333881920) + Math.Round(posuvHlad, 0).ToString();
					}

					if (vykonHlad == 0)
					{
						vykonHrub /= 0.75;
						if (pd.VykonM > 0 && vykonHrub > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333877668);
						dgvOperace[col_VykMotoru.Name, r].Value = Math.Round(vykonHrub, 1).ToString();
					}
					else
					{
						vykonHrub /= 0.75;
						vykonHlad /= 0.75;
						if (pd.VykonM > 0 && vykonHrub > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333877668);
						if (pd.VykonM > 0 && vykonHlad > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333877537);
						dgvOperace[col_VykMotoru.Name, r].Value = Math.Round(vykonHrub, 1).ToString() + Retezce.Text(333881920) + Math.Round(vykonHlad, 1).ToString();
					}

					dgvOperace[col_tA101.Name, r].Value = (taHrub + taHlad).ToString(sFormat);
					dgvOperace[col_tsc.Name, r].Value = ((tsHlad + tsHrub) * pd.Kc * pd.Kv).ToString(sFormat);
					dgvOperace[col_TAC.Name, r].Value = ((tsHlad + tsHrub) * pd.Kc * pd.Kv + (taHlad + taHrub)).ToString(sFormat);

					return;
				}

				// Fifth milling kind, working between R1 and R2 to depth R3. The tool row must
				// exist, and rough passes come from pridavek over aeHrubTab.
				if (druhotvary == Retezce.Text(333888845))
				{
					double prumerVnitrni = double.Parse(dgvOperace[col_R1.Index, r].FormattedValue.ToString());
					double prumerVnejsi = double.Parse(dgvOperace[col_R2.Index, r].FormattedValue.ToString());
					double hloubka = double.Parse(dgvOperace[col_R3.Index, r].FormattedValue.ToString());
					double pridavek = (prumerVnejsi - prumerVnitrni) / 2;

					adoR.SetQuery = Retezce.Text(333878686);
					adoR.AddParameter(Retezce.Text(333885162), dgvOperace[col_IdN.Index, r].FormattedValue.ToString());
					DataTable dtNastroj = adoR.ReturnDataTable();

					if (dtNastroj.Rows.Count == 0)
					{
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
						dgvOperace[col_Otacky.Name, r].Value = string.Empty;
						dgvOperace[col_Posuv.Name, r].Value = string.Empty;
						dgvOperace[col_VykMotoru.Name, r].Value = string.Empty;
						dgvOperace[col_TAC.Name, r].Value = string.Empty;
						return;
					}

					adoR = new AdoSQLite();
					adoR.SetQuery = Retezce.Text(333885181);
					adoR.AddParameter(Retezce.Text(333886577), materialObrobku);
					DataTable dtObrobitelnost = adoR.ReturnDataTable();

					if (string.IsNullOrEmpty(dtObrobitelnost.Rows[0][0].ToString()))
					{
						dgvOperace[col_TAC.Index, r].Value = Retezce.Text(333881345);
						dgvOperace.Rows[r].ErrorText = Retezce.Text(333881834);
						return;
					}

					double obrobitelnost = double.Parse(dtObrobitelnost.Rows[0][0].ToString());
					int druhPosuvu = int.Parse(dtNastroj.Rows[0][Retezce.Text(333885001)].ToString());
					int idSkupiny = int.Parse(dtNastroj.Rows[0][Retezce.Text(333885110)].ToString());
					int idNastroje = int.Parse(dgvOperace[col_IdND.Index, r].FormattedValue.ToString());
					double aeHrubTab = double.Parse(dtNastroj.Rows[0][Retezce.Text(333878549)].ToString());
					double aeHladTab = double.Parse(dtNastroj.Rows[0][Retezce.Text(333879015)].ToString());

					if (idNastroje == 0)
					{
						adoR.SetQuery = Retezce.Text(333879025);
						adoR.AddParameter(Retezce.Text(333886577), idSkupiny);
						// With tool id 0, the lookup value is half of prumerVnitrni plus aeHrubTab
						// plus 5. For example, 40 and 3 give 28.
						adoR.AddParameter(Retezce.Text(333885301), prumerVnitrni / 2 + (aeHrubTab + 5));
					}
					else
					{
						adoR.SetQuery = Retezce.Text(333885263);
						adoR.AddParameter(Retezce.Text(333886577), idNastroje);
					}

					DataTable dtRezneData = adoR.ReturnDataTable();

					string fzHrubText = dtRezneData.Rows[0][Retezce.Text(333877340)].ToString();
					string fzHladText = dtRezneData.Rows[0][Retezce.Text(333877330)].ToString();
					string fHrubText = dtRezneData.Rows[0][Retezce.Text(333877280)].ToString();
					string fHladText = dtRezneData.Rows[0][Retezce.Text(333877296)].ToString();
					double prumerNastroje = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877248)].ToString());

					dgvOperace[col_N.Index, r].Value = dtNastroj.Rows[0][Retezce.Text(333877697)].ToString() + Retezce.Text(333877713) + prumerNastroje.ToString();

					double pocetZubu = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877728)].ToString());
					double fHrubNast = 0;
					double fHladNast = 0;

					if (druhPosuvu == 1)
					{
						if (string.IsNullOrEmpty(fzHrubText) || string.IsNullOrEmpty(fzHladText))
						{
							dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
							dgvOperace[col_Otacky.Name, r].Value = string.Empty;
							dgvOperace[col_Posuv.Name, r].Value = string.Empty;
							dgvOperace[col_VykMotoru.Name, r].Value = string.Empty;
							dgvOperace[col_TAC.Name, r].Value = string.Empty;
							return;
						}
						fHrubNast = double.Parse(fzHrubText);
						fHladNast = double.Parse(fzHladText);
					}
					else
					{
						if (string.IsNullOrEmpty(fHrubText) || string.IsNullOrEmpty(fHladText))
						{
							dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
							dgvOperace.Rows[r].ErrorText = Retezce.Text(333877429);
							dgvOperace[col_Otacky.Name, r].Value = string.Empty;
							dgvOperace[col_Posuv.Name, r].Value = string.Empty;
							dgvOperace[col_VykMotoru.Name, r].Value = string.Empty;
							dgvOperace[col_TAC.Name, r].Value = string.Empty;
							return;
						}
						fHrubNast = double.Parse(fHrubText) / obrobitelnost;
						fHladNast = double.Parse(fHladText) / obrobitelnost;
					}

					double vcHrub = double.Parse(dtNastroj.Rows[0][Retezce.Text(333885029)].ToString()) / obrobitelnost;
					double vcHlad = double.Parse(dtNastroj.Rows[0][Retezce.Text(333885051)].ToString()) / obrobitelnost;
					double apHrub = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877265)].ToString());
					double apHlad = double.Parse(dtRezneData.Rows[0][Retezce.Text(333877750)].ToString());

					int drsnost = int.Parse(dgvOperace[col_Drsnost.Index, r].FormattedValue.ToString());
					int trHlad = 0;
					int trHrub = 0;
					double tsHlad = 0;
					double tsHrub = 0;
					double taHlad = 0;
					double taHrub = 0;

					// The approach time here is based on the depth and floored at pd.tNa.
					double tNajezd = Math.Max(0.315 * Math.Pow(hloubka, 0.21) - 0.82 + pd.tNa, pd.tNa);

					if (drsnost > 0)
					{
						trHlad = 1;
						if (drsnost > 1) trHlad = 2;

						otackyHlad = 1000 * vcHlad / (3.141592653589793 * prumerNastroje);

						// For feed kind 1 the feed per minute is n·fz·z; otherwise the table feed
						// divided by obrobitelnost is used.
						double posuvMinHlad = fHladNast;
						if (druhPosuvu == 1) posuvMinHlad = otackyHlad * fHladNast * pocetZubu;

						// Time is the number of depth layers times the outer circumference over
						// the feed. Depth 10, apHlad 2, outer 60 and feed 200 give 5 × 188.5 / 200
						// ≈ 4.7.
						tsHlad = hloubka / apHlad * (3.141592653589793 * prumerVnejsi) / posuvMinHlad;
						tsHlad *= trHlad;
						tsHlad *= pocetDilu;

						taHlad = trHlad * tNajezd;
						taHlad += (pocetDilu - 1) * taHlad * pd.kCetn;
						taHlad *= pd.Kv * pd.Kc;

						// Power uses the vc·2450·ap·f form of the turning branches with the tool
						// feed, divided by 0.6.
						vykonHlad = vcHlad * 2450 * apHlad * fHladNast / (60 * Math.Pow(10, 3));
						vykonHlad /= 0.6;
					}

					if (drsnost == 0 || (drsnost > 0 && aeHladTab < pridavek))
					{
						// For example, pridavek 10 with aeHrubTab 3 gives ceil(3.33) = 4 rough
						// passes.
						trHrub = (int)Math.Ceiling(pridavek / aeHrubTab);

						otackyHrub = 1000 * vcHrub / (3.141592653589793 * prumerNastroje);

						double posuvMinHrub = fHrubNast;
						if (druhPosuvu == 1) posuvMinHrub = otackyHrub * fHrubNast * pocetZubu;

						tsHrub = hloubka / apHrub * (3.141592653589793 * prumerVnejsi) / posuvMinHrub;
						tsHrub *= trHrub;

						// The rough auxiliary time here is scaled by Kv·Kc, like the
						// finishing one.
						taHrub = trHrub * tNajezd;
						taHrub += (pocetDilu - 1) * taHrub * pd.kCetn;
						taHrub *= pd.Kv * pd.Kc;

						tsHrub *= pocetDilu;

						vykonHrub = vcHrub * 2450 * apHrub * fHrubNast / (60 * Math.Pow(10, 3));
						vykonHrub /= 0.6;
					}

					dgvOperace[col_PocTr.Name, r].Value = trHrub.ToString() + Retezce.Text(333881752) + trHlad.ToString();
					// This text is replaced by the rounding below: 0 decimals when fHladNast is 0,
					// otherwise 2 decimals for both values.
					dgvOperace[col_Posuv.Name, r].Value = fHrubNast.ToString() + Retezce.Text(333881920) + posuvHlad.ToString();

					if (otackyHlad == 0)
					{
						dgvOperace[col_Otacky.Name, r].Value = Math.Round(otackyHrub, 0).ToString();
					}
					else
					{
						dgvOperace[col_Otacky.Name, r].Value = Math.Round(otackyHrub, 0).ToString() + Retezce.Text(333881920) + Math.Round(otackyHlad, 0).ToString();
					}

					if (fHladNast == 0)
					{
						dgvOperace[col_Posuv.Name, r].Value = Math.Round(fHrubNast, 0).ToString();
					}
					else
					{
						dgvOperace[col_Posuv.Name, r].Value = Math.Round(fHrubNast, 2).ToString() + Retezce.Text(333881920) + Math.Round(fHladNast, 2).ToString();
					}

					if (vykonHlad == 0)
					{
						vykonHrub /= 0.75;
						if (pd.VykonM > 0 && vykonHrub > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333877668);
						dgvOperace[col_VykMotoru.Name, r].Value = Math.Round(vykonHrub, 1).ToString();
					}
					else
					{
						vykonHrub /= 0.75;
						vykonHlad /= 0.75;
						if (pd.VykonM > 0 && vykonHrub > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333877668);
						if (pd.VykonM > 0 && vykonHlad > pd.VykonM) dgvOperace.Rows[r].ErrorText += Retezce.Text(333877537);
						dgvOperace[col_VykMotoru.Name, r].Value = Math.Round(vykonHrub, 1).ToString() + Retezce.Text(333881920) + Math.Round(vykonHlad, 1).ToString();
					}

					dgvOperace[col_tA101.Name, r].Value = (taHrub + taHlad).ToString(sFormat);
					dgvOperace[col_tsc.Name, r].Value = ((tsHlad + tsHrub) * pd.Kc * pd.Kv).ToString(sFormat);
					dgvOperace[col_TAC.Name, r].Value = ((tsHlad + tsHrub) * pd.Kc * pd.Kv + (taHlad + taHrub)).ToString(sFormat);

					return;
				}
			}
			catch (NullReferenceException)
			{ dgvOperace.Rows[r].Cells[col_TAC.Index].Value = string.Empty; }
		}
    }
}
