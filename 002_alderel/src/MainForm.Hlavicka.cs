/*
 * Fills the header part of the main form: field values come from an XML snapshot, code lists come
 * from SQLite queries through AdoSQLite, and pictures are loaded for the selected codes. Query
 * texts and column names are looked up from StringTable by number. RefreshDependentCombos rebinds
 * a child combo from its parent combo's SelectedValue, and RefreshAllImages refreshes each picture
 * box from its own combo. The refresh and image methods do nothing while isEnabled is true.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using tpv;
using TpvControls;
namespace alderel;

public sealed partial class MainForm : Form
{
    #region HLAVICKA

    /// <summary>
    /// Copies values from the first row of the first table in the XML into the form's controls
    /// whose Name matches a column name.
    /// </summary>
    void LoadFormFromXml(string xml)
    {
        DataSet ds = new DataSet();
        var xmlS = new System.Xml.XmlTextReader(new StringReader(xml));
        ds.ReadXml(xmlS);
        System.Data.DataTable dataSourceTable = ds.Tables[0];
        for (int i = 0; i < dataSourceTable.Columns.Count; i++)
        {
            var colName = dataSourceTable.Columns[i].ColumnName;
            // Controls.Find with true searches nested containers too, so a control inside a panel
            // or tab is still found; if two controls share the name, the first match is used.
            var control = Controls.Find(colName, true).FirstOrDefault();
            // A column with no matching control is skipped, as is any control that is neither
            // MyTextBox nor MyNumericUpDown.
            if (control == null) continue;
            if (control is MyTextBox)
                control.Text = dataSourceTable.Rows[0][colName].ToString();
            else if (control is MyNumericUpDown)
            {
                MyNumericUpDown c = (MyNumericUpDown)control;
                // A cell text that decimal.Parse rejects throws here, and there is no catch in
                // this method.
                c.Value = decimal.Parse(dataSourceTable.Rows[0][colName].ToString());
            }
        }
    }
    /// <summary>
    /// Rebinds CategoryCombo to a material list and selects the entry whose display text equals
    /// nazev.
    /// </summary>
    void SelectCategoryByName(string nazev)
    {//možnost výběru materiálu z material.xml
        AdoSQLite ado = new AdoSQLite();
        try
        {
            // The checkbox picks the source table: the material query also adds Spec_file to the
            // display text, so the same nazev may match under one source and not the other.
            if (CheckBox08.Checked)
                ado.SetQuery = "SELECT CODE_Material, CODE_Material || ' ' || Material || ' ' || Material_EN || ' ' || Spec_file as nazev FROM material ORDER BY nazev ASC;";
            else
                ado.SetQuery = "SELECT CODE_Material || ' ' || Material || ' ' || Material_EN as nazev, CODE_Material FROM mat_doc ORDER BY nazev ASC;";
            CategoryCombo.DataSource = ado.ReturnDataTable();
            CategoryCombo.DisplayMember = "nazev";
            CategoryCombo.ValueMember = "CODE_Material";
            // FindStringExact compares against the DisplayMember text built by the query. On -1
            // the selection is left as data binding set it.
            int i = CategoryCombo.FindStringExact(nazev);
            if (i != -1)
            {
                CategoryCombo.SelectedIndex = i;
            }
        }
        catch (Exception ex)
        {
            // Query or binding failures are logged with the form caption instead of being raised.
            new ErrToLog(ex, this.Text, true, StringTable.GetText(538175672));
        }
    }

    /// <summary>
    /// Passing null refreshes every child combo. Passing a combo refreshes only the block whose
    /// parent has the same Name, because the test compares names and not references.
    /// </summary>
    void RefreshDependentCombos(MyComboBox comboBoxAktivni)
    {
        if (this.isEnabled) { return; }
        AdoSQLite ado = new AdoSQLite();

        if (comboBoxAktivni == null || comboBoxAktivni.Name == ComboBox26.Name)//hlavičková comboBoxa
        {
            ado = new AdoSQLite();
            string XX = string.Empty;//nový řetězec SQL dotazu
            // Only in this case is no parameter added, so the query runs without ComboBox26's
            // value.
            if (ComboBox26.SelectedValue.ToString() == "-505")//pokud je 505-Výkres - kvůli výkresu, není použita záměna hodnot
            {
                XX = StringTable.GetText(538130519);
            }
            else//ostatní norimy
            {
                XX = StringTable.GetText(538130589);
                ado.AddParameter(StringTable.GetText(538132424), ComboBox26.SelectedValue);
            }
            ado.SetQuery = XX;
            DataTable dt = ado.ReturnDataTable();
            //plnit ComboBox24
            ComboBox24.DataSource = dt;
            ComboBox24.DisplayMember = StringTable.GetText(538132444);
            ComboBox24.ValueMember = StringTable.GetText(538179999);
            // Index 0 selects the first row, so the previous child selection is not kept after a
            // refresh.
            ComboBox24.SelectedIndex = 0;
        }

        // ComboBox36 drives two children: this block fills ClassCombo, and a later block fills
        // ComboBox60 with the same query and parameter.
        if (comboBoxAktivni == null || comboBoxAktivni.Name == ComboBox36.Name)//hlavičková comboBoxa
        {
            ado = new AdoSQLite();
            ado.SetQuery = StringTable.GetText(538132451);
            ado.AddParameter(StringTable.GetText(538132424), ComboBox36.SelectedValue);
            DataTable dt = ado.ReturnDataTable();
            //plnit ClassCombo
            ClassCombo.DataSource = dt;
            ClassCombo.DisplayMember = StringTable.GetText(538132444);
            ClassCombo.ValueMember = StringTable.GetText(538179999);
            ClassCombo.SelectedIndex = 0;
        }
        if (comboBoxAktivni == null || comboBoxAktivni.Name == ComboBox40.Name)//hlavičková comboBoxa
        {
            ado = new AdoSQLite();
            ado.SetQuery = StringTable.GetText(538131746);
            ado.AddParameter(StringTable.GetText(538131567), ComboBox40.SelectedValue);
            DataTable dt = ado.ReturnDataTable();
            //plnit ComboBox38
            ComboBox38.DataSource = dt;
            ComboBox38.DisplayMember = StringTable.GetText(538132444);
            ComboBox38.ValueMember = StringTable.GetText(538179999);
            ComboBox38.SelectedIndex = 0;
        }
        if (comboBoxAktivni == null || comboBoxAktivni.Name == AltProfileTypeSelector.Name)//hlavičková comboBoxa
        {
            ado = new AdoSQLite();
            string XX = string.Empty;//nový řetězec SQL dotazu
            // Unlike the ComboBox26 block, the parameter is added for both query choices.
            if (AltProfileTypeSelector.SelectedValue.ToString() == "-505")//pokud je 505-Výkres - kvůli výkresu, není použita záměna hodnot
            {
                XX = StringTable.GetText(538130519);
            }
            else//ostatní norimy
            {
                XX = StringTable.GetText(538131572);
            }
            ado.SetQuery = XX;
            ado.AddParameter(StringTable.GetText(538131567), AltProfileTypeSelector.SelectedValue);
            DataTable dt = ado.ReturnDataTable();
            //plnit AreaCombo
            AreaCombo.DataSource = dt;
            AreaCombo.DisplayMember = StringTable.GetText(538132444);
            AreaCombo.ValueMember = StringTable.GetText(538179999);
            AreaCombo.SelectedIndex = 0;
        }
        if (comboBoxAktivni == null || comboBoxAktivni.Name == ComboBox36.Name)//hlavičková comboBoxa
        {
            ado = new AdoSQLite();
            ado.SetQuery = StringTable.GetText(538132451);
            ado.AddParameter(StringTable.GetText(538132424), ComboBox36.SelectedValue);
            DataTable dt = ado.ReturnDataTable();
            //plnit ComboBox60
            ComboBox60.DataSource = dt;
            ComboBox60.DisplayMember = StringTable.GetText(538132444);
            ComboBox60.ValueMember = StringTable.GetText(538179999);
            ComboBox60.SelectedIndex = 0;
        }
        if (comboBoxAktivni == null || comboBoxAktivni.Name == ComboBox65.Name)//hlavičková comboBoxa
        {
            ado = new AdoSQLite();
            ado.SetQuery = StringTable.GetText(538117036);
            ado.AddParameter(StringTable.GetText(538131567), ComboBox65.SelectedValue);
            DataTable dt = ado.ReturnDataTable();
            //plnit ComboBox68
            ComboBox68.DataSource = dt;
            ComboBox68.DisplayMember = StringTable.GetText(538132444);
            ComboBox68.ValueMember = StringTable.GetText(538179999);
            ComboBox68.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Each picture box is paired with the combo whose selected code names its image. Each call
    /// returns on its own, so one failure does not stop the rest.
    /// </summary>
    void RefreshAllImages()
    {
        LoadComboImage(GroupPicture, ComboBox26);
        LoadComboImage(ModelPicture, ComboBox29);
        LoadComboImage(ColorPicture, ColorCombo);
        LoadComboImage(DepartmentPicture, ComboBox36);
        LoadComboImage(PictureBox31, ComboBox40);
        LoadComboImage(PictureBox32, AltProfileTypeSelector);
        LoadComboImage(PictureBox33, ComboBox62);
        LoadComboImage(MakerPicture, ComboBox65);
    }

    /// <summary>
    /// cb is cast to MyComboBox, so any other type throws InvalidCastException, which the catch
    /// logs.
    /// </summary>
    private void LoadComboImage(PictureBox pb, object cb)
    {
        if (isEnabled) { return; }
        try
        {
            if (((MyComboBox)cb).SelectedValue == null) { return; }
            ImageHelper ih = new ImageHelper();
            // The old image is cleared before loading, so a code that fails to parse or load
            // leaves the box empty instead of showing the previous picture.
            pb.Image = null;
            // SelectedValue must be an integer text. A value such as "-505" parses to -505 and is
            // passed as the image code.
            int code = int.Parse(((MyComboBox)cb).SelectedValue.ToString());
            ih.LoadImage(pb, StringTable.GetText(538116671), StringTable.GetText(538116672), code);
        }
        catch (Exception ex)
        {
            new ErrToLog(ex, false, StringTable.GetText(538175672));
        }
    }

    #endregion
}
