// Part of the stand-in for the DSkin UI library: list element. Items keep their own sizes and are
// stacked (top to bottom, or left to right when Orientation is Horizontal), or wrapped left to right
// in rows when Float is on; the list scrolls with the mouse wheel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public class DuiListBox : DuiBaseControl, ISupportInitialize
    {
        private int scroll, extent;
        private Orientation orientation = Orientation.Vertical;

        public DuiListBox()
        {
            InnerScrollBar = new DuiScrollBar();
        }

        public DuiControlCollection Items => Controls;
        public DuiScrollBar InnerScrollBar { get; }
        public event EventHandler<ItemClickEventArgs> ItemClick;
        public Size ItemSize { get; set; }
        public Orientation Orientation { get => orientation; set { orientation = value; PerformLayout(); } }
        public int RollSize { get; set; } = 40;
        public int ScrollBarWidth { get; set; } = 8;
        public bool ShowScrollBar { get; set; } = true;
        public bool SmoothScroll { get; set; }
        public bool Ulmul { get; set; }
        /// <summary>Wrap items left to right, row after row (DSkinListBox.EnabledFloat).</summary>
        internal bool Float { get; set; }

        public void BeginInit() => SuspendLayout();
        public void EndInit() => ResumeLayout();

        private bool Horizontal => orientation == Orientation.Horizontal && !Float;
        private int Viewport => Horizontal ? Width : Height;
        internal int MaxScroll => Math.Max(0, extent - Viewport);

        /// <summary>Scroll position, 0..1 of the scrollable range.</summary>
        internal double ScrollFraction
        {
            get => MaxScroll == 0 ? 0 : (double)scroll / MaxScroll;
            set { ScrollTo((int)Math.Round(value * MaxScroll)); }
        }

        internal void ScrollTo(int pos)
        {
            pos = Math.Max(0, Math.Min(pos, MaxScroll));
            if (pos == scroll) return;
            scroll = pos;
            PerformLayout();
        }

        protected override void OnLayout(EventArgs e)
        {
            int pos = 0, x = 0, rowH = 0;
            foreach (var c in Items)
            {
                if (!c.Visible) continue;
                if (Float)
                {
                    if (x > 0 && x + c.Width > Width) { pos += rowH; x = 0; rowH = 0; }
                    c.Location = new Point(x, pos - scroll);
                    x += c.Width;
                    rowH = Math.Max(rowH, c.Height);
                }
                else if (Horizontal)
                {
                    c.Location = new Point(pos - scroll, 0);
                    pos += c.Width;
                }
                else
                {
                    c.Location = new Point(0, pos - scroll);
                    pos += c.Height;
                }
            }
            extent = pos + rowH;
            if (scroll > MaxScroll) { scroll = MaxScroll; OnLayout(e); }
        }

        internal override bool HandleWheel(int delta)
        {
            if (MaxScroll == 0) return false;
            ScrollTo(scroll - Math.Sign(delta) * Math.Max(RollSize, 20) * Math.Max(1, Math.Abs(delta) / 120));
            return true;
        }

        internal override void PaintAfterChildren(Graphics g)
        {
            if (!ShowScrollBar || MaxScroll == 0 || Viewport <= 0) return;
            var color = InnerScrollBar.ScrollBarNormalColor;
            if (color.A == 0) return;
            int len = Math.Max(20, Viewport * Viewport / extent);
            int at = (int)((long)(Viewport - len) * scroll / MaxScroll);
            int w = Math.Max(4, Math.Min(ScrollBarWidth, 8));
            using (var b = new SolidBrush(color))
                if (Horizontal) g.FillRectangle(b, at, Height - w, len, w);
                else g.FillRectangle(b, Width - w, at, w, len);
        }

        protected override void OnMouseClick(DuiMouseEventArgs e)
        {
            base.OnMouseClick(e);
            for (int i = 0; i < Items.Count; i++)
                if (Items[i].Visible && Items[i].Bounds.Contains(e.Location))
                {
                    ItemClick?.Invoke(this, new ItemClickEventArgs(Items[i], i));
                    break;
                }
        }
    }
}
