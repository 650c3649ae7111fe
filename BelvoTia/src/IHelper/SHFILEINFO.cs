/*
 * Managed layout of the Win32 SHFILEINFO structure that the shell's SHGetFileInfo fills with a
 * file's icon handle, icon index, attributes, display name and type name.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace BelvoTia.IHelper
{
    /// <summary>
    /// The sequential layout and fixed string sizes must match the native declaration, or the later
    /// fields would be read at the wrong offsets.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct SHFILEINFO
    {
        public IntPtr hIcon;
        //文件图标句柄
        public int iIcon;
        //图标索引号
        public uint dwAttributes;
        //文件属性
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        //文件名
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
        //文件类型名
    }
}
