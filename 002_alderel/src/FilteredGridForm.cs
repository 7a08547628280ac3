/*
 * Shows the rows of the SQLite table Palety whose Formname equals the panel name given to the
 * constructor, and hides different column groups depending on that name. On Load the form sets
 * column visibility, binds the data through VytvorDataGridview, attaches a filter manager and
 * updates the tool strip. Deletion runs from Odstranit to RemoveRow, which checks the module and
 * logon, asks for confirmation, saves the filters, passes the record to StornoDbSaveItem, reloads
 * the grid and restores the filters. ArrayHelpers.FirstElement returns an array's first item, or
 * the default value when the array is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using tpv;
using TpvControls;
using DgvFilterPopup;
namespace alderel;

/// <summary>
/// Panel s daty (zakázky, díly, položky...)
/// </summary>
public sealed class FilteredGridForm : frmBaseFiltered {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.DataGridViewTextBoxColumn ccsHlId;
    private System.Windows.Forms.DataGridViewTextBoxColumn IDKOD;
    private System.Windows.Forms.DataGridViewTextBoxColumn CISLOZAKAZKY;
    private System.Windows.Forms.DataGridViewTextBoxColumn CISLODILU;
    private System.Windows.Forms.DataGridViewTextBoxColumn ZKRATKAMATERIALU;
    private System.Windows.Forms.DataGridViewTextBoxColumn MNOZSTVI;
    private System.Windows.Forms.DataGridViewTextBoxColumn TH;
    private System.Windows.Forms.DataGridViewTextBoxColumn SIRKA;
    private System.Windows.Forms.DataGridViewTextBoxColumn SIRKAVYPALKU;
    private System.Windows.Forms.DataGridViewTextBoxColumn VYSKAVYPALKU;
    private System.Windows.Forms.DataGridViewTextBoxColumn HMOTNOST;
    private System.Windows.Forms.DataGridViewTextBoxColumn HMOTNOSTVYPALKU;
    private System.Windows.Forms.DataGridViewTextBoxColumn POCETKUSU;
    private System.Windows.Forms.DataGridViewTextBoxColumn ZMENA;
    private string formType = StringTable.GetText(538169707);
    private string _panelName = string.Empty;
	
	/// <summary>
	/// formType takes panelName and decides both the query rows and which columns are hidden. The
	/// title only goes to _panelName and the window caption.
	/// </summary>
	public FilteredGridForm(string panelName, string title) {
		InitializeComponent();
		// Keeps a 10 px margin inside panel1, for example 1038x423 gives a 1028x413 grid. The
		// anchors keep that margin when the panel resizes.
		dataGridView1.Size   = new Size(panel1.Width - 10, panel1.Height - 10);
		dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;			
		formType = panelName;
		_panelName = title;
		this.Text = string.Format("Záznam o plátování {0}", title);
	}
	
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
	
	private void InitializeComponent()
	{
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
		this.ccsHlId = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.IDKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.CISLOZAKAZKY = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.CISLODILU = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.ZKRATKAMATERIALU = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.MNOZSTVI = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.TH = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.SIRKA = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.SIRKAVYPALKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.VYSKAVYPALKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.HMOTNOST = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.HMOTNOSTVYPALKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.POCETKUSU = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.ZMENA = new System.Windows.Forms.DataGridViewTextBoxColumn();
		((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
		this.panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
		this.SuspendLayout();
		// 
		// dataGridView1
		// 
		this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.ccsHlId,
        this.IDKOD,
        this.CISLOZAKAZKY,
        this.CISLODILU,
        this.ZKRATKAMATERIALU,
        this.MNOZSTVI,
        this.TH,
        this.SIRKA,
        this.SIRKAVYPALKU,
        this.VYSKAVYPALKU,
        this.HMOTNOST,
        this.HMOTNOSTVYPALKU,
        this.POCETKUSU,
        this.ZMENA});
		this.dataGridView1.Size = new System.Drawing.Size(1029, 414);
		this.mylblGradient3.Size = new System.Drawing.Size(1495, 3);
		this.panel1.Size = new System.Drawing.Size(1038, 423);
		// 
		// ccsHlId
		// 
		this.ccsHlId.DataPropertyName = "Id";
		this.ccsHlId.HeaderText = "Id";
		this.ccsHlId.Name = "Id";
		this.ccsHlId.Visible = false;
		// 
		// IDKOD
		// 
		this.IDKOD.DataPropertyName = "IDKOD";
		dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.IDKOD.DefaultCellStyle = dataGridViewCellStyle11;
		this.IDKOD.FillWeight = 47.62154F;
		this.IDKOD.HeaderText = "Kód m.";
		this.IDKOD.Name = "IDKOD";
		this.IDKOD.ReadOnly = true;
		// 
		// CISLOZAKAZKY
		// 
		this.CISLOZAKAZKY.DataPropertyName = "CisloZakazky";
		dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.CISLOZAKAZKY.DefaultCellStyle = dataGridViewCellStyle12;
		this.CISLOZAKAZKY.FillWeight = 47.62154F;
		this.CISLOZAKAZKY.HeaderText = "Číslo zak.";
		this.CISLOZAKAZKY.Name = "CISLOZAKAZKY";
		this.CISLOZAKAZKY.ReadOnly = true;
		// 
		// CISLODILU
		// 
		this.CISLODILU.DataPropertyName = "Cislodilu";
		dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.CISLODILU.DefaultCellStyle = dataGridViewCellStyle13;
		this.CISLODILU.FillWeight = 47.62154F;
		this.CISLODILU.HeaderText = "Číslo dílu";
		this.CISLODILU.Name = "CISLODILU";
		this.CISLODILU.ReadOnly = true;
		// 
		// ZKRATKAMATERIALU
		// 
		this.ZKRATKAMATERIALU.DataPropertyName = "ZkraceneNazMat";
		dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.ZKRATKAMATERIALU.DefaultCellStyle = dataGridViewCellStyle14;
		this.ZKRATKAMATERIALU.FillWeight = 47.62154F;
		this.ZKRATKAMATERIALU.HeaderText = "Zkr.naz.mat.";
		this.ZKRATKAMATERIALU.Name = "ZKRATKAMATERIALU";
		this.ZKRATKAMATERIALU.ReadOnly = true;
		// 
		// MNOZSTVI
		// 
		this.MNOZSTVI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.MNOZSTVI.DataPropertyName = "Mnozstvi";
		dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.MNOZSTVI.DefaultCellStyle = dataGridViewCellStyle15;
		this.MNOZSTVI.FillWeight = 47.62154F;
		this.MNOZSTVI.HeaderText = "Mn. z.";
		this.MNOZSTVI.Name = "MNOZSTVI";
		this.MNOZSTVI.ReadOnly = true;
		// 
		// TH
		// 
		this.TH.DataPropertyName = "Th";
		dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.TH.DefaultCellStyle = dataGridViewCellStyle16;
		this.TH.FillWeight = 47.62154F;
		this.TH.HeaderText = "Th";
		this.TH.Name = "TH";
		this.TH.ReadOnly = true;
		// 
		// SIRKA
		// 
		this.SIRKA.DataPropertyName = "Sirka";
		dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.SIRKA.DefaultCellStyle = dataGridViewCellStyle17;
		this.SIRKA.FillWeight = 47.62154F;
		this.SIRKA.HeaderText = "Šířka";
		this.SIRKA.Name = "SIRKA";
		this.SIRKA.ReadOnly = true;
		// 
		// SIRKAVYPALKU
		// 
		this.SIRKAVYPALKU.DataPropertyName = "SirkaVypalku";
		dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.SIRKAVYPALKU.DefaultCellStyle = dataGridViewCellStyle18;
		this.SIRKAVYPALKU.FillWeight = 47.62154F;
		this.SIRKAVYPALKU.HeaderText = "Šířka výpalku";
		this.SIRKAVYPALKU.Name = "SIRKAVYPALKU";
		this.SIRKAVYPALKU.ReadOnly = true;
		// 
		// VYSKAVYPALKU
		// 
		this.VYSKAVYPALKU.DataPropertyName = "VyskaVypalku";
		dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.VYSKAVYPALKU.DefaultCellStyle = dataGridViewCellStyle19;
		this.VYSKAVYPALKU.FillWeight = 47.62154F;
		this.VYSKAVYPALKU.HeaderText = "Délka výpalku";
		this.VYSKAVYPALKU.Name = "VYSKAVYPALKU";
		this.VYSKAVYPALKU.ReadOnly = true;
		// 
		// HMOTNOST
		// 
		this.HMOTNOST.DataPropertyName = "Hmot";
		dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.HMOTNOST.DefaultCellStyle = dataGridViewCellStyle20;
		this.HMOTNOST.FillWeight = 400.021F;
		this.HMOTNOST.HeaderText = "Hmot.z.";
		this.HMOTNOST.Name = "HMOTNOST";
		this.HMOTNOST.ReadOnly = true;
		// 
		// HMOTNOSTVYPALKU
		// 
		this.HMOTNOSTVYPALKU.DataPropertyName = "HmotnVP";
		dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.HMOTNOSTVYPALKU.DefaultCellStyle = dataGridViewCellStyle21;
		this.HMOTNOSTVYPALKU.FillWeight = 376.1421F;
		this.HMOTNOSTVYPALKU.HeaderText = "Výpočet         váhy";
		this.HMOTNOSTVYPALKU.Name = "HMOTNOSTVYPALKU";
		this.HMOTNOSTVYPALKU.ReadOnly = true;
		// 
		// POCETKUSU
		// 
		this.POCETKUSU.DataPropertyName = "PocetKusu";
		dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.POCETKUSU.DefaultCellStyle = dataGridViewCellStyle22;
		this.POCETKUSU.FillWeight = 47.62154F;
		this.POCETKUSU.HeaderText = "Počet kusů";
		this.POCETKUSU.Name = "POCETKUSU";
		this.POCETKUSU.ReadOnly = true;
		// 
		// ZMENA
		// 
		this.ZMENA.DataPropertyName = "DatumZmeny";
		dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle23.Format = StringTable.GetText(538178269);
		this.ZMENA.DefaultCellStyle = dataGridViewCellStyle23;
		this.ZMENA.FillWeight = 47.62154F;
		this.ZMENA.HeaderText = "Změna";
		this.ZMENA.Name = "ZMENA";
		this.ZMENA.ReadOnly = true;
		// 
		// frmZkPalety
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(1038, 469);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmZkPalety";
		this.ShowIcon = false;
		this.Text = "View Palety";
		this.Load += new System.EventHandler(this.frmZkPalety_Load);
		((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
		this.panel1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	
	private void frmZkPalety_Load(object sender, EventArgs e) {
		// The first matching branch wins. If formType matches none of them, every column stays as
		// InitializeComponent set it, with only Id hidden.
		if (formType == StringTable.GetText(538169707)) {
			SIRKA.Visible = false;
			VYSKAVYPALKU.Visible = false;
			HMOTNOSTVYPALKU.Visible = false;
			TH.Visible = false;
			SIRKAVYPALKU.Visible = false;
			HMOTNOST.Visible = false;
			ZKRATKAMATERIALU.Visible = false;
		} else if (formType == StringTable.GetText(538166390) || formType == StringTable.GetText(538171233)) {
			VYSKAVYPALKU.Visible = false;
			HMOTNOSTVYPALKU.Visible = false;
			SIRKAVYPALKU.Visible = false;
			HMOTNOST.Visible = false;
			ZKRATKAMATERIALU.Visible = false;
		} else if (formType == StringTable.GetText(538175288) || formType == StringTable.GetText(538171249)) {
			SIRKA.Visible = false;
			VYSKAVYPALKU.Visible = false;
			HMOTNOSTVYPALKU.Visible = false;
			TH.Visible = false;
			SIRKAVYPALKU.Visible = false;
			HMOTNOST.Visible = false;
		}
		// Only the designer columns are shown, each bound through its DataPropertyName, so extra
		// columns from SELECT * do not appear.
		dataGridView1.AutoGenerateColumns = false;
        VytvorDataGridview();
        fce.DisableDataGridViewSorting(dataGridView1);
        // Each call replaces dt and fm, so the PopupClosed handler below is attached to the
        // manager created by this second call.
        VytvorDataGridview();
		fce.setColumnsWidth(dataGridView1);
		VytvorSloupce(false, true);
		fm.PopupClosed += new EventHandler(this.fm_PopupClosed);
		
		// Definice velikosti pole
		arrRect = new Rectangle[dataGridView1.Columns.Count];
		
		// aktualizace nástrojové lišty
		AktualizujToolsStrip();
		
		// nastaveni dalsich udalosti aplikace
		toolStripMenuItemOtevrit.Visible = false;
		
		// Nastavení jména modulu
		nazevModuluToolStripMenuItem.Text = formType;
		// The size after loading becomes the floor, so the user cannot shrink the form below its
		// loaded layout.
		this.MinimumSize = this.Size;
	}

    /// <summary>
    /// Loads the rows for formType through the :Forms parameter and rebinds the grid to the new
    /// table. It creates a new DgvFilterManager on every call.
    /// </summary>
    private void VytvorDataGridview()
    {
        AdoSQLiteSaveDb xsql = new AdoSQLiteSaveDb();
        xsql.SetQuery = "SELECT * From Palety Where Formname =:Forms";
        xsql.AddParameter(":Forms", formType);
        dt = xsql.ReturnDataTable();
        this.dataGridView1.DataSource = dt;
        fm = new DgvFilterPopup.DgvFilterManager(dataGridView1);
    }

    /// <summary>
    /// Odstrani vybrany zaznam
    /// </summary>
    /// <param name="index"></param>
    protected override void RemoveRow(int index) {
        // Nothing happens unless HlaskaONeregModulu returns true for the A_Palety module.
        if (fce.HlaskaONeregModulu(ModulyProg.ModulyProgramu.A_Palety.ToString()))
        {

            base.RemoveRow(index);

            #region Kontrola prav
            // In Ultimate mode without a logon name, the method warns and stops, but only after
            // base.RemoveRow has already run.
            if (AppSettings.App_IsUltimate == true)
                if (App.LogonName == String.Empty)
                {
                    System.Windows.Forms.MessageBox.Show("Aplikace běží v režimu \"U L T I M A T E\",\nkvůli administraci je nutno se přidat do databáze!", "Odstranit záznam", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }
            #endregion
            int nCurr = fce.SelectedRow(dataGridView1);
            if (nCurr == -1)
                return;

            // Column 0 is the hidden Id column. Its text is parsed with Int32.Parse below, which
            // throws if the text is not an integer.
            string sID = dataGridView1[0, nCurr].FormattedValue.ToString();
            DialogResult dialogResult = MessageBox.Show("Potvrzujete nenávratné odstranění daného záznamu?", "Odstranit záznam", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.No)
                return;
            // Filters are saved and switched off before the reload so that LoadTempFilters and
            // RebuildFilter can reapply them to the new table.
            SaveTempFilters();
            fm.ActivateAllFilters(false);

            #region Uloží změnu do databáze a demončí z paměti
            fce.StornoDbSaveItem("Palety", Int32.Parse(sID));
            AdoSQLiteSaveDb xsql = new AdoSQLiteSaveDb();
            VytvorDataGridview();
            LoadTempFilters();
            fm.RebuildFilter();
            #endregion
        }
    }

    protected override void Odstranit() {
        // Returns quietly when no row is selected. RemoveRow then reads the selected row again on
        // its own.
        int selectedrow = fce.SelectedRow(this.dataGridView1);
        if (selectedrow == -1)
            return;
        // smazat vybrany radek
        this.RemoveRow(selectedrow);
	}
}


/// <summary>
/// Provides extended methods for arrays
/// </summary>
[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
internal static class ArrayHelpers {
    /// <summary>
    /// Returns the first item of the array
    /// </summary>
    /// <typeparam name="T">The type of the array </typeparam>
    /// <param name="array">The array </param>
    /// <returns>Returns the first item, or the default value for an empty array</returns>
    internal static T FirstElement<T>(T[] array)
    {
        // A null array throws. An empty array gives default(T), for example null for string[] or 0
        // for int[].
        if (array == null) throw new ArgumentNullException();
        if (array.Length == 0) return default(T);
        return array[0];
    }
}
