using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// The picture of a table's row, kept in its column Obrazek; the row is given by its id column
    /// and id. ChooseAndSaveImage scales a chosen picture to maxWidth x maxHeight when they are set.
    /// </summary>
    public class ImageHelper
    {
        public int maxHeight, maxWidth;

        public byte[] ImageToByte(Image img, ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                img.Save(ms, format);
                return ms.ToArray();
            }
        }

        public void LoadImage(PictureBox pic, string table, string idColumn, int id)
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT Obrazek FROM " + table + " WHERE " + idColumn + " = @id";
            ado.AddParameter("@id", id);
            byte[] b = ado.ReturnByteOneValue();
            pic.Image = b == null ? null : Image.FromStream(new MemoryStream(b));
        }

        public void ChooseAndSaveImage(string table, string idColumn, int id)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Obrázky (*.jpg, *.bmp, *.png, *.gif)|*.jpg;*.bmp;*.png;*.gif" })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                Image img = new Bitmap(dlg.FileName);
                if (maxWidth > 0 && maxHeight > 0)
                    img = fce.ScaleImage(img, maxWidth, maxHeight, true);
                AdoSQLite ado = new AdoSQLite();
                ado.SetQuery = "UPDATE " + table + " SET Obrazek = @Obrazek WHERE " + idColumn + " = @id";
                ado.AddParameter("@Obrazek", ImageToByte(img, ImageFormat.Png));
                ado.AddParameter("@id", id);
                ado.ExecuteCommand();
            }
        }
    }
}
