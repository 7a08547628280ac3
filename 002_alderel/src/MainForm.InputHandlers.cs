using System;
using System.Windows.Forms;
namespace alderel;



public sealed partial class MainForm : System.Windows.Forms.Form
{
    private void RecalculateFirstGroup()
    {
        if (isEnabled)
        {
            return;
        }

        TextBox61.Text = "";
        TextBox102.Text = "";
        TextBox96.Text = "";

        if (tpv.fce.IsDouble(TextBox60.Text) && tpv.fce.IsDouble(TextBox56.Text))
        {
            double Zb = double.Parse(NumericUpDown20.Value.ToString("0.####"));
            double aps = tpv.fce.IsDouble2(TextBox59.Text, 0);

            double VC = double.Parse(TextBox56.Text) * 1000d / (double.Parse(TextBox60.Text) * Math.PI);
            TextBox102.Text = VC.ToString("0.####");

            if (tpv.fce.IsDouble(TextBox62.Text))
            {
                double fm = VC * double.Parse(TextBox62.Text);
                TextBox61.Text = fm.ToString("0.###");

                if (tpv.fce.IsDouble(TextBox58.Text))
                {
                    double Mc = double.Parse(TextBox58.Text) * Math.PI * double.Parse(TextBox60.Text) / (1000d * double.Parse(TextBox56.Text) * double.Parse(TextBox62.Text));
                    Mc = Mc * Zb;
                    Mc = Mc * aps;

                    TextBox96.Text = Mc.ToString("0.###");
                }
            }
        }

        UpdateGroupTotal();
    }
    private void RecalculateSecondGroup()
    {
        if (isEnabled)
        {
            return;
        }

        TextBox53.Text = "";
        TextBox101.Text = "";
        TextBox95.Text = "";

        if (tpv.fce.IsDouble(TextBox54.Text) && tpv.fce.IsDouble(TextBox52.Text))
        {
            double Zb = double.Parse(NumericUpDown20.Value.ToString("0.####"));
            double aps = tpv.fce.IsDouble2(TextBox59.Text, 0);

            double VC = double.Parse(TextBox52.Text) * 1000d / (double.Parse(TextBox54.Text) * Math.PI);
            TextBox101.Text = VC.ToString("0.####");

            if (tpv.fce.IsDouble(TextBox51.Text))
            {
                double fm = VC * double.Parse(TextBox51.Text);
                TextBox53.Text = fm.ToString("0.###");

                if (tpv.fce.IsDouble(TextBox55.Text))
                {
                    double Mc = double.Parse(TextBox55.Text) * Math.PI * double.Parse(TextBox54.Text) / (1000d * double.Parse(TextBox52.Text) * double.Parse(TextBox51.Text));
                    Mc = Mc * Zb;
                    Mc = Mc * aps;

                    TextBox95.Text = Mc.ToString("0.###");
                }
            }
        }

        UpdateGroupTotal();
    }
    private void RecalculateThirdGroup()
    {
        if (isEnabled)
        {
            return;
        }

        TextBox126.Text = "";
        TextBox125.Text = "";
        TextBox128.Text = "";

        if (tpv.fce.IsDouble(TextBox127.Text) && tpv.fce.IsDouble(TextBox124.Text))
        {
            double Zb = double.Parse(NumericUpDown20.Value.ToString("0.####"));
            double aps = tpv.fce.IsDouble2(TextBox59.Text, 0);

            double VC = double.Parse(TextBox124.Text) * 1000d / (double.Parse(TextBox127.Text) * Math.PI);
            TextBox125.Text = VC.ToString("0.####");

            if (tpv.fce.IsDouble(TextBox123.Text))
            {
                double fm = VC * double.Parse(TextBox123.Text);
                TextBox126.Text = fm.ToString("0.###");

                if (tpv.fce.IsDouble(TextBox129.Text))
                {
                    double Mc = double.Parse(TextBox129.Text) * Math.PI * double.Parse(TextBox127.Text) / (1000d * double.Parse(TextBox124.Text) * double.Parse(TextBox123.Text));
                    Mc = Mc * Zb;
                    Mc = Mc * aps;

                    TextBox128.Text = Mc.ToString("0.###");
                }
            }
        }

        UpdateGroupTotal();
    }
    private void UpdateGroupTotal()
    {
        double dpb = 0;
        double dpp = 0;
        double dsp = 0;

        if (tpv.fce.IsDouble(TextBox96.Text))
            dpb = double.Parse(TextBox96.Text);
        if (tpv.fce.IsDouble(TextBox95.Text))
            dpp = double.Parse(TextBox95.Text);
        if (tpv.fce.IsDouble(TextBox128.Text))
            dsp = double.Parse(TextBox128.Text);

        TextBox57.Text = (dpb + dpp + dsp).ToString("0.###");
    }

    private void OnFirstGroupInputChanged(object sender, EventArgs e)
    {
        RecalculateFirstGroup();
    }
    private void OnFirstGroupSettingChanged(object sender, EventArgs e)
    {
        RecalculateFirstGroup();
    }
    private void OnSecondGroupInputChanged(object sender, EventArgs e)
    {
        RecalculateSecondGroup();
    }
    private void OnSecondGroupSettingChanged(object sender, EventArgs e)
    {
        RecalculateSecondGroup();
    }

    private void RecalculateWideGroup()
    {
        if (isEnabled)
        {
            return;
        }

        TextBox104.Text = "";
        TextBox73.Text = "";
        TextBox98.Text = "";

        if (tpv.fce.IsDouble(TextBox72.Text) && tpv.fce.IsDouble(TextBox68.Text))
        {
            double Zb = double.Parse(NumericUpDown21.Value.ToString("0.####"));
            double apcp = tpv.fce.IsDouble2(TextBox71.Text, 0);
            double apscp = double.Parse(NumericUpDown25.Value.ToString("0.####"));

            double VC = double.Parse(TextBox68.Text) * 1000d / (double.Parse(TextBox72.Text) * Math.PI);
            TextBox104.Text = VC.ToString("0.####");

            if (tpv.fce.IsDouble(TextBox74.Text))
            {
                double fm = VC * double.Parse(TextBox74.Text) * double.Parse(NumericUpDown24.Value.ToString("0.####"));
                TextBox73.Text = fm.ToString("0.###");

                if (tpv.fce.IsDouble(TextBox70.Text))
                {
                    double Mc = double.Parse(TextBox70.Text) / (VC * double.Parse(TextBox74.Text) * double.Parse(NumericUpDown24.Value.ToString("0.####")));
                    Mc = Mc * Zb;
                    Mc = Mc * apscp;
                    Mc = Mc * apcp;

                    TextBox98.Text = Mc.ToString("0.###");
                }
            }
        }

        UpdateNarrowGroupTotal();
    }
    private void RecalculateNarrowGroup()
    {
        if (isEnabled)
        {
            return;
        }

        TextBox103.Text = "";
        TextBox65.Text = "";
        TextBox97.Text = "";

        if (tpv.fce.IsDouble(TextBox66.Text) && tpv.fce.IsDouble(TextBox64.Text))
        {
            double Zb = double.Parse(NumericUpDown21.Value.ToString("0.####"));
            double apcp = tpv.fce.IsDouble2(TextBox71.Text, 0);
            double apscp = double.Parse(NumericUpDown23.Value.ToString("0.####"));

            double VC = double.Parse(TextBox64.Text) * 1000d / (double.Parse(TextBox66.Text) * Math.PI);
            TextBox103.Text = VC.ToString("0.####");

            if (tpv.fce.IsDouble(TextBox63.Text))
            {
                double fm = VC * double.Parse(TextBox63.Text) * double.Parse(NumericUpDown22.Value.ToString("0.####"));
                TextBox65.Text = fm.ToString("0.###");

                if (tpv.fce.IsDouble(TextBox67.Text))
                {
                    double Mc = double.Parse(TextBox67.Text) / (VC * double.Parse(TextBox63.Text) * double.Parse(NumericUpDown22.Value.ToString("0.####")));
                    Mc = Mc * Zb;
                    Mc = Mc * apscp;
                    Mc = Mc * apcp;

                    TextBox97.Text = Mc.ToString("0.###");
                }
            }
        }

        UpdateNarrowGroupTotal();
    }
    private void UpdateNarrowGroupTotal()
    {
        double dpv = 0;
        double dp = 0;

        if (tpv.fce.IsDouble(TextBox98.Text))
            dpv = double.Parse(TextBox98.Text);
        if (tpv.fce.IsDouble(TextBox97.Text))
            dp = double.Parse(TextBox97.Text);

        TextBox69.Text = (dpv + dp).ToString("0.###");
    }

    private void OnWideGroupInputChanged(object sender, EventArgs e)
    {
        RecalculateWideGroup();
        RecalculateNarrowGroup();
    }
    private void OnWideGroupFirstChanged(object sender, EventArgs e)
    {
        RecalculateWideGroup();
    }
    private void OnWideGroupSecondChanged(object sender, EventArgs e)
    {
        RecalculateWideGroup();
    }
    private void OnWideGroupThirdChanged(object sender, EventArgs e)
    {
        RecalculateWideGroup();
    }
    private void OnWideGroupFourthChanged(object sender, EventArgs e)
    {
        RecalculateWideGroup();
    }
    private void OnNarrowGroupFirstChanged(object sender, EventArgs e)
    {
        RecalculateNarrowGroup();
    }
    private void OnNarrowGroupSecondChanged(object sender, EventArgs e)
    {
        RecalculateNarrowGroup();
    }

    private void OnSelectRowFromGridClick(object sender, EventArgs e)
    {
        RowPickerForm f = new RowPickerForm(ContextId);
        f.ShowInTaskbar = false;

        DialogResult r = f.ShowDialog();

        if (r == DialogResult.OK)
        {
            int ri = tpv.fce.SelectedRow(f.RowsGrid);
            if (ri != -1)
            {
                ComboBox47.SelectedValue = f.RowsGrid["IT", ri].FormattedValue.ToString();
            }
        }
    }
    private void OnAddAdditivesClick(object sender, EventArgs e)
    {
        double dpl = 0;
        double dpp = 0;

        if (tpv.fce.IsDouble(TextBoxTol03.Text))
            dpl = double.Parse(TextBoxTol03.Text);
        else if (TextBoxTol03.Cislo != -1)
            dpl = TextBoxTol03.Cislo;

        if (tpv.fce.IsDouble(TextBox110.Text))
            dpp = double.Parse(TextBox110.Text);

        alderel.frm_Brouseni_Pridavky f = new alderel.frm_Brouseni_Pridavky(true, ContextId, dpl, dpp);
        f.StartPosition = FormStartPosition.CenterParent;
        DialogResult r = f.ShowDialog();

        if (r == DialogResult.OK)
        {
            if (ContextId == 13)
                TextBox111.Text = f.txt_H_A.Text;
            else
                TextBox111.Text = f.txt_D_a.Text;
        }
    }
    private void OnAddAdditivesSecondClick(object sender, EventArgs e)
    {
        double dpl = 0;
        double dpp = 0;

        if (tpv.fce.IsDouble(TextBoxTol04.Text))
            dpl = double.Parse(TextBoxTol04.Text);
        else if (TextBoxTol04.Cislo != -1)
            dpl = TextBoxTol04.Cislo;

        if (tpv.fce.IsDouble(TextBox113.Text))
            dpp = double.Parse(TextBox113.Text);

        alderel.frm_Brouseni_Pridavky f = new alderel.frm_Brouseni_Pridavky(true, ContextId, dpl, dpp);
        f.StartPosition = FormStartPosition.CenterParent;
        DialogResult r = f.ShowDialog();

        if (r == DialogResult.OK)
        {
            TextBox114.Text = f.txt_H_A.Text;
        }
    }
    private void OnSelectSecondRowFromGridClick(object sender, EventArgs e)
    {
        RowPickerForm f = new RowPickerForm(ContextId);
        f.ShowInTaskbar = false;

        DialogResult r = f.ShowDialog();

        if (r == DialogResult.OK)
        {
            int ri = tpv.fce.SelectedRow(f.RowsGrid);
            if (ri != -1)
            {
                ComboBox50.SelectedValue = f.RowsGrid["IT", ri].FormattedValue.ToString();
            }
        }
    }
    private void OnToleranceClick(object sender, EventArgs e)
    {
        double d = 0;

        if (tpv.fce.IsDouble(TextBoxTol03.Text))
            d = double.Parse(TextBoxTol03.Text);

        Tolerance.frm_ToleranceIT f = new Tolerance.frm_ToleranceIT(d);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
    }
    private void OnSecondToleranceClick(object sender, EventArgs e)
    {
        double d = 0;
        if (tpv.fce.IsDouble(TextBoxTol04.Text))
            d = double.Parse(TextBoxTol04.Text);

        Tolerance.frm_ToleranceIT f = new Tolerance.frm_ToleranceIT(d);
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
    }
    private void OnOpenToleranceClick(object sender, EventArgs e)
    {
        Tolerance.frm_ToleranceIT f = new Tolerance.frm_ToleranceIT();
        f.StartPosition = FormStartPosition.CenterParent;
        f.ShowDialog();
    }
    private void OnShowImageClick(object sender, EventArgs e)
    {
        if (PictureBox16.Image != null)
        {
            tpv.frmImage fs = new tpv.frmImage(PictureBox16.Image);
            fs.StartPosition = FormStartPosition.CenterParent;
            fs.ShowDialog();
        }
    }

    private void OnToggleImageVisibilityChanged(object sender, EventArgs e)
    {
        PictureBox02.Visible = RadioButton12.Checked;
        PictureBox24.Visible = !RadioButton12.Checked;
    }
    private void OnRecalculateThirdGroupClick(object sender, EventArgs e)
    {
        RecalculateThirdGroup();
    }
    private void OnSaveTemplateClick(object sender, EventArgs e)
    {
        tpv.frmUlozitSablonu f = new tpv.frmUlozitSablonu(ContextId);
        f.StartPosition = FormStartPosition.CenterParent;

        DialogResult r = f.ShowDialog();

        if (r == DialogResult.OK)
        {
            tpv.cXMLforTemplates cx = new tpv.cXMLforTemplates();
            string xml = cx.GetXML(this, TabControl01.SelectedIndex, f.chkOnlyCombo.Checked);

            tpv.AdoSQLite db = new tpv.AdoSQLite();

            string s = "INSERT INTO Sablony (name, Data, id_Typ, ModifiedBy, ModifiedDesktop, ModifiedLogonName, Modified_EntryPoint_ApLogonName) VALUES (@templates_Name, @templates_XML, @templates_ModelType, @templates_Created, @templates_Host, @templates_User, @templates_LogonUser);";

            if (f.chkSetDefault.Checked)
            {
                s += "UPDATE Sablony SET poradi = poradi + 1 WHERE id_Typ=@templates_ModelType AND id<>last_insert_rowid();";
            }

            s += "SELECT last_insert_rowid()";

            db.SetQuery = s;
            db.AddParameter("@templates_Name", f.txtNazev.Text);
            db.AddParameterAsBoolean("@templates_OnlyComboBoxes", f.chkOnlyCombo.Checked.ToString());
            db.AddParameterAsBoolean("@templates_SetDefault", f.chkSetDefault.Checked.ToString());
            db.AddParameter("@templates_ModelType", ContextId);
            db.AddParameter("@templates_XML", xml);
            db.AddParameter("@templates_Created", DateTime.Now);
            db.AddParameter("@templates_Host", Environment.MachineName);
            db.AddParameter("@templates_User", Environment.UserName);
            db.AddParameter("@templates_LogonUser", tpv.App.LogonName);

            db.ExecuteCommand();

            db = new tpv.AdoSQLite();
            db.SetQuery = "SELECT Count(id) FROM Sablony";
            int pocet = db.ReturnIntOneValue();

            Flag01 = true;

            ReloadEntries(false);

            ComboBox59.SelectedValue = pocet;

            Flag01 = false;
        }
    }
    private void OnOpenTemplatesClick(object sender, EventArgs e)
    {
        tpv.frmSablony f = new tpv.frmSablony(ContextId);
        f.StartPosition = FormStartPosition.CenterParent;

        f.ShowDialog();

        ReloadEntries(true);
    }

    private void OnSelectFirstMaterialClick(object sender, EventArgs e)
    {
        RecordPickerForm f = new RecordPickerForm(ContextId, int.Parse(ComboBox62.SelectedValue.ToString()), 1);
        f.ShowInTaskbar = false;

        DialogResult r = f.ShowDialog();

        if (r == DialogResult.OK)
        {
            int ri = tpv.fce.SelectedRow(f.ItemsGrid);
            if (ri != -1)
            {
                ComboBox62.SelectedValue = f.ItemComboBox.SelectedValue;
                ComboBox60.SelectedValue = f.ItemsGrid["PMC", ri].FormattedValue.ToString();
            }
        }
    }
    private void OnSelectSecondMaterialClick(object sender, EventArgs e)
    {
        RecordPickerForm f = new RecordPickerForm(ContextId, int.Parse(ComboBox65.SelectedValue.ToString()), 5);
        f.ShowInTaskbar = false;

        DialogResult r = f.ShowDialog();

        if (r == DialogResult.OK)
        {
            int ri = tpv.fce.SelectedRow(f.ItemsGrid);
            if (ri != -1)
            {
                ComboBox65.SelectedValue = f.ItemComboBox.SelectedValue;
                ComboBox68.SelectedValue = f.ItemsGrid["PMC", ri].FormattedValue.ToString();
            }
        }
    }
    private void OnToggleSecondImageVisibilityChanged(object sender, EventArgs e)
    {
        PictureBox17.Visible = RadioButton08.Checked;
        PictureBox18.Visible = !RadioButton08.Checked;
    }
    private void OnMachinabilityFirstClick(object sender, EventArgs e)
    {
        ShowMachinabilityDialog(1, ComboBox04);
    }
    private void ShowMachinabilityDialog(int type, ComboBox target)
    {
        Obrobitelnost.frmObrobitelnost f = new Obrobitelnost.frmObrobitelnost(type, true);
        f.StartPosition = FormStartPosition.CenterParent;

        DialogResult r = f.ShowDialog();

        if (r == DialogResult.OK)
        {
            target.SelectedValue = f.NactiId();
        }
    }
    private void OnMachinabilitySecondClick(object sender, EventArgs e)
    {
        ShowMachinabilityDialog(1, ComboBox07);
    }
    private void OnMachinabilityThirdClick(object sender, EventArgs e)
    {
        ShowMachinabilityDialog(1, ComboBox69);
    }
    private void OnMachinabilityFourthClick(object sender, EventArgs e)
    {
        ShowMachinabilityDialog(2, ComboBox02);
    }
    private void OnMachinabilityFifthClick(object sender, EventArgs e)
    {
        ShowMachinabilityDialog(1, ComboBox14);
    }
    private void OnMachinabilitySixthClick(object sender, EventArgs e)
    {
        ShowMachinabilityDialog(1, ComboBox15);
    }
    private void OnMachinabilitySeventhClick(object sender, EventArgs e)
    {
        ShowMachinabilityDialog(2, ComboBox28);
    }
    private void OnMachinabilityEighthClick(object sender, EventArgs e)
    {
        ShowMachinabilityDialog(2, ComboBox31);
    }
    private void OnMachinabilityNinthClick(object sender, EventArgs e)
    {
        ShowMachinabilityDialog(2, ComboBox64);
    }

    private void OnMaterialTypeChanged(object sender, EventArgs e)
    {
        int si = ComboBox67.SelectedIndex;

        if (si == 0 || si == 1)
        {
            Label227.Text = "KCR 010 PA";
            Label228.Text = "KC3220 PM";
        }
        else if (si == 2 | si == 3)
        {
            Label227.Text = "MMR 030 PA";
            Label228.Text = "MMR 030 PM";
        }
        else if (si == 4 | si == 5)
        {
            Label227.Text = "KC70M PA";
            Label228.Text = "KC9140T_PM";
        }

        switch (si)
        {
            case 0:
            case 3:
            case 5:
                PictureBox25.Image = ImageResources.ResourceBitmap19();
                break;
            default:
                PictureBox25.Image = ImageResources.ResourceBitmap18();
                break;
        }
    }
    private void OnFirstComboChanged(object sender, EventArgs e)
    {
        RefreshDependentCombos((TpvControls.MyComboBox)sender);
        LoadComboImage(MakerPicture, sender);
    }
    private void OnSecondComboChanged(object sender, EventArgs e)
    {
        RefreshDependentCombos((TpvControls.MyComboBox)sender);
        LoadComboImage(DepartmentPicture, sender);
    }
    private void OnThirdComboChanged(object sender, EventArgs e)
    {
        RefreshDependentCombos((TpvControls.MyComboBox)sender);
        LoadComboImage(PictureBox31, sender);
    }

    private void OnSelectedValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (ComboBox43.SelectedValue != null)
            {
                GroupBoxMod09.Visible = (ComboBox43.SelectedValue.ToString() == "S");
            }
        }
        catch (Exception ex)
        {
            new tpv.ErrToLog(ex, false, "alderel->frmModelDPSP_p2->cmbBPC_SelectedIndexChanged()" );
        }
    }
}
