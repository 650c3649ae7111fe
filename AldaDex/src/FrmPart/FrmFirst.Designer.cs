namespace AldaDex.FrmPart
{
    partial class FrmFirst
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private bool isShow = false;
        private bool isClose = false;

        private System.Drawing.Bitmap bmp = null;
        
        private int angle = 0;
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFirst));
            this.belvoTiaPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.BcLogo = new DSkin.DirectUI.DuiPictureBox();
            this.LbProgress = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // belvoTiaPictureBox1
            // 
            this.belvoTiaPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("belvoTiaPictureBox1.BackgroundImage")));
            this.belvoTiaPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.belvoTiaPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.belvoTiaPictureBox1.DUIControls.Add(this.BcLogo);
            this.belvoTiaPictureBox1.DUIControls.Add(this.LbProgress);
            this.belvoTiaPictureBox1.Image = null;
            this.belvoTiaPictureBox1.Images = new System.Drawing.Image[1];
            this.belvoTiaPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.belvoTiaPictureBox1.Name = "belvoTiaPictureBox1";
            this.belvoTiaPictureBox1.Size = new System.Drawing.Size(440, 439);
            this.belvoTiaPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.belvoTiaPictureBox1.TabIndex = 5;
            this.belvoTiaPictureBox1.Text = "belvoTiaPictureBox1";
            // 
            // BcLogo
            // 
            this.BcLogo.AutoSize = false;
            this.BcLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BcLogo.BackgroundImage")));
            this.BcLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BcLogo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BcLogo.Images = null;
            this.BcLogo.Location = new System.Drawing.Point(105, 148);
            this.BcLogo.Name = "BcLogo";
            this.BcLogo.Size = new System.Drawing.Size(220, 62);
            this.BcLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // LbProgress
            // 
            this.LbProgress.AutoSize = true;
            this.LbProgress.DesignModeCanResize = false;
            this.LbProgress.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.LbProgress.ForeColor = System.Drawing.Color.Black;
            this.LbProgress.Location = new System.Drawing.Point(158, 237);
            this.LbProgress.Name = "LbProgress";
            this.LbProgress.Size = new System.Drawing.Size(107, 22);
            this.LbProgress.Text = "加载中（0%）.";
            this.LbProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmFirst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CaptionHeight = 4;
            this.ClientSize = new System.Drawing.Size(440, 439);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmFirst.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmFirst.CloseBox.NormalImage")));
            this.CloseBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmFirst.CloseBox.PressImage")));
            this.CloseBox.Size = new System.Drawing.Size(30, 27);
            this.Controls.Add(this.belvoTiaPictureBox1);
            this.EnableAnimation = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsAccordClose = false;
            this.IsAccordShow = false;
            this.IsDrawFrmFirst = true;
            this.IsDrawTitle = false;
            this.IsLayeredWindowForm = true;
            this.IsShowDialog = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmFirst.MaxBox.HoverImage")));
            this.MaxBox.NormalBackColor = System.Drawing.Color.White;
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmFirst.MaxBox.NormalImage")));
            this.MaxBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmFirst.MaxBox.PressImage")));
            this.MaxBox.Size = new System.Drawing.Size(30, 27);
            this.MinBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmFirst.MinBox.HoverImage")));
            this.MinBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmFirst.MinBox.NormalImage")));
            this.MinBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmFirst.MinBox.PressImage")));
            this.MinBox.Size = new System.Drawing.Size(30, 27);
            this.Name = "FrmFirst";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmFirst.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmFirst.NormalBox.NormalImage")));
            this.NormalBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmFirst.NormalBox.PressImage")));
            this.NormalBox.Size = new System.Drawing.Size(30, 27);
            this.Padding = new System.Windows.Forms.Padding(-4);
            this.ShowShadow = false;
            this.ShowSystemButtons = false;
            this.OnShowAnimationEndCallBack += new System.EventHandler(this.FrmFirst_OnShowAnimationEndCallBack);
            this.Load += new System.EventHandler(this.FrmFirst_Load);
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPictureBox belvoTiaPictureBox1;
        private DSkin.DirectUI.DuiPictureBox BcLogo;
        private DSkin.DirectUI.DuiLabel LbProgress;

        #endregion
    }
}
