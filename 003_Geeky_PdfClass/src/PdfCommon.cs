using System;
using System.IO;
using System.Linq;

namespace Geeky_PdfClass
{
    /// <summary>
    /// Rules shared by every conversion: paths and page lists.
    /// </summary>
    internal static class PdfCommon
    {
        /// <summary>
        /// The program builds paths with Windows separators; native code and other systems need the local one.
        /// </summary>
        public static string NormalizePath(string path)
        {
            if (string.IsNullOrEmpty(path) || Path.DirectorySeparatorChar == '\\')
                return path;
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// null means every page; otherwise 1-based page numbers. Returns 0-based indexes, or null when the
        /// list is empty or a page is out of range (DocErr.ErrFromto).
        /// </summary>
        public static int[] ResolvePages(int[] pages, int pageCount)
        {
            if (pages == null)
                return Enumerable.Range(0, pageCount).ToArray();
            if (pages.Length == 0 || pages.Any(p => p < 1 || p > pageCount))
                return null;
            return pages.Select(p => p - 1).ToArray();
        }
    }
}
