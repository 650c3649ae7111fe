/*
 * Resolves cache folders inside a DataCache directory next to the running executable, creating
 * each one on request.
 */
namespace BelvoTia.IControl
{
    using System.IO;
    using System.Windows.Forms;

    public class DirectoryInfoHelper
    {
        /// <summary>
        /// Only the path is fixed here; nothing on disk is created until a getter runs.
        /// </summary>
        public static DirectoryInfo diDataCache = new DirectoryInfo(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DataCache"));

        // 头像目录
        public static DirectoryInfo GetAvatarDirectory()
        {
            // If the folder already exists, CreateSubdirectory leaves it in place.
            return diDataCache.CreateSubdirectory("Avatar");
        }
        // IM多媒体数据目录
        public static DirectoryInfo GetIMMultimediaDirectory()
        {
            return diDataCache.CreateSubdirectory("Multimedia");
        }
        // 预设表情目录
        public static DirectoryInfo GetPresetEmoticonDirectory()
        {
            return diDataCache.CreateSubdirectory("Emoticon");
        }
        // 自定义表情目录
        public static DirectoryInfo GetCustomEmoticonDirectory()
        {
            // This gives DataCache/Emoticon/Custom, with the Emoticon folder ensured first.
            return GetPresetEmoticonDirectory().CreateSubdirectory("Custom"); 
        }
    }
}
