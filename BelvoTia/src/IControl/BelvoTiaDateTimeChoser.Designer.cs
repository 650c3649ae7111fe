namespace BelvoTia.IControl
{
    partial class BelvoTiaDateTimeChoser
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelvoTiaDateTimeChoser));
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.belvoTiaButton1 = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.BackColor = System.Drawing.Color.White;
            this.monthCalendar1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.monthCalendar1.ForeColor = System.Drawing.Color.Black;
            this.monthCalendar1.Location = new System.Drawing.Point(0, 0);
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 0;
            this.monthCalendar1.TitleBackColor = System.Drawing.Color.Blue;
            this.monthCalendar1.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.monthCalendar1.TodayDate = new System.DateTime(((long)(0)));
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            this.monthCalendar1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.monthCalendar1_MouseDown);
            // 
            // belvoTiaButton1
            // 
            this.belvoTiaButton1.AdaptImage = false;
            this.belvoTiaButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.belvoTiaButton1.ButtonBorderColor = System.Drawing.Color.Gray;
            this.belvoTiaButton1.ButtonBorderWidth = 1;
            this.belvoTiaButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.belvoTiaButton1.DrawButtonSudoku = true;
            this.belvoTiaButton1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.belvoTiaButton1.HoverColor = System.Drawing.Color.Empty;
            this.belvoTiaButton1.HoverImage = ((System.Drawing.Image)(resources.GetObject("belvoTiaButton1.HoverImage")));
            this.belvoTiaButton1.IsPureColor = false;
            this.belvoTiaButton1.Location = new System.Drawing.Point(5, 156);
            this.belvoTiaButton1.Name = "belvoTiaButton1";
            this.belvoTiaButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("belvoTiaButton1.NormalImage")));
            this.belvoTiaButton1.PressColor = System.Drawing.Color.Empty;
            this.belvoTiaButton1.PressedImage = ((System.Drawing.Image)(resources.GetObject("belvoTiaButton1.PressedImage")));
            this.belvoTiaButton1.Radius = 10;
            this.belvoTiaButton1.ShowButtonBorder = true;
            this.belvoTiaButton1.Size = new System.Drawing.Size(39, 19);
            this.belvoTiaButton1.TabIndex = 1;
            this.belvoTiaButton1.Text = "清除";
            this.belvoTiaButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.belvoTiaButton1.TextPadding = 0;
            this.belvoTiaButton1.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.belvoTiaButton1.Click += new System.EventHandler(this.belvoTiaButton1_Click);
            // 
            // BelvoTiaDateTimeChoser
            // 
            this.Controls.Add(this.belvoTiaButton1);
            this.Controls.Add(this.monthCalendar1);
            this.Name = "BelvoTiaDateTimeChoser";
            this.Size = new System.Drawing.Size(220, 180);
            this.ResumeLayout(false);

        }



        #endregion
    }
}
