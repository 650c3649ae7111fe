namespace AldaDex.QTemplate
{
    partial class VipItemSelectedTemplate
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.LblTitle = new DSkin.DirectUI.DuiLabel();
            this.LblInfo = new DSkin.DirectUI.DuiLabel();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.LblPrice = new DSkin.DirectUI.DuiLabel();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.PicSelected = new DSkin.DirectUI.DuiPictureBox();
            this.duiBaseControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            this.LblTitle.DesignModeCanMove = false;
            this.LblTitle.DesignModeCanResize = false;
            this.LblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblTitle.Enabled = false;
            this.LblTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.LblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(54)))), ((int)(((byte)(54)))));
            this.LblTitle.Location = new System.Drawing.Point(10, 0);
            this.LblTitle.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(219, 27);
            this.LblTitle.Text = "包月会员";
            this.LblTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // LblInfo
            // 
            this.LblInfo.AutoEllipsis = true;
            this.LblInfo.DesignModeCanMove = false;
            this.LblInfo.DesignModeCanResize = false;
            this.LblInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblInfo.Enabled = false;
            this.LblInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.LblInfo.Location = new System.Drawing.Point(10, 27);
            this.LblInfo.Margin = new System.Windows.Forms.Padding(10, 0, 0, 20);
            this.LblInfo.Name = "LblInfo";
            this.LblInfo.Size = new System.Drawing.Size(219, 18);
            this.LblInfo.Text = "每个月8元，享奇客转换...无限次转换..";
            this.LblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // duiLabel3
            // 
            this.duiLabel3.DesignModeCanMove = false;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.duiLabel3.Enabled = false;
            this.duiLabel3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.duiLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(162)))), ((int)(((byte)(234)))));
            this.duiLabel3.Location = new System.Drawing.Point(229, 0);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(70, 54);
            this.duiLabel3.Text = "优惠价:¥";
            this.duiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.duiLabel3.TextInnerPadding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            // 
            // LblPrice
            // 
            this.LblPrice.DesignModeCanMove = false;
            this.LblPrice.DesignModeCanResize = false;
            this.LblPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblPrice.Enabled = false;
            this.LblPrice.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.LblPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(162)))), ((int)(((byte)(234)))));
            this.LblPrice.Location = new System.Drawing.Point(299, 0);
            this.LblPrice.Margin = new System.Windows.Forms.Padding(0, 0, -20, 0);
            this.LblPrice.Name = "LblPrice";
            this.LblPrice.Size = new System.Drawing.Size(40, 54);
            this.LblPrice.Text = "99";
            this.LblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.Controls.Add(this.PicSelected);
            this.duiBaseControl1.DesignModeCanMove = false;
            this.duiBaseControl1.DesignModeCanResize = false;
            this.duiBaseControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.duiBaseControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(319, 0);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(21, 54);
            // 
            // PicSelected
            // 
            this.PicSelected.AutoSize = false;
            this.PicSelected.BackgroundImage = global::AldaDex.Properties.Resources.select_vip;
            this.PicSelected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PicSelected.DesignModeCanMove = false;
            this.PicSelected.DesignModeCanResize = false;
            this.PicSelected.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PicSelected.Enabled = false;
            this.PicSelected.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PicSelected.Images = null;
            this.PicSelected.Location = new System.Drawing.Point(0, 34);
            this.PicSelected.Name = "PicSelected";
            this.PicSelected.Size = new System.Drawing.Size(21, 20);
            this.PicSelected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // VipItemSelectedTemplate
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.Controls.Add(this.duiBaseControl1);
            this.Controls.Add(this.LblPrice);
            this.Controls.Add(this.duiLabel3);
            this.Controls.Add(this.LblTitle);
            this.Controls.Add(this.LblInfo);
            this.Size = new System.Drawing.Size(340, 54);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.VitItemSelectedTemplate_MouseClick);
            this.duiBaseControl1.ResumeLayout();
            this.ResumeLayout();

        }

        #endregion

        private DSkin.DirectUI.DuiLabel LblTitle;
        private DSkin.DirectUI.DuiLabel LblInfo;
        private DSkin.DirectUI.DuiLabel duiLabel3;
        private DSkin.DirectUI.DuiLabel LblPrice;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;
        private DSkin.DirectUI.DuiPictureBox PicSelected;
    }
}
