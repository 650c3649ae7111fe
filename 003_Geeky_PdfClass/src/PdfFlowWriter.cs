/*
 * Lays out plain text, images and simple tables as flowing content on A4 pages with PDFsharp,
 * tracking a single vertical cursor that moves down the current page and opens a new page when
 * content would pass the bottom margin. The constructor installs the shared font resolver and
 * opens the first page, so a writer always holds at least one page. The whole document is laid out
 * before any page is chosen, and `Save` then deletes the unselected pages; it disposes the drawing
 * surface, so it must be the last call. `Convert` and `Count` both take the same layout callback,
 * which is why a page count agrees with what a conversion writes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Geeky_PdfClass
{
    /// <summary>
    /// 文本流排版：A4 页面，按测得的宽度折行（中英文混排），标题、图片、简单表格。
    /// 先排完整个文档，再按页码挑选输出页，所以页数统计与转换用同一排版。
    /// </summary>
    internal sealed class PdfFlowWriter : IDisposable
    {
        /// <summary>
        /// 一段文字中字号、粗细相同的一截
        /// </summary>
        public struct Run
        {
            public string Text;
            public double Size;
            public bool Bold;

            public Run(string text, double size, bool bold)
            {
                Text = text;
                Size = size;
                Bold = bold;
            }
        }

        /// <summary>
        /// A measured fragment in one font; when a line is drawn, `Width` advances x so the
        /// fragments sit side by side.
        /// </summary>
        private struct Piece
        {
            public string Text;
            public XFont Font;
            public double Width;
        }

        public const double BodySize = 10.5;
        /// <summary>
        /// 56.7 points is about 2 cm, and it is used on all four sides.
        /// </summary>
        private const double Margin = 56.7;
        private const double Pad = 3;

        private readonly PdfDocument _doc = new PdfDocument();
        private readonly bool _landscape;
        private readonly Dictionary<string, XFont> _fonts = new Dictionary<string, XFont>();
        /// <summary>
        /// Widths are cached per font and character, and `Measure` adds them up, so a string's
        /// width ignores kerning.
        /// </summary>
        private readonly Dictionary<(XFont, char), double> _widths = new Dictionary<(XFont, char), double>();
        private PdfPage _page;
        private XGraphics _gfx;
        /// <summary>
        /// Distance in points from the top of the page; a value equal to `Margin` means nothing has
        /// been drawn on the current page yet.
        /// </summary>
        private double _y;

        public PdfFlowWriter(bool landscape = false)
        {
            PdfFonts.Ensure();
            _landscape = landscape;
            NewPage();
        }

        public int PageCount => _doc.PageCount;

        /// <summary>
        /// On portrait A4 (595 points wide) this is about 481.6 points.
        /// </summary>
        private double Width => _page.Width.Point - 2 * Margin;

        private double Bottom => _page.Height.Point - Margin;

        /// <summary>
        /// 总是另起一页（幻灯片各占一页，空的也算）
        /// </summary>
        public void NewPage()
        {
            _gfx?.Dispose();
            _page = _doc.AddPage();
            _page.Size = PageSize.A4;
            if (_landscape)
                _page.Orientation = PageOrientation.Landscape;
            _gfx = XGraphics.FromPdfPage(_page);
            _y = Margin;
        }

        /// <summary>
        /// 当前页已有内容时另起一页
        /// </summary>
        public void PageBreak()
        {
            if (_y > Margin)
                NewPage();
        }

        private void Room(double height)
        {
            // A new page is opened only if the current one already has content, so an item taller
            // than a whole page is drawn on an empty page anyway and runs past the bottom.
            if (_y + height > Bottom && _y > Margin)
                NewPage();
        }

        public void Heading(string text, double size)
        {
            Paragraph(new[] { new Run(text, size, true) });
        }

        public void Text(string text, double size = BodySize)
        {
            Paragraph(new[] { new Run(text, size, false) });
        }

        /// <summary>
        /// 一个段落；文字中的 '\n' 为段内换行。没有文字时留一空行。
        /// </summary>
        public void Paragraph(IList<Run> runs)
        {
            // `Wrap` always returns at least one line, possibly empty; such a line still takes
            // `size * 1.35` of height, and that is how empty text leaves a blank line.
            double size = runs.Count > 0 ? runs[0].Size : BodySize;
            foreach (List<Piece> line in Wrap(runs, Width))
            {
                if (line.Count > 0)
                    size = line.Max(p => p.Font.Size);
                Room(size * 1.35);
                double x = Margin;
                foreach (Piece p in line)
                {
                    // Text is placed by its baseline, one font size below the line's top.
                    _gfx.DrawString(p.Text, p.Font, XBrushes.Black, x, _y + size, XStringFormats.BaseLineLeft);
                    x += p.Width;
                }
                _y += size * 1.35;
            }
            // Space after a paragraph is 0.4 of its last line's size: 4.2 points for 10.5-point
            // body text.
            _y += size * 0.4;
        }

        /// <summary>
        /// 一张图片（任何 System.Drawing 能读的格式），按给定大小（点），放不下时缩小
        /// </summary>
        public void Image(byte[] data, double width = 0, double height = 0)
        {
            XImage image = LoadImage(data, out double w, out double h);
            if (width > 0 && height > 0)
            {
                w = width;
                h = height;
            }
            // The scale is never above 1, and it fits the image into both the text width and the
            // usable page height. Example: an image 1000 × 500 points on portrait A4 gives k =
            // 481.6 / 1000 ≈ 0.48, so it is drawn at about 481.6 × 240.8.
            double k = Math.Min(1, Math.Min(Width / w, (Bottom - Margin) / h));
            Room(h * k);
            _gfx.DrawImage(image, Margin, _y, w * k, h * k);
            _y += h * k + Pad;
        }

        /// <summary>
        /// 表格按文字网格排：列宽按内容，列太多时分几组依次排出
        /// </summary>
        public void Table(IList<string[]> rows, double size = BodySize)
        {
            // The longest row sets the column count; `TableRow` fills the missing cells of shorter
            // rows with empty text.
            int cols = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
            if (cols == 0)
                return;
            XFont font = Font(size, false);
            double[] widths = new double[cols];
            // Each column's width is its widest line plus padding, with a single line capped at
            // the page width.
            foreach (string[] row in rows)
                for (int c = 0; c < row.Length; c++)
                    foreach (string part in (row[c] ?? "").Split('\n'))
                        widths[c] = Math.Max(widths[c], Math.Min(Width, Measure(part, font) + 2 * Pad + 1));
            for (int c = 0; c < cols; c++)
                widths[c] = Math.Max(widths[c], 4 * Pad);
            double total = widths.Sum();
            // Columns are shrunk to fit only if each could still get 60 points: 8 columns (480 ≤
            // 481.6) are scaled down, while 9 columns (540) are split into groups instead.
            if (total > Width && cols * 60 <= Width)
                widths = widths.Select(x => x * Width / total).ToArray(); // 列不多时缩到页宽，否则分组
            // Columns are grouped greedily; a group always holds at least its first column, even
            // when that column alone fills the page.
            for (int first = 0; first < cols;)
            {
                int last = first;
                double sum = widths[first];
                while (last + 1 < cols && sum + widths[last + 1] <= Width)
                    sum += widths[++last];
                if (first > 0)
                    PageBreak(); // 列分组：后面的组另起一页
                foreach (string[] row in rows)
                    TableRow(row, first, last, widths, font);
                _y += size * 0.4;
                first = last + 1;
            }
        }

        private void TableRow(string[] row, int first, int last, double[] widths, XFont font)
        {
            double lineHeight = font.Size * 1.3;
            var cells = new List<List<List<Piece>>>();
            for (int c = first; c <= last; c++)
            {
                string text = c < row.Length ? row[c] ?? "" : "";
                // Text in a cell wraps inside the padding on both sides.
                cells.Add(Wrap(new[] { new Run(text, font.Size, false) }, widths[c] - 2 * Pad));
            }
            // The row's height comes from the cell with the most lines, so every cell border in
            // the row has the same height.
            double height = cells.Max(l => l.Count) * lineHeight + 2 * Pad;
            // A row is never split; if it does not fit, the whole row moves to the next page.
            Room(height);
            double x = Margin;
            for (int c = first; c <= last; c++)
            {
                _gfx.DrawRectangle(XPens.Gray, x, _y, widths[c], height);
                double y = _y + Pad;
                foreach (List<Piece> line in cells[c - first])
                {
                    double px = x + Pad;
                    foreach (Piece p in line)
                    {
                        _gfx.DrawString(p.Text, p.Font, XBrushes.Black, px, y + font.Size, XStringFormats.BaseLineLeft);
                        px += p.Width;
                    }
                    y += lineHeight;
                }
                x += widths[c];
            }
            _y += height;
        }

        /// <summary>
        /// 折行：中日韩文字可在任意字间断开，西文按词断开，过长的词按字断开
        /// </summary>
        private List<List<Piece>> Wrap(IList<Run> runs, double width)
        {
            // Starting with one empty line means input with no text still yields a line; each '\n'
            // starts another.
            var lines = new List<List<Piece>> { new List<Piece>() };
            double x = 0;
            foreach (Run run in runs)
            {
                XFont font = Font(run.Size, run.Bold);
                // CRLF and lone CR both become '\n', and a tab becomes four spaces.
                string text = (run.Text ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Replace("\t", "    ");
                for (int i = 0; i < text.Length;)
                {
                    if (text[i] == '\n')
                    {
                        lines.Add(new List<Piece>());
                        x = 0;
                        i++;
                        continue;
                    }
                    // A wide character, or a space, is a token on its own; any other character
                    // extends to the next space, newline or wide character, forming a word.
                    int end = CharEnd(text, i);
                    if (!IsWide(text[i]) && text[i] != ' ')
                        while (end < text.Length && text[end] != ' ' && text[end] != '\n' && !IsWide(text[end]))
                            end++;
                    double w = Measure(text.Substring(i, end - i), font);
                    if (w > width && end > CharEnd(text, i))
                    {
                        end = CharEnd(text, i); // 一行放不下的长词：按字断开
                        w = Measure(text.Substring(i, end - i), font);
                    }
                    string token = text.Substring(i, end - i);
                    i = end;
                    // A token that does not fit moves to a new line only when the current line has
                    // content, so a token wider than an empty line is still placed there and
                    // overflows.
                    if (x + w > width && x > 0)
                    {
                        lines.Add(new List<Piece>());
                        x = 0;
                    }
                    // A space that would start a line is dropped; `i` has already moved past it.
                    if (x == 0 && token == " ")
                        continue;
                    lines[lines.Count - 1].Add(new Piece { Text = token, Font = font, Width = w });
                    x += w;
                }
            }
            return lines;
        }

        private static int CharEnd(string text, int i)
        {
            // A surrogate pair counts as one unit; a high surrogate at the very end of the text
            // counts alone.
            return char.IsHighSurrogate(text[i]) && i + 1 < text.Length ? i + 2 : i + 1;
        }

        private static bool IsWide(char c)
        {
            // Every code unit from U+2E80 upward, and every surrogate, is treated as a character a
            // line may break after.
            return c >= 0x2E80 || char.IsSurrogate(c);
        }

        private XFont Font(double size, bool bold)
        {
            string key = size + (bold ? "b" : "");
            if (!_fonts.TryGetValue(key, out XFont font))
                _fonts[key] = font = new XFont(PdfFonts.Family, size, bold ? XFontStyleEx.Bold : XFontStyleEx.Regular);
            return font;
        }

        private double Measure(string text, XFont font)
        {
            double sum = 0;
            foreach (char c in text)
            {
                if (!_widths.TryGetValue((font, c), out double w))
                    _widths[(font, c)] = w = char.IsSurrogate(c) ? font.Size / 2 : _gfx.MeasureString(c.ToString(), font).Width;
                sum += w;
            }
            return sum;
        }

        /// <summary>
        /// PDFsharp 只收 JPEG 原样；其他格式（GIF、TIFF、BMP…）先经 System.Drawing 转成 PNG。大小按图片分辨率折成点。
        /// </summary>
        internal static XImage LoadImage(byte[] data, out double width, out double height)
        {
            using (Image image = System.Drawing.Image.FromStream(new MemoryStream(data)))
            {
                // Pixels are turned into points through the image's dpi, with 96 dpi used when
                // none is stored: 960 pixels at 96 dpi become 720 points.
                width = image.Width * 72.0 / (image.HorizontalResolution > 1 ? image.HorizontalResolution : 96);
                height = image.Height * 72.0 / (image.VerticalResolution > 1 ? image.VerticalResolution : 96);
                // JPEG data is handed over unchanged; any other format is re-encoded as PNG.
                if (image.RawFormat.Equals(ImageFormat.Jpeg))
                    return XImage.FromStream(new MemoryStream(data));
                var png = new MemoryStream();
                image.Save(png, ImageFormat.Png);
                png.Position = 0;
                return XImage.FromStream(png);
            }
        }

        /// <summary>
        /// 文本文件：有 BOM 按 BOM，合法 UTF-8 按 UTF-8，否则按 GBK
        /// </summary>
        internal static string ReadText(string file)
        {
            byte[] data = File.ReadAllBytes(file);
            // The byte order marks for UTF-16 LE, UTF-16 BE and UTF-8 are checked, and the
            // `StreamReader` then picks the encoding from the mark it finds.
            if (data.Length >= 2 && (data[0] == 0xFF && data[1] == 0xFE || data[0] == 0xFE && data[1] == 0xFF)
                || data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF)
                using (var reader = new StreamReader(new MemoryStream(data), true))
                    return reader.ReadToEnd();
            try
            {
                // This decoder throws on invalid byte sequences instead of replacing them, and
                // that is what sends non-UTF-8 text to code page 936.
                return new UTF8Encoding(false, true).GetString(data);
            }
            catch (DecoderFallbackException)
            {
                return Encoding.GetEncoding(936).GetString(data);
            }
        }

        /// <summary>
        /// 只保存选中的页（1 起的页码，null 为全部）
        /// </summary>
        public DocErr Save(string outPdf, int[] pages)
        {
            // Page numbers start at 1 and become indexes from 0; an empty list or a page out of
            // range ends the call before anything is changed.
            int[] keep = PdfCommon.ResolvePages(pages, _doc.PageCount);
            if (keep == null)
                return DocErr.ErrFromto;
            // The drawing on the last page is closed before the document is written.
            _gfx.Dispose();
            _gfx = null;
            // Pages are removed from the end so the indexes still to be checked stay valid. Output
            // keeps document order: pages {3, 1} keep indexes 2 and 0, and page 1 comes out first.
            for (int i = _doc.PageCount - 1; i >= 0; i--)
                if (Array.IndexOf(keep, i) < 0)
                    _doc.Pages.RemoveAt(i);
            _doc.Save(outPdf);
            return DocErr.Finish;
        }

        public void Dispose()
        {
            _gfx?.Dispose();
            _doc.Dispose();
        }

        /// <summary>
        /// 转换的公共流程：路径规范化、文件是否存在、排版、选页保存；异常一律为 Fail
        /// </summary>
        internal static DocErr Convert(string file, string outPdf, int[] pages, Func<string, PdfFlowWriter> layout)
        {
            try
            {
                file = PdfCommon.NormalizePath(file);
                if (!File.Exists(file))
                    return DocErr.NoFile;
                // The layout callback builds the whole writer, and `using` disposes it even when
                // saving throws.
                using (PdfFlowWriter writer = layout(file))
                    return writer.Save(PdfCommon.NormalizePath(outPdf), pages);
            }
            catch (Exception)
            {
                return DocErr.Fail;
            }
        }

        /// <summary>
        /// 转换会写出的页数；失败为 0
        /// </summary>
        internal static int Count(string file, Func<string, PdfFlowWriter> layout)
        {
            try
            {
                // There is no existence check here: a missing file fails inside the layout and
                // gives 0.
                using (PdfFlowWriter writer = layout(PdfCommon.NormalizePath(file)))
                    return writer.PageCount;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
