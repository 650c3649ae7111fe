using System.Windows.Forms;

namespace AldaDex.QHelper
{
    /// <summary>
    /// Windows系统版本
    /// </summary>
    public enum WindowsVision
    {
        /// <summary>
        /// 未知
        /// </summary>
        None,

        /// <summary>
        /// Windows 2000
        /// </summary>
        Windows2000,

        /// <summary>
        /// Windows XP
        /// </summary>
        WindowsXp,

        /// <summary>
        /// Windows 2003
        /// </summary>
        Windows2003,

        /// <summary>
        /// Windows 2008
        /// </summary>
        Windows2008,

        /// <summary>
        /// Windows 7
        /// </summary>
        Windows7,

        /// <summary>
        /// Windows 8 或者 Windows 8.1
        /// </summary>
        Windows8OrWindows81,

        /// <summary>
        /// Windows 10
        /// </summary>
        Windows10
    }
}
