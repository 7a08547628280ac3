// Part of the stand-in for the outside NetOffice Excel automation library: writes a workbook as a
// minimal .xlsx file (cell values, bold fonts, column widths, page setup, sheet visibility,
// pictures) and reads the cell values and column widths back from an .xlsx file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml.Linq;
using NetOffice.ExcelApi.Enums;

namespace NetOffice.ExcelApi
{
    internal static class Xlsx
    {
        const string Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        const string Relations = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        const string Package = "http://schemas.openxmlformats.org/package/2006/relationships";
        const string Header = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>";

        internal static string ColumnName(int column)
        {
            string name = string.Empty;
            for (; column > 0; column = (column - 1) / 26) name = (char)('A' + (column - 1) % 26) + name;
            return name;
        }

        internal static (int Row, int Column) ParseReference(string reference)
        {
            int column = 0, i = 0;
            for (; i < reference.Length && char.IsLetter(reference[i]); i++) column = column * 26 + char.ToUpperInvariant(reference[i]) - 'A' + 1;
            return (int.Parse(reference.Substring(i), CultureInfo.InvariantCulture), column);
        }

        static string Rel(string id, string type, string target) =>
            "<Relationship Id=\"" + id + "\" Type=\"" + Relations + "/" + type + "\" Target=\"" + target + "\"/>";

        static string Rels(string content) => "<Relationships xmlns=\"" + Package + "\">" + content + "</Relationships>";

        internal static void Write(Workbook book, string path)
        {
            using (ZipArchive zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            {
                void Put(string name, string xml) => Bytes(name, Encoding.UTF8.GetBytes(Header + xml));
                void Bytes(string name, byte[] data)
                {
                    using (Stream stream = zip.CreateEntry(name).Open()) stream.Write(data, 0, data.Length);
                }
                StringBuilder types = new StringBuilder(), sheets = new StringBuilder(), rels = new StringBuilder();
                int pictureCount = 0;
                for (int i = 1; i <= book.Worksheets.Count; i++)
                {
                    Worksheet sheet = book.Worksheets[i];
                    types.Append("<Override PartName=\"/xl/worksheets/sheet" + i + ".xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>");
                    sheets.Append("<sheet name=\"" + SecurityElement.Escape(sheet.Name) + "\" sheetId=\"" + i + "\""
                        + (sheet.Visible == XlSheetVisibility.xlSheetVeryHidden ? " state=\"veryHidden\"" : string.Empty) + " r:id=\"rId" + i + "\"/>");
                    rels.Append(Rel("rId" + i, "worksheet", "worksheets/sheet" + i + ".xml"));
                    Put("xl/worksheets/sheet" + i + ".xml", SheetXml(sheet));
                    if (sheet.Pictures.Count == 0) continue;
                    StringBuilder anchors = new StringBuilder(), pictureRels = new StringBuilder();
                    foreach (Picture picture in sheet.Pictures)
                    {
                        string media = "image" + ++pictureCount + (picture.Data.Length > 1 && picture.Data[0] == 0xFF && picture.Data[1] == 0xD8 ? ".jpeg" : ".png");
                        Bytes("xl/media/" + media, picture.Data);
                        pictureRels.Append(Rel("rId" + pictureCount, "image", "../media/" + media));
                        anchors.Append("<xdr:absoluteAnchor><xdr:pos x=\"" + Emu(picture.Left) + "\" y=\"" + Emu(picture.Top) + "\"/><xdr:ext cx=\"" + Emu(picture.Width) + "\" cy=\"" + Emu(picture.Height)
                            + "\"/><xdr:pic><xdr:nvPicPr><xdr:cNvPr id=\"" + (pictureCount + 1) + "\" name=\"Picture " + pictureCount + "\"/><xdr:cNvPicPr/></xdr:nvPicPr><xdr:blipFill><a:blip r:embed=\"rId" + pictureCount
                            + "\"/><a:stretch><a:fillRect/></a:stretch></xdr:blipFill><xdr:spPr><a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom></xdr:spPr></xdr:pic><xdr:clientData/></xdr:absoluteAnchor>");
                    }
                    types.Append("<Override PartName=\"/xl/drawings/drawing" + i + ".xml\" ContentType=\"application/vnd.openxmlformats-officedocument.drawing+xml\"/>");
                    Put("xl/drawings/drawing" + i + ".xml", "<xdr:wsDr xmlns:xdr=\"http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing\" xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" xmlns:r=\""
                        + Relations + "\">" + anchors + "</xdr:wsDr>");
                    Put("xl/drawings/_rels/drawing" + i + ".xml.rels", Rels(pictureRels.ToString()));
                    Put("xl/worksheets/_rels/sheet" + i + ".xml.rels", Rels(Rel("rId1", "drawing", "../drawings/drawing" + i + ".xml")));
                }
                Put("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
                    + "<Default Extension=\"xml\" ContentType=\"application/xml\"/><Default Extension=\"png\" ContentType=\"image/png\"/><Default Extension=\"jpeg\" ContentType=\"image/jpeg\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/styles.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.styles+xml\"/>" + types + "</Types>");
                Put("_rels/.rels", Rels(Rel("rId1", "officeDocument", "xl/workbook.xml")));
                Put("xl/workbook.xml", "<workbook xmlns=\"" + Main + "\" xmlns:r=\"" + Relations + "\"><sheets>" + sheets + "</sheets></workbook>");
                Put("xl/_rels/workbook.xml.rels", Rels(rels + Rel("rIdStyles", "styles", "styles.xml")));
                Put("xl/styles.xml", "<styleSheet xmlns=\"" + Main + "\"><fonts count=\"2\"><font><sz val=\"11\"/><name val=\"Calibri\"/></font><font><b/><sz val=\"11\"/><name val=\"Calibri\"/></font></fonts>"
                    + "<fills count=\"2\"><fill><patternFill patternType=\"none\"/></fill><fill><patternFill patternType=\"gray125\"/></fill></fills><borders count=\"1\"><border><left/><right/><top/><bottom/><diagonal/></border></borders>"
                    + "<cellStyleXfs count=\"1\"><xf numFmtId=\"0\" fontId=\"0\" fillId=\"0\" borderId=\"0\"/></cellStyleXfs><cellXfs count=\"2\"><xf numFmtId=\"0\" fontId=\"0\" fillId=\"0\" borderId=\"0\" xfId=\"0\"/>"
                    + "<xf numFmtId=\"0\" fontId=\"1\" fillId=\"0\" borderId=\"0\" xfId=\"0\" applyFont=\"1\"/></cellXfs></styleSheet>");
            }
        }

        static long Emu(float points) => (long)(points * 12700);

        static string SheetXml(Worksheet sheet)
        {
            PageSetup setup = sheet.PageSetup;
            bool fit = setup.Zoom is bool zoom && !zoom;
            StringBuilder xml = new StringBuilder("<worksheet xmlns=\"" + Main + "\" xmlns:r=\"" + Relations + "\">");
            if (fit) xml.Append("<sheetPr><pageSetUpPr fitToPage=\"1\"/></sheetPr>");
            if (sheet.Widths.Count > 0)
            {
                xml.Append("<cols>");
                foreach (var width in sheet.Widths.OrderBy(p => p.Key))
                    xml.Append("<col min=\"" + width.Key + "\" max=\"" + width.Key + "\" width=\"" + width.Value.ToString(CultureInfo.InvariantCulture) + "\" customWidth=\"1\"/>");
                xml.Append("</cols>");
            }
            xml.Append("<sheetData>");
            foreach (var row in sheet.CellMap.Where(p => p.Value.Value != null || p.Value.Font.ContainsKey("Bold")).GroupBy(p => p.Key.Row).OrderBy(g => g.Key))
            {
                xml.Append("<row r=\"" + row.Key + "\">");
                foreach (var pair in row.OrderBy(p => p.Key.Column))
                {
                    object value = pair.Value.Value;
                    string cell = "<c r=\"" + ColumnName(pair.Key.Column) + row.Key + "\"" + (pair.Value.Font.TryGetValue("Bold", out object bold) && (bool)bold ? " s=\"1\"" : string.Empty);
                    if (value == null) xml.Append(cell + "/>");
                    else if (value is bool flag) xml.Append(cell + " t=\"b\"><v>" + (flag ? 1 : 0) + "</v></c>");
                    else if (value is IConvertible number && number.GetTypeCode() >= TypeCode.SByte && number.GetTypeCode() <= TypeCode.Decimal)
                        xml.Append(cell + "><v>" + Convert.ToDouble(value).ToString("R", CultureInfo.InvariantCulture) + "</v></c>");
                    else xml.Append(cell + " t=\"inlineStr\"><is><t xml:space=\"preserve\">" + SecurityElement.Escape(value.ToString()) + "</t></is></c>");
                }
                xml.Append("</row>");
            }
            xml.Append("</sheetData><pageSetup orientation=\"" + (setup.Orientation == XlPageOrientation.xlLandscape ? "landscape" : "portrait") + "\""
                + (fit ? " fitToWidth=\"" + setup.FitToPagesWide + "\" fitToHeight=\"" + setup.FitToPagesTall + "\"" : string.Empty) + "/>");
            if (setup.RightHeader != null || setup.CenterFooter != null)
                xml.Append("<headerFooter><oddHeader>" + SecurityElement.Escape("&R" + setup.RightHeader) + "</oddHeader><oddFooter>" + SecurityElement.Escape("&C" + setup.CenterFooter) + "</oddFooter></headerFooter>");
            if (sheet.Pictures.Count > 0) xml.Append("<drawing r:id=\"rId1\"/>");
            return xml.Append("</worksheet>").ToString();
        }

        /// <summary>Reads the sheets, their visibility, cell values and column widths into the book.</summary>
        internal static Workbook Read(Workbook book, string path)
        {
            XNamespace main = Main, relations = Relations, package = Package;
            using (ZipArchive zip = new ZipArchive(File.OpenRead(path), ZipArchiveMode.Read))
            {
                XElement Load(string name)
                {
                    ZipArchiveEntry entry = zip.GetEntry(name);
                    if (entry == null) return null;
                    using (Stream stream = entry.Open()) return XDocument.Load(stream).Root;
                }
                List<string> shared = Load("xl/sharedStrings.xml")?.Elements(main + "si")
                    .Select(si => string.Concat(si.Descendants(main + "t").Select(t => t.Value))).ToList();
                Dictionary<string, string> targets = Load("xl/_rels/workbook.xml.rels").Elements(package + "Relationship")
                    .ToDictionary(r => (string)r.Attribute("Id"), r => (string)r.Attribute("Target"));
                foreach (XElement entry in Load("xl/workbook.xml").Element(main + "sheets").Elements(main + "sheet"))
                {
                    Worksheet sheet = new Worksheet(book, (string)entry.Attribute("name"));
                    if ((string)entry.Attribute("state") == "veryHidden") sheet.Visible = XlSheetVisibility.xlSheetVeryHidden;
                    string target = targets[(string)entry.Attribute(relations + "id")];
                    XElement data = Load(target.StartsWith("/") ? target.Substring(1) : "xl/" + target);
                    foreach (XElement col in data.Descendants(main + "col"))
                        for (int c = (int)col.Attribute("min"); c <= (int)col.Attribute("max"); c++) sheet.Widths[c] = (double)col.Attribute("width");
                    foreach (XElement c in data.Descendants(main + "c"))
                    {
                        string type = (string)c.Attribute("t"), v = (string)c.Element(main + "v");
                        object value = type == "s" ? shared[int.Parse(v, CultureInfo.InvariantCulture)]
                            : type == "inlineStr" ? string.Concat(c.Descendants(main + "t").Select(t => t.Value))
                            : type == "b" ? (object)(v == "1")
                            : type == "str" || type == "e" || v == null ? v
                            : (object)double.Parse(v, CultureInfo.InvariantCulture);
                        (int row, int column) = ParseReference((string)c.Attribute("r"));
                        if (value != null) sheet.Get(row, column).Value = value;
                    }
                    book.Worksheets.List.Add(sheet);
                }
            }
            book.ActiveSheet = book.Worksheets.List.FirstOrDefault();
            return book;
        }
    }
}
