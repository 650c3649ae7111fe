// Part of the stand-in for the DSkin UI library: mouse arguments of DirectUI elements.
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public class DuiMouseEventArgs : MouseEventArgs
    {
        public DuiMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
        /// <summary>Set by a handler to cancel the default action and stop bubbling.</summary>
        public bool Handled { get; set; }
    }
}
