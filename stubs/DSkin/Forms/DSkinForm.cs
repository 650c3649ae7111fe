// Part of the stand-in for the DSkin UI library: the skinned window — borderless, with a self-drawn caption
// (background, icon, text), caption buttons, dragging by the caption, paint hooks and animations.
// Shadows, rounded corners and layered rendering are cosmetic: their values are only kept.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Animations;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;

namespace DSkin.Forms
{
    public class DSkinForm : DSkinWindowForm
    {
        private readonly DuiHost host;
        private int captionHeight = 24;
        private bool showSystemButtons = true, dragging, shownOnce;
        private Point dragMouse;
        private Point systemButtonsOffset;
        private int systemButtonsGap;

        public DSkinForm()
        {
            host = new DuiHost(this, new ButtonRow(this));
            CloseBox = AddButton("×", Close);
            MaxBox = AddButton("□", () => WindowState = FormWindowState.Maximized);
            NormalBox = AddButton("❐", () => WindowState = FormWindowState.Normal);
            MinBox = AddButton("_", () => WindowState = FormWindowState.Minimized);
            DuiBackgroundRender = new DuiBackgroundRender(Invalidate);
            host.Root.PerformLayout();
        }

        private DuiSystemButton AddButton(string glyph, Action action)
        {
            var b = new DuiSystemButton { Glyph = glyph };
            b.DefaultAction = () =>
            {
                SystemButtonMouseClick?.Invoke(b, new SystemButtonMouseClickEventArgs());
                action();
            };
            host.Controls.Add(b);
            return b;
        }

        #region caption and buttons
        public DuiSystemButton CloseBox { get; }
        public DuiSystemButton MaxBox { get; }
        public DuiSystemButton MinBox { get; }
        /// <summary>The restore button, shown instead of MaxBox while maximized.</summary>
        public DuiSystemButton NormalBox { get; }
        public event EventHandler<SystemButtonMouseClickEventArgs> SystemButtonMouseClick;

        public bool ShowSystemButtons { get => showSystemButtons; set { showSystemButtons = value; host.Root.PerformLayout(); } }
        /// <summary>Distance of the button row from the top-right corner.</summary>
        public Point SystemButtonsOffset { get => systemButtonsOffset; set { systemButtonsOffset = value; host.Root.PerformLayout(); } }
        public int SystemButtonsGap { get => systemButtonsGap; set { systemButtonsGap = value; host.Root.PerformLayout(); } }

        /// <summary>Height of the caption band (drawn by the caption colours, dragged to move the window).</summary>
        public int CaptionHeight { get => captionHeight; set { captionHeight = value; Invalidate(); PerformLayout(); } }

        /// <summary>
        /// Docked children lie below the caption, inside a 4-pixel border, then inside Padding
        /// (the designers' coordinates show it: Padding -4 puts them flush with the edges).
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Size c = ClientSize;
                return new Rectangle(4 + Padding.Left, captionHeight + Padding.Top,
                    c.Width - 8 - Padding.Horizontal, c.Height - captionHeight - 4 - Padding.Vertical);
            }
        }
        public Color[] CaptionBackColors { get; set; }
        public Color CaptionColor { get; set; } = Color.Black;
        public Font CaptionFont { get; set; }
        /// <summary>Offset of the caption text from the icon's right edge (or the left edge) and the caption's middle.</summary>
        public Point CaptionOffset { get; set; }
        public TextShowModes CaptionShowMode { get; set; } = TextShowModes.Text;
        public TextRenderingHint CaptionTextRender { get; set; } = TextRenderingHint.SystemDefault;
        public Rectangle IconRectangle { get; set; } = new Rectangle(6, 4, 16, 16);
        public DuiBackgroundRender DuiBackgroundRender { get; }

        /// <summary>Places the visible buttons right to left: close, maximize/restore, minimize.</summary>
        private void LayoutButtons()
        {
            if (MinBox == null) return; // still being built
            bool max = WindowState == FormWindowState.Maximized;
            CloseBox.Visible = showSystemButtons;
            MaxBox.Visible = showSystemButtons && MaximizeBox && !max;
            NormalBox.Visible = showSystemButtons && MaximizeBox && max;
            MinBox.Visible = showSystemButtons && MinimizeBox;
            int x = ClientSize.Width - systemButtonsOffset.X;
            foreach (var b in new[] { CloseBox, MaxBox, NormalBox, MinBox })
            {
                if (!b.Visible) continue;
                x -= b.Width;
                b.Location = new Point(x, systemButtonsOffset.Y);
                x -= systemButtonsGap;
            }
        }

        private sealed class ButtonRow : DuiBaseControl
        {
            private readonly DSkinForm form;
            public ButtonRow(DSkinForm form) { this.form = form; }
            protected override void OnLayout(EventArgs e) => form.LayoutButtons();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            host.Root.PerformLayout();
        }
        #endregion

        #region moving and stored settings
        public MoveModes MoveMode { get; set; } = MoveModes.Title;
        public bool CanResize { get; set; }
        public bool DoubleClickMaximized { get; set; } = true;
        /// <summary>False: the window is shown without taking the focus.</summary>
        public bool ActiveFocus { get; set; } = true;
        protected override bool ShowWithoutActivation => !ActiveFocus;
        public RoundStyle RoundStyle { get; set; }
        public bool ShowShadow { get; set; }
        public Color ShadowColor { get; set; } = Color.Black;
        public int ShadowWidth { get; set; } = 4;
        /// <summary>Draws BackgroundImage as a nine-slice image cut by SudokuPartitionWidth.</summary>
        public bool SudokuDrawBackImage { get; set; }
        public Padding SudokuPartitionWidth { get; set; }

        private bool InCaption(Point p) => p.Y < captionHeight && !(host.HitTest(p) is DuiSystemButton);

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || MoveMode == MoveModes.None || WindowState != FormWindowState.Normal || !InCaption(e.Location)) return;
            dragging = true;
            dragMouse = e.Location;
            Capture = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!dragging) return;
            Location = new Point(Left + e.X - dragMouse.X, Top + e.Y - dragMouse.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging) { dragging = false; Capture = false; }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (DoubleClickMaximized && MaximizeBox && e.Button == MouseButtons.Left && InCaption(e.Location))
                WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }
        #endregion

        #region painting
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            var g = e.Graphics;
            var back = BackColor;
            if (back.A < 255) back = Color.FromArgb((back.R * back.A + 255 * (255 - back.A)) / 255,
                (back.G * back.A + 255 * (255 - back.A)) / 255, (back.B * back.A + 255 * (255 - back.A)) / 255);
            g.Clear(back);
            if (BackgroundImage != null)
            {
                if (SudokuDrawBackImage) Skin.DrawSudoku(g, BackgroundImage, ClientRectangle, SudokuPartitionWidth);
                else Skin.DrawImage(g, BackgroundImage, ClientRectangle, BackgroundImageLayout);
            }
            var cb = CaptionBackColors;
            if (cb != null && cb.Length > 0 && captionHeight > 0)
            {
                var r = new Rectangle(0, 0, ClientSize.Width, captionHeight);
                if (cb.Length == 1) using (var b = new SolidBrush(cb[0])) g.FillRectangle(b, r);
                else using (var b = new LinearGradientBrush(new Rectangle(0, 0, Math.Max(1, r.Width), r.Height + 1), cb[0], cb[cb.Length - 1], 90f))
                        g.FillRectangle(b, r);
            }
            OnLayeredPaintBackground(e);
        }

        /// <summary>Painting of the background (after back colour, background image and caption colours, before everything else).</summary>
        protected virtual void OnLayeredPaintBackground(PaintEventArgs e) { }

        /// <summary>Painting over the window (after the caption and the caption buttons).</summary>
        protected virtual void OnLayeredPaint(PaintEventArgs e) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            int textX = 0;
            if (ShowIcon && Icon != null && IconRectangle.Width > 0)
            {
                g.DrawIcon(Icon, IconRectangle);
                textX = IconRectangle.Right;
            }
            if (CaptionShowMode != TextShowModes.None && !string.IsNullOrEmpty(Text) && captionHeight > 0)
            {
                var r = new Rectangle(textX + CaptionOffset.X, CaptionOffset.Y, ClientSize.Width, captionHeight);
                DuiLabel.DrawText(g, Text, CaptionFont ?? Font, CaptionColor, r, ContentAlignment.MiddleLeft, false, CaptionTextRender);
            }
            base.OnPaint(e); // raises Paint: the caption buttons are drawn there
            var br = DuiBackgroundRender;
            if (br.RenderBorders && br.BorderColor.A > 0)
                using (var path = GraphicsPathHelper.CreatePath(ClientRectangle, br.Radius, br.Radius > 0 ? RoundStyle.All : RoundStyle.None, true))
                using (var p = new Pen(br.BorderColor, Math.Max(1, br.BorderWidth)))
                {
                    var sm = g.SmoothingMode;
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.DrawPath(p, path);
                    g.SmoothingMode = sm;
                }
            OnLayeredPaint(e);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        #endregion

        #region animation
        public Animation Animation { get; } = new Animation();
        /// <summary>Runs Animation.Effect when the window is first shown.</summary>
        public bool EnableAnimation { get; set; }
        public AnimationTypes AnimationType { get; set; }

        /// <summary>Calls tick on a UI-thread timer (about every 15 ms) until it returns false.</summary>
        public void DoEffect(Func<bool> tick) => EffectRunner.Start(tick);

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            host.Root.PerformLayout();
        }

        /// <summary>Runs the open effect (its frames are computed but not drawn: the window is not layered), then raises Animation.AnimationEnd once.</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (shownOnce) return;
            shownOnce = true;
            var effect = Animation.Effect;
            if (!EnableAnimation || effect == null || DesignMode)
            {
                BeginInvoke(new MethodInvoker(Animation.OnAnimationEnd));
                return;
            }
            var snapshot = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            DrawToBitmap(snapshot, new Rectangle(Point.Empty, snapshot.Size));
            effect.Original = snapshot;
            effect.Reset();
            DoEffect(() =>
            {
                (effect.DoEffect(out _) as IDisposable)?.Dispose();
                if (!effect.IsFinal && !IsDisposed) return true;
                Animation.OnAnimationEnd();
                return false;
            });
        }
        #endregion
    }
}
