/*
 * Handles grid control events: setting up on load, adding rows, marking the calculation changed
 * when values change, and selecting a row within the grid's bounds.
 */
using System;
using System.Windows.Forms;
using Kalkulace;
using TpvControls;

public sealed partial class CalculationControl : UserControl
{
    void SelectRow(int iRadek)
    {
        int iRadku = dataGrid.Rows.Count;

        if (iRadku > 0)
        {
            dataGrid.ClearSelection();

            // An index past the end selects the last row instead, and -1 falls back to the current
            // cell's row.
            if (iRadek >= iRadku) iRadek = iRadku - 1;

            if (iRadek != -1)
            {
                dataGrid.Rows[iRadek].Selected = true;
            }
            else
                if (dataGrid.CurrentCell != null)
                {
                    dataGrid.Rows[dataGrid.CurrentCell.RowIndex].Selected = true;
                }
        }
    }

    private void OnAddRowClicked(object sender, EventArgs e)
    {
        dataGrid.Rows.Add();

        System.Windows.Forms.MessageBox.Show(dataGrid.Rows.Count.ToString());

    }

    private void OnControlLoad(object sender, EventArgs e)
    {
        actionButton.Visible = false;
        categoryBox.Items.Add("Ohranne");
        categoryBox.Items.Add("Hrannym nastrojum");
        categoryBox.SelectedIndex = 0;
        // The cast throws if the control is placed in anything other than a TabPage.
        detailsTab= (TabPage)this.Parent;

    }

    private void OnValueChanged(object sender, EventArgs e)
    {
        EditGridRow(-1, false);
        // Sets the shared change flag on frmKalkulace after the row is re-edited.
        frmKalkulace.bZmena = true;
    }
}
