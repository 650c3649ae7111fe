// Part of the stand-in for the DSkin UI library: progress bar element.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public class DuiProgressBar : DuiBaseControl
    {
        private int value, maximum = 100;
        public int Maximum { get => maximum; set { maximum = value; Invalidate(); } }
        public int Value { get => value; set { this.value = value; Invalidate(); } }
        public Color[] ForeColors { get; set; }
        public float ForeColorsAngle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            int w = maximum <= 0 ? 0 : (int)((long)Width * Math.Max(0, Math.Min(value, maximum)) / maximum);
            if (w > 0 && Height > 0)
            {
                var r = new Rectangle(0, 0, w, Height);
                var colors = ForeColors;
                if (colors != null && colors.Length > 1)
                    using (var b = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), colors[0], colors[colors.Length - 1], ForeColorsAngle))
                        e.Graphics.FillRectangle(b, r);
                else
                    using (var b = new SolidBrush(colors != null && colors.Length == 1 ? colors[0] : ForeColor))
                        e.Graphics.FillRectangle(b, r);
            }
            base.OnPaint(e);
        }
    }
}
