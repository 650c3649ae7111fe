/*
 * Tests conversion of Word, Excel, presentation, HTML, image and text files to PDF through
 * PdfMetamorphosisTools, PdfVisionTools and ExcelToPdfToos. Sources are built in code by MakeDocx,
 * MakeExcel and Picture, or taken from tests/data. Each output is read back with PdfPig through
 * Pages. Where a counting method exists, its count must equal the pages actually rendered. Page
 * lists are 1-based, and a list like new[] { 2 } keeps only that page. The HTML size test changes
 * VipClass.MyInfo, so the class shares the "MyInfo" collection.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Geeky_PdfClass;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using ServiceComponents.Model;
using Xunit;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;

namespace Tests
{
    /// <summary>
    /// Other files to PDF (Word, Excel, PPT, HTML, images, text) and the page counts of those conversions.
    /// .doc and .ppt come from tests/data (made once with LibreOffice); the rest is made here.
    /// </summary>
    [Collection("MyInfo")]
    public class GeekyToPdfTests
    {
        /// <summary>
        /// Each test instance gets its own folder, and MakeDocx and MakeExcel write fixed file
        /// names into it.
        /// </summary>
        private readonly string _dir = TestPdf.TempDir();

        private static string Data(string name)
        {
            // The data folder is found two levels above the test binary's base directory, so it
            // depends on the build output layout.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "data", name);
        }

        /// <summary>Text of each page, read back with PdfPig.</summary>
        private static string[] Pages(string pdf)
        {
            // The array is 0-based, while PdfPig page numbers start at 1.
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(pdf))
                return doc.GetPages().Select(p => p.Text).ToArray();
        }

        /// <summary>
        /// Builds a solid blue picture at a fixed 96 dpi, so its physical size follows from the
        /// pixel count alone.
        /// </summary>
        private static byte[] Picture(int width, int height, ImageFormat format)
        {
            using (var bmp = new Bitmap(width, height))
            using (var stream = new MemoryStream())
            {
                bmp.SetResolution(96, 96);
                using (Graphics g = Graphics.FromImage(bmp))
                    g.Clear(System.Drawing.Color.Blue);
                bmp.Save(stream, format);
                return stream.ToArray();
            }
        }

        private string MakeDocx()
        {
            string path = Path.Combine(_dir, "a.docx");
            using (WordprocessingDocument doc = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = doc.AddMainDocumentPart();
                ImagePart image = main.AddImagePart(ImagePartType.Png);
                using (var png = new MemoryStream(Picture(40, 20, ImageFormat.Png)))
                    image.FeedData(png);
                // The extent is in EMUs (914400 per inch): 381000 × 190500 gives 0.4167 × 0.2083
                // in, which is 40 × 20 px at 96 dpi, matching the PNG.
                var picture = new Drawing(new DW.Inline(new DW.Extent { Cx = 381000, Cy = 190500 },
                    new A.Graphic(new A.GraphicData(new PIC.Picture(new PIC.BlipFill(new A.Blip { Embed = main.GetIdOfPart(image) }))))));
                // FontSize is in half-points, so "36" means 18 pt. The break run before the last
                // text pushes it onto a second page.
                main.Document = new Document(new Body(
                    new Paragraph(new Run(new RunProperties(new Bold(), new FontSize { Val = "36" }), new Text("标题 Title"))),
                    new Paragraph(new Run(new Text("正文 body text"))),
                    new DocumentFormat.OpenXml.Wordprocessing.Table(new TableRow(new TableCell(new Paragraph(new Run(new Text("单元格 A1")))), new TableCell(new Paragraph(new Run(new Text("B1")))))),
                    new Paragraph(new Run(picture)),
                    new Paragraph(new Run(new Break { Type = BreakValues.Page }), new Run(new Text("第二页 page two")))));
            }
            return path;
        }

        private string MakeExcel(string name)
        {
            string path = Path.Combine(_dir, name);
            // The extension chooses the workbook type: .xlsx gives XSSF, anything else gives HSSF.
            IWorkbook book = name.EndsWith(".xlsx") ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("数据");
            // Data starts at row 1, column 1, leaving the first row and column empty. The formula
            // C3*2 on 42 yields 84.
            IRow head = sheet.CreateRow(1);
            head.CreateCell(1).SetCellValue("名称 Name");
            head.CreateCell(2).SetCellValue("数量");
            IRow row = sheet.CreateRow(2);
            row.CreateCell(1).SetCellValue("苹果 Apple");
            row.CreateCell(2).SetCellValue(42);
            row.CreateCell(3).SetCellFormula("C3*2");
            book.CreateSheet("Sheet2").CreateRow(0).CreateCell(0).SetCellValue("第二表 second");
            using (FileStream stream = File.Create(path))
                book.Write(stream);
            return path;
        }

        [Fact]
        public void DocxToPdf_LaysOutTextTableAndImage_AndKeepsChosenPages()
        {
            string docx = MakeDocx(), pdf = Path.Combine(_dir, "a.pdf");
            // A null list renders every page.
            Assert.Equal(DocErr.Finish, PdfMetamorphosisTools.ConvertDOCXPDFfile(docx, pdf, null));
            string[] pages = Pages(pdf);
            Assert.Equal(PdfVisionTools.GetDocPageCount(docx), pages.Length);
            Assert.Equal(2, pages.Length);
            Assert.Contains("标题 Title", pages[0]);
            Assert.Contains("正文 body text", pages[0]);
            Assert.Contains("单元格 A1", pages[0]);
            Assert.Contains("第二页 page two", pages[1]);
            // The picture must land on page 1 with the title and table.
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(pdf))
                Assert.Single(doc.GetPage(1).GetImages());

            // Re-running into the same output keeps only page 2. Page 3 of a 2-page document gives
            // ErrFromto.
            Assert.Equal(DocErr.Finish, PdfMetamorphosisTools.ConvertDOCXPDFfile(docx, pdf, new[] { 2 }));
            Assert.Equal(new[] { "第二页 page two" }, Pages(pdf));
            Assert.Equal(DocErr.ErrFromto, PdfMetamorphosisTools.ConvertDOCXPDFfile(docx, pdf, new[] { 3 }));
        }

        [Fact]
        public void DocToPdf_ReadsWord97Text()
        {
            string doc = Data("sample.doc"), pdf = Path.Combine(_dir, "doc.pdf");
            Assert.Equal(DocErr.Finish, PdfMetamorphosisTools.ConvertDOCPDFfile(doc, pdf, null));
            string[] pages = Pages(pdf);
            Assert.Equal(PdfVisionTools.GetDocPageCount(doc), pages.Length);
            Assert.Equal(2, pages.Length);
            Assert.Contains("Word 97 文档", pages[0]);
            Assert.Contains("甲 A1", pages[0]);
            // The 60th paragraph overflows onto page 2 of the sample.
            Assert.Contains("第60段 paragraph 60", pages[1]);

            Assert.Equal(DocErr.Finish, PdfMetamorphosisTools.ConvertDOCPDFfile(doc, pdf, new[] { 2 }));
            pages = Pages(pdf);
            Assert.Single(pages);
            Assert.DoesNotContain("Word 97", pages[0]);
        }

        [Theory]
        [InlineData("utf-8")]
        [InlineData("utf-8-bom")]
        [InlineData("gbk")]
        public void TextToPdf_ReadsUtf8OrGbk(string encoding)
        {
            const string text = "第一行 line one\r\n第二行 line two";
            // Three byte forms of one text: GBK through code page 936, and UTF-8 with or without
            // the EF BB BF preamble.
            byte[] data = encoding == "gbk" ? Encoding.GetEncoding(936).GetBytes(text)
                : (encoding == "utf-8-bom" ? Encoding.UTF8.GetPreamble() : new byte[0]).Concat(Encoding.UTF8.GetBytes(text)).ToArray();
            string txt = Path.Combine(_dir, "a.txt"), pdf = Path.Combine(_dir, "txt.pdf");
            File.WriteAllBytes(txt, data);
            Assert.Equal(DocErr.Finish, PdfMetamorphosisTools.ConvertTextPDFfile(txt, pdf));
            // All three must decode the same. The two lines come back run together, on one page,
            // because the page text read here carries no line break.
            Assert.Equal(new[] { "第一行 line one第二行 line two" }, Pages(pdf));
        }

        [Theory]
        [InlineData("a.xls")]
        [InlineData("a.xlsx")]
        public void ExcelToPdf_EachSheetAsGrid(string name)
        {
            string xls = MakeExcel(name), pdf = Path.Combine(_dir, "xls.pdf");
            Assert.Equal(DocErr.Finish, ExcelToPdfToos.ConvertExcelAsMemoryStream(xls, pdf, null));
            string[] pages = Pages(pdf);
            Assert.Equal(PdfVisionTools.GetEXCEPage(xls), pages.Length);
            Assert.Equal(2, pages.Length);
            // A sheet's page starts with the sheet name, followed by its cells row by row. Empty
            // cells add nothing, and the formula shows its computed value, so 42 is followed by
            // 84.
            Assert.Equal("数据名称 Name数量苹果 Apple4284", pages[0]);
            Assert.Equal("Sheet2第二表 second", pages[1]);

            Assert.Equal(DocErr.Finish, ExcelToPdfToos.ConvertExcelAsMemoryStream(xls, pdf, new[] { 2 }));
            Assert.Equal(new[] { "Sheet2第二表 second" }, Pages(pdf));
        }

        [Fact]
        public void PptToPdf_OneSlidePerPage_ReportsProgressUnderTheGivenPath()
        {
            string ppt = Path.Combine(_dir, "sample.ppt"), pdf = Path.Combine(_dir, "ppt.pdf");
            File.Copy(Data("sample.ppt"), ppt);
            // Progress is matched against this exact backslash path, and the final report must be
            // 100.
            string given = _dir + "\\sample.ppt";
            int last = -1;
            ConvertProgressDe handler = (progress, file) => { if (file == given) last = progress; };
            PdfVisionTools.ConvertProgressMD += handler;
            try
            {
                Assert.Equal(DocErr.Finish, PdfVisionTools.ConvertPPTstringPDF(given, pdf, null));
            }
            finally
            {
                PdfVisionTools.ConvertProgressMD -= handler;
            }
            Assert.Equal(100, last);
            string[] pages = Pages(pdf);
            Assert.Equal(PdfVisionTools.GetPPtPageCount(ppt), pages.Length);
            Assert.Equal(new[] { "第一张 Slide One正文 body text", "第二张 Slide Two" }, pages);

            // The second call passes the Path.Combine form of the path and keeps only slide 2.
            Assert.Equal(DocErr.Finish, PdfVisionTools.ConvertPPTstringPDF(ppt, pdf, new[] { 2 }));
            Assert.Equal(new[] { "第二张 Slide Two" }, Pages(pdf));
        }

        [Fact]
        public void HtmlToPdf_HeadingsParagraphsListsTablesImages()
        {
            File.WriteAllBytes(Path.Combine(_dir, "pic.png"), Picture(40, 20, ImageFormat.Png));
            string html = Path.Combine(_dir, "a.html"), pdf = Path.Combine(_dir, "html.pdf");
            // The markup mixes tags that render with title, style and script content that must not
            // appear.
            File.WriteAllText(html, "<html><head><title>T</title><style>p{color:red}</style></head><body>"
                + "<h1>标题 Heading</h1><p>段落 paragraph <b>粗体</b></p><ul><li>项目一 item one</li></ul><ol><li>first</li></ol>"
                + "<table><tr><th>名称</th><th>Qty</th></tr><tr><td>苹果</td><td>42</td></tr></table>"
                + "<img src=\"pic.png\" width=\"40\" height=\"20\"><script>var hidden = 1;</script></body></html>");
            Assert.Equal(DocErr.Finish, PdfVisionTools.ConvertHTMLstringPDF(html, pdf));
            string text = Assert.Single(Pages(pdf));
            // The expected text shows list markers ("● " and "1. ") and table cells in reading
            // order. "T", the style rule and the script are absent.
            Assert.Equal("标题 Heading段落 paragraph 粗体● 项目一 item one1. first名称Qty苹果42", text);
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(pdf))
                Assert.Single(doc.GetPage(1).GetImages());
        }

        [Fact]
        public void HtmlToPdf_OverOneMegabyte_OnlyForVip()
        {
            string html = Path.Combine(_dir, "big.html"), pdf = Path.Combine(_dir, "big.pdf");
            // A comment of 1 MiB pushes the file past the limit while its visible content stays
            // tiny, so the check concerns file size.
            File.WriteAllText(html, "<!--" + new string('x', 1024 * 1024) + "--><p>big</p>");
            try
            {
                VipClass.MyInfo = null;
                // Without a user the conversion is refused with DocErr.VIP, and no output file is
                // written.
                Assert.Equal(DocErr.VIP, PdfVisionTools.ConvertHTMLstringPDF(html, pdf));
                Assert.False(File.Exists(pdf));
                // A signed-in, unexpired member of type 1 passes the check.
                VipClass.MyInfo = new UserInfo { LoginState = LoginStateenum.已登录, Membertype = (MemberTypeEnum)1, Endtime = DateTime.Now.AddDays(1) };
                Assert.Equal(DocErr.Finish, PdfVisionTools.ConvertHTMLstringPDF(html, pdf));
            }
            finally
            {
                VipClass.MyInfo = null;
            }
        }

        [Theory]
        [InlineData("png")]
        [InlineData("gif")]
        public void ImageToPdf_OnePageSizedToTheImage_WhateverFormatIsPassed(string kind)
        {
            string image = Path.Combine(_dir, "a." + kind), pdf = Path.Combine(_dir, "img.pdf");
            File.WriteAllBytes(image, Picture(200, 100, kind == "gif" ? ImageFormat.Gif : ImageFormat.Png));
            // Jpeg is passed for both PNG and GIF sources, and each still converts.
            Assert.Equal(DocErr.Finish, PdfVisionTools.ConvertImagetoPDF(image, pdf, ImageFormat.Jpeg));
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(pdf))
            {
                Assert.Equal(1, doc.NumberOfPages);
                var page = doc.GetPage(1);
                // The page takes the 200 × 100 image's 2:1 ratio, and the picture spans the full
                // page width. Widths are compared to 3 decimal places.
                Assert.Equal(2 * page.Height, page.Width, 3);
                var picture = Assert.Single(page.GetImages());
                Assert.Equal(page.Width, picture.Bounds.Width, 3);
            }
        }

        [Fact]
        public void MissingFile_NoFile_AndCountZero()
        {
            string missing = Path.Combine(_dir, "none"), pdf = Path.Combine(_dir, "x.pdf");
            Assert.Equal(DocErr.NoFile, PdfMetamorphosisTools.ConvertDOCXPDFfile(missing + ".docx", pdf, null));
            Assert.Equal(DocErr.NoFile, PdfMetamorphosisTools.ConvertDOCPDFfile(missing + ".doc", pdf, null));
            Assert.Equal(DocErr.NoFile, PdfMetamorphosisTools.ConvertTextPDFfile(missing + ".txt", pdf));
            Assert.Equal(DocErr.NoFile, ExcelToPdfToos.ConvertExcelAsMemoryStream(missing + ".xls", pdf, null));
            Assert.Equal(DocErr.NoFile, PdfVisionTools.ConvertPPTstringPDF(missing + ".ppt", pdf, null));
            Assert.Equal(DocErr.NoFile, PdfVisionTools.ConvertHTMLstringPDF(missing + ".html", pdf));
            Assert.Equal(DocErr.NoFile, PdfVisionTools.ConvertImagetoPDF(missing + ".png", pdf, ImageFormat.Jpeg));
            // Each page counter returns 0 for a missing file instead of throwing.
            Assert.Equal(0, PdfVisionTools.GetDocPageCount(missing + ".doc"));
            Assert.Equal(0, PdfVisionTools.GetEXCEPage(missing + ".xls"));
            Assert.Equal(0, PdfVisionTools.GetPPtPageCount(missing + ".ppt"));
        }

        [Fact]
        public void BrokenFile_Fail_AndCountZero()
        {
            string doc = Path.Combine(_dir, "broken.doc");
            // An existing file with the wrong content gives Fail, not NoFile.
            File.WriteAllText(doc, "not a Word file");
            Assert.Equal(DocErr.Fail, PdfMetamorphosisTools.ConvertDOCPDFfile(doc, Path.Combine(_dir, "x.pdf"), null));
            Assert.Equal(0, PdfVisionTools.GetDocPageCount(doc));
        }

        [Fact]
        public void ThreeConversionsAtOnce_AllFinish()
        {
            string docx = MakeDocx(), xlsx = MakeExcel("a.xlsx"), doc = Data("sample.doc");
            // Three different converters run at once, each writing its own output. Result blocks
            // until all three finish.
            DocErr[] results = Task.WhenAll(
                Task.Run(() => PdfMetamorphosisTools.ConvertDOCXPDFfile(docx, Path.Combine(_dir, "1.pdf"), null)),
                Task.Run(() => ExcelToPdfToos.ConvertExcelAsMemoryStream(xlsx, Path.Combine(_dir, "2.pdf"), null)),
                Task.Run(() => PdfMetamorphosisTools.ConvertDOCPDFfile(doc, Path.Combine(_dir, "3.pdf"), null))).Result;
            Assert.All(results, r => Assert.Equal(DocErr.Finish, r));
        }
    }
}
