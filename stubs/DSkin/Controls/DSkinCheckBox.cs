// Part of the stand-in for the DSkin UI library: skinned check box and radio button (state images when set,
// otherwise a box or circle in the CheckRect colours, then the text).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinCheckBox : CheckBox
    {
        private bool hover, down;

        public DSkinCheckBox()
        {
            SetStyle(Skin.PaintStyles, true);
        }

        public Color CheckFlagColor { get; set; } = Color.FromArgb(64, 64, 64);
        public Color CheckFlagColorDisabled { get; set; } = Color.Gray;
        public Color CheckRectBackColorNormal { get; set; } = Color.White;
        public Color CheckRectBackColorHighLight { get; set; } = Color.White;
        public Color CheckRectBackColorPressed { get; set; } = Color.White;
        public Color CheckRectBackColorDisabled { get; set; } = Color.WhiteSmoke;
        public Color CheckRectColor { get; set; } = Color.Gray;
        public Color CheckRectColorDisabled { get; set; } = Color.Silver;
        public int CheckRectWidth { get; set; } = 14;
        public Image CheckedNormal { get; set; }
        public Image CheckedHover { get; set; }
        public Image CheckedPressed { get; set; }
        public Image UncheckedNormal { get; set; }
        public Image UncheckedHover { get; set; }
        public Image UncheckedPressed { get; set; }
        public Image IndeterminateNormal { get; set; }
        public Image IndeterminateHover { get; set; }
        public Image IndeterminatePressed { get; set; }
        public int InnerPaddingWidth { get; set; } = 2;
        public int InnerRectInflate { get; set; } = 3;
        public int SpaceBetweenCheckMarkAndText { get; set; } = 3;
        public Color TextColorDisabled { get; set; } = Color.Gray;
        public Point TextOffset { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }

        internal virtual bool Round => false;

        protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = down = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { down = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { down = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnCheckedChanged(EventArgs e) { Invalidate(); base.OnCheckedChanged(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var state = CheckState;
            var img = state == CheckState.Checked ? (down ? CheckedPressed : hover ? CheckedHover : CheckedNormal)
                : state == CheckState.Indeterminate ? (down ? IndeterminatePressed : hover ? IndeterminateHover : IndeterminateNormal)
                : (down ? UncheckedPressed : hover ? UncheckedHover : UncheckedNormal);
            int w = img != null ? img.Width : CheckRectWidth;
            int h = img != null ? img.Height : CheckRectWidth;
            bool right = ((int)CheckAlign & 0x444) != 0;
            var box = new Rectangle(right ? Width - w - 1 : 0, (Height - h) / 2, w, h);
            if (img != null) g.DrawImage(img, box);
            else
            {
                var sm = g.SmoothingMode;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                var back = !Enabled ? CheckRectBackColorDisabled : down ? CheckRectBackColorPressed : hover ? CheckRectBackColorHighLight : CheckRectBackColorNormal;
                using (var b = new SolidBrush(back))
                using (var p = new Pen(Enabled ? CheckRectColor : CheckRectColorDisabled))
                {
                    if (Round) { g.FillEllipse(b, box); g.DrawEllipse(p, box); }
                    else { g.FillRectangle(b, box); g.DrawRectangle(p, box); }
                }
                if (state != CheckState.Unchecked)
                {
                    var inner = box;
                    inner.Inflate(-InnerRectInflate, -InnerRectInflate);
                    using (var b = new SolidBrush(Enabled ? CheckFlagColor : CheckFlagColorDisabled))
                    {
                        if (Round) g.FillEllipse(b, inner);
                        else if (state == CheckState.Indeterminate) g.FillRectangle(b, inner);
                        else using (var p = new Pen(b, 2))
                                g.DrawLines(p, new[] { new Point(inner.Left, inner.Top + inner.Height / 2), new Point(inner.Left + inner.Width / 3, inner.Bottom),
                                    new Point(inner.Right, inner.Top) });
                    }
                }
                g.SmoothingMode = sm;
            }
            int tx = right ? 0 : box.Right + SpaceBetweenCheckMarkAndText;
            var tr = new Rectangle(tx + TextOffset.X, TextOffset.Y, Width - w - SpaceBetweenCheckMarkAndText, Height);
            DuiLabel.DrawText(g, Text, Font, Enabled ? ForeColor : TextColorDisabled, tr, ContentAlignment.MiddleLeft, false, TextRenderingHint);
        }
    }

    /// <summary>A radio button: a click checks it (never unchecks), and checking it unchecks the sibling radio buttons.</summary>
    public class DSkinRadioButton : DSkinCheckBox
    {
        public DSkinRadioButton() { AutoCheck = false; }

        internal override bool Round => true;

        protected override void OnClick(EventArgs e)
        {
            Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is DSkinRadioButton r) r.Checked = false;
            base.OnCheckedChanged(e);
        }
    }
}
