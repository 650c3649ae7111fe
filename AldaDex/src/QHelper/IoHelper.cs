/*
 * File-system helpers. They open paths with the desktop handler and pick folder and file names
 * that do not clash with existing ones. They also measure and format file sizes, read text,
 * classify files by extension and check whether a file is locked. Each method stands alone;
 * ReadFile and IsFileInUse turn any failure into a default value instead of an exception.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AldaDex.QModel;
namespace AldaDex.QHelper
{
    public class IoHelper
    {
        /// <summary>
        /// 用系统默认程序打开文件、文件夹或网址。Mono 不把它们交给桌面的打开程序，所以 Windows 以外
        /// 直接调用 xdg-open（加引号，因为 Mono 像 shell 一样拆分参数）
        /// </summary>
        public static void OpenShell(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                System.Diagnostics.Process.Start(path);
            else
                System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
        }

        public static string GetOutDr(string outdr)
        {
            string tempdr = outdr;
            int count = 0;
            // Suffixes are always built from the original name, so if "out" and "out(0)" exist the
            // result is "out(1)", not "out(0)(1)". The chosen folder is created before returning.
            while (Directory.Exists(outdr))
            {
                outdr = tempdr + "(" + count + ")";
                count++;
            }
            Directory.CreateDirectory(outdr);
            return outdr;
        }

        public static string GetOutFile(string FileName)
        {
            string tempdr = FileName;
            int countfile = 0;
            // Inserts _0, _1 and so on before the extension, so a.pdf becomes a_0.pdf, then
            // a_1.pdf. Unlike GetOutDr, this only picks a name and creates nothing.
            while (File.Exists(FileName))
            {
                FileName = Path.Combine(Path.GetDirectoryName(tempdr), Path.GetFileNameWithoutExtension(tempdr) + "_" + countfile + Path.GetExtension(tempdr));
                countfile++;
            }
            return FileName;
        }

        /// <summary>
        /// 获取文件大小
        /// </summary>
        /// <param name="sFullName"></param>
        /// <returns></returns>
        public static long GetFileSize(string sFullName)
        {
            long lSize = 0;
            // A missing file yields 0, the same as an empty file.
            if (System.IO.File.Exists(sFullName))
                lSize = new System.IO.FileInfo(sFullName).Length; 
            return lSize;
        }


        public static string CountSize(string filename)
        {
            string FileSize = "";
            long temp = 0;
            temp = GetFileSize(filename);
            // Uses binary units: 1048576 is 1024 squared and 1073741824 is 1024 cubed. So 1536
            // bytes prints "1.50 K", 512 bytes prints "512.00 Byte", and a missing file prints
            // "0.00 Byte".
            if (temp < 1024)
            {
                FileSize = temp.ToString("F2") + " Byte";
            }
            else if (temp >= 1024 && temp < 1048576)
            {
                FileSize = ((double)temp / 1024).ToString("F2") + " K";
            }
            else if (temp >= 1048576 && temp < 1073741824)
            {
                FileSize = ((double)temp / 1024 / 1024).ToString("F2") + " M";
            }
            else if (temp >= 1073741824)
            {
                FileSize = ((double)temp / 1024 / 1024 / 1024).ToString("F2") + " G";
            }
            return FileSize;
        }


        /// <summary>
        /// 读取txt文件内容
        /// </summary>
        /// <returns></returns>
        public static string ReadFile(string fileName)
        {
            // Any read error, including a missing file, returns an empty string, so callers cannot
            // tell it apart from an empty file.
            try
            {
                string readStr = "";
                using (StreamReader sr = new StreamReader(fileName))
                {
                    readStr = sr.ReadToEnd();
                }
                return readStr;
            }
            catch { return ""; }
        }



        public static FileExis GetFileExisType(string filename)
        {
            // Takes the text after the last dot and upper-cases it, so report.Pdf gives PDF; a
            // name without a dot is used whole. Every listed image or metafile type maps to JPG,
            // and only XLS maps to EXCEL.
            string extstr = filename.Substring(filename.LastIndexOf('.') + 1).ToUpper();
            switch (extstr)
            {
                case "DOC":
                    return FileExis.DOC;
                case "DOCX":
                    return FileExis.DOCX;
                case "PDF":
                    return FileExis.PDF;
                case "XLS":
                    return FileExis.EXCEL;
                case "PPT":
                    return FileExis.PPT;

                case "HTML":
                    return FileExis.HTML;
                case "JPG":
                    return FileExis.JPG;
                case "PNG":
                    return FileExis.JPG;
                case "BMP":
                    return FileExis.JPG;
                case "GIF":
                    return FileExis.JPG;
                case "TIFF":
                    return FileExis.JPG;
                case "EMF":
                    return FileExis.JPG;
                case "WMF":
                    return FileExis.JPG;
                case "TXT":
                    return FileExis.TXT;
                default:
                    return FileExis.None;
            }
        }

        /// <summary>
        /// 检验文件是否被占用
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool IsFileInUse(string fileName)
        {
            bool inUse = true;

            FileStream fs = null;
            try
            {
                // Opening with FileShare.None fails if another handle is open. Any exception,
                // including a missing file or denied access, leaves inUse true.
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);

                inUse = false;
            }
            catch { }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
            return inUse;//true表示正在使用,false没有使用
        }
    }
}
