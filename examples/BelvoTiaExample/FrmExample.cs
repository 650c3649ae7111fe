/*
 * Builds one demo window that places BelvoTia controls side by side and reports their events
 * through Say in the status label at the bottom. The left holds a group panel with a chat list,
 * and the middle holds a dynamic tab bar over a tab control with a grid page and a chat page. The
 * right column holds a date picker, combo box, switch, track bar, list and tree. The bottom holds
 * a picture box, an image cropper with a result box, and a popover. Main runs the form on an STA
 * thread.
 */
using BelvoTia.IBase;
using BelvoTia.ICommon;
using BelvoTia.IControl;
using BelvoTia.IHelper;
using BelvoTia.IModel;
using DSkin.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BelvoTiaExample
{
    /// <summary>
    /// 示例窗体：BelvoTia 中程序本身没有用到的控件，各自按其代码工作；底部的状态栏报告它们的事件。
    /// </summary>
    public class FrmExample : FrmBase
    {
        /// <summary>One row of the grid: a text cell and a check-box cell.</summary>
        public class FileRow
        {
            /// <summary>
            /// Name and Done match the keys that the grid columns below bind to.
            /// </summary>
            public string Name { get; set; }
            public bool Done { get; set; }
        }

        /// <summary>
        /// Each Say call overwrites this text; it starts with 就绪.
        /// </summary>
        private readonly Label status = new Label { Dock = DockStyle.Bottom, Height = 22, ForeColor = Color.White, Text = "就绪" };

        public FrmExample()
        {
            this.Text = "BelvoTia 控件示例";
            this.ClientSize = new Size(1000, 560);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.IsAccordShow = false;
            this.Controls.Add(status);

            // 分组面板，里面是聊天列表：两个好友项（一个离线，头像变灰）和一个最近联系人项
            var group = new BelvoTiaGroupPanel { TitleName = "好友", Location = new Point(10, 45), Size = new Size(330, 300), BackColor = Color.White };
            var chatList = new BelvoTiaChatListBox { Dock = DockStyle.Fill, BackColor = Color.White };
            // The first user is online and has a signature; the second is offline, and its
            // latest-message time is set to now, which its FriendItem shows instead of a
            // signature.
            var zhang = new DUserInfo("张三", DUserInfo.EUserType.Person) { Signature = "在线", iStatus = EStatus.Online };
            var li = new DUserInfo("李四", DUserInfo.EUserType.Person) { iStatus = EStatus.Offline, LatestMessageTimestamp = DateTime.Now };
            chatList.Items.Add(new FriendItem(zhang) { Height = 60 });
            chatList.Items.Add(new FriendItem(li) { Height = 60, ShowLatestMessageInsteadOfSignature = true });
            var contact = new ContactsItem(new DUserInfo("王五", DUserInfo.EUserType.Person)) { Height = 60 };
            // The sender is cast back to ContactsItem to report which contact's close button was
            // pressed.
            contact.CloseClick += (s, e) => Say("关闭联系人：" + ((ContactsItem)s).UserInfo.UnifiedDisplayName);
            chatList.Items.Add(contact);
            group.Controls.Add(chatList);
            this.Controls.Add(group);

            // 动态选项卡条驱动两页：表格（文本单元格与勾选单元格）和聊天消息框
            var tabs = new DSkinTabControl { Location = new Point(350, 80), Size = new Size(380, 265) };
            var gridPage = new DSkinTabPage { Text = "表格" };
            var chatPage = new DSkinTabPage { Text = "聊天" };
            tabs.TabPages.Add(gridPage);
            tabs.TabPages.Add(chatPage);
            var tabBar = new BelvoTiaDynamicTabBar { Location = new Point(350, 45), Size = new Size(380, 35) };
            tabBar.AddItem("表格");
            tabBar.AddItem("聊天");
            tabBar.BandTabControl = tabs;
            tabBar.SelectedIndex = 0;
            this.Controls.Add(tabBar);
            this.Controls.Add(tabs);

            var grid = new BelvoTiaGridList { Dock = DockStyle.Fill, IsShowSelectedCellBack = true };
            // The keys "Name" and "Done" match FileRow's properties, and the last argument picks a
            // text cell or a check-box cell.
            var columns = new List<DataKeyValueModel>
            {
                new DataKeyValueModel(0, "文件", "Name", 100, 220, true, ControlType.TextBox),
                new DataKeyValueModel(1, "完成", "Done", 60, 120, true, ControlType.CheckBox)
            };
            GridListUnit.SetGridListColumn(grid, columns);
            // Both calls get the same column list; the data gives two rows, a.pdf with Done false
            // by default and b.pdf checked.
            GridListUnit.SetGridListData1(grid, new List<FileRow> { new FileRow { Name = "a.pdf" }, new FileRow { Name = "b.pdf", Done = true } }, columns);
            // Indices are zero-based and shown plus one, so a click on b.pdf's check box reports
            // row 2, column 2.
            grid.CellValueChanged += (s, e) => Say(string.Format("表格：第 {0} 行第 {1} 列改为 {2}", e.rowIndex + 1, e.cellIndex + 1, grid.Rows[e.rowIndex].Cells[e.cellIndex].Value));
            gridPage.Controls.Add(grid);

            var chat = new BelvoTiaChatMsgBox { Dock = DockStyle.Fill };
            chat.AddChatInfo("你好！", null, ChatMsgType.Recive);
            chat.AddChatInfo("你好，文件已转换。", null, ChatMsgType.Send);
            // Messages are added before the control is shown and laid out again on Load through
            // ReloadChatMsg.
            chat.Load += (s, e) => chat.ReloadChatMsg();
            chatPage.Controls.Add(chat);

            // 右列：日期、下拉框、开关、滑块、列表、树
            var date = new BelvoTiaDateTimePicker { Location = new Point(740, 45), Size = new Size(250, 37), Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd", DateTime = DateTime.Today };
            date.ValueChanged += (s, e) => Say("日期：" + date.Text);
            var combo = new BelvoTiaComboBox { Location = new Point(740, 90), Size = new Size(250, 30) };
            IControlHelper.BandComboBox(combo, new[] { "Word", "Excel", "PPT" }, "请选择格式");
            var switchButton = new BelvoTiaSwitchButton { Location = new Point(740, 130), Size = new Size(60, 28) };
            // Open is reported as on, and any other state as off.
            switchButton.StrockStateChanged += (s, e) => Say("开关：" + (switchButton.StrockState == StrockState.Open ? "开" : "关"));
            // Starts at 30 on a 0 to 100 scale.
            var track = new BelvoTiaTrackBar { Location = new Point(810, 134), Size = new Size(180, 20), Minimum = 0, Maximum = 100, Value = 30 };
            track.ValueChanged += (s, e) => Say("滑块：" + track.Value);
            var list = new BelvoTiaListBox { Location = new Point(740, 165), Size = new Size(120, 90), BackColor = Color.FromArgb(55, 125, 161), ItemHoverColor = Color.SteelBlue, ItemSelectedColor = Color.DodgerBlue, ItemNormalColor = Color.Transparent };
            list.AddItem("列表项一");
            list.AddItem("列表项二");
            list.AddItem("列表项三");
            var tree = new BelvoTiaTreeView { Location = new Point(870, 165), Size = new Size(120, 90) };
            tree.SelectedNodeChanged += (s, e) => Say("树：选中的节点改变");
            this.Controls.AddRange(new Control[] { date, combo, switchButton, track, list, tree });

            // 图片：单击图片框换下一张（带效果），裁剪框拖动选区后右侧显示裁剪结果，气泡指向裁剪框
            var picture = new BelvoTiaPictureBox { Location = new Point(10, 360), Size = new Size(160, 120), EffectType = AnimationTypesEx.FadeinFadeoutEffect, SizeMode = PictureBoxSizeMode.Zoom };
            // Two generated swatches are the effect images; StartEffect runs once here and again
            // on every click.
            picture.EffectImages.Add(Swatch(Color.SteelBlue, "1"));
            picture.EffectImages.Add(Swatch(Color.SeaGreen, "2"));
            picture.Click += (s, e) => picture.StartEffect();
            picture.StartEffect();
            var cropper = new BelvoTiaImageCropper { Location = new Point(350, 360), Size = new Size(200, 120) };
            var cropped = new PictureBox { Location = new Point(560, 360), Size = new Size(100, 100), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
            // Each image that the cropper reports replaces the one in the box to its right.
            cropper.OnSelectedImage += img => cropped.Image = img;
            // The cropper loads from a path, so a swatch is first saved as a PNG in the temp
            // folder; the file is overwritten on each run.
            string photo = Path.Combine(Path.GetTempPath(), "belvotia-example.png");
            Swatch(Color.Orange, "裁剪").Save(photo);
            cropper.ImgPath = photo;
            // (450, 482) is the cropper's horizontal centre, 350 + 200 / 2, just below its bottom
            // edge at 360 + 120 = 480; this form is passed as the third argument.
            var popo = new BelvoTiaPopoBox("拖动选区即可裁剪", new Point(450, 482), this);
            this.Controls.AddRange(new Control[] { picture, cropper, cropped, popo });
        }

        private void Say(string text)
        {
            status.Text = text;
        }

        /// <summary>
        /// Returns a new 160x120 bitmap in the given colour, with the text drawn in white at (10,
        /// 10); the caller owns the bitmap.
        /// </summary>
        private static Bitmap Swatch(Color color, string text)
        {
            var bmp = new Bitmap(160, 120);
            using (var g = Graphics.FromImage(bmp))
            using (var font = new Font("微软雅黑", 20F))
            {
                g.Clear(color);
                g.DrawString(text, font, Brushes.White, 10, 10);
            }
            return bmp;
        }

        /// <summary>
        /// WinForms needs a single-threaded apartment for dialogs, the clipboard and drag and drop.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmExample());
        }
    }
}
