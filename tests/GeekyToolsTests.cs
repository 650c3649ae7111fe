/*
 * Checks the GeDocumentTools page operations on PDFs that TestPdf.Make writes into a fresh temp
 * folder, and reads the outputs back with PdfPig to count pages and find text. Each test builds
 * its own inputs, calls the tool, and asserts the DocErr code it returns, covering success, wrong
 * or empty passwords, empty or out-of-range page lists and missing files. The image test rewrites
 * a.pdf with PdfSharp before handing it over. The thumbnail test subscribes to the static
 * BitmapdeMd event, removes its handler afterwards, and stops a run by clearing the static
 * IsGetImage flag from inside the handler.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Geeky_PdfClass;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.Filters;
using PdfSharp.Pdf.IO;
using PdfDocument = UglyToad.PdfPig.PdfDocument;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Exceptions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// GeDocumentTools: the page tools of "PDF的其他操作" and the page picker's thumbnails.
    /// </summary>
    public class GeekyToolsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty folder and
        /// the fixed names a.pdf, b.pdf and x.pdf never clash between tests.
        /// </summary>
        private readonly string dir = TestPdf.TempDir();

        private static int Pages(string pdf, string password = null)
        {
            // A null password is passed as the empty string; opening an encrypted file without its
            // password throws, which EncryptAndRelieve asserts.
            using (var doc = PdfDocument.Open(pdf, new ParsingOptions { Password = password ?? "" }))
                return doc.NumberOfPages;
        }

        [Fact]
        public void ExtractSplitAndMerge()
        {
            string pdf = TestPdf.Make(Path.Combine(dir, "a.pdf"));
            string enc = TestPdf.Make(Path.Combine(dir, "b.pdf"), "pw");
            string outPdf = Path.Combine(dir, "x.pdf"), split = Path.Combine(dir, "split");

            // Page numbers are 1-based: { 2 } takes the second of the two pages, so the output has
            // exactly one page.
            Assert.Equal(DocErr.Finish, GeDocumentTools.ExtractPdfs(pdf, outPdf, new[] { 2 }, null));
            Assert.Equal(1, Pages(outPdf));
            Assert.Equal(DocErr.Finish, GeDocumentTools.SplitPDFDocuments(enc, split, new[] { 1, 2 }, "pw"));
            // Split names each output after the input file and the page number, so pages 1 and 2
            // of b.pdf become b_1.pdf and b_2.pdf.
            Assert.Equal(new[] { 1, 1 }, new[] { Pages(Path.Combine(split, "b_1.pdf")), Pages(Path.Combine(split, "b_2.pdf")) });

            var files = new[] { new CombinePDFinfo { PdfFile = pdf }, new CombinePDFinfo { PdfFile = enc, Pass = "pw" } };
            Assert.Equal(DocErr.Finish, GeDocumentTools.CombinePDFDocuments(files, Path.Combine(dir, "m.pdf")));
            using (var doc = PdfDocument.Open(Path.Combine(dir, "m.pdf")))
            {
                // 2 + 2 pages, in list order: page 3 is the first page of the encrypted b.pdf, and
                // finding its Latin text there shows it was opened with its Pass.
                Assert.Equal(4, doc.NumberOfPages);
                Assert.Contains(TestPdf.Latin, doc.GetPage(3).Text);
            }

            // One wrong password among the inputs fails the whole merge.
            files[1].Pass = "bad";
            Assert.Equal(DocErr.PasswordError, GeDocumentTools.CombinePDFDocuments(files, Path.Combine(dir, "m2.pdf")));
            // An empty page list and page 3 of a two-page file are both rejected as ErrFromto.
            Assert.Equal(DocErr.ErrFromto, GeDocumentTools.ExtractPdfs(pdf, outPdf, new int[0], null));
            Assert.Equal(DocErr.ErrFromto, GeDocumentTools.SplitPDFDocuments(pdf, split, new[] { 3 }, null));
            // A missing input gives NoFile even with a null page list.
            Assert.Equal(DocErr.NoFile, GeDocumentTools.ExtractPdfs(dir + "\\none.pdf", outPdf, null, null));
        }

        [Fact]
        public void EncryptAndRelieve()
        {
            string pdf = TestPdf.Make(Path.Combine(dir, "a.pdf"));
            string enc = Path.Combine(dir, "enc.pdf"), plain = Path.Combine(dir, "plain.pdf");

            Assert.Equal(DocErr.Finish, GeDocumentTools.EncryptPDF(pdf, "pw", "pw", enc));
            // Without a password PdfPig refuses the output, so the file really is encrypted.
            Assert.Throws<PdfDocumentEncryptedException>(() => Pages(enc));
            Assert.Equal(2, Pages(enc, "pw"));
            // An input that is already encrypted cannot be encrypted again and gives Fail, not
            // PasswordError.
            Assert.Equal(DocErr.Fail, GeDocumentTools.EncryptPDF(enc, "pw2", "pw2", Path.Combine(dir, "twice.pdf")));

            Assert.Equal(DocErr.PasswordError, GeDocumentTools.RelievePdf(enc, plain, "bad"));
            // The empty password counts as wrong too, not as "no password".
            Assert.Equal(DocErr.PasswordError, GeDocumentTools.RelievePdf(enc, plain, ""));
            Assert.Equal(DocErr.Finish, GeDocumentTools.RelievePdf(enc, plain, "pw"));
            Assert.Equal(2, Pages(plain));
        }

        [Fact]
        public void ImagesAndCompression()
        {
            string pdf = TestPdf.Make(Path.Combine(dir, "a.pdf"));
            string enc = TestPdf.Make(Path.Combine(dir, "b.pdf"), "pw");
            string images = Path.Combine(dir, "img");
            // a.pdf gets a JPEG too, and each image goes behind two filters: [/ASCII85Decode /DCTDecode] and [/ASCII85Decode /FlateDecode]
            using (var doc = PdfReader.Open(pdf, PdfDocumentOpenMode.Modify))
            using (var jpg = new MemoryStream())
            {
                // A 100 by 100 bitmap of random colours: noise compresses badly, which makes the
                // JPEG large enough for the size check after compression. Pixel i goes to x = i %
                // 100, y = i / 100, so i = 250 lands at (50, 2); the fixed seed makes every run
                // identical, and the OR sets alpha to fully opaque.
                using (var bmp = new Bitmap(100, 100))
                {
                    var random = new System.Random(1);
                    for (int i = 0; i < 10000; i++)
                        bmp.SetPixel(i % 100, i / 100, Color.FromArgb(random.Next(0x1000000) | unchecked((int)0xFF000000)));
                    bmp.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                using (XGraphics g = XGraphics.FromPdfPage(doc.Pages[0]))
                    g.DrawImage(XImage.FromStream(jpg), 200, 120, 100, 100);
                // Page 1 now holds two image XObjects, the red PNG and this JPEG; both are
                // rewrapped in ASCII85.
                foreach (PdfItem item in doc.Pages[0].Resources.Elements.GetDictionary("/XObject").Elements.Values)
                {
                    var image = (PdfDictionary)((PdfReference)item).Value;
                    image.Stream.Value = Filtering.Ascii85Decode.Encode(image.Stream.Value);
                    // ASCII85Decode goes first in the array, the order in which a reader undoes
                    // the filters, and the old filter follows it.
                    image.Elements["/Filter"] = new PdfArray(doc, new PdfName("/ASCII85Decode"), image.Elements["/Filter"]);
                }
                doc.Save(pdf);
            }

            Assert.Equal(DocErr.Finish, GeDocumentTools.GetPdfImagesInfo(pdf, Path.Combine(dir, "two"), null, null));
            // One file per image: the DCT image comes out as .jpg and the other as .png.
            Assert.Equal(new[] { ".jpg", ".png" }, Directory.GetFiles(Path.Combine(dir, "two")).Select(Path.GetExtension).OrderBy(x => x));
            Assert.Equal(DocErr.Finish, GeDocumentTools.GetPdfImagesInfo(enc, images, null, "pw"));
            // b.pdf has a single image, the red square; a red pixel at (20, 20) shows it was
            // decoded through its filters.
            string file = Assert.Single(Directory.GetFiles(images));
            using (var img = new Bitmap(file))
                Assert.Equal(Color.Red.ToArgb(), img.GetPixel(20, 20).ToArgb());
            // Page 2 holds only text, so asking for its images gives EmtFile.
            Assert.Equal(DocErr.EmtFile, GeDocumentTools.GetPdfImagesInfo(pdf, images, new[] { 2 }, null));
            Assert.Equal(DocErr.PasswordError, GeDocumentTools.GetPdfImagesInfo(enc, images, null, "bad"));

            string small = Path.Combine(dir, "small.pdf");
            Assert.Equal(DocErr.Finish, new GeDocumentTools().CompressionPdf(pdf, small, null));
            Assert.Equal(2, Pages(small));
            // the JPEG alone, re-encoded, saves kilobytes
            Assert.True(new FileInfo(small).Length < new FileInfo(pdf).Length - 1000);
            Assert.Equal(DocErr.PasswordError, new GeDocumentTools().CompressionPdfAS(enc, small, 10, "bad"));
        }

        [Fact]
        public void ThumbnailsInOrderUntilCancelled()
        {
            string pdf = TestPdf.Make(Path.Combine(dir, "a.pdf"), "pw");
            var got = new List<Bitmap>();
            Bitmapde all = b => got.Add(b);
            GeDocumentTools.BitmapdeMd += all;
            GeDocumentTools.GetImage300dpi(pdf, "pw");
            GeDocumentTools.BitmapdeMd -= all;
            Assert.Equal(2, got.Count);
            // Each thumbnail fits within 238 by 232 pixels.
            Assert.True(got[0].Width <= 238 && got[0].Height <= 232);
            // the red square is on page 1 only
            Assert.True(Red(got[0]));
            Assert.False(Red(got[1]));

            got.Clear();
            // Clearing IsGetImage from the handler stops the run after the first page, so only one
            // bitmap arrives.
            Bitmapde first = b => { got.Add(b); GeDocumentTools.IsGetImage = false; };
            GeDocumentTools.BitmapdeMd += first;
            GeDocumentTools.GetImage300dpi(pdf, "pw");
            GeDocumentTools.BitmapdeMd -= first;
            Assert.Single(got);
        }

        /// <summary>
        /// A pixel counts as red with R above 200 and G and B below 60, so the scaled square
        /// matches while black text and the white page do not.
        /// </summary>
        private static bool Red(Bitmap b)
        {
            for (int y = 0; y < b.Height; y++)
                for (int x = 0; x < b.Width; x++)
                {
                    Color c = b.GetPixel(x, y);
                    if (c.R > 200 && c.G < 60 && c.B < 60)
                        return true;
                }
            return false;
        }
    }
}
