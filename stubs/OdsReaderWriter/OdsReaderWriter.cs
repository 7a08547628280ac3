// Stand-in for the outside ODS spreadsheet writer (OdsReaderWriter, shipped as
// LibreOfficeCalcEN.dll): WriteOdsFile writes a DataSet as a minimal OpenDocument spreadsheet (a
// zip holding mimetype, META-INF/manifest.xml and content.xml), one sheet per DataTable named by
// its TableName, one row per DataRow. Number values are written as numbers, the rest as text. The zip
// is written through DotNetZip, which stores an entry uncompressed when told.
using System;
using System.Data;
using System.Globalization;
using Ionic.Zip;
using Ionic.Zlib;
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
                    TypeCode type = Type.GetTypeCode(value.GetType());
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

        using (ZipFile zip = new ZipFile { EmitTimesInWindowsFormatWhenSaving = false, EmitTimesInUnixFormatWhenSaving = false })
        {
            // The mimetype entry comes first and is stored without compression, as OpenDocument wants.
            Put(zip, "mimetype", "application/vnd.oasis.opendocument.spreadsheet", CompressionLevel.None);
            Put(zip, "META-INF/manifest.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><manifest:manifest xmlns:manifest=\"urn:oasis:names:tc:opendocument:xmlns:manifest:1.0\" manifest:version=\"1.2\">"
                + "<manifest:file-entry manifest:full-path=\"/\" manifest:media-type=\"application/vnd.oasis.opendocument.spreadsheet\"/>"
                + "<manifest:file-entry manifest:full-path=\"content.xml\" manifest:media-type=\"text/xml\"/></manifest:manifest>", CompressionLevel.Default);
            Put(zip, "content.xml", content.ToString(), CompressionLevel.Default);
            zip.Save(outputFilePath);
        }
    }

    static void Put(ZipFile zip, string name, string text, CompressionLevel level)
    {
        zip.AddEntry(name, new UTF8Encoding(false).GetBytes(text)).CompressionLevel = level;
    }
}
