/*
 * Calculates the developed length of bent sheet parts on several tabs of the form, exports the
 * active tab's data and picture to XLSX, and toggles maximisation when the empty part of the menu
 * strip is double-clicked. Each calculate handler follows the same order: clear errorProvider1,
 * check every input with fce.IsDouble and mark each failing box, stop if any failed, parse, add
 * the straight lengths to one correction term per bend radius, show the total with two decimals,
 * and call UlozDoHistorie with the tab's Tag. The correction uses the factor k = 0.65 +
 * 0.5·log10(r/s) from the radius r and thickness s. The acute ("ostry") and obtuse ("tupy")
 * handlers can copy their inputs to another tab, select that tab and call its handler. The
 * TextChanged handlers replace a stale result with a "not calculated" message unless
 * bDontRunHandler is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using tpv;
using System.Drawing;

namespace alderel
{
    public partial class frmOhybRozvDelka : Form
    {
        /// <summary>
        /// Exports the selected tab to an XLSX file through ExporToOXML, with a grid from NaplnGrid
        /// and a copy of the picture that matches the tab.
        /// </summary>
        private void toolStripMenuItemExportXlsx_Click(object sender, EventArgs e)
        {
            // In the DEMO licence the export is not run; the modal frmHlaska dialog is shown
            // instead.
            if (AppSettings.App_TypeOfLicence == clsVersion.Verze.DEMO.ToString())
            {
                frmHlaska frm = new frmHlaska();
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                return;
            }

            try
            {
                ExporToOXML exp = new ExporToOXML();

                // The tab's Tag string chooses the picture below, so every tab page needs a
                // non-null Tag or this line throws and the catch logs it.
                string sn = myTabControl1.SelectedTab.Tag.ToString();
                // The export title combines the form caption and the selected tab's caption,
                // joined by " - ".
                exp.Nazev = this.Text + " - " + myTabControl1.TabPages[myTabControl1.SelectedIndex].Text;

                // Passed to ExportDoXlsx with no entries in it.
                Dictionary<string, string> dicCelkem = new Dictionary<string, string>();

                // NaplnGrid supplies the DataGridView whose contents are exported.
                DataGridView D1 = NaplnGrid();

                System.Drawing.Bitmap bmp = null;

                if (sn == "uhel") // ohyb pod uhlem
                {
                    // Of the four pictures on the "uhel" tab, the first visible one in the order
                    // 1, 2, 3 is used, and pictureBox4 is used when none of the first three is
                    // visible.
                    if (pictureBox1.Visible)
                    {
                        // new Bitmap(Image) makes a separate bitmap, so the exporter does not hold
                        // the picture box's own image.
                        bmp = new Bitmap(this.pictureBox1.Image);
                    }
                    else
                    {
                        if (pictureBox2.Visible)
                        {
                            bmp = new Bitmap(this.pictureBox2.Image);
                        }
                        else
                        {
                            if (pictureBox3.Visible)
                            {
                                bmp = new Bitmap(this.pictureBox3.Image);
                            }
                            else
                            {
                                bmp = new Bitmap(this.pictureBox4.Image);
                            }
                        }
                    }
                }
                else
                {
                    if (sn == "hrana") // ohyb na hranu
                    {
                        bmp = new Bitmap(this.pictureBoxZ.Image);
                    }
                    else
                    {
                        if (sn == "vzduch") // ohyb se vzduchem
                        {
                            bmp = new Bitmap(this.pictureBoxU.Image);
                        }
                        else
                        {
                            if (sn == "c") // ohyb c tvar
                            {
                                bmp = new Bitmap(this.pictureBoxC.Image);
                            }
                            else
                            {
                                if (sn == "ostry")
                                {
                                    bmp = new Bitmap(this.pictureBoxO.Image);
                                }
                                else
                                {
                                    // A Tag that matches none of the names leaves bmp null, and
                                    // the export runs without a picture.
                                    if (sn == "tupy")
                                    {
                                        bmp = new Bitmap(this.pictureBoxT.Image);
                                    }
                                }
                            }
                        }
                    }
                }


                exp.picture = bmp;

                // Runs only after the title and picture have been set on exp.
                exp.ExportDoXlsx(dicCelkem, D1);

            }
            catch (Exception ex)
            {
                // Any failure while building or writing the export is passed to ErrToLog together
                // with the form caption, instead of reaching the caller.
                ErrToLog erl = new ErrToLog(ex, this.Text, true, "Oh...");
            }


        }

        /// <summary>
        /// Returns the top-level menu item whose Bounds contain the mouse position converted to the
        /// form's client coordinates, or null when the pointer is over none of them.
        /// </summary>
        private ToolStripMenuItem GetControlUnderMouse()
        {
            foreach (ToolStripMenuItem control in menuStrip1.Items)
            {
                Rectangle rect = control.Bounds;
                if (rect.Contains(this.PointToClient(Control.MousePosition)))
                {
                    return control;
                }
            }
            return null;
        }

        private void menuStrip1_DoubleClick(object sender, EventArgs e)
        {
            ToolStripMenuItem control = GetControlUnderMouse();

            // A double-click on a menu item is left alone; only a double-click on the empty strip
            // changes the window state.
            if (control != null) return;

            // Maximized becomes Normal and Normal becomes Maximized; a minimized window is left as
            // it is.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                return;
            }
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
                return;
            }

        }

        /// <summary>
        /// Edge bend ("hrana"): the total is A + B + C plus one correction for each of the two 90°
        /// bends with radii R1 and R2, plus the optional P.
        /// </summary>
        private void btnZ_Vypocet_Click(object sender, EventArgs e)
        {
            // Errors from the previous run are cleared first, so only the boxes that fail now are
            // marked.
            errorProvider1.Clear();

            // All fields are checked before returning, so the user sees every bad box at once, not
            // only the first.
            int pocetChyb = 0;

            if (!fce.IsDouble(txtZ_S.Text))
            {
                errorProvider1.SetError(txtZ_S, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtZ_A.Text))
            {
                errorProvider1.SetError(txtZ_A, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtZ_B.Text))
            {
                errorProvider1.SetError(txtZ_B, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtZ_C.Text))
            {
                errorProvider1.SetError(txtZ_C, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtZ_R1.Text))
            {
                errorProvider1.SetError(txtZ_R1, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtZ_R2.Text))
            {
                errorProvider1.SetError(txtZ_R2, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            // P is optional: an empty box passes, and any other text must be a number.
            if (txtZ_P.Text != String.Empty) if (!fce.IsDouble(txtZ_P.Text))
                {
                    errorProvider1.SetError(txtZ_P, "Nezadaná nebo nevhodná hodnota!");
                    pocetChyb++;
                }

            if (pocetChyb > 0) return;

            double s = 0;
            double r1 = 0;
            double r2 = 0;
            double b = 0;
            double a = 0;
            double c = 0;
            double p = 0;
            // The bend angle is fixed at 90°, so (180 - ohyb_uhel) / 180 equals 0.5 in both
            // corrections.
            double ohyb_uhel = 90;

            s = Double.Parse(txtZ_S.Text);
            r1 = Double.Parse(txtZ_R1.Text);
            r2 = Double.Parse(txtZ_R2.Text);
            b = Double.Parse(txtZ_B.Text);
            a = Double.Parse(txtZ_A.Text);
            c = Double.Parse(txtZ_C.Text);
            // P is read through fce.IsDouble2 with 0 as the second argument, because an empty P
            // has passed validation and cannot go through Double.Parse.
            p = fce.IsDouble2(txtZ_P.Text, 0);

            // With r1 = 2 and s = 2, r1/s = 1 and log10(1) = 0, so k = 0.65. A zero radius makes
            // Math.Log10 return negative infinity, and the total is then not a finite number.
            double k = 0.65 + 0.5 * Math.Log10(r1 / s);
            double v = 0;
            double l1 = 0;
            double l2 = 0;
            // Example with r1 = 2, s = 2, k = 0.65: π·0.5·(2 + 1·0.65) − 2·(2 + 2) = 4.163 − 8 =
            // −3.837, so each such bend shortens the sum.
            l1 = Math.PI * ((180 - ohyb_uhel) / 180) * (r1 + (s / 2) * k) - 2 * (r1 + s);

            // k is computed again for the second radius, because the factor depends on r/s.
            k = 0.65 + 0.5 * Math.Log10(r2 / s);
            l2 = Math.PI * ((180 - ohyb_uhel) / 180) * (r2 + (s / 2) * k) - 2 * (r2 + s);

            // With A = B = C = 50, P empty and both bends as in the example above: 150 − 3.837 −
            // 3.837 = 142.325, displayed as "142.33".
            v = a + b + c + l1 + l2 + p;

            txtZ_Vysledek.Text = v.ToString("0.00");

            // The result is stored in the history under this tab's Tag.
            UlozDoHistorie("hrana");

        }

        /// <summary>
        /// Air bend ("vzduch"): same validation and formula as the edge bend, but it reads the
        /// txtU_ boxes and writes txtU_Vysledek.
        /// </summary>
        private void btnC_Vypocet_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();

            int pocetChyb = 0;

            if (!fce.IsDouble(txtU_S.Text))
            {
                errorProvider1.SetError(txtU_S, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtU_A.Text))
            {
                errorProvider1.SetError(txtU_A, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtU_B.Text))
            {
                errorProvider1.SetError(txtU_B, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtU_C.Text))
            {
                errorProvider1.SetError(txtU_C, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtU_R1.Text))
            {
                errorProvider1.SetError(txtU_R1, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtU_R2.Text))
            {
                errorProvider1.SetError(txtU_R2, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (txtU_P.Text != String.Empty) if (!fce.IsDouble(txtU_P.Text))
                {
                    errorProvider1.SetError(txtU_P, "Nezadaná nebo nevhodná hodnota!");
                    pocetChyb++;
                }

            if (pocetChyb > 0) return;

            double s = 0;
            double r1 = 0;
            double r2 = 0;
            double b = 0;
            double a = 0;
            double c = 0;
            double p = 0;
            double ohyb_uhel = 90;

            s = Double.Parse(txtU_S.Text);
            r1 = Double.Parse(txtU_R1.Text);
            r2 = Double.Parse(txtU_R2.Text);
            b = Double.Parse(txtU_B.Text);
            a = Double.Parse(txtU_A.Text);
            c = Double.Parse(txtU_C.Text);
            p = fce.IsDouble2(txtU_P.Text, 0);

            // Same correction as for the edge bend: k from r1/s, then π·0.5·(r + s/2·k) − 2·(r +
            // s) for each of the two radii.
            double k = 0.65 + 0.5 * Math.Log10(r1 / s);
            double v = 0;
            double l1 = 0;
            double l2 = 0;
            l1 = Math.PI * ((180 - ohyb_uhel) / 180) * (r1 + (s / 2) * k) - 2 * (r1 + s);

            k = 0.65 + 0.5 * Math.Log10(r2 / s);
            l2 = Math.PI * ((180 - ohyb_uhel) / 180) * (r2 + (s / 2) * k) - 2 * (r2 + s);

            v = a + b + c + l1 + l2 + p;

            txtU_Vysledek.Text = v.ToString("0.00");

            // Stored under "vzduch", which matches the Tag the export uses to pick pictureBoxU.
            UlozDoHistorie("vzduch");
        }

        /// <summary>
        /// C-shape ("c"): five straight lengths A to E and four 90° bends with radii R1 to R4, plus
        /// the optional P.
        /// </summary>
        private void btnC_Vypocet_Click_1(object sender, EventArgs e)
        {
            errorProvider1.Clear();

            int pocetChyb = 0;

            if (!fce.IsDouble(txtC_S.Text))
            {
                errorProvider1.SetError(txtC_S, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtC_A.Text))
            {
                errorProvider1.SetError(txtC_A, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtC_B.Text))
            {
                errorProvider1.SetError(txtC_B, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtC_C.Text))
            {
                errorProvider1.SetError(txtC_C, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtC_D.Text))
            {
                errorProvider1.SetError(txtC_D, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtC_E.Text))
            {
                errorProvider1.SetError(txtC_E, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtC_R1.Text))
            {
                errorProvider1.SetError(txtC_R1, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtC_R2.Text))
            {
                errorProvider1.SetError(txtC_R2, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtC_R3.Text))
            {
                errorProvider1.SetError(txtC_R3, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            if (!fce.IsDouble(txtC_R4.Text))
            {
                errorProvider1.SetError(txtC_R4, "Nezadaná nebo nevhodná hodnota!");
                pocetChyb++;
            }

            // As on the other tabs, an empty P is accepted and a non-empty one must be numeric.
            if (txtC_P.Text != String.Empty) if (!fce.IsDouble(txtC_P.Text))
                {
                    errorProvider1.SetError(txtC_P, "Nezadaná nebo nevhodná hodnota!");
                    pocetChyb++;
                }

            if (pocetChyb > 0) return;

            double s = 0;
            double r1 = 0;
            double r2 = 0;
            double r3 = 0;
            double r4 = 0;
            double b = 0;
            double a = 0;
            double c = 0;
            double d = 0;
            double ee = 0;
            double p = 0;
            double ohyb_uhel = 90;

            s = Double.Parse(txtC_S.Text);
            r1 = Double.Parse(txtC_R1.Text);
            r2 = Double.Parse(txtC_R2.Text);
            r3 = Double.Parse(txtC_R3.Text);
            r4 = Double.Parse(txtC_R4.Text);
            b = Double.Parse(txtC_B.Text);
            a = Double.Parse(txtC_A.Text);
            c = Double.Parse(txtC_C.Text);
            d = Double.Parse(txtC_D.Text);
            ee = Double.Parse(txtC_E.Text);
            p = fce.IsDouble2(txtC_P.Text, 0);

            // The factor kf is recalculated before each of the four bends, because it depends on
            // that bend's radius.
            double kf = 0.65 + 0.5 * Math.Log10(r1 / s);
            double v = 0;
            double l1 = 0;
            double l2 = 0;
            double l3 = 0;
            double l4 = 0;
            l1 = Math.PI * ((180 - ohyb_uhel) / 180) * (r1 + (s / 2) * kf) - 2 * (r1 + s);

            kf = 0.65 + 0.5 * Math.Log10(r2 / s);
            l2 = Math.PI * ((180 - ohyb_uhel) / 180) * (r2 + (s / 2) * kf) - 2 * (r2 + s);

            kf = 0.65 + 0.5 * Math.Log10(r3 / s);
            l3 = Math.PI * ((180 - ohyb_uhel) / 180) * (r3 + (s / 2) * kf) - 2 * (r3 + s);

            kf = 0.65 + 0.5 * Math.Log10(r4 / s);
            l4 = Math.PI * ((180 - ohyb_uhel) / 180) * (r4 + (s / 2) * kf) - 2 * (r4 + s);

            // The total adds all five straight lengths, all four corrections and P; four bends
            // like the example above (r = s = 2) take away about 15.35.
            v = a + b + c + d + ee + l1 + l2 + l3 + l4 + p;

            txtC_Vysledek.Text = v.ToString("0.00");

            // Stored under "c", which matches the Tag the export uses to pick pictureBoxC.
            UlozDoHistorie("c");

        }

        /// <summary>
        /// Once an edge-bend input changes, the shown result no longer matches the inputs and is
        /// replaced by a message; while bDontRunHandler is set the result is kept.
        /// </summary>
        private void txtZ_S_TextChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;
            txtZ_Vysledek.Text = "Výpočet neproběhl!";
        }

        /// <summary>
        /// Resets the air-bend result (txtU_Vysledek) despite the handler's name.
        /// </summary>
        private void txtC_S_TextChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;
            txtU_Vysledek.Text = "Výpočet neproběhl!";
        }

        /// <summary>
        /// Resets the C-shape result.
        /// </summary>
        private void txtC_S_TextChanged_1(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;
            txtC_Vysledek.Text = "Výpočet neproběhl!";
        }

        /// <summary>
        /// Acute bend ("ostry"): the angle must lie in 0–180°. An angle above 90° is handed to the
        /// obtuse tab or refused, and an angle of 0–90° is calculated here.
        /// </summary>
        private void btnO_Vypocet_Click(object sender, EventArgs e)
        {
            // uhel is parsed during validation, because the range checks need it before the other
            // values are parsed.
            double s = 0, r = 0, uhel = 0, b = 0, a = 0, p = 0;

            errorProvider1.Clear();

            int chyba = 0;
            if (!fce.IsDouble(txtO_S.Text))
            {
                errorProvider1.SetError(txtO_S, "Nezadaná nebo nevhodná hodnota!");
                chyba++;
            }

            if (!fce.IsDouble(txtO_R.Text))
            {
                errorProvider1.SetError(txtO_R, "Nezadaná nebo nevhodná hodnota!");
                chyba++;
            }

            if (!fce.IsDouble(txtO_Uhel.Text))
            {
                errorProvider1.SetError(txtO_Uhel, "Nezadaná nebo nevhodná hodnota!");
                chyba++;
            }
            else
            {

                uhel = Double.Parse(txtO_Uhel.Text);

                // Both limits are inclusive, so 0 and 180 pass.
                if (uhel < 0)
                {
                    errorProvider1.SetError(txtO_Uhel, "Hodnota nemůže být menší jak 0°!");
                    chyba++;
                }

                if (uhel > 180)
                {
                    errorProvider1.SetError(txtO_Uhel, "Hodnota nemůže být větší jak 180°!");
                    chyba++;
                }
            }

            if (!fce.IsDouble(txtO_B.Text))
            {
                errorProvider1.SetError(txtO_B, "Nezadaná nebo nevhodná hodnota!");
                chyba++;
            }

            if (!fce.IsDouble(txtO_A.Text))
            {
                errorProvider1.SetError(txtO_A, "Nezadaná nebo nevhodná hodnota!");
                chyba++;
            }

            // An empty P is written back as "0", so the box shows the value used and Double.Parse
            // below succeeds; this value is also copied when the inputs move to another tab.
            if (txtO_P.Text.Length == 0)
            {
                txtO_P.Text = "0";
            }

            if (!fce.IsDouble(txtO_P.Text))
            {
                errorProvider1.SetError(txtO_P, "Nezadaná nebo nevhodná hodnota!");
                chyba++;
            }

            // Only when no field failed does the calculation go on.
            if (chyba > 0) return;


            double l = 0, l1 = 0;

            // Exactly 90° stays on this tab and uses the same formula as the other 90° bends.
            if (uhel != 90)
                if (uhel > 90)
                {
                    // On "Yes" the inputs are copied to the obtuse tab, that tab is selected and
                    // its handler calculates; on "No" the angle box is marked and nothing is
                    // calculated.
                    DialogResult vysledek = MessageBox.Show("Je lepší vypočítat rozvinutou délku u ohybu pod uhlem menší jak 90°. Převést hodnoty do tabulky?", "Oh...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (vysledek == DialogResult.Yes)
                    {
                        txtT_A.Text = txtO_A.Text;
                        txtT_B.Text = txtO_B.Text;
                        txtT_P.Text = txtO_P.Text;
                        txtT_R.Text = txtO_R.Text;
                        txtT_S.Text = txtO_S.Text;
                        txtT_Uhel.Text = txtO_Uhel.Text;
                        // The angle is cleared here after being copied, so this tab no longer
                        // holds an angle it rejects.
                        txtO_Uhel.Text = String.Empty;

                        // The target tab is found by its Tag, not its index; if no tab has this
                        // Tag the selection does not change, but the calculation still runs.
                        string nazevZalozky = "tupy";
                        for (int i = 0; i < myTabControl1.TabPages.Count; i++)
                        {
                            if (myTabControl1.TabPages[i].Tag.ToString() == nazevZalozky)
                            {
                                myTabControl1.SelectedIndex = i;
                                break;
                            }
                        }
                        
                        // The obtuse handler runs with null arguments and sees an angle above 90°,
                        // so it calculates on its own tab and does not send the values back.
                        btnT_Vypocet_Click(null, null);
                        return;
                    }
                    else
                    {
                        errorProvider1.SetError(txtO_Uhel, "Úhel ohybu větší jak 90° není podporován!");
                        return;
                    }
                }

            s = Double.Parse(txtO_S.Text);
            r = Double.Parse(txtO_R.Text);
            b = Double.Parse(txtO_B.Text);
            a = Double.Parse(txtO_A.Text);
            p = Double.Parse(txtO_P.Text);

            // The same radius/thickness factor as for the 90° bends, now with a variable angle.
            double ky = 0.65 + 0.5 * Math.Log10(r / s);

            // Example: angle 60°, r = 2, s = 2, k = 0.65: π·(120/180)·2.65 − 8 = 5.550 − 8 =
            // −2.450, added to A + B.
            if ((uhel <= 90) && (uhel >= 0))
            {
                l = (Math.PI * ((180 - uhel) / 180) * (r + (s / 2) * ky)) - 2 * (r + s);
                l = a + b + l;
            }
            else
            {
                if ((uhel >= 90) && (uhel < 180))
                {
                    l1 = 0.0175 * (r + (s / 2)) * (180 - uhel);
                    l = 2 * (r + s) * Math.Tan(((180 - uhel) / 180 * Math.PI) / 2) - l1 ;
                    if (l > 0) l = l * (-1);

                    l = a + b + l;
                }
                else
                {
                    if (uhel == 180)
                    {
                        l = a + b;
                    }
                }

            }

            // P is added last, after the branch for the angle has produced l.
            l = l + p;

            txtO_Vysledek.Text = l.ToString("0.00");

            // Stored under "ostry", which matches the Tag the export uses to pick pictureBoxO.
            UlozDoHistorie("ostry");

        }

        /// <summary>
        /// Obtuse bend ("tupy"): validation is the same as on the acute tab, but 90° is sent to the
        /// "uhel" tab and angles below 90° to the acute tab. Only angles above 90° up to 180° are
        /// calculated here.
        /// </summary>
        private void btnT_Vypocet_Click(object sender, EventArgs e)
        {
            double s = 0, r = 0, uhel = 0, b = 0, a = 0, p = 0;

            errorProvider1.Clear();

            int chyba = 0;
            if (!fce.IsDouble(txtT_S.Text))
            {
                errorProvider1.SetError(txtT_S, "Nezadaná nebo nevhodná hodnota!");
                chyba++;
            }

            if (!fce.IsDouble(txtT_R.Text))
            {
                errorProvider1.SetError(txtT_R, "Nezadaná nebo nevhodná hodnota!");
                chyba++;
            }

            if (!fce.IsDouble(txtT_Uhel.Text))
            {
                errorProvider1.SetError(txtT_Uhel, "Nezadaná nebo nevhodná hodnota!");
                chyba++;
            }
            else
            {

                uhel = Double.Parse(txtT_Uhel.Text);

                if (uhel < 0)
                {
                    errorProvider1.SetError(txtT_Uhel, "Hodnota nemůže být menší jak 0°!");
                    chyba++;
                }

                if (uhel > 180)
                {
                    errorProvider1.SetError(txtT_Uhel, "Hodnota nemůže být větší jak 180°!");
                    chyba++;
                }
            }

            if (!fce.IsDouble(txtT_B.Text))
            {
                errorProvider1.SetError(txtT_B, "Nezadaná nebo nevhodná hodnota!");
                chyba++;
            }

            if (!fce.IsDouble(txtT_A.Text))
            {
                errorProvider1.SetError(txtT_A, "Nezadaná nebo nevhodná hodnota!");
                chyba++;
            }

            // As on the acute tab, an empty P becomes "0" in the box itself.
            if (txtT_P.Text.Length == 0)
            {
                txtT_P.Text = "0";
            }

            if (!fce.IsDouble(txtT_P.Text))
            {
                errorProvider1.SetError(txtT_P, "Nezadaná nebo nevhodná hodnota!");
                chyba++;
            }

            if (chyba > 0) return;


            double l = 0, l1 = 0;

            // At exactly 90° the user is offered the "uhel" tab: the txtL_ boxes receive the
            // values and btnVypocet_Click calculates them.
            if (uhel == 90)
            {
                DialogResult vysledek = MessageBox.Show("Je lepší vypočítat rozvinutou délku u ohybu na hranu. Převést hodnoty do tabulky?", "Oh...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (vysledek == DialogResult.Yes)
                {
                    txtL_A.Text = txtT_A.Text;
                    txtL_B.Text = txtT_B.Text;
                    txtL_P.Text = txtT_P.Text;
                    txtL_R.Text = txtT_R.Text;
                    txtL_S.Text = txtT_S.Text;
                    txtL_Uhel.Text = txtT_Uhel.Text;
                    // Clearing the angle after copying leaves this tab without a 90° value.
                    txtT_Uhel.Text = String.Empty;

                    string nazevZalozky = "uhel";
                    for (int i = 0; i < myTabControl1.TabPages.Count; i++)
                    {
                        if (myTabControl1.TabPages[i].Tag.ToString() == nazevZalozky)
                        {
                            myTabControl1.SelectedIndex = i;
                            break;
                        }
                    }

                    btnVypocet_Click(null, null);
                    return;

                }
                else
                {
                    errorProvider1.SetError(txtT_Uhel, "Ohyby na 90° nelze provést pod úhlem!");
                    return;
                }
            }
            else
            {
                // Below 90° the values go to the acute tab, whose handler calculates angles of
                // 0–90° itself, so the call does not bounce back here.
                if (uhel < 90)
                {
                    DialogResult vysledek = MessageBox.Show("Je lepší vypočítat rozvinutou délku u ohybu pod uhlem. Převést hodnoty do tabulky?", "Oh...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (vysledek == DialogResult.Yes)
                    {
                        txtO_A.Text = txtT_A.Text;
                        txtO_B.Text = txtT_B.Text;
                        txtO_P.Text = txtT_P.Text;
                        txtO_R.Text = txtT_R.Text;
                        txtO_S.Text = txtT_S.Text;
                        txtO_Uhel.Text = txtT_Uhel.Text;

                        string nazevZalozky = "ostry";
                        for (int i = 0; i < myTabControl1.TabPages.Count; i++)
                        {
                            if (myTabControl1.TabPages[i].Tag.ToString() == nazevZalozky)
                            {
                                myTabControl1.SelectedIndex = i;
                                break;
                            }
                        }

                        // Called with null arguments; the acute handler reads its inputs only from
                        // the text boxes it has just been given.
                        btnO_Vypocet_Click(null, null);
                        return;
                    }
                    else
                    {
                        errorProvider1.SetError(txtT_Uhel, "Ohyby na 90° nelze provést pod úhlem!");
                        return;
                    }
                }
            }

            // Parsing happens only after the two redirect branches, so at this point uhel is above
            // 90 and at most 180.
            s = Double.Parse(txtT_S.Text);
            r = Double.Parse(txtT_R.Text);
            b = Double.Parse(txtT_B.Text);
            a = Double.Parse(txtT_A.Text);
            p = Double.Parse(txtT_P.Text);

            double ky = 0.65 + 0.5 * Math.Log10(r / s);

            if ((uhel <= 90) && (uhel >= 0))
            {
                l = (Math.PI * ((180 - uhel) / 180) * (r + (s / 2) * ky)) - 2 * (r + s);
                l = a + b + l;
            }
            else
            {
                // For 90° < angle < 180°: l1 = 0.0175·(r + s/2)·(180 − angle) and l = 2·(r +
                // s)·tan((180 − angle)·π/180 / 2) − l1.
                if ((uhel >= 90) && (uhel < 180))
                {
                    // Example: angle 120°, r = 2, s = 2: l1 = 0.0175·3·60 = 3.15.
                    l1 = 0.0175 * (r + (s / 2)) * (180 - uhel);
                    // Continuing: tan(30°) = 0.5774, so 2·4·0.5774 − 3.15 = 4.619 − 3.15 = 1.469.
                    l = 2 * (r + s) * Math.Tan(((180 - uhel) / 180 * Math.PI) / 2) - l1;
                    // The correction is forced to be zero or negative, so it never lengthens A +
                    // B; in the example it becomes −1.469, and with A = B = 50 and P = 0 the
                    // result is "98.53".
                    if (l > 0) l = l * (-1);

                    l = a + b + l;
                }
                else
                {
                    // A flat 180° bend adds no correction, so the result is A + B plus P.
                    if (uhel == 180)
                    {
                        l = a + b;
                    }
                }

            }

            // P is added to whichever branch produced l.
            l = l + p;

            txtT_Vysledek.Text = l.ToString("0.00");

            // Stored under "tupy", which matches the Tag the export uses to pick pictureBoxT.
            UlozDoHistorie("tupy");
        }

        /// <summary>
        /// Resets the acute-bend result after an input change, unless bDontRunHandler is set.
        /// </summary>
        private void txtO_S_TextChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;
            txtO_Vysledek.Text = "Výpočet neproběhl!";
        }

        /// <summary>
        /// Resets the obtuse-bend result after an input change, unless bDontRunHandler is set.
        /// </summary>
        private void txtT_S_TextChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;
            txtT_Vysledek.Text = "Výpočet neproběhl!";
        }
    }
}
