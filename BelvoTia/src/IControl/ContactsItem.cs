/*
 * Builds one row of a recent-conversations contact list, with an avatar, a name label and a close
 * button laid out left to right inside a DSkin direct-UI control. The constructor creates the
 * children and subscribes to the contact's data so the avatar follows it. It then lays the row out
 * through HeadSizeChanged, which runs again from the SizeChanged handler. Hover handlers swap the
 * background color and show or hide the close button, and a click on that button is raised again
 * as CloseClick with the item as sender.
 */
namespace BelvoTia.IControl
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DSkin.DirectUI;
    using BelvoTia.ICommon;

    /// <summary>
    /// 联系人，最近会话单个联系人显示项
    /// </summary>
    public class ContactsItem : DuiBaseControl
    {
        private DuiPictureBox PicHead;
        private DuiLabel LblMarkName;
        private DuiButton BtnClose;
        private Color _itemNomalBackColor = Color.Transparent;
        /// <summary>
        /// Same RGB as the selected color but with alpha 120, so hovering shows a see-through
        /// version of the selection tint.
        /// </summary>
        private Color _itemMoveBackColor = Color.FromArgb(120, 252, 240, 193);
        private Color _itemSelectBackColor = Color.FromArgb(255, 252, 240, 193);
        private bool _isSmall = false;
        private bool _isHistoryMsg = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The avatar observer and all layout below touch child controls, so this must run first;
        /// they are created here.
        /// </summary>
        public ContactsItem(DUserInfo ui)
        {
            this.InitializeComponent();

            // Whenever the contact's data notifies, the avatar image is replaced with the
            // contact's current avatar.
            ui.RegisterObserver(this, (uiData) =>
            {
                this.PicHead.Image = uiData.Avatar;
            }, true);
            this.UserInfo = ui;
            this.PicHead.Size = new Size(45, 45);
            // Height is still the designer's 53 here, so the avatar top is 53/2 - 45/2 = 26 - 22 =
            // 4. The HeadSizeChanged call below moves it again.
            this.PicHead.Location = new Point(5, this.Height / 2 - this.PicHead.Height / 2);

            this.LblMarkName.Left = this.PicHead.Width + this.PicHead.Left + 4;
            // Places the button after the label: 54 + 186 + 4 = 244. HeadSizeChanged later pins it
            // to the right edge instead.
            this.BtnClose.Left = this.LblMarkName.Width + this.LblMarkName.Left + 4;
            // With both Left and Right anchors the label widens with the item, while the button
            // follows only the right edge.
            this.LblMarkName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.BtnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            this.BtnClose.Visible = false;
            this.BackColor = Color.Transparent;
            this.PicHead.Top = this.Height / 2 - this.PicHead.Height / 2;
            this.PicHead.Left = 5;
            this.PicHead.Anchor = AnchorStyles.Left;
            this.Dock = DockStyle.Fill;

            this.PicHead.BackgroundRender.RenderBorders = true;
            this.PicHead.BackgroundRender.BorderWidth = 3;
            this.PicHead.BackgroundRender.BorderColor = Color.White;
            // Corner radius follows the avatar width minus the border: 45 gives 42, 25 gives 22.
            this.PicHead.BackgroundRender.Radius = this.PicHead.Width - 3;
            // Applies the size set by IsSmall, which is still false here, so a new item is 60 high
            // with a 45px avatar.
            this.HeadSizeChanged();
            // Re-centers the avatar and keeps the close button pinned to the right edge whenever
            // the item is resized.
            this.SizeChanged += (s, e) => {
                // HeadSizeChanged sets Height itself. If that raises SizeChanged, the nested call
                // sets the same height, so the chain stops after one extra pass.
                this.HeadSizeChanged();
            };
            this.MouseEnter += this.ItemsMouseEnter;
            this.MouseLeave += this.ItemsMouseLeave;
        }

        /// <summary>
        /// Set once in the constructor, so an item stays bound to the contact it was built for.
        /// </summary>
        public DUserInfo UserInfo { get; private set; }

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

        /// <summary>
        /// The close button is shown only while the pointer is over the item.
        /// </summary>
        private void ItemsMouseEnter(object sender, EventArgs e)
        {
            this.BackColor = this.ItemMoveBackColor;
            this.BtnClose.Visible = true;
        }

        private void ItemsMouseLeave(object sender, EventArgs e)
        {
            // Resets to the normal color whatever color was set while the pointer was inside.
            this.BackColor = this.ItemNomalBackColor;
            this.BtnClose.Visible = false;
        }

        /// <summary>
        /// Gives callers direct access to the avatar control, so changes they make bypass
        /// HeadSizeChanged's sizing until it next runs.
        /// </summary>
        public DuiPictureBox HeadPicControl
        {
            get { return this.PicHead; }
        }

        public bool IsSmall
        {
            get { return this._isSmall; }
            // Storing the flag does not relayout; call HeadSizeChanged to apply it.
            set { this._isSmall = value; }
        }

        public bool IsHistoryMsg
        {
            get { return this._isHistoryMsg; }
            set { this._isHistoryMsg = value; }
        }

        public void HeadSizeChanged()
        {
            this.Height = this.IsSmall ? 35 : 60;
            this.PicHead.Size = this.IsSmall ? new Size(25, 25) : new Size(45, 45);
            // Integer centering: (60/2) - (45/2) = 8 normally; (35/2) - (25/2) = 5 when small.
            this.PicHead.Location = new Point(5, this.Height / 2 - this.PicHead.Height / 2);
            // Label starts 4px past the avatar: 5 + 45 + 4 = 54.
            this.LblMarkName.Left = this.PicHead.Width + this.PicHead.Left + 4;
            // Leaves 5px on the right: a 318-wide item puts the 25px button at 288.
            this.BtnClose.Left = this.Width - this.BtnClose.Width - 5;
            this.PicHead.BackgroundRender.Radius = this.PicHead.Width - 3;
        }

        private void PicHead_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Raised after a mouse click on the close button, by way of BtnClose_MouseClick and
        /// OnItemCloseClick.
        /// </summary>
        [System.ComponentModel.Description("用鼠标双击子项时发生")]
        [System.ComponentModel.Category("子项操作")]
        public event EventHandler CloseClick;
        /// <summary>
        /// The sender is the item, not the button, so handlers can read UserInfo from it.
        /// </summary>
        protected virtual void OnItemCloseClick(DuiMouseEventArgs e)
        {
            // With no handler attached, the click is simply dropped.
            if (CloseClick != null) CloseClick(this, e);
        }

        private void BtnClose_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Passes the button's mouse arguments on unchanged, so handlers see the
            // button-relative click details.
            this.OnItemCloseClick(e);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the container is released here. The child controls added in InitializeComponent
            // are left to the base class.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the three children with their initial positions and sizes (avatar at 9,4, button
        /// at 292,15, item 318x53), and the constructor overrides most of these. Layout is
        /// suspended while the children are configured and added, then resumed once.
        /// </summary>
        private void InitializeComponent()
        {
            this.PicHead = new DuiPictureBox();
            this.LblMarkName = new DuiLabel();
            this.BtnClose = new DuiButton();
            this.SuspendLayout();
            // 
            // PicHead
            // 
            this.PicHead.Anchor = AnchorStyles.Left;
            this.PicHead.AutoSize = false;
            this.PicHead.BackgroundImage = BelvoTia.Properties.Resources._1_100;
            this.PicHead.BackgroundImageLayout = ImageLayout.Zoom;
            this.PicHead.BackgroundRender.BorderColor = Color.White;
            this.PicHead.BackgroundRender.Radius = 4;
            this.PicHead.BackgroundRender.RenderBorders = true;
            this.PicHead.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.PicHead.Images = null;
            this.PicHead.Location = new Point(9, 4);
            this.PicHead.Name = "PicHead";
            this.PicHead.Size = new Size(45, 45);
            this.PicHead.SizeMode = PictureBoxSizeMode.Normal;
            this.PicHead.Paint += this.PicHead_Paint;
            // 
            // LblMarkName
            // 
            this.LblMarkName.AutoEllipsis = true;
            this.LblMarkName.Font = new Font("微软雅黑", 10F);
            this.LblMarkName.Location = new Point(63, 17);
            this.LblMarkName.Name = "LblMarkName";
            this.LblMarkName.Size = new Size(186, 18);
            this.LblMarkName.Text = "Dui设计模式";
            // 
            // BtnClose
            // 
            this.BtnClose.AdaptImage = true;
            this.BtnClose.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.BtnClose.HoverColor = Color.Empty;
            this.BtnClose.HoverImage = BelvoTia.Properties.Resources.page_close_btn_hover;
            this.BtnClose.Location = new Point(292, 15);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.NormalImage = BelvoTia.Properties.Resources.page_close_btn_normal;
            this.BtnClose.PressColor = Color.Empty;
            this.BtnClose.PressedImage = BelvoTia.Properties.Resources.page_close_btn_click;
            this.BtnClose.Size = new Size(25, 25);
            this.BtnClose.TextAlign = ContentAlignment.MiddleCenter;
            this.BtnClose.TextRenderMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.BtnClose.MouseClick += this.BtnClose_MouseClick;
            // 
            // ContactsItem
            // 
            this.BackColor = Color.White;
            this.Controls.AddRange(new DuiBaseControl[] {
            this.PicHead,
            this.LblMarkName,
            this.BtnClose});
            this.Size = new Size(318, 53);
            this.ResumeLayout();
        }
    }
}
