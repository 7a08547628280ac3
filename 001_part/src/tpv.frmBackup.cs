using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Backup of the two database files into a folder of their own (Zalohy/yyyy-MM-dd_HHmmss in the
    /// data folder); only the newest AppSettings.iMaxPocZaloh backups are kept.
    /// </summary>
    public class frmBackup : Form
    {
        public Label lblStav = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        public Button btnZalohovat = new Button { Text = "Zálohovat", Dock = DockStyle.Bottom };

        private const string Format = "yyyy-MM-dd_HHmmss";

        public static string SlozkaZaloh { get { return Path.Combine(fce.DataFolder(), "Zalohy"); } }

        public frmBackup()
        {
            Text = "Záloha databáze";
            ClientSize = new Size(360, 120);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(lblStav);
            Controls.Add(btnZalohovat);
            btnZalohovat.Click += (s, e) => Zalohuj();
            Load += (s, e) => lblStav.Text = "Poslední záloha: " + (PosledniZaloha()?.ToString() ?? "žádná");
        }

        /// <summary>The time of the newest backup, or null when there is none.</summary>
        public static DateTime? PosledniZaloha()
        {
            string posledni = Directory.Exists(SlozkaZaloh) ? Directory.GetDirectories(SlozkaZaloh).Max() : null;
            return posledni == null ? (DateTime?)null : DateTime.ParseExact(Path.GetFileName(posledni), Format, CultureInfo.InvariantCulture);
        }

        public void Zalohuj()
        {
            string slozka = Path.Combine(SlozkaZaloh, DateTime.Now.ToString(Format, CultureInfo.InvariantCulture));
            Directory.CreateDirectory(slozka);
            foreach (string db in new[] { fce.dbName(), fce.dbSaveName() })
                if (File.Exists(fce.dbPath(db))) File.Copy(fce.dbPath(db), Path.Combine(slozka, db), true);
            foreach (string stara in Directory.GetDirectories(SlozkaZaloh).OrderByDescending(d => d).Skip(Math.Max(1, AppSettings.iMaxPocZaloh)))
                Directory.Delete(stara, true);
            lblStav.Text = "Databáze zálohována do " + slozka;
        }
    }

    /// <summary>
    /// The backup made when the program closes: every AppSettings.iCetnostZalohyDb days (1, 7 or
    /// 30; -1, the default, is weekly; 0 never).
    /// </summary>
    public class frmAutoBackupDb : frmBackup
    {
        public frmAutoBackupDb()
        {
            Shown += (s, e) =>
            {
                int dny = AppSettings.iCetnostZalohyDb == -1 ? 7 : AppSettings.iCetnostZalohyDb;
                DateTime? posledni = PosledniZaloha();
                if (dny > 0 && (posledni == null || posledni.Value.AddDays(dny) <= DateTime.Now))
                    Zalohuj();
                Close();
            };
        }
    }
}
