using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    /// <summary>
    /// Base of the edit dialogs that their lists open: a header, a label and a box per column of
    /// the table, Uložit and Storno. Id -1 inserts a new row; another id copies the row to the
    /// history and updates it, in one transaction, as the other edit dialogs of this part do.
    /// </summary>
    public class frmZaznamEdit : Form
    {
        protected readonly int Id;
        private readonly string tabulka, klic;
        private readonly List<KeyValuePair<string, MyTextBox>> pole = new List<KeyValuePair<string, MyTextBox>>();
        private readonly List<MyTextBox> cisla = new List<MyTextBox>(), povinne = new List<MyTextBox>();
        protected readonly ErrorProvider erp = new ErrorProvider();
        protected readonly MyButton btnUlozit = new MyButton { Text = "Uložit", RoundCorners = Corners.All, BackColor = Color.Gainsboro, Size = new Size(101, 23) };
        protected readonly MyButton btnStorno = new MyButton { Text = "Storno", RoundCorners = Corners.All, BackColor = Color.Gainsboro, Size = new Size(101, 23), DialogResult = DialogResult.Cancel };
        private int radek = 60;

        protected frmZaznamEdit(string titulek, string tabulka, string klic, int id)
        {
            Id = id;
            this.tabulka = tabulka;
            this.klic = klic;
            Text = titulek;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new MylblGradient { Dock = DockStyle.Top, Height = 46, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold), Text = titulek + (id == -1 ? " - nový záznam" : " - editace záznamu") });
            btnUlozit.Location = new Point(360, 60);
            btnStorno.Location = new Point(360, 89);
            btnUlozit.Click += (s, e) => Ulozit();
            Controls.Add(btnUlozit);
            Controls.Add(btnStorno);
            AcceptButton = btnUlozit;
            CancelButton = btnStorno;
            erp.ContainerControl = this;
            ClientSize = new Size(470, 130);
        }

        /// <summary>Adds the box of a column. A number is required to be one; a required box must not stay empty.</summary>
        protected MyTextBox Pridej(string sloupec, string popisek, bool cislo, bool povinny, object hodnota)
        {
            MyTextBox txt = new MyTextBox { BorderStyle = BorderStyle.FixedSingle, UseAsNumericTextBox = cislo, Text = Convert.ToString(hodnota) };
            Radek(popisek, txt);
            pole.Add(new KeyValuePair<string, MyTextBox>(sloupec, txt));
            if (cislo) cisla.Add(txt);
            if (povinny) povinne.Add(txt);
            return txt;
        }

        /// <summary>Places a control with its label on the next row.</summary>
        protected void Radek(string popisek, Control c)
        {
            c.Location = new Point(180, radek);
            c.Size = new Size(160, 20);
            c.TabIndex = Controls.Count;
            Controls.Add(new Label { Location = new Point(12, radek + 3), AutoSize = true, Text = popisek });
            Controls.Add(c);
            radek += 26;
            ClientSize = new Size(470, Math.Max(130, radek + 10));
        }

        /// <summary>Further checks of the subclass; false keeps the dialog open.</summary>
        protected virtual bool Kontrola() { return true; }

        /// <summary>The columns written, with their values: the boxes, and those that the subclass adds.</summary>
        protected virtual List<KeyValuePair<string, object>> Hodnoty(AdoSQLite ado)
        {
            return pole.Select(p => new KeyValuePair<string, object>(p.Key, !cisla.Contains(p.Value) ? p.Value.Text : fce.IsDouble(p.Value.Text) ? (object)fce.IsDouble2(p.Value.Text) : DBNull.Value)).ToList();
        }

        /// <summary>Runs in the saving transaction after the row is written (a new row's id in ado's last_insert_rowid()).</summary>
        protected virtual void PoUlozeni(AdoSQLite ado) { }

        private void Ulozit()
        {
            erp.Clear();
            bool chyba = false;
            foreach (MyTextBox t in povinne.Where(t => t.Text.Trim().Length == 0))
            {
                erp.SetError(t, "Toto pole nemůže být prázdné");
                chyba = true;
            }
            foreach (MyTextBox t in cisla.Where(t => t.Text.Trim().Length > 0 && !fce.IsDouble(t.Text)))
            {
                erp.SetError(t, "Zadejte číslo");
                chyba = true;
            }
            if (chyba || !Kontrola())
                return;

            AdoSQLite ado = new AdoSQLite();
            try
            {
                List<KeyValuePair<string, object>> h = Hodnoty(ado);
                if (Id != -1)
                {
                    ado.SetQuery = fce.GetQueryForSaveHistory(tabulka);
                    ado.ExcecuteCommandTransaction();
                }
                ado.SetQuery = Id == -1
                    ? "INSERT INTO " + tabulka + " (" + string.Join(", ", h.Select(p => p.Key)) + ") VALUES (" + string.Join(", ", h.Select((p, i) => "@p" + i)) + ")"
                    : "UPDATE " + tabulka + " SET " + string.Join(", ", h.Select((p, i) => p.Key + " = @p" + i)) + " WHERE " + klic + " = @id";
                for (int i = 0; i < h.Count; i++)
                    ado.AddParameter("@p" + i, h[i].Value);
                ado.AddParameter("@id", Id);
                ado.ExcecuteCommandTransaction();
                PoUlozeni(ado);
                ado.ConfirmTransaction();

                new log(Text, -1, Id == -1 ? 6 : 5, Id).UlozitLog();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ado.RejectTransaction();
                new ErrToLog(ex, Text, true, "Chyba při ukládání záznamu");
            }
        }
    }
}
