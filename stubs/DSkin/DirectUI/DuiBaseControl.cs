// Part of the stand-in for the DSkin UI library: the windowless DirectUI element.
//
// A DuiBaseControl is a Component, not a Control: the hosting control (through DuiHost) lays it out,
// paints it and routes the mouse to it. Hooks for subclasses (all protected virtual):
//   OnPaintBackground(PaintEventArgs)  back colour, background image, rounded BackgroundRender
//   OnPaint(PaintEventArgs)            content (text, image...); the base raises the Paint event
//   OnMouseEnter(MouseEventArgs) / OnMouseLeave(EventArgs) / OnMouseMove / OnMouseDown / OnMouseUp /
//   OnMouseClick / OnMouseDoubleClick (DuiMouseEventArgs)   raise the events; e.Handled stops bubbling
//   OnSizeChanged, OnTextChanged, OnLayout (lays the children out; default = add-order docking with margins)
// Coordinates in PaintEventArgs and mouse args are relative to the element's top-left corner.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public class DuiBaseControl : Component
    {
        private Rectangle bounds = new Rectangle(0, 0, 100, 100);
        private bool visible = true, enabled = true, autoSize, inLayout;
        private int layoutSuspend;
        private string text = "";
        private Font font;
        private Color? foreColor;
        private Color backColor = Color.Transparent;
        private Image backgroundImage;
        private ImageLayout backgroundImageLayout = ImageLayout.Tile;
        private DockStyle dock;
        private Padding margin;
        private DuiControlCollection controls;
        internal DuiBaseControl ParentElement;
        internal DuiHost RootHost;
        internal Control RootHostControl;

        public DuiBaseControl()
        {
            Borders = new DuiBorders(Invalidate);
            BackgroundRender = new DuiBackgroundRender(Invalidate);
        }

        #region tree
        public DuiControlCollection Controls => controls ?? (controls = new DuiControlCollection(this));

        internal virtual void ChildAdded(DuiBaseControl c)
        {
            if (c.autoSize) c.AdjustAutoSize();
            c.OnParentChanged();
            PerformLayout();
        }

        internal virtual void ChildRemoved(DuiBaseControl c)
        {
            c.OnParentChanged();
            PerformLayout();
        }

        /// <summary>Called when the element moved into or out of a tree (host may have changed).</summary>
        internal virtual void OnParentChanged()
        {
            if (controls != null) foreach (var c in controls) c.OnParentChanged();
        }
        /// <summary>The WinForms control that hosts the tree.</summary>
        public Control HostControl => ParentElement != null ? ParentElement.HostControl : RootHostControl;
        internal DuiHost Host => ParentElement != null ? ParentElement.Host : RootHost;
        public bool IsDisposed { get; private set; }
        public bool DesignModeCanMove { get; set; }
        public bool DesignModeCanResize { get; set; }
        public bool DesignModeCanSelect { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public virtual bool IsSelected { get; set; }
        public bool MouseEventBubble { get; set; } = true;
        public string ToolTip { get; set; }
        public Cursor Cursor { get; set; }
        public AnchorStyles Anchor { get; set; } = AnchorStyles.Top | AnchorStyles.Left;
        #endregion

        #region geometry
        public Point Location { get => bounds.Location; set => SetBounds(value.X, value.Y, bounds.Width, bounds.Height); }
        public Size Size { get => bounds.Size; set => SetBounds(bounds.X, bounds.Y, value.Width, value.Height); }
        public int Left { get => bounds.X; set => SetBounds(value, bounds.Y, bounds.Width, bounds.Height); }
        public int Top { get => bounds.Y; set => SetBounds(bounds.X, value, bounds.Width, bounds.Height); }
        public int Width { get => bounds.Width; set => SetBounds(bounds.X, bounds.Y, value, bounds.Height); }
        public int Height { get => bounds.Height; set => SetBounds(bounds.X, bounds.Y, bounds.Width, value); }
        public Rectangle Bounds => bounds;
        public Rectangle ClientRectangle => new Rectangle(Point.Empty, bounds.Size);
        public DockStyle Dock { get => dock; set { dock = value; ParentElement?.PerformLayout(); } }
        public Padding Margin { get => margin; set { margin = value; ParentElement?.PerformLayout(); } }
        public virtual bool AutoSize { get => autoSize; set { autoSize = value; if (value) AdjustAutoSize(); } }

        /// <summary>Position relative to the hosting control.</summary>
        public Point LocationToControl
        {
            get
            {
                var p = bounds.Location;
                for (var e = ParentElement; e != null; e = e.ParentElement) p.Offset(e.bounds.Location);
                return p;
            }
        }
        /// <summary>Position in screen coordinates.</summary>
        public Point LocationToScreen
        {
            get
            {
                var p = LocationToControl;
                var h = Host?.Owner;
                return h != null && h.IsHandleCreated ? h.PointToScreen(p) : p;
            }
        }

        public void SetBounds(int x, int y, int w, int h)
        {
            if (w < 0) w = 0;
            if (h < 0) h = 0;
            var old = bounds;
            if (old.X == x && old.Y == y && old.Width == w && old.Height == h) return;
            bounds = new Rectangle(x, y, w, h);
            if (old.Size != bounds.Size)
            {
                ApplyAnchors(old.Size);
                PerformLayout();
                OnSizeChanged(EventArgs.Empty);
            }
            if (ParentElement != null && !ParentElement.inLayout) ParentElement.PerformLayout();
            Invalidate();
        }

        private void ApplyAnchors(Size oldSize)
        {
            int dx = bounds.Width - oldSize.Width, dy = bounds.Height - oldSize.Height;
            // As in WinForms designer code: a resize while layout is suspended keeps the children where they are.
            if (controls == null || (dx == 0 && dy == 0) || layoutSuspend > 0) return;
            inLayout = true;
            try
            {
                foreach (var c in controls)
                {
                    if (c.dock != DockStyle.None) continue;
                    var r = c.bounds;
                    var a = c.Anchor;
                    if ((a & AnchorStyles.Right) != 0) { if ((a & AnchorStyles.Left) != 0) r.Width += dx; else r.X += dx; }
                    if ((a & AnchorStyles.Bottom) != 0) { if ((a & AnchorStyles.Top) != 0) r.Height += dy; else r.Y += dy; }
                    if (r != c.bounds) c.SetBounds(r.X, r.Y, r.Width, r.Height);
                }
            }
            finally { inLayout = false; }
        }

        public void SuspendLayout() => layoutSuspend++;
        public void ResumeLayout() => ResumeLayout(true);
        public void ResumeLayout(bool performLayout)
        {
            if (layoutSuspend > 0) layoutSuspend--;
            if (performLayout) PerformLayout();
        }

        /// <summary>Lays the children out now (unless suspended).</summary>
        public void PerformLayout()
        {
            if (layoutSuspend > 0 || inLayout) return;
            inLayout = true;
            try { OnLayout(EventArgs.Empty); }
            finally { inLayout = false; }
            Invalidate();
        }

        /// <summary>Default layout: docked children in Add order, each inside its Margin.</summary>
        protected virtual void OnLayout(EventArgs e)
        {
            if (controls == null) return;
            var r = ClientRectangle;
            foreach (var c in controls)
            {
                if (!c.visible || c.dock == DockStyle.None) continue;
                var m = c.margin;
                int w = c.bounds.Width, h = c.bounds.Height;
                switch (c.dock)
                {
                    case DockStyle.Top:
                        c.SetBounds(r.X + m.Left, r.Y + m.Top, r.Width - m.Horizontal, h);
                        r.Y += m.Vertical + h; r.Height -= m.Vertical + h;
                        break;
                    case DockStyle.Bottom:
                        c.SetBounds(r.X + m.Left, r.Bottom - m.Bottom - h, r.Width - m.Horizontal, h);
                        r.Height -= m.Vertical + h;
                        break;
                    case DockStyle.Left:
                        c.SetBounds(r.X + m.Left, r.Y + m.Top, w, c.autoSize ? h : r.Height - m.Vertical);
                        r.X += m.Horizontal + w; r.Width -= m.Horizontal + w;
                        break;
                    case DockStyle.Right:
                        c.SetBounds(r.Right - m.Right - w, r.Y + m.Top, w, c.autoSize ? h : r.Height - m.Vertical);
                        r.Width -= m.Horizontal + w;
                        break;
                    case DockStyle.Fill:
                        c.SetBounds(r.X + m.Left, r.Y + m.Top, r.Width - m.Horizontal, r.Height - m.Vertical);
                        break;
                }
            }
        }

        /// <summary>Called when AutoSize is on and the content changed; DuiLabel sizes itself to its text.</summary>
        protected virtual void AdjustAutoSize() { }
        #endregion

        #region state
        public virtual string Text
        {
            get => text;
            set
            {
                value = value ?? "";
                if (text == value) return;
                text = value;
                if (autoSize) AdjustAutoSize();
                OnTextChanged(EventArgs.Empty);
                Invalidate();
            }
        }
        /// <summary>Plain flag: the stored value, whatever the ancestors are.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                OnVisibleChanged(EventArgs.Empty);
                ParentElement?.PerformLayout();
                ParentElement?.Invalidate();
                Invalidate();
            }
        }
        /// <summary>Plain flag; a disabled element is transparent to the mouse (its parent gets the input).</summary>
        public bool Enabled { get => enabled; set { enabled = value; Invalidate(); } }
        public Font Font
        {
            get => font ?? ParentElement?.Font ?? RootHostControl?.Font ?? Control.DefaultFont;
            set { font = value; if (autoSize) AdjustAutoSize(); FontChanged?.Invoke(this, EventArgs.Empty); Invalidate(); }
        }
        public Color ForeColor
        {
            get => foreColor ?? ParentElement?.ForeColor ?? RootHostControl?.ForeColor ?? Color.Black;
            set { foreColor = value; ForeColorChanged?.Invoke(this, EventArgs.Empty); Invalidate(); }
        }
        public virtual Color BackColor { get => backColor; set { backColor = value; Invalidate(); } }
        public Image BackgroundImage { get => backgroundImage; set { backgroundImage = value; Invalidate(); } }
        public ImageLayout BackgroundImageLayout { get => backgroundImageLayout; set { backgroundImageLayout = value; Invalidate(); } }
        public DuiBorders Borders { get; }
        public DuiBackgroundRender BackgroundRender { get; }
        public bool SudokuDrawBackImage { get; set; }
        public Padding SudokuPartitionWidth { get; set; }
        #endregion

        #region events
        public event EventHandler<DuiMouseEventArgs> MouseClick;
        public event EventHandler<DuiMouseEventArgs> MouseDoubleClick;
        public event EventHandler<DuiMouseEventArgs> MouseDown;
        public event EventHandler<DuiMouseEventArgs> MouseUp;
        public event EventHandler<DuiMouseEventArgs> MouseMove;
        public event EventHandler<MouseEventArgs> MouseEnter;
        public event EventHandler MouseLeave;
        public event EventHandler SizeChanged;
        public event EventHandler TextChanged;
        public event EventHandler VisibleChanged;
        public event EventHandler FontChanged;
        public event EventHandler ForeColorChanged;
        public event EventHandler<PaintEventArgs> Paint;
        public event EventHandler<PaintEventArgs> PrePaint;

        protected virtual void OnMouseClick(DuiMouseEventArgs e) => MouseClick?.Invoke(this, e);
        protected virtual void OnMouseDoubleClick(DuiMouseEventArgs e) => MouseDoubleClick?.Invoke(this, e);
        protected virtual void OnMouseDown(DuiMouseEventArgs e) => MouseDown?.Invoke(this, e);
        protected virtual void OnMouseUp(DuiMouseEventArgs e) => MouseUp?.Invoke(this, e);
        protected virtual void OnMouseMove(DuiMouseEventArgs e) => MouseMove?.Invoke(this, e);
        protected virtual void OnMouseEnter(MouseEventArgs e) => MouseEnter?.Invoke(this, e);
        protected virtual void OnMouseLeave(EventArgs e) => MouseLeave?.Invoke(this, e);
        protected virtual void OnSizeChanged(EventArgs e) => SizeChanged?.Invoke(this, e);
        protected virtual void OnTextChanged(EventArgs e) => TextChanged?.Invoke(this, e);
        protected virtual void OnVisibleChanged(EventArgs e) => VisibleChanged?.Invoke(this, e);

        // Entry points used by DuiHost.
        internal void RaiseMouseClick(DuiMouseEventArgs e) => OnMouseClick(e);
        internal void RaiseMouseDoubleClick(DuiMouseEventArgs e) => OnMouseDoubleClick(e);
        internal void RaiseMouseDown(DuiMouseEventArgs e) => OnMouseDown(e);
        internal void RaiseMouseUp(DuiMouseEventArgs e) => OnMouseUp(e);
        internal void RaiseMouseMove(DuiMouseEventArgs e) => OnMouseMove(e);
        internal void RaiseMouseEnter(MouseEventArgs e) => OnMouseEnter(e);
        internal void RaiseMouseLeave(EventArgs e) => OnMouseLeave(e);
        /// <summary>Mouse wheel over the element (or a descendant); true if it scrolled.</summary>
        internal virtual bool HandleWheel(int delta) => false;
        /// <summary>False for elements the mouse passes through (disabled, or pure decoration).</summary>
        internal virtual bool HitTestVisible => enabled;
        #endregion

        #region painting
        /// <summary>Asks the host to repaint.</summary>
        public void Invalidate() => Host?.InvalidateOwner();

        /// <summary>Paints this element and its subtree; g is translated to the element's top-left.</summary>
        internal void PaintTree(Graphics g)
        {
            if (!visible || bounds.Width <= 0 || bounds.Height <= 0) return;
            var e = new PaintEventArgs(g, ClientRectangle);
            OnPaintBackground(e);
            PrePaint?.Invoke(this, e);
            OnPaint(e);
            if (controls != null)
                foreach (var c in controls.ToArray())
                {
                    if (!c.visible) continue;
                    var state = g.Save();
                    g.TranslateTransform(c.bounds.X, c.bounds.Y);
                    g.IntersectClip(new Rectangle(0, 0, c.bounds.Width, c.bounds.Height));
                    try { c.PaintTree(g); } finally { g.Restore(state); }
                }
            PaintAfterChildren(g);
            PaintBorders(g);
        }

        /// <summary>Drawn over the children (list scroll thumb).</summary>
        internal virtual void PaintAfterChildren(Graphics g) { }

        protected virtual void OnPaintBackground(PaintEventArgs e)
        {
            var g = e.Graphics;
            var r = ClientRectangle;
            int radius = BackgroundRender.Radius;
            if (radius > 0 && (backColor.A > 0 || BackgroundRender.RenderBorders))
            {
                using (var path = RoundRect(new Rectangle(0, 0, r.Width - 1, r.Height - 1), radius))
                {
                    var sm = g.SmoothingMode;
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    if (backColor.A > 0) using (var b = new SolidBrush(backColor)) g.FillPath(b, path);
                    if (BackgroundRender.RenderBorders && BackgroundRender.BorderColor.A > 0)
                        using (var p = new Pen(BackgroundRender.BorderColor, Math.Max(1, BackgroundRender.BorderWidth))) g.DrawPath(p, path);
                    g.SmoothingMode = sm;
                }
            }
            else if (backColor.A > 0)
                using (var b = new SolidBrush(backColor)) g.FillRectangle(b, r);
            if (backgroundImage != null) DrawImage(g, backgroundImage, r, backgroundImageLayout);
        }

        /// <summary>Paints the content; the base raises Paint.</summary>
        protected virtual void OnPaint(PaintEventArgs e) => Paint?.Invoke(this, e);

        private void PaintBorders(Graphics g)
        {
            var b = Borders;
            int w = bounds.Width, h = bounds.Height;
            void Side(Color c, int width, int x, int y, int sw, int sh)
            {
                if (width <= 0 || c.A == 0) return;
                using (var br = new SolidBrush(c)) g.FillRectangle(br, x, y, sw, sh);
            }
            Side(b.TopColor, b.TopWidth, 0, 0, w, b.TopWidth);
            Side(b.BottomColor, b.BottomWidth, 0, h - b.BottomWidth, w, b.BottomWidth);
            Side(b.LeftColor, b.LeftWidth, 0, 0, b.LeftWidth, h);
            Side(b.RightColor, b.RightWidth, w - b.RightWidth, 0, b.RightWidth, h);
        }

        internal static GraphicsPath RoundRect(Rectangle r, int radius)
        {
            var path = new GraphicsPath();
            int d = Math.Min(radius * 2, Math.Min(r.Width, r.Height));
            if (d <= 0) { path.AddRectangle(r); return path; }
            path.AddArc(r.X, r.Y, d, d, 180, 90);
            path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }

        internal static void DrawImage(Graphics g, Image img, Rectangle r, ImageLayout layout)
        {
            switch (layout)
            {
                case ImageLayout.None: g.DrawImage(img, r.X, r.Y, img.Width, img.Height); break;
                case ImageLayout.Center: g.DrawImage(img, r.X + (r.Width - img.Width) / 2, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height); break;
                case ImageLayout.Stretch: g.DrawImage(img, r); break;
                case ImageLayout.Zoom:
                    if (img.Width == 0 || img.Height == 0) break;
                    float s = Math.Min((float)r.Width / img.Width, (float)r.Height / img.Height);
                    int w = (int)(img.Width * s), h = (int)(img.Height * s);
                    g.DrawImage(img, r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
                    break;
                default:
                    using (var tb = new TextureBrush(img)) g.FillRectangle(tb, r);
                    break;
            }
        }
        #endregion

        #region effects and threading
        public void DoEffect(Func<bool> tick) => EffectRunner.Start(tick);
        public void DoEffect(int intervalMs, Func<bool> tick) => EffectRunner.Start(tick, intervalMs);
        /// <summary>Animates the int property propertyName from from to to over durationMs, then calls done.</summary>
        public void DoEffect(int from, int to, int durationMs, string propertyName, Action<DuiBaseControl> done)
        {
            var prop = GetType().GetProperty(propertyName);
            var start = DateTime.Now;
            EffectRunner.Start(() =>
            {
                double t = durationMs <= 0 ? 1 : Math.Min(1, (DateTime.Now - start).TotalMilliseconds / durationMs);
                prop.SetValue(this, (int)Math.Round(from + (to - from) * t), null);
                if (t < 1) return true;
                done?.Invoke(this);
                return false;
            });
        }

        /// <summary>Runs the delegate on the host's UI thread.</summary>
        public object Invoke(Delegate method) => Invoke(method, null);
        public object Invoke(Delegate method, params object[] args)
        {
            var h = Host?.Owner ?? HostControl;
            if (h != null && h.IsHandleCreated && h.InvokeRequired) return h.Invoke(method, args);
            return method.DynamicInvoke(args);
        }

        public virtual bool Focus()
        {
            var h = Host?.Owner;
            return h != null && h.Focus();
        }
        #endregion

        /// <summary>Leaves the parent and disposes the children.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && !IsDisposed)
            {
                IsDisposed = true;
                ParentElement?.Controls.Remove(this);
                if (controls != null) foreach (var c in controls.ToArray()) c.Dispose();
            }
            IsDisposed = true;
            base.Dispose(disposing);
        }
    }
}
