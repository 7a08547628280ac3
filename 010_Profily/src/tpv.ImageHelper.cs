using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>Pictures kept in the database: the picture of a record is the blob in one column of its table.</summary>
    public class ImageHelper
    {
        /// <summary>
        /// Shows the picture of the record whose rowid is id. A record without a picture leaves the box
        /// as it is; a picture that cannot be read is only written to the error log.
        /// </summary>
        public void LoadImage(PictureBox pic, string table, string column, int id)
        {
            try
            {
                AdoSQLite ado = new AdoSQLite();
                ado.SetQuery = "SELECT [" + column + "] FROM [" + table + "] WHERE rowid = @id";
                ado.AddParameter("@id", id);
                byte[] b = ado.ReturnByteOneValue();
                if (b != null && b.Length > 0) pic.Image = Image.FromStream(new MemoryStream(b));
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, pic.FindForm()?.Text ?? string.Empty, false);
            }
        }
    }
}
