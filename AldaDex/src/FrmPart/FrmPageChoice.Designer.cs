namespace AldaDex.FrmPart
{
    partial class FrmPageChoice
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPageChoice));
            this.belvoTiaPanel2 = new DSkin.Controls.DSkinPanel();
            this.belvoTiaListBox1 = new DSkin.Controls.DSkinListBox();
            this.belvoTiaPanel1 = new BelvoTia.IControl.BelvoTiaPanel();
            this.belvoTiaButton2 = new BelvoTia.IControl.BelvoTiaButton();
            this.belvoTiaButton1 = new BelvoTia.IControl.BelvoTiaButton();
            this.belvoTiaCheckBox2 = new BelvoTia.IControl.BelvoTiaCheckBox();
            this.belvoTiaCheckBox1 = new BelvoTia.IControl.BelvoTiaCheckBox();
            this.belvoTiaBaseControl1 = new BelvoTia.IControl.BelvoTiaBaseControl();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.LblPageCount = new DSkin.DirectUI.DuiLabel();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.duiTextBox1 = new DSkin.DirectUI.DuiTextBox();
            this.duiLabel4 = new DSkin.DirectUI.DuiLabel();
            this.dSkinProgressIndicator1 = new DSkin.Controls.DSkinProgressIndicator();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.belvoTiaPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.belvoTiaListBox1)).BeginInit();
            this.belvoTiaPanel1.SuspendLayout();
            this.duiBaseControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // belvoTiaPanel2
            // 
            this.belvoTiaPanel2.BackColor = System.Drawing.Color.Transparent;
            this.belvoTiaPanel2.Controls.Add(this.belvoTiaListBox1);
            this.belvoTiaPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.belvoTiaPanel2.Location = new System.Drawing.Point(0, 32);
            this.belvoTiaPanel2.Name = "belvoTiaPanel2";
            this.belvoTiaPanel2.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.belvoTiaPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("belvoTiaPanel2.RightBottom")));
            this.belvoTiaPanel2.Size = new System.Drawing.Size(745, 402);
            this.belvoTiaPanel2.SudokuDrawBackImage = true;
            this.belvoTiaPanel2.SudokuPartitionWidth = new System.Windows.Forms.Padding(11);
            this.belvoTiaPanel2.TabIndex = 2;
            this.belvoTiaPanel2.Text = "belvoTiaPanel2";
            // 
            // belvoTiaListBox1
            // 
            this.belvoTiaListBox1.BackColor = System.Drawing.Color.Transparent;
            this.belvoTiaListBox1.ContainerAutoSize = false;
            this.belvoTiaListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.belvoTiaListBox1.EnabledFloat = true;
            this.belvoTiaListBox1.Location = new System.Drawing.Point(24, 0);
            this.belvoTiaListBox1.Name = "belvoTiaListBox1";
            this.belvoTiaListBox1.ScrollBarWidth = 12;
            this.belvoTiaListBox1.Size = new System.Drawing.Size(721, 402);
            this.belvoTiaListBox1.TabIndex = 1;
            this.belvoTiaListBox1.Text = "belvoTiaListBox1";
            this.belvoTiaListBox1.Ulmul = true;
            this.belvoTiaListBox1.Value = 0D;
            // 
            // belvoTiaPanel1
            // 
            this.belvoTiaPanel1.BackColor = System.Drawing.Color.Transparent;
            this.belvoTiaPanel1.BaseColor = System.Drawing.Color.White;
            this.belvoTiaPanel1.Borders.TopColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.belvoTiaPanel1.Controls.Add(this.belvoTiaButton2);
            this.belvoTiaPanel1.Controls.Add(this.belvoTiaButton1);
            this.belvoTiaPanel1.Controls.Add(this.belvoTiaCheckBox2);
            this.belvoTiaPanel1.Controls.Add(this.belvoTiaCheckBox1);
            this.belvoTiaPanel1.Controls.Add(this.belvoTiaBaseControl1);
            this.belvoTiaPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.belvoTiaPanel1.IsShadow = false;
            this.belvoTiaPanel1.Location = new System.Drawing.Point(0, 434);
            this.belvoTiaPanel1.Name = "belvoTiaPanel1";
            this.belvoTiaPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("belvoTiaPanel1.RightBottom")));
            this.belvoTiaPanel1.ShadowColor = System.Drawing.Color.FromArgb(200, 0, 0, 0);
            this.belvoTiaPanel1.ShadowWidth = 8;
            this.belvoTiaPanel1.Size = new System.Drawing.Size(745, 55);
            this.belvoTiaPanel1.SudokuDrawBackImage = true;
            this.belvoTiaPanel1.SudokuPartitionWidth = new System.Windows.Forms.Padding(11);
            this.belvoTiaPanel1.TabIndex = 0;
            this.belvoTiaPanel1.Text = "belvoTiaPanel1";
            // 
            // belvoTiaButton2
            // 
            this.belvoTiaButton2.AdaptImage = true;
            this.belvoTiaButton2.BaseColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.belvoTiaButton2.ButtonBorderColor = System.Drawing.Color.FromArgb(206, 206, 206);
            this.belvoTiaButton2.ButtonBorderWidth = 1;
            this.belvoTiaButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.belvoTiaButton2.EffectValue = 0;
            this.belvoTiaButton2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.belvoTiaButton2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.belvoTiaButton2.HoverColor = System.Drawing.Color.Empty;
            this.belvoTiaButton2.HoverImage = null;
            this.belvoTiaButton2.IsPureColor = true;
            this.belvoTiaButton2.Location = new System.Drawing.Point(637, 12);
            this.belvoTiaButton2.Name = "belvoTiaButton2";
            this.belvoTiaButton2.NormalImage = null;
            this.belvoTiaButton2.PressColor = System.Drawing.Color.Empty;
            this.belvoTiaButton2.PressedImage = null;
            this.belvoTiaButton2.Radius = 0;
            this.belvoTiaButton2.ShowButtonBorder = true;
            this.belvoTiaButton2.Size = new System.Drawing.Size(90, 30);
            this.belvoTiaButton2.TabIndex = 2;
            this.belvoTiaButton2.Text = "取消";
            this.belvoTiaButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.belvoTiaButton2.TextEffect = DSkin.DirectUI.TextEffects.Forme;
            this.belvoTiaButton2.TextPadding = 0;
            this.belvoTiaButton2.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // belvoTiaButton1
            // 
            this.belvoTiaButton1.AdaptImage = true;
            this.belvoTiaButton1.BaseColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.belvoTiaButton1.ButtonBorderColor = System.Drawing.Color.FromArgb(206, 206, 206);
            this.belvoTiaButton1.ButtonBorderWidth = 1;
            this.belvoTiaButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.belvoTiaButton1.EffectValue = 0;
            this.belvoTiaButton1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.belvoTiaButton1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.belvoTiaButton1.HoverColor = System.Drawing.Color.Empty;
            this.belvoTiaButton1.HoverImage = null;
            this.belvoTiaButton1.IsPureColor = true;
            this.belvoTiaButton1.Location = new System.Drawing.Point(541, 12);
            this.belvoTiaButton1.Name = "belvoTiaButton1";
            this.belvoTiaButton1.NormalImage = null;
            this.belvoTiaButton1.PressColor = System.Drawing.Color.Empty;
            this.belvoTiaButton1.PressedImage = null;
            this.belvoTiaButton1.Radius = 0;
            this.belvoTiaButton1.ShowButtonBorder = true;
            this.belvoTiaButton1.Size = new System.Drawing.Size(90, 30);
            this.belvoTiaButton1.TabIndex = 2;
            this.belvoTiaButton1.Text = "确定";
            this.belvoTiaButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.belvoTiaButton1.TextEffect = DSkin.DirectUI.TextEffects.Forme;
            this.belvoTiaButton1.TextPadding = 0;
            this.belvoTiaButton1.Click += new System.EventHandler(this.BtnOkClick);
            // 
            // belvoTiaCheckBox2
            // 
            this.belvoTiaCheckBox2.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.belvoTiaCheckBox2.Checked = true;
            this.belvoTiaCheckBox2.CheckedHover = global::AldaDex.Properties.Resources.xuanquan_con;
            this.belvoTiaCheckBox2.CheckedNormal = global::AldaDex.Properties.Resources.xuanquan_con;
            this.belvoTiaCheckBox2.CheckedPressed = global::AldaDex.Properties.Resources.xuanquan_con;
            this.belvoTiaCheckBox2.CheckFlagColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.belvoTiaCheckBox2.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.belvoTiaCheckBox2.CheckRectBackColorDisabled = System.Drawing.Color.SeaShell;
            this.belvoTiaCheckBox2.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(100, 156, 102, 204);
            this.belvoTiaCheckBox2.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(234, 234, 234);
            this.belvoTiaCheckBox2.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(100, 156, 102, 204);
            this.belvoTiaCheckBox2.CheckRectColor = System.Drawing.Color.FromArgb(186, 185, 185);
            this.belvoTiaCheckBox2.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.belvoTiaCheckBox2.CheckRectWidth = 14;
            this.belvoTiaCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.belvoTiaCheckBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.belvoTiaCheckBox2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.belvoTiaCheckBox2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.belvoTiaCheckBox2.InnerPaddingWidth = 2;
            this.belvoTiaCheckBox2.InnerRectInflate = 3;
            this.belvoTiaCheckBox2.Location = new System.Drawing.Point(87, 17);
            this.belvoTiaCheckBox2.Name = "belvoTiaCheckBox2";
            this.belvoTiaCheckBox2.Size = new System.Drawing.Size(50, 21);
            this.belvoTiaCheckBox2.SpaceBetweenCheckMarkAndText = 3;
            this.belvoTiaCheckBox2.TabIndex = 0;
            this.belvoTiaCheckBox2.Text = "反选";
            this.belvoTiaCheckBox2.TextColorDisabled = System.Drawing.Color.Gray;
            this.belvoTiaCheckBox2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.belvoTiaCheckBox2.UncheckedHover = global::AldaDex.Properties.Resources.fanquan_con;
            this.belvoTiaCheckBox2.UncheckedNormal = global::AldaDex.Properties.Resources.fanquan_con;
            this.belvoTiaCheckBox2.UncheckedPressed = global::AldaDex.Properties.Resources.fanquan_con;
            this.belvoTiaCheckBox2.CheckedChanged += new System.EventHandler(this.belvoTiaCheckBox2_CheckedChanged);
            // 
            // belvoTiaCheckBox1
            // 
            this.belvoTiaCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.belvoTiaCheckBox1.Checked = false;
            this.belvoTiaCheckBox1.CheckedHover = global::AldaDex.Properties.Resources.fanquan_con;
            this.belvoTiaCheckBox1.CheckedNormal = global::AldaDex.Properties.Resources.fanquan_con;
            this.belvoTiaCheckBox1.CheckedPressed = global::AldaDex.Properties.Resources.fanquan_con;
            this.belvoTiaCheckBox1.CheckFlagColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.belvoTiaCheckBox1.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.belvoTiaCheckBox1.CheckRectBackColorDisabled = System.Drawing.Color.SeaShell;
            this.belvoTiaCheckBox1.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(100, 156, 102, 204);
            this.belvoTiaCheckBox1.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(234, 234, 234);
            this.belvoTiaCheckBox1.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(100, 156, 102, 204);
            this.belvoTiaCheckBox1.CheckRectColor = System.Drawing.Color.FromArgb(186, 185, 185);
            this.belvoTiaCheckBox1.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.belvoTiaCheckBox1.CheckRectWidth = 14;
            this.belvoTiaCheckBox1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.belvoTiaCheckBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.belvoTiaCheckBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.belvoTiaCheckBox1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.belvoTiaCheckBox1.InnerPaddingWidth = 2;
            this.belvoTiaCheckBox1.InnerRectInflate = 3;
            this.belvoTiaCheckBox1.Location = new System.Drawing.Point(24, 17);
            this.belvoTiaCheckBox1.Name = "belvoTiaCheckBox1";
            this.belvoTiaCheckBox1.Size = new System.Drawing.Size(50, 21);
            this.belvoTiaCheckBox1.SpaceBetweenCheckMarkAndText = 3;
            this.belvoTiaCheckBox1.TabIndex = 0;
            this.belvoTiaCheckBox1.Text = "全选";
            this.belvoTiaCheckBox1.TextColorDisabled = System.Drawing.Color.Gray;
            this.belvoTiaCheckBox1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.belvoTiaCheckBox1.UncheckedHover = global::AldaDex.Properties.Resources.xuanquan_con;
            this.belvoTiaCheckBox1.UncheckedNormal = global::AldaDex.Properties.Resources.xuanquan_con;
            this.belvoTiaCheckBox1.UncheckedPressed = global::AldaDex.Properties.Resources.xuanquan_con;
            this.belvoTiaCheckBox1.CheckedChanged += new System.EventHandler(this.belvoTiaCheckBox1_CheckedChanged);
            // 
            // belvoTiaBaseControl1
            // 
            this.belvoTiaBaseControl1.DUIControls.Add(this.duiLabel1);
            this.belvoTiaBaseControl1.DUIControls.Add(this.LblPageCount);
            this.belvoTiaBaseControl1.DUIControls.Add(this.duiLabel3);
            this.belvoTiaBaseControl1.DUIControls.Add(this.duiBaseControl1);
            this.belvoTiaBaseControl1.DUIControls.Add(this.duiLabel4);
            this.belvoTiaBaseControl1.Location = new System.Drawing.Point(154, 18);
            this.belvoTiaBaseControl1.Name = "belvoTiaBaseControl1";
            this.belvoTiaBaseControl1.Size = new System.Drawing.Size(369, 20);
            this.belvoTiaBaseControl1.TabIndex = 1;
            this.belvoTiaBaseControl1.Text = "belvoTiaBaseControl1";
            // 
            // duiLabel1
            // 
            this.duiLabel1.DesignModeCanMove = false;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel1.Location = new System.Drawing.Point(0, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(56, 20);
            this.duiLabel1.Text = "已经选择      ";
            this.duiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblPageCount
            // 
            this.LblPageCount.DesignModeCanMove = false;
            this.LblPageCount.DesignModeCanResize = false;
            this.LblPageCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblPageCount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblPageCount.ForeColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.LblPageCount.Location = new System.Drawing.Point(56, 0);
            this.LblPageCount.Name = "LblPageCount";
            this.LblPageCount.Size = new System.Drawing.Size(39, 20);
            this.LblPageCount.Text = "0";
            this.LblPageCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // duiLabel3
            // 
            this.duiLabel3.DesignModeCanMove = false;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.duiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel3.Location = new System.Drawing.Point(95, 0);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(69, 20);
            this.duiLabel3.Text = "张页面 页码";
            this.duiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.Borders.AllColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.duiBaseControl1.Borders.BottomColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.duiBaseControl1.Borders.LeftColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.duiBaseControl1.Borders.RightColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.duiBaseControl1.Borders.TopColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.duiBaseControl1.Controls.Add(this.duiTextBox1);
            this.duiBaseControl1.DesignModeCanMove = false;
            this.duiBaseControl1.DesignModeCanResize = false;
            this.duiBaseControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.duiBaseControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(164, 0);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(120, 20);
            // 
            // duiTextBox1
            // 
            this.duiTextBox1.AutoSize = false;
            this.duiTextBox1.Controls.Add(this.duiTextBox1.InnerScrollBar);
            this.duiTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.duiTextBox1.DesignModeCanMove = false;
            this.duiTextBox1.DesignModeCanResize = false;
            this.duiTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duiTextBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiTextBox1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiTextBox1.Location = new System.Drawing.Point(5, 0);
            this.duiTextBox1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.duiTextBox1.Name = "duiTextBox1";
            this.duiTextBox1.Size = new System.Drawing.Size(110, 20);
            this.duiTextBox1.Text = "1";
            this.duiTextBox1.TextChanged += new System.EventHandler(this.DuiTextBox1_TextChanged);
            this.duiTextBox1.KeyPress += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.InputNumber);
            // 
            // duiLabel4
            // 
            this.duiLabel4.DesignModeCanMove = false;
            this.duiLabel4.DesignModeCanResize = false;
            this.duiLabel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.duiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel4.Location = new System.Drawing.Point(284, 0);
            this.duiLabel4.Name = "duiLabel4";
            this.duiLabel4.Size = new System.Drawing.Size(82, 20);
            this.duiLabel4.Text = "例：1，3-5";
            this.duiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinProgressIndicator1
            // 
            this.dSkinProgressIndicator1.CircleColor = System.Drawing.Color.White;
            this.dSkinProgressIndicator1.Enabled = false;
            this.dSkinProgressIndicator1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinProgressIndicator1.ForeColor = System.Drawing.Color.White;
            this.dSkinProgressIndicator1.Location = new System.Drawing.Point(187, 4);
            this.dSkinProgressIndicator1.Name = "dSkinProgressIndicator1";
            this.dSkinProgressIndicator1.Percentage = 0F;
            this.dSkinProgressIndicator1.ShowText = true;
            this.dSkinProgressIndicator1.Size = new System.Drawing.Size(20, 20);
            this.dSkinProgressIndicator1.TabIndex = 2;
            this.dSkinProgressIndicator1.TextDisplay = DSkin.Controls.TextDisplayModes.Text;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Enabled = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.White;
            this.dSkinLabel1.Location = new System.Drawing.Point(213, 6);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(93, 18);
            this.dSkinLabel1.TabIndex = 3;
            this.dSkinLabel1.Text = "加载中（1/40）";
            // 
            // FrmPageChoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 32;
            this.CaptionOffset = new System.Drawing.Point(-10, 0);
            this.ClientSize = new System.Drawing.Size(745, 489);
            this.CloseBox.HoverImage = global::AldaDex.Properties.Resources.icon_close_w;
            this.CloseBox.NormalImage = global::AldaDex.Properties.Resources.icon_close_w;
            this.CloseBox.PressImage = global::AldaDex.Properties.Resources.icon_close_w;
            this.CloseBox.Size = new System.Drawing.Size(12, 12);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.dSkinProgressIndicator1);
            this.Controls.Add(this.belvoTiaPanel2);
            this.Controls.Add(this.belvoTiaPanel1);
            this.IsAccordClose = false;
            this.IsAccordShow = false;
            this.IsDrawGradualTitle = true;
            this.IsDrawTitle = false;
            this.IsLayeredWindowForm = true;
            this.IsShowDialog = true;
            this.MaxBox.HoverImage = global::AldaDex.Properties.Resources.icon_big_w;
            this.MaxBox.NormalBackColor = System.Drawing.Color.White;
            this.MaxBox.NormalImage = global::AldaDex.Properties.Resources.icon_big_w;
            this.MaxBox.PressImage = global::AldaDex.Properties.Resources.icon_big_w;
            this.MaxBox.Size = new System.Drawing.Size(12, 12);
            this.MinBox.HoverImage = global::AldaDex.Properties.Resources.icon_small_w;
            this.MinBox.NormalImage = global::AldaDex.Properties.Resources.icon_small_w;
            this.MinBox.PressImage = global::AldaDex.Properties.Resources.icon_small_w;
            this.MinBox.Size = new System.Drawing.Size(12, 12);
            this.Name = "FrmPageChoice";
            this.NormalBox.HoverImage = global::AldaDex.Properties.Resources.icon_big_w;
            this.NormalBox.NormalImage = global::AldaDex.Properties.Resources.icon_big_w;
            this.NormalBox.PressImage = global::AldaDex.Properties.Resources.icon_big_w;
            this.NormalBox.Size = new System.Drawing.Size(12, 12);
            this.Padding = new System.Windows.Forms.Padding(-4, 0, -4, -4);
            this.ShadowColor = System.Drawing.Color.FromArgb(170, 0, 0, 0);
            this.SystemButtonsOffset = new System.Drawing.Point(10, 10);
            this.Text = "请勾选您需要转换的页面";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPageChoice_FormClosing);
            this.belvoTiaPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.belvoTiaListBox1)).EndInit();
            this.belvoTiaPanel1.ResumeLayout(false);
            this.belvoTiaPanel1.PerformLayout();
            this.duiBaseControl1.ResumeLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private BelvoTia.IControl.BelvoTiaPanel belvoTiaPanel1;
        private BelvoTia.IControl.BelvoTiaCheckBox belvoTiaCheckBox2;
        private BelvoTia.IControl.BelvoTiaCheckBox belvoTiaCheckBox1;
        private BelvoTia.IControl.BelvoTiaBaseControl belvoTiaBaseControl1;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel LblPageCount;
        private DSkin.DirectUI.DuiLabel duiLabel3;
        private DSkin.DirectUI.DuiLabel duiLabel4;
        private BelvoTia.IControl.BelvoTiaButton belvoTiaButton1;
        private BelvoTia.IControl.BelvoTiaButton belvoTiaButton2;
        private DSkin.Controls.DSkinListBox belvoTiaListBox1;
        private DSkin.Controls.DSkinPanel belvoTiaPanel2;
        private DSkin.Controls.DSkinProgressIndicator dSkinProgressIndicator1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;
        private DSkin.DirectUI.DuiTextBox duiTextBox1;
    }
}
