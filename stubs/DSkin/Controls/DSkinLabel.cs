// Part of the stand-in for the DSkin UI library: a skinned label (text painted with the ForeColor's alpha).
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinLabel : Control
    {
        private ContentAlignment textAlign = ContentAlignment.TopLeft;
        private Padding textInnerPadding;

        public DSkinLabel()
        {
            SetStyle(Skin.PaintStyles, true);
            SetStyle(ControlStyles.Selectable, false);
            // The designers write AutoSize = false where a label keeps its size: a label sizes to its text by default.
            AutoSize = true;
        }

        public ContentAlignment TextAlign { get => textAlign; set { textAlign = value; Invalidate(); } }
        public Padding TextInnerPadding { get => textInnerPadding; set { textInnerPadding = value; AdjustSize(); Invalidate(); } }
        public TextEffects TextEffect { get; set; }
        public int EffectValue { get; set; }

        /// <summary>Calls tick on a UI-thread timer until it returns false.</summary>
        public void DoEffect(Func<bool> tick) => EffectRunner.Start(tick);

        public override Size GetPreferredSize(Size proposedSize)
        {
            var s = TextRenderer.MeasureText(Text.Length == 0 ? " " : Text, Font);
            s = new Size(s.Width + textInnerPadding.Horizontal + Padding.Horizontal, s.Height + textInnerPadding.Vertical + Padding.Vertical);
            if (MaximumSize.Width > 0) s.Width = Math.Min(s.Width, MaximumSize.Width);
            if (MaximumSize.Height > 0) s.Height = Math.Min(s.Height, MaximumSize.Height);
            return new Size(Math.Max(s.Width, MinimumSize.Width), Math.Max(s.Height, MinimumSize.Height));
        }

        private void AdjustSize() { if (AutoSize) Size = GetPreferredSize(Size.Empty); }
        protected override void OnTextChanged(EventArgs e) { AdjustSize(); Invalidate(); base.OnTextChanged(e); }
        protected override void OnFontChanged(EventArgs e) { AdjustSize(); base.OnFontChanged(e); }
        protected override void OnAutoSizeChanged(EventArgs e) { AdjustSize(); base.OnAutoSizeChanged(e); }
        protected override void OnEnabledChanged(EventArgs e) { Invalidate(); base.OnEnabledChanged(e); }

        /// <summary>The area the text is laid out in.</summary>
        protected virtual Rectangle TextRectangle => Rectangle.FromLTRB(textInnerPadding.Left + Padding.Left, textInnerPadding.Top + Padding.Top,
            Width - textInnerPadding.Right - Padding.Right, Height - textInnerPadding.Bottom - Padding.Bottom);

        protected void PaintText(Graphics g, Rectangle r, bool ellipsis, System.Drawing.Text.TextRenderingHint hint) =>
            DuiLabel.DrawText(g, Text, Font, ForeColor, r, textAlign, ellipsis, hint);

        /// <summary>Draws the content (a button adds its background and image).</summary>
        internal virtual void PaintContent(Graphics g) => PaintText(g, TextRectangle, false, default);

        protected override void OnPaint(PaintEventArgs e)
        {
            PaintContent(e.Graphics);
            base.OnPaint(e);
        }
    }
}
