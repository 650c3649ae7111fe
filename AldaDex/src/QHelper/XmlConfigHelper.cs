/*
 * Moves configuration between files, XML text and objects as UTF-8: one method reads a file into
 * text, one deserialises text into an object of a given type, one serialises an object to indented
 * text, and one writes text to a file.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
namespace AldaDex.QHelper
{
    public class XmlConfigHelper
    {
        /// <summary>
        /// 读取 xml 文件（UTF-8）
        /// </summary>
        public static string ReadXmlFile(string path)
        {
            return File.ReadAllText(path, Encoding.UTF8);
        }

        /// <summary>
        /// 把 xml 文本转换为对象
        /// </summary>
        public static object Deserialize(Type type, string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                // A new XmlSerializer is built on every call; XML that does not fit the type makes
                // Deserialize throw InvalidOperationException.
                return new XmlSerializer(type).Deserialize(reader);
            }
        }

        /// <summary>
        /// 把对象转换为 xml 文本（UTF-8）
        /// </summary>
        public static string Serializer(Type type, object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // UTF8Encoding(false) writes no byte-order mark, so the returned string does not
                // start with U+FEFF.
                using (XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                {
                    new XmlSerializer(type).Serialize(writer, obj);
                }
                // The stream is read only after the writer's using block has ended, because
                // disposing the writer flushes all of its output into ms.
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// 把 xml 文本写入 dir 下的 fileName（UTF-8）
        /// </summary>
        public static void WriteXmlData(string dir, string fileName, string xml)
        {
            // Overwrites any existing file, and writes no byte-order mark.
            File.WriteAllText(Path.Combine(dir, fileName), xml, new UTF8Encoding(false));
        }
    }
}
