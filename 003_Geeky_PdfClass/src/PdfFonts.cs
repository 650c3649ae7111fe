using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using PdfSharp.Fonts;

[assembly: InternalsVisibleTo("Tests")]

namespace Geeky_PdfClass
{
    /// <summary>
    /// Every PDF this library writes lays its text out in one CJK TrueType face, so that Chinese and Latin both show.
    /// </summary>
    internal class PdfFonts : IFontResolver
    {
        public const string Family = "CJK";

        private static readonly string[] Candidates =
        {
            "/usr/share/fonts/truetype/arphic-gbsn00lp/gbsn00lp.ttf",
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "simhei.ttf"),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "simkai.ttf")
        };

        private static readonly object Sync = new object();
        private static byte[] _face;

        /// <summary>
        /// Installs the resolver once, before the first page is drawn.
        /// </summary>
        public static void Ensure()
        {
            lock (Sync)
            {
                if (_face != null)
                    return;
                string file = Candidates.FirstOrDefault(File.Exists);
                if (file == null)
                    throw new FileNotFoundException("No CJK TrueType font found", Candidates[0]);
                _face = File.ReadAllBytes(file);
                GlobalFontSettings.FontResolver = new PdfFonts();
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(Family, isBold, isItalic);
        }

        public byte[] GetFont(string faceName)
        {
            return _face;
        }
    }
}
