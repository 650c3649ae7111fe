// Part of the stand-in for the DSkin UI library: a skinned button (state colours or images, border, image, text)
// that also hosts DirectUI elements in InnerDuiControl.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinButton : DSkinLabel
    {
        private readonly DuiHost host;
        private bool hover, down, inPaint;

        public DSkinButton()
        {
            host = new DuiHost(this);
            AutoSize = false;
            TextAlign = ContentAlignment.MiddleCenter;
            Borders = new DuiBorders(Invalidate);
            DuiBackgroundRender = new DuiBackgroundRender(Invalidate);
        }

        /// <summary>Root of the DirectUI elements drawn over the button.</summary>
        public DuiBaseControl InnerDuiControl => host.Root;
        public DuiBorders Borders { get; }
        public DuiBackgroundRender DuiBackgroundRender { get; }

        public bool IsPureColor { get; set; }
        public Color BaseColor { get; set; } = Color.FromArgb(0, 122, 204);
        public Color HoverColor { get; set; } = Color.FromArgb(28, 151, 234);
        public Color PressColor { get; set; } = Color.FromArgb(0, 102, 184);
        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
        public bool ShowButtonBorder { get; set; } = true;
        public Color ButtonBorderColor { get; set; } = Color.Gray;
        public int ButtonBorderWidth { get; set; } = 1;
        public int Radius { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleLeft;
        public Point ImageOffset { get; set; }
        /// <summary>Size the Image is drawn at (Size.Empty: its own size).</summary>
        public Size ImageSize { get; set; }
        /// <summary>Space kept around the text.</summary>
        public int TextPadding { get; set; }
        public TextRenderingHint TextRenderMode { get; set; }
        public TextRenderingHint TextRenderingHint { get => TextRenderMode; set => TextRenderMode = value; }
        public bool AutoEllipsis { get; set; }
        public bool AdaptImage { get; set; }
        public bool DrawButtonSudoku { get; set; }
        public DialogResult DialogResult { get; set; }

        protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = down = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (e.Button == MouseButtons.Left) down = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { down = false; Invalidate(); base.OnMouseUp(e); }

        /// <summary>Painting over the button and its elements.</summary>
        protected virtual void OnLayeredPaint(PaintEventArgs e) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (inPaint) { base.OnPaint(e); return; }
            inPaint = true;
            try
            {
                base.OnPaint(e); // PaintContent, then the Paint event: the DirectUI elements are drawn there
                HostPainting.PaintBorders(e.Graphics, Borders, ClientSize);
                if (!Enabled) using (var b = new SolidBrush(Color.FromArgb(90, Color.White))) e.Graphics.FillRectangle(b, ClientRectangle);
                OnLayeredPaint(e);
            }
            finally { inPaint = false; }
        }

        internal override void PaintContent(Graphics g)
        {
            var sm = g.SmoothingMode;
            var rect = new Rectangle(0, 0, Width - 1, Height - 1);
            var style = Radius > 0 ? RoundStyle.All : RoundStyle.None;
            if (Radius > 0) g.SmoothingMode = SmoothingMode.AntiAlias;
            if (IsPureColor)
            {
                var c = down ? PressColor : hover ? HoverColor : BaseColor;
                if (c.A > 0) using (var path = GraphicsPathHelper.CreatePath(ClientRectangle, Radius, style, false))
                    using (var b = new SolidBrush(c)) g.FillPath(b, path);
            }
            else
            {
                var img = (down ? PressedImage : null) ?? (hover || down ? HoverImage : null) ?? NormalImage;
                if (img != null) g.DrawImage(img, ClientRectangle);
            }
            if (ShowButtonBorder && ButtonBorderWidth > 0 && ButtonBorderColor.A > 0)
                using (var path = GraphicsPathHelper.CreatePath(rect, Radius, style, false))
                using (var p = new Pen(ButtonBorderColor, ButtonBorderWidth)) g.DrawPath(p, path);
            if (DuiBackgroundRender.RenderBorders && DuiBackgroundRender.BorderColor.A > 0)
                using (var path = GraphicsPathHelper.CreatePath(rect, DuiBackgroundRender.Radius, DuiBackgroundRender.Radius > 0 ? RoundStyle.All : RoundStyle.None, false))
                using (var p = new Pen(DuiBackgroundRender.BorderColor, Math.Max(1, DuiBackgroundRender.BorderWidth))) g.DrawPath(p, path);
            g.SmoothingMode = sm;

            var textRect = TextRectangle;
            textRect.Inflate(-TextPadding, -TextPadding);
            if (Image != null)
            {
                var size = ImageSize.IsEmpty ? Image.Size : ImageSize;
                var pos = Skin.Align(ClientRectangle, size, ImageAlign);
                g.DrawImage(Image, new Rectangle(pos.X + ImageOffset.X, pos.Y + ImageOffset.Y, size.Width, size.Height));
            }
            PaintText(g, textRect, AutoEllipsis, TextRenderMode);
        }
    }
}
