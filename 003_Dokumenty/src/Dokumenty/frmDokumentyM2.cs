/*
 * Lists stored documents in a grid and opens the one the user picks. On Load, VytvorSloupce adds
 * thirteen columns with fixed field bindings, LoadGrid fills the grid from the query held in
 * Settings and attaches a filter manager, and setColumnsWidth sizes the visible columns. Opening a
 * row, from the menu or by double-click, goes through OtevritSoubor. A row with an Id has its
 * bytes read from the database into a temporary file, which a worker thread opens and then
 * deletes. A row without an Id is opened from its stored path. Column names, bound fields and
 * captions all come from Settings.Default.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using tpv;
using Dokumenty.Properties;

namespace Dokumenty
{
    /// <summary>
    /// Uses dataGridView1, dt, fm, arrRect, panel1 and the tool strip items from frmBaseFiltered,
    /// and overrides its Otevrit, OpenRow and dataGridView1_CellDoubleClick hooks.
    /// </summary>
    public class frmDokumentyM2 : frmBaseFiltered
    {
        /// <summary>
        /// Grid columns built in code by VytvorSloupce rather than by the designer; the protected
        /// ones can be reached from derived forms.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Typ;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Cis_Zak;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Cis_Vykr;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_NazevM;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_PoznamkaM;
        protected System.Windows.Forms.DataGridViewTextBoxColumn col_Id_Dok;
        protected System.Windows.Forms.DataGridViewTextBoxColumn col_Cesta_Dok;
        protected System.Windows.Forms.DataGridViewTextBoxColumn col_Nazev_Dok;
        protected System.Windows.Forms.DataGridViewTextBoxColumn col_Pripona;
        protected System.Windows.Forms.DataGridViewTextBoxColumn col_VelikostT;
        protected System.Windows.Forms.DataGridViewTextBoxColumn col_VelikostB;
        protected System.Windows.Forms.DataGridViewTextBoxColumn col_DatumZmeny;
        protected System.Windows.Forms.DataGridViewTextBoxColumn col_Poznamka;
        /// <summary>
        /// Nothing shown here assigns it, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public frmDokumentyM2()
        {
            InitializeComponent();
        }

        #region formular

        /// <summary>
        /// Order matters here. Columns must exist before LoadGrid binds data and measures widths.
        /// fm only exists once LoadGrid has created it, so PopupClosed is attached afterwards.
        /// arrRect is sized from the final column count, which is 13.
        /// </summary>
        private void frmDokumentyM2_Load(object sender, EventArgs e)
        {
            this.dataGridView1.AutoGenerateColumns = false;
            fce.DisableDataGridViewSorting(this.dataGridView1);
            VytvorSloupce();
            LoadGrid();
            fm.PopupClosed += fm_PopupClosed;
            this.arrRect = new Rectangle[this.dataGridView1.Columns.Count];
            AktualizujToolsStrip();
            this.toolStripMenuItemOtevrit.Visible = true;
            nazevModuluToolStripMenuItem.Text = Settings.Default.frmDokumentyM2Text;
            toolStripMenuItemOdstranit.Visible = false;
        }

        void LoadGrid()
        {
            // dt replaces the table set up in InitializeComponent. With the default query, Cis_Zak
            // and Cis_Vykr are NULL in every row, so those two columns stay empty.
            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb();
            ado.SetQuery = Settings.Default.VratVsechnyDokumenty;
            dt = ado.ReturnDataTable();
            dataGridView1.DataSource = dt;
            fm = new DgvFilterPopup.DgvFilterManager(dataGridView1);
            // VytvorSloupce has added the columns before the binding, so each binds its field and
            // all of them are sized here.
            setColumnsWidth();

        }

        private void VytvorSloupce()
        {
            // Kept off so the grid shows only the columns built here, each matched to a query
            // field by DataPropertyName.
            this.dataGridView1.AutoGenerateColumns = false;

            this.col_Typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Cis_Zak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Cis_Vykr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_NazevM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PoznamkaM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Id_Dok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Cesta_Dok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Nazev_Dok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Pripona = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_VelikostT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_VelikostB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_DatumZmeny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Poznamka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            
            // DisplayIndex is set only for the first seven columns, and before they are in the
            // grid. The Columns.Add order below differs from it: col_Cis_Vykr is added before
            // col_Cis_Zak.
            this.col_Typ.DisplayIndex = 0;
            this.col_Cis_Zak.DisplayIndex = 1;
            this.col_Cis_Vykr.DisplayIndex = 2;
            this.col_NazevM.DisplayIndex = 3;
            this.col_PoznamkaM.DisplayIndex = 4;
            this.col_Cesta_Dok.DisplayIndex = 5;
            this.col_Nazev_Dok.DisplayIndex = 6;
            
            this.dataGridView1.Columns.Add(this.col_Typ);
            this.dataGridView1.Columns.Add(this.col_Cis_Vykr);
            this.dataGridView1.Columns.Add(this.col_Cis_Zak);
            this.dataGridView1.Columns.Add(this.col_NazevM);
            this.dataGridView1.Columns.Add(this.col_PoznamkaM);
            this.dataGridView1.Columns.Add(this.col_Id_Dok);
            this.dataGridView1.Columns.Add(this.col_Cesta_Dok);
            this.dataGridView1.Columns.Add(this.col_Nazev_Dok);
            this.dataGridView1.Columns.Add(this.col_Pripona);
            this.dataGridView1.Columns.Add(this.col_VelikostT);
            this.dataGridView1.Columns.Add(this.col_VelikostB);
            this.dataGridView1.Columns.Add(this.col_DatumZmeny);
            this.dataGridView1.Columns.Add(this.col_Poznamka);

            // Right-aligned styles for the size and date columns. They are two separate objects,
            // so changing one leaves the other as it is.
            DataGridViewCellStyle linkStylecm = new DataGridViewCellStyle();
            linkStylecm.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewCellStyle linkStylepn = new DataGridViewCellStyle();
            linkStylepn.Alignment = DataGridViewContentAlignment.MiddleRight;

            // 
            // typ 0
            // 
            this.col_Typ.DataPropertyName = Settings.Default.VratTyp;
            this.col_Typ.HeaderText = Settings.Default.VratTyp;
            this.col_Typ.Name = Settings.Default.colTyp;
            this.col_Typ.ReadOnly = true;

            // 
            // cislo_vykresu 2
            // 
            this.col_Cis_Zak.DataPropertyName = Settings.Default.VratCisVyk;
            // The bindings cross the field names: col_Cis_Zak shows Cis_Vykr under CislVykAll, and
            // col_Cis_Vykr below shows Cis_Zak under CislZakAll. Go by DataPropertyName, not by
            // the field's name.
            this.col_Cis_Zak.HeaderText = Settings.Default.CislVykAll;
            this.col_Cis_Zak.Name = Settings.Default.colCisZak;
            this.col_Cis_Zak.ReadOnly = true;

            // 
            // Cislo_Zakazky 1
            // 
            this.col_Cis_Vykr.DataPropertyName = Settings.Default.VratCisZak;
            this.col_Cis_Vykr.HeaderText = Settings.Default.CislZakAll;
            this.col_Cis_Vykr.Name = Settings.Default.colCisVykr;
            this.col_Cis_Vykr.ReadOnly = true;

            // 
            // Nazev 3
            // 
            this.col_NazevM.DataPropertyName = Settings.Default.VratNazev;
            this.col_NazevM.HeaderText = Settings.Default.Nazev;
            this.col_NazevM.Name = Settings.Default.colNazev;
            this.col_NazevM.ReadOnly = true;

            // 
            // Poznamka 4
            // 
            this.col_PoznamkaM.DataPropertyName = Settings.Default.VratPoznamka;
            this.col_PoznamkaM.HeaderText = Settings.Default.VratPoznamka;
            this.col_PoznamkaM.Name = Settings.Default.colPoznamka;
            this.col_PoznamkaM.ReadOnly = true;


            // 
            // Nazev_Dok
            // 
            this.col_Nazev_Dok.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // Binds the same Nazev field as col_NazevM, so the grid carries that value twice.
            // col_PoznamkaM and col_Poznamka below do the same with Poznamka.
            this.col_Nazev_Dok.DataPropertyName = Settings.Default.VratNazev;
            this.col_Nazev_Dok.HeaderText = Settings.Default.Nazev;
            this.col_Nazev_Dok.Name = Settings.Default.colNazev_Dok;
            this.col_Nazev_Dok.ReadOnly = true;

            // 
            // Id_Dok
            // 
            this.col_Id_Dok.DataPropertyName = Settings.Default.VratId;
            this.col_Id_Dok.HeaderText = Settings.Default.VratId;
            // This Name is a literal rather than a Settings value, so any lookup by name must use
            // colId.
            this.col_Id_Dok.Name = "colId";
            this.col_Id_Dok.ReadOnly = true;
            // Hidden, but OtevritSoubor reads it to choose between the database and the stored
            // path.
            this.col_Id_Dok.Visible = false;

            // 
            // Cesta_Dok
            // 
            this.col_Cesta_Dok.DataPropertyName = Settings.Default.VratCesta;
            this.col_Cesta_Dok.HeaderText = Settings.Default.VratCesta;
            this.col_Cesta_Dok.Name = Settings.Default.colCesta1;
            this.col_Cesta_Dok.ReadOnly = true;
            this.col_Cesta_Dok.Visible = false;

            
            // 
            // col_Pripona
            // 
            this.col_Pripona.DataPropertyName = Settings.Default.VratPripona;
            this.col_Pripona.HeaderText = Settings.Default.CaptionPripona;
            this.col_Pripona.Name = Settings.Default.colPripona;
            this.col_Pripona.ReadOnly = true;
            // Hidden, but it supplies the extension given to the temporary file in OtevritSoubor.
            this.col_Pripona.Visible = false;

            // col_VelikostT
            // 
            this.col_VelikostT.DataPropertyName = Settings.Default.VratVelikostT;
            this.col_VelikostT.DefaultCellStyle = linkStylecm;
            this.col_VelikostT.HeaderText = Settings.Default.TextColumnsSizeShortT;
            this.col_VelikostT.Name = Settings.Default.colVelikostT;
            this.col_VelikostT.ReadOnly = true;

            // 
            // col_VelikostB
            // 
            this.col_VelikostB.HeaderText = Settings.Default.TextColumnsSizeShortB;
            // col_VelikostB gets no DataPropertyName, so nothing from dt fills it, and it is not
            // shown.
            this.col_VelikostB.Name = Settings.Default.colVelikostB;
            this.col_VelikostB.ReadOnly = true;
            this.col_VelikostB.Visible = false;

            // col_DatumZmeny
            // 
            this.col_DatumZmeny.DataPropertyName = Settings.Default.VratDatZmeny;
            this.col_DatumZmeny.DefaultCellStyle = linkStylepn;
            this.col_DatumZmeny.HeaderText = Settings.Default.TextColumnsDateZmene;
            this.col_DatumZmeny.Name = Settings.Default.colDatumZmeny;
            this.col_DatumZmeny.ReadOnly = true;

            
            // 
            // Poznamka
            // 
            this.col_Poznamka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // The second Fill column. The first pass of setColumnsWidth replaces this mode while
            // it measures.
            this.col_Poznamka.DataPropertyName = Settings.Default.VratPoznamka;
            this.col_Poznamka.HeaderText = Settings.Default.VratPoznamka;
            this.col_Poznamka.Name = Settings.Default.colPoznamka1;

        }
        #endregion formular

        #region PCM
        protected override void Otevrit()
        {
            // A result of -1 is skipped here, and OtevritSoubor checks for it again.
            int zaznam = fce.SelectedRow(this.dataGridView1);
            if (zaznam != -1)
            {
                OtevritSoubor(zaznam);
            }
        }

        protected override void OpenRow(int rowIndex)
        {
            OtevritSoubor(rowIndex);
        }
        #endregion PCM
        #region funkce

        private void OtevritSoubor(int r)
        {
            if (r == -1)
                return;
            string cesta = string.Empty;

            try
            {
                string id = String.Empty;
                // FormattedValue of the hidden Id cell. An empty string sends the row to the path
                // branch below.
                id = this.dataGridView1[this.col_Id_Dok.Index, r].FormattedValue.ToString();
                if (!string.IsNullOrEmpty(id))
                {
                    byte[] fajlouBlabol;
                    AdoSQLite ado = new AdoSQLite(); ado.SetConnStringToSaveDb();
                    ado.SetQuery = Settings.Default.VratVybraznyDokument;
                    // Fills the query's placeholder, @Id by default in both Settings values, with
                    // the row's Id.
                    ado.AddParameter(Settings.Default.prmId, id);
                   fajlouBlabol = ado.ReturnByteOneValue();
                    // GetTempFileName creates an empty file with a unique name. Renaming it to the
                    // stored extension lets the shell pick the matching program: tmpA1.tmp with
                    // Pripona pdf becomes tmpA1.pdf, and ChangeExtension accepts the extension
                    // with or without a leading dot. If a file with the new name already exists,
                    // Move throws and the catch below logs it.
                    cesta = Path.GetTempFileName();
                    string ext = this.dataGridView1[this.col_Pripona.Index, r].FormattedValue.ToString();
                    System.IO.File.Move(cesta, System.IO.Path.ChangeExtension(cesta, ext));
                    cesta = Path.ChangeExtension(cesta, ext);
                    System.IO.File.WriteAllBytes(cesta, fajlouBlabol);
                    // The wait for the viewer runs on a thread-pool thread through
                    // Delegate.BeginInvoke, so the form stays responsive. BeginInvoke on delegates
                    // is supported only on .NET Framework; later runtimes throw
                    // PlatformNotSupportedException.
                    Action<string> SetText = OpenPDFFile;
                    SetText.BeginInvoke(cesta, null, null);
                }
                else
                {
                    // Rows without an Id are opened by their stored path through the shell. A path
                    // that does not exist is skipped without a message.
                    cesta = this.dataGridView1[this.col_Cesta_Dok.Index, r].FormattedValue.ToString();
                    if (File.Exists(cesta))
                        Process.Start(cesta);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookup, the file handling or the start goes to ErrToLog with
                // the form's caption and frmOtevritText.
                new ErrToLog(ex, this.Text, true, Settings.Default.frmOtevritText);
            }
        }


        /// <summary>
        /// Opens any file type through its associated program, not only PDFs. It waits for that
        /// process to end and only then deletes the temporary file. If the file is still locked,
        /// the delete fails in silence and the file is left behind.
        /// </summary>
        private void OpenPDFFile(string sFilePath)
        {
            using (Process po = new Process())
            {
                po.StartInfo = new ProcessStartInfo(sFilePath);
                po.Start();
                po.WaitForExit();
                try
                { System.IO.File.Delete(sFilePath); }
                catch
                { }
            }
        }

        /// <summary>
        /// Stretches the visible columns to fill the grid, each at least as wide as its content. It
        /// must run after binding so that widths reflect the data.
        /// </summary>
        private void setColumnsWidth()
        {
            // Pass one measures. Every visible column, including the two set to Fill, is switched
            // to fit its cells with headers excluded, so afterwards no visible column is in Fill
            // mode.
            for (int i=0; i < this.dataGridView1.Columns.Count; i++)
            {
                if (this.dataGridView1.Columns[i].Visible == true)
                {
                    this.dataGridView1.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
                }
            }
            // Pass two records each measured width as both minimum width and fill weight. Widths
            // of 40 and 120 give weights of 40 and 120, so spare width is later shared 1:3.
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                if ((dataGridView1.Columns[i].Visible == true) && (dataGridView1.Columns[i].AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill))
                {
                    int wdth = dataGridView1.Columns[i].Width;
                    this.dataGridView1.Columns[i].MinimumWidth = wdth;
                    this.dataGridView1.Columns[i].FillWeight = (float)wdth;
                }
            }
            // Pass three switches them to Fill. Doing this before pass two would lose the content
            // widths. Hidden columns keep the mode they had.
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                if ((dataGridView1.Columns[i].Visible == true) && (dataGridView1.Columns[i].AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill))
                {
                    dataGridView1.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
        }

        #endregion funkce

        #region dataGridView1

        protected override void dataGridView1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // e.RowIndex is -1 for a double-click on the column header, and OtevritSoubor returns
            // on that value.
            OpenRow(e.RowIndex);
        }
        #endregion dataGridView1

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the form's window options and the sizes of controls inherited from
        /// frmBaseFiltered, and wires Load. The columns themselves are built at run time in
        /// VytvorSloupce.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Size = new System.Drawing.Size(1009, 457);
            // 
            // mylblGradient3
            // 
            this.mylblGradient3.Size = new System.Drawing.Size(1035, 3);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(1019, 467);
            // 
            // frmDokumentyM2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1019, 513);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDokumentyM2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Dokumenty";
            this.Load += new System.EventHandler(this.frmDokumentyM2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
