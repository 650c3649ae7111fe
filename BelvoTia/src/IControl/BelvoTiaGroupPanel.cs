/*
 * Draws a title bar with a vertical gradient, a bottom border line and a caption at the top of a
 * DSkin panel, and can wrap the panel in a drop-shadow background image. The top padding is kept
 * at the title height plus the shadow width when the shadow is on, so child controls sit below the
 * bar; the constructor, the TitleHeight setter and SetBackGroudImage each recompute it. The shadow
 * properties (IsShadow, BaseColor, ShadowColor, ShadowWidth) route through SetBackGroudImage,
 * which rebuilds padding, partition width and the image from BitMapHelper.ShadowImage.
 * OnLayeredPaint repaints the bar from the stored title fields on every paint. Most title setters
 * only store a value that shows at the next paint.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DSkin.Controls;
using BelvoTia.IHelper;

namespace BelvoTia.IControl
{
    /// <summary>
    /// 自定义组件-Panel
    /// </summary>
    public class BelvoTiaGroupPanel : DSkinPanel
    {
        #region 构造

        /// <summary>
        /// InitializeComponent runs first so the components container exists before any property
        /// that repaints is touched.
        /// </summary>
        public BelvoTiaGroupPanel()
        {
            InitializeComponent();
            this.SudokuDrawBackImage = true;
            // The top padding reserves room for the bar; with the defaults (TitleHeight 25, no
            // shadow) it is 25 px, while left, right and bottom keep their current values.
            this.Padding = new Padding(this.Padding.Left, TitleHeight + (IsShadow ? ShadowWidth : 0), this.Padding.Right, this.Padding.Bottom);
            // Name is read only once here; nothing in this class copies later Name changes into
            // the caption.
            _titleName = this.Name;
            this.Invalidate();
        }

        #endregion

        #region 属性

        #region 标题栏收缩按钮右偏移量
        [Category("GroupPanel")]
        [Description("收缩按钮右偏移量")]
        [Browsable(false)]
        public Point CloseButtonOffRightPoint { get { return _closeButtonOffRightPoint; } set { _closeButtonOffRightPoint = value; } }
        private Point _closeButtonOffRightPoint = new Point(0, 0);
        #endregion

        #region 标题栏文字左上边距偏移量

        [Category("GroupPanel")]
        [Description("标题左上边距偏移量")]
        public Point TitleOffPoint
        {
            get { return _offPoint; }
            set { _offPoint = value; }
        }

        /// <summary>
        /// The caption is drawn this far from the bar's corner, plus ShadowWidth on both axes when
        /// the shadow is on; by default that is (2, 5) or, with an 8 px shadow, (10, 13).
        /// </summary>
        private Point _offPoint = new Point(2, 5);

        #endregion

        #region 标题栏文字字体

        [Category("GroupPanel")]
        [Description("标题字体")]
        public Font TitleFont
        {
            // The setter only stores the font; the bar uses it at the next paint. The colour and
            // rendering-hint properties below behave the same way.
            get { return _titleFont; }
            set { _titleFont = value; }
        }
        /// <summary>
        /// 标题栏文字字体
        /// </summary>
        private Font _titleFont = new Font("微软雅黑", 9);

        #endregion

        #region 标题栏高度
        [Category("GroupPanel")]
        [Description("标题栏高度")]
        public int TitleHeight
        {
            get { return _titleHeight; }
            set
            {
                // The padding is built from the incoming value rather than _titleHeight, so the
                // field can be assigned afterwards; a value of 30 with an 8 px shadow gives a top
                // padding of 38.
                this.Padding = new Padding(this.Padding.Left, value + (IsShadow ? ShadowWidth : 0), this.Padding.Right, this.Padding.Bottom);
                _titleHeight = value;
            }
        }
        /// <summary>
        /// 标题栏高度
        /// </summary>
        private int _titleHeight = 25;

        #endregion

        #region 标题栏名称
        [Category("GroupPanel")]
        [Description("标题名称")]
        public string TitleName { get { return _titleName; } set { _titleName = value; this.Refresh(); } }
        /// <summary>
        /// 标题栏名称
        /// </summary>
        private string _titleName = "";

        #endregion

        #region 标题栏背景开始颜色
        [Category("GroupPanel")]
        [Description("标题栏背景渐变开始颜色")]
        public Color TitleStartColor
        {
            get { return _titleStartColor; }
            set { _titleStartColor = value; }
        }
        /// <summary>
        /// 标题栏背景渐变开始颜色
        /// </summary>
        private Color _titleStartColor = Color.FromArgb(199, 219, 241);

        #endregion

        #region 标题栏背景结束颜色

        [Category("GroupPanel")]
        [Description("标题栏背景渐变结束颜色")]
        public Color TitleEndColor
        {
            get { return _titleEndColor; }
            set { _titleEndColor = value; }
        }
        /// <summary>
        /// 标题栏背景渐变结束颜色
        /// </summary>
        private Color _titleEndColor = Color.FromArgb(211, 228, 247);

        #endregion

        #region 标题栏底部边框颜色
        [Category("GroupPanel")]
        [Description("标题栏底部边框颜色")]
        public Color TitleBootonColor
        {
            get { return _titleBootonColor; }
            set { _titleBootonColor = value; }
        }

        /// <summary>
        /// 标题栏底部边框颜色
        /// </summary>
        private Color _titleBootonColor = Color.FromArgb(177, 200, 225);

        #endregion

        #region 标题栏文字颜色

        [Category("GroupPanel")]
        [Description("标题字体颜色")]
        public Color TitleColor
        {
            get { return _titleColor; }
            set { _titleColor = value; }
        }
        /// <summary>
        /// 标题字体颜色
        /// </summary>
        private Color _titleColor = Color.Black;

        #endregion

        #region 字体渲染模式

        [Category("GroupPanel")]
        [Description("标题字体渲染模式")]
        public System.Drawing.Text.TextRenderingHint TextRenderingHint
        {
            get { return _textRenderingHint; }
            set { _textRenderingHint = value; }
        }
        /// <summary>
        /// 字体渲染模式
        /// </summary>
        private System.Drawing.Text.TextRenderingHint _textRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

        #endregion

        #region 是否支持带阴影显示

        public bool IsShadow
        {
            get { return _isShadow; }
            // Each shadow setter stores its value, then rebuilds padding and background through
            // SetBackGroudImage and invalidates; BaseColor, ShadowColor and ShadowWidth follow the
            // same pattern.
            set
            {
                _isShadow = value;
                SetBackGroudImage();
                this.Invalidate();
            }
        }
        /// <summary>
        /// 是否支持带阴影显示
        /// </summary>
        private bool _isShadow = false;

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
        private Color _baseColor = Color.White;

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
        /// <summary>
        /// Alpha 200 makes the default shadow a partly transparent black.
        /// </summary>
        private Color _shadowColor = Color.FromArgb(200, 0, 0, 0);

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
        private int _shadowWidth = 8;

        #endregion

        #endregion

        #region 方法

        /// <summary>
        /// The partition width is ShadowWidth + 3 on every side (11 by default). With the shadow
        /// on, the padding becomes ShadowWidth on all sides and TitleHeight + ShadowWidth on top
        /// (8, 33, 8, 8 by default). With it off, only the top is reset to TitleHeight. The
        /// background image is then replaced, or cleared to null when there is no shadow, which
        /// also drops any image assigned earlier.
        /// </summary>
        public void SetBackGroudImage()
        {
            this.SudokuPartitionWidth = new Padding(_shadowWidth + 3);
            if (IsShadow)
            {
                this.Padding = new Padding(ShadowWidth, TitleHeight + (IsShadow ? ShadowWidth : 0), ShadowWidth, ShadowWidth);
            }
            else
            {
                this.Padding = new Padding(this.Padding.Left, TitleHeight + (IsShadow ? ShadowWidth : 0), this.Padding.Right, this.Padding.Bottom);
            }
            this.BackgroundImage = IsShadow ? BitMapHelper.ShadowImage(ShadowWidth, 0, ShadowColor, BaseColor) : null;
        }

        /// <summary>
        /// 重写自定义绘制
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLayeredPaint(PaintEventArgs e)
        {
            // The gradient runs top to bottom across the bar's height. With a shadow it goes from
            // y = ShadowWidth to TitleHeight + ShadowWidth; without one it is inset 1 px, from 1
            // to TitleHeight + 1.
            var brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                    new Point(IsShadow ? ShadowWidth : 1, IsShadow ? ShadowWidth : 1),
                    new Point(IsShadow ? ShadowWidth : 1, _titleHeight + (IsShadow ? ShadowWidth : 1)),
              _titleStartColor, _titleEndColor);
            var fontBrush = new SolidBrush(_titleColor);
            var pen = new Pen(_titleBootonColor, 1);
            // The bar is inset on both sides; a 200 px wide panel with an 8 px shadow gets a fill
            // at x = 8 that is 184 px wide and TitleHeight tall.
            e.Graphics.FillRectangle(
               brush,
               IsShadow ? ShadowWidth : 1,
               IsShadow ? ShadowWidth : 1,
               this.Width - (IsShadow ? ShadowWidth * 2 : 2),
               _titleHeight
               );
            // The border lies on the bar's bottom edge. For a 200 px panel without a shadow it
            // runs from x = 1 to x = 198 at y = TitleHeight + 1.
            e.Graphics.DrawLine(
                pen,
                new Point(IsShadow ? ShadowWidth : 1, _titleHeight + (IsShadow ? ShadowWidth : 1)),
                new Point(this.Width - (IsShadow ? ShadowWidth : 1) - 1, _titleHeight + (IsShadow ? ShadowWidth : 1))
                );
            // The hint must be set before DrawString because it affects only text drawn
            // afterwards.
            e.Graphics.TextRenderingHint = _textRenderingHint;

            // Without a shadow the caption is offset from 0, not from the 1 px inset used for the
            // fill and the line.
            e.Graphics.DrawString(_titleName, _titleFont, fontBrush, (IsShadow ? ShadowWidth : 0) + _offPoint.X, (IsShadow ? ShadowWidth : 0) + _offPoint.Y);

            brush.Dispose();
            fontBrush.Dispose();
            pen.Dispose();
            base.OnLayeredPaint(e);
        }

        #endregion

        #region 组件

        private IContainer components = null;

        /// <summary>
        /// components is the only container owned here; it is disposed before the base panel
        /// releases its own resources.
        /// </summary>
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
            components = new Container();
        }

        #endregion
    }
}
