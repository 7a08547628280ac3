using System.Windows.Forms;
namespace alderel;

public sealed partial class MainForm : Form {
    public void SetCaption(string a) {
        this.Caption = a;
    }
    public void ScaleControlFonts() {
        foreach (Control d in this.Controls) {
            this.ScaleBoldFonts(d);
        }
    }
    public void ScaleBoldFonts(Control a) {
        if (a.Font.Bold && (a.Parent == null || !ReferenceEquals(a.Font, a.Parent.Font))) {
            a.Font = new System.Drawing.Font(a.Font.FontFamily, a.Font.Size * 96f / this.Graphics01.DpiX, a.Font.Style);
        }
        foreach (Control d in a.Controls) {
            this.ScaleBoldFonts(d);
        }
    }
    private void ReloadEntries(bool a) {
        var wasEnabled = this.isEnabled;
        this.isEnabled = false;
        tpv.AdoSQLite sql = new tpv.AdoSQLite();
        sql.SetQuery = StringTable.GetText(538131361);
        sql.AddParameter(StringTable.GetText(538180690), this.ContextId);
        System.Data.DataSet dataSet = sql.ReturnDataSet();
        this.ComboBox59.DataSource = dataSet.Tables[0];
        this.ComboBox59.ValueMember = StringTable.GetText(538178239);
        this.ComboBox59.DisplayMember = StringTable.GetText(538130690);
        if (a) {
            if (dataSet.Tables[1].Rows.Count > 0) {
                this.ComboBox59.SelectedValue = dataSet.Tables[1].Rows[0][0].ToString();
            } else {
                this.ComboBox59.SelectedValue = StringTable.GetText(538130719);
            }
        }
        this.isEnabled = wasEnabled;
    }
}
