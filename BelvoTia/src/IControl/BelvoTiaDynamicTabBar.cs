using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace BelvoTia.IControl
{
    /// <summary>
    /// A tab strip that splits its items evenly and styles and paints the selected item according
    /// to PaintStyle. It can drive a DSkinTabControl whose own headers are collapsed.
    /// </summary>
    [ToolboxItem(true)]
    public class BelvoTiaDynamicTabBar : ITabBar
    {
        private DSkinTabControl _tabControl;
        private bool _isFullItem = true;
        private Color _itemForeColor = Color.White;
        private int _selectedIndex = 0;
        /// <summary>
        /// Only Style1 and Style2 use this flag; it makes the selected item's font 4 points larger.
        /// </summary>
        private bool _isChangedFont = true;//选中Item是否改变字体大小
        private ControlPaintStyle _paintStyle = ControlPaintStyle.Style1;
        private Font style1font = new System.Drawing.Font("微软雅黑", 9f);
        private Color style1lineColor = System.Drawing.Color.FromArgb(100, 183, 190, 213);
        private Color style1FontNormalColor = System.Drawing.Color.FromArgb(168, 182, 206);
        private Color style1SelectedFontNormalColor = System.Drawing.Color.FromArgb(31, 125, 184);
        private Color style2lineColor = System.Drawing.Color.FromArgb(183, 190, 213);
        private Color style3lineColor = System.Drawing.Color.FromArgb(100, 183, 190, 213);
        private Color style3FontNormalColor = System.Drawing.Color.FromArgb(168, 182, 206);
        private Color style3SelectedFontNormalColor = System.Drawing.Color.FromArgb(31, 125, 184);

        private Image style4NomalBackImage = null;
        private Image style4HoverBackImage = null;
        private Color style4FontNormalColor = System.Drawing.Color.FromArgb(168, 182, 206);
        private Color style4SelectedFontNormalColor = System.Drawing.Color.FromArgb(255, 255, 255);
        private Color style5lineColor = System.Drawing.Color.FromArgb(31, 125, 184);
        private Color style5FontNormalColor = System.Drawing.Color.FromArgb(168, 182, 206);
        private Color style5SelectedFontNormalColor = System.Drawing.Color.FromArgb(31, 125, 184);

        private Font style6font = new Font("微软雅黑", 9f);
        private Color style6lineColor = System.Drawing.Color.FromArgb(31, 125, 184);
        private Color style6SelectedBackColor = System.Drawing.Color.FromArgb(50, 255, 255, 255);
        private Color style6FontNormalColor = System.Drawing.Color.FromArgb(101, 124, 169);
        private Color style6SelectedFontNormalColor = System.Drawing.Color.FromArgb(255, 255, 255);

        private Color style7lineColor = System.Drawing.Color.FromArgb(173, 179, 169);
        private Color style7SelectedBackColor = System.Drawing.Color.FromArgb(50, 255, 255, 255);

        private Color style8NormalColor = System.Drawing.Color.FromArgb(173, 179, 169);
        private Color style8SelectedBackColor = System.Drawing.Color.FromArgb(50, 255, 255, 255);
        private Color style8FontNormalColor = System.Drawing.Color.FromArgb(168, 182, 206);
        private Color style8SelectedFontNormalColor = System.Drawing.Color.FromArgb(255, 255, 255);

        private System.ComponentModel.IContainer components = null;

        public BelvoTiaDynamicTabBar()
        {
            InitializeComponent();
            // Items is normally empty at construction, so these calls change nothing yet.
            // OnCreateControl and the item events below repeat them later.
            if (this.IsChangedFont)
            {
                SetFontStyle();
            }
            if (IsFullItem)
            {
                SetSize();
            }
            //ControlAdded事件处理
            this.ControlAdded += delegate (object s, ControlEventArgs e)
            {
                // Re-splits the items whenever a child control is added.
                if (this.IsFullItem)
                {
                    SetSize();
                }
            };
            //ITabBarItem简单重绘
            this.ItemClick += delegate (object s, ItemClickEventArgs e)
            {
                // The SelectedIndex setter restyles the items, redraws, and syncs the bound tab
                // control.
                this.SelectedIndex = e.Index;
                this.Invalidate();
                if (this.BandTabControl != null)
                {
                    this.BandTabControl.SelectedIndex = this.SelectedIndex;
                }
            };
            //tabitem宽度自动调整
            this.SizeChanged += delegate (object s, EventArgs e)
            {
                // Resizing re-splits the items only when IsFullItem is on.
                if (this.Items.Count == 0)
                {
                    return;
                }
                if (this.IsFullItem)
                {
                    this.SetSize();
                }
            };
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Restyles once the control is created, so items added after the constructor, for
            // example by designer code, get the current style.
            if (this.IsChangedFont)
            {
                SetFontStyle();
            }
        }

        public bool IsFullItem
        {
            get
            {
                return this._isFullItem;
            }
            set
            {
                // Changing this flag does not re-split existing items. That happens on the next
                // resize, added control or AddItem.
                this._isFullItem = value;
            }
        }
        public Color ItemForeColor
        {
            get { return this._itemForeColor; }
            set
            {
                // Only AddItem reads this, for new items; existing items keep their colour.
                this._itemForeColor = value;
            }
        }

        public int SelectedIndex
        {
            get
            {
                return this._selectedIndex;
            }
            set
            {
                // Any value is stored. A value outside 0 to Items.Count - 1, such as -1, means no
                // selection, and SelectedItem becomes null.
                this._selectedIndex = value;
                if (this._selectedIndex > -1 && this._selectedIndex < this.Items.Count)
                {
                    this.SelectedItem = this.Items[this._selectedIndex];
                }
                else
                {
                    this.SelectedItem = null;
                }

                // Restyling happens before the index is pushed to the tab control and before the
                // redraw.
                this.SetFontStyle();
                if (this.BandTabControl != null)
                {
                    this.BandTabControl.SelectedIndex = this.SelectedIndex;
                }
                this.Invalidate();
            }
        }

        public bool IsChangedFont
        {
            get
            {
                return _isChangedFont;
            }
            set
            {
                _isChangedFont = value;
            }
        }

        /// <summary>
        /// Sets fonts, colours, images and borders on every item according to whether it is
        /// selected. Style1 and Style2 share the Style1 settings. Style7 has no branch, so its
        /// items keep their earlier values.
        /// </summary>
        public void SetFontStyle()
        {
            if (PaintStyle == ControlPaintStyle.Style1 || PaintStyle == ControlPaintStyle.Style2)
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (i != this._selectedIndex)
                    {
                        this.Items[i].Font = new Font(Style1Font.FontFamily.Name, Style1Font.Size);
                        this.Items[i].ForeColor = style1FontNormalColor;
                    }
                    else
                    {
                        // With the default 9 point Style1Font, the selected item gets 13 points
                        // and the others 9.
                        this.Items[i].Font = IsChangedFont ? new Font(Style1Font.FontFamily.Name, Style1Font.Size + 4) : new Font(Style1Font.FontFamily.Name, Style1Font.Size);
                        this.Items[i].ForeColor = style1SelectedFontNormalColor;
                    }

                }
            }
            else if (PaintStyle == ControlPaintStyle.Style3)
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (i != this._selectedIndex)
                    {
                        this.Items[i].ForeColor = Style3FontNormalColor;
                    }
                    else
                    {
                        this.Items[i].ForeColor = Style3SelectedFontNormalColor;
                    }
                }
            }
            else if (PaintStyle == ControlPaintStyle.Style4)
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (i != this._selectedIndex)
                    {
                        // The selected item uses the hover image for all three states, so it keeps
                        // a hovered look.
                        this.Items[i].NormalImage = Style4NomalBackImage;
                        this.Items[i].HoverImage = style4HoverBackImage;
                        this.Items[i].PressedImage = Style4NomalBackImage;
                        this.Items[i].ForeColor = Style4FontNormalColor;
                    }
                    else
                    {
                        this.Items[i].NormalImage = style4HoverBackImage;
                        this.Items[i].HoverImage = style4HoverBackImage;
                        this.Items[i].PressedImage = style4HoverBackImage;
                        this.Items[i].ForeColor = Style4SelectedFontNormalColor;
                    }
                }
            }
            else if (PaintStyle == ControlPaintStyle.Style5)
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (i != this._selectedIndex)
                    {
                        this.Items[i].ForeColor = Style5FontNormalColor;
                    }
                    else
                    {
                        this.Items[i].ForeColor = Style5SelectedFontNormalColor;
                    }
                }
            }
            else if (PaintStyle == ControlPaintStyle.Style6)
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (i != this._selectedIndex)
                    {
                        this.Items[i].Font = new Font(Style6Font.Name, Style6Font.Size);
                        this.Items[i].ForeColor = Style6FontNormalColor;
                        // Only the border colour is cleared here. Widths set while the item was
                        // selected remain and are drawn transparent.
                        this.Items[i].Borders.AllColor = Color.Transparent;
                        this.Items[i].BackColor = Color.Transparent;
                    }
                    else
                    {
                        this.Items[i].Font = new Font(Style6Font.Name, Style6Font.Size, FontStyle.Bold);
                        this.Items[i].ForeColor = Style6SelectedFontNormalColor;
                        this.Items[i].BackColor = style6SelectedBackColor;
                        // The 5 pixel selection border goes under the item when the bar is
                        // horizontal and on its right side when vertical.
                        if (this.Orientation == Orientation.Horizontal)
                        {
                            this.Items[i].Borders.BottomColor = Style6lineColor;
                            this.Items[i].Borders.BottomWidth = 5;
                        }
                        else if (this.Orientation == Orientation.Vertical)
                        {
                            this.Items[i].Borders.RightColor = Style6lineColor;
                            this.Items[i].Borders.RightWidth = 5;
                        }
                    }
                }
            }
            else if (PaintStyle == ControlPaintStyle.Style8)
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (i != this._selectedIndex)
                    {
                        this.Items[i].ForeColor = Style8FontNormalColor;
                        this.Items[i].BackColor = Style8NormalColor;
                    }
                    else
                    {
                        this.Items[i].ForeColor = Style8SelectedFontNormalColor;
                        this.Items[i].BackColor = Style8SelectedBackColor;
                    }
                }
            }
        }
        public ControlPaintStyle PaintStyle
        {
            get
            {
                return this._paintStyle;
            }
            set
            {
                // This setter only redraws. Item fonts and colours for the new style are applied
                // at the next SetFontStyle call, such as a SelectedIndex change.
                this._paintStyle = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// The base control paints first, then the selection overlay is drawn. Style4 and Style6
        /// draw nothing here because their look is set on the items themselves.
        /// </summary>
        protected override void OnLayeredPaint(PaintEventArgs e)
        {
            base.OnLayeredPaint(e);
            if (Items.Count == 0)
            {
                return;
            }
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            switch (PaintStyle)
            {
                case ControlPaintStyle.Style1:
                    DrawStyle1(e.Graphics);
                    break;
                case ControlPaintStyle.Style2:
                    DrawStyle2(e.Graphics);
                    break;
                case ControlPaintStyle.Style3:
                    DrawStyle3(e.Graphics);
                    break;
                case ControlPaintStyle.Style4:
                    break;
                case ControlPaintStyle.Style5:
                    DrawStyle5(e.Graphics);
                    break;
                case ControlPaintStyle.Style6:
                    break;
                case ControlPaintStyle.Style7:

                    DrawStyle7(e.Graphics);
                    break;
                case ControlPaintStyle.Style8:

                    DrawStyle8(e.Graphics);
                    break;
            }
        }
        
        /// <summary>
        /// The style property setters only store the value. Nothing redraws or restyles until the
        /// next paint or SetFontStyle call.
        /// </summary>
        [Description("字体大小")]
        public System.Drawing.Font Style1Font
        {
            get
            {
                return style1font;
            }
            set
            {
                this.style1font = value;
            }
        }

        [Description("线条边框颜色")]
        public Color Style1lineColor
        {
            get
            {
                return style1lineColor;
            }
            set
            {
                style1lineColor = value;
            }
        }

        [Description("未选中时的字体颜色")]
        public Color Style1FontNormalColor
        {
            get
            {
                return style1FontNormalColor;
            }
            set
            {
                this.style1FontNormalColor = value;
            }
        }
        [Description("选中时的字体颜色")]
        public Color Style1SelectedFontNormalColor
        {
            get
            {
                return style1SelectedFontNormalColor;
            }
            set
            {
                this.style1SelectedFontNormalColor = value;
            }
        }

        public Color Style2lineColor
        {
            get
            {
                return style2lineColor;
            }
            set
            {
                style2lineColor = value;
            }
        }

        [Description("线条边框颜色")]
        public Color Style3lineColor
        {
            get
            {
                return style3lineColor;
            }
            set
            {
                style3lineColor = value;
            }
        }
        [Description("未选中时的字体颜色")]
        public Color Style3FontNormalColor
        {
            get
            {
                return style3FontNormalColor;
            }
            set
            {
                this.style3FontNormalColor = value;
            }
        }
        [Description("选中时的字体颜色")]
        public Color Style3SelectedFontNormalColor
        {
            get
            {
                return style3SelectedFontNormalColor;
            }
            set
            {
                this.style3SelectedFontNormalColor = value;
            }
        }
        [Description("未选中时的背景图")]
        public Image Style4NomalBackImage
        {
            get
            {
                return style4NomalBackImage;
            }
            set
            {
                style4NomalBackImage = value;
            }
        }
        [Description("选中时的背景图")]
        public Image Style4HoverBackImage
        {
            get
            {
                return style4HoverBackImage;
            }
            set
            {
                style4HoverBackImage = value;
            }
        }
        [Description("未选中时的字体颜色")]
        public Color Style4FontNormalColor
        {
            get
            {
                return style4FontNormalColor;
            }
            set
            {
                this.style4FontNormalColor = value;
            }
        }
        [Description("选中时的字体颜色")]
        public Color Style4SelectedFontNormalColor
        {
            get
            {
                return style4SelectedFontNormalColor;
            }
            set
            {
                this.style4SelectedFontNormalColor = value;
            }
        }

        [Description("线条边框颜色")]
        public Color Style5lineColor
        {
            get
            {
                return style5lineColor;
            }
            set
            {
                style5lineColor = value;
            }
        }
        [Description("未选中时的字体颜色")]
        public Color Style5FontNormalColor
        {
            get
            {
                return style5FontNormalColor;
            }
            set
            {
                this.style5FontNormalColor = value;
            }
        }
        [Description("选中时的字体颜色")]
        public Color Style5SelectedFontNormalColor
        {
            get
            {
                return style5SelectedFontNormalColor;
            }
            set
            {
                this.style5SelectedFontNormalColor = value;
            }
        }
        [Description("字体大小")]
        public System.Drawing.Font Style6Font
        {
            get
            {
                return style6font;
            }
            set
            {
                style6font = value;
            }
        }
        [Description("线条边框颜色")]
        public Color Style6lineColor
        {
            get
            {
                return style6lineColor;
            }
            set
            {
                style6lineColor = value;
            }
        }
        [Description("选中的背景颜色")]
        public Color Style6SelectedBackColor
        {
            get
            {
                return style6SelectedBackColor;
            }
            set
            {
                style6SelectedBackColor = value;
            }
        }
        [Description("未选中时的字体颜色")]
        public Color Style6FontNormalColor
        {
            get
            {
                return style6FontNormalColor;
            }
            set
            {
                this.style6FontNormalColor = value;
            }
        }
        [Description("选中时的字体颜色")]
        public Color Style6SelectedFontNormalColor
        {
            get
            {
                return style6SelectedFontNormalColor;
            }
            set
            {
                this.style6SelectedFontNormalColor = value;
            }
        }

        [Description("线条边框颜色")]
        public Color Style7lineColor
        {
            get
            {
                return style7lineColor;
            }
            set
            {
                style7lineColor = value;
            }
        }
        [Description("选中的背景颜色")]
        public Color Style7SelectedBackColor
        {
            get
            {
                return style7SelectedBackColor;
            }
            set
            {
                style7SelectedBackColor = value;
            }
        }

        [Description("没有选中时的背景色")]
        public Color Style8NormalColor
        {
            get
            {
                return style8NormalColor;
            }
            set
            {
                style8NormalColor = value;
            }
        }
        [Description("选中的背景颜色")]
        public Color Style8SelectedBackColor
        {
            get
            {
                return style8SelectedBackColor;
            }
            set
            {
                style8SelectedBackColor = value;
            }
        }

        [Description("未选中时的字体颜色")]
        public Color Style8FontNormalColor
        {
            get
            {
                return style8FontNormalColor;
            }
            set
            {
                this.style8FontNormalColor = value;
            }
        }
        [Description("选中时的字体颜色")]
        public Color Style8SelectedFontNormalColor
        {
            get
            {
                return style8SelectedFontNormalColor;
            }
            set
            {
                this.style8SelectedFontNormalColor = value;
            }
        }
        public void DrawStyle1(Graphics g)
        {
            //清空TABbar背景 
            using (Brush brush = new SolidBrush(Color.Transparent))
            {
                g.FillRectangle(brush, new Rectangle(0, 0, this.Width, this.Height));
            }
            {
                // A selection outside the item range draws no marker.
                if (SelectedIndex < 0 || SelectedIndex >= Items.Count)
                {
                    return;
                }
                // For an item at X 40 with width 80 on a bar 30 high, the line runs from (40,29)
                // to (120,29). The triangle (75,29), (80,24), (85,29) points up at the item.
                Point p1_Bottom = new Point(Items[SelectedIndex].Location.X, base.Height - 1);
                Point p2_Bottom = new Point(Items[SelectedIndex].Location.X + Items[SelectedIndex].Width / 2 - 5, base.Height - 1);
                Point p3_VBottom = new Point(Items[SelectedIndex].Location.X + Items[SelectedIndex].Width / 2, base.Height - 6);
                Point p4_Bottom = new Point(Items[SelectedIndex].Location.X + Items[SelectedIndex].Width / 2 + 5, base.Height - 1);
                Point p5_Bottom = new Point(Items[SelectedIndex].Location.X + Items[SelectedIndex].Width, base.Height - 1);

                using (Brush brush = new SolidBrush(Color.FromArgb(0, 234, 244, 252)))
                {
                    g.FillRectangle(brush, new Rectangle(0, 0, this.Width, this.Height));
                }
                using (Brush brush = new SolidBrush(Style1lineColor))
                {
                    g.FillPolygon(brush, new Point[] { p2_Bottom, p3_VBottom, p4_Bottom });
                }
                using (Pen pen = new Pen(Style1lineColor, 1f))
                {
                    g.DrawLines(pen, new Point[] { p1_Bottom, p5_Bottom });
                }
            }
        }
        public void DrawStyle2(Graphics g)
        {
            //清空TABbar背景
            using (Brush brush = new SolidBrush(Color.Transparent))
            {
                g.FillRectangle(brush, new Rectangle(0, 0, this.Width, this.Height));
            }
            {
                if (_selectedIndex < 0 || _selectedIndex >= Items.Count)
                {
                    return;
                }
                Point p1_Bottom = new Point(Items[SelectedIndex].Location.X, base.Height - 1);
                Point p5_Bottom = new Point(Items[SelectedIndex].Location.X + Items[SelectedIndex].Width, base.Height - 1);

                // Draws a 2 pixel line under the selected item only.
                using (Pen pen = new Pen(Style2lineColor, 2f))
                {
                    g.DrawLines(pen, new Point[] { p1_Bottom, p5_Bottom });
                }
            }
        }
        public void DrawStyle3(Graphics g)
        {
            //清空TABbar背景
            using (Brush brush = new SolidBrush(Color.Transparent))
            {
                g.FillRectangle(brush, new Rectangle(0, 0, this.Width, this.Height));
            }
            {
                if (SelectedIndex < 0 || SelectedIndex >= Items.Count)
                {
                    return;
                }
                // Traces an open tab outline. It runs along the baseline from the left edge to the
                // item, up the item's left side to y 2, across its top, down its right side, and
                // along the baseline to the right edge, leaving no line under the item.
                Point p1_Bottom = new Point(Items[SelectedIndex].Location.X, base.Height - 1);
                Point p1_V = new Point(Items[SelectedIndex].Location.X, 2);
                Point p2_V = new Point(Items[SelectedIndex].Location.X + Items[SelectedIndex].Width, 2);
                Point p5_Bottom = new Point(Items[SelectedIndex].Location.X + Items[SelectedIndex].Width, base.Height - 1);

                using (Pen pen = new Pen(Style3lineColor, 0.5f))
                {
                    g.DrawLines(pen, new Point[] { new Point(0, p1_Bottom.Y), p1_Bottom });
                    g.DrawLines(pen, new Point[] { p5_Bottom, new Point(Width, p5_Bottom.Y) });
                    g.DrawLines(pen, new Point[] { p1_Bottom, p1_V });
                    g.DrawLines(pen, new Point[] { p1_V, p2_V });
                    g.DrawLines(pen, new Point[] { p2_V, p5_Bottom });
                }
            }
        }

        public void DrawStyle5(Graphics g)
        {
            //清空TABbar背景 
            using (Brush brush = new SolidBrush(Color.Transparent))
            {
                g.FillRectangle(brush, new Rectangle(0, 0, this.Width, this.Height));
            }
            {
                if (SelectedIndex < 0 || SelectedIndex >= Items.Count)
                {
                    return;
                }
                // A rounded rectangle with radius 6, inset 3 pixels from the item's left edge and
                // 5 pixels from top and bottom. An item at X 40 with width 80 on a bar 30 high
                // gives (43,5) with size 77 by 20.
                Point itemLocation = new Point(Items[SelectedIndex].Location.X + 3, 5);
                int width = Items[SelectedIndex].Width - 3;
                int height = Height - 10;
                using (Pen pen = new Pen(style5lineColor, 0.5f))
                using (GraphicsPath path = DSkin.Common.GraphicsPathHelper.CreatePath(new Rectangle(itemLocation, new Size(width, height)), 6, DSkin.Common.RoundStyle.All, true))
                {
                    g.DrawPath(pen, path);
                }
            }
        }

        public void DrawStyle7(Graphics g)
        {
            //清空TABbar背景
            using (Brush brush = new SolidBrush(Color.Transparent))
            {
                g.FillRectangle(brush, new Rectangle(0, 0, this.Width, this.Height));
            }

            {
                if (SelectedIndex < 0 || SelectedIndex >= Items.Count)
                {
                    return;
                }

                Point itemListPosion = Items[SelectedIndex].Location;
                int tableHeight = Items[SelectedIndex].Height;
                // The band starts at the item's position and spans the full bar width, which suits
                // a vertical bar.
                int tableWidth = Width;

                using (Brush brush = new SolidBrush(Style7SelectedBackColor))
                {
                    g.FillRectangle(brush, new Rectangle(itemListPosion.X, itemListPosion.Y, tableWidth, tableHeight));
                }

                using (Pen pen = new Pen(Style7lineColor, 4f))
                {
                    // Draws a 4 pixel line along the selected item's left edge.
                    g.DrawLines(pen, new Point[] { itemListPosion, new Point(itemListPosion.X, itemListPosion.Y + tableHeight) });
                }
            }
        }

        public void DrawStyle8(Graphics g)
        {
            //清空TABbar绘制背景 
            using (Brush brush = new SolidBrush(Style8NormalColor))
            {
                // The whole bar is painted in the normal colour first, then the selected item's
                // rectangle is painted over it.
                g.FillRectangle(brush, new Rectangle(0, 0, this.Width, this.Height));
            }

            {
                if (SelectedIndex < 0 || SelectedIndex >= Items.Count)
                {
                    return;
                }
                Point itemListPosion = Items[SelectedIndex].Location;
                int selected_Item_height = Items[SelectedIndex].Height;
                int selected_item_width = Items[SelectedIndex].Width;
                using (Brush brush = new SolidBrush(Style8SelectedBackColor))
                {
                    g.FillRectangle(brush, new Rectangle(itemListPosion.X, itemListPosion.Y, selected_item_width, selected_Item_height));
                }
            }
        }

        public void SetSize()
        {
            // With no items there is nothing to split, and returning here avoids a division by
            // zero.
            if (Items.Count == 0)
            {
                return;
            }
            //横平分
            int perWidth = this.Width / Items.Count;
            // Integer division: a width of 100 with 3 items gives 33 each and leaves 1 pixel
            // unused. Heights are split the same way for a vertical bar.
            int perHeight = this.Height / Items.Count;
            // Only the dimension along the orientation changes; the other dimension keeps its
            // current size.
            if (Orientation == Orientation.Horizontal)
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    Items[i].Width = perWidth;
                }
            }
            //竖平分
            else if (Orientation == Orientation.Vertical)
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    Items[i].Height = perHeight;
                }
            }

        }

        public ITabBarItem AddItem(string name)
        {
            // New items get a fixed 9 point font and ItemForeColor whatever the PaintStyle. The
            // style is applied at the next SetFontStyle call.
            ITabBarItem item = new ITabBarItem()
            {
                IsPureColor = true,
                Text = name,
                TextRenderMode = TextRenderingHint.ClearTypeGridFit,
                Font = new Font("微软雅黑", 9f),
                ForeColor = this.ItemForeColor,
                BaseColor = System.Drawing.Color.Transparent,
                ButtonBorderColor = System.Drawing.Color.Transparent

            };
            Items.Add(item);
            if (this.IsFullItem)
            {
                this.SetSize();
            }
            return item;
        }

        public DSkinTabControl BandTabControl
        {
            get
            {
                return this._tabControl;
            }
            set
            {

                // The field is assigned before the tab control is configured, so it stays bound
                // even if the configuration below throws and the exception is ignored.
                this._tabControl = value;
                try
                {
                    if (this._tabControl != null)
                    {
                        // Fixed size mode with an ItemSize height of 1 collapses the tab control's
                        // own headers, so this bar serves as the header. Both branches set the
                        // same size.
                        this._tabControl.SizeMode = TabSizeMode.Fixed;
                        if (!this.DesignMode)
                        {
                            this._tabControl.ItemSize = new System.Drawing.Size(0, 1);
                        }
                        else
                        {
                            this._tabControl.ItemSize = new Size(0, 1);
                        }
                        // The index is not synced while the tab control has no pages.
                        if (this._tabControl.TabPages.Count > 0)
                        {
                            this._tabControl.SelectedIndex = this.SelectedIndex;
                        }
                    }
                }
                catch
                {
                }
            }
        }
        public delegate void ItemRemovedHandler(string caption);
        [Description("Item移除时触发")]
        [Category("Item移除时触发事件")]
        public event ItemRemovedHandler ItemRemoved;
        /// <summary>
        /// Raises ItemRemoved with the item caption, and does nothing when there are no
        /// subscribers.
        /// </summary>
        public virtual void OnItemRemoved(string caption)
        {
            if (ItemRemoved != null) ItemRemoved(caption);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
