using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace VypoctyHmotnosti
{
    /// <summary>The constructor, the history of the inputs, the pictures and captions of the profiles and the handlers.</summary>
    public partial class frmVypoctyHmotnosti : Form
    {
        public frmVypoctyHmotnosti()
        {
            InitializeComponent();
            printDocument1 = new PrintDocument();
            sModul = ModulyProg.ModulyProgramu.VypHmotnosti.ToString();
        }

        #region historie

        /// <summary>The key of a tab's history: the plates keep one, the profiles one for each profile.</summary>
        private string ProfilHistorie()
        {
            return tabControl1.SelectedIndex == 1 ? cboProfil.Text : tabControl1.SelectedIndex == 2 ? cboProfilOst.Text : "profil";
        }

        /// <summary>Keeps the inputs and results of the tab in view.</summary>
        private void UlozHistoriiZFrm()
        {
            ulozHistorii(tabControl1.SelectedTab, ProfilHistorie());
        }

        /// <summary>Fills the tab in view with the inputs kept at its last calculation, when there are any.</summary>
        private void NactiHistoriiDoFrm()
        {
            string profil = ProfilHistorie();
            if (tabControl1.SelectedIndex < 0 || new cXML().GetValueFromNod(@"SOFTWARE\" + Name + "\\" + profil + "\\" + numPocKs.Name) == string.Empty) return;
            bool b = bEvents;
            bEvents = false;
            nactiHistori(tabControl1.SelectedTab, profil);
            bEvents = b;
        }

        #endregion

        #region profily

        /// <summary>The picture of the chosen profile, kept with the profile in Config_Profily.</summary>
        private void NactiImgProfil()
        {
            pictureBoxProfily.Image = null;
            if (cboProfil.SelectedValue == null) return;
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT Obrazek FROM Config_Profily WHERE id_Profil = @id";
            ado.AddParameter("@id", cboProfil.SelectedValue);
            byte[] b = ado.ReturnByteOneValue();
            if (b != null && b.Length > 0) pictureBoxProfily.Image = Image.FromStream(new MemoryStream(b));
        }

        /// <summary>
        /// Captions of the dimensions of the other profiles, in the order of cboProfilOst: plate,
        /// tube, round, hexagon, square. The last dimension is the length, or the weight when the
        /// length is computed.
        /// </summary>
        private void NastavNazvyProfOst()
        {
            int i = cboProfilOst.SelectedIndex;
            string posledni = rbProfOstDelka.Checked ? "Hmotnost (kg) *" : "Délka (mm) *";
            string[] r1 = { "Tloušťka (mm) *", "Průměr (mm) *", "Průměr (mm) *", "Rozměr (mm) *", "Strana (mm) *" };
            lblProfOstR1.Text = i >= 0 && i < r1.Length ? r1[i] : "Profil rozměr *";
            lblProfOstR2.Text = i == 0 ? "Šířka (mm) *" : i == 1 ? "Tloušťka stěny (mm) *" : posledni;
            lblProfOstR3.Text = posledni;
            lblProfOstR3.Visible = txtProfOstR3.Visible = i < 2;
            lblProfilyOst_Hm_Kg_Vysl.Text = rbProfOstDelka.Checked ? "Délka (mm)" : "Hmotnost (kg)";
        }

        /// <summary>Shows the picture of the other profile with index i.</summary>
        private void NactiObrProfOst(int i)
        {
            PictureBox[] p = { pictureBoxPLO, pictureBoxTRKR, pictureBoxKR, pictureBox6HR, pictureBox4HR };
            for (int j = 0; j < p.Length; j++) p[j].Visible = j == i;
        }

        private void cboProfil_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bEvents || cboProfil.SelectedValue == null) return;
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "select * from [Config_ProfilyRozmery] WHERE fk_NazevProfilu ==  @p1 ORDER BY  ValProfil";
            ado.AddParameters["@p1"] = cboProfil.SelectedValue.ToString();
            DataTable dt = ado.ReturnDataTable();
            cboProfilRozmer.DataSource = dt;
            cboProfilRozmer.DisplayMember = dt.Columns[1].ToString();
            cboProfilRozmer.ValueMember = dt.Columns[0].ToString();
            NactiImgProfil();
            NactiHistoriiDoFrm();
        }

        private void rbProfHmotnost_CheckedChanged(object sender, EventArgs e)
        {
            lblProfilyDelka_Hmotnost.Text = rbProfHmotnost.Checked ? "Délka (mm)" : "Hmotnost (kg)";
            lblProfily_Hmotnost_Delka_Vysl.Text = rbProfHmotnost.Checked ? "Hmotnost (kg)" : "Délka (mm)";
        }

        private void rbProfOstDelka_CheckedChanged(object sender, EventArgs e)
        {
            NastavNazvyProfOst();
        }

        private void rbProfOstHmotnost_CheckedChanged(object sender, EventArgs e)
        {
            NastavNazvyProfOst();
        }

        /// <summary>The "..." button opens the list of the machinability.</summary>
        private void btnVyberObrobProfily_Click(object sender, EventArgs e)
        {
            cboObrob.Focus();
            cboObrob.DroppedDown = true;
        }

        private void btnObrobProfOst_Click(object sender, EventArgs e)
        {
            cboObrobOst.Focus();
            cboObrobOst.DroppedDown = true;
        }

        #endregion

        #region zadani

        /// <summary>A changed input clears its error mark.</summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            errorProvider1.SetError((Control)sender, string.Empty);
        }

        private void cboObrob_SelectedIndexChanged(object sender, EventArgs e)
        {
            errorProvider1.SetError((Control)sender, string.Empty);
        }

        private void cboZpusobPalVH_SelectedIndexChanged(object sender, EventArgs e)
        {
            errorProvider1.SetError((Control)sender, string.Empty);
        }

        private void numPocet_ValueChanged(object sender, EventArgs e)
        {
            errorProvider1.SetError((Control)sender, string.Empty);
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            mylblGradient2.Text = tabControl1.SelectedTab.Text;
            if (bEvents) NactiHistoriiDoFrm();
        }

        private void btnHistorie_Click(object sender, EventArgs e)
        {
            NactiHistoriiDoFrm();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>A result can be dragged into another box or program.</summary>
        private void txtPlechyCasPaleni_MouseDown(object sender, MouseEventArgs e)
        {
            TextBox t = (TextBox)sender;
            if (e.Button == MouseButtons.Left && t.Text != string.Empty) t.DoDragDrop(t.Text, DragDropEffects.Copy);
        }

        private void txtPlechyCasPaleni_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void txtPlechyCasPaleni_DragOver(object sender, DragEventArgs e)
        {
            txtPlechyCasPaleni_DragEnter(sender, e);
        }

        private void txtPlechyCasPaleni_DragDrop(object sender, DragEventArgs e)
        {
            ((TextBox)sender).Text = (string)e.Data.GetData(DataFormats.Text);
        }

        #endregion

        #region menu

        private void toolStripMenuItemVypocet_Click(object sender, EventArgs e)
        {
            myBtnVypocet_Click(sender, e);
        }

        /// <summary>Prints the tab in view (printDocument1_PrintPage); an unregistered module stops here.</summary>
        private void Tisk(bool nahled)
        {
            if (!fce.HlaskaONeregModulu(sModul)) return;
            try
            {
                if (nahled) new PrintPreviewDialog { Document = printDocument1 }.ShowDialog(this);
                else printDocument1.Print();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, Text, true, "Tisk");
            }
        }

        private void btnTisk_Click(object sender, EventArgs e) { Tisk(false); }

        private void btnTisk2_Click(object sender, EventArgs e) { Tisk(false); }

        private void toolStripMenuItemTisk_Click(object sender, EventArgs e) { Tisk(false); }

        private void bntNahled_Click(object sender, EventArgs e) { Tisk(true); }

        private void toolStripMenuItemNahled_Click(object sender, EventArgs e) { Tisk(true); }

        /// <summary>Exports the values of the tab in view, each under the caption beside it; an unregistered module stops here.</summary>
        private void ExportDoExcelu()
        {
            if (!fce.HlaskaONeregModulu(sModul)) return;
            try
            {
                Dictionary<string, string> popisky = new Dictionary<string, string>();
                foreach (TextBox t in tabControl1.SelectedTab.Controls.OfType<TextBox>().OrderBy(c => c.Left).ThenBy(c => c.Top))
                {
                    Label l = tabControl1.SelectedTab.Controls.OfType<Label>().Where(c => c.Right <= t.Left + 5 && Math.Abs(c.Top - t.Top) < 8).OrderBy(c => t.Left - c.Right).FirstOrDefault();
                    popisky[l == null ? "Výsledek" : l.Text] = t.Text;
                }
                new ExporToOXML { Nazev = Text + " - " + tabControl1.SelectedTab.Text }.ExportDoXlsx(popisky, dataGridView1);
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, Text, true, "Export");
            }
        }

        private void btnExportToExcel_Click(object sender, EventArgs e) { ExportDoExcelu(); }

        private void toolStripMenuItemExpDoExcelu_Click(object sender, EventArgs e) { ExportDoExcelu(); }

        private void toolStripMenuItemNapoveda_Click(object sender, EventArgs e)
        {
            new Napoveda(sModul);
        }

        private void btnClose_Click(object sender, EventArgs e) { Close(); }

        private void toolStripMenuItemZavrit_Click(object sender, EventArgs e) { Close(); }

        private void toolStripMenuItemMax_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        private void toolStripMenuItemRestoration_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
        }

        /// <summary>A double click on the caption or the menu maximises the window or restores it.</summary>
        private void menuStrip2_DoubleClick(object sender, EventArgs e)
        {
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void mylblGradient2_DoubleClick(object sender, EventArgs e)
        {
            menuStrip2_DoubleClick(sender, e);
        }

        /// <summary>The close and restore items show only while the window is maximised.</summary>
        private void frmVypoctyHmotnosti_SizeChanged(object sender, EventArgs e)
        {
            toolStripMenuItemRestoration.Visible = zavřítToolStripMenuItem.Visible = WindowState == FormWindowState.Maximized;
        }

        /// <summary>Keeps the tab and the profile in view for the next start (restored in Load).</summary>
        private void frmVypoctyHmotnosti_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSettingsToXML sf = new SaveSettingsToXML();
            sf.SaveSetting(this, tabControl1, tabControl1.SelectedIndex);
            sf.SaveSetting(this, cboProfil, cboProfil.SelectedIndex);
        }

        #endregion
    }
}
