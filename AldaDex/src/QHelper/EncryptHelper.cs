/*
 * Encrypts and decrypts strings with DES, turning the cipher bytes into an uppercase hex string
 * and back. The one-argument overloads and SerializerEncryptUtf8 use the static ServerPassword as
 * the key. SerializerEncryptUtf8 first turns an object into text through
 * XmlConfigHelper.Serializer. Both directions shape the key the same way, so text encrypted with a
 * key decrypts only with that same key.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
namespace AldaDex.QHelper
{
    class EncryptHelper
    {
        public static string ServerPassword = "YOUR_SERVER_PASSWORD";

        public static string SerializerEncryptUtf8(Type type, object obj)
        {
            return EncryptUtf8(XmlConfigHelper.Serializer(type, obj), ServerPassword);
        }


        public static string EncryptUtf8(String str)
        {
            return EncryptHelper.EncryptUtf8(str, ServerPassword);
        }
        public static string DecryptUTF8(String str)
        {
            return EncryptHelper.DecryptUTF8(str, ServerPassword);
        }
        /// <summary>
        /// UTF8加密
        /// </summary> 
        /// <param name="pToEncrypt"></param> 
        /// <param name="sKey"></param> 
        /// <returns></returns> 
        public static string EncryptUtf8(string pToEncrypt, string sKey)
        {
            if (pToEncrypt == "")
                return "";
            // The key is made exactly 8 characters: a short key gets a fixed suffix appended and
            // is then cut, so a 3-character key becomes 11 characters and keeps the first 8. The
            // same 8 ASCII bytes serve as both the DES key and the IV.
            if (sKey.Length < 8)
                sKey += "xuE33xWa";
            if (sKey.Length > 8)
                sKey = sKey.Substring(0, 8);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] inputByteArray = System.Text.Encoding.UTF8.GetBytes(pToEncrypt);
            des.Key = Encoding.ASCII.GetBytes(sKey);
            des.IV = Encoding.ASCII.GetBytes(sKey);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock writes the padded last block; with the provider's default PKCS7
            // padding, a 2-byte input still yields one 8-byte block, which is 16 hex characters.
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            foreach (byte b in ms.ToArray())
            {
                ret.AppendFormat("{0:X2}", b);
            }
            return ret.ToString();
        }

        /// <summary> 
        /// UTF8解密
        /// </summary> 
        /// <param name="pToDecrypt"></param> 
        /// <param name="sKey"></param> 
        /// <returns></returns> 
        public static string DecryptUTF8(string pToDecrypt, string sKey)
        {
            if (pToDecrypt == "")
                return "";
            if (sKey.Length < 8)
                sKey += "xuE33xWa";
            if (sKey.Length > 8)
                sKey = sKey.Substring(0, 8);
            try
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                // Reads two hex digits per byte; an odd trailing character is ignored because the
                // length is halved with integer division.
                byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
                for (int x = 0; x < pToDecrypt.Length / 2; x++)
                {
                    int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                    inputByteArray[x] = (byte)i;
                }
                des.Key = Encoding.ASCII.GetBytes(sKey);
                des.IV = Encoding.ASCII.GetBytes(sKey);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                return System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
            catch
            {
                // Bad hex, a wrong key or broken padding all end here as null, whereas empty input
                // returns an empty string above.
                return null;
            }
        }
    }
}
