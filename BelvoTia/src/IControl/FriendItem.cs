/*
 * Renders one friend in a contact list as a DirectUI row: avatar, display name, a second line
 * showing either the signature or the latest message, a message time label and a count badge. The
 * constructor ties the row to one DUserInfo and registers an observer, so every change pushed by
 * that user object flows through SetInfo into the labels and avatar and then raises ItemUpdated.
 * Layout is computed in HeadSizeChanged, which runs once during InitData and again on every
 * SizeChanged. IsBlinking drives an avatar shake effect that stops itself once the flag is
 * cleared, and hover handlers recolor the row unless it is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using DSkin.Controls;
using BelvoTia.ICommon;

namespace BelvoTia.IControl
{
    /// <summary>
    /// 好友列表项
    /// </summary>
    public partial class FriendItem : DuiBaseControl
    {
        #region Field

        /// <summary>
        /// 是否闪烁
        /// </summary>
        public bool _isTwinkle = false;
        /// <summary>
        /// Set while a DoEffect shake is active and cleared only by that effect's own callback, so
        /// at most one shake loop runs per item.
        /// </summary>
        private bool _isTwinkleRunning = false;
        private Color _itemNomalBackColor = System.Drawing.Color.Transparent;
        /// <summary>
        /// Same RGB as the selection color but with alpha 120 instead of 255, so hovering shows a
        /// translucent version of the selected background.
        /// </summary>
        private Color _itemMoveBackColor = System.Drawing.Color.FromArgb(120, 252, 240, 193);
        private Color _itemSelectBackColor = System.Drawing.Color.FromArgb(255, 252, 240, 193);

        private bool _isSmall = false;
        private bool bShowLatestMessageInsteadOfSignature = false;
        #endregion

        #region Constructor
        /// <summary>
        /// 好友列表项构造函数
        /// </summary>
        /// <param name="ui">用户信息</param>
        public FriendItem(DUserInfo ui)
        {
            // Must run first: InitData and SetInfo touch PicHead and the labels, which exist only
            // after InitializeComponent.
            InitializeComponent();             
            // Assigned before InitData because InitData reads UserInfo.DisplayStatus and
            // UserInfo.Avatar for the first avatar image.
            this.UserInfo = ui;
            InitData();
            // From here on, each notification from the user object re-runs SetInfo with the data
            // it passes, keeping labels and avatar in step with UserInfo.
            UserInfo.RegisterObserver(this, (uiData) => { SetInfo(uiData); }, true);
        }

        /// <summary>
        /// 清除类
        /// </summary>
        public void Dispose()
        {
            ((System.ComponentModel.Component)this).Dispose();
            // Removing the observer stops UserInfo from calling SetInfo on this disposed item.
            UnregisterCallback();
        }

        public void UnregisterCallback()
        {
            UserInfo.UnregisterObserver(this);
        }
        #endregion

        #region InitData method

        /// <summary>
        /// 初始化好友列表项
        /// </summary>
        public void InitData()
        {
            PicHead.Size = new Size(45, 45);
            // Centers the avatar vertically; with the designer height 53 and avatar 45 this gives
            // 53/2 - 45/2 = 26 - 22 = 4.
            PicHead.Location = new Point(5, (this.Height / 2) - (PicHead.Height / 2));
            // Places the text 4 px right of the avatar: 45 + 5 + 4 = 54.
            LblMarkName.Left = PicHead.Width + PicHead.Left + 4;
            LblPersonalMsg.Left = PicHead.Width + PicHead.Left + 4;

            this.LblMarkName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.LblPersonalMsg.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            this.LblMsgTime.Dock = DockStyle.Right;
            this.LblMsgTime.Visible = false;
            this.BtnMsgCount.Visible = false;
            this.BackColor = Color.Transparent;                        

            this.PicHead.Interval = 500;
            this.PicHead.AutoPlay = false;
            this.PicHead.SizeMode = PictureBoxSizeMode.Zoom;
            // Offline users get a grey copy of their avatar, matching the rule SetInfo applies on
            // later updates.
            this.PicHead.Image = UserInfo.DisplayStatus != EStatus.Offline ? UserInfo.Avatar : ImageHelper.ConvertToGrey(UserInfo.Avatar);
            this.PicHead.Top = (this.Height / 2) - (this.PicHead.Height / 2);
            this.PicHead.Left = 5;
            this.PicHead.Anchor = AnchorStyles.Left;
            this.Dock = DockStyle.Fill;

            this.PicHead.BackgroundRender.RenderBorders = true;
            this.PicHead.BackgroundRender.BorderWidth = 3;
            this.PicHead.BackgroundRender.BorderColor = Color.White;
            // Radius 45 - 3 = 42 with the 3 px border, the width-minus-border value the HeadRadius
            // description gives for a round avatar.
            this.PicHead.BackgroundRender.Radius = PicHead.Width - 3;
            
            // Overrides the positions above with the IsSmall-dependent layout, for example height
            // 60 and avatar top 30 - 22 = 8 for the large size.
            HeadSizeChanged();

            // HeadSizeChanged sets Height itself, which can raise SizeChanged once more; that
            // second pass computes the same values, so the layout settles.
            this.SizeChanged += (s, e) => { HeadSizeChanged(); };
            this.MouseEnter += new EventHandler<MouseEventArgs>(ItemsMouseEnter);
            this.MouseLeave += new EventHandler(ItemsMouseLeave);
        }

        #endregion

        #region Property

        #region 外部可调属性

        /// <summary>
        /// 头像圆角大小
        /// </summary>
        [Description("好友头像圆角大小，如果要使头像呈现正圆，将大小设置成（头像大小的宽-头像变框的宽度）"),
        Category("自定义好友项")]
        public int HeadRadius
        {
            get { return PicHead.BackgroundRender.Radius; }
            set { PicHead.BackgroundRender.Radius = value; }
        }

        /// <summary>
        /// 头像边框颜色
        /// </summary>
        [Description("好友头像变框颜色"),
        Category("自定义好友项")]
        public Color HeadBorderColor
        {
            get { return PicHead.BackgroundRender.BorderColor; }
            set { PicHead.BackgroundRender.BorderColor = value; }
        }

        /// <summary>
        /// 头像边框宽度
        /// </summary>
        [Description("好友头像变框宽度"),
        Category("自定义好友项")]
        public int HeadBorderWidth
        {
            get { return PicHead.BackgroundRender.BorderWidth; }
            set { PicHead.BackgroundRender.BorderWidth = value; }
        }

        /// <summary>
        /// 头像是否闪烁
        /// </summary>
        [Description("好友头像是否闪烁"),
        Category("自定义好友项")]
        public bool IsBlinking
        {
            get { return this._isTwinkle; }
            set
            {
                _isTwinkle = value;
                if (!this.DesignMode)
                {
                    // A shake still running (also one just turned off and not yet stopped) is
                    // kept rather than started twice.
                    if (_isTwinkle && !_isTwinkleRunning)
                    {
                        _isTwinkleRunning = true;
                        int twinkleModel = 0;
                        // The callback returns true to keep the effect going and false to end it;
                        // each tick moves the avatar one step of a four-step cycle.
                        this.PicHead.DoEffect(250, () =>
                        {
                            // Recomputed every tick so the shake stays centered if the item was
                            // resized; with height 60 and avatar 45 the offsets visit (2,11),
                            // (5,8), (8,11), (5,8).
                            int picTop = (this.Height / 2) - (PicHead.Height / 2);
                            int picLeft = 5;
                            if (this._isTwinkle)
                            {
                                switch (twinkleModel)
                                {
                                    case 0:
                                        this.PicHead.Location = new Point(picLeft - 3, picTop + 3);
                                        twinkleModel++;
                                        break;
                                    case 1:
                                        this.PicHead.Location = new Point(picLeft, picTop);
                                        twinkleModel++;
                                        break;
                                    case 2:
                                        this.PicHead.Location = new Point(picLeft + 3, picTop + 3);
                                        twinkleModel++;
                                        break;
                                    case 3:
                                        this.PicHead.Location = new Point(picLeft, picTop);
                                        twinkleModel = 0;
                                        break;
                                }                                                           
                                return true;
                            }
                            else
                            {
                                // Snaps the avatar back to its resting position before ending, so
                                // a shake stopped mid-cycle leaves no offset behind.
                                this.PicHead.Location = new Point(picLeft, picTop);
                                _isTwinkleRunning = false;
                                return false;
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// 用户信息
        /// </summary>
        public DUserInfo UserInfo { get; private set; }
        /// <summary>
        /// 在线状态
        /// </summary>
        [Description("好友是否在线"),
        Category("自定义好友项")]
        public bool IsOnline
        {
            get
            {
                return UserInfo.DisplayStatus != EStatus.Offline;
            }
        }

        /// <summary>
        /// 昵称
        /// </summary>
        [Description("昵称"),
        Category("自定义好友项")]
        public String Nickname
        {
            get { return UserInfo.Nickname; }
            set { UserInfo.Nickname = value; }
        }
        /// <summary>
        /// 备注名称
        /// </summary>
        [Description("备注名称"),
        Category("自定义好友项")]
        public String DisplayName
        {
            // The getter reads UnifiedDisplayName rather than the DisplayName the setter writes;
            // writes go to UserInfo, not to the label, which changes only when SetInfo runs.
            get { return UserInfo.UnifiedDisplayName; }
            set { UserInfo.DisplayName = value; }
        }

        public Color ItemNomalBackColor
        {
            get { return this._itemNomalBackColor; }
            set { this._itemNomalBackColor = value; }
        }
        public Color ItemMoveBackColor
        {
            get { return this._itemMoveBackColor; }
            set { this._itemMoveBackColor = value; }
        }
        public Color ItemSelectBackColor
        {
            get { return this._itemSelectBackColor; }
            set { this._itemSelectBackColor = value; }
        }
        #endregion
        #endregion

        private void ItemsMouseEnter(object sender, EventArgs e)
        {
            FriendItem item = (FriendItem)sender;
            // Selected rows keep their background so hover and leave do not overwrite the
            // selection color.
            if (!item.IsSelected)
            {
                item.BackColor = this.ItemMoveBackColor;
            }            
            BelvoTiaChatListBox ht = this.HostControl as BelvoTiaChatListBox;
            if (ht != null)
            {
                // Gives the hosting list box focus on hover when the host is an BelvoTiaChatListBox.
                ht.Focus();
            }            
        }

        private void ItemsMouseLeave(object sender, EventArgs e)
        {
            FriendItem item = (FriendItem)sender;
            if (!item.IsSelected)
            {
                item.BackColor = this.ItemNomalBackColor;
            }
        }

        #region Method

        /// <summary>
        /// 获取头像控件
        /// </summary>
        public DuiPictureBox HeadPicControl
        {
            get { return PicHead; }
        }

        /// <summary>
        /// 小头像
        /// </summary>
        public bool IsSmall
        {
            // The setter only stores the flag; the row's height and avatar size change at the next
            // HeadSizeChanged call.
            get { return _isSmall; }
            set
            {
                _isSmall = value;
            }
        }

        public bool ShowLatestMessageInsteadOfSignature
        {
            get { return bShowLatestMessageInsteadOfSignature; }
            set
            {
                bShowLatestMessageInsteadOfSignature = value;
                // Reapplies the current UserInfo at once so the second line and the time label
                // switch mode immediately.
                SetInfo(UserInfo);
            }
        }

        public event EventHandler ItemUpdated;

        /// <summary>
        /// 设置属性
        /// </summary>
        /// <param name="ui"></param>
        public void SetInfo(DUserInfo ui)
        {
            LblMarkName.Text = ui.UnifiedDisplayName;
            LblPersonalMsg.Text = ShowLatestMessageInsteadOfSignature ? ui.LatestMessage : ui.Signature;
            // An empty or null signature or latest message is replaced by the fixed fallback text.
            LblPersonalMsg.Text = String.IsNullOrEmpty(LblPersonalMsg.Text) ? "这个人很懒，什么都没写！" : LblPersonalMsg.Text;

            // The time text is refreshed in both modes, but shown only in latest-message mode.
            LblMsgTime.Visible = ShowLatestMessageInsteadOfSignature;
            LblMsgTime.Text = CUtility.ToFriendlyString(ui.LatestMessageTimestamp, true);

            this.PicHead.Image = ui.DisplayStatus != EStatus.Offline ? ui.Avatar : ImageHelper.ConvertToGrey(ui.Avatar);
            // Raised after labels and avatar are updated, so handlers see the new state.
            if (ItemUpdated != null)
                ItemUpdated(this, new EventArgs());
        }

        /// <summary>
        /// 头像大小改变
        /// </summary>
        public void HeadSizeChanged()
        {
            // Small rows are 35 high with a 25 px avatar (top 17 - 12 = 5, text left 34, radius
            // 22); normal rows are 60 with 45 px (top 8, text left 54, radius 42).
            this.Height = (IsSmall == true) ? 35 : 60;
            PicHead.Size = (IsSmall == true) ? new Size(25, 25) : new Size(45, 45);
            PicHead.Location = new Point(5, (this.Height / 2) - (PicHead.Height / 2));
            LblMarkName.Left = PicHead.Width + PicHead.Left + 4;
            LblPersonalMsg.Left = PicHead.Width + PicHead.Left + 4;
            LblPersonalMsg.Visible = !IsSmall;
            PicHead.BackgroundRender.Radius = PicHead.Width - 3;

            // Keeps the time and badge 25 px from the right edge; at width 318 the time label (63
            // wide) lands at 230 and the badge (19 wide) at 274.
            LblMsgTime.Left = this.Width - LblMsgTime.Width - 25;
            LblMsgTime.Top = LblMarkName.Top;
            BtnMsgCount.Left = this.Width - BtnMsgCount.Width - 25;
            // Stacks the badge 2 px under the time label, which is aligned with the name label's
            // top.
            BtnMsgCount.Top = LblMsgTime.Top + LblMsgTime.Height + 2;
        }

        #endregion

        #region Other Event

        private void PicHead_Paint(object sender, PaintEventArgs e)
        {
        }

        #endregion

        #region Online/Offline

        /// <summary>
        /// 在线状态改变委托声明
        /// </summary>
        public delegate void OnStateChangedEventHandler(bool isshow);

        /// <summary>
        /// 在线状态改变事件实例化
        /// </summary>
        [Description("在线状态改变事件"), Category("自定义好友项")]
        public event OnStateChangedEventHandler OnStateChanged;

        /// <summary>
        /// 改变在线状态
        /// </summary>
        /// <param name="isshow"></param>
        private void StateChanged(bool isshow)
        {
            // Raises OnStateChanged only when a handler is attached.
            if (OnStateChanged != null) OnStateChanged(isshow);
        }

        #endregion
    }
}
