using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ItemEditForm2 : Form
{
    DataGridViewRow dgvr = null;
    DataTable dt;
    string carreg = String.Empty;
    int ids = -1;
    double maxL_, maxP_, maxZ_;

    #region Konštruktory
    //Konštruktor pre editovanie
    public ItemEditForm2(string carregistration, int id) : base()
    {
        
        //This call is required by the Windows Form Designer.
        InitializeComponent();

        //Icon
        Icon = System.Drawing.Icon.FromHandle(((Bitmap)imgMain.Images[2]).GetHicon());

        //Ukladanie ID pre editovanie riadkov
        ids = id;
        carreg = carregistration;
    }
    
    //Konštruktor pre pridanie
    public ItemEditForm2(DataGridViewRow row, string carregistration, int id) : base()
    {
        
        //This call is required by the Windows Form Designer.
        InitializeComponent();

        //Cieľový riadok
        dgvr = row;

        //Zmena labelu
        lblMain.Text = "Pridať novú úhradu";
        Text = lblMain.Text;

        //Icon
        Icon = System.Drawing.Icon.FromHandle(((Bitmap)imgMain.Images[3]).GetHicon());

        //Ukladanie ID pre editovanie riadkov
        ids = id;
        carreg = carregistration;
    }

    //Dopňujúca informácia o typu úhrady
    public string ExtraInfo = String.Empty;

    public void SetExtraInfo( string typUhradyText )
    {
        ExtraInfo = typUhradyText;
    }

    #endregion


    #region Load&Display
    //Načítanie úhrad z DB, nastavenie min/max
    private void frmEditUhrady_Load( object sender, EventArgs e )
    {
        // The caption follows the selected tab here and on every tab change.
        lblUhrady.Text = MainTabs.TabPages[MainTabs.SelectedIndex].Text;

        tpv.AdoSQLite db = new tpv.AdoSQLite();
        db.SetQuery = "SELECT ZostatokP, ZostatokZ, ZostatokL FROM Zostatky WHERE ID = @ID";
        db.AddParameter("@ID", ids);
        dt = db.ReturnDataTable();

        // This is overwritten by the row's MenaNaL value when a row was passed in.
        FirstValueBox.Text = carreg;

        // The query selects ZostatokP, ZostatokZ, ZostatokL in that order, so index 1 is Z and
        // index 2 is L. Rows[0] needs at least one Zostatky row for ids, and every column must
        // parse as a double.
        maxP_ = double.Parse(dt.Rows[0][0].ToString());
        maxL_ = double.Parse(dt.Rows[0][2].ToString());
        maxZ_ = double.Parse(dt.Rows[0][1].ToString());

        if ( maxP_ > 0 ) {
            FirstValueBox.WaterMarkText = string.Format("Max. {0}", maxP_);
        }
        if ( maxL_ > 0 ) {
            SecondValueBox.WaterMarkText = string.Format("Prekročili ste zostatok {0}", maxL_);
        }
        if ( maxZ_ > 0 ) {
            ThirdValueBox.WaterMarkText = string.Format("Prekročili ste zostatok {0}", maxZ_);
        }

        ThirdCountSpin.Minimum = 0;
        SecondCountSpin.Minimum = 0;
        // The designer sets the minimum to 1. Minimum is lowered to 0 first because setting Value
        // to 0 while the minimum is still 1 throws ArgumentOutOfRangeException.
        ThirdCountSpin.Value = 0;

        // Only the constructor that takes a row sets dgvr, so only that path fills the fields.
        if ( dgvr != null ) {
            ZobrazUhraduDoTextBoxov();
        }
    }

    //Načítanie údajov z Row do textboxov ak je dgvr <> nothing
    private void ZobrazUhraduDoTextBoxov()
    {
        string typ = dgvr.Cells["col_Id_Operace"].Value.ToString();

        //Nastavím index tabu podľa typu úhrady
        for ( int i = 0; i < MainTabs.TabPages.Count; i++ ) {

            // Tab Tags decide which tab opens. Index 0 has Tag "KMZALOHA" and index 1 has
            // "NAPOJOVY_LISTOK", so CheckUhradaParams checks the fields by index in the same
            // order.
            if ( MainTabs.TabPages[i].Tag.ToString() == typ ) {
                MainTabs.SelectedIndex = i;
                break;
            }

        }

        //KM záloha
        if ( typ == "KMZALOHA" ) {

            // The number is parsed from the cell's displayed text using the current culture. A
            // value outside the spin's range throws when assigned.
            FirstCountSpin.Value = decimal.Parse(dgvr.Cells["col_pocet"].FormattedValue.ToString());
            ThirdValueBox.Text = dgvr.Cells["col_Delka"].FormattedValue.ToString();
            SecondValueBox.Text = dgvr.Cells["col_Sirka"].FormattedValue.ToString();
            FirstValueBox.Text = dgvr.Cells["col_Tloustka"].FormattedValue.ToString();
            SecondCountSpin.Value = decimal.Parse(dgvr.Cells["col_PocOhyb"].FormattedValue.ToString());
            ThirdCountSpin.Value = decimal.Parse(dgvr.Cells["col_PocLem"].FormattedValue.ToString());
            NoteBox.Text = dgvr.Cells["col_Poznamka"].FormattedValue.ToString();

            // The two types are handled separately, so the NAPOJOVY_LISTOK block never runs for
            // KMZALOHA.
            return;
        }

        //Napojovačka
        if ( typ == "NAPOJOVY_LISTOK" ) {

            CalcQuantitySpin.Value = decimal.Parse(dgvr.Cells["col_pocet"].Value.ToString());

            // This gives the amount per unit, Suma divided by KM. For example, Suma 50 and KM 20
            // give 2.5. The spin's minimum of 1 keeps the divisor from being zero. A KM outside
            // 1–1000 throws when it is assigned to the spin.
            double sp = double.Parse(dgvr.Cells["col_TAC"].Value.ToString()) / (double)CalcQuantitySpin.Value;
            ResultBox.Text = sp.ToString();
            ReferenceBox.Text = dgvr.Cells["col_popis"].Value.ToString();
            ItemNameBox.Text = dgvr.Cells["col_Poznamka"].Value.ToString();

        }


    }

    //Prepnutie tabu - zmena nadpisu
    private void tabContainer_SelectedIndexChanged( object sender, EventArgs e )
    {
        lblUhrady.Text = MainTabs.TabPages[MainTabs.SelectedIndex].Text;
    }

    //Ukladanie a kontrola správnosti cez "CheckUhradaParams"
    private void btnUloz_Click( object sender, EventArgs e )
    {

        if ( CheckUhradaParams() == true ) {

            // Because DialogResult is set before Close, ShowDialog returns OK only after
            // validation passes. Otherwise the form stays open with the errors shown.
            DialogResult = DialogResult.OK;
            Close();

        }

    }

    //Zrušenie formu
    private void btnStorno_Click( object sender, EventArgs e )
    {
        Close();
    }

    //Potvrdenie s tlačou dokladu
    private void btnDoklad_Click( object sender, EventArgs e )
    {
        // This is set before validation, so the caller can read ConfirmCheck after an OK result.
        // It is cleared again if validation fails, so a later plain save is no save and next.
        ConfirmCheck.Checked = true;
        // The handler ignores sender and e, so nulls are passed.
        btnUloz_Click(null, null);
        ConfirmCheck.Checked = DialogResult == DialogResult.OK;
    }

    //Kontrola údajov, ak vráti true uloz, inak ponechaj form
    private bool CheckUhradaParams()
    {
        //Vyčistím turoty
        errorProvider1.Clear();

        //Kontrola úspešnosti "auto testu"
        int pocetChyb = 0;

        //Kontrola textboxov
        if ( MainTabs.SelectedIndex == 0 ) {

            //KM záloha
            if ( !tpv.fce.IsDouble(ThirdValueBox.Text) ) {
                errorProvider1.SetError(ThirdValueBox, "Zlý formát peňazí.");
                pocetChyb += 1;
            }
            else if ( (double.Parse(ThirdValueBox.Text) > maxZ_) && (maxZ_ != 0) ) {
                errorProvider1.SetError(ThirdValueBox, "Prekročili ste zostatok " + maxZ_);
                pocetChyb += 1;
            }


            if ( !tpv.fce.IsDouble(SecondValueBox.Text) ) {      //Keďže nemám zaistené zapisovanie do txt box-u
                errorProvider1.SetError(SecondValueBox, "Zlý formát peňazí.");
                pocetChyb += 1;
            }
            else if ( (double.Parse(SecondValueBox.Text) > maxL_) && (maxL_ != 0) ) {
                errorProvider1.SetError(SecondValueBox, "Prekročili ste zostatok " + maxL_);
                pocetChyb += 1;
            }

            if ( !tpv.fce.IsDouble(FirstValueBox.Text) ) {
                errorProvider1.SetError(FirstValueBox, "Zlý formát peňazí.");
                pocetChyb += 1;
            }
            else if ( (double.Parse(FirstValueBox.Text) > maxP_) && (maxP_ != 0) ) {
                errorProvider1.SetError(FirstValueBox, "Prekročili ste zostatok " + maxP_);
                pocetChyb += 1;
            }

            //Napojovačka
        }
        else if ( MainTabs.SelectedIndex == 1 ) {

            //Kontrola NumericUpDown edit boxu a x,xx formátu
            if ( !tpv.fce.IsDouble(CalcQuantitySpin.Value.ToString()) ) {
                errorProvider1.SetError(CalcQuantitySpin, "Nesprávny formát Vášho čísla!");
                pocetChyb += 1;
            }

            if ( !tpv.fce.IsDouble(ResultBox.Text) ) {
                errorProvider1.SetError(ResultBox, "Zlý formát peňazí.");
                pocetChyb += 1;
            }

        }

        //Vrátenie true - pokračovat ďalej
        if ( pocetChyb == 0 ) {

            return true;

        }
        else {
            //Zlé dáta - zastavím sa
            return false;
        }
    }
    #endregion

}
