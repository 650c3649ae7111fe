/*
 * Which mouse button is down or was released, plus None when no button applies.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BelvoTia.IControl.CtlCaptrue
{
    /// <summary>
    /// 截图按钮状态
    /// </summary>
    public enum ButtonStatus
    {
        LeftDown,//左
        LeftUp,
        RightDown,
        RightUp,
        None
    }
}
