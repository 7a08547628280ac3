/*
 * Copies the cells of the grid row in DataGridViewRow01 into the input controls of one tab page.
 * LoadSelectedRecord reads the row's caption cell into Caption and selects the tab page whose Tag
 * text matches it. A chain of caption comparisons then runs exactly one branch, which writes a
 * fixed set of cells into that page's text boxes, combo boxes, spinners, check boxes and radio
 * buttons. Column names and caption values all come from StringTable.GetText. Some branches also
 * unpack a combined cell, either slash-separated text or an XML fragment read into a DataSet, and
 * three branches pass an XML cell to LoadFormFromXml. Nothing is caught, so the first failing cell
 * stops the load and leaves the controls written before it already changed.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Xml;
using Obrobitelnost;
using Tolerance;
using DgvFilterPopup;
using tpv;
namespace alderel;

public sealed partial class MainForm : Form
{
	/// <summary>
	/// DataGridViewRow01 must be set before the call and must have every column the chosen branch
	/// names. An unknown column name makes the Cells indexer throw ArgumentException, and a cell
	/// whose Value is null makes ToString throw. Branches are tried in order and compared with
	/// ordinal, case-sensitive string equality, so only the first exact match is loaded. A caption
	/// that matches no branch changes only the selected tab.
	/// </summary>
	private void LoadSelectedRecord()
	{
		// Caption is assigned first because both the tab search and every branch test read it, and
		// it keeps this row's caption after the method returns.
		Caption = DataGridViewRow01.Cells[StringTable.GetText(538157416)].Value.ToString();
		// Linear search: the first page whose Tag text equals Caption is selected and the loop
		// stops, so if Tags repeat the lowest index wins. If no page matches, the current tab
		// stays selected and the fields below are still filled. Every page checked before a match
		// needs a non-null Tag, because Tag.ToString() runs on each one.
		for (int i = 0; i < TabControl01.TabPages.Count; i++)
		{
			if ((TabControl01.TabPages[i].Tag.ToString() == Caption))
			{
				TabControl01.SelectedIndex = i;
				break;
			}
		}
		// This branch copies three text cells and parses none of them.
		if ((Caption == StringTable.GetText(538161793)))
		{
			TextBox37.Text = DataGridViewRow01.Cells[StringTable.GetText(538158084)].Value.ToString();
			TextBox38.Text = DataGridViewRow01.Cells[StringTable.GetText(538158897)].Value.ToString();
			TextBox36.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
		}
		else
		{
			// The spinner value comes first, then the combo, then the note text box; the same
			// column order recurs in most branches below.
			if ((Caption == StringTable.GetText(538160907)))
			{
				// decimal.Parse uses the current culture, so the stored number must use the
				// thread's decimal separator. A value outside NumericUpDown02's Minimum and
				// Maximum makes the Value setter throw ArgumentOutOfRangeException instead of
				// clamping.
				NumericUpDown02.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
				// For a data-bound combo, setting SelectedValue looks up the matching item value.
				// If nothing matches, SelectedIndex becomes -1 and no exception is raised.
				ComboBox03.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157062)].Value.ToString();
				TextBox75.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
			}
			else
			{
				// This branch, the NumericUpDown26 branch and the NumericUpDown04 branch share one
				// pattern. Scalar cells are copied first. Then, only when the type combo's value
				// equals one table text, three slash-separated cells are split into a first part
				// and a selected part for the page's Group fields.
				if ((Caption == StringTable.GetText(538161816)))
				{
					NumericUpDown03.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
					ComboBox04.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
					TextBox03.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
					// TextBoxTol02 takes its text unchanged from the cell; no parsing happens
					// here.
					TextBoxTol02.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
					TextBox02.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
					// ComboBox05 is assigned before the condition further down, because that
					// condition reads its SelectedValue. Moving this line after the check would
					// test the previous record's selection.
					ComboBox05.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157092)].Value.ToString();
					// Set through Text rather than SelectedValue, so the item is matched by
					// displayed text rather than by bound value.
					ComboBox06.Text = DataGridViewRow01.Cells[StringTable.GetText(538165377)].Value.ToString();
					// This flag goes through tpv.fce.ConvertToBool, while the radio flag below
					// uses bool.Parse, which accepts only "True" or "False" and throws on anything
					// else, including an empty cell.
					CheckBox04.Checked = tpv.fce.ConvertToBool(DataGridViewRow01.Cells[StringTable.GetText(538157207)].FormattedValue.ToString());
					// The pair gets opposite states from one cell, so one of AltModeRadio and
					// RadioButton01 ends up checked. The cell is parsed separately for each radio;
					// if the first parse throws, neither radio changes.
					AltModeRadio.Checked = bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157303)].FormattedValue.ToString());
					RadioButton01.Checked = ! bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157303)].FormattedValue.ToString());
					TextBox76.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
					// The && short-circuits, so SelectedValue.ToString() runs only when
					// NullSafeToString yields non-empty text. When the test fails, the Group1
					// fields are not cleared and still show whatever they held before, possibly
					// from an earlier record.
					if (((tpv.fce.NullSafeToString(ComboBox05.SelectedValue) != (string.Empty)) && (ComboBox05.SelectedValue.ToString() == (StringTable.GetText(538169699)))))
					{
						// The three combined cells are read through FormattedValue, the display
						// text, and split on each '/'. Split always returns at least one element.
						string[] valueParts = DataGridViewRow01.Cells[StringTable.GetText(538158971)].FormattedValue.ToString().Split((new char[] { '/' }));
						string[] codeParts = DataGridViewRow01.Cells[StringTable.GetText(538165487)].FormattedValue.ToString().Split((new char[] { '/' }));
						string[] noteParts = DataGridViewRow01.Cells[StringTable.GetText(538158990)].FormattedValue.ToString().Split((new char[] { '/' }));
						// Worked cases: "12/15" gives two parts, so Group1FirstValue becomes "12"
						// and Group1SelectedValue becomes "15". "12" gives one part and leaves
						// Group1SelectedValue as it was. An empty cell gives one empty part, which
						// blanks Group1FirstValue. "1/2/3" gives three parts, so neither field is
						// written.
						if ((valueParts.Length == 1))
						{
							Group1FirstValue.Text = valueParts[0];
						}
						else
						{
							if ((valueParts.Length == 2))
							{
								Group1FirstValue.Text = valueParts[0];
								Group1SelectedValue.Text = valueParts[1];
							}
						}
						// Same rule for the code cell: one part fills only the first code box, two
						// parts fill both, and three or more parts leave both unchanged.
						if ((codeParts.Length == 1))
						{
							Group1FirstCode.Text = codeParts[0];
						}
						else
						{
							if ((codeParts.Length == 2))
							{
								Group1FirstCode.Text = codeParts[0];
								Group1SelectedCode.Text = codeParts[1];
							}
						}
						// Same rule again for the note cell, written into the Group1 note boxes.
						if ((noteParts.Length == 1))
						{
							Group1FirstNote.Text = noteParts[0];
						}
						else
						{
							if ((noteParts.Length == 2))
							{
								Group1FirstNote.Text = noteParts[0];
								Group1SelectedNote.Text = noteParts[1];
							}
						}
					}
				}
				else
				{
					// Mirrors the NumericUpDown03 branch control for control, but writes into the
					// NumericUpDown26 page and the Group3 boxes.
					if ((Caption == StringTable.GetText(538163160)))
					{
						NumericUpDown26.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
						ComboBox42.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
						TextBox108.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
						TextBox107.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
						TextBox106.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
						ComboBox43.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157092)].Value.ToString();
						ComboBox44.Text = DataGridViewRow01.Cells[StringTable.GetText(538165377)].Value.ToString();
						// The check box goes through tpv.fce.ConvertToBool, while the radio pair
						// below uses bool.Parse, the same split as in the NumericUpDown03 branch.
						CheckBox11.Checked = tpv.fce.ConvertToBool(DataGridViewRow01.Cells[StringTable.GetText(538157207)].FormattedValue.ToString());
						RadioButton08.Checked = bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157303)].FormattedValue.ToString());
						RadioButton07.Checked = ! bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157303)].FormattedValue.ToString());
						SecondNoteTextBox.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
						// ComboBox43 was assigned a few lines above, so this test sees the
						// selection that line just made.
						if (((tpv.fce.NullSafeToString(ComboBox43.SelectedValue) != (string.Empty)) && (ComboBox43.SelectedValue.ToString() == (StringTable.GetText(538169699)))))
						{
							// Split results are handled as in the Group1 case: one part fills the
							// first box, two parts fill both, and any other count writes nothing.
							string[] valueParts = DataGridViewRow01.Cells[StringTable.GetText(538158971)].FormattedValue.ToString().Split((new char[] { '/' }));
							string[] codeParts = DataGridViewRow01.Cells[StringTable.GetText(538165487)].FormattedValue.ToString().Split((new char[] { '/' }));
							string[] noteParts = DataGridViewRow01.Cells[StringTable.GetText(538158990)].FormattedValue.ToString().Split((new char[] { '/' }));
							if ((valueParts.Length == 1))
							{
								Group3FirstValue.Text = valueParts[0];
							}
							else
							{
								if ((valueParts.Length == 2))
								{
									Group3FirstValue.Text = valueParts[0];
									Group3SelectedValue.Text = valueParts[1];
								}
							}
							if ((codeParts.Length == 1))
							{
								Group3FirstCode.Text = codeParts[0];
							}
							else
							{
								if ((codeParts.Length == 2))
								{
									Group3FirstCode.Text = codeParts[0];
									Group3SelectedCode.Text = codeParts[1];
								}
							}
							if ((noteParts.Length == 1))
							{
								Group3FirstNote.Text = noteParts[0];
							}
							else
							{
								if ((noteParts.Length == 2))
								{
									Group3FirstNote.Text = noteParts[0];
									Group3SelectedNote.Text = noteParts[1];
								}
							}
						}
					}
					else
					{
						// Same layout as the Group1 and Group3 branches, with Group2 boxes. The
						// radio pair here tolerates an empty cell, as the line computing
						// imageChecked shows.
						if ((Caption == StringTable.GetText(538161507)))
						{
							NumericUpDown04.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
							ComboBox07.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
							TextBox06.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
							TextBox05.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
							ComboBox08.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157092)].Value.ToString();
							ComboBox09.Text = DataGridViewRow01.Cells[StringTable.GetText(538165377)].Value.ToString();
							TextBox04.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
							// ComboBox08 is assigned above, before the test on its SelectedValue
							// further down, keeping the same order the other split branches need.
							CheckBox05.Checked = tpv.fce.ConvertToBool(DataGridViewRow01.Cells[StringTable.GetText(538157207)].FormattedValue.ToString());
							TextBox77.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
							// The || stops before bool.Parse when the formatted cell is empty, so
							// an empty cell counts as true: RadioButton12 becomes checked and
							// RadioButton11 unchecked. Only non-empty text reaches bool.Parse.
							bool imageChecked = DataGridViewRow01.Cells[StringTable.GetText(538157303)].FormattedValue.ToString() == (string.Empty) || bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157303)].FormattedValue.ToString());
							RadioButton12.Checked = imageChecked;
							RadioButton11.Checked = ! imageChecked;
							// Group2 boxes are filled only when ComboBox08's value equals the same
							// table text the other split branches test for.
							if (((tpv.fce.NullSafeToString(ComboBox08.SelectedValue) != (string.Empty)) && (ComboBox08.SelectedValue.ToString() == (StringTable.GetText(538169699)))))
							{
								// Each combined cell is split on '/', for example "3/5" into "3"
								// and "5". Counts other than one or two leave the Group2 boxes
								// unchanged.
								string[] valueParts = DataGridViewRow01.Cells[StringTable.GetText(538158971)].FormattedValue.ToString().Split((new char[] { '/' }));
								string[] codeParts = DataGridViewRow01.Cells[StringTable.GetText(538165487)].FormattedValue.ToString().Split((new char[] { '/' }));
								string[] noteParts = DataGridViewRow01.Cells[StringTable.GetText(538158990)].FormattedValue.ToString().Split((new char[] { '/' }));
								if ((valueParts.Length == 1))
								{
									Group2FirstValue.Text = valueParts[0];
								}
								else
								{
									if ((valueParts.Length == 2))
									{
										Group2FirstValue.Text = valueParts[0];
										Group2SelectedValue.Text = valueParts[1];
									}
								}
								if ((codeParts.Length == 1))
								{
									Group2FirstCode.Text = codeParts[0];
								}
								else
								{
									if ((codeParts.Length == 2))
									{
										Group2FirstCode.Text = codeParts[0];
										Group2SelectedCode.Text = codeParts[1];
									}
								}
								if ((noteParts.Length == 1))
								{
									Group2FirstNote.Text = noteParts[0];
								}
								else
								{
									if ((noteParts.Length == 2))
									{
										Group2FirstNote.Text = noteParts[0];
										Group2SelectedNote.Text = noteParts[1];
									}
								}
							}
						}
						else
						{
							// This branch fills one spinner, one combo and four text boxes. It
							// reads no flags and no combined cells.
							if ((Caption == StringTable.GetText(538161212)))
							{
								NumericUpDown33.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
								ComboBox69.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
								TextBox158.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
								TextBox157.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
								TextBox159.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
								ThirdNoteTextBox.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
							}
							else
							{
								// No check box and no combined cells here. PreviewModeRadio and
								// RadioButton05 get opposite states from the same cell, parsed
								// once for each radio.
								if ((Caption == StringTable.GetText(538162956)))
								{
									NumericUpDown05.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
									ComboBox10.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
									TextBox08.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
									TextBox07.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
									TextBox35.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
									ComboBox11.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157092)].Value.ToString();
									ComboBox12.Text = DataGridViewRow01.Cells[StringTable.GetText(538165377)].Value.ToString();
									PreviewModeRadio.Checked = bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157303)].FormattedValue.ToString());
									RadioButton05.Checked = ! bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157303)].FormattedValue.ToString());
									TextBox78.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
								}
								else
								{
									// The three check boxes each come from their own cell through
									// bool.Parse, so each cell must hold text bool.Parse accepts.
									if ((Caption == StringTable.GetText(538162767)))
									{
										NumericUpDown01.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
										ComboBox02.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
										TextBoxTol01.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
										TextBox01.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
										ComboBox01.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157092)].Value.ToString();
										CheckBox01.Checked = bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157225)].FormattedValue.ToString());
										CheckBox03.Checked = bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157251)].FormattedValue.ToString());
										CheckBox02.Checked = bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157277)].FormattedValue.ToString());
										TextBox79.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
										// Only the first part of each slash-separated cell is
										// used. Since Split never returns an empty array, index 0
										// always exists, even for an empty cell. For "4/7",
										// Group4Value gets "4" and the "7" is dropped.
										if (((tpv.fce.NullSafeToString(ComboBox01.SelectedValue) != (string.Empty)) && (ComboBox01.SelectedValue.ToString() == (StringTable.GetText(538169699)))))
										{
											string[] valueParts = DataGridViewRow01.Cells[StringTable.GetText(538158971)].FormattedValue.ToString().Split((new char[] { '/' }));
											string[] codeParts = DataGridViewRow01.Cells[StringTable.GetText(538165487)].FormattedValue.ToString().Split((new char[] { '/' }));
											Group4Value.Text = valueParts[0];
											Group4Code.Text = codeParts[0];
										}
									}
									else
									{
										// The radio pair RadioButton04 and RadioButton03 is set as
										// opposites from one cell, parsed once for each radio.
										if ((Caption == StringTable.GetText(538162896)))
										{
											NumericUpDown06.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
											ComboBox13.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
											TextBox11.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
											TextBox10.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
											TextBox09.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
											RadioButton04.Checked = bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157303)].FormattedValue.ToString());
											RadioButton03.Checked = ! bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157303)].FormattedValue.ToString());
											TextBox80.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
										}
										else
										{
											// This branch has only the spinner, ComboBox14 and
											// three text boxes, so only the spinner's
											// decimal.Parse can fail on content.
											if ((Caption == StringTable.GetText(538162509)))
											{
												NumericUpDown07.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
												ComboBox14.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
												TextBox13.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
												TextBox12.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
												TextBox81.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
											}
											else
											{
												// ComboBox18 is matched by text, while ComboBox16 is
												// positioned by index further down.
												if ((Caption == StringTable.GetText(538162537)))
												{
													NumericUpDown08.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
													ComboBox15.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
													TextBox15.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
													TextBox14.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
													ComboBox18.Text = DataGridViewRow01.Cells[StringTable.GetText(538165377)].Value.ToString();
													// The cell holds a position, not a value. int.Parse
													// throws on non-numeric text. SelectedIndex throws
													// ArgumentOutOfRangeException for anything below -1
													// or at or past the item count, and "-1" clears the
													// selection.
													string indexText = DataGridViewRow01.Cells[StringTable.GetText(538157062)].Value.ToString();
													ComboBox16.SelectedIndex = int.Parse(indexText);
													TextBox82.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
												}
												else
												{
													// ComboBox19 is set by SelectedValue from the same
													// column that most other branches write into a text
													// box.
													if ((Caption == StringTable.GetText(538164021)))
													{
														NumericUpDown09.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
														ComboBox20.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
														ComboBox19.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
														TextBox83.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
													}
													else
													{
														// The spinner and ComboBox23 come first, then
														// CategoryCombo, whose result decides whether
														// CheckBox08 gets checked.
														if ((Caption == StringTable.GetText(538164084)))
														{
															NumericUpDown10.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
															ComboBox23.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
															TextBox16.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
															CategoryCombo.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
															// A SelectedIndex of -1 means the stored value
															// matched no bound item of CategoryCombo. CheckBox08
															// is then checked and the same value is assigned a
															// second time, so the retry's result depends on what
															// checking CheckBox08 changes in the combo.
															if (CategoryCombo.SelectedIndex == -1)
															{
																CheckBox08.Checked = true;
																CategoryCombo.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
															}
															CheckBox07.Checked = bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157225)].FormattedValue.ToString());
															// The cell is parsed to int before the assignment,
															// so the boxed int is matched against ComboBox21's
															// item values. The later test still compares the
															// selection as text through ToString.
															ComboBox21.SelectedValue = int.Parse(DataGridViewRow01.Cells[StringTable.GetText(538130726)].Value.ToString());
															// These two flags are parsed from the cell's Value
															// text, while CheckBox07 above uses FormattedValue.
															CheckBox09.Checked = bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157251)].Value.ToString());
															CheckBox06.Checked = bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157277)].Value.ToString());
															TextBox84.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
															string comboValue = DataGridViewRow01.Cells[StringTable.GetText(538157115)].Value.ToString();
															// ComboBox45 is assigned only when tpv.fce.IsInteger
															// accepts the text; otherwise it keeps its previous
															// selection.
															if (tpv.fce.IsInteger(comboValue))
															{
																ComboBox45.SelectedValue = comboValue;
															}
															// As in the NumericUpDown01 branch, only the first
															// slash-separated part of each cell reaches
															// Group5Value and Group5Code.
															if (((tpv.fce.NullSafeToString(ComboBox21.SelectedValue) != (string.Empty)) && (ComboBox21.SelectedValue.ToString() == (StringTable.GetText(538169699)))))
															{
																string[] valueParts = DataGridViewRow01.Cells[StringTable.GetText(538158971)].FormattedValue.ToString().Split((new char[] { '/' }));
																string[] codeParts = DataGridViewRow01.Cells[StringTable.GetText(538165487)].FormattedValue.ToString().Split((new char[] { '/' }));
																Group5Value.Text = valueParts[0];
																Group5Code.Text = codeParts[0];
															}
														}
														else
														{
															// This branch and the two after it (NumericUpDown12,
															// NumericUpDown13) fill scalar controls and then,
															// when the type combo matches the shared table text,
															// read a further block of fields from an XML
															// fragment in one cell.
															if ((Caption == StringTable.GetText(538164223)))
															{
																NumericUpDown11.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
																ComboBox25.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
																TextBox19.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
																TextBox18.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
																TextBox17.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
																ComboBox26.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157092)].Value.ToString();
																ComboBox24.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157115)].Value.ToString();
																// ComboBox27 is positioned by index from the column
																// that earlier branches assign through a combo's
																// Text, so here the cell must hold an in-range
																// integer.
																ComboBox27.SelectedIndex = int.Parse(DataGridViewRow01.Cells[StringTable.GetText(538165377)].Value.ToString());
																TextBox85.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
																if (((tpv.fce.NullSafeToString(ComboBox26.SelectedValue) != (string.Empty)) && (ComboBox26.SelectedValue.ToString() == (StringTable.GetText(538169699)))))
																{
																	// The combined cell holds XML here. DataSet.ReadXml
																	// infers tables and string-typed columns from the
																	// elements it finds, and the reader wraps the cell's
																	// formatted text in a StringReader.
																	System.Data.DataSet dataSet = new System.Data.DataSet();
																	System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(new System.IO.StringReader(DataGridViewRow01.Cells[StringTable.GetText(538158133)].FormattedValue.ToString()));
																	// Prohibit makes a DOCTYPE in the cell raise
																	// XmlException. With the resolver set to null, the
																	// reader cannot fetch external resources. Both
																	// settings must be made before ReadXml starts
																	// reading.
																	xmlReader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
																	xmlReader.XmlResolver = null;
																	dataSet.ReadXml(xmlReader);
																	// Only the first inferred table and its first row
																	// are used. A fragment that yields no table or no
																	// row makes the indexing throw. A column name absent
																	// from the XML makes the row indexer throw
																	// ArgumentException.
																	System.Data.DataTable table = dataSet.Tables[0];
																	// Row values are read by column name, so the element
																	// names in the stored XML must match the names
																	// StringTable returns.
																	TextBox164.Text = table.Rows[0][StringTable.GetText(538154703)].ToString();
																	TextBox165.Text = table.Rows[0][StringTable.GetText(538154714)].ToString();
																	TextBox169.Text = table.Rows[0][StringTable.GetText(538154741)].ToString();
																	TextBox167.Text = table.Rows[0][StringTable.GetText(538154240)].ToString();
																	TextBox170.Text = table.Rows[0][StringTable.GetText(538154267)].ToString();
																	TextBox171.Text = table.Rows[0][StringTable.GetText(538154294)].ToString();
																	TextBox166.Text = table.Rows[0][StringTable.GetText(538154305)].ToString();
																	TextBox168.Text = table.Rows[0][StringTable.GetText(538154331)].ToString();
																	TextBox173.Text = table.Rows[0][StringTable.GetText(538154357)].ToString();
																	TextBox172.Text = table.Rows[0][StringTable.GetText(538154382)].ToString();
																	// Inferred columns hold strings, so both spinners go
																	// through decimal.Parse under the current culture
																	// and the spinners' range checks.
																	NumericUpDown35.Value = decimal.Parse(table.Rows[0][StringTable.GetText(538154407)].ToString());
																	NumericUpDown34.Value = decimal.Parse(table.Rows[0][StringTable.GetText(538154418)].ToString());
																}
															}
															else
															{
																// Same XML-backed layout as the NumericUpDown11
																// branch, with its own controls and its own set of
																// element names.
																if ((Caption == StringTable.GetText(538163797)))
																{
																	NumericUpDown12.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
																	ComboBox28.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
																	TextBox22.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
																	TextBox21.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
																	TextBox20.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
																	ComboBox29.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157092)].Value.ToString();
																	ComboBox30.SelectedIndex = int.Parse(DataGridViewRow01.Cells[StringTable.GetText(538165377)].Value.ToString());
																	TextBox86.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
																	// The XML is read only when ComboBox29's value,
																	// assigned just above, equals the shared table text.
																	if (((tpv.fce.NullSafeToString(ComboBox29.SelectedValue) != (string.Empty)) && (ComboBox29.SelectedValue.ToString() == (StringTable.GetText(538169699)))))
																	{
																		System.Data.DataSet dataSet = new System.Data.DataSet();
																		System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(new System.IO.StringReader(DataGridViewRow01.Cells[StringTable.GetText(538158133)].FormattedValue.ToString()));
																		xmlReader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
																		xmlReader.XmlResolver = null;
																		// ReadXml needs well-formed XML. Malformed text or a
																		// DOCTYPE throws at this point, after the scalar
																		// controls of this branch have already been filled.
																		dataSet.ReadXml(xmlReader);
																		System.Data.DataTable table = dataSet.Tables[0];
																		TextBox176.Text = table.Rows[0][StringTable.GetText(538155445)].ToString();
																		TextBox177.Text = table.Rows[0][StringTable.GetText(538155459)].ToString();
																		TextBox183.Text = table.Rows[0][StringTable.GetText(538155473)].ToString();
																		TextBox180.Text = table.Rows[0][StringTable.GetText(538155503)].ToString();
																		TextBox178.Text = table.Rows[0][StringTable.GetText(538155517)].ToString();
																		TextBox181.Text = table.Rows[0][StringTable.GetText(538155019)].ToString();
																		TextBox179.Text = table.Rows[0][StringTable.GetText(538155033)].ToString();
																		TextBox182.Text = table.Rows[0][StringTable.GetText(538155062)].ToString();
																		TextBox175.Text = table.Rows[0][StringTable.GetText(538155075)].ToString();
																		TextBox174.Text = table.Rows[0][StringTable.GetText(538155103)].ToString();
																		// Both spinner values come from the first XML row
																		// and are parsed under the current culture.
																		NumericUpDown37.Value = decimal.Parse(table.Rows[0][StringTable.GetText(538155115)].ToString());
																		NumericUpDown36.Value = decimal.Parse(table.Rows[0][StringTable.GetText(538155140)].ToString());
																	}
																}
																else
																{
																	// Third XML-backed branch. DiameterBox and
																	// ColorCombo take the places the other branches give
																	// to plain text boxes and the type combo.
																	if ((Caption == StringTable.GetText(538163803)))
																	{
																		NumericUpDown13.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
																		ComboBox31.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
																		DiameterBox.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
																		TextBox24.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
																		TextBox23.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
																		ColorCombo.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157092)].Value.ToString();
																		ComboBox33.SelectedIndex = int.Parse(DataGridViewRow01.Cells[StringTable.GetText(538165377)].Value.ToString());
																		TextBox87.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
																		// ColorCombo's value, assigned above, is the switch
																		// that decides whether the XML fields are read.
																		if (((tpv.fce.NullSafeToString(ColorCombo.SelectedValue) != (string.Empty)) && (ColorCombo.SelectedValue.ToString() == (StringTable.GetText(538169699)))))
																		{
																			System.Data.DataSet dataSet = new System.Data.DataSet();
																			System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(new System.IO.StringReader(DataGridViewRow01.Cells[StringTable.GetText(538158133)].FormattedValue.ToString()));
																			xmlReader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
																			xmlReader.XmlResolver = null;
																			dataSet.ReadXml(xmlReader);
																			System.Data.DataTable table = dataSet.Tables[0];
																			// Label and result texts are copied from the first
																			// row unchanged, including an empty string when the
																			// element is empty.
																			TextBox186.Text = table.Rows[0][StringTable.GetText(538156857)].ToString();
																			TextBox187.Text = table.Rows[0][StringTable.GetText(538156884)].ToString();
																			LabelA.Text = table.Rows[0][StringTable.GetText(538156911)].ToString();
																			LabelB.Text = table.Rows[0][StringTable.GetText(538156922)].ToString();
																			ResultA.Text = table.Rows[0][StringTable.GetText(538156949)].ToString();
																			ResultB.Text = table.Rows[0][StringTable.GetText(538156975)].ToString();
																			NumericUpDown39.Value = decimal.Parse(table.Rows[0][StringTable.GetText(538156985)].ToString());
																			NumericUpDown38.Value = decimal.Parse(table.Rows[0][StringTable.GetText(538157012)].ToString());
																		}
																	}
																	else
																	{
																		// Fourth XML-backed branch. Its XML row also
																		// supplies ConstantC and ConstantD.
																		if ((Caption == StringTable.GetText(538163822)))
																		{
																			NumericUpDown30.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
																			ComboBox55.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
																			TextBox122.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
																			TextBox121.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
																			TextBox120.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
																			// AltProfileTypeSelector plays the type-combo role
																			// here and is tested further down.
																			AltProfileTypeSelector.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157092)].Value.ToString();
																			AreaCombo.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157115)].Value.ToString();
																			ComboBox57.SelectedIndex = int.Parse(DataGridViewRow01.Cells[StringTable.GetText(538165377)].Value.ToString());
																			TextBox119.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
																			// The XML fields are reached only when this combo's
																			// value, set a few lines above, matches the shared
																			// table text.
																			if (((tpv.fce.NullSafeToString(AltProfileTypeSelector.SelectedValue) != (string.Empty)) && (AltProfileTypeSelector.SelectedValue.ToString() == (StringTable.GetText(538169699)))))
																			{
																				System.Data.DataSet dataSet = new System.Data.DataSet();
																				System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(new System.IO.StringReader(DataGridViewRow01.Cells[StringTable.GetText(538158133)].FormattedValue.ToString()));
																				xmlReader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
																				xmlReader.XmlResolver = null;
																				dataSet.ReadXml(xmlReader);
																				System.Data.DataTable table = dataSet.Tables[0];
																				TextBox194.Text = table.Rows[0][StringTable.GetText(538156330)].ToString();
																				TextBox195.Text = table.Rows[0][StringTable.GetText(538156358)].ToString();
																				LabelC.Text = table.Rows[0][StringTable.GetText(538156370)].ToString();
																				LabelD.Text = table.Rows[0][StringTable.GetText(538156398)].ToString();
																				ResultC.Text = table.Rows[0][StringTable.GetText(538156410)].ToString();
																				ResultD.Text = table.Rows[0][StringTable.GetText(538156437)].ToString();
																				ConstantC.Text = table.Rows[0][StringTable.GetText(538156448)].ToString();
																				ConstantD.Text = table.Rows[0][StringTable.GetText(538156474)].ToString();
																				// As in the other XML branches, an out-of-range
																				// value makes the spinner setter throw after the
																				// text fields above are already filled.
																				NumericUpDown41.Value = decimal.Parse(table.Rows[0][StringTable.GetText(538156500)].ToString());
																				NumericUpDown40.Value = decimal.Parse(table.Rows[0][StringTable.GetText(538156512)].ToString());
																			}
																		}
																		else
																		{
																			// Copies scalar cells only. ClassCombo is matched by
																			// value and ComboBox37 by index.
																			if ((Caption == StringTable.GetText(538163838)))
																			{
																				NumericUpDown14.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
																				ComboBox35.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
																				TextBox28.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
																				TextBox27.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
																				TextBox26.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
																				ComboBox36.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157092)].Value.ToString();
																				ClassCombo.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157115)].Value.ToString();
																				ComboBox37.SelectedIndex = int.Parse(DataGridViewRow01.Cells[StringTable.GetText(538165377)].Value.ToString());
																				TextBox88.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
																			}
																			else
																			{
																				// Same as the previous branch with the
																				// NumericUpDown31 set of controls, and no combined
																				// cells.
																				if ((Caption == StringTable.GetText(538163934)))
																				{
																					NumericUpDown31.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
																					ComboBox61.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
																					TextBox133.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
																					TextBox132.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
																					TextBox131.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
																					ComboBox62.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157092)].Value.ToString();
																					ComboBox60.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157115)].Value.ToString();
																					ComboBox63.SelectedIndex = int.Parse(DataGridViewRow01.Cells[StringTable.GetText(538165377)].Value.ToString());
																					TextBox130.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
																				}
																				else
																				{
																					// Two combos are positioned by index here.
																					if ((Caption == StringTable.GetText(538163937)))
																					{
																						NumericUpDown32.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
																						ComboBox64.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
																						TextBox137.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
																						TextBox136.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
																						TextBox135.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
																						ComboBox65.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157092)].Value.ToString();
																						ComboBox68.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157115)].Value.ToString();
																						// ComboBox67 reads, as an integer index, the column
																						// that other branches parse as a boolean, so this
																						// caption's rows must hold a number there.
																						ComboBox67.SelectedIndex = int.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157303)].Value.ToString());
																						ComboBox66.SelectedIndex = int.Parse(DataGridViewRow01.Cells[StringTable.GetText(538165377)].Value.ToString());
																						TextBox134.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
																					}
																					else
																					{
																						// Scalar-only branch. ComboBox41's index comes from
																						// int.Parse of the cell text.
																						if ((Caption == StringTable.GetText(538163535)))
																						{
																							NumericUpDown15.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
																							ComboBox39.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
																							TextBox31.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
																							TextBox30.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
																							TextBox29.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
																							ComboBox40.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157092)].Value.ToString();
																							ComboBox38.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157115)].Value.ToString();
																							ComboBox41.SelectedIndex = int.Parse(DataGridViewRow01.Cells[StringTable.GetText(538165377)].Value.ToString());
																							TextBox89.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
																						}
																						else
																						{
																							// Like the NumericUpDown03 branch but without a
																							// check box or combined cells. The radio pair
																							// RadioButton10 and RadioButton09 gets opposite
																							// states from one cell.
																							if ((Caption == StringTable.GetText(538163653)))
																							{
																								NumericUpDown27.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
																								ComboBox46.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
																								TextBoxTol03.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
																								TextBox111.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
																								TextBox110.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
																								ComboBox47.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157092)].Value.ToString();
																								ComboBox48.SelectedIndex = int.Parse(DataGridViewRow01.Cells[StringTable.GetText(538165377)].Value.ToString());
																								RadioButton10.Checked = bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157303)].FormattedValue.ToString());
																								RadioButton09.Checked = ! bool.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157303)].FormattedValue.ToString());
																								TextBox109.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
																							}
																							else
																							{
																								// Scalar-only branch: spinner, two value combos, one
																								// index combo and text boxes.
																								if ((Caption == StringTable.GetText(538163378)))
																								{
																									NumericUpDown28.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
																									ComboBox49.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
																									TextBoxTol04.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
																									TextBox114.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
																									TextBox113.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
																									ComboBox50.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157092)].Value.ToString();
																									ComboBox51.SelectedIndex = int.Parse(DataGridViewRow01.Cells[StringTable.GetText(538165377)].Value.ToString());
																									TextBox112.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
																								}
																								else
																								{
																									// Same shape as the NumericUpDown28 branch with its
																									// own controls.
																									if ((Caption == StringTable.GetText(538163398)))
																									{
																										NumericUpDown29.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
																										ComboBox52.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157494)].Value.ToString();
																										TextBox118.Text = DataGridViewRow01.Cells[StringTable.GetText(538157139)].Value.ToString();
																										TextBox117.Text = DataGridViewRow01.Cells[StringTable.GetText(538172656)].Value.ToString();
																										TextBox116.Text = DataGridViewRow01.Cells[StringTable.GetText(538157894)].Value.ToString();
																										ComboBox53.SelectedValue = DataGridViewRow01.Cells[StringTable.GetText(538157092)].Value.ToString();
																										ComboBox54.SelectedIndex = int.Parse(DataGridViewRow01.Cells[StringTable.GetText(538165377)].Value.ToString());
																										TextBox115.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
																									}
																									else
																									{
																										// The spinner must be assigned first, because the
																										// ratio reads its new Value.
																										if ((Caption == StringTable.GetText(538164334)))
																										{
																											NumericUpDown16.Value = decimal.Parse(DataGridViewRow01.Cells[StringTable.GetText(538157459)].Value.ToString());
																											// The ratio divides another cell's number by the
																											// spinner as doubles, so 10 and 4 give "2.5". A
																											// spinner value of 0 does not throw: the result is
																											// Infinity, or NaN when both are 0, and that text is
																											// shown. double.Parse and ToString both use the
																											// current culture.
																											double ratio = double.Parse(DataGridViewRow01.Cells[StringTable.GetText(538158533)].Value.ToString()) / (double)NumericUpDown16.Value;
																											TextBox33.Text = ratio.ToString();
																											TextBox34.Text = DataGridViewRow01.Cells[StringTable.GetText(538158897)].Value.ToString();
																											TextBox32.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
																										}
																										else
																										{
																											if ((Caption == StringTable.GetText(538165063)))
																											{
																												// The XML cell's raw Value text goes to
																												// LoadFormFromXml, unlike the XML branches above,
																												// which read FormattedValue. The note box is set
																												// only after that call returns, so an exception
																												// inside it leaves TextBox90 unchanged.
																												LoadFormFromXml(DataGridViewRow01.Cells[StringTable.GetText(538158133)].Value.ToString());
																												TextBox90.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
																											}
																											else
																											{
																												// Same as the previous branch, except that the note
																												// goes into TextBox91.
																												if ((Caption == StringTable.GetText(538164769)))
																												{
																													LoadFormFromXml(DataGridViewRow01.Cells[StringTable.GetText(538158133)].Value.ToString());
																													TextBox91.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
																												}
																												else
																												{
																													// Same again, with the note in TextBox92. This is
																													// the last caption tested; any other caption loads
																													// no fields.
																													if ((Caption == StringTable.GetText(538164241)))
																													{
																														LoadFormFromXml(DataGridViewRow01.Cells[StringTable.GetText(538158133)].Value.ToString());
																														TextBox92.Text = DataGridViewRow01.Cells[StringTable.GetText(538158925)].Value.ToString();
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
