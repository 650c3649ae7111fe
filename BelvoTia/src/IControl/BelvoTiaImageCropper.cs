/*
 * Shows an image zoomed inside a picture box over a tiled background resource and lets the user
 * drag a square selection across it, reporting the selected pixels through OnSelectedImage. While
 * no button is held, mouse moves run SetSizeGrip, which hit-tests the handle rectangles and the
 * selection to choose _sizeGrip and the cursor. A left press records the point, later moves
 * reshape the selection through ChangeSelctImageRect and pull it back inside the control through
 * SetSelectRecSite, and a release calls GetImage to render the zoomed image and clone the selected
 * part. Two rectangles are kept: _selectImageBounds holds the raw drag bounds, and SelectImageRect
 * holds the normalised square that is painted and cut; assigning SelectImageRect rebuilds the
 * handle rectangles. OnLayeredPaint draws the border, a dashed thirds grid and the handles, and
 * darkens everything outside the selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DSkin.Controls;
using System.Drawing;
using System.Drawing.Drawing2D;
using BelvoTia.IHelper;
using System.ComponentModel;

namespace BelvoTia.IControl
{
    public class BelvoTiaImageCropper : DSkinPictureBox
    {
        private static readonly Font TextFont = new Font("Times New Roman", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// This starts at the press point. Move and resize drags update it to the last cursor
        /// position, so each step applies only the delta since the previous move.
        /// </summary>
        public Point _mouseDownPoint;
        public bool _mouseDown;
        /// <summary>
        /// These are the raw drag bounds, which can have a negative width or height when the drag
        /// crosses back over its start; SelectImageRect is always derived from them.
        /// </summary>
        private Rectangle _selectImageBounds;
        /// <summary>
        /// This is set only by SetSizeGrip while no button is held, so a drag keeps the handle it
        /// started on.
        /// </summary>
        private SizeGrip _sizeGrip;
        /// <summary>
        /// The list is empty until the first non-empty selection, so before then SetSizeGrip can
        /// only ever choose All or None.
        /// </summary>
        private Dictionary<SizeGrip, Rectangle> _sizeGripRectList = new Dictionary<SizeGrip, Rectangle>();
        private Rectangle _selectImageRect;
        private CaptureImageToolColorTable _colorTable = new CaptureImageToolColorTable();
        private System.Drawing.Image _image24;
        private System.Drawing.Image _image60;
        private System.Drawing.Image _image100;
        private string _imgPath;
        private Bitmap _sourceImg;
        Bitmap png = Properties.Resources.png;

        private DSkinPictureBox pMiddle = new DSkinPictureBox();
        private IContainer components = null;
        public delegate void BtnEventHandler(object sender, EventArgs e);
        public event BtnEventHandler btn_SaveClick;
        public delegate void OnSelectedImageEventHandler(Bitmap img);
        public event OnSelectedImageEventHandler OnSelectedImage;
        /// <summary>
        /// Only a non-empty value rebuilds the handle list; assigning an empty rectangle leaves the
        /// previous handles in place.
        /// </summary>
        internal Rectangle SelectImageRect
        {
            get
            {
                return _selectImageRect;
            }
            set
            {
                this._selectImageRect = value;
                if (!this._selectImageRect.IsEmpty)
                {
                    CalCulateSizeGripRect();
                }
            }
        }

        /// <summary>
        /// The table is hidden from the designer, so a different palette is set in code, for
        /// example a subclass that overrides the virtual colour getters.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CaptureImageToolColorTable ColorTable
        {
            get { return _colorTable; }
            set { _colorTable = value; }
        }

        public System.Drawing.Image Image24
        {
            get { return _image24; }
            set { _image24 = value; }
        }
        public System.Drawing.Image Image60
        {
            get { return _image60; }
            set { _image60 = value; }
        }
        public System.Drawing.Image Image100
        {
            get { return _image100; }
            set { _image100 = value; }
        }

        public Bitmap SourceImg
        {
            get { return _sourceImg; }
            set { _sourceImg = value; }
        }


        public string ImgPath
        {
            get { return _imgPath; }
            set
            {
                _imgPath = value;
                if (!string.IsNullOrEmpty(_imgPath))
                {
                    // SourceImg and the displayed Image are two separate objects loaded from the
                    // same file.
                    SourceImg = (Bitmap)Bitmap.FromFile(_imgPath);
                    System.Drawing.Image img = System.Drawing.Image.FromFile(_imgPath);
                    this.Image = img;
                    // The current selection is reapplied to the new image and written into both
                    // rectangles, which also rebuilds the handles. GetImage then cuts the
                    // selection at once, or returns if it is empty.
                    SelectImageRect = _selectImageBounds = _selectImageRect;
                    this.Invalidate();
                    GetImage();
                }
            }
        }

        #region 图片选择器
        public BelvoTiaImageCropper()
        {
            InitializeComponent();
            this.BackgroundImage = png;
            this.BackgroundImageLayout = ImageLayout.Tile;
            init();
        }
        #endregion
        /// <summary>
        /// Rotates the given bitmap in place and returns that same instance; if RotateFlip throws,
        /// the exception is swallowed and null is returned.
        /// </summary>
        public Bitmap KiRotate90(Bitmap img)
        {
            try
            {
                img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                return img;
            }
            catch
            {
                return null;
            }
        }

        private void init()
        {
            // Zoom fits the image inside the control, keeps its aspect ratio and centres it;
            // GetImage repeats that placement so its pixels line up with what is on screen.
            this.SizeMode = PictureBoxSizeMode.Zoom;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            if (btn_SaveClick != null)
                btn_SaveClick(sender, e);
        }

        /// <summary>
        /// 获取选中的图片
        /// </summary>
        public void GetImage()
        {
            // Mono's Clone returns a 0x0 bitmap for an empty selection instead of throwing, so
            // the empty case is skipped here as well.
            if (_selectImageRect.IsEmpty) return;
            try
            {
                using Graphics gr = pMiddle.CreateGraphics();
                // The image is drawn zoomed into a bitmap of the control's Width by Height, where
                // the control shows it, so the selection, kept in control coordinates, indexes
                // straight into its pixels.
                using Bitmap bm = new Bitmap(this.Width, this.Height);
                using (Graphics g = Graphics.FromImage(bm))
                {
                    // For example, a 400×300 control showing an 800×400 image gives scale =
                    // min(0.5, 0.75) = 0.5, so the image is drawn 400×200 at (0, 50).
                    float scale = Math.Min((float)this.Width / Image.Width, (float)this.Height / Image.Height);
                    int width = (int)(Image.Width * scale), height = (int)(Image.Height * scale);
                    g.DrawImage(Image, (this.Width - width) / 2, (this.Height - height) / 2, width, height);
                }
                // If the selection reaches past the bitmap, or no Image is set, an exception is
                // thrown and the empty catch ends the method without raising OnSelectedImage.
                Bitmap showImage = bm.Clone(_selectImageRect, System.Drawing.Imaging.PixelFormat.DontCare);
                gr.DrawImage(showImage, _selectImageRect);
                // The cloned bitmap is handed to the handlers and is not disposed here.
                SelectedImage(showImage);
            }
            catch { }


        }


        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Because SetSizeGrip runs only while the button is up, the grip is chosen from the
            // last position before the press.
            base.OnMouseMove(e);

            // 如果鼠标按键处于按下状态。
            if (_mouseDown)
            {
                // 修改选择区域。
                ChangeSelctImageRect(e.Location);
                // The clamp runs after the reshape so the painted square and the handles never
                // stay outside the control.
                SetSelectRecSite();
                this.Invalidate();
            }
            else
            {
                SetSizeGrip(e.Location);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // 判断鼠标左键是否按下，将鼠标处于按下状态的标志设置为真，
            // 将鼠标按下的起始位置设置为当前鼠标所在位置。
            if (e.Button == MouseButtons.Left)
            {
                // Only the left button starts a drag; the grip it will use was already chosen by
                // the preceding move.
                _mouseDown = true;
                _mouseDownPoint = e.Location;
            }

        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // 如果松开的是鼠标左键，则设置鼠标状态为未按下。
            if (e.Button == MouseButtons.Left)
                _mouseDown = false;
            // GetImage runs on every button release, including the right button, and re-cuts the
            // current selection.
            GetImage();
        }


        protected override void OnLayeredPaint(PaintEventArgs e)
        {
            // The base class paints the image first; the overlay below is drawn over it.
            base.OnLayeredPaint(e);
            Graphics g = e.Graphics;
            // 设置输出效果为消除锯齿。
            g.SmoothingMode = SmoothingMode.HighQuality;

            Rectangle rect = SelectImageRect;
            CaptureImageToolColorTable ct = ColorTable;

            using (Pen pen = new Pen(ct.BorderColor))
            {
                // 绘制虚线（将选择范围切割成九宫格）。
                g.DrawRectangle(pen, rect);

                pen.DashStyle = DashStyle.Custom;
                pen.DashPattern = new float[] { 5, 5 };

                // Integer thirds: with a height of 100 the lines fall at y + 33 and y + 66.
                int verticalSpace = rect.Height / 3;
                for (int i = 1; i < 3; i++)
                {
                    g.DrawLine(pen, rect.X, rect.Y + verticalSpace * i, rect.X + rect.Width, rect.Y + verticalSpace * i);
                }

                int horizontalSpace = rect.Width / 3;
                for (int i = 1; i < 3; i++)
                {
                    g.DrawLine(pen, rect.X + horizontalSpace * i, rect.Y, rect.X + horizontalSpace * i, rect.Y + rect.Height);
                }

                // 绘制八个小矩形。
                using (SolidBrush brush = new SolidBrush(ct.BackColorPressed))
                {
                    foreach (Rectangle gripRect in _sizeGripRectList.Values)
                    {
                        g.FillRectangle(brush, gripRect);
                    }
                }
            }

            // The selection region is clipped out first, so the fill with alpha 150 darkens only
            // the area around it. No darkening is drawn while the selection has zero size.
            if (SelectImageRect.Width != 0 && SelectImageRect.Height != 0)
            {
                using (GraphicsPath path = DSkin.Common.GraphicsPathHelper.CreatePath(rect, rect.Width, DSkin.Common.RoundStyle.All, true))
                using (Region region = new Region(path))
                {
                    e.Graphics.ExcludeClip(region);
                }

                using (SolidBrush brush = new SolidBrush(Color.FromArgb(150, Color.Black)))
                {
                    Rectangle mainRect = new Rectangle(0, 0, this.Width, this.Height);
                    g.FillRectangle(brush, mainRect);
                }
            }
        }

        /// <summary>
        /// Builds 5×5 squares centred on the four corners and the four edge midpoints, each shifted
        /// by −2. For a selection at (10, 20) of size 100×100, TopLeft starts at (8, 18) and Right
        /// at (108, 68).
        /// </summary>
        private void CalCulateSizeGripRect()
        {
            Rectangle selectRect = SelectImageRect;

            int x1 = selectRect.X;
            int y1 = selectRect.Y;

            int x2 = x1 + selectRect.Width / 2;
            int y2 = y1 + selectRect.Height / 2;

            Dictionary<SizeGrip, Rectangle> list = _sizeGripRectList;

            list.Clear();

            list.Add(SizeGrip.TopLeft, new Rectangle(x1 - 2, y1 - 2, 5, 5));
            list.Add(SizeGrip.TopRight, new Rectangle(selectRect.Right - 2, y1 - 2, 5, 5));
            list.Add(SizeGrip.BottomLeft, new Rectangle(x1 - 2, selectRect.Bottom - 2, 5, 5));
            list.Add(SizeGrip.BottomRight, new Rectangle(selectRect.Right - 2, selectRect.Bottom - 2, 5, 5));

            list.Add(SizeGrip.Top, new Rectangle(x2 - 2, y1 - 2, 5, 5));
            list.Add(SizeGrip.Bottom, new Rectangle(x2 - 2, selectRect.Bottom - 2, 5, 5));
            list.Add(SizeGrip.Left, new Rectangle(x1 - 2, y2 - 2, 5, 5));
            list.Add(SizeGrip.Right, new Rectangle(selectRect.Right - 2, y2 - 2, 5, 5));
        }

        /// <summary>
        /// All moves the whole bounds by the cursor delta. The handle cases replace some of the
        /// four edges with the cursor coordinates and rebuild the bounds from them; crossing an
        /// edge gives a negative size, which ImageBoundsToRect flips.
        /// </summary>
        private void ChangeSelctImageRect(Point point)
        {
            Rectangle bounds = _selectImageBounds;

            int left = bounds.Left;
            int top = bounds.Top;
            int right = bounds.Right;
            int bottom = bounds.Bottom;

            bool isMove = false;

            switch (_sizeGrip)
            {
                case SizeGrip.All:
                    bounds.Offset(point.X - _mouseDownPoint.X, point.Y - _mouseDownPoint.Y);
                    isMove = true;
                    break;
                case SizeGrip.TopLeft:
                    left = point.X;
                    top = point.Y;
                    break;
                case SizeGrip.TopRight:
                    right = point.X;
                    top = point.Y;
                    break;
                case SizeGrip.Left:
                case SizeGrip.BottomLeft:
                    left = point.X;
                    bottom = point.Y;
                    break;
                case SizeGrip.Bottom:
                case SizeGrip.Right:
                case SizeGrip.BottomRight:
                    right = point.X;
                    bottom = point.Y;
                    break;
                case SizeGrip.Top:
                    right = point.X;
                    top = point.Y;
                    break;
                case SizeGrip.None:
                    // A drag that starts outside the selection draws a new one from the press
                    // point, so the press point is kept.
                    SelectImageRect = GetSelectImageRect(point);
                    return;
            }

            if (!isMove)
            {
                bounds.X = left;
                bounds.Y = top;
                bounds.Width = right - left;
                bounds.Height = bottom - top;
            }

            // Storing the cursor makes the next All step use only the delta since this move.
            _mouseDownPoint = point;
            _selectImageBounds = bounds;
            // The raw bounds are kept unchanged for the next step, while the displayed rectangle
            // is the normalised square.
            SelectImageRect = ImageBoundsToRect(bounds);
        }

        private Rectangle GetSelectImageRect(Point endPoint)
        {
            // FromLTRB produces a negative width or height when the drag goes up or to the left of
            // the press point.
            _selectImageBounds = Rectangle.FromLTRB(_mouseDownPoint.X, _mouseDownPoint.Y, endPoint.X, endPoint.Y);
            return ImageBoundsToRect(_selectImageBounds);
        }

        private void SetSizeGrip(Point point)
        {
            // Handles are tested before the selection body, so a point on a handle that also lies
            // inside the selection resizes rather than moves.
            _sizeGrip = SizeGrip.None;

            foreach (SizeGrip sizeGrip in _sizeGripRectList.Keys)
            {
                if (_sizeGripRectList[sizeGrip].Contains(point))
                {
                    _sizeGrip = sizeGrip;
                    break;
                }
            }

            if (_sizeGrip == SizeGrip.None)
            {
                if (SelectImageRect.Contains(point))
                {

                    _sizeGrip = SizeGrip.All;
                }
            }

            switch (_sizeGrip)
            {
                case SizeGrip.TopLeft:
                case SizeGrip.BottomRight:
                    this.Cursor = Cursors.SizeNWSE;
                    break;
                case SizeGrip.TopRight:
                case SizeGrip.BottomLeft:
                    this.Cursor = Cursors.SizeNESW;
                    break;
                case SizeGrip.Top:
                case SizeGrip.Bottom:
                    this.Cursor = Cursors.SizeNS;
                    break;
                case SizeGrip.Left:
                case SizeGrip.Right:
                    this.Cursor = Cursors.SizeWE;
                    break;
                case SizeGrip.All:
                    this.Cursor = Cursors.SizeAll;
                    break;
                default:
                    this.Cursor = Cursors.Default;
                    break;
            }
        }

        /// <summary>
        /// Flips negative sizes, enforces at least 1 px and makes the result square using the
        /// larger side. Bounds with X = 100, Width = −40 and Height = 25 become a 40×40 square at x
        /// = 60. Because the square grows right and down from its corner, it can extend past the
        /// drag; SetSelectRecSite later pulls it back inside.
        /// </summary>
        private Rectangle ImageBoundsToRect(Rectangle bounds)
        {
            Rectangle rect = bounds;

            int x = 0, y = 0;

            x = Math.Min(rect.X, rect.Right);
            y = Math.Min(rect.Y, rect.Bottom);

            rect.X = x;
            rect.Y = y;

            int width = 0, height = 0;

            width = Math.Max(1, Math.Abs(rect.Width));


            height = Math.Max(1, Math.Abs(rect.Height));

            rect.Width = rect.Height = Math.Max(width, height);

            return rect;
        }

        private void DrawImageSizeInfo(Graphics g, Rectangle rect)
        {
            // 创建绘制截图图像大小信息的提示文字。
            string tipInfo = string.Format("{0}x{1}", rect.Width, rect.Height);
            Size size = TextRenderer.MeasureText(tipInfo, TextFont);

            // 为了方便获取提示信息显示的位置，这里创建一个辅助矩形。
            Rectangle tempRect = Screen.GetBounds(this);

            int x, y;

            if (rect.X + size.Width > tempRect.Right - 3)
            {
                x = tempRect.Right - size.Width - 3;
            }
            else
            {
                x = rect.X + 2;
            }

            if (rect.Y - size.Width < tempRect.Y + 3)
            {
                y = rect.Y + 2;
            }
            else
            {
                y = rect.Y - size.Height - 2;
            }

            // 创建绘制提示信息的矩形区域。
            Rectangle infoRect = new Rectangle(x, y, size.Width, size.Height);

            // 先绘制矩形区域，作为提示信息的背景。
            g.FillRectangle(Brushes.Black, infoRect);
            // 绘制文字。
            TextRenderer.DrawText(g, tipInfo, TextFont, infoRect, Color.White);
        }
        /// <summary>
        /// Shifts the selection back inside the control. Right and bottom are checked first, then
        /// left and top, so when the selection is larger than the control the left and top edges
        /// win and are set to 0. In a 300 px wide control, X = 250 with width 80 moves to X = 220.
        /// </summary>
        private void SetSelectRecSite()
        {
            Rectangle rect = _selectImageRect;
            bool isMove = false;
            if (rect.X + rect.Width > this.Width)
            {
                rect.X = this.Width - rect.Width;
                // A selection wider than the control ends up with a negative X here and its width
                // cut to the control's width; the X < 0 step below then sets X to 0. A width of
                // 350 in a 300 px control becomes X = 0 with width 300.
                rect.Width = Math.Min(this.Width, rect.Width);
                isMove = true;
            }
            if (rect.Y + rect.Height > this.Height)
            {
                rect.Y = this.Height - rect.Height;
                rect.Height = Math.Min(this.Height, rect.Height);
                isMove = true;
            }
            if (rect.X < 0)
            {
                rect.X = 0;
                isMove = true;
            }
            if (rect.Y < 0)
            {
                rect.Y = 0;
                isMove = true;
            }
            if (isMove)
            {
                // Both rectangles receive the clamped value, so the next drag step starts from the
                // corrected position rather than from the old raw bounds.
                SelectImageRect = _selectImageBounds = rect;
            }
        }
        /// <summary>
        /// 选中图片
        /// </summary>
        /// <param name="img"></param>
        private void SelectedImage(Bitmap img)
        {
            // The event is raised only when at least one handler is attached.
            if (OnSelectedImage != null)
                OnSelectedImage(img);
        }

        protected override void Dispose(bool disposing)
        {
            // components is the only container owned here; it is disposed before the base picture
            // box releases its own resources.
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
    }

    /// <summary>
    /// 截图器默认配色表
    /// </summary>
    public class CaptureImageToolColorTable
    {
        #region 颜色区（要改变颜色，请在这里修改颜色值）

        /// <summary>
        /// 选择区域边框线颜色
        /// </summary>
        private static readonly Color _borderColor = Color.FromArgb(65, 173, 236);

        /// <summary>
        /// 底色
        /// </summary>
        private static readonly Color _backColorNormal = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// 平时按钮颜色
        /// </summary>
        private static readonly Color _backColorHover = Color.FromArgb(65, 173, 236);

        /// <summary>
        /// 按下时颜色
        /// </summary>
        private static readonly Color _backColorPressed = Color.FromArgb(24, 142, 206);

        /// <summary>
        /// 前景色
        /// </summary>
        private static readonly Color _foreColor = Color.FromArgb(12, 83, 124);

        #endregion

        /// <summary>
        /// 获取选择区边框颜色
        /// </summary>
        public virtual Color BorderColor
        {
            // OnLayeredPaint uses BorderColor for the outline and the dashed grid and
            // BackColorPressed for the handle squares; the getters are virtual so a subclass can
            // return other colours.
            get { return _borderColor; }
        }

        /// <summary>
        /// 获取截图器背景正常颜色
        /// </summary>
        public virtual Color BackColorNormal
        {
            get { return _backColorNormal; }
        }

        /// <summary>
        /// 获取截图器背景加亮颜色
        /// </summary>
        public virtual Color BackColorHover
        {
            get { return _backColorHover; }
        }

        /// <summary>
        /// 获取截图器背景按下颜色
        /// </summary>
        public virtual Color BackColorPressed
        {
            get { return _backColorPressed; }
        }

        /// <summary>
        /// 获取截图器前景颜色
        /// </summary>
        public virtual Color ForeColor
        {
            get { return _foreColor; }
        }
    }
}
