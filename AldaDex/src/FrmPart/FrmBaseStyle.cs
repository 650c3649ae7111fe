/*
 * Base window that shows a login or user area in the caption bar and keeps it in step with the
 * shared login state held by UserInfoConfigHelper. The area is a container holding a head button
 * and a label. ChangedLoginState swaps their icon, text and tooltip and then places the container
 * near the right edge again; the constructor, the SizeChanged handler and OnLoad all repeat that
 * placement. Clicking either child while logged out opens a modal login window and then refreshes
 * every open main window through the static ChangedFrmLoginStateInfo. While logged in, a click
 * opens a single FrmUserinfo popup below the head button, or brings an existing one to the front.
 */
using AldaDex.FrmPart;
using AldaDex.QData;
using AldaDex.QHelper;
using AldaDex.Properties;
using ServiceComponents.Model;
using DSkin.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelvoTia.IControl;
using DSkin.DirectUI;
using BelvoTia.IHelper;

namespace AldaDex.FrmPart
{
    /// <summary>
    /// 基类
    /// </summary>
    public class FrmBaseStyle : FBase
    {
        /// <summary>
        /// VIP详情窗口
        /// </summary>
        public FrmUserinfo FrmUserinfo;
        /// <summary>
        /// Container for the head button and the label. Its visibility backs IsShowLogin, and it
        /// starts hidden.
        /// </summary>
        private BelvoTiaBaseControl BcUserInfo;
        private DuiLabel duiUserLogin;
        private DuiButton duiUserHead;
        /// <summary>
        /// Resting icon for the logged-out state; the hover image is blended from it.
        /// </summary>
        private Bitmap _normalUserImg = Properties.Resources.huiyuan_icon_1;
        /// <summary>
        /// Tinted copy made on mouse enter while logged out. This class owns it and disposes it on
        /// mouse leave.
        /// </summary>
        private Bitmap _hoverUserImg;
        private IContainer components = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmBaseStyle()
        {
            // The controls must exist before ChangedLoginState touches them, and the placement
            // below needs the widths that call leaves behind.
            InitializeComponent();
            ChangedLoginState();
            // The area is hidden by default; derived windows turn it on through IsShowLogin.
            this.IsShowLogin = false;
            BcUserInfo.Width = this.duiUserHead.Width + this.duiUserLogin.Width;
            // Sets X to 70 pixels in from the right edge of the window, and centres the area
            // vertically in the caption. For example, a width of 32+108=140 on a window 644 wide
            // gives X=434.
            BcUserInfo.Location = new Point(Width - 70 - BcUserInfo.Width, CaptionHeight / 2 - BcUserInfo.Height / 2);
            // Repeats the placement on every resize, because both the window width and the caption
            // height feed the position.
            this.SizeChanged += (a, b) =>
            {
                BcUserInfo.Width = this.duiUserHead.Width + this.duiUserLogin.Width;
                BcUserInfo.Location = new Point(Width - 70 - BcUserInfo.Width, CaptionHeight / 2 - BcUserInfo.Height / 2);
            };
        }
        /// <summary>
        /// Places the login area again once the window has its final size: under Mono the derived
        /// window's resize and scaling, done while layout is suspended, push it past the right edge.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ChangedLoginState();
        }
        /// <summary>
        /// 登录窗口是不是可见
        /// </summary>
        public bool IsShowLogin
        {
            get
            {
                return BcUserInfo.Visible;
            }
            set
            {
                BcUserInfo.Visible = value;
            }
        }

        /// <summary>
        /// 改变登录窗口状态
        /// </summary>
        public static void ChangedFrmLoginStateInfo()
        {
            // Each target is skipped when it is null or disposed, so this can be called before
            // those windows exist or after they close.
            if (Program.FrmMain != null && !Program.FrmMain.IsDisposed)
            {
                Program.FrmMain.ChangedLoginState();
            }
            if (FrmMain.FrmMainToPdf != null && !FrmMain.FrmMainToPdf.IsDisposed)
            {
                FrmMain.FrmMainToPdf.ChangedLoginState();
            }
            if (FrmMain.FrmMainPdf != null && !FrmMain.FrmMainPdf.IsDisposed)
            {
                FrmMain.FrmMainPdf.ChangedLoginState();
            }
            if (FrmMain.FrmMainPdfOther != null && !FrmMain.FrmMainPdfOther.IsDisposed)
            {
                FrmMain.FrmMainPdfOther.ChangedLoginState();
            }
            if (FrmMain.FrmMainImg != null && !FrmMain.FrmMainImg.IsDisposed)
            {
                FrmMain.FrmMainImg.ChangedLoginState();
            }
        }
        /// <summary>
        /// 修改登录状态提示信息
        /// </summary>
        public void ChangedLoginState()
        {
            // A missing config counts as logged out.
            if (UserInfoConfigHelper.UserInfoConfig == null || UserInfoConfigHelper.UserInfoConfig.LoginState != LoginStateenum.已登录)
            {
                this.duiUserHead.Image = Resources.huiyuan_icon_1;
                this.duiUserLogin.Text = "登录注册";
                this.duiUserLogin.ToolTip = "点击登录/注册";
                // The width is recomputed because the label AutoSizes to its new text.
                this.BcUserInfo.Width = this.duiUserHead.Width + this.duiUserLogin.Width;
                this.BcUserInfo.Location = new Point(Width - 70 - BcUserInfo.Width, CaptionHeight / 2 - BcUserInfo.Height / 2);
                return;
            }
            this.duiUserHead.Image = Resources.huiyuan_icon_2;
            // Falls back to a fixed display name when the stored name is null or empty.
            this.duiUserLogin.Text = string.IsNullOrEmpty(UserInfoConfigHelper.UserInfoConfig.Name) ? "奇客粉丝" : UserInfoConfigHelper.UserInfoConfig.Name;
            this.duiUserLogin.ToolTip = "点击查看详细资料";
            this.BcUserInfo.Width = this.duiUserHead.Width + this.duiUserLogin.Width;
            this.BcUserInfo.Location = new Point(Width - 70 - BcUserInfo.Width, CaptionHeight / 2 - BcUserInfo.Height / 2);
        }
        private void FrmBaseStyle_SystemButtonMouseClick(object sender, SystemButtonMouseClickEventArgs e)
        {
        }
        /// <summary>
        /// 显示用户资料详细界面
        /// </summary>
        public void ShowUserinfo(Point location, IWin32Window windows = null)
        {
            // At most one popup is live at a time; an existing one is only activated.
            if (FrmUserinfo == null || FrmUserinfo.IsDisposed)
            {
                this.FrmUserinfo = new FrmUserinfo();
                FrmUserinfo.ActiveFocus = true;
                // Shifts left so the popup's centre lines up with the head button's centre. For
                // example, X 500 with a popup 300 wide and a head 32 wide gives 500-150+16=366.
                location = new Point(location.X - FrmUserinfo.Width / 2 + duiUserHead.Width / 2, location.Y);
                FrmUserinfo.Location = location;
                Show(FrmUserinfo, windows);
            }
            // Runs for both a newly created popup and an existing one.
            FrmUserinfo.Activate();
        }
        /// <summary>
        /// 显示界面
        /// </summary>
        public static void Show(DSkinForm form, IWin32Window windows)
        {
            // Without an owner the form is shown unowned; with one, WinForms keeps it above that
            // owner.
            if (windows == null)
            {
                form.Show();
            }
            else
            {
                form.Show(windows);
            }
        }
        private void BtnLoginClick(object sender, DuiMouseEventArgs e)
        {
            // The head's Location is relative to the container, so the container's Left is added
            // below. The anchor also sits 2 pixels under the head's bottom edge.
            var location = PointToScreen(this.duiUserHead.Location);
            location.Y = location.Y + this.duiUserHead.Height + 2;
            location.X = location.X + BcUserInfo.Left - 109;

            // The null-config branch and the logged-out branch do the same thing. Each resets the
            // icon, shows login modally and then refreshes every main window so all of them show
            // the result.
            if (UserInfoConfigHelper.UserInfoConfig != null)
            {
                if (UserInfoConfigHelper.UserInfoConfig.LoginState != LoginStateenum.已登录)
                {
                    // Drops the hover tint before the modal dialog takes the mouse.
                    this.duiUserHead.Image = _normalUserImg;
                    var frmLogin = new FrmLogin();
                    frmLogin.ShowDialog();
                    ChangedFrmLoginStateInfo();
                }
                else
                {
                    ShowUserinfo(location, this);
                }
            }
            else
            {
                this.duiUserHead.Image = _normalUserImg;
                var frmLogin = new FrmLogin();
                frmLogin.ShowDialog();
                ChangedFrmLoginStateInfo();
            }
        }
        private void duiUserLogin_MouseEnter(object sender, MouseEventArgs e)
        {
            this.duiUserLogin.ForeColor = Color.FromArgb(0, 163, 234);
            // The icon is tinted only while logged out; the logged-in icon is left unchanged.
            if (UserInfoConfigHelper.UserInfoConfig == null || UserInfoConfigHelper.UserInfoConfig.LoginState != LoginStateenum.已登录)
            {
                // The blended bitmap is kept in _hoverUserImg so that MouseLeave can dispose it.
                this.duiUserHead.Image = _hoverUserImg = BitMapHelper.BlendBitmap(_normalUserImg, Color.FromArgb(0, 163, 234), 255);
            }
        }

        private void duiUserLogin_MouseLeave(object sender, EventArgs e)
        {
            this.duiUserLogin.ForeColor = Color.FromArgb(51, 51, 51);
            if (UserInfoConfigHelper.UserInfoConfig == null || UserInfoConfigHelper.UserInfoConfig.LoginState != LoginStateenum.已登录)
            {
                this.duiUserHead.Image = _normalUserImg;
                // The tinted bitmap is released here. Nulling the field stops a second leave from
                // disposing it again.
                _hoverUserImg?.Dispose();
                _hoverUserImg = null;
            }
        }
        private void BcUserInfo_Click(object sender, EventArgs e)
        {
        }

        private void FrmBaseStyle_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Forces a collection as the window closes; any exception is swallowed so closing
                // carries on.
                GC.Collect();
            }
            catch { }
        }
        /// <summary>
        /// 登录弹出层
        /// </summary>
        public void ShowLoginOrVip()
        {
            // A null config and the logged-out state both ask the user to log in, and the login
            // runs through the main window. Logged-in users are sent to the main window's VIP list
            // instead.
            if (UserInfoConfigHelper.UserInfoConfig != null)
            {
                if (UserInfoConfigHelper.UserInfoConfig.LoginState != LoginStateenum.已登录)
                {
                    if (BelvoTiaMessageBox.Show("提醒", "请先登录，是否现在登录？", MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Asterisk, "立即登录", "", "稍后登录", null) == DialogResult.OK)
                    {
                        Program.FrmMain.ShowLogin();
                    }
                }
                else
                {
                    Program.FrmMain.ShowVipList();
                }
            }
            else
            {
                if (BelvoTiaMessageBox.Show("提醒", "请先登录，是否现在登录？", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Asterisk, "立即登录", "", "稍后登录", null) == DialogResult.OK)
                {
                    Program.FrmMain.ShowLogin();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both children dock right inside the container and share the same enter, leave and click
        /// handlers, so the head and the label act as one target.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmBaseStyle));
            this.BcUserInfo = new BelvoTiaBaseControl();
            this.duiUserLogin = new DuiLabel();
            this.duiUserHead = new DuiButton();
            this.SuspendLayout();
            // 
            // BcUserInfo
            // 
            this.BcUserInfo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BcUserInfo.DUIControls.Add(this.duiUserLogin);
            this.BcUserInfo.DUIControls.Add(this.duiUserHead);
            this.BcUserInfo.Location = new Point(317, 9);
            this.BcUserInfo.Name = "BcUserInfo";
            this.BcUserInfo.Size = new Size(265, 32);
            this.BcUserInfo.TabIndex = 18;
            this.BcUserInfo.Text = "belvoTiaBaseControl1";
            this.BcUserInfo.Visible = false;
            this.BcUserInfo.Click += new EventHandler(this.BcUserInfo_Click);
            // 
            // duiUserLogin
            // 
            this.duiUserLogin.AutoSize = true;
            this.duiUserLogin.BackColor = Color.FromArgb(240, 240, 240);
            this.duiUserLogin.BackgroundRender.BorderColor = Color.FromArgb(240, 240, 240);
            this.duiUserLogin.BackgroundRender.Radius = 20;
            this.duiUserLogin.BackgroundRender.RenderBorders = true;
            this.duiUserLogin.Cursor = Cursors.Hand;
            this.duiUserLogin.DesignModeCanMove = false;
            this.duiUserLogin.DesignModeCanResize = false;
            this.duiUserLogin.Dock = DockStyle.Right;
            this.duiUserLogin.Font = new Font("微软雅黑", 10F);
            this.duiUserLogin.ForeColor = Color.FromArgb(51, 51, 51);
            this.duiUserLogin.Location = new Point(153, 6);
            this.duiUserLogin.Margin = new Padding(0, 6, 4, 0);
            this.duiUserLogin.Name = "duiUserLogin";
            this.duiUserLogin.Size = new Size(108, 20);
            this.duiUserLogin.SudokuDrawBackImage = true;
            this.duiUserLogin.SudokuPartitionWidth = new Padding(20, 20, 10, 10);
            this.duiUserLogin.Text = "奇客粉丝";
            this.duiUserLogin.TextAlign = ContentAlignment.MiddleLeft;
            this.duiUserLogin.TextInnerPadding = new Padding(16, 0, 0, 0);
            this.duiUserLogin.MouseEnter += new EventHandler<MouseEventArgs>(this.duiUserLogin_MouseEnter);
            this.duiUserLogin.MouseLeave += new EventHandler(this.duiUserLogin_MouseLeave);
            this.duiUserLogin.MouseClick += new EventHandler<DuiMouseEventArgs>(this.BtnLoginClick);
            // 
            // duiUserHead
            // 
            this.duiUserHead.AdaptImage = false;
            this.duiUserHead.BackgroundImageLayout = ImageLayout.Center;
            this.duiUserHead.BackgroundRender.BorderColor = Color.Gainsboro;
            this.duiUserHead.BackgroundRender.Radius = 31;
            this.duiUserHead.BackgroundRender.RenderBorders = true;
            this.duiUserHead.BaseColor = Color.FromArgb(240, 240, 240);
            this.duiUserHead.ButtonBorderColor = Color.Gainsboro;
            this.duiUserHead.Cursor = Cursors.Hand;
            this.duiUserHead.DesignModeCanMove = false;
            this.duiUserHead.DesignModeCanResize = false;
            this.duiUserHead.Dock = DockStyle.Right;
            this.duiUserHead.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiUserHead.HoverColor = Color.FromArgb(240, 240, 240);
            this.duiUserHead.Image = Properties.Resources.huiyuan_icon_2;
            this.duiUserHead.ImageAlign = ContentAlignment.MiddleCenter;
            this.duiUserHead.IsPureColor = true;
            this.duiUserHead.Location = new Point(135, 0);
            this.duiUserHead.Margin = new Padding(0, 0, -14, 0);
            this.duiUserHead.Name = "duiUserHead";
            this.duiUserHead.PressColor = Color.FromArgb(240, 240, 240);
            this.duiUserHead.Radius = 32;
            this.duiUserHead.Size = new Size(32, 32);
            this.duiUserHead.TextAlign = ContentAlignment.MiddleCenter;
            this.duiUserHead.MouseEnter += new EventHandler<MouseEventArgs>(this.duiUserLogin_MouseEnter);
            this.duiUserHead.MouseLeave += new EventHandler(this.duiUserLogin_MouseLeave);
            this.duiUserHead.MouseClick += new EventHandler<DuiMouseEventArgs>(this.BtnLoginClick);
            // 
            // FrmBaseStyle
            // 
            this.AllowDrop = false;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(644, 308);
            this.CloseBox.HoverImage = Properties.Resources.icon_close;
            this.CloseBox.NormalImage = Properties.Resources.icon_close;
            this.CloseBox.PressImage = Properties.Resources.icon_close;
            this.CloseBox.Size = new Size(12, 12);
            this.Controls.Add(this.BcUserInfo);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.IconRectangle = new Rectangle(6, -50, 32, 32);
            this.MaxBox.HoverImage = Properties.Resources.icon_big;
            this.MaxBox.NormalBackColor = Color.White;
            this.MaxBox.NormalImage = Properties.Resources.icon_big;
            this.MaxBox.PressImage = Properties.Resources.icon_big;
            this.MaxBox.Size = new Size(12, 12);
            this.MinBox.HoverImage = Properties.Resources.icon_small;
            this.MinBox.NormalImage = Properties.Resources.icon_small;
            this.MinBox.PressImage = Properties.Resources.icon_small;
            this.MinBox.Size = new Size(12, 12);
            this.Name = "FrmBaseStyle";
            this.NormalBox.HoverImage = Properties.Resources.icon_big;
            this.NormalBox.NormalImage = Properties.Resources.icon_big;
            this.NormalBox.PressImage = Properties.Resources.icon_big;
            this.NormalBox.Size = new Size(12, 12);
            this.Text = "";
            this.SystemButtonMouseClick += new EventHandler<SystemButtonMouseClickEventArgs>(this.FrmBaseStyle_SystemButtonMouseClick);
            this.FormClosing += new FormClosingEventHandler(this.FrmBaseStyle_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
