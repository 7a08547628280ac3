/*
 * Shows one checkbox row for each tab page of a given TabControl, from the third page on, so the
 * user can choose result pages. The same form also carries the save options in and out through
 * public checkboxes. The constructor must store the TabControl before Load runs, because Load
 * reads its pages. Closing with Yes means at least one row was checked.
 */
using System;
using System.Windows.Forms;
using System.Linq;

/// <summary>
/// Formular pro procházení výsledných záložek
/// </summary>
public sealed partial class TabPageSelectForm : Form
{
    readonly TabControl tabControl = null;

    /// <summary>
    /// The five flags fill five of the option checkboxes in this order. includeAllPagesCheck is not
    /// among them, so it keeps its designer default of checked unless Load turns it off.
    /// </summary>
    public TabPageSelectForm(TabControl tab, bool uloz_kus, bool uloz_poz, bool uloz_vst, bool uloz_doplk,bool uloz_pred_doplk)
    {
        InitializeComponent();
        tabControl = tab;
        includeNamesCheck.Checked = uloz_kus;
        includeValuesCheck.Checked = uloz_poz;
        includeHiddenCheck.Checked = uloz_vst;
        withHeaderCheck.Checked = uloz_doplk;
        withSummaryCheck.Checked = uloz_pred_doplk;
    }

    private void TabPageSelectForm_Load(object sender, EventArgs e)
    {
        TextBox verze_kod;
        TextBox verze_nazev;
        NumericUpDown verze_podil;
        // Pages 0 and 1 are skipped, and every later page adds one row that starts out selected.
        for (int i = 2; i < tabControl.TabPages.Count; i++)
        {
            pageGrid.Rows.Add();
            pageGrid[selectColumn.Index, pageGrid.Rows.Count-1].Value = true;
            pageGrid[codeColumn.Index, pageGrid.Rows.Count-1].Value = tabControl.TabPages[i].Text;
            // Each result page must contain controls named txtNazevUziv, txtCas and
            // nudVstupniCena of these types, or the cast yields null and the next line throws.
            verze_kod = ArrayHelpers.FirstElement(tabControl.TabPages[i].Controls.Find("txtNazevUziv", true)) as TextBox;
            pageGrid[savedColumn.Index, pageGrid.Rows.Count - 1].Value = verze_kod.Text;
            verze_nazev = ArrayHelpers.FirstElement(tabControl.TabPages[i].Controls.Find("txtCas", true)) as TextBox;
            pageGrid[lastSavedColumn.Index, pageGrid.Rows.Count - 1].Value = verze_nazev.Text;
            verze_podil = ArrayHelpers.FirstElement(tabControl.TabPages[i].Controls.Find("nudVstupniCena", true)) as NumericUpDown;
            // The version cell shows the NumericUpDown value rounded half away from zero, so 2.5
            // becomes 3 and 2.4 becomes 2.
            pageGrid[versionColumn.Index, pageGrid.Rows.Count - 1].Value = Math.Round(Convert.ToDouble(verze_podil.Value), MidpointRounding.AwayFromZero);
            // The hidden column keeps the page's position in tabControl, so a row still points to
            // its page after the first two pages are skipped.
            pageGrid[indexColumn.Index, pageGrid.Rows.Count - 1].Value = i;
        }
        // With zero rows or one row, which means three or fewer tab pages, this option is
        // unchecked and disabled.
        if (pageGrid.Rows.Count <= 1)
        {
            includeAllPagesCheck.Checked = false;
            includeAllPagesCheck.Enabled = false;
        }
    }

    #region Knoflíky
    #region Knoflíky pro výsledné listy

    /// <summary>
    /// The form closes with Yes only if some row's checkbox holds true. A null cell counts as
    /// unchecked, and with no selection the form stays open.
    /// </summary>
    void openButton_Click(object sender, EventArgs e)
    {
        bool anySelected = false;
        foreach (DataGridViewRow row in pageGrid.Rows)
        {
            object value = row.Cells[selectColumn.Index].Value;
            if (value != null && (bool)value)
            {
                anySelected = true;
                break;
            }
        }

        if (anySelected)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }
        else
        {
            MessageBox.Show("Žádný list není vybrán.\nVyberte si aspoň jeden ze seznamuv levé části tabulky",
                "Nelze uložit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        
    }



    #endregion

    #region Knoflíky dole
 void closeButton_Click(object sender, EventArgs e)
    {
        // The button's DialogResult of Cancel is the result the caller gets.
        Close();
    }

   void selectAllButton_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < pageGrid.Rows.Count; i++)
        {
            pageGrid[selectColumn.Index, i].Value = true;
        }
    }

   void deselectAllButton_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < pageGrid.Rows.Count; i++)
        {
            pageGrid[selectColumn.Index, i].Value = false;
        }
    }

   void invertButton_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < pageGrid.Rows.Count; i++)
        {
            // Convert.ToBoolean turns a null cell into false, so an unset cell becomes checked.
            pageGrid[selectColumn.Index, i].Value = !Convert.ToBoolean(pageGrid[selectColumn.Index, i].Value);
        }
    }
    #endregion
    #endregion

}
