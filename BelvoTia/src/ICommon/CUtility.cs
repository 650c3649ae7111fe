using System;
using System.IO;
using System.Text.RegularExpressions;

namespace BelvoTia.ICommon
{
    /// <summary>
    /// 通用小工具：文件名转义、友好时间。
    /// </summary>
    public static class CUtility
    {
        /// <summary>
        /// 匹配文件名中不允许的字符（用 Replace 换成 "_"）。
        /// </summary>
        public static readonly Regex rxFilenameEscape = new Regex("[" + Regex.Escape(new string(Path.GetInvalidFileNameChars())) + "]");

        /// <summary>
        /// 列表上显示的时间：今天 "HH:mm"，昨天 "昨天"，今年 "M月d日"，更早 "yyyy/M/d"；
        /// bShort 为 false 时，昨天及更早的也带上 " HH:mm"。没有时间（MinValue）返回 ""。
        /// </summary>
        public static string ToFriendlyString(DateTime t, bool bShort)
        {
            if (t == DateTime.MinValue) return "";
            DateTime today = DateTime.Today;
            if (t.Date == today) return t.ToString("HH:mm");
            string day = t.Date == today.AddDays(-1) ? "昨天" : t.Year == today.Year ? t.ToString("M月d日") : t.ToString("yyyy/M/d");
            return bShort ? day : day + t.ToString(" HH:mm");
        }
    }
}
