/*
 * Converts PDF pages to Word, Excel, PowerPoint, HTML, text or images, and answers password and
 * page-count questions. The document conversions share Convert, which checks the paths and then
 * reads each selected page through ReadPage into a PageText. A PageText holds words grouped into
 * TextLine rows, plus PageImage data when the writer uses images. Convert reports progress through
 * ConvertProgressMD and passes the list to one of the Write methods only after the PDF is closed.
 * Image output takes a separate path, rendering pages with Pdfium. In both paths
 * PdfCommon.ResolvePages turns the page list into 0-based indexes, and a null result becomes
 * ErrFromto.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Exceptions;

namespace Geeky_PdfClass
{
    /// <summary>
    /// PDF 转 Word / Excel / PPT / HTML / TXT / 图片，页数与密码。
    /// Text is read with PdfPig (words with positions, grouped into lines); pages are rendered with PDFium.
    /// Every method returns a DocErr and never throws; each call keeps its own state, so several may run at once.
    /// </summary>
    public static class GPdfFocusTools
    {
        /// <summary>转换进度（0-100，传入的源文件路径）</summary>
        public static event ConvertProgressDe ConvertProgressMD;

        /// <summary>PDF 转 Word .doc: Word opens the RTF written under that name.</summary>
        public static DocErr ConvertPDFWordfile(string pdf, string outFile, int[] pages, string password)
        {
            // The true argument makes ReadPage collect images as well, because the RTF writer
            // embeds them between the text paragraphs.
            return Convert(pdf, outFile, pages, password, true, WriteRtf);
        }

        /// <summary>PDF 转 Word .docx</summary>
        public static DocErr ConvertPDFWordCfile(string pdf, string outFile, int[] pages, string password)
        {
            return Convert(pdf, outFile, pages, password, true, WriteDocx);
        }

        /// <summary>PDF 转 Excel .xls: one sheet per page, a row per line, columns by the words' positions.</summary>
        public static DocErr ConvertExcelPDF(string pdf, string outFile, int[] pages, string password)
        {
            // Images are not read here: the sheet output uses only the text lines and their word
            // positions.
            return Convert(pdf, outFile, pages, password, false, WriteXls);
        }

        /// <summary>
        /// PDF 转 PPT: one slide per page. No served package writes the PowerPoint-97 format, so this writes a
        /// PowerPoint 2007 (.pptx) package at the given path, whatever its extension.
        /// </summary>
        public static DocErr ConvertPDFPPTfile(string pdf, string outFile, int[] pages, string password)
        {
            // Images are read because each slide places the page's pictures at their positions.
            return Convert(pdf, outFile, pages, password, true, WritePptx);
        }

        /// <summary>PDF 转 HTML: each page a box with its lines and images at their places.</summary>
        public static DocErr ConvertPDFHTML(string pdf, string outFile, int[] pages, string password)
        {
            return Convert(pdf, outFile, pages, password, true, WriteHtml);
        }

        /// <summary>PDF 转 TXT (UTF-8)</summary>
        public static DocErr ConvertPDFTextfile(string pdf, string outFile, int[] pages, string password)
        {
            // Images are skipped because plain text has no place for them.
            return Convert(pdf, outFile, pages, password, false, WriteText);
        }

        /// <summary>
        /// PDF 转图片: one image per selected page, "&lt;page&gt;.&lt;ext&gt;" in the existing folder outDir, at 150 dpi.
        /// GDI+ has no WMF/EMF encoder, so those files hold PNG data under the .wmf/.emf name (as GDI+ itself does).
        /// </summary>
        public static DocErr ConvertPDFImagefile(string pdf, string outDir, ImageFormat format, int[] pages, string password)
        {
            try
            {
                string file = PdfCommon.NormalizePath(pdf);
                string dir = PdfCommon.NormalizePath(outDir);
                if (string.IsNullOrEmpty(file) || !File.Exists(file))
                    return DocErr.NoFile;
                if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir))
                    return DocErr.NoPath;
                // The extension comes from the format: Jpeg gives ".jpg", Tiff gives ".tif", and
                // others use their lowercased name, so Png gives ".png" and Bmp gives ".bmp".
                string ext = format.Equals(ImageFormat.Jpeg) ? ".jpg" : format.Equals(ImageFormat.Tiff) ? ".tif" : "." + format.ToString().ToLowerInvariant();
                ImageFormat save = format.Equals(ImageFormat.Wmf) || format.Equals(ImageFormat.Emf) ? ImageFormat.Png : format;
                Report(0, pdf);
                using (Pdfium doc = Pdfium.Open(file, password, out int error))
                {
                    if (doc == null)
                        return Pdfium.ToDocErr(error);
                    int[] idx = PdfCommon.ResolvePages(pages, doc.Pages);
                    if (idx == null)
                        return DocErr.ErrFromto;
                    for (int i = 0; i < idx.Length; i++)
                    {
                        // Each file is named by its 1-based page number, so index 0 is saved as
                        // "1.png" and index 4 as "5.png".
                        using (Bitmap bmp = doc.Render(idx[i], 150f))
                            bmp.Save(Path.Combine(dir, (idx[i] + 1) + ext), save);
                        // There is no separate write step, so progress runs all the way to 100
                        // here. With 3 pages it reports 33, 66 and 100.
                        Report((i + 1) * 100 / idx.Length, pdf);
                    }
                }
                return DocErr.Finish;
            }
            catch (Exception)
            {
                return DocErr.Fail;
            }
        }

        /// <summary>是否需要打开密码</summary>
        public static bool IsPassrowPdf(string pdf)
        {
            try
            {
                // The file is opened with an empty password. Only the library's encrypted-document
                // exception means a password is needed; any other failure, such as a missing file,
                // answers false.
                using (OpenPdf(PdfCommon.NormalizePath(pdf), null))
                    return false;
            }
            catch (PdfDocumentEncryptedException)
            {
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>密码能否打开文件（无密码的文件也为 true）</summary>
        public static bool AcPassrow(string pdf, string password)
        {
            try
            {
                // Any failure gives false, whether it is a wrong password or a missing or damaged
                // file.
                using (OpenPdf(PdfCommon.NormalizePath(pdf), password))
                    return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>页数，打不开时为 0</summary>
        public static int GetPageCount(string pdf, string password)
        {
            try
            {
                using (PdfDocument doc = OpenPdf(PdfCommon.NormalizePath(pdf), password))
                    return doc.NumberOfPages;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private static PdfDocument OpenPdf(string file, string password)
        {
            // IsPassrowPdf, AcPassrow, GetPageCount and Convert all open through here, so they
            // treat a null password and an empty one the same way.
            return PdfDocument.Open(file, new ParsingOptions { Password = password ?? string.Empty });
        }

        private static void Report(int percent, string pdf)
        {
            try
            {
                // The ?. operator reads the event once, so a listener removed during the call does
                // not cause a null reference.
                ConvertProgressMD?.Invoke(percent, pdf);
            }
            catch (Exception)
            {
                // a failing listener does not fail the conversion
            }
        }

        /// <summary>
        /// The common frame: checks, reads the selected pages (progress up to 90 %), then lets the writer make outFile.
        /// </summary>
        private static DocErr Convert(string pdf, string outFile, int[] pages, string password, bool withImages, Action<List<PageText>, string> write)
        {
            try
            {
                string file = PdfCommon.NormalizePath(pdf);
                if (string.IsNullOrEmpty(file) || !File.Exists(file))
                    return DocErr.NoFile;
                // GetFullPath resolves a relative name such as "out.txt" against the current
                // directory, so GetDirectoryName returns a real folder to check.
                string output = Path.GetFullPath(PdfCommon.NormalizePath(outFile));
                if (!Directory.Exists(Path.GetDirectoryName(output)))
                    return DocErr.NoPath;
                Report(0, pdf);
                var read = new List<PageText>();
                // Every selected page is read into memory first. The document is closed before the
                // writer runs, so a writer failure cannot leave the source open.
                using (PdfDocument doc = OpenPdf(file, password))
                {
                    int[] idx = PdfCommon.ResolvePages(pages, doc.NumberOfPages);
                    if (idx == null)
                        return DocErr.ErrFromto;
                    for (int i = 0; i < idx.Length; i++)
                    {
                        read.Add(ReadPage(doc.GetPage(idx[i] + 1), withImages));
                        // Reading takes progress up to 90 percent. For example, 4 pages report 22,
                        // 45, 67 and 90, and 100 is reported only after the writer has finished.
                        Report((i + 1) * 90 / idx.Length, pdf);
                    }
                }
                write(read, output);
                Report(100, pdf);
                return DocErr.Finish;
            }
            catch (PdfDocumentEncryptedException)
            {
                // A document the given password cannot open is reported as PasswordError rather
                // than the general Fail.
                return DocErr.PasswordError;
            }
            catch (Exception)
            {
                return DocErr.Fail;
            }
        }

        #region 读取页面

        /// <summary>
        /// Holds one read page: its size in points, its text lines in reading order and, when
        /// requested, its images. All values are in PDF coordinates, where y grows upward from the
        /// bottom edge.
        /// </summary>
        private sealed class PageText
        {
            public double Width, Height;
            public readonly List<TextLine> Lines = new List<TextLine>();
            public readonly List<PageImage> Images = new List<PageImage>();

            /// <summary>Lines and images from the top of the page down.</summary>
            public IEnumerable<object> Blocks()
            {
                // Lines and images are merged on a single key, their top edge. A descending sort
                // puts the highest block first, because PDF y grows upward.
                return Lines.Select(l => (top: l.Top, block: (object)l))
                    .Concat(Images.Select(m => (top: m.Bounds.Top, block: (object)m)))
                    .OrderByDescending(b => b.top).Select(b => b.block);
            }
        }

        private sealed class TextLine
        {
            public readonly List<Word> Words = new List<Word>();
            /// <summary>
            /// Left and Top span all of the line's words. Bottom and Size come from the first word,
            /// which is the leftmost after the sort in ReadPage. Size is that word's first letter's
            /// point size, rounded and at least 1.
            /// </summary>
            public double Left => Words.Min(w => w.BoundingBox.Left);
            public double Top => Words.Max(w => w.BoundingBox.Top);
            public double Bottom => Words[0].BoundingBox.Bottom;
            public double Size => Math.Max(1, Math.Round(Words[0].Letters[0].PointSize));
            public string Text => Join(Words);
        }

        private sealed class PageImage
        {
            /// <summary>
            /// Data holds either the JPEG stream as stored or PNG bytes, and Jpeg says which.
            /// Bounds is the image's placement on the page in points.
            /// </summary>
            public byte[] Data;
            public bool Jpeg;
            public PdfRectangle Bounds;
        }

        /// <summary>Words joined left to right, with a space only where the gap is wider than a hairline.</summary>
        private static string Join(IList<Word> words)
        {
            // The list must contain at least one word, in left-to-right order. For example, with
            // words 10 units high a gap of 2 exceeds 1.5 and gets a space, while a gap of 1 gets
            // none.
            var sb = new StringBuilder(words[0].Text);
            for (int i = 1; i < words.Count; i++)
            {
                double gap = words[i].BoundingBox.Left - words[i - 1].BoundingBox.Right;
                if (gap > 0.15 * words[i].BoundingBox.Height)
                    sb.Append(' ');
                sb.Append(words[i].Text);
            }
            return sb.ToString().Trim();
        }

        private static PageText ReadPage(Page page, bool withImages)
        {
            var result = new PageText { Width = page.Width, Height = page.Height };
            // top to bottom; a word joins the current line while its baseline stays within half its height
            foreach (Word w in page.GetWords().Where(w => !string.IsNullOrWhiteSpace(w.Text))
                         .OrderByDescending(w => Math.Round(w.BoundingBox.Bottom)).ThenBy(w => w.BoundingBox.Left))
            {
                // The line's baseline is its first word's. Example: a word 10 high with bottom 697
                // joins a line whose first word sits at 700 (difference 3, limit 5). A word with
                // bottom 694 starts a new line instead.
                TextLine last = result.Lines.LastOrDefault();
                if (last == null || Math.Abs(last.Bottom - w.BoundingBox.Bottom) > Math.Max(2, w.BoundingBox.Height / 2))
                    result.Lines.Add(last = new TextLine());
                last.Words.Add(w);
            }
            // One line can take words from several rounded baselines, for example 700 and 699, so
            // the sort above does not keep them left to right. Join and Cells depend on this
            // re-sort.
            foreach (TextLine line in result.Lines)
                line.Words.Sort((a, b) => a.BoundingBox.Left.CompareTo(b.BoundingBox.Left));
            if (withImages)
            {
                foreach (IPdfImage img in page.GetImages())
                {
                    // An image whose dictionary text mentions the DCT filter is treated as JPEG
                    // and keeps its stored bytes. Other images are converted to PNG, and any that
                    // cannot be converted, or that come out empty, are dropped.
                    bool jpeg = img.ImageDictionary.ToString().Contains("DCTDecode");
                    byte[] data = jpeg ? img.RawMemory.ToArray() : img.TryGetPng(out byte[] png) ? png : null;
                    if (data != null && data.Length > 0)
                        result.Images.Add(new PageImage { Data = data, Jpeg = jpeg, Bounds = img.Bounds });
                }
            }
            return result;
        }

        #endregion

        #region 写出

        private static void WriteText(List<PageText> pages, string output)
        {
            // Lines are separated by CRLF and pages by a blank line. UTF8Encoding(true) writes a
            // byte-order mark at the start of the file.
            File.WriteAllText(output, string.Join("\r\n\r\n", pages.Select(p => string.Join("\r\n", p.Lines.Select(l => l.Text)))), new UTF8Encoding(true));
        }

        private static void WriteHtml(List<PageText> pages, string output)
        {
            var sb = new StringBuilder();
            // The file name is escaped because it is placed inside the title element.
            sb.Append("<!DOCTYPE html>\r\n<html><head><meta charset=\"utf-8\"><title>")
              .Append(SecurityElement.Escape(Path.GetFileNameWithoutExtension(output)))
              .Append("</title><style>body{background:#eee}.page{position:relative;margin:10px auto;background:#fff;overflow:hidden}")
              .Append(".page p{position:absolute;margin:0;white-space:nowrap}.page img{position:absolute}</style></head><body>\r\n");
            foreach (PageText p in pages)
            {
                // Each page becomes one box sized in points. Its images and text lines are
                // positioned absolutely inside it, and anything beyond the box is hidden.
                sb.AppendFormat("<div class=\"page\" style=\"width:{0:0.#}pt;height:{1:0.#}pt\">\r\n", p.Width, p.Height);
                // Images are written before lines, so text positioned over an image is drawn on
                // top of it.
                foreach (PageImage m in p.Images)
                    sb.AppendFormat("<img style=\"left:{0:0.#}pt;top:{1:0.#}pt;width:{2:0.#}pt;height:{3:0.#}pt\" src=\"data:image/{4};base64,{5}\">\r\n",
                        m.Bounds.Left, p.Height - m.Bounds.Top, m.Bounds.Width, m.Bounds.Height, m.Jpeg ? "jpeg" : "png", System.Convert.ToBase64String(m.Data));
                // CSS top counts down from the box's top, so it is the page height minus the PDF
                // top. On an 842 pt page, a line whose top is at 800 sits at top:42pt.
                foreach (TextLine l in p.Lines)
                    sb.AppendFormat("<p style=\"left:{0:0.#}pt;top:{1:0.#}pt;font-size:{2}pt\">{3}</p>\r\n", l.Left, p.Height - l.Top, l.Size, SecurityElement.Escape(l.Text));
                sb.Append("</div>\r\n");
            }
            sb.Append("</body></html>\r\n");
            // UTF-8 without a byte-order mark, matching the meta charset declared in the head.
            File.WriteAllText(output, sb.ToString(), new UTF8Encoding(false));
        }

        private static void WriteRtf(List<PageText> pages, string output)
        {
            // Font f0 is the only entry in the font table and the default for all text.
            var sb = new StringBuilder(@"{\rtf1\ansi\ansicpg936\deff0{\fonttbl{\f0\fnil\fcharset134 SimSun;}}");
            // Paper size is taken from the first page only, with 1134-twip (56.7 pt) margins on
            // every side. For example, a 595 pt width becomes \paperw11900.
            sb.AppendFormat(@"\paperw{0}\paperh{1}\margl1134\margr1134\margt1134\margb1134" + "\r\n", Twips(pages[0].Width), Twips(pages[0].Height));
            for (int i = 0; i < pages.Count; i++)
            {
                if (i > 0)
                    sb.Append(@"\page" + "\r\n");
                // Blocks yields lines and images from the top of the page down, so the paragraphs
                // follow the page's vertical order rather than keeping positions.
                foreach (object block in pages[i].Blocks())
                {
                    // \fs counts half-points, so a 12 pt line gives \fs24. Pictures are embedded
                    // as hex text and sized in twips from their bounds.
                    if (block is TextLine l)
                        sb.AppendFormat(@"\pard\fs{0} {1}\par" + "\r\n", (int)(l.Size * 2), RtfEscape(l.Text));
                    else if (block is PageImage m)
                        sb.AppendFormat(@"\pard{{\pict\{0}blip\picwgoal{1}\pichgoal{2} {3}}}\par" + "\r\n",
                            m.Jpeg ? "jpeg" : "png", Twips(m.Bounds.Width), Twips(m.Bounds.Height), BitConverter.ToString(m.Data).Replace("-", ""));
                }
            }
            sb.Append("}");
            File.WriteAllText(output, sb.ToString(), Encoding.ASCII);
        }

        private static int Twips(double points)
        {
            // There are 20 twips in a point, so 12.3 pt rounds to 246.
            return (int)Math.Round(points * 20);
        }

        private static string RtfEscape(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text)
            {
                // Backslash and braces are RTF syntax, so they are escaped with a backslash.
                if (c == '\\' || c == '{' || c == '}')
                    sb.Append('\\').Append(c);
                else if (c < 128)
                    sb.Append(c);
                else
                    sb.Append(@"\u").Append((short)c).Append('?');
            }
            return sb.ToString();
        }

        private static void WriteXls(List<PageText> pages, string output)
        {
            // HSSFWorkbook produces the binary .xls format.
            var book = new HSSFWorkbook();
            for (int i = 0; i < pages.Count; i++)
            {
                // Sheets are named by their position in the selection ("第1页", "第2页" and so on),
                // not by the original page number.
                ISheet sheet = book.CreateSheet("第" + (i + 1) + "页");
                // a line splits into cells at gaps wider than its font size; the cells' left edges make the columns
                var rows = pages[i].Lines.Select(Cells).ToList();
                // All cell left edges on the page are sorted, and a new column anchor starts when
                // a left edge lies more than 12 pt beyond the last anchor. For example, lefts 50,
                // 55, 70 and 200 give anchors 50, 70 and 200.
                var anchors = new List<double>();
                foreach (double left in rows.SelectMany(r => r).Select(c => c.left).OrderBy(x => x))
                    if (anchors.Count == 0 || left - anchors[anchors.Count - 1] > 12)
                        anchors.Add(left);
                for (int r = 0; r < rows.Count; r++)
                {
                    IRow row = sheet.CreateRow(r);
                    foreach (var cell in rows[r])
                    {
                        // A cell takes the last anchor at or below its left edge plus 12. For
                        // example, left 55 maps to column 0 (anchor 50), because 70 exceeds 67.
                        // The first anchor is the smallest left edge of all, so an anchor is
                        // always found.
                        int col = anchors.FindLastIndex(a => a <= cell.left + 12);
                        ICell c = row.GetCell(col) ?? row.CreateCell(col);
                        // A new cell's text is empty, so the first text is stored as it is. Two
                        // cells of the same row landing in one column are joined with a space.
                        c.SetCellValue(string.IsNullOrEmpty(c.StringCellValue) ? cell.text : c.StringCellValue + " " + cell.text);
                    }
                }
            }
            // FileMode.Create replaces any existing file at the output path.
            using (var fs = new FileStream(output, FileMode.Create, FileAccess.Write))
                book.Write(fs);
        }

        private static List<(double left, string text)> Cells(TextLine line)
        {
            var cells = new List<(double left, string text)>();
            // ReadPage only creates lines that hold at least one word, so Words[0] exists.
            var part = new List<Word> { line.Words[0] };
            for (int i = 1; i <= line.Words.Count; i++)
            {
                // When i reaches Count, the last part is flushed. Otherwise a gap wider than the
                // line's font size closes the current cell: with 12 pt text, a 20 pt gap starts a
                // new cell and a 5 pt gap does not. Each cell's left edge is its first word's.
                if (i == line.Words.Count || line.Words[i].BoundingBox.Left - line.Words[i - 1].BoundingBox.Right > line.Size)
                {
                    cells.Add((part[0].BoundingBox.Left, Join(part)));
                    part = new List<Word>();
                }
                if (i < line.Words.Count)
                    part.Add(line.Words[i]);
            }
            return cells;
        }

        // Office Open XML parts are written as text: shorter than the typed object model for these few elements.
        private const string NsA = "http://schemas.openxmlformats.org/drawingml/2006/main";
        private const string NsR = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private const string NsP = "http://schemas.openxmlformats.org/presentationml/2006/main";

        private static void Feed(OpenXmlPart part, string xml)
        {
            // The XML declaration is prepended, and the whole text becomes the part's content as
            // UTF-8 bytes.
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + xml)))
                part.FeedData(ms);
        }

        private static string AddImage(OpenXmlPartContainer parent, PageImage m)
        {
            // Only the Word main part and slide parts are expected here; any other container fails
            // the cast.
            ImagePart part = parent is MainDocumentPart main ? main.AddImagePart(m.Jpeg ? ImagePartType.Jpeg : ImagePartType.Png)
                : ((SlidePart)parent).AddImagePart(m.Jpeg ? ImagePartType.Jpeg : ImagePartType.Png);
            using (var ms = new MemoryStream(m.Data))
                part.FeedData(ms);
            // The returned relationship id is the value that r:embed in the drawing markup refers
            // to.
            return parent.GetIdOfPart(part);
        }

        private static long Emu(double points)
        {
            // There are 12700 EMU in a point, so 72 pt gives 914400.
            return (long)Math.Round(points * 12700);
        }

        private static void WriteDocx(List<PageText> pages, string output)
        {
            // Image parts are added while the body text is built, and the main document part is
            // fed once at the end with the complete body.
            using (WordprocessingDocument doc = WordprocessingDocument.Create(output, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = doc.AddMainDocumentPart();
                var body = new StringBuilder();
                int pic = 0;
                for (int i = 0; i < pages.Count; i++)
                {
                    if (i > 0)
                        body.Append("<w:p><w:r><w:br w:type=\"page\"/></w:r></w:p>");
                    foreach (object block in pages[i].Blocks())
                    {
                        if (block is TextLine l)
                            body.AppendFormat("<w:p><w:pPr><w:spacing w:after=\"0\"/></w:pPr><w:r><w:rPr><w:sz w:val=\"{0}\"/></w:rPr><w:t xml:space=\"preserve\">{1}</w:t></w:r></w:p>",
                                (int)(l.Size * 2), SecurityElement.Escape(l.Text));
                        else if (block is PageImage m)
                        {
                            // pic numbers drawings 1, 2, 3 and so on across the whole document, so
                            // each docPr id is unique.
                            pic++;
                            // Images are inline in the text flow and sized from their bounds in
                            // EMU; their position on the page is not kept.
                            body.AppendFormat("<w:p><w:r><w:drawing><wp:inline><wp:extent cx=\"{0}\" cy=\"{1}\"/><wp:docPr id=\"{2}\" name=\"Picture {2}\"/>"
                                + "<a:graphic><a:graphicData uri=\"http://schemas.openxmlformats.org/drawingml/2006/picture\"><pic:pic>"
                                + "<pic:nvPicPr><pic:cNvPr id=\"{2}\" name=\"Picture {2}\"/><pic:cNvPicPr/></pic:nvPicPr>"
                                + "<pic:blipFill><a:blip r:embed=\"{3}\"/><a:stretch><a:fillRect/></a:stretch></pic:blipFill>"
                                + "<pic:spPr><a:xfrm><a:off x=\"0\" y=\"0\"/><a:ext cx=\"{0}\" cy=\"{1}\"/></a:xfrm><a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom></pic:spPr>"
                                + "</pic:pic></a:graphicData></a:graphic></wp:inline></w:drawing></w:r></w:p>",
                                Emu(m.Bounds.Width), Emu(m.Bounds.Height), pic, AddImage(main, m));
                        }
                    }
                }
                // The root element declares every prefix the body uses. The section's page size
                // comes from the first page in twips, with 1134-twip margins.
                Feed(main, "<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\" xmlns:r=\"" + NsR + "\" xmlns:a=\"" + NsA + "\""
                    + " xmlns:wp=\"http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing\" xmlns:pic=\"http://schemas.openxmlformats.org/drawingml/2006/picture\"><w:body>"
                    + body + string.Format("<w:sectPr><w:pgSz w:w=\"{0}\" w:h=\"{1}\"/><w:pgMar w:top=\"1134\" w:right=\"1134\" w:bottom=\"1134\" w:left=\"1134\" w:header=\"0\" w:footer=\"0\" w:gutter=\"0\"/></w:sectPr>",
                        Twips(pages[0].Width), Twips(pages[0].Height))
                    + "</w:body></w:document>");
            }
        }

        private static void WritePptx(List<PageText> pages, string output)
        {
            // Namespace declarations shared by the master, the layout, the slides and the
            // presentation part.
            const string ns = " xmlns:a=\"" + NsA + "\" xmlns:r=\"" + NsR + "\" xmlns:p=\"" + NsP + "\"";
            // Every spTree must begin with this group-shape header. Its id of 1 is why shape ids
            // on each slide start at 2.
            const string tree = "<p:nvGrpSpPr><p:cNvPr id=\"1\" name=\"\"/><p:cNvGrpSpPr/><p:nvPr/></p:nvGrpSpPr><p:grpSpPr/>";
            using (PresentationDocument doc = PresentationDocument.Create(output, DocumentFormat.OpenXml.PresentationDocumentType.Presentation))
            {
                PresentationPart pres = doc.AddPresentationPart();
                // These fixed relationship ids are referenced by name in the XML below: rIdM in
                // sldMasterId, rIdL in sldLayoutId and in every slide, and rIdS1 onward in
                // sldIdLst. The ids must therefore match.
                SlideMasterPart master = pres.AddNewPart<SlideMasterPart>("rIdM");
                SlideLayoutPart layout = master.AddNewPart<SlideLayoutPart>("rIdL");
                // The layout is linked back to its master, and the theme is related from both the
                // master and the presentation.
                layout.AddPart(master, "rIdM");
                ThemePart theme = master.AddNewPart<ThemePart>("rIdT");
                pres.AddPart(theme, "rIdT");
                // A minimal theme: the colour scheme, Calibri fonts and three entries in each
                // format style list.
                Feed(theme, "<a:theme xmlns:a=\"" + NsA + "\" name=\"Office\"><a:themeElements><a:clrScheme name=\"Office\">"
                    + "<a:dk1><a:srgbClr val=\"000000\"/></a:dk1><a:lt1><a:srgbClr val=\"FFFFFF\"/></a:lt1><a:dk2><a:srgbClr val=\"1F497D\"/></a:dk2><a:lt2><a:srgbClr val=\"EEECE1\"/></a:lt2>"
                    + "<a:accent1><a:srgbClr val=\"4F81BD\"/></a:accent1><a:accent2><a:srgbClr val=\"C0504D\"/></a:accent2><a:accent3><a:srgbClr val=\"9BBB59\"/></a:accent3>"
                    + "<a:accent4><a:srgbClr val=\"8064A2\"/></a:accent4><a:accent5><a:srgbClr val=\"4BACC6\"/></a:accent5><a:accent6><a:srgbClr val=\"F79646\"/></a:accent6>"
                    + "<a:hlink><a:srgbClr val=\"0000FF\"/></a:hlink><a:folHlink><a:srgbClr val=\"800080\"/></a:folHlink></a:clrScheme>"
                    + "<a:fontScheme name=\"Office\"><a:majorFont><a:latin typeface=\"Calibri\"/><a:ea typeface=\"\"/><a:cs typeface=\"\"/></a:majorFont>"
                    + "<a:minorFont><a:latin typeface=\"Calibri\"/><a:ea typeface=\"\"/><a:cs typeface=\"\"/></a:minorFont></a:fontScheme>"
                    + "<a:fmtScheme name=\"Office\"><a:fillStyleLst>" + Repeat("<a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill>") + "</a:fillStyleLst>"
                    + "<a:lnStyleLst>" + Repeat("<a:ln w=\"9525\"><a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill></a:ln>") + "</a:lnStyleLst>"
                    + "<a:effectStyleLst>" + Repeat("<a:effectStyle><a:effectLst/></a:effectStyle>") + "</a:effectStyleLst>"
                    + "<a:bgFillStyleLst>" + Repeat("<a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill>") + "</a:bgFillStyleLst></a:fmtScheme>"
                    + "</a:themeElements></a:theme>");
                Feed(master, "<p:sldMaster" + ns + "><p:cSld><p:spTree>" + tree + "</p:spTree></p:cSld>"
                    + "<p:clrMap bg1=\"lt1\" tx1=\"dk1\" bg2=\"lt2\" tx2=\"dk2\" accent1=\"accent1\" accent2=\"accent2\" accent3=\"accent3\" accent4=\"accent4\" accent5=\"accent5\" accent6=\"accent6\" hlink=\"hlink\" folHlink=\"folHlink\"/>"
                    + "<p:sldLayoutIdLst><p:sldLayoutId id=\"2147483649\" r:id=\"rIdL\"/></p:sldLayoutIdLst></p:sldMaster>");
                // One blank layout with an empty shape tree, which takes the master's colour
                // mapping.
                Feed(layout, "<p:sldLayout" + ns + " type=\"blank\"><p:cSld name=\"Blank\"><p:spTree>" + tree + "</p:spTree></p:cSld><p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sldLayout>");

                var ids = new StringBuilder();
                for (int i = 0; i < pages.Count; i++)
                {
                    PageText p = pages[i];
                    // Each slide gets its own part id, rIdS plus the 1-based slide number, and
                    // relates to the single layout under rIdL.
                    SlidePart slide = pres.AddNewPart<SlidePart>("rIdS" + (i + 1));
                    slide.AddPart(layout, "rIdL");
                    var shapes = new StringBuilder();
                    int id = 1;
                    // Pictures are added before text boxes, so the text sits above them in the
                    // shape tree.
                    foreach (PageImage m in p.Images)
                        shapes.AppendFormat("<p:pic><p:nvPicPr><p:cNvPr id=\"{0}\" name=\"Picture {0}\"/><p:cNvPicPr/><p:nvPr/></p:nvPicPr>"
                            + "<p:blipFill><a:blip r:embed=\"{1}\"/><a:stretch><a:fillRect/></a:stretch></p:blipFill>"
                            + "<p:spPr><a:xfrm><a:off x=\"{2}\" y=\"{3}\"/><a:ext cx=\"{4}\" cy=\"{5}\"/></a:xfrm><a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom></p:spPr></p:pic>",
                            ++id, AddImage(slide, m), Emu(m.Bounds.Left), Emu(p.Height - m.Bounds.Top), Emu(m.Bounds.Width), Emu(m.Bounds.Height));
                    // Each line becomes a non-wrapping text box. Its top is the page height minus
                    // the line's top. Its width runs to the rightmost word's right edge, at least
                    // 1 pt, and its height is 1.2 times the size. sz counts hundredths of a point,
                    // so 12 pt gives 1200.
                    foreach (TextLine l in p.Lines)
                        shapes.AppendFormat("<p:sp><p:nvSpPr><p:cNvPr id=\"{0}\" name=\"Text {0}\"/><p:cNvSpPr txBox=\"1\"/><p:nvPr/></p:nvSpPr>"
                            + "<p:spPr><a:xfrm><a:off x=\"{1}\" y=\"{2}\"/><a:ext cx=\"{3}\" cy=\"{4}\"/></a:xfrm><a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom><a:noFill/></p:spPr>"
                            + "<p:txBody><a:bodyPr wrap=\"none\" lIns=\"0\" tIns=\"0\" rIns=\"0\" bIns=\"0\"/><a:lstStyle/><a:p><a:r><a:rPr lang=\"zh-CN\" sz=\"{5}\"/><a:t>{6}</a:t></a:r></a:p></p:txBody></p:sp>",
                            ++id, Emu(l.Left), Emu(p.Height - l.Top), Emu(Math.Max(1, l.Words.Max(w => w.BoundingBox.Right) - l.Left)), Emu(l.Size * 1.2),
                            (int)(l.Size * 100), SecurityElement.Escape(l.Text));
                    // The slide's shape tree is the fixed header followed by that slide's pictures
                    // and text boxes, each with its own id.
                    Feed(slide, "<p:sld" + ns + "><p:cSld><p:spTree>" + tree + shapes + "</p:spTree></p:cSld><p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sld>");
                    // Slide ids count up from 256, the lowest value the presentation schema
                    // accepts, and r:id matches the part id given above.
                    ids.AppendFormat("<p:sldId id=\"{0}\" r:id=\"rIdS{1}\"/>", 256 + i, i + 1);
                }
                // The slide size comes from the first page, clamped to 914400..51206400 EMU (1 to
                // 56 inches), the range sldSz allows.
                Feed(pres, "<p:presentation" + ns + "><p:sldMasterIdLst><p:sldMasterId id=\"2147483648\" r:id=\"rIdM\"/></p:sldMasterIdLst>"
                    + "<p:sldIdLst>" + ids + "</p:sldIdLst>"
                    + string.Format("<p:sldSz cx=\"{0}\" cy=\"{1}\"/><p:notesSz cx=\"6858000\" cy=\"9144000\"/></p:presentation>",
                        Math.Min(51206400, Math.Max(914400, Emu(pages[0].Width))), Math.Min(51206400, Math.Max(914400, Emu(pages[0].Height)))));
            }
        }

        private static string Repeat(string xml)
        {
            // Each theme format list is given three identical entries.
            return xml + xml + xml;
        }

        #endregion
    }
}
