// Part of the stand-in for the DSkin UI library: text element.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public class DuiLabel : DuiBaseControl
    {
        private ContentAlignment textAlign = ContentAlignment.TopLeft;
        private Padding textInnerPadding;

        public bool AutoEllipsis { get; set; }
        public ContentAlignment TextAlign { get => textAlign; set { textAlign = value; Invalidate(); } }
        public TextEffects TextEffect { get; set; }
        public TextRenderingHint TextRenderMode { get; set; } = TextRenderingHint.SystemDefault;
        public Padding TextInnerPadding
        {
            get => textInnerPadding;
            set { textInnerPadding = value; if (AutoSize) AdjustAutoSize(); Invalidate(); }
        }

        protected override void AdjustAutoSize()
        {
            var s = TextRenderer.MeasureText(Text.Length == 0 ? " " : Text, Font);
            Size = new Size(s.Width + textInnerPadding.Horizontal, s.Height + textInnerPadding.Vertical);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawText(e.Graphics, Text, Font, ForeColor, Rectangle.FromLTRB(textInnerPadding.Left, textInnerPadding.Top,
                Width - textInnerPadding.Right, Height - textInnerPadding.Bottom), textAlign, AutoEllipsis, TextRenderMode);
            base.OnPaint(e);
        }

        /// <summary>Draws text with a SolidBrush so that the colour's alpha is honoured.</summary>
        internal static void DrawText(Graphics g, string text, Font font, Color color, Rectangle r, ContentAlignment align,
            bool ellipsis, TextRenderingHint hint)
        {
            if (string.IsNullOrEmpty(text) || color.A == 0 || r.Width <= 0 || r.Height <= 0) return;
            using (var sf = new StringFormat())
            using (var b = new SolidBrush(color))
            {
                int a = (int)align;
                sf.Alignment = (a & 0x444) != 0 ? StringAlignment.Far : (a & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Near;
                sf.LineAlignment = a >= 0x100 ? StringAlignment.Far : a >= 0x10 ? StringAlignment.Center : StringAlignment.Near;
                if (ellipsis) { sf.Trimming = StringTrimming.EllipsisCharacter; sf.FormatFlags |= StringFormatFlags.NoWrap; }
                var old = g.TextRenderingHint;
                if (hint != TextRenderingHint.SystemDefault) g.TextRenderingHint = hint;
                g.DrawString(text, font, b, r, sf);
                g.TextRenderingHint = old;
            }
        }
    }

    /// <summary>Text rendering effects (flags).</summary>
    [Flags]
    public enum TextEffects
    {
        None = 0,
        TextAntialias = 1,
        TextClearType = 2,
        Forme = 4,
    }
}
