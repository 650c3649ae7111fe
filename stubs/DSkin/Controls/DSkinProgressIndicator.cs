// Part of the stand-in for the DSkin UI library: a busy spinner (a ring of dots turning while started).
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinProgressIndicator : Control
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        private int step;

        public DSkinProgressIndicator()
        {
            SetStyle(Skin.PaintStyles, true);
            Size = new Size(80, 80);
            timer.Tick += (s, e) => { step = (step + 1) % 12; Invalidate(); };
        }

        public Color CircleColor { get; set; } = Color.FromArgb(0, 122, 204);
        public float Percentage { get; set; }
        public bool ShowText { get; set; }
        public TextDisplayModes TextDisplay { get; set; }

        public void Start() => timer.Start();
        public void Stop() { timer.Stop(); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            float r = Math.Min(Width, Height) / 2f, dot = Math.Max(2, r / 5), cx = Width / 2f, cy = Height / 2f;
            for (int i = 0; i < 12; i++)
            {
                double a = Math.PI * 2 * i / 12;
                int alpha = timer.Enabled ? 40 + 215 * ((i - step + 12) % 12) / 11 : 80;
                using (var b = new SolidBrush(Color.FromArgb(alpha, CircleColor)))
                    g.FillEllipse(b, cx + (float)Math.Cos(a) * (r - dot) - dot / 2, cy + (float)Math.Sin(a) * (r - dot) - dot / 2, dot, dot);
            }
            if (ShowText)
                DuiLabel.DrawText(g, TextDisplay == TextDisplayModes.Percentage ? Percentage + "%" : Text, Font, ForeColor, ClientRectangle,
                    ContentAlignment.MiddleCenter, false, default);
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>What a progress indicator writes in its middle.</summary>
    public enum TextDisplayModes { Text, Percentage }
}
