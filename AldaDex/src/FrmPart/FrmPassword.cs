/*
 * Shows a fixed-size dialog with one text box for a password, exposed through the Password
 * property. The confirm button passes DialogResult.OK to CloseForm from FrmBase, and the small
 * close button passes DialogResult.Cancel. A caller can check that result before reading Password.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using System.ComponentModel;
using BelvoTia.IBase;

namespace AldaDex.FrmPart
{
	/// <summary>
	/// 密码输入窗体
	/// </summary>
    public class FrmPassword : FrmBase
    {
        #region Variable
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPanel PnlBottom;
        private DSkin.Controls.DSkinButton BtnOk;
        private DSkin.Controls.DSkinLabel LblMsg;
        /// <summary>
        /// Backing control for Password, which reads and writes its Text directly with no trimming
        /// or check.
        /// </summary>
        private BelvoTia.IControl.BelvoTiaTextBox TxtPassword;
        private DSkin.Controls.DSkinButton BtnClose;
        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so Dispose must test for null.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region Constructor
        /// <summary>
        /// 构造函数，初始化窗体和实例变量
        /// </summary>
        public FrmPassword()
        {
            // Creates TxtPassword, so Password cannot be used before this runs.
            InitializeComponent();             
        }
        #endregion

        #region Property
        /// <summary>
        /// 获取或设置密码文本
        /// </summary>
        public string Password
        {
            get { return TxtPassword.Text; }
            set { TxtPassword.Text = value; }
        }
        #endregion

        #region Event

        /// <summary>
        /// 【确认】按钮事件处理，关闭窗体并返回确认
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            CloseForm(DialogResult.OK);
        }

        /// <summary>
        /// 【关闭】按钮事件处理，关闭窗体并返回取消
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Password still holds any typed text after a cancel, so callers should check the
            // result first.
            CloseForm(DialogResult.Cancel);
        }

        #endregion

        #region Dispose
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component designer generated code

        /// <summary>
        /// 初始化窗体组件和属性
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPassword));
            this.BtnClose = new DSkin.Controls.DSkinButton();
            this.TxtPassword = new BelvoTia.IControl.BelvoTiaTextBox();
            this.PnlBottom = new DSkin.Controls.DSkinPanel();
            this.BtnOk = new DSkin.Controls.DSkinButton();
            this.LblMsg = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.PnlBottom.SuspendLayout();
            this.SuspendLayout();
            this.BtnClose.AdaptImage = true;
            this.BtnClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnClose.BaseColor = System.Drawing.Color.Transparent;
            this.BtnClose.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.BtnClose.ButtonBorderWidth = 1;
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnClose.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.BtnClose.ForeColor = System.Drawing.Color.Black;
            this.BtnClose.HoverColor = System.Drawing.Color.FromArgb(190, 231, 253);
            this.BtnClose.HoverImage = global::AldaDex.Properties.Resources.icon_close_w;
            this.BtnClose.IsPureColor = true;
            this.BtnClose.Location = new System.Drawing.Point(416, 28);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.NormalImage = global::AldaDex.Properties.Resources.icon_close_w;
            this.BtnClose.PressColor = System.Drawing.Color.White;
            this.BtnClose.PressedImage = global::AldaDex.Properties.Resources.icon_close_w;
            this.BtnClose.Radius = 0;
            this.BtnClose.ShowButtonBorder = true;
            this.BtnClose.Size = new System.Drawing.Size(12, 12);
            this.BtnClose.TabIndex = 21;
            this.BtnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnClose.TextPadding = 0;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            this.TxtPassword.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.TxtPassword.AutoCompleteData = new string[0];
            this.TxtPassword.BackColor = System.Drawing.Color.White;
            this.TxtPassword.BaseColor = System.Drawing.Color.White;
            this.TxtPassword.BitmapCache = false;
            this.TxtPassword.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(194, 195, 195);
            this.TxtPassword.DuiBackgroundRender.RenderBorders = true;
            this.TxtPassword.FocusedBorderColor = System.Drawing.Color.FromArgb(194, 195, 195);
            this.TxtPassword.IsAutoCompleteData = false;
            this.TxtPassword.Isregex = false;
            this.TxtPassword.Location = new System.Drawing.Point(126, 77);
            this.TxtPassword.MaxLength = 32767;
            this.TxtPassword.Multiline = false;
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.PasswordChar = '\0';
            this.TxtPassword.ReadOnly = false;
            this.TxtPassword.RegexErrorColor = System.Drawing.Color.FromArgb(150, 255, 0, 0);
            this.TxtPassword.RegexExpression = "";
            this.TxtPassword.RegexName = "";
            this.TxtPassword.RightBottom = ((System.Drawing.Image)(resources.GetObject("TxtPassword.RightBottom")));
            this.TxtPassword.Size = new System.Drawing.Size(275, 40);
            this.TxtPassword.TabIndex = 20;
            this.TxtPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TxtPassword.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtPassword.TextForeColor = System.Drawing.Color.Black;
            this.TxtPassword.TextInfo = "1123";
            this.TxtPassword.TextPadding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.TxtPassword.TextType = BelvoTia.IControl.TextType.General;
            this.TxtPassword.UnFocusedBorderColor = System.Drawing.Color.FromArgb(194, 195, 195);
            this.TxtPassword.WaterColor = System.Drawing.Color.FromArgb(194, 195, 195);
            this.TxtPassword.WaterFont = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtPassword.WaterText = "";
            this.TxtPassword.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.PnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.PnlBottom.Controls.Add(this.BtnOk);
            this.PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBottom.Location = new System.Drawing.Point(20, 144);
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("PnlBottom.RightBottom")));
            this.PnlBottom.Size = new System.Drawing.Size(420, 46);
            this.PnlBottom.TabIndex = 18;
            this.PnlBottom.Text = "dSkinPanel1";
            this.BtnOk.AdaptImage = true;
            this.BtnOk.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnOk.BaseColor = System.Drawing.Color.White;
            this.BtnOk.ButtonBorderColor = System.Drawing.Color.DarkGray;
            this.BtnOk.ButtonBorderWidth = 1;
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnOk.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.BtnOk.ForeColor = System.Drawing.Color.Black;
            this.BtnOk.HoverColor = System.Drawing.Color.FromArgb(190, 231, 253);
            this.BtnOk.HoverImage = null;
            this.BtnOk.IsPureColor = true;
            this.BtnOk.Location = new System.Drawing.Point(158, 4);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.NormalImage = null;
            this.BtnOk.PressColor = System.Drawing.Color.White;
            this.BtnOk.PressedImage = null;
            this.BtnOk.Radius = 0;
            this.BtnOk.ShowButtonBorder = true;
            this.BtnOk.Size = new System.Drawing.Size(80, 30);
            this.BtnOk.TabIndex = 16;
            this.BtnOk.Text = "确定";
            this.BtnOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnOk.TextPadding = 0;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            this.LblMsg.Enabled = false;
            this.LblMsg.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.LblMsg.ForeColor = System.Drawing.Color.Black;
            this.LblMsg.Location = new System.Drawing.Point(52, 87);
            this.LblMsg.Name = "LblMsg";
            this.LblMsg.Size = new System.Drawing.Size(60, 20);
            this.LblMsg.TabIndex = 19;
            this.LblMsg.Text = "输入密码";
            this.LblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.BackgroundImage = global::AldaDex.Properties.Resources.title;
            this.dSkinLabel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dSkinLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinLabel1.Enabled = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel1.ForeColor = System.Drawing.Color.White;
            this.dSkinLabel1.Location = new System.Drawing.Point(20, 20);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(420, 30);
            this.dSkinLabel1.TabIndex = 17;
            this.dSkinLabel1.Text = "设置密码";
            this.dSkinLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinLabel1.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CanResize = false;
            this.CaptionHeight = 4;
            this.ClientSize = new System.Drawing.Size(460, 210);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmPassword.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmPassword.CloseBox.NormalImage")));
            this.CloseBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmPassword.CloseBox.PressImage")));
            this.CloseBox.Size = new System.Drawing.Size(12, 12);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.TxtPassword);
            this.Controls.Add(this.PnlBottom);
            this.Controls.Add(this.LblMsg);
            this.Controls.Add(this.dSkinLabel1);
            this.DoubleClickMaximized = false;
            this.IconRectangle = new System.Drawing.Rectangle(6, -50, 26, 26);
            this.IsAccordClose = false;
            this.IsAccordShow = false;
            this.IsLayeredWindowForm = true;
            this.IsShowDialog = true;
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmPassword.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmPassword.MaxBox.NormalImage")));
            this.MaxBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmPassword.MaxBox.PressImage")));
            this.MaxBox.Size = new System.Drawing.Size(12, 12);
            this.MaximizeBox = false;
            this.MinBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmPassword.MinBox.HoverImage")));
            this.MinBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmPassword.MinBox.NormalImage")));
            this.MinBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmPassword.MinBox.PressImage")));
            this.MinBox.Size = new System.Drawing.Size(12, 12);
            this.MinimizeBox = false;
            this.Name = "FrmPassword";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmPassword.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmPassword.NormalBox.NormalImage")));
            this.NormalBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmPassword.NormalBox.PressImage")));
            this.NormalBox.Size = new System.Drawing.Size(12, 12);
            this.Padding = new System.Windows.Forms.Padding(16);
            this.ShowShadow = false;
            this.ShowSystemButtons = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.SudokuDrawBackImage = true;
            this.SudokuPartitionWidth = new System.Windows.Forms.Padding(23);
            this.Text = "密码设置";
            this.PnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Windows Form Designer generated code
    }
}
