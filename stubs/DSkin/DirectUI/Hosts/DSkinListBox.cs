// Part of the stand-in for the DSkin UI library: a scrolling list of DirectUI items.
using System.ComponentModel;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinListBox : Control, ISupportInitialize
    {
        private readonly DuiListBox list = new DuiListBox();

        public DSkinListBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Host = new DuiHost(this, list);
            Borders = new DuiBorders(Invalidate);
        }

        internal DuiHost Host { get; }
        public DuiBorders Borders { get; }
        /// <summary>The element that holds the items.</summary>
        public DuiBaseControl InnerDuiControl => list;
        public DuiControlCollection Items => list.Items;
        public DuiScrollBar InnerScrollBar => list.InnerScrollBar;
        public DuiBaseControl SelectedItem { get; set; }
        public bool ContainerAutoSize { get; set; }
        public int ScrollBarWidth { get => list.ScrollBarWidth; set => list.ScrollBarWidth = value; }
        public bool Ulmul { get; set; }
        /// <summary>Items wrap left to right instead of stacking.</summary>
        public bool EnabledFloat { get => list.Float; set { list.Float = value; list.PerformLayout(); } }
        /// <summary>Vertical scroll position, 0..1.</summary>
        public double Value { get => list.ScrollFraction; set => list.ScrollFraction = value; }

        public void LayoutContent() => list.PerformLayout();
        public void BeginInit() => list.SuspendLayout();
        public void EndInit() => list.ResumeLayout();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            HostPainting.PaintBorders(e.Graphics, Borders, ClientSize);
        }
    }
}
