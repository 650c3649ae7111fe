namespace AldaDex.QControl
{
    partial class BelvoTiaGradualChangeControl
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
            this.belvoTiaBaseControl1 = new BelvoTia.IControl.BelvoTiaBaseControl();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.LblInfo = new DSkin.DirectUI.DuiLabel();
            this.LblCaption = new DSkin.DirectUI.DuiLabel();
            this.BtnPic = new DSkin.DirectUI.DuiButton();
            this.SuspendLayout();
            // 
            // belvoTiaBaseControl1
            // 
            this.belvoTiaBaseControl1.DUIControls.Add(this.duiBaseControl1);
            this.belvoTiaBaseControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.belvoTiaBaseControl1.Enabled = false;
            this.belvoTiaBaseControl1.Location = new System.Drawing.Point(0, 0);
            this.belvoTiaBaseControl1.Name = "belvoTiaBaseControl1";
            this.belvoTiaBaseControl1.Size = new System.Drawing.Size(310, 424);
            this.belvoTiaBaseControl1.TabIndex = 19;
            this.belvoTiaBaseControl1.Text = "belvoTiaBaseControl1";
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.Controls.Add(this.LblInfo);
            this.duiBaseControl1.Controls.Add(this.LblCaption);
            this.duiBaseControl1.Controls.Add(this.BtnPic);
            this.duiBaseControl1.DesignModeCanMove = false;
            this.duiBaseControl1.DesignModeCanResize = false;
            this.duiBaseControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duiBaseControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(0, 0);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(310, 424);
            // 
            // LblInfo
            // 
            this.LblInfo.Enabled = false;
            this.LblInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            this.LblInfo.Location = new System.Drawing.Point(0, 374);
            this.LblInfo.Name = "LblInfo";
            this.LblInfo.Size = new System.Drawing.Size(310, 50);
            this.LblInfo.Text = "说明";
            this.LblInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblInfo.TextInnerPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            // 
            // LblCaption
            // 
            this.LblCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.LblCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LblCaption.Location = new System.Drawing.Point(-2, 221);
            this.LblCaption.Name = "LblCaption";
            this.LblCaption.Size = new System.Drawing.Size(310, 29);
            this.LblCaption.Text = "名称";
            this.LblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnPic
            // 
            this.BtnPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnPic.BaseColor = System.Drawing.Color.Transparent;
            this.BtnPic.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BtnPic.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnPic.HoverColor = System.Drawing.Color.Empty;
            this.BtnPic.Image = global::AldaDex.Properties.Resources.icon_pdf;
            this.BtnPic.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnPic.IsPureColor = true;
            this.BtnPic.Location = new System.Drawing.Point(131, 95);
            this.BtnPic.Name = "BtnPic";
            this.BtnPic.PressColor = System.Drawing.Color.Empty;
            this.BtnPic.Radius = 59;
            this.BtnPic.Size = new System.Drawing.Size(60, 60);
            this.BtnPic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BelvoTiaGradualChangeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.belvoTiaBaseControl1);
            this.Name = "BelvoTiaGradualChangeControl";
            this.Size = new System.Drawing.Size(310, 424);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dSkinPanel1_MouseClick);
            this.MouseEnter += new System.EventHandler(this.BelvoTiaGradualChangeControl_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.BelvoTiaGradualChangeControl_MouseLeave);
            this.ResumeLayout(false);

        }

        #endregion
        private BelvoTia.IControl.BelvoTiaBaseControl belvoTiaBaseControl1;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;
        private DSkin.DirectUI.DuiLabel LblCaption;
        private DSkin.DirectUI.DuiLabel LblInfo;
        private DSkin.DirectUI.DuiButton BtnPic;
    }
}
