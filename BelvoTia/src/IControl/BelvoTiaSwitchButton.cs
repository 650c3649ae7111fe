/*
 * A switch control: a rounded DSkin button is the track, and a round DuiButton knob slides inside
 * it. StrockState records open or closed. Setting it recolours the track through SetStyle, then
 * moves the knob to one end, either at once or with a DoEffect animation. SetRadius works out the
 * knob's size, the corner radii and a placement with no animation from Orientation and the gap. It
 * runs on construction, on resize and when the orientation or the gap changes. Clicking the knob
 * flips the state and raises StrockStateChanged.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BelvoTia.IControl
{
    /// <summary>
    /// iDSkin滑动开关按钮控件 
    /// </summary>
    public partial class BelvoTiaSwitchButton : DSkinButton
    {
        #region 字段

        /// <summary>
        /// When false, state changes made in the designer place the knob directly and do not
        /// animate.
        /// </summary>
        private bool _designAnimotion = false;
        /// <summary>
        /// 设置和获取设计模式下开启动画预览
        /// </summary>
        [Description("设置和获取设计模式下开启动画预览")]
        [Category("BelvoTiaSwitchButton属性")]
        public bool DesignAnimotion
        {
            get { return _designAnimotion; }
            set { _designAnimotion = value; }
        }

        private StrockState _strockState = StrockState.Close;
        /// <summary>
        /// 设置和获取按钮状态（Open或Close）
        /// </summary>
        [Description("设置和获取按钮状态（Open或Close）")]
        [Category("BelvoTiaSwitchButton属性")]
        public StrockState StrockState
        {
            get { return _strockState; }
            set
            {
                // SetStyle runs before the knob moves, so the track shows its new colour at once
                // while the knob is still sliding.
                _strockState = value;

                SetStyle();

                if (_strockState == StrockState.Open)
                {
                    #region 打开

                    if (Orientation == Orientation.Horizontal)
                    {
                        // Open puts the knob at the far end, one gap in from the right edge. For a
                        // 60x30 control with gap 2, the knob is 26 wide and goes to Left 32.
                        int location = this.Width - StrockButton.Width - SwitchViewStrockWidth;
                        if ((this.DesignMode) && (!this.DesignAnimotion))
                            StrockButton.Left = location;
                        else
                            StrockButton.DoEffect(StrockButton.Left, location, StrockSpeed, "Left", a => { });
                    }
                    else if (Orientation == Orientation.Vertical)
                    {
                        int location = this.Height - StrockButton.Height - SwitchViewStrockWidth;
                        if ((this.DesignMode) && (!this.DesignAnimotion))
                            StrockButton.Top = location;
                        else
                            StrockButton.DoEffect(StrockButton.Top, location, StrockSpeed, "Top", a => { });
                    };

                    #endregion
                }
                else if (_strockState == StrockState.Close)
                {
                    #region 关闭

                    if (Orientation == Orientation.Horizontal)
                    {
                        // Closed always means the start edge (left or top), one gap in from it, in
                        // both orientations.
                        int location = SwitchViewStrockWidth;
                        if ((this.DesignMode) && (!this.DesignAnimotion))
                            StrockButton.Left = location;
                        else
                            StrockButton.DoEffect(StrockButton.Left, location, StrockSpeed, "Left", a => { });
                    }
                    else if (Orientation == Orientation.Vertical)
                    {
                        int location = SwitchViewStrockWidth;
                        if ((this.DesignMode) && (!this.DesignAnimotion))
                            StrockButton.Top = location;
                        else
                            StrockButton.DoEffect(StrockButton.Top, location, StrockSpeed, "Top", a => { });
                    };

                    #endregion
                };
            }
        }

        /// <summary>
        /// The value is passed straight to DoEffect with no range check.
        /// </summary>
        private int _strockSpeed = 200;
        /// <summary>
        /// 设置和获取滑块滑动的速度。(单位毫秒，如200，滑块将在200毫秒内完成动画，数值越小动画越快)
        /// </summary>
        [Description("设置和获取滑块滑动的速度。(单位毫秒，如200，滑块将在200毫秒内完成动画，数值越小动画越快)")]
        [Category("BelvoTiaSwitchButton属性")]
        public int StrockSpeed
        {
            get { return _strockSpeed; }
            set
            {
                _strockSpeed = value;
            }
        }

        private DuiButton _strockButton = null;
        /// <summary>
        /// 滑块按钮
        /// </summary>
        [Description("滑块按钮")]
        [Category("BelvoTiaSwitchButton属性")]
        [Browsable(false)]
        public DuiButton StrockButton
        {
            get
            {
                // The knob is created when first used, and created again if it was disposed. Its
                // colours start from SwitchViewStrockColor, and it is locked in the designer so it
                // can't be moved, selected or resized.
                if ((_strockButton == null) || (_strockButton.IsDisposed))
                {
                    _strockButton = new DuiButton();
                    _strockButton.Text = "";
                    _strockButton.IsPureColor = true;
                    _strockButton.BaseColor = this.SwitchViewStrockColor;
                    _strockButton.DesignModeCanMove = false;
                    _strockButton.DesignModeCanSelect = false;
                    _strockButton.DesignModeCanResize = false;
                    _strockButton.ButtonBorderColor = Color.Transparent;
                    _strockButton.MouseClick += (s, e) =>
                    {
                        // A click on the knob flips the state, which recolours the track and
                        // animates the knob. It then raises StrockStateChanged with the click's
                        // event args. Within this class the event is raised only here, so setting
                        // StrockState in code does not raise it.
                        this.StrockState = this.StrockState == StrockState.Open ? StrockState.Close : StrockState.Open;
                        OnStrockStateChanged(e);
                    };
                };
                return _strockButton;
            }
        }

        [Description("滑块显示模式。(Horizontal:横向；Vertical:纵向)")]
        [Category("BelvoTiaSwitchButton属性")]
        private Orientation _orientation = Orientation.Horizontal;
        /// <summary>
        /// 滑块显示模式。(Horizontal:横向；Vertical:纵向)
        /// </summary>
        public Orientation Orientation
        {
            get
            {
                return _orientation;
            }
            set
            {
                // Changing the orientation re-lays out the knob, which includes its size, so it
                // fits the new direction.
                _orientation = value;

                SetRadius();
            }
        }

        private Color _switchViewStrockColor = Color.White;
        /// <summary>
        /// 滑块背景色
        /// </summary>
        [Description("滑块背景色")]
        [Category("BelvoTiaSwitchButton属性")]
        public Color SwitchViewStrockColor
        {
            get
            {
                return _switchViewStrockColor;
            }
            set
            {
                _switchViewStrockColor = value;
                // Every colour setter calls SetStyle, so the new colour shows at once whatever the
                // current state.
                SetStyle();
            }
        }

        private Color _switchViewStrockHoverColor = Color.White;
        /// <summary>
        /// 滑块鼠标移入时的背景色
        /// </summary>
        [Description("滑块鼠标移入时的背景色")]
        [Category("BelvoTiaSwitchButton属性")]
        public Color SwitchViewStrockHoverColor
        {
            get
            {
                return _switchViewStrockHoverColor;
            }
            set
            {
                _switchViewStrockHoverColor = value;
                SetStyle();
            }
        }

        private Color _switchViewStrockPressColor = Color.White;
        /// <summary>
        /// 滑块鼠标点击时的背景色
        /// </summary>
        [Description("滑块鼠标点击时的背景色")]
        [Category("BelvoTiaSwitchButton属性")]
        public Color SwitchViewStrockPressColor
        {
            get
            {
                return _switchViewStrockPressColor;
            }
            set
            {
                _switchViewStrockPressColor = value;
                SetStyle();
            }
        }

        private Color _switchViewStrockOpenColor = Color.FromArgb(26, 172, 25);
        /// <summary>
        /// 获取和设置打开状态时的背景色
        /// </summary>
        [Description("获取和设置打开状态时的背景色")]
        [Category("BelvoTiaSwitchButton属性")]
        public Color SwitchViewStrockOpenColor
        {
            get
            {
                return _switchViewStrockOpenColor;
            }
            set
            {
                _switchViewStrockOpenColor = value;
                SetStyle();
            }
        }

        private Color _switchViewStrockCloseColor = Color.FromArgb(153, 153, 153);
        /// <summary>
        /// 获取和设置关闭状态时的背景色
        /// </summary>
        [Description("获取和设置关闭状态时的背景色")]
        [Category("BelvoTiaSwitchButton属性")]
        public Color SwitchViewStrockCloseColor
        {
            get
            {
                return _switchViewStrockCloseColor;
            }
            set
            {
                _switchViewStrockCloseColor = value;
                SetStyle();
            }
        }

        private int _switchViewStrockWidth = 2;
        /// <summary>
        /// 获取和设置滑块与控件之间的间隙
        /// </summary>
        [Description("获取和设置滑块与控件之间的间隙")]
        [Category("BelvoTiaSwitchButton属性")]
        public int SwitchViewStrockWidth
        {
            get
            {
                return _switchViewStrockWidth;
            }
            set
            {
                _switchViewStrockWidth = value;
                // The gap sets both the knob's size and its end positions, so SetRadius runs
                // again.
                SetRadius();
            }
        }

        #endregion

        #region 构造方法

        public BelvoTiaSwitchButton()
        {
            this.InitializeComponent();

            // Pure colour, no text and a transparent border leave the track as a plain coloured
            // shape, whose colour SetStyle then sets.
            this.IsPureColor = true;
            this.Text = "";
            this.ButtonBorderColor = Color.Transparent;

            // Reading StrockButton here creates the knob, which then becomes a child of the inner
            // DUI surface so it draws inside the track.
            this.InnerDuiControl.Controls.Add(this.StrockButton);
            SetRadius();
            SetStyle();

            // Resizing re-lays out the knob with no animation, keeping it round and at the end
            // that matches its state.
            this.SizeChanged += (a, b) => { SetRadius(); };
        }

        #endregion

        #region 方法

        /// <summary>
        /// Horizontally, the track's radius equals its height, so its ends are fully rounded. The
        /// knob is a square of height minus twice the gap, with a radius equal to its width, which
        /// makes it a circle. Vertically, width and height swap roles. For example, a 30x60
        /// vertical control with gap 2 gets a 26x26 knob at (2, 2) when closed and at (2, 32) when
        /// open.
        /// </summary>
        public void SetRadius()
        {
            if (Orientation == Orientation.Horizontal)
            {
                this.Radius = this.Height;
                this.StrockButton.Size = new Size(this.Height - SwitchViewStrockWidth * 2, this.Height - SwitchViewStrockWidth * 2);
                this.StrockButton.Radius = this.StrockButton.Width;
                this.StrockButton.Location = this.StrockState == StrockState.Close ? new Point(SwitchViewStrockWidth, SwitchViewStrockWidth) : new Point(this.Width - StrockButton.Width - SwitchViewStrockWidth, SwitchViewStrockWidth);
            }
            else if (Orientation == Orientation.Vertical)
            {
                this.Radius = this.Width;
                this.StrockButton.Size = new Size(this.Width - SwitchViewStrockWidth * 2, this.Width - SwitchViewStrockWidth * 2);
                this.StrockButton.Radius = this.StrockButton.Width;
                this.StrockButton.Location = this.StrockState == StrockState.Close ? new Point(SwitchViewStrockWidth, SwitchViewStrockWidth) : new Point(SwitchViewStrockWidth, this.Height - StrockButton.Height - SwitchViewStrockWidth);
            }
        }

        public void SetStyle()
        {
            Color c;
            // The same state colour is also used for hover and press, so the track does not change
            // colour under the mouse. Only the knob shows hover and press colours.
            this.BaseColor = c = this.StrockState == StrockState.Open ? this.SwitchViewStrockOpenColor : this.SwitchViewStrockCloseColor;
            this.PressColor = this.HoverColor = c;

            // These read the backing fields, and the result is the same as reading the public
            // colour properties.
            this.StrockButton.BaseColor = this._switchViewStrockColor;
            this.StrockButton.HoverColor = this._switchViewStrockHoverColor;
            this.StrockButton.PressColor = this._switchViewStrockPressColor;
        }

        #endregion

        /// <summary>
        /// 滑块状态改变时触发
        /// </summary>
        [Description("滑块状态改变时触发")]
        public event EventHandler<DuiMouseEventArgs> StrockStateChanged;

        /// <summary>
        /// The handler is invoked only if one is attached. It receives the mouse args from the knob
        /// click that caused the change.
        /// </summary>
        protected virtual void OnStrockStateChanged(DuiMouseEventArgs e)
        {
            if (StrockStateChanged != null)
                StrockStateChanged(this, e);
        }
    }
}
