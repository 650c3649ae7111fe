// Part of the stand-in for the DSkin UI library: per-side borders and the rounded background of an element.
using System.Drawing;

namespace DSkin.DirectUI
{
    public class DuiBorders
    {
        private readonly System.Action changed;
        private Color top, bottom, left, right;
        private int topW, bottomW, leftW, rightW;
        /// <param name="changed">called after every change (repaint)</param>
        internal DuiBorders(System.Action changed) { this.changed = changed; }
        public DuiBorders() { }

        private void Changed() => changed?.Invoke();
        public Color TopColor { get => top; set { top = value; Changed(); } }
        public Color BottomColor { get => bottom; set { bottom = value; Changed(); } }
        public Color LeftColor { get => left; set { left = value; Changed(); } }
        public Color RightColor { get => right; set { right = value; Changed(); } }
        public int TopWidth { get => topW; set { topW = value; Changed(); } }
        public int BottomWidth { get => bottomW; set { bottomW = value; Changed(); } }
        public int LeftWidth { get => leftW; set { leftW = value; Changed(); } }
        public int RightWidth { get => rightW; set { rightW = value; Changed(); } }
        public Color AllColor { get => top; set { top = bottom = left = right = value; Changed(); } }
        public int AllWidth { get => topW; set { topW = bottomW = leftW = rightW = value; Changed(); } }
    }

    /// <summary>Rounded background / border of an element or control.</summary>
    public class DuiBackgroundRender
    {
        private readonly System.Action changed;
        private Color borderColor;
        private int borderWidth = 1, radius;
        private bool renderBorders;
        internal DuiBackgroundRender(System.Action changed) { this.changed = changed; }
        public DuiBackgroundRender() { }

        public Color BorderColor { get => borderColor; set { borderColor = value; changed?.Invoke(); } }
        public int BorderWidth { get => borderWidth; set { borderWidth = value; changed?.Invoke(); } }
        public int Radius { get => radius; set { radius = value; changed?.Invoke(); } }
        public bool RenderBorders { get => renderBorders; set { renderBorders = value; changed?.Invoke(); } }
    }
}
