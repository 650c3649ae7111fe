/*
 * Tests GPdfFocusTools, which converts one two-page PDF into text, RTF, .docx, .xls, presentation,
 * HTML and image files, and also tests VipClass limits. xUnit builds a new instance per test, so
 * each test gets its own temp folder holding a fresh PDF, and Dispose deletes that folder. Every
 * conversion returns a DocErr, and its output is read back with OpenXml, NPOI, System.Drawing or
 * plain file reads. Page lists are 1-based, and null selects every page. Progress is checked
 * through the static ConvertProgressMD event, which is subscribed only inside try/finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;
using Geeky_PdfClass;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using ServiceComponents.Model;
using Xunit;

namespace Tests
{
    /// <summary>GPdfFocusTools (PDF to Word/Excel/PPT/HTML/TXT/images, passwords, page counts) and VipClass.</summary>
    public class GeekyToFormatsTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor, so _dir exists when the PDF is made
        /// inside it.
        /// </summary>
        private readonly string _dir = TestPdf.TempDir();
        private readonly string _pdf;

        public GeekyToFormatsTests()
        {
            // The source name holds a space and non-ASCII characters, so every conversion runs on
            // such a path.
            _pdf = TestPdf.Make(Path.Combine(_dir, "源 file.pdf"));
        }

        public void Dispose()
        {
            // The recursive delete also removes the subfolders that the image tests create.
            Directory.Delete(_dir, true);
        }

        private string Out(string name)
        {
            return Path.Combine(_dir, name);
        }

        [Fact]
        public void Text_BackslashPath_AllPages_ReportsProgressWithTheGivenPath()
        {
            // The handler matches the name exactly, so progress must be reported under the path as
            // passed, backslashes included, not a normalized form.
            string given = _pdf.Replace('/', '\\');
            var seen = new List<int>();
            // The list is locked in the handler so it stays consistent if the event is raised from
            // more than one thread.
            ConvertProgressDe handler = (p, name) => { if (name == given) lock (seen) seen.Add(p); };
            GPdfFocusTools.ConvertProgressMD += handler;
            try
            {
                // A null page list converts all pages, and the empty password suits the
                // unencrypted source.
                Assert.Equal(DocErr.Finish, GPdfFocusTools.ConvertPDFTextfile(given, Out("A.txt").Replace('/', '\\'), null, ""));
            }
            finally
            {
                GPdfFocusTools.ConvertProgressMD -= handler;
            }
            string[] lines = File.ReadAllLines(Out("A.txt"));
            // Page 1's first line holds the Chinese and Latin words joined by one space, and the
            // table words of the other page share a line.
            Assert.Contains(TestPdf.Chinese + " " + TestPdf.Latin, lines);
            Assert.Contains(TestPdf.Line2, lines);
            Assert.Contains(lines, l => l.Contains("Apple") && l.Contains("42"));
            // Progress must start at 0 and end at 100.
            Assert.Equal(0, seen.First());
            Assert.Equal(100, seen.Last());
        }

        [Fact]
        public void Doc_IsRtfWithTextAndImage()
        {
            Assert.Equal(DocErr.Finish, GPdfFocusTools.ConvertPDFWordfile(_pdf, Out("A.doc"), null, ""));
            // The .doc output is RTF text, so it is read as plain text, not as a Word 97 binary.
            string rtf = File.ReadAllText(Out("A.doc"));
            Assert.StartsWith(@"{\rtf1", rtf);
            Assert.Contains(@"\u31532?", rtf); // 第
            Assert.Contains("Hello", rtf);
            // \pngblip marks the embedded PNG picture, and \page marks the break between the two
            // pages.
            Assert.Contains(@"\pngblip", rtf);
            Assert.Contains(@"\page", rtf);
        }

        [Fact]
        public void Docx_IsValidWithTextAndImage()
        {
            Assert.Equal(DocErr.Finish, GPdfFocusTools.ConvertPDFWordCfile(_pdf, Out("A.docx"), null, ""));
            using (var doc = WordprocessingDocument.Open(Out("A.docx"), false))
            {
                // An empty error list from the validator means the package is schema-valid.
                Assert.Empty(new OpenXmlValidator().Validate(doc));
                string text = doc.MainDocumentPart.Document.Body.InnerText;
                Assert.Contains(TestPdf.Chinese, text);
                Assert.Contains("Apple", text);
                // Exactly one image part is expected: the source's single picture, the red square
                // also checked in the image test.
                Assert.Single(doc.MainDocumentPart.ImageParts);
            }
        }

        [Fact]
        public void Xls_OneSheetPerPage_WordsInRowsAndColumns()
        {
            Assert.Equal(DocErr.Finish, GPdfFocusTools.ConvertExcelPDF(_pdf, Out("A.xls"), null, ""));
            using (var fs = File.OpenRead(Out("A.xls")))
            {
                var book = new HSSFWorkbook(fs);
                // Each PDF page becomes one sheet, each text line a row and each word a cell.
                Assert.Equal(2, book.NumberOfSheets);
                // A missing row or cell throws inside this helper, which also fails the test.
                Func<ISheet, int, int, string> cell = (s, r, c) => s.GetRow(r).GetCell(c).StringCellValue;
                ISheet p1 = book.GetSheetAt(0), p2 = book.GetSheetAt(1);
                Assert.Equal(TestPdf.Chinese, cell(p1, 0, 0));
                Assert.Equal(TestPdf.Latin, cell(p1, 0, 1));
                Assert.Equal(TestPdf.Line2, cell(p1, 1, 0));
                // The second page's 2×2 table must land cell by cell in the second sheet.
                for (int r = 0; r < 2; r++)
                    for (int c = 0; c < 2; c++)
                        Assert.Equal(TestPdf.Table[r, c], cell(p2, r, c));
            }
        }

        [Fact]
        public void Ppt_OneSlidePerSelectedPage()
        {
            // The .ppt output is opened as an Open XML presentation despite its extension. B.ppt
            // is made from page 2 only.
            Assert.Equal(DocErr.Finish, GPdfFocusTools.ConvertPDFPPTfile(_pdf, Out("A.ppt"), null, ""));
            Assert.Equal(DocErr.Finish, GPdfFocusTools.ConvertPDFPPTfile(_pdf, Out("B.ppt"), new[] { 2 }, ""));
            using (var all = PresentationDocument.Open(Out("A.ppt"), false))
            using (var second = PresentationDocument.Open(Out("B.ppt"), false))
            {
                Assert.Empty(new OpenXmlValidator().Validate(all));
                // Slide order comes from SlideIdList, resolved through relationship ids, not from
                // the SlideParts collection.
                var slides = all.PresentationPart.Presentation.SlideIdList.Elements<DocumentFormat.OpenXml.Presentation.SlideId>()
                    .Select(id => (SlidePart)all.PresentationPart.GetPartById(id.RelationshipId)).ToList();
                Assert.Equal(2, slides.Count);
                Assert.Contains(TestPdf.Chinese, slides[0].Slide.InnerText);
                Assert.Single(slides[0].ImageParts);
                Assert.Contains("Apple", slides[1].Slide.InnerText);
                // With only page 2 selected, the single slide must hold the table words and none
                // of page 1's text.
                SlidePart only = Assert.Single(second.PresentationPart.SlideParts);
                Assert.Contains("Apple", only.Slide.InnerText);
                Assert.DoesNotContain(TestPdf.Chinese, only.Slide.InnerText);
            }
        }

        [Fact]
        public void Html_HasTextAndImage()
        {
            Assert.Equal(DocErr.Finish, GPdfFocusTools.ConvertPDFHTML(_pdf, Out("A.html"), null, ""));
            string html = File.ReadAllText(Out("A.html"));
            Assert.Contains(TestPdf.Chinese, html);
            Assert.Contains(TestPdf.Latin, html);
            Assert.Contains("Apple", html);
            // Images are inlined as base64 data URIs, so the HTML needs no side files.
            Assert.Contains("data:image/png;base64,", html);
            // Splitting on the marker yields one more piece than there are matches: 2 pages give 3
            // pieces, and 3 − 1 = 2.
            Assert.Equal(2, html.Split(new[] { "class=\"page\"" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void Images_OnePerSelectedPage_RenderedWithPdfium()
        {
            // The first call passes the folder with backslashes and the second with a trailing
            // forward slash, so both separator forms are exercised.
            string all = Out("png") + "/", two = Out("jpg") + "/", emf = Out("emf") + "/";
            Directory.CreateDirectory(all);
            Directory.CreateDirectory(two);
            Directory.CreateDirectory(emf);
            Assert.Equal(DocErr.Finish, GPdfFocusTools.ConvertPDFImagefile(_pdf, all.Replace('/', '\\'), ImageFormat.Png, null, ""));
            // Files are named by 1-based page number plus the format's extension.
            Assert.Equal(new[] { "1.png", "2.png" }, Directory.GetFiles(all).Select(Path.GetFileName).OrderBy(n => n));
            using (var page1 = new Bitmap(Path.Combine(all, "1.png")))
            {
                Assert.Equal(1240, page1.Width); // A4 at 150 dpi
                // Coordinates are in pixels of the 150 dpi render, where page 1's red square
                // covers (180, 330).
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), page1.GetPixel(180, 330).ToArgb()); // the red square
                Assert.Equal(Color.White.ToArgb(), page1.GetPixel(1000, 1500).ToArgb());
            }
            // Selecting page 2 writes only 2.jpg, named after the source page, not as a first
            // output.
            Assert.Equal(DocErr.Finish, GPdfFocusTools.ConvertPDFImagefile(_pdf, two, ImageFormat.Jpeg, new[] { 2 }, ""));
            Assert.Equal(new[] { "2.jpg" }, Directory.GetFiles(two).Select(Path.GetFileName));
            using (var img = Image.FromFile(Path.Combine(two, "2.jpg")))
                Assert.Equal(ImageFormat.Jpeg, img.RawFormat);
            // no EMF encoder: PNG data under the .emf name
            Assert.Equal(DocErr.Finish, GPdfFocusTools.ConvertPDFImagefile(_pdf, emf, ImageFormat.Emf, new[] { 1 }, ""));
            // 0x89 is the first byte of the PNG signature.
            Assert.Equal(0x89, File.ReadAllBytes(Path.Combine(emf, "1.emf"))[0]);
        }

        [Fact]
        public void ThreeConversionsAtOnce_AllFinish()
        {
            DocErr[] results = new DocErr[3];
            // Three conversions of the same source run concurrently: i = 0 writes a .docx, while 1
            // and 2 write bitmaps into par1 and par2.
            Parallel.For(0, 3, i =>
            {
                string dir = Out("par" + i);
                Directory.CreateDirectory(dir);
                results[i] = i == 0 ? GPdfFocusTools.ConvertPDFWordCfile(_pdf, Out("p.docx"), null, "")
                    : GPdfFocusTools.ConvertPDFImagefile(_pdf, dir, ImageFormat.Bmp, null, "");
            });
            Assert.All(results, r => Assert.Equal(DocErr.Finish, r));
            // par2 must hold one bitmap per page, 2 files.
            Assert.Equal(2, Directory.GetFiles(Out("par2")).Length);
        }

        [Fact]
        public void BadPageLists_GiveErrFromto()
        {
            // An empty list, a page past the end (3 of 2) and page 0 are all rejected, by both the
            // text and the image converter.
            foreach (int[] pages in new[] { new int[0], new[] { 3 }, new[] { 0, 1 } })
            {
                Assert.Equal(DocErr.ErrFromto, GPdfFocusTools.ConvertPDFTextfile(_pdf, Out("x.txt"), pages, ""));
                Assert.Equal(DocErr.ErrFromto, GPdfFocusTools.ConvertPDFImagefile(_pdf, _dir, ImageFormat.Png, pages, ""));
            }
        }

        [Fact]
        public void EncryptedPdf_RightAndWrongPassword()
        {
            string enc = TestPdf.Make(Out("enc.pdf"), "pw123");
            Assert.True(GPdfFocusTools.IsPassrowPdf(enc));
            Assert.False(GPdfFocusTools.IsPassrowPdf(_pdf));
            Assert.True(GPdfFocusTools.AcPassrow(enc, "pw123"));
            Assert.False(GPdfFocusTools.AcPassrow(enc, "wrong"));
            // An unencrypted PDF accepts any password.
            Assert.True(GPdfFocusTools.AcPassrow(_pdf, "anything"));
            Assert.Equal(2, GPdfFocusTools.GetPageCount(enc, "pw123"));
            // A wrong password gives a page count of 0 rather than throwing.
            Assert.Equal(0, GPdfFocusTools.GetPageCount(enc, "wrong"));

            Assert.Equal(DocErr.Finish, GPdfFocusTools.ConvertPDFTextfile(enc, Out("e.txt"), new[] { 2 }, "pw123"));
            Assert.Contains("Apple", File.ReadAllText(Out("e.txt")));
            Assert.Equal(DocErr.PasswordError, GPdfFocusTools.ConvertPDFTextfile(enc, Out("f.txt"), null, "wrong"));
            // An empty password on the encrypted file counts as a password error too.
            Assert.Equal(DocErr.PasswordError, GPdfFocusTools.ConvertExcelPDF(enc, Out("f.xls"), null, ""));
            Assert.Equal(DocErr.PasswordError, GPdfFocusTools.ConvertPDFImagefile(enc, _dir, ImageFormat.Png, null, "wrong"));
            Assert.Equal(DocErr.Finish, GPdfFocusTools.ConvertPDFImagefile(enc, _dir, ImageFormat.Png, new[] { 1 }, "pw123"));
            // The image lands in _dir itself, named after page 1.
            Assert.True(File.Exists(Out("1.png")));
        }

        [Fact]
        public void MissingFile_GivesNoFile()
        {
            string missing = Out("missing.pdf");
            Assert.Equal(DocErr.NoFile, GPdfFocusTools.ConvertPDFWordCfile(missing, Out("m.docx"), null, ""));
            Assert.Equal(DocErr.NoFile, GPdfFocusTools.ConvertPDFImagefile(missing, _dir, ImageFormat.Png, null, ""));
            // A missing file gives a page count of 0, and AcPassrow returns false.
            Assert.Equal(0, GPdfFocusTools.GetPageCount(missing, ""));
            Assert.False(GPdfFocusTools.AcPassrow(missing, ""));
        }

        [Fact]
        public void VipClass_OnlyASignedInUnexpiredMemberIsVip()
        {
            // The static user is saved and restored so other tests keep their state.
            UserInfo saved = VipClass.MyInfo;
            try
            {
                VipClass.MyInfo = null;
                // Without a user the limit is 5 pages, and GetTOCount lists 1 to 5.
                Assert.Equal(5, VipClass.GetOutPageCount());
                Assert.Equal(new[] { 1, 2, 3, 4, 5 }, VipClass.GetTOCount());
                // A signed-in Normal member with a future end time still gets the 5-page limit.
                var user = new UserInfo { LoginState = LoginStateenum.已登录, Membertype = MemberTypeEnum.Normal, Endtime = DateTime.Now.AddYears(1) };
                VipClass.MyInfo = user;
                Assert.Equal(5, VipClass.GetOutPageCount());
                // Only member type 1, signed in and unexpired, gets −1 instead of 5.
                user.Membertype = (MemberTypeEnum)1;
                Assert.Equal(-1, VipClass.GetOutPageCount());
                // An expired end time brings back the 5-page limit.
                user.Endtime = DateTime.Now.AddDays(-1);
                Assert.Equal(5, VipClass.GetOutPageCount());
                user.Endtime = DateTime.Now.AddYears(1);
                // With every other field VIP-like, being signed out alone restores the limit.
                user.LoginState = LoginStateenum.未登录;
                Assert.Equal(5, VipClass.GetOutPageCount());
            }
            finally
            {
                VipClass.MyInfo = saved;
            }
        }
    }
}
