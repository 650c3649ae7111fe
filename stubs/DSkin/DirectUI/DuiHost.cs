// Part of the stand-in for the DSkin UI library: attaches a tree of windowless DirectUI elements to a
// WinForms control, which paints it (after painting itself) and routes its mouse input to it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    internal sealed class DuiHost
    {
        internal readonly Control Owner;
        private DuiBaseControl hovered, pressed;
        private ToolTip toolTip;
        private string toolTipText;
        private Cursor baseCursor;
        private bool cursorSet;

        public DuiHost(Control owner) : this(owner, new DuiBaseControl()) { }

        /// <summary>Hosts the given element as the root (e.g. a list element that stacks its children).</summary>
        internal DuiHost(Control owner, DuiBaseControl root)
        {
            Owner = owner;
            Root = root;
            Root.RootHost = this;
            Root.RootHostControl = owner;
            Root.Location = Point.Empty;
            Root.Size = owner.ClientSize;
            owner.Paint += (s, e) => Paint(e.Graphics);
            owner.Resize += (s, e) => Root.Size = owner.ClientSize;
            owner.MouseMove += OwnerMouseMove;
            owner.MouseDown += OwnerMouseDown;
            owner.MouseUp += OwnerMouseUp;
            owner.MouseDoubleClick += (s, e) => Bubble(HitTest(e.Location), e, (c, a) => c.RaiseMouseDoubleClick(a));
            owner.MouseLeave += (s, e) => { if (pressed == null) SetHovered(null, Point.Empty); };
            owner.MouseWheel += OwnerMouseWheel;
            WheelFilter.Register(this);
        }

        public DuiBaseControl Root { get; }
        public DuiControlCollection Controls => Root.Controls;

        public void Paint(Graphics g)
        {
            var state = g.Save();
            try
            {
                g.TranslateTransform(Root.Left, Root.Top);
                Root.PaintTree(g);
            }
            finally { g.Restore(state); }
        }

        internal void InvalidateOwner()
        {
            if (Owner.IsDisposed) return;
            if (Owner.IsHandleCreated && Owner.InvokeRequired) Owner.BeginInvoke(new MethodInvoker(Owner.Invalidate));
            else Owner.Invalidate();
        }

        /// <summary>Deepest visible, mouse-enabled element under p (owner coordinates), or null.</summary>
        internal DuiBaseControl HitTest(Point p) => HitTest(Root, new Point(p.X - Root.Left, p.Y - Root.Top));

        private static DuiBaseControl HitTest(DuiBaseControl el, Point p)
        {
            if (!el.Visible || !el.HitTestVisible || !el.ClientRectangle.Contains(p)) return null;
            var kids = el.Controls;
            for (int i = kids.Count - 1; i >= 0; i--)
            {
                var c = kids[i];
                var hit = HitTest(c, new Point(p.X - c.Left, p.Y - c.Top));
                if (hit != null) return hit;
            }
            return el;
        }

        private bool InTree(DuiBaseControl el)
        {
            while (el != null && el != Root) el = el.ParentElement;
            return el == Root;
        }

        private static Point ToElement(DuiBaseControl el, Point ownerPoint)
        {
            var o = el.LocationToControl;
            return new Point(ownerPoint.X - o.X, ownerPoint.Y - o.Y);
        }

        /// <summary>Raises an event on el, then on its ancestors while MouseEventBubble is on and nobody set Handled.</summary>
        private void Bubble(DuiBaseControl el, MouseEventArgs e, Action<DuiBaseControl, DuiMouseEventArgs> raise)
        {
            for (; el != null; el = el.ParentElement)
            {
                var p = ToElement(el, e.Location);
                var a = new DuiMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
                raise(el, a);
                if (a.Handled || !el.MouseEventBubble || el.IsDisposed) break;
            }
        }

        private static List<DuiBaseControl> Chain(DuiBaseControl el)
        {
            var l = new List<DuiBaseControl>();
            for (; el != null; el = el.ParentElement) l.Insert(0, el);
            return l;
        }

        private void SetHovered(DuiBaseControl hit, Point ownerPoint)
        {
            if (hovered != null && !InTree(hovered)) hovered = null;
            if (hit == hovered) return;
            var oldChain = Chain(hovered);
            var newChain = Chain(hit);
            hovered = hit;
            for (int i = oldChain.Count - 1; i >= 0; i--)
                if (!newChain.Contains(oldChain[i])) oldChain[i].RaiseMouseLeave(EventArgs.Empty);
            foreach (var c in newChain)
                if (!oldChain.Contains(c))
                {
                    var p = ToElement(c, ownerPoint);
                    c.RaiseMouseEnter(new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, 0));
                }
            UpdateToolTipAndCursor(newChain);
        }

        private void UpdateToolTipAndCursor(List<DuiBaseControl> chain)
        {
            string tip = null;
            Cursor cur = null;
            for (int i = chain.Count - 1; i >= 0; i--)
            {
                if (tip == null && !string.IsNullOrEmpty(chain[i].ToolTip)) tip = chain[i].ToolTip;
                if (cur == null && chain[i].Cursor != null) cur = chain[i].Cursor;
            }
            if (tip != toolTipText)
            {
                toolTipText = tip;
                if (toolTip == null && tip != null) toolTip = new ToolTip();
                toolTip?.Hide(Owner);
                if (tip != null)
                {
                    // Shown after a short rest, below the mouse, while the same element is hovered.
                    var t = new Timer { Interval = 500 };
                    t.Tick += (s, e) =>
                    {
                        t.Stop();
                        t.Dispose();
                        if (toolTipText != tip || Owner.IsDisposed || !Owner.IsHandleCreated) return;
                        var p = Owner.PointToClient(Control.MousePosition);
                        toolTip.Show(tip, Owner, p.X, p.Y + 20, 5000);
                    };
                    t.Start();
                }
            }
            if (cur != null)
            {
                if (!cursorSet) { baseCursor = Owner.Cursor; cursorSet = true; }
                Owner.Cursor = cur;
            }
            else if (cursorSet)
            {
                Owner.Cursor = baseCursor;
                cursorSet = false;
            }
        }

        private void OwnerMouseMove(object sender, MouseEventArgs e)
        {
            if (pressed != null && !InTree(pressed)) pressed = null;
            if (pressed == null) SetHovered(HitTest(e.Location), e.Location);
            Bubble(pressed ?? hovered, e, (c, a) => c.RaiseMouseMove(a));
        }

        private void OwnerMouseDown(object sender, MouseEventArgs e)
        {
            var hit = HitTest(e.Location);
            SetHovered(hit, e.Location);
            pressed = hit;
            Bubble(hit, e, (c, a) => c.RaiseMouseDown(a));
        }

        private void OwnerMouseUp(object sender, MouseEventArgs e)
        {
            var down = pressed;
            pressed = null;
            if (down == null || !InTree(down)) return;
            Bubble(down, e, (c, a) => c.RaiseMouseUp(a));
            var hit = HitTest(e.Location);
            bool inside = false;
            for (var c = hit; c != null; c = c.ParentElement) if (c == down) { inside = true; break; }
            if (inside) Bubble(down, e, (c, a) => c.RaiseMouseClick(a));
            if (InTree(hit) || hit == null) SetHovered(hit, e.Location);
        }

        private void OwnerMouseWheel(object sender, MouseEventArgs e) => Wheel(e.Location, e.Delta);

        private bool Wheel(Point p, int delta)
        {
            for (var c = HitTest(p); c != null; c = c.ParentElement)
                if (c.HandleWheel(delta)) { SetHovered(HitTest(p), p); return true; }
            return false;
        }

        /// <summary>
        /// The wheel message goes to the focused control; this filter gives it to the element list under the
        /// mouse instead, so lists scroll without being clicked first.
        /// </summary>
        private sealed class WheelFilter : IMessageFilter
        {
            private static readonly List<WeakReference> hosts = new List<WeakReference>();
            private static bool installed;

            public static void Register(DuiHost host)
            {
                lock (hosts)
                {
                    hosts.Add(new WeakReference(host));
                    if (installed) return;
                    installed = true;
                }
                Application.AddMessageFilter(new WheelFilter());
            }

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x020A) return false; // WM_MOUSEWHEEL
                int delta = (short)((long)m.WParam >> 16);
                var screen = Control.MousePosition;
                DuiHost best = null;
                lock (hosts)
                {
                    hosts.RemoveAll(w => !w.IsAlive);
                    foreach (var w in hosts)
                    {
                        var h = (DuiHost)w.Target;
                        var o = h?.Owner;
                        if (o == null || o.IsDisposed || !o.IsHandleCreated || !o.Visible) continue;
                        if (Form.ActiveForm != null && o.FindForm() != Form.ActiveForm) continue;
                        if (!o.RectangleToScreen(o.ClientRectangle).Contains(screen)) continue;
                        if (best == null || IsAncestor(best.Owner, o)) best = h;
                    }
                }
                return best != null && best.Wheel(best.Owner.PointToClient(screen), delta);
            }

            private static bool IsAncestor(Control a, Control b)
            {
                for (var c = b.Parent; c != null; c = c.Parent) if (c == a) return true;
                return false;
            }
        }
    }
}
