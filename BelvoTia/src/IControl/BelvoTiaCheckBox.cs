/*
 * Builds a DSkin check box with a fixed look: a 9-point font, ClearType grid-fit text, a
 * left-aligned 14-pixel check square, grey disabled colours and a semi-transparent fill while
 * hovered or pressed. The constructor creates the component container first, then applies every
 * style value. Dispose frees that container before the base control.
 */
using DSkin;
using DSkin.Controls;
using System.Drawing;
using System.Windows.Forms;
namespace BelvoTia.IControl
{
    public class BelvoTiaCheckBox : DSkinCheckBox
    {
        System.ComponentModel.IContainer components = null;
        public BelvoTiaCheckBox()
        {
            this.InitializeComponent();

            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Checked = false;
            this.CheckFlagColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.CheckFlagColorDisabled = Color.Gray;
            this.CheckRectBackColorDisabled = Color.SeaShell;
            // Alpha 100 of 255 makes the hover fill semi-transparent. The pressed state below uses
            // the same colour, so pressing looks the same as hovering.
            this.CheckRectBackColorHighLight = Color.FromArgb(100, 156, 102, 204);
            this.CheckRectBackColorNormal = Color.FromArgb(234, 234, 234);
            this.CheckRectBackColorPressed = Color.FromArgb(100, 156, 102, 204);
            this.CheckRectColor = Color.FromArgb(186, 185, 185);
            this.CheckRectColorDisabled = Color.Gray;
            this.CheckRectWidth = 14;
            // This agrees with Checked being set to false above, so a new box starts unchecked.
            this.CheckState = global::System.Windows.Forms.CheckState.Unchecked;
            this.InnerPaddingWidth = 2;
            this.InnerRectInflate = 3;
            this.Location = new System.Drawing.Point(46, 7);
            this.Size = new Size(21, 18);
            this.SpaceBetweenCheckMarkAndText = 3;
            this.TextColorDisabled = System.Drawing.Color.Gray;
        }



        /// 清理所有正在使用的资源。
        protected override void Dispose(bool disposing)
        {
            // The container is freed only on managed disposal; base disposal runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
        }
        #endregion
    }
  
}
