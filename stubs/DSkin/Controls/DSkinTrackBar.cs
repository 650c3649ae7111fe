// Part of the stand-in for the DSkin UI library: a slider whose knob is dragged (or clicked to) along a line.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.Controls
{
    public class DSkinTrackBar : Control
    {
        private int minimum, maximum = 100, value;
        private Orientation orientation = Orientation.Horizontal;
        private bool dragging, hover;

        public DSkinTrackBar()
        {
            SetStyle(Skin.PaintStyles, true);
            Size = new Size(150, 24);
        }

        public int Minimum { get => minimum; set { minimum = value; if (maximum < value) maximum = value; Value = this.value; Invalidate(); } }
        public int Maximum { get => maximum; set { maximum = value; if (minimum > value) minimum = value; Value = this.value; Invalidate(); } }
        public Orientation Orientation { get => orientation; set { orientation = value; Invalidate(); } }

        public int Value
        {
            get => value;
            set
            {
                value = Math.Max(minimum, Math.Min(maximum, value));
                if (this.value == value) return;
                this.value = value;
                Invalidate();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler ValueChanged;

        public int InnerPadding { get; set; }
        public bool IsEllipsePointButton { get; set; } = true;
        public Color MainLineBorderColor { get; set; }
        public int MainLineBorderWidth { get; set; }
        public DSkinLinearGradientBrush MainLineBrushDown { get; set; }
        public DSkinLinearGradientBrush MainLineBrushUp { get; set; }
        /// <summary>Colour of the line before the knob.</summary>
        public Color MainLineColorDown { get; set; } = Color.FromArgb(0, 122, 204);
        /// <summary>Colour of the line after the knob.</summary>
        public Color MainLineColorUp { get; set; } = Color.Silver;
        public int MainLineWidth { get; set; } = 4;
        public Color PointButtonBorderColor { get; set; } = Color.Gray;
        public int PointButtonBorderWidth { get; set; } = 1;
        public Color PointButtonNormalColor { get; set; } = Color.White;
        public Color PointButtonHoverColor { get; set; } = Color.White;
        public Color PointButtonPressColor { get; set; } = Color.Gainsboro;
        public Image PointButtonNormalImage { get; set; }
        public Image PointButtonHoverImage { get; set; }
        public Image PointButtonPressImage { get; set; }
        public Size PointButtonSize { get; set; } = new Size(14, 14);

        private bool Horizontal => orientation == Orientation.Horizontal;
        private int Length => Math.Max(1, (Horizontal ? Width - PointButtonSize.Width : Height - PointButtonSize.Height) - 2 * InnerPadding);

        /// <summary>Knob offset along the line (vertical bars grow upwards).</summary>
        private int KnobOffset
        {
            get
            {
                int o = maximum == minimum ? 0 : (int)((long)(value - minimum) * Length / (maximum - minimum));
                return Horizontal ? o : Length - o;
            }
        }

        private Rectangle KnobRect
        {
            get
            {
                var s = PointButtonSize;
                return Horizontal ? new Rectangle(InnerPadding + KnobOffset, (Height - s.Height) / 2, s.Width, s.Height)
                    : new Rectangle((Width - s.Width) / 2, InnerPadding + KnobOffset, s.Width, s.Height);
            }
        }

        private void SetFromMouse(Point p)
        {
            int pos = (Horizontal ? p.X - PointButtonSize.Width / 2 : p.Y - PointButtonSize.Height / 2) - InnerPadding;
            pos = Math.Max(0, Math.Min(Length, pos));
            if (!Horizontal) pos = Length - pos;
            Value = minimum + (int)Math.Round((double)pos * (maximum - minimum) / Length);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            dragging = true;
            SetFromMouse(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging) SetFromMouse(e.Location);
            bool h = KnobRect.Contains(e.Location);
            if (h != hover) { hover = h; Invalidate(); }
        }

        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); dragging = false; Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hover = false; Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var k = KnobRect;
            int lw = Math.Max(1, MainLineWidth);
            Rectangle before, after;
            if (Horizontal)
            {
                int y = (Height - lw) / 2, x0 = InnerPadding + PointButtonSize.Width / 2, xk = k.X + k.Width / 2;
                before = new Rectangle(x0, y, xk - x0, lw);
                after = new Rectangle(xk, y, x0 + Length - xk, lw);
            }
            else
            {
                int x = (Width - lw) / 2, y0 = InnerPadding + PointButtonSize.Height / 2, yk = k.Y + k.Height / 2;
                after = new Rectangle(x, y0, lw, yk - y0);
                before = new Rectangle(x, yk, lw, y0 + Length - yk);
            }
            using (var b = new SolidBrush(MainLineColorDown)) g.FillRectangle(b, before);
            using (var b = new SolidBrush(MainLineColorUp)) g.FillRectangle(b, after);
            var img = (dragging ? PointButtonPressImage : null) ?? (hover ? PointButtonHoverImage : null) ?? PointButtonNormalImage;
            if (img != null) g.DrawImage(img, k);
            else
            {
                var sm = g.SmoothingMode;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                var r = new Rectangle(k.X, k.Y, k.Width - 1, k.Height - 1);
                using (var b = new SolidBrush(dragging ? PointButtonPressColor : hover ? PointButtonHoverColor : PointButtonNormalColor))
                    if (IsEllipsePointButton) g.FillEllipse(b, r); else g.FillRectangle(b, r);
                if (PointButtonBorderWidth > 0)
                    using (var p = new Pen(PointButtonBorderColor, PointButtonBorderWidth))
                        if (IsEllipsePointButton) g.DrawEllipse(p, r); else g.DrawRectangle(p, r);
                g.SmoothingMode = sm;
            }
            base.OnPaint(e);
        }
    }
}
