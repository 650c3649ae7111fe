namespace BelvoTia.IControl
{
    partial class FriendItem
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.PicHead = new global::DSkin.DirectUI.DuiPictureBox();
            this.LblMarkName = new global::DSkin.DirectUI.DuiLabel();
            this.LblPersonalMsg = new global::DSkin.DirectUI.DuiLabel();
            this.LblMsgTime = new global::DSkin.DirectUI.DuiLabel();
            this.BtnMsgCount = new global::DSkin.DirectUI.DuiButton();
            this.SuspendLayout();
            // 
            // PicHead
            // 
            this.PicHead.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            this.PicHead.AutoSize = false;
            this.PicHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PicHead.BackgroundRender.BorderColor = System.Drawing.Color.White;
            this.PicHead.BackgroundRender.Radius = 4;
            this.PicHead.BackgroundRender.RenderBorders = true;
            this.PicHead.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PicHead.Images = null;
            this.PicHead.Location = new System.Drawing.Point(9, 4);
            this.PicHead.Name = "PicHead";
            this.PicHead.Size = new System.Drawing.Size(45, 45);
            this.PicHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.PicHead.Paint += new global::System.EventHandler<global::System.Windows.Forms.PaintEventArgs>(this.PicHead_Paint);
            // 
            // LblMarkName
            // 
            this.LblMarkName.AutoEllipsis = true;
            this.LblMarkName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.LblMarkName.ForeColor = System.Drawing.Color.Black;
            this.LblMarkName.Location = new System.Drawing.Point(66, 7);
            this.LblMarkName.Name = "LblMarkName";
            this.LblMarkName.Size = new System.Drawing.Size(186, 18);
            this.LblMarkName.Text = "Dui设计模式";
            this.LblMarkName.TextRenderMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // LblPersonalMsg
            // 
            this.LblPersonalMsg.AutoEllipsis = true;
            this.LblPersonalMsg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblPersonalMsg.ForeColor = System.Drawing.Color.Gray;
            this.LblPersonalMsg.Location = new System.Drawing.Point(67, 32);
            this.LblPersonalMsg.Name = "LblPersonalMsg";
            this.LblPersonalMsg.Size = new System.Drawing.Size(215, 18);
            this.LblPersonalMsg.Text = "Dui设计模式";
            this.LblPersonalMsg.TextRenderMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // LblMsgTime
            // 
            this.LblMsgTime.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.LblMsgTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblMsgTime.ForeColor = System.Drawing.Color.Gray;
            this.LblMsgTime.Location = new System.Drawing.Point(251, 8);
            this.LblMsgTime.Name = "LblMsgTime";
            this.LblMsgTime.Size = new System.Drawing.Size(63, 16);
            this.LblMsgTime.Text = "20:10";
            this.LblMsgTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblMsgTime.TextRenderMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // BtnMsgCount
            // 
            this.BtnMsgCount.AdaptImage = true;
            this.BtnMsgCount.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.BtnMsgCount.BackgroundRender.BorderColor = System.Drawing.Color.Red;
            this.BtnMsgCount.BackgroundRender.Radius = 18;
            this.BtnMsgCount.BackgroundRender.RenderBorders = true;
            this.BtnMsgCount.BaseColor = System.Drawing.Color.Red;
            this.BtnMsgCount.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.BtnMsgCount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnMsgCount.ForeColor = System.Drawing.Color.White;
            this.BtnMsgCount.HoverColor = System.Drawing.Color.Empty;
            this.BtnMsgCount.IsPureColor = true;
            this.BtnMsgCount.Location = new System.Drawing.Point(293, 31);
            this.BtnMsgCount.Name = "BtnMsgCount";
            this.BtnMsgCount.PressColor = System.Drawing.Color.Empty;
            this.BtnMsgCount.Radius = 0;
            this.BtnMsgCount.Size = new System.Drawing.Size(19, 18);
            this.BtnMsgCount.Text = "1";
            this.BtnMsgCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnMsgCount.TextRenderMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // FriendItem
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.PicHead,
            this.LblMarkName,
            this.LblPersonalMsg,
            this.LblMsgTime,
            this.BtnMsgCount});
            this.Size = new System.Drawing.Size(318, 53);
            this.ResumeLayout();

        }

        #endregion

        #region 属性和控件
        private DSkin.DirectUI.DuiPictureBox PicHead;
        private DSkin.DirectUI.DuiLabel LblMarkName;
        private DSkin.DirectUI.DuiLabel LblPersonalMsg;
        private DSkin.DirectUI.DuiLabel LblMsgTime;
        private DSkin.DirectUI.DuiButton BtnMsgCount;
        #endregion

    }
}
