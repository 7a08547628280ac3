/*
 * Reloads the barcode picture for the newly selected category once the form has finished loading.
 */
using System;
using System.Windows.Forms;
using tpv;

namespace SyroTro;

public sealed partial class EntryEditorForm : Form
{
    #region Events
    private void cbo_KmenoveOdeslani_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Skipped while Load binds and fills the combo, since Load clears this flag and then
      // refreshes once itself.
      if (blnRefreshDetail) return;

      RefreshBarCode();
    }
    #endregion
}
