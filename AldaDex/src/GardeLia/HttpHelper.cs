/*
 * Sends one GET request to a URL and returns the response body decoded as UTF-8. If creating the
 * request, getting the response or reading it throws, it returns an empty string instead.
 */
using System.IO;
using System.Net;
using System.Text;

namespace GardeLia
{
    public class HttpHelper
    {
        /// <summary>
        /// Get请求返HTML
        /// </summary>
        public static string GetHtmlByUrl(string pmStrUrl)
        {
            // Expect100Continue is a process-wide ServicePointManager setting, so turning it off
            // here also applies to every later request the process makes.
            ServicePointManager.Expect100Continue = false;
            HttpWebRequest objHttpWebRequest = null;
            HttpWebResponse objResponse = null;
            StreamReader objReader = null;
            byte[] RequestBufferBytes = new byte[0];
            string strResult = string.Empty;
            try
            {
                
                objHttpWebRequest = (HttpWebRequest)WebRequest.Create(pmStrUrl);
                objHttpWebRequest.Method = "GET";
                objHttpWebRequest.Accept = "*/*";
                objHttpWebRequest.ContentType = "application/x-www-form-urlencoded";
                objHttpWebRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 2.0.50727)";
                objHttpWebRequest.Headers.Set(HttpRequestHeader.CacheControl, "no-cache");
                objHttpWebRequest.KeepAlive = true;
                objResponse = (HttpWebResponse)objHttpWebRequest.GetResponse();
                // The body is decoded as UTF-8 whatever charset the server declares.
                objReader = new StreamReader(objResponse.GetResponseStream(), Encoding.UTF8);
                strResult = objReader.ReadToEnd();
                objReader.Close();
                objResponse.Close();
                return strResult;
            }
            catch
            {
                // Every exception ends here, including the WebException that GetResponse throws
                // for error status codes. Callers therefore get the same empty string for a
                // failure as for an empty page.
                return "";
            }
        }
    }
}
