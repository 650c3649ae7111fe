// Part of the stand-in for the DSkin UI library: scroll-bar element. Only its styling is kept; the
// lists that own one scroll with the mouse wheel and draw a plain thumb themselves.
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public class DuiScrollBar : DuiBaseControl
    {
        public Color ArrowHoverColor { get; set; }
        public Color ArrowNormalColor { get; set; }
        public Color ArrowPressColor { get; set; }
        public bool BitmapCache { get; set; }
        public bool Fillet { get; set; }
        public int LargeChange { get; set; }
        public int Maximum { get; set; }
        public Orientation Orientation { get; set; }
        public Color ScrollBarHoverColor { get; set; }
        public Color ScrollBarNormalColor { get; set; } = Color.FromArgb(120, 128, 128, 128);
        public Color ScrollBarPressColor { get; set; }
        public Padding ScrollBarPartitionWidth { get; set; }
        public bool ShowArrow { get; set; }
        public int SmallChange { get; set; }

        internal override bool HitTestVisible => false;
        protected override void OnPaintBackground(PaintEventArgs e) { }
    }
}
