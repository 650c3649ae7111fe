// Part of the stand-in for the DSkin UI library: the base window (a plain borderless Form here; the layered
// per-pixel-alpha rendering is cosmetic and left out, the flag is only kept).
using System.Windows.Forms;

namespace DSkin.Forms
{
    public class DSkinWindowForm : Form
    {
        public DSkinWindowForm()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            FormBorderStyle = FormBorderStyle.None;
        }

        public bool IsLayeredWindowForm { get; set; }
    }
}
