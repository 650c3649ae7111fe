/*
 * Reports which Windows release the program runs on by mapping the OS major.minor version to a
 * WindowsVision value, and returns a machine identifier.
 */
using System;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Windows.Forms;
using AldaDex.QData;
using System.Net.Configuration;
using System.Net.Mail;
namespace AldaDex.QHelper
{
    public class ISystemHelper
    {
        private static string OSystemName;
        /// <summary>
        /// 判断当前系统
        /// </summary>
        public static WindowsVision GetOSystem()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return WindowsVision.None;
            // Builds a key such as "6.1" from major 6 and minor 1, which gives Windows7. Versions
            // 6.2, 6.3 and 10.0 all map to Windows10, and any unlisted version maps to None.
            switch (System.Environment.OSVersion.Version.Major + "." + Environment.OSVersion.Version.Minor)
            {
                case "5.0":
                    return WindowsVision.Windows2000;

                case "5.1":
                    return WindowsVision.WindowsXp;

                case "5.2":
                    return WindowsVision.Windows2003;

                case "6.0":
                    return WindowsVision.Windows2008;

                case "6.1":
                    return WindowsVision.Windows7;

                case "6.2":
                    return WindowsVision.Windows10;
                case "6.3":
                    return WindowsVision.Windows10;
                case "10.0":
                    return WindowsVision.Windows10;
                default:
                    return WindowsVision.None;
            }
        }

        /// <summary>
        /// Mac地址
        /// </summary>
        /// <returns></returns>
        public static string GetMacAddress()
        {
            // Returns SystemConfigHelper.ComputerNum as it is; no network adapter is queried here.
            return SystemConfigHelper.ComputerNum;
        }
    }
}
