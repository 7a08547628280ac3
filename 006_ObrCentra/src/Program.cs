/*
 * Runs the licence checks for this module and then opens its main window. A Student licence only
 * gets a message form. With an Ultimate licence and the Ultimate flag set, the count of running
 * instances is checked against the licence limit, an optional login follows, and the activity
 * timer starts. Other licences may not run from the network. Errors are logged, and the instance
 * is released in the finally block.
 */
using System;
using System.Data;
using System.Windows.Forms;
using alderel;
using tpv;

namespace ObrCentra
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod pro aplikaci.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The licence type is read once as a string and compared with the enum names through
            // ToString.
            string TypLicenceProgramu = AppSettings.App_TypeOfLicence;
            // This is created outside the try block so that the finally block can still reach it
            // after an early return or an exception.
            CountRunInstances cri = new CountRunInstances();
            try
            {
                if (TypLicenceProgramu == clsVersion.Verze.Student.ToString())
                {
                    frmHlaska formH = new frmHlaska("Samostatně lze spouštět programy jen ve verzi Pro nebo Ultimate!");
                    Application.Run(formH);
                    return;
                }
                // These calls must come before the first window: the login form below is one.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                if (TypLicenceProgramu == clsVersion.Verze.Ultimate.ToString())
                {
                    if (AppSettings.App_IsUltimate)
                    {
                        //spustíme časovač pro výpočet aktivity uživatele
                        DataTable tabulka = cri.TabulkaSpustenychInstanci();
                        // The +1 counts the instance now starting. With 3 licences, 3 running rows
                        // give 4 > 3 and the start is refused, while 2 rows give 3 and it is
                        // allowed. A null table skips the check.
                        if (tabulka != null && tabulka.Rows.Count + 1 > AppSettings.App_PocetLicenci)
                        {
                            //Nemůžeme spustit další instanci, limitují nás licence
                            DialogResult dr = MessageBox.Show("Počet spuštěných instancí programu převyšuje počet zakoupených licencí!" + "\r\nZavřete běžící program na jiném počítači v síti." + "\r\n\r\nChcete zobrazit seznam uživatelů, kteří mají spuštěný program?", "TPV výpočty 4", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (dr == DialogResult.Yes)
                            {
                                string st = "";
                                for (int i = 0; i < tabulka.Rows.Count; i++)
                                {
                                    // The first column of each row is added on its own line.
                                    st += tabulka.Rows[i][0].ToString() + "\r\n";
                                }
                                MessageBox.Show("Seznam uživatelů, kteří mají spuštěný program:" + "\r\n" + st, "TPV výpočty 4", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            // This exit comes before the timer starts, but the finally block still
                            // calls UkonceniInstance.
                            return;
                        }
                        if (AppSettings.App_LoginPriOtevreni)
                        {
                            //zobrazíme formulář přihlášení
                            frmLogin frm = new frmLogin();
                            frm.StartPosition = FormStartPosition.CenterScreen;
                            frm.ShowDialog();
                            // An empty LogonName after the dialog closes means nobody logged in,
                            // so the program exits.
                            if (App.LogonName == string.Empty)
                                return;
                        }
                        cri.SpustCasovac();
                    }
                }
                else
                {
                    if (fce.RunOnNetwork())
                    {
                        MessageBox.Show("Program TPV výpočty 4 můžete spouštět síťově jen ve verzi Ultimate!", "TPV výpočty 4", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                frmTrObro4 mf = new frmTrObro4();
                // The same enum value supplies both the name stored in Tag, which also becomes the
                // title, and the numeric id_Typ.
                mf.Tag = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.ObrCentra);
                mf.Text = mf.Tag.ToString();
                mf.id_Typ = (int)tpv.Moduly.Id_Typ.ObrCentra;
                Application.Run(mf);
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, false, "Program", "Obr. centra - main");
            }
            finally
            {
                // This runs on every exit path, including the early returns above.
                if (AppSettings.App_IsUltimate)
                    cri.UkonceniInstance();
            }
        }
    }
}
