/*
 * Performs page-level PDF operations with three libraries. PDFsharp handles extracting, splitting,
 * merging, removing and adding passwords, and compressing; PdfPig pulls out embedded images;
 * Pdfium renders thumbnails. PDFsharp work goes through Open, with OpenWhole for documents that
 * are changed and saved, and WithPages for page selections. Public methods that return DocErr turn
 * exceptions into Fail. GetImage300dpi shares two static fields with callers: it hands each
 * rendered page to BitmapdeMd and keeps going while IsGetImage stays true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using ParsingOptions = UglyToad.PdfPig.ParsingOptions;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Exceptions;
using UglyToad.PdfPig.Filters;
using PigDocument = UglyToad.PdfPig.PdfDocument;

namespace Geeky_PdfClass
{
    /// <summary>
    /// PDF 的页面操作：提取、分割、合并、解除密码、加密、图片提取、压缩，以及页面缩略图
    /// </summary>
    public class GeDocumentTools
    {
        /// <summary>
        /// 每渲染一页缩略图调用一次（按页序）
        /// </summary>
        public static Bitmapde BitmapdeMd;

        /// <summary>
        /// GetImage300dpi 运行中为 true；置为 false 即停止
        /// </summary>
        public static volatile bool IsGetImage;

        /// <summary>
        /// 提取所选页面为一个 PDF
        /// </summary>
        public static DocErr ExtractPdfs(string pdf, string outPdf, int[] pages, string password)
        {
            // The selected pages are copied, in selection order, into one new file.
            return WithPages(pdf, password, pages, (src, idx) => SaveCopy(src, idx, outPdf));
        }

        /// <summary>
        /// 每个所选页面一个 PDF，写入 outDir
        /// </summary>
        public static DocErr SplitPDFDocuments(string pdf, string outDir, int[] pages, string password)
        {
            return WithPages(pdf, password, pages, (src, idx) =>
            {
                string dir = PdfCommon.NormalizePath(outDir);
                // The folder is created if it is missing. Files are named after the source and the
                // 1-based page number, so page index 2 of "report.pdf" is saved as "report_3.pdf".
                Directory.CreateDirectory(dir);
                string name = Path.GetFileNameWithoutExtension(PdfCommon.NormalizePath(pdf));
                foreach (int i in idx)
                    SaveCopy(src, new[] { i }, Path.Combine(dir, string.Format("{0}_{1}.pdf", name, i + 1)));
            });
        }

        /// <summary>
        /// 按数组顺序合并所有文件的全部页面，每个文件用自己的密码打开
        /// </summary>
        public static DocErr CombinePDFDocuments(CombinePDFinfo[] files, string outPdf)
        {
            var sources = new List<PdfDocument>();
            try
            {
                // A null or empty list is reported as EmtFile before any file is opened.
                if (files == null || files.Length == 0)
                    return DocErr.EmtFile;
                using (var doc = new PdfDocument())
                {
                    foreach (CombinePDFinfo file in files)
                    {
                        // The first file that cannot be opened stops the merge with that file's
                        // error, and nothing is saved.
                        DocErr err = Open(file.PdfFile, file.Pass, PdfDocumentOpenMode.Import, out PdfDocument src);
                        if (err != DocErr.Finish)
                            return err;
                        // Each opened source is kept in sources and disposed in the finally block.
                        // That happens after the merged file is saved, and also when the merge
                        // stops early.
                        sources.Add(src);
                        foreach (PdfPage page in src.Pages)
                            doc.AddPage(page);
                    }
                    doc.Save(PdfCommon.NormalizePath(outPdf));
                }
                return DocErr.Finish;
            }
            catch (Exception)
            {
                return DocErr.Fail;
            }
            finally
            {
                sources.ForEach(s => s.Dispose());
            }
        }

        /// <summary>
        /// 解除密码：写出不加密的副本
        /// </summary>
        public static DocErr RelievePdf(string pdf, string outPdf, string password)
        {
            try
            {
                DocErr err = OpenWhole(pdf, password, out PdfDocument doc);
                if (err != DocErr.Finish)
                    return err;
                using (doc)
                {
                    // Encryption is cleared on the document from OpenWhole, which is either the
                    // file opened for change or a copy of its pages.
                    doc.SecurityHandler.SetEncryptionToNoneAndResetPasswords();
                    doc.Save(PdfCommon.NormalizePath(outPdf));
                }
                return DocErr.Finish;
            }
            catch (Exception)
            {
                return DocErr.Fail;
            }
        }

        /// <summary>
        /// 加密：副本只能用密码打开。已加密的文件返回 Fail
        /// </summary>
        public static DocErr EncryptPDF(string pdf, string userPassword, string ownerPassword, string outPdf)
        {
            try
            {
                // The file is opened without a password, so any password-protected input yields
                // PasswordError, which is the case that becomes Fail.
                DocErr err = Open(pdf, null, PdfDocumentOpenMode.Modify, out PdfDocument doc);
                if (err != DocErr.Finish)
                    return err == DocErr.PasswordError ? DocErr.Fail : err;
                using (doc)
                {
                    // The empty-password check comes after opening, so a missing file is still
                    // reported as NoFile.
                    if (string.IsNullOrEmpty(userPassword))
                        return DocErr.Fail;
                    // AES-256, so that passwords outside ASCII open in every reader
                    doc.SecurityHandler.SetEncryptionToV5();
                    doc.SecuritySettings.UserPassword = userPassword;
                    doc.SecuritySettings.OwnerPassword = ownerPassword;
                    doc.Save(PdfCommon.NormalizePath(outPdf));
                }
                return DocErr.Finish;
            }
            catch (Exception)
            {
                return DocErr.Fail;
            }
        }

        /// <summary>
        /// 所选页面中嵌入的图片保存到 outDir（JPEG 原样，其余为 PNG）；没有图片返回 EmtFile
        /// </summary>
        public static DocErr GetPdfImagesInfo(string pdf, string outDir, int[] pages, string password)
        {
            try
            {
                pdf = PdfCommon.NormalizePath(pdf);
                if (!File.Exists(pdf))
                    return DocErr.NoFile;
                PigDocument doc;
                try
                {
                    // PdfPig opens with an empty string when no password is given. A rejected
                    // password ends here as PasswordError instead of Fail.
                    doc = PigDocument.Open(pdf, new ParsingOptions { Password = password ?? "" });
                }
                catch (PdfDocumentEncryptedException)
                {
                    return DocErr.PasswordError;
                }
                using (doc)
                {
                    int[] idx = PdfCommon.ResolvePages(pages, doc.NumberOfPages);
                    if (idx == null)
                        return DocErr.ErrFromto;
                    string dir = PdfCommon.NormalizePath(outDir);
                    Directory.CreateDirectory(dir);
                    int saved = 0;
                    foreach (int i in idx)
                    {
                        // n counts the images within one page, giving names like "3_2.png" for the
                        // second image of page 3.
                        int n = 0;
                        foreach (IPdfImage image in doc.GetPage(i + 1).GetImages())
                        {
                            // JPEG behind other filters (e.g. [/ASCII85Decode /DCTDecode]): undo the ones in front
                            IReadOnlyList<IFilter> filters = DefaultFilterProvider.Instance.GetFilters(image.ImageDictionary);
                            Memory<byte> bytes = image.RawMemory;
                            // This loop runs only when the last filter is DCT, and it undoes every
                            // filter in front of it. For [/ASCII85Decode /DCTDecode], only f = 0
                            // runs. For any other chain, the bytes stay as stored.
                            for (int f = 0; f < filters.Count - 1 && filters[filters.Count - 1] is DctDecodeFilter; f++)
                                bytes = filters[f].Decode(bytes, image.ImageDictionary, DefaultFilterProvider.Instance, f);
                            byte[] raw = bytes.ToArray();
                            // JPEG data is recognised by the FF D8 marker at its start, after the
                            // leading filters are undone.
                            bool jpeg = raw.Length > 2 && raw[0] == 0xFF && raw[1] == 0xD8;
                            byte[] data = jpeg ? raw : image.TryGetPng(out byte[] png) ? png : null;
                            if (data == null)
                                continue;
                            File.WriteAllBytes(Path.Combine(dir, string.Format("{0}_{1}.{2}", i + 1, ++n, jpeg ? "jpg" : "png")), data);
                            saved++;
                        }
                    }
                    // saved counts images across all selected pages, so EmtFile means none were
                    // written anywhere.
                    return saved == 0 ? DocErr.EmtFile : DocErr.Finish;
                }
            }
            catch (Exception)
            {
                return DocErr.Fail;
            }
        }

        /// <summary>
        /// 高级压缩：图片按清晰度 definition（1-10）重新压缩为 JPEG，内容流压缩；结果不更小时写原文件
        /// </summary>
        public DocErr CompressionPdfAS(string pdf, string outPdf, int definition, string password)
        {
            try
            {
                DocErr err = OpenWhole(pdf, password, out PdfDocument doc);
                if (err != DocErr.Finish)
                    return err;
                byte[] result;
                using (doc)
                {
                    // definition is clamped to 1..10 and scaled to a JPEG quality of 10..100. For
                    // example, 7 gives 70, 0 gives 10 and 15 gives 100.
                    long quality = Math.Max(1, Math.Min(10, definition)) * 10L;
                    // done makes an image object shared by several pages be re-encoded only once.
                    var done = new HashSet<PdfDictionary>();
                    foreach (PdfPage page in doc.Pages)
                    {
                        PdfDictionary xobjects = page.Resources.Elements.GetDictionary("/XObject");
                        if (xobjects == null)
                            continue;
                        // Only images referenced indirectly from a page's own XObject dictionary
                        // are considered.
                        foreach (PdfItem item in xobjects.Elements.Values)
                            if ((item as PdfReference)?.Value is PdfDictionary image && image.Stream != null
                                && image.Elements.GetName("/Subtype") == "/Image" && done.Add(image))
                                Recompress(image, quality);
                    }
                    doc.Options.NoCompression = false;
                    doc.Options.CompressContentStreams = true;
                    doc.Options.FlateEncodeMode = PdfFlateEncodeMode.BestCompression;
                    using (var ms = new MemoryStream())
                    {
                        // The result is saved to memory first, so its size can be compared with
                        // the input before anything is written.
                        doc.Save(ms, false);
                        result = ms.ToArray();
                    }
                }
                byte[] original = File.ReadAllBytes(PdfCommon.NormalizePath(pdf));
                // The smaller of the new bytes and the original file is written, so the output is
                // not larger than the input.
                File.WriteAllBytes(PdfCommon.NormalizePath(outPdf), result.Length < original.Length ? result : original);
                return DocErr.Finish;
            }
            catch (Exception)
            {
                return DocErr.Fail;
            }
        }

        /// <summary>
        /// 常规压缩：最强的压缩设置
        /// </summary>
        public DocErr CompressionPdf(string pdf, string outPdf, string password)
        {
            // definition 1 gives quality 10, the strongest re-encoding that CompressionPdfAS
            // offers.
            return CompressionPdfAS(pdf, outPdf, 1, password);
        }

        /// <summary>
        /// 按页序渲染第 1..N 页的缩略图交给 BitmapdeMd，IsGetImage 变为 false 时停止
        /// </summary>
        public static void GetImage300dpi(string pdf, string password)
        {
            // The flag is set at the start; a caller on another thread clears it to stop after the
            // current page.
            IsGetImage = true;
            try
            {
                using (Pdfium doc = Pdfium.Open(pdf, password, out int error))
                {
                    // When the file cannot be opened, doc is null and the loop does not run, so no
                    // bitmap is produced.
                    for (int i = 0; doc != null && i < doc.Pages && IsGetImage; i++)
                    {
                        // 两倍于 119×116 的缩略图框即可
                        SizeF size = doc.PageSize(i);
                        // Each page is scaled to fit a 238×232 pixel box. An A4 page of 595×842 pt
                        // gives a scale of about 0.2755 and a 163×232 bitmap, and each side is at
                        // least 1 pixel.
                        float scale = Math.Min(238f / size.Width, 232f / size.Height);
                        Bitmap page = doc.Render(i, Math.Max(1, (int)(size.Width * scale)), Math.Max(1, (int)(size.Height * scale)));
                        // The handler is read once into a local variable. The bitmap passes to it,
                        // and is disposed here when no handler is set.
                        Bitmapde handler = BitmapdeMd;
                        if (handler == null)
                            page.Dispose();
                        else
                            handler(page);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens with PDFsharp; a missing or wrong password (or, to modify, not the owner's) gives PasswordError.
        /// </summary>
        private static DocErr Open(string pdf, string password, PdfDocumentOpenMode mode, out PdfDocument doc)
        {
            // doc is null on every early return.
            doc = null;
            pdf = PdfCommon.NormalizePath(pdf);
            if (!File.Exists(pdf))
                return DocErr.NoFile;
            // An empty password is passed as null. The callback sets Abort instead of asking for
            // another password, and a null document is then reported as PasswordError.
            doc = PdfReader.Open(pdf, string.IsNullOrEmpty(password) ? null : password, mode, args => args.Abort = true);
            return doc == null ? DocErr.PasswordError : DocErr.Finish;
        }

        /// <summary>
        /// The whole document, to change and save. Modify needs the owner password, so with the user password
        /// alone its pages are copied into a new document.
        /// </summary>
        private static DocErr OpenWhole(string pdf, string password, out PdfDocument doc)
        {
            // Modify is tried first. Only a password failure falls back to Import; NoFile and
            // success are returned as they are.
            DocErr err = Open(pdf, password, PdfDocumentOpenMode.Modify, out doc);
            if (err != DocErr.PasswordError)
                return err;
            err = Open(pdf, password, PdfDocumentOpenMode.Import, out PdfDocument src);
            if (err != DocErr.Finish)
                return err;
            using (src)
            {
                // The copy is a new PdfDocument, so it can be changed and saved even though the
                // source was opened for import only.
                doc = new PdfDocument();
                foreach (PdfPage page in src.Pages)
                    doc.AddPage(page);
            }
            return DocErr.Finish;
        }

        /// <summary>
        /// Opens for import, checks the 1-based page list and runs the work on 0-based page indexes.
        /// </summary>
        private static DocErr WithPages(string pdf, string password, int[] pages, Action<PdfDocument, int[]> work)
        {
            try
            {
                // Import mode is enough here, since the pages are only copied out.
                DocErr err = Open(pdf, password, PdfDocumentOpenMode.Import, out PdfDocument src);
                if (err != DocErr.Finish)
                    return err;
                using (src)
                {
                    int[] idx = PdfCommon.ResolvePages(pages, src.PageCount);
                    if (idx == null)
                        return DocErr.ErrFromto;
                    // work receives the 0-based indexes, and any exception inside it becomes Fail
                    // through the catch below.
                    work(src, idx);
                    return DocErr.Finish;
                }
            }
            catch (Exception)
            {
                return DocErr.Fail;
            }
        }

        private static void SaveCopy(PdfDocument src, IEnumerable<int> idx, string outPdf)
        {
            using (var doc = new PdfDocument())
            {
                // Pages are added in the order idx gives them.
                foreach (int i in idx)
                    doc.AddPage(src.Pages[i]);
                doc.Save(PdfCommon.NormalizePath(outPdf));
            }
        }

        /// <summary>
        /// Re-encodes an 8-bit RGB or gray image (JPEG or Flate) as JPEG of the given quality, when that is smaller.
        /// </summary>
        private static void Recompress(PdfDictionary image, long quality)
        {
            try
            {
                PdfDictionary.DictionaryElements e = image.Elements;
                // For a filter array, only the last filter's name decides how the image is
                // decoded.
                PdfItem filter = e["/Filter"];
                if (filter is PdfArray array && array.Elements.Count > 0)
                    filter = array.Elements[array.Elements.Count - 1];
                string name = (filter as PdfName)?.Value;
                string cs = e.GetName("/ColorSpace");
                int w = e.GetInteger("/Width"), h = e.GetInteger("/Height"), n = cs == "/DeviceRGB" ? 3 : 1;
                // Masked images, images with Decode arrays, images that are not 8-bit, and colour
                // spaces other than RGB or gray are left alone, because FromSamples only handles
                // plain 8-bit RGB or gray samples.
                if (e.GetBoolean("/ImageMask") || e.ContainsKey("/Mask") || e.ContainsKey("/Decode")
                    || e.GetInteger("/BitsPerComponent") != 8 || (cs != "/DeviceRGB" && cs != "/DeviceGray"))
                    return;
                byte[] jpeg;
                // A DCT image's unfiltered bytes are read back as a JPEG file. Flate or unfiltered
                // samples are built into a bitmap. Any other filter yields null and the image is
                // kept.
                using (Bitmap bmp = name == "/DCTDecode" ? new Bitmap(new MemoryStream(image.Stream.UnfilteredValue))
                    : filter == null || name == "/FlateDecode" ? FromSamples(image.Stream.UnfilteredValue, w, h, n) : null)
                using (var ms = new MemoryStream())
                {
                    if (bmp == null)
                        return;
                    // The GDI+ JPEG encoder is used with the quality given as an encoder
                    // parameter.
                    ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                    using (var args = new EncoderParameters(1))
                    {
                        args.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                        bmp.Save(ms, codec, args);
                    }
                    jpeg = ms.ToArray();
                }
                // The new JPEG replaces the stream only when it is smaller than the current
                // stream.
                if (jpeg.Length >= image.Stream.Length)
                    return;
                image.Stream.Value = jpeg;
                // A single /Filter name replaces any filter array, and DecodeParms is removed
                // because it belonged to the old filters. The colour space becomes DeviceRGB
                // because the bitmap is 24-bit RGB, so gray images are stored as RGB JPEG.
                e.SetName("/Filter", "/DCTDecode");
                e.Remove("/DecodeParms");
                e.SetName("/ColorSpace", "/DeviceRGB");
            }
            catch (Exception)
            {
                // 无法解码的图片保持原样
            }
        }

        /// <summary>
        /// 8-bit samples (RGB or gray) as a 24bpp bitmap; null when the data does not match the size.
        /// </summary>
        private static Bitmap FromSamples(byte[] raw, int w, int h, int n)
        {
            // The sample count must match exactly: a 10×10 gray image needs 100 bytes and an RGB
            // one 300.
            if (raw == null || w < 1 || h < 1 || raw.Length != w * h * n)
                return null;
            // GDI+ stores 24bpp pixels in memory in blue, green, red order.
            var bmp = new Bitmap(w, h, PixelFormat.Format24bppRgb);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            var row = new byte[data.Stride];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    int s = (y * w + x) * n;
                    // For RGB (n = 3), blue comes from s+2, green from s+1 and red from s. For
                    // gray (n = 1), all three bytes come from s.
                    row[x * 3] = raw[s + n - 1];
                    row[x * 3 + 1] = raw[s + n / 2];
                    row[x * 3 + 2] = raw[s];
                }
                // Each row is padded to a multiple of 4 bytes: a width of 5 gives 15 bytes of
                // pixels in a stride of 16. The whole stride is copied, and the padding stays
                // zero.
                Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, data.Stride);
            }
            bmp.UnlockBits(data);
            return bmp;
        }
    }
}
