/*
 * Loads and saves the program's SystemConfig as Config/SystemConfig.xml beside the executable and
 * keeps it in a static field that other code reads, such as UserInfoConfigHelper. GetSystemConfig
 * ends with SystemConfig set, and it writes the file back whenever it had to fill in or replace
 * values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AldaDex.QHelper;
using AldaDex.QModel;
using ServiceComponents.Model;

namespace AldaDex.QData
{
    public class SystemConfigHelper
    {
        public static SoftRegHelper SoftRegHelper;
        public static List<Product> VilList;
        public static Customer Customer;
        public static SystemConfig SystemConfig;
        public static string ComputerNum = "";
        public static void GetSystemConfig()
        {
            string path = Path.Combine(System.Windows.Forms.Application.StartupPath, "Config", "SystemConfig.xml");

            if (File.Exists(path))
            {
                // A failure in reading, deserializing or saving here throws away the file's
                // content. A new SystemConfig replaces it in memory and on disk, with whatever
                // CustomFolderPath a new instance has.
                try
                {
                    string xmlText = XmlConfigHelper.ReadXmlFile(path);
                    // 把 xml 数据转换为 SystemConfig 对象
                    SystemConfig = (SystemConfig)XmlConfigHelper.Deserialize(typeof(SystemConfig), xmlText);
                    // Only an exactly empty string triggers the desktop fallback; a null path is
                    // left as it is.
                    if (SystemConfig.CustomFolderPath == "")
                    {
                        SystemConfig.CustomFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        SaveSystemConfig();
                    }
                }
                catch { SystemConfig = new SystemConfig(); SaveSystemConfig(); }
            }
            else
            {
                // A first run starts with the desktop as the custom folder, as a saved empty path does.
                SystemConfig = new SystemConfig { CustomFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) };
                SaveSystemConfig();
            }
        }
        public static void SaveSystemConfig()
        {
            string configDir = Path.Combine(System.Windows.Forms.Application.StartupPath, "Config");
            string fileNm = "SystemConfig";
            // The directory is created outside the try, so a failure there reaches the caller,
            // while write errors are silently ignored.
            if (!Directory.Exists(configDir))
            {
                Directory.CreateDirectory(configDir);
            }
            try
            {
                XmlConfigHelper.WriteXmlData(configDir, fileNm + ".xml", XmlConfigHelper.Serializer(typeof(SystemConfig), SystemConfig));

            }
            catch { }
        }
    }
}
