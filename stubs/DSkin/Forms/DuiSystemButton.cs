// Part of the stand-in for the DSkin UI library: a caption button (close, maximize, minimize, restore) of DSkinForm.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Forms
{
    public class DuiSystemButton : DuiBaseControl
    {
        private bool hover, down;

        public DuiSystemButton() { Size = new Size(30, 27); }

        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressImage { get; set; }
        public Color NormalBackColor { get; set; }
        /// <summary>The default action, run after the MouseClick handlers unless one of them set Handled.</summary>
        internal Action DefaultAction;
        /// <summary>Drawn when no image is set.</summary>
        internal string Glyph;

        protected override void OnMouseEnter(MouseEventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = down = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(DuiMouseEventArgs e) { down = e.Button == MouseButtons.Left; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(DuiMouseEventArgs e) { down = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnMouseClick(DuiMouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!e.Handled && e.Button == MouseButtons.Left) DefaultAction?.Invoke();
            e.Handled = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var img = (down ? PressImage : null) ?? (hover || down ? HoverImage : null) ?? NormalImage;
            if (img != null) e.Graphics.DrawImage(img, ClientRectangle);
            else
            {
                if (NormalBackColor.A > 0 && !hover) using (var b = new SolidBrush(NormalBackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
                if (hover) using (var b = new SolidBrush(Color.FromArgb(down ? 90 : 50, Color.Gray))) e.Graphics.FillRectangle(b, ClientRectangle);
                DuiLabel.DrawText(e.Graphics, Glyph, Font, ForeColor, ClientRectangle, ContentAlignment.MiddleCenter, false, default);
            }
            base.OnPaint(e);
        }
    }

    /// <summary>Args of DSkinForm.SystemButtonMouseClick.</summary>
    public class SystemButtonMouseClickEventArgs : EventArgs { }

    /// <summary>How the window is moved with the mouse.</summary>
    public enum MoveModes { None, Title }

    /// <summary>Kind of the window open/close animation (stored only).</summary>
    public enum AnimationTypes { None }
}
