/*
 * Form base class that paints its own caption and an optional left-hand strip over FrmBase's
 * layered background. Each flag or margin setter stores the value and calls Invalidate, so the
 * next OnLayeredPaintBackground pass redraws with it. Painting lets the base draw first, then
 * picks one caption style, then adds the strip, the gray rule and the shadow when IsDrawFrmPdf is
 * set.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BelvoTia.IBase;
using System.Resources;
using AldaDex.Properties;

namespace AldaDex.FrmPart
{
    public class FBase : FrmBase
    {
        private IContainer components = null;

        public FBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Field initializers load both images before the constructor body runs; the painter reads
        /// their Width and Height on each pass.
        /// </summary>
        private Image _topbg = Resources.topbg;
        private Image _titleBg = Resources.logo1;
        /// <summary>
        /// With the default client height of 270, the gray rule sits at y = 270 - 60 = 210.
        /// </summary>
        private int _pdfLeft = 60;
        private int _pdfBotton = 60;

        /// <summary>
        /// 剪裁区左边
        /// </summary>
        public int PdfLeft
        {
            get { return _pdfLeft; }
            set { _pdfLeft = value; Invalidate(); }
        }

        /// <summary>
        ///  剪裁区底部
        /// </summary>
        public int PdfBotton
        {
            get { return _pdfBotton; }
            set { _pdfBotton = value; Invalidate(); }
        }

        /// <summary>
        /// 是否绘制标题
        /// </summary>
        private bool _isDrawTitle = true;
        public bool IsDrawTitle
        {
            get { return _isDrawTitle; }
            set { _isDrawTitle = value; Invalidate(); }
        }

        /// <summary>
        /// 是否绘制剪裁区
        /// </summary>
        private bool _isDrawFrmPdf = false;
        public bool IsDrawFrmPdf
        {
            get { return _isDrawFrmPdf; }
            set { _isDrawFrmPdf = value; Invalidate(); }
        }

        /// <summary>
        /// 是否绘制引导提示
        /// </summary>
        private bool _isDrawFrmFirst = false;
        public bool IsDrawFrmFirst
        {
            get { return _isDrawFrmFirst; }
            set { _isDrawFrmFirst = value; Invalidate(); }
        }

        /// <summary>
        /// 是否绘制渐变标题
        /// </summary>
        private bool _isDrawGradualTitle = false;
        public bool IsDrawGradualTitle
        {
            get { return _isDrawGradualTitle; }
            set { _isDrawGradualTitle = value; Invalidate(); }
        }

        protected override void OnLayeredPaintBackground(PaintEventArgs e)
        {
            base.OnLayeredPaintBackground(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;

            #region 绘制标题
            // IsDrawTitle wins over IsDrawGradualTitle, so with both true only the images are
            // drawn. The logo is centered on Width and CaptionHeight: a 100 by 30 logo on the
            // 349-wide form lands at (124, 7).
            if (IsDrawTitle)
            {
                //绘制顶部
                g.DrawImage(_topbg, new Rectangle(0, 0, Width, _topbg.Height));
                //绘制Logo
                g.DrawImage(_titleBg, new Rectangle(Width / 2 - _titleBg.Width / 2, CaptionHeight / 2 - _titleBg.Height / 2, _titleBg.Width, _titleBg.Height));
            }
            else if (IsDrawGradualTitle)
            {
                // Angle 0 gives a left-to-right gradient; starting at -1 and adding one pixel of
                // width keeps the edge column covered.
                using (Brush b = new LinearGradientBrush(new Rectangle(-1, -1, Width + 1, CaptionHeight), Color.FromArgb(207, 140, 211), Color.FromArgb(41, 185, 246), 0f))
                    e.Graphics.FillRectangle(b, new Rectangle(-1, -1, Width + 1, CaptionHeight));
            }
            #endregion

            #region 绘制剪裁区
            if (IsDrawFrmPdf)
            {
                //剪裁区
                using (Brush b2 = new LinearGradientBrush(new Rectangle(-1, CaptionHeight, PdfLeft + 1, Height / 2), Color.FromArgb(207, 140, 211), Color.FromArgb(41, 185, 246), 90))
                    e.Graphics.FillRectangle(b2, new Rectangle(-1, CaptionHeight + 1, PdfLeft + 1, Height / 2));
                // Both halves of the strip are Height / 2 pixels tall. At Height 270 and
                // CaptionHeight 45, the gradient covers y 46 to 181 and the solid half starts at
                // 179, overlapping by two pixels; its part past the bottom edge falls outside the
                // form.
                using (Brush b2 = new SolidBrush(Color.FromArgb(41, 185, 246)))
                    e.Graphics.FillRectangle(b2, new Rectangle(-1, Height / 2 + CaptionHeight - 1, PdfLeft + 1, Height / 2));

                //阴影线1
                using (Pen p2 = new Pen(Color.FromArgb(221, 221, 221)))
                    e.Graphics.DrawLine(p2, new Point(PdfLeft, Height - PdfBotton), new Point(Width, Height - PdfBotton));
                // A 3-pixel band right of the strip fades from semi-transparent black to
                // transparent, drawn from just below the caption downward.
                using (Brush b2 = new LinearGradientBrush(new Rectangle(PdfLeft, CaptionHeight + 2, 4, Height - CaptionHeight), Color.FromArgb(50, 0, 0, 0), Color.Transparent, 0f))
                    e.Graphics.FillRectangle(b2, new Rectangle(PdfLeft, CaptionHeight + 2, 3, Height - CaptionHeight));
            }
            #endregion
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FBase));
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CaptionHeight = 45;
            this.CaptionOffset = new Point(16, -50);
            this.ClientSize = new Size(349, 270);
            this.CloseBox.HoverImage = Resources.icon_close;
            this.CloseBox.NormalImage = Resources.icon_close;
            this.CloseBox.PressImage = Resources.icon_close;
            this.CloseBox.Size = new Size(12, 12);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.IconRectangle = new Rectangle(6, -50, 32, 32);
            this.MaxBox.HoverImage = Resources.icon_big;
            this.MaxBox.NormalBackColor = Color.White;
            this.MaxBox.NormalImage = Resources.icon_big;
            this.MaxBox.PressImage = Resources.icon_big;
            this.MaxBox.Size = new Size(12, 12);
            this.MinBox.HoverImage = Resources.icon_small;
            this.MinBox.NormalImage = Resources.icon_small;
            this.MinBox.PressImage = Resources.icon_small;
            this.MinBox.Size = new Size(12, 12);
            this.Name = "FBase";
            this.NormalBox.HoverImage = Resources.icon_big;
            this.NormalBox.NormalImage = Resources.icon_big;
            this.NormalBox.PressImage = Resources.icon_big;
            this.NormalBox.Size = new Size(12, 12);
            this.SystemButtonsGap = 15;
            this.SystemButtonsOffset = new Point(20, 20);
            this.Text = "FBase";
            this.ResumeLayout(false);
        }
    }
}
