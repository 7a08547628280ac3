/*
 * Click and change handlers for the main form that open a modal picker, read the chosen grid row
 * and copy its values into the form's text boxes, labels and numeric controls. Most handlers first
 * run a parameterised SQLite query keyed by a combo box's selected value to get a divisor, divide
 * the picked numbers by it and format each result with the same table format string. The group 1
 * to 3 handlers fill a "first" set of fields from grid row 0 and a "selected" set from the picked
 * row. The section handlers also derive revolutions and per-tooth values from the picked speeds, a
 * diameter and a tooth count.
 */
using System;
using System.Windows.Forms;
using TpvControls;
using tpv;
using System.Windows;
namespace alderel;

public sealed partial class MainForm : Form
{
	/// <summary>
	/// Opens the item picker for the type chosen in ComboBox05. The First fields always come from
	/// grid row 0, whatever row was picked. When the picked row's kind column equals one table
	/// string, the Selected fields are cleared; otherwise they take the picked row. Each value is
	/// divided by the query result. For example, a grid value of 25 and a divisor of 10 gives 2.5,
	/// formatted with the shared format string. The query text depends on AltModeRadio, and the
	/// divisor is keyed by ComboBox04.
	/// </summary>
	private void PickGroup1Item(object sender, EventArgs e)
	{
		// int.Parse throws if the combo box has no selected value or the value is not an integer.
		ItemSelectionForm form = new ItemSelectionForm(this.ContextId, int.Parse(((ListControl)this.ComboBox05).SelectedValue.ToString()), this.RadioButton01.Checked);
		form.ShowInTaskbar = false;
		DialogResult dialogResult = form.ShowDialog();
		if (dialogResult == DialogResult.OK)
		{
			int row = fce.SelectedRow(form.ItemGrid);
			AdoSQLite adoSQLite = new AdoSQLite();
			if (this.AltModeRadio.Checked)
			{
				adoSQLite.SetQuery = StringTable.GetText(538121615);
			}
			else
			{
				adoSQLite.SetQuery = StringTable.GetText(538121685);
			}
			adoSQLite.AddParameter(StringTable.GetText(538150838), ((ListControl)this.ComboBox04).SelectedValue);
			// Passes 1.0 as the second argument, alongside the single value that the query
			// returns.
			double factor = fce.IsDouble2(adoSQLite.ReturnOneValue(), 1.0);
			string kind = form.ItemGrid[StringTable.GetText(538165377), row].FormattedValue.ToString();
			if (kind == StringTable.GetText(538150410))
			{
				// A divisor of 0 gives Infinity or NaN rather than an exception, because the
				// division is done in double.
				this.Group1FirstValue.Text = (double.Parse(form.ItemGrid[StringTable.GetText(538165426), 0].FormattedValue.ToString()) / factor).ToString(StringTable.GetText(538178269));
				this.Group1FirstCode.Text = form.ItemGrid[StringTable.GetText(538165487), 0].FormattedValue.ToString();
				this.Group1FirstNote.Text = form.ItemGrid[StringTable.GetText(538167078), 0].FormattedValue.ToString();
				this.Group1SelectedValue.Text = string.Empty;
				this.Group1SelectedCode.Text = string.Empty;
				this.Group1SelectedNote.Text = string.Empty;
			}
			else
			{
				this.Group1FirstValue.Text = (double.Parse(form.ItemGrid[StringTable.GetText(538165426), 0].FormattedValue.ToString()) / factor).ToString(StringTable.GetText(538178269));
				this.Group1FirstCode.Text = form.ItemGrid[StringTable.GetText(538165487), 0].FormattedValue.ToString();
				this.Group1FirstNote.Text = form.ItemGrid[StringTable.GetText(538167078), 0].FormattedValue.ToString();
				this.Group1SelectedValue.Text = (double.Parse(form.ItemGrid[StringTable.GetText(538165426), row].FormattedValue.ToString()) / factor).ToString(StringTable.GetText(538178269));
				this.Group1SelectedCode.Text = form.ItemGrid[StringTable.GetText(538165487), row].FormattedValue.ToString();
				this.Group1SelectedNote.Text = form.ItemGrid[StringTable.GetText(538167078), row].FormattedValue.ToString();
			}
		}
	}

	/// <summary>
	/// Same steps as PickGroup1Item, but for group 2. The type comes from ComboBox08, the query
	/// choice from RadioButton12 and the divisor key from ComboBox07. The picked row's kind is read
	/// before the query runs.
	/// </summary>
	private void PickGroup2Item(object sender, EventArgs e)
	{
		ItemSelectionForm form = new ItemSelectionForm(this.ContextId, int.Parse(((ListControl)this.ComboBox08).SelectedValue.ToString()), this.RadioButton11.Checked);
		form.ShowInTaskbar = false;
		DialogResult dialogResult = form.ShowDialog();
		if (dialogResult == DialogResult.OK)
		{
			int row = fce.SelectedRow(form.ItemGrid);
			string kind = form.ItemGrid[StringTable.GetText(538165377), row].FormattedValue.ToString();
			AdoSQLite adoSQLite = new AdoSQLite();
			if (this.RadioButton12.Checked)
			{
				adoSQLite.SetQuery = StringTable.GetText(538121615);
			}
			else
			{
				adoSQLite.SetQuery = StringTable.GetText(538121685);
			}
			adoSQLite.AddParameter(StringTable.GetText(538150838), ((ListControl)this.ComboBox07).SelectedValue);
			double factor = fce.IsDouble2(adoSQLite.ReturnOneValue(), 1.0);
			if (kind == StringTable.GetText(538150410))
			{
				this.Group2FirstValue.Text = (double.Parse(form.ItemGrid[StringTable.GetText(538165426), 0].FormattedValue.ToString()) / factor).ToString(StringTable.GetText(538178269));
				this.Group2FirstCode.Text = form.ItemGrid[StringTable.GetText(538165487), 0].FormattedValue.ToString();
				this.Group2FirstNote.Text = form.ItemGrid[StringTable.GetText(538167078), 0].FormattedValue.ToString();
				this.Group2SelectedValue.Text = string.Empty;
				this.Group2SelectedCode.Text = string.Empty;
				this.Group2SelectedNote.Text = string.Empty;
			}
			else
			{
				this.Group2FirstValue.Text = (double.Parse(form.ItemGrid[StringTable.GetText(538165426), 0].FormattedValue.ToString()) / factor).ToString(StringTable.GetText(538178269));
				this.Group2FirstCode.Text = form.ItemGrid[StringTable.GetText(538165487), 0].FormattedValue.ToString();
				this.Group2FirstNote.Text = form.ItemGrid[StringTable.GetText(538167078), 0].FormattedValue.ToString();
				this.Group2SelectedValue.Text = (double.Parse(form.ItemGrid[StringTable.GetText(538165426), row].FormattedValue.ToString()) / factor).ToString(StringTable.GetText(538178269));
				this.Group2SelectedCode.Text = form.ItemGrid[StringTable.GetText(538165487), row].FormattedValue.ToString();
				this.Group2SelectedNote.Text = form.ItemGrid[StringTable.GetText(538167078), row].FormattedValue.ToString();
			}
		}
	}

	/// <summary>
	/// Same steps as the group 1 and 2 pickers, but for group 3. The type comes from ComboBox43,
	/// the query choice from RadioButton08 and the divisor key from ComboBox42.
	/// </summary>
	private void PickGroup3Item(object sender, EventArgs e)
	{
		ItemSelectionForm form = new ItemSelectionForm(this.ContextId, int.Parse(((ListControl)this.ComboBox43).SelectedValue.ToString()), this.RadioButton07.Checked);
		form.ShowInTaskbar = false;
		DialogResult dialogResult = form.ShowDialog();
		if (dialogResult == DialogResult.OK)
		{
			int row = fce.SelectedRow(form.ItemGrid);
			string kind = form.ItemGrid[StringTable.GetText(538165377), row].FormattedValue.ToString();
			AdoSQLite adoSQLite = new AdoSQLite();
			if (this.RadioButton08.Checked)
			{
				adoSQLite.SetQuery = StringTable.GetText(538121615);
			}
			else
			{
				adoSQLite.SetQuery = StringTable.GetText(538121685);
			}
			adoSQLite.AddParameter(StringTable.GetText(538150838), ((ListControl)this.ComboBox42).SelectedValue);
			double factor = fce.IsDouble2(adoSQLite.ReturnOneValue(), 1.0);
			if (kind == StringTable.GetText(538150410))
			{
				this.Group3FirstValue.Text = (double.Parse(form.ItemGrid[StringTable.GetText(538165426), 0].FormattedValue.ToString()) / factor).ToString(StringTable.GetText(538178269));
				this.Group3FirstCode.Text = form.ItemGrid[StringTable.GetText(538165487), 0].FormattedValue.ToString();
				this.Group3FirstNote.Text = form.ItemGrid[StringTable.GetText(538167078), 0].FormattedValue.ToString();
				this.Group3SelectedValue.Text = string.Empty;
				this.Group3SelectedCode.Text = string.Empty;
				this.Group3SelectedNote.Text = string.Empty;
			}
			else
			{
				this.Group3FirstValue.Text = (double.Parse(form.ItemGrid[StringTable.GetText(538165426), 0].FormattedValue.ToString()) / factor).ToString(StringTable.GetText(538178269));
				this.Group3FirstCode.Text = form.ItemGrid[StringTable.GetText(538165487), 0].FormattedValue.ToString();
				this.Group3FirstNote.Text = form.ItemGrid[StringTable.GetText(538167078), 0].FormattedValue.ToString();
				this.Group3SelectedValue.Text = (double.Parse(form.ItemGrid[StringTable.GetText(538165426), row].FormattedValue.ToString()) / factor).ToString(StringTable.GetText(538178269));
				this.Group3SelectedCode.Text = form.ItemGrid[StringTable.GetText(538165487), row].FormattedValue.ToString();
				this.Group3SelectedNote.Text = form.ItemGrid[StringTable.GetText(538167078), row].FormattedValue.ToString();
			}
		}
	}

	/// <summary>
	/// Shows exactly one of the two picture boxes, so that neither both nor none are ever visible.
	/// </summary>
	private void UpdatePreviewVisibility(object sender, EventArgs e)
	{
		this.PictureBox03.Visible = this.PreviewModeRadio.Checked;
		this.PictureBox35.Visible = !this.PreviewModeRadio.Checked;
	}

	/// <summary>
	/// Opens the simpler picker dialog and, only when a row is picked, puts that row's value
	/// divided by the looked-up divisor into Group4Value and its code into Group4Code. A row of -1
	/// leaves both boxes unchanged.
	/// </summary>
	private void PickGroup4Item(object sender, EventArgs e)
	{
		ItemPickerDialog dialog = new ItemPickerDialog(this.ContextId);
		dialog.ShowInTaskbar = false;
		DialogResult dialogResult = dialog.ShowDialog();
		if (dialogResult == DialogResult.OK)
		{
			int row = fce.SelectedRow(dialog.PickerGrid);
			if (row != -1)
			{
				AdoSQLite adoSQLite = new AdoSQLite();
				adoSQLite.SetQuery = StringTable.GetText(538121242);
				adoSQLite.AddParameter(StringTable.GetText(538150838), ((ListControl)this.ComboBox02).SelectedValue);
				// Uses a different query from the group 1 to 3 pickers and is keyed by ComboBox02.
				double factor = fce.IsDouble2(adoSQLite.ReturnOneValue(), 1.0);
				this.Group4Value.Text = (double.Parse(dialog.PickerGrid[StringTable.GetText(538142392), row].FormattedValue.ToString()) / factor).ToString(StringTable.GetText(538178269));
				this.Group4Code.Text = dialog.PickerGrid[StringTable.GetText(538142451), row].FormattedValue.ToString();
			}
		}
	}

	/// <summary>
	/// Same as PickGroup4Item, but it fills the group 5 fields and the divisor is keyed by
	/// ComboBox23.
	/// </summary>
	private void PickGroup5Item(object sender, EventArgs e)
	{
		ItemPickerDialog dialog = new ItemPickerDialog(this.ContextId);
		dialog.ShowInTaskbar = false;
		DialogResult dialogResult = dialog.ShowDialog();
		if (dialogResult == DialogResult.OK)
		{
			int row = fce.SelectedRow(dialog.PickerGrid);
			if (row != -1)
			{
				AdoSQLite adoSQLite = new AdoSQLite();
				adoSQLite.SetQuery = StringTable.GetText(538121242);
				adoSQLite.AddParameter(StringTable.GetText(538150838), ((ListControl)this.ComboBox23).SelectedValue);
				double factor = fce.IsDouble2(adoSQLite.ReturnOneValue(), 1.0);
				this.Group5Value.Text = (double.Parse(dialog.PickerGrid[StringTable.GetText(538142392), row].FormattedValue.ToString()) / factor).ToString(StringTable.GetText(538178269));
				this.Group5Code.Text = dialog.PickerGrid[StringTable.GetText(538142451), row].FormattedValue.ToString();
			}
		}
	}

	/// <summary>
	/// Only ever sets the check box. Clearing the tolerance text leaves it checked.
	/// </summary>
	private void UpdateTolerancePreset(object sender, EventArgs e)
	{
		if (this.TextBoxTol01.TolerancniPole != string.Empty)
		{
			this.CheckBox02.Checked = true;
		}
	}

	/// <summary>
	/// Opens the record picker for the type in ColorCombo, always with 3 as the last argument. For
	/// a picked row it fills the two speed boxes from the dialog's text boxes, each divided by the
	/// divisor keyed by ComboBox28. It also copies two labels and sets both numeric controls to the
	/// row's tooth-count column. The two results are then either computed or copied from the grid,
	/// depending on whether a particular column is visible.
	/// </summary>
	private void PickSectionA(object sender, EventArgs e)
	{
		RecordPickerForm form = new RecordPickerForm(this.ContextId, int.Parse(((ListControl)this.ColorCombo).SelectedValue.ToString()), 3);
		form.ShowInTaskbar = false;
		DialogResult dialogResult = form.ShowDialog();
		if (dialogResult == DialogResult.OK)
		{
			int row = fce.SelectedRow(form.ItemsGrid);
			if (row != -1)
			{
				AdoSQLite adoSQLite = new AdoSQLite();
				adoSQLite.SetQuery = StringTable.GetText(538121312);
				adoSQLite.AddParameter(StringTable.GetText(538150838), ((ListControl)this.ComboBox28).SelectedValue);
				double factor = fce.IsDouble2(adoSQLite.ReturnOneValue(), 1.0);
				// double.Parse throws a FormatException if either dialog text box is empty or not
				// numeric.
				this.TextBox186.Text = (double.Parse(form.TaxTextBox.Text) / factor).ToString(StringTable.GetText(538178269));
				this.TextBox187.Text = (double.Parse(form.DiscountTextBox.Text) / factor).ToString(StringTable.GetText(538178269));
				this.LabelA.Text = form.ItemsGrid[StringTable.GetText(538181121), row].FormattedValue.ToString();
				this.LabelB.Text = form.ItemsGrid[StringTable.GetText(538181246), row].FormattedValue.ToString();
				// NumericUpDown.Value throws ArgumentOutOfRangeException if the parsed count is
				// outside the control's Minimum and Maximum.
				this.NumericUpDown39.Value = decimal.Parse(form.ItemsGrid[StringTable.GetText(538179742), row].FormattedValue.ToString());
				this.NumericUpDown38.Value = decimal.Parse(form.ItemsGrid[StringTable.GetText(538179742), row].FormattedValue.ToString());
				if (form.ItemsGrid.Columns[StringTable.GetText(538181448)].Visible)
				{
					// Revolutions are speed × 1000 / (diameter × π). For example, a speed of 100
					// and a diameter of 10 give 100000 / 31.416 ≈ 3183.1. A missing diameter falls
					// back to 0.0, which makes this +Infinity instead of throwing.
					double revolutionsA = double.Parse(this.TextBox186.Text) * 1000.0 / (fce.IsDouble2(this.DiameterBox.Text, 0.0) * 3.1415926535897931);
					double revolutionsB = double.Parse(this.TextBox187.Text) * 1000.0 / (fce.IsDouble2(this.DiameterBox.Text, 0.0) * 3.1415926535897931);
					// Per-tooth value = the row's column value / revolutions / tooth count. For
					// example, 636.6 / 3183.1 / 2 ≈ 0.1. With infinite revolutions the result is
					// 0.
					double feedPerToothA = double.Parse(form.ItemsGrid[StringTable.GetText(538181448), row].FormattedValue.ToString()) / revolutionsA / double.Parse(form.ItemsGrid[StringTable.GetText(538179742), row].FormattedValue.ToString());
					double feedPerToothB = double.Parse(form.ItemsGrid[StringTable.GetText(538181527), row].FormattedValue.ToString()) / revolutionsB / double.Parse(form.ItemsGrid[StringTable.GetText(538179742), row].FormattedValue.ToString());
					this.ResultA.Text = feedPerToothA.ToString(StringTable.GetText(538178269));
					this.ResultB.Text = feedPerToothB.ToString(StringTable.GetText(538178269));
				}
				else
				{
					// When the column is hidden, the grid's own precomputed results are copied as
					// text, without dividing or formatting them.
					this.ResultA.Text = form.ItemsGrid[StringTable.GetText(538179794), row].FormattedValue.ToString();
					this.ResultB.Text = form.ItemsGrid[StringTable.GetText(538181384), row].FormattedValue.ToString();
				}
			}
		}
	}

	/// <summary>
	/// Same steps as PickSectionA, but for the type in AltProfileTypeSelector, filling the C and D
	/// controls. It also copies the row's diameter column into ConstantC and ConstantD. The divisor
	/// here is also keyed by ComboBox28.
	/// </summary>
	private void PickSectionB(object sender, EventArgs e)
	{
		RecordPickerForm form = new RecordPickerForm(this.ContextId, int.Parse(((ListControl)this.AltProfileTypeSelector).SelectedValue.ToString()), 3);
		form.ShowInTaskbar = false;
		DialogResult dialogResult = form.ShowDialog();
		if (dialogResult == DialogResult.OK)
		{
			int row = fce.SelectedRow(form.ItemsGrid);
			if (row != -1)
			{
				AdoSQLite adoSQLite = new AdoSQLite();
				adoSQLite.SetQuery = StringTable.GetText(538121312);
				adoSQLite.AddParameter(StringTable.GetText(538150838), ((ListControl)this.ComboBox28).SelectedValue);
				double factor = fce.IsDouble2(adoSQLite.ReturnOneValue(), 1.0);
				this.TextBox194.Text = (double.Parse(form.TaxTextBox.Text) / factor).ToString(StringTable.GetText(538178269));
				this.TextBox195.Text = (double.Parse(form.DiscountTextBox.Text) / factor).ToString(StringTable.GetText(538178269));
				this.LabelC.Text = form.ItemsGrid[StringTable.GetText(538181121), row].FormattedValue.ToString();
				this.LabelD.Text = form.ItemsGrid[StringTable.GetText(538181246), row].FormattedValue.ToString();
				this.ConstantC.Text = form.ItemsGrid[StringTable.GetText(538179602), row].FormattedValue.ToString();
				this.ConstantD.Text = form.ItemsGrid[StringTable.GetText(538179602), row].FormattedValue.ToString();
				this.NumericUpDown41.Value = decimal.Parse(form.ItemsGrid[StringTable.GetText(538179742), row].FormattedValue.ToString());
				this.NumericUpDown40.Value = decimal.Parse(form.ItemsGrid[StringTable.GetText(538179742), row].FormattedValue.ToString());
				if (form.ItemsGrid.Columns[StringTable.GetText(538181448)].Visible)
				{
					// The diameter is parsed with double.Parse from ConstantC, which was just
					// filled from the grid, so a non-numeric cell throws here instead of falling
					// back to a default.
					double revolutionsA = double.Parse(this.TextBox194.Text) * 1000.0 / (double.Parse(this.ConstantC.Text) * 3.1415926535897931);
					double revolutionsB = double.Parse(this.TextBox195.Text) * 1000.0 / (double.Parse(this.ConstantC.Text) * 3.1415926535897931);
					double feedPerToothA = double.Parse(form.ItemsGrid[StringTable.GetText(538181448), row].FormattedValue.ToString()) / revolutionsA / double.Parse(form.ItemsGrid[StringTable.GetText(538179742), row].FormattedValue.ToString());
					// Both per-tooth values divide by the same tooth-count column that set the
					// numeric controls above.
					double feedPerToothB = double.Parse(form.ItemsGrid[StringTable.GetText(538181527), row].FormattedValue.ToString()) / revolutionsB / double.Parse(form.ItemsGrid[StringTable.GetText(538179742), row].FormattedValue.ToString());
					this.ResultC.Text = feedPerToothA.ToString(StringTable.GetText(538178269));
					this.ResultD.Text = feedPerToothB.ToString(StringTable.GetText(538178269));
				}
				else
				{
					// With the column hidden, the stored grid results are copied as text, as in
					// PickSectionA.
					this.ResultC.Text = form.ItemsGrid[StringTable.GetText(538179794), row].FormattedValue.ToString();
					this.ResultD.Text = form.ItemsGrid[StringTable.GetText(538181384), row].FormattedValue.ToString();
				}
			}
		}
	}
}
