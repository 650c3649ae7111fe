using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Geeky_PdfClass;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Tests
{
    /// <summary>
    /// Small input files for the Geeky_PdfClass tests: a two-page PDF (Chinese and Latin text, one image) and a temp folder.
    /// </summary>
    internal static class TestPdf
    {
        /// <summary>Page 1: a line of Chinese and Latin words, a Chinese line, and a red square image.</summary>
        public const string Chinese = "第一页", Latin = "Hello", Line2 = "转换测试";
        /// <summary>Page 2: a table of two columns and two rows.</summary>
        public static readonly string[,] Table = { { "名称", "Amount" }, { "Apple", "42" } };

        /// <summary>A new empty folder under the system temp folder.</summary>
        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "geeky_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Writes the two-page PDF at <paramref name="path"/>, with an open password if given; returns the path.</summary>
        public static string Make(string path, string password = null)
        {
            PdfFonts.Ensure();
            using (var doc = new PdfDocument())
            {
                var font = new XFont(PdfFonts.Family, 14);
                PdfPage p1 = doc.AddPage();
                using (XGraphics g = XGraphics.FromPdfPage(p1))
                {
                    // Chinese and Latin drawn apart: the CJK font has no Latin glyphs, and a mixed string loses its Latin text
                    g.DrawString(Chinese, font, XBrushes.Black, 50, 60);
                    g.DrawString(Latin, font, XBrushes.Black, 150, 60);
                    g.DrawString(Line2, font, XBrushes.Black, 50, 90);
                    using (var png = new MemoryStream())
                    {
                        using (var bmp = new Bitmap(40, 40))
                        {
                            using (Graphics bg = Graphics.FromImage(bmp))
                                bg.Clear(Color.Red);
                            bmp.Save(png, ImageFormat.Png);
                        }
                        png.Position = 0;
                        using (XImage img = XImage.FromStream(png))
                            g.DrawImage(img, 50, 120, 80, 80);
                    }
                }
                PdfPage p2 = doc.AddPage();
                using (XGraphics g = XGraphics.FromPdfPage(p2))
                {
                    for (int r = 0; r < Table.GetLength(0); r++)
                        for (int c = 0; c < Table.GetLength(1); c++)
                            g.DrawString(Table[r, c], font, XBrushes.Black, 50 + c * 250, 60 + r * 30);
                }
                if (password != null)
                    doc.SecuritySettings.UserPassword = password;
                doc.Save(path);
            }
            return path;
        }
    }
}
