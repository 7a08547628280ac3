/*
 * Fills the editor's combo boxes from SQLite tables when the form loads. It then either loads an
 * existing grid row into the tab that row belongs to, or prepares a blank entry and selects the
 * requested tab. The bNacist flag stays true until both bindings finish, so
 * ProfileCombo_SelectedIndexChanged runs its sub-profile query only for real selections. On
 * confirm, only the fields of the currently selected tab are validated. The Glass tab's labels and
 * picture follow SecondModeCombo and ThirdModeCombo through UpdateSecondLabels and
 * UpdateSecondPicture.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using tpv;
using System.Data;
using TpvControls;

public partial class EntryEditForm
{
    private void EntryEditForm_Load(object a, EventArgs e)
    {
        // Sets the header once here, because MainTabs_SelectedIndexChanged fires only on a later
        // tab change.
        TabTitleLabel.Text = MainTabs.TabPages[MainTabs.SelectedIndex].Text;

        ThirdModeCombo.Items.Add("Ks");
        ThirdModeCombo.Items.Add("M2");
        // Selecting index 0 runs the designer handler that calls UpdateSecondLabels.
        // SecondModeCombo has no items yet, so its index is -1 and the Ks fallback branch
        // (Nařezání izolace) applies until the combo is bound.
        ThirdModeCombo.SelectedIndex = 0;

        ModeCombo.Items.Add("Ks");
        ModeCombo.Items.Add("M2");
        // Index 0 (Ks) makes the designer handler set MarginLabel to the margin caption.
        ModeCombo.SelectedIndex = 0;

        tpv.AdoSQLite ado = new AdoSQLite();
        ado = new AdoSQLite();
        ado.SetQuery = "SELECT _rowid_, Typ, Poznamka FROM Aluprofi ORDER BY Typ COLLATE czech";
        DataTable dt = ado.ReturnDataTable();

        // bNacist is still true, so any selection change that this binding raises returns early in
        // ProfileCombo_SelectedIndexChanged.
        ProfileCombo.DataSource = dt;
        ProfileCombo.DisplayMember = dt.Columns[1].ToString();
        ProfileCombo.ValueMember = dt.Columns[0].ToString();
        fce.SetComboProfil(ProfileCombo);

        ado = new AdoSQLite();
        ado.SetQuery = "SELECT _rowid_, Nazev FROM AluSklo ORDER BY Nazev COLLATE czech";
        dt = ado.ReturnDataTable();

        // The SecondModeCombo handler has no bNacist guard, so selection changes during this
        // binding refresh the Glass labels and picture right away.
        SecondModeCombo.DataSource = dt;
        SecondModeCombo.DisplayMember = dt.Columns[1].ToString();
        SecondModeCombo.ValueMember = dt.Columns[0].ToString();
        fce.SetComboProfilOst(SecondModeCombo);

        // From here on, each ProfileCombo selection reloads SubProfileCombo and the photo.
        bNacist = false;

        if (dr != null)
        {
            FillFromRow();
        }
        else
        {
            // Called directly so that a new entry gets SubProfileCombo rows for the first profile,
            // since the binding-time events were ignored.
            ProfileCombo_SelectedIndexChanged(null, null);

            // The tag is matched against TabPage.Tag ("Prostý řez", "Zádání detailu", "Pomocný řez"). An unknown tag
            // leaves the first tab selected.
            if (initialTabTag != string.Empty)
                for (int i = 0; i < MainTabs.TabPages.Count; i++)
                    if (MainTabs.TabPages[i].Tag.ToString() == initialTabTag)
                    {
                        MainTabs.SelectedIndex = i;
                        break;
                    }
        }

        // Runs on both paths and needs ProfileCombo to have a selected value.
        LoadProfileImage();
    }

    /// <summary>
    /// Rebinds SubProfileCombo to the Aluprofit rows of the selected profile id, showing column 1
    /// and using _rowid_ as the value. It then refreshes the photo.
    /// </summary>
    private void ProfileCombo_SelectedIndexChanged(object a, EventArgs e)
    {
        if (bNacist) return;

        tpv.AdoSQLite ado = new AdoSQLite();
        ado.SetQuery = "SELECT _rowid_, komp, tlouska, sklo, scriptor, ext FROM Aluprofit WHERE _rowId_value = @pr ORDER BY tlouska COLLATE czech";
        // Requires a selected profile, because SelectedValue is dereferenced here.
        ado.AddParameters["@pr"] = ProfileCombo.SelectedValue.ToString();
        DataTable dt = ado.ReturnDataTable();

        SubProfileCombo.DataSource = dt;
        SubProfileCombo.DisplayMember = dt.Columns[1].ToString();
        SubProfileCombo.ValueMember = dt.Columns[0].ToString();

        LoadProfileImage();
    }

    /// <summary>
    /// Clears the picture, then asks ImageHelper for the Foto column of the Aluprofi row whose id
    /// is the selected profile value. int.Parse requires that value to be numeric.
    /// </summary>
    private void LoadProfileImage()
    {
        ImageHelper ih = new ImageHelper();
        ProfilePictureBox.Image = null;
        ih.LoadImage(ProfilePictureBox, "Aluprofi", "Foto", int.Parse(ProfileCombo.SelectedValue.ToString()));
    }

    private void FillFromRow()
    {
        // Any missing cell or failed parse is logged through ErrToLog. Fields set before the
        // failure keep their new values, and the rest keep their defaults.
        try
        {
            // The Zadání cell holds the Tag of the tab the entry belongs to. That tag decides which
            // cells are read below.
            string zmT = dr.Cells["Zadání"].Value.ToString();
            // Scans the tabs for a matching Tag. If none matches, the current tab stays selected.
            int n = 0;

            while (n < MainTabs.TabPages.Count)
            {
                if (MainTabs.TabPages[n].Tag.ToString() == zmT)
                {
                    MainTabs.SelectedIndex = n;
                    break;
                }
                n++;
            }

            if (zmT == "Prostý řez")
            {
                // col_VypHmDelky is an index into the Ks/M2 items added in Load.
                ModeCombo.SelectedIndex = int.Parse(dr.Cells["col_VypHmDelky"].FormattedValue.ToString());
                ProfileCountUpDown.Value = decimal.Parse(dr.Cells["col_Pocet"].FormattedValue.ToString());
                ProfileCombo.SelectedValue = long.Parse(dr.Cells["col_Profil"].FormattedValue.ToString());
                // Called explicitly because setting an already selected value raises no change
                // event, and SubProfileCombo must hold this profile's rows before col_RozmA can be
                // selected in it.
                ProfileCombo_SelectedIndexChanged(null, null);
                SubProfileCombo.SelectedValue = long.Parse(dr.Cells["col_RozmA"].FormattedValue.ToString());
                ValueTextBox.Text = dr.Cells["col_RozmC"].FormattedValue.ToString();
                NoteTextBox.Text = dr.Cells["col_Poznamka"].FormattedValue.ToString();
            }
            else if (zmT == "Zádání detailu")
            {
                // The Zádání detailu cells map RozmA to SecondTextBox, RozmB to SecondValueTextBox
                // and RozmC to ThirdValueTextBox, the reverse of how ValidateInput reads that tab.
                ThirdModeCombo.SelectedIndex = int.Parse(dr.Cells["col_VypHmDelky"].FormattedValue.ToString());
                SecondModeCombo.SelectedValue = long.Parse(dr.Cells["col_Profil"].FormattedValue.ToString());
                SecondCountUpDown.Value = decimal.Parse(dr.Cells["col_Pocet"].FormattedValue.ToString());
                ThirdModeCombo.SelectedIndex = int.Parse(dr.Cells["col_VypHmDelky"].FormattedValue.ToString());
                SecondTextBox.Text = dr.Cells["col_RozmA"].FormattedValue.ToString();
                SecondValueTextBox.Text = dr.Cells["col_RozmB"].FormattedValue.ToString();
                ThirdValueTextBox.Text = dr.Cells["col_RozmC"].FormattedValue.ToString();
                SecondNoteTextBox.Text = dr.Cells["col_Poznamka"].FormattedValue.ToString();
            }
            else if (zmT == "Pomocný řez")
            {
                ReadingCountUpDown.Value = decimal.Parse(dr.Cells["col_Pocet"].Value.ToString());
                // The TAC cell holds a total for all pieces; dividing by the count gives the
                // per-piece value, e.g. 30 over 3 pieces shows 10. The count's minimum is 1, so it
                // never divides by zero.
                double f = (fce.IsDouble2(dr.Cells["col_TAC"].Value, 0) / (double)ReadingCountUpDown.Value);
                ReadingTextB.Text = f.ToString();
                ReadingTextC.Text = dr.Cells["col_Popis"].FormattedValue.ToString();
                ReadingTextA.Text = dr.Cells["col_Poznamka"].FormattedValue.ToString();
            }

        }
        catch (Exception ex)
        { new ErrToLog(ex, this.Text, true, "Nestačilo pro naplnění pole pro editace."); }

    }

    /// <summary>
    /// PartsListButton also calls this after checking HiddenCheckBox. If validation fails, the form
    /// stays open with error marks. Otherwise it closes with DialogResult.OK.
    /// </summary>
    private void ConfirmButton_Click(object a, EventArgs e)
    {
        if (!ValidateInput()) return;
        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// Clears old marks, then checks only the selected tab. Each failure sets a mark and increments
    /// n, and true is returned only when n is 0. For example, an empty SecondTextBox plus a
    /// rejected ThirdValueTextBox gives n = 2 and keeps the form open.
    /// </summary>
    private bool ValidateInput()
    {
        ErrorMarker.Clear();
        decimal b = 0;
        int n = 0;

        if (MainTabs.SelectedIndex == 0)
        {
            b = ProfileCountUpDown.Value;
            if (!IsNumber(b.ToString()))
            {
                ErrorMarker.SetError(ProfileCountUpDown, "Povinné pole");
                n++;
            }

            // A Cislo of -1 is treated as a rejected entry in this tolerance box.
            if (ValueTextBox.Cislo == -1)
            {
                ErrorMarker.SetError(ValueTextBox, "Chyba v zadání");
                n++;
            }
        }
        else if (MainTabs.SelectedIndex == 1)
        {
            b = SecondCountUpDown.Value;
            if (!IsNumber(b.ToString()))
            {
                ErrorMarker.SetError(SecondCountUpDown, "Povinné pole");
                n++;
            }

            if (!IsNumber(SecondTextBox.Text))
            {
                ErrorMarker.SetError(SecondTextBox, "Chyba v zadání");
                n++;
            }
            // Indices 0 and 1 are the cases where UpdateSecondLabels shows ThirdValueTextBox, so
            // both value boxes are checked. Otherwise only SecondValueTextBox is checked, through
            // Cislo.
            if (SecondModeCombo.SelectedIndex < 2)
            {
                if (!IsNumber(SecondValueTextBox.Text))
                {
                    ErrorMarker.SetError(SecondValueTextBox, "Chyba v zadání");
                    n++;
                }
                if (ThirdValueTextBox.Cislo == -1)
                {
                    ErrorMarker.SetError(ThirdValueTextBox, "Chyba v zadání");
                    n++;
                }
            }
            else
            {
                if (SecondValueTextBox.Cislo == -1)
                {
                    ErrorMarker.SetError(SecondValueTextBox, "Chyba v zadání");
                    n++;
                }
            }
        }
        else if (MainTabs.SelectedIndex == 2)
        {
            // The Atyp tab checks only the count and ReadingTextB. ReadingTextA and ReadingTextC
            // are free text.
            if (!IsNumber(ReadingCountUpDown.Value.ToString()))
            {
                ErrorMarker.SetError(ReadingCountUpDown, "Povinné pole");
                n++;
            }

            if (!IsNumber(ReadingTextB.Text))
            {
                ErrorMarker.SetError(ReadingTextB, "Povinné pole");
                n++;
            }
        }

        if (n == 0) return true;
        else return false;
    }

    private bool IsNumber(string a)
    {
        return fce.IsDouble(a);
    }

    private void RadioOptionOne_CheckedChanged(object a, EventArgs e)
    {
    }

    /// <summary>
    /// Chooses Glass tab captions from two inputs. ThirdModeCombo index 0 (Ks) gives margin
    /// captions, and any other index gives Zdrsnění skla captions. SecondModeCombo's index, 0 to 3
    /// or anything else, picks the purchase caption and whether ThirdValueTextBox shows. For
    /// example, ThirdModeCombo 1 with SecondModeCombo 2 gives Cena 1 m², Zdrsnění skla [Kč], and a
    /// hidden third box.
    /// </summary>
    private void UpdateSecondLabels()
    {
        if (ThirdModeCombo.SelectedIndex == 0 && SecondModeCombo.SelectedIndex == 0)
        {
            SecondPurchaseLabel.Text = "Cena kg:";
            SecondPriceLabel.Text = "Cena 1 m:";
            SecondMarginLabel.Text = "Marže [%*]";
            SecondMarginLabel.Visible = true;
            ThirdValueTextBox.Visible = true;
            // Only the Ks branches change InputTypeTolerance. The M2 branches keep whatever the
            // last Ks branch set.
            SecondValueTextBox.InputTypeTolerance = MyTextBoxTol.TypTolerance.Integer;
        }
        else if (ThirdModeCombo.SelectedIndex == 0 && SecondModeCombo.SelectedIndex == 1)
        {
            SecondPurchaseLabel.Text = "Cena 1 m²:";
            SecondPriceLabel.Text = "Cena 1 m:";
            SecondMarginLabel.Text = "Marže [%*]";
            SecondMarginLabel.Visible = true;
            ThirdValueTextBox.Visible = true;
            SecondValueTextBox.InputTypeTolerance = MyTextBoxTol.TypTolerance.Integer;
        }
        else if (ThirdModeCombo.SelectedIndex == 0 && SecondModeCombo.SelectedIndex == 2)
        {
            SecondPurchaseLabel.Text = "Cena 1 m²:";
            SecondPriceLabel.Text = "Marže [%*]";
            SecondMarginLabel.Visible = false;
            ThirdValueTextBox.Visible = false;
            SecondValueTextBox.InputTypeTolerance = MyTextBoxTol.TypTolerance.Number;
        }
        else if (ThirdModeCombo.SelectedIndex == 0 && SecondModeCombo.SelectedIndex == 3)
        {
            SecondPurchaseLabel.Text = "Cena ks:";
            SecondPriceLabel.Text = "Marže [%*]";
            SecondMarginLabel.Visible = false;
            ThirdValueTextBox.Visible = false;
            SecondValueTextBox.InputTypeTolerance = MyTextBoxTol.TypTolerance.Number;
        }
        else if (ThirdModeCombo.SelectedIndex == 0)
        {
            SecondPurchaseLabel.Text = "Nařezání izolace [Kč]";
            SecondPriceLabel.Text = "Marže [%*]";
            SecondMarginLabel.Visible = false;
            ThirdValueTextBox.Visible = false;
            SecondValueTextBox.InputTypeTolerance = MyTextBoxTol.TypTolerance.Number;
        }
        else if (SecondModeCombo.SelectedIndex == 0)
        {
            SecondPurchaseLabel.Text = "Cena kg:";
            SecondPriceLabel.Text = "Cena 1 m:";
            SecondMarginLabel.Text = "Zdrsnění skla [Kč]";
            SecondMarginLabel.Visible = true;
            ThirdValueTextBox.Visible = true;
        }
        else if (SecondModeCombo.SelectedIndex == 1)
        {
            SecondPurchaseLabel.Text = "Cena 1 m²:";
            SecondPriceLabel.Text = "Cena 1 m:";
            SecondMarginLabel.Text = "Zdrsnění skla [Kč]";
            SecondMarginLabel.Visible = true;
            ThirdValueTextBox.Visible = true;
        }
        else if (SecondModeCombo.SelectedIndex == 2)
        {
            SecondPurchaseLabel.Text = "Cena 1 m²:";
            SecondPriceLabel.Text = "Zdrsnění skla [Kč]";
            SecondMarginLabel.Visible = false;
            ThirdValueTextBox.Visible = false;
        }
        else if (SecondModeCombo.SelectedIndex == 3)
        {
            // This branch and the one after it leave SecondPurchaseLabel with its previous text.
            SecondPriceLabel.Text = "Zdrsnění skla [Kč]";
            SecondMarginLabel.Visible = false;
            ThirdValueTextBox.Visible = false;
        }
        else
        {
            SecondPriceLabel.Text = "Zdrsnění skla [Kč]";
            SecondMarginLabel.Visible = false;
            ThirdValueTextBox.Visible = false;
        }
    }

    /// <summary>
    /// Hides all five variant pictures, then shows one for SecondModeCombo indices 0 to 3. Any
    /// other index, including -1, shows VariantPicture4.
    /// </summary>
    private void UpdateSecondPicture()
    {
        VariantPicture0.Visible = false;
        VariantPicture1.Visible = false;
        VariantPicture2.Visible = false;
        VariantPicture3.Visible = false;
        VariantPicture4.Visible = false;

        if (SecondModeCombo.SelectedIndex == 0) VariantPicture0.Visible = true;
        else if (SecondModeCombo.SelectedIndex == 1) VariantPicture1.Visible = true;
        else if (SecondModeCombo.SelectedIndex == 2) VariantPicture2.Visible = true;
        else if (SecondModeCombo.SelectedIndex == 3) VariantPicture3.Visible = true;
        else VariantPicture4.Visible = true;
    }

    /// <summary>
    /// Keeps the header label in step with the selected tab's text.
    /// </summary>
    private void MainTabs_SelectedIndexChanged(object a, EventArgs e)
    {
        TabTitleLabel.Text = MainTabs.TabPages[MainTabs.SelectedIndex].Text;
    }
}
