// Part of the stand-in for the DSkin UI library: button element with normal/hover/pressed states.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public partial class DuiButton : DuiLabel
    {
        private bool hover, down;

        public DuiButton()
        {
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public bool AdaptImage { get; set; } = true;
        public Color BaseColor { get; set; } = Color.FromArgb(0, 122, 204);
        public Color HoverColor { get; set; } = Color.FromArgb(28, 151, 234);
        public Color PressColor { get; set; } = Color.FromArgb(0, 102, 184);
        public Color ButtonBorderColor { get; set; }
        public bool IsPureColor { get; set; }
        public int Radius { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleLeft;
        public Point ImageOffset { get; set; }
        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }

        protected override void OnMouseEnter(MouseEventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(System.EventArgs e) { hover = false; down = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(DuiMouseEventArgs e) { down = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(DuiMouseEventArgs e) { down = false; Invalidate(); base.OnMouseUp(e); }

        /// <summary>Fills with Normal/Hover/PressedBrush when one is set (in Grid/DSkinGridList.Brushes.cs).</summary>
        partial void PaintBrush(Graphics g, bool hover, bool down, ref bool painted);

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            var g = e.Graphics;
            var r = new Rectangle(0, 0, Width - 1, Height - 1);
            bool painted = false;
            PaintBrush(g, hover, down, ref painted);
            if (painted) { }
            else if (IsPureColor)
            {
                var c = down ? PressColor : hover ? HoverColor : BaseColor;
                var sm = g.SmoothingMode;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using (var path = RoundRect(r, Radius))
                {
                    if (c.A > 0) using (var b = new SolidBrush(c)) g.FillPath(b, path);
                    if (ButtonBorderColor.A > 0) using (var p = new Pen(ButtonBorderColor)) g.DrawPath(p, path);
                }
                g.SmoothingMode = sm;
            }
            else
            {
                var img = (down ? PressedImage : null) ?? (hover || down ? HoverImage : null) ?? NormalImage;
                if (img != null) g.DrawImage(img, ClientRectangle);
            }
            if (Image != null)
            {
                var img = Image;
                int a = (int)ImageAlign;
                int x = (a & 0x444) != 0 ? Width - img.Width : (a & 0x222) != 0 ? (Width - img.Width) / 2 : 0;
                int y = a >= 0x100 ? Height - img.Height : a >= 0x10 ? (Height - img.Height) / 2 : 0;
                g.DrawImage(img, x + ImageOffset.X, y + ImageOffset.Y, img.Width, img.Height);
            }
        }
    }
}
