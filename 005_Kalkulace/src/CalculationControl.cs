/*
 * Declares the members of a sealed Windows Forms user control: its child controls, its supporting
 * components and three plain fields for mode and status. The controls mix standard WinForms types
 * with types imported from TpvControls, among them a grid built from one check box column,
 * twenty-three text columns and three image columns. Every field starts at its language default,
 * null for references, 0 for the int and false for the bools, until something assigns it.
 */
using System.Windows.Forms;
using TpvControls;

public sealed partial class CalculationControl : UserControl
{
    /// <summary>
    /// An IContainer is meant to dispose each component added to it when the container itself is
    /// disposed.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private Label label7;
    private MyTextBox textBox1;
    private MyTextBox textBox2;
    private MyTextBox textBox3;
    private MyTextBox textBox4;
    private MyDateTimePicker datePicker;
    private Label label8;
    private Label label9;
    private MyComboBox comboBox;
    private MyNumericUpDown numericUpDown;
    private MyTextBox textBox5;
    private Label label10;
    private MySplitButton splitButton;
    private MyTextBox textBox6;
    private MyDataGridView dataGridView;
    /// <summary>
    /// An ErrorProvider shows an icon beside a control once SetError is called with a non-empty
    /// message, and an empty message removes that icon.
    /// </summary>
    private ErrorProvider errorProvider;
    /// <summary>
    /// An ImageList stores images that other controls can refer to by index or key.
    /// </summary>
    private ImageList imageList;
    /// <summary>
    /// Two context menus share thirty-five menu items and nine separators, but these declarations
    /// do not tie any item or separator to either strip.
    /// </summary>
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem toolStripMenuItem1;
    private PictureBox pictureBox;
    private MyButton button1;
    private MyButton button2;
    private Button button3;
    private ContextMenuStrip contextMenuStrip2;
    private ToolStripMenuItem toolStripMenuItem2;
    private ToolStripMenuItem toolStripMenuItem3;
    private ToolStripMenuItem toolStripMenuItem4;
    private ToolStripMenuItem toolStripMenuItem5;
    private ToolStripMenuItem toolStripMenuItem6;
    private ToolStripMenuItem toolStripMenuItem7;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem toolStripMenuItem8;
    private ToolStripMenuItem toolStripMenuItem9;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem toolStripMenuItem10;
    private ToolStripMenuItem toolStripMenuItem11;
    private ToolStripMenuItem toolStripMenuItem12;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem toolStripMenuItem13;
    private ToolStripMenuItem toolStripMenuItem14;
    private ToolStripMenuItem toolStripMenuItem15;
    private ToolStripMenuItem toolStripMenuItem16;
    private ToolStripMenuItem toolStripMenuItem17;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripMenuItem toolStripMenuItem18;
    private ToolStripMenuItem toolStripMenuItem19;
    private ToolStripMenuItem toolStripMenuItem20;
    private ToolStripMenuItem toolStripMenuItem21;
    private ToolStripMenuItem toolStripMenuItem22;
    private ToolStripMenuItem toolStripMenuItem23;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripMenuItem toolStripMenuItem24;
    private ToolStripMenuItem toolStripMenuItem25;
    private ToolStripMenuItem toolStripMenuItem26;
    private ToolStripSeparator toolStripSeparator6;
    private ToolStripSeparator toolStripSeparator7;
    private ToolStripMenuItem toolStripMenuItem27;
    private ToolStripMenuItem toolStripMenuItem28;
    private ToolStripMenuItem toolStripMenuItem29;
    private ToolStripSeparator toolStripSeparator8;
    private ToolStripMenuItem toolStripMenuItem30;
    private ToolStripMenuItem toolStripMenuItem31;
    private ToolStripMenuItem toolStripMenuItem32;
    private ToolStripSeparator toolStripSeparator9;
    private ToolStripMenuItem toolStripMenuItem33;
    private ToolStripMenuItem toolStripMenuItem34;
    private ToolStripMenuItem toolStripMenuItem35;
    private Button button4;
    private MyButton button5;
    /// <summary>
    /// A ToolTip shows hover text only for the controls that are registered with it through
    /// SetToolTip.
    /// </summary>
    private ToolTip toolTip;
    /// <summary>
    /// The check box column gives each grid row a cell whose value is a check state rather than
    /// text.
    /// </summary>
    private DataGridViewCheckBoxColumn checkBoxColumn;
    private DataGridViewTextBoxColumn textColumn1;
    private DataGridViewTextBoxColumn textColumn2;
    private DataGridViewTextBoxColumn textColumn3;
    private DataGridViewTextBoxColumn textColumn4;
    private DataGridViewTextBoxColumn textColumn5;
    private DataGridViewTextBoxColumn textColumn6;
    private DataGridViewTextBoxColumn textColumn7;
    private DataGridViewTextBoxColumn textColumn8;
    private DataGridViewTextBoxColumn textColumn9;
    private DataGridViewTextBoxColumn textColumn10;
    private DataGridViewTextBoxColumn textColumn11;
    private DataGridViewTextBoxColumn textColumn12;
    private DataGridViewTextBoxColumn textColumn13;
    private DataGridViewTextBoxColumn textColumn14;
    private DataGridViewTextBoxColumn textColumn15;
    private DataGridViewTextBoxColumn textColumn16;
    private DataGridViewTextBoxColumn textColumn17;
    private DataGridViewTextBoxColumn textColumn18;
    private DataGridViewTextBoxColumn textColumn19;
    private DataGridViewTextBoxColumn textColumn20;
    private DataGridViewTextBoxColumn textColumn21;
    private DataGridViewTextBoxColumn textColumn22;
    private DataGridViewTextBoxColumn textColumn23;
    /// <summary>
    /// Image columns draw an Image value in each cell instead of text.
    /// </summary>
    private DataGridViewImageColumn imageColumn1;
    private DataGridViewImageColumn imageColumn2;
    private DataGridViewImageColumn imageColumn3;
    /// <summary>
    /// This is a public field, not a property, so any caller can change it directly and no event or
    /// validation runs when it changes; it is false until set.
    /// </summary>
    public bool IsReadOnly;
    /// <summary>
    /// No range or named values are declared for this integer, so 0 is its only known value, the
    /// value it starts with.
    /// </summary>
    private int state;
    private bool busy;
    /// <summary>
    /// Only one TabPage field is declared next to the tab control.
    /// </summary>
    private TabControl tabControl;
    private TabPage tabPage;
}
