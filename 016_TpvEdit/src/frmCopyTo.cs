using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    /// <summary>
    /// Copies a drill (a row of VRTAKY, listed by frmVrtaky) to another drill type under a name;
    /// modul and nazev then tell the caller where it went.
    /// </summary>
    public class frmCopyTo : frmZaznamEdit
    {
        public string modul, nazev;
        private readonly int id;
        private readonly MyComboBox cboModul = new MyComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly MyTextBox txtNazev;

        public frmCopyTo(int id, int id_Typ, string modul, string nazev) : base("Kopírovat do - " + modul, "VRTAKY", "Id", -1)
        {
            this.id = id;
            this.modul = modul;
            this.nazev = nazev;
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT id, nazev FROM sys_enum_typ_vrtaku WHERE id <> @id_Typ ORDER BY nazev";
            ado.AddParameter("@id_Typ", id_Typ);
            cboModul.DataSource = ado.ReturnDataTable();
            cboModul.DisplayMember = "nazev";
            cboModul.ValueMember = "id";
            Radek("Modul", cboModul);
            txtNazev = Pridej("Nazev", "Název", false, true, nazev);
        }

        protected override bool Kontrola()
        {
            if (cboModul.SelectedValue == null)
            {
                erp.SetError(cboModul, "Vyberte modul");
                return false;
            }
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT COUNT(*) FROM VRTAKY WHERE TRIM(Nazev) = @Nazev AND Typ = @Typ AND Storno = 0";
            ado.AddParameter("@Nazev", txtNazev.Text.Trim());
            ado.AddParameter("@Typ", cboModul.SelectedValue);
            if (ado.ReturnIntOneValue() == 0)
                return true;
            erp.SetError(txtNazev, "Záznam s tímto popisem již v databazi existuje");
            return false;
        }

        protected override List<KeyValuePair<string, object>> Hodnoty(AdoSQLite ado)
        {
            List<KeyValuePair<string, object>> h = base.Hodnoty(ado);
            ado.SetQuery = "SELECT RR, Posuv, MinPrumer, MaxPrumer, MaxDelka, VzorecPosuvu FROM VRTAKY WHERE Id = @Id";
            ado.AddParameter("@Id", id);
            DataTable dt = ado.ReturnDataTable();
            foreach (DataColumn c in dt.Columns)
                h.Add(new KeyValuePair<string, object>(c.ColumnName, dt.Rows[0][c]));
            h.Add(new KeyValuePair<string, object>("Typ", cboModul.SelectedValue));
            h.Add(new KeyValuePair<string, object>("DatumA", DateTime.Now));
            h.Add(new KeyValuePair<string, object>("PcA", Environment.MachineName));
            h.Add(new KeyValuePair<string, object>("UserPc", Environment.UserName));
            h.Add(new KeyValuePair<string, object>("UserDom", App.LogonName));
            return h;
        }

        protected override void PoUlozeni(AdoSQLite ado)
        {
            modul = cboModul.Text;
            nazev = txtNazev.Text;
        }
    }
}
