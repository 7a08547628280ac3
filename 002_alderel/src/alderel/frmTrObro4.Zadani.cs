/*
 * Adds or edits one row of the dgvOperace grid through a MainForm dialog. Row -1 opens the dialog
 * empty and appends a new row; any other index opens it on that row and overwrites it. After OK,
 * the text-box cells of the target row are blanked and the selected tab's Tag and caption are
 * written. A long chain of string comparisons on the Tag then picks which dialog controls are
 * copied into which columns, and most branches also build a col_Parametry summary from StringTable
 * format strings. Finally VypoctiCas and SumaCasu run, a check box can chain straight into another
 * insert, and any exception goes to tpv.ErrToLog.
 */
using System;
using System.Windows.Forms;
using TpvControls;

namespace alderel
{
  public partial class frmTrObro4 : tpv.frmBaseTABD
  {
    /// <summary>
    /// Overrides the base form's Zadani; row is -1 for a new row or the index of an existing
    /// dgvOperace row to edit. Besides the grid it reads k.sModul, k.id_Typ, cboObrobitelnost and
    /// sOperace. It writes sOperace at its normal end, so the caption of the next dialog depends on
    /// how this call finished.
    /// </summary>
    protected override void Zadani(int row)
    {
      // The base implementation runs first and unconditionally, even when the row-count check
      // below stops the method.
      base.Zadani( row );
      // When tpv.fce.HlaskaPocRadku returns false for this module and grid, the call ends before
      // any dialog opens and nothing in the grid changes; the meaning of the 5 is decided inside
      // that helper.
      if( !tpv.fce.HlaskaPocRadku(k.sModul, dgvOperace, 5) ) return;
      // The try covers everything from building the dialog to the recursive repeat call, so a
      // failure in any step is logged here instead of reaching the caller.
      try
      {
        MainForm frm;
        // Both constructors receive cboObrobitelnost.SelectedValue as a string and k.id_Typ; the
        // edit form also gets the grid row itself, so the dialog can start from the row's current
        // values. With no selected value, ToString throws and the catch logs it before any dialog
        // is shown.
        if(row == -1 ) //vkladani
          frm = new MainForm(cboObrobitelnost.SelectedValue.ToString(),k.id_Typ);
        else //oprava
          frm = new MainForm(dgvOperace.Rows[row],cboObrobitelnost.SelectedValue.ToString(),k.id_Typ);
        // sOperace holds what the previous call left at its end: that call's operation Tag when
        // its repeat box was checked, an empty string otherwise.
        frm.SetCaption(sOperace);
        frm.StartPosition = FormStartPosition.CenterParent;
        // Any result other than OK, including closing the window, returns here, so UlozKrokZpet is
        // not called and no row is added or changed.
        DialogResult dr = frm.ShowDialog();
        if( dr != DialogResult.OK )
          return;
        // Runs only after the dialog is accepted and before any row is added or changed, with a
        // StringTable text as its argument; placed below the edits, it would see the grid after
        // the change.
        UlozKrokZpet(StringTable.GetText(538161764));
        // iakt is the row every later write targets: the newly appended last row when inserting,
        // the passed-in row when editing.
        int iakt;
        if( row == -1 ) //vkladani
        {
          // bDontRunHandler is true only while Rows.Add runs; every cell write below runs with the
          // flag cleared again.
          bDontRunHandler = true;
          dgvOperace.Rows.Add(1);
          bDontRunHandler = false;
          // Only inserted rows get the 22-pixel minimum height; edited rows keep theirs. The index
          // is taken as Count - 1, which relies on Add placing the new row last.
          dgvOperace.Rows[dgvOperace.Rows.Count - 1].MinimumHeight = 22;
          iakt = dgvOperace.Rows.Count - 1;
        }
        else
          iakt = row;

        // Blanks each cell of row iakt whose column type is exactly DataGridViewTextBoxColumn or
        // TpvControls.MyDataGridViewTextBoxColumn. Because the comparison uses GetType, subclasses
        // of either type keep their old values, as do all other column kinds. On an edit, a
        // cleared column a branch does not write again ends up empty even if it held a value
        // before.
        foreach( DataGridViewColumn pcol in dgvOperace.Columns )
          if(pcol.GetType()==typeof(System.Windows.Forms.DataGridViewTextBoxColumn) || pcol.GetType()==typeof(TpvControls.MyDataGridViewTextBoxColumn) )
            dgvOperace[pcol.Name,iakt].Value = string.Empty;

        // The Tag of the selected tab is the key for the rest of the method: it is stored in
        // col_IdOperace and compared with StringTable texts to pick a branch. A tab without a Tag
        // makes ToString throw, which reaches the catch after an inserted row has already been
        // added.
        string sVrtak = frm.TabControl01.SelectedTab.Tag.ToString();
        dgvOperace[col_IdOperace.Index, iakt].Value = sVrtak;
        // The tab caption is the starting operation text; several branches append a suffix to it
        // with += and a few replace it outright.
        dgvOperace[col_TextOperace.Index, iakt].Value = frm.TabControl01.SelectedTab.Text;

        // This test stands apart from the else-if chain that starts below, so after it runs, the
        // chain's comparisons are still checked against the same Tag.
        if( sVrtak == StringTable.GetText(538161793) )
        {
          dgvOperace[col_Parametry.Index,iakt].Value = frm.TextBox38.Text;
          dgvOperace[col_Poznamka.Index,iakt].Value = frm.TextBox36.Text;
          // double.Parse reads TextBox37 with the current culture. Text that does not parse
          // throws, and the catch logs it with the row already added and partly filled.
          dgvOperace[col_TBC.Name, iakt].Value = double.Parse(frm.TextBox37.Text);
        }
        // The chain compares the Tag with one StringTable text per operation in turn and the first
        // equal text wins. A Tag matching none leaves the row with only the blanked cells,
        // col_IdOperace and the caption.
        if( sVrtak == StringTable.GetText(538160907) )
        {
          // The combo text goes through tpv.fce.UppercaseFirst before it is formatted into the
          // summary, while col_ZpusobUpnuti keeps the combo's SelectedValue rather than its text.
          dgvOperace[col_Parametry.Index,iakt].Value = string.Format(StringTable.GetText(538161810), tpv.fce.UppercaseFirst(frm.ComboBox03.Text));
          dgvOperace[col_ZpusobUpnuti.Index,iakt].Value = frm.ComboBox03.SelectedValue;
          // Convert.ToInt32 on a decimal rounds to the nearest integer with halves going to the
          // even neighbour, so 2.5 stores 2 and 3.5 stores 4. Every branch below fills col_Pocet
          // with the same conversion.
          dgvOperace[col_Pocet.Index,iakt].Value = Convert.ToInt32(frm.NumericUpDown02.Value);
          dgvOperace[col_Poznamka.Index,iakt].Value = frm.TextBox75.Text;
        }
        else if( sVrtak == StringTable.GetText(538161816) )
        {
          // One of two StringTable suffixes is appended to the caption according to AltModeRadio,
          // and col_VV stores the same choice as the string True or False, so the suffix and
          // col_VV agree for this row.
          if( frm.AltModeRadio.Checked ) dgvOperace[col_TextOperace.Index, iakt].Value += StringTable.GetText(538161834);
          else dgvOperace[col_TextOperace.Index, iakt].Value += StringTable.GetText(538161861);
          dgvOperace[col_VV.Index, iakt].Value = frm.AltModeRadio.Checked.ToString();
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown03.Value);
          // col_Obrobitelnost gets the combo's display text and col_IdObro its SelectedValue; this
          // text and value pair recurs in most branches below.
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox04.Text;
          dgvOperace[col_IdObro.Index, iakt].Value = frm.ComboBox04.SelectedValue;
          dgvOperace[col_R1.Index, iakt].Value = frm.TextBox03.Text;
          dgvOperace[col_R2.Index, iakt].Value = frm.TextBoxTol02.Text;
          dgvOperace[col_R3.Index, iakt].Value = frm.TextBox02.Text;
          // col_IdN and col_N likewise take the value and the text of one combo, and that combo's
          // value is the one the product test below checks.
          dgvOperace[col_IdN.Index, iakt].Value = frm.ComboBox05.SelectedValue;
          dgvOperace[col_N.Index, iakt].Value = frm.ComboBox05.Text;
          dgvOperace[col_Drsnost.Index, iakt].Value = frm.ComboBox06.Text;
          dgvOperace[col_DveHladici.Index, iakt].Value = frm.CheckBox04.Checked.ToString();
          // The summary formats the tolerance field through tpv.fce.GetValueVithTol with an empty
          // second argument, while col_R2 above keeps the raw TextBoxTol02 text.
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538161886), frm.TextBox03.Text, tpv.fce.GetValueVithTol(frm.TextBoxTol02,String.Empty), frm.TextBox02.Text, frm.ComboBox06.Text);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox76.Text;
          // Nothing selected counts as no product. When this test fails, Vc, Ap and Posuv keep
          // whatever the clearing loop left.
          if(tpv.fce.NullSafeToString(frm.ComboBox05.SelectedValue)==StringTable.GetText(538169699)) //pokud je vyrobek
          {
            // Each of Vc, Ap and Posuv is the group's first value alone when the matching selected
            // value is empty, otherwise the first value, the StringTable separator and the
            // selected value. For example, first 120 with selected empty gives 120, while first
            // 120 with selected 90 gives 120, the separator, then 90.
            dgvOperace[col_Vc.Index, iakt].Value = frm.Group1SelectedValue.Text==string.Empty ? frm.Group1FirstValue.Text : frm.Group1FirstValue.Text+StringTable.GetText(538161499)+frm.Group1SelectedValue.Text;
            dgvOperace[col_Ap.Index, iakt].Value = frm.Group1SelectedNote.Text==string.Empty ? frm.Group1FirstNote.Text : frm.Group1FirstNote.Text+StringTable.GetText(538161499)+frm.Group1SelectedNote.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.Group1SelectedCode.Text==string.Empty ? frm.Group1FirstCode.Text : frm.Group1FirstCode.Text+StringTable.GetText(538161499)+frm.Group1SelectedCode.Text;
          }
        }
        else if( sVrtak == StringTable.GetText(538161507) )
        {
          // The same suffix pair as the previous branch is appended, here chosen by RadioButton12
          // and mirrored into col_VV as True or False.
          if( frm.RadioButton12.Checked )
            dgvOperace[col_TextOperace.Index, iakt].Value += StringTable.GetText(538161834);
          else dgvOperace[col_TextOperace.Index, iakt].Value += StringTable.GetText(538161861);
          dgvOperace[col_VV.Index, iakt].Value = frm.RadioButton12.Checked.ToString();
          dgvOperace[col_Pocet.Index ,iakt].Value = Convert.ToInt32(frm.NumericUpDown04.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox07.Text;
          // This write addresses col_IdObro by Name while its neighbours use Index; both forms
          // reach the same cell.
          dgvOperace[col_IdObro.Name,iakt].Value = frm.ComboBox07.SelectedValue;
          dgvOperace[col_R1.Index, iakt].Value = frm.TextBox06.Text;
          dgvOperace[col_R2.Index, iakt].Value = frm.TextBox05.Text;
          dgvOperace[col_R3.Index, iakt].Value = frm.TextBox04.Text;
          dgvOperace[col_IdN.Index, iakt].Value = frm.ComboBox08.SelectedValue;
          dgvOperace[col_N.Index, iakt].Value = frm.ComboBox08.Text;
          dgvOperace[col_Drsnost.Index, iakt].Value = frm.ComboBox09.Text;
          dgvOperace[col_DveHladici.Name, iakt].Value = frm.CheckBox05.Checked.ToString();
          // An empty TextBox04 selects the three-value summary without it. Otherwise the
          // four-value format places TextBox04 second, ahead of TextBox05, even though col_R2 and
          // col_R3 hold TextBox05 and TextBox04 in that order.
          if( frm.TextBox04.Text.Length == 0 )
            dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538161522), frm.TextBox06.Text, frm.TextBox05.Text, frm.ComboBox09.Text);
          else
            dgvOperace[col_Parametry.Index,iakt].Value = string.Format(StringTable.GetText(538161619), frm.TextBox06.Text, frm.TextBox04.Text, frm.TextBox05.Text, frm.ComboBox09.Text);
          dgvOperace[col_Poznamka.Index,iakt].Value = frm.TextBox77.Text;
          // The same product test as the previous branch, applied to ComboBox08, with the same
          // empty-selected rule building Vc, Ap and Posuv from the Group2 controls.
          if(tpv.fce.NullSafeToString(frm.ComboBox08.SelectedValue)==StringTable.GetText(538169699)) //pokud je vyrobek
          {
            dgvOperace[col_Vc.Index, iakt].Value = frm.Group2SelectedValue.Text == string.Empty ? frm.Group2FirstValue.Text : frm.Group2FirstValue.Text + StringTable.GetText(538161499) + frm.Group2SelectedValue.Text;
            dgvOperace[col_Ap.Index, iakt].Value = frm.Group2SelectedNote.Text == string.Empty ? frm.Group2FirstNote.Text : frm.Group2FirstNote.Text + StringTable.GetText(538161499) + frm.Group2SelectedNote.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.Group2SelectedCode.Text == string.Empty ? frm.Group2FirstCode.Text : frm.Group2FirstCode.Text + StringTable.GetText(538161499) + frm.Group2SelectedCode.Text;
          }
        }
        else if( sVrtak == StringTable.GetText(538161212) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown33.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox69.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox69.SelectedValue;
          dgvOperace[col_R1.Index, iakt].Value = frm.TextBox158.Text;
          dgvOperace[col_R2.Index, iakt].Value = frm.TextBox157.Text;
          dgvOperace[col_R3.Index, iakt].Value = frm.TextBox159.Text;
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.ThirdNoteTextBox.Text;
          // Four summaries cover which of TextBox157 and TextBox159 have text: both, only 157,
          // only 159, or neither, in which case only TextBox158 is formatted. For example, 157
          // filled and 159 empty takes the two-value format with 158 and 157.
          if( frm.TextBox157.Text.Length != 0 )
          {
            if( frm.TextBox159.Text.Length != 0 )
              dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538161216), frm.TextBox158.Text, frm.TextBox157.Text, frm.TextBox159.Text);
            else
              dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538161289), frm.TextBox158.Text, frm.TextBox157.Text);
          }
          else if( frm.TextBox159.Text.Length != 0 )
            dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538161334), frm.TextBox158.Text, frm.TextBox159.Text);
          else
            dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538161399), frm.TextBox158.Text);
        }
        else if( sVrtak == StringTable.GetText(538162956) )
        {
          // PreviewModeRadio chooses the suffix, and col_VV stores the choice as True or False.
          // Unlike the two earlier radio branches, this one writes no col_DveHladici and has no
          // product case.
          if( frm.PreviewModeRadio.Checked ) dgvOperace[col_TextOperace.Index, iakt].Value += StringTable.GetText(538161834);
          else dgvOperace[col_TextOperace.Index, iakt].Value += StringTable.GetText(538161861);
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown05.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox10.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox10.SelectedValue;
          dgvOperace[col_R1.Index, iakt].Value = frm.TextBox08.Text;
          dgvOperace[col_R2.Index, iakt].Value = frm.TextBox07.Text;
          dgvOperace[col_R3.Index, iakt].Value = frm.TextBox35.Text;
          dgvOperace[col_IdN.Index, iakt].Value = frm.ComboBox11.SelectedValue;
          dgvOperace[col_N.Index, iakt].Value = frm.ComboBox11.Text;
          dgvOperace[col_Drsnost.Index, iakt].Value = frm.ComboBox12.Text;
          dgvOperace[col_VV.Index, iakt].Value = frm.PreviewModeRadio.Checked.ToString();
          // TextBox35 decides between the four-value summary that includes it and a three-value
          // one without it; col_R3 receives its text either way.
          if( frm.TextBox35.Text.Length > 0 )
            dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538162972), frm.TextBox08.Text, frm.TextBox07.Text, frm.TextBox35.Text, frm.ComboBox12.Text);
          else
            dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538163087), frm.TextBox08.Text, frm.TextBox07.Text, frm.ComboBox12.Text);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox78.Text;
        }
        else if( sVrtak == StringTable.GetText(538163160) )
        {
          if( frm.RadioButton08.Checked ) dgvOperace[col_TextOperace.Index, iakt].Value += StringTable.GetText(538161834);
          else dgvOperace[col_TextOperace.Index, iakt].Value += StringTable.GetText(538161861);
          dgvOperace[col_VV.Index, iakt].Value = frm.RadioButton08.Checked.ToString();
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown26.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox42.Text;
          dgvOperace[col_IdObro.Index, iakt].Value = frm.ComboBox42.SelectedValue;
          dgvOperace[col_R1.Index, iakt].Value = frm.TextBox108.Text;
          dgvOperace[col_R2.Index, iakt].Value = frm.TextBox107.Text;
          dgvOperace[col_R3.Index, iakt].Value = frm.TextBox106.Text;
          dgvOperace[col_IdN.Index, iakt].Value = frm.ComboBox43.SelectedValue;
          dgvOperace[col_N.Index, iakt].Value = frm.ComboBox43.Text;
          dgvOperace[col_Drsnost.Index, iakt].Value = frm.ComboBox44.Text;
          dgvOperace[col_DveHladici.Index, iakt].Value = frm.CheckBox11.Checked.ToString();
          // This branch always formats all four values into the summary, whether or not the text
          // boxes are empty.
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538163180), frm.TextBox108.Text, frm.TextBox107.Text, frm.TextBox106.Text, frm.ComboBox44.Text);
          dgvOperace[col_Poznamka.Index,iakt].Value = frm.SecondNoteTextBox.Text;
          // Only a selected value equal to the StringTable text counts as the product case; Vc, Ap
          // and Posuv then come from the Group3 controls by the same first-or-joined rule.
          if(tpv.fce.NullSafeToString(frm.ComboBox43.SelectedValue)==StringTable.GetText(538169699)) //pokud je vyrobek
          {
            dgvOperace[col_Vc.Index, iakt].Value = frm.Group3SelectedValue.Text == string.Empty ? frm.Group3FirstValue.Text : frm.Group3FirstValue.Text + StringTable.GetText(538161499) + frm.Group3SelectedValue.Text;
            dgvOperace[col_Ap.Index, iakt].Value = frm.Group3SelectedNote.Text == string.Empty ? frm.Group3FirstNote.Text : frm.Group3FirstNote.Text + StringTable.GetText(538161499) + frm.Group3SelectedNote.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.Group3SelectedCode.Text == string.Empty ? frm.Group3FirstCode.Text : frm.Group3FirstCode.Text + StringTable.GetText(538161499) + frm.Group3SelectedCode.Text;
          }
        }
        else if( sVrtak == StringTable.GetText(538162767) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32( frm.NumericUpDown01.Value );
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox02.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox02.SelectedValue;
          // col_R1 stores the raw tolerance box text, while the summary at the end of this branch
          // formats it through tpv.fce.GetValueVithTol.
          dgvOperace[col_R1.Index,iakt].Value = frm.TextBoxTol01.Text;
          dgvOperace[col_R2.Index,iakt].Value = frm.TextBox01.Text;
          // col_Drsnost here holds the states of CheckBox03 and CheckBox02 as True or False joined
          // by a StringTable separator, for example True, the separator, False. The same two
          // states are stored again on their own in col_V2 and col_V3.
          dgvOperace[col_Drsnost.Index, iakt].Value = frm.CheckBox03.Checked.ToString() + StringTable.GetText(538162770) + frm.CheckBox02.Checked.ToString();
          dgvOperace[col_IdN.Index, iakt].Value = frm.ComboBox01.SelectedValue;
          dgvOperace[col_N.Index, iakt].Value = frm.ComboBox01.Text;
          dgvOperace[col_V1.Index, iakt].Value = frm.CheckBox01.Checked.ToString();
          dgvOperace[col_V2.Index, iakt].Value = frm.CheckBox03.Checked.ToString();
          dgvOperace[col_V3.Index, iakt].Value = frm.CheckBox02.Checked.ToString();
          // sText is built from the check boxes in the order 01, 03, 02. CheckBox03 and CheckBox02
          // each have one text for when they come first and another for when they follow an
          // earlier part. With only 03 and 02 checked, the result is 03's leading text followed by
          // 02's joining text. With none checked, sText stays empty.
          string sText = string.Empty;
          if( frm.CheckBox01.Checked )
            sText += StringTable.GetText(538162778);
          if( frm.CheckBox03.Checked )
          {
            if( sText.Length == 0 ) sText = StringTable.GetText(538162798);
            else sText += StringTable.GetText(538162813);
          }
          if( frm.CheckBox02.Checked )
          {
            if( sText.Length == 0 ) sText = StringTable.GetText(538162826);
            else sText += StringTable.GetText(538162849);
          }
          // This replaces the tab caption written earlier instead of appending to it, so with no
          // box checked the row's operation text becomes empty.
          dgvOperace[col_TextOperace.Index, iakt].Value = sText;
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538162884), tpv.fce.GetValueVithTol(frm.TextBoxTol01, String.Empty), frm.TextBox01.Text);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox79.Text;
          if(tpv.fce.NullSafeToString(frm.ComboBox01.SelectedValue)==StringTable.GetText(538169699)) //pokud je vyrobek
          {
            // Only Vc and Posuv are filled here, straight from the Group4 controls and without the
            // first-or-joined rule; col_Ap keeps what the clearing loop left.
            dgvOperace[col_Vc.Index, iakt].Value = frm.Group4Value.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.Group4Code.Text;
          }
        }
        else if( sVrtak == StringTable.GetText(538162896) )
        {
          if( frm.RadioButton04.Checked ) dgvOperace[col_TextOperace.Index, iakt].Value += StringTable.GetText(538161834);
          else dgvOperace[col_TextOperace.Index, iakt].Value += StringTable.GetText(538161861);
          dgvOperace[col_VV.Index, iakt].Value = frm.RadioButton04.Checked.ToString();
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown06.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox13.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox13.SelectedValue;
          dgvOperace[col_R1.Index, iakt].Value = frm.TextBox11.Text;
          dgvOperace[col_R2.Index, iakt].Value = frm.TextBox10.Text;
          dgvOperace[col_R3.Index, iakt].Value = frm.TextBox09.Text;
          // A fixed three-value summary over TextBox11, 10 and 09, in the same order as col_R1 to
          // col_R3.
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538162914), frm.TextBox11.Text, frm.TextBox10.Text, frm.TextBox09.Text);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox80.Text;
        }
        else if( sVrtak == StringTable.GetText(538162509) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown07.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox14.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox14.SelectedValue;
          dgvOperace[col_R1.Index, iakt].Value = frm.TextBox13.Text;
          // This branch skips col_R2; TextBox12 goes to col_R3 and is the second argument of the
          // summary.
          dgvOperace[col_R3.Index, iakt].Value = frm.TextBox12.Text;
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538162523),frm.TextBox13.Text, frm.TextBox12.Text);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox81.Text;
        }
        else if( sVrtak == StringTable.GetText(538162537) )
        {
          dgvOperace[col_IdN.Index, iakt].Value = frm.ComboBox17.SelectedValue;
          dgvOperace[col_N.Index, iakt].Value = frm.ComboBox17.Text;
          dgvOperace[col_Drsnost.Index, iakt].Value = frm.ComboBox18.Text;
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown08.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox15.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox15.SelectedValue;
          dgvOperace[col_R1.Index,iakt].Value = frm.TextBox15.Text;
          dgvOperace[col_R2.Index,iakt].Value = frm.TextBox14.Text;
          // col_ZpusobUpnuti stores the ComboBox16 index as a string, and the same index picks the
          // summary. Indexes 0, 1 and 2 have their own formats, and any other index, including -1
          // for no selection, takes the last one. All four formats receive TextBox14 before
          // TextBox15, the reverse of the col_R1 and col_R2 order.
          dgvOperace[col_ZpusobUpnuti.Index,iakt].Value = frm.ComboBox16.SelectedIndex.ToString();
          if(frm.ComboBox16.SelectedIndex == 0)
            dgvOperace[col_Parametry.Index,iakt].Value = string.Format(StringTable.GetText(538162555), frm.TextBox14.Text, frm.TextBox15.Text, frm.ComboBox18.Text);
          else if(frm.ComboBox16.SelectedIndex == 1)
            dgvOperace[col_Parametry.Index,iakt].Value = string.Format(StringTable.GetText(538162678), frm.TextBox14.Text, frm.TextBox15.Text, frm.ComboBox18.Text);
          else if(frm.ComboBox16.SelectedIndex == 2)
            dgvOperace[col_Parametry.Index,iakt].Value = string.Format(StringTable.GetText(538162277), frm.TextBox14.Text, frm.TextBox15.Text, frm.ComboBox18.Text);
          else
            dgvOperace[col_Parametry.Index,iakt].Value = string.Format(StringTable.GetText(538162382), frm.TextBox14.Text, frm.TextBox15.Text, frm.ComboBox18.Text);
          dgvOperace[col_Poznamka.Index,iakt].Value = frm.TextBox82.Text;
        }
        else if( sVrtak == StringTable.GetText(538164021) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown09.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox20.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox20.SelectedValue;
          // col_R1 takes ComboBox19's SelectedValue, while the summary shows that combo's display
          // text.
          dgvOperace[col_R1.Index, iakt].Value = frm.ComboBox19.SelectedValue;
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538164037), frm.ComboBox19.Text);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox83.Text;
        }
        else if( sVrtak == StringTable.GetText(538164084) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown10.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox23.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox23.SelectedValue;
          dgvOperace[col_R1.Index, iakt].Value = frm.CategoryCombo.SelectedValue;
          dgvOperace[col_R2.Index, iakt].Value = frm.TextBox16.Text;
          dgvOperace[col_IdN.Name, iakt].Value = frm.ComboBox21.SelectedValue;
          // col_N first joins the ComboBox21 and ComboBox45 texts with a StringTable separator.
          // When CheckBox07 is checked, the next block overwrites it with the ComboBox45 text
          // alone and replaces the operation text with a fixed StringTable text, while col_IdN
          // still holds ComboBox21's value.
          dgvOperace[col_N.Index, iakt].Value = frm.ComboBox21.Text + StringTable.GetText(538164102) + frm.ComboBox45.Text;
          dgvOperace[col_IdND.Index, iakt].Value = frm.ComboBox45.SelectedValue;
          if( frm.CheckBox07.Checked )
          {
            dgvOperace[col_N.Index, iakt].Value = frm.ComboBox45.Text;
            dgvOperace[col_TextOperace.Index, iakt].Value = StringTable.GetText(538164107);
          }
          // The three check box states go to col_V1, col_V2 and col_V3 as True or False, after
          // col_N and the operation text have already been adjusted for CheckBox07.
          dgvOperace[col_V1.Index, iakt].Value = frm.CheckBox07.Checked.ToString();
          dgvOperace[col_V2.Index, iakt].Value = frm.CheckBox09.Checked.ToString();
          dgvOperace[col_V3.Index, iakt].Value = frm.CheckBox06.Checked.ToString();
          // CheckBox09 chooses between two summary formats over the same two values, the
          // CategoryCombo text and TextBox16, while col_R1 above stores CategoryCombo's
          // SelectedValue.
          if( frm.CheckBox09.Checked )
            dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538164142), frm.CategoryCombo.Text, frm.TextBox16.Text);
          else
            dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538164207), frm.CategoryCombo.Text, frm.TextBox16.Text);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox84.Text;
          if(tpv.fce.NullSafeToString(frm.ComboBox21.SelectedValue)==StringTable.GetText(538169699)) //pokud je vyrobek
          {
            // As in the branch with Group4, only Vc and Posuv are filled, straight from the Group5
            // controls, when ComboBox21's value marks the product case.
            dgvOperace[col_Vc.Index, iakt].Value = frm.Group5Value.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.Group5Code.Text;
          }
        }
        else if( sVrtak == StringTable.GetText(538164223) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown11.Value);
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox25.SelectedValue;
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox25.Text;
          dgvOperace[col_R1.Index,iakt].Value = frm.TextBox19.Text;
          dgvOperace[col_R2.Index,iakt].Value = frm.TextBox18.Text;
          dgvOperace[col_R3.Index,iakt].Value = frm.TextBox17.Text;
          dgvOperace[col_IdN.Index,iakt].Value = frm.ComboBox26.SelectedValue;
          dgvOperace[col_N.Index,iakt].Value = frm.ComboBox26.Text;
          dgvOperace[col_IdND.Index,iakt].Value = frm.ComboBox24.SelectedValue;
          // col_Drsnost receives ComboBox27's SelectedIndex as a number, while the summary shows
          // that combo's text; the next three branches split index and text the same way with
          // their own combos.
          dgvOperace[col_Drsnost.Index,iakt].Value = frm.ComboBox27.SelectedIndex;
          // This branch and the next three share one summary format text, each with its own three
          // text boxes and combo, in col_R1 to col_R3 order.
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538163714), frm.TextBox19.Text, frm.TextBox18.Text, frm.TextBox17.Text, frm.ComboBox27.Text);
          dgvOperace[col_Poznamka.Index,iakt].Value = frm.TextBox85.Text;
          // In the product case col_XML gets the result of BuildFirstSectionXml; otherwise it
          // keeps what the clearing loop left. The next three branches pair their own combo with
          // BuildSecondSectionXml, BuildThirdSectionXml and BuildFourthSectionXml in the same way.
          if(tpv.fce.NullSafeToString(frm.ComboBox26.SelectedValue)==StringTable.GetText(538169699)) //pokud je vyrobek
            dgvOperace[col_XML.Index, iakt].Value = frm.BuildFirstSectionXml();
        }
        else if( sVrtak == StringTable.GetText(538163797) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown12.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox28.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox28.SelectedValue;
          dgvOperace[col_R1.Index,iakt].Value = frm.TextBox22.Text;
          dgvOperace[col_R2.Index,iakt].Value = frm.TextBox21.Text;
          dgvOperace[col_R3.Index,iakt].Value = frm.TextBox20.Text;
          dgvOperace[col_IdN.Index,iakt].Value = frm.ComboBox29.SelectedValue;
          dgvOperace[col_N.Index,iakt].Value = frm.ComboBox29.Text;
          dgvOperace[col_Drsnost.Index,iakt].Value = frm.ComboBox30.SelectedIndex;
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538163714), frm.TextBox22.Text, frm.TextBox21.Text, frm.TextBox20.Text, frm.ComboBox30.Text);
          dgvOperace[col_Poznamka.Index,iakt].Value = frm.TextBox86.Text;
          if(tpv.fce.NullSafeToString(frm.ComboBox29.SelectedValue)==StringTable.GetText(538169699)) //pokud je vyrobek
            dgvOperace[col_XML.Index, iakt].Value = frm.BuildSecondSectionXml();
        }
        else if( sVrtak == StringTable.GetText(538163803) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown13.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox31.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox31.SelectedValue;
          dgvOperace[col_R1.Index,iakt].Value = frm.DiameterBox.Text;
          dgvOperace[col_R2.Index,iakt].Value = frm.TextBox24.Text;
          dgvOperace[col_R3.Index,iakt].Value = frm.TextBox23.Text;
          dgvOperace[col_IdN.Index,iakt].Value = frm.ColorCombo.SelectedValue;
          dgvOperace[col_N.Index,iakt].Value = frm.ColorCombo.Text;
          dgvOperace[col_Drsnost.Index,iakt].Value = frm.ComboBox33.SelectedIndex;
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538163714), frm.DiameterBox.Text, frm.TextBox24.Text, frm.TextBox23.Text, frm.ComboBox33.Text);
          dgvOperace[col_Poznamka.Index,iakt].Value = frm.TextBox87.Text;
          if(tpv.fce.NullSafeToString(frm.ColorCombo.SelectedValue)==StringTable.GetText(538169699)) //pokud je vyrobek
            dgvOperace[col_XML.Index, iakt].Value = frm.BuildThirdSectionXml();
        }
        else if( sVrtak == StringTable.GetText(538163822) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown30.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox55.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox55.SelectedValue;
          dgvOperace[col_R1.Index,iakt].Value = frm.TextBox122.Text;
          dgvOperace[col_R2.Index,iakt].Value = frm.TextBox121.Text;
          dgvOperace[col_R3.Index,iakt].Value = frm.TextBox120.Text;
          dgvOperace[col_IdN.Index,iakt].Value = frm.AltProfileTypeSelector.SelectedValue;
          dgvOperace[col_N.Index,iakt].Value = frm.AltProfileTypeSelector.Text;
          // col_IdND takes AreaCombo's value, but only AltProfileTypeSelector decides the product
          // case below.
          dgvOperace[col_IdND.Index,iakt].Value = frm.AreaCombo.SelectedValue;
          dgvOperace[col_Drsnost.Index,iakt].Value = frm.ComboBox57.SelectedIndex;
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538163714), frm.TextBox122.Text, frm.TextBox121.Text, frm.TextBox120.Text, frm.ComboBox57.Text);
          dgvOperace[col_Poznamka.Index,iakt].Value = frm.TextBox119.Text;
          if(tpv.fce.NullSafeToString(frm.AltProfileTypeSelector.SelectedValue)==StringTable.GetText(538169699)) //pokud je vyrobek
            dgvOperace[col_XML.Index, iakt].Value = frm.BuildFourthSectionXml();
        }
        else if( sVrtak == StringTable.GetText(538163838) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown14.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox35.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox35.SelectedValue;
          dgvOperace[col_R1.Index, iakt].Value = frm.TextBox28.Text;
          dgvOperace[col_R2.Index, iakt].Value = frm.TextBox27.Text;
          dgvOperace[col_R3.Index, iakt].Value = frm.TextBox26.Text;
          dgvOperace[col_IdN.Index, iakt].Value = frm.ComboBox36.SelectedValue;
          // col_IdND comes from ClassCombo. This branch and the next share one summary format, and
          // neither builds XML or writes Vc, Ap or Posuv.
          dgvOperace[col_IdND.Index, iakt].Value = frm.ClassCombo.SelectedValue;
          dgvOperace[col_N.Index, iakt].Value = frm.ComboBox36.Text;
          dgvOperace[col_Drsnost.Index, iakt].Value = frm.ComboBox37.SelectedIndex;
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538163855), frm.TextBox28.Text, frm.TextBox27.Text, frm.TextBox26.Text, frm.ComboBox37.Text);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox88.Text;
        }
        else if( sVrtak == StringTable.GetText(538163934) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown31.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox61.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox61.SelectedValue;
          dgvOperace[col_R1.Index, iakt].Value = frm.TextBox133.Text;
          dgvOperace[col_R2.Index, iakt].Value = frm.TextBox132.Text;
          dgvOperace[col_R3.Index, iakt].Value = frm.TextBox131.Text;
          dgvOperace[col_IdN.Index, iakt].Value = frm.ComboBox62.SelectedValue;
          dgvOperace[col_IdND.Index, iakt].Value = frm.ComboBox60.SelectedValue;
          dgvOperace[col_N.Index, iakt].Value = frm.ComboBox62.Text;
          dgvOperace[col_Drsnost.Index, iakt].Value = frm.ComboBox63.SelectedIndex;
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538163855), frm.TextBox133.Text, frm.TextBox132.Text, frm.TextBox131.Text, frm.ComboBox63.Text);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox130.Text;
        }
        else if( sVrtak == StringTable.GetText(538163937) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown32.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox64.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox64.SelectedValue;
          dgvOperace[col_R1.Index, iakt].Value = frm.TextBox137.Text;
          dgvOperace[col_R2.Index, iakt].Value = frm.TextBox136.Text;
          dgvOperace[col_R3.Index, iakt].Value = frm.TextBox135.Text;
          dgvOperace[col_IdN.Index, iakt].Value = frm.ComboBox65.SelectedValue;
          dgvOperace[col_IdND.Index, iakt].Value = frm.ComboBox68.SelectedValue;
          dgvOperace[col_N.Index, iakt].Value = frm.ComboBox65.Text;
          dgvOperace[col_Drsnost.Index, iakt].Value = frm.ComboBox66.SelectedIndex;
          // col_VV here holds ComboBox67's index rather than a True or False string, and the same
          // combo's text is appended to the operation text after a StringTable separator.
          dgvOperace[col_VV.Index, iakt].Value = frm.ComboBox67.SelectedIndex;
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538163964), frm.TextBox137.Text, frm.TextBox136.Text, frm.TextBox135.Text, frm.ComboBox66.Text);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox134.Text;
          dgvOperace[col_TextOperace.Index, iakt].Value += StringTable.GetText(538170632) + frm.ComboBox67.Text;
        }
        else if( sVrtak == StringTable.GetText(538163535) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown15.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox39.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox39.SelectedValue;
          dgvOperace[col_R1.Index, iakt].Value = frm.TextBox31.Text;
          dgvOperace[col_R2.Index, iakt].Value = frm.TextBox30.Text;
          dgvOperace[col_R3.Index, iakt].Value = frm.TextBox29.Text;
          dgvOperace[col_IdN.Index, iakt].Value = frm.ComboBox40.SelectedValue;
          dgvOperace[col_IdND.Index, iakt].Value = frm.ComboBox38.SelectedValue;
          dgvOperace[col_N.Index, iakt].Value = frm.ComboBox40.Text;
          dgvOperace[col_Drsnost.Index, iakt].Value = frm.ComboBox41.SelectedIndex;
          // The summary takes TextBox31, 30 and 29 in col_R1 to col_R3 order, followed by
          // ComboBox41's text, using a format text of its own.
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538163536), frm.TextBox31.Text, frm.TextBox30.Text, frm.TextBox29.Text, frm.ComboBox41.Text);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox89.Text;
        }
        else if( sVrtak == StringTable.GetText(538163653) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown27.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox46.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox46.SelectedValue;
          dgvOperace[col_R1.Index, iakt].Value = frm.TextBoxTol03.Text;
          dgvOperace[col_R2.Index, iakt].Value = frm.TextBox111.Text;
          dgvOperace[col_R3.Index, iakt].Value = frm.TextBox110.Text;
          dgvOperace[col_IdN.Index, iakt].Value = frm.ComboBox47.SelectedValue;
          dgvOperace[col_N.Index, iakt].Value = frm.ComboBox47.Text;
          dgvOperace[col_Drsnost.Index, iakt].Value = frm.ComboBox48.SelectedIndex;
          // The summary puts the GetValueVithTol value first, then TextBox110 before TextBox111,
          // the reverse of their col_R3 and col_R2 placement. The next branch uses the same format
          // text with the same ordering over its own controls.
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538163657), tpv.fce.GetValueVithTol(frm.TextBoxTol03, String.Empty), frm.TextBox110.Text, frm.TextBox111.Text, frm.ComboBox48.Text);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox109.Text;
          // RadioButton10 picks between a suffix pair different from the one the earlier radio
          // branches use; col_VV stores the choice as True or False after the suffix is appended.
          if(frm.RadioButton10.Checked)
          {
            dgvOperace[col_TextOperace.Index, iakt].Value += StringTable.GetText(538163248);
          }
          else
          {
            dgvOperace[col_TextOperace.Index, iakt].Value += StringTable.GetText(538163327);
          }
          dgvOperace[col_VV.Index, iakt].Value = frm.RadioButton10.Checked.ToString();
        }
        else if( sVrtak == StringTable.GetText(538163378) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown28.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox49.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox49.SelectedValue;
          dgvOperace[col_R1.Index, iakt].Value = frm.TextBoxTol04.Text;
          dgvOperace[col_R2.Index, iakt].Value = frm.TextBox114.Text;
          dgvOperace[col_R3.Index, iakt].Value = frm.TextBox113.Text;
          dgvOperace[col_IdN.Index, iakt].Value = frm.ComboBox50.SelectedValue;
          dgvOperace[col_N.Index, iakt].Value = frm.ComboBox50.Text;
          dgvOperace[col_Drsnost.Index, iakt].Value = frm.ComboBox51.SelectedIndex;
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538163657), tpv.fce.GetValueVithTol(frm.TextBoxTol04, String.Empty), frm.TextBox113.Text, frm.TextBox114.Text, frm.ComboBox51.Text);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox112.Text;
        }
        else if( sVrtak == StringTable.GetText(538163398) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown29.Value);
          dgvOperace[col_Obrobitelnost.Index, iakt].Value = frm.ComboBox52.Text;
          dgvOperace[col_IdObro.Name, iakt].Value = frm.ComboBox52.SelectedValue;
          dgvOperace[col_R1.Index, iakt].Value = frm.TextBox118.Text;
          dgvOperace[col_R2.Index, iakt].Value = frm.TextBox117.Text;
          dgvOperace[col_R3.Index, iakt].Value = frm.TextBox116.Text;
          dgvOperace[col_IdN.Index, iakt].Value = frm.ComboBox53.SelectedValue;
          dgvOperace[col_N.Index, iakt].Value = frm.ComboBox53.Text;
          dgvOperace[col_Drsnost.Index, iakt].Value = frm.ComboBox54.SelectedIndex;
          // The arguments go in the order TextBox118, TextBox116, TextBox117, so the second
          // placeholder shows col_R3's value and the third shows col_R2's.
          dgvOperace[col_Parametry.Index, iakt].Value = string.Format(StringTable.GetText(538163402), frm.TextBox118.Text, frm.TextBox116.Text, frm.TextBox117.Text, frm.ComboBox54.Text);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox115.Text;
        }
        else if( sVrtak == StringTable.GetText(538165063) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown17.Value);
          // Which of TextBox93 and TextBox94 hold text picks the source: only 93 uses the first
          // set of controls, only 94 the second, and both join the two sets. With both empty no
          // block runs, and PocTr, Otacky, Posuv, Vc and Parametry stay as the clearing loop left
          // them.
          if( frm.TextBox93.Text.Length > 0 && frm.TextBox94.Text.Length == 0 )
          {
            // The NumericUpDown decimal is turned into text with a format string taken from
            // StringTable, so its form is set by that text and not by the control.
            dgvOperace[col_PocTr.Index, iakt].Value = frm.NumericUpDown19.Value.ToString(StringTable.GetText(538165419));
            dgvOperace[col_Otacky.Index, iakt].Value = frm.TextBox99.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.TextBox45.Text;
            dgvOperace[col_Vc.Name, iakt].Value = frm.TextBox42.Text;
            // k.id_Typ equal to 1 or 2 selects one summary format and any other value the other;
            // the same split recurs in the other two blocks of this branch.
            if( k.id_Typ == 1 || k.id_Typ == 2 )
              dgvOperace[col_Parametry.Name, iakt].Value = string.Format(StringTable.GetText(538165086), frm.TextBox44.Text, frm.TextBox43.Text);
            else
              dgvOperace[col_Parametry.Name, iakt].Value = string.Format(StringTable.GetText(538165131), frm.TextBox44.Text, frm.TextBox43.Text);
          }
          else if( frm.TextBox93.Text.Length == 0 && frm.TextBox94.Text.Length > 0 )
          {
            dgvOperace[col_PocTr.Index, iakt].Value = frm.NumericUpDown18.Value.ToString(StringTable.GetText(538165419));
            dgvOperace[col_Otacky.Index, iakt].Value = frm.TextBox100.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.TextBox46.Text;
            dgvOperace[col_Vc.Name, iakt].Value = frm.TextBox47.Text;
            if( k.id_Typ == 1 || k.id_Typ == 2 )
              dgvOperace[col_Parametry.Name, iakt].Value = string.Format(StringTable.GetText(538165086), frm.TextBox48.Text, frm.TextBox49.Text);
            else
              dgvOperace[col_Parametry.Name, iakt].Value = string.Format(StringTable.GetText(538165131), frm.TextBox48.Text, frm.TextBox49.Text);
          }
          else if( frm.TextBox93.Text.Length > 0 && frm.TextBox94.Text.Length > 0 )
          {
            // With both sets active, PocTr joins the two formatted numbers with one StringTable
            // separator while Otacky and Posuv use another. Vc is combined by
            // tpv.fce.HodnotyDoBunky with true as its last argument instead of plain
            // concatenation.
            dgvOperace[col_PocTr.Index, iakt].Value = frm.NumericUpDown19.Value.ToString(StringTable.GetText(538165419)) + StringTable.GetText(538165167) + frm.NumericUpDown18.Value.ToString(StringTable.GetText(538165419));
            dgvOperace[col_Otacky.Index, iakt].Value = frm.TextBox99.Text + StringTable.GetText(538161499) + frm.TextBox100.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.TextBox45.Text + StringTable.GetText(538161499) + frm.TextBox46.Text;
            dgvOperace[col_Vc.Name, iakt].Value = tpv.fce.HodnotyDoBunky(frm.TextBox42.Text, frm.TextBox47.Text, true);
            if( k.id_Typ == 1 || k.id_Typ == 2 )
              dgvOperace[col_Parametry.Name, iakt].Value = string.Format(StringTable.GetText(538165175), frm.TextBox44.Text, frm.TextBox43.Text, frm.TextBox48.Text, frm.TextBox49.Text);
            else
              dgvOperace[col_Parametry.Name, iakt].Value = string.Format(StringTable.GetText(538165242), frm.TextBox44.Text, frm.TextBox43.Text, frm.TextBox48.Text, frm.TextBox49.Text);
          }
          // These three writes run whichever block above ran, or if none did; BuildTabXml receives
          // the same StringTable text that selected this branch.
          dgvOperace[col_XML.Index, iakt].Value = frm.BuildTabXml(StringTable.GetText(538165063));
          // col_TAC is converted from TextBox50 by tpv.fce.IsDouble2 with 0d as its second
          // argument, not by double.Parse as in the first and last branches.
          dgvOperace[col_TAC.Name, iakt].Value = tpv.fce.IsDouble2(frm.TextBox50.Text, 0d);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox90.Text;
        }
        else if( sVrtak == StringTable.GetText(538164769) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown20.Value);
          // Text boxes 96, 95 and 128 each switch on one set of controls, and the seven blocks
          // cover every non-empty combination, joining the active sets in the order 96, 95, 128
          // with the StringTable separator. For example, 96 and 128 filled with 95 empty joins
          // TextBox102 and TextBox125 for Otacky. When all three are empty, no block runs.
          if( frm.TextBox96.Text.Length > 0 && frm.TextBox95.Text.Length == 0 && frm.TextBox128.Text.Length == 0 )
          {
            dgvOperace[col_Otacky.Index, iakt].Value = frm.TextBox102.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.TextBox62.Text;
            dgvOperace[col_Vc.Name, iakt].Value = frm.TextBox56.Text;
            dgvOperace[col_Parametry.Name, iakt].Value = string.Format(StringTable.GetText(538164797), frm.TextBox60.Text, frm.TextBox58.Text);
          }
          else if( frm.TextBox96.Text.Length == 0 && frm.TextBox95.Text.Length > 0 && frm.TextBox128.Text.Length == 0 )
          {
            dgvOperace[col_Otacky.Index, iakt].Value = frm.TextBox101.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.TextBox51.Text;
            dgvOperace[col_Vc.Name, iakt].Value = frm.TextBox52.Text;
            dgvOperace[col_Parametry.Name, iakt].Value = string.Format(StringTable.GetText(538164821), frm.TextBox54.Text, frm.TextBox55.Text);
          }
          else if( frm.TextBox96.Text.Length > 0 && frm.TextBox95.Text.Length > 0 && frm.TextBox128.Text.Length == 0 )
          {
            dgvOperace[col_Otacky.Index, iakt].Value = frm.TextBox102.Text + StringTable.GetText(538161499) + frm.TextBox101.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.TextBox62.Text + StringTable.GetText(538161499) + frm.TextBox51.Text;
            // In the combined blocks Vc is merged by tpv.fce.HodnotyDoBunky rather than joined by
            // hand, with a three-value overload when all sets are active.
            dgvOperace[col_Vc.Name, iakt].Value = tpv.fce.HodnotyDoBunky(frm.TextBox56.Text, frm.TextBox52.Text, true);
            dgvOperace[col_Parametry.Name, iakt].Value = string.Format(StringTable.GetText(538164840), frm.TextBox60.Text, frm.TextBox58.Text, frm.TextBox54.Text, frm.TextBox55.Text);
          }
          else if( frm.TextBox96.Text.Length == 0 && frm.TextBox95.Text.Length == 0 && frm.TextBox128.Text.Length > 0 )
          {
            dgvOperace[col_Otacky.Index, iakt].Value = frm.TextBox125.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.TextBox123.Text;
            dgvOperace[col_Vc.Name, iakt].Value = frm.TextBox124.Text;
            dgvOperace[col_Parametry.Name, iakt].Value = string.Format(StringTable.GetText(538164903), frm.TextBox127.Text, frm.TextBox129.Text);
          }
          else if( frm.TextBox96.Text.Length > 0 && frm.TextBox95.Text.Length == 0 && frm.TextBox128.Text.Length > 0 )
          {
            dgvOperace[col_Otacky.Index, iakt].Value = frm.TextBox102.Text + StringTable.GetText(538161499) + frm.TextBox125.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.TextBox62.Text + StringTable.GetText(538161499) + frm.TextBox123.Text;
            dgvOperace[col_Vc.Name, iakt].Value = tpv.fce.HodnotyDoBunky(frm.TextBox56.Text, frm.TextBox124.Text, true);
            dgvOperace[col_Parametry.Name, iakt].Value = string.Format(StringTable.GetText(538164950), frm.TextBox60.Text, frm.TextBox58.Text, frm.TextBox127.Text, frm.TextBox129.Text);
          }
          else if( frm.TextBox96.Text.Length == 0 && frm.TextBox95.Text.Length > 0 && frm.TextBox128.Text.Length > 0 )
          {
            dgvOperace[col_Otacky.Index, iakt].Value = frm.TextBox101.Text + StringTable.GetText(538161499) + frm.TextBox125.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.TextBox51.Text + StringTable.GetText(538161499) + frm.TextBox123.Text;
            dgvOperace[col_Vc.Name, iakt].Value = tpv.fce.HodnotyDoBunky(frm.TextBox52.Text, frm.TextBox124.Text, true);
            dgvOperace[col_Parametry.Name, iakt].Value = string.Format(StringTable.GetText(538164525), frm.TextBox54.Text, frm.TextBox55.Text, frm.TextBox127.Text, frm.TextBox129.Text);
          }
          else if( frm.TextBox96.Text.Length > 0 && frm.TextBox95.Text.Length > 0 && frm.TextBox128.Text.Length > 0 )
          {
            dgvOperace[col_Otacky.Index, iakt].Value = frm.TextBox102.Text + StringTable.GetText(538161499) + frm.TextBox101.Text + StringTable.GetText(538161499) + frm.TextBox125.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.TextBox62.Text + StringTable.GetText(538161499) + frm.TextBox51.Text + StringTable.GetText(538161499) + frm.TextBox123.Text;
            dgvOperace[col_Vc.Name, iakt].Value = tpv.fce.HodnotyDoBunky(frm.TextBox56.Text, frm.TextBox52.Text, frm.TextBox124.Text, true);
            dgvOperace[col_Parametry.Name, iakt].Value = string.Format(StringTable.GetText(538164618), frm.TextBox60.Text, frm.TextBox58.Text, frm.TextBox54.Text, frm.TextBox55.Text, frm.TextBox127.Text, frm.TextBox129.Text);
          }
          // As in the previous branch, the XML, col_TAC and note writes run after the blocks
          // regardless of which one ran; here col_TAC comes from TextBox57.
          dgvOperace[col_XML.Index, iakt].Value = frm.BuildTabXml(StringTable.GetText(538164769));
          dgvOperace[col_TAC.Name, iakt].Value = tpv.fce.IsDouble2(frm.TextBox57.Text, 0d);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox91.Text;
        }
        else if( sVrtak == StringTable.GetText(538164241) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown21.Value);
          // TextBox98 and TextBox97 choose one of two sets or both, as above. Here col_N also
          // receives a text box value, and the summary formats take one value, or two when both
          // sets are active.
          if( frm.TextBox98.Text.Length > 0 && frm.TextBox97.Text.Length == 0 )
          {
            dgvOperace[col_PocTr.Index, iakt].Value = frm.NumericUpDown25.Value.ToString(StringTable.GetText(538165419));
            dgvOperace[col_Otacky.Index, iakt].Value = frm.TextBox104.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.TextBox74.Text;
            dgvOperace[col_Vc.Name, iakt].Value = frm.TextBox68.Text;
            dgvOperace[col_N.Index, iakt].Value = frm.TextBox72.Text;
            dgvOperace[col_Parametry.Name, iakt].Value = string.Format(StringTable.GetText(538164266), frm.TextBox70.Text);
          }
          else if( frm.TextBox98.Text.Length == 0 && frm.TextBox97.Text.Length > 0 )
          {
            dgvOperace[col_PocTr.Index, iakt].Value = frm.NumericUpDown23.Value.ToString(StringTable.GetText(538165419));
            dgvOperace[col_Otacky.Index, iakt].Value = frm.TextBox103.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.TextBox63.Text;
            dgvOperace[col_Vc.Name, iakt].Value = frm.TextBox64.Text;
            dgvOperace[col_N.Index, iakt].Value = frm.TextBox66.Text;
            dgvOperace[col_Parametry.Name, iakt].Value = string.Format(StringTable.GetText(538164266), frm.TextBox67.Text);
          }
          else if( frm.TextBox98.Text.Length > 0 && frm.TextBox97.Text.Length > 0 )
          {
            dgvOperace[col_PocTr.Index, iakt].Value = frm.NumericUpDown25.Value.ToString(StringTable.GetText(538165419)) + StringTable.GetText(538165167) + frm.NumericUpDown23.Value.ToString(StringTable.GetText(538165419));
            dgvOperace[col_Otacky.Index, iakt].Value = frm.TextBox104.Text + StringTable.GetText(538161499) + frm.TextBox103.Text;
            dgvOperace[col_Posuv.Index, iakt].Value = frm.TextBox74.Text + StringTable.GetText(538161499) + frm.TextBox63.Text;
            // In the joined case Vc is concatenated with the separator, while col_N is the value
            // merged through tpv.fce.HodnotyDoBunky.
            dgvOperace[col_Vc.Name, iakt].Value = frm.TextBox68.Text + StringTable.GetText(538161499) + frm.TextBox64.Text;
            dgvOperace[col_N.Index, iakt].Value = tpv.fce.HodnotyDoBunky(frm.TextBox72.Text, frm.TextBox66.Text, true);
            dgvOperace[col_Parametry.Name, iakt].Value = string.Format(StringTable.GetText(538164303), frm.TextBox70.Text, frm.TextBox67.Text);
          }
          dgvOperace[col_XML.Index, iakt].Value = frm.BuildTabXml(StringTable.GetText(538164241));
          dgvOperace[col_TAC.Name, iakt].Value = tpv.fce.IsDouble2(frm.TextBox69.Text, 0d);
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox92.Text;
        }
        else if( sVrtak == StringTable.GetText(538164334) )
        {
          dgvOperace[col_Pocet.Index, iakt].Value = Convert.ToInt32(frm.NumericUpDown16.Value);
          // This branch copies TextBox34 unchanged as the summary, without a format string.
          dgvOperace[col_Parametry.Index, iakt].Value = frm.TextBox34.Text;
          dgvOperace[col_Poznamka.Index, iakt].Value = frm.TextBox32.Text;
          // The time is the TextBox33 number times the count; for example, 2.5 with a count of 4
          // gives 10. double.Parse uses the current culture and throws on text that is not a
          // number, which reaches the catch with the row already partly filled. The product uses
          // the unrounded NumericUpDown value, while col_Pocet holds the rounded integer.
          double dCas = double.Parse(frm.TextBox33.Text) * (double)frm.NumericUpDown16.Value;
          dgvOperace[col_TAC.Name, iakt].Value = dCas;
        }
        // VypoctiCas runs only after every cell of row iakt has been written, so it works on the
        // finished row, and SumaCasu runs after it.
        VypoctiCas(iakt);
        dgvOperace.Focus();
        dgvOperace.Rows[iakt].Selected = true;
        SumaCasu();
        // With CheckBox10 checked, sOperace takes this operation's Tag and Zadani calls itself
        // with -1, so a fresh insert dialog opens with that caption before this call returns. Each
        // repeat nests one call deeper and runs the base call, the row-count check and
        // UlozKrokZpet again. A cancelled inner dialog returns early and leaves sOperace holding
        // the repeated Tag.
        if( frm.CheckBox10.Checked )
        {
          sOperace = sVrtak;
          Zadani( -1 );
        }
        else
          sOperace = string.Empty;
      }
      catch( Exception ex )
      {
        // Any exception from the dialog, the conversions or the cell writes ends up here, after
        // whatever rows were already added or changed; nothing above is reverted. The form's Text,
        // true and a StringTable message are passed to tpv.ErrToLog together with the exception.
        new tpv.ErrToLog( ex, Text, true, StringTable.GetText(538175672) );
      }
    }
  }
}
