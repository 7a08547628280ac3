/*
 * Gives frmBase a static helper that returns true when a control reference isn't null.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace tpv
{
    public partial class frmBase : Form
    {
        private static Boolean isControl(Control ctrl) {
            return (ctrl != null);
        }
    }
}
