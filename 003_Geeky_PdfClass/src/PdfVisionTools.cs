/*
 * Converts PowerPoint 97-2003, HTML and image files to PDF and reports page counts for Word, Excel
 * and PowerPoint by running the same layouts through PdfFlowWriter.Count. Conversions go through
 * PdfFlowWriter.Convert with a layout callback, and Done raises ConvertProgressMD at 100 on
 * success. The PowerPoint reader walks the binary record tree: it follows the edit chain to build
 * a persist directory, then collects slide text from the slide list and each slide's own
 * container. The HTML reader walks the HtmlAgilityPack tree, buffering inline runs and flushing
 * them as paragraphs at block boundaries.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using NPOI.POIFS.FileSystem;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Geeky_PdfClass
{
    /// <summary>
    /// PPT、HTML、图片转 PDF，以及 Office 文件转换后的页数
    /// </summary>
    public static class PdfVisionTools
    {
        /// <summary>
        /// 转换进度（0-100），文件名为传入的源路径
        /// </summary>
        public static event ConvertProgressDe ConvertProgressMD;

        /// <summary>
        /// PowerPoint 97-2003 转 PDF：每张幻灯片的文字一页；pages 为 1 起的页码
        /// </summary>
        public static DocErr ConvertPPTstringPDF(string ppt, string outPdf, int[] pages)
        {
            return Done(ppt, PdfFlowWriter.Convert(ppt, outPdf, pages, LayoutPpt));
        }

        /// <summary>
        /// HTML 转 PDF（标题、段落、列表、表格文字、本地图片）；非 VIP 用户只能转 1MB 以内的文件
        /// </summary>
        public static DocErr ConvertHTMLstringPDF(string html, string outPdf)
        {
            try
            {
                string file = PdfCommon.NormalizePath(html);
                // The size limit applies only to an existing file over 1 MB and only when
                // VipClass.GetOutPageCount does not return -1; a path or VIP lookup error returns
                // Fail.
                if (File.Exists(file) && new FileInfo(file).Length > 1024 * 1024 && VipClass.GetOutPageCount() != -1)
                    return DocErr.VIP;
            }
            catch (Exception)
            {
                return DocErr.Fail;
            }
            return Done(html, PdfFlowWriter.Convert(html, outPdf, null, LayoutHtml));
        }

        /// <summary>
        /// 图片转 PDF：一页，页面大小即图片大小。格式看文件内容，不看 format
        /// </summary>
        public static DocErr ConvertImagetoPDF(string image, string outPdf, ImageFormat format)
        {
            try
            {
                string file = PdfCommon.NormalizePath(image);
                if (!File.Exists(file))
                    return DocErr.NoFile;
                // The page is sized to the dimensions LoadImage reports, so the image fills the
                // page from the origin with no margin.
                using (XImage picture = PdfFlowWriter.LoadImage(File.ReadAllBytes(file), out double width, out double height))
                using (var doc = new PdfDocument())
                {
                    PdfPage page = doc.AddPage();
                    page.Width = XUnit.FromPoint(width);
                    page.Height = XUnit.FromPoint(height);
                    using (XGraphics gfx = XGraphics.FromPdfPage(page))
                        gfx.DrawImage(picture, 0, 0, width, height);
                    doc.Save(PdfCommon.NormalizePath(outPdf));
                }
                return Done(image, DocErr.Finish);
            }
            catch (Exception)
            {
                return DocErr.Fail;
            }
        }

        /// <summary>
        /// .doc/.docx 转换后的页数；失败为 0
        /// </summary>
        public static int GetDocPageCount(string docOrDocx)
        {
            // Page counts reuse the conversion layouts, so they match what a conversion would
            // produce.
            return PdfFlowWriter.Count(docOrDocx, PdfMetamorphosisTools.LayoutWord);
        }

        /// <summary>
        /// .xls/.xlsx 转换后的页数；失败为 0
        /// </summary>
        public static int GetEXCEPage(string xls)
        {
            return PdfFlowWriter.Count(xls, ExcelToPdfToos.Layout);
        }

        /// <summary>
        /// .ppt 转换后的页数；失败为 0
        /// </summary>
        public static int GetPPtPageCount(string ppt)
        {
            return PdfFlowWriter.Count(ppt, LayoutPpt);
        }

        /// <summary>
        /// Progress is raised only for Finish, and an exception from a subscriber is swallowed so
        /// it cannot change the returned result.
        /// </summary>
        private static DocErr Done(string source, DocErr result)
        {
            try
            {
                if (result == DocErr.Finish)
                    ConvertProgressMD?.Invoke(100, source);
            }
            catch (Exception)
            {
            }
            return result;
        }

        #region PPT

        /// <summary>
        /// "Current User" 流指向最后一次保存的 UserEditAtom；沿编辑链读出持久目录（新的优先），
        /// 由它找到文档容器里的 SlideListWithText（各幻灯片的 SlidePersistAtom 与占位符文字）和每张幻灯片自己的文本框
        /// </summary>
        internal static PdfFlowWriter LayoutPpt(string file)
        {
            byte[] doc, user;
            using (FileStream stream = File.OpenRead(file))
            {
                var fs = new POIFSFileSystem(stream);
                doc = PdfMetamorphosisTools.ReadStream(fs, "PowerPoint Document");
                user = PdfMetamorphosisTools.ReadStream(fs, "Current User");
                fs.Close();
            }
            var persist = new Dictionary<int, int>();
            // The int at offset 16 of the current-user stream is the offset of the newest
            // UserEditAtom; inside that atom, +16 is the previous edit, +20 the persist directory
            // and +24 the document's persist id, counted from the 8-byte header.
            int edit = BitConverter.ToInt32(user, 16);
            int docRef = BitConverter.ToInt32(doc, edit + 24);
            // Edits are read newest to oldest and ContainsKey skips ids already seen, so the
            // latest offset wins; the chain ends at offset 0, and the guard stops a looping chain.
            for (int guard = 0; edit > 0 && guard < 10000; guard++)
            {
                int dir = BitConverter.ToInt32(doc, edit + 20);
                for (int p = dir + 8; p < dir + 8 + BitConverter.ToInt32(doc, dir + 4);)
                {
                    // Each entry packs a starting persist id in the low 20 bits and a count in the
                    // high 12, followed by that many 4-byte offsets; 0x00300005 maps ids 5, 6 and
                    // 7 and advances 16 bytes.
                    uint head = BitConverter.ToUInt32(doc, p);
                    for (int k = 0; k < head >> 20; k++)
                        if (!persist.ContainsKey((int)(head & 0xFFFFF) + k))
                            persist[(int)(head & 0xFFFFF) + k] = BitConverter.ToInt32(doc, p + 4 + 4 * k);
                    p += 4 + 4 * (int)(head >> 20);
                }
                edit = BitConverter.ToInt32(doc, edit + 16);
            }
            var slides = new List<List<(string Text, bool Title)>>();
            var slideRefs = new List<int>();
            int start = persist[docRef];
            // The document container's direct children are scanned for the slide list (type
            // 0x0FF0, instance 0), which adds one list and one persist ref per slide.
            foreach (var list in Records(doc, start + 8, start + 8 + BitConverter.ToInt32(doc, start + 4), false))
                if (list.Type == 0x0FF0 && list.Instance == 0)
                    Texts(doc, list.Pos, list.Pos + list.Len, false, slides, slideRefs);
            for (int i = 0; i < slides.Count; i++)
            {
                // A slide whose ref is missing from the directory keeps only its slide-list text.
                if (!persist.TryGetValue(slideRefs[i], out int at))
                    continue;
                var own = new List<(string, bool)>();
                Texts(doc, at + 8, at + 8 + BitConverter.ToInt32(doc, at + 4), true, new List<List<(string, bool)>> { own }, null);
                // Text from the slide's own container is appended only if the same string is not
                // already present, so placeholder text appears once.
                slides[i].AddRange(own.Where(t => !slides[i].Any(s => s.Text == t.Item1)));
            }
            var writer = new PdfFlowWriter(true);
            for (int i = 0; i < slides.Count; i++)
            {
                // The first slide uses the writer's first page; each later slide opens a new one.
                if (i > 0)
                    writer.NewPage();
                foreach (var text in slides[i])
                    if (text.Title)
                        writer.Heading(text.Text, 20);
                    else
                        writer.Text(text.Text, 14);
            }
            return writer;
        }

        /// <summary>
        /// 收集文字原子：SlidePersistAtom（slideRefs 不为 null 时）开始新的一张；TextHeaderAtom 给出类型（0、6 为标题）
        /// </summary>
        private static void Texts(byte[] doc, int start, int end, bool deep, List<List<(string Text, bool Title)>> slides, List<int> slideRefs)
        {
            // The title flag carries over to every later text atom until the next text header
            // changes it.
            bool title = false;
            foreach (var r in Records(doc, start, end, deep))
            {
                string text = null;
                // Type 0x03F3 starts a slide only when slideRefs is supplied; its first 4 bytes
                // are the persist id later looked up for the slide container.
                if (r.Type == 0x03F3 && slideRefs != null)
                {
                    slides.Add(new List<(string, bool)>());
                    slideRefs.Add(BitConverter.ToInt32(doc, r.Pos));
                }
                else if (r.Type == 0x0F9F)
                {
                    int type = BitConverter.ToInt32(doc, r.Pos);
                    title = type == 0 || type == 6;
                }
                else if (r.Type == 0x0FA0)
                    text = Encoding.Unicode.GetString(doc, r.Pos, r.Len);
                else if (r.Type == 0x0FA8)
                    text = Encoding.GetEncoding(28591).GetString(doc, r.Pos, r.Len);
                // Text found before any slide starts is discarded, as are blank strings.
                if (!string.IsNullOrWhiteSpace(text) && slides.Count > 0)
                    slides[slides.Count - 1].Add((text.Replace('\r', '\n').Replace('\v', '\n'), title));
            }
        }

        /// <summary>
        /// 记录头：recVer(4 位) recInstance(12 位) recType(16 位) recLen(32 位)；recVer 为 0xF 的是容器
        /// </summary>
        private static IEnumerable<(int Type, int Instance, int Pos, int Len)> Records(byte[] doc, int start, int end, bool deep)
        {
            for (int p = start; p + 8 <= end;)
            {
                // The low 4 bits are the version and the upper 12 the instance; the type follows
                // at +2 and the length at +4.
                int verInstance = BitConverter.ToUInt16(doc, p);
                int len = BitConverter.ToInt32(doc, p + 4);
                // A negative length or one past the range ends the walk, so a damaged record
                // cannot read beyond the container.
                if (len < 0 || p + 8 + len > end)
                    yield break;
                yield return (BitConverter.ToUInt16(doc, p + 2), verInstance >> 4, p + 8, len);
                // In deep mode a container is yielded first and its children after it, depth
                // first, before moving to the next sibling.
                if (deep && (verInstance & 0xF) == 0xF)
                    foreach (var inner in Records(doc, p + 8, p + 8 + len, true))
                        yield return inner;
                p += 8 + len;
            }
        }

        #endregion

        #region HTML

        /// <summary>
        /// Elements here end any pending paragraph before and after their content; unlisted
        /// elements are treated as inline.
        /// </summary>
        private static readonly string[] Blocks =
        {
            "p", "div", "section", "article", "header", "footer", "nav", "aside", "main", "blockquote", "ul", "ol", "dl",
            "dt", "dd", "form", "fieldset", "figure", "figcaption", "address", "hr", "center", "caption", "pre"
        };

        /// <summary>
        /// Indexed by heading level minus one, so h1 gets 22 pt and h3 16 pt.
        /// </summary>
        private static readonly double[] HeadingSizes = { 22, 18, 16, 14, 12, 11 };

        internal static PdfFlowWriter LayoutHtml(string file)
        {
            var html = new HtmlDocument();
            html.LoadHtml(PdfFlowWriter.ReadText(file));
            var writer = new PdfFlowWriter();
            try
            {
                var runs = new List<PdfFlowWriter.Run>();
                // The HTML file's folder is passed down so relative image paths resolve against
                // it.
                Walk(writer, Path.GetDirectoryName(file), html.DocumentNode, runs, false, false);
                // Inline text after the last block is still pending and is written here.
                Flush(writer, runs);
                return writer;
            }
            catch
            {
                writer.Dispose();
                throw;
            }
        }

        private static void Walk(PdfFlowWriter writer, string dir, HtmlNode node, List<PdfFlowWriter.Run> runs, bool bold, bool pre)
        {
            foreach (HtmlNode n in node.ChildNodes)
            {
                if (n.NodeType == HtmlNodeType.Text)
                {
                    string text = HtmlEntity.DeEntitize(n.InnerText);
                    // Runs of whitespace collapse to one space unless inside pre, where text is
                    // kept as written.
                    runs.Add(new PdfFlowWriter.Run(pre ? text : Regex.Replace(text, @"\s+", " "), PdfFlowWriter.BodySize, bold));
                    continue;
                }
                if (n.NodeType != HtmlNodeType.Element)
                    continue;
                string name = n.Name.ToLowerInvariant();
                if (name == "script" || name == "style" || name == "head" || name == "noscript" || name == "template")
                    continue;
                if (name == "br")
                    runs.Add(new PdfFlowWriter.Run("\n", PdfFlowWriter.BodySize, bold));
                else if (name.Length == 2 && name[0] == 'h' && name[1] >= '1' && name[1] <= '6')
                {
                    Flush(writer, runs);
                    // A heading's content is flattened to plain text, so bold or images inside it
                    // are lost.
                    writer.Heading(Clean(n.InnerText), HeadingSizes[name[1] - '1']);
                }
                else if (name == "table")
                {
                    Flush(writer, runs);
                    // Rows come from every descendant tr, including rows of nested tables; cells
                    // are only the row's direct td or th children, flattened to text.
                    writer.Table(n.Descendants("tr")
                        .Select(tr => tr.ChildNodes.Where(c => c.Name == "td" || c.Name == "th").Select(c => Clean(c.InnerText)).ToArray())
                        .ToList());
                }
                else if (name == "img")
                {
                    Flush(writer, runs);
                    Image(writer, dir, n);
                }
                else if (name == "li")
                {
                    Flush(writer, runs);
                    bool numbered = n.ParentNode?.Name == "ol";
                    // The number is the item's position among its parent's li children, so the
                    // third item gets "3. "; items not directly under ol get a bullet.
                    string mark = numbered ? (n.ParentNode.Elements("li").ToList().IndexOf(n) + 1) + ". " : "● ";
                    runs.Add(new PdfFlowWriter.Run(mark, PdfFlowWriter.BodySize, bold));
                    Walk(writer, dir, n, runs, bold, pre);
                    Flush(writer, runs);
                }
                else if (Blocks.Contains(name))
                {
                    Flush(writer, runs);
                    // Inside pre, and in anything nested in it, whitespace is preserved.
                    Walk(writer, dir, n, runs, bold, pre || name == "pre");
                    Flush(writer, runs);
                }
                else
                    Walk(writer, dir, n, runs, bold || name == "b" || name == "strong", pre);
            }
        }

        private static void Flush(PdfFlowWriter writer, List<PdfFlowWriter.Run> runs)
        {
            // Runs holding only whitespace are dropped without a paragraph, but the buffer is
            // cleared in both cases.
            if (runs.Any(r => !string.IsNullOrWhiteSpace(r.Text)))
            {
                PdfFlowWriter.Run first = runs[0];
                // Leading spaces left by collapsing whitespace at a block's start are trimmed from
                // the first run only.
                runs[0] = new PdfFlowWriter.Run(first.Text.TrimStart(' '), first.Size, first.Bold);
                writer.Paragraph(runs);
            }
            runs.Clear();
        }

        private static string Clean(string html)
        {
            return Regex.Replace(HtmlEntity.DeEntitize(html), @"\s+", " ").Trim();
        }

        /// <summary>
        /// 本地文件或 data: 地址的图片；网络图片与读不了的图片略过
        /// </summary>
        private static void Image(PdfFlowWriter writer, string dir, HtmlNode img)
        {
            try
            {
                string src = HtmlEntity.DeEntitize(img.GetAttributeValue("src", "")).Trim();
                byte[] data;
                // For a data URL the text after the first comma is decoded as base64.
                if (src.StartsWith("data:", StringComparison.OrdinalIgnoreCase))
                    data = Convert.FromBase64String(src.Substring(src.IndexOf(',') + 1));
                else if (src.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
                    data = File.ReadAllBytes(new Uri(src).LocalPath);
                else if (src.Length > 0 && !src.Contains("://"))
                    data = File.ReadAllBytes(Path.Combine(dir, PdfCommon.NormalizePath(Uri.UnescapeDataString(src))));
                else
                    return;
                // HTML width and height are CSS pixels, 0.75 pt each, so width 200 gives 150 pt; a
                // missing attribute passes 0. Any failure above skips the image.
                writer.Image(data, img.GetAttributeValue("width", 0) * 0.75, img.GetAttributeValue("height", 0) * 0.75);
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
