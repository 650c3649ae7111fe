namespace AldaDex.FrmPart
{
    partial class FrmMainToPdf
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

        private void InitializeComponent()
        {
            DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
            this.dSkinLinearGradientBrush1 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.belvoTiaTabControl1 = new BelvoTia.IControl.BelvoTiaTabControl();
            this.dSkinTabPage1 = new DSkin.Controls.DSkinTabPage();
            this.belvoTiaPanel1 = new BelvoTia.IControl.BelvoTiaPanel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.LblCaption = new BelvoTia.IControl.BelvoTiaLabel();
            this.belvoTiaLable3 = new BelvoTia.IControl.BelvoTiaLabel();
            this.dSkinTabPage2 = new DSkin.Controls.DSkinTabPage();
            this.GridFileList = new DSkin.Controls.DSkinGridList();
            this.BtnBack = new BelvoTia.IControl.BelvoTiaButton();
            this.belvoTiaPanel6 = new BelvoTia.IControl.BelvoTiaPanel();
            this.belvoTiaButton9 = new BelvoTia.IControl.BelvoTiaButton();
            this.belvoTiaPanel7 = new BelvoTia.IControl.BelvoTiaPanel();
            this.belvoTiaLable2 = new BelvoTia.IControl.BelvoTiaLabel();
            this.RbCustomFolder = new BelvoTia.IControl.BelvoTiaRadioBox();
            this.RbOriginalFolder = new BelvoTia.IControl.BelvoTiaRadioBox();
            this.PnlDirectoryPath = new BelvoTia.IControl.BelvoTiaPanel();
            this.BtnBrowse = new BelvoTia.IControl.BelvoTiaButton();
            this.TxtDirectoryPath = new BelvoTia.IControl.BelvoTiaTextBox();
            this.belvoTiaPanel9 = new BelvoTia.IControl.BelvoTiaPanel();
            this.BtnClearList = new AldaDex.QControl.BelvoTiaButtonEx();
            this.BtnOpenFile = new AldaDex.QControl.BelvoTiaButtonEx();
            this.BtnStart = new BelvoTia.IControl.BelvoTiaButton();
            this.dSkinPanel1.SuspendLayout();
            this.belvoTiaTabControl1.SuspendLayout();
            this.dSkinTabPage1.SuspendLayout();
            this.belvoTiaPanel1.SuspendLayout();
            this.dSkinTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFileList)).BeginInit();
            this.belvoTiaPanel6.SuspendLayout();
            this.belvoTiaPanel7.SuspendLayout();
            this.PnlDirectoryPath.SuspendLayout();
            this.belvoTiaPanel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinLinearGradientBrush1
            // 
            blendColor1.Color = System.Drawing.Color.Transparent;
            blendColor1.Position = 1F;
            this.dSkinLinearGradientBrush1.Colors.AddRange(new DSkin.Controls.BlendColor[] {
            blendColor1});
            this.dSkinLinearGradientBrush1.GammaCorrection = false;
            this.dSkinLinearGradientBrush1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.belvoTiaTabControl1);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 83);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dSkinPanel1.Size = new System.Drawing.Size(869, 521);
            this.dSkinPanel1.TabIndex = 21;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // belvoTiaTabControl1
            // 
            this.belvoTiaTabControl1.BitmapCache = false;
            this.belvoTiaTabControl1.Controls.Add(this.dSkinTabPage1);
            this.belvoTiaTabControl1.Controls.Add(this.dSkinTabPage2);
            this.belvoTiaTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.belvoTiaTabControl1.HoverBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(100, 255, 255, 255)};
            this.belvoTiaTabControl1.ItemBackgroundImage = null;
            this.belvoTiaTabControl1.ItemBackgroundImageHover = null;
            this.belvoTiaTabControl1.ItemBackgroundImageSelected = null;
            this.belvoTiaTabControl1.Location = new System.Drawing.Point(4, 0);
            this.belvoTiaTabControl1.Name = "belvoTiaTabControl1";
            this.belvoTiaTabControl1.NormalBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(100, 128, 128, 128),
        System.Drawing.Color.FromArgb(100, 255, 255, 255)};
            this.belvoTiaTabControl1.PageImagePosition = DSkin.Controls.ePageImagePosition.Left;
            this.belvoTiaTabControl1.SelectedBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(100, 255, 255, 255),
        System.Drawing.Color.FromArgb(200, 255, 255, 255)};
            this.belvoTiaTabControl1.Size = new System.Drawing.Size(865, 521);
            this.belvoTiaTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.belvoTiaTabControl1.TabIndex = 22;
            this.belvoTiaTabControl1.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.belvoTiaTabControl1.UpdownBtnArrowPressColor = System.Drawing.Color.Gray;
            this.belvoTiaTabControl1.UpdownBtnBackColor = System.Drawing.Color.White;
            this.belvoTiaTabControl1.UpdownBtnBorderColor = System.Drawing.Color.Black;
            // 
            // dSkinTabPage1
            // 
            this.dSkinTabPage1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage1.Controls.Add(this.belvoTiaPanel1);
            this.dSkinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage1.Location = new System.Drawing.Point(0, 22);
            this.dSkinTabPage1.Name = "dSkinTabPage1";
            this.dSkinTabPage1.Size = new System.Drawing.Size(865, 499);
            this.dSkinTabPage1.TabIndex = 0;
            this.dSkinTabPage1.TabItemImage = null;
            this.dSkinTabPage1.Text = "dSkinTabPage1";
            // 
            // belvoTiaPanel1
            // 
            this.belvoTiaPanel1.AllowDrop = true;
            this.belvoTiaPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.belvoTiaPanel1.BackColor = System.Drawing.Color.Transparent;
            this.belvoTiaPanel1.BaseColor = System.Drawing.Color.White;
            this.belvoTiaPanel1.Controls.Add(this.dSkinBaseControl1);
            this.belvoTiaPanel1.Controls.Add(this.LblCaption);
            this.belvoTiaPanel1.Controls.Add(this.belvoTiaLable3);
            this.belvoTiaPanel1.IsShadow = true;
            this.belvoTiaPanel1.Location = new System.Drawing.Point(149, 95);
            this.belvoTiaPanel1.Name = "belvoTiaPanel1";
            this.belvoTiaPanel1.Padding = new System.Windows.Forms.Padding(8);
            this.belvoTiaPanel1.ShadowColor = System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.belvoTiaPanel1.ShadowWidth = 8;
            this.belvoTiaPanel1.Size = new System.Drawing.Size(552, 260);
            this.belvoTiaPanel1.SudokuDrawBackImage = true;
            this.belvoTiaPanel1.SudokuPartitionWidth = new System.Windows.Forms.Padding(11);
            this.belvoTiaPanel1.TabIndex = 0;
            this.belvoTiaPanel1.Text = "belvoTiaPanel1";
            this.belvoTiaPanel1.Click += new System.EventHandler(this.BtnOpenFile_Click);
            this.belvoTiaPanel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dSkinBaseControl1_DragDrop);
            this.belvoTiaPanel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dSkinBaseControl1_DragEnter);
            this.belvoTiaPanel1.DragOver += new System.Windows.Forms.DragEventHandler(this.dSkinBaseControl1_DragOver);
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.AllowDrop = true;
            this.dSkinBaseControl1.BackgroundImage = AldaDex.Properties.Resources.icon_tianjia_none;
            this.dSkinBaseControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dSkinBaseControl1.Enabled = false;
            this.dSkinBaseControl1.Location = new System.Drawing.Point(235, 67);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(78, 75);
            this.dSkinBaseControl1.TabIndex = 20;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            this.dSkinBaseControl1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dSkinBaseControl1_DragDrop);
            this.dSkinBaseControl1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dSkinBaseControl1_DragEnter);
            this.dSkinBaseControl1.DragOver += new System.Windows.Forms.DragEventHandler(this.dSkinBaseControl1_DragOver);
            // 
            // LblCaption
            // 
            this.LblCaption.AutoSize = false;
            this.LblCaption.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblCaption.EffectValue = 0;
            this.LblCaption.Enabled = false;
            this.LblCaption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblCaption.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.LblCaption.Location = new System.Drawing.Point(8, 148);
            this.LblCaption.Name = "LblCaption";
            this.LblCaption.Size = new System.Drawing.Size(536, 29);
            this.LblCaption.TabIndex = 17;
            this.LblCaption.Text = "点击或拖拽文件添加";
            this.LblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblCaption.TextEffect = DSkin.DirectUI.TextEffects.None;
            // 
            // belvoTiaLable3
            // 
            this.belvoTiaLable3.AutoSize = false;
            this.belvoTiaLable3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.belvoTiaLable3.EffectValue = 0;
            this.belvoTiaLable3.Enabled = false;
            this.belvoTiaLable3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.belvoTiaLable3.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.belvoTiaLable3.Location = new System.Drawing.Point(8, 177);
            this.belvoTiaLable3.Name = "belvoTiaLable3";
            this.belvoTiaLable3.Size = new System.Drawing.Size(536, 75);
            this.belvoTiaLable3.TabIndex = 18;
            this.belvoTiaLable3.Text = "*请添加需要转换的文件，支持doc、docx、xls、ppt、html、txt、图片等格式";
            this.belvoTiaLable3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.belvoTiaLable3.TextEffect = DSkin.DirectUI.TextEffects.None;
            this.belvoTiaLable3.TextInnerPadding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            // 
            // dSkinTabPage2
            // 
            this.dSkinTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage2.Controls.Add(this.GridFileList);
            this.dSkinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage2.Location = new System.Drawing.Point(0, 22);
            this.dSkinTabPage2.Name = "dSkinTabPage2";
            this.dSkinTabPage2.Size = new System.Drawing.Size(865, 499);
            this.dSkinTabPage2.TabIndex = 1;
            this.dSkinTabPage2.TabItemImage = null;
            this.dSkinTabPage2.Text = "dSkinTabPage2";
            // 
            // GridFileList
            // 
            this.GridFileList.BackColor = System.Drawing.Color.Transparent;
            this.GridFileList.Borders.AllColor = System.Drawing.Color.Transparent;
            this.GridFileList.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.GridFileList.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.GridFileList.Borders.RightColor = System.Drawing.Color.Transparent;
            this.GridFileList.Borders.TopColor = System.Drawing.Color.Transparent;
            this.GridFileList.ColumnHeaderBrush = this.dSkinLinearGradientBrush1;
            this.GridFileList.ColumnHeaderHoverBrush = this.dSkinLinearGradientBrush1;
            this.GridFileList.ColumnHeaderPressBrush = this.dSkinLinearGradientBrush1;
            this.GridFileList.ColumnHeight = 30;
            this.GridFileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridFileList.DoubleItemsBackColor = System.Drawing.Color.FromArgb(241, 250, 255);
            this.GridFileList.EnabledOrder = false;
            this.GridFileList.EnablePage = false;
            this.GridFileList.GridLineColor = System.Drawing.Color.Transparent;
            this.GridFileList.GridLineShowMode = DSkin.Controls.GridLineShowModes.ShowAll;
            this.GridFileList.HeaderFont = new System.Drawing.Font("微软雅黑", 9F);
            this.GridFileList.HoverItemsBackColor = System.Drawing.Color.FromArgb(80, 211, 240, 255);
            this.GridFileList.Location = new System.Drawing.Point(0, 0);
            this.GridFileList.Name = "GridFileList";
            this.GridFileList.SelectedItemsBackColor = System.Drawing.Color.FromArgb(211, 240, 255);
            this.GridFileList.Size = new System.Drawing.Size(865, 499);
            this.GridFileList.TabIndex = 21;
            this.GridFileList.Text = "dSkinGridList1";
            // 
            // BtnBack
            // 
            this.BtnBack.AdaptImage = true;
            this.BtnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnBack.BaseColor = System.Drawing.Color.Transparent;
            this.BtnBack.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.BtnBack.ButtonBorderWidth = 1;
            this.BtnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnBack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnBack.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.BtnBack.ForeColor = System.Drawing.Color.White;
            this.BtnBack.HoverColor = System.Drawing.Color.Empty;
            this.BtnBack.HoverImage = null;
            this.BtnBack.Image = AldaDex.Properties.Resources.icon_back;
            this.BtnBack.ImageSize = new System.Drawing.Size(26, 26);
            this.BtnBack.IsPureColor = true;
            this.BtnBack.Location = new System.Drawing.Point(14, 10);
            this.BtnBack.Name = "BtnBack";
            this.BtnBack.NormalImage = null;
            this.BtnBack.PressColor = System.Drawing.Color.Empty;
            this.BtnBack.PressedImage = null;
            this.BtnBack.Radius = 40;
            this.BtnBack.ShowButtonBorder = true;
            this.BtnBack.Size = new System.Drawing.Size(28, 28);
            this.BtnBack.TabIndex = 9;
            this.BtnBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnBack.TextEffect = DSkin.DirectUI.TextEffects.None;
            this.BtnBack.TextPadding = 0;
            this.BtnBack.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.BtnBack.Click += new System.EventHandler(this.BtnBack_Click);
            // 
            // belvoTiaPanel6
            // 
            this.belvoTiaPanel6.BackColor = System.Drawing.Color.Transparent;
            this.belvoTiaPanel6.BaseColor = System.Drawing.Color.Transparent;
            this.belvoTiaPanel6.Controls.Add(this.belvoTiaButton9);
            this.belvoTiaPanel6.Controls.Add(this.belvoTiaPanel7);
            this.belvoTiaPanel6.Controls.Add(this.PnlDirectoryPath);
            this.belvoTiaPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.belvoTiaPanel6.IsShadow = false;
            this.belvoTiaPanel6.Location = new System.Drawing.Point(0, 43);
            this.belvoTiaPanel6.Name = "belvoTiaPanel6";
            this.belvoTiaPanel6.ShadowColor = System.Drawing.Color.FromArgb(200, 0, 0, 0);
            this.belvoTiaPanel6.ShadowWidth = 8;
            this.belvoTiaPanel6.Size = new System.Drawing.Size(869, 40);
            this.belvoTiaPanel6.SudokuDrawBackImage = true;
            this.belvoTiaPanel6.SudokuPartitionWidth = new System.Windows.Forms.Padding(11);
            this.belvoTiaPanel6.TabIndex = 20;
            this.belvoTiaPanel6.Text = "belvoTiaPanel6";
            // 
            // belvoTiaButton9
            // 
            this.belvoTiaButton9.AdaptImage = true;
            this.belvoTiaButton9.BaseColor = System.Drawing.Color.Transparent;
            this.belvoTiaButton9.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.belvoTiaButton9.ButtonBorderWidth = 1;
            this.belvoTiaButton9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.belvoTiaButton9.Dock = System.Windows.Forms.DockStyle.Left;
            this.belvoTiaButton9.EffectValue = 0;
            this.belvoTiaButton9.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.belvoTiaButton9.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.belvoTiaButton9.HoverColor = System.Drawing.Color.Empty;
            this.belvoTiaButton9.HoverImage = null;
            this.belvoTiaButton9.Image = AldaDex.Properties.Resources.icon_list;
            this.belvoTiaButton9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.belvoTiaButton9.ImageOffset = new System.Drawing.Point(18, 0);
            this.belvoTiaButton9.ImageSize = new System.Drawing.Size(13, 13);
            this.belvoTiaButton9.IsPureColor = true;
            this.belvoTiaButton9.Location = new System.Drawing.Point(0, 0);
            this.belvoTiaButton9.Name = "belvoTiaButton9";
            this.belvoTiaButton9.NormalImage = null;
            this.belvoTiaButton9.PressColor = System.Drawing.Color.Empty;
            this.belvoTiaButton9.PressedImage = null;
            this.belvoTiaButton9.Radius = 40;
            this.belvoTiaButton9.ShowButtonBorder = true;
            this.belvoTiaButton9.Size = new System.Drawing.Size(108, 40);
            this.belvoTiaButton9.TabIndex = 22;
            this.belvoTiaButton9.Text = "文件列表";
            this.belvoTiaButton9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.belvoTiaButton9.TextEffect = DSkin.DirectUI.TextEffects.None;
            this.belvoTiaButton9.TextInnerPadding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.belvoTiaButton9.TextPadding = 0;
            // 
            // belvoTiaPanel7
            // 
            this.belvoTiaPanel7.BackColor = System.Drawing.Color.Transparent;
            this.belvoTiaPanel7.BaseColor = System.Drawing.Color.White;
            this.belvoTiaPanel7.Controls.Add(this.belvoTiaLable2);
            this.belvoTiaPanel7.Controls.Add(this.RbCustomFolder);
            this.belvoTiaPanel7.Controls.Add(this.RbOriginalFolder);
            this.belvoTiaPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.belvoTiaPanel7.IsShadow = false;
            this.belvoTiaPanel7.Location = new System.Drawing.Point(373, 0);
            this.belvoTiaPanel7.Name = "belvoTiaPanel7";
            this.belvoTiaPanel7.ShadowColor = System.Drawing.Color.FromArgb(200, 0, 0, 0);
            this.belvoTiaPanel7.ShadowWidth = 8;
            this.belvoTiaPanel7.Size = new System.Drawing.Size(252, 40);
            this.belvoTiaPanel7.SudokuDrawBackImage = true;
            this.belvoTiaPanel7.SudokuPartitionWidth = new System.Windows.Forms.Padding(11);
            this.belvoTiaPanel7.TabIndex = 20;
            this.belvoTiaPanel7.Text = "belvoTiaPanel7";
            // 
            // belvoTiaLable2
            // 
            this.belvoTiaLable2.AutoSize = false;
            this.belvoTiaLable2.Dock = System.Windows.Forms.DockStyle.Left;
            this.belvoTiaLable2.EffectValue = 0;
            this.belvoTiaLable2.Enabled = false;
            this.belvoTiaLable2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.belvoTiaLable2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.belvoTiaLable2.Location = new System.Drawing.Point(0, 0);
            this.belvoTiaLable2.Name = "belvoTiaLable2";
            this.belvoTiaLable2.Size = new System.Drawing.Size(74, 40);
            this.belvoTiaLable2.TabIndex = 16;
            this.belvoTiaLable2.Text = "输出目录";
            this.belvoTiaLable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.belvoTiaLable2.TextEffect = DSkin.DirectUI.TextEffects.None;
            // 
            // RbCustomFolder
            // 
            this.RbCustomFolder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbCustomFolder.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RbCustomFolder.Checked = false;
            this.RbCustomFolder.CheckedForeColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.RbCustomFolder.CheckedHover = AldaDex.Properties.Resources.icon_select;
            this.RbCustomFolder.CheckedNormal = AldaDex.Properties.Resources.icon_select;
            this.RbCustomFolder.CheckedPressed = AldaDex.Properties.Resources.icon_select;
            this.RbCustomFolder.CheckFlagColor = System.Drawing.Color.FromArgb(0, 162, 237);
            this.RbCustomFolder.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RbCustomFolder.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RbCustomFolder.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(50, 0, 162, 237);
            this.RbCustomFolder.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.RbCustomFolder.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(200, 0, 162, 237);
            this.RbCustomFolder.CheckRectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.RbCustomFolder.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RbCustomFolder.CheckRectWidth = 14;
            this.RbCustomFolder.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.RbCustomFolder.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.RbCustomFolder.ForeColor = System.Drawing.Color.Black;
            this.RbCustomFolder.InnerPaddingWidth = 2;
            this.RbCustomFolder.InnerRectInflate = 3;
            this.RbCustomFolder.Location = new System.Drawing.Point(165, 10);
            this.RbCustomFolder.Name = "RbCustomFolder";
            this.RbCustomFolder.Size = new System.Drawing.Size(63, 21);
            this.RbCustomFolder.SpaceBetweenCheckMarkAndText = 3;
            this.RbCustomFolder.TabIndex = 1;
            this.RbCustomFolder.Text = "自定义";
            this.RbCustomFolder.TextColorDisabled = System.Drawing.Color.Gray;
            this.RbCustomFolder.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.RbCustomFolder.UnCheckedForeColor = System.Drawing.Color.Black;
            this.RbCustomFolder.UncheckedHover = AldaDex.Properties.Resources.icon_select_no;
            this.RbCustomFolder.UncheckedNormal = AldaDex.Properties.Resources.icon_select_no;
            this.RbCustomFolder.UncheckedPressed = AldaDex.Properties.Resources.icon_select_no;
            this.RbCustomFolder.CheckedChanged += new System.EventHandler(this.RbCustomFolder_CheckedChanged);
            // 
            // RbOriginalFolder
            // 
            this.RbOriginalFolder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbOriginalFolder.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RbOriginalFolder.Checked = true;
            this.RbOriginalFolder.CheckedForeColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.RbOriginalFolder.CheckedHover = AldaDex.Properties.Resources.icon_select;
            this.RbOriginalFolder.CheckedNormal = AldaDex.Properties.Resources.icon_select;
            this.RbOriginalFolder.CheckedPressed = AldaDex.Properties.Resources.icon_select;
            this.RbOriginalFolder.CheckFlagColor = System.Drawing.Color.FromArgb(0, 162, 237);
            this.RbOriginalFolder.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RbOriginalFolder.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RbOriginalFolder.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(50, 0, 162, 237);
            this.RbOriginalFolder.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.RbOriginalFolder.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(200, 0, 162, 237);
            this.RbOriginalFolder.CheckRectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.RbOriginalFolder.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RbOriginalFolder.CheckRectWidth = 14;
            this.RbOriginalFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RbOriginalFolder.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.RbOriginalFolder.ForeColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.RbOriginalFolder.InnerPaddingWidth = 2;
            this.RbOriginalFolder.InnerRectInflate = 3;
            this.RbOriginalFolder.Location = new System.Drawing.Point(79, 10);
            this.RbOriginalFolder.Name = "RbOriginalFolder";
            this.RbOriginalFolder.Size = new System.Drawing.Size(75, 21);
            this.RbOriginalFolder.SpaceBetweenCheckMarkAndText = 3;
            this.RbOriginalFolder.TabIndex = 1;
            this.RbOriginalFolder.Text = "原文件夹";
            this.RbOriginalFolder.TextColorDisabled = System.Drawing.Color.Gray;
            this.RbOriginalFolder.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.RbOriginalFolder.UnCheckedForeColor = System.Drawing.Color.Black;
            this.RbOriginalFolder.UncheckedHover = AldaDex.Properties.Resources.icon_select_no;
            this.RbOriginalFolder.UncheckedNormal = AldaDex.Properties.Resources.icon_select_no;
            this.RbOriginalFolder.UncheckedPressed = AldaDex.Properties.Resources.icon_select_no;
            // 
            // PnlDirectoryPath
            // 
            this.PnlDirectoryPath.BackColor = System.Drawing.Color.Transparent;
            this.PnlDirectoryPath.BaseColor = System.Drawing.Color.White;
            this.PnlDirectoryPath.Controls.Add(this.BtnBrowse);
            this.PnlDirectoryPath.Controls.Add(this.TxtDirectoryPath);
            this.PnlDirectoryPath.Dock = System.Windows.Forms.DockStyle.Right;
            this.PnlDirectoryPath.IsShadow = false;
            this.PnlDirectoryPath.Location = new System.Drawing.Point(625, 0);
            this.PnlDirectoryPath.Name = "PnlDirectoryPath";
            this.PnlDirectoryPath.ShadowColor = System.Drawing.Color.FromArgb(200, 0, 0, 0);
            this.PnlDirectoryPath.ShadowWidth = 8;
            this.PnlDirectoryPath.Size = new System.Drawing.Size(244, 40);
            this.PnlDirectoryPath.SudokuDrawBackImage = true;
            this.PnlDirectoryPath.SudokuPartitionWidth = new System.Windows.Forms.Padding(11);
            this.PnlDirectoryPath.TabIndex = 21;
            this.PnlDirectoryPath.Text = "belvoTiaPanel8";
            // 
            // BtnBrowse
            // 
            this.BtnBrowse.AdaptImage = true;
            this.BtnBrowse.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BtnBrowse.BaseColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.BtnBrowse.ButtonBorderColor = System.Drawing.Color.FromArgb(194, 195, 195);
            this.BtnBrowse.ButtonBorderWidth = 1;
            this.BtnBrowse.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnBrowse.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.BtnBrowse.ForeColor = System.Drawing.Color.White;
            this.BtnBrowse.HoverColor = System.Drawing.Color.Empty;
            this.BtnBrowse.HoverImage = null;
            this.BtnBrowse.IsPureColor = true;
            this.BtnBrowse.Location = new System.Drawing.Point(189, 8);
            this.BtnBrowse.Name = "BtnBrowse";
            this.BtnBrowse.NormalImage = null;
            this.BtnBrowse.PressColor = System.Drawing.Color.Empty;
            this.BtnBrowse.PressedImage = null;
            this.BtnBrowse.Radius = 0;
            this.BtnBrowse.ShowButtonBorder = true;
            this.BtnBrowse.Size = new System.Drawing.Size(45, 26);
            this.BtnBrowse.TabIndex = 19;
            this.BtnBrowse.Text = "浏览";
            this.BtnBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnBrowse.TextEffect = DSkin.DirectUI.TextEffects.None;
            this.BtnBrowse.TextPadding = 0;
            this.BtnBrowse.Click += new System.EventHandler(this.BtnBrowse_Click);
            // 
            // TxtDirectoryPath
            // 
            this.TxtDirectoryPath.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.TxtDirectoryPath.AutoCompleteData = new string[0];
            this.TxtDirectoryPath.BackColor = System.Drawing.Color.White;
            this.TxtDirectoryPath.BaseColor = System.Drawing.Color.White;
            this.TxtDirectoryPath.BitmapCache = false;
            this.TxtDirectoryPath.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(194, 195, 195);
            this.TxtDirectoryPath.DuiBackgroundRender.RenderBorders = true;
            this.TxtDirectoryPath.FocusedBorderColor = System.Drawing.Color.FromArgb(194, 195, 195);
            this.TxtDirectoryPath.IsAutoCompleteData = false;
            this.TxtDirectoryPath.Isregex = false;
            this.TxtDirectoryPath.Location = new System.Drawing.Point(11, 8);
            this.TxtDirectoryPath.MaxLength = 32767;
            this.TxtDirectoryPath.Multiline = false;
            this.TxtDirectoryPath.Name = "TxtDirectoryPath";
            this.TxtDirectoryPath.PasswordChar = '\0';
            this.TxtDirectoryPath.ReadOnly = true;
            this.TxtDirectoryPath.RegexErrorColor = System.Drawing.Color.FromArgb(150, 255, 0, 0);
            this.TxtDirectoryPath.RegexExpression = "";
            this.TxtDirectoryPath.RegexName = "";
            this.TxtDirectoryPath.Size = new System.Drawing.Size(179, 26);
            this.TxtDirectoryPath.TabIndex = 0;
            this.TxtDirectoryPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TxtDirectoryPath.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtDirectoryPath.TextForeColor = System.Drawing.Color.Black;
            this.TxtDirectoryPath.TextInfo = "";
            this.TxtDirectoryPath.TextPadding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.TxtDirectoryPath.TextType = BelvoTia.IControl.TextType.None;
            this.TxtDirectoryPath.UnFocusedBorderColor = System.Drawing.Color.FromArgb(194, 195, 195);
            this.TxtDirectoryPath.WaterColor = System.Drawing.Color.FromArgb(194, 195, 195);
            this.TxtDirectoryPath.WaterFont = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtDirectoryPath.WaterText = "";
            this.TxtDirectoryPath.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // belvoTiaPanel9
            // 
            this.belvoTiaPanel9.BackColor = System.Drawing.Color.Transparent;
            this.belvoTiaPanel9.BaseColor = System.Drawing.Color.White;
            this.belvoTiaPanel9.Controls.Add(this.BtnClearList);
            this.belvoTiaPanel9.Controls.Add(this.BtnOpenFile);
            this.belvoTiaPanel9.Controls.Add(this.BtnStart);
            this.belvoTiaPanel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.belvoTiaPanel9.IsShadow = false;
            this.belvoTiaPanel9.Location = new System.Drawing.Point(0, 604);
            this.belvoTiaPanel9.Name = "belvoTiaPanel9";
            this.belvoTiaPanel9.ShadowColor = System.Drawing.Color.FromArgb(200, 0, 0, 0);
            this.belvoTiaPanel9.ShadowWidth = 8;
            this.belvoTiaPanel9.Size = new System.Drawing.Size(869, 55);
            this.belvoTiaPanel9.SudokuDrawBackImage = true;
            this.belvoTiaPanel9.SudokuPartitionWidth = new System.Windows.Forms.Padding(11);
            this.belvoTiaPanel9.TabIndex = 22;
            this.belvoTiaPanel9.Text = "belvoTiaPanel9";
            // 
            // BtnClearList
            // 
            this.BtnClearList.AdaptImage = true;
            this.BtnClearList.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BtnClearList.BaseColor = System.Drawing.Color.White;
            this.BtnClearList.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 163, 234);
            this.BtnClearList.ButtonBorderWidth = 1;
            this.BtnClearList.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnClearList.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnClearList.ForeColor = System.Drawing.Color.FromArgb(0, 163, 234);
            this.BtnClearList.HoverColor = System.Drawing.Color.FromArgb(0, 163, 234);
            this.BtnClearList.HoverImage = null;
            this.BtnClearList.Image = AldaDex.Properties.Resources.cleanfile_button_icon;
            this.BtnClearList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnClearList.ImageOffset = new System.Drawing.Point(18, 2);
            this.BtnClearList.IsChangeImg = true;
            this.BtnClearList.IsPureColor = true;
            this.BtnClearList.Location = new System.Drawing.Point(159, 11);
            this.BtnClearList.Name = "BtnClearList";
            this.BtnClearList.NormalImage = null;
            this.BtnClearList.PressColor = System.Drawing.Color.FromArgb(200, 0, 163, 234);
            this.BtnClearList.PressedImage = null;
            this.BtnClearList.Radius = 5;
            this.BtnClearList.ShowButtonBorder = true;
            this.BtnClearList.Size = new System.Drawing.Size(118, 35);
            this.BtnClearList.TabIndex = 17;
            this.BtnClearList.Text = "清空列表";
            this.BtnClearList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnClearList.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.BtnClearList.TextPadding = 0;
            this.BtnClearList.Click += new System.EventHandler(this.BtnClearList_Click);
            // 
            // BtnOpenFile
            // 
            this.BtnOpenFile.AdaptImage = true;
            this.BtnOpenFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BtnOpenFile.BaseColor = System.Drawing.Color.White;
            this.BtnOpenFile.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 163, 234);
            this.BtnOpenFile.ButtonBorderWidth = 1;
            this.BtnOpenFile.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnOpenFile.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnOpenFile.ForeColor = System.Drawing.Color.FromArgb(0, 163, 234);
            this.BtnOpenFile.HoverColor = System.Drawing.Color.FromArgb(0, 163, 234);
            this.BtnOpenFile.HoverImage = null;
            this.BtnOpenFile.Image = AldaDex.Properties.Resources.add_button_icon;
            this.BtnOpenFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnOpenFile.ImageOffset = new System.Drawing.Point(15, 1);
            this.BtnOpenFile.IsChangeImg = true;
            this.BtnOpenFile.IsPureColor = true;
            this.BtnOpenFile.Location = new System.Drawing.Point(13, 11);
            this.BtnOpenFile.Name = "BtnOpenFile";
            this.BtnOpenFile.NormalImage = null;
            this.BtnOpenFile.PressColor = System.Drawing.Color.FromArgb(200, 0, 163, 234);
            this.BtnOpenFile.PressedImage = null;
            this.BtnOpenFile.Radius = 5;
            this.BtnOpenFile.ShowButtonBorder = true;
            this.BtnOpenFile.Size = new System.Drawing.Size(118, 35);
            this.BtnOpenFile.TabIndex = 17;
            this.BtnOpenFile.Text = "添加文件";
            this.BtnOpenFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnOpenFile.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.BtnOpenFile.TextPadding = 0;
            this.BtnOpenFile.Click += new System.EventHandler(this.BtnOpenFile_Click);
            // 
            // BtnStart
            // 
            this.BtnStart.AdaptImage = true;
            this.BtnStart.BaseColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.BtnStart.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.BtnStart.ButtonBorderWidth = 1;
            this.BtnStart.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnStart.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnStart.EffectValue = 0;
            this.BtnStart.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnStart.ForeColor = System.Drawing.Color.White;
            this.BtnStart.HoverColor = System.Drawing.Color.Empty;
            this.BtnStart.HoverImage = null;
            this.BtnStart.IsPureColor = true;
            this.BtnStart.Location = new System.Drawing.Point(739, 0);
            this.BtnStart.Name = "BtnStart";
            this.BtnStart.NormalImage = null;
            this.BtnStart.PressColor = System.Drawing.Color.Empty;
            this.BtnStart.PressedImage = null;
            this.BtnStart.Radius = 0;
            this.BtnStart.ShowButtonBorder = true;
            this.BtnStart.Size = new System.Drawing.Size(130, 55);
            this.BtnStart.TabIndex = 18;
            this.BtnStart.Text = "开始转换";
            this.BtnStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnStart.TextEffect = DSkin.DirectUI.TextEffects.None;
            this.BtnStart.TextPadding = 0;
            this.BtnStart.Click += new System.EventHandler(this.BtnStart_Click);
            // 
            // FrmMainToPdf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionHeight = 43;
            this.ClientSize = new System.Drawing.Size(869, 659);
            this.Controls.Add(this.dSkinPanel1);
            this.Controls.Add(this.BtnBack);
            this.Controls.Add(this.belvoTiaPanel6);
            this.Controls.Add(this.belvoTiaPanel9);
            this.DoubleClickMaximized = false;
            this.IsAccordClose = false;
            this.IsAccordShow = false;
            this.IsDrawFrmPdf = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "FrmMainToPdf";
            this.Padding = new System.Windows.Forms.Padding(-4, 0, -4, -4);
            this.PdfBotton = 55;
            this.PdfLeft = 0;
            this.ShadowColor = System.Drawing.Color.FromArgb(170, 0, 0, 0);
            this.SystemButtonsGap = 10;
            this.SystemButtonsOffset = new System.Drawing.Point(20, 16);
            this.Text = "其他文件转PDF";
            this.Controls.SetChildIndex(this.belvoTiaPanel9, 0);
            this.Controls.SetChildIndex(this.belvoTiaPanel6, 0);
            this.Controls.SetChildIndex(this.BtnBack, 0);
            this.Controls.SetChildIndex(this.dSkinPanel1, 0);
            this.dSkinPanel1.ResumeLayout(false);
            this.belvoTiaTabControl1.ResumeLayout(false);
            this.dSkinTabPage1.ResumeLayout(false);
            this.belvoTiaPanel1.ResumeLayout(false);
            this.dSkinTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridFileList)).EndInit();
            this.belvoTiaPanel6.ResumeLayout(false);
            this.belvoTiaPanel7.ResumeLayout(false);
            this.belvoTiaPanel7.PerformLayout();
            this.PnlDirectoryPath.ResumeLayout(false);
            this.belvoTiaPanel9.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinLinearGradientBrush dSkinLinearGradientBrush1;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private BelvoTia.IControl.BelvoTiaTabControl belvoTiaTabControl1;
        private DSkin.Controls.DSkinTabPage dSkinTabPage1;
        private BelvoTia.IControl.BelvoTiaPanel belvoTiaPanel1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private BelvoTia.IControl.BelvoTiaLabel LblCaption;
        private BelvoTia.IControl.BelvoTiaLabel belvoTiaLable3;
        private DSkin.Controls.DSkinTabPage dSkinTabPage2;
        private DSkin.Controls.DSkinGridList GridFileList;
        private BelvoTia.IControl.BelvoTiaButton BtnBack;
        private BelvoTia.IControl.BelvoTiaPanel belvoTiaPanel6;
        private BelvoTia.IControl.BelvoTiaButton belvoTiaButton9;
        private BelvoTia.IControl.BelvoTiaPanel belvoTiaPanel7;
        private BelvoTia.IControl.BelvoTiaLabel belvoTiaLable2;
        private BelvoTia.IControl.BelvoTiaRadioBox RbCustomFolder;
        private BelvoTia.IControl.BelvoTiaRadioBox RbOriginalFolder;
        private BelvoTia.IControl.BelvoTiaPanel PnlDirectoryPath;
        private BelvoTia.IControl.BelvoTiaButton BtnBrowse;
        private BelvoTia.IControl.BelvoTiaTextBox TxtDirectoryPath;
        private BelvoTia.IControl.BelvoTiaPanel belvoTiaPanel9;
        private AldaDex.QControl.BelvoTiaButtonEx BtnClearList;
        private AldaDex.QControl.BelvoTiaButtonEx BtnOpenFile;
        private BelvoTia.IControl.BelvoTiaButton BtnStart;
    }
}
