// Stand-in for the outside ODS spreadsheet writer (OdsReaderWriter, shipped as
// LibreOfficeCalcEN.dll): WriteOdsFile writes a DataSet as a minimal OpenDocument spreadsheet (a
// zip holding mimetype, META-INF/manifest.xml and content.xml), one sheet per DataTable named by
// its TableName, one row per DataRow. Number columns are written as numbers, the rest as text.
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Globalization;
using System.Security;
using System.Text;

public class OdsReaderWriter
{
    public void WriteOdsFile(DataSet odsFile, string outputFilePath)
    {
        StringBuilder content = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><office:document-content xmlns:office=\"urn:oasis:names:tc:opendocument:xmlns:office:1.0\""
            + " xmlns:table=\"urn:oasis:names:tc:opendocument:xmlns:table:1.0\" xmlns:text=\"urn:oasis:names:tc:opendocument:xmlns:text:1.0\" office:version=\"1.2\"><office:body><office:spreadsheet>");
        foreach (DataTable table in odsFile.Tables)
        {
            content.Append("<table:table table:name=\"" + SecurityElement.Escape(table.TableName) + "\">");
            foreach (DataRow row in table.Rows)
            {
                content.Append("<table:table-row>");
                foreach (DataColumn column in table.Columns)
                {
                    object value = row[column];
                    TypeCode type = Type.GetTypeCode(column.DataType);
                    if (value == DBNull.Value) content.Append("<table:table-cell/>");
                    else if (type >= TypeCode.SByte && type <= TypeCode.Decimal)
                        content.Append("<table:table-cell office:value-type=\"float\" office:value=\"" + Convert.ToDouble(value).ToString("R", CultureInfo.InvariantCulture) + "\"/>");
                    else content.Append("<table:table-cell office:value-type=\"string\"><text:p>" + SecurityElement.Escape(Convert.ToString(value)) + "</text:p></table:table-cell>");
                }
                content.Append("</table:table-row>");
            }
            content.Append("</table:table>");
        }
        if (odsFile.Tables.Count == 0) content.Append("<table:table table:name=\"Sheet1\"/>");
        content.Append("</office:spreadsheet></office:body></office:document-content>");

        using (ZipArchive zip = new ZipArchive(File.Create(outputFilePath), ZipArchiveMode.Create))
        {
            // The mimetype entry comes first, asked for without compression, as OpenDocument wants.
            Put(zip, "mimetype", "application/vnd.oasis.opendocument.spreadsheet", CompressionLevel.NoCompression);
            Put(zip, "META-INF/manifest.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><manifest:manifest xmlns:manifest=\"urn:oasis:names:tc:opendocument:xmlns:manifest:1.0\" manifest:version=\"1.2\">"
                + "<manifest:file-entry manifest:full-path=\"/\" manifest:media-type=\"application/vnd.oasis.opendocument.spreadsheet\"/>"
                + "<manifest:file-entry manifest:full-path=\"content.xml\" manifest:media-type=\"text/xml\"/></manifest:manifest>", CompressionLevel.Optimal);
            Put(zip, "content.xml", content.ToString(), CompressionLevel.Optimal);
        }
    }

    static void Put(ZipArchive zip, string name, string text, CompressionLevel level)
    {
        byte[] data = new UTF8Encoding(false).GetBytes(text);
        using (Stream stream = zip.CreateEntry(name, level).Open()) stream.Write(data, 0, data.Length);
    }
}
