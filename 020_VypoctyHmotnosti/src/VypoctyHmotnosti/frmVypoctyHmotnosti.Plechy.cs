/*
 * Computes a mass (volume times the looked-up hustota), a surface area and three time values for a
 * rectangular plate or a ring, using dimensions typed into the form and rates looked up in SQLite
 * tables. vypocetHmPlechu reads the inputs and queries the rate tables by thickness and combo
 * selections. It scales the rates, fills the result text boxes and a summary line, then stores the
 * form state through ulozHistorii and the result row through UlozVypDoDb. The history helpers save
 * a tab's controls through saveAndLoadFrm and a few shared controls through cXML, under a key path
 * that the save and load sides build the same way.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TpvControls;
using tpv;
using System.IO;

namespace VypoctyHmotnosti
{
    public partial class frmVypoctyHmotnosti : Form
    {
        #region Metody pro propočty 
        /// <summary>
        /// t and sirka must parse, and cboZpusobPalVH must have a selection. A parse failure, a
        /// null SelectedValue or a missing CasZS row throws into the catch below, which skips both
        /// saves. Dimensions stay in typed units until they are divided by 100 further down.
        /// </summary>
        private void vypocetHmPlechu()
        {
            try
            {
                string s = string.Empty;
                // An empty length box leaves l at 0, which the ring branch treats as a solid disc
                // with no inner hole.
                double l = 0;
                if (txtPlechyDelka.Text.Length > 0)
                    l = double.Parse(txtPlechyDelka.Text);
                double t = double.Parse(txtPlechyTloustka.Text);
                double sirka = double.Parse(txtPlechySirka.Text);
                decimal pocetKus = numPocKs.Value;
                // The piece count is rounded to a whole number by formatting it with "0" and
                // parsing it back. Every result below is multiplied by it.
                double cenaZakladniMat = Convert.ToDouble(pocetKus.ToString("0"));
                // Stays 0 when no CasOperaciPrip row spans the thickness, which makes the grinding
                // time 0.
                double rychlostBrousenia = 0;

                //cas brouseni               
                AdoSQLite ado = new AdoSQLite();
                ado.SetQuery = "SELECT Hodnota_rychlostOdmerovaniSundavani FROM CasOperaciPrip WHERE @P1 between OdSloupce and DoSloupce";
                // The comma is replaced by a dot, so a thickness formatted in a comma-decimal
                // culture, e.g. 2,5, is sent as 2.5.
                ado.AddParameters["@P1"] = t.ToString().Replace(',', '.');
                DataTable dt = ado.ReturnDataTable();
                if (dt.Rows.Count > 0)
                    rychlostBrousenia = double.Parse(dt.Rows[0][0].ToString());


                ado = new AdoSQLite();
                ado.SetQuery = "SELECT Hodnota_rychlostSDJ, Hodnota_rychlostSDJPripHr FROM CasOperaciPrip WHERE @P1 between OdSloupce and DoSloupce";
                ado.AddParameters["@P1"] = t.ToString().Replace(',', '.');

                // A selection of the form "a|b" passes its first part; any other shape passes 1.
                string[] strZpPal = cboZpusobPalVH.SelectedValue.ToString().Split('|');
                if (strZpPal.Length == 2)
                    ado.AddParameter("@zd", strZpPal[0]);
                else
                    ado.AddParameter("@zd", 1);


                DataTable dtOtvory = ado.ReturnDataTable();

                // All three stay 0 when no row spans the thickness.
                double rychlostPal = 0, rychlostPalPripHr = 0, cenaHodPripravaHoraku = 0;
                if (dtOtvory.Rows.Count > 0)
                {
                    rychlostPal = double.Parse(dtOtvory.Rows[0][0].ToString());
                    rychlostPalPripHr = fce.IsDouble2(dtOtvory.Rows[0]["Hodnota_rychlostSDJPripHr"].ToString(), rychlostPal);
                    cenaHodPripravaHoraku = double.Parse(dtOtvory.Rows[0][1].ToString());
                }
                double odmerovaniSF = 0;

                // The allowance is looked up only when chkPropal is checked; otherwise
                // odmerovaniSF stays 0 and the dimensions are used unchanged.
                if (chkPropal.Checked)
                {
                    ado = new AdoSQLite();
                    ado.SetQuery = "SELECT Hodnota_zmetsenisf FROM [CasOperaciPrip] WHERE @P1 between OdSloupce and DoSloupce";
                    ado.AddParameters["@P1"] = t.ToString().Replace(',', '.');
                    DataTable dtty = ado.ReturnDataTable();
                    if (dtty.Rows.Count > 0)
                    {
                        odmerovaniSF = double.Parse(dtty.Rows[0][0].ToString());
                    }
                    // Divided by 100 like the dimensions are further down, so it is added to them
                    // on the same scale; a table value of 5 becomes 0.05.
                    odmerovaniSF /= 100;
                }
                //hustota
                ado = new AdoSQLite();
                ado.SetQuery = "Select Hodnota_Hustota from [CenyHustoty] where Cislo_Mat=@cm";
                ado.AddParameter("@cm", cboHustota.SelectedValue);
                double hustota = double.Parse(ado.ReturnOneValue());

                //rychlost tysikani
                ado = new AdoSQLite();
                ado.SetQuery = "SELECT Hodnota_rychlostTrysked FROM CasTryskaniPrip WHERE IDTryskani=@IDTryskani";
                ado.AddParameter("@IDTryskani", cboTryskani.SelectedValue);
                double rychlostTryskani = double.Parse(ado.ReturnOneValue());

                //pocet horaku
                ado = new AdoSQLite();
                ado.SetQuery = "select Velikost from PocetHoraku where id=@id";
                ado.AddParameter("@id", cboPocHoraku.SelectedValue);
                double pocetHoraku = double.Parse(ado.ReturnOneValue());

                ado = new AdoSQLite();
                ado.SetQuery = "select Hodnota_hodSazbaEUR from VymeryFormaty where IDVymeryFormaty=@f";
                ado.AddParameter("@f", cboFormat.SelectedValue);
                // The "hourly rate" column is used as the number of decimals in the "F" format of
                // every result. A value of "2" gives "{0:F2}".
                string zaokrouhleni = ado.ReturnOneValue();

                ado = new AdoSQLite();
                ado.SetQuery = "select Hodnota_pocetKSmin,Hodnota_casPrip,Povoleno_Papirenske, Hodnota_cenaDoOd from CasZS where olozka=@p";
                // The same "a|b" rule as above picks the CasZS row, with 1 as the fallback.
                string[] strZpPalvv = cboZpusobPalVH.SelectedValue.ToString().Split('|');
                if (strZpPalvv.Length == 2)
                    ado.AddParameter("@p", strZpPalvv[0]);
                else
                    ado.AddParameter("@p", 1);

                DataTable dt1 = ado.ReturnDataTable();
                // Rows[0] is read without a row-count check, so a missing CasZS row throws and the
                // catch reports it.
                double pocetKSmin = double.Parse(dt1.Rows[0][0].ToString());

                double casPripFormatu = double.Parse(dt1.Rows[0][1].ToString());
                // bool.Parse accepts only "True" or "False" text in any case; the flag decides
                // below whether a rectangular plate keeps cenaHodPripravaHoraku.
                bool dovoleno = bool.Parse(dt1.Rows[0]["Povoleno_Papirenske"].ToString());
                double cenaDoOd = fce.IsDouble2(dt1.Rows[0]["Hodnota_cenaDoOd"].ToString(), 0);

                // All three rates are scaled by the same product; e.g. a rate of 0.5 with
                // pocetKSmin 2 and casPripFormatu 1.5 becomes 1.5. The scaled rates feed the hole
                // time and every burn time below.
                rychlostPal = rychlostPal * pocetKSmin * casPripFormatu;
                rychlostPalPripHr = rychlostPalPripHr * pocetKSmin * casPripFormatu;
                cenaHodPripravaHoraku = cenaHodPripravaHoraku * pocetKSmin * casPripFormatu;
                double rychlostOtvory = 0;
                // Hole time is cenaHodPripravaHoraku once per hole, plus each hole's circumference
                // (diameter/1000 × π) at the chosen rate, times the hole count and pocetHoraku; a
                // diameter of 20 gives about 0.0628 per hole and burner.
                if (chkPalitOtvory.Checked)
                {
                    double cenaMinuta = rychlostPalPripHr;
                    // This runs before t is divided by 100, so diameter and thickness are compared
                    // in typed units. With t 10 and cenaDoOd 2, a diameter above 20 switches to
                    // rychlostPal; a cenaDoOd of 0 always keeps rychlostPalPripHr.
                    if (cenaDoOd > 0 && double.Parse(txtPrumer.Text) > t * cenaDoOd)
                    {
                        cenaMinuta = rychlostPal;
                    }
                    rychlostOtvory = cenaHodPripravaHoraku * Convert.ToDouble(numPocetOtvoru.Value.ToString("0"));
                    rychlostOtvory = rychlostOtvory + (double.Parse(txtPrumer.Text) / 1000 * Math.PI * cenaMinuta) * Convert.ToDouble(numPocetOtvoru.Value.ToString("0")) * pocetHoraku;
                }

                // From here t, l and sirka hold the typed values divided by 100; the summary
                // multiplies them by 100 again.
                t /= 100;
                l /= 100;
                sirka /= 100;

                if (chkMezikruzi.Checked)
                {
                    // The ring needs l as the inner diameter and sirka as the outer one. If 500 is
                    // typed as length and 300 as width, the values are swapped and the boxes are
                    // rewritten to 300 and 500.
                    if (l > sirka)
                    {
                        double hod = l;
                        l = sirka;
                        sirka = hod;
                        txtPlechyDelka.Text = (l * 100).ToString();
                        txtPlechySirka.Text = (sirka * 100).ToString();
                    }


                    // Areas use diameters divided by a further 10: each flat face is π r² and the
                    // rim is 2π r t.
                    double vnejsiPlocha1 = Math.PI * Math.Pow(sirka / 2 / 10, 2);
                    double vnejsiPlocha2 = 2 * Math.PI * (sirka / 2 / 10) * (t / 10);
                    double delkaOrys = Math.PI * sirka;
                    // A zero inner diameter means a solid disc, so only the outer diameter and
                    // outer circumference are used.
                    if (l == 0)
                    {
                        txtPlechyHmotnost.Text = string.Format("{0:F" + zaokrouhleni + "}", Math.PI * Math.Pow((sirka + odmerovaniSF) / 2, 2) * t * hustota * cenaZakladniMat);
                        double plocha = (vnejsiPlocha1 * 2 + vnejsiPlocha2) * cenaZakladniMat;
                        txtPlechyNatPlocha.Text = string.Format("{0:F" + zaokrouhleni + "}", plocha);
                        txtPlechyCasPaleni.Text = string.Format("{0:F" + zaokrouhleni + "}", (delkaOrys * rychlostPal / 10 * pocetHoraku + cenaHodPripravaHoraku + rychlostOtvory)*cenaZakladniMat);
                        // plocha already includes the piece count, so the blasting time is not
                        // multiplied by it again.
                        txtPlechyCasTryskani.Text = string.Format("{0:F" + zaokrouhleni + "}", plocha * rychlostTryskani);
                        txtPlechyCasBrouseni.Text = string.Format("{0:F" + zaokrouhleni + "}", delkaOrys * rychlostBrousenia / 10*cenaZakladniMat);
                        s = "Mezikruží, počet kusů: " + numPocKs.Value.ToString("0") + ", tloušťka: " + t * 100 + ", vnější průměr: " + sirka * 100 + ", vnitřní průměr: " + l * 100 + ", ";
                    }
                    else
                    {
                        double vnitrniPlocha1 = Math.PI * Math.Pow(l / 2 / 10, 2);
                        double vnitrniPlocha2 = 2 * Math.PI * (l / 2 / 10) * (t / 10);
                        double delkaVnitrek = Math.PI * l;
                        double odferovaniTmp = rychlostPalPripHr;
                        // Both sides are multiplied by 100 so the comparison is in typed units,
                        // which keeps the same ratio. An inner diameter above t·cenaDoOd is burned
                        // at rychlostPal, a smaller one at rychlostPalPripHr.
                        if (cenaDoOd > 0 && l * 100 > t * 100 * cenaDoOd)
                        {
                            odferovaniTmp = rychlostPal;
                        }
                        // The outer circumference always uses rychlostPal; only the inner cut uses
                        // the rate chosen above.
                        double casPalPropal = delkaOrys * rychlostPal / 10 + delkaVnitrek * odferovaniTmp / 10;

                        // The allowance widens the outer diameter and narrows the inner one, so
                        // both add material. Outer 5 and inner 2 with an allowance of 0.05 give
                        // π(2.525² − 0.975²)·t·hustota per piece.
                        txtPlechyHmotnost.Text = string.Format("{0:F" + zaokrouhleni + "}", (Math.PI * Math.Pow((sirka + odmerovaniSF) / 2, 2) * t * hustota - Math.PI * Math.Pow((l - odmerovaniSF) / 2, 2) * t * hustota) * cenaZakladniMat);
                        // The inner face area is subtracted from both flat faces, while the rims
                        // of both edges are added.
                        double plocha = ((vnejsiPlocha1 - vnitrniPlocha1) * 2 + vnejsiPlocha2 + vnitrniPlocha2) * cenaZakladniMat;
                        txtPlechyNatPlocha.Text = string.Format("{0:F" + zaokrouhleni + "}", plocha);
                        txtPlechyCasPaleni.Text = string.Format("{0:F" + zaokrouhleni + "}", ((delkaOrys + delkaVnitrek) * rychlostPal / 10 * pocetHoraku + cenaHodPripravaHoraku + rychlostOtvory) * cenaZakladniMat);
                        txtPlechyCasPaleni.Text = string.Format("{0:F" + zaokrouhleni + "}", (casPalPropal * pocetHoraku + cenaHodPripravaHoraku + rychlostOtvory) * cenaZakladniMat);
                        txtPlechyCasTryskani.Text = string.Format("{0:F" + zaokrouhleni + "}", plocha * rychlostTryskani);
                        txtPlechyCasBrouseni.Text = string.Format("{0:F" + zaokrouhleni + "}", (delkaOrys + delkaVnitrek) * rychlostBrousenia / 10*cenaZakladniMat);
                        s = "Mezikruží prop., počet kusů: " + numPocKs.Value.ToString("0") + ", tloušťka: " + t * 100 + ", vnější průměr: " + sirka * 100 + ", vnitřní průměr: " + l * 100 + ", ";
                    }
                }
                else
                {
                    // Only this plate branch reads dovoleno. A false value drops the fixed term
                    // from the burn time, but rychlostOtvory was already computed with the earlier
                    // value.
                    if (!dovoleno)
                        cenaHodPripravaHoraku = 0;
                    // Plate mass is t × (sirka + allowance) × (l + allowance) × hustota per piece.
                    txtPlechyHmotnost.Text = string.Format("{0:F" + zaokrouhleni + "}", t * (sirka + odmerovaniSF) * (l + odmerovaniSF) * hustota * cenaZakladniMat);
                    // The surface of the t × sirka × l box counts all six faces and is divided by
                    // 100 once more; the allowance is not included.
                    txtPlechyNatPlocha.Text = string.Format("{0:F" + zaokrouhleni + "}", (2 * (t * sirka + sirka * l + t * l)) / 100 * cenaZakladniMat);
                    // The burned length is the perimeter 2(sirka + l) divided by 10, times
                    // pocetHoraku.
                    txtPlechyCasPaleni.Text = string.Format("{0:F" + zaokrouhleni + "}", ((sirka + l) * 2 / 10 * rychlostPal * pocetHoraku + rychlostOtvory + cenaHodPripravaHoraku) * cenaZakladniMat);
                    // This reads back the already formatted area, so blasting uses the rounded
                    // value: an area of 1.2345 shown as "1.23" gives 1.23 × rychlostTryskani.
                    txtPlechyCasTryskani.Text = string.Format("{0:F" + zaokrouhleni + "}", double.Parse(txtPlechyNatPlocha.Text) * rychlostTryskani);
                    txtPlechyCasBrouseni.Text = string.Format("{0:F" + zaokrouhleni + "}", rychlostBrousenia * (sirka + l) * 2 / 10*cenaZakladniMat);
                    s = "Plech, počet kusů: " + numPocKs.Value.ToString("0") + ", tloušťka: " + t * 100 + ", šířka: " + sirka * 100 + ", délka: " + l * 100 + ", ";

                }
                // The summary uses the combo text and the typed hole diameter as shown, and the
                // dimensions multiplied back by 100.
                s = s + "Počet horáků: " + cboPocHoraku.Text + ", ";
                if (chkPalitOtvory.Checked)
                {
                    s = s + "Počet otvorů: " + numPocetOtvoru.Value.ToString("0") + ", průměr: " + txtPrumer.Text + ", ";
                }
                s += "hustota " + hustota + ", ";
                s = s + "obraba: " + cboTryskani.Text + " a ";
                if (chkPropal.Checked)
                    s = s + "s propalem.";
                else
                    s = s + "bez propalu.";
                txtPlechyVysledek.Text = s;

                //uloz data do historie
                ulozHistorii(tabPage1, "profil");
                // Reached only when nothing above threw, right after ulozHistorii has stored
                // tabPage1 under the "profil" key.
                UlozVypDoDb();
            }
            catch (Exception ex)
            {

                // Every failure ends here with only a message. Result boxes filled before the
                // failure keep their new text.
                MessageBox.Show(ex.Message, "Nastala chyba:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Inserts one SaveCalc row for the selected tab, placing that tab's result boxes in the
        /// same five value columns, in order.
        /// </summary>
        private void UlozVypDoDb()
        {
            int tabIndex = tabControl1.SelectedIndex;
            // These lines sit outside the try, so an exception here reaches the caller; in
            // vypocetHmPlechu its catch reports it.
            AdoSQLite ado = new AdoSQLite();
            ado.SetConnStringToSaveDb();
            ado.SetQuery = "Insert into SaveCalc(TabVypCis,Vysledek,Hmotnost,NatPlocha,CPalKt,CTryskKt,CBrouKt,DatPoc,PCName,UserName,UserIn)   Values (@VT,@Vysl,@Hmot,@NatPl,@CPal,@CTry,@CBr,@DatP,@PC,@UName,@UInt)";
            ado.AddParameter("@VT", tabIndex);
            try
            {
                // Only tabs 0 to 2 add @Vysl, @Hmot and the other value parameters. Any other
                // index goes to ExecuteCommand with only @VT and the common parameters.
                switch (tabIndex)
                {
                    case 0:
                        ado.AddParameter("@Vysl", txtPlechyVysledek.Text);
                        // The parameters are built from the formatted texts, so the stored numbers
                        // carry the rounding set by zaokrouhleni.
                        ado.AddParameterAsDouble("@Hmot", txtPlechyHmotnost.Text);
                        ado.AddParameterAsDouble("@NatPl", txtPlechyNatPlocha.Text);
                        ado.AddParameterAsDouble("@CPal", txtPlechyCasPaleni.Text);
                        ado.AddParameterAsDouble("@CTry", txtPlechyCasTryskani.Text);
                        ado.AddParameterAsDouble("@CBr", txtPlechyCasBrouseni.Text);
                        ado.AddParameter("@HDel", DBNull.Value);
                        break;
                    case 1:
                        ado.AddParameter("@Vysl", txtProfilyVysledek.Text);
                        ado.AddParameterAsDouble("@Hmot", txtProfilyHmZaM.Text);
                        // Depending on the radio button, the shared box's value goes to either
                        // @NatPl or @HDel, and the other one is DBNull.
                        if (rbProfHmotnost.Checked)
                        {
                            ado.AddParameterAsDouble("@NatPl", txtProfilyHmotnost_Delka.Text);
                            ado.AddParameter("@HDel", DBNull.Value);
                        }
                        else
                        {
                            ado.AddParameter("@NatPl", DBNull.Value);
                            ado.AddParameterAsDouble("@HDel", txtProfilyHmotnost_Delka.Text);
                        }
                        ado.AddParameterAsDouble("@CPal", txtProfilyNatPlocha.Text);
                        ado.AddParameterAsDouble("@CTry", txtProfilyCasRezani.Text);
                        ado.AddParameterAsDouble("@CBr", txtProfilyCasTryskani.Text);
                        break;
                    case 2:
                        ado.AddParameter("@Vysl", txtProfilyOstVysledek.Text);
                        ado.AddParameterAsDouble("@Hmot", txtProfOstHmZaM.Text);
                        // Same rule as tab 1, driven by rbProfOstHmotnost.
                        if (rbProfOstHmotnost.Checked)
                        {
                            ado.AddParameterAsDouble("@NatPl", txtProfOstHm_delka.Text);
                            ado.AddParameter("@HDel", DBNull.Value);
                        }
                        else
                        {
                            ado.AddParameter("@NatPl", DBNull.Value);
                            ado.AddParameterAsDouble("@HDel", txtProfOstHm_delka.Text);
                        }
                        ado.AddParameterAsDouble("@CPal", txtProfOstNatPlocha.Text);
                        ado.AddParameterAsDouble("@CTry", txtProfOstCasRezani.Text);
                        ado.AddParameterAsDouble("@CBr", txtProfOstCasTrysk.Text);
                        break;
                }

                // Only the date is kept, in yyyy-MM-dd form, so all calculations made on one day
                // share the same DatPoc.
                string now = DateTime.Now.ToString("yyyy-MM-dd");
                ado.AddParameterAsDateTime("@DatP", now);
                ado.AddParameter("@PC", System.Environment.MachineName);
                ado.AddParameter("@UName", System.Environment.UserName);
                ado.AddParameter("@UInt", App.LogonName);
                ado.ExecuteCommand();
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the calculation stays on screen even when the row
                // is not stored.
                new ErrToLog(ex);
            }
        }

        /// <summary>
        /// Saves the given tab's controls under profil at fce.pathToFile, then the shared controls
        /// through ulozHistoriiSpolPrvky.
        /// </summary>
        private void ulozHistorii(TabPage t, string profil)
        {
            tpv.saveAndLoadFrm sav = new tpv.saveAndLoadFrm();
            sav.Path = fce.pathToFile();
            sav.SaveFormControls(this, t, profil, false);
            ulozHistoriiSpolPrvky(profil);
        }

        private void nactiHistori(TabPage t, string profil)
        {
            //beru jenom control co je v danem tabPage
            Control c;
            tpv.saveAndLoadFrm sav = new tpv.saveAndLoadFrm();
            sav.Path = fce.pathToFile();
            // Only direct children of the tab page are cleared; text boxes nested inside panels
            // keep their text. A cleared box that the load does not fill stays empty instead of
            // showing an old result.
            foreach (Control c2 in t.Controls)
            {
                c = c2;
                if (c is TextBox)
                {
                    TextBox tx = (TextBox)c;
                    tx.Text = string.Empty;

                }
            }
            // The shared controls are restored after the tab's own controls, so their saved values
            // are the ones that remain.
            sav.LoadFormControls(this, t, profil, false);
            nactiHistoriiSpolPrvky(profil);
        }

        private void ulozHistoriiSpolPrvky(string profil)
        {
            // The key must match the one in nactiHistoriiSpolPrvky; a form named
            // frmVypoctyHmotnosti with profil "profil" gives SOFTWARE\frmVypoctyHmotnosti\profil\
            // followed by the control name.
            string key = @"SOFTWARE\" + this.Name + "\\" + profil + "\\";
            cXML xml = new cXML();
            // When App_IsUltimate is set, the file goes to a Vypoctyhmotnosti folder under the
            // temp path, which is created if missing; otherwise cXML keeps its own Path.
            if (AppSettings.App_IsUltimate)
            {
                string xmlFile = System.IO.Path.GetTempPath() + "\\Vypoctyhmotnosti";
                if (!Directory.Exists(xmlFile))
                    Directory.CreateDirectory(xmlFile);
                xml.Path = xmlFile;
            }
            xml.WriteValue(key + numPocKs.Name, numPocKs.Value.ToString("0"));
            xml.WriteValue(key + cboHustota.Name, cboHustota.SelectedValue.ToString());
            xml.WriteValue(key + cboTryskani.Name, cboTryskani.SelectedValue.ToString());
            // cboFormat is stored by index while the other combos are stored by value, and the
            // load side reads each one back the same way.
            xml.WriteValue(key + cboFormat.Name, cboFormat.SelectedIndex.ToString());

        }
        private void nactiHistoriiSpolPrvky(string profil)
        {
            string key = @"SOFTWARE\" + this.Name + "\\" + profil + "\\";
            cXML xml = new cXML();
            if (AppSettings.App_IsUltimate)
            {
                string xmlFile = System.IO.Path.GetTempPath() + "\\Vypoctyhmotnosti";
                if (!Directory.Exists(xmlFile))
                    Directory.CreateDirectory(xmlFile);
                xml.Path = xmlFile;
            }
            string x;

            // A null from GetValueFromNod leaves the control unchanged, so a run without saved
            // data keeps the current values.
            x = xml.GetValueFromNod(key + numPocKs.Name);
            if (x != null)
                numPocKs.Value = Convert.ToDecimal(x);
            x = xml.GetValueFromNod(key + cboHustota.Name);
            if (x != null)
                cboHustota.SelectedValue = x;
            x = xml.GetValueFromNod(key + cboTryskani.Name);
            if (x != null)
                cboTryskani.SelectedValue = x;
            x = xml.GetValueFromNod(key + cboFormat.Name);
            if (x != null)
                cboFormat.SelectedIndex = int.Parse(x);
            x = xml.GetValueFromNod(key + cboZpusobPalVH.Name);
            if (x != null)
            {
                cboZpusobPalVH.SelectedValue = x;
                // A saved value that is no longer in the list leaves SelectedValue null, so the
                // first entry is selected instead.
                if (cboZpusobPalVH.SelectedValue == null) cboZpusobPalVH.SelectedIndex = 0;
            }
        }

        #endregion
    }
}
