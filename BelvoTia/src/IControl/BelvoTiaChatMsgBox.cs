/*
 * Shows a chat transcript as HTML inside an embedded Wke browser. Messages become HTML fragments
 * through ChatBoxTool and are appended to HistoryMsgList. After each change, the page is rebuilt
 * by putting the newest ShowMsgCount fragments in place of the template's ok anchor and reloading
 * the browser. OnLoad binds three JavaScript functions so links in the page can call back into the
 * control. ChatList holds plain message records that ReloadChatMsg replays to rebuild the
 * transcript. Until OnLoad or ReloadChatMsg copies the template into HtmlInfo, every rebuild
 * starts from an empty string.
 */
namespace BelvoTia.IControl
{
    using DSkin.Controls;
    using DSkin.DirectUI;
    using BelvoTia.IHelper;
    using BelvoTia.IModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class BelvoTiaChatMsgBox : DSkinUserControl
    {
        /// <summary>
        /// Each delegate is kept in a field so it stays reachable for as long as the control
        /// exists, not only while its Band method runs.
        /// </summary>
        private DuiWkeBrowser.jsNativeFunction _moreMsgjs;
        private DuiWkeBrowser.jsNativeFunction _openFilejs = null;

        private DuiWkeBrowser.jsNativeFunction _imageFilejs = null;
        /// <summary>
        /// Number of newest fragments rendered; starts at 10 and grows by 10 on each GetMoreMsg
        /// call.
        /// </summary>
        public int ShowMsgCount = 10;
        /// <summary>
        /// Rendered fragments in arrival order, each ending with its own ok anchor.
        /// </summary>
        public List<string> HistoryMsgList = new List<string>();
        /// <summary>
        /// Page template whose marker strings are swapped in place by the methods below, so its
        /// state carries over between reloads.
        /// </summary>
        public string HtmlInfo = "";
        public string MyHeadUrl = Application.StartupPath + "\\DataCache\\Avatar\\Bin.png";
        public string YouHeadUrl = Application.StartupPath + "\\DataCache\\Avatar\\Bin.png";
        public List<ChatInfo> ChatList = new List<ChatInfo>();

        private DSkinWkeBrowser _chatBrowser;

        private IContainer components = null;

        public BelvoTiaChatMsgBox()
        {
            this.InitializeComponent();
        }

        public DSkinWkeBrowser ChatBrowser
        {
            get
            {
                // A replacement browser is a new object: it is not in Controls and has none of the
                // bindings made in OnLoad.
                if (_chatBrowser == null || _chatBrowser.IsDisposed)
                {
                    _chatBrowser = new DSkinWkeBrowser();
                    this._chatBrowser.Dock = DockStyle.Fill;
                }
                return _chatBrowser;
            }
        }

        private void BandMoreMsgjs()
        {
            // Bound under the name GetMoreMsg with no arguments, which the page's load-more link
            // calls.
            _moreMsgjs = new DuiWkeBrowser.jsNativeFunction((IntPtr jsExecState) =>
            {
                BackMsgCount();
                return 0L;
            });
            ChatBrowser.JsBindFun("GetMoreMsg", _moreMsgjs, 0);
        }

        private void BandOpenFilejs()
        {
            _openFilejs = new DuiWkeBrowser.jsNativeFunction((IntPtr jsExecState) =>
            {
                // Argument 0 of the JavaScript call is the Base64 path written into a file card
                // link.
                BackFilePath(new DuiWkeBrowser.JsValue(jsExecState, 0).ToString());
                return 0L;
            });
            ChatBrowser.JsBindFun("BackFilePath", _openFilejs, 1);
        }

        private void BandImageFilejs()
        {
            _imageFilejs = new DuiWkeBrowser.jsNativeFunction((IntPtr jsExecState) =>
            {
                BackImageFilePath(new DuiWkeBrowser.JsValue(jsExecState, 0).ToString());
                return 0L;
            });
            ChatBrowser.JsBindFun("BackImageFilePath", _imageFilejs, 1);
        }

        public void BackMsgCount()
        {
            // Comments out the auto-scroll script so the reload does not jump to the bottom. For
            // example, with 25 messages ShowMsgCount goes from 10 to 20, and fragments 5 through
            // 24 are shown.
            this.HtmlInfo = this.HtmlInfo.Replace("<script type=\"text/javascript\">window.location.hash = \"#ok\";</script>", "<!--script type=\"text/javascript\">window.location.hash = \"#ok\";</script-->");
            ShowMsgCount += 10;
            ReLoadChatBoxMsgInfo();
        }

        public void BackImageFilePath(string filepath)
        {
            // The argument is Base64 of a local image path; the image opens alone at index 0 of
            // the picture viewer.
            string imagepath = Base64.DecodeBase64(filepath);
            Image img = new Bitmap(imagepath);
            List<Image> imgesArray = new List<Image>();
            imgesArray.Add(img);
            PictureBrowseForm pictureBrowseForm = new PictureBrowseForm(imgesArray, 0);
            pictureBrowseForm.Show();
             
        }

        public void BackFilePath(string filepath)
        {
            
            // Turns a file card's Base64 argument back into the path and shows it in a message
            // box.
            string path = Base64.DecodeBase64(filepath);

            MessageBox.Show(path);


        }

        /// <summary>
        /// With 25 fragments and ShowMsgCount 10, n is 15: the title anchor becomes the load-more
        /// link and fragments 15 to 24 are joined. At 10 or fewer fragments, the link is swapped
        /// back to the title anchor. Any exception leaves the browser on its previous page.
        /// </summary>
        public void ReLoadChatBoxMsgInfo()
        {
            try
            {
                int n = 0;
                if (HistoryMsgList.Count > ShowMsgCount)
                {
                    this.HtmlInfo = HtmlInfo.Replace("<a id='title'></a>", "<p style=\"text-align:center\"><a id='top' href=\"javascript:GetMoreMsg();\">点击查看更多消息</a></p>");
                    n = HistoryMsgList.Count - ShowMsgCount;
                }
                else
                {
                    this.HtmlInfo = HtmlInfo.Replace("<p style=\"text-align:center\"><a id='top' href=\"javascript:GetMoreMsg();\">点击查看更多消息</a></p>", "<a id='title'></a>");
                }
                string news = "";
                for (; n < HistoryMsgList.Count; n++)
                    news += HistoryMsgList[n].Replace("<a id='ok'></a>", "");
                news += "<a id='ok'></a>";

                // The result is not stored back, so HtmlInfo keeps its placeholder for the next
                // rebuild.
                this.ChatBrowser.LoadHTML(this.HtmlInfo.Replace("<a id='ok'></a>", news));
            }
            catch
            {
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            // The template must be set before the first rebuild, because the rebuild looks for the
            // template's markers.
            this.HtmlInfo = ChatBoxTool.HtmlInfo;
            if (!base.DesignMode)
            {
                base.Controls.Add(this.ChatBrowser);
                ReLoadChatBoxMsgInfo();
                BandMoreMsgjs();
                BandOpenFilejs();
                BandImageFilejs();

            }
            
            base.OnLoad(e);
        }
  
        public void ReceivedMsgData(string msg)
        {
            // Restores the auto-scroll script that BackMsgCount commented out, so a new message
            // scrolls the page to the bottom.
            this.HtmlInfo = this.HtmlInfo.Replace("<!--script type=\"text/javascript\">window.location.hash = \"#ok\";</script-->", "<script type=\"text/javascript\">window.location.hash = \"#ok\";</script>");
            // CRLF is replaced first so each Windows line break becomes one <br/> with no stray
            // carriage return.
            string msgHtml = ChatBoxTool.GetReceivedHtml(msg, YouHeadUrl).Replace("\r\n", "<br/>").Replace("\n", "<br/>").Replace("\n", "<br/>");
            this.HistoryMsgList.Add(msgHtml);
            ReLoadChatBoxMsgInfo();
        }

        public void SendMsgData(string msg)
        {
            this.HtmlInfo = this.HtmlInfo.Replace("<!--script type=\"text/javascript\">window.location.hash = \"#ok\";</script-->", "<script type=\"text/javascript\">window.location.hash = \"#ok\";</script>");
            string msgHtml = ChatBoxTool.GetSendHtml(msg, MyHeadUrl).Replace("\r\n","<br/>").Replace("\n","<br/>");
            this.HistoryMsgList.Add(msgHtml);
            ReLoadChatBoxMsgInfo();
        }

        /// <summary>
        /// Only records the message; nothing is rendered until ReloadChatMsg replays ChatList.
        /// </summary>
        public void AddChatInfo(string msg, object value, ChatMsgType chatMsgType, MsgType msgType = MsgType.Text)
        {
            ChatInfo chatInfo = new ChatInfo
            {
                MsgType = msgType,
                ChatMsgType = chatMsgType,
                Msg = msg.Trim(),
                MsgValue = value
            };

            ChatList.Add(chatInfo);
        }


        /// <summary>
        /// A fresh template brings back the title anchor and the auto-scroll script. Each replayed
        /// record reloads the page, so N records cause N+1 loads. Records that are neither Send nor
        /// Recive are skipped, and ShowMsgCount is not reset.
        /// </summary>
        public void ReloadChatMsg()
        {
            this.HtmlInfo = ChatBoxTool.HtmlInfo;
            this.HistoryMsgList.Clear();
            this.ReLoadChatBoxMsgInfo();
            for (int i = 0; i < ChatList.Count; i++)
            {
                if (ChatList[i].ChatMsgType == ChatMsgType.Send)
                {
                    this.SendMsgData(ChatList[i].Msg);
                }
                else if (ChatList[i].ChatMsgType == ChatMsgType.Recive)
                {
                    this.ReceivedMsgData(ChatList[i].Msg);
                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF( 6F, 12F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "BelvoTiaChatMsgBox";
            base.ResumeLayout(false);
        }
    } 

}
