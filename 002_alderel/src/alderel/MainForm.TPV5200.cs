/*
 * Handlers for a multi-tab dialog: they copy the selected tab's caption into a header label,
 * switch tolerance and picture modes, and move values chosen in helper dialogs into this form's
 * combo boxes. Several builders serialize the field values of a tab or of a fixed group of
 * controls into an XML string. Two recalculation routines read numeric text boxes, write derived
 * results into output boxes, and then call UpdateTotal, which adds the two result boxes into one
 * sum. Every input-change handler funnels into one or both recalculations, so each edit refreshes
 * both the results and the total.
 */
using System;
using System.Windows.Forms;

namespace alderel
{
    public sealed partial class MainForm : Form
    {
		#region obsluha_zalozek
		// pri vybrani zalozky aktualizuj text
		private void OnTabSelectedChanged(object sender, EventArgs e)
		{
			// If no tab is selected, SelectedIndex is -1 and this indexer throws, so the handler
			// relies on a tab always being selected.
			this.GradientLabel02.Text = this.TabControl01.TabPages[this.TabControl01.SelectedIndex].Text;
		}
		#endregion obsluha_zalozek

		#region prepinani_vstupu
		/// <summary>
		/// Both picture boxes take opposite visibility, so exactly one of them shows at a time.
		/// </summary>
		private void OnToleranceCheckChanged(object sender, EventArgs e)
		{
			this.PictureBox01.Visible = this.AltModeRadio.Checked;
			this.PictureBox13.Visible = !this.AltModeRadio.Checked;
			if (this.AltModeRadio.Checked)
			{
				// The existing text is re-cased after the mode changes (lower case for HR, upper
				// case for HARD), so text typed under the old mode matches the new one.
				this.TextBoxTol02.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.HR;
				this.TextBoxTol02.Text = this.TextBoxTol02.Text.ToLower();
			}
			else
			{
				this.TextBoxTol02.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.HARD;
				this.TextBoxTol02.Text = this.TextBoxTol02.Text.ToUpper();
			}
		}

		private void OnSecondaryCheckChanged(object sender, EventArgs e)
		{
			// PictureBox05 and PictureBox14 work as a pair in the same way as the tolerance images
			// above.
			this.PictureBox05.Visible = this.RadioButton04.Checked;
			this.PictureBox14.Visible = !this.RadioButton04.Checked;
		}
		#endregion prepinani_vstupu

		#region obsluha_vseobecne
		private void OnOkClicked(object sender, EventArgs e)
		{
			// The dialog closes with OK only when validation of the current tab passes; otherwise
			// it stays open and DialogResult is not set.
			if (ValidateCurrentTab(true))
			{
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
		}

		private void OnFilterTextChanged(object sender, EventArgs e)
		{
			string text = this.CategoryCombo.Text;
			// This runs on every text change, so the category lookup is attempted for each partial
			// name as the user types.
			SelectCategoryByName(text);
		}

		private void LoadSelectedImage()
		{
			tpv.ImageHelper helper = new tpv.ImageHelper();
			// The old image is cleared before loading, so a failed or empty load leaves the box
			// blank rather than showing the previous picture.
			this.PictureBox16.Image = null;
			// The last argument comes from ComboBox03's selected value parsed as an int; a null
			// selection or a non-numeric value throws before anything loads.
			helper.LoadImage(this.PictureBox16, StringTable.GetText(538120641), StringTable.GetText(538120671), int.Parse(this.ComboBox03.SelectedValue.ToString()));
		}
		#endregion obsluha_vseobecne

		#region obsluha_drsnosti
		/// <summary>
		/// One handler serves several buttons; the button's Name decides which combo box receives
		/// the value chosen in the dialog.
		/// </summary>
		private void OnSelectReasonClicked(object sender, EventArgs e)
		{
			frmDrsnostPorov form = new frmDrsnostPorov(true);
			form.StartPosition = FormStartPosition.CenterParent;
			form.MinimizeBox = false;
			form.MaximizeBox = false;
			form.ShowInTaskbar = false;

			DialogResult result = form.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				// The cast throws InvalidCastException if this handler is wired to a control that
				// is not a MyButton.
				TpvControls.MyButton btn = (TpvControls.MyButton)sender;

				// Four button names come from the string table and the fifth is compared against
				// Button22.Name; a button matching none of them discards the dialog's choice.
				if (btn.Name == StringTable.GetText(538143993))
				{
					// FindStringExact returns -1 when the chosen text is not in the list, and then
					// the combo box keeps its current selection.
					int index = this.ComboBox06.FindStringExact(form.VybrDrsnost);
					if (index != -1)
					{
						this.ComboBox06.SelectedIndex = index;
					}
				}
				else if (btn.Name == StringTable.GetText(538144620))
				{
					int index = this.ComboBox09.FindStringExact(form.VybrDrsnost);
					if (index != -1)
					{
						this.ComboBox09.SelectedIndex = index;
					}
				}
				else if (btn.Name == StringTable.GetText(538145007))
				{
					int index = this.ComboBox12.FindStringExact(form.VybrDrsnost);
					if (index != -1)
					{
						this.ComboBox12.SelectedIndex = index;
					}
				}
				else if (btn.Name == StringTable.GetText(538148114))
				{
					int index = this.ComboBox18.FindStringExact(form.VybrDrsnost);
					if (index != -1)
					{
						this.ComboBox18.SelectedIndex = index;
					}
				}
				else if (btn.Name == this.Button22.Name)
				{
					int index = this.ComboBox44.FindStringExact(form.VybrDrsnost);
					if (index != -1)
					{
						this.ComboBox44.SelectedIndex = index;
					}
				}
			}
		}

		private void PickRowForFirstList(object sender, EventArgs e)
		{
			// The dialog opens filtered by ContextId and the integer parsed from ComboBox08's
			// current value; the third argument is fixed to false here, whereas the sibling
			// handlers derive it from form state.
			ItemSelectionForm form = new ItemSelectionForm(this.ContextId, int.Parse(this.ComboBox08.SelectedValue.ToString()), false);
			form.ShowInTaskbar = false;

			DialogResult result = form.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				// SelectedRow returns -1 when no grid row is selected, and then nothing on this
				// form changes even though the dialog returned OK.
				int index = tpv.fce.SelectedRow(form.ItemGrid);
				if (index != -1)
				{
					String str = form.ItemGrid[StringTable.GetText(538165377), index].FormattedValue.ToString();

					// The dialog's own combo selection is copied back, so a filter the user
					// changed inside the dialog carries over to ComboBox08.
					this.ComboBox08.SelectedValue = form.SourceComboBox.SelectedValue;

					// The position is found in ComboBox06 but applied to ComboBox09, so the two
					// lists must hold the same items in the same order for the right entry to be
					// selected.
					index = this.ComboBox06.FindStringExact(str);
					if (index != -1)
					{
						this.ComboBox09.SelectedIndex = index;
					}
				}
			}
		}

		private void PickRowForSecondList(object sender, EventArgs e)
		{
			// The third argument here follows RadioButton05, so the dialog's mode tracks that
			// radio button at the moment it opens.
			ItemSelectionForm form = new ItemSelectionForm(this.ContextId, int.Parse(this.ComboBox11.SelectedValue.ToString()), this.RadioButton05.Checked);
			form.ShowInTaskbar = false;

			DialogResult result = form.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				int index = tpv.fce.SelectedRow(form.ItemGrid);
				if (index != -1)
				{
					String str = form.ItemGrid[StringTable.GetText(538165377), index].FormattedValue.ToString();

					this.ComboBox11.SelectedValue = form.SourceComboBox.SelectedValue;

					// As in the first list, the position comes from ComboBox06 and is applied to
					// ComboBox12, which depends on the same item order in both lists.
					index = this.ComboBox06.FindStringExact(str);
					if (index != -1)
					{
						this.ComboBox12.SelectedIndex = index;
					}
				}
			}
		}

		private void PickRowForThirdList(object sender, EventArgs e)
		{
			// The flag is true only when ComboBox16 has its second or fourth entry selected (index
			// 1 or 3).
			ItemSelectionForm form = new ItemSelectionForm(this.ContextId, int.Parse(this.ComboBox17.SelectedValue.ToString()), (this.ComboBox16.SelectedIndex == 1 || this.ComboBox16.SelectedIndex == 3));
			form.ShowInTaskbar = false;

			DialogResult result = form.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				int index = tpv.fce.SelectedRow(form.ItemGrid);
				if (index != -1)
				{
					String str = form.ItemGrid[StringTable.GetText(538165377), index].FormattedValue.ToString();

					this.ComboBox17.SelectedValue = form.SourceComboBox.SelectedValue;

					// The index found in ComboBox06 is applied to ComboBox18, relying on identical
					// item order.
					index = this.ComboBox06.FindStringExact(str);
					if (index != -1)
					{
						this.ComboBox18.SelectedIndex = index;
					}
				}
			}
		}
		#endregion obsluha_drsnosti

		#region vyber_hodnot
		private void PickItemForFirstList(object sender, EventArgs e)
		{
			ItemPickerDialog form = new ItemPickerDialog(this.ContextId);
			form.ShowInTaskbar = false;

			DialogResult result = form.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				int index = tpv.fce.SelectedRow(form.table);
				if (index != -1)
				{
					// The grid cell's formatted text is assigned as SelectedValue; if no item has
					// that value, the combo box does not select the intended entry.
					this.ComboBox01.SelectedValue = form.table[StringTable.GetText(538178246), index].FormattedValue.ToString();
				}
			}
		}

		private void PickItemForSecondList(object sender, EventArgs e)
		{
			ItemPickerDialog form = new ItemPickerDialog(this.ContextId);
			form.ShowInTaskbar = false;

			DialogResult result = form.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				int index = tpv.fce.SelectedRow(form.table);
				if (index != -1)
				{
					this.ComboBox21.SelectedValue = form.table[StringTable.GetText(538178246), index].FormattedValue.ToString();
				}
			}
		}

		private void PickItemFromTypeList(object sender, EventArgs e)
		{
			// Same pattern as the two item pickers above, but it uses PickListForm and its
			// MainGrid and writes to ComboBox45.
			PickListForm form = new PickListForm(this.ContextId);
			form.ShowInTaskbar = false;

			DialogResult result = form.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				int index = tpv.fce.SelectedRow(form.MainGrid);
				if (index != -1)
				{
					this.ComboBox45.SelectedValue = form.MainGrid[StringTable.GetText(538178246), index].FormattedValue.ToString();
				}
			}
		}

		private void PickValueForFirstList(object sender, EventArgs e)
		{
			// The third constructor argument is 1 here and 4 in the second value picker; the combo
			// parsed for the filter is the same one updated from the dialog afterwards.
			RecordPickerForm form = new RecordPickerForm(this.ContextId, int.Parse(this.ComboBox26.SelectedValue.ToString()), 1);
			form.ShowInTaskbar = false;

			DialogResult result = form.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				int index = tpv.fce.SelectedRow(form.ItemsGrid);
				if (index != -1)
				{
					// The dialog's category is copied into ComboBox26 before ComboBox24 is set, so
					// the value is applied after the category has changed.
					this.ComboBox26.SelectedValue = form.ItemComboBox.SelectedValue;
					this.ComboBox24.SelectedValue = form.ItemsGrid[StringTable.GetText(538178246), index].FormattedValue.ToString();
				}
			}
		}

		private void PickValueForSecondList(object sender, EventArgs e)
		{
			RecordPickerForm form = new RecordPickerForm(this.ContextId, int.Parse(this.ComboBox40.SelectedValue.ToString()), 4);
			form.ShowInTaskbar = false;

			DialogResult result = form.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				int index = tpv.fce.SelectedRow(form.ItemsGrid);
				if (index != -1)
				{
					// Same two-step update as the first value picker: ComboBox40 first, then
					// ComboBox38 receives the selected row's value.
					this.ComboBox40.SelectedValue = form.ItemComboBox.SelectedValue;
					this.ComboBox38.SelectedValue = form.ItemsGrid[StringTable.GetText(538178246), index].FormattedValue.ToString();
				}
			}
		}
		#endregion vyber_hodnot

		#region zapis_hodnot_v_zalozkach_do_retezce
		// hodnoty vsech poli zalozky s danym tagem
		internal String BuildTabXml(String tag)
		{
			// If no tab's Tag matches, this empty TabPage is used and the resulting element has no
			// child fields.
			TabPage tabp = new TabPage();
			Int32 index;
			for (index = 0; index < TabControl01.TabPages.Count; index++) 
			{
				// Tag.ToString() throws on a null Tag, so every tab checked before a match needs a
				// Tag set; only the first tab with the matching tag is used.
				if (TabControl01.TabPages[index].Tag.ToString() == tag)
				{
					tabp = TabControl01.TabPages[index];
					break;
				}
			}

			// The returned string is this prefix followed by the serialized document; the same
			// prefix and root come from the string table in every builder here.
			String xmlStr = StringTable.GetText(538120687);

			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			xmlDoc.LoadXml(StringTable.GetText(538120208));
			System.Xml.XmlElement xmlKopieKid = xmlDoc.CreateElement(StringTable.GetText(538120225));
			// Only direct children of the tab page are scanned, so fields placed inside a panel or
			// group box on the tab are not written.
			foreach (Control ctrl in tabp.Controls)
			{
				if (ctrl is TpvControls.MyTextBox)
				{
					TpvControls.MyTextBox textBox = (TpvControls.MyTextBox)ctrl;
					// Each control's Name becomes the element name, so renaming a control changes
					// the XML that consumers of this string read.
					xmlKopieKid.AppendChild(xmlDoc.CreateElement(textBox.Name));
					xmlKopieKid.LastChild.InnerText = textBox.Text;
				}
				else if (ctrl is TpvControls.MyNumericUpDown)
				{
					TpvControls.MyNumericUpDown numberBox = (TpvControls.MyNumericUpDown)ctrl;
					xmlKopieKid.AppendChild(xmlDoc.CreateElement(numberBox.Name));
					// The decimal is formatted with the current culture, so the decimal separator
					// in the output depends on the machine's settings.
					xmlKopieKid.LastChild.InnerText = numberBox.Value.ToString();
				}
			}
			// The field container is attached under the first node of the loaded template, not the
			// document itself.
			xmlDoc.FirstChild.AppendChild(xmlKopieKid);

			xmlStr += xmlDoc.OuterXml;

			return xmlStr;
		}

		/// <summary>
		/// Serializes a fixed list of ten text boxes and two numeric boxes; the order of the calls
		/// below is the element order in the output.
		/// </summary>
		internal String BuildFirstSectionXml()
		{
			decimal nD1 = 0M, nL2 = 0M;
			String xmlStr = StringTable.GetText(538120687);

			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			xmlDoc.LoadXml(StringTable.GetText(538120208));
			System.Xml.XmlElement xmlKopieKid = xmlDoc.CreateElement(StringTable.GetText(538120225));
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox164.Name));
			xmlKopieKid.LastChild.InnerText = TextBox164.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox165.Name));
			xmlKopieKid.LastChild.InnerText = TextBox165.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox170.Name));
			xmlKopieKid.LastChild.InnerText = TextBox170.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox171.Name));
			xmlKopieKid.LastChild.InnerText = TextBox171.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox169.Name));
			xmlKopieKid.LastChild.InnerText = TextBox169.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox167.Name));
			xmlKopieKid.LastChild.InnerText = TextBox167.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox166.Name));
			xmlKopieKid.LastChild.InnerText = TextBox166.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox168.Name));
			xmlKopieKid.LastChild.InnerText = TextBox168.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox173.Name));
			xmlKopieKid.LastChild.InnerText = TextBox173.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox172.Name));
			xmlKopieKid.LastChild.InnerText = TextBox172.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(NumericUpDown35.Name));
			// nD1 and nL2 only hold values for formatting; like every decimal written here, they
			// use the current culture's separator.
			nD1 = NumericUpDown35.Value;
			xmlKopieKid.LastChild.InnerText = nD1.ToString();
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(NumericUpDown34.Name));
			nL2 = NumericUpDown34.Value;
			xmlKopieKid.LastChild.InnerText = nL2.ToString();
			xmlDoc.FirstChild.AppendChild(xmlKopieKid);

			xmlStr += xmlDoc.OuterXml;

			return xmlStr;
		}

		/// <summary>
		/// Mirrors BuildFirstSectionXml with a different set of ten text boxes and two numeric
		/// boxes.
		/// </summary>
		internal String BuildSecondSectionXml()
		{
			decimal nD1 = 0M, nL2 = 0M;
			String xmlStr = StringTable.GetText(538120687);

			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			xmlDoc.LoadXml(StringTable.GetText(538120208));
			System.Xml.XmlElement xmlKopieKid = xmlDoc.CreateElement(StringTable.GetText(538120225));
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox176.Name));
			xmlKopieKid.LastChild.InnerText = TextBox176.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox177.Name));
			xmlKopieKid.LastChild.InnerText = TextBox177.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox178.Name));
			xmlKopieKid.LastChild.InnerText = TextBox178.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox181.Name));
			xmlKopieKid.LastChild.InnerText = TextBox181.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox183.Name));
			xmlKopieKid.LastChild.InnerText = TextBox183.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox180.Name));
			xmlKopieKid.LastChild.InnerText = TextBox180.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox179.Name));
			xmlKopieKid.LastChild.InnerText = TextBox179.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox182.Name));
			xmlKopieKid.LastChild.InnerText = TextBox182.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox175.Name));
			xmlKopieKid.LastChild.InnerText = TextBox175.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox174.Name));
			xmlKopieKid.LastChild.InnerText = TextBox174.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(NumericUpDown37.Name));
			nD1 = NumericUpDown37.Value;
			xmlKopieKid.LastChild.InnerText = nD1.ToString();
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(NumericUpDown36.Name));
			nL2 = NumericUpDown36.Value;
			xmlKopieKid.LastChild.InnerText = nL2.ToString();
			xmlDoc.FirstChild.AppendChild(xmlKopieKid);

			xmlStr += xmlDoc.OuterXml;

			return xmlStr;
		}

		/// <summary>
		/// Besides the inputs, this section also stores the texts of two labels and two result
		/// controls, so displayed outputs are saved as they currently read.
		/// </summary>
		internal String BuildThirdSectionXml()
		{
			decimal nNumeric1 = 0M;
			String xmlStr = StringTable.GetText(538120687);

			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			xmlDoc.LoadXml(StringTable.GetText(538120208));
			System.Xml.XmlElement xmlKopieKid = xmlDoc.CreateElement(StringTable.GetText(538120225));
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox186.Name));
			xmlKopieKid.LastChild.InnerText = TextBox186.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox187.Name));
			xmlKopieKid.LastChild.InnerText = TextBox187.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(LabelA.Name));
			xmlKopieKid.LastChild.InnerText = LabelA.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(LabelB.Name));
			xmlKopieKid.LastChild.InnerText = LabelB.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(ResultA.Name));
			xmlKopieKid.LastChild.InnerText = ResultA.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(ResultB.Name));
			xmlKopieKid.LastChild.InnerText = ResultB.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(NumericUpDown39.Name));
			nNumeric1 = NumericUpDown39.Value;
			xmlKopieKid.LastChild.InnerText = nNumeric1.ToString();
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(NumericUpDown38.Name));
			xmlKopieKid.LastChild.InnerText = NumericUpDown38.Value.ToString();
			xmlDoc.FirstChild.AppendChild(xmlKopieKid);

			xmlStr += xmlDoc.OuterXml;

			return xmlStr;
		}

		/// <summary>
		/// Like the third section, but it adds the two constant controls, for eight text fields
		/// plus two numeric values.
		/// </summary>
		internal String BuildFourthSectionXml()
		{
			decimal nNumeric1 = 0M, nNumeric5 = 0M;
			String xmlStr = StringTable.GetText(538120687);

			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			xmlDoc.LoadXml(StringTable.GetText(538120208));
			System.Xml.XmlElement xmlKopieKid = xmlDoc.CreateElement(StringTable.GetText(538120225));
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox194.Name));
			xmlKopieKid.LastChild.InnerText = TextBox194.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(TextBox195.Name));
			xmlKopieKid.LastChild.InnerText = TextBox195.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(LabelC.Name));
			xmlKopieKid.LastChild.InnerText = LabelC.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(LabelD.Name));
			xmlKopieKid.LastChild.InnerText = LabelD.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(ResultC.Name));
			xmlKopieKid.LastChild.InnerText = ResultC.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(ResultD.Name));
			xmlKopieKid.LastChild.InnerText = ResultD.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(ConstantC.Name));
			xmlKopieKid.LastChild.InnerText = ConstantC.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(ConstantD.Name));
			xmlKopieKid.LastChild.InnerText = ConstantD.Text;
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(NumericUpDown41.Name));
			nNumeric1 = NumericUpDown41.Value;
			xmlKopieKid.LastChild.InnerText = nNumeric1.ToString();
			xmlKopieKid.AppendChild(xmlDoc.CreateElement(NumericUpDown40.Name));
			nNumeric5 = NumericUpDown40.Value;
			xmlKopieKid.LastChild.InnerText = nNumeric5.ToString();
			xmlDoc.FirstChild.AppendChild(xmlKopieKid);

			xmlStr += xmlDoc.OuterXml;

			return xmlStr;
		}
		#endregion zapis_hodnot_v_zalozkach_do_retezce

		#region vypocet
		private void RecalculateFromInputs()
		{
			// When isEnabled is true the method returns at once, leaving the outputs and the total
			// as they were.
			if (isEnabled)
			{
				return;
			}

			// Outputs are cleared first, so invalid input leaves them empty instead of stale, and
			// UpdateTotal then counts this part as zero.
			this.TextBox99.Text = string.Empty;
			this.TextBox39.Text = string.Empty;
			this.TextBox93.Text = string.Empty;

			if (tpv.fce.IsDouble(this.TextBox44.Text) && tpv.fce.IsDouble(this.TextBox42.Text) && tpv.fce.IsDouble(this.TextBox41.Text))
			{
				double factor, multiplier, speed, feed, time;
				// The numeric value goes through a format string from the string table and back,
				// so that format decides how many digits the factor keeps.
				factor = double.Parse(this.NumericUpDown17.Value.ToString(StringTable.GetText(538165419)));
				multiplier = double.Parse(this.TextBox41.Text);
				// The result is TextBox42 × 1000 ÷ (TextBox44 × π); for example, 100 and 50 give
				// 100000 ÷ 157.08 ≈ 636.6. A zero in TextBox44 yields infinity under double
				// arithmetic rather than an exception.
				speed = double.Parse(this.TextBox42.Text) * 1000d / (double.Parse(this.TextBox44.Text) * Math.PI);
				this.TextBox99.Text = speed.ToString(StringTable.GetText(538165419));

				if (tpv.fce.IsDouble(this.TextBox45.Text))
				{
					// Each output is computed only if its extra input is numeric, so the three
					// results fill in stage by stage as more boxes become valid.
					feed = speed * double.Parse(this.TextBox45.Text);
					this.TextBox39.Text = feed.ToString(StringTable.GetText(538178269));

					if (tpv.fce.IsDouble(this.TextBox43.Text))
					{
						// Algebraically this equals (TextBox43 + 3) × NumericUpDown19 ÷ feed; for
						// example, 47, 1, and a feed of 636.6 × 0.2 = 127.3 give 50 ÷ 127.3 ≈
						// 0.393 before the factor and multiplier are applied.
						time = (double.Parse(this.TextBox43.Text) + 3d) * Math.PI * double.Parse(this.NumericUpDown19.Value.ToString(StringTable.GetText(538165419))) * double.Parse(this.TextBox44.Text) / (1000d * double.Parse(this.TextBox42.Text) * double.Parse(this.TextBox45.Text));
						time *= factor;
						time *= multiplier;
						this.TextBox93.Text = time.ToString(StringTable.GetText(538178269));
					}
				}
			}

			// The total is refreshed even when inputs are invalid, so cleared outputs drop out of
			// the sum.
			UpdateTotal();
		}

		/// <summary>
		/// Same calculation as RecalculateFromInputs, but it uses a second set of input boxes and
		/// NumericUpDown18, and writes TextBox100, TextBox40 and TextBox94; it shares the factor
		/// and TextBox41 multiplier.
		/// </summary>
		private void RecalculateAlternate()
		{
			if (isEnabled)
			{
				return;
			}

			this.TextBox100.Text = string.Empty;
			this.TextBox40.Text = string.Empty;
			this.TextBox94.Text = string.Empty;

			if (tpv.fce.IsDouble(this.TextBox48.Text) && tpv.fce.IsDouble(this.TextBox47.Text) && tpv.fce.IsDouble(this.TextBox41.Text))
			{
				double factor, multiplier, speed, feed, time;
				factor = double.Parse(this.NumericUpDown17.Value.ToString(StringTable.GetText(538165419)));
				multiplier = double.Parse(this.TextBox41.Text);
				speed = double.Parse(this.TextBox47.Text) * 1000d / (double.Parse(this.TextBox48.Text) * Math.PI);
				this.TextBox100.Text = speed.ToString(StringTable.GetText(538165419));

				if (tpv.fce.IsDouble(this.TextBox46.Text))
				{
					feed = speed * double.Parse(this.TextBox46.Text);
					this.TextBox40.Text = feed.ToString(StringTable.GetText(538178269));

					if (tpv.fce.IsDouble(this.TextBox49.Text))
					{
						// The same (L + 3) × count ÷ feed form as the first calculation, scaled by
						// the shared factor and multiplier.
						time = (double.Parse(this.TextBox49.Text) + 3d) * Math.PI * double.Parse(this.NumericUpDown18.Value.ToString(StringTable.GetText(538165419))) * double.Parse(this.TextBox48.Text) / (1000d * double.Parse(this.TextBox47.Text) * double.Parse(this.TextBox46.Text));
						time *= factor;
						time *= multiplier;
						this.TextBox94.Text = time.ToString(StringTable.GetText(538178269));
					}
				}
			}

			UpdateTotal();
		}

		private void UpdateTotal()
		{
			// Any result box that is empty or non-numeric counts as 0, so the sum shows whichever
			// parts are valid.
			double first = 0d;
			double second = 0d;
			if (tpv.fce.IsDouble(this.TextBox93.Text))
			{
				first = double.Parse(this.TextBox93.Text);
			}
			if (tpv.fce.IsDouble(this.TextBox94.Text))
			{
				second = double.Parse(this.TextBox94.Text);
			}
			// The sum is formatted with the same format key as the time outputs that feed it.
			this.TextBox50.Text = (first + second).ToString(StringTable.GetText(538178269));
		}

		private void OnFirstInputChanged(object sender, EventArgs e)
		{
			RecalculateFromInputs();
		}

		private void OnSecondInputChanged(object sender, EventArgs e)
		{
			RecalculateFromInputs();
		}

		private void OnThirdInputChanged(object sender, EventArgs e)
		{
			RecalculateFromInputs();
		}

		private void OnFourthInputChanged(object sender, EventArgs e)
		{
			RecalculateFromInputs();
		}

		private void OnFifthInputChanged(object sender, EventArgs e)
		{
			RecalculateFromInputs();
		}

		private void OnSixthInputChanged(object sender, EventArgs e)
		{
			// This input affects both calculations, so both run; the first call totals against the
			// old alternate result, and the second call's total replaces it.
			RecalculateFromInputs();
			RecalculateAlternate();
		}

		private void OnSeventhInputChanged(object sender, EventArgs e)
		{
			// These last two handlers affect only the second calculation and its share of the
			// total.
			RecalculateAlternate();
		}

		private void OnEighthInputChanged(object sender, EventArgs e)
		{
			RecalculateAlternate();
		}
		#endregion vypocet
    }
}
