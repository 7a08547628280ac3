using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    /// <summary>
    /// A detail of a profile (table profily_detail, listed by frmProfily). cboProfil chooses the
    /// profile family (table profily); a name typed there that no family has yet makes a new one.
    /// </summary>
    public class frmProfilyEdit : frmZaznamEdit
    {
        public MyComboBox cboProfil = new MyComboBox();

        public frmProfilyEdit(int proId) : this(-1, proId, null, null, null, null, null, null, null, null, null, null, null) { }

        public frmProfilyEdit(int prodId, int proId, string nazva, string poz, string inPoz, string outPoz, string inOutPoz, string style, string sirka,
            string kategoria, string drzky, string zatiaz, string material) : base("Profily", "profily_detail", "PROD_ID", prodId)
        {
            Radek("Profil", cboProfil);
            Pridej("PROD_NAZVA", "Názov", false, true, nazva);
            Pridej("PROD_POZ", "Pozícia", false, false, poz);
            Pridej("PROD_IN_POZ", "Vnútorná pozícia", false, false, inPoz);
            Pridej("PROD_OUT_POZ", "Vonkajšia pozícia", false, false, outPoz);
            Pridej("PROD_IN_OUT_POZ", "Vnútorná a vonkajšia pozícia", false, false, inOutPoz);
            Pridej("PROD_STYLE", "Štýl", false, false, style);
            Pridej("PROD_SIRKA", "Šírka", false, false, sirka);
            Pridej("PROD_KATEGORIA", "Kategória", false, false, kategoria);
            Pridej("PROD_DRZKY", "Držky", false, false, drzky);
            Pridej("PROD_ZATIAZ", "Zaťaženie", false, false, zatiaz);
            Pridej("PROD_MATERIAL", "Materiál", false, false, material);

            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT PRO_ID, PRO_NAZOV FROM profily ORDER BY PRO_NAZOV";
            cboProfil.DataSource = ado.ReturnDataTable();
            cboProfil.DisplayMember = "PRO_NAZOV";
            cboProfil.ValueMember = "PRO_ID";
            cboProfil.SelectedValue = proId;
        }

        protected override bool Kontrola()
        {
            if (cboProfil.Text.Trim().Length > 0)
                return true;
            erp.SetError(cboProfil, "Zadajte profil");
            return false;
        }

        protected override List<KeyValuePair<string, object>> Hodnoty(AdoSQLite ado)
        {
            List<KeyValuePair<string, object>> h = base.Hodnoty(ado);
            object proId = cboProfil.SelectedValue;
            if (proId == null || cboProfil.Text != cboProfil.GetItemText(cboProfil.SelectedItem))
            {
                ado.SetQuery = "INSERT INTO profily (PRO_NAZOV, PRO_CHANGENUM, PRO_MODIFDATE, PRO_COMPNAME, PRO_WINUSER, PRO_LOGON) VALUES (@PRO_NAZOV, 0, @PRO_MODIFDATE, @PRO_COMPNAME, @PRO_WINUSER, @PRO_LOGON)";
                ado.AddParameter("@PRO_NAZOV", cboProfil.Text.Trim());
                ado.AddParameter("@PRO_MODIFDATE", DateTime.Now);
                ado.AddParameter("@PRO_COMPNAME", Environment.MachineName);
                ado.AddParameter("@PRO_WINUSER", Environment.UserName);
                ado.AddParameter("@PRO_LOGON", App.LogonName);
                ado.ExcecuteCommandTransaction();
                ado.SetQuery = "SELECT last_insert_rowid()";
                proId = ado.ReturnDataTableTransaction().Rows[0][0];
            }
            h.Add(new KeyValuePair<string, object>("PRO_ID", proId));
            return h;
        }
    }
}
