/*
 * Computes weight or length, natural surface area, cutting time and blasting time for a batch of
 * profile pieces, then writes the results and a text summary into the form. The single method
 * reads its constants from several SQLite tables keyed by the selected combo box values, derives
 * the weight per metre and the kerf, and computes the main figure in one of two modes. It then
 * fills the output text boxes and saves history and the calculation through UlozHistoriiZFrm and
 * UlozVypDoDb.
 */
#region Using directives
using System;
using System.Data;
using System.Windows.Forms;
using NCalc;
using TpvControls;
using tpv;
#endregion
namespace VypoctyHmotnosti
{
    public partial class frmVypoctyHmotnosti : Form
    {
        #region UserMethods
        /// <summary>
        /// Any parse failure, empty result table or lookup failure jumps to the catch block, so no
        /// output is saved for that run.
        /// </summary>
        void vypocetHmProfily()
        {
            try
            {
                String a = String.Empty;
                var con = new AdoSQLite();
                con.SetQuery = "select m1, m2, m3, formatHmotnosti, vysavitOstamene, pripustnyPodMaterial from pila where id_pila = :id_pila";
                con.AddParameter(":id_pila", cboPila.SelectedValue);
                DataTable dt = con.ReturnDataTable();
                // Only the first row is read, so the query must return at least one row, or
                // indexing throws.
                double m1 = Double.Parse(dt.Rows[0][0].ToString());
                double m2 = Double.Parse(dt.Rows[0][1].ToString());
                double m3 = Double.Parse(dt.Rows[0][2].ToString());
                string format1 = fce.NullSafeToString(dt.Rows[0]["formatHmotnosti"].ToString());
                con = new AdoSQLite();
                con.SetQuery = "select n from obrabenyMaterial where idObrabenyMaterial = :idObrabenyMaterial";
                con.AddParameter(":idObrabenyMaterial", cboObrob.SelectedValue);
                
                double n = Double.Parse(con.ReturnOneValue());
                double A = Double.Parse(txtProfilyDelka.Text);
                // The piece count is formatted with no decimals and parsed back, so a fractional
                // count becomes a whole number.
                var pkc = System.Convert.ToDouble(numPocKs.Value.ToString("F0"));

                double ro = 0;
                con = new AdoSQLite();
                con.SetQuery = "SELECT hustota FROM hustotaMaterialu WHERE idObrabenyMaterial = :idHustota;";
                con.AddParameter(":idHustota", cboHustota.SelectedValue);
                ro = double.Parse(con.ReturnOneValue());

                double tr = 0;
                con = new AdoSQLite();
                con.SetQuery = "SELECT koeficient FROM tryskani WHERE idTryskani = :idTryskani;";
                con.AddParameter(":idTryskani", cboTryskani.SelectedValue);
                tr = double.Parse(con.ReturnOneValue());
                #region konstanty podle tloustky materialu
                double PLECHpr = 0;
                con = new AdoSQLite();
                con.SetQuery = "SELECT KmCas, material, prorez, casRezani from profilRozmer where idProfilRozmer = :idProfilRozmer";
                con.AddParameters[":idProfilRozmer"] = cboProfilRozmer.SelectedValue;

                DataTable dtPl = con.ReturnDataTable();
                // The stored value is scaled by the chosen density against 7.85. For example, 7.85
                // with a density of 2.7 gives 2.7.
                double KmCas = System.Convert.ToDouble(dtPl.Rows[0][0].ToString()) / 7.85 * ro;
                // The kerf stays 0 unless the checkbox is ticked, so later subtractions have no
                // effect then.
                if (chkProrez.Checked)
                    PLECHpr = System.Convert.ToDouble(dtPl.Rows[0][2].ToString());

                #endregion


                con = new AdoSQLite();
                con.SetQuery = "select simpleFormat from uzivatel where id_Uzivatel = :uzivatelid";
                con.AddParameter(":uzivatelid", cboFormat.SelectedValue);
                string format2 = con.ReturnOneValue();

                // format2 is the current user's number format and is used for every displayed
                // value.
                txtProfilyHmZaM.Text = KmCas.ToString(format2);



                if (rbProfDelka.Checked)
                {
                    // In this mode A is read as a weight and turned into millimetres. For example,
                    // 5.4 / 2.7 * 1000 gives 2000.
                    A = A / KmCas * 1000;
                    txtProfilyHmotnost_Delka.Text = ((A - PLECHpr) * pkc).ToString(format2);
                    a = "Délka pro " + numPocKs.Value.ToString("F0") + " ks " + cboProfil.Text + " " + cboProfilRozmer.Text + ", délka: " + (A - PLECHpr).ToString(format2) + " mm\r\n";
                }
                else
                {
                    // In this mode A is a length in mm, and the kerf is added before weighing. For
                    // example, 1000 + 3 with KmCas 2.7 and 2 pieces gives 2.7 * 1003 / 1000 * 2 =
                    // 5.4162.
                    A += PLECHpr;
                    txtProfilyHmotnost_Delka.Text = (KmCas * A / 1000 * pkc).ToString(format2);
                    a = "Hmotnost pro " + numPocKs.Value.ToString("F0") + " ks " + cboProfil.Text + " " + cboProfilRozmer.Text + ", délka: " + (A - PLECHpr).ToString(format2) + "\r\n";
                }

                double natPlocha = System.Convert.ToDouble(dtPl.Rows[0][1].ToString());
                double casRezani = System.Convert.ToDouble(dtPl.Rows[0][3].ToString());
                if (string.IsNullOrEmpty(format1))
                {
                    // The factor never drops below 1. For A = 1003 it is 0.072 * ln(1003) + 0.58 ≈
                    // 1.078, while for A = 100 it would be about 0.91 and is raised to 1.
                    casRezani = casRezani * Math.Max(1, 0.072 * Math.Log(A) + 0.58);
                }
                else
                {
                    // A custom expression replaces the log formula. The parameters delka and A are
                    // set only when their names occur in the text.
                    var ek = new NCalc.Expression(format1);
                    if (format1.Contains("delka"))
                        ek.Parameters["delka"] = casRezani;
                    if (format1.Contains("A"))
                        ek.Parameters["A"] = A;
                    var el = ek.Evaluate();
                    casRezani = (double)el;
                }

                // The per-metre area is applied to the length without the kerf, per piece, times
                // the count.
                natPlocha = natPlocha * (A - PLECHpr) / 1000 * pkc;
                txtProfilyNatPlocha.Text = natPlocha.ToString(format2);

                // The cutting time multiplies all three saw constants, the material factor and the
                // piece count.
                txtProfilyCasRezani.Text = (casRezani * m1 * n * m2 * m3 * pkc).ToString(format2);

                txtProfilyCasTryskani.Text = (natPlocha * tr).ToString(format2);

                a = a + "ČM: " + m1 + "\r\nOP: " + n + "\r\n";
                a = a + "RM: " + ro + " g/cm3\r\n";
                a = a + "Tryskání: " + cboTryskani.Text + "\r\n";
                if (chkProrez.Checked)
                    a += "--Proøíznuto--";
                else
                    a += "--Nepro-øíznuto--";
                txtProfilyVysledek.Text = a;
                // Both saves run only after every output field has been filled.
                UlozHistoriiZFrm();
                UlozVypDoDb();
            }
            catch (Exception ex){
                MessageBox.Show(ex.Message, "Chyba ve funkci výpoètu profilù", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } 
        }


        #endregion
    }
}
