namespace AldaDex.FrmPart
{
    partial class FrmMessageBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
            DSkin.Controls.BlendColor blendColor2 = new DSkin.Controls.BlendColor();
            DSkin.DirectUI.Transform.RotateTransform rotateTransform1 = new DSkin.DirectUI.Transform.RotateTransform();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMessageBox));
            this.dSkinLinearGradientBrush1 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.PnlBottom = new DSkin.Controls.DSkinPanel();
            this.BtnMid = new DSkin.Controls.DSkinButton();
            this.BtnCancel = new DSkin.Controls.DSkinButton();
            this.BtnOk = new DSkin.Controls.DSkinButton();
            this.LblMsg = new DSkin.Controls.DSkinLabel();
            this.belvoTiaPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.PnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinLinearGradientBrush1
            // 
            blendColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(140)))), ((int)(((byte)(211)))));
            blendColor1.Position = 0F;
            blendColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(185)))), ((int)(((byte)(246)))));
            blendColor2.Position = 0.9F;
            this.dSkinLinearGradientBrush1.Colors.AddRange(new DSkin.Controls.BlendColor[] {
            blendColor1,
            blendColor2});
            this.dSkinLinearGradientBrush1.GammaCorrection = false;
            rotateTransform1.Angle = 0F;
            this.dSkinLinearGradientBrush1.TransformCollection.AddRange(new DSkin.DirectUI.Transform.Transform[] {
            rotateTransform1});
            this.dSkinLinearGradientBrush1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // PnlBottom
            // 
            this.PnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.PnlBottom.Controls.Add(this.BtnMid);
            this.PnlBottom.Controls.Add(this.BtnCancel);
            this.PnlBottom.Controls.Add(this.BtnOk);
            this.PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBottom.Location = new System.Drawing.Point(20, 144);
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("PnlBottom.RightBottom")));
            this.PnlBottom.Size = new System.Drawing.Size(420, 46);
            this.PnlBottom.TabIndex = 13;
            this.PnlBottom.Text = "dSkinPanel1";
            this.PnlBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.belvoTiaPanel1_MouseDown);
            // 
            // BtnMid
            // 
            this.BtnMid.AdaptImage = true;
            this.BtnMid.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnMid.BaseColor = System.Drawing.Color.White;
            this.BtnMid.ButtonBorderColor = System.Drawing.Color.DarkGray;
            this.BtnMid.ButtonBorderWidth = 1;
            this.BtnMid.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnMid.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.BtnMid.ForeColor = System.Drawing.Color.Black;
            this.BtnMid.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(231)))), ((int)(((byte)(253)))));
            this.BtnMid.HoverImage = null;
            this.BtnMid.IsPureColor = true;
            this.BtnMid.Location = new System.Drawing.Point(169, 4);
            this.BtnMid.Name = "BtnMid";
            this.BtnMid.NormalImage = null;
            this.BtnMid.PressColor = System.Drawing.Color.White;
            this.BtnMid.PressedImage = null;
            this.BtnMid.Radius = 0;
            this.BtnMid.ShowButtonBorder = true;
            this.BtnMid.Size = new System.Drawing.Size(80, 30);
            this.BtnMid.TabIndex = 16;
            this.BtnMid.Text = "重试";
            this.BtnMid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnMid.TextPadding = 0;
            this.BtnMid.Click += new System.EventHandler(this.dSkinButton2_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.AdaptImage = true;
            this.BtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnCancel.BaseColor = System.Drawing.Color.White;
            this.BtnCancel.ButtonBorderColor = System.Drawing.Color.DarkGray;
            this.BtnCancel.ButtonBorderWidth = 1;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnCancel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.BtnCancel.ForeColor = System.Drawing.Color.Black;
            this.BtnCancel.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(231)))), ((int)(((byte)(253)))));
            this.BtnCancel.HoverImage = null;
            this.BtnCancel.IsPureColor = true;
            this.BtnCancel.Location = new System.Drawing.Point(257, 4);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.NormalImage = null;
            this.BtnCancel.PressColor = System.Drawing.Color.White;
            this.BtnCancel.PressedImage = null;
            this.BtnCancel.Radius = 0;
            this.BtnCancel.ShowButtonBorder = true;
            this.BtnCancel.Size = new System.Drawing.Size(80, 30);
            this.BtnCancel.TabIndex = 15;
            this.BtnCancel.Text = "忽略";
            this.BtnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnCancel.TextPadding = 0;
            this.BtnCancel.Click += new System.EventHandler(this.dSkinButton3_Click);
            // 
            // BtnOk
            // 
            this.BtnOk.AdaptImage = true;
            this.BtnOk.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnOk.BaseColor = System.Drawing.Color.White;
            this.BtnOk.ButtonBorderColor = System.Drawing.Color.DarkGray;
            this.BtnOk.ButtonBorderWidth = 1;
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnOk.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.BtnOk.ForeColor = System.Drawing.Color.Black;
            this.BtnOk.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(231)))), ((int)(((byte)(253)))));
            this.BtnOk.HoverImage = null;
            this.BtnOk.IsPureColor = true;
            this.BtnOk.Location = new System.Drawing.Point(81, 4);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.NormalImage = null;
            this.BtnOk.PressColor = System.Drawing.Color.White;
            this.BtnOk.PressedImage = null;
            this.BtnOk.Radius = 0;
            this.BtnOk.ShowButtonBorder = true;
            this.BtnOk.Size = new System.Drawing.Size(80, 30);
            this.BtnOk.TabIndex = 14;
            this.BtnOk.Text = "终止";
            this.BtnOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnOk.TextPadding = 0;
            this.BtnOk.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // LblMsg
            // 
            this.LblMsg.Enabled = false;
            this.LblMsg.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.LblMsg.ForeColor = System.Drawing.Color.Black;
            this.LblMsg.Location = new System.Drawing.Point(101, 68);
            this.LblMsg.MaximumSize = new System.Drawing.Size(348, 70);
            this.LblMsg.MinimumSize = new System.Drawing.Size(0, 70);
            this.LblMsg.Name = "LblMsg";
            this.LblMsg.Size = new System.Drawing.Size(60, 70);
            this.LblMsg.TabIndex = 14;
            this.LblMsg.Text = "提示消息";
            this.LblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMsg.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            // 
            // belvoTiaPictureBox1
            // 
            this.belvoTiaPictureBox1.BackgroundImage = global::AldaDex.Properties.Resources.tck_icon_ok;
            this.belvoTiaPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.belvoTiaPictureBox1.Enabled = false;
            this.belvoTiaPictureBox1.Image = null;
            this.belvoTiaPictureBox1.Images = null;
            this.belvoTiaPictureBox1.Location = new System.Drawing.Point(23, 68);
            this.belvoTiaPictureBox1.Name = "belvoTiaPictureBox1";
            this.belvoTiaPictureBox1.Size = new System.Drawing.Size(60, 60);
            this.belvoTiaPictureBox1.TabIndex = 15;
            this.belvoTiaPictureBox1.Text = "belvoTiaPictureBox1";
            // 
            // dSkinLabel1
            // 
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
            this.dSkinLabel1.TabIndex = 16;
            this.dSkinLabel1.Text = "dSkinLabel1";
            this.dSkinLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinLabel1.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.dSkinLabel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.belvoTiaPanel1_MouseDown);
            // 
            // FrmMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AldaDex.Properties.Resources.shadow;
            this.CanResize = false;
            this.CaptionHeight = 4;
            this.CaptionOffset = new System.Drawing.Point(-100, 2);
            this.CaptionTextRender = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.ClientSize = new System.Drawing.Size(460, 210);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMessageBox.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMessageBox.CloseBox.NormalImage")));
            this.CloseBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmMessageBox.CloseBox.PressImage")));
            this.CloseBox.Size = new System.Drawing.Size(12, 12);
            this.Controls.Add(this.PnlBottom);
            this.Controls.Add(this.LblMsg);
            this.Controls.Add(this.belvoTiaPictureBox1);
            this.Controls.Add(this.dSkinLabel1);
            this.DoubleClickMaximized = false;
            this.IconRectangle = new System.Drawing.Rectangle(6, -100, 26, 26);
            this.IsAccordClose = false;
            this.IsAccordShow = false;
            this.IsLayeredWindowForm = true;
            this.IsShowDialog = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMessageBox.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMessageBox.MaxBox.NormalImage")));
            this.MaxBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmMessageBox.MaxBox.PressImage")));
            this.MaxBox.Size = new System.Drawing.Size(12, 12);
            this.MinBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMessageBox.MinBox.HoverImage")));
            this.MinBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMessageBox.MinBox.NormalImage")));
            this.MinBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmMessageBox.MinBox.PressImage")));
            this.MinBox.Size = new System.Drawing.Size(12, 12);
            this.MinimizeBox = false;
            this.Name = "FrmMessageBox";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMessageBox.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMessageBox.NormalBox.NormalImage")));
            this.NormalBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmMessageBox.NormalBox.PressImage")));
            this.NormalBox.Size = new System.Drawing.Size(12, 12);
            this.Padding = new System.Windows.Forms.Padding(16);
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ShowShadow = false;
            this.ShowSystemButtons = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.SudokuDrawBackImage = true;
            this.SudokuPartitionWidth = new System.Windows.Forms.Padding(23);
            this.PnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DSkin.Controls.DSkinButton BtnMid;
        private DSkin.Controls.DSkinButton BtnCancel;
        private DSkin.Controls.DSkinButton BtnOk;
        private DSkin.Controls.DSkinLabel LblMsg;
        private DSkin.Controls.DSkinPictureBox belvoTiaPictureBox1;
        private DSkin.Controls.DSkinPanel PnlBottom;
        private DSkin.Controls.DSkinLinearGradientBrush dSkinLinearGradientBrush1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
    }
}
