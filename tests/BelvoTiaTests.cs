/*
 * Drives the BelvoTia controls and helpers directly rather than through a shown window. Menu items
 * are built in code and clicked by calling their handlers by name through Ui.Call. Text boxes, the
 * date picker and the cropper are set through their properties, and the bitmap helpers are checked
 * pixel by pixel. The Menu, Click and Drag helpers at the top give the menu and cropper tests
 * their inputs. Each test builds its own controls, so nothing carries from one test to the next.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BelvoTia.IBase;
using BelvoTia.ICommon;
using BelvoTia.IControl;
using BelvoTia.IHelper;
using DSkin.DirectUI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// BelvoTia: the library's rules the program rests on — the side menu of the job windows, the
    /// checked text boxes of sign-in, the dialogs' closing, and the bitmap helpers.
    /// </summary>
    public class BelvoTiaTests
    {
        /// <summary>
        /// Each item gets its title as MenuText and title + "-value" as Value, so a click's
        /// argument can be matched to its item. Every MenuItemClick argument is appended to clicks
        /// in the order it is raised.
        /// </summary>
        private static BelvoTiaBootStrap Menu(List<MenuItemArge> clicks, params string[] titles)
        {
            var menu = new BelvoTiaBootStrap { Size = new Size(200, 400) };
            foreach (string title in titles)
            {
                menu.MenuItems.Add(new IBootStrapItem { MenuText = title, Value = title + "-value" });
            }
            menu.MenuItemClick += (s, e) => clicks.Add(e);
            return menu;
        }

        /// <summary>
        /// Calls the element's OnMouseClick by name with a left click at (5, 5); the element needs
        /// no window or screen position.
        /// </summary>
        private static void Click(DuiBaseControl element)
        {
            Ui.Call(element, "OnMouseClick", new DuiMouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        /// <summary>
        /// A drag is three handler calls in this order: a press at from, a single move to to, and a
        /// release at to.
        /// </summary>
        private static void Drag(Control control, Point from, Point to)
        {
            Ui.Call(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
            Ui.Call(control, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
            Ui.Call(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
        }

        [Fact]
        public void MenuSelectsOneItemAtATime()
        {
            // Selecting the first item and then the third leaves only the third selected, so
            // setting IsSelected on one item clears it on the others.
            var menu = Menu(new List<MenuItemArge>(), "转换为Word", "转换为Excel", "转换为PPT");
            menu.MenuItems[0].IsSelected = true;
            menu.MenuItems[2].IsSelected = true;
            Assert.Equal(new[] { false, false, true }, new[] { menu.MenuItems[0].IsSelected, menu.MenuItems[1].IsSelected, menu.MenuItems[2].IsSelected });
        }

        [Fact]
        public void MenuTitleClickSelectsTheItemAndRaisesMenuItemClick()
        {
            var clicks = new List<MenuItemArge>();
            var menu = Menu(clicks, "转换为Word", "转换为Excel");
            menu.MenuItems[0].IsSelected = true;

            // The click goes to the second item's title control, not to the item itself.
            Click(menu.MenuItems[1].TitleControl);

            // Exactly one event is raised, and its Sender is the clicked item. The selection moves
            // from the first item to the second.
            MenuItemArge e = Assert.Single(clicks);
            Assert.Equal(MenuItemType.MenuItem, e.MenuItemType);
            Assert.Equal("转换为Excel", e.MenuCaption);
            Assert.Equal("转换为Excel-value", e.Value);
            Assert.Same(menu.MenuItems[1], e.Sender);
            Assert.True(menu.MenuItems[1].IsSelected);
            Assert.False(menu.MenuItems[0].IsSelected);
        }

        [Fact]
        public void MenuSubItemClickRaisesMenuItemClickWithItsParentsValue()
        {
            var clicks = new List<MenuItemArge>();
            var menu = Menu(clicks, "PDF转图片", "PDF转Word");
            menu.MenuItems[1].IsSelected = true;
            // AddSubMenuItem returns the label the sub-item is drawn as, and the test clicks that
            // label directly.
            DuiLabel sub = menu.MenuItems[0].AddSubMenuItem("设置为PNG");

            Click(sub);

            MenuItemArge e = Assert.Single(clicks);
            Assert.Equal(MenuItemType.SubMenuType, e.MenuItemType);
            Assert.Equal("设置为PNG", e.MenuCaption);
            // The caption is the sub-item's own text, but Value is the parent item's value.
            Assert.Equal("PDF转图片-value", e.Value);
            Assert.Same(sub, e.SubMenuItem);
            Assert.Same(sub, menu.MenuItems[0].SelectedSubItem);
            // The selected sub-item carries the highlight: no title stays selected.
            Assert.False(menu.MenuItems[0].IsSelected || menu.MenuItems[1].IsSelected);
        }

        [Fact]
        public void MenuItemOutsideAMenuCollapsesToItsTitle()
        {
            var item = new IBootStrapItem { Height = 100 };
            // With IsOpen false, an item outside any menu shrinks to its TitleHeight; Ui.Pump is
            // given a limit of 10 to reach it.
            item.IsOpen = false;
            Ui.Pump(() => item.Height == item.TitleHeight, 10);
            item.Height = 100;
            // After Height is reset to 100, a new TitleHeight of 30 brings the collapsed item back
            // down to 30, not to the old title height.
            item.TitleHeight = 30;
            Ui.Pump(() => item.Height == 30, 10);
        }

        [Fact]
        public void TextBoxCheckMarksTheBorderWhileTheTextFailsThePattern()
        {
            // The pattern asks for 1 followed by ten more digits. "1380013800" has ten digits in
            // all, so the border takes RegexErrorColor; the eleven-digit text restores
            // UnFocusedBorderColor, since the box has no focus.
            var box = new BelvoTiaTextBox { Isregex = true, RegexExpression = @"^1\d{10}$", RegexName = "手机号" };
            box.Text = "1380013800";
            Assert.Equal(box.RegexErrorColor, box.DuiBackgroundRender.BorderColor);
            box.Text = "13800138000";
            Assert.Equal(box.UnFocusedBorderColor, box.DuiBackgroundRender.BorderColor);
        }

        [Fact]
        public void TextBoxKeepsWatermarkAndPasswordCharForARebuiltInnerBox()
        {
            var box = new BelvoTiaTextBox { WaterText = "请输入密码", PasswordChar = '*' };
            var first = box.InnertTextBox;
            // The inner box is disposed so that the next read of InnertTextBox has to build a new
            // one.
            first.Dispose();

            var inner = box.InnertTextBox;
            Assert.NotSame(first, inner);
            // The rebuilt inner box shows the outer box's WaterText and PasswordChar, so these
            // settings are kept by the outer box.
            Assert.Equal("请输入密码", inner.WaterText);
            Assert.Equal('*', inner.PasswordChar);
        }

        [Fact]
        public void CloseFormEndsADialogWithTheGivenResult()
        {
            using (var form = new FrmBase { IsShowDialog = true, IsAccordShow = false })
            using (var guard = new Timer { Interval = 15000 })
            {
                bool ended = false;
                form.OnColoseAnimationEndCallBack += (s, e) => ended = true;
                // The dialog closes itself with OK as soon as it is shown. ShowDialog must then
                // return OK, and the closing-animation callback must already have run.
                form.Shown += (s, e) => form.CloseForm(DialogResult.OK);
                // Should the slide never finish, the dialog is ended with Abort and the test fails.
                guard.Tick += (s, e) => form.DialogResult = DialogResult.Abort;
                // The guard fires after 15000 ms.
                guard.Start();

                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.True(ended);
            }
        }

        [Fact]
        public void BlendBitmapPaintsOpaquePixelsWithTheColourAndKeepsTheOriginal()
        {
            using (var origin = new Bitmap(4, 4))
            {
                origin.SetPixel(1, 1, Color.Red);
                // Blending a 4×4 bitmap with one red pixel at (1, 1) with blue, at the default
                // opacity, gives pure blue there.
                using (Bitmap blended = BitMapHelper.BlendBitmap(origin, Color.Blue))
                {
                    Assert.Equal(Color.Blue.ToArgb(), blended.GetPixel(1, 1).ToArgb());
                }
                // The source pixel is still red after the blend, so BlendBitmap writes into a new
                // bitmap.
                Assert.Equal(Color.Red.ToArgb(), origin.GetPixel(1, 1).ToArgb());
            }
        }

        [Fact]
        public void BlendBitmapMixesByOpacity()
        {
            using (var origin = new Bitmap(2, 2))
            {
                origin.SetPixel(0, 0, Color.Black);
                // The third argument, 128 out of 255, sets how much of the white is mixed into the
                // black pixel.
                using (Bitmap blended = BitMapHelper.BlendBitmap(origin, Color.White, 128))
                {
                    // (0 * 255 + 255 * 128 - 128 * 0) / 255 = 128 on each channel; alpha is kept.
                    Assert.Equal(Color.FromArgb(255, 128, 128, 128).ToArgb(), blended.GetPixel(0, 0).ToArgb());
                }
            }
        }

        [Fact]
        public void RotateImageByAQuarterTurnsTheCanvasAndThePicture()
        {
            using (var src = new Bitmap(100, 50))
            {
                using (Graphics g = Graphics.FromImage(src))
                {
                    // The 100×50 source has a red left half and a blue right half, so the turn can
                    // be read from where each colour ends up.
                    g.FillRectangle(Brushes.Red, 0, 0, 50, 50);
                    g.FillRectangle(Brushes.Blue, 50, 0, 50, 50);
                }
                using (var turned = (Bitmap)BitMapHelper.GetRotateImage(src, 90))
                {
                    // A quarter turn swaps the sides: 100×50 becomes 50×100. (25, 20) lies in the
                    // top half and (25, 80) in the bottom half.
                    Assert.Equal(new Size(50, 100), turned.Size);
                    // Clockwise: the left (red) half goes to the top.
                    Assert.Equal(Color.Red.ToArgb(), turned.GetPixel(25, 20).ToArgb());
                    Assert.Equal(Color.Blue.ToArgb(), turned.GetPixel(25, 80).ToArgb());
                }
            }
        }

        [Fact]
        public void DatePickerShowsItsDateAfterACreationAndAfterAClear()
        {
            var picker = new BelvoTiaDateTimePicker();
            // Made in code: the inner picker's own format (Time) shows the current value.
            Assert.Equal(picker.DateTime.ToString("HH:mm:ss"), picker.Text);
            // From here on the text must follow the custom "yyyy-MM-dd" format.
            picker.Format = DateTimePickerFormat.Custom;
            picker.CustomFormat = "yyyy-MM-dd";
            // The chooser is a private field, read by name so the test can work its clear flag and
            // calendar.
            var chooser = Ui.Field<BelvoTiaDateTimeChoser>(picker, "_dateTimeChoser");

            // Setting IsClear blanks the picker's text.
            chooser.IsClear = true;
            Assert.Equal("", picker.Text);
            var day = new DateTime(2024, 5, 6);
            chooser.MonthCalendar.SetDate(day);
            // A day chosen in the month calendar is shown in the custom format, even though the
            // picker was cleared just before.
            Ui.Call(chooser.MonthCalendar, "OnDateSelected", new DateRangeEventArgs(day, day));
            Assert.Equal("2024-05-06", picker.Text);

            chooser.IsClear = true;
            // After a second clear, setting DateTime from code also brings the text back.
            picker.DateTime = new DateTime(2025, 1, 2);
            Assert.Equal("2025-01-02", picker.Text);
        }

        [Fact]
        public void CropperCutsTheSelectionOutOfTheImageAsShown()
        {
            using (var cropper = new BelvoTiaImageCropper { Size = new Size(200, 100) })
            using (var image = new Bitmap(100, 100))
            {
                using (Graphics g = Graphics.FromImage(image))
                {
                    // The 100×100 image is blue with a red strip 25 pixels wide on the left.
                    g.Clear(Color.Blue);
                    g.FillRectangle(Brushes.Red, 0, 0, 25, 100);
                }
                var crops = new List<Bitmap>();
                // Each finished selection raises OnSelectedImage once; crops keeps the results in
                // drag order.
                cropper.OnSelectedImage += crops.Add;
                // Zoomed, the square image stands from x 50 to 150: its red quarter from 50 to 75.
                cropper.Image = image;
                // This 20×20 drag, from x 52 to 72, lies wholly inside the red strip as shown (50
                // to 75).
                Drag(cropper, new Point(52, 10), new Point(72, 30));
                // A square taller than the control is cut to the control's height.
                Drag(cropper, new Point(10, 10), new Point(160, 90));

                // Two drags give two crops. Pixel (10, 10) of the first crop lies in the red
                // strip. The second drag spans 150 across and 80 down and yields 150×100.
                Assert.Equal(2, crops.Count);
                Assert.Equal(Color.Red.ToArgb(), crops[0].GetPixel(10, 10).ToArgb());
                Assert.Equal(new Size(150, 100), crops[1].Size);
            }
        }

        [Fact]
        public void AvatarFileNameKeepsEveryDottedPartOfTheUserName()
        {
            // The file name is the whole user name followed by ".png", so names that differ only
            // after a dot give different files.
            Assert.Equal("li.si.png", DUserInfo.GetAvatarFilename("li.si"));
            Assert.NotEqual(DUserInfo.GetAvatarFilename("li.si"), DUserInfo.GetAvatarFilename("li.wu"));
        }

        [Fact]
        public void ShellFileInfoHasTheNativeLayout()
        {
            // HICON hIcon, int iIcon, DWORD dwAttributes, then the two strings.
            Assert.Equal(IntPtr.Size + 4, Marshal.OffsetOf(typeof(SHFILEINFO), "dwAttributes").ToInt32());
        }
    }
}
