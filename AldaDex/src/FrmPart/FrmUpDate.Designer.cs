using System;
using System.Drawing;
using System.Windows.Forms;
using BelvoTia.IHelper;
using AldaDex;
using AldaDex.FrmPart;
using AldaDex.QAnimation;
namespace AldaDex.FrmPart
{
    partial class FrmUpDate
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpDate));
            this.BcLogo = new DSkin.Controls.DSkinBaseControl();
            this.LbProgress = new DSkin.Controls.DSkinLabel();
            this.belvoTiaPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.SuspendLayout();
            // 
            // BcLogo
            // 
            this.BcLogo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BcLogo.BackgroundImage = global::AldaDex.Properties.Resources.logo2;
            this.BcLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BcLogo.Location = new System.Drawing.Point(111, 167);
            this.BcLogo.Name = "BcLogo";
            this.BcLogo.Size = new System.Drawing.Size(229, 62);
            this.BcLogo.TabIndex = 4;
            this.BcLogo.Text = "dSkinBaseControl1";
            // 
            // LbProgress
            // 
            this.LbProgress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LbProgress.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.LbProgress.Location = new System.Drawing.Point(181, 251);
            this.LbProgress.Name = "LbProgress";
            this.LbProgress.Size = new System.Drawing.Size(91, 21);
            this.LbProgress.TabIndex = 1;
            this.LbProgress.Text = "升级中(99%)";
            this.LbProgress.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // belvoTiaPictureBox1
            // 
            this.belvoTiaPictureBox1.BackgroundImage = global::AldaDex.Properties.Resources.firstbgFrom;
            this.belvoTiaPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.belvoTiaPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.belvoTiaPictureBox1.Image = null;
            this.belvoTiaPictureBox1.Images = new System.Drawing.Image[1];
            this.belvoTiaPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.belvoTiaPictureBox1.Name = "belvoTiaPictureBox1";
            this.belvoTiaPictureBox1.Size = new System.Drawing.Size(440, 439);
            this.belvoTiaPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.belvoTiaPictureBox1.TabIndex = 5;
            this.belvoTiaPictureBox1.Text = "belvoTiaPictureBox1";
            // 
            // FrmUpDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AldaDex.Properties.Resources.firstbg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CaptionHeight = 4;
            this.ClientSize = new System.Drawing.Size(440, 439);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmUpDate.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmUpDate.CloseBox.NormalImage")));
            this.CloseBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmUpDate.CloseBox.PressImage")));
            this.CloseBox.Size = new System.Drawing.Size(30, 27);
            this.Controls.Add(this.BcLogo);
            this.Controls.Add(this.LbProgress);
            this.Controls.Add(this.belvoTiaPictureBox1);
            this.EnableAnimation = true;
            this.IsAccordClose = false;
            this.IsAccordShow = false;
            this.IsDrawFrmFirst = true;
            this.IsDrawTitle = false;
            this.IsLayeredWindowForm = true;
            this.IsShowDialog = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmUpDate.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmUpDate.MaxBox.NormalImage")));
            this.MaxBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmUpDate.MaxBox.PressImage")));
            this.MaxBox.Size = new System.Drawing.Size(30, 27);
            this.MinBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmUpDate.MinBox.HoverImage")));
            this.MinBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmUpDate.MinBox.NormalImage")));
            this.MinBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmUpDate.MinBox.PressImage")));
            this.MinBox.Size = new System.Drawing.Size(30, 27);
            this.Name = "FrmUpDate";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmUpDate.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmUpDate.NormalBox.NormalImage")));
            this.NormalBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmUpDate.NormalBox.PressImage")));
            this.NormalBox.Size = new System.Drawing.Size(30, 27);
            this.Padding = new System.Windows.Forms.Padding(-4);
            this.ShowShadow = false;
            this.ShowSystemButtons = false;
            this.Load += new System.EventHandler(this.FrmUpDate_Load);
            this.Controls.SetChildIndex(this.belvoTiaPictureBox1, 0);
            this.Controls.SetChildIndex(this.LbProgress, 0);
            this.Controls.SetChildIndex(this.BcLogo, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinLabel LbProgress;
        private DSkin.Controls.DSkinBaseControl BcLogo;
        private DSkin.Controls.DSkinPictureBox belvoTiaPictureBox1;
    }
}
