/*
 * Shows a fixed-size dialog with an icon, a message about limited non-VIP use and a single upgrade
 * button. After InitializeComponent builds the controls, each constructor centers the icon and
 * message pair in the form and the button in the bottom panel. Clicking the button reads the
 * shared UserInfoConfigHelper login state and opens either the login prompt or the VIP list on
 * Program.FrmMain, then closes with OK. The close button closes with Cancel.
 */
using DSkin;
using DSkin.Controls;
using AldaDex.Properties;
using AldaDex.QData;
using BelvoTia.IBase;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace AldaDex.FrmPart
{
	/// <summary>
	/// /部分功能需要升级才能使用
	/// </summary>
	public class FrmVipMessageBox : FrmBase
	{
		/// <summary>
		/// 对话框按钮
		/// </summary>
		public MessageBoxButtons Buttons;

		private DSkinButton BtnOk;

		private DSkinLabel LblMsg;

		private DSkinPictureBox belvoTiaPictureBox1;

		private DSkinPanel PnlBottom;

		private DSkinLinearGradientBrush dSkinLinearGradientBrush1;

		private DSkinLabel dSkinLabel1;

		private DSkinButton BtnClose;

		private IContainer components = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public FrmVipMessageBox()
		{
			InitializeComponent();
			// Centers icon plus label as one block: with the designer sizes, 460/2 - (297+123)/2 =
			// 20 for x and 210/2 - 94/2 = 58 for y.
			belvoTiaPictureBox1.Location = new Point(base.Width / 2 - (LblMsg.Width + belvoTiaPictureBox1.Width) / 2, base.Height / 2 - belvoTiaPictureBox1.Height / 2);
			// The label starts at the icon's right edge so the two stay side by side.
			LblMsg.Location = new Point(belvoTiaPictureBox1.Width + belvoTiaPictureBox1.Left, base.Height / 2 - LblMsg.Height / 2);
			// Centers the button in the bottom panel: 420/2 - 84/2 = 168 and 46/2 - 30/2 = 8.
			BtnOk.Location = new Point(PnlBottom.Width / 2 - BtnOk.Width / 2, PnlBottom.Height / 2 - BtnOk.Height / 2);
		}

		public FrmVipMessageBox(string text)
		{
			InitializeComponent();
			LblMsg.Text = text;
			belvoTiaPictureBox1.Location = new Point(base.Width / 2 - (LblMsg.Width + belvoTiaPictureBox1.Width) / 2, base.Height / 2 - belvoTiaPictureBox1.Height / 2);
			LblMsg.Location = new Point(belvoTiaPictureBox1.Width + belvoTiaPictureBox1.Left, base.Height / 2 - LblMsg.Height / 2);
			BtnOk.Location = new Point(PnlBottom.Width / 2 - BtnOk.Width / 2, PnlBottom.Height / 2 - BtnOk.Height / 2);
		}

		private void dSkinButton1_Click(object sender, EventArgs e)
		{
			// A missing config is handled like a logged-out user.
			if (UserInfoConfigHelper.UserInfoConfig != null)
			{
				if (UserInfoConfigHelper.UserInfoConfig.LoginState != ServiceComponents.Model.LoginStateenum.LOGIED)
				{
					// Login opens only on OK, but the dialog closes with OK either way.
					if (QHelper.BelvoTiaMessageBox.Show("提醒", "请先登录，是否现在登录？", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, "立即登录", "", "稍后登录") == DialogResult.OK)
					{
						Program.FrmMain.ShowLogin();
					}
					CloseForm(DialogResult.OK);
				}
				else
				{
					Program.FrmMain.ShowVipList();
					CloseForm(DialogResult.OK);
				}
			}
			else
			{
				if (QHelper.BelvoTiaMessageBox.Show("提醒", "请先登录，是否现在登录？", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, "立即登录", "", "稍后登录") == DialogResult.OK)
				{
					Program.FrmMain.ShowLogin();
				}
				CloseForm(DialogResult.OK);
			}
			CloseForm(DialogResult.OK);
		}

		private void belvoTiaPanel1_MouseDown(object sender, MouseEventArgs e)
		{
			// Both the bottom panel and the title label use this handler, so pressing the mouse on
			// either passes the form handle to MouseToMoveControl.
			NativeMethods.MouseToMoveControl(base.Handle);
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			CloseForm(DialogResult.Cancel);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			BlendColor blendColor1 = new BlendColor();
			BlendColor blendColor2 = new BlendColor();
			DSkin.DirectUI.Transform.RotateTransform rotateTransform1 = new DSkin.DirectUI.Transform.RotateTransform();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmVipMessageBox));
			dSkinLinearGradientBrush1 = new DSkinLinearGradientBrush();
			PnlBottom = new DSkinPanel();
			BtnOk = new DSkinButton();
			LblMsg = new DSkinLabel();
			belvoTiaPictureBox1 = new DSkinPictureBox();
			dSkinLabel1 = new DSkinLabel();
			BtnClose = new DSkinButton();
			PnlBottom.SuspendLayout();
			SuspendLayout();
			// 
			// dSkinLinearGradientBrush1
			// 
			blendColor1.Color = Color.FromArgb(207, 140, 211);
			blendColor1.Position = 0f;
			blendColor2.Color = Color.FromArgb(41, 185, 246);
			blendColor2.Position = 0.9f;
			dSkinLinearGradientBrush1.Colors.AddRange(new BlendColor[] { blendColor1, blendColor2 });
			dSkinLinearGradientBrush1.GammaCorrection = false;
			rotateTransform1.Angle = 0f;
			dSkinLinearGradientBrush1.TransformCollection.AddRange(new DSkin.DirectUI.Transform.Transform[] { rotateTransform1 });
			dSkinLinearGradientBrush1.WrapMode = WrapMode.Tile;
			// 
			// PnlBottom
			// 
			PnlBottom.BackColor = Color.Transparent;
			PnlBottom.Controls.Add(BtnOk);
			PnlBottom.Dock = DockStyle.Bottom;
			PnlBottom.Location = new Point(20, 144);
			PnlBottom.Name = "PnlBottom";
			PnlBottom.RightBottom = (Image)resources.GetObject("PnlBottom.RightBottom");
			PnlBottom.Size = new Size(420, 46);
			PnlBottom.TabIndex = 13;
			PnlBottom.Text = "dSkinPanel1";
			PnlBottom.MouseDown += new MouseEventHandler(belvoTiaPanel1_MouseDown);
			// 
			// BtnOk
			// 
			BtnOk.AdaptImage = true;
			BtnOk.Anchor = AnchorStyles.Top;
			BtnOk.BaseColor = Color.White;
			BtnOk.ButtonBorderColor = Color.DarkGray;
			BtnOk.ButtonBorderWidth = 1;
			BtnOk.DialogResult = DialogResult.None;
			BtnOk.Font = new Font("微软雅黑", 10f);
			BtnOk.ForeColor = Color.Black;
			BtnOk.HoverColor = Color.FromArgb(190, 231, 253);
			BtnOk.HoverImage = null;
			BtnOk.Image = Resources.tck_btn_icon_vip;
			BtnOk.ImageAlign = ContentAlignment.MiddleLeft;
			BtnOk.ImageOffset = new Point(5, 0);
			BtnOk.IsPureColor = true;
			BtnOk.Location = new Point(168, 5);
			BtnOk.Name = "BtnOk";
			BtnOk.NormalImage = null;
			BtnOk.PressColor = Color.White;
			BtnOk.PressedImage = null;
			BtnOk.Radius = 0;
			BtnOk.ShowButtonBorder = true;
			BtnOk.Size = new Size(84, 30);
			BtnOk.TabIndex = 14;
			BtnOk.Text = "开通VIP";
			((DSkinLabel)BtnOk).TextAlign = ContentAlignment.MiddleCenter;
			((DSkinLabel)BtnOk).TextInnerPadding = new Padding(15, 0, 0, 0);
			BtnOk.TextPadding = 0;
			BtnOk.Click += new EventHandler(dSkinButton1_Click);
			// 
			// LblMsg
			// 
			LblMsg.AutoSize = false;
			LblMsg.Dock = DockStyle.Fill;
			LblMsg.Enabled = false;
			LblMsg.Font = new Font("微软雅黑", 10f);
			LblMsg.ForeColor = Color.Black;
			LblMsg.Location = new Point(143, 50);
			LblMsg.Name = "LblMsg";
			LblMsg.Size = new Size(297, 94);
			LblMsg.TabIndex = 14;
			LblMsg.Text = "非VIP用户仅支持部分文件前五页的转换\r\n完整的功能需要开通VIP";
			LblMsg.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// belvoTiaPictureBox1
			// 
			belvoTiaPictureBox1.BackgroundImage = Resources.tck_icon_vip;
			belvoTiaPictureBox1.BackgroundImageLayout = ImageLayout.Center;
			belvoTiaPictureBox1.Dock = DockStyle.Left;
			belvoTiaPictureBox1.Enabled = false;
			belvoTiaPictureBox1.Image = null;
			belvoTiaPictureBox1.Images = null;
			belvoTiaPictureBox1.Location = new Point(20, 50);
			belvoTiaPictureBox1.Name = "belvoTiaPictureBox1";
			belvoTiaPictureBox1.Size = new Size(123, 94);
			belvoTiaPictureBox1.TabIndex = 15;
			belvoTiaPictureBox1.Text = "belvoTiaPictureBox1";
			// 
			// dSkinLabel1
			// 
			dSkinLabel1.AutoSize = false;
			dSkinLabel1.BackgroundImage = Resources.title;
			dSkinLabel1.BackgroundImageLayout = ImageLayout.Stretch;
			dSkinLabel1.Dock = DockStyle.Top;
			dSkinLabel1.Enabled = false;
			dSkinLabel1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dSkinLabel1.ForeColor = Color.White;
			dSkinLabel1.Location = new Point(20, 20);
			dSkinLabel1.Name = "dSkinLabel1";
			dSkinLabel1.Size = new Size(420, 30);
			dSkinLabel1.TabIndex = 16;
			dSkinLabel1.Text = "升级VIP";
			dSkinLabel1.TextAlign = ContentAlignment.MiddleLeft;
			dSkinLabel1.TextInnerPadding = new Padding(10, 0, 0, 0);
			dSkinLabel1.MouseDown += new MouseEventHandler(belvoTiaPanel1_MouseDown);
			// 
			// BtnClose
			// 
			BtnClose.AdaptImage = true;
			BtnClose.Anchor = AnchorStyles.Top;
			BtnClose.BaseColor = Color.Transparent;
			BtnClose.ButtonBorderColor = Color.Transparent;
			BtnClose.ButtonBorderWidth = 1;
			BtnClose.DialogResult = DialogResult.None;
			BtnClose.Font = new Font("微软雅黑", 10f);
			BtnClose.ForeColor = Color.Black;
			BtnClose.HoverColor = Color.FromArgb(190, 231, 253);
			BtnClose.HoverImage = Resources.icon_close_w;
			BtnClose.IsPureColor = true;
			BtnClose.Location = new Point(418, 29);
			BtnClose.Name = "BtnClose";
			BtnClose.NormalImage = Resources.icon_close_w;
			BtnClose.PressColor = Color.White;
			BtnClose.PressedImage = Resources.icon_close_w;
			BtnClose.Radius = 0;
			BtnClose.ShowButtonBorder = true;
			BtnClose.Size = new Size(12, 12);
			BtnClose.TabIndex = 22;
			((DSkinLabel)BtnClose).TextAlign = ContentAlignment.MiddleCenter;
			BtnClose.TextPadding = 0;
			BtnClose.Click += new EventHandler(BtnClose_Click);
			// 
			// FrmVipMessageBox
			// 
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.Transparent;
			BackgroundImage = Resources.shadow;
			CanResize = false;
			CaptionHeight = 4;
			CaptionOffset = new Point(-100, 2);
			CaptionTextRender = TextRenderingHint.SystemDefault;
			ClientSize = new Size(460, 210);
			CloseBox.HoverImage = (Image)resources.GetObject("FrmVipMessageBox.CloseBox.HoverImage");
			CloseBox.NormalImage = (Image)resources.GetObject("FrmVipMessageBox.CloseBox.NormalImage");
			CloseBox.PressImage = (Image)resources.GetObject("FrmVipMessageBox.CloseBox.PressImage");
			CloseBox.Size = new Size(12, 12);
			Controls.Add(BtnClose);
			Controls.Add(LblMsg);
			Controls.Add(belvoTiaPictureBox1);
			Controls.Add(dSkinLabel1);
			Controls.Add(PnlBottom);
			DoubleClickMaximized = false;
			Icon = (Icon)resources.GetObject("$this.Icon");
			IconRectangle = new Rectangle(6, -100, 26, 26);
			IsAccordClose = false;
			IsAccordShow = false;
			((DSkin.Forms.DSkinWindowForm)this).IsLayeredWindowForm = true;
			IsShowDialog = true;
			Margin = new Padding(4);
			MaxBox.HoverImage = (Image)resources.GetObject("FrmVipMessageBox.MaxBox.HoverImage");
			MaxBox.NormalImage = (Image)resources.GetObject("FrmVipMessageBox.MaxBox.NormalImage");
			MaxBox.PressImage = (Image)resources.GetObject("FrmVipMessageBox.MaxBox.PressImage");
			MaxBox.Size = new Size(12, 12);
			MinBox.HoverImage = (Image)resources.GetObject("FrmVipMessageBox.MinBox.HoverImage");
			MinBox.NormalImage = (Image)resources.GetObject("FrmVipMessageBox.MinBox.NormalImage");
			MinBox.PressImage = (Image)resources.GetObject("FrmVipMessageBox.MinBox.PressImage");
			MinBox.Size = new Size(12, 12);
			MinimizeBox = false;
			Name = "FrmVipMessageBox";
			NormalBox.HoverImage = (Image)resources.GetObject("FrmVipMessageBox.NormalBox.HoverImage");
			NormalBox.NormalImage = (Image)resources.GetObject("FrmVipMessageBox.NormalBox.NormalImage");
			NormalBox.PressImage = (Image)resources.GetObject("FrmVipMessageBox.NormalBox.PressImage");
			NormalBox.Size = new Size(12, 12);
			Padding = new Padding(16);
			ShadowColor = Color.FromArgb(170, 0, 0, 0);
			ShowShadow = false;
			ShowSystemButtons = false;
			StartPosition = FormStartPosition.CenterParent;
			SudokuDrawBackImage = true;
			SudokuPartitionWidth = new Padding(23);
			Text = "升级VIP";
			PnlBottom.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
