/*
 * Shared types for PDF work: result codes for a conversion, output formats for text recognition,
 * callbacks that report progress and page bitmaps, and a record pairing a PDF path with its
 * password for merging.
 */
using System.Drawing;

namespace Geeky_PdfClass
{
    /// <summary>
    /// 转换结果
    /// </summary>
    public enum DocErr
    {
        NoFile,
        NoPath,
        NoPasswordOk,
        PasswordError,
        Finish,
        Fail,
        EmtFile,
        ErrFromto,
        VIP
    }

    /// <summary>
    /// 文字识别的输出类型
    /// </summary>
    public enum FileType
    {
        DOC,
        DOCX,
        TEXT
    }

    /// <summary>
    /// 转换进度（0-100），fileName 为传入的源文件路径
    /// </summary>
    public delegate void ConvertProgressDe(int progress, string fileName);

    /// <summary>
    /// 页面缩略图
    /// </summary>
    public delegate void Bitmapde(Bitmap page);

    /// <summary>
    /// 合并时的一个文件及其密码
    /// </summary>
    public class CombinePDFinfo
    {
        public string PdfFile { get; set; }

        public string Pass { get; set; }

        public override string ToString()
        {
            // Only the path is returned, so any display that relies on ToString shows the file and
            // never the password.
            return PdfFile;
        }
    }
}
