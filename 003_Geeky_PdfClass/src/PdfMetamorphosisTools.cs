/*
 * Converts Word (.doc and .docx) and plain-text files to PDF by handing PdfFlowWriter.Convert a
 * layout callback that fills a PdfFlowWriter. LayoutWord chooses the reader by sniffing the file's
 * first bytes. The .docx path walks the body with the Open XML SDK, resolving font size and bold
 * through run, style and document defaults. The .doc path pulls raw text out of the OLE
 * "WordDocument" and table streams through the piece table, and ReadStream is shared with the
 * PowerPoint reader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using NPOI.POIFS.FileSystem;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;

namespace Geeky_PdfClass
{
    /// <summary>
    /// Word（.doc/.docx）、文本文件转 PDF
    /// </summary>
    public static class PdfMetamorphosisTools
    {
        /// <summary>
        /// Word 97-2003 转 PDF（只有文字）；pages 为 1 起的页码
        /// </summary>
        public static DocErr ConvertDOCPDFfile(string doc, string outPdf, int[] pages)
        {
            // Both Word entry points share LayoutWord, so the file's content, not its extension,
            // decides which parser runs.
            return PdfFlowWriter.Convert(doc, outPdf, pages, LayoutWord);
        }

        /// <summary>
        /// Word 2007 转 PDF：段落、字号、粗体、表格文字、嵌入图片
        /// </summary>
        public static DocErr ConvertDOCXPDFfile(string docx, string outPdf, int[] pages)
        {
            return PdfFlowWriter.Convert(docx, outPdf, pages, LayoutWord);
        }

        /// <summary>
        /// 文本文件转 PDF（UTF-8 或 GBK）
        /// </summary>
        public static DocErr ConvertTextPDFfile(string txt, string outPdf)
        {
            return PdfFlowWriter.Convert(txt, outPdf, null, file =>
            {
                var writer = new PdfFlowWriter();
                writer.Text(PdfFlowWriter.ReadText(file));
                return writer;
            });
        }

        /// <summary>
        /// 按内容分：zip 包为 .docx，其余按 Word 97-2003 读
        /// </summary>
        internal static PdfFlowWriter LayoutWord(string file)
        {
            // A zip archive starts with "PK"; a file shorter than two bytes leaves zeros here and
            // falls through to the .doc reader.
            byte[] head = new byte[2];
            using (FileStream stream = File.OpenRead(file))
                stream.Read(head, 0, 2);
            var writer = new PdfFlowWriter();
            try
            {
                if (head[0] == 'P' && head[1] == 'K')
                    LayoutDocx(file, writer);
                else
                    LayoutDoc(file, writer);
                return writer;
            }
            catch
            {
                // The writer is returned to the caller on success, so it is disposed only here,
                // before the exception goes on.
                writer.Dispose();
                throw;
            }
        }

        private static void LayoutDocx(string file, PdfFlowWriter writer)
        {
            using (WordprocessingDocument doc = WordprocessingDocument.Open(file, false))
            {
                MainDocumentPart main = doc.MainDocumentPart;
                // Only the body's top-level blocks are visited; Block recurses into content
                // controls itself.
                foreach (OpenXmlElement block in main.Document.Body.Elements())
                    Block(writer, main, block);
            }
        }

        private static void Block(PdfFlowWriter writer, MainDocumentPart main, OpenXmlElement block)
        {
            // A table becomes rows of strings: each cell's paragraphs are joined with "\n", and
            // formatting and images inside cells are dropped.
            if (block is Paragraph paragraph)
                Paragraph(writer, main, paragraph);
            else if (block is Table table)
                writer.Table(table.Elements<TableRow>()
                    .Select(row => row.Elements<TableCell>()
                        .Select(cell => string.Join("\n", cell.Elements<Paragraph>().Select(p => string.Concat(p.Descendants<Text>().Select(t => t.Text)))))
                        .ToArray())
                    .ToList());
            else if (block is SdtBlock sdt && sdt.SdtContentBlock != null)
                foreach (OpenXmlElement inner in sdt.SdtContentBlock.Elements())
                    Block(writer, main, inner);
        }

        private static void Paragraph(PdfFlowWriter writer, MainDocumentPart main, Paragraph paragraph)
        {
            Styles styles = main.StyleDefinitionsPart?.Styles;
            // With no explicit paragraph style, the style marked as the default paragraph style is
            // used, or null if there is none.
            string paraStyle = paragraph.ParagraphProperties?.ParagraphStyleId?.Val?.Value
                ?? styles?.Elements<Style>().FirstOrDefault(s => s.Type?.Value == StyleValues.Paragraph && s.Default?.Value == true)?.StyleId?.Value;
            var runs = new List<PdfFlowWriter.Run>();
            double lastSize = PdfFlowWriter.BodySize;
            foreach (Run run in paragraph.Descendants<Run>())
            {
                double? size = null;
                bool? bold = null;
                // Lookup order decides precedence: direct run formatting, then the run style
                // chain, then the paragraph style chain, then document defaults. Props fills only
                // values still null, so the first source that sets a value wins.
                Props(run.RunProperties?.FontSize, run.RunProperties?.Bold, ref size, ref bold);
                StyleProps(styles, run.RunProperties?.RunStyle?.Val?.Value, ref size, ref bold);
                StyleProps(styles, paraStyle, ref size, ref bold);
                RunPropertiesBaseStyle defaults = styles?.DocDefaults?.RunPropertiesDefault?.RunPropertiesBaseStyle;
                Props(defaults?.FontSize, defaults?.Bold, ref size, ref bold);
                // lastSize outlives the loop so an empty paragraph is emitted at the size of its
                // last run instead of the body size.
                lastSize = size ?? PdfFlowWriter.BodySize;
                foreach (OpenXmlElement child in run.ChildElements)
                {
                    // A break with no type or a non-page type becomes a line feed inside the
                    // paragraph; only page breaks fall to the branch below.
                    string text = child is Text t ? t.Text
                        : child is TabChar ? "\t"
                        : child is CarriageReturn || child is Break b && b.Type?.Value != BreakValues.Page ? "\n"
                        : null;
                    if (text != null)
                        runs.Add(new PdfFlowWriter.Run(text, lastSize, bold ?? false));
                    else if (child is Break || child is Drawing)
                    {
                        // A page break or drawing splits the paragraph: text so far is written
                        // first, then the break or image, and the rest of the run starts a new
                        // paragraph.
                        if (runs.Count > 0)
                            writer.Paragraph(runs);
                        runs.Clear();
                        if (child is Break)
                            writer.PageBreak();
                        else
                            Image(writer, main, (Drawing)child);
                    }
                }
            }
            // An empty run list still writes one empty paragraph, keeping blank lines in the
            // output.
            if (runs.Count == 0)
                runs.Add(new PdfFlowWriter.Run("", lastSize, false));
            writer.Paragraph(runs);
        }

        private static void Image(PdfFlowWriter writer, MainDocumentPart main, Drawing drawing)
        {
            // The image is found through the first blip's relationship id; without one, or if it
            // points to a part other than an image, the drawing is dropped.
            string id = drawing.Descendants<A.Blip>().FirstOrDefault()?.Embed?.Value;
            if (id == null || !(main.GetPartById(id) is ImagePart part))
                return;
            byte[] data;
            using (Stream stream = part.GetStream())
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                data = copy.ToArray();
            }
            DW.Extent extent = drawing.Descendants<DW.Extent>().FirstOrDefault();
            try
            {
                // Extents are in EMU, 12700 per point; for example Cx 1905000 gives 150 pt. A
                // missing extent passes 0 for both sides.
                writer.Image(data, (extent?.Cx?.Value ?? 0) / 12700.0, (extent?.Cy?.Value ?? 0) / 12700.0);
            }
            catch (Exception)
            {
                // 读不了的图片格式（如 EMF）略过
            }
        }

        private static void Props(FontSize fontSize, Bold b, ref double? size, ref bool? bold)
        {
            // Word stores size in half-points, so sz 24 yields 12 pt; an unparsable value leaves
            // size null for the next source.
            if (size == null && fontSize?.Val?.Value != null && double.TryParse(fontSize.Val.Value, out double halfPoints))
                size = halfPoints / 2;
            if (bold == null && b != null)
                bold = b.Val?.Value ?? true;
        }

        private static void StyleProps(Styles styles, string id, ref double? size, ref bool? bold)
        {
            // Follows the basedOn chain, nearest style first, so a derived style overrides its
            // base; the depth limit of 10 ends cyclic chains.
            for (int depth = 0; id != null && styles != null && depth < 10; depth++)
            {
                Style style = styles.Elements<Style>().FirstOrDefault(s => s.StyleId?.Value == id);
                if (style == null)
                    return;
                Props(style.StyleRunProperties?.FontSize, style.StyleRunProperties?.Bold, ref size, ref bold);
                id = style.BasedOn?.Val?.Value;
            }
        }

        /// <summary>
        /// Word 97-2003：WordDocument 流的 FIB 给出表流中 CLX 的位置，其分段表（piece table）给出正文文字所在
        /// </summary>
        private static void LayoutDoc(string file, PdfFlowWriter writer)
        {
            // Each form feed starts a page; PageBreak runs before every page, the first included.
            string text = DocText(file);
            foreach (string page in text.Split('\f'))
            {
                writer.PageBreak();
                // Trailing paragraph marks are trimmed so the final "\r" adds no empty paragraph.
                foreach (string paragraph in page.TrimEnd('\r').Split('\r'))
                    writer.Text(paragraph);
            }
        }

        internal static string DocText(string file)
        {
            byte[] word, table;
            using (FileStream stream = File.OpenRead(file))
            {
                var fs = new POIFSFileSystem(stream);
                word = ReadStream(fs, "WordDocument");
                // The first word must match the Word identifier, and the flag tested with 0x0100
                // is rejected as encryption, per the exception message.
                if (BitConverter.ToUInt16(word, 0) != 0xA5EC || (BitConverter.ToUInt16(word, 0x0A) & 0x0100) != 0)
                    throw new InvalidDataException("not a Word 97 document, or encrypted");
                // Flag 0x0200 picks which of the two table streams holds the CLX.
                table = ReadStream(fs, (BitConverter.ToUInt16(word, 0x0A) & 0x0200) != 0 ? "1Table" : "0Table");
                fs.Close();
            }
            // The FIB is walked as variable-length arrays: a 32-byte base, a count-prefixed array
            // of 2-byte values, a count-prefixed array of 4-byte values (the fourth being
            // ccpText), then a count-prefixed array of offset/length pairs where pair 33 gives
            // fcClx.
            int pos = 32;
            pos += 2 + BitConverter.ToUInt16(word, pos) * 2; // fibRgW
            int rgLw = pos + 2;
            pos = rgLw + BitConverter.ToUInt16(word, pos) * 4; // fibRgLw
            int ccpText = BitConverter.ToInt32(word, rgLw + 12);
            int fcClx = BitConverter.ToInt32(word, pos + 2 + 33 * 8);
            int i = fcClx;
            // Property-modifier entries (type 1) carry a 2-byte size and are skipped until the
            // piece-table entry (type 2).
            while (table[i] == 1) // Prc
                i += 3 + BitConverter.ToInt16(table, i + 1);
            if (table[i] != 2)
                throw new InvalidDataException("no piece table");
            // The piece table holds n+1 four-byte CPs then n eight-byte descriptors, so its length
            // is 12n+4; a length of 28 gives n = 2.
            int n = (BitConverter.ToInt32(table, i + 1) - 4) / 12;
            i += 5;
            Encoding ansi = Encoding.GetEncoding(1252);
            var raw = new StringBuilder();
            for (int k = 0; k < n; k++)
            {
                int cpStart = BitConverter.ToInt32(table, i + 4 * k);
                // Piece ends are clipped to ccpText, so only main-document text is read; pieces
                // lying wholly past it give count <= 0 and are skipped.
                int count = Math.Min(BitConverter.ToInt32(table, i + 4 * k + 4), ccpText) - cpStart;
                if (count <= 0)
                    continue;
                // The descriptor's file offset sits 2 bytes into its 8-byte entry, after all n+1
                // CPs.
                uint fc = BitConverter.ToUInt32(table, i + 4 * (n + 1) + 8 * k + 2);
                // With bit 0x40000000 set the piece is 8-bit text at half the masked offset, read
                // as code page 1252; otherwise it is UTF-16 at the offset itself, 2 bytes per
                // character.
                if ((fc & 0x40000000) != 0)
                    raw.Append(ansi.GetString(word, (int)(fc & 0x3FFFFFFF) / 2, count));
                else
                    raw.Append(Encoding.Unicode.GetString(word, (int)fc, count * 2));
            }
            // 域只留结果；表格单元格结束符为制表，行结束为换段；其余控制字符去掉
            var text = new StringBuilder();
            // Each open field pushes true while its code is read and switches to false at the
            // separator; any true on the stack hides the character, so only field results remain,
            // nested fields included.
            var fields = new Stack<bool>();
            // Two cell marks in a row close a table row and become one paragraph mark before the
            // remaining single marks become tabs.
            string s = raw.ToString().Replace("\x07\x07", "\r");
            foreach (char c in s)
            {
                if (c == '\x13')
                    fields.Push(true);
                else if (c == '\x14' && fields.Count > 0)
                {
                    fields.Pop();
                    fields.Push(false);
                }
                else if (c == '\x15' && fields.Count > 0)
                    fields.Pop();
                else if (fields.Contains(true))
                    continue;
                else if (c == '\x07')
                    text.Append('\t');
                else if (c == '\x0B')
                    text.Append('\n');
                else if (c == '\x1E')
                    text.Append('-');
                else if (c >= ' ' || c == '\r' || c == '\f' || c == '\t')
                    text.Append(c);
            }
            return text.ToString();
        }

        /// <summary>
        /// Copies a whole named OLE stream into memory so callers can index it with BitConverter.
        /// </summary>
        internal static byte[] ReadStream(POIFSFileSystem fs, string name)
        {
            using (DocumentInputStream input = fs.CreateDocumentInputStream(name))
            using (var copy = new MemoryStream())
            {
                input.CopyTo(copy);
                return copy.ToArray();
            }
        }
    }
}
