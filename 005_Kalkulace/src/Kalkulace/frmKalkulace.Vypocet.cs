/*
 * Builds a cost summary in the dgvCelkem2 grid from the tab pages ticked in a selection dialog,
 * appending one column per ticked page next to a sum column. For each ticked page it walks that
 * page's dgvMatImp rows, sorts each row by its Col_Zadano_ksK type, adds up weights and priced
 * costs, writes a per-row value back into Col_Q_Doc_Hod, and writes the page totals through
 * ZapisHodn. Per-material weights go into a two-dimensional array. Its rows follow the
 * currency-filtered material table and its columns follow the ticked pages, and after the page
 * loop it becomes extra grid rows. The grid is first cut back to its fixed columns and rows so
 * that a repeated run replaces the earlier results instead of stacking them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Kalkulace
{
    public partial class frmKalkulace : Form
    {
        private void VypocetKalkNew(){
            TabPageSelectForm dialog = new TabPageSelectForm(tabControl1, chkCountTBC.Checked, chkZobrazitSazby.Checked, chkAktualizovatSazby.Checked,
                chkHutniCelkem.Checked, chkHutniPodrobne.Checked);
            dialog.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = dialog.ShowDialog();
            // Any result other than Yes leaves the grid and the form's checkboxes untouched.
            if (result != DialogResult.Yes) return;

            // Start time for the elapsed seconds reported in the closing message.
            DateTime d1 = DateTime.Now;

            //načtu to co se odškrtlo
            int pocetVybranych = 0;
            // Tabs from index 2 onward are the pages that can be calculated. Tab t matches row t -
            // 2 of the dialog's pageGrid, whose column 0 holds the tick. The count sizes the array
            // columns below.
            for (int t = 2; t < tabControl1.TabCount; t++)
            {
                if (tpv.fce.ReturnBoolean(dialog.pageGrid[0, t - 2].FormattedValue.ToString(), false)) pocetVybranych++;
            }

            lblUpozorneni.Visible = false;
            // The dialog's choices are copied back into the form's checkboxes, because those
            // checkboxes seed the dialog on the next run; includeAllPagesCheck is not copied and
            // is only read into xZobrazitCelkem.
            chkCountTBC.Checked = dialog.includeNamesCheck.Checked;
            chkZobrazitSazby.Checked = dialog.includeValuesCheck.Checked;
            chkAktualizovatSazby.Checked = dialog.includeHiddenCheck.Checked;
            chkHutniCelkem.Checked = dialog.withHeaderCheck.Checked;
            chkHutniPodrobne.Checked = dialog.withSummaryCheck.Checked;

            //načtu ty hodnoty do proměnných ať se nemusím odkazovat na tu local instanci ve funkci co odpojím
            bool xCount = this.chkCountTBC.Checked;
            // xZobrazitCelkem later decides whether Col_Soucet is shown.
            bool xZobrazitCelkem = dialog.includeAllPagesCheck.Checked;
            bool xZobrazitSazby = dialog.includeValuesCheck.Checked;
            bool xAktualizovatSazby = dialog.includeHiddenCheck.Checked;
            bool xHutniCelkem = dialog.withHeaderCheck.Checked;
            bool xHutniPodrobne = dialog.withSummaryCheck.Checked;

            //nejdříve odstraním ostatní sloupce, aby se počet shodoval
            for (int t = dgvCelkem2.Columns.Count - 1; t > Col_Soucet2.Index; t--)
            {
                // Removing from the last index downward keeps the remaining indexes valid; columns
                // after Col_Soucet2 are the ones this method appends per page.
                dgvCelkem2.Columns.RemoveAt(t);
            }
            //odstraním i všechny řádky
            for (int t = findRadek("polotovary") + 1, i = dgvCelkem2.Rows.Count - 1; i >= t; i--)
            {   //smaže řádky, které byly vytvořeny při každém výpočtu
                // Rows after the "polotovary" row are the ones this method appends at its end, so
                // they are cleared before new ones are added.
                dgvCelkem2.Rows.RemoveAt(i);
            }

            //načtu názvy materiálů
            tpv.AdoSQLite conn = new tpv.AdoSQLite();
            // Only materials priced in the currency chosen in cboMena are loaded, and the
            // alphabetical order fixes the row order of hodnotyMaterialu and of the material rows
            // added to the grid.
            conn.SetQuery = "Select * from kalkulace_po_nazev where mena = @mena Order by nazev";
            conn.AddParameter("@mena", cboMena.Text);

            //uložím si ho do lokální instance
            DataTable materialy = conn.ReturnDataTable();

            //Pole, které obsahuje nejen materiály ale i součty ostatních sloupců - to je to +1
            double[,] hodnotyMaterialu = new double[materialy.Rows.Count + (xHutniCelkem ? 1 : 0), pocetVybranych + 1];

            //Udělám si dictionary abych to nemusel hledat
            Dictionary<string, List<DataRow>> slovnikMaterialu = new Dictionary<string, List<DataRow>>();
            // hodnotyMaterialu has one row per loaded material, plus a last row for other hutní
            // processing when xHutniCelkem is set. Column 0 later receives the row sum, and column
            // od holds the od-th ticked page; e.g. 10 materials, 3 ticked pages and xHutniCelkem
            // give an 11 × 4 array.
            foreach (DataRow dr in materialy.Rows)
            {
                string keyDuplicity = dr["nazev"].ToString();
                // Add throws ArgumentException if two materials share a nazev, and each list holds
                // one row. The position of a key in Keys.ToList() is later used as the materialy
                // row index, which relies on the keys enumerating in the order they were added.
                slovnikMaterialu.Add(keyDuplicity, new List<DataRow>());
                slovnikMaterialu[keyDuplicity].Add(dr);
            }

            // Shared style for the numeric cells of the added material rows: right-aligned,
            // formatted with sFormat.
            DataGridViewCellStyle dns = new DataGridViewCellStyle();
            dns.Alignment = DataGridViewContentAlignment.MiddleRight;
            dns.Format = sFormat;

            //v tuto chvilku by se queri hodnoty ipi které se použijí při počítání
            conn = new tpv.AdoSQLite();
            // The first row of RA_EXCEL_13 supplies six rates: column 0 and columns 1 and 2 are
            // read by position, the rest by name. An empty table or a non-numeric cell throws
            // here, after the old page columns and rows have already been removed.
            conn.SetQuery = "SELECT * from RA_EXCEL_13";
            DataTable jc = conn.ReturnDataTable();

            // Each rate is applied on top of its base as x + x * rate, so 0.05 adds 5 %: kn to
            // tpBrutto, hz to topMedium, dn to utipBrutto, tt to mez, and rs and ps to
            // celkemMaterialNaklady.
            double kn = double.Parse(jc.Rows[0][0].ToString());
            double hz = double.Parse(jc.Rows[0]["procenta_ztraty_k_nakladum"].ToString());
            double tt = double.Parse(jc.Rows[0]["tarifni_tovarna_procenta"].ToString());
            double dn = double.Parse(jc.Rows[0]["doprava_domu_procenta"].ToString());
            double rs = double.Parse(jc.Rows[0][1].ToString());
            double ps = double.Parse(jc.Rows[0][2].ToString());

            // od is the hodnotyMaterialu column of the current ticked page. It is raised before
            // use, so the first ticked page uses column 1 and column 0 stays free for the sum.
            int od = 0;
            //prootože budu  celou cestu přejíždět tabControly k tomu potřebuju jejich index
            for (int t = 2; t < tabControl1.TabCount; t++)
            {

                bool zapsat = false;
                // Same tick test as the counting loop, so od never exceeds pocetVybranych.
                if (tpv.fce.ReturnBoolean(dialog.pageGrid[0, t - 2].FormattedValue.ToString(), false)) zapsat = true;

                //pokud má polozky je vytvořen nový sloupec
                if (zapsat)
                {
                    od++;
                    // Per-page accumulators, reset for each ticked page.
                    double pcsRozpad = 0.0,
                            finPozBrutto = 0.0,
                            tpBrutto = 0.0,
                            utipBrutto = 0.0,
                            mez = 0.0,
                            topMedium = 0.0,
                            celkemMaterialNaklady = 0.0;

                    //do tabulky zapíšu název součinu
                    DataGridViewTextBoxColumn newColumn = new DataGridViewTextBoxColumn();
                    newColumn.Name = "Col_Nake" + t.ToString();
                    dgvCelkem2.Columns.AddRange(newColumn);

                    ZapisHodn("Název_komponenty", -1, tabControl1.TabPages[t].Text);    //nadpis

                    // Controls are looked up by fixed name anywhere inside the page, so every
                    // ticked page must contain each of them.
                    NumericUpDown nbrKs = ArrayHelpers.FirstElement(tabControl1.TabPages[t].Controls.Find("inSel_k_vytvoreni", true)) as NumericUpDown;
                    // The piece count is rounded half away from zero, e.g. 2.5 becomes 3, and this
                    // rounded count scales every row weight and the KSS price.
                    pcsRozpad = Math.Round( (double)nbrKs.Value , MidpointRounding.AwayFromZero);   //meni se o zaokrohlovani
                    ZapisHodn("Počet_kusů", -1, pcsRozpad);       //pocet kusu

                    TextBox inTmp = ArrayHelpers.FirstElement(tabControl1.TabPages[t].Controls.Find("inUp_na_1_ks`kg", true)) as TextBox;

                    ZapisHodn("Uplatnění_1_kus`kg", -1, inTmp.Text);      //sazba
                    inTmp = ArrayHelpers.FirstElement(tabControl1.TabPages[t].Controls.Find("inZm_1_ks`kg", true)) as TextBox;

                    ZapisHodn("Zmetkovitost_1_kus`kg", -1, inTmp.Text);
                    inTmp = ArrayHelpers.FirstElement(tabControl1.TabPages[t].Controls.Find("inZpracovani_KSS_Mn", true)) as TextBox;

                    ZapisHodn("Zpracování_KSS_Mn", -1, inTmp.Text);
                    DateTimePicker dtpTmp = ArrayHelpers.FirstElement(tabControl1.TabPages[t].Controls.Find("inHmotnost_Kg_1_ks", true)) as DateTimePicker;

                    ZapisHodn("Datum_registrace_ceny_KSS", -1, dtpTmp.Value.ToShortDateString());        //datum registraci ceny kss
                    inTmp = ArrayHelpers.FirstElement(tabControl1.TabPages[t].Controls.Find("inKSS_Kc_Kg", true)) as TextBox;
                    if (tpv.fce.IsDouble(inTmp.Text))
                    {
                        // Written only when the KSS price parses as a number; e.g. 12.5 with 4
                        // pieces gives 50. Otherwise the per-1_ks figure for this page is skipped
                        // further down.
                        ZapisHodn("KSS_Kč_1_kus", -1, double.Parse(inTmp.Text) * pcsRozpad);       //cena kss
                    }

                    inTmp = ArrayHelpers.FirstElement(tabControl1.TabPages[t].Controls.Find("inTop_medium", true)) as TextBox;
                    ZapisHodn("Topné_medium_v_Kč", -1, inTmp.Text);               //topne medium

                    ComboBox cboTmp = ArrayHelpers.FirstElement(tabControl1.TabPages[t].Controls.Find("cboMena", true)) as ComboBox;
                    DataGridView queri = ArrayHelpers.FirstElement(tabControl1.TabPages[t].Controls.Find("dgvMatImp", true)) as DataGridView;

                    int kusy = (int)nbrKs.Value;
                    int delitel = 1;
                    // A page whose currency combo is on its first entry divides the ANO amounts by
                    // 60; any other choice divides by 1.
                    if (cboTmp.SelectedIndex == 0)
                    {
                        delitel = 60;
                    }
                    //zde se dělají výpočty pro kalkulaci

                    for (int i = 0; i < queri.Rows.Count; i++)
                    {
                        // Rows marked "---" in Col_Q_msp_nedelitelne, or typed exactly "NE", take
                        // no part in the page totals and keep their Col_Q_Doc_Hod.
                        if (queri["Col_Q_msp_nedelitelne", i].FormattedValue.ToString() == "---" ||
                            queri["Col_Zadano_ksK", i].FormattedValue.ToString() == "NE") continue;

                        //zjistím z tabulky MaterialuPolotovaru 
                        queri["Col_Q_msp_nedelitelne", i].FormattedValue.ToString();
                        // Missing or non-numeric amounts count as 0, and msp_nedelitelne is left
                        // out of the totals unless the xCount option is on.
                        double finPoz = tpv.fce.IsDouble2(queri["Col_Q_msp_celkem", i].Value, 0),
                            msp_nedelitelne = tpv.fce.IsDouble2(queri["Col_Q_msp_nedelitelne", i].Value, 0);
                        if (!xCount) msp_nedelitelne = 0;

                        // Unlike the other cells, the weight is parsed strictly, so an empty or
                        // non-numeric weight throws. It is then multiplied by the rounded piece
                        // count.
                        double hmtnst = double.Parse(queri["Col_Q_Hmotnost", i].FormattedValue.ToString());
                        hmtnst *= pcsRozpad;

                        string typMsp = queri["Col_Zadano_ksK", i].FormattedValue.ToString().ToUpper();

                        //aktualizace sazeb z MaterialuPolotovaru
                        if (xAktualizovatSazby)
                        {
                            // With rate updating on, ANO, FIN-MATER and C rows get Col_Q_Mena
                            // overwritten from the material table's cena by material name, or set
                            // to 0 when that price is empty. Names not in the table keep their
                            // value.
                            if (typMsp == "ANO" || typMsp == "FIN-MATER" || typMsp == "C")
                            {
                                string freeSubMaterial = queri["Col_Q_material", i].FormattedValue.ToString();
                                if (!string.IsNullOrEmpty(freeSubMaterial) && slovnikMaterialu.ContainsKey(freeSubMaterial))
                                {
                                    List<DataRow> najdeneMaterialy = slovnikMaterialu[queri["Col_Q_material", i].FormattedValue.ToString()];
                                    DataRow drmt1 = najdeneMaterialy[0];
                                    string nacena = drmt1["cena"].ToString();
                                    if (!string.IsNullOrEmpty(nacena))
                                    {
                                        queri["Col_Q_Mena", i].Value = nacena;
                                    }
                                    else
                                    {
                                        queri["Col_Q_Mena", i].Value = 0;
                                    }
                                }
                            }
                        }
                        // Col_Q_Mena acts as the price multiplier, and an unreadable value counts
                        // as 1.
                        double xKurz = tpv.fce.IsDouble2(queri["Col_Q_Mena", i].Value, 1);
                        // An ANO row whose multiplier is still 1 borrows the part number and price
                        // of the next row when both show the same msp_nedelitelne text; e.g. two
                        // consecutive rows showing "30" let the first take the second's Col_Q_Mena
                        // of 45.
                        if (xKurz == 1 && typMsp == "ANO" && queri.Rows.Count - 1 > i && queri["Col_Q_msp_nedelitelne", i].FormattedValue.ToString() == queri["Col_Q_msp_nedelitelne", i + 1].FormattedValue.ToString())
                        {
                            queri["Col_Q_part_no730", i].Value = queri["Col_Q_part_no730", i + 1].FormattedValue.ToString();
                            xKurz = tpv.fce.IsDouble2(queri["Col_Q_Mena", i + 1].Value, 1);
                            queri["Col_Q_Mena", i].Value = xKurz;
                        }
                        if (typMsp == "ANO")
                        {
                            // ANO amount is finPoz / delitel * weight + msp_nedelitelne / delitel.
                            // E.g. finPoz 120, delitel 60, weight 5 and msp 30 give 2 * 5 + 0.5 =
                            // 10.5. This goes to finPozBrutto and to the material's cell, and
                            // times xKurz to the material costs.
                            if ((finPoz > 0 || msp_nedelitelne > 0))
                            {
                                finPozBrutto += (finPoz / delitel * hmtnst) + (msp_nedelitelne / delitel);
                                // A material missing from the loaded table, such as one priced in
                                // another currency, gives -1 and adds to the costs only, not to
                                // hodnotyMaterialu.
                                int indexInMaterials = slovnikMaterialu.Keys.ToList().IndexOf(queri["Col_Q_material", i].FormattedValue.ToString());
                                if (indexInMaterials != -1)
                                {
                                    hodnotyMaterialu[indexInMaterials, od] += (finPoz / delitel * hmtnst) + (msp_nedelitelne / delitel);
                                }
                                celkemMaterialNaklady += xKurz * (finPoz / delitel * hmtnst + msp_nedelitelne / delitel);
                                
                            }
                        }
                        else if (finPoz > 0)
                        {
                            // The remaining types count only with a positive finPoz, and types
                            // other than the ones tested below add nothing to the totals.
                            if (typMsp == "C")
                            {
                                int indexInMaterials = slovnikMaterialu.Keys.ToList().IndexOf(queri["Col_Q_material", i].FormattedValue.ToString());
                                if (indexInMaterials != -1)
                                {
                                    // C adds finPoz * weight, without delitel, to the material
                                    // cell, and the priced value to the material costs.
                                    hodnotyMaterialu[indexInMaterials, od] += finPoz * hmtnst;
                                }
                                celkemMaterialNaklady += xKurz * hmtnst * finPoz;
                            }
                            else if (typMsp == "ZKOUŠKA")
                            {
                                // ZKOUŠKA is added unpriced; xKurz is not applied.
                                utipBrutto += finPoz * hmtnst;
                            }
                            else if (typMsp == "BALENÍ")
                            {
                                // BALENÍ and FIN. MATERIAL rows are forced to a multiplier of 1,
                                // both in the grid and in this calculation, so their totals are
                                // plain finPoz * weight.
                                if (xKurz != 1)
                                {
                                    queri["Col_Q_Mena", i].Value = 1;
                                    xKurz = 1;
                                }
                                mez += finPoz * xKurz * hmtnst;
                            }
                            else if (typMsp == "FIN-MATER")
                            {
                                // FIN-MATER feeds tpBrutto with the priced value, while the
                                // per-material and hutní cells get the unpriced finPoz * weight.
                                tpBrutto += finPoz * xKurz * hmtnst;
                                if (xHutniPodrobne)
                                {
                                    int indexInMaterials = slovnikMaterialu.Keys.ToList().IndexOf(queri["Col_Q_material", i].FormattedValue.ToString());
                                    if (indexInMaterials != -1)
                                    {
                                        hodnotyMaterialu[indexInMaterials, od] += finPoz * hmtnst;
                                    }
                                }
                                if (xHutniCelkem)
                                {
                                    string material = queri["Col_Q_part_no730", i].FormattedValue.ToString();
                                    // The last array row exists only when xHutniCelkem is set, the
                                    // same condition guarding this block. For UTIP part numbers
                                    // the amount is also multiplied by Col_Q_DOC_utip, which
                                    // counts as 0 when unreadable.
                                    if (material.ToUpper() == "UTIP")
                                    {
                                        double val = tpv.fce.IsDouble2(queri["Col_Q_DOC_utip", i].FormattedValue.ToString(), 0);
                                        hodnotyMaterialu[hodnotyMaterialu.GetLength(0) - 1, od] += (finPoz * hmtnst * val);
                                    }
                                    else
                                    {
                                        hodnotyMaterialu[hodnotyMaterialu.GetLength(0) - 1, od] += finPoz * hmtnst;          //zde se zapisuje do pole celkovych hodnot
                                    }
                                }
                            }
                            else if (typMsp == "FIN. MATERIAL")
                            {
                                if (xKurz != 1)
                                {
                                    queri["Col_Q_Mena", i].Value = 1;
                                    xKurz = 1;
                                }
                                topMedium += finPoz * xKurz * hmtnst;
                            }
                        }
                        if (typMsp == "NE")
                        {
                            queri["Col_Q_Doc_Hod", i].Value = string.Empty;
                        }
                        else if (typMsp == "ANO")
                        {
                            // For ANO the row value is (weight * msp_cena + msp_nedelitelne) /
                            // delitel * Mena, using the cell's own weight read through IsInteger2
                            // rather than the piece-scaled weight. E.g. weight 4, cena 10, msp 20,
                            // delitel 60 and Mena 3 give (40 + 20) / 60 * 3 = 3.
                            queri["Col_Q_Doc_Hod", i].Value = (tpv.fce.IsInteger2(queri["Col_Q_Hmotnost", i].Value, 0) * tpv.fce.IsDouble2(queri["Col_Q_msp_cena", i].Value, 0) + tpv.fce.IsDouble2(queri["Col_Q_msp_nedelitelne", i].Value, 0)) / delitel * tpv.fce.IsDouble2(queri["Col_Q_Mena", i].Value, 0);
                        }
                        else
                        {
                            // Every other type uses weight * msp_cena * Mena, with no divisor.
                            queri["Col_Q_Doc_Hod", i].Value = tpv.fce.IsInteger2(queri["Col_Q_Hmotnost", i].Value, 0) * tpv.fce.IsDouble2(queri["Col_Q_msp_cena", i].Value, 0) * tpv.fce.IsDouble2(queri["Col_Q_Mena", i].Value, 0);
                        }
                    }

                    //zde uz se za pomoci nactenych cen queri robi vypocty vypocty        
                    double plainPz = tpBrutto + topMedium,
                        uplatneniBrutto = tpBrutto + tpBrutto * kn,
                        polotovaryBrutto = topMedium + topMedium * hz,
                        kalkulaceBrutto = uplatneniBrutto + polotovaryBrutto;

                    // plainPz is the unmarked FIN-MATER plus FIN. MATERIAL sum, while
                    // kalkulaceBrutto marks each part up separately; e.g. tpBrutto 100 with kn
                    // 0.05 and topMedium 40 with hz 0.1 give 105 + 44 = 149. ZKOUŠKA and BALENÍ
                    // are then raised by dn and tt.
                    utipBrutto += utipBrutto * dn;
                    mez += mez * tt;

                    //zapisovani dat do queri do finalní tabulky
                    ZapisHodn("Fin._poz._Brutto", -1, finPozBrutto);
                    ZapisHodn("Celkem_materiál_naklady_sumarizace", -1, celkemMaterialNaklady);
                    // Purchase variants take the costs plus rs, then plus both rs and ps; e.g. 200
                    // with rs 0.1 and ps 0.05 gives 220 and 230.
                    ZapisHodn("Celkem_materiál_varianta_k_nakupu", -1, celkemMaterialNaklady + celkemMaterialNaklady * rs);
                    ZapisHodn("Celkem_materiál_nakup", -1, celkemMaterialNaklady + celkemMaterialNaklady * rs + celkemMaterialNaklady * ps);
                    ZapisHodn("ULTP_op_Brutto", -1, plainPz);
                    ZapisHodn("ULHTZ_op_na_5%", -1, kalkulaceBrutto);
                    ZapisHodn("ZKOUŠKA", -1, utipBrutto);
                    ZapisHodn("BALENÍ", -1, mez);
                    // The first overall total uses the unmarked material costs and plainPz, and
                    // the next two use the marked material costs and kalkulaceBrutto.
                    ZapisHodn("Celkem_(op_+_fin._mat)", -1, celkemMaterialNaklady + plainPz + utipBrutto + mez);
                    ZapisHodn("Celkem_(op_+_fin._mat)+logistika", -1, celkemMaterialNaklady + celkemMaterialNaklady * rs + kalkulaceBrutto + utipBrutto + mez);
                    ZapisHodn("Celkem_k_nakupu_op_a_fin_mat", -1, celkemMaterialNaklady + celkemMaterialNaklady * rs + celkemMaterialNaklady * ps + kalkulaceBrutto + utipBrutto + mez);
                    // Divides by the rounded count; with a count of 0 the double division yields
                    // infinity or NaN instead of throwing.
                    ZapisHodn("Celkem_k_nakupu_op_a_fin_mat/kus", -1, (celkemMaterialNaklady + celkemMaterialNaklady * rs + celkemMaterialNaklady * ps + kalkulaceBrutto + utipBrutto + mez) / pcsRozpad);

                    // Reads the KSS cell of the last column, which is this page's newly added
                    // column, and divides only by a non-zero price.
                    if (tpv.fce.IsDouble(dgvCelkem2[dgvCelkem2.Columns.Count - 1, findRadek("KSS_Kč_1_kus")].FormattedValue.ToString()))
                    {
                        double kss = double.Parse(dgvCelkem2[dgvCelkem2.Columns.Count - 1, findRadek("KSS_Kč_1_kus")].FormattedValue.ToString());
                        if (kss != 0)
                        {
                            ZapisHodn("Celkem_k_nakupu_op_a_fin_mat/1_ks", -1, (celkemMaterialNaklady + celkemMaterialNaklady * rs + celkemMaterialNaklady * ps + kalkulaceBrutto + utipBrutto + mez) / kss);
                        }
                    }
                }
            }

            //pokud se ma promithnout odmaznani celkovych hodnot je treba projit celkovou tabulku hutprocesu
            for (int i = 0; i < dgvCelkem2.Rows.Count; i++)
            {
                // After all pages, each row whose Col_Typ starts with C in any case gets the sum
                // of its numeric page cells written into Col_Soucet; blank or text cells are
                // skipped. ZapisHodn locates the row by its Col_Jmeno.
                string sTyp = dgvCelkem2[Col_Typ.Index, i].FormattedValue.ToString();
                if (sTyp.Length > 0 && sTyp.ToUpper().Substring(0, 1) == "C")
                {//pokud je to finální materiál = C
                    double suma = 0.0;
                    //sečtu celý řádek celkových hodnot
                    for (int j = Col_Soucet2.Index + 1; j < dgvCelkem2.Columns.Count; j++)
                    {
                        if (tpv.fce.IsDouble(dgvCelkem2[j, i].FormattedValue.ToString()))
                            suma += double.Parse(dgvCelkem2[j, i].FormattedValue.ToString());
                    }
                    //a výsledek uložím do soucet radku
                    ZapisHodn(dgvCelkem2[Col_Jmeno.Index, i].FormattedValue.ToString(), Col_Soucet.Index, suma);
                }
            }
            //sečtu sumu materialů
            for (int i = 0; i < hodnotyMaterialu.GetLength(0); i++)
            {
                // Column 0 of each array row becomes the total over all ticked pages, the hutní
                // row included.
                for (int j = 1; j < hodnotyMaterialu.GetLength(1); j++)
                {
                    hodnotyMaterialu[i, 0] += hodnotyMaterialu[i, j];
                }
            }

            //teď vložím do gridu nejdříve materiály
            for (int i = 0; i < hodnotyMaterialu.GetLength(0) - (xHutniCelkem ? 1 : 0); i++)
            {
                // Only materials with a positive total get a row. Index i is both the array row
                // and the materialy row, so name, section and price come from the same material.
                if (hodnotyMaterialu[i, 0] > 0)
                {
                    dgvCelkem2.Rows.Add();
                    dgvCelkem2[Col_Zobrazeno.Index, dgvCelkem2.Rows.Count - 1].Value = materialy.Rows[i]["nazev"].ToString() + " (" + materialy.Rows[i]["suroviny"].ToString() + ")"
                        + (xZobrazitSazby ? " " + materialy.Rows[i]["cena"].ToString() + cboMena.Text + "/kg " + materialy.Rows[i]["suroviny"].ToString() : string.Empty);
                    dgvCelkem2[Col_Typ.Index, dgvCelkem2.Rows.Count - 1].Value = materialy.Rows[i]["usek"].ToString();
                    dgvCelkem2[Col_Jmeno.Index, dgvCelkem2.Rows.Count - 1].Value = materialy.Rows[i]["nazev"].ToString();
                    dgvCelkem2[Col_Soucet.Index, dgvCelkem2.Rows.Count - 1].Value = hodnotyMaterialu[i, 0];
                    dgvCelkem2[Col_Soucet.Index, dgvCelkem2.Rows.Count - 1].Style = dns;
                    for (int j = 1; j < hodnotyMaterialu.GetLength(1); j++)
                    {
                        // Page j is placed at Col_Soucet.Index + j + 1, so the first page column
                        // is expected two places after Col_Soucet, directly after Col_Soucet2.
                        dgvCelkem2[Col_Soucet.Index + j + 1, dgvCelkem2.Rows.Count - 1].Value = hodnotyMaterialu[i, j];
                        dgvCelkem2[Col_Soucet.Index + j + 1, dgvCelkem2.Rows.Count - 1].Style = dns;
                    }
                }
            }
            //pokud chci hutni zpracovani tak ho vlozim
            if (xHutniCelkem)
            {
                // The hutní row is added whenever the option is on, even when all its values are
                // 0.
                dgvCelkem2.Rows.Add();
                dgvCelkem2[Col_Zobrazeno.Index, dgvCelkem2.Rows.Count - 1].Value = "HUTNÍ ZPRACOVÁNÍ OSTATNÍ";
                dgvCelkem2[Col_Soucet.Index, dgvCelkem2.Rows.Count - 1].Value = hodnotyMaterialu[hodnotyMaterialu.GetLength(0) - 1, 0];
                dgvCelkem2[Col_Soucet.Index, dgvCelkem2.Rows.Count - 1].Style = dns;
                for (int j = 1; j < hodnotyMaterialu.GetLength(1); j++)
                {
                    dgvCelkem2[Col_Soucet.Index + j + 1, dgvCelkem2.Rows.Count - 1].Value = hodnotyMaterialu[hodnotyMaterialu.GetLength(0) - 1, j];
                    dgvCelkem2[Col_Soucet.Index + j + 1, dgvCelkem2.Rows.Count - 1].Style = dns;
                }
            }
            //zde se dělají výsledné úpravy po užití ZapisHodn
            {
                // The overall per-1_ks figure divides the two Col_Soucet values, only when both
                // parse and the KSS sum is non-zero.
                string tmp = dgvCelkem2[Col_Soucet.Index, findRadek("Celkem_k_nakupu_op_a_fin_mat")].FormattedValue.ToString();
                string kss = dgvCelkem2[Col_Soucet.Index, findRadek("KSS_Kč_1_kus")].FormattedValue.ToString();
                if (tpv.fce.IsDouble(tmp) && tpv.fce.IsDouble(kss) && double.Parse(kss) != 0)
                    ZapisHodn("Celkem_k_nakupu_op_a_fin_mat/1_ks", Col_Soucet.Index, double.Parse(tmp) / double.Parse(kss));

                // Col_Soucet is hidden when exactly one page column was added, where it would only
                // repeat that column, or when the all-pages option is off.
                if (dgvCelkem2.Columns.Count == Col_Soucet2.Index + 2 || xZobrazitCelkem == false)
                {
                    Col_Soucet.Visible = false;
                }
                else
                {
                    Col_Soucet.Visible = true;
                }

                // The per-piece row stays visible only if some page has more than one piece. Page
                // cells are read from Col_Soucet.Index + 2 on, and a non-empty cell must parse as
                // an integer, which the rounded counts written above satisfy.
                int row_zkkcc = findRadek("Počet_kusů");
                int test = findRadek("Celkem_k_nakupu_op_a_fin_mat/kus");
                if (row_zkkcc != -1)
                {
                    dgvCelkem2.Rows[test].Visible = false;
                    int iout = Col_Soucet.Index + 2;
                    for (int i = iout; i < dgvCelkem2.Columns.Count; i++)
                    {
                        string sout = dgvCelkem2[i, row_zkkcc].Value.ToString();
                        if (sout != string.Empty)
                        {
                            int iin = int.Parse(sout);
                            if (iin > 1)
                            {
                                dgvCelkem2.Rows[test].Visible = true;
                                break;
                            }
                        }
                    }
                }

                // Labels the sum column's header cell, then shows tab 1, which lies outside the
                // range of calculated pages.
                ZapisHodn("Název_komponenty", Col_Soucet.Index, "CELKEM");
                tabControl1.SelectedTab = tabControl1.TabPages[1];

                // Cell formatting gets the hutní flag, and the message reports the seconds elapsed
                // since d1.
                this.FormatujBunkyvKalkulaci(xHutniCelkem);
                tpv.AutoClosingMessageBox.Show("Dokončený výpočet", "Celkem kalkulací: " + tpv.fce.dobaTrvani(d1) + " sekund.", System.Windows.Forms.MessageBoxIcon.Asterisk, 1500);
            }
        }
    }
}
