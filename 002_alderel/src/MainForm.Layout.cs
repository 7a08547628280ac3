using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TpvControls;
using tpv;
namespace alderel;

/// <summary>
/// The designer part of the entry dialog, which the first commit does not hold. Each operation has
/// its tab, tagged with the operation id that frmTrObro4.Zadani and LoadSelectedRecord compare;
/// its inputs are the controls those read, captioned by their names (the captions of the original
/// designer are not in the first commit), and its buttons open the pickers.
/// </summary>
public sealed partial class MainForm : Form
{
    /// <summary>The note boxes of the tabs 538163160 and 538161212.</summary>
    internal MyTextBox SecondNoteTextBox, ThirdNoteTextBox;
    /// <summary>The dimensions of each tab that the calculation reads as numbers; the first one is required.</summary>
    private readonly Dictionary<TabPage, Control[]> rozmery = new Dictionary<TabPage, Control[]>();

    private void InitializeComponent()
    {
        // Every control field gets its control, named like the field.
        foreach (FieldInfo f in typeof(MainForm).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            if (typeof(Component).IsAssignableFrom(f.FieldType) && f.GetValue(this) == null)
            {
                object o = Activator.CreateInstance(f.FieldType);
                if (o is Control c) c.Name = f.Name;
                f.SetValue(this, o);
            }
        ComponentContainer = new Container();
        IconImages.Images.AddRange(new Image[] { new Bitmap(16, 16), new Bitmap(16, 16), new Bitmap(16, 16), new Bitmap(16, 16) });
        ValidationErrors.ContainerControl = this;
        SuspendLayout();
        Zalozka(TabPage01, 538161793, new Control[] { TextBox37 }, TextBox38, TextBox37, TextBox36);
        Zalozka(TabPage02, 538160907, null, NumericUpDown02, ComboBox03, TextBox75, Tlacitko(Button06, "Obrázek", OnShowImageClick), PictureBox16);
        Zalozka(TabPage03, 538161816, new Control[] { TextBox03, TextBoxTol02, TextBox02 }, NumericUpDown03, ComboBox04, Tlacitko(Button07, "Obrobitelnost", OnMachinabilityFirstClick),
            TextBox03, TextBoxTol02, TextBox02, ComboBox05, Tlacitko(Button09, "Výběr", PickGroup1Item), ComboBox06, Tlacitko(Button08, "Drsnost", OnSelectReasonClicked, StringTable.GetText(538143993)),
            CheckBox04, AltModeRadio, RadioButton01, Group1FirstValue, Group1FirstCode, Group1FirstNote, Group1SelectedValue, Group1SelectedCode, Group1SelectedNote, TextBox76);
        Zalozka(TabPage04, 538161507, new Control[] { TextBox06, TextBox05, TextBox04 }, NumericUpDown04, ComboBox07, Tlacitko(Button10, "Obrobitelnost", OnMachinabilitySecondClick),
            TextBox06, TextBox05, TextBox04, ComboBox08, Tlacitko(Button12, "Výběr", PickGroup2Item), ComboBox09, Tlacitko(Button11, "Drsnost", OnSelectReasonClicked, StringTable.GetText(538144620)),
            Tlacitko(Button13, "Výběr drsnosti", PickRowForFirstList), CheckBox05, RadioButton12, RadioButton11,
            Group2FirstValue, Group2FirstCode, Group2FirstNote, Group2SelectedValue, Group2SelectedCode, Group2SelectedNote, TextBox77);
        Zalozka(TabPage05, 538161212, new Control[] { TextBox158, TextBox157, TextBox159 }, NumericUpDown33, ComboBox69, Tlacitko(Button14, "Obrobitelnost", OnMachinabilityThirdClick),
            TextBox158, TextBox157, TextBox159, ThirdNoteTextBox);
        Zalozka(TabPage06, 538162956, new Control[] { TextBox08, TextBox07, TextBox35 }, NumericUpDown05, ComboBox10, TextBox08, TextBox07, TextBox35, ComboBox11, ComboBox12,
            Tlacitko(Button15, "Drsnost", OnSelectReasonClicked, StringTable.GetText(538145007)), Tlacitko(Button16, "Výběr drsnosti", PickRowForSecondList), PreviewModeRadio, RadioButton05, TextBox78);
        Zalozka(TabPage07, 538163160, new Control[] { TextBox108, TextBox107, TextBox106 }, NumericUpDown26, ComboBox42, TextBox108, TextBox107, TextBox106, ComboBox43,
            Tlacitko(Button17, "Výběr", PickGroup3Item), ComboBox44, Tlacitko(Button22, "Drsnost", OnSelectReasonClicked), CheckBox11, RadioButton08, RadioButton07,
            Group3FirstValue, Group3FirstCode, Group3FirstNote, Group3SelectedValue, Group3SelectedCode, Group3SelectedNote, SecondNoteTextBox);
        Zalozka(TabPage08, 538162767, new Control[] { TextBoxTol01, TextBox01 }, NumericUpDown01, ComboBox02, Tlacitko(Button18, "Obrobitelnost", OnMachinabilityFourthClick),
            TextBoxTol01, TextBox01, ComboBox01, Tlacitko(Button20, "Výběr", PickItemForFirstList), Tlacitko(Button19, "Hodnota", PickGroup4Item), Group4Value, Group4Code,
            CheckBox01, CheckBox02, CheckBox03, TextBox79);
        Zalozka(TabPage09, 538162896, new Control[] { TextBox11, TextBox10, TextBox09 }, NumericUpDown06, ComboBox13, TextBox11, TextBox10, TextBox09, RadioButton04, TextBox80);
        Zalozka(TabPage10, 538162509, new Control[] { TextBox13, TextBox12 }, NumericUpDown07, ComboBox14, Tlacitko(Button21, "Obrobitelnost", OnMachinabilityFifthClick), TextBox13, TextBox12, TextBox81);
        Zalozka(TabPage11, 538162537, new Control[] { TextBox15, TextBox14 }, NumericUpDown08, ComboBox15, Tlacitko(Button23, "Obrobitelnost", OnMachinabilitySixthClick),
            TextBox15, TextBox14, ComboBox16, ComboBox17, Tlacitko(Button25, "Výběr drsnosti", PickRowForThirdList), ComboBox18,
            Tlacitko(Button24, "Drsnost", OnSelectReasonClicked, StringTable.GetText(538148114)), TextBox82);
        Zalozka(TabPage12, 538164021, null, NumericUpDown09, ComboBox19, ComboBox20, TextBox83);
        Zalozka(TabPage13, 538164084, new Control[] { TextBox16 }, NumericUpDown10, CheckBox08, CategoryCombo, TextBox16, ComboBox21, Tlacitko(Button27, "Výběr", PickItemForSecondList),
            ComboBox45, Tlacitko(Button28, "Typ", PickItemFromTypeList), ComboBox23, Tlacitko(Button26, "Hodnota", PickGroup5Item), Group5Value, Group5Code, CheckBox06, CheckBox07, CheckBox09, TextBox84);
        Zalozka(TabPage14, 538164223, new Control[] { TextBox19, TextBox18, TextBox17 }, NumericUpDown11, ComboBox26, ComboBox24, Tlacitko(Button29, "Výběr", PickValueForFirstList), ComboBox25, ComboBox27,
            TextBox19, TextBox18, TextBox17, TextBox164, TextBox165, TextBox170, TextBox171, TextBox169, TextBox167, TextBox166, TextBox168, TextBox173, TextBox172, NumericUpDown35, NumericUpDown34, TextBox85);
        Zalozka(TabPage15, 538163797, new Control[] { TextBox22, TextBox21, TextBox20 }, NumericUpDown12, ComboBox28, Tlacitko(Button30, "Obrobitelnost", OnMachinabilitySeventhClick), ComboBox29, ComboBox30,
            TextBox22, TextBox21, TextBox20, TextBox176, TextBox177, TextBox178, TextBox181, TextBox183, TextBox180, TextBox179, TextBox182, TextBox175, TextBox174, NumericUpDown37, NumericUpDown36, TextBox86);
        Zalozka(TabPage16, 538163803, new Control[] { DiameterBox, TextBox24, TextBox23 }, NumericUpDown13, ColorCombo, Tlacitko(Button32, "Výběr", PickSectionA), ComboBox31,
            Tlacitko(Button31, "Obrobitelnost", OnMachinabilityEighthClick), ComboBox33, DiameterBox, TextBox24, TextBox23, TextBox186, TextBox187, LabelA, LabelB, ResultA, ResultB, NumericUpDown39, NumericUpDown38, TextBox87);
        Zalozka(TabPage17, 538163822, new Control[] { TextBox122, TextBox121, TextBox120 }, NumericUpDown30, AltProfileTypeSelector, Tlacitko(Button33, "Výběr", PickSectionB), AreaCombo, ComboBox55, ComboBox57,
            TextBox122, TextBox121, TextBox120, TextBox194, TextBox195, LabelC, LabelD, ResultC, ResultD, ConstantC, ConstantD, NumericUpDown41, NumericUpDown40, TextBox119);
        Zalozka(TabPage18, 538163838, new Control[] { TextBox28, TextBox27, TextBox26 }, NumericUpDown14, ComboBox36, ClassCombo, ComboBox35, ComboBox37, TextBox28, TextBox27, TextBox26, TextBox88);
        Zalozka(TabPage19, 538163934, new Control[] { TextBox133, TextBox132, TextBox131 }, NumericUpDown31, ComboBox62, Tlacitko(Button34, "Výběr", OnSelectFirstMaterialClick), ComboBox60, ComboBox61, ComboBox63,
            TextBox133, TextBox132, TextBox131, TextBox130);
        Zalozka(TabPage20, 538163937, new Control[] { TextBox137, TextBox136, TextBox135 }, NumericUpDown32, ComboBox64, Tlacitko(Button35, "Obrobitelnost", OnMachinabilityNinthClick), ComboBox65,
            Tlacitko(Button36, "Výběr", OnSelectSecondMaterialClick), ComboBox68, ComboBox66, ComboBox67, Label227, Label228, TextBox137, TextBox136, TextBox135, TextBox134);
        Zalozka(TabPage21, 538163535, new Control[] { TextBox31, TextBox30, TextBox29 }, NumericUpDown15, ComboBox40, ComboBox38, Tlacitko(Button37, "Výběr", PickValueForSecondList), ComboBox39, ComboBox41,
            TextBox31, TextBox30, TextBox29, TextBox89);
        Zalozka(TabPage22, 538163653, new Control[] { TextBoxTol03, TextBox111, TextBox110 }, NumericUpDown27, ComboBox46, TextBoxTol03, Tlacitko(Button40, "Tolerance", OnToleranceClick),
            ComboBox47, Tlacitko(Button38, "IT", OnSelectRowFromGridClick), TextBox110, TextBox111, Tlacitko(Button39, "Přídavky", OnAddAdditivesClick), ComboBox48, RadioButton10, TextBox109);
        Zalozka(TabPage23, 538163378, new Control[] { TextBoxTol04, TextBox114, TextBox113 }, NumericUpDown28, ComboBox49, TextBoxTol04, Tlacitko(Button43, "Tolerance", OnSecondToleranceClick),
            ComboBox50, Tlacitko(Button41, "IT", OnSelectSecondRowFromGridClick), TextBox113, TextBox114, Tlacitko(Button42, "Přídavky", OnAddAdditivesSecondClick), ComboBox51, TextBox112);
        Zalozka(TabPage24, 538163398, new Control[] { TextBox118, TextBox117, TextBox116 }, NumericUpDown29, ComboBox52, TextBox118, TextBox117, TextBox116, ComboBox53, ComboBox54, TextBox115);
        Zalozka(TabPage25, 538165063, null, NumericUpDown17, TextBox41, TextBox44, TextBox42, TextBox45, TextBox43, NumericUpDown19, TextBox99, TextBox39, TextBox93,
            TextBox48, TextBox47, TextBox46, TextBox49, NumericUpDown18, TextBox100, TextBox40, TextBox94, TextBox50, TextBox90);
        Zalozka(TabPage26, 538164769, null, NumericUpDown20, TextBox59, TextBox60, TextBox56, TextBox62, TextBox58, TextBox102, TextBox61, TextBox96,
            TextBox54, TextBox52, TextBox51, TextBox55, TextBox101, TextBox53, TextBox95, TextBox127, TextBox124, TextBox123, TextBox129,
            Tlacitko(Button44, "Přepočítat", OnRecalculateThirdGroupClick), TextBox125, TextBox126, TextBox128, TextBox57, TextBox91);
        Zalozka(TabPage27, 538164241, null, NumericUpDown21, TextBox71, TextBox72, TextBox68, TextBox74, NumericUpDown24, NumericUpDown25, TextBox70, TextBox104, TextBox73, TextBox98,
            TextBox66, TextBox64, TextBox63, NumericUpDown22, NumericUpDown23, TextBox67, TextBox103, TextBox65, TextBox97, TextBox69, TextBox92);
        Zalozka(TabPage28, 538164334, new Control[] { TextBox33 }, NumericUpDown16, TextBox34, TextBox33, TextBox32);
        // The live calculations of the three tool-path tabs.
        Na(OnFirstGroupInputChanged, TextBox60, TextBox56, TextBox62, TextBox58);
        Na(OnFirstGroupSettingChanged, NumericUpDown20, TextBox59);
        Na(OnSecondGroupInputChanged, TextBox54, TextBox52, TextBox51, TextBox55);
        Na(OnSecondGroupSettingChanged, NumericUpDown20, TextBox59);
        Na(OnWideGroupInputChanged, NumericUpDown21, TextBox71);
        Na(OnWideGroupFirstChanged, TextBox72, TextBox68);
        Na(OnWideGroupSecondChanged, TextBox74, NumericUpDown24);
        Na(OnWideGroupThirdChanged, TextBox70);
        Na(OnWideGroupFourthChanged, NumericUpDown25);
        Na(OnNarrowGroupFirstChanged, TextBox66, TextBox64, TextBox63, TextBox67);
        Na(OnNarrowGroupSecondChanged, NumericUpDown22, NumericUpDown23);
        Na(OnFirstInputChanged, TextBox44);
        Na(OnSecondInputChanged, TextBox42);
        Na(OnThirdInputChanged, TextBox45);
        Na(OnFourthInputChanged, TextBox43);
        Na(OnFifthInputChanged, NumericUpDown19);
        Na(OnSixthInputChanged, NumericUpDown17, TextBox41);
        Na(OnSeventhInputChanged, TextBox48, TextBox47);
        Na(OnEighthInputChanged, TextBox46, TextBox49, NumericUpDown18);
        // Pictures and groups that follow a choice, and the dependent lists.
        AltModeRadio.CheckedChanged += OnToleranceCheckChanged;
        RadioButton04.CheckedChanged += OnSecondaryCheckChanged;
        RadioButton12.CheckedChanged += OnToggleImageVisibilityChanged;
        RadioButton08.CheckedChanged += OnToggleSecondImageVisibilityChanged;
        PreviewModeRadio.CheckedChanged += UpdatePreviewVisibility;
        TextBoxTol01.TextChanged += UpdateTolerancePreset;
        CategoryCombo.TextChanged += OnFilterTextChanged;
        ComboBox43.SelectedValueChanged += OnSelectedValueChanged;
        ComboBox67.SelectedIndexChanged += OnMaterialTypeChanged;
        ComboBox65.SelectedIndexChanged += OnFirstComboChanged;
        ComboBox36.SelectedIndexChanged += OnSecondComboChanged;
        ComboBox40.SelectedIndexChanged += OnThirdComboChanged;
        TabControl01.SelectedIndexChanged += OnTabSelectedChanged;
        // The form: heading, tabs, and the row of templates, "next operation" and the buttons.
        GradientLabel01.Dock = GradientLabel02.Dock = DockStyle.Top;
        GradientLabel01.Height = GradientLabel02.Height = 24;
        TabControl01.Dock = DockStyle.Fill;
        TabControl01.Multiline = true;
        Panel dole = new Panel { Dock = DockStyle.Bottom, Height = 64 };
        ComboBox59.SetBounds(8, 8, 220, 21);
        CheckBox10.Text = "Zadat další úkon";
        CheckBox10.SetBounds(8, 36, 160, 21);
        Tlacitko(Button03, "Uložit šablonu", OnSaveTemplateClick).SetBounds(236, 6, 110, 24);
        Tlacitko(Button04, "Šablony", OnOpenTemplatesClick).SetBounds(352, 6, 90, 24);
        Tlacitko(Button05, "Tolerance IT", OnOpenToleranceClick).SetBounds(448, 6, 100, 24);
        Tlacitko(Button01, "OK", OnOkClicked).SetBounds(576, 34, 80, 24);
        Tlacitko(Button02, "Zavřít", null).SetBounds(662, 34, 80, 24);
        Button02.DialogResult = DialogResult.Cancel;
        dole.Controls.AddRange(new Control[] { ComboBox59, CheckBox10, Button03, Button04, Button05, Button01, Button02 });
        Controls.AddRange(new Control[] { TabControl01, GradientLabel02, GradientLabel01, dole });
        AcceptButton = Button01;
        CancelButton = Button02;
        ClientSize = new Size(760, 600);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = MinimizeBox = false;
        GradientLabel01.Text = Text = "Zadání operace";
        Load += MainForm_Load;
        ResumeLayout(false);
    }

    /// <summary>Puts the controls of one operation on its tab, one row each, with a caption.</summary>
    private void Zalozka(TabPage tab, int idOperace, Control[] cisla, params Control[] controls)
    {
        tab.Tag = tab.Text = StringTable.GetText(idOperace);
        tab.AutoScroll = true;
        if (cisla != null) rozmery[tab] = cisla;
        int y = 8, yObrazek = 8;
        foreach (Control c in controls)
        {
            if (c is ButtonBase && !(c is CheckBox || c is RadioButton))
            {
                c.SetBounds(336, y - 28, 110, 23);
            }
            else if (c is PictureBox)
            {
                c.SetBounds(460, yObrazek, 200, 150);
                yObrazek += 158;
            }
            else
            {
                if (c is NumericUpDown n)
                {
                    n.Maximum = 10000;
                    n.Value = 1;
                }
                if (c is CheckBox || c is RadioButton) c.Text = c.Name;
                else tab.Controls.Add(new Label { Text = c.Name, Location = new Point(8, y + 3), AutoSize = true });
                c.SetBounds(160, y, 170, c is ComboBox ? 21 : 20);
                y += 28;
            }
            tab.Controls.Add(c);
        }
        TabControl01.TabPages.Add(tab);
    }

    private static Control Tlacitko(MyButton b, string text, EventHandler click, string name = null)
    {
        b.Text = text;
        if (name != null) b.Name = name;
        if (click != null) b.Click += click;
        return b;
    }

    /// <summary>Recalculates when any of the inputs changes.</summary>
    private static void Na(EventHandler h, params Control[] inputs)
    {
        foreach (Control c in inputs)
            if (c is NumericUpDown n) n.ValueChanged += h;
            else c.TextChanged += h;
    }

    /// <summary>
    /// Lists the machinability of the module in the machinability combos (as frmTrObro4 does) with
    /// the caller's choice selected, opens the operation of the edited row or of the chain, and
    /// turns the calculations on.
    /// </summary>
    private void MainForm_Load(object sender, EventArgs e)
    {
        AdoSQLite ado = new AdoSQLite();
        ado.SetQuery = "SELECT ido, kod || ' ' || popis AS Obrobitelnost FROM obrobitelnost WHERE id_modul = @id_modul ORDER BY kod";
        ado.AddParameter("@id_modul", ContextId);
        DataTable dt = ado.ReturnDataTable();
        foreach (ComboBox c in new ComboBox[] { ComboBox04, ComboBox07, ComboBox69, ComboBox02, ComboBox14, ComboBox15, ComboBox28, ComboBox31, ComboBox64 })
        {
            c.DisplayMember = "Obrobitelnost";
            c.ValueMember = "ido";
            c.DataSource = new DataView(dt);
            c.SelectedValue = fce.IsInteger2(Text01, -1);
        }
        isEnabled = false;
        if (DataGridViewRow01 != null) LoadSelectedRecord();
        else
            foreach (TabPage t in TabControl01.TabPages)
                if (t.Tag.ToString() == Caption) TabControl01.SelectedTab = t;
        OnTabSelectedChanged(this, EventArgs.Empty);
        RefreshAllImages();
    }

    /// <summary>
    /// The dimensions of the operation on the selected tab that the calculation reads as numbers:
    /// the first must be a number, the others a number or empty. Marks the wrong ones when
    /// ukazatChyby is set.
    /// </summary>
    private bool ValidateCurrentTab(bool ukazatChyby)
    {
        ValidationErrors.Clear();
        bool ok = true;
        Control[] cisla;
        if (rozmery.TryGetValue(TabControl01.SelectedTab, out cisla))
            for (int i = 0; i < cisla.Length; i++)
                if (!fce.IsDouble(cisla[i].Text) && (i == 0 || cisla[i].Text.Trim() != string.Empty))
                {
                    ok = false;
                    if (ukazatChyby) ValidationErrors.SetError(cisla[i], "Zadejte číslo.");
                }
        return ok;
    }
}
