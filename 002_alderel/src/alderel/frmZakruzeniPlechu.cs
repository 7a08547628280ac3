/*
 * Works out the flat layout of a sheet-metal frustum from its two diameters and height on the
 * first tab, and the circumference of a cylinder from its diameter on the second. Each calculate
 * button checks its text boxes and writes results into labels, and the text-change handlers blank
 * those labels so results are not left beside edited input. For print and export, NaplnGrid or
 * NaplnGridV copies the current inputs and results into the hidden grid of the selected tab. That
 * grid is then passed to the printer or exporter, with the tab's picture for print and XLSX.
 * Control values are restored from a file on Load and written back on FormClosing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace alderel
{
  public partial class frmZakruzeniPlechu : System.Windows.Forms.Form
  {
    public frmZakruzeniPlechu()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Fills the fixed caption cells of both hidden grids. Grid 1 gets three input captions in
    /// column 0 and five result captions in column 3. Grid 2 gets two input captions and one result
    /// caption. Columns 1 and 4 are left for NaplnGrid and NaplnGridV. The database version is
    /// checked only when the form is not an MDI child. Saved control values are loaded last, and
    /// any exception is logged instead of propagating.
    /// </summary>
    private void frmZakruzeniPlechu_Load(object sender, EventArgs e)
    {
      try
      {
        this.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.ZakruzeniPlechu);
        this.mylblGradient2.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.ZakruzeniPlechu);
        if (!this.IsMdiChild)
          tpv.objDb.CheckDbVersion();
        tpv.fce.countRun(true);
        this.menuStrip1.Renderer = (ToolStripRenderer) new TpvControls.MyToolStripRenderer();
        this.myDataGridView1.Rows.Add(5);
        this.myDataGridView1[0, 0].Value = (object) StringTable.GetText(538121398);
        this.myDataGridView1[0, 1].Value = (object) StringTable.GetText(538121439);
        this.myDataGridView1[0, 2].Value = (object) StringTable.GetText(538121464);
        this.myDataGridView1[3, 0].Value = (object) StringTable.GetText(538123047);
        this.myDataGridView1[3, 1].Value = (object) StringTable.GetText(538123052);
        this.myDataGridView1[3, 2].Value = (object) StringTable.GetText(538123070);
        this.myDataGridView1[3, 3].Value = (object) StringTable.GetText(538123072);
        this.myDataGridView1[3, 4].Value = (object) StringTable.GetText(538123091);
        this.myDataGridView2.Rows.Add(2);
        this.myDataGridView2[0, 0].Value = (object) StringTable.GetText(538123110);
        this.myDataGridView2[0, 1].Value = (object) StringTable.GetText(538121464);
        this.myDataGridView2[3, 0].Value = (object) StringTable.GetText(538123091);
        tpv.saveAndLoadFrm saveAndLoadFrm = new tpv.saveAndLoadFrm();
        saveAndLoadFrm.Path = tpv.fce.pathToFile();
        saveAndLoadFrm.LoadFormControls((Form) this);
      }
      catch (Exception ex)
      {
        new tpv.ErrToLog(ex, this.Text, true, StringTable.GetText(538175672));
      }
    }

    /// <summary>
    /// Copies the input texts into column 1 and the result label texts into column 4 of the hidden
    /// first-tab grid. Nothing else updates the grid when values change, so this must run right
    /// before printing or exporting. Results are copied as displayed, so blank labels give blank
    /// cells.
    /// </summary>
    private void NaplnGrid()
    {
      this.myDataGridView1[1, 0].Value = (object) this.txtDn1.Text;
      this.myDataGridView1[1, 1].Value = (object) this.txtDn2.Text;
      this.myDataGridView1[1, 2].Value = (object) this.txtH.Text;
      this.myDataGridView1[4, 0].Value = (object) this.lblAlfa.Text;
      this.myDataGridView1[4, 1].Value = (object) this.lblR1.Text;
      this.myDataGridView1[4, 2].Value = (object) this.lblR2.Text;
      this.myDataGridView1[4, 3].Value = (object) this.lblM.Text;
      this.myDataGridView1[4, 4].Value = (object) this.lblY.Text;
    }

    /// <summary>
    /// Same as NaplnGrid for the second tab: diameter and height go in column 1 and the
    /// circumference result in column 4.
    /// </summary>
    private void NaplnGridV()
    {
      this.myDataGridView2[1, 0].Value = (object) this.txtDnV.Text;
      this.myDataGridView2[1, 1].Value = (object) this.txtHV.Text;
      this.myDataGridView2[4, 0].Value = (object) this.lblYV.Text;
    }

    private void toolStripMenuItemRestoration_Click(object sender, EventArgs e)
    {
      // Switches between maximized and normal; a minimized window is left as it is.
      if (this.WindowState == FormWindowState.Maximized)
        this.WindowState = FormWindowState.Normal;
      else if (this.WindowState == FormWindowState.Normal)
        this.WindowState = FormWindowState.Maximized;
    }

    private void ToolStripMenuItemZavrit_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e)
    {
      new tpv.Napoveda(StringTable.GetText(538123137));
    }

    private void btnVypocet_Click(object sender, EventArgs e)
    {
      // Old marks are cleared first so only current errors show. All three fields are checked
      // before returning, so every invalid field is marked in one pass.
      this.errorProvider1.Clear();
      int num1 = 0;
      if (!tpv.fce.IsDouble(this.txtDn1.Text))
      {
        this.errorProvider1.SetError((Control) this.txtDn1, StringTable.GetText(538175719));
        ++num1;
      }
      if (!tpv.fce.IsDouble(this.txtDn2.Text))
      {
        this.errorProvider1.SetError((Control) this.txtDn2, StringTable.GetText(538175719));
        ++num1;
      }
      if (!tpv.fce.IsDouble(this.txtH.Text))
      {
        this.errorProvider1.SetError((Control) this.txtH, StringTable.GetText(538175719));
        ++num1;
      }
      if (num1 > 0)
        return;
      double num3 = double.Parse(this.txtDn1.Text);
      double num4 = double.Parse(this.txtDn2.Text);
      // A first diameter larger than the second is rejected here. The result labels are not
      // touched, and any earlier edit has already blanked them.
      if (num3 > num4)
      {
        this.errorProvider1.SetError((Control) this.txtDn1, StringTable.GetText(538123158));
      }
      else
      {
        double num2 = tpv.fce.IsDouble2(this.txtDn1.Text, 0.0);
        double num5 = tpv.fce.IsDouble2(this.txtDn2.Text, 0.0);
        double num6 = tpv.fce.IsDouble2(this.txtH.Text, 0.0);
        // Slant height M, the hypotenuse of height H and the radius difference (Dn2 - Dn1) / 2.
        // Example: Dn1 = 100, Dn2 = 200, H = 100 gives sqrt(100² + 50²) ≈ 111.803.
        double num7 = Math.Sqrt(Math.Pow(num6, 2.0) + Math.Pow((num5 - num2) / 2.0, 2.0));
        // Outer development radius R2 by similar triangles: Dn2/2 · M / ((Dn2 - Dn1)/2), with the
        // halves cancelled. Example: 200 · 111.803 / 100 ≈ 223.607. R1 below is R2 - M ≈ 111.803.
        double num8 = num5 * num7 / (num5 - num2);
        // Arc length Y of the outer edge, equal to the circumference of the large end. Example:
        // 200π ≈ 628.319.
        double num9 = num5 * Math.PI;
        // Sector angle in degrees, from arc length divided by radius. Example: 628.319 · 180 /
        // (223.607 · π) ≈ 161.0.
        double num10 = num9 * 180.0 / (num8 * Math.PI);
        this.lblAlfa.Text = num10.ToString(StringTable.GetText(538178269));
        this.lblR1.Text = (num8 - num7).ToString(StringTable.GetText(538178269));
        this.lblR2.Text = num8.ToString(StringTable.GetText(538178269));
        this.lblY.Text = num9.ToString(StringTable.GetText(538178269));
        this.lblM.Text = num7.ToString(StringTable.GetText(538178269));
      }
    }

    /// <summary>
    /// Shared TextChanged handler for txtDn1, txtDn2 and txtH. It blanks every result, so a
    /// printout or export made after an edit carries no values from the old inputs.
    /// </summary>
    private void txtDn1_TextChanged(object sender, EventArgs e)
    {
      this.lblAlfa.Text = string.Empty;
      this.lblR1.Text = string.Empty;
      this.lblR2.Text = string.Empty;
      this.lblY.Text = string.Empty;
      this.lblM.Text = string.Empty;
    }

    private void frmZakruzeniPlechu_SizeChanged(object sender, EventArgs e)
    {
      // The restore and close menu items are shown only while the window is maximized.
      this.toolStripMenuItemRestoration.Visible = this.WindowState == FormWindowState.Maximized;
      this.ToolStripMenuItemZavrit.Visible = this.WindowState == FormWindowState.Maximized;
    }

    private void toolStripMenuItemTisk_Click(object sender, EventArgs e)
    {
      this.Tisk(false);
    }

    private void toolStripMenuItemNahled_Click(object sender, EventArgs e)
    {
      this.Tisk(true);
    }

    /// <summary>
    /// Prints the selected tab's grid, or previews it when Preview is true. The tab's drawing is
    /// embedded at absolute position 60, 80. The method returns with a message when
    /// IsRegistryModule2 gives 0, and exceptions are logged.
    /// </summary>
    private void Tisk(bool Preview)
    {
      if (tpv.fce.IsRegistryModule2(string.Empty) == 0)
      {
        tpv.fce.HlaskaONeregModulu(string.Empty);
        return;
      }
      try
      {
        tpv.DGVPrinter printer = new tpv.DGVPrinter();
        printer.Title = this.Text;
        printer.SubTitle = this.tabControl1.TabPages[this.tabControl1.SelectedIndex].Text;
        DataGridView grid;
        tpv.DGVPrinter.ImbeddedImage image = new tpv.DGVPrinter.ImbeddedImage();
        image.ImageAlignment = tpv.DGVPrinter.Alignment.Center;
        image.ImageLocation = tpv.DGVPrinter.Location.Absolute;
        image.ImageX = 60;
        image.ImageY = 80;
        // The grid is refreshed from the controls first. A copy made by CopyDataGridView is
        // printed, not the hidden grid itself.
        if (this.tabControl1.SelectedIndex == 0)
        {
          this.NaplnGrid();
          grid = tpv.fce.CopyDataGridView((DataGridView) this.myDataGridView1);
          image.theImage = this.pictureBox1.Image;
        }
        else
        {
          this.NaplnGridV();
          grid = tpv.fce.CopyDataGridView((DataGridView) this.myDataGridView2);
          image.theImage = this.pictureBox2.Image;
        }
        printer.KeepRowsTogetherTolerance = 10f;
        printer.ImbeddedImageList.Add(image);
        for (int i = 0; i < 7; ++i)
          printer.SubTitle += StringTable.GetText(538178507);
        printer.PorportionalColumns = true;
        printer.PageSettings.Landscape = false;
        printer.SubTitleAlignment = StringAlignment.Near;
        printer.SubTitleSpacing = 15f;
        printer.SubTitleFont = new Font(StringTable.GetText(538178526), 8f, FontStyle.Bold, GraphicsUnit.Point);
        printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
        printer.PageNumbers = true;
        printer.PageNumberInHeader = true;
        printer.ShowTotalPageNumber = true;
        printer.HeaderCellAlignment = StringAlignment.Near;
        printer.Footer = StringTable.GetText(538178529);
        printer.FooterSpacing = 15f;
        printer.FooterFont = new Font(StringTable.GetText(538178526), 8f, FontStyle.Bold, GraphicsUnit.Point);
        printer.TitleFont = new Font(StringTable.GetText(538178526), 10f, FontStyle.Bold, GraphicsUnit.Point);
        printer.PrintColumnHeaders = true;
        if (Preview)
          printer.PrintPreviewNoDisplay(grid);
        else
          printer.PrintDataGridView(grid);
      }
      catch (Exception ex)
      {
        new tpv.ErrToLog(ex, this.Text, true, StringTable.GetText(538175672));
      }
    }

    private void toolStripMenuItemExportXlsx_Click(object sender, EventArgs e)
    {
      // Same registration gate as Tisk.
      if (tpv.fce.IsRegistryModule2(string.Empty) == 0)
      {
        tpv.fce.HlaskaONeregModulu(string.Empty);
        return;
      }
      try
      {
        tpv.ExporToOXML export = new tpv.ExporToOXML();
        // The export name joins the form title, a StringTable separator and the selected tab's
        // text. The CSV export builds its name the same way.
        export.Nazev = this.Text + StringTable.GetText(538170632) + this.tabControl1.TabPages[this.tabControl1.SelectedIndex].Text;
        Dictionary<string, string> parametry = new Dictionary<string, string>();
        if (this.tabControl1.SelectedIndex == 0)
        {
          // The tab drawing is passed as a new Bitmap built from the picture box image, and the
          // parameter dictionary is passed empty.
          export.picture = new Bitmap(this.pictureBox1.Image);
          this.NaplnGrid();
          export.ExportDoXlsx(parametry, (DataGridView) this.myDataGridView1);
        }
        else
        {
          export.picture = new Bitmap(this.pictureBox2.Image);
          this.NaplnGridV();
          export.ExportDoXlsx(parametry, (DataGridView) this.myDataGridView2);
        }
      }
      catch (Exception ex)
      {
        new tpv.ErrToLog(ex, this.Text, true, StringTable.GetText(538175672));
      }
    }

    private void toolStripMenuItemExportCsv_Click(object sender, EventArgs e)
    {
      if (tpv.fce.IsRegistryModule2(string.Empty) == 0)
      {
        tpv.fce.HlaskaONeregModulu(string.Empty);
        return;
      }
      tpv.ExportToCsv ExportToCsv = new tpv.ExportToCsv();
      ExportToCsv.Nazev = this.Text + StringTable.GetText(538170632) + this.tabControl1.TabPages[this.tabControl1.SelectedIndex].Text;
      // Writes the selected tab's refreshed grid, with no picture attached.
      if (this.tabControl1.SelectedIndex == 0)
      {
        this.NaplnGrid();
        ExportToCsv.Exportuj((DataGridView) this.myDataGridView1, this.Text);
      }
      else
      {
        this.NaplnGridV();
        ExportToCsv.Exportuj((DataGridView) this.myDataGridView2, this.Text);
      }
    }

    private void btnVypocetV_Click(object sender, EventArgs e)
    {
      this.errorProvider1.Clear();
      int num = 0;
      if (!tpv.fce.IsDouble(this.txtDnV.Text))
      {
        this.errorProvider1.SetError((Control) this.txtDnV, StringTable.GetText(538175719));
        ++num;
      }
      // The diameter must be numeric. The height may be left empty and is rejected only when it
      // holds non-numeric text.
      if (!tpv.fce.IsDouble(this.txtHV.Text) && this.txtHV.Text != string.Empty)
      {
        this.errorProvider1.SetError((Control) this.txtHV, StringTable.GetText(538175719));
        ++num;
      }
      if (num > 0)
        return;
      // The circumference is diameter · π. Example: 200 → 628.319.
      this.lblYV.Text = (tpv.fce.IsDouble2(this.txtDnV.Text, 0.0) * Math.PI).ToString(StringTable.GetText(538178269));
    }

    /// <summary>
    /// Wired only to txtDnV, the one input that feeds lblYV.
    /// </summary>
    private void txtDnV_TextChanged(object sender, EventArgs e)
    {
      this.lblYV.Text = string.Empty;
    }

    private void frmZakruzeniPlechu_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Saves control values to the same pathToFile location that Load reads, so the next Load can
      // restore them.
      tpv.saveAndLoadFrm saveAndLoadFrm = new tpv.saveAndLoadFrm();
      saveAndLoadFrm.Path = tpv.fce.pathToFile();
      saveAndLoadFrm.SaveFormControls((Form) this);
    }
  }
}
