/*
 * Builds the HTML that the chat box renders: a full page template, plus fragments for text
 * bubbles, file cards and business cards. The template has two placeholder anchors, title and ok,
 * which BelvoTiaChatMsgBox finds by exact string match. Each text-bubble builder ends its fragment
 * with an ok anchor that the host removes before joining fragments. File cards carry
 * Base64-encoded paths in javascript:BackFilePath links, which the host decodes. The bubble
 * colours and corner radius come from static fields that are read each time the template is built.
 * GetHttpImage separately downloads an image over HTTP.
 */
namespace BelvoTia.IControl
{
    using DSkin.Controls;
    using BelvoTia.IHelper;
    using BelvoTia.IModel;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;

    public class ChatBoxTool
    {
        /// <summary>
        /// A new string is built on every read, so changes to the three style fields apply the next
        /// time the host reads the template. The head script that sets the hash to #ok, and the
        /// closing anchors, must stay character-for-character as they are. The host comments out
        /// and restores that script, and replaces the anchors, by exact string match.
        /// </summary>
        public static string HtmlInfo
        {
            get
            {
                return "<!DOCTYPE HTML><html><script type=\"text/javascript\">window.location.hash = \"#ok\";</script><style>"
                    + "/*滚动条宽度*/" + "  ::-webkit-scrollbar {" + "  width: 12px;" + "  }"
                    + "  /* 轨道样式 */" + "  ::-webkit-scrollbar-track {" + " }"
                    + "  /* Handle样式 */" + "  ::-webkit-scrollbar-thumb {" + "  border-radius: 10px;" + "  background: rgba(0,0,0,0.2); " + "  }"
                    + "  /*当前窗口未激活的情况下*/" + "  ::-webkit-scrollbar-thumb:window-inactive {" + "  background: rgba(0,0,0,0.1); " + "  }"
                    + "  /*hover到滚动条上*/" + "  ::-webkit-scrollbar-thumb:vertical:hover{" + "  background-color: rgba(0,0,0,0.3);" + "  }"
                    + "  /*滚动条按下*/" + "  ::-webkit-scrollbar-thumb:vertical:active{" + "  background-color: rgba(0,0,0,0.7);" + " }"
                    + "  body,input,textarea" + "{" + "font-size:12px;" + "font-family:microsoft yahei;" + "}"
                    + "div.speech {" + "margin: 10px 0;" + "padding: 8px;" + "table-layout: fixed;" + "word-break: break-all;" + "position: relative;"
                    + "background: -webkit-gradient( " + "linear, " + "50% 0%, " + "50% 100%, " + "from(#ffffff), " + "color-stop(0.1, #ececec), " + "color-stop(0.5, #dbdbdb), " + "color-stop(0.9, #dcdcdc), " + "to(#8c8c8c) " + ");"
                    + "border: 1px solid transparent;"
                    + "-webkit-border-radius: " + Speakradius + "px;" + "-moz-border-radius: " + Speakradius + "px;" + "border-radius: " + Speakradius + "px;" + "}"
                    + "div.speech:before {" + "content: '';" + "position: absolute;" + "width: 0;" + "height: 0;" + "left: 15px;" + "top: -20px;" + "border: 10px solid;" + "}"
                    + "div.speech:after {" + "content: '';" + "position: absolute;" + "width: 0;" + "height: 0;" + "left: 17px;" + "top: -16px;" + "border: 8px solid;" + "border-color: transparent transparent #ffffff transparent;" + "}"
                    + "div.speech.right {" + "box-shadow: 2px 2px 10px #CCC;" + "margin-right: 10px;" + "float: right;" + "background:#" + RightSpeakBackColor + ";" + "}"
                    + "div.speech.right:before {" + "content: '';" + "position: absolute;" + "width: 0;" + "height: 0;" + "top: 9px;" + "bottom: auto;" + "left: auto;" + "right: -10px;" + "border-width: 9px 0 9px 10px;" + "border-color: transparent transparent;" + "}"
                    + "div.speech.right:after {" + "content: '';" + "position: absolute;" + "width: 0;" + "height: 0;" + "top: 10px;" + "bottom: auto;" + "left: auto;" + "right: -8px;" + "border-width: 8px 0 8px 9px;" + "border-color: transparent #" + RightSpeakBackColor + ";" + "}"
                    + "div.speech.left {" + "box-shadow: 2px 2px 10px #ccc;" + "margin-left: 10px;" + "float: left;" + "background:#" + LeftSpeakBackColor + ";" + "}"
                    + "div.speech.left:before {" + "content: '';" + "position: absolute;" + "width: 0;" + "height: 0;" + "top: 9px;" + "bottom: auto;" + "left: -10px;" + "border-width: 9px 10px 9px 0;" + "border-color: transparent transparent;" + "}"
                    + "div.speech.left:after {" + "content: '';" + "position: absolute;" + "width: 0;" + "height: 0;" + "top: 10px;" + "bottom: auto;" + "left: -8px;" + "border-width: 8px 9px 8px 0;" + "border-color: transparent #" + LeftSpeakBackColor + ";" + "}"
                    + ".leftimg {" + "float: left;" + "margin-top: 10px;" + "}"
                    + ".rightimg {" + "float: right;" + "margin-top: 10px;" + "}"
                    + ".leftd {" + "clear: both;" + "float: left;" + "padding-left: 10px;" + "}"
                    + ".rightd {" + "clear: both;" + "float: right;" + "padding-right: 10px;" + "}"
                    + ".clear {" + "clear: both;" + "}"
                    + "a:hover{color:#3071A9}</style><body><script language=\"JavaScript1.2\">"
                    + "var clickmessage=\"Right click disabled on images!\""
                    + "function disableclick(e) {" + "if (document.all) {" + "if (event.button==2||event.button==3) {" + "if (event.srcElement.tagName==\"IMG\"){" + "alert(clickmessage);" + "return false;" + "}" + "}" + "}"
                    + "if (document.layers) {" + "if (e.which == 3) {" + "alert(clickmessage);" + "return false;" + "}" + "}" + "}"
                    + "function associateimages(){" + "for(i=0;i<document.images.length;i++)" + "document.images[i].onmousedown=disableclick;" + "}"
                    + "if (document.all)" + "document.onmousedown=disableclick" + "else if (document.layers)" + "associateimages()"
                    + "</script><a id='title'></a><a id='ok'></a></body></html>";
            }
        }


        /// <summary>
        /// Colours are hex digits without '#' because the template adds '#'. Speakradius is a bare
        /// number to which the template adds "px", so "4" becomes "border-radius: 4px;".
        /// </summary>
        public static string RightSpeakBackColor = "bced50";
        public static string LeftSpeakBackColor = "eae8e8";
        public static string Speakradius = "4";  

        public static string GetSendHtml(string msg,string headUrl)
        {
            string msgHtml = string.Format("<div class=\"rightd\"><div class=\"rightimg\"><img src=\"file:///{0}\" width =\"40px\" height=\"40px\"></div><div class=\"speech right\" >{1} </div></div>",string.Format("{0}",headUrl),msg);
            // The host removes this anchor from every fragment and appends a single one after the
            // last fragment.
            msgHtml += "<a id='ok'></a>";
            return msgHtml;
        }

        public static string GetReceivedHtml(string msg ,string headUrl)
        {
            // Same as GetSendHtml, but with the left-floated bubble and avatar classes used for
            // incoming messages.
            string msgHtml = string.Format("<div class=\"leftd\"><div class=\"leftimg\"><img src=\"file:///{0}\" width=\"40px\" height=\"40px\"></div><div class=\"speech left\" >{1} </div></div>", string.Format("{0}",headUrl),msg);
            msgHtml += "<a id='ok'></a>";
            return msgHtml;

        }

        public static string GetReceivedFileHtml(string msg)
        {
            // Unlike the two-argument builders, the avatar here is a fixed remote image rather
            // than a local file.
            string msgHtml = string.Format("<div class=\"leftd\"><div class=\"leftimg\"><img src=\"{0}\" width=\"40px\" height=\"40px\"></div><div class=\"speech left\" >{1} </div></div>", "http://face6.web.qq.com/cgi/svr/face/getface?cache=1&amp;type=1&amp;f=40&amp;uin=10000&amp;t=1432111720&amp;vfwebqq=YOUR_VFWEBQQ",msg);
            msgHtml += "<a id='ok'></a>";
            return msgHtml;
        }

        /// <summary>
        /// Format slots: {0} is the encoded file name; {1} is the Base64 full path, used by the
        /// path link and the open link; {2} is the encoded path shown as link text; {3} is the
        /// Base64 folder path. The folder is the text before the last backslash, so "C:\Docs\a.txt"
        /// gives "C:\Docs". A path with no backslash makes LastIndexOf return -1, and Substring
        /// then throws ArgumentOutOfRangeException.
        /// </summary>
        public static string GetReceivedFileHtml(string filename,string filepath)
        {

            string msgHtml = string.Format("<div style=\"background-color:#ffffff;width:300px;height:100px;border-radius:10px;\"><div style=\"padding:10px;height:45px\"><div style=\"float:left\"><img src=\"http://face6.web.qq.com/cgi/svr/face/getface?cache=1&amp;type=1&amp;f=40&amp;uin=10000&amp;t=1432111720&amp;vfwebqq=YOUR_VFWEBQQ\" width=\"45px\" height=\"45px\"></div><div style=\"float:left;margin-left:10px;margin-top:-10px;\"><p style=\"height:18px;width:200px;text-overflow:ellipsis;overflow: hidden;\">{0}</p><p style=\"margin-top:-5px;height:16px;width:225px;text-overflow:ellipsis;overflow: hidden;cursor: pointer;color:#888 \"><a href=\"javascript:BackFilePath('{1}');\" >{2}</a></p></div></div><div style=\"width:300px;border-top:1px solid #999;height:30px;\"><span style=\"margin-top:10px;cursor: pointer;color:#3071A9;float:right;display:block;margin-right:10px\"><a style=\"color:#3071A9;text-decoration:none;\">转发</a></span><span style=\"margin-top:10px;cursor: pointer;color:#3071A9;float:right;display:block;margin-right:10px\"><a style=\"color:#3071A9;text-decoration:none;\" href=\"javascript:BackFilePath('{3}');\" >打开文件夹</a></span><span style=\"margin-top:10px;cursor: pointer;color:#3071A9;float:right;display:block;margin-right:10px\"><a style=\"color:#3071A9;text-decoration:none;\" href=\"javascript:BackFilePath('{1}');\" >打开</a></span></div></div>",
                WebUtility.HtmlEncode(filename),
                BelvoTia.IHelper.Base64.EncodeBase64(filepath),
                WebUtility.HtmlEncode(filepath),
                BelvoTia.IHelper.Base64.EncodeBase64(filepath.Substring(0,filepath.LastIndexOf('\\'))));
            // The host decodes these arguments with Base64.DecodeBase64, so both sides must keep
            // using the same helper.
            return msgHtml;

        }

        public static string GetSendFileHtml(string filename,string filepath)
        {

            // Unlike the received card, there is no link showing the path; the fixed status line
            // itself links to the full path. The folder is again cut at the last backslash, so the
            // same rule about backslashes applies.
            string msgHtml = string.Format("<div style=\"background-color:#ffffff;width:300px;height:100px;border-radius:10px;\"><div style=\"padding:10px;height:45px\"><div style=\"float:left\"><img src=\"http://face6.web.qq.com/cgi/svr/face/getface?cache=1&amp;type=1&amp;f=40&amp;uin=10000&amp;t=1432111720&amp;vfwebqq=YOUR_VFWEBQQ\" width=\"45px\" height=\"45px\"></div><div style=\"float:left;margin-left:10px;margin-top:-10px;\"><p style=\"height:18px;width:200px;text-overflow:ellipsis;overflow: hidden;\">{0}</p><p style=\"margin-top:-5px;height:16px;width:225px;text-overflow:ellipsis;overflow: hidden;cursor: pointer;color:#888 \"><a href=\"javascript:BackFilePath('{1}');\">成功发送文件，文件助手暂存7天</a></p></div></div><div style=\"width:300px;border-top:1px solid #999;height:30px;\"><span style=\"margin-top:10px;cursor: pointer;color:#3071A9;float:right;display:block;margin-right:10px\"><a style=\"color:#3071A9;text-decoration:none;\">转发</a></span><span style=\"margin-top:10px;cursor: pointer;color:#3071A9;float:right;display:block;margin-right:10px\"><a style=\"color:#3071A9;text-decoration:none;\" href=\"javascript:BackFilePath('{2}');\" >打开文件夹</a></span><span style=\"margin-top:10px;cursor: pointer;color:#3071A9;float:right;display:block;margin-right:10px\"><a style=\"color:#3071A9;text-decoration:none;\" href=\"javascript:BackFilePath('{1}');\" >打开</a></span></div></div>",
                WebUtility.HtmlEncode(filename),
                BelvoTia.IHelper.Base64.EncodeBase64(filepath),
                BelvoTia.IHelper.Base64.EncodeBase64(filepath.Substring(0, filepath.LastIndexOf('\\'))));
            return msgHtml;

        }

        public static string GetBusinessCardHtml(MsgBusinessCardModel businessCard)
        {
            // All three fields are HTML-encoded, including the image URL. An ampersand in it
            // becomes &amp;, which the browser turns back into & when it reads the attribute.
            string msgHtml = string.Format("<div style = \"background-color:#ffffff;width:250px;height:90px;border-radius:8px;\" ><div style = \"padding:10px 10px 10px 10px;height:45px\" ><div style = \"float:left\" ><img src = \"{0}\" width = \"45px\" height = \"45px\" ></div><div style = \"float:left;margin-left:10px;margin-top:-10px;\" ><p style = \"height:18px;width:150px;text-overflow:ellipsis;overflow: hidden;\" > {1}</p ><p style = \"margin-top:-5px;height:16px;width:150px;text-overflow:ellipsis;overflow: hidden;cursor: pointer;color:#888\" > {2} </p ></div ><p style = \"color:#888;border-color:#ccc;border-style:solid;border-width: 1px 0px 0px 0px;height:18px;width:100%;text-overflow:ellipsis;overflow: hidden;\" > 微信名片 </p ></div></div>",
                WebUtility.HtmlEncode(businessCard.smallheadimgurl), WebUtility.HtmlEncode(businessCard.nickname), WebUtility.HtmlEncode(businessCard.alias));
            return msgHtml;
        }

        public static Bitmap GetHttpImage(string url)
        {
            // Returns null when any step fails, including an invalid URL, a network error, a
            // timeout, or data that does not decode as an image.
            Bitmap img = null;
            HttpWebRequest httpRequest;
            HttpWebResponse httpResponse = null;
            try
            {
                var uri = new Uri(url);

                // For schemes other than http or https, the cast gives null and the next line
                // throws into the catch.
                httpRequest = WebRequest.Create(uri) as HttpWebRequest;
                // The timeout is in milliseconds: 180000 is three minutes.
                httpRequest.Timeout = 180000;
                httpRequest.UserAgent = "XXXXX";
                httpRequest.Accept = "XXXXXX";
                httpRequest.Method = "GET";

                httpResponse = httpRequest.GetResponse() as HttpWebResponse;

                img = new Bitmap(httpResponse.GetResponseStream());

            }
            catch (Exception ex)
            { 
                string errorMsg = ex.Message; 
            }
            finally
            {
                // The response is closed whether or not decoding succeeded; it stays null if
                // GetResponse threw.
                if (httpResponse != null)
                {
                    httpResponse.Close();
                }
            }

            return img;
        }

    }
}
