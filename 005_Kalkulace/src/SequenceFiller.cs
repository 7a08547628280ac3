/*
 * Asks the user for a step value and writes its multiples into the cislo_bodu_data column of every
 * row of the given grid, starting with the step itself.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// Předvyplnění postupných čísel bodů v tabulce
/// </summary>
public static class SequenceFiller
{
    public static void FillSequence(DataGridView dgv)
    {
        StepDialog dialog = new StepDialog();
        dialog.StartPosition = FormStartPosition.CenterParent;
        DialogResult result = dialog.ShowDialog();
        if (result == DialogResult.OK)
        {
            double hodnota = Convert.ToDouble(dialog.fr.Value);
            // With a step of 5 the rows get 5, 10, 15 and so on; if the dialog is not confirmed
            // with OK, nothing is written.
            double pocet = hodnota;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                dgv["cislo_bodu_data", i].Value = pocet;
                pocet += hodnota;
            }

            MessageBox.Show("Předvyplnění pozic je hotovo.",
            "Kalkulace", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
