// Part of the stand-in for the DSkin UI library: a skinned control that hosts DirectUI elements.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinBaseControl : Control
    {
        private readonly DuiHost host;
        private bool inPaint;

        public DSkinBaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            host = new DuiHost(this);
            Borders = new DuiBorders(Invalidate);
        }

        /// <summary>The hosted DirectUI elements (laid out, painted and given the mouse by this control).</summary>
        public DuiControlCollection DUIControls => host.Controls;
        public DuiBorders Borders { get; }
        public event EventHandler<PaintEventArgs> LayeredPaintEvent;

        public void DoEffect(Func<bool> tick) => EffectRunner.Start(tick);

        /// <summary>Painting of the control: the base raises LayeredPaintEvent, then Paint, where the hosted elements are drawn;
        /// what an override draws before calling it lies under the elements, what it draws after lies over them.</summary>
        protected virtual void OnLayeredPaint(PaintEventArgs e)
        {
            LayeredPaintEvent?.Invoke(this, e);
            base.OnPaint(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // A subclass may call base.OnPaint from OnLayeredPaint: then only the plain paint runs.
            if (inPaint) { base.OnPaint(e); return; }
            inPaint = true;
            try
            {
                OnLayeredPaint(e);
                HostPainting.PaintBorders(e.Graphics, Borders, ClientSize);
            }
            finally { inPaint = false; }
        }
    }

    internal static class HostPainting
    {
        internal static void PaintBorders(Graphics g, DuiBorders b, Size size)
        {
            void Side(Color c, int w, int x, int y, int sw, int sh)
            {
                if (w <= 0 || c.A == 0) return;
                using (var br = new SolidBrush(c)) g.FillRectangle(br, x, y, sw, sh);
            }
            Side(b.TopColor, b.TopWidth, 0, 0, size.Width, b.TopWidth);
            Side(b.BottomColor, b.BottomWidth, 0, size.Height - b.BottomWidth, size.Width, b.BottomWidth);
            Side(b.LeftColor, b.LeftWidth, 0, 0, b.LeftWidth, size.Height);
            Side(b.RightColor, b.RightWidth, size.Width - b.RightWidth, 0, b.RightWidth, size.Height);
        }
    }
}
