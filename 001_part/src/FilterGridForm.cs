/*
 * Shows one employee's pracdny records in a read-only grid, filtered by a chosen person and a date
 * range. The Load handler fills the person list and sets the range to the last three months, then
 * loads the grid once. After that, changing the person or either date reloads the grid through
 * ZobrazeniDat. All three change handlers share the _loadEventFired flag, so events raised while
 * Load sets up the controls run no queries. mdtDo sits beside the "od" label and gives the start
 * of the range, while mdtDatum gives its end.
 */
using System;
using System.Windows.Forms;
using tpv;

//// <summary>
//// Defines the <see cref="FilterGridForm" />.
//// </summary>
public sealed class FilterGridForm : Form
{
    /// <summary>
    /// Defines the components.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Defines the mcbOsoba.
    /// </summary>
    private TpvControls.MyComboBox mcbOsoba;

    /// <summary>
    /// Defines the mgbOsoba.
    /// </summary>
    private TpvControls.MyGroupBoxMOD mgbOsoba;

    /// <summary>
    /// Defines the label1.
    /// </summary>
    private Label label1;

    /// <summary>
    /// Defines the label2.
    /// </summary>
    private Label label2;

    /// <summary>
    /// Defines the mdtDatum.
    /// </summary>
    private TpvControls.MyDateTimePicker mdtDatum;

    /// <summary>
    /// Defines the mdtDo.
    /// </summary>
    private TpvControls.MyDateTimePicker mdtDo;

    /// <summary>
    /// Defines the mgbFiltr.
    /// </summary>
    private TpvControls.MyGroupBoxMOD mgbFiltr;

    /// <summary>
    /// Defines the dgv.
    /// </summary>
    private TpvControls.MyDataGridView dgv;

    /// <summary>
    /// Defines the ID.
    /// </summary>
    private DataGridViewTextBoxColumn ID;

    /// <summary>
    /// Defines the Num.
    /// </summary>
    private DataGridViewTextBoxColumn Num;

    /// <summary>
    /// Defines the Datum.
    /// </summary>
    private DataGridViewTextBoxColumn Datum;

    /// <summary>
    /// Defines the Datum2.
    /// </summary>
    private DataGridViewTextBoxColumn Datum2;

    /// <summary>
    /// Defines the POCET.
    /// </summary>
    private DataGridViewTextBoxColumn POCET;

    /// <summary>
    /// Defines the ZKRAT.
    /// </summary>
    private DataGridViewTextBoxColumn ZKRAT;

    /// <summary>
    /// Defines the Poznamka.
    /// </summary>
    private DataGridViewTextBoxColumn Poznamka;

    /// <summary>
    /// Defines the _loadEventFired.
    /// </summary>
    private bool _loadEventFired = true;

    /// <summary>
    /// Initializes a new instance of the <see cref="FilterGridForm"/> class.
    /// </summary>
    public FilterGridForm() : base()
    {
        // Creates the controls and wires the Load and change handlers; no data is queried until
        // Load runs.
        this.InitializeComponent();
    }

    /// <summary>
    /// The Dispose.
    /// </summary>
    /// <param name="disposing">The disposing<see cref="bool"/>.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// The InitializeComponent.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        this.mcbOsoba = new TpvControls.MyComboBox();
        this.mgbFiltr = new TpvControls.MyGroupBoxMOD();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.mdtDatum = new TpvControls.MyDateTimePicker();
        this.mdtDo = new TpvControls.MyDateTimePicker();
        this.mgbOsoba = new TpvControls.MyGroupBoxMOD();
        this.dgv = new TpvControls.MyDataGridView();
        this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Datum = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Datum2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.POCET = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ZKRAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Poznamka = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.mgbFiltr.SuspendLayout();
        this.mgbOsoba.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
        this.SuspendLayout();

        mcbOsoba.BorderColor = System.Drawing.Color.Black;
        mcbOsoba.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.mcbOsoba.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.mcbOsoba.FormattingEnabled = true;
        this.mcbOsoba.Location = new System.Drawing.Point(17, 28);
        this.mcbOsoba.Name = "mcbOsoba";
        this.mcbOsoba.Size = new System.Drawing.Size(167, 21);
        this.mcbOsoba.TabIndex = 0;
        this.mcbOsoba.SelectedIndexChanged += new System.EventHandler(this.McbOsoba_SelectedIndexChanged);

        mgbFiltr.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        mgbFiltr.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        mgbFiltr.BorderRadius = 1;
        this.mgbFiltr.Controls.Add(label1);
        this.mgbFiltr.Controls.Add(label2);
        this.mgbFiltr.Controls.Add(this.mdtDatum);
        this.mgbFiltr.Controls.Add(this.mdtDo);
        this.mgbFiltr.Location = new System.Drawing.Point(214, 12);
        this.mgbFiltr.Name = "mgbFiltr";
        this.mgbFiltr.Size = new System.Drawing.Size(403, 66);
        this.mgbFiltr.TabIndex = 1;
        this.mgbFiltr.TabStop = false;
        this.mgbFiltr.Text = "PODLE DATA";

        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(207, 34);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(19, 13);
        this.label1.TabIndex = 4;
        this.label1.Text = "do";

        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(24, 31);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(21, 13);
        this.label2.TabIndex = 4;
        this.label2.Text = "od";

        this.mdtDatum.BorderColor = System.Drawing.Color.Black;
        this.mdtDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.mdtDatum.Location = new System.Drawing.Point(256, 29);
        this.mdtDatum.Name = "mdtDatum";
        this.mdtDatum.Size = new System.Drawing.Size(124, 20);
        this.mdtDatum.TabIndex = 1;
        this.mdtDatum.ValueChanged += new System.EventHandler(this.MdtDatum_ValueChanged);

        mdtDo.BorderColor = System.Drawing.Color.Black;
        this.mdtDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.mdtDo.Location = new System.Drawing.Point(65, 29);
        this.mdtDo.Name = "mdtDo";
        this.mdtDo.Size = new System.Drawing.Size(124, 20);
        this.mdtDo.TabIndex = 0;
        this.mdtDo.ValueChanged += new System.EventHandler(this.MdtDo_ValueChanged);

        this.mgbOsoba.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.mgbOsoba.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.mgbOsoba.BorderRadius = 1;
        this.mgbOsoba.Controls.Add(this.mcbOsoba);
        this.mgbOsoba.Location = new System.Drawing.Point(8, 12);
        this.mgbOsoba.Name = "mgbOsoba";
        this.mgbOsoba.Size = new System.Drawing.Size(200, 66);
        this.mgbOsoba.TabIndex = 0;
        this.mgbOsoba.TabStop = false;
        this.mgbOsoba.Text = "OSOBA";

        this.dgv.AllowUserToAddRows = false;
        this.dgv.AllowUserToDeleteRows = false;
        this.dgv.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
        this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
        this.dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            ID,
            Num,
            Datum,
            Datum2,
            POCET,
            ZKRAT,
            Poznamka});
        this.dgv.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
        this.dgv.CustomSelectionBackColor = System.Drawing.Color.Silver;
        this.dgv.CustomSelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
        this.dgv.Location = new System.Drawing.Point(8, 84);
        this.dgv.MultiSelect = false;
        this.dgv.Name = "dgv";
        this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgv.Size = new System.Drawing.Size(826, 411);
        this.dgv.TabIndex = 2;
        this.dgv.UseAlternateRowsCellsStyle = true;
        this.dgv.UseBorderSelectedCell = false;
        this.dgv.UseBorderSelectedRow = true;
        this.dgv.UseClearSelection = false;
        this.dgv.UseCustomSelection = false;
        this.dgv.UsePaintBackground = false;

        this.ID.DataPropertyName = "ID";
        this.ID.HeaderText = "ID";
        this.ID.Name = "ID";
        this.ID.Visible = false;

        this.Num.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.Num.DataPropertyName = "NUM";
        this.Num.HeaderText = "Index";
        this.Num.Name = "Num";
        this.Num.ReadOnly = true;

        this.Datum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.Datum.DataPropertyName = "DATUM";
        this.Datum.HeaderText = "DATUM";
        this.Datum.Name = "Datum";
        this.Datum.ReadOnly = true;

        this.Datum2.DataPropertyName = "DATUM2";
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle3.Format = "G";
        dataGridViewCellStyle3.NullValue = null;
        this.Datum2.DefaultCellStyle = dataGridViewCellStyle3;
        this.Datum2.HeaderText = "DATUM2";
        this.Datum2.Name = "Datum2";
        this.Datum2.ReadOnly = true;

        this.POCET.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.POCET.DataPropertyName = "POCETHOD";
        this.POCET.HeaderText = "Počet dní";
        this.POCET.Name = "POCET";
        this.POCET.ReadOnly = true;

        this.ZKRAT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.ZKRAT.DataPropertyName = "ZKRATPRAC";
        this.ZKRAT.HeaderText = "Zkratka";
        this.ZKRAT.Name = "ZKRAT";
        this.ZKRAT.ReadOnly = true;

        this.Poznamka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.Poznamka.DataPropertyName = "POZNAMKA";
        this.Poznamka.HeaderText = "Poznámka";
        this.Poznamka.Name = "Poznamka";
        this.Poznamka.ReadOnly = true;

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(837, 501);
        this.Controls.Add(this.dgv);
        this.Controls.Add(this.mgbOsoba);
        this.Controls.Add(this.mgbFiltr);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "VlastniAbsence";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "Přehled stavu vlastních absencí";
        this.Load += new System.EventHandler(this.VlastniAbsence_Load);
        this.mgbFiltr.ResumeLayout(false);
        this.mgbFiltr.PerformLayout();
        this.mgbOsoba.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// The VlastniAbsence_Load.
    /// </summary>
    /// <param name="sender">The sender<see cref="object"/>.</param>
    /// <param name="e">The e<see cref="EventArgs"/>.</param>
    private void VlastniAbsence_Load(object sender, EventArgs e)
    {
        // Lists employees whose id is not -1, whose stav is true and whose delete flag is 0,
        // sorted by surname.
        tpv.AdoSQLiteSaveDb db = new tpv.AdoSQLiteSaveDb();
        db.SetQuery = "SELECT id, (prijmeni || ' ' || jmeno) as OSOBA FROM employee WHERE id<>-1 AND stav and `delete`=0 ORDER BY prijmeni COLLATE UTF8_COLLATE";
        this.mcbOsoba.DataSource = db.ReturnDataTable();
        // The combo shows the joined surname and first name and yields the id as SelectedValue,
        // which ZobrazeniDat passes as @id.
        this.mcbOsoba.DisplayMember = "OSOBA";
        this.mcbOsoba.ValueMember = "ID";

        System.DateTime today = System.DateTime.Today;
        this.mdtDatum.Value = today;
        // Default range runs from three months before today up to today inclusive, with mdtDo as
        // the start and mdtDatum as the end.
        this.mdtDo.Value = today.AddMonths(-3);
        // Keeps only the designer columns, each bound by DataPropertyName to an alias in the
        // query.
        this.dgv.AutoGenerateColumns = false;
        // Loads the grid once here because the handlers skip the change events that the DataSource
        // and Value assignments above may raise while the flag is still true.
        this.ZobrazeniDat();
        // From now on, user changes to the person or the dates reload the grid.
        _loadEventFired = false;
    }

    /// <summary>
    /// The McbOsoba_SelectedIndexChanged.
    /// </summary>
    /// <param name="sender">The sender<see cref="object"/>.</param>
    /// <param name="e">The e<see cref="EventArgs"/>.</param>
    private void McbOsoba_SelectedIndexChanged(object sender, EventArgs e)
    {
        // True only until Load finishes; prevents queries against a half-filled form.
        if (_loadEventFired)
        {
            return;
        }

        this.ZobrazeniDat();
    }

    /// <summary>
    /// The MdtDatum_ValueChanged.
    /// </summary>
    /// <param name="sender">The sender<see cref="object"/>.</param>
    /// <param name="e">The e<see cref="EventArgs"/>.</param>
    private void MdtDatum_ValueChanged(object sender, EventArgs e)
    {
        if (_loadEventFired)
        {
            return;
        }

        this.ZobrazeniDat();
    }

    /// <summary>
    /// The MdtDo_ValueChanged.
    /// </summary>
    /// <param name="sender">The sender<see cref="object"/>.</param>
    /// <param name="e">The e<see cref="EventArgs"/>.</param>
    private void MdtDo_ValueChanged(object sender, EventArgs e)
    {
        if (_loadEventFired)
        {
            return;
        }

        this.ZobrazeniDat();
    }

    /// <summary>
    /// The ZobrazeniDat.
    /// </summary>
    private void ZobrazeniDat()
    {
        System.DateTime zacDatum, konDatum;

        tpv.AdoSQLiteSaveDb db = new tpv.AdoSQLiteSaveDb();
        // Stored '0000-00-00' dates become empty text and the others are shown as dd.mm.yyyy; the
        // filter compares the raw datum values, so the bounds are sent in yyyy-MM-dd form, whose
        // text order matches date order.
        db.SetQuery = "SELECT id, CAST(num AS INTEGER) as NUM, (CASE datum WHEN '0000-00-00' THEN '' ELSE strftime('%d.%m.%Y',datum) END) AS DATUM, (CASE datum2 WHEN '0000-00-00' THEN '' ELSE strftime('%d.%m.%Y',datum2) END) AS DATUM2, `pocetHod` AS POCETHOD, `zkratPrac` AS ZKRATPRAC, purpose as POZNAMKA FROM pracdny WHERE idEmp=@id AND datum >= @zacatek AND datum < @konec AND stav>0 ORDER BY pracdny.datum";
        db.AddParameter("@id", this.mcbOsoba.SelectedValue);
        // The start bound is inclusive and takes only the date part of the picker value.
        zacDatum = this.mdtDo.Value.Date;
        db.AddParameterAsDate("@zacatek", zacDatum.ToString("yyyy-MM-dd"));
        // The end bound is exclusive, so one day is added to include records on the chosen end
        // day: for end day D the query keeps datum < D+1. Formatting as yyyy-MM-dd drops any time
        // part.
        konDatum = this.mdtDatum.Value.AddDays(1);
        db.AddParameterAsDate("@konec", konDatum.ToString("yyyy-MM-dd"));

        this.dgv.DataSource = db.ReturnDataTable();
    }
}
