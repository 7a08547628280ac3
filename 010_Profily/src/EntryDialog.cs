/// <summary>
/// A modal WinForms dialog for entering or editing one row, with three tab pages: a profile page,
/// an ost page and an extra page. The bool constructor opens it for a new entry and the
/// DataGridViewRow constructor opens it for editing that row. EntryDialog_Load first fills the
/// combo boxes from SQLite queries while the loading flag holds back
/// ProfileCombo_SelectedIndexChanged. It then either copies the row's cells into the controls of
/// the matching tab, or applies the default check state and an optional preset tab. Save checks
/// only the fields of the selected tab, sets DialogResult to OK and closes, leaving the entered
/// values in the public controls. saveNewButton takes the same save path but first ticks the
/// invisible hiddenCheck.
/// </summary>
public sealed class EntryDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Creates the dialog for a new entry: editRow stays null, so Load applies defaultProrez to
		/// both check boxes and honours presetTabKey.
		/// </summary>
		public EntryDialog(bool defaultProrez)
		{
			InitializeComponent();
			this.defaultProrez = defaultProrez;
			// DrawMode is OwnerDrawFixed, so this handler draws every tab header: the selected tab
			// gets a dark fill with white text and the others get the Control colour with dark
			// text, with the caption centred in the tab's rectangle.
			tabControl.DrawItem += delegate(object sender, System.Windows.Forms.DrawItemEventArgs e)
			{
				System.Drawing.Graphics graphics = e.Graphics;
				System.Drawing.Brush brush;
				System.Windows.Forms.TabPage tabPage = tabControl.TabPages[e.Index];
				System.Drawing.Rectangle tabRect = tabControl.GetTabRect(e.Index);
				if (e.State == System.Windows.Forms.DrawItemState.Selected)
				{
					brush = new System.Drawing.SolidBrush(System.Drawing.Color.White);
					using (System.Drawing.SolidBrush solidBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(54, 54, 54)))
					{
						graphics.FillRectangle(solidBrush, e.Bounds);
					}
				}
				else
				{
					brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(54, 54, 54));
					using (System.Drawing.SolidBrush solidBrush2 = new System.Drawing.SolidBrush(System.Drawing.SystemColors.Control))
					{
						graphics.FillRectangle(solidBrush2, e.Bounds);
					}
				}
				System.Drawing.Font font = tabControl.Font;
				System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
				stringFormat.Alignment = System.Drawing.StringAlignment.Center;
				stringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
				graphics.DrawString(tabPage.Text, font, brush, tabRect, new System.Drawing.StringFormat(stringFormat));
			};
			// Image 2 of imageList becomes the window icon here, while the edit constructor uses
			// image 3.
			Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)imageList.Images[2]).GetHicon());
		}

		/// <summary>
		/// Creates the dialog for editing row; defaultProrez stays false and presetTabKey is not
		/// used, because Load takes the FillFromRow branch.
		/// </summary>
		public EntryDialog(System.Windows.Forms.DataGridViewRow row)
		{
			InitializeComponent();
			// This is the same tab-drawing handler as in the other constructor, so a change to the
			// tab colours must be made in both places.
			tabControl.DrawItem += delegate(object sender, System.Windows.Forms.DrawItemEventArgs e)
			{
				System.Drawing.Graphics graphics = e.Graphics;
				System.Drawing.Brush brush;
				System.Windows.Forms.TabPage tabPage = tabControl.TabPages[e.Index];
				System.Drawing.Rectangle tabRect = tabControl.GetTabRect(e.Index);
				if (e.State == System.Windows.Forms.DrawItemState.Selected)
				{
					brush = new System.Drawing.SolidBrush(System.Drawing.Color.White);
					using (System.Drawing.SolidBrush solidBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(54, 54, 54)))
					{
						graphics.FillRectangle(solidBrush, e.Bounds);
					}
				}
				else
				{
					brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(54, 54, 54));
					using (System.Drawing.SolidBrush solidBrush2 = new System.Drawing.SolidBrush(System.Drawing.SystemColors.Control))
					{
						graphics.FillRectangle(solidBrush2, e.Bounds);
					}
				}
				System.Drawing.Font font = tabControl.Font;
				System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
				stringFormat.Alignment = System.Drawing.StringAlignment.Center;
				stringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
				graphics.DrawString(tabPage.Text, font, brush, tabRect, new System.Drawing.StringFormat(stringFormat));
			};
			// A non-null editRow is what makes EntryDialog_Load call FillFromRow instead of
			// applying defaults.
			editRow = row;
			titleLabel.Text = StringLookup.ik(-104281892);
			Text = titleLabel.Text;
			Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)imageList.Images[3]).GetHicon());
		}

		/// <summary>
		/// Has effect only if called before the form loads, since presetTabKey is read once in
		/// EntryDialog_Load and only on the new-entry path.
		/// </summary>
		public void PresetTab(string tabKey)
		{
			presetTabKey = tabKey;
		}

		/// <summary>
		/// The order of steps matters: both data-bound combos are filled while loading is true, so
		/// their SelectedIndexChanged events do nothing until everything is bound.
		/// </summary>
		private void EntryDialog_Load(object sender, System.EventArgs e)
		{
			tabTitleLabel.Text = tabControl.TabPages[tabControl.SelectedIndex].Text;
			ostCombo.Items.Add(StringLookup.ik(-104280478));
			ostCombo.Items.Add(StringLookup.ik(-104280505));
			// Setting prorezCombo's index to 0 below fires ProrezCombo_SelectedIndexChanged, which
			// sets profileTextLabel; ostCombo's index change likewise runs UpdateOstLabels.
			ostCombo.SelectedIndex = 0;
			prorezCombo.Items.Add(StringLookup.ik(-104280478));
			prorezCombo.Items.Add(StringLookup.ik(-104280505));
			prorezCombo.SelectedIndex = 0;
			tpv.AdoSQLite adoSQLite = new tpv.AdoSQLite();
			adoSQLite = new tpv.AdoSQLite();
			adoSQLite.SetQuery = StringLookup.ik(-104280517);
			System.Data.DataTable profileTable = adoSQLite.ReturnDataTable();
			profileCombo.DataSource = profileTable;
			// Column 1 of the result is shown and column 0 is the value; LoadProfileImage later
			// parses that value with int.Parse.
			profileCombo.DisplayMember = profileTable.Columns[1].ToString();
			profileCombo.ValueMember = profileTable.Columns[0].ToString();
			tpv.fce.SetComboProfil(profileCombo);
			adoSQLite = new tpv.AdoSQLite();
			adoSQLite.SetQuery = StringLookup.ik(-104280362);
			System.Data.DataTable dataTable = adoSQLite.ReturnDataTable();
			ostKindCombo.DataSource = dataTable;
			ostKindCombo.DisplayMember = dataTable.Columns[1].ToString();
			ostKindCombo.ValueMember = dataTable.Columns[0].ToString();
			tpv.fce.SetComboProfilOst(ostKindCombo);
			// From here on, a change of profile makes ProfileCombo_SelectedIndexChanged reload the
			// sub-list and the picture.
			loading = false;
			if (editRow != null)
			{
				FillFromRow();
			}
			else
			{
				prorezCheck.Checked = defaultProrez;
				ostCheck.Checked = defaultProrez;
				// Called by hand because the binding events above were suppressed, so
				// profileSubCombo and the picture match the first profile.
				ProfileCombo_SelectedIndexChanged(null, null);
				// Pages are matched by Tag, not by caption; if no Tag matches, the first page
				// stays selected. A change of SelectedIndex also updates tabTitleLabel through
				// TabControl_SelectedIndexChanged.
				if (presetTabKey != string.Empty)
				{
					for (int i = 0; i < tabControl.TabPages.Count; i++)
					{
						if (tabControl.TabPages[i].Tag.ToString() == presetTabKey)
						{
							tabControl.SelectedIndex = i;
							break;
						}
					}
				}
			}
			// Runs last so that the picture matches profileCombo's final selection in both
			// branches.
			LoadProfileImage();
		}

		/// <summary>
		/// Queries the sub-entries of the selected profile, passing its value as a query parameter,
		/// then rebinds profileSubCombo and reloads the picture. If the profile table is empty,
		/// SelectedValue is null and the ToString call throws.
		/// </summary>
		private void ProfileCombo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (loading)
			{
				return;
			}
			tpv.AdoSQLite adoSQLite = new tpv.AdoSQLite();
			adoSQLite.SetQuery = StringLookup.ik(-104280428);
			adoSQLite.AddParameters[StringLookup.ik(-104281820)] = profileCombo.SelectedValue.ToString();
			System.Data.DataTable dataTable = adoSQLite.ReturnDataTable();
			profileSubCombo.DataSource = dataTable;
			profileSubCombo.DisplayMember = dataTable.Columns[1].ToString();
			profileSubCombo.ValueMember = dataTable.Columns[0].ToString();
			LoadProfileImage();
		}

		/// <summary>
		/// The picture is cleared first, then ImageHelper.LoadImage is given the picture box, two
		/// lookup strings and the profile id parsed as an int.
		/// </summary>
		private void LoadProfileImage()
		{
			tpv.ImageHelper imageHelper = new tpv.ImageHelper();
			profilePicture.Image = null;
			imageHelper.LoadImage(profilePicture, StringLookup.ik(-104281811), StringLookup.ik(-104281825), int.Parse(profileCombo.SelectedValue.ToString()));
		}

		/// <summary>
		/// Reads the row's tab-key cell, selects the page whose Tag equals it, and fills that page
		/// from the row's cells. Any exception, such as a missing column, a null cell or a parse
		/// failure, is logged, and the fields not yet reached keep the values Load gave them.
		/// </summary>
		private void FillFromRow()
		{
			try
			{
				string value = editRow.Cells[StringLookup.ik(-104273503)].Value.ToString();
				for (int i = 0; i < tabControl.TabPages.Count; i++)
				{
					if (tabControl.TabPages[i].Tag.ToString() == value)
					{
						tabControl.SelectedIndex = i;
						break;
					}
				}
				if (value == StringLookup.ik(-104273522))
				{
					// prorezCombo holds only two items, so a cell value other than 0 or 1 throws
					// and ends up in the catch block.
					prorezCombo.SelectedIndex = int.Parse(editRow.Cells[StringLookup.ik(-104273911)].FormattedValue.ToString());
					// profileNumeric accepts only 1 to 1000, and a value outside that range
					// throws.
					profileNumeric.Value = decimal.Parse(editRow.Cells[StringLookup.ik(-104273781)].FormattedValue.ToString());
					profileCombo.SelectedValue = int.Parse(editRow.Cells[StringLookup.ik(-104273812)].FormattedValue.ToString());
					// Setting SelectedValue fires the handler only if the index actually changes,
					// so this call makes sure profileSubCombo holds this profile's list before its
					// value is set on the next line.
					ProfileCombo_SelectedIndexChanged(null, null);
					profileSubCombo.SelectedValue = int.Parse(editRow.Cells[StringLookup.ik(-104273827)].FormattedValue.ToString());
					profileNumberBox.Text = editRow.Cells[StringLookup.ik(-104273859)].FormattedValue.ToString();
					prorezCheck.Checked = tpv.fce.IsProrezNeboPropal(editRow.Cells[StringLookup.ik(-104273875)].FormattedValue.ToString());
					profileNoteBox.Text = editRow.Cells[StringLookup.ik(-104268988)].FormattedValue.ToString();
				}
				else if (value == StringLookup.ik(-104273725))
				{
					ostCombo.SelectedIndex = int.Parse(editRow.Cells[StringLookup.ik(-104273911)].FormattedValue.ToString());
					// A change of ostKindCombo runs UpdateOstLabels and UpdateOstPictures through
					// the delegate wired in InitializeComponent.
					ostKindCombo.SelectedValue = int.Parse(editRow.Cells[StringLookup.ik(-104273812)].FormattedValue.ToString());
					ostNumeric.Value = decimal.Parse(editRow.Cells[StringLookup.ik(-104273781)].FormattedValue.ToString());
					ostCombo.SelectedIndex = int.Parse(editRow.Cells[StringLookup.ik(-104273911)].FormattedValue.ToString());
					ostCheck.Checked = tpv.fce.IsProrezNeboPropal(editRow.Cells[StringLookup.ik(-104273875)].FormattedValue.ToString());
					// On this page, the column key that fills profileSubCombo on the profile page
					// fills ostRefBox instead.
					ostRefBox.Text = editRow.Cells[StringLookup.ik(-104273827)].FormattedValue.ToString();
					ostCodeBox.Text = editRow.Cells[StringLookup.ik(-104273732)].FormattedValue.ToString();
					ostValueBox.Text = editRow.Cells[StringLookup.ik(-104273859)].FormattedValue.ToString();
					ostNoteBox.Text = editRow.Cells[StringLookup.ik(-104268988)].FormattedValue.ToString();
				}
				else if (value == StringLookup.ik(-104273787))
				{
					// This branch reads Value instead of FormattedValue, and a null cell throws at
					// ToString.
					extraNumeric.Value = decimal.Parse(editRow.Cells[StringLookup.ik(-104273781)].Value.ToString());
					// The stored total is divided by the count, so a cell of 150 with a count of 3
					// shows 50. extraNumeric's minimum of 1 rules out a division by zero.
					double amount = double.Parse(editRow.Cells[StringLookup.ik(-104274829)].Value.ToString()) / (double)extraNumeric.Value;
					extraAmountBox.Text = amount.ToString();
					extraDescriptionBox.Text = editRow.Cells[StringLookup.ik(-104273506)].Value.ToString();
					extraNoteBox.Text = editRow.Cells[StringLookup.ik(-104268988)].Value.ToString();
				}
			}
			catch (System.Exception ex)
			{
				// Receives the exception and the window title, together with a flag and a lookup
				// string.
				new tpv.ErrToLog(ex, Text, true, StringLookup.ik(-104272148));
			}
		}

		/// <summary>
		/// When validation fails, the dialog stays open with the error icons showing.
		/// </summary>
		private void SaveButton_Click(object sender, System.EventArgs e)
		{
			if (!ValidateInput())
			{
				return;
			}
			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Counts errors for the selected tab only and returns true when there are none. Tabs are
		/// chosen by index 0, 1 and 2, so reordering the pages means updating this method.
		/// </summary>
		private bool ValidateInput()
		{
			int num = 0;
			// Clearing first removes error icons left from an earlier failed attempt.
			errorProvider.Clear();
			if (tabControl.SelectedIndex == 0)
			{
				decimal num2 = profileNumeric.Value;
				if (!IsNumber(num2.ToString()))
				{
					errorProvider.SetError(profileNumeric, StringLookup.ik(-104281841));
					num++;
				}
				if (!IsNumber(profileNumberBox.Text))
				{
					errorProvider.SetError(profileNumberBox, StringLookup.ik(-104281622));
					num++;
				}
			}
			else if (tabControl.SelectedIndex == 1)
			{
				decimal num3 = ostNumeric.Value;
				if (!IsNumber(num3.ToString()))
				{
					errorProvider.SetError(ostNumeric, StringLookup.ik(-104281841));
					num++;
				}
				if (!IsNumber(ostRefBox.Text))
				{
					errorProvider.SetError(ostRefBox, StringLookup.ik(-104281622));
					num++;
				}
				if (!IsNumber(ostCodeBox.Text))
				{
					errorProvider.SetError(ostCodeBox, StringLookup.ik(-104281622));
					num++;
				}
				// ostValueBox is checked only for kinds 0 and 1, the only kinds for which
				// UpdateOstLabels shows it; an unselected combo (-1) also falls into this check.
				if (ostKindCombo.SelectedIndex < 2 && !IsNumber(ostValueBox.Text))
				{
					errorProvider.SetError(ostValueBox, StringLookup.ik(-104281622));
					num++;
				}
			}
			else if (tabControl.SelectedIndex == 2)
			{
				if (!IsNumber(extraNumeric.Value.ToString()))
				{
					errorProvider.SetError(extraNumeric, StringLookup.ik(-104281841));
					num++;
				}
				if (!IsNumber(extraAmountBox.Text))
				{
					errorProvider.SetError(extraAmountBox, StringLookup.ik(-104281693));
					num++;
				}
			}
			return num == 0;
		}

		/// <summary>
		/// Uses double.Parse with the current culture, so an empty box fails, and whether "1,5"
		/// passes depends on the culture's decimal separator.
		/// </summary>
		private bool IsNumber(string value)
		{
			bool result;
			try
			{
				double.Parse(value);
				result = true;
			}
			catch
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Index 0 selects one caption and any other index selects the second.
		/// </summary>
		private void ProrezCombo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (prorezCombo.SelectedIndex == 0)
			{
				profileTextLabel.Text = StringLookup.ik(-104271252);
				return;
			}
			profileTextLabel.Text = StringLookup.ik(-104281714);
		}

		private void OstCombo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateOstLabels();
		}

		/// <summary>
		/// ostCombo chooses between two label sets (index 0 or any other), and ostKindCombo's index
		/// chooses the captions and whether the value row is shown. Only kinds 0 and 1 show it. In
		/// the second set, kind 3 and higher leave ostSurchargeLabel as it was.
		/// </summary>
		private void UpdateOstLabels()
		{
			if (ostCombo.SelectedIndex == 0)
			{
				if (ostKindCombo.SelectedIndex == 0)
				{
					ostSurchargeLabel.Text = StringLookup.ik(-104282011);
					ostCodeLabel.Text = StringLookup.ik(-104282024);
					ostValueLabel.Text = StringLookup.ik(-104271252);
					ostValueLabel.Visible = true;
					ostValueBox.Visible = true;
					return;
				}
				if (ostKindCombo.SelectedIndex == 1)
				{
					ostSurchargeLabel.Text = StringLookup.ik(-104282055);
					ostCodeLabel.Text = StringLookup.ik(-104282024);
					ostValueLabel.Text = StringLookup.ik(-104271252);
					ostValueLabel.Visible = true;
					ostValueBox.Visible = true;
					return;
				}
				if (ostKindCombo.SelectedIndex == 2)
				{
					ostSurchargeLabel.Text = StringLookup.ik(-104282055);
					ostCodeLabel.Text = StringLookup.ik(-104271252);
					ostValueLabel.Visible = false;
					ostValueBox.Visible = false;
					return;
				}
				if (ostKindCombo.SelectedIndex == 3)
				{
					ostSurchargeLabel.Text = StringLookup.ik(-104282082);
					ostCodeLabel.Text = StringLookup.ik(-104271252);
					ostValueLabel.Visible = false;
					ostValueBox.Visible = false;
					return;
				}
				ostSurchargeLabel.Text = StringLookup.ik(-104281857);
				ostCodeLabel.Text = StringLookup.ik(-104271252);
				ostValueLabel.Visible = false;
				ostValueBox.Visible = false;
				return;
			}
			else
			{
				if (ostKindCombo.SelectedIndex == 0)
				{
					ostSurchargeLabel.Text = StringLookup.ik(-104282011);
					ostCodeLabel.Text = StringLookup.ik(-104282024);
					ostValueLabel.Text = StringLookup.ik(-104281714);
					ostValueLabel.Visible = true;
					ostValueBox.Visible = true;
					return;
				}
				if (ostKindCombo.SelectedIndex == 1)
				{
					ostSurchargeLabel.Text = StringLookup.ik(-104282055);
					ostCodeLabel.Text = StringLookup.ik(-104282024);
					ostValueLabel.Text = StringLookup.ik(-104281714);
					ostValueLabel.Visible = true;
					ostValueBox.Visible = true;
					return;
				}
				if (ostKindCombo.SelectedIndex == 2)
				{
					ostSurchargeLabel.Text = StringLookup.ik(-104282055);
					ostCodeLabel.Text = StringLookup.ik(-104281714);
					ostValueLabel.Visible = false;
					ostValueBox.Visible = false;
					return;
				}
				if (ostKindCombo.SelectedIndex == 3)
				{
					ostCodeLabel.Text = StringLookup.ik(-104281714);
					ostValueLabel.Visible = false;
					ostValueBox.Visible = false;
					return;
				}
				ostCodeLabel.Text = StringLookup.ik(-104281714);
				ostValueLabel.Visible = false;
				ostValueBox.Visible = false;
				return;
			}
		}

		/// <summary>
		/// All five pictures share one location, so every one is hidden before the one for the
		/// current kind is shown; -1 or an index above 3 shows ostPictureOther.
		/// </summary>
		private void UpdateOstPictures()
		{
			ostPicture0.Visible = false;
			ostPicture1.Visible = false;
			ostPicture2.Visible = false;
			ostPicture3.Visible = false;
			ostPictureOther.Visible = false;
			if (ostKindCombo.SelectedIndex == 0)
			{
				ostPicture0.Visible = true;
				return;
			}
			if (ostKindCombo.SelectedIndex == 1)
			{
				ostPicture1.Visible = true;
				return;
			}
			if (ostKindCombo.SelectedIndex == 2)
			{
				ostPicture2.Visible = true;
				return;
			}
			if (ostKindCombo.SelectedIndex == 3)
			{
				ostPicture3.Visible = true;
				return;
			}
			ostPictureOther.Visible = true;
		}

		/// <summary>
		/// Keeps the gradient caption above the pages equal to the selected page's text.
		/// </summary>
		private void TabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			tabTitleLabel.Text = tabControl.TabPages[tabControl.SelectedIndex].Text;
		}

		/// <summary>
		/// components holds imageList and errorProvider, which are created with it as their
		/// container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. Each page's Tag is the key that FillFromRow and PresetTab match.
		/// cancelButton returns Cancel, numeric inputs range from 1 to 1000, and saveNewButton
		/// ticks hiddenCheck before calling SaveButton_Click.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(EntryDialog));
			titleLabel = new TpvControls.MylblGradient();
			cancelButton = new TpvControls.MyButton();
			imageList = new System.Windows.Forms.ImageList(components);
			saveButton = new TpvControls.MyButton();
			tabControl = new TpvControls.MyTabControl();
			profilePage = new System.Windows.Forms.TabPage();
			profileNoteBox = new TpvControls.MyTextBox();
			profileNoteLabel = new System.Windows.Forms.Label();
			prorezCheck = new System.Windows.Forms.CheckBox();
			profileNumberBox = new TpvControls.MyTextBox();
			surchargeLabel = new System.Windows.Forms.Label();
			rotateLabel = new System.Windows.Forms.Label();
			profileLabel = new System.Windows.Forms.Label();
			profileSubCombo = new TpvControls.MyComboBox();
			prorezCombo = new TpvControls.MyComboBox();
			profileCombo = new TpvControls.MyComboBox();
			profileNumeric = new TpvControls.MyNumericUpDown();
			profileTextLabel = new System.Windows.Forms.Label();
			profileValueLabel = new System.Windows.Forms.Label();
			ostPage = new System.Windows.Forms.TabPage();
			ostNoteBox = new TpvControls.MyTextBox();
			ostNoteLabel = new System.Windows.Forms.Label();
			ostCheck = new System.Windows.Forms.CheckBox();
			ostRefBox = new TpvControls.MyTextBox();
			ostValueBox = new TpvControls.MyTextBox();
			ostCodeBox = new TpvControls.MyTextBox();
			ostSurchargeLabel = new System.Windows.Forms.Label();
			ostKindLabel = new System.Windows.Forms.Label();
			ostRotateLabel = new System.Windows.Forms.Label();
			ostCombo = new TpvControls.MyComboBox();
			ostKindCombo = new TpvControls.MyComboBox();
			ostNumeric = new TpvControls.MyNumericUpDown();
			ostCodeLabel = new System.Windows.Forms.Label();
			ostValueLabel = new System.Windows.Forms.Label();
			ostNumericLabel = new System.Windows.Forms.Label();
			extraPage = new System.Windows.Forms.TabPage();
			extraNoteBox = new TpvControls.MyTextBox();
			extraAmountBox = new TpvControls.MyTextBox();
			extraDescriptionBox = new TpvControls.MyTextBox();
			extraNoteLabel = new System.Windows.Forms.Label();
			extraNumeric = new TpvControls.MyNumericUpDown();
			extraAmountLabel = new System.Windows.Forms.Label();
			extraDescriptionLabel = new System.Windows.Forms.Label();
			extraNumericLabel = new System.Windows.Forms.Label();
			errorProvider = new System.Windows.Forms.ErrorProvider(components);
			hiddenCheck = new System.Windows.Forms.CheckBox();
			saveNewButton = new TpvControls.MyButton();
			tabTitleLabel = new TpvControls.MylblGradient();
			profilePicture = new System.Windows.Forms.PictureBox();
			ostPictureOther = new System.Windows.Forms.PictureBox();
			ostPicture3 = new System.Windows.Forms.PictureBox();
			ostPicture0 = new System.Windows.Forms.PictureBox();
			ostPicture1 = new System.Windows.Forms.PictureBox();
			ostPicture2 = new System.Windows.Forms.PictureBox();
			tabControl.SuspendLayout();
			profilePage.SuspendLayout();
			profileNumeric.BeginInit();
			ostPage.SuspendLayout();
			ostNumeric.BeginInit();
			extraPage.SuspendLayout();
			extraNumeric.BeginInit();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)profilePicture).BeginInit();
			((System.ComponentModel.ISupportInitialize)ostPictureOther).BeginInit();
			((System.ComponentModel.ISupportInitialize)ostPicture3).BeginInit();
			((System.ComponentModel.ISupportInitialize)ostPicture0).BeginInit();
			((System.ComponentModel.ISupportInitialize)ostPicture1).BeginInit();
			((System.ComponentModel.ISupportInitialize)ostPicture2).BeginInit();
			SuspendLayout();
			titleLabel.Barva1 = System.Drawing.Color.DimGray;
			titleLabel.Barva2 = System.Drawing.Color.Black;
			titleLabel.BarvaPera = System.Drawing.Color.Black;
			titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
			titleLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			titleLabel.ForeColor = System.Drawing.Color.White;
			titleLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			titleLabel.Location = new System.Drawing.Point(0, 0);
			titleLabel.Name = StringLookup.ik(-104271820);
			titleLabel.Size = new System.Drawing.Size(598, 46);
			titleLabel.TabIndex = 17;
			titleLabel.Text = StringLookup.ik(-104281963);
			titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			cancelButton.BackColor = System.Drawing.Color.Gainsboro;
			cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancelButton.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			cancelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cancelButton.ImageIndex = 1;
			cancelButton.ImageList = imageList;
			cancelButton.Location = new System.Drawing.Point(491, 415);
			cancelButton.Name = StringLookup.ik(-104271628);
			cancelButton.RoundCorners = TpvControls.Corners.All;
			cancelButton.Size = new System.Drawing.Size(101, 23);
			cancelButton.TabIndex = 2;
			cancelButton.Text = StringLookup.ik(-104271644);
			cancelButton.Click += delegate(object sender, System.EventArgs e)
			{
				Close();
			};
			imageList.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject(StringLookup.ik(-104271663));
			imageList.TransparentColor = System.Drawing.Color.Transparent;
			imageList.Images.SetKeyName(0, StringLookup.ik(-104271690));
			imageList.Images.SetKeyName(1, StringLookup.ik(-104271707));
			imageList.Images.SetKeyName(2, StringLookup.ik(-104271721));
			imageList.Images.SetKeyName(3, StringLookup.ik(-104271742));
			saveButton.BackColor = System.Drawing.Color.Gainsboro;
			saveButton.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			saveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			saveButton.ImageIndex = 0;
			saveButton.ImageList = imageList;
			saveButton.Location = new System.Drawing.Point(491, 65);
			saveButton.Name = StringLookup.ik(-104270980);
			saveButton.RoundCorners = TpvControls.Corners.All;
			saveButton.Size = new System.Drawing.Size(101, 23);
			saveButton.TabIndex = 1;
			saveButton.Text = StringLookup.ik(-104271008);
			saveButton.Click += SaveButton_Click;
			tabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
			tabControl.Controls.Add(profilePage);
			tabControl.Controls.Add(ostPage);
			tabControl.Controls.Add(extraPage);
			tabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			tabControl.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			tabControl.ItemSize = new System.Drawing.Size(30, 150);
			tabControl.Location = new System.Drawing.Point(9, 61);
			tabControl.Multiline = true;
			tabControl.Name = StringLookup.ik(-104270998);
			tabControl.SelectedIndex = 0;
			tabControl.Size = new System.Drawing.Size(476, 377);
			tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			tabControl.TabIndex = 0;
			tabControl.SelectedIndexChanged += TabControl_SelectedIndexChanged;
			profilePage.BackColor = System.Drawing.SystemColors.Control;
			profilePage.Controls.Add(profileNoteBox);
			profilePage.Controls.Add(profileNoteLabel);
			profilePage.Controls.Add(profilePicture);
			profilePage.Controls.Add(prorezCheck);
			profilePage.Controls.Add(profileNumberBox);
			profilePage.Controls.Add(surchargeLabel);
			profilePage.Controls.Add(rotateLabel);
			profilePage.Controls.Add(profileLabel);
			profilePage.Controls.Add(profileSubCombo);
			profilePage.Controls.Add(prorezCombo);
			profilePage.Controls.Add(profileCombo);
			profilePage.Controls.Add(profileNumeric);
			profilePage.Controls.Add(profileTextLabel);
			profilePage.Controls.Add(profileValueLabel);
			profilePage.Location = new System.Drawing.Point(154, 4);
			profilePage.Name = StringLookup.ik(-104271013);
			profilePage.Padding = new System.Windows.Forms.Padding(3);
			profilePage.Size = new System.Drawing.Size(318, 369);
			profilePage.TabIndex = 1;
			profilePage.Tag = StringLookup.ik(-104273522);
			profilePage.Text = StringLookup.ik(-104273522);
			profileNoteBox.BorderColor = System.Drawing.Color.Black;
			profileNoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			profileNoteBox.EnableNegativeNumber = false;
			profileNoteBox.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			profileNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.AlphaNumeric;
			profileNoteBox.Location = new System.Drawing.Point(141, 178);
			profileNoteBox.MaxValue = 2147483647;
			profileNoteBox.Multiline = true;
			profileNoteBox.Name = StringLookup.ik(-104271030);
			profileNoteBox.Size = new System.Drawing.Size(168, 41);
			profileNoteBox.TabIndex = 5;
			profileNoteBox.UseAsNumericTextBox = false;
			profileNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
			profileNoteBox.WaterMarkText = string.Empty;
			profileNoteLabel.AutoSize = true;
			profileNoteLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			profileNoteLabel.Location = new System.Drawing.Point(12, 178);
			profileNoteLabel.Name = StringLookup.ik(-104267782);
			profileNoteLabel.Size = new System.Drawing.Size(66, 15);
			profileNoteLabel.TabIndex = 85;
			profileNoteLabel.Text = StringLookup.ik(-104275471);
			prorezCheck.AutoSize = true;
			prorezCheck.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			prorezCheck.Location = new System.Drawing.Point(141, 225);
			prorezCheck.Name = StringLookup.ik(-104271077);
			prorezCheck.Size = new System.Drawing.Size(164, 19);
			prorezCheck.TabIndex = 6;
			prorezCheck.Text = StringLookup.ik(-104269135);
			prorezCheck.UseVisualStyleBackColor = true;
			profileNumberBox.AcceptsReturn = true;
			profileNumberBox.BorderColor = System.Drawing.Color.Black;
			profileNumberBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			profileNumberBox.EnableNegativeNumber = false;
			profileNumberBox.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			profileNumberBox.InputType = TpvControls.MyTextBox.InputTypeEnum.AlphaNumeric;
			profileNumberBox.Location = new System.Drawing.Point(141, 151);
			profileNumberBox.MaxValue = 2147483647;
			profileNumberBox.Name = StringLookup.ik(-104270863);
			profileNumberBox.Size = new System.Drawing.Size(168, 21);
			profileNumberBox.TabIndex = 4;
			profileNumberBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			profileNumberBox.UseAsNumericTextBox = true;
			profileNumberBox.WaterMarkColor = System.Drawing.Color.Gray;
			profileNumberBox.WaterMarkText = string.Empty;
			surchargeLabel.AutoSize = true;
			surchargeLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			surchargeLabel.Location = new System.Drawing.Point(12, 125);
			surchargeLabel.Name = StringLookup.ik(-104270528);
			surchargeLabel.Size = new System.Drawing.Size(51, 15);
			surchargeLabel.TabIndex = 26;
			surchargeLabel.Text = StringLookup.ik(-104275680);
			rotateLabel.AutoSize = true;
			rotateLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			rotateLabel.Location = new System.Drawing.Point(12, 40);
			rotateLabel.Name = StringLookup.ik(-104269755);
			rotateLabel.Size = new System.Drawing.Size(49, 15);
			rotateLabel.TabIndex = 26;
			rotateLabel.Text = StringLookup.ik(-104270866);
			profileLabel.AutoSize = true;
			profileLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			profileLabel.Location = new System.Drawing.Point(12, 96);
			profileLabel.Name = StringLookup.ik(-104267826);
			profileLabel.Size = new System.Drawing.Size(35, 15);
			profileLabel.TabIndex = 26;
			profileLabel.Text = StringLookup.ik(-104269685);
			profileSubCombo.BorderColor = System.Drawing.Color.Black;
			profileSubCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			profileSubCombo.CrossDisabled = false;
			profileSubCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			profileSubCombo.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			profileSubCombo.FormattingEnabled = true;
			profileSubCombo.Location = new System.Drawing.Point(141, 122);
			profileSubCombo.Name = StringLookup.ik(-104270885);
			profileSubCombo.Size = new System.Drawing.Size(168, 22);
			profileSubCombo.TabIndex = 3;
			prorezCombo.BorderColor = System.Drawing.Color.Black;
			prorezCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			prorezCombo.CrossDisabled = false;
			prorezCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			prorezCombo.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			prorezCombo.FormattingEnabled = true;
			prorezCombo.Location = new System.Drawing.Point(141, 37);
			prorezCombo.Name = StringLookup.ik(-104270927);
			prorezCombo.Size = new System.Drawing.Size(168, 22);
			prorezCombo.TabIndex = 0;
			prorezCombo.SelectedIndexChanged += ProrezCombo_SelectedIndexChanged;
			profileCombo.BorderColor = System.Drawing.Color.Black;
			profileCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			profileCombo.CrossDisabled = false;
			profileCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			profileCombo.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			profileCombo.FormattingEnabled = true;
			profileCombo.Location = new System.Drawing.Point(141, 93);
			profileCombo.Name = StringLookup.ik(-104270929);
			profileCombo.Size = new System.Drawing.Size(168, 22);
			profileCombo.TabIndex = 2;
			profileCombo.SelectedIndexChanged += ProfileCombo_SelectedIndexChanged;
			profileNumeric.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			profileNumeric.Location = new System.Drawing.Point(141, 66);
			profileNumeric.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			profileNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			profileNumeric.Name = StringLookup.ik(-104270945);
			profileNumeric.Size = new System.Drawing.Size(168, 21);
			profileNumeric.TabIndex = 1;
			profileNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			profileNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
			profileTextLabel.AutoSize = true;
			profileTextLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			profileTextLabel.Location = new System.Drawing.Point(12, 154);
			profileTextLabel.Name = StringLookup.ik(-104271244);
			profileTextLabel.Size = new System.Drawing.Size(72, 15);
			profileTextLabel.TabIndex = 23;
			profileTextLabel.Text = StringLookup.ik(-104271252);
			profileValueLabel.AutoSize = true;
			profileValueLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			profileValueLabel.Location = new System.Drawing.Point(12, 68);
			profileValueLabel.Name = StringLookup.ik(-104271267);
			profileValueLabel.Size = new System.Drawing.Size(53, 15);
			profileValueLabel.TabIndex = 21;
			profileValueLabel.Text = StringLookup.ik(-104271293);
			ostPage.BackColor = System.Drawing.SystemColors.Control;
			ostPage.Controls.Add(ostPictureOther);
			ostPage.Controls.Add(ostNoteBox);
			ostPage.Controls.Add(ostNoteLabel);
			ostPage.Controls.Add(ostPicture3);
			ostPage.Controls.Add(ostPicture0);
			ostPage.Controls.Add(ostPicture1);
			ostPage.Controls.Add(ostCheck);
			ostPage.Controls.Add(ostPicture2);
			ostPage.Controls.Add(ostRefBox);
			ostPage.Controls.Add(ostValueBox);
			ostPage.Controls.Add(ostCodeBox);
			ostPage.Controls.Add(ostSurchargeLabel);
			ostPage.Controls.Add(ostKindLabel);
			ostPage.Controls.Add(ostRotateLabel);
			ostPage.Controls.Add(ostCombo);
			ostPage.Controls.Add(ostKindCombo);
			ostPage.Controls.Add(ostNumeric);
			ostPage.Controls.Add(ostCodeLabel);
			ostPage.Controls.Add(ostValueLabel);
			ostPage.Controls.Add(ostNumericLabel);
			ostPage.Location = new System.Drawing.Point(154, 4);
			ostPage.Name = StringLookup.ik(-104271302);
			ostPage.Padding = new System.Windows.Forms.Padding(3);
			ostPage.Size = new System.Drawing.Size(318, 369);
			ostPage.TabIndex = 2;
			ostPage.Tag = StringLookup.ik(-104273725);
			ostPage.Text = StringLookup.ik(-104271319);
			ostNoteBox.BorderColor = System.Drawing.Color.Black;
			ostNoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ostNoteBox.EnableNegativeNumber = false;
			ostNoteBox.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			ostNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.AlphaNumeric;
			ostNoteBox.Location = new System.Drawing.Point(141, 203);
			ostNoteBox.MaxValue = 2147483647;
			ostNoteBox.Multiline = true;
			ostNoteBox.Name = StringLookup.ik(-104281975);
			ostNoteBox.Size = new System.Drawing.Size(168, 41);
			ostNoteBox.TabIndex = 6;
			ostNoteBox.UseAsNumericTextBox = false;
			ostNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
			ostNoteBox.WaterMarkText = string.Empty;
			ostNoteLabel.AutoSize = true;
			ostNoteLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			ostNoteLabel.Location = new System.Drawing.Point(12, 203);
			ostNoteLabel.Name = StringLookup.ik(-104268217);
			ostNoteLabel.Size = new System.Drawing.Size(66, 15);
			ostNoteLabel.TabIndex = 85;
			ostNoteLabel.Text = StringLookup.ik(-104275471);
			ostCheck.AutoSize = true;
			ostCheck.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			ostCheck.Location = new System.Drawing.Point(141, 250);
			ostCheck.Name = StringLookup.ik(-104271176);
			ostCheck.Size = new System.Drawing.Size(164, 19);
			ostCheck.TabIndex = 7;
			ostCheck.Text = StringLookup.ik(-104269135);
			ostCheck.UseVisualStyleBackColor = true;
			ostRefBox.AcceptsReturn = true;
			ostRefBox.BorderColor = System.Drawing.Color.Black;
			ostRefBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ostRefBox.EnableNegativeNumber = false;
			ostRefBox.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			ostRefBox.InputType = TpvControls.MyTextBox.InputTypeEnum.AlphaNumeric;
			ostRefBox.Location = new System.Drawing.Point(141, 122);
			ostRefBox.MaxValue = 2147483647;
			ostRefBox.Name = StringLookup.ik(-104271189);
			ostRefBox.Size = new System.Drawing.Size(168, 21);
			ostRefBox.TabIndex = 3;
			ostRefBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			ostRefBox.UseAsNumericTextBox = true;
			ostRefBox.WaterMarkColor = System.Drawing.Color.Gray;
			ostRefBox.WaterMarkText = string.Empty;
			ostValueBox.BorderColor = System.Drawing.Color.Black;
			ostValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ostValueBox.EnableNegativeNumber = false;
			ostValueBox.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			ostValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.AlphaNumeric;
			ostValueBox.Location = new System.Drawing.Point(141, 176);
			ostValueBox.MaxValue = 2147483647;
			ostValueBox.Name = StringLookup.ik(-104271232);
			ostValueBox.Size = new System.Drawing.Size(168, 21);
			ostValueBox.TabIndex = 5;
			ostValueBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			ostValueBox.UseAsNumericTextBox = true;
			ostValueBox.WaterMarkColor = System.Drawing.Color.Gray;
			ostValueBox.WaterMarkText = string.Empty;
			ostCodeBox.BorderColor = System.Drawing.Color.Black;
			ostCodeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ostCodeBox.EnableNegativeNumber = false;
			ostCodeBox.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			ostCodeBox.InputType = TpvControls.MyTextBox.InputTypeEnum.AlphaNumeric;
			ostCodeBox.Location = new System.Drawing.Point(141, 149);
			ostCodeBox.MaxValue = 2147483647;
			ostCodeBox.Name = StringLookup.ik(-104280707);
			ostCodeBox.Size = new System.Drawing.Size(168, 21);
			ostCodeBox.TabIndex = 4;
			ostCodeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			ostCodeBox.UseAsNumericTextBox = true;
			ostCodeBox.WaterMarkColor = System.Drawing.Color.Gray;
			ostCodeBox.WaterMarkText = string.Empty;
			ostSurchargeLabel.AutoSize = true;
			ostSurchargeLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			ostSurchargeLabel.Location = new System.Drawing.Point(12, 125);
			ostSurchargeLabel.Name = StringLookup.ik(-104280726);
			ostSurchargeLabel.Size = new System.Drawing.Size(51, 15);
			ostSurchargeLabel.TabIndex = 43;
			ostSurchargeLabel.Text = StringLookup.ik(-104275680);
			ostKindLabel.AutoSize = true;
			ostKindLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			ostKindLabel.Location = new System.Drawing.Point(12, 96);
			ostKindLabel.Name = StringLookup.ik(-104280765);
			ostKindLabel.Size = new System.Drawing.Size(35, 15);
			ostKindLabel.TabIndex = 44;
			ostKindLabel.Text = StringLookup.ik(-104269685);
			ostRotateLabel.AutoSize = true;
			ostRotateLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			ostRotateLabel.Location = new System.Drawing.Point(12, 40);
			ostRotateLabel.Name = StringLookup.ik(-104268065);
			ostRotateLabel.Size = new System.Drawing.Size(49, 15);
			ostRotateLabel.TabIndex = 44;
			ostRotateLabel.Text = StringLookup.ik(-104270866);
			ostCombo.BorderColor = System.Drawing.Color.Black;
			ostCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			ostCombo.CrossDisabled = false;
			ostCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ostCombo.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			ostCombo.FormattingEnabled = true;
			ostCombo.Location = new System.Drawing.Point(141, 37);
			ostCombo.Name = StringLookup.ik(-104280784);
			ostCombo.Size = new System.Drawing.Size(168, 22);
			ostCombo.TabIndex = 0;
			ostCombo.SelectedIndexChanged += OstCombo_SelectedIndexChanged;
			ostKindCombo.BorderColor = System.Drawing.Color.Black;
			ostKindCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			ostKindCombo.CrossDisabled = false;
			ostKindCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ostKindCombo.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			ostKindCombo.FormattingEnabled = true;
			ostKindCombo.Location = new System.Drawing.Point(141, 93);
			ostKindCombo.Name = StringLookup.ik(-104280791);
			ostKindCombo.Size = new System.Drawing.Size(168, 22);
			ostKindCombo.TabIndex = 2;
			ostKindCombo.SelectedIndexChanged += delegate(object sender, System.EventArgs e)
			{
				UpdateOstLabels();
				UpdateOstPictures();
			};
			ostNumeric.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			ostNumeric.Location = new System.Drawing.Point(141, 66);
			ostNumeric.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			ostNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			ostNumeric.Name = StringLookup.ik(-104280828);
			ostNumeric.Size = new System.Drawing.Size(168, 21);
			ostNumeric.TabIndex = 1;
			ostNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			ostNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
			ostCodeLabel.AutoSize = true;
			ostCodeLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			ostCodeLabel.Location = new System.Drawing.Point(12, 151);
			ostCodeLabel.Name = StringLookup.ik(-104280580);
			ostCodeLabel.Size = new System.Drawing.Size(72, 15);
			ostCodeLabel.TabIndex = 42;
			ostCodeLabel.Text = StringLookup.ik(-104271252);
			ostValueLabel.AutoSize = true;
			ostValueLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			ostValueLabel.Location = new System.Drawing.Point(12, 178);
			ostValueLabel.Name = StringLookup.ik(-104280600);
			ostValueLabel.Size = new System.Drawing.Size(72, 15);
			ostValueLabel.TabIndex = 42;
			ostValueLabel.Text = StringLookup.ik(-104271252);
			ostNumericLabel.AutoSize = true;
			ostNumericLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			ostNumericLabel.Location = new System.Drawing.Point(12, 68);
			ostNumericLabel.Name = StringLookup.ik(-104280636);
			ostNumericLabel.Size = new System.Drawing.Size(53, 15);
			ostNumericLabel.TabIndex = 41;
			ostNumericLabel.Text = StringLookup.ik(-104271293);
			extraPage.BackColor = System.Drawing.SystemColors.Control;
			extraPage.Controls.Add(extraNoteBox);
			extraPage.Controls.Add(extraAmountBox);
			extraPage.Controls.Add(extraDescriptionBox);
			extraPage.Controls.Add(extraNoteLabel);
			extraPage.Controls.Add(extraNumeric);
			extraPage.Controls.Add(extraAmountLabel);
			extraPage.Controls.Add(extraDescriptionLabel);
			extraPage.Controls.Add(extraNumericLabel);
			extraPage.Location = new System.Drawing.Point(154, 4);
			extraPage.Name = StringLookup.ik(-104280668);
			extraPage.Padding = new System.Windows.Forms.Padding(3);
			extraPage.Size = new System.Drawing.Size(318, 369);
			extraPage.TabIndex = 3;
			extraPage.Tag = StringLookup.ik(-104273787);
			extraPage.Text = StringLookup.ik(-104280661);
			extraNoteBox.BorderColor = System.Drawing.Color.Black;
			extraNoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			extraNoteBox.EnableNegativeNumber = false;
			extraNoteBox.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			extraNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.AlphaNumeric;
			extraNoteBox.Location = new System.Drawing.Point(141, 140);
			extraNoteBox.MaxValue = 2147483647;
			extraNoteBox.Multiline = true;
			extraNoteBox.Name = StringLookup.ik(-104280698);
			extraNoteBox.Size = new System.Drawing.Size(168, 41);
			extraNoteBox.TabIndex = 80;
			extraNoteBox.UseAsNumericTextBox = false;
			extraNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
			extraNoteBox.WaterMarkText = string.Empty;
			extraAmountBox.BorderColor = System.Drawing.Color.Black;
			extraAmountBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			extraAmountBox.EnableNegativeNumber = true;
			extraAmountBox.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			extraAmountBox.InputType = TpvControls.MyTextBox.InputTypeEnum.AlphaNumeric;
			extraAmountBox.Location = new System.Drawing.Point(141, 112);
			extraAmountBox.MaxValue = 2147483647;
			extraAmountBox.Name = StringLookup.ik(-104280973);
			extraAmountBox.Size = new System.Drawing.Size(168, 20);
			extraAmountBox.TabIndex = 79;
			extraAmountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			extraAmountBox.UseAsNumericTextBox = true;
			extraAmountBox.WaterMarkColor = System.Drawing.Color.Gray;
			extraAmountBox.WaterMarkText = string.Empty;
			extraDescriptionBox.BorderColor = System.Drawing.Color.Black;
			extraDescriptionBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			extraDescriptionBox.EnableNegativeNumber = false;
			extraDescriptionBox.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			extraDescriptionBox.InputType = TpvControls.MyTextBox.InputTypeEnum.AlphaNumeric;
			extraDescriptionBox.Location = new System.Drawing.Point(141, 65);
			extraDescriptionBox.MaxValue = 2147483647;
			extraDescriptionBox.Multiline = true;
			extraDescriptionBox.Name = StringLookup.ik(-104280977);
			extraDescriptionBox.Size = new System.Drawing.Size(168, 41);
			extraDescriptionBox.TabIndex = 78;
			extraDescriptionBox.UseAsNumericTextBox = false;
			extraDescriptionBox.WaterMarkColor = System.Drawing.Color.Gray;
			extraDescriptionBox.WaterMarkText = string.Empty;
			extraNoteLabel.AutoSize = true;
			extraNoteLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			extraNoteLabel.Location = new System.Drawing.Point(12, 140);
			extraNoteLabel.Name = StringLookup.ik(-104281018);
			extraNoteLabel.Size = new System.Drawing.Size(66, 15);
			extraNoteLabel.TabIndex = 83;
			extraNoteLabel.Text = StringLookup.ik(-104275471);
			extraNumeric.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			extraNumeric.Location = new System.Drawing.Point(141, 37);
			extraNumeric.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			extraNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			extraNumeric.Name = StringLookup.ik(-104281036);
			extraNumeric.Size = new System.Drawing.Size(168, 20);
			extraNumeric.TabIndex = 77;
			extraNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			extraNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
			extraAmountLabel.AutoSize = true;
			extraAmountLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			extraAmountLabel.Location = new System.Drawing.Point(12, 112);
			extraAmountLabel.Name = StringLookup.ik(-104281051);
			extraAmountLabel.Size = new System.Drawing.Size(120, 15);
			extraAmountLabel.TabIndex = 84;
			extraAmountLabel.Text = StringLookup.ik(-104281045);
			extraDescriptionLabel.AutoSize = true;
			extraDescriptionLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			extraDescriptionLabel.Location = new System.Drawing.Point(12, 65);
			extraDescriptionLabel.Name = StringLookup.ik(-104280840);
			extraDescriptionLabel.Size = new System.Drawing.Size(78, 15);
			extraDescriptionLabel.TabIndex = 81;
			extraDescriptionLabel.Text = StringLookup.ik(-104280850);
			extraNumericLabel.AutoSize = true;
			extraNumericLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			extraNumericLabel.Location = new System.Drawing.Point(12, 37);
			extraNumericLabel.Name = StringLookup.ik(-104280871);
			extraNumericLabel.Size = new System.Drawing.Size(75, 15);
			extraNumericLabel.TabIndex = 82;
			extraNumericLabel.Text = StringLookup.ik(-104280881);
			errorProvider.ContainerControl = this;
			hiddenCheck.AutoSize = true;
			hiddenCheck.Location = new System.Drawing.Point(491, 321);
			hiddenCheck.Name = StringLookup.ik(-104280310);
			hiddenCheck.Size = new System.Drawing.Size(51, 17);
			hiddenCheck.TabIndex = 40;
			hiddenCheck.Text = StringLookup.ik(-104280091);
			hiddenCheck.UseVisualStyleBackColor = true;
			hiddenCheck.Visible = false;
			saveNewButton.BackColor = System.Drawing.Color.Gainsboro;
			saveNewButton.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			saveNewButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			saveNewButton.ImageIndex = 0;
			saveNewButton.Location = new System.Drawing.Point(491, 94);
			saveNewButton.Name = StringLookup.ik(-104280106);
			saveNewButton.RoundCorners = TpvControls.Corners.All;
			saveNewButton.Size = new System.Drawing.Size(101, 23);
			saveNewButton.TabIndex = 39;
			saveNewButton.Text = StringLookup.ik(-104280125);
			saveNewButton.Click += delegate(object sender, System.EventArgs e)
			{
				hiddenCheck.Checked = true;
				SaveButton_Click(null, null);
			};
			tabTitleLabel.Barva1 = System.Drawing.Color.Black;
			tabTitleLabel.Barva2 = System.Drawing.Color.Black;
			tabTitleLabel.BarvaPera = System.Drawing.Color.Black;
			tabTitleLabel.Font = new System.Drawing.Font(StringLookup.ik(-104268025), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			tabTitleLabel.ForeColor = System.Drawing.Color.White;
			tabTitleLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			tabTitleLabel.Location = new System.Drawing.Point(166, 63);
			tabTitleLabel.Name = StringLookup.ik(-104280132);
			tabTitleLabel.Size = new System.Drawing.Size(317, 29);
			tabTitleLabel.TabIndex = 41;
			tabTitleLabel.Text = StringLookup.ik(-104280157);
			tabTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			profilePicture.Location = new System.Drawing.Point(141, 250);
			profilePicture.Name = StringLookup.ik(-104271069);
			profilePicture.Size = new System.Drawing.Size(168, 111);
			profilePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			profilePicture.TabIndex = 19;
			profilePicture.TabStop = false;
			ostPictureOther.Image = ImageResources.TvarOstatni();
			ostPictureOther.Location = new System.Drawing.Point(141, 268);
			ostPictureOther.Name = StringLookup.ik(-104280168);
			ostPictureOther.Size = new System.Drawing.Size(168, 95);
			ostPictureOther.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			ostPictureOther.TabIndex = 86;
			ostPictureOther.TabStop = false;
			ostPicture3.Image = ImageResources.Tvar3();
			ostPicture3.Location = new System.Drawing.Point(141, 268);
			ostPicture3.Name = StringLookup.ik(-104271109);
			ostPicture3.Size = new System.Drawing.Size(168, 95);
			ostPicture3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			ostPicture3.TabIndex = 45;
			ostPicture3.TabStop = false;
			ostPicture0.Image = ImageResources.Tvar0();
			ostPicture0.Location = new System.Drawing.Point(141, 268);
			ostPicture0.Name = StringLookup.ik(-104271145);
			ostPicture0.Size = new System.Drawing.Size(168, 95);
			ostPicture0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			ostPicture0.TabIndex = 45;
			ostPicture0.TabStop = false;
			ostPicture1.Image = ImageResources.Tvar1();
			ostPicture1.Location = new System.Drawing.Point(141, 268);
			ostPicture1.Name = StringLookup.ik(-104271165);
			ostPicture1.Size = new System.Drawing.Size(168, 95);
			ostPicture1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			ostPicture1.TabIndex = 45;
			ostPicture1.TabStop = false;
			ostPicture2.Image = ImageResources.Tvar2();
			ostPicture2.Location = new System.Drawing.Point(141, 268);
			ostPicture2.Name = StringLookup.ik(-104280631);
			ostPicture2.Size = new System.Drawing.Size(168, 95);
			ostPicture2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			ostPicture2.TabIndex = 45;
			ostPicture2.TabStop = false;
			AcceptButton = saveButton;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = cancelButton;
			ClientSize = new System.Drawing.Size(598, 444);
			Controls.Add(tabTitleLabel);
			Controls.Add(hiddenCheck);
			Controls.Add(saveNewButton);
			Controls.Add(titleLabel);
			Controls.Add(cancelButton);
			Controls.Add(saveButton);
			Controls.Add(tabControl);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = StringLookup.ik(-104281246);
			ShowInTaskbar = false;
			Text = StringLookup.ik(-104281963);
			Load += EntryDialog_Load;
			tabControl.ResumeLayout(false);
			profilePage.ResumeLayout(false);
			profilePage.PerformLayout();
			profileNumeric.EndInit();
			ostPage.ResumeLayout(false);
			ostPage.PerformLayout();
			ostNumeric.EndInit();
			extraPage.ResumeLayout(false);
			extraPage.PerformLayout();
			extraNumeric.EndInit();
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)profilePicture).EndInit();
			((System.ComponentModel.ISupportInitialize)ostPictureOther).EndInit();
			((System.ComponentModel.ISupportInitialize)ostPicture3).EndInit();
			((System.ComponentModel.ISupportInitialize)ostPicture0).EndInit();
			((System.ComponentModel.ISupportInitialize)ostPicture1).EndInit();
			((System.ComponentModel.ISupportInitialize)ostPicture2).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Null for a new entry; otherwise the row whose cells fill the dialog.
		/// </summary>
		private System.Windows.Forms.DataGridViewRow editRow;

		/// <summary>
		/// Initial state of both prorezCheck and ostCheck for a new entry.
		/// </summary>
		private bool defaultProrez;

		/// <summary>
		/// True until Load has bound both database combos; while it is true,
		/// ProfileCombo_SelectedIndexChanged returns at once.
		/// </summary>
		private bool loading = true;

		/// <summary>
		/// Public, so it can also be set directly; an empty value leaves the first page selected.
		/// </summary>
		public string presetTabKey = string.Empty;

		private System.ComponentModel.IContainer components;

		private TpvControls.MylblGradient titleLabel;

		private TpvControls.MyButton cancelButton;

		private TpvControls.MyButton saveButton;

		public TpvControls.MyTabControl tabControl;

		private System.Windows.Forms.TabPage profilePage;

		public System.Windows.Forms.CheckBox prorezCheck;

		public TpvControls.MyTextBox profileNumberBox;

		private System.Windows.Forms.Label profileLabel;

		public TpvControls.MyComboBox profileCombo;

		public TpvControls.MyNumericUpDown profileNumeric;

		private System.Windows.Forms.Label profileTextLabel;

		private System.Windows.Forms.Label profileValueLabel;

		private System.Windows.Forms.TabPage ostPage;

		private System.Windows.Forms.Label surchargeLabel;

		public TpvControls.MyComboBox profileSubCombo;

		public System.Windows.Forms.CheckBox ostCheck;

		public TpvControls.MyTextBox ostCodeBox;

		private System.Windows.Forms.Label ostSurchargeLabel;

		public TpvControls.MyComboBox ostKindCombo;

		public TpvControls.MyNumericUpDown ostNumeric;

		private System.Windows.Forms.Label ostValueLabel;

		private System.Windows.Forms.Label ostNumericLabel;

		public TpvControls.MyTextBox ostRefBox;

		public TpvControls.MyTextBox ostValueBox;

		private System.Windows.Forms.Label ostCodeLabel;

		private System.Windows.Forms.ErrorProvider errorProvider;

		private System.Windows.Forms.Label ostRotateLabel;

		public TpvControls.MyComboBox ostCombo;

		private System.Windows.Forms.Label rotateLabel;

		public TpvControls.MyComboBox prorezCombo;

		private System.Windows.Forms.Label ostKindLabel;

		private System.Windows.Forms.PictureBox profilePicture;

		private System.Windows.Forms.PictureBox ostPicture0;

		private System.Windows.Forms.PictureBox ostPicture3;

		private System.Windows.Forms.PictureBox ostPicture1;

		private System.Windows.Forms.PictureBox ostPicture2;

		private System.Windows.Forms.ImageList imageList;

		/// <summary>
		/// Invisible; it is ticked only by saveNewButton and never cleared here, so after an OK
		/// result it tells which save button closed the dialog.
		/// </summary>
		public System.Windows.Forms.CheckBox hiddenCheck;

		private TpvControls.MyButton saveNewButton;

		private System.Windows.Forms.TabPage extraPage;

		public TpvControls.MyTextBox extraNoteBox;

		public TpvControls.MyTextBox extraAmountBox;

		public TpvControls.MyTextBox extraDescriptionBox;

		private System.Windows.Forms.Label extraNoteLabel;

		public TpvControls.MyNumericUpDown extraNumeric;

		private System.Windows.Forms.Label extraAmountLabel;

		private System.Windows.Forms.Label extraDescriptionLabel;

		private System.Windows.Forms.Label extraNumericLabel;

		private TpvControls.MylblGradient tabTitleLabel;

		public TpvControls.MyTextBox profileNoteBox;

		private System.Windows.Forms.Label profileNoteLabel;

		public TpvControls.MyTextBox ostNoteBox;

		private System.Windows.Forms.Label ostNoteLabel;

		private System.Windows.Forms.PictureBox ostPictureOther;
	}
