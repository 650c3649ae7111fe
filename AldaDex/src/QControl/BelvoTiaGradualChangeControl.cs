/*
 * A hover tile stacks an icon, a caption and a description label upward from its bottom edge. On
 * mouse enter, DoUp turns the text and icon white and grows the description label, and DoEnter
 * expands a DodgerBlue circle from the centre with rising opacity. That circle is drawn in the
 * inner control's layered paint event, and mouse leave runs DoDown and DoLeave to reverse both.
 * Each animation step calls ContolStyle so the caption and icon follow the label's height. The
 * flag pairs isUp/isDown and isenter/isleave let a newer animation stop an older one still
 * running. A click resets the highlight and raises ClickSelected, and the shadow properties
 * rebuild an optional shadow background.
 */
using DSkin.DirectUI;
using BelvoTia.IHelper;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AldaDex.QControl
{
    public partial class BelvoTiaGradualChangeControl : DSkin.Controls.DSkinUserControl
    {
        public BelvoTiaGradualChangeControl()
        {
            InitializeComponent();
            // Until PicHead is set, the designer's icon is the tile's head picture.
            _picHead = BtnPic.Image as Bitmap;

            // The hover circle is painted by this handler on the layered inner control, not in
            // this control's own paint.
            belvoTiaBaseControl1.LayeredPaintEvent += new EventHandler<PaintEventArgs>(belvoTiaBaseControl1_LayeredPaintEvent);

            // Rest layout: the description takes half the control height minus the caption, e.g.
            // 424 / 2 - 29 = 183, and ContolStyle stacks the caption and icon above it.
            LblInfo.Height = Height / 2 - LblCaption.Height;
            ContolStyle();

            // The inner control is docked to fill, so it resizes with this control and with
            // Padding changes made by SetBackGroudImage; the rest layout is rebuilt on each
            // resize.
            belvoTiaBaseControl1.SizeChanged += (a, b) =>
            {
                LblInfo.Height = Height / 2 - LblCaption.Height;
                ContolStyle();
            };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SudokuDrawBackImage = true;

            // By load the final size is known, so the rest layout is computed again with it.
            LblInfo.Height = Height / 2 - LblCaption.Height;
            ContolStyle();
        }

        public void IntLocation()
        {
        }


        #region 阴影
        /// <summary>
        /// Each shadow setter stores its value and rebuilds the background at once, so changing
        /// several of them rebuilds the image several times.
        /// </summary>
        private bool _isShadow = false;
        public bool IsShadow
        {
            get { return _isShadow; }
            set
            {
                _isShadow = value;
                SetBackGroudImage();
                this.Invalidate();
            }
        }
        private Color _baseColor = Color.White;
        public Color BaseColor
        {
            get { return _baseColor; }
            set
            {
                _baseColor = value;
                SetBackGroudImage();
                this.Invalidate();
            }
        }
        private Color _shadowColor = Color.FromArgb(200, 0, 0, 0);
        public Color ShadowColor
        {
            get { return _shadowColor; }
            set
            {
                _shadowColor = value;
                SetBackGroudImage();
                this.Invalidate();
            }
        }
        private int _shadowWidth = 8;
        public int ShadowWidth
        {
            get { return _shadowWidth; }
            set
            {
                _shadowWidth = value;
                SetBackGroudImage();
                this.Invalidate();
            }
        }


        private int _shadowRadius = 0;
        public int ShadowRadius
        {
            get { return _shadowRadius; }
            set
            {
                _shadowRadius = value;
                SetBackGroudImage();
                this.Invalidate();
            }
        }



        public void SetBackGroudImage()
        {
            this.SudokuPartitionWidth = new Padding(ShadowWidth + 3);
            // Padding equal to ShadowWidth shrinks the docked inner control so the content sits
            // inside the shadow border; with IsShadow off, padding and background image are
            // cleared, while the partition width still follows ShadowWidth.
            if (IsShadow)
            {
                this.Padding = new Padding(ShadowWidth);
            }
            else
                this.Padding = new Padding(0);

            this.BackgroundImage = IsShadow ? BitMapHelper.ShadowImage(ShadowWidth, ShadowRadius, ShadowColor, BaseColor) : null;
        }
        #endregion


        #region 属性
        private Bitmap _picHead = null;
        public Bitmap PicHead
        {
            get
            {
                return _picHead;
            }
            set
            {
                _picHead = value;
                // While the mouse is over the tile, a new picture is shown in the same
                // white-blended form DoUp uses, so setting it during hover keeps the hover look.
                BtnPic.Image = IsEnter ? BitMapHelper.BlendBitmap(PicHead, Color.White, 255) : _picHead;
            }
        }

        [System.ComponentModel.Editor("System.ComponentModel.Design.MultilineStringEditor", typeof(System.Drawing.Design.UITypeEditor))]
        public string Caption
        {
            get
            {
                return LblCaption.Text;
            }
            set
            {
                LblCaption.Text = value;
            }
        }

        [System.ComponentModel.Editor("System.ComponentModel.Design.MultilineStringEditor", typeof(System.Drawing.Design.UITypeEditor))]
        public string Infomation
        {
            get
            {
                return LblInfo.Text;
            }
            set
            {
                LblInfo.Text = value;
            }
        }

        /// <summary>
        /// When false, DoUp, DoDown, DoEnter and DoLeave jump straight to their end state instead
        /// of stepping through DoEffect.
        /// </summary>
        private bool _enableAnimation = true;
        public bool EnableAnimation
        {
            get
            {
                return _enableAnimation;
            }
            set
            {
                _enableAnimation = value;
            }
        }
        #endregion




        bool isUp = false;
        bool isDown = false;
        public void DoUp()
        {
            BtnPic.Image = BitMapHelper.BlendBitmap(PicHead, Color.White, 255);
            BtnPic.ButtonBorderColor = Color.White;
            LblCaption.ForeColor = Color.White;
            LblInfo.ForeColor = Color.White;

            // Clearing isDown makes a running DoDown effect stop at its next step, so only the
            // latest animation moves the label.
            isUp = true;
            isDown = false;
            // The hover target is 10 px taller than rest: 424 / 2 - 29 + 10 = 193, so from 183 the
            // label grows 2 px per step over five steps, and each step runs ContolStyle so the
            // caption and icon rise with it.
            int h = Height / 2 - LblCaption.Height + 10;
            if (EnableAnimation)
                LblInfo.DoEffect(() =>
                {
                    if (!isUp)
                        return false;

                    if (LblInfo.Height < h)
                    {
                        LblInfo.Height += 2;

                        ContolStyle();
                        return true;
                    }
                    else
                    {
                        // With an odd gap the last += 2 overshoots by 1 px; this branch snaps to
                        // the exact target and ends the effect.
                        LblInfo.Height = h;
                        ContolStyle();
                        return false;
                    }
                });
            else
            {
                LblInfo.Height = h;
                ContolStyle();
            }
        }

        public void DoDown()
        {
            BtnPic.Image = PicHead;
            BtnPic.ButtonBorderColor = Color.Silver;
            LblCaption.ForeColor = Color.FromArgb(64, 64, 64);

            LblInfo.ForeColor = Color.Gray;

            isUp = false;
            isDown = true;
            // The rest target matches the constructor's layout, so after DoDown the tile returns
            // to its starting arrangement.
            int h = Height / 2 - LblCaption.Height;
            if (EnableAnimation)
                LblInfo.DoEffect(() =>
                {
                    if (!isDown)
                        return false;

                    if (LblInfo.Height > h)
                    {
                        LblInfo.Height -= 2;

                        ContolStyle();
                        return true;
                    }
                    else
                    {
                        LblInfo.Height = h;
                        ContolStyle();
                        return false;
                    }
                });
            else
            {
                LblInfo.Height = h;
                ContolStyle();
            }
        }

        /// <summary>
        /// Stacks the parts upward from the bottom of the inner area (inside the shadow padding):
        /// description, then caption, then the icon 5 px above it. Each step reads the Top set by
        /// the step before, so the order matters. At 424 high with no shadow and a 29 px caption,
        /// the description is 183 tall at top 241, the caption top is 212 and the icon top is 147.
        /// </summary>
        public void ContolStyle()
        {
            {
                LblInfo.Width = duiBaseControl1.Width;
                LblInfo.Location = new System.Drawing.Point(0, duiBaseControl1.Height - LblInfo.Height);

                LblCaption.Width = duiBaseControl1.Width;
                LblCaption.Location = new System.Drawing.Point(0, LblInfo.Top - LblCaption.Height);

                // Centres the icon horizontally: 310 / 2 - 60 / 2 = 125.
                BtnPic.Location = new System.Drawing.Point(duiBaseControl1.Width / 2 - BtnPic.Width / 2, LblCaption.Top - BtnPic.Height - 5);
            };
        }


        #region 事件
        public event EventHandler<EventArgs> ClickSelected;
        public void OnClickSelected(EventArgs e)
        {
            // Only runs when something is subscribed; without a subscriber a click neither clears
            // the highlight nor restores the rest look.
            if (ClickSelected != null)
            {
                // A zero radius and alpha, with both flags cleared, stops any running enter or
                // leave effect at its next step and hides the circle before DoDown restores the
                // rest look; subscribers are notified last.
                r = 0;
                isenter = false;
                isleave = false;
                argb = 0;
                Invalidate();
                DoDown();

                ClickSelected(this, e);
            }
        }

        /// <summary>
        /// Set by the mouse handlers before DoUp or DoDown run; the PicHead setter reads it.
        /// </summary>
        private bool _isEnter = false;
        public bool IsEnter
        {
            get
            {
                return _isEnter;
            }
            set
            {
                _isEnter = value;
            }
        }

        /// <summary>
        /// r is the circle radius in pixels and argb its alpha, kept at r / max(Width, Height) ×
        /// 255 so the circle fades in as it grows; the paint handler reads both.
        /// </summary>
        public int argb = 0, r = 1;
        /// <summary>
        /// Mark whether DoEnter or DoLeave started last; each effect checks its own flag every step
        /// and stops once the other takes over.
        /// </summary>
        public bool isenter = false, isleave = false;
        public void DoEnter()
        {
            isenter = true;
            isleave = false;

            if (EnableAnimation)
            {
                this.DoEffect(() =>
                {
                    this.Invalidate();
                    if (!isenter)
                        return false;

                    // A circle of radius max(Width, Height) centred on the tile covers it fully,
                    // e.g. 310×424 has a half-diagonal of about 263.
                    int sr = Math.Max(this.Width, this.Height);
                    if (r < sr - 5)
                    {

                        // Eases out: r gains a fifth of the remaining distance, e.g. with sr 424
                        // from 0 to 84 (alpha 50), then 152 (alpha 91); within 5 px of sr it snaps
                        // to sr with alpha 255.
                        r += (sr - r) / 5;
                        argb = (int)(r * 1.0 / sr * 255);
                        return true;
                    }
                    else
                    {
                        r = sr;
                        argb = (int)(r * 1.0 / sr * 255);
                        return false;
                    }
                });
            }
            else
            {
                int sr = Math.Max(this.Width, this.Height);
                r = sr;
                // Without animation the circle jumps to full radius and alpha 255.
                argb = (int)(r * 1.0 / sr * 255);
            }
        }

        public void DoLeave()
        {
            isenter = false;
            isleave = true;
            if (EnableAnimation)
            {
                this.DoEffect(() =>
                {
                    this.Invalidate();
                    if (!isleave)
                        return false;

                    int sr = Math.Max(this.Width, this.Height);
                    if (r > 0)
                    {

                        // Loses a fifth each step, e.g. 424 → 340 (alpha 204); integer division
                        // leaves r unchanged below 5, so the snap to 0 is what lets the effect
                        // end.
                        r -= r / 5;
                        if (r < 5)
                        {
                            r = 0;
                        }
                        argb = (int)(r * 1.0 / sr * 255);
                        return true;
                    }
                    else
                    {
                        r = 0;
                        argb = (int)(r * 1.0 / sr * 255);
                        return false;
                    }
                });
            }
            else
            {
                int sr = Math.Max(this.Width, this.Height);
                r = 0;
                argb = (int)(r * 1.0 / sr * 255);
                Invalidate();
            }
        }

        private void belvoTiaBaseControl1_LayeredPaintEvent(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics gg = e.Graphics;
                gg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                using (Brush sb = new SolidBrush(Color.FromArgb(argb, Color.DodgerBlue)))
                {
                    // Centred on the inner control with radius r; at r 0 the ellipse has zero size
                    // and nothing shows.
                    gg.FillEllipse(sb, new Rectangle(belvoTiaBaseControl1.Width / 2 - r, belvoTiaBaseControl1.Height / 2 - r, 2 * r, 2 * r));
                }
            }
            catch { }
        }
        #endregion


        #region 鼠标事件
        private void BelvoTiaGradualChangeControl_MouseEnter(object sender, EventArgs e)
        {
            // IsEnter is set first so the PicHead setter sees the hover state; the label and
            // circle animations then start together.
            IsEnter = true;
            DoUp();
            DoEnter();

        }

        private void BelvoTiaGradualChangeControl_MouseLeave(object sender, EventArgs e)
        {
            IsEnter = false;
            DoDown();
            DoLeave();
        }

        private void dSkinPanel1_MouseClick(object sender, MouseEventArgs e)
        {
            // MouseClick fires for any mouse button, so each one selects the tile.
            OnClickSelected(e);
        }
        #endregion
    }
}
