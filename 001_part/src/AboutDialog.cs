using System.Windows.Forms;

// The forms below are named in 001's main window only by the buttons that open them; no file of
// the first commit holds any part of them or shows what they do. Their content is not in this
// program: each has only what its caller uses.

/// <summary>The registration dialog ("Lisování" in the orb menu). Not in this program; the licence stays as it is.</summary>
public class AboutDialog : Form
{
}

/// <summary>The notes on a new version, shown before its installer is fetched. Not in this program.</summary>
public class UpdateInfoForm : Form
{
}
