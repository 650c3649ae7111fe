using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace Geeky_PdfClass
{
    /// <summary>
    /// A PDF opened with the native PDFium (libpdfium next to the program), for rendering pages to bitmaps.
    /// PDFium is not thread-safe: every native call goes through one lock. Always dispose.
    /// </summary>
    internal sealed class Pdfium : IDisposable
    {
        public const int ErrFile = 2, ErrFormat = 3, ErrPassword = 4, ErrSecurity = 5;

        private static readonly object Sync = new object();
        private static bool _init;
        private IntPtr _doc;

        /// <summary>页数</summary>
        public int Pages { get; private set; }

        private Pdfium(IntPtr doc, int pages)
        {
            _doc = doc;
            Pages = pages;
        }

        /// <summary>
        /// Opens <paramref name="pdf"/> (backslashes allowed); null when it fails, with PDFium's error code
        /// (ErrFile, ErrFormat, ErrPassword…) in <paramref name="error"/>.
        /// </summary>
        public static Pdfium Open(string pdf, string password, out int error)
        {
            byte[] path = Utf8Z(PdfCommon.NormalizePath(pdf));
            byte[] pass = string.IsNullOrEmpty(password) ? null : Utf8Z(password);
            lock (Sync)
            {
                if (!_init)
                {
                    Preload();
                    Init();
                    _init = true;
                }
                return Load(path, pass, out error);
            }
        }

        // The two below hold the first native calls: Mono binds a method's DllImports when it compiles the method,
        // so they must be compiled after Preload.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Init()
        {
            FPDF_InitLibrary();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Pdfium Load(byte[] path, byte[] pass, out int error)
        {
            IntPtr doc = FPDF_LoadDocument(path, pass);
            if (doc == IntPtr.Zero)
            {
                error = (int)FPDF_GetLastError();
                return null;
            }
            error = 0;
            return new Pdfium(doc, FPDF_GetPageCount(doc));
        }

        /// <summary>Maps an Open error to the library's result.</summary>
        public static DocErr ToDocErr(int error)
        {
            return error == ErrFile ? DocErr.NoFile : error == ErrPassword ? DocErr.PasswordError : DocErr.Fail;
        }

        /// <summary>Page size in points (1/72 inch); index is 0-based.</summary>
        public SizeF PageSize(int index)
        {
            lock (Sync)
            {
                IntPtr page = LoadPage(index);
                try
                {
                    return new SizeF(FPDF_GetPageWidthF(page), FPDF_GetPageHeightF(page));
                }
                finally
                {
                    FPDF_ClosePage(page);
                }
            }
        }

        /// <summary>Renders a page (0-based) at <paramref name="dpi"/> on white, as a 32bpp bitmap.</summary>
        public Bitmap Render(int index, float dpi)
        {
            SizeF size = PageSize(index);
            return Render(index, Math.Max(1, (int)Math.Round(size.Width * dpi / 72f)), Math.Max(1, (int)Math.Round(size.Height * dpi / 72f)));
        }

        /// <summary>Renders a page (0-based) stretched to width × height pixels.</summary>
        public Bitmap Render(int index, int width, int height)
        {
            var bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            try
            {
                BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
                try
                {
                    lock (Sync)
                    {
                        IntPtr page = LoadPage(index);
                        IntPtr fb = FPDFBitmap_CreateEx(width, height, 4 /* FPDFBitmap_BGRA */, data.Scan0, data.Stride);
                        try
                        {
                            if (fb == IntPtr.Zero)
                                throw new OutOfMemoryException("FPDFBitmap_CreateEx");
                            FPDFBitmap_FillRect(fb, 0, 0, width, height, new UIntPtr(0xFFFFFFFFu));
                            FPDF_RenderPageBitmap(fb, page, 0, 0, width, height, 0, 0x01 /* FPDF_ANNOT */);
                        }
                        finally
                        {
                            if (fb != IntPtr.Zero)
                                FPDFBitmap_Destroy(fb);
                            FPDF_ClosePage(page);
                        }
                    }
                }
                finally
                {
                    bmp.UnlockBits(data);
                }
                return bmp;
            }
            catch
            {
                bmp.Dispose();
                throw;
            }
        }

        /// <summary>Page count, or -1 when the file cannot be opened (see <paramref name="error"/>).</summary>
        public static int PageCount(string pdf, string password, out int error)
        {
            using (Pdfium doc = Open(pdf, password, out error))
                return doc == null ? -1 : doc.Pages;
        }

        public void Dispose()
        {
            lock (Sync)
            {
                if (_doc != IntPtr.Zero)
                    FPDF_CloseDocument(_doc);
                _doc = IntPtr.Zero;
            }
        }

        private IntPtr LoadPage(int index)
        {
            if (_doc == IntPtr.Zero || index < 0 || index >= Pages)
                throw new ArgumentOutOfRangeException(nameof(index));
            IntPtr page = FPDF_LoadPage(_doc, index);
            if (page == IntPtr.Zero)
                throw new InvalidOperationException("PDFium could not load page " + (index + 1));
            return page;
        }

        /// <summary>
        /// Loads libpdfium.so from this assembly's own folder, which the loader does not search when the
        /// assembly runs from a shadow copy (the test runner); the DllImports below then bind to it by soname.
        /// </summary>
        private static void Preload()
        {
            if (Path.DirectorySeparatorChar != '/')
                return;
            string so = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Pdfium).Assembly.CodeBase).LocalPath), "libpdfium.so");
            if (File.Exists(so))
                dlopen(so, 2 /* RTLD_NOW */);
        }

        private static byte[] Utf8Z(string s)
        {
            return Encoding.UTF8.GetBytes(s + "\0");
        }

        private const string Lib = "pdfium";

        [DllImport("libdl.so.2")] private static extern IntPtr dlopen(string file, int mode);
        [DllImport(Lib)] private static extern void FPDF_InitLibrary();
        [DllImport(Lib)] private static extern IntPtr FPDF_LoadDocument(byte[] path, byte[] password);
        [DllImport(Lib)] private static extern uint FPDF_GetLastError();
        [DllImport(Lib)] private static extern int FPDF_GetPageCount(IntPtr doc);
        [DllImport(Lib)] private static extern IntPtr FPDF_LoadPage(IntPtr doc, int index);
        [DllImport(Lib)] private static extern float FPDF_GetPageWidthF(IntPtr page);
        [DllImport(Lib)] private static extern float FPDF_GetPageHeightF(IntPtr page);
        [DllImport(Lib)] private static extern IntPtr FPDFBitmap_CreateEx(int width, int height, int format, IntPtr firstScan, int stride);
        // FPDF_DWORD is C "unsigned long": pointer-sized on Linux, 32 bits on Windows (passed in a register/slot either way).
        [DllImport(Lib)] private static extern int FPDFBitmap_FillRect(IntPtr bitmap, int left, int top, int width, int height, UIntPtr color);
        [DllImport(Lib)] private static extern void FPDF_RenderPageBitmap(IntPtr bitmap, IntPtr page, int x, int y, int w, int h, int rotate, int flags);
        [DllImport(Lib)] private static extern void FPDFBitmap_Destroy(IntPtr bitmap);
        [DllImport(Lib)] private static extern void FPDF_ClosePage(IntPtr page);
        [DllImport(Lib)] private static extern void FPDF_CloseDocument(IntPtr doc);
    }
}
