// Part of the stand-in for the DSkin UI library: the gradient-brush properties of the grid header and of
// DuiButton, and the painting of a DSkinLinearGradientBrush.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using DSkin.Controls;
using DSkin.DirectUI.Transform;

namespace DSkin.Controls
{
    public partial class DSkinGridList
    {
        public DSkinLinearGradientBrush ColumnHeaderBrush { get; set; }
        public DSkinLinearGradientBrush ColumnHeaderHoverBrush { get; set; }
        public DSkinLinearGradientBrush ColumnHeaderPressBrush { get; set; }

        partial void PaintHeaderBackground(Graphics g, Rectangle r) => GradientPainter.Fill(g, ColumnHeaderBrush, r);
    }

    internal static class GradientPainter
    {
        /// <summary>Fills r with the brush's colour stops (top to bottom, turned by a RotateTransform).</summary>
        internal static bool Fill(Graphics g, DSkinLinearGradientBrush brush, Rectangle r)
        {
            var stops = brush?.Colors.OrderBy(c => c.Position).ToArray();
            if (stops == null || stops.Length == 0 || r.Width <= 0 || r.Height <= 0) return false;
            if (stops.Length == 1)
            {
                using (var b = new SolidBrush(stops[0].Color)) g.FillRectangle(b, r);
                return true;
            }
            float angle = 90 + brush.TransformCollection.OfType<RotateTransform>().Sum(t => t.Angle);
            using (var b = new LinearGradientBrush(r, stops[0].Color, stops[stops.Length - 1].Color, angle))
            {
                var blend = new ColorBlend(stops.Length + 2);
                var colors = stops.Select(s => s.Color).ToList();
                var pos = stops.Select(s => System.Math.Max(0f, System.Math.Min(1f, s.Position))).ToList();
                if (pos[0] > 0) { pos.Insert(0, 0); colors.Insert(0, colors[0]); }
                if (pos[pos.Count - 1] < 1) { pos.Add(1); colors.Add(colors[colors.Count - 1]); }
                blend.Colors = colors.ToArray();
                blend.Positions = pos.ToArray();
                b.InterpolationColors = blend;
                g.FillRectangle(b, r);
            }
            return true;
        }
    }
}

namespace DSkin.DirectUI
{
    public partial class DuiButton
    {
        public DSkinLinearGradientBrush NormalBrush { get; set; }
        public DSkinLinearGradientBrush HoverBrush { get; set; }
        public DSkinLinearGradientBrush PressedBrush { get; set; }

        partial void PaintBrush(Graphics g, bool hover, bool down, ref bool painted)
        {
            var brush = (down ? PressedBrush : null) ?? (hover || down ? HoverBrush : null) ?? NormalBrush;
            painted = GradientPainter.Fill(g, brush, ClientRectangle);
        }
    }
}
