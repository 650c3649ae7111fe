// Part of the stand-in for the DSkin UI library: small helpers and enums of the root namespace.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DSkin
{
    public static class ImageEffects
    {
        /// <summary>Returns a copy of the image (the blur is cosmetic and left out).</summary>
        public static Bitmap GaussianBlur(Bitmap src, int radius) => new Bitmap(src);
    }

    public static class NativeMethods
    {
        /// <summary>Moves the window of hwnd with the mouse until the left button is released (no user32: polls the mouse).</summary>
        public static void MouseToMoveControl(IntPtr hwnd)
        {
            var c = Control.FromHandle(hwnd);
            var form = c?.FindForm() ?? c;
            if (form == null) return;
            Point startMouse = Control.MousePosition, startLoc = form.Location;
            EffectRunner.Start(() =>
            {
                if (form.IsDisposed || (Control.MouseButtons & MouseButtons.Left) == 0) return false;
                var p = Control.MousePosition;
                form.Location = new Point(startLoc.X + p.X - startMouse.X, startLoc.Y + p.Y - startMouse.Y);
                return true;
            }, 10);
        }
    }

    /// <summary>Corner of a drop-down that holds its resize grip.</summary>
    public enum ResizeGridLocation { TopLeft, TopRight, BottomLeft, BottomRight }

    /// <summary>How a caption text is shown.</summary>
    public enum TextShowModes { None = 0, Text = 1 }
}
