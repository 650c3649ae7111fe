namespace BelvoTia.IControl
{
    partial class IBootStrapItem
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IBootStrapItem));
            this.MenuTitle = new DSkin.DirectUI.DuiButton();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.duiButton1 = new DSkin.DirectUI.DuiButton();
            this.MenuList = new DSkin.DirectUI.DuiListBox();
            this.MenuTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuList)).BeginInit();
            this.SuspendLayout();
            // 
            // MenuTitle
            // 
            this.MenuTitle.AdaptImage = false;
            this.MenuTitle.BaseColor = System.Drawing.Color.Empty;
            this.MenuTitle.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.MenuTitle.Controls.Add(this.duiPictureBox1);
            this.MenuTitle.Controls.Add(this.duiButton1);
            this.MenuTitle.DesignModeCanMove = false;
            this.MenuTitle.DesignModeCanResize = false;
            this.MenuTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.MenuTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuTitle.ForeColor = System.Drawing.Color.White;
            this.MenuTitle.HoverColor = System.Drawing.Color.Empty;
            this.MenuTitle.Image = ((System.Drawing.Image)(resources.GetObject("MenuTitle.Image")));
            this.MenuTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MenuTitle.ImageOffset = new System.Drawing.Point(20, 0);
            this.MenuTitle.IsPureColor = true;
            this.MenuTitle.Location = new System.Drawing.Point(0, 0);
            this.MenuTitle.Name = "MenuTitle";
            this.MenuTitle.PressColor = System.Drawing.Color.Empty;
            this.MenuTitle.Radius = 0;
            this.MenuTitle.Size = new System.Drawing.Size(275, 34);
            this.MenuTitle.Text = "菜单";
            this.MenuTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MenuTitle.TextInnerPadding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.MenuTitle.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.MenuTitle.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.MenuTitleClick);
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.duiPictureBox1.DesignModeCanMove = false;
            this.duiPictureBox1.DesignModeCanResize = false;
            this.duiPictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.duiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Images = null;
            this.duiPictureBox1.Location = new System.Drawing.Point(5, 0);
            this.duiPictureBox1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(34, 34);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // duiButton1
            // 
            this.duiButton1.AdaptImage = false;
            this.duiButton1.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(244, 107, 10);
            this.duiButton1.BackgroundRender.Radius = 17;
            this.duiButton1.BackgroundRender.RenderBorders = true;
            this.duiButton1.BaseColor = System.Drawing.Color.FromArgb(244, 107, 10);
            this.duiButton1.ButtonBorderColor = System.Drawing.Color.Empty;
            this.duiButton1.DesignModeCanMove = false;
            this.duiButton1.DesignModeCanResize = false;
            this.duiButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.duiButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiButton1.ForeColor = System.Drawing.Color.White;
            this.duiButton1.HoverColor = System.Drawing.Color.Empty;
            this.duiButton1.IsPureColor = true;
            this.duiButton1.Location = new System.Drawing.Point(232, 8);
            this.duiButton1.Margin = new System.Windows.Forms.Padding(0, 8, 25, 8);
            this.duiButton1.MouseEventBubble = false;
            this.duiButton1.Name = "duiButton1";
            this.duiButton1.PressColor = System.Drawing.Color.Empty;
            this.duiButton1.Radius = 0;
            this.duiButton1.Size = new System.Drawing.Size(28, 18);
            this.duiButton1.Text = "99";
            this.duiButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiButton1.TextEffect = ((DSkin.DirectUI.TextEffects)((DSkin.DirectUI.TextEffects.TextAntialias | DSkin.DirectUI.TextEffects.TextClearType)));
            this.duiButton1.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.duiButton1_MouseClick);
            // 
            // MenuList
            // 
            this.MenuList.AutoSize = false;
            this.MenuList.BackColor = System.Drawing.Color.FromArgb(10, 0, 0, 0);
            this.MenuList.DesignModeCanMove = false;
            this.MenuList.DesignModeCanResize = false;
            this.MenuList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuList.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MenuList.ItemSize = new System.Drawing.Size(100, 100);
            this.MenuList.Location = new System.Drawing.Point(0, 34);
            this.MenuList.Name = "MenuList";
            this.MenuList.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.MenuList.RollSize = 20;
            this.MenuList.ScrollBarWidth = 12;
            this.MenuList.ShowScrollBar = true;
            this.MenuList.Size = new System.Drawing.Size(275, 200);
            this.MenuList.SmoothScroll = false;
            this.MenuList.Ulmul = false;
            // 
            // IBootStrapItem
            // 
            this.Controls.Add(this.MenuTitle);
            this.Controls.Add(this.MenuList);
            this.Size = new System.Drawing.Size(275, 234);
            this.MenuTitle.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuList)).EndInit();
            this.ResumeLayout();

        }

        #endregion

        private DSkin.DirectUI.DuiButton MenuTitle;
        private DSkin.DirectUI.DuiListBox MenuList;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.DirectUI.DuiButton duiButton1;
    }
}
