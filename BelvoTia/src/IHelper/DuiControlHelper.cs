/*
 * Factory methods that build styled DSkin DirectUI controls: two kinds of list-row label with an
 * image docked at the left, and a transparent tab-bar item. Each call creates a new control and a
 * new Font, and the caller places the result in its own container.
 */
using DSkin.DirectUI;
using BelvoTia.IControl;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace BelvoTia.IHelper
{
    public class DuiControlHelper
    {

        public static DuiLabel GetListItem(string caption, Size size, Image head,Color foreColor, Margins margin)
        {
            var label = new DuiLabel();
            label.Font = new Font("微软雅黑", 9);
            label.ForeColor = foreColor;
            label.Cursor = Cursors.Hand;
            label.TextAlign = ContentAlignment.MiddleLeft;
            // Text is indented by the row height only when an image is given, matching the square
            // picture box below whose width is also size.Height. With no image the text starts at
            // the left edge.
            label.TextInnerPadding = new Padding(head == null ? 0 : size.Height, 0, 0, 0);
            label.AutoSize = false;
            label.AutoEllipsis = true;
            label.Size = size;
            label.Text = caption;
            label.TextRenderMode = TextRenderingHint.ClearTypeGridFit;

            // The picture box is added even when head is null, so the label always has this child.
            var headPic = new DuiPictureBox { Dock = DockStyle.Left };
            headPic.Width = size.Height;
            headPic.BackgroundImageLayout = ImageLayout.Zoom;
            headPic.BackgroundImage = head;
            headPic.Margin = new Padding(5, 0, 0, 0);
            label.Controls.Add(headPic);
            return label;
        }
        public static DuiLabel LblInfo(string caption, Size size, Image head,Color foreColor)
        {
            var label = new DuiLabel();
            label.Font = new Font("微软雅黑", 10);
            label.ForeColor = foreColor;
            label.Cursor = Cursors.Hand;
            label.TextAlign = ContentAlignment.MiddleLeft;
            // The text is indented by a fixed 50 pixels, whatever the picture width of
            // size.Height.
            label.TextInnerPadding = new Padding(50, 0, 0, 0);
            label.AutoSize = false;
            label.AutoEllipsis = true;
            label.Size = size;
            label.Text = caption;
            label.TextRenderMode = TextRenderingHint.ClearTypeGridFit;

            var headPic = new DuiPictureBox { Dock = DockStyle.Left };
            headPic.BackgroundImageLayout = ImageLayout.Zoom;
            headPic.Width = size.Height;
            headPic.BackgroundImage = head;
            headPic.Margin = new Padding(20, 0, 0, 0);
            label.Controls.Add(headPic);
            return label;
        }


        /// <summary>
        /// 产生一个按钮
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="size"></param>
        public static ITabBarItem BarItem(string caption,Size size)
        {
            var label = new ITabBarItem();
            // Transparent base, back and border colors with a zero radius leave only the
            // bottom-centered text visible.
            label.BaseColor = Color.Transparent;
            label.BackColor = Color.Transparent;
            label.ButtonBorderColor = Color.Transparent;
            label.Radius = 0;
            label.Font = new Font("微软雅黑", 10);
            label.Cursor = Cursors.Hand;
            label.TextAlign = ContentAlignment.BottomCenter;
            label.AutoSize = false;
            label.AutoEllipsis = true;
            label.Size = size;
            label.Text = caption;
            label.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            return label;
        }
    }
}
