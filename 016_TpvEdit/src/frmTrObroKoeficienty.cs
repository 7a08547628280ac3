/*
 * Edits the StrojTrObr machine records of one machine type, whose id the constructor receives. On
 * Load the form fills the machine list and the status list and shows the first machine. Choosing
 * another machine runs DataStroje, which reads that row into the text boxes and strikes out the
 * fields the type does not use. The save button runs SaveStroje, which checks every numeric field,
 * then writes the history copy and the update in one transaction. DataZmeneny is raised by any
 * text box or status change and cleared after a load or a successful save; while it is set,
 * switching machines or closing the form asks whether to save. The rename, new machine and storno
 * buttons change the list and then rerun the Load handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>
    /// Each machine list value has the form "id;Koeficient", so every handler that needs the
    /// machine id or its coefficient flag splits cboStroj.SelectedValue on ';' and reads part 0 or
    /// part 1. For "12;ANO" that gives id 12 and flag ANO.
    /// </summary>
    public class frmTrObroKoeficienty : Form
    {
        private System.ComponentModel.IContainer components;
        private MylblGradient lblHlavicka;
        private ErrorProvider errorProvider;
        private ImageList myImageList1;
        private MyButton btnPrejmenovat;
        private MyButton btnNewStroj;
        private MyComboBox cboStroj;
        private MylblSubscript lblSubscript80;
        private MyGroupBoxMOD groupBox3;
        private MyComboBox cboStroj_Status;
        private MyTextBox txtStroj_ProdCasKoef;
        private MyTextBox txtStroj_Vykon;
        private MylblSubscript lblSubscript28;
        private MylblSubscript lblSubscript29;
        private MylblSubscript lblSubscript30;
        private MyTextBox txtStroj_MinimalniStoupani;
        private MylblSubscript lblMinimalniStoupani;
        private MyTextBox txtStroj_VykonOper2;
        private MylblSubscript lblSubscript15;
        private MyTextBox txtStroj_Kcs;
        private MylblSubscript lblSubscript17;
        private MyTextBox txtStrojEff;
        private MylblSubscript lblSubscript21;
        private MyTextBox txtStroj_VykonOper3;
        private MyRtbSubSrcipt PopisStrojVykon;
        private MylblSubscript lblSubscript25;
        private MyTextBox txtStroj_HodinSazba;
        private MyRtbSubSrcipt PopisStrojVykonOper;
        private MyTextBox txtStroj_MaxRychlMinRpm;
        private MyTextBox txtStroj_MinRychlMinRpm;
        private MyTextBox txtStroj_PrumStroje;
        private MyTextBox txtStroj_PrumObrobku;
        private MyTextBox txtStroj_RychlPosuvu;
        private MylblSubscript lblSubscript31;
        private MyTextBox txtStroj_ZajPosMaxSirka;
        private MyTextBox txtStroj_ZajPosMaxRych;
        private MyTextBox txtStroj_MaxPouzitRychlMm;
        private MyTextBox txtStroj_ZajPosMaxDelkaRychl;
        private MylblSubscript lblSubscript36;
        private MylblSubscript lblSubscript37;
        private MyTextBox txtStroj_MaxRychlPosuvu;
        private MyGroupBoxMOD groupBox2;
        private MylblSubscript lblSubscript38;
        private MylblSubscript lblSubscript39;
        private MylblSubscript lblSubscript40;
        private MyTextBox txtStroj_Kostka_VelikostEnum;
        private MyTextBox txtStroj_Kostka_StornoEnum;
        private MyGroupBoxMOD groupBox4;
        private MyTextBox txtStroj_Kostka_KontrolaEnum;
        private MyTextBox txtStroj_Kostka_XoperaciEnum;
        private MyTextBox txtStroj_Kostka_SeceniEnum;
        private MylblSubscript lblSubscript42;
        private MylblSubscript lblSubscript43;
        private MylblSubscript lblSubscript44;
        private MyTextBox txtStroj_Kostka_SrovnaniEnum;
        private MylblSubscript lblSubscript49;
        private MylblSubscript lblSubscript10;
        private MyTextBox txtStroj_Kostka_ZapichOprEnum;
        private MyTextBox txtStroj_Kostka_BezstredyEnum;
        private MyButton btnZrusit;
        private MyButton btnUlozit;
        private MyTextBox txtStroj_Kostka_SrovnaniStolickyEnum;
        private MyTextBox txtStroj_Kostka_VsouvaniEnum;
        private MyTextBox txtStroj_Kostka_PodpernouOpracEnum;
        private MyGroupBoxMOD groupBox5;
        private MyComboBox cboSeznamKoeficientu;
        private MyRtbSubSrcipt PopisStrojKostkaEnum;
        private MyTextBox txtStroj_Kostka_TypVouchopuEnum;
        private MylblSubscript lblSubscript26;
        private MylblSubscript lblSubscript27;
        private MyRtbSubSrcipt Popis_VychoziMnUdrz;
        private MyRtbSubSrcipt Popis_Kcs_EnumDetail;
        private MyTextBox txtStroj_VychoziMnUdrz;
        private MyTextBox txtStroj_VychoziMnSeriz;
        private MyButton btnStornoStroj;
        private MylblSubscript lblSubscript35;
        private MylblSubscript lblMnozstvi3133UTJ;
        private MylblSubscript lblMnozstvi3133OT;
        private MylblSubscript lblMnozstvi3133Doprava;
        private MylblSubscript lblMnozstvi3133Pridavek;
        private MylblSubscript lblMnozstvi3133;
        private MylblSubscript lblMnozstvi3131Ridici;
        private MylblSubscript lblMnozstvi3132;
        private MylblSubscript lblSubscript2;
        private MyTextBox txtStrojKoeficien_Poznamka;
        private MyGroupBoxMOD groupBoxStroj;
        private MyGroupBoxMOD groupBoxOddelovac;
        private MyGroupBoxMOD groupBoxPopis;
        private MylblSubscript lblSubscript77;
        private MyTextBox txtStroj_Kostka_PredOpracVcEnum;
        private MyTextBox txtStroj_Kostka_VsouvNaDorazeVcEnum;

        /// <summary>
        /// Raised by TextChanged of every MyTextBox (hooked in ProjdiTextBoxy) and by a status
        /// change. DataStroje and a successful SaveStroje clear it. cboStroje_MouseDown and
        /// FormClosing read it to decide whether to ask about saving.
        /// </summary>
        private bool DataZmeneny = false;
        //id typu koeficientu
        int Id_StrojTrObr_Typ = -1;
        /// <summary>
        /// True until the first this_Load finishes, so that binding cboStroj's data source does not
        /// run DataStroje through SelectedIndexChanged while the lists are still being filled.
        /// </summary>
        private bool NacitaniDat = true;

        /// <summary>
        /// InitializeComponent only builds controls and wires handlers. The type id is first read
        /// by this_Load, which the Load event runs when the form is shown, so assigning it after
        /// InitializeComponent is early enough.
        /// </summary>
        public frmTrObroKoeficienty(int id_Typ)
        {
            InitializeComponent();
            Id_StrojTrObr_Typ = id_Typ;
        }

        /// <summary>
        /// Releases the components container, which owns the error provider and the image list,
        /// only on an explicit dispose, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides layout, this wires the inline handlers. Rename rejects a shortcut used by
        /// another machine, then writes history and the update in one transaction. New machine
        /// opens frmNovyStrojTrObr for the same type and selects the created name after reloading.
        /// Storno refuses when the machine is the last active one of the type with the same
        /// coefficient, or when StrojKoeficientHodnota rows reference it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrObroKoeficienty));
            lblHlavicka = new MylblGradient();
            errorProvider = new System.Windows.Forms.ErrorProvider(components);
            myImageList1 = new System.Windows.Forms.ImageList(components);
            btnPrejmenovat = new MyButton();
            btnNewStroj = new MyButton();
            cboStroj = new MyComboBox();
            lblSubscript80 = new MylblSubscript();
            groupBox3 = new MyGroupBoxMOD();
            lblSubscript2 = new MylblSubscript();
            lblMnozstvi3133UTJ = new MylblSubscript();
            cboSeznamKoeficientu = new MyComboBox();
            lblMnozstvi3133OT = new MylblSubscript();
            cboStroj_Status = new MyComboBox();
            txtStroj_Kostka_TypVouchopuEnum = new MyTextBox();
            lblSubscript35 = new MylblSubscript();
            txtStroj_ProdCasKoef = new MyTextBox();
            txtStroj_Vykon = new MyTextBox();
            txtStroj_Kostka_SrovnaniStolickyEnum = new MyTextBox();
            txtStroj_Kostka_VsouvaniEnum = new MyTextBox();
            lblSubscript28 = new MylblSubscript();
            lblSubscript26 = new MylblSubscript();
            txtStroj_Kostka_PodpernouOpracEnum = new MyTextBox();
            lblSubscript29 = new MylblSubscript();
            lblSubscript30 = new MylblSubscript();
            txtStroj_MinimalniStoupani = new MyTextBox();
            lblMinimalniStoupani = new MylblSubscript();
            txtStroj_VykonOper2 = new MyTextBox();
            lblSubscript15 = new MylblSubscript();
            txtStroj_Kcs = new MyTextBox();
            lblSubscript17 = new MylblSubscript();
            txtStrojEff = new MyTextBox();
            lblSubscript21 = new MylblSubscript();
            txtStroj_VykonOper3 = new MyTextBox();
            PopisStrojVykon = new MyRtbSubSrcipt();
            lblSubscript25 = new MylblSubscript();
            txtStroj_HodinSazba = new MyTextBox();
            PopisStrojVykonOper = new MyRtbSubSrcipt();
            txtStroj_MinRychlMinRpm = new MyTextBox();
            txtStroj_PrumObrobku = new MyTextBox();
            lblSubscript31 = new MylblSubscript();
            PopisStrojKostkaEnum = new MyRtbSubSrcipt();
            txtStroj_MaxPouzitRychlMm = new MyTextBox();
            txtStroj_ZajPosMaxDelkaRychl = new MyTextBox();
            lblSubscript36 = new MylblSubscript();
            lblSubscript37 = new MylblSubscript();
            txtStroj_MaxRychlPosuvu = new MyTextBox();
            txtStroj_MaxRychlMinRpm = new MyTextBox();
            txtStroj_PrumStroje = new MyTextBox();
            txtStroj_RychlPosuvu = new MyTextBox();
            txtStroj_ZajPosMaxSirka = new MyTextBox();
            txtStroj_ZajPosMaxRych = new MyTextBox();
            groupBox2 = new MyGroupBoxMOD();
            lblSubscript38 = new MylblSubscript();
            lblSubscript39 = new MylblSubscript();
            lblSubscript40 = new MylblSubscript();
            txtStroj_Kostka_VelikostEnum = new MyTextBox();
            txtStroj_Kostka_StornoEnum = new MyTextBox();
            groupBox4 = new MyGroupBoxMOD();
            txtStroj_Kostka_KontrolaEnum = new MyTextBox();
            txtStroj_Kostka_XoperaciEnum = new MyTextBox();
            txtStroj_Kostka_SeceniEnum = new MyTextBox();
            lblSubscript42 = new MylblSubscript();
            lblSubscript77 = new MylblSubscript();
            lblSubscript43 = new MylblSubscript();
            lblSubscript44 = new MylblSubscript();
            txtStroj_Kostka_SrovnaniEnum = new MyTextBox();
            lblSubscript49 = new MylblSubscript();
            lblSubscript10 = new MylblSubscript();
            txtStroj_Kostka_PredOpracVcEnum = new MyTextBox();
            txtStroj_Kostka_ZapichOprEnum = new MyTextBox();
            txtStroj_Kostka_VsouvNaDorazeVcEnum = new MyTextBox();
            txtStroj_Kostka_BezstredyEnum = new MyTextBox();
            txtStrojKoeficien_Poznamka = new MyTextBox();
            btnZrusit = new MyButton();
            btnUlozit = new MyButton();
            groupBox5 = new MyGroupBoxMOD();
            lblMnozstvi3133 = new MylblSubscript();
            lblMnozstvi3131Ridici = new MylblSubscript();
            lblMnozstvi3133Doprava = new MylblSubscript();
            lblMnozstvi3132 = new MylblSubscript();
            lblSubscript27 = new MylblSubscript();
            lblMnozstvi3133Pridavek = new MylblSubscript();
            Popis_VychoziMnUdrz = new MyRtbSubSrcipt();
            Popis_Kcs_EnumDetail = new MyRtbSubSrcipt();
            txtStroj_VychoziMnUdrz = new MyTextBox();
            txtStroj_VychoziMnSeriz = new MyTextBox();
            btnStornoStroj = new MyButton();
            groupBoxStroj = new MyGroupBoxMOD();
            groupBoxOddelovac = new MyGroupBoxMOD();
            groupBoxPopis = new MyGroupBoxMOD();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBoxStroj.SuspendLayout();
            groupBoxPopis.SuspendLayout();
            SuspendLayout();
            // 
            // lblHlavicka
            // 
            lblHlavicka.Barva1 = Color.DimGray;
            lblHlavicka.Barva2 = Color.Black;
            lblHlavicka.BarvaPera = Color.Black;
            lblHlavicka.Dock = DockStyle.Top;
            lblHlavicka.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
            lblHlavicka.ForeColor = Color.White;
            lblHlavicka.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblHlavicka.Location = new Point(0, 0);
            lblHlavicka.Name = "lblHlavicka";
            lblHlavicka.Size = new Size(833, 46);
            lblHlavicka.TabIndex = 40;
            lblHlavicka.Text = "noname";
            lblHlavicka.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // myImageList1
            // 
            myImageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("myImageList1.ImageStream");
            myImageList1.TransparentColor = System.Drawing.Color.Transparent;
            myImageList1.Images.SetKeyName(0, "cancel_24.png");
            myImageList1.Images.SetKeyName(1, "ok_24.png");
            myImageList1.Images.SetKeyName(2, "add_24.png");
            myImageList1.Images.SetKeyName(3, "wizzard_hat_24.png");
            myImageList1.Images.SetKeyName(4, "edit_add_24.png");
            // 
            // btnPrejmenovat
            // 
            btnPrejmenovat.BackColor = Color.Gainsboro;
            btnPrejmenovat.ImageAlign = ContentAlignment.MiddleLeft;
            btnPrejmenovat.ImageIndex = 3;
            btnPrejmenovat.ImageList = myImageList1;
            btnPrejmenovat.Location = new Point(182, 17);
            btnPrejmenovat.Name = "btnPrejmenovat";
            btnPrejmenovat.RoundCorners = Corners.All;
            btnPrejmenovat.Size = new Size(101, 23);
            btnPrejmenovat.TabIndex = 3;
            btnPrejmenovat.Text = "Přejmenovat";
            btnPrejmenovat.Click += delegate
            {
                if (!fce.EnableEditForUltimateVersion()) return;
                string[] values = cboStroj.SelectedValue.ToString().Split(';');
                int id_StrojTrObr = int.Parse(values[0]);
                InputBoxResult result = InputBox.Show("Zadejte nový název stroje", "Kontrola", cboStroj.Text);
                AdoSQLite funk = new AdoSQLite();
                try
                {
                    if (result.ReturnCode == DialogResult.OK)
                    {
                        funk.SetQuery = "SELECT count(*) FROM StrojTrObr WHERE stroj_shortcut=@stroj_shortcut AND id_StrojTrObr<>@value";
                        funk.AddParameter("@stroj_shortcut", result.Text); funk.AddParameter("@value", id_StrojTrObr); int count = int.Parse(funk.ReturnOneValue());
                        if (count > 0)
                        {
                            MessageBox.Show("Stroj s tímto názvem již existuje.", "Kontrola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        funk = new AdoSQLite();
                        funk.SetQuery = fce.GetQueryForSaveHistory("StrojTrObr"); funk.AddParameter("@value", id_StrojTrObr); funk.ExcecuteCommandTransaction();
                        funk.SetQuery = "UPDATE StrojTrObr SET stroj_shortcut=@stroj_shortcut,DatumZmeny=@DatumZmeny,PcZmeny=@PcZmeny,UzivatelZmeny=@UzivatelZmeny,LoginZmeny=@LoginZmeny WHERE id_StrojTrObr=@value";
                        funk.AddParameter("@stroj_shortcut", result.Text); funk.AddParameter("@value", id_StrojTrObr); funk.AddParameter("@DatumZmeny", DateTime.Now);
                        funk.AddParameter("@PcZmeny", Environment.MachineName); funk.AddParameter("@UzivatelZmeny", Environment.UserName); funk.AddParameter("@LoginZmeny", App.LogonName);
                        funk.ExcecuteCommandTransaction(); funk.ConfirmTransaction();
                        this_Load(null, null);
                        cboStroj.Text = result.Text;
                        MessageBox.Show("Stroj byl přejmenován.", "Kontrola", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception err)
                {
                    funk.RejectTransaction(); new ErrToLog(err, Text, true, "Kontrola");
                }
            };
            // 
            // btnNewStroj
            // 
            btnNewStroj.BackColor = Color.Gainsboro;
            btnNewStroj.ImageAlign = ContentAlignment.MiddleLeft;
            btnNewStroj.ImageIndex = 2;
            btnNewStroj.ImageList = myImageList1;
            btnNewStroj.Location = new Point(289, 17);
            btnNewStroj.Name = "btnNewStroj";
            btnNewStroj.RoundCorners = Corners.All;
            btnNewStroj.Size = new Size(101, 23);
            btnNewStroj.TabIndex = 4;
            btnNewStroj.Text = "Nový stroj";
            btnNewStroj.Click += delegate
            {
                if (!fce.EnableEditForUltimateVersion()) return;

                frmNovyStrojTrObr frm = new frmNovyStrojTrObr(Id_StrojTrObr_Typ);
                frm.StartPosition = FormStartPosition.CenterParent;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    this_Load(null, null);
                    cboStroj.Text = frm.txtStroj.Text;
                }
            };
            // 
            // cboStroj
            // 
            cboStroj.BorderColor = Color.Black;
            cboStroj.BorderStyle = ButtonBorderStyle.Solid;
            cboStroj.CrossDisabled = false;
            cboStroj.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStroj.FormattingEnabled = true;
            cboStroj.Location = new Point(13, 19);
            cboStroj.Name = "cboStroj";
            cboStroj.Size = new Size(163, 21);
            cboStroj.TabIndex = 0;
            cboStroj.SelectedIndexChanged += delegate
            {
                if (NacitaniDat) return;
                DataStroje();
            };
            cboStroj.MouseDown += cboStroje_MouseDown;
            cboStroj.PreviewKeyDown += delegate(object s, PreviewKeyDownEventArgs e)
            {
                // A key that steps the focused list to another machine asks first, as a click does.
                if (e.KeyCode >= Keys.PageUp && e.KeyCode <= Keys.Down || e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.Z) cboStroje_MouseDown(s, null);
            };
            // 
            // lblSubscript80
            // 
            lblSubscript80.AutoSize = true;
            lblSubscript80.EndText = "";
            lblSubscript80.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
            lblSubscript80.Location = new Point(22, 675);
            lblSubscript80.Name = "lblSubscript80";
            lblSubscript80.Size = new Size(37, 13);
            lblSubscript80.SubScriptFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            lblSubscript80.SubScriptText = "";
            lblSubscript80.SuperScript = false;
            lblSubscript80.TabIndex = 77;
            lblSubscript80.Text = "popis:";
            // 
            // groupBox3
            // 
            groupBox3.BorderColor = SystemColors.ControlDarkDark;
            groupBox3.BorderColorLight = SystemColors.ControlLightLight;
            groupBox3.BorderRadius = 1;
            groupBox3.Controls.Add(lblSubscript2);
            groupBox3.Controls.Add(lblMnozstvi3133UTJ);
            groupBox3.Controls.Add(cboSeznamKoeficientu);
            groupBox3.Controls.Add(lblMnozstvi3133OT);
            groupBox3.Controls.Add(cboStroj_Status);
            groupBox3.Controls.Add(txtStroj_Kostka_TypVouchopuEnum);
            groupBox3.Controls.Add(lblSubscript35);
            groupBox3.Controls.Add(txtStroj_ProdCasKoef);
            groupBox3.Controls.Add(txtStroj_Vykon);
            groupBox3.Controls.Add(txtStroj_Kostka_SrovnaniStolickyEnum);
            groupBox3.Controls.Add(txtStroj_Kostka_VsouvaniEnum);
            groupBox3.Controls.Add(lblSubscript28);
            groupBox3.Controls.Add(lblSubscript26);
            groupBox3.Controls.Add(txtStroj_Kostka_PodpernouOpracEnum);
            groupBox3.Controls.Add(lblSubscript29);
            groupBox3.Controls.Add(lblSubscript30);
            groupBox3.Controls.Add(txtStroj_MinimalniStoupani);
            groupBox3.Controls.Add(lblMinimalniStoupani);
            groupBox3.Controls.Add(txtStroj_VykonOper2);
            groupBox3.Controls.Add(lblSubscript15);
            groupBox3.Controls.Add(txtStroj_Kcs);
            groupBox3.Controls.Add(lblSubscript17);
            groupBox3.Controls.Add(txtStrojEff);
            groupBox3.Controls.Add(lblSubscript21);
            groupBox3.Controls.Add(txtStroj_VykonOper3);
            groupBox3.Controls.Add(PopisStrojVykon);
            groupBox3.Controls.Add(lblSubscript25);
            groupBox3.Controls.Add(txtStroj_HodinSazba);
            groupBox3.Controls.Add(PopisStrojVykonOper);
            groupBox3.Controls.Add(txtStroj_MinRychlMinRpm);
            groupBox3.Controls.Add(txtStroj_PrumObrobku);
            groupBox3.Controls.Add(lblSubscript31);
            groupBox3.Controls.Add(PopisStrojKostkaEnum);
            groupBox3.Controls.Add(txtStroj_MaxPouzitRychlMm);
            groupBox3.Controls.Add(txtStroj_ZajPosMaxDelkaRychl);
            groupBox3.Controls.Add(lblSubscript36);
            groupBox3.Controls.Add(lblSubscript37);
            groupBox3.Controls.Add(txtStroj_MaxRychlPosuvu);
            groupBox3.Location = new Point(12, 125);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(416, 532);
            groupBox3.TabIndex = 72;
            groupBox3.TabStop = false;
            groupBox3.Text = "Parametry stroje";
            // 
            // lblSubscript2
            // 
            lblSubscript2.EndText = ":";
            lblSubscript2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            lblSubscript2.Location = new Point(13, 51);
            lblSubscript2.Name = "lblSubscript2";
            lblSubscript2.Size = new Size(180, 23);
            lblSubscript2.SubScriptFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            lblSubscript2.SubScriptText = "min";
            lblSubscript2.SuperScript = false;
            lblSubscript2.TabIndex = 80;
            lblSubscript2.Text = "Otáčky n";
            // 
            // lblMnozstvi3133UTJ
            // 
            lblMnozstvi3133UTJ.EndText = ":";
            lblMnozstvi3133UTJ.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            lblMnozstvi3133UTJ.Location = new Point(13, 207);
            lblMnozstvi3133UTJ.Name = "lblMnozstvi3133UTJ";
            lblMnozstvi3133UTJ.Size = new Size(180, 23);
            lblMnozstvi3133UTJ.SubScriptFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            lblMnozstvi3133UTJ.SubScriptText = "vs";
            lblMnozstvi3133UTJ.SuperScript = false;
            lblMnozstvi3133UTJ.TabIndex = 80;
            lblMnozstvi3133UTJ.Text = "Koeficient vsouvání K";
            // 
            // cboSeznamKoeficientu
            // 
            cboSeznamKoeficientu.BorderColor = Color.Black;
            cboSeznamKoeficientu.BorderStyle = ButtonBorderStyle.Solid;
            cboSeznamKoeficientu.CrossDisabled = false;
            cboSeznamKoeficientu.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSeznamKoeficientu.Enabled = false;
            cboSeznamKoeficientu.FormattingEnabled = true;
            cboSeznamKoeficientu.Location = new Point(284, 22);
            cboSeznamKoeficientu.Name = "cboSeznamKoeficientu";
            cboSeznamKoeficientu.Size = new Size(114, 21);
            cboSeznamKoeficientu.TabIndex = 86;
            // 
            // lblMnozstvi3133OT
            // 
            lblMnozstvi3133OT.EndText = " [-]:";
            lblMnozstvi3133OT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            lblMnozstvi3133OT.Location = new Point(13, 259);
            lblMnozstvi3133OT.Name = "lblMnozstvi3133OT";
            lblMnozstvi3133OT.Size = new Size(180, 23);
            lblMnozstvi3133OT.SubScriptFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            lblMnozstvi3133OT.SubScriptText = "st";
            lblMnozstvi3133OT.SuperScript = false;
            lblMnozstvi3133OT.TabIndex = 80;
            lblMnozstvi3133OT.Text = "Srovnání na stoličkách K";
            // 
            // cboStroj_Status
            // 
            cboStroj_Status.BorderColor = Color.Black;
            cboStroj_Status.BorderStyle = ButtonBorderStyle.Solid;
            cboStroj_Status.CrossDisabled = false;
            cboStroj_Status.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStroj_Status.FormattingEnabled = true;
            cboStroj_Status.Location = new Point(284, 491);
            cboStroj_Status.Name = "cboStroj_Status";
            cboStroj_Status.Size = new Size(114, 21);
            cboStroj_Status.TabIndex = 17;
            cboStroj_Status.SelectedIndexChanged += delegate
            {
                DataZmeneny = true;
            };
            // 
            // txtStroj_Kostka_TypVouchopuEnum
            // 
            NastavTextBox(txtStroj_Kostka_TypVouchopuEnum, "txtStroj_Kostka_TypVouchopuEnum", new Point(284, 465), new Size(114, 20), 16);
            // 
            // lblSubscript35
            // 
            lblSubscript35.EndText = " [-]:";
            lblSubscript35.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            lblSubscript35.Location = new Point(13, 233);
            lblSubscript35.Name = "lblSubscript35";
            lblSubscript35.Size = new Size(180, 23);
            lblSubscript35.SubScriptFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            lblSubscript35.SubScriptText = "po";
            lblSubscript35.SuperScript = false;
            lblSubscript35.TabIndex = 80;
            lblSubscript35.Text = "Opracování podpěrou K";
            // 
            // txtStroj_ProdCasKoef
            // 
            NastavTextBox(txtStroj_ProdCasKoef, "txtStroj_ProdCasKoef", new Point(284, 439), new Size(114, 20), 15);
            // 
            // txtStroj_Vykon
            // 
            NastavTextBox(txtStroj_Vykon, "txtStroj_Vykon", new Point(284, 413), new Size(114, 20), 14);
            // 
            // txtStroj_Kostka_SrovnaniStolickyEnum
            // 
            NastavTextBox(txtStroj_Kostka_SrovnaniStolickyEnum, "txtStroj_Kostka_SrovnaniStolickyEnum", new Point(284, 257), new Size(114, 20), 8);
            // 
            // txtStroj_Kostka_VsouvaniEnum
            // 
            NastavTextBox(txtStroj_Kostka_VsouvaniEnum, "txtStroj_Kostka_VsouvaniEnum", new Point(284, 205), new Size(114, 20), 6);
            // 
            // lblSubscript28
            // 
            NastavPopisek(lblSubscript28, "lblSubscript28", new Point(13, 494), new Size(67, 13), 74, "Status stroje:");
            // 
            // lblSubscript26
            // 
            NastavPopisek(lblSubscript26, "lblSubscript26", new Point(13, 467), new Size(114, 13), 74, "Typ úchopu:");
            // 
            // txtStroj_Kostka_PodpernouOpracEnum
            // 
            NastavTextBox(txtStroj_Kostka_PodpernouOpracEnum, "txtStroj_Kostka_PodpernouOpracEnum", new Point(284, 231), new Size(114, 20), 7);
            // 
            // lblSubscript29
            // 
            NastavPopisek(lblSubscript29, "lblSubscript29", new Point(13, 441), new Size(101, 13), 74, "Koef. prod. času:");
            // 
            // lblSubscript30
            // 
            lblSubscript30.EndText = "";
            lblSubscript30.Location = new Point(13, 415);
            lblSubscript30.Name = "lblSubscript30";
            lblSubscript30.Size = new Size(190, 13);
            lblSubscript30.SubScriptFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            lblSubscript30.SubScriptText = "";
            lblSubscript30.SuperScript = false;
            lblSubscript30.TabIndex = 74;
            lblSubscript30.Text = "Výkon stroje:";
            // 
            // txtStroj_MinimalniStoupani
            // 
            NastavTextBox(txtStroj_MinimalniStoupani, "txtStroj_MinimalniStoupani", new Point(284, 387), new Size(114, 20), 13);
            // 
            // lblMinimalniStoupani
            // 
            NastavPopisek(lblMinimalniStoupani, "lblMinimalniStoupani", new Point(13, 389), new Size(182, 13), 72, "Minimální stoupání:");
            // 
            // txtStroj_VykonOper2
            // 
            NastavTextBox(txtStroj_VykonOper2, "txtStroj_VykonOper2", new Point(284, 361), new Size(114, 20), 12);
            // 
            // lblSubscript15
            // 
            NastavPopisek(lblSubscript15, "lblSubscript15", new Point(13, 363), new Size(164, 13), 73, "Výkon operace 2:");
            // 
            // txtStroj_Kcs
            // 
            NastavTextBox(txtStroj_Kcs, "txtStroj_Kcs", new Point(284, 335), new Size(114, 20), 11);
            // 
            // lblSubscript17
            // 
            NastavPopisek(lblSubscript17, "lblSubscript17", new Point(13, 337), new Size(163, 13), 70, "Kcs:");
            // 
            // txtStrojEff
            // 
            NastavTextBox(txtStrojEff, "txtStrojEff", new Point(284, 309), new Size(114, 20), 10);
            // 
            // lblSubscript21
            // 
            NastavPopisek(lblSubscript21, "lblSubscript21", new Point(13, 311), new Size(131, 13), 71, "Efektivita stroje:");
            // 
            // txtStroj_VykonOper3
            // 
            NastavTextBox(txtStroj_VykonOper3, "txtStroj_VykonOper3", new Point(284, 179), new Size(114, 20), 5);
            txtStroj_VykonOper3.TabStop = false;
            // 
            // PopisStrojVykon
            // 
            NastavRtb(PopisStrojVykon, "PopisStrojVykon", new Point(13, 181), new Size(98, 23), 64, "max", "Výkon operace 3");
            // 
            // lblSubscript25
            // 
            NastavPopisek(lblSubscript25, "lblSubscript25", new Point(13, 155), new Size(101, 13), 45, "Hodinová sazba:");
            // 
            // txtStroj_HodinSazba
            // 
            NastavTextBox(txtStroj_HodinSazba, "txtStroj_HodinSazba", new Point(284, 153), new Size(114, 20), 4);
            // 
            // PopisStrojVykonOper
            // 
            NastavRtb(PopisStrojVykonOper, "PopisStrojVykonOper", new Point(13, 285), new Size(235, 23), 35, "max", "Průměr obrobku");
            // 
            // txtStroj_MinRychlMinRpm
            // 
            NastavTextBox(txtStroj_MinRychlMinRpm, "txtStroj_MinRychlMinRpm", new Point(284, 49), new Size(114, 20), 0);
            // 
            // txtStroj_PrumObrobku
            // 
            NastavTextBox(txtStroj_PrumObrobku, "txtStroj_PrumObrobku", new Point(284, 283), new Size(114, 20), 9);
            // 
            // lblSubscript31
            // 
            NastavPopisek(lblSubscript31, "lblSubscript31", new Point(13, 129), new Size(98, 13), 34, "Max. použitá rychlost:");
            // 
            // PopisStrojKostkaEnum
            // 
            NastavRtb(PopisStrojKostkaEnum, "PopisStrojKostkaEnum", new Point(13, 26), new Size(155, 19), 29, "K", "Koeficient stroje");
            // 
            // txtStroj_MaxPouzitRychlMm
            // 
            NastavTextBox(txtStroj_MaxPouzitRychlMm, "txtStroj_MaxPouzitRychlMm", new Point(284, 127), new Size(114, 20), 3);
            // 
            // txtStroj_ZajPosMaxDelkaRychl
            // 
            NastavTextBox(txtStroj_ZajPosMaxDelkaRychl, "txtStroj_ZajPosMaxDelkaRychl", new Point(284, 75), new Size(114, 20), 1);
            // 
            // lblSubscript36
            // 
            NastavPopisek(lblSubscript36, "lblSubscript36", new Point(13, 103), new Size(143, 13), 34, "Max. rychlost posuvu:");
            // 
            // lblSubscript37
            // 
            NastavPopisek(lblSubscript37, "lblSubscript37", new Point(13, 77), new Size(163, 13), 34, "Max. délka rychloposuvu:");
            // 
            // txtStroj_MaxRychlPosuvu
            // 
            NastavTextBox(txtStroj_MaxRychlPosuvu, "txtStroj_MaxRychlPosuvu", new Point(284, 101), new Size(114, 20), 2);
            // 
            // txtStroj_MaxRychlMinRpm
            // 
            NastavTextBox(txtStroj_MaxRychlMinRpm, "txtStroj_MaxRychlMinRpm", new Point(296, 76), new Size(74, 20), 19);
            // 
            // txtStroj_PrumStroje
            // 
            NastavTextBox(txtStroj_PrumStroje, "txtStroj_PrumStroje", new Point(296, 102), new Size(74, 20), 20);
            // 
            // txtStroj_RychlPosuvu
            // 
            NastavTextBox(txtStroj_RychlPosuvu, "txtStroj_RychlPosuvu", new Point(296, 180), new Size(74, 20), 23);
            // 
            // txtStroj_ZajPosMaxSirka
            // 
            NastavTextBox(txtStroj_ZajPosMaxSirka, "txtStroj_ZajPosMaxSirka", new Point(296, 154), new Size(74, 20), 22);
            // 
            // txtStroj_ZajPosMaxRych
            // 
            NastavTextBox(txtStroj_ZajPosMaxRych, "txtStroj_ZajPosMaxRych", new Point(296, 128), new Size(74, 20), 21);
            // 
            // groupBox2
            // 
            groupBox2.BorderColor = SystemColors.ControlDarkDark;
            groupBox2.BorderColorLight = SystemColors.ControlLightLight;
            groupBox2.BorderRadius = 1;
            groupBox2.Controls.Add(lblSubscript38);
            groupBox2.Controls.Add(lblSubscript39);
            groupBox2.Controls.Add(lblSubscript40);
            groupBox2.Controls.Add(txtStroj_Kostka_VelikostEnum);
            groupBox2.Controls.Add(txtStroj_Kostka_StornoEnum);
            groupBox2.Location = new Point(443, 125);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(383, 60);
            groupBox2.TabIndex = 73;
            groupBox2.TabStop = false;
            groupBox2.Text = "Velikost kostky";
            // 
            // lblSubscript38
            // 
            NastavPopisek(lblSubscript38, "lblSubscript38", new Point(18, 29), new Size(80, 13), 26, "Velikost:");
            // 
            // lblSubscript39
            // 
            NastavPopisek(lblSubscript39, "lblSubscript39", new Point(199, 11), new Size(37, 13), 26, "X mez");
            // 
            // lblSubscript40
            // 
            NastavPopisek(lblSubscript40, "lblSubscript40", new Point(293, 9), new Size(39, 13), 26, "Y mez");
            // 
            // txtStroj_Kostka_VelikostEnum
            // 
            NastavTextBox(txtStroj_Kostka_VelikostEnum, "txtStroj_Kostka_VelikostEnum", new Point(202, 27), new Size(74, 20), 0);
            // 
            // txtStroj_Kostka_StornoEnum
            // 
            NastavTextBox(txtStroj_Kostka_StornoEnum, "txtStroj_Kostka_StornoEnum", new Point(296, 27), new Size(74, 20), 1);
            // 
            // groupBox4
            // 
            groupBox4.BorderColor = SystemColors.ControlDarkDark;
            groupBox4.BorderColorLight = SystemColors.ControlLightLight;
            groupBox4.BorderRadius = 1;
            groupBox4.Controls.Add(txtStroj_Kostka_KontrolaEnum);
            groupBox4.Controls.Add(txtStroj_Kostka_XoperaciEnum);
            groupBox4.Controls.Add(txtStroj_Kostka_SeceniEnum);
            groupBox4.Controls.Add(lblSubscript42);
            groupBox4.Controls.Add(lblSubscript77);
            groupBox4.Controls.Add(lblSubscript43);
            groupBox4.Controls.Add(lblSubscript44);
            groupBox4.Controls.Add(txtStroj_Kostka_SrovnaniEnum);
            groupBox4.Controls.Add(lblSubscript49);
            groupBox4.Controls.Add(lblSubscript10);
            groupBox4.Controls.Add(txtStroj_Kostka_PredOpracVcEnum);
            groupBox4.Controls.Add(txtStroj_Kostka_ZapichOprEnum);
            groupBox4.Controls.Add(txtStroj_Kostka_VsouvNaDorazeVcEnum);
            groupBox4.Controls.Add(txtStroj_Kostka_BezstredyEnum);
            groupBox4.Location = new Point(443, 191);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(383, 143);
            groupBox4.TabIndex = 74;
            groupBox4.TabStop = false;
            groupBox4.Text = "Kostka";
            // 
            // txtStroj_Kostka_KontrolaEnum
            // 
            NastavTextBox(txtStroj_Kostka_KontrolaEnum, "txtStroj_Kostka_KontrolaEnum", new Point(202, 33), new Size(74, 20), 0);
            // 
            // txtStroj_Kostka_XoperaciEnum
            // 
            NastavTextBox(txtStroj_Kostka_XoperaciEnum, "txtStroj_Kostka_XoperaciEnum", new Point(296, 33), new Size(74, 20), 1);
            // 
            // txtStroj_Kostka_SeceniEnum
            // 
            NastavTextBox(txtStroj_Kostka_SeceniEnum, "txtStroj_Kostka_SeceniEnum", new Point(202, 59), new Size(74, 20), 2);
            // 
            // lblSubscript42
            // 
            NastavPopisek(lblSubscript42, "lblSubscript42", new Point(18, 61), new Size(72, 13), 53, "Sečení:");
            // 
            // lblSubscript77
            // 
            NastavPopisek(lblSubscript77, "lblSubscript77", new Point(19, 113), new Size(66, 13), 52, "Předopracování:");
            // 
            // lblSubscript43
            // 
            NastavPopisek(lblSubscript43, "lblSubscript43", new Point(19, 87), new Size(72, 13), 52, "Zápich:");
            // 
            // lblSubscript44
            // 
            NastavPopisek(lblSubscript44, "lblSubscript44", new Point(18, 35), new Size(71, 13), 52, "Kontrola:");
            // 
            // txtStroj_Kostka_SrovnaniEnum
            // 
            NastavTextBox(txtStroj_Kostka_SrovnaniEnum, "txtStroj_Kostka_SrovnaniEnum", new Point(296, 59), new Size(74, 20), 3);
            // 
            // lblSubscript49
            // 
            NastavPopisek(lblSubscript49, "lblSubscript49", new Point(199, 17), new Size(77, 13), 26, "X mez hodnota");
            // 
            // lblSubscript10
            // 
            NastavPopisek(lblSubscript10, "lblSubscript10", new Point(295, 17), new Size(37, 13), 26, "Y");
            // 
            // txtStroj_Kostka_PredOpracVcEnum
            // 
            NastavTextBox(txtStroj_Kostka_PredOpracVcEnum, "txtStroj_Kostka_PredOpracVcEnum", new Point(202, 111), new Size(74, 20), 6);
            // 
            // txtStroj_Kostka_ZapichOprEnum
            // 
            NastavTextBox(txtStroj_Kostka_ZapichOprEnum, "txtStroj_Kostka_ZapichOprEnum", new Point(202, 85), new Size(74, 20), 4);
            // 
            // txtStroj_Kostka_VsouvNaDorazeVcEnum
            // 
            NastavTextBox(txtStroj_Kostka_VsouvNaDorazeVcEnum, "txtStroj_Kostka_VsouvNaDorazeVcEnum", new Point(296, 111), new Size(74, 20), 7);
            // 
            // txtStroj_Kostka_BezstredyEnum
            // 
            NastavTextBox(txtStroj_Kostka_BezstredyEnum, "txtStroj_Kostka_BezstredyEnum", new Point(296, 85), new Size(74, 20), 5);
            // 
            // txtStrojKoeficien_Poznamka
            // 
            txtStrojKoeficien_Poznamka.BorderColor = Color.Black;
            txtStrojKoeficien_Poznamka.BorderStyle = BorderStyle.FixedSingle;
            txtStrojKoeficien_Poznamka.EnableNegativeNumber = false;
            txtStrojKoeficien_Poznamka.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtStrojKoeficien_Poznamka.InputType = MyTextBox.InputTypeEnum.Default;
            txtStrojKoeficien_Poznamka.Location = new Point(19, 19);
            txtStrojKoeficien_Poznamka.MaxValue = int.MaxValue;
            txtStrojKoeficien_Poznamka.Multiline = true;
            txtStrojKoeficien_Poznamka.Name = "txtStrojKoeficien_Poznamka";
            txtStrojKoeficien_Poznamka.ScrollBars = ScrollBars.Vertical;
            txtStrojKoeficien_Poznamka.Size = new Size(351, 69);
            txtStrojKoeficien_Poznamka.TabIndex = 81;
            txtStrojKoeficien_Poznamka.UseAsNumericTextBox = false;
            txtStrojKoeficien_Poznamka.WaterMarkColor = Color.Gray;
            txtStrojKoeficien_Poznamka.WaterMarkText = "";
            // 
            // btnZrusit
            // 
            btnZrusit.BackColor = Color.Gainsboro;
            btnZrusit.DialogResult = DialogResult.Cancel;
            btnZrusit.ImageAlign = ContentAlignment.MiddleLeft;
            btnZrusit.ImageIndex = 1;
            btnZrusit.ImageList = myImageList1;
            btnZrusit.Location = new Point(700, 17);
            btnZrusit.Name = "btnZrusit";
            btnZrusit.RoundCorners = Corners.All;
            btnZrusit.Size = new Size(101, 23);
            btnZrusit.TabIndex = 2;
            btnZrusit.Text = "Zpět na TpvEdit";
            btnZrusit.Click += delegate
            {
                Close();
            };
            // 
            // btnUlozit
            // 
            btnUlozit.BackColor = Color.Gainsboro;
            btnUlozit.ImageAlign = ContentAlignment.MiddleLeft;
            btnUlozit.ImageIndex = 0;
            btnUlozit.ImageList = myImageList1;
            btnUlozit.Location = new Point(593, 17);
            btnUlozit.Name = "btnUlozit";
            btnUlozit.RoundCorners = Corners.All;
            btnUlozit.Size = new Size(101, 23);
            btnUlozit.TabIndex = 1;
            btnUlozit.Text = "Uložit beze změny";
            btnUlozit.Click += SaveStroje;
            // 
            // groupBox5
            // 
            groupBox5.BorderColor = SystemColors.ControlDarkDark;
            groupBox5.BorderColorLight = SystemColors.ControlLightLight;
            groupBox5.BorderRadius = 1;
            groupBox5.Controls.Add(lblMnozstvi3133);
            groupBox5.Controls.Add(lblMnozstvi3131Ridici);
            groupBox5.Controls.Add(lblMnozstvi3133Doprava);
            groupBox5.Controls.Add(lblMnozstvi3132);
            groupBox5.Controls.Add(lblSubscript27);
            groupBox5.Controls.Add(lblMnozstvi3133Pridavek);
            groupBox5.Controls.Add(Popis_VychoziMnUdrz);
            groupBox5.Controls.Add(Popis_Kcs_EnumDetail);
            groupBox5.Controls.Add(txtStroj_ZajPosMaxRych);
            groupBox5.Controls.Add(txtStroj_ZajPosMaxSirka);
            groupBox5.Controls.Add(txtStroj_RychlPosuvu);
            groupBox5.Controls.Add(txtStroj_PrumStroje);
            groupBox5.Controls.Add(txtStroj_VychoziMnUdrz);
            groupBox5.Controls.Add(txtStroj_VychoziMnSeriz);
            groupBox5.Controls.Add(txtStroj_MaxRychlMinRpm);
            groupBox5.Location = new Point(443, 443);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(383, 214);
            groupBox5.TabIndex = 78;
            groupBox5.TabStop = false;
            groupBox5.Text = "Výchozí množství a koeficienty";
            // 
            // lblMnozstvi3133
            // 
            NastavKoeficientPopisek(lblMnozstvi3133, "lblMnozstvi3133", new Point(19, 182), new Size(275, 23), " 5:");
            // 
            // lblMnozstvi3131Ridici
            // 
            NastavKoeficientPopisek(lblMnozstvi3131Ridici, "lblMnozstvi3131Ridici", new Point(19, 156), new Size(275, 23), " 4:");
            // 
            // lblMnozstvi3133Doprava
            // 
            NastavKoeficientPopisek(lblMnozstvi3133Doprava, "lblMnozstvi3133Doprava", new Point(19, 130), new Size(275, 23), " 3:");
            // 
            // lblMnozstvi3132
            // 
            NastavKoeficientPopisek(lblMnozstvi3132, "lblMnozstvi3132", new Point(19, 104), new Size(257, 23), " 2:");
            // 
            // lblSubscript27
            // 
            lblSubscript27.BorderStyle = BorderStyle.FixedSingle;
            lblSubscript27.EndText = "";
            lblSubscript27.Location = new Point(22, 69);
            lblSubscript27.Name = "lblSubscript27";
            lblSubscript27.Size = new Size(350, 1);
            lblSubscript27.SubScriptFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            lblSubscript27.SubScriptText = "";
            lblSubscript27.SuperScript = false;
            lblSubscript27.TabIndex = 79;
            // 
            // lblMnozstvi3133Pridavek
            // 
            NastavKoeficientPopisek(lblMnozstvi3133Pridavek, "lblMnozstvi3133Pridavek", new Point(19, 78), new Size(180, 23), ":");
            // 
            // Popis_VychoziMnUdrz
            // 
            NastavRtb(Popis_VychoziMnUdrz, "Popis_VychoziMnUdrz", new Point(19, 47), new Size(269, 19), 29, "mn", "Výchozí množství údržby");
            // 
            // Popis_Kcs_EnumDetail
            // 
            NastavRtb(Popis_Kcs_EnumDetail, "Popis_Kcs_EnumDetail", new Point(19, 21), new Size(269, 19), 29, "mn", "Výchozí množství seřízení");
            // 
            // txtStroj_VychoziMnUdrz
            // 
            NastavTextBox(txtStroj_VychoziMnUdrz, "txtStroj_VychoziMnUdrz", new Point(296, 45), new Size(74, 20), 18);
            // 
            // txtStroj_VychoziMnSeriz
            // 
            NastavTextBox(txtStroj_VychoziMnSeriz, "txtStroj_VychoziMnSeriz", new Point(296, 19), new Size(74, 20), 17);
            // 
            // btnStornoStroj
            // 
            btnStornoStroj.BackColor = Color.Gainsboro;
            btnStornoStroj.ImageAlign = ContentAlignment.MiddleLeft;
            btnStornoStroj.ImageIndex = 4;
            btnStornoStroj.ImageList = myImageList1;
            btnStornoStroj.Location = new Point(396, 17);
            btnStornoStroj.Name = "btnStornoStroj";
            btnStornoStroj.RoundCorners = Corners.All;
            btnStornoStroj.Size = new Size(101, 23);
            btnStornoStroj.TabIndex = 79;
            btnStornoStroj.Text = "Storno stroje";
            btnStornoStroj.Click += delegate
            {
                if (!fce.EnableEditForUltimateVersion()) return;
                string[] values = cboStroj.SelectedValue.ToString().Split(';');
                int id_StrojTrObr = int.Parse(values[0]);
                DialogResult result = MessageBox.Show("Opravdu chcete stroj stornovat?", "Kontrola", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result != DialogResult.Yes) return; AdoSQLite funk = new AdoSQLite();
                funk.SetQuery = "select count(mn.id_StrojTrObr) from StrojTrObr mn where upper(mn.Koeficient)=@POVODNI and mn.id_StrojTrObr_Typ=@id_strojtrobr_typ and mn.Storno = 0;";
                funk.AddParameter("@POVODNI", values[1].ToUpper()); funk.AddParameter("@id_strojtrobr_typ", Id_StrojTrObr_Typ);
                if (funk.ReturnIntOneValue() <= 1)
                {
                    MessageBox.Show("Stroj nelze stornovat, je posledním strojem s tímto koeficientem.", "Kontrola", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                funk = new AdoSQLiteSaveDb();
                funk.SetQuery = "select mn.id_StrojKoeficientHodnota from StrojKoeficientHodnota mn " + "where mn.id_StrojTrObr=@value and mn.id_StrojTrObr_Typ=@ID_STROJTROBR_TYP;";
                funk.AddParameter("@value", id_StrojTrObr); funk.AddParameter("@ID_STROJTROBR_TYP", Id_StrojTrObr_Typ); int count = 0; DataSet value = funk.ReturnDataSet();
                for (int i = 0; i < value.Tables.Count; i++)
                {
                    count += value.Tables[i].Rows.Count;
                }

                if (count > 0)
                {
                    MessageBox.Show("Stroj nelze stornovat, je již použit.", "Kontrola", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                try
                {
                    fce.StornoDbItem("StrojTrObr", id_StrojTrObr); this_Load(null, null); log Log = new log(Text, -1, 7, id_StrojTrObr); Log.UlozitLog();
                    MessageBox.Show("Stroj byl stornován.", "Kontrola", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception err)
                {
                    new ErrToLog(err, Text, true, "Kontrola");
                }
            };
            // 
            // groupBoxStroj
            // 
            groupBoxStroj.BorderColor = SystemColors.ControlDarkDark;
            groupBoxStroj.BorderColorLight = SystemColors.ControlLightLight;
            groupBoxStroj.BorderRadius = 1;
            groupBoxStroj.Controls.Add(groupBoxOddelovac);
            groupBoxStroj.Controls.Add(cboStroj);
            groupBoxStroj.Controls.Add(btnPrejmenovat);
            groupBoxStroj.Controls.Add(btnStornoStroj);
            groupBoxStroj.Controls.Add(btnNewStroj);
            groupBoxStroj.Controls.Add(btnZrusit);
            groupBoxStroj.Controls.Add(btnUlozit);
            groupBoxStroj.Location = new Point(12, 56);
            groupBoxStroj.Name = "groupBoxStroj";
            groupBoxStroj.Size = new Size(814, 55);
            groupBoxStroj.TabIndex = 81;
            groupBoxStroj.TabStop = false;
            groupBoxStroj.Text = "Stroj";
            // 
            // groupBoxOddelovac
            // 
            groupBoxOddelovac.BorderColor = SystemColors.ControlDarkDark;
            groupBoxOddelovac.BorderColorLight = SystemColors.ControlLightLight;
            groupBoxOddelovac.BorderRadius = 1;
            groupBoxOddelovac.Location = new Point(507, 11);
            groupBoxOddelovac.Name = "groupBoxOddelovac";
            groupBoxOddelovac.Size = new Size(1, 35);
            groupBoxOddelovac.TabIndex = 80;
            groupBoxOddelovac.TabStop = false;
            // 
            // groupBoxPopis
            // 
            groupBoxPopis.BorderColor = SystemColors.ControlDarkDark;
            groupBoxPopis.BorderColorLight = SystemColors.ControlLightLight;
            groupBoxPopis.BorderRadius = 1;
            groupBoxPopis.Controls.Add(txtStrojKoeficien_Poznamka);
            groupBoxPopis.Location = new Point(443, 340);
            groupBoxPopis.Name = "groupBoxPopis";
            groupBoxPopis.Size = new Size(383, 96);
            groupBoxPopis.TabIndex = 80;
            groupBoxPopis.TabStop = false;
            groupBoxPopis.Text = "poznámky";
            // 
            // frmTrObroKoeficienty
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnZrusit;
            ClientSize = new Size(833, 666);
            Controls.Add(groupBoxStroj);
            Controls.Add(groupBoxPopis);
            Controls.Add(groupBox5);
            Controls.Add(lblSubscript80);
            Controls.Add(groupBox3);
            Controls.Add(groupBox2);
            Controls.Add(groupBox4);
            Controls.Add(lblHlavicka);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTrObroKoeficienty";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Editor strojů-koeficientů";
            FormClosing += frmTrObroKoeficienty_FormClosing;
            Load += this_Load;
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBoxStroj.ResumeLayout(false);
            groupBoxPopis.ResumeLayout(false);
            groupBoxPopis.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// nastaví vlastnosti číselného textboxu
        /// </summary>
        private static void NastavTextBox(MyTextBox txt, string name, Point location, Size size, int tabIndex)
        {
            // Every numeric field gets the same border, right alignment and numeric mode. The
            // designer section therefore passes only what differs: name, position, size and tab
            // index.
            txt.BorderColor = Color.Black;
            txt.BorderStyle = BorderStyle.FixedSingle;
            txt.EnableNegativeNumber = false;
            txt.InputType = MyTextBox.InputTypeEnum.Default;
            txt.Location = location;
            txt.MaxValue = int.MaxValue;
            txt.Name = name;
            txt.Size = size;
            txt.TabIndex = tabIndex;
            txt.TextAlign = HorizontalAlignment.Right;
            txt.UseAsNumericTextBox = true;
            txt.WaterMarkColor = Color.Gray;
            txt.WaterMarkText = "";
        }

        /// <summary>
        /// nastaví vlastnosti popisku bez dolního indexu
        /// </summary>
        private static void NastavPopisek(MylblSubscript lbl, string name, Point location, Size size, int tabIndex, string text)
        {
            lbl.AutoSize = true;
            // Empty end and subscript texts make the label show only the given text, unlike the
            // subscript labels set up inline.
            lbl.EndText = "";
            lbl.Location = location;
            lbl.Name = name;
            lbl.Size = size;
            lbl.SubScriptFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            lbl.SubScriptText = "";
            lbl.SuperScript = false;
            lbl.TabIndex = tabIndex;
            lbl.Text = text;
        }

        /// <summary>
        /// nastaví vlastnosti popisku koeficientu
        /// </summary>
        private static void NastavKoeficientPopisek(MylblSubscript lbl, string name, Point location, Size size, string endText)
        {
            // Every coefficient label reads "Koeficient" with subscript K, and only the ending
            // differs, such as " 2:" or " 5:". DataStroje later rewrites the ending of the first
            // label depending on the coefficient flag.
            lbl.EndText = endText;
            lbl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            lbl.Location = location;
            lbl.Name = name;
            lbl.Size = size;
            lbl.SubScriptFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            lbl.SubScriptText = "K";
            lbl.SuperScript = false;
            lbl.TabIndex = 80;
            lbl.Text = "Koeficient";
        }

        /// <summary>
        /// nastaví vlastnosti popisku s dolním indexem
        /// </summary>
        private static void NastavRtb(MyRtbSubSrcipt rtb, string name, Point location, Size size, int tabIndex, string subScriptText, string text)
        {
            // Turns the rich text box into a caption: it matches the form background, has no
            // border, is read-only, takes no tab stop, and draws the subscript smaller and lower
            // through the custom size and offset.
            rtb.BackColor = SystemColors.Control;
            rtb.BorderStyle = BorderStyle.None;
            rtb.CustomCharOffset = -3;
            rtb.CustomFontSize = -2;
            rtb.Location = location;
            rtb.Name = name;
            rtb.ReadOnly = true;
            rtb.Size = size;
            rtb.SubScriptText = subScriptText;
            rtb.TabIndex = tabIndex;
            rtb.TabStop = false;
            rtb.Text = text;
            rtb.UseSubScript = true;
        }
        #endregion
        #region funkce
        /// <summary>
        /// načte data o strojích
        /// </summary>
        private void this_Load(object sender, EventArgs e)
        {
            // Hooks the change flag onto every text box, then builds the two-entry NE/ANO table
            // for cboSeznamKoeficientu. DataStroje later selects one of these values from the
            // machine's Koeficient column.
            ProjdiTextBoxy(); DataTable inter = new DataTable(); inter.Columns.Add("value", typeof(string));
            inter.Columns.Add("text", typeof(string)); DataRowCollection rows = inter.Rows; rows.Add(new object[] { "NE", "NE (bez koeficientu)" }); rows.Add(new object[] { "ANO", "ANO" }); cboSeznamKoeficientu.DataSource = inter;
            cboSeznamKoeficientu.DisplayMember = "text"; cboSeznamKoeficientu.ValueMember = "value"; AdoSQLite funk = new AdoSQLite();
            // One command returns two result sets. Table 0 lists the type's machines that are not
            // cancelled, sorted by shortcut, with the id column built as id;Koeficient. Table 1
            // lists statuses with the id cast to text, so it matches the string that DataStroje
            // assigns to SelectedValue.
            string query = " SELECT id_StrojTrObr||';'||Koeficient id,stroj_shortcut,StrojTrObrTypNazev" + " FROM StrojTrObr " + " WHERE id_strojtrobr_typ=@id_strojtrobr_typ AND Storno = 0" + " ORDER BY stroj_shortcut;" + " SELECT cast(id_Status as text) id,Status FROM Status ORDER BY Status;";
            funk.SetQuery = query; funk.AddParameter("@id_strojtrobr_typ", Id_StrojTrObr_Typ); DataSet result = funk.ReturnDataSet(); DataTable stroje = result.Tables[0]; cboStroj.DataSource = stroje; cboStroj.DisplayMember = "stroj_shortcut"; cboStroj.ValueMember = "id";
            DataTable statusy = result.Tables[1]; cboStroj_Status.DataSource = statusy; cboStroj_Status.DisplayMember = "Status"; cboStroj_Status.ValueMember = "id";
            // A type with no machine yet takes its name as frmNovyStrojTrObr stores it and shows no
            // machine, so that the first one can be added. DataStroje runs before NacitaniDat is
            // cleared, so the first machine is shown once, not twice.
            lblHlavicka.Text = "Editor strojů-koeficientů v databázi " + (stroje.Rows.Count > 0 ? stroje.Rows[0]["StrojTrObrTypNazev"].ToString() : Moduly.ToStringEnums((Moduly.Id_Typ)Id_StrojTrObr_Typ)) + " [contactPM EDIT]"; if (stroje.Rows.Count > 0) DataStroje(); NacitaniDat = false;
        }
        /// <summary>
        /// projde všechny textboxy a navěsí na ně událost textChange
        /// </summary>

        public void ProjdiTextBoxy()
        {
            // Starts from the form's top-level controls. The overload below descends into
            // containers, because the text boxes sit inside group boxes.
            foreach (Control control in Controls)
            {
                ProjdiTextBoxy(control);
            }
        }

        public void ProjdiTextBoxy(Control ctrl)
        {
            // Each MyTextBox found gets a handler that raises DataZmeneny on any text change,
            // including changes made by code, such as DataStroje filling the boxes.
            if (ctrl is MyTextBox)
                ctrl.TextChanged += delegate
                {
                    DataZmeneny = true;
                };
            // Recurses into the children of every control, so the depth of nesting does not
            // matter.
            foreach (Control cc in ctrl.Controls)
            {
                ProjdiTextBoxy(cc);
            }
        }
        #endregion
        #region data
        /// <summary>
        /// načte data strojů z databáze
        /// </summary>
        private void DataStroje()
        {
            // Part 0 is the machine id and part 1 the coefficient flag. For "12;NE" the id is 12
            // and the extra fields end up disabled.
            string[] hodnoty = cboStroj.SelectedValue.ToString().Split(';');
            // With ANO, the four extra coefficient fields and labels 2 to 5 are enabled, and the
            // first label ends with " 1:". With any other flag they are disabled and the first
            // label gets no ending.
            if (hodnoty[1].ToUpper() == "ANO")
            {
                txtStroj_PrumStroje.Enabled = true; txtStroj_ZajPosMaxRych.Enabled = true; txtStroj_ZajPosMaxSirka.Enabled = true; txtStroj_RychlPosuvu.Enabled = true;
                lblMnozstvi3132.Enabled = true; lblMnozstvi3133Doprava.Enabled = true; lblMnozstvi3131Ridici.Enabled = true; lblMnozstvi3133.Enabled = true; lblMnozstvi3133Pridavek.Text = "Koeficient"; lblMnozstvi3133Pridavek.EndText = " 1:";
            }
            else
            {
                txtStroj_PrumStroje.Enabled = false; txtStroj_ZajPosMaxRych.Enabled = false; txtStroj_ZajPosMaxSirka.Enabled = false; txtStroj_RychlPosuvu.Enabled = false;
                lblMnozstvi3132.Enabled = false; lblMnozstvi3133Doprava.Enabled = false; lblMnozstvi3131Ridici.Enabled = false; lblMnozstvi3133.Enabled = false; lblMnozstvi3133Pridavek.Text = "Koeficient"; lblMnozstvi3133Pridavek.EndText = "";
            }

            int id_strojTrObr = int.Parse(hodnoty[0]);
            // Reads every edited column of the selected machine. The status id is cast to text for
            // the same reason as in this_Load.
            AdoSQLite funk = new AdoSQLite(); funk.SetQuery = "SELECT Koeficient value,MinRychRpm,ZajPosMaxDelkaKazdeRychl,RychlPosuvuMax,Kostka_VsouvaniEnum,Kostka_PodpernouOpracEnum,Kostka_SrovnStolickyEnum,"
                + "Kostka_Velikost,Kostka_StornoEnum,Kostka_KontrolaEnum,Kostka_XoperaciEnum,Kostka_SeceniEnum,Kostka_SrovnaniEnum,Kostka_ZapichOprEnum,Kostka_bezstredyEnum,Kostka_PredOpracEnum,Kostka_VsouvNaDorazeEnum,"
                + "ZajPosMaxDelkaRychl,VykonOper3,HodinovaSazba,StrojEfektivita,Kcs,VykonOper2,Vykon,MinimalniStoupani,prumObrobku,MaxRychRpm,prumStroje,ZajPosMaxRychlost,ZajPosMaxSirka,RychlPosuvu,"
                + "ProdCasKoef,Kostka_TypVouchopuEnum,cast(id_Status as text) id_Status,MnOT,MnUTJ,StrojKoeficien_Poznamka FROM StrojTrObr WHERE id_StrojTrObr=@value";
            funk.AddParameter("@value", id_strojTrObr); DataTable result = funk.ReturnDataTable();
            // Only the first returned row is read. Its Koeficient value selects the NE or ANO
            // entry of cboSeznamKoeficientu built in this_Load.
            cboSeznamKoeficientu.SelectedValue = result.Rows[0]["value"].ToString(); txtStroj_MinRychlMinRpm.Text = result.Rows[0]["MinRychRpm"].ToString(); txtStroj_ZajPosMaxDelkaRychl.Text = result.Rows[0]["ZajPosMaxDelkaKazdeRychl"].ToString(); txtStroj_MaxRychlPosuvu.Text = result.Rows[0]["RychlPosuvuMax"].ToString();
            txtStroj_Kostka_VsouvaniEnum.Text = result.Rows[0]["Kostka_VsouvaniEnum"].ToString(); txtStroj_Kostka_PodpernouOpracEnum.Text = result.Rows[0]["Kostka_PodpernouOpracEnum"].ToString(); txtStroj_Kostka_SrovnaniStolickyEnum.Text = result.Rows[0]["Kostka_SrovnStolickyEnum"].ToString();
            txtStroj_Kostka_VelikostEnum.Text = result.Rows[0]["Kostka_Velikost"].ToString(); txtStroj_Kostka_StornoEnum.Text = result.Rows[0]["Kostka_StornoEnum"].ToString(); txtStroj_Kostka_KontrolaEnum.Text = result.Rows[0]["Kostka_KontrolaEnum"].ToString(); txtStroj_Kostka_XoperaciEnum.Text = result.Rows[0]["Kostka_XoperaciEnum"].ToString();
            txtStroj_Kostka_SeceniEnum.Text = result.Rows[0]["Kostka_SeceniEnum"].ToString(); txtStroj_Kostka_SrovnaniEnum.Text = result.Rows[0]["Kostka_SrovnaniEnum"].ToString(); txtStroj_Kostka_ZapichOprEnum.Text = result.Rows[0]["Kostka_ZapichOprEnum"].ToString(); txtStroj_Kostka_BezstredyEnum.Text = result.Rows[0]["Kostka_bezstredyEnum"].ToString();
            txtStroj_Kostka_PredOpracVcEnum.Text = result.Rows[0]["Kostka_PredOpracEnum"].ToString(); txtStroj_Kostka_VsouvNaDorazeVcEnum.Text = result.Rows[0]["Kostka_VsouvNaDorazeEnum"].ToString(); txtStroj_MaxPouzitRychlMm.Text = result.Rows[0]["ZajPosMaxDelkaRychl"].ToString(); txtStroj_VykonOper3.Text = result.Rows[0]["VykonOper3"].ToString();
            txtStroj_HodinSazba.Text = result.Rows[0]["HodinovaSazba"].ToString(); txtStrojEff.Text = result.Rows[0]["StrojEfektivita"].ToString(); txtStroj_Kcs.Text = result.Rows[0]["Kcs"].ToString(); txtStroj_VykonOper2.Text = result.Rows[0]["VykonOper2"].ToString(); txtStroj_Vykon.Text = result.Rows[0]["Vykon"].ToString();
            txtStroj_MinimalniStoupani.Text = result.Rows[0]["MinimalniStoupani"].ToString(); txtStroj_PrumObrobku.Text = result.Rows[0]["prumObrobku"].ToString(); txtStroj_MaxRychlMinRpm.Text = result.Rows[0]["MaxRychRpm"].ToString(); txtStroj_PrumStroje.Text = result.Rows[0]["prumStroje"].ToString();
            txtStroj_ZajPosMaxRych.Text = result.Rows[0]["ZajPosMaxRychlost"].ToString(); txtStroj_ZajPosMaxSirka.Text = result.Rows[0]["ZajPosMaxSirka"].ToString(); txtStroj_RychlPosuvu.Text = result.Rows[0]["RychlPosuvu"].ToString(); txtStroj_ProdCasKoef.Text = result.Rows[0]["ProdCasKoef"].ToString();
            txtStroj_Kostka_TypVouchopuEnum.Text = result.Rows[0]["Kostka_TypVouchopuEnum"].ToString(); cboStroj_Status.SelectedValue = result.Rows[0]["id_Status"].ToString(); txtStroj_VychoziMnSeriz.Text = result.Rows[0]["MnOT"].ToString(); txtStroj_VychoziMnUdrz.Text = result.Rows[0]["MnUTJ"].ToString();
            // Filling the boxes and the status raised DataZmeneny through their change handlers.
            // Clearing the flag here makes freshly loaded data count as unchanged.
            txtStrojKoeficien_Poznamka.Text = result.Rows[0]["StrojKoeficien_Poznamka"].ToString(); DataZmeneny = false;
            // Each branch disables and strikes out the fields the current type does not use, then
            // returns. Types 4 and 15 share one set, type 17 loses only two fields, and other
            // types keep every field enabled. Disabled fields keep their loaded text, so
            // SaveStroje still validates them and writes them back unchanged.
            if (Id_StrojTrObr_Typ == 1)
            {
                ZakazatPole(txtStroj_Kostka_VsouvaniEnum); ZakazatPole(txtStroj_Kostka_PodpernouOpracEnum); ZakazatPole(txtStroj_Kostka_SrovnaniStolickyEnum);
                return;
            }

            if (Id_StrojTrObr_Typ == 2)
            {
                ZakazatPole(txtStroj_Kostka_VsouvaniEnum); ZakazatPole(txtStroj_Kostka_PodpernouOpracEnum); ZakazatPole(txtStroj_Kostka_SrovnaniStolickyEnum); ZakazatPole(txtStroj_Kostka_ZapichOprEnum);
                ZakazatPole(txtStroj_Kostka_BezstredyEnum); ZakazatPole(txtStroj_Kostka_PredOpracVcEnum); ZakazatPole(txtStroj_Kostka_VsouvNaDorazeVcEnum);
                return;
            }

            if (Id_StrojTrObr_Typ == 3)
            {
                ZakazatPole(txtStroj_Kostka_VsouvaniEnum); ZakazatPole(txtStroj_Kostka_PodpernouOpracEnum); ZakazatPole(txtStroj_Kostka_SrovnaniStolickyEnum); ZakazatPole(txtStroj_Kostka_ZapichOprEnum);
                ZakazatPole(txtStroj_Kostka_BezstredyEnum); ZakazatPole(txtStroj_Kostka_VelikostEnum); ZakazatPole(txtStroj_Vykon); ZakazatPole(txtStroj_Kostka_PredOpracVcEnum); ZakazatPole(txtStroj_Kostka_VsouvNaDorazeVcEnum);
                return;
            }

            if (Id_StrojTrObr_Typ == 4)
            {
                ZakazatPole(txtStroj_Kostka_ZapichOprEnum); ZakazatPole(txtStroj_Kostka_BezstredyEnum); ZakazatPole(txtStroj_Kostka_PredOpracVcEnum); ZakazatPole(txtStroj_Kostka_VsouvNaDorazeVcEnum);
                return;
            }

            if (Id_StrojTrObr_Typ == 15)
            {
                ZakazatPole(txtStroj_Kostka_ZapichOprEnum); ZakazatPole(txtStroj_Kostka_BezstredyEnum); ZakazatPole(txtStroj_Kostka_PredOpracVcEnum); ZakazatPole(txtStroj_Kostka_VsouvNaDorazeVcEnum);
                return;
            }

            if (Id_StrojTrObr_Typ == 17)
            {
                ZakazatPole(txtStroj_Kostka_ZapichOprEnum); ZakazatPole(txtStroj_Kostka_BezstredyEnum);
            }
        }

        /// <summary>
        /// zakáže pole, které typ stroje nepoužívá, a přeškrtne jeho hodnotu
        /// </summary>
        private void ZakazatPole(MyTextBox txt)
        {
            // Disabling blocks input. The strikeout font adds a visible mark and is built from the
            // box's current font, so the family and size stay the same.
            txt.Enabled = false;
            txt.Font = new Font(txt.Font, FontStyle.Strikeout);
        }
        #endregion
        #region ulozitInterni
        /// <summary>
        /// uloží interní stroj
        /// </summary>
        private void SaveStroje(object sender, EventArgs e)
        {
            // Returns at once when editing is not allowed. Clears error marks from an earlier
            // attempt before validating again.
            if (!fce.EnableEditForUltimateVersion()) return; errorProvider.Clear(); bool error = false;
            // These fields are checked for every machine, whatever its coefficient flag.
            MyTextBox[] kontrolovane = { txtStroj_MinRychlMinRpm, txtStroj_ZajPosMaxDelkaRychl, txtStroj_MaxRychlPosuvu, txtStroj_VykonOper3, txtStroj_HodinSazba, txtStrojEff, txtStroj_Kcs, txtStroj_VykonOper2,
                txtStroj_MinimalniStoupani, txtStroj_Vykon, txtStroj_Kostka_VsouvaniEnum, txtStroj_Kostka_PodpernouOpracEnum, txtStroj_Kostka_SrovnaniStolickyEnum, txtStroj_MaxPouzitRychlMm, txtStroj_PrumObrobku, txtStroj_MaxRychlMinRpm };
            // Marks every field that fails fce.IsDouble instead of stopping at the first, so the
            // user sees all bad inputs together.
            foreach (MyTextBox txt in kontrolovane)
            {
                if (!fce.IsDouble(txt.Text))
                {
                    errorProvider.SetError(txt, "hodnota není double"); error = true;
                }
            }

            // The four extra fields are checked only when the flag is ANO, matching DataStroje,
            // which enables them only then.
            string[] values = cboStroj.SelectedValue.ToString().Split(';');
            if (values[1].ToUpper() == "ANO")
            {
                foreach (MyTextBox txt in new MyTextBox[] { txtStroj_PrumStroje, txtStroj_ZajPosMaxRych, txtStroj_ZajPosMaxSirka, txtStroj_RychlPosuvu })
                {
                    if (!fce.IsDouble(txt.Text))
                    {
                        errorProvider.SetError(txt, "hodnota není double"); error = true;
                    }
                }
            }

            // Last checked group: the cube fields, the production time coefficient, the grip type
            // and the two default quantities.
            MyTextBox[] kontrolovane2 = { txtStroj_Kostka_VelikostEnum, txtStroj_Kostka_StornoEnum, txtStroj_Kostka_KontrolaEnum, txtStroj_Kostka_XoperaciEnum, txtStroj_Kostka_SeceniEnum, txtStroj_Kostka_SrovnaniEnum,
                txtStroj_Kostka_ZapichOprEnum, txtStroj_Kostka_BezstredyEnum, txtStroj_Kostka_PredOpracVcEnum, txtStroj_Kostka_VsouvNaDorazeVcEnum, txtStroj_ProdCasKoef, txtStroj_Kostka_TypVouchopuEnum, txtStroj_VychoziMnSeriz, txtStroj_VychoziMnUdrz };
            foreach (MyTextBox txt in kontrolovane2)
            {
                if (!fce.IsDouble(txt.Text))
                {
                    errorProvider.SetError(txt, "hodnota není double"); error = true;
                }
            }

            // Any failed field ends the save before the database is touched. DataZmeneny stays
            // set, so leaving the machine or closing the form asks again.
            if (error) return; int id_StrojTrObr = int.Parse(values[0]); AdoSQLite funk = new AdoSQLite();
            try
            {
                // The history copy of the row is written first, inside the same transaction as the
                // update, so a failing update rolls back both.
                funk.SetQuery = fce.GetQueryForSaveHistory("StrojTrObr"); funk.AddParameter("@value", id_StrojTrObr); funk.ExcecuteCommandTransaction();
                funk.SetQuery = "UPDATE StrojTrObr SET " + "Koeficient=@Koeficient," + "MaxRychRpm=@MaxRychRpm," + "prumStroje=@prumStroje," + "ZajPosMaxRychlost=@ZajPosMaxRychlost," + "ZajPosMaxSirka=@ZajPosMaxSirka," + "RychlPosuvu=@RychlPosuvu," + "MinRychRpm=@MinRychRpm,"
                    + "ZajPosMaxDelkaKazdeRychl=@ZajPosMaxDelkaKazdeRychl," + "RychlPosuvuMax=@RychlPosuvuMax," + "ZajPosMaxDelkaRychl=@ZajPosMaxDelkaRychl," + "prumObrobku=@prumObrobku," + "Kostka_VsouvaniEnum=@Kostka_VsouvaniEnum," + "Kostka_PodpernouOpracEnum=@Kostka_PodpernouOpracEnum,"
                    + "Kostka_SrovnStolickyEnum=@Kostka_SrovnStolickyEnum," + "Kostka_ZapichOprEnum=@Kostka_ZapichOprEnum," + "Kostka_bezstredyEnum=@Kostka_bezstredyEnum," + "Kostka_Velikost=@Kostka_Velikost," + "Kostka_StornoEnum=@Kostka_StornoEnum," + "Kostka_KontrolaEnum=@Kostka_KontrolaEnum,"
                    + "Kostka_XoperaciEnum=@Kostka_XoperaciEnum," + "Kostka_SeceniEnum=@Kostka_SeceniEnum," + "Kostka_SrovnaniEnum=@Kostka_SrovnaniEnum," + "Kostka_PredOpracEnum=@Kostka_PredOpracEnum," + "Kostka_VsouvNaDorazeEnum=@Kostka_VsouvNaDorazeEnum," + "VykonOper3=@VykonOper3,"
                    + "StrojEfektivita=@StrojEfektivita," + "Kcs=@Kcs," + "VykonOper2=@VykonOper2," + "MinimalniStoupani=@MinimalniStoupani," + "Vykon=@Vykon," + "HodinovaSazba=@HodinovaSazba," + "ProdCasKoef=@ProdCasKoef," + "Kostka_TypVouchopuEnum=@Kostka_TypVouchopuEnum,"
                    + "MnOT=@MnOT," + "MnUTJ=@MnUTJ," + "StrojKoeficien_Poznamka=@StrojKoeficien_Poznamka," + "id_Status=@id_Status," + "DatumZmeny=@DatumZmeny," + "PcZmeny=@PcZmeny," + "UzivatelZmeny=@UzivatelZmeny," + "LoginZmeny=@LoginZmeny"
                    + " WHERE id_StrojTrObr=@value";
                // Koeficient comes from the disabled list, so it is the value DataStroje loaded
                // for this machine. The numeric fields go through AddParameterAsDouble.
                funk.AddParameter("@Koeficient", cboSeznamKoeficientu.SelectedValue); funk.AddParameterAsDouble("@MaxRychRpm", txtStroj_MaxRychlMinRpm.Text); funk.AddParameterAsDouble("@prumStroje", txtStroj_PrumStroje.Text); funk.AddParameterAsDouble("@ZajPosMaxRychlost", txtStroj_ZajPosMaxRych.Text);
                funk.AddParameterAsDouble("@ZajPosMaxSirka", txtStroj_ZajPosMaxSirka.Text); funk.AddParameterAsDouble("@RychlPosuvu", txtStroj_RychlPosuvu.Text); funk.AddParameterAsDouble("@MinRychRpm", txtStroj_MinRychlMinRpm.Text); funk.AddParameterAsDouble("@ZajPosMaxDelkaKazdeRychl", txtStroj_ZajPosMaxDelkaRychl.Text);
                funk.AddParameterAsDouble("@RychlPosuvuMax", txtStroj_MaxRychlPosuvu.Text); funk.AddParameterAsDouble("@ZajPosMaxDelkaRychl", txtStroj_MaxPouzitRychlMm.Text); funk.AddParameterAsDouble("@prumObrobku", txtStroj_PrumObrobku.Text); funk.AddParameterAsDouble("@Kostka_VsouvaniEnum", txtStroj_Kostka_VsouvaniEnum.Text);
                funk.AddParameterAsDouble("@Kostka_PodpernouOpracEnum", txtStroj_Kostka_PodpernouOpracEnum.Text); funk.AddParameterAsDouble("@Kostka_SrovnStolickyEnum", txtStroj_Kostka_SrovnaniStolickyEnum.Text); funk.AddParameterAsDouble("@Kostka_ZapichOprEnum", txtStroj_Kostka_ZapichOprEnum.Text); funk.AddParameterAsDouble("@Kostka_bezstredyEnum", txtStroj_Kostka_BezstredyEnum.Text);
                funk.AddParameterAsDouble("@Kostka_Velikost", txtStroj_Kostka_VelikostEnum.Text); funk.AddParameterAsDouble("@Kostka_StornoEnum", txtStroj_Kostka_StornoEnum.Text); funk.AddParameterAsDouble("@Kostka_KontrolaEnum", txtStroj_Kostka_KontrolaEnum.Text); funk.AddParameterAsDouble("@Kostka_XoperaciEnum", txtStroj_Kostka_XoperaciEnum.Text);
                funk.AddParameterAsDouble("@Kostka_SeceniEnum", txtStroj_Kostka_SeceniEnum.Text); funk.AddParameterAsDouble("@Kostka_SrovnaniEnum", txtStroj_Kostka_SrovnaniEnum.Text); funk.AddParameterAsDouble("@Kostka_PredOpracEnum", txtStroj_Kostka_PredOpracVcEnum.Text); funk.AddParameterAsDouble("@Kostka_VsouvNaDorazeEnum", txtStroj_Kostka_VsouvNaDorazeVcEnum.Text);
                funk.AddParameterAsDouble("@VykonOper3", txtStroj_VykonOper3.Text); funk.AddParameterAsDouble("@StrojEfektivita", txtStrojEff.Text); funk.AddParameterAsDouble("@Kcs", txtStroj_Kcs.Text); funk.AddParameterAsDouble("@VykonOper2", txtStroj_VykonOper2.Text);
                funk.AddParameterAsDouble("@MinimalniStoupani", txtStroj_MinimalniStoupani.Text); funk.AddParameterAsDouble("@Vykon", txtStroj_Vykon.Text); funk.AddParameterAsDouble("@HodinovaSazba", txtStroj_HodinSazba.Text); funk.AddParameterAsDouble("@ProdCasKoef", txtStroj_ProdCasKoef.Text);
                funk.AddParameterAsDouble("@Kostka_TypVouchopuEnum", txtStroj_Kostka_TypVouchopuEnum.Text); funk.AddParameterAsDouble("@MnOT", txtStroj_VychoziMnSeriz.Text); funk.AddParameterAsDouble("@MnUTJ", txtStroj_VychoziMnUdrz.Text);
                // The status is passed as its text id from the list. The change columns record
                // time, computer, user and login.
                funk.AddParameter("@StrojKoeficien_Poznamka", txtStrojKoeficien_Poznamka.Text); funk.AddParameter("@id_Status", cboStroj_Status.SelectedValue); funk.AddParameter("@DatumZmeny", DateTime.Now); funk.AddParameter("@PcZmeny", Environment.MachineName);
                funk.AddParameter("@UzivatelZmeny", Environment.UserName); funk.AddParameter("@LoginZmeny", App.LogonName); funk.AddParameter("@value", id_StrojTrObr);
                // Commits, then writes a log record with the form title, the type id, action code
                // 5 and the machine id.
                funk.ExcecuteCommandTransaction(); funk.ConfirmTransaction(); log Log = new log(Text, Id_StrojTrObr_Typ, 5, id_StrojTrObr);
                // The flag is cleared only after the commit, so a save that fails still counts as
                // unsaved.
                Log.UlozitLog(); DataZmeneny = false; MessageBox.Show("Uloženo", "Kontrola", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                // Any exception in the history, update or log steps rolls back the transaction and
                // is passed to ErrToLog with the form title.
                funk.RejectTransaction(); new ErrToLog(err, Text, true, "Kontrola");
            }
        }
        #endregion
        /// <summary>
        /// dotáže se uživatele, zda se mají uložit změněná data
        /// </summary>
        private void cboStroje_MouseDown(object sender, MouseEventArgs e)
        {
            // Runs on mouse down or a stepping key, before the list can change the selection, so
            // the unsaved values still belong to the machine being left.
            if (DataZmeneny)
            {
                // On Yes, SaveStroje runs and the method returns, leaving the flag for SaveStroje
                // to clear.
                if (MessageBox.Show("Data strojů byly změněny a ještě neuloženy. Chcete je nyní uložit?", "Kontrola", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // SaveStroje clears the flag only once it has saved, so edits that it refused
                    // are asked about again.
                    SaveStroje(null, null); return;
                }

                // On No, the unsaved edits are dropped: the flag is cleared, and the next
                // DataStroje overwrites the boxes.
                DataZmeneny = false;
            }
        }

        /// <summary>
        /// Pokud je zpracována nějaká infomace a ta není uložena, uživatel je dotázán zda si přejete nyní uložit
        /// </summary>
        private void frmTrObroKoeficienty_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The && keeps the question from appearing when nothing changed. On Yes, the same save
            // as the button runs, with its validation.
            if (DataZmeneny && MessageBox.Show("Data strojů byly změněny a ještě neuloženy. Chcete je nyní uložit?", "Kontrola", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveStroje(null, null);
            }
        }
    }
}
