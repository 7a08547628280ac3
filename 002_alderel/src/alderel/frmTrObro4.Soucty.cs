/*
 * Computes the time and cost totals of the operation grid dgvOperace and shows them on the result
 * labels, and also handles the batch-size, drawing and help events and column sizing. SumaCasu
 * adds up TAC over rows with a tool, picks the setup base from k and cboProgramovani, and writes a
 * setup charge into TBC for each new tool and operation pair. It then fills the four result labels
 * and calls VypoctiCenu and NactiStatistiku. numPocKusuVDavce_ValueChanged rebuilds the totals
 * from the TBC values SumaCasu left in the grid and the TAC field it last set, so it relies on
 * SumaCasu having run first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using tpv;
using Tolerance;
using System.Collections.Generic;
using Obrobitelnost;
using DprVrtaku;

namespace alderel
{
    public partial class frmTrObro4 : tpv.frmBaseTABD
    {
        // ------- PM
        /// <summary>
        /// součet nastavitelné + 
        /// výrobní
        /// </summary>
        protected override void SumaCasu()
        {
            // While bDontRunHandler is set, the method returns before TAC is reset, so the fields
            // and labels keep their previous values.
            if (bDontRunHandler) return;
            // TAC is a shared field that the loop adds to, so it must start at zero;
            // numPocKusuVDavce_ValueChanged later reads the value it ends with.
            TAC = 0;

            double tb = k.TB;

            // The else branches bind to the inner index test, so TB2 to TB5 are chosen by index 1
            // to 4 only when k.typ is "CNC". Any other type or index keeps k.TB.
            if (k.typ == "CNC")//optimalizovaný výrobní výkres
                if (cboProgramovani.SelectedIndex == 1)
                    tb = k.TB2;
             else if (cboProgramovani.SelectedIndex == 2)
                    tb = k.TB3;
            else if (cboProgramovani.SelectedIndex == 3)
                    tb = k.TB4;
            else if (cboProgramovani.SelectedIndex == 4)
                    tb = k.TB5;


            // Holds the setup cost that operations 33, 4 and 26 carry in their own TBC cells;
            // these rows get no per-tool charge.
            double TB_dotp = 0;
            // Keys are tool text followed by operation id, and each distinct key adds one
            // k.NastrojTB * k.Kc to the setup total.
            HashSet<string> hashNastrojTB = new HashSet<string>();
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                // Rows without an operation add nothing to either total.
                if (this.dgvOperace.Rows[i].Cells[col_Naradi.Index].FormattedValue.ToString() != "")
                {
                    // TAC is added for every row with a tool, including rows with operations 27,
                    // 33, 4 and 26 that skip the tool step below.
                    TAC += fce.IsDouble2(dgvOperace.Rows[i].Cells[col_TAC.Name].Value, 0);
                    string operace = this.dgvOperace[col_IdOperace.Index, i].FormattedValue.ToString();
                    // continue keeps the TBC value already in the row, so SumaCasu never
                    // overwrites it for these operations.
                    if (operace == "33" || operace == "4" || operace == "26")
                    {
                        TB_dotp += fce.IsDouble2(dgvOperace.Rows[i].Cells[col_TBC.Name].Value, 0);
                        continue;
                    }
                    else if (operace == "27")
                        continue;//vim neni treba

                    string s_nastroj = dgvOperace.Rows[i].Cells[col_N.Name].FormattedValue.ToString();
                    s_nastroj += operace;
                    if (!string.IsNullOrEmpty(s_nastroj))
                    {
                        // Comparing the set size before and after Add shows whether this row is
                        // the first with its key.
                        int p = hashNastrojTB.Count;
                        //Add() Adds the specified element to a set. return-value
                        //Type: System.Boolean
                        //true if the element is added to the System.Collections.Generic.HashSet`1 object; false if the element is already present.
                        hashNastrojTB.Add(s_nastroj);
                        // The first row with a key shows the charge in TBC and later duplicates
                        // are blanked. Example: two rows with the same tool and operation 5 give
                        // one charged row and one empty row.
                        if (p < hashNastrojTB.Count)
                            dgvOperace.Rows[i].Cells[col_TBC.Name].Value = k.NastrojTB * k.Kc;
                        else
                            dgvOperace.Rows[i].Cells[col_TBC.Name].Value = string.Empty;
                    }

                }
            }

            // Example: 3 distinct keys with NastrojTB = 10 and Kc = 2 give 3 * 10 * 2 = 60.
            double TB_sumNastTB = hashNastrojTB.Count * k.NastrojTB * k.Kc;


            lblVysledekTAC.SetValue(TAC, sFormat);
            lblVysledekTBC.SetValue(tb * k.Kc + TB_dotp + TB_sumNastTB, sFormat);
            // Batch total is TAC times the piece count plus the setup total. Example: TAC 5, 10
            // pieces and setup 80 give 5 * 10 + 80 = 130; the count goes through ToString("f0"),
            // so it is rounded to a whole number first.
            lblVysledekTD.SetValue((TAC) * double.Parse(numPocKusuVDavce.Value.ToString("f0")) + (tb * k.Kc + TB_dotp + TB_sumNastTB), sFormat);
            // Per-piece value spreads setup over the batch: with the numbers above, 5 + 80 / 10 =
            // 13.
            lblVysledekTD_kus.SetValue((TAC) + ((tb * k.Kc + TB_dotp + TB_sumNastTB) / double.Parse(numPocKusuVDavce.Value.ToString("f0"))), sFormat);

            // VypoctiCenu runs only after TAC and the labels are updated, and NactiStatistiku
            // comes last.
            VypoctiCenu();
            NactiStatistiku();

            bZmena = true;
        }


        /// <summary>
        /// jen TAC (výrobní)
        /// </summary>
        protected override void SumaTAC()
        {
            // Recomputes only the TAC field, the same way as SumaCasu, with no bDontRunHandler
            // check and no label or TBC update.
            TAC = 0;

            for (int i = 0; i < dgvOperace.Rows.Count; i++)
                if (this.dgvOperace.Rows[i].Cells[col_Naradi.Index].FormattedValue.ToString() != "")
                    TAC += fce.IsDouble2(dgvOperace.Rows[i].Cells[col_TAC.Name].Value, 0);


            bZmena = true;
        }


        private void chkRysovat_CheckedChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                // Rows with operation 27 are left out of the per-row time recalculation; SumaCasu
                // then rebuilds all totals.
                if (this.dgvOperace[col_IdOperace.Name, i].Value.ToString() != "27")
                {
                    VypoctiCas(i);
                }
            }

            SumaCasu();
        }

        protected override void numPocKusuVDavce_ValueChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;

            // Setup here is rebuilt from the grid and not from a tool set, so the per-tool charges
            // are only as fresh as the last SumaCasu run.
            double tb = k.TB;//optimalizovaný technický
            double TB_dotp = 0;
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
                if (this.dgvOperace.Rows[i].Cells[col_Naradi.Index].FormattedValue.ToString() != "")
                {
                    // Every numeric TBC cell of a row with a tool is summed. This includes the
                    // per-tool charges SumaCasu wrote, and it also counts operation 27 rows if
                    // their cell holds a number.
                    string tb_disk = dgvOperace.Rows[i].Cells[col_TBC.Index].FormattedValue.ToString();
                    if (fce.IsDouble(tb_disk))
                        TB_dotp += double.Parse(tb_disk);
                }

            if (k.typ == "CNC")//optimalizovaný výrobní výkres
                if (cboProgramovani.SelectedIndex == 1)
                    tb = k.TB2;
                else if (cboProgramovani.SelectedIndex == 2)
                    tb = k.TB3;
                else if (cboProgramovani.SelectedIndex == 3)
                    tb = k.TB4;
                else if (cboProgramovani.SelectedIndex == 4)
                    tb = k.TB5;


            // Labels are written with string.Format and a " Kč" suffix instead of SetValue, and
            // NactiStatistiku is not called on this path.
            lblVysledekTBC.Text = string.Format("{0:" + sFormat + "} Kč", (tb * k.Kc + TB_dotp));
            lblVysledekTD.Text = string.Format("{0:" + sFormat + "} Kč", (TAC) * double.Parse(numPocKusuVDavce.Value.ToString("f0")) + (tb * k.Kc + TB_dotp));
            lblVysledekTD_kus.Text = string.Format("{0:" + sFormat + "} Kč", (TAC) + ((tb * k.Kc + TB_dotp) / double.Parse(numPocKusuVDavce.Value.ToString("f0"))));

            VypoctiCenu();
            bZmena = true;
        }






        // -------------------

        protected override void Obnovit()
        {
            // The base refresh runs first, and then the shared sFormat number format is applied to
            // the four time and cost columns.
            base.Obnovit();
            

            col_tA101.DefaultCellStyle.Format = sFormat;
            col_tsc.DefaultCellStyle.Format = sFormat;

            col_TAC.DefaultCellStyle.Format = sFormat;
            col_TBC.DefaultCellStyle.Format = sFormat;
        }


        protected override void ToolStripMenuItemNapoveda_Click(System.Object sender, System.EventArgs e)
        {
            // The manual is looked up in the application base directory; if it is missing, a
            // warning is shown and no help opens.
            if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "Fennetro_manual.chm"))
            {
                MessageBox.Show("Soubor 'Fennetro_manual.chm' nebyl nalezen ve složce 'program'." + "\r\n" + "Prosím, kontaktujte svého správce systému!", "Soubor nenalezen", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            // ModuleType picks the help topic; types 1 and 2 share topic 5.2, and any value not
            // listed opens nothing.
            if (ModuleType == 1)//soustruh
                Help.ShowHelp(null, "Fennetro_manual.chm", HelpNavigator.TopicId, "5.2");
            else if (ModuleType == 2)//frézka
                Help.ShowHelp(null, "Fennetro_manual.chm", HelpNavigator.TopicId, "5.2");

            else if (ModuleType == 3)//cnc
                Help.ShowHelp(null, "Fennetro_manual.chm", HelpNavigator.TopicId, "5.4");
            else if (ModuleType == 4)//drát
                Help.ShowHelp(null, "Fennetro_manual.chm", HelpNavigator.TopicId, "5.6");

            else if (ModuleType == 15)//brousiky
                Help.ShowHelp(null, "Fennetro_manual.chm", HelpNavigator.TopicId, "5.8");
            else if (ModuleType == 17)//lapovačky kola
                Help.ShowHelp(null, "Fennetro_manual.chm", HelpNavigator.TopicId, "5.10");
            else if (ModuleType == 13)//brousiky 2 step
                Help.ShowHelp(null, "Fennetro_manual.chm", HelpNavigator.TopicId, "5.12");

            else if (ModuleType == 39)
                Help.ShowHelp(null, "Fennetro_manual.chm", HelpNavigator.TopicId, "5.14");
            else if (ModuleType == 40)
                Help.ShowHelp(null, "Fennetro_manual.chm", HelpNavigator.TopicId, "5.16");
        }


        /// <summary>
        /// Two passes freeze content-based widths. The first sets visible non-Fill columns to size
        /// by their cells. The second reads the resulting width, turns auto-sizing off and writes
        /// that width back. The width must be read while auto-sizing is still on.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //první průchod -> nastaveny AutoSizeMode
            for (int i = 0; i < dgvOperace.Columns.Count; i++)
            {
                if (dgvOperace.Columns[i].Visible)
                { //vykašle se na skryté sloupce, které mají width nastavenou na 0
                    if (dgvOperace.Columns[i].AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                    {
                        dgvOperace.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
                    }
                }
            }

            //druhý průchod -> načtena standardní šířka, poté nastaveno na NotSet a poté nastavena šířka
            for (int i = 0; i < dgvOperace.Columns.Count; i++)
            {
                if (dgvOperace.Columns[i].Visible)
                { //vykašle se na skryté sloupce, které mají width nastavenou na 0
                    if (dgvOperace.Columns[i].AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                    {
                        int width = dgvOperace.Columns[i].Width;

                        dgvOperace.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                        
                        dgvOperace.Columns[i].Width = width;
                    }
                }
            }

        }

        /// <summary>
        /// Only visible text box columns that do not fill are changed. The width is measured with
        /// the header included, the minimum is set 15 pixels below it, and then sizing switches to
        /// ignore the header. Example: a measured width of 100 gives a minimum of 85.
        /// </summary>
        private void setColumnsWidth ()
        {
            for (int i = 0; i < dgvOperace.Columns.Count; i++)
            {
                if (dgvOperace.Columns[i].Visible == true)
                { //vykašle se na skryté sloupce, které mají width nastavenou na 0
                    DataGridViewColumn column = dgvOperace.Columns[i];

                    if (column.GetType() == typeof(System.Windows.Forms.DataGridViewTextBoxColumn))
                    {
                        if (column.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                        {
                            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            int width = column.Width;
                            column.MinimumWidth = width - 15;
                            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
                        }
                    }
                }
            }
        }

        #region Windows Form Designer generated code

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
		{
			// Child components are released only on an explicit dispose, before the base form
			// cleans up.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.

        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrObro4));
            this.btnVyberObrobProfily = new TpvControls.MyButton();
            this.cboObrobitelnost = new TpvControls.MyComboBox();
            this.cboHmotnost = new TpvControls.MyComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkRysovat = new System.Windows.Forms.CheckBox();
            this.chkJerab = new System.Windows.Forms.CheckBox();
            this.cboProgramovani = new TpvControls.MyComboBox();
            this.lblProgramovani = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboStroj = new TpvControls.MyComboBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // numPocKusuVDavce
            // 
            this.numPocKusuVDavce.Location = new System.Drawing.Point(149, 66);
            this.numPocKusuVDavce.Tag = "TrN";
            this.numPocKusuVDavce.ValueChanged += new System.EventHandler(this.numPocKusuVDavce_ValueChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 71);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.chkRysovat);
            this.tabPage1.Controls.Add(this.chkJerab);
            this.tabPage1.Controls.Add(this.cboProgramovani);
            this.tabPage1.Controls.Add(this.lblProgramovani);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.cboStroj);
            this.tabPage1.Controls.Add(this.btnVyberObrobProfily);
            this.tabPage1.Controls.Add(this.cboObrobitelnost);
            this.tabPage1.Controls.Add(this.cboHmotnost);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTAC, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTBC, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTD_kus, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTD, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTAC, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTB, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTDkus, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTD, 0);
            this.tabPage1.Controls.SetChildIndex(this.btnNovyUkon, 0);
            this.tabPage1.Controls.SetChildIndex(this.label4, 0);
            this.tabPage1.Controls.SetChildIndex(this.numPocKusuVDavce, 0);
            this.tabPage1.Controls.SetChildIndex(this.label2, 0);
            this.tabPage1.Controls.SetChildIndex(this.label3, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboHmotnost, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboObrobitelnost, 0);
            this.tabPage1.Controls.SetChildIndex(this.btnVyberObrobProfily, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboStroj, 0);
            this.tabPage1.Controls.SetChildIndex(this.label5, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblProgramovani, 0);
            this.tabPage1.Controls.SetChildIndex(this.cboProgramovani, 0);
            this.tabPage1.Controls.SetChildIndex(this.chkJerab, 0);
            this.tabPage1.Controls.SetChildIndex(this.chkRysovat, 0);
            this.tabPage1.Controls.SetChildIndex(this.button1, 0);
            // 
            // btnVyberObrobProfily
            // 
            this.btnVyberObrobProfily.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVyberObrobProfily.Location = new System.Drawing.Point(305, 39);
            this.btnVyberObrobProfily.Name = "btnVyberObrobProfily";
            this.btnVyberObrobProfily.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight)));
            this.btnVyberObrobProfily.Size = new System.Drawing.Size(11, 21);
            this.btnVyberObrobProfily.TabIndex = 70;
            this.btnVyberObrobProfily.Text = "...";
            this.btnVyberObrobProfily.Click += new System.EventHandler(this.btnVyberObrobProfily_Click);
            // 
            // cboObrobitelnost
            // 
            this.cboObrobitelnost.BorderColor = System.Drawing.Color.Black;
            this.cboObrobitelnost.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboObrobitelnost.CrossDisabled = false;
            this.cboObrobitelnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObrobitelnost.FormattingEnabled = true;
            this.cboObrobitelnost.Location = new System.Drawing.Point(149, 39);
            this.cboObrobitelnost.Name = "cboObrobitelnost";
            this.cboObrobitelnost.Size = new System.Drawing.Size(153, 21);
            this.cboObrobitelnost.TabIndex = 69;
            this.cboObrobitelnost.Tag = "VYR200";
            this.cboObrobitelnost.SelectedIndexChanged += new System.EventHandler(this.cboObrobitelnost_SelectedIndexChanged);
            // 
            // cboHmotnost
            // 
            this.cboHmotnost.BorderColor = System.Drawing.Color.Black;
            this.cboHmotnost.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboHmotnost.CrossDisabled = false;
            this.cboHmotnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHmotnost.FormattingEnabled = true;
            this.cboHmotnost.Location = new System.Drawing.Point(149, 14);
            this.cboHmotnost.Name = "cboHmotnost";
            this.cboHmotnost.Size = new System.Drawing.Size(153, 21);
            this.cboHmotnost.TabIndex = 68;
            this.cboHmotnost.Tag = "OM006";
            this.cboHmotnost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cboHmotnost.SelectedIndexChanged += new System.EventHandler(this.cboHmotnost_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 66;
            this.label3.Text = "Obrobitelnost";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 13);
            this.label2.TabIndex = 67;
            this.label2.Text = "Střední hmotnost třísky:";
            // 
            // chkRysovat
            // 
            this.chkRysovat.AutoSize = true;
            this.chkRysovat.Location = new System.Drawing.Point(484, 65);
            this.chkRysovat.Name = "chkRysovat";
            this.chkRysovat.Size = new System.Drawing.Size(86, 17);
            this.chkRysovat.TabIndex = 112;
            this.chkRysovat.Tag = "PMN1";
            this.chkRysovat.Text = "Dodat výkres";
            this.chkRysovat.UseVisualStyleBackColor = true;
            this.chkRysovat.Visible = false;
            this.chkRysovat.CheckedChanged += new System.EventHandler(this.chkRysovat_CheckedChanged);
            // 
            // chkJerab
            // 
            this.chkJerab.AutoSize = true;
            this.chkJerab.Location = new System.Drawing.Point(425, 65);
            this.chkJerab.Name = "chkJerab";
            this.chkJerab.Size = new System.Drawing.Size(53, 17);
            this.chkJerab.TabIndex = 111;
            this.chkJerab.Tag = "TrN";
            this.chkJerab.Text = "Jeřáb";
            this.chkJerab.UseVisualStyleBackColor = true;
            this.chkJerab.CheckedChanged += new System.EventHandler(this.chkJerab_CheckedChanged);
            // 
            // cboProgramovani
            // 
            this.cboProgramovani.BorderColor = System.Drawing.Color.Black;
            this.cboProgramovani.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboProgramovani.CrossDisabled = false;
            this.cboProgramovani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProgramovani.FormattingEnabled = true;
            this.cboProgramovani.Location = new System.Drawing.Point(425, 37);
            this.cboProgramovani.Name = "cboProgramovani";
            this.cboProgramovani.Size = new System.Drawing.Size(142, 21);
            this.cboProgramovani.TabIndex = 110;
            this.cboProgramovani.Tag = "TrN";
            this.cboProgramovani.Visible = false;
            this.cboProgramovani.SelectedIndexChanged += new System.EventHandler(this.cboProgramovani_SelectedIndexChanged);
            // 
            // lblProgramovani
            // 
            this.lblProgramovani.AutoSize = true;
            this.lblProgramovani.Location = new System.Drawing.Point(336, 40);
            this.lblProgramovani.Name = "lblProgramovani";
            this.lblProgramovani.Size = new System.Drawing.Size(77, 13);
            this.lblProgramovani.TabIndex = 109;
            this.lblProgramovani.Text = "Programování";
            this.lblProgramovani.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(375, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 108;
            this.label5.Text = "Stroj";
            // 
            // cboStroj
            // 
            this.cboStroj.BorderColor = System.Drawing.Color.Black;
            this.cboStroj.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboStroj.CrossDisabled = false;
            this.cboStroj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStroj.FormattingEnabled = true;
            this.cboStroj.Location = new System.Drawing.Point(425, 10);
            this.cboStroj.Name = "cboStroj";
            this.cboStroj.Size = new System.Drawing.Size(142, 21);
            this.cboStroj.TabIndex = 107;
            this.cboStroj.Tag = "TrN";
            this.cboStroj.SelectedIndexChanged += new System.EventHandler(this.cboStroj_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icon_zmera.ico");
            this.imageList1.Images.SetKeyName(1, "Jamka Summer.ico");
            this.imageList1.Images.SetKeyName(2, "Mimi pribeh.ico");
            this.imageList1.Images.SetKeyName(3, "Pope.ico");
            this.imageList1.Images.SetKeyName(4, "Rock pribeh.ico");
            this.imageList1.Images.SetKeyName(5, "Malý Torbenor.ico");
            this.imageList1.Images.SetKeyName(6, "Prudky pribeh.ico");
            this.imageList1.Images.SetKeyName(7, "srdce.ico");
            this.imageList1.Images.SetKeyName(8, "Wii.ico");
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(705, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 105;
            this.button1.Text = "AutoSize";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmTrObro4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 549);
            this.Name = "frmTrObro4";
            this.Text = "frmTrObro4";
            this.Load += new System.EventHandler(this.frmTrObro4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }//class
}//namespace
