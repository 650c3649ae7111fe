namespace BelvoTia.IControl
{
    /// <summary>
    /// 定义的聊天信息
    /// </summary>
    public class ChatInfo
    {   

        /// <summary>
        /// 消息的发送模式
        /// </summary>
        public ChatMsgType ChatMsgType = ChatMsgType.None;
        /// <summary>
        /// 聊天的消息类型
        /// </summary>
        public MsgType MsgType = MsgType.None;
        /// <summary>
        /// 发送/接收的聊天信息
        /// </summary>
        public string Msg = "";

        /// <summary>
        /// 是否读取
        /// </summary>
        public bool IsRead = false;

        /// <summary>
        /// Defaults to a boxed false rather than null; AddChatInfo overwrites it with the value
        /// passed.
        /// </summary>
        public object MsgValue = false;
    }
}
