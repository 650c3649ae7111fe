/*
 * Shared enumerations for the control library: message kinds and directions, paint styles,
 * presence status, menu item kinds, resize-grip zones, and a two-state open/close value.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BelvoTia.IControl
{
    /// <summary>
    /// 类型
    /// </summary>
    public enum MsgType
    {
        None,
        Text,
        Emoji,
        Pictrue,
        BusinessCard,//名片
        Voice
    }

    public enum ChatMsgType
    {
        None,
        Send,
        Recive,
    }

    public enum ControlPaintStyle
    {
        Style1,
        Style2,
        Style3,
        Style4,
        Style5,
        Style6,
        Style7,
        Style8
    }

    public enum EStatus
    {
        Online,
        Welcome,
        Away,
        Busy,
        DontDisturb,
        Invisible,
        Offline
    }

    public enum MenuItemType
    {
        MenuItem,
        SubMenuType
    }

    internal enum SizeGrip
    {
        None,
        Top,
        Bottom,
        Left,
        Right,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        All
    }

    public enum StrockState
    {
        /// <summary>
        /// Values start at 1, so a default StrockState of 0 matches no named member. HalfToFull
        /// equals Close, so it reads back as the same value.
        /// </summary>
        Open = 1,
        Close = 2,
        /// <summary>
        /// Older name of Close, kept for designer code that still writes it.
        /// </summary>
        HalfToFull = Close
    }
}
