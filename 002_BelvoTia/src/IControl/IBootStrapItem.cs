using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoTia.IControl
{
    /// <summary>
    /// Implementations must also derive from DuiBaseControl, because BelvoTiaBootStrap casts each
    /// entry to it on add and remove and casts its Items back to this interface.
    /// </summary>
    [ToolboxItem(false)]
    public interface IBootStrapItem
    {
        void HideControl();
        bool IsPopInfo { get; set; }
        void Dispose();
        bool IsOpen { get; set; }
        String Symbol { get; set; }
        String PopSymbol { get; set; }
        String Text { get; set; }
        Decimal Height { get; set; }
        Decimal Width { get; set; }
        DuiButton DuiButton { get; set; }
        BelvoTiaBootStrap BootStrapMenu { get; set; }
        System.Windows.Forms.Panel Panel { get; set; }
        Color ForeColor { get; set; }
        Color PopForeColor { get; set; }
        Object Tag { get; set; }
    }
}
