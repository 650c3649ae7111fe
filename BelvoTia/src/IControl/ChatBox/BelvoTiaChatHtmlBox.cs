/*
 * Shows a chat conversation as HTML in a DSkin HTML label by splicing rendered message fragments
 * into a template taken from ChatBoxTool.HtmlInfo. ChatBoxTool turns each sent or received message
 * into a fragment that is appended to HistoryMsgList. ReLoadChatBoxMsgInfo then rebuilds Text from
 * the template and the newest ShowMsgCount fragments. ChatList separately keeps raw messages, and
 * ReloadChatMsg resets the template and history and replays that list. The template's anchors with
 * ids title and ok are the insertion points, so they must stay in it unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using DSkin.Controls;
using DSkin;

/// <summary>
/// 聊天窗体对话记录HTML框
/// </summary>
namespace BelvoTia.IControl.ChatBox
{
    public class BelvoTiaChatHtmlBox : DSkinHtmlLabel
    {
        /// <summary>
        /// 显示几条消息
        /// </summary>
        public int ShowMsgCount = 10;

        /// <summary>
        /// 历史消息记录
        /// </summary>
        public List<string> HistoryMsgList = new List<string>();

        /// <summary>
        /// 对话记录HTML
        /// </summary>
        public string HtmlInfo = "";

        /// <summary>
        /// 自己的头像路径
        /// </summary>
        public string MyHeadUrl = Application.StartupPath + ("\\DataCache\\Avatar\\Bin.png");

        /// <summary>
        /// 对方的头像路径
        /// </summary>
        public string YouHeadUrl = Application.StartupPath + ("\\DataCache\\Avatar\\帽.png");

        /// <summary>
        /// 聊天消息记录集合
        /// </summary>
        public List<ChatInfo> ChatList = new List<ChatInfo>();

        private System.ComponentModel.IContainer components = null;

        #region 构造函数初始化

        /// <summary>
        /// 构造函数初始化
        /// </summary>
        public BelvoTiaChatHtmlBox()
        {
            InitializeComponent();


            // The template must be set before the first rebuild, which with an empty history just
            // places the ok anchor into the page.
            HtmlInfo = ChatBoxTool.HtmlInfo;//初始化对话记录HTML
            ReLoadChatBoxMsgInfo();
        }

        #endregion

        #region 重新加载对话记录

        /// <summary>
        /// 重新加载对话记录
        /// </summary>
        public void ReLoadChatBoxMsgInfo()
        {
            try
            {
                int i = 0;


                // With 13 fragments and ShowMsgCount 10, the link replaces the title anchor and
                // rendering starts at index 3, showing fragments 3 to 12. With 10 or fewer, the
                // link is turned back into the title anchor.
                if (HistoryMsgList.Count > ShowMsgCount)
                {
                    HtmlInfo = HtmlInfo.Replace("<a id='title'></a>", "<p style=\"text-align:center\"><a id='top' href=\"javascript:GetMoreMsg();\">点击查看更多消息</a></p>");
                    i = HistoryMsgList.Count - ShowMsgCount;

                }
                else
                {
                    HtmlInfo = HtmlInfo.Replace("<p style=\"text-align:center\"><a id='top' href=\"javascript:GetMoreMsg();\">点击查看更多消息</a></p>", "<a id='title'></a>");
                }

                string ss = "";
                for (; i < HistoryMsgList.Count; i++)
                {
                    // Ok anchors inside fragments are stripped so the history carries only the one
                    // appended after the last message, which is the scroll target.
                    ss += HistoryMsgList[i].Replace("<a id='ok'></a>", "");
                }
                ss = ss + "<a id='ok'></a>";
                // Only Text receives the filled-in page, and HtmlInfo keeps its ok marker for the
                // next rebuild. Any exception is swallowed, leaving the previous Text shown.
                Text = HtmlInfo.Replace("<a id='ok'></a>", ss);
            }
            catch
            {

            }
        }

        #endregion

        #region 接收到消息判断

        /// <summary>
        /// 接收到消息判断
        /// </summary>
        /// <param name="msg"></param> 
        public void ReceivedMsgData(string msg)
        {
            // Uncomments the script that jumps to the #ok anchor, so after the first message each
            // reload scrolls to the newest message.
            HtmlInfo = HtmlInfo.Replace("<!--script type=\"text/javascript\">window.location.hash = \"#ok\";</script-->", "<script type=\"text/javascript\">window.location.hash = \"#ok\";</script>");

            //生成聊天记录HTML
            string _html = ChatBoxTool.GetReceivedHtml(msg, YouHeadUrl).Replace("\r\n", "<br/>").Replace("\n", "<br/>").Replace("\n", "<br/>");
            HistoryMsgList.Add(_html);//添加进消息历史记录
            ReLoadChatBoxMsgInfo();//重新加载聊天记录

        }

        #endregion

        #region 对话框发送消息判断

        /// <summary>
        /// 对话框发送消息判断
        /// </summary>
        /// <param name="msg"></param>
        public void SendMsgData(string msg)
        {
            HtmlInfo = HtmlInfo.Replace("<!--script type=\"text/javascript\">window.location.hash = \"#ok\";</script-->", "<script type=\"text/javascript\">window.location.hash = \"#ok\";</script>");

            //生成聊天记录HTML
            string _html = ChatBoxTool.GetSendHtml(msg, MyHeadUrl).Replace("\r\n", "<br/>").Replace("\n", "<br/>");
            HistoryMsgList.Add(_html);//添加进消息历史记录
            ReLoadChatBoxMsgInfo();//重新加载聊天记录

        }

        #endregion

        #region 添加聊天信息


        /// <summary>
        /// 添加聊天信息
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="value"></param>
        /// <param name="chatMsgType"></param>
        public void AddChatInfo(string msg, object value, ChatMsgType chatMsgType)
        {
            // Only records the message, trimmed and marked as text; nothing is rendered until
            // ReloadChatMsg runs.
            ChatInfo chatMsgInfo = new ChatInfo() { MsgType = MsgType.Text, ChatMsgType = chatMsgType, Msg = msg.Trim(), MsgValue = value };

            ChatList.Add(chatMsgInfo);
        }

        #endregion

        #region 重新加载聊天记录

        /// <summary>
        /// 重新加载聊天记录
        /// </summary>
        public void ReloadChatMsg()
        {
            // Restoring the template also re-comments the scroll script until the first replayed
            // message uncomments it again.
            HtmlInfo = ChatBoxTool.HtmlInfo;
            HistoryMsgList.Clear();
            ReLoadChatBoxMsgInfo();

            // Each replayed message triggers its own full rebuild; entries whose type is neither
            // Send nor Recive are skipped.
            for (int i = 0; i < ChatList.Count; i++)
            {
                if (ChatList[i].ChatMsgType == ChatMsgType.Send)
                {
                    SendMsgData(ChatList[i].Msg);
                }
                else if (ChatList[i].ChatMsgType == ChatMsgType.Recive)
                {
                    ReceivedMsgData(ChatList[i].Msg);
                }
            }
        }

        #endregion


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BelvoTiaChatHtmlBox
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "BelvoTiaChatHtmlBox";
            this.ResumeLayout(false);


        }

        #endregion



    }
}
