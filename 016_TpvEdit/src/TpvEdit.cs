// The data editors below are named in 001's main window only by the ribbon buttons that open them
// as dialogs; no file of the first commit holds any part of them (nor an edit dialog of theirs)
// or shows what they edit. They are not in this program: each has only the constructor that its
// caller uses (the int is the machine group or kind of calculation the editor is opened for).
using System.Windows.Forms;

namespace TpvEdit
{
    public class frmKalkVykonyEdit : Form { }
    public class frmHustota : Form { }
    public class frmPaleniTBC : Form { }
    public class frmNormativyPropal : Form { }
    public class frmNormativyBrouseni : Form { }
    public class frmNormativyPaleni : Form { }
    public class frmNormativyRezani : Form { }
    public class frmNormativyProrez : Form { }
    public class frmNormativyTryskani : Form { }
    public class frmTrubkyKoefRezani : Form { }
    public class frmStehovani2Ost : Form { }
    public class frmSvarovaniTB : Form { }
    public class frmNormativySvarovani : Form { }
    public class frmKoefSvar : Form { }
    public class frmSvarDraty : Form { }
    public class frmSvarPolohy : Form { }
    public class frmBrouseniSv : Form { }
    public class frmLisy_Zdvih : Form { }
    public class frmLisy_Rychlost : Form { }
    public class frmOhybacky_CasVaha : Form { }
    public class frmOhybKoef : Form { }
    public class frmPanelOhyb_CasDelka : Form { }
    public class frmPanelOhyb_CasVaha : Form { }
    public class frmOT_Koeficienty : Form { }
    public class frmOT_Rovnani : Form { }
    public class frmVysekavac_Ustaveni : Form { }
    public class frmKlempDilyTlMat : Form { }
    public class frmKlempDilyDelka : Form { }
    public class frmObrob_Brouseni : Form { }

    public class frmNormativyStehovani : Form
    {
        public frmNormativyStehovani() { }
        public frmNormativyStehovani(int id_Typ) { }
    }

    public class frmOhybacky_Koef : Form { public frmOhybacky_Koef(int typVypoctu) { } }
    public class frmPanelOhyb_Koef : Form { public frmPanelOhyb_Koef(int typVypoctu) { } }
    public class frmVysekavac_Nastroje : Form { public frmVysekavac_Nastroje(int typVypoctu) { } }
    public class frmKlempDilyKoeficienty : Form { public frmKlempDilyKoeficienty(int typVypoctu) { } }
    public class frmVysekavacky : Form { public frmVysekavacky(int id_Typ) { } }
    public class frmTrObroUpinani4 : Form { public frmTrObroUpinani4(int id_Typ) { } }
    public class frmVrtaniOdjehleni : Form { public frmVrtaniOdjehleni(int id_Typ) { } }
    public class frmZavitniky : Form { public frmZavitniky(int id_Typ) { } }
    public class frmSoustruzeniEdit : Form { public frmSoustruzeniEdit(int id_Typ) { } }
    public class frmSoustrTa11 : Form { public frmSoustrTa11(int id_Typ) { } }
    public class frmBrusky : Form { public frmBrusky(int id_Typ) { } }
}

namespace TpvEdit.Stehovani
{
    public class frmStehovaniTB : Form { }
    public class frmNormativyStehovani2 : Form { }
}
