/*
 * Builds one collapsible menu entry: a title button carrying an icon box and a count bubble, above
 * a list of sub-item labels that opens and closes by animating the control's height in steps. The
 * host is whatever BelvoTiaBootStrap the control sits in, and selection is kept consistent across
 * all of that host's items: selecting a title or sub-item here clears selection on every sibling.
 * Mouse activity on the title, the sub-items and the bubble is forwarded to the host as
 * MenuItemArge objects. Open/close state lives in _isOpen, while isShow and isHide decide which of
 * the two height animations may keep running.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using DSkin.DirectUI;
using BelvoTia.IHelper;
using IFrmPart;

namespace BelvoTia.IControl
{
    [ToolboxItem(false)]
    public partial class IBootStrapItem : DuiBaseControl
    {
        /// <summary>
        /// Public backing field for SelectedHeadImage; writing it directly skips nothing, since
        /// that setter only stores the value too.
        /// </summary>
        public Image _selectedHeadImage;
        /// <summary>
        /// Tooltip form shown while the pointer is over the title and TipInfo is non-empty; it is
        /// created lazily and closed on mouse leave.
        /// </summary>
        private FrmTip tip;
        #region 构造函数
        /// <summary>
        /// InitializeComponent must run first because every later line touches controls it creates,
        /// including the MenuTitle.MouseClick wiring to MenuTitleClick that precedes the
        /// ItemMouseDown wiring below.
        /// </summary>
        public IBootStrapItem()
        {
            InitializeComponent();
            // Starts collapsed: only the title band is visible even though the designer size is
            // 275 by 234.
            this.Height = this.MenuTitle.Height;
            this.MenuList.Tag = false;
            this.MenuList.Visible = true;
            this.MenuList.InnerScrollBar.Fillet = true;
            this.MenuList.InnerScrollBar.BackColor = Color.Transparent;
            this.MenuList.InnerScrollBar.ScrollBarNormalColor = Color.Transparent;
            this.MenuList.InnerScrollBar.ShowArrow = false;
            this.MenuTitle.ImageOffset = new Point(20, 0);
            this.MenuTitle.Cursor = Cursors.Hand;
            this.MenuTitle.MouseEnter += ItemMouseEnter;
            this.MenuTitle.MouseLeave += ItemMouseLeave;
            this.MenuTitle.MouseClick += ItemMouseDown;
            this.MenuTitle.MouseDoubleClick += ItemMouseDoubleDown;
            this.IsPop = false;
            // Keeps every sub-item label as wide as the item itself whenever the item is resized;
            // labels added later start at MenuList.Width instead.
            this.SizeChanged += (s, e) =>
            {
                for (int i = 0; i < MenuList.Items.Count; i++)
                {
                    this.MenuList.Items[i].Width = this.Width;
                }
            };
        }
        #endregion
        #region 小气泡
        /// <summary>
        /// 小气泡
        /// </summary>
        public DuiButton Pop
        {
            get
            {
                return this.duiButton1;
            }
        }
        /// <summary>
        /// Public backing field; nothing in this class reads IsPopInfo, it is only stored.
        /// </summary>
        public bool _isPopInfo = false;
        public bool IsPopInfo
        {
            get
            {
                return _isPopInfo;
            }
            set
            {
                _isPopInfo = value;
            }
        }

        /// <summary>
        /// True whenever TipInfo holds any text; ItemMouseEnter uses it to decide whether to open
        /// the tooltip form.
        /// </summary>
        public bool IsTip
        {
            get
            {
                return !TipInfo.Equals("");
            }
        }
        public string _tipInfo = "";
        public string TipInfo
        {
            get
            {
                return _tipInfo;
            }
            set
            {
                _tipInfo = value;
            }
        }
        /// <summary>
        /// 是否显示气泡
        /// </summary>
        public bool IsPop
        {
            get
            {

                return duiButton1.Visible;
            }
            set
            {
                duiButton1.Visible = value;
            }
        }
       
        /// <summary>
        /// Stored as a double, so the bubble text follows double formatting, for example 3 shows as
        /// "3" and 2.5 as "2.5".
        /// </summary>
        double _popCount = 0;
        /// <summary>
        /// 气泡数目
        /// </summary>
        public double PopCount
        {
            get
            {
                return _popCount;
            }
            // Setting the count both toggles and relabels the bubble: 5 shows it with "5", while 0
            // or a negative value hides it but still writes the number as its text.
            set
            {
                _popCount = value;
                this.IsPop = _popCount > 0;
                this.duiButton1.Text = _popCount.ToString();
            }
        }
        /// <summary>
        /// 气泡信息
        /// </summary>
        public string PopInfo
        {
            get
            {
                return duiButton1.Text;
            }
            // Unlike PopCount, this writes only the bubble text and leaves its visibility and the
            // stored count unchanged.
            set
            {
                duiButton1.Text = value;
            }
        }
        #endregion
        #region 绑定属性
        /// <summary>
        /// 绑定值
        /// </summary>
        private object _value = null;
        /// <summary>
        /// 绑定值
        /// </summary>
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        #endregion
        #region 样式设置
        /// <summary>
        /// Public backing field; assigning it directly bypasses the setter and so does not refresh
        /// the icon box.
        /// </summary>
        public Image _headImage = null;
        /// <summary> 
        /// 菜单图片
        /// </summary>
        public Image HeadImage
        {
            get
            {
                return _headImage;
            }
            // Refreshes the icon at once, choosing the selected image when the item is currently
            // selected and this normal image otherwise.
            set
            {
                _headImage = value;
                if (!this.IsSelected)
                {
                    this.duiPictureBox1.BackgroundImage = this.HeadImage;
                }
                else
                {
                    this.duiPictureBox1.BackgroundImage = this.SelectedHeadImage;
                }
            }
        }

        /// <summary> 
        /// 选中菜单图片
        /// </summary>
        public Image SelectedHeadImage
        {
            get
            {
                return _selectedHeadImage;
            }
            // Only stores the image; the icon box picks it up the next time the item or one of its
            // sub-items becomes selected.
            set
            {
                _selectedHeadImage = value;
            }
        }

        /// <summary>
        /// Default selected background, an opaque blue; applied to the title by IsSelected and the
        /// click handlers and to a clicked sub-item.
        /// </summary>
        public Color _selectedColor = Color.FromArgb(0, 153, 204);
        /// <summary>
        /// 选中菜单背景色
        /// </summary>
        public Color SelectedColor
        {
            get
            {
                return _selectedColor;
            }
            set
            {
                _selectedColor = value;
            }
        }

        public Color _normalColor = Color.Transparent;
        /// <summary>
        /// 菜单背景色
        /// </summary>
        public Color NormalColor
        {
            get
            {
                return _normalColor;
            }
            set
            {
                _normalColor = value;
            }
        }
        /// <summary>
        /// Default hover background is white at alpha 20 out of 255, a faint highlight over
        /// whatever lies behind.
        /// </summary>
        public Color _hoverColor = Color.FromArgb(20, 255, 255, 255);
        /// <summary>
        /// 菜单鼠标经过背景色
        /// </summary>
        public Color HoverColor
        {
            get
            {
                return _hoverColor;
            }
            set
            {
                _hoverColor = value;
            }
        }

        /// <summary>
        /// 菜单图标外边距
        /// </summary>
        public Padding IcoMarging
        {
            get
            {
                return this.duiPictureBox1.Margin;
            }
            set
            {
                this.duiPictureBox1.Margin = value;
            }
        }

        /// <summary>
        /// 菜单图标布局
        /// </summary>
        public ImageLayout IcoBackgroundImageLayout
        {
            get
            {
                return this.duiPictureBox1.BackgroundImageLayout;
            }
            set
            {
                this.duiPictureBox1.BackgroundImageLayout = value;
            }
        }

        /// <summary>
        /// 标题字体
        /// </summary>
        public Font TitleFont
        {
            get
            {
                return this.MenuTitle.Font;
            }
            set
            {
                this.MenuTitle.Font = value;
            }
        }

        /// <summary>
        /// 菜单控件
        /// </summary>
        public DuiButton TitleControl
        {
            get
            {
                return this.MenuTitle;
            }
        }

        /// <summary>
        /// 菜单高度
        /// </summary>
        public int TitleHeight
        {
            get
            {
                return this.TitleControl.Height;
            }
            // Changing the title height reruns the open or close animation so the control's total
            // height is recomputed around the new title height.
            set
            {
                this.TitleControl.Height = value;
                if (!_isOpen)
                {
                    HideControl();
                }
                else
                {
                    if (this.HostMenuList != null)
                    {
                        if (!this.HostMenuList.IsSmall)
                        {
                            ShowControl();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 菜单文字颜色
        /// </summary>
        public Color TitleFontColor
        {
            get
            {
                return this.MenuTitle.ForeColor;
            }
            set
            {
                this.MenuTitle.ForeColor = value;
            }
        }

        public Color _fontselectedColor = Color.White;
        /// <summary>
        /// 菜单文字颜色
        /// </summary>
        public Color FontSelectedColor
        {
            get
            {
                return _fontselectedColor;
            }
            set
            {
                _fontselectedColor = value;
            }
        }
        public Color _fontnormalColor = Color.Gray;
        /// <summary>
        /// 菜单文字颜色
        /// </summary>
        public Color FontNormalColor
        {
            get
            {
                return _fontnormalColor;
            }
            set
            {
                _fontnormalColor = value;
            }
        }
        public Color _fonthoverColor = Color.White;
        /// <summary>
        /// 菜单文字颜色
        /// </summary>
        public Color FontHoverColor
        {
            get
            {
                return _fonthoverColor;
            }
            set
            {
                _fonthoverColor = value;
            }
        }
        /// <summary>
        /// 子菜单控件
        /// </summary>
        public DuiListBox SubItems
        {
            get
            {
                return this.MenuList;
            }
        }
        #endregion
        #region IsOpen 张开
        /// <summary>
        /// Open state flag; it can be true while the list is still collapsed, when the item is
        /// unhosted or the host is in its small mode.
        /// </summary>
        bool _isOpen = false;
        /// <summary>
        /// 是否展开
        /// </summary>
        public bool IsOpen
        {
            get
            {
                return _isOpen;
            }
            // Closing always animates; opening animates only when hosted and the host is not
            // small, otherwise just the flag changes.
            set
            {
                _isOpen = value;
                if (!_isOpen)
                {
                    HideControl();
                }
                else
                {
                    if (this.HostMenuList != null)
                    {
                        if (!this.HostMenuList.IsSmall)
                        {
                            ShowControl();
                        }
                    }
                }
            }
        }
        #endregion
        #region MenuText 菜单文字
        /// <summary>
        /// 菜单文字
        /// </summary>
        public string MenuText
        {
            get
            {
                return this.MenuTitle.Text;
            }
            set
            {
                this.MenuTitle.Text = value;
            }
        }
        #endregion
        #region IsSelected 指定菜单是否被选中
        /// <summary>
        /// 指定菜单是否被选中
        /// </summary>
        bool _isSelected = false;
        /// <summary>
        /// Selection is exclusive within the host: turning it on here turns it off on every other
        /// item of the host.
        /// </summary>
        public override bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            // Deselecting restores normal colours, the normal icon and a transparent left border
            // even when the item has no host.
            set
            {
                _isSelected = value;
                if (this._isSelected == false)
                {
                    this.MenuTitle.HoverColor = this.MenuTitle.PressColor = this.MenuTitle.BaseColor = NormalColor;
                    this.MenuTitle.ForeColor = FontNormalColor;
                    this.duiPictureBox1.BackgroundImage = HeadImage;
                    MenuTitle.Borders.LeftColor = Color.Transparent;
                }
                // Selected styling, including a left border whose width and colour come from the
                // host, is applied only when a host exists.
                if (this._isSelected)
                {
                    if (this.HostMenuList != null)
                    {
                        MenuTitle.Borders.LeftWidth = HostMenuList.SelectedLeftWidth;
                        this.duiPictureBox1.BackgroundImage = SelectedHeadImage;
                        this.MenuTitle.HoverColor = this.MenuTitle.PressColor = this.MenuTitle.BaseColor = SelectedColor;
                        this.MenuTitle.ForeColor = FontSelectedColor;
                        MenuTitle.Borders.LeftColor = HostMenuList.SelectedLeftColor;
                        // Every entry in the host's Items is cast to IBootStrapItem, so the host
                        // must hold only these items. Setting siblings to false does not cascade,
                        // because the false branch never loops over the host, and clearing their
                        // SelectedSubItem with null only repaints their sub-items.
                        for (int i = 0; i < HostMenuList.Items.Count; i++)
                        {
                            if (this.HostMenuList.Items[i] != this)
                            {
                                ((IBootStrapItem)this.HostMenuList.Items[i]).IsSelected = false;
                                ((IBootStrapItem)this.HostMenuList.Items[i]).SelectedSubItem = null;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region 菜单最大高度

        /// <summary>
        /// Upper bound for the sub-item area in pixels; ShowControl caps the opened height at title
        /// height plus this value.
        /// </summary>
        int _listMaxHeight = 237;
        /// <summary>
        /// 子菜单最大高度
        /// </summary>
        public int ListMaxHeight
        {
            get
            {
                return _listMaxHeight;
            }
            set
            {
                _listMaxHeight = value;
            }
        }
        #endregion
        #region 菜单宿主
        /// <summary>
        /// 菜单宿主
        /// </summary>
        public BelvoTiaBootStrap HostMenuList
        {
            get
            {
                // This is null when the item is not hosted in an BelvoTiaBootStrap. All events and
                // selection sync then do nothing.
                return this.HostControl as BelvoTiaBootStrap;
            }
        }
        #endregion

        /// <summary>
        /// Cancellation flags shared by both animations: each start clears the other's flag, so the
        /// other's pending step returns false on its next tick and stops.
        /// </summary>
        bool isShow = false;
        bool isHide = false;
        #region HideControl 隐藏
        /// <summary>
        /// Collapses to the title height; calls may come from IsOpen, TitleHeight or a sibling's
        /// MenuTitleClick.
        /// </summary>
        public void HideControl()
        {
            this.isShow = false;
            this.isHide = true;
            // Hides the scrollbar during and after collapse; ShowControl gives it a visible colour
            // again only once fully open.
            MenuList.InnerScrollBar.ScrollBarNormalColor = Color.Transparent;
            // The step delegate returns true while the height still needs to change and false once
            // it is done or cancelled.
            this.DoEffect(() =>
            {
                if (isHide == false)
                {
                    return false;
                }
                if (this.Height > this.MenuTitle.Height)
                {
                    // Shrinks by roughly a fifth of the current height per step, using integer
                    // division. From 234 with a 34 title: minus 47 to 187, then 149, 119, 95, 75,
                    // 59, 47, 37, then minus 8 to 29, below the title; the next tick snaps it to
                    // 34.
                    this.Height -= (this.Height + 5) / 5;
                    // Resets the title text's left padding to the host's TextPadLeft, undoing the
                    // extra 10 pixels ShowControl adds.
                    if (HostMenuList != null && HostMenuList.IsTextPadLeft)
                    {
                        this.MenuTitle.TextInnerPadding = new Padding(HostMenuList.TextPadLeft, this.MenuTitle.TextInnerPadding.Top, this.MenuTitle.TextInnerPadding.Right, this.MenuTitle.TextInnerPadding.Bottom);
                    }
                    return true;
                }
                else
                {
                    // Final step: pins the height exactly to the title height, covering the case
                    // where the last subtraction went below it.
                    this.Height = this.MenuTitle.Height;
                    return false;
                }
            });

        }
        #endregion
        #region ShowControl
        /// <summary>
        /// 显示
        /// </summary>
        public void ShowControl()
        {
            // Clearing isHide stops a collapse that is still running, so reversing direction
            // mid-animation does not leave two animations fighting over Height.
            this.isShow = true;
            this.isHide = false;
            // The open height is the title plus the sum of all sub-item heights, with the sub-items
            // given at most ListMaxHeight (the list scrolls past it). With no sub-items it equals
            // the title height, so opening changes nothing.
            int maxHeight = this.MenuTitle.Height;
            // HostMenuList is dereferenced here without a check, so callers must only reach this
            // method with a host; IsOpen and TitleHeight check for one first.
            for (int i = 0; i < MenuList.Items.Count; i++)
            {
                maxHeight += MenuList.Items[i].Height;
                if (HostMenuList.IsTextPadLeft)
                {
                    // Moves the title text 10 pixels right of the host's TextPadLeft when the item
                    // has sub-items; the value is the same on every pass.
                    this.MenuTitle.TextInnerPadding = new Padding(HostMenuList.TextPadLeft + 10, this.MenuTitle.TextInnerPadding.Top, this.MenuTitle.TextInnerPadding.Right, this.MenuTitle.TextInnerPadding.Bottom);
                }
            }
            // Example: title 34 with three 34-pixel sub-items gives 136, and min(136, 34 + 237)
            // keeps 136; with ten such items, 374 is capped to 271.
            maxHeight = Math.Min(maxHeight, this.MenuTitle.Height + ListMaxHeight);
            #region 动态
            this.DoEffect(() =>
            {
                if (isShow == false)
                {
                    return false;
                }
                if (this.Height < maxHeight)
                {
                    // Grows by a fifth of the remaining gap plus one fifth, never less than 1 and
                    // never past the target. From 34 toward 136: plus 21 to 55, then 72, 85, 96,
                    // 105, and so on in shrinking steps until it reaches 136.
                    this.Height += (maxHeight - this.Height + 5) / 5;
                    return true;
                }
                else
                {
                    this.Height = maxHeight;
                    // Once fully open the scrollbar gets a visible white at alpha 50; HideControl
                    // sets it back to transparent.
                    MenuList.InnerScrollBar.ScrollBarNormalColor = Color.FromArgb(50, 255, 255, 255);
                    return false;
                }
            });
            #endregion
        }
        #endregion
        #region 点击标题
        /// <summary>
        /// 点击标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        void MenuTitleClick(object sender, DuiMouseEventArgs e)
        {
            //菜单项被点击
            if (this.HostMenuList != null)
            {
                //将其他项设置为折叠
                for (int i = 0; i < HostMenuList.Items.Count; i++)
                {
                    // Siblings are collapsed only when this item itself has sub-items, so clicking
                    // a title with no sub-items leaves other open lists alone.
                    if ((IBootStrapItem)this.HostMenuList.Items[i] != this)
                    {
                        if (SubItems.Items.Count > 0)
                        {
                            if (((IBootStrapItem)this.HostMenuList.Items[i]).IsOpen)
                            {
                                ((IBootStrapItem)this.HostMenuList.Items[i]).IsOpen = false;
                            }
                        }
                    }
                }
                //如果菜单缩小则直接修改值，在set中会实现标题及选中状态的操作
                if (this.HostMenuList.IsSmall)
                {
                    // In the host's small mode the item is always forced closed, which also starts
                    // the collapse animation.
                    this.IsOpen = false;
                }
                    //如果菜单不是缩小状态，则控制子标题的展开与收缩
                else
                {
                    // Toggles open and closed; the IsOpen setter runs the matching animation.
                    this.IsOpen = !this.IsOpen;
                }
            }
        }
        #endregion
        /*=====================================================================子菜单相关=====================================================*/
        #region 子菜单相关
        private DuiLabel _selectedSubItem = null;
        /// <summary>
        /// 被选中子菜单
        /// </summary>
        public DuiLabel SelectedSubItem
        {
            get
            {
                return _selectedSubItem;
            }
            // Selecting a sub-item clears IsSelected on every host item, this one included, so the
            // title shows normal colours while a sub-item is the selection; other items also lose
            // their selected sub-item.
            set
            {
                _selectedSubItem = value;
                if (_selectedSubItem != null)
                {
                    if (this.HostMenuList != null)
                    {
                        for (int i = 0; i < HostMenuList.Items.Count; i++)
                        {
                            ((IBootStrapItem)this.HostMenuList.Items[i]).IsSelected = false;
                            if (HostMenuList.Items[i] != this)
                            {
                                ((IBootStrapItem)this.HostMenuList.Items[i]).SelectedSubItem = null;
                            }
                        }
                    }
                }
                // Repaints every sub-item except the selected one to gray text on the normal
                // background; with null every sub-item is repainted. The icon box also falls back
                // to HeadImage whenever at least one other sub-item exists.
                for (int i = 0; i < MenuList.Items.Count; i++)
                {
                    if (MenuList.Items[i] != _selectedSubItem)
                    {
                        MenuList.Items[i].ForeColor = Color.Gray;
                        MenuList.Items[i].BackColor = NormalColor;
                        this.duiPictureBox1.BackgroundImage = HeadImage;
                    }
                }
            }
        }
        /// <summary>
        /// Creates a 34-pixel-high label as wide as the list, wires its four mouse handlers and
        /// appends it. The title image offset moves to (-10, 0), so having sub-items changes where
        /// the title image sits.
        /// </summary>
        public DuiLabel AddSubMenuItem(string caption)
        {
            var label = DuiControlHelper.LblInfo(caption, new Size(MenuList.Width, 34), null, Color.Black);
            label.MouseEnter += SubItemMouseEnter;
            label.MouseLeave += SubItemMouseLeave;
            label.MouseClick += SubItemMouseDown;
            label.MouseDoubleClick += SubItemMouseDoubleClick;
            MenuList.Items.Add(label);
            MenuTitle.ImageOffset = new Point(-10, 0);
            return label;
        }
        /// <summary>
        /// Hover styling skips the selected sub-item so its selected colours survive the pointer
        /// passing over it.
        /// </summary>
        void SubItemMouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DuiLabel item = (DuiLabel)sender;
            if (item != SelectedSubItem)
            {
                item.ForeColor = FontNormalColor;
                item.BackColor = HoverColor;
            }
            // Only hosted items report events; the arguments carry this item, its title button,
            // the hovered label and its caption, typed as a sub-menu event.
            if (HostMenuList != null)
            {
                MenuItemArge arge = new MenuItemArge()
                {
                    Value = Value,
                    Sender = this,
                    MenuItem = MenuTitle,
                    SubMenuItem = item,
                    MenuCaption = item.Text,
                    MenuItemType = MenuItemType.SubMenuType
                };
                HostMenuList.OnMenuItemMoseEnter(arge);
            }
        }
        /// <summary>
        /// Restores gray text and the normal background, matching what the SelectedSubItem setter
        /// paints, except on the selected sub-item.
        /// </summary>
        void SubItemMouseLeave(object sender, EventArgs e)
        {
            DuiLabel item = (DuiLabel)sender;
            if (item != SelectedSubItem)
            {
                item.ForeColor = Color.Gray;
                item.BackColor = NormalColor;
            }
            if (HostMenuList != null)
            {
                MenuItemArge arge = new MenuItemArge()
                {
                    Value = Value,
                    Sender = this,
                    MenuItem = MenuTitle,
                    SubMenuItem = item,
                    MenuCaption = item.Text,
                    MenuItemType = MenuItemType.SubMenuType
                };
                HostMenuList.OnMenuItemMoseLeave(arge);
            }
        }
        /// <summary>
        /// The old selection's text is reset to FontNormalColor first, but the setter below
        /// repaints it gray, which is what remains.
        /// </summary>
        void SubItemMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (SelectedSubItem != null)
            {
                SelectedSubItem.ForeColor = FontNormalColor;
            }
            DuiLabel item = (DuiLabel)sender;
            SelectedSubItem = item;
            // Set after the SelectedSubItem assignment because that setter may reset the icon box
            // to HeadImage.
            this.duiPictureBox1.BackgroundImage = SelectedHeadImage;
            item.ForeColor = FontSelectedColor;
            item.BackColor = SelectedColor;
            if (HostMenuList != null)
            {
                MenuItemArge arge = new MenuItemArge()
                {
                    Value = Value,
                    Sender = this,
                    MenuItem = MenuTitle,
                    SubMenuItem = SelectedSubItem,
                    MenuCaption = SelectedSubItem.Text,
                    MenuItemType = MenuItemType.SubMenuType
                };
                // Reports the click with SelectedSubItem, which now equals the clicked label.
                HostMenuList.OnMenuItemClick(arge);
            }
        }
        /// <summary>
        /// Repeats the single-click selection steps in the same order, then raises the host's
        /// double-click event instead.
        /// </summary>
        void SubItemMouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (SelectedSubItem != null)
            {
                SelectedSubItem.ForeColor = FontNormalColor;
            }
            DuiLabel item = (DuiLabel)sender;
            SelectedSubItem = item;
            this.duiPictureBox1.BackgroundImage = SelectedHeadImage;
            item.ForeColor = FontSelectedColor;
            item.BackColor = SelectedColor;
            if (HostMenuList != null)
            {
                MenuItemArge arge = new MenuItemArge()
                {
                    Value = Value,
                    Sender = this,
                    MenuItem = MenuTitle,
                    SubMenuItem = SelectedSubItem,
                    MenuCaption = SelectedSubItem.Text,
                    MenuItemType = MenuItemType.SubMenuType
                };
                HostMenuList.OnMenuItemDoubleClick(arge);
            }
        }
        #endregion
        /*=====================================================================子菜单相关 over=====================================================*/

        #region 菜单标题操作：无子菜单
        /// <summary>
        /// 菜单标题的操作：无子菜单 事件
        /// （移入，移出，单击，双击）
        /// </summary>

        void ItemMouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Selected titles keep their selected colours; only unselected ones take the hover
            // font and background.
            if (!this.IsSelected)
            {
                this.MenuTitle.ForeColor = FontHoverColor;
                this.MenuTitle.HoverColor = this.MenuTitle.PressColor = this.MenuTitle.BaseColor = HoverColor;
            }
            if (this.IsTip)
            {
                // Screen position of the icon box, taken before the tooltip is placed.
                var point = this.duiPictureBox1.LocationToScreen;
                // A new tooltip is made only if none exists or the last one was disposed, so
                // repeated enter events do not stack forms.
                if (this.tip == null || this.tip.IsDisposed == true)
                {
                    tip = new FrmTip(this.TipInfo);
                    // Places the tooltip one item-width to the right of the icon box, at the same
                    // vertical position.
                    point = new Point(point.X + this.Width, point.Y);
                    this.tip.Location = point;
                    this.tip.ActiveFocus = false;
                    this.tip.Show(this.HostControl);
                }
            }
            if (HostMenuList != null)
            {
                MenuItemArge arge = new MenuItemArge()
                {
                    Sender = this,
                    MenuItem = MenuTitle,
                    MenuCaption = MenuTitle.Text,
                    MenuItemType = MenuItemType.MenuItem,
                    Value = this.Value
                };
                HostMenuList.OnMenuItemMoseEnter(arge);
            }
        }
        /// <summary>
        /// Reverses the hover styling for unselected titles and closes any live tooltip before
        /// notifying the host.
        /// </summary>
        void ItemMouseLeave(object sender, EventArgs e)
        {
            if (!this.IsSelected)
            {
                this.MenuTitle.ForeColor = FontNormalColor;
                this.MenuTitle.HoverColor = this.MenuTitle.PressColor = this.MenuTitle.BaseColor = NormalColor;
            }
            if (this.tip != null && this.tip.IsDisposed == false)
                this.tip.Close();
            if (HostMenuList != null)
            {
                MenuItemArge arge = new MenuItemArge()
                {
                    Sender = this,
                    MenuItem = MenuTitle,
                    MenuCaption = MenuTitle.Text,
                    MenuItemType = MenuItemType.MenuItem,
                    Value = this.Value
                };
                HostMenuList.OnMenuItemMoseLeave(arge);
            }

        }
        void ItemMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The IsSelected setter styles the title only inside a host menu, so the selected
            // font colour and image are set again after it. Clearing SelectedSubItem afterwards
            // only repaints sub-items and does not change IsSelected.
            this.IsSelected = true;
            this.MenuTitle.HoverColor = this.MenuTitle.PressColor = this.MenuTitle.BaseColor = SelectedColor;
            this.MenuTitle.ForeColor = FontSelectedColor;
            this.duiPictureBox1.BackgroundImage = SelectedHeadImage;
            SelectedSubItem = null;
            if (HostMenuList != null)
            {
                MenuItemArge arge = new MenuItemArge()
                {
                    Sender = this,
                    MenuItem = MenuTitle,
                    MenuCaption = MenuTitle.Text,
                    MenuItemType = MenuItemType.MenuItem,
                    Value = this.Value
                };
                HostMenuList.OnMenuItemClick(arge);
            }
        }
        /// <summary>
        /// Same selection steps as ItemMouseDown; only the host event raised at the end differs.
        /// </summary>
        void ItemMouseDoubleDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.IsSelected = true;
            this.MenuTitle.HoverColor = this.MenuTitle.PressColor = this.MenuTitle.BaseColor = SelectedColor;
            this.MenuTitle.ForeColor = FontSelectedColor;
            this.duiPictureBox1.BackgroundImage = SelectedHeadImage;
            SelectedSubItem = null;
            if (HostMenuList != null)
            {
                MenuItemArge arge = new MenuItemArge()
                {
                    Sender = this,
                    MenuItem = MenuTitle,
                    MenuCaption = MenuTitle.Text,
                    MenuItemType = MenuItemType.MenuItem,
                    Value = this.Value
                };
                HostMenuList.OnMenuItemDoubleClick(arge);
            }
        }
        #endregion

        /// <summary>
        /// Clicking the count bubble raises the host's pop-item event, with arguments describing
        /// the title rather than any sub-item.
        /// </summary>
        private void duiButton1_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if (this.HostMenuList != null)
            {
                MenuItemArge arge = new MenuItemArge()
                {
                    Sender = this,
                    MenuItem = MenuTitle,
                    MenuCaption = MenuTitle.Text,
                    MenuItemType = MenuItemType.MenuItem,
                    Value = this.Value
                };
                HostMenuList.OnPopItemClick(arge);
            }
        }
    }
}
