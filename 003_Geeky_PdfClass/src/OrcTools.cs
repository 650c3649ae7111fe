// Plain stand-in for the text recognition (OCR) tools: OCR needs a recognition engine that no served package has,
// and the program does not offer the job (the main tile "图片转文字" says 此功能暂未开放), so both calls answer Fail.
namespace Geeky_PdfClass
{
    /// <summary>
    /// 文字识别（未提供）
    /// </summary>
    public static class OrcTools
    {
        /// <summary>扫描版 PDF 识别为 DOC/DOCX/TXT</summary>
        public static DocErr OrcTextPdf(string scannedPdf, string outFile, FileType kind, int[] pages, string password)
        {
            return DocErr.Fail;
        }

        /// <summary>图片识别为 DOC/DOCX/TXT</summary>
        public static DocErr OrcImageText(string image, string outFile, FileType kind)
        {
            return DocErr.Fail;
        }
    }
}
