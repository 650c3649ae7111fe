// Part of the stand-in for the DSkin UI library: painting helpers shared by the skinned controls.
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    internal static class Skin
    {
        internal const ControlStyles PaintStyles = ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint
            | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw;

        internal static void DrawImage(Graphics g, Image img, Rectangle r, ImageLayout layout) => DuiBaseControl.DrawImage(g, img, r, layout);

        /// <summary>Nine-slice drawing: corners kept, edges and centre stretched.</summary>
        internal static void DrawSudoku(Graphics g, Image img, Rectangle r, Padding p)
        {
            int[] sx = { 0, p.Left, img.Width - p.Right, img.Width }, sy = { 0, p.Top, img.Height - p.Bottom, img.Height };
            int[] dx = { r.X, r.X + p.Left, r.Right - p.Right, r.Right }, dy = { r.Y, r.Y + p.Top, r.Bottom - p.Bottom, r.Bottom };
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                {
                    var src = Rectangle.FromLTRB(sx[i], sy[j], sx[i + 1], sy[j + 1]);
                    var dst = Rectangle.FromLTRB(dx[i], dy[j], dx[i + 1], dy[j + 1]);
                    if (src.Width > 0 && src.Height > 0 && dst.Width > 0 && dst.Height > 0) g.DrawImage(img, dst, src, GraphicsUnit.Pixel);
                }
        }

        /// <summary>Draws the border of a DuiBackgroundRender (rounded when Radius > 0).</summary>
        internal static void PaintRender(Graphics g, DuiBackgroundRender r, Rectangle client)
        {
            if (!r.RenderBorders || r.BorderColor.A == 0) return;
            var sm = g.SmoothingMode;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (var path = Common.GraphicsPathHelper.CreatePath(client, r.Radius, r.Radius > 0 ? Common.RoundStyle.All : Common.RoundStyle.None, true))
            using (var p = new Pen(r.BorderColor, System.Math.Max(1, r.BorderWidth))) g.DrawPath(p, path);
            g.SmoothingMode = sm;
        }

        /// <summary>Position of a box of size s aligned inside r.</summary>
        internal static Point Align(Rectangle r, Size s, ContentAlignment a)
        {
            int v = (int)a;
            int x = (v & 0x444) != 0 ? r.Right - s.Width : (v & 0x222) != 0 ? r.X + (r.Width - s.Width) / 2 : r.X;
            int y = v >= 0x100 ? r.Bottom - s.Height : v >= 0x10 ? r.Y + (r.Height - s.Height) / 2 : r.Y;
            return new Point(x, y);
        }
    }
}
