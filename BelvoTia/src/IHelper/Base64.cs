/*
 * Converts strings to and from Base64 text through a chosen Encoding, with overloads that default
 * to UTF-8; when a conversion fails, each method returns its input string unchanged instead of
 * throwing.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace BelvoTia.IHelper
{
    public class Base64
    {
        /// <summary>
        /// 输出默认Base64编码
        /// </summary>
        /// <param name="source">内容</param>
        /// <param name="codeName">系统编码</param>
        public static string EncodeBase64(Encoding codeName, string source)
        {
            String encode = "";
            Byte[] bytes = codeName.GetBytes(source);
            try
            {
                encode = Convert.ToBase64String(bytes);
            }
            catch
            {
                encode = source;
            }
            return encode;
        }

        public static string EncodeBase64(string source)
        {
            return EncodeBase64(Encoding.UTF8, source);
        }

        public static string DecodeBase64(Encoding codeName, string result)
        {
            String decode = "";
            try
            {
                Byte[] bytes = Convert.FromBase64String(result);
                decode = codeName.GetString(bytes);
            }
            catch
            {
                // Input that is not valid Base64 comes back as it was: "abc" has length 3, not a
                // multiple of 4, so FromBase64String throws and "abc" is returned.
                decode = result;
            }
            return decode;
        }

        public static string DecodeBase64(string result)
        {
            return DecodeBase64(Encoding.UTF8, result);
        }
    }
}
