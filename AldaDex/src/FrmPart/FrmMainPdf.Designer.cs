namespace AldaDex.FrmPart
{
    partial class FrmMainPdf
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainPdf));
            this.dSkinLinearGradientBrush1 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.dSkinContextMenuStrip1 = new DSkin.Controls.DSkinContextMenuStrip();
            this.开始转换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.页面提取方案ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.转换为ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.转换为WordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.转换为ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.转换为PPTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.转换为HtmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.转换为图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.转换为TXTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加水印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置图片输出格式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jPGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pNGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bMPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gIFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tIFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eMFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wMFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置密码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.belvoTiaTabControl1 = new BelvoTia.IControl.BelvoTiaTabControl();
            this.dSkinTabPage1 = new DSkin.Controls.DSkinTabPage();
            this.belvoTiaPanel1 = new BelvoTia.IControl.BelvoTiaPanel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.LblCaption = new BelvoTia.IControl.BelvoTiaLabel();
            this.belvoTiaLable3 = new BelvoTia.IControl.BelvoTiaLabel();
            this.dSkinTabPage2 = new DSkin.Controls.DSkinTabPage();
            this.GridFileList = new DSkin.Controls.DSkinGridList();
            this.PnlFileType = new BelvoTia.IControl.BelvoTiaPanel();
            this.PnlBmp = new BelvoTia.IControl.BelvoTiaPanel();
            this.RbWMF = new BelvoTia.IControl.BelvoTiaRadioBox();
            this.RbEMF = new BelvoTia.IControl.BelvoTiaRadioBox();
            this.RbTIF = new BelvoTia.IControl.BelvoTiaRadioBox();
            this.RbGIF = new BelvoTia.IControl.BelvoTiaRadioBox();
            this.RbBMP = new BelvoTia.IControl.BelvoTiaRadioBox();
            this.RbPNG = new BelvoTia.IControl.BelvoTiaRadioBox();
            this.RbJPG = new BelvoTia.IControl.BelvoTiaRadioBox();
            this.belvoTiaLabel1 = new BelvoTia.IControl.BelvoTiaLabel();
            this.PnlWord = new BelvoTia.IControl.BelvoTiaPanel();
            this.RbDocx = new BelvoTia.IControl.BelvoTiaRadioBox();
            this.RbDoc = new BelvoTia.IControl.BelvoTiaRadioBox();
            this.LblInfo = new BelvoTia.IControl.BelvoTiaLabel();
            this.BtnBuyVip = new BelvoTia.IControl.BelvoTiaButton();
            this.belvoTiaButton2 = new BelvoTia.IControl.BelvoTiaButton();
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
            this.BtnOpenDirectory = new AldaDex.QControl.BelvoTiaButtonEx();
            this.BtnOpenFile = new AldaDex.QControl.BelvoTiaButtonEx();
            this.BtnStart = new BelvoTia.IControl.BelvoTiaButton();
            this.belvoTiaPanel2 = new BelvoTia.IControl.BelvoTiaPanel();
            this.iMenuList1 = new BelvoTia.IControl.BelvoTiaBootStrap();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.BtnAddress = new BelvoTia.IControl.BelvoTiaButton();
            this.BtnQQ = new BelvoTia.IControl.BelvoTiaButton();
            this.BtnTel = new BelvoTia.IControl.BelvoTiaButton();
            this.belvoTiaButton1 = new BelvoTia.IControl.BelvoTiaButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dSkinContextMenuStrip1.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.belvoTiaTabControl1.SuspendLayout();
            this.dSkinTabPage1.SuspendLayout();
            this.belvoTiaPanel1.SuspendLayout();
            this.dSkinTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFileList)).BeginInit();
            this.PnlFileType.SuspendLayout();
            this.PnlBmp.SuspendLayout();
            this.PnlWord.SuspendLayout();
            this.belvoTiaPanel6.SuspendLayout();
            this.belvoTiaPanel7.SuspendLayout();
            this.PnlDirectoryPath.SuspendLayout();
            this.belvoTiaPanel9.SuspendLayout();
            this.belvoTiaPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iMenuList1)).BeginInit();
            this.dSkinPanel2.SuspendLayout();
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
            // dSkinContextMenuStrip1
            // 
            this.dSkinContextMenuStrip1.Arrow = System.Drawing.Color.Black;
            this.dSkinContextMenuStrip1.Back = System.Drawing.Color.White;
            this.dSkinContextMenuStrip1.BackRadius = 4;
            this.dSkinContextMenuStrip1.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.dSkinContextMenuStrip1.CheckedImage = null;
            this.dSkinContextMenuStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.dSkinContextMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinContextMenuStrip1.Fore = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinContextMenuStrip1.HoverFore = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinContextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.dSkinContextMenuStrip1.ItemAnamorphosis = false;
            this.dSkinContextMenuStrip1.ItemBorder = System.Drawing.Color.Transparent;
            this.dSkinContextMenuStrip1.ItemBorderShow = false;
            this.dSkinContextMenuStrip1.ItemHover = System.Drawing.Color.FromArgb(199, 236, 255);
            this.dSkinContextMenuStrip1.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip1.ItemRadius = 1;
            this.dSkinContextMenuStrip1.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.dSkinContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.开始转换ToolStripMenuItem,
            this.清空列表ToolStripMenuItem,
            this.页面提取方案ToolStripMenuItem,
            this.转换为ToolStripMenuItem,
            this.添加水印ToolStripMenuItem,
            this.设置图片输出格式ToolStripMenuItem,
            this.设置密码ToolStripMenuItem});
            this.dSkinContextMenuStrip1.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip1.Name = "dSkinContextMenuStrip1";
            this.dSkinContextMenuStrip1.RadiusStyle = DSkin.Common.RoundStyle.None;
            this.dSkinContextMenuStrip1.Size = new System.Drawing.Size(187, 186);
            this.dSkinContextMenuStrip1.SkinAllColor = true;
            this.dSkinContextMenuStrip1.TitleAnamorphosis = true;
            this.dSkinContextMenuStrip1.TitleColor = System.Drawing.Color.Transparent;
            this.dSkinContextMenuStrip1.TitleRadius = 1;
            this.dSkinContextMenuStrip1.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            // 
            // 开始转换ToolStripMenuItem
            // 
            this.开始转换ToolStripMenuItem.Image = AldaDex.Properties.Resources.y_icon_bo;
            this.开始转换ToolStripMenuItem.Name = "开始转换ToolStripMenuItem";
            this.开始转换ToolStripMenuItem.Size = new System.Drawing.Size(186, 26);
            this.开始转换ToolStripMenuItem.Text = "开始转换";
            this.开始转换ToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // 清空列表ToolStripMenuItem
            // 
            this.清空列表ToolStripMenuItem.Image = AldaDex.Properties.Resources.y_icon_clean;
            this.清空列表ToolStripMenuItem.Name = "清空列表ToolStripMenuItem";
            this.清空列表ToolStripMenuItem.Size = new System.Drawing.Size(186, 26);
            this.清空列表ToolStripMenuItem.Text = "清空列表";
            this.清空列表ToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // 页面提取方案ToolStripMenuItem
            // 
            this.页面提取方案ToolStripMenuItem.Image = AldaDex.Properties.Resources.left_icon_tiqu;
            this.页面提取方案ToolStripMenuItem.Name = "页面提取方案ToolStripMenuItem";
            this.页面提取方案ToolStripMenuItem.Size = new System.Drawing.Size(186, 26);
            this.页面提取方案ToolStripMenuItem.Text = "页面提取方案";
            this.页面提取方案ToolStripMenuItem.Visible = false;
            this.页面提取方案ToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // 转换为ToolStripMenuItem
            // 
            this.转换为ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.转换为WordToolStripMenuItem,
            this.转换为ExcelToolStripMenuItem,
            this.转换为PPTToolStripMenuItem,
            this.转换为HtmlToolStripMenuItem,
            this.转换为图片ToolStripMenuItem,
            this.转换为TXTToolStripMenuItem});
            this.转换为ToolStripMenuItem.Image = AldaDex.Properties.Resources.y_icon_bo;
            this.转换为ToolStripMenuItem.Name = "转换为ToolStripMenuItem";
            this.转换为ToolStripMenuItem.Size = new System.Drawing.Size(186, 26);
            this.转换为ToolStripMenuItem.Text = "转换为";
            this.转换为ToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // 转换为WordToolStripMenuItem
            // 
            this.转换为WordToolStripMenuItem.Image = AldaDex.Properties.Resources.left_icon_w;
            this.转换为WordToolStripMenuItem.Name = "转换为WordToolStripMenuItem";
            this.转换为WordToolStripMenuItem.Size = new System.Drawing.Size(150, 24);
            this.转换为WordToolStripMenuItem.Text = "转换为Word";
            this.转换为WordToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // 转换为ExcelToolStripMenuItem
            // 
            this.转换为ExcelToolStripMenuItem.Image = AldaDex.Properties.Resources.left_icon_e;
            this.转换为ExcelToolStripMenuItem.Name = "转换为ExcelToolStripMenuItem";
            this.转换为ExcelToolStripMenuItem.Size = new System.Drawing.Size(150, 24);
            this.转换为ExcelToolStripMenuItem.Text = "转换为Excel";
            this.转换为ExcelToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // 转换为PPTToolStripMenuItem
            // 
            this.转换为PPTToolStripMenuItem.Image = AldaDex.Properties.Resources.left_icon_p;
            this.转换为PPTToolStripMenuItem.Name = "转换为PPTToolStripMenuItem";
            this.转换为PPTToolStripMenuItem.Size = new System.Drawing.Size(150, 24);
            this.转换为PPTToolStripMenuItem.Text = "转换为PPT";
            this.转换为PPTToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // 转换为HtmlToolStripMenuItem
            // 
            this.转换为HtmlToolStripMenuItem.Image = AldaDex.Properties.Resources.left_icon_h;
            this.转换为HtmlToolStripMenuItem.Name = "转换为HtmlToolStripMenuItem";
            this.转换为HtmlToolStripMenuItem.Size = new System.Drawing.Size(150, 24);
            this.转换为HtmlToolStripMenuItem.Text = "转换为Html";
            this.转换为HtmlToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // 转换为图片ToolStripMenuItem
            // 
            this.转换为图片ToolStripMenuItem.Image = AldaDex.Properties.Resources.left_icon_pdfimg;
            this.转换为图片ToolStripMenuItem.Name = "转换为图片ToolStripMenuItem";
            this.转换为图片ToolStripMenuItem.Size = new System.Drawing.Size(150, 24);
            this.转换为图片ToolStripMenuItem.Text = "转换为图片";
            this.转换为图片ToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // 转换为TXTToolStripMenuItem
            // 
            this.转换为TXTToolStripMenuItem.Image = AldaDex.Properties.Resources.left_icon_t;
            this.转换为TXTToolStripMenuItem.Name = "转换为TXTToolStripMenuItem";
            this.转换为TXTToolStripMenuItem.Size = new System.Drawing.Size(150, 24);
            this.转换为TXTToolStripMenuItem.Text = "转换为TXT";
            this.转换为TXTToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // 添加水印ToolStripMenuItem
            // 
            this.添加水印ToolStripMenuItem.Name = "添加水印ToolStripMenuItem";
            this.添加水印ToolStripMenuItem.Size = new System.Drawing.Size(186, 26);
            this.添加水印ToolStripMenuItem.Text = "添加水印";
            this.添加水印ToolStripMenuItem.Visible = false;
            this.添加水印ToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // 设置图片输出格式ToolStripMenuItem
            // 
            this.设置图片输出格式ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jPGToolStripMenuItem,
            this.pNGToolStripMenuItem,
            this.bMPToolStripMenuItem,
            this.gIFToolStripMenuItem,
            this.tIFToolStripMenuItem,
            this.eMFToolStripMenuItem,
            this.wMFToolStripMenuItem});
            this.设置图片输出格式ToolStripMenuItem.Image = AldaDex.Properties.Resources.y_icon_img;
            this.设置图片输出格式ToolStripMenuItem.Name = "设置图片输出格式ToolStripMenuItem";
            this.设置图片输出格式ToolStripMenuItem.Size = new System.Drawing.Size(186, 26);
            this.设置图片输出格式ToolStripMenuItem.Text = "设置图片输出格式";
            this.设置图片输出格式ToolStripMenuItem.Visible = false;
            this.设置图片输出格式ToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // jPGToolStripMenuItem
            // 
            this.jPGToolStripMenuItem.Name = "jPGToolStripMenuItem";
            this.jPGToolStripMenuItem.Size = new System.Drawing.Size(150, 24);
            this.jPGToolStripMenuItem.Text = "设置为JPG";
            this.jPGToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // pNGToolStripMenuItem
            // 
            this.pNGToolStripMenuItem.Name = "pNGToolStripMenuItem";
            this.pNGToolStripMenuItem.Size = new System.Drawing.Size(150, 24);
            this.pNGToolStripMenuItem.Text = "设置为PNG";
            this.pNGToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // bMPToolStripMenuItem
            // 
            this.bMPToolStripMenuItem.Name = "bMPToolStripMenuItem";
            this.bMPToolStripMenuItem.Size = new System.Drawing.Size(150, 24);
            this.bMPToolStripMenuItem.Text = "设置为BMP";
            this.bMPToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // gIFToolStripMenuItem
            // 
            this.gIFToolStripMenuItem.Name = "gIFToolStripMenuItem";
            this.gIFToolStripMenuItem.Size = new System.Drawing.Size(150, 24);
            this.gIFToolStripMenuItem.Text = "设置为GIF";
            this.gIFToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // tIFToolStripMenuItem
            // 
            this.tIFToolStripMenuItem.Name = "tIFToolStripMenuItem";
            this.tIFToolStripMenuItem.Size = new System.Drawing.Size(150, 24);
            this.tIFToolStripMenuItem.Text = "设置为TIFF";
            this.tIFToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // eMFToolStripMenuItem
            // 
            this.eMFToolStripMenuItem.Name = "eMFToolStripMenuItem";
            this.eMFToolStripMenuItem.Size = new System.Drawing.Size(150, 24);
            this.eMFToolStripMenuItem.Text = "设置为EMF";
            this.eMFToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // wMFToolStripMenuItem
            // 
            this.wMFToolStripMenuItem.Name = "wMFToolStripMenuItem";
            this.wMFToolStripMenuItem.Size = new System.Drawing.Size(150, 24);
            this.wMFToolStripMenuItem.Text = "设置为WMF";
            this.wMFToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // 设置密码ToolStripMenuItem
            // 
            this.设置密码ToolStripMenuItem.Image = AldaDex.Properties.Resources.y_icon_mima;
            this.设置密码ToolStripMenuItem.Name = "设置密码ToolStripMenuItem";
            this.设置密码ToolStripMenuItem.Size = new System.Drawing.Size(186, 26);
            this.设置密码ToolStripMenuItem.Text = "设置密码";
            this.设置密码ToolStripMenuItem.Click += new System.EventHandler(this.MenuToolItemClick);
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.belvoTiaTabControl1);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.Location = new System.Drawing.Point(190, 83);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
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
            this.belvoTiaPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("belvoTiaPanel1.BackgroundImage")));
            this.belvoTiaPanel1.BaseColor = System.Drawing.Color.White;
            this.belvoTiaPanel1.Controls.Add(this.dSkinBaseControl1);
            this.belvoTiaPanel1.Controls.Add(this.LblCaption);
            this.belvoTiaPanel1.Controls.Add(this.belvoTiaLable3);
            this.belvoTiaPanel1.IsShadow = true;
            this.belvoTiaPanel1.Location = new System.Drawing.Point(149, 95);
            this.belvoTiaPanel1.Name = "belvoTiaPanel1";
            this.belvoTiaPanel1.Padding = new System.Windows.Forms.Padding(8);
            this.belvoTiaPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("belvoTiaPanel1.RightBottom")));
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
            this.belvoTiaLable3.Text = "*请添加需要转换的PDF文件，可同时添加多个";
            this.belvoTiaLable3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.belvoTiaLable3.TextEffect = DSkin.DirectUI.TextEffects.None;
            this.belvoTiaLable3.TextInnerPadding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            // 
            // dSkinTabPage2
            // 
            this.dSkinTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage2.Controls.Add(this.GridFileList);
            this.dSkinTabPage2.Controls.Add(this.PnlFileType);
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
            // 
            // 
            // 
            this.GridFileList.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.GridFileList.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.GridFileList.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GridFileList.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GridFileList.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.GridFileList.BackPageButton.IsPureColor = true;
            this.GridFileList.BackPageButton.Location = new System.Drawing.Point(709, 4);
            this.GridFileList.BackPageButton.Name = "BtnBackPage";
            this.GridFileList.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.GridFileList.BackPageButton.Radius = 0;
            this.GridFileList.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.GridFileList.BackPageButton.Text = "上一页";
            this.GridFileList.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.GridFileList.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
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
            // 
            // 
            // 
            this.GridFileList.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.GridFileList.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.GridFileList.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GridFileList.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GridFileList.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.GridFileList.FirstPageButton.IsPureColor = true;
            this.GridFileList.FirstPageButton.Location = new System.Drawing.Point(661, 4);
            this.GridFileList.FirstPageButton.Name = "BtnFistPage";
            this.GridFileList.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.GridFileList.FirstPageButton.Radius = 0;
            this.GridFileList.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.GridFileList.FirstPageButton.Text = "首页";
            this.GridFileList.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.GridFileList.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // 
            // 
            this.GridFileList.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.GridFileList.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.GridFileList.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GridFileList.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GridFileList.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.GridFileList.GoPageButton.IsPureColor = true;
            this.GridFileList.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.GridFileList.GoPageButton.Name = "BtnGoPage";
            this.GridFileList.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.GridFileList.GoPageButton.Radius = 0;
            this.GridFileList.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.GridFileList.GoPageButton.Text = "跳转";
            this.GridFileList.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.GridFileList.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.GridFileList.GridLineColor = System.Drawing.Color.Transparent;
            this.GridFileList.GridLineShowMode = DSkin.Controls.GridLineShowModes.ShowAll;
            this.GridFileList.HeaderFont = new System.Drawing.Font("微软雅黑", 9F);
            this.GridFileList.HoverItemsBackColor = System.Drawing.Color.FromArgb(80, 211, 240, 255);
            // 
            // 
            // 
            this.GridFileList.HScrollBar.AutoSize = false;
            this.GridFileList.HScrollBar.Fillet = true;
            this.GridFileList.HScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GridFileList.HScrollBar.Location = new System.Drawing.Point(0, 56);
            this.GridFileList.HScrollBar.Name = "";
            this.GridFileList.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.GridFileList.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.GridFileList.HScrollBar.Size = new System.Drawing.Size(865, 12);
            this.GridFileList.HScrollBar.Visible = false;
            // 
            // 
            // 
            this.GridFileList.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.GridFileList.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.GridFileList.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GridFileList.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GridFileList.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.GridFileList.LastPageButton.IsPureColor = true;
            this.GridFileList.LastPageButton.Location = new System.Drawing.Point(817, 4);
            this.GridFileList.LastPageButton.Name = "BtnLastPage";
            this.GridFileList.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.GridFileList.LastPageButton.Radius = 0;
            this.GridFileList.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.GridFileList.LastPageButton.Text = "末页";
            this.GridFileList.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.GridFileList.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.GridFileList.Location = new System.Drawing.Point(0, 0);
            this.GridFileList.Name = "GridFileList";
            // 
            // 
            // 
            this.GridFileList.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.GridFileList.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.GridFileList.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GridFileList.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GridFileList.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.GridFileList.NextPageButton.IsPureColor = true;
            this.GridFileList.NextPageButton.Location = new System.Drawing.Point(763, 4);
            this.GridFileList.NextPageButton.Name = "BtnNextPage";
            this.GridFileList.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.GridFileList.NextPageButton.Radius = 0;
            this.GridFileList.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.GridFileList.NextPageButton.Text = "下一页";
            this.GridFileList.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.GridFileList.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.GridFileList.SelectedItem = null;
            this.GridFileList.SelectedItemsBackColor = System.Drawing.Color.FromArgb(211, 240, 255);
            this.GridFileList.Size = new System.Drawing.Size(865, 452);
            this.GridFileList.TabIndex = 21;
            this.GridFileList.Text = "dSkinGridList1";
            // 
            // 
            // 
            this.GridFileList.VScrollBar.AutoSize = false;
            this.GridFileList.VScrollBar.BitmapCache = true;
            this.GridFileList.VScrollBar.Fillet = true;
            this.GridFileList.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GridFileList.VScrollBar.LargeChange = 1000;
            this.GridFileList.VScrollBar.Location = new System.Drawing.Point(852, 1);
            this.GridFileList.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.GridFileList.VScrollBar.Maximum = 10000;
            this.GridFileList.VScrollBar.Name = "";
            this.GridFileList.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.GridFileList.VScrollBar.Size = new System.Drawing.Size(12, 419);
            this.GridFileList.VScrollBar.SmallChange = 500;
            this.GridFileList.VScrollBar.Visible = false;
            this.GridFileList.ItemClick += new System.EventHandler<DSkin.Controls.DSkinGridListMouseEventArgs>(this.GridFileList_ItemClick);
            // 
            // PnlFileType
            // 
            this.PnlFileType.BackColor = System.Drawing.Color.Transparent;
            this.PnlFileType.BaseColor = System.Drawing.Color.White;
            this.PnlFileType.Controls.Add(this.PnlBmp);
            this.PnlFileType.Controls.Add(this.PnlWord);
            this.PnlFileType.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlFileType.IsShadow = false;
            this.PnlFileType.Location = new System.Drawing.Point(0, 452);
            this.PnlFileType.Name = "PnlFileType";
            this.PnlFileType.RightBottom = ((System.Drawing.Image)(resources.GetObject("PnlFileType.RightBottom")));
            this.PnlFileType.ShadowColor = System.Drawing.Color.FromArgb(200, 0, 0, 0);
            this.PnlFileType.ShadowWidth = 8;
            this.PnlFileType.Size = new System.Drawing.Size(865, 47);
            this.PnlFileType.SudokuDrawBackImage = true;
            this.PnlFileType.SudokuPartitionWidth = new System.Windows.Forms.Padding(11);
            this.PnlFileType.TabIndex = 20;
            this.PnlFileType.Text = "belvoTiaPanel5";
            this.PnlFileType.Visible = false;
            // 
            // PnlBmp
            // 
            this.PnlBmp.BackColor = System.Drawing.Color.Transparent;
            this.PnlBmp.BaseColor = System.Drawing.Color.White;
            this.PnlBmp.Controls.Add(this.RbWMF);
            this.PnlBmp.Controls.Add(this.RbEMF);
            this.PnlBmp.Controls.Add(this.RbTIF);
            this.PnlBmp.Controls.Add(this.RbGIF);
            this.PnlBmp.Controls.Add(this.RbBMP);
            this.PnlBmp.Controls.Add(this.RbPNG);
            this.PnlBmp.Controls.Add(this.RbJPG);
            this.PnlBmp.Controls.Add(this.belvoTiaLabel1);
            this.PnlBmp.Dock = System.Windows.Forms.DockStyle.Right;
            this.PnlBmp.IsShadow = false;
            this.PnlBmp.Location = new System.Drawing.Point(83, 0);
            this.PnlBmp.Name = "PnlBmp";
            this.PnlBmp.RightBottom = ((System.Drawing.Image)(resources.GetObject("PnlBmp.RightBottom")));
            this.PnlBmp.ShadowColor = System.Drawing.Color.FromArgb(200, 0, 0, 0);
            this.PnlBmp.ShadowWidth = 8;
            this.PnlBmp.Size = new System.Drawing.Size(542, 47);
            this.PnlBmp.SudokuDrawBackImage = true;
            this.PnlBmp.SudokuPartitionWidth = new System.Windows.Forms.Padding(11);
            this.PnlBmp.TabIndex = 19;
            this.PnlBmp.Text = "belvoTiaPanel8";
            // 
            // RbWMF
            // 
            this.RbWMF.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbWMF.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RbWMF.Checked = false;
            this.RbWMF.CheckedForeColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.RbWMF.CheckedHover = AldaDex.Properties.Resources.icon_select;
            this.RbWMF.CheckedNormal = AldaDex.Properties.Resources.icon_select;
            this.RbWMF.CheckedPressed = AldaDex.Properties.Resources.icon_select;
            this.RbWMF.CheckFlagColor = System.Drawing.Color.FromArgb(0, 162, 237);
            this.RbWMF.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RbWMF.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RbWMF.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(50, 0, 162, 237);
            this.RbWMF.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.RbWMF.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(200, 0, 162, 237);
            this.RbWMF.CheckRectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.RbWMF.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RbWMF.CheckRectWidth = 14;
            this.RbWMF.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.RbWMF.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RbWMF.ForeColor = System.Drawing.Color.Black;
            this.RbWMF.InnerPaddingWidth = 2;
            this.RbWMF.InnerRectInflate = 3;
            this.RbWMF.Location = new System.Drawing.Point(461, 14);
            this.RbWMF.Name = "RbWMF";
            this.RbWMF.Size = new System.Drawing.Size(58, 22);
            this.RbWMF.SpaceBetweenCheckMarkAndText = 3;
            this.RbWMF.TabIndex = 20;
            this.RbWMF.Text = "WMF";
            this.RbWMF.TextColorDisabled = System.Drawing.Color.Gray;
            this.RbWMF.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.RbWMF.UnCheckedForeColor = System.Drawing.Color.Black;
            this.RbWMF.UncheckedHover = AldaDex.Properties.Resources.icon_select_no;
            this.RbWMF.UncheckedNormal = AldaDex.Properties.Resources.icon_select_no;
            this.RbWMF.UncheckedPressed = AldaDex.Properties.Resources.icon_select_no;
            // 
            // RbEMF
            // 
            this.RbEMF.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbEMF.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RbEMF.Checked = false;
            this.RbEMF.CheckedForeColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.RbEMF.CheckedHover = AldaDex.Properties.Resources.icon_select;
            this.RbEMF.CheckedNormal = AldaDex.Properties.Resources.icon_select;
            this.RbEMF.CheckedPressed = AldaDex.Properties.Resources.icon_select;
            this.RbEMF.CheckFlagColor = System.Drawing.Color.FromArgb(0, 162, 237);
            this.RbEMF.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RbEMF.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RbEMF.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(50, 0, 162, 237);
            this.RbEMF.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.RbEMF.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(200, 0, 162, 237);
            this.RbEMF.CheckRectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.RbEMF.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RbEMF.CheckRectWidth = 14;
            this.RbEMF.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.RbEMF.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RbEMF.ForeColor = System.Drawing.Color.Black;
            this.RbEMF.InnerPaddingWidth = 2;
            this.RbEMF.InnerRectInflate = 3;
            this.RbEMF.Location = new System.Drawing.Point(398, 14);
            this.RbEMF.Name = "RbEMF";
            this.RbEMF.Size = new System.Drawing.Size(58, 22);
            this.RbEMF.SpaceBetweenCheckMarkAndText = 3;
            this.RbEMF.TabIndex = 21;
            this.RbEMF.Text = "EMF";
            this.RbEMF.TextColorDisabled = System.Drawing.Color.Gray;
            this.RbEMF.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.RbEMF.UnCheckedForeColor = System.Drawing.Color.Black;
            this.RbEMF.UncheckedHover = AldaDex.Properties.Resources.icon_select_no;
            this.RbEMF.UncheckedNormal = AldaDex.Properties.Resources.icon_select_no;
            this.RbEMF.UncheckedPressed = AldaDex.Properties.Resources.icon_select_no;
            // 
            // RbTIF
            // 
            this.RbTIF.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbTIF.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RbTIF.Checked = false;
            this.RbTIF.CheckedForeColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.RbTIF.CheckedHover = AldaDex.Properties.Resources.icon_select;
            this.RbTIF.CheckedNormal = AldaDex.Properties.Resources.icon_select;
            this.RbTIF.CheckedPressed = AldaDex.Properties.Resources.icon_select;
            this.RbTIF.CheckFlagColor = System.Drawing.Color.FromArgb(0, 162, 237);
            this.RbTIF.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RbTIF.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RbTIF.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(50, 0, 162, 237);
            this.RbTIF.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.RbTIF.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(200, 0, 162, 237);
            this.RbTIF.CheckRectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.RbTIF.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RbTIF.CheckRectWidth = 14;
            this.RbTIF.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.RbTIF.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RbTIF.ForeColor = System.Drawing.Color.Black;
            this.RbTIF.InnerPaddingWidth = 2;
            this.RbTIF.InnerRectInflate = 3;
            this.RbTIF.Location = new System.Drawing.Point(335, 14);
            this.RbTIF.Name = "RbTIF";
            this.RbTIF.Size = new System.Drawing.Size(58, 22);
            this.RbTIF.SpaceBetweenCheckMarkAndText = 3;
            this.RbTIF.TabIndex = 22;
            this.RbTIF.Text = "TIF";
            this.RbTIF.TextColorDisabled = System.Drawing.Color.Gray;
            this.RbTIF.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.RbTIF.UnCheckedForeColor = System.Drawing.Color.Black;
            this.RbTIF.UncheckedHover = AldaDex.Properties.Resources.icon_select_no;
            this.RbTIF.UncheckedNormal = AldaDex.Properties.Resources.icon_select_no;
            this.RbTIF.UncheckedPressed = AldaDex.Properties.Resources.icon_select_no;
            // 
            // RbGIF
            // 
            this.RbGIF.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbGIF.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RbGIF.Checked = false;
            this.RbGIF.CheckedForeColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.RbGIF.CheckedHover = AldaDex.Properties.Resources.icon_select;
            this.RbGIF.CheckedNormal = AldaDex.Properties.Resources.icon_select;
            this.RbGIF.CheckedPressed = AldaDex.Properties.Resources.icon_select;
            this.RbGIF.CheckFlagColor = System.Drawing.Color.FromArgb(0, 162, 237);
            this.RbGIF.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RbGIF.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RbGIF.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(50, 0, 162, 237);
            this.RbGIF.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.RbGIF.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(200, 0, 162, 237);
            this.RbGIF.CheckRectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.RbGIF.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RbGIF.CheckRectWidth = 14;
            this.RbGIF.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.RbGIF.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RbGIF.ForeColor = System.Drawing.Color.Black;
            this.RbGIF.InnerPaddingWidth = 2;
            this.RbGIF.InnerRectInflate = 3;
            this.RbGIF.Location = new System.Drawing.Point(272, 14);
            this.RbGIF.Name = "RbGIF";
            this.RbGIF.Size = new System.Drawing.Size(58, 22);
            this.RbGIF.SpaceBetweenCheckMarkAndText = 3;
            this.RbGIF.TabIndex = 23;
            this.RbGIF.Text = "GIF";
            this.RbGIF.TextColorDisabled = System.Drawing.Color.Gray;
            this.RbGIF.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.RbGIF.UnCheckedForeColor = System.Drawing.Color.Black;
            this.RbGIF.UncheckedHover = AldaDex.Properties.Resources.icon_select_no;
            this.RbGIF.UncheckedNormal = AldaDex.Properties.Resources.icon_select_no;
            this.RbGIF.UncheckedPressed = AldaDex.Properties.Resources.icon_select_no;
            // 
            // RbBMP
            // 
            this.RbBMP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbBMP.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RbBMP.Checked = false;
            this.RbBMP.CheckedForeColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.RbBMP.CheckedHover = AldaDex.Properties.Resources.icon_select;
            this.RbBMP.CheckedNormal = AldaDex.Properties.Resources.icon_select;
            this.RbBMP.CheckedPressed = AldaDex.Properties.Resources.icon_select;
            this.RbBMP.CheckFlagColor = System.Drawing.Color.FromArgb(0, 162, 237);
            this.RbBMP.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RbBMP.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RbBMP.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(50, 0, 162, 237);
            this.RbBMP.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.RbBMP.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(200, 0, 162, 237);
            this.RbBMP.CheckRectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.RbBMP.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RbBMP.CheckRectWidth = 14;
            this.RbBMP.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.RbBMP.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RbBMP.ForeColor = System.Drawing.Color.Black;
            this.RbBMP.InnerPaddingWidth = 2;
            this.RbBMP.InnerRectInflate = 3;
            this.RbBMP.Location = new System.Drawing.Point(209, 14);
            this.RbBMP.Name = "RbBMP";
            this.RbBMP.Size = new System.Drawing.Size(58, 22);
            this.RbBMP.SpaceBetweenCheckMarkAndText = 3;
            this.RbBMP.TabIndex = 24;
            this.RbBMP.Text = "BMP";
            this.RbBMP.TextColorDisabled = System.Drawing.Color.Gray;
            this.RbBMP.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.RbBMP.UnCheckedForeColor = System.Drawing.Color.Black;
            this.RbBMP.UncheckedHover = AldaDex.Properties.Resources.icon_select_no;
            this.RbBMP.UncheckedNormal = AldaDex.Properties.Resources.icon_select_no;
            this.RbBMP.UncheckedPressed = AldaDex.Properties.Resources.icon_select_no;
            // 
            // RbPNG
            // 
            this.RbPNG.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbPNG.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RbPNG.Checked = false;
            this.RbPNG.CheckedForeColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.RbPNG.CheckedHover = AldaDex.Properties.Resources.icon_select;
            this.RbPNG.CheckedNormal = AldaDex.Properties.Resources.icon_select;
            this.RbPNG.CheckedPressed = AldaDex.Properties.Resources.icon_select;
            this.RbPNG.CheckFlagColor = System.Drawing.Color.FromArgb(0, 162, 237);
            this.RbPNG.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RbPNG.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RbPNG.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(50, 0, 162, 237);
            this.RbPNG.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.RbPNG.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(200, 0, 162, 237);
            this.RbPNG.CheckRectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.RbPNG.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RbPNG.CheckRectWidth = 14;
            this.RbPNG.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.RbPNG.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RbPNG.ForeColor = System.Drawing.Color.Black;
            this.RbPNG.InnerPaddingWidth = 2;
            this.RbPNG.InnerRectInflate = 3;
            this.RbPNG.Location = new System.Drawing.Point(146, 14);
            this.RbPNG.Name = "RbPNG";
            this.RbPNG.Size = new System.Drawing.Size(58, 22);
            this.RbPNG.SpaceBetweenCheckMarkAndText = 3;
            this.RbPNG.TabIndex = 25;
            this.RbPNG.Text = "PNG";
            this.RbPNG.TextColorDisabled = System.Drawing.Color.Gray;
            this.RbPNG.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.RbPNG.UnCheckedForeColor = System.Drawing.Color.Black;
            this.RbPNG.UncheckedHover = AldaDex.Properties.Resources.icon_select_no;
            this.RbPNG.UncheckedNormal = AldaDex.Properties.Resources.icon_select_no;
            this.RbPNG.UncheckedPressed = AldaDex.Properties.Resources.icon_select_no;
            // 
            // RbJPG
            // 
            this.RbJPG.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbJPG.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RbJPG.Checked = true;
            this.RbJPG.CheckedForeColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.RbJPG.CheckedHover = AldaDex.Properties.Resources.icon_select;
            this.RbJPG.CheckedNormal = AldaDex.Properties.Resources.icon_select;
            this.RbJPG.CheckedPressed = AldaDex.Properties.Resources.icon_select;
            this.RbJPG.CheckFlagColor = System.Drawing.Color.FromArgb(0, 162, 237);
            this.RbJPG.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RbJPG.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RbJPG.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(50, 0, 162, 237);
            this.RbJPG.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.RbJPG.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(200, 0, 162, 237);
            this.RbJPG.CheckRectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.RbJPG.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RbJPG.CheckRectWidth = 14;
            this.RbJPG.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RbJPG.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RbJPG.ForeColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.RbJPG.InnerPaddingWidth = 2;
            this.RbJPG.InnerRectInflate = 3;
            this.RbJPG.Location = new System.Drawing.Point(83, 14);
            this.RbJPG.Name = "RbJPG";
            this.RbJPG.Size = new System.Drawing.Size(58, 22);
            this.RbJPG.SpaceBetweenCheckMarkAndText = 3;
            this.RbJPG.TabIndex = 26;
            this.RbJPG.Text = "JPG";
            this.RbJPG.TextColorDisabled = System.Drawing.Color.Gray;
            this.RbJPG.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.RbJPG.UnCheckedForeColor = System.Drawing.Color.Black;
            this.RbJPG.UncheckedHover = AldaDex.Properties.Resources.icon_select_no;
            this.RbJPG.UncheckedNormal = AldaDex.Properties.Resources.icon_select_no;
            this.RbJPG.UncheckedPressed = AldaDex.Properties.Resources.icon_select_no;
            // 
            // belvoTiaLabel1
            // 
            this.belvoTiaLabel1.AutoSize = false;
            this.belvoTiaLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.belvoTiaLabel1.EffectValue = 0;
            this.belvoTiaLabel1.Enabled = false;
            this.belvoTiaLabel1.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.belvoTiaLabel1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.belvoTiaLabel1.Location = new System.Drawing.Point(0, 0);
            this.belvoTiaLabel1.Name = "belvoTiaLabel1";
            this.belvoTiaLabel1.Size = new System.Drawing.Size(73, 47);
            this.belvoTiaLabel1.TabIndex = 16;
            this.belvoTiaLabel1.Text = "图片格式";
            this.belvoTiaLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.belvoTiaLabel1.TextEffect = DSkin.DirectUI.TextEffects.None;
            // 
            // PnlWord
            // 
            this.PnlWord.BackColor = System.Drawing.Color.Transparent;
            this.PnlWord.BaseColor = System.Drawing.Color.White;
            this.PnlWord.Controls.Add(this.RbDocx);
            this.PnlWord.Controls.Add(this.RbDoc);
            this.PnlWord.Controls.Add(this.LblInfo);
            this.PnlWord.Dock = System.Windows.Forms.DockStyle.Right;
            this.PnlWord.IsShadow = false;
            this.PnlWord.Location = new System.Drawing.Point(625, 0);
            this.PnlWord.Name = "PnlWord";
            this.PnlWord.RightBottom = ((System.Drawing.Image)(resources.GetObject("PnlWord.RightBottom")));
            this.PnlWord.ShadowColor = System.Drawing.Color.FromArgb(200, 0, 0, 0);
            this.PnlWord.ShadowWidth = 8;
            this.PnlWord.Size = new System.Drawing.Size(240, 47);
            this.PnlWord.SudokuDrawBackImage = true;
            this.PnlWord.SudokuPartitionWidth = new System.Windows.Forms.Padding(11);
            this.PnlWord.TabIndex = 20;
            this.PnlWord.Text = "PnlWord";
            // 
            // RbDocx
            // 
            this.RbDocx.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbDocx.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RbDocx.Checked = false;
            this.RbDocx.CheckedForeColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.RbDocx.CheckedHover = AldaDex.Properties.Resources.icon_select;
            this.RbDocx.CheckedNormal = AldaDex.Properties.Resources.icon_select;
            this.RbDocx.CheckedPressed = AldaDex.Properties.Resources.icon_select;
            this.RbDocx.CheckFlagColor = System.Drawing.Color.FromArgb(0, 162, 237);
            this.RbDocx.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RbDocx.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RbDocx.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(50, 0, 162, 237);
            this.RbDocx.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.RbDocx.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(200, 0, 162, 237);
            this.RbDocx.CheckRectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.RbDocx.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RbDocx.CheckRectWidth = 14;
            this.RbDocx.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.RbDocx.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RbDocx.ForeColor = System.Drawing.Color.Black;
            this.RbDocx.InnerPaddingWidth = 2;
            this.RbDocx.InnerRectInflate = 3;
            this.RbDocx.Location = new System.Drawing.Point(150, 14);
            this.RbDocx.Name = "RbDocx";
            this.RbDocx.Size = new System.Drawing.Size(64, 22);
            this.RbDocx.SpaceBetweenCheckMarkAndText = 3;
            this.RbDocx.TabIndex = 27;
            this.RbDocx.Text = "DOCX";
            this.RbDocx.TextColorDisabled = System.Drawing.Color.Gray;
            this.RbDocx.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.RbDocx.UnCheckedForeColor = System.Drawing.Color.Black;
            this.RbDocx.UncheckedHover = AldaDex.Properties.Resources.icon_select_no;
            this.RbDocx.UncheckedNormal = AldaDex.Properties.Resources.icon_select_no;
            this.RbDocx.UncheckedPressed = AldaDex.Properties.Resources.icon_select_no;
            this.RbDocx.CheckedChanged += new System.EventHandler(this.RbDocx_CheckedChanged);
            this.toolTip1.SetToolTip(this.RbDocx, "Word 2007及以上版本文档");
            // 
            // RbDoc
            // 
            this.RbDoc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbDoc.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RbDoc.Checked = true;
            this.RbDoc.CheckedForeColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.RbDoc.CheckedHover = AldaDex.Properties.Resources.icon_select;
            this.RbDoc.CheckedNormal = AldaDex.Properties.Resources.icon_select;
            this.RbDoc.CheckedPressed = AldaDex.Properties.Resources.icon_select;
            this.RbDoc.CheckFlagColor = System.Drawing.Color.FromArgb(0, 162, 237);
            this.RbDoc.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RbDoc.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RbDoc.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(50, 0, 162, 237);
            this.RbDoc.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.RbDoc.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(200, 0, 162, 237);
            this.RbDoc.CheckRectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.RbDoc.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RbDoc.CheckRectWidth = 14;
            this.RbDoc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RbDoc.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RbDoc.ForeColor = System.Drawing.Color.FromArgb(0, 162, 234);
            this.RbDoc.InnerPaddingWidth = 2;
            this.RbDoc.InnerRectInflate = 3;
            this.RbDoc.Location = new System.Drawing.Point(83, 14);
            this.RbDoc.Name = "RbDoc";
            this.RbDoc.Size = new System.Drawing.Size(58, 22);
            this.RbDoc.SpaceBetweenCheckMarkAndText = 3;
            this.RbDoc.TabIndex = 28;
            this.RbDoc.Text = "DOC";
            this.RbDoc.TextColorDisabled = System.Drawing.Color.Gray;
            this.RbDoc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.RbDoc.UnCheckedForeColor = System.Drawing.Color.Black;
            this.RbDoc.UncheckedHover = AldaDex.Properties.Resources.icon_select_no;
            this.RbDoc.UncheckedNormal = AldaDex.Properties.Resources.icon_select_no;
            this.RbDoc.UncheckedPressed = AldaDex.Properties.Resources.icon_select_no;
            this.toolTip1.SetToolTip(this.RbDoc, "Word 97-2003 文档");
            // 
            // LblInfo
            // 
            this.LblInfo.AutoSize = false;
            this.LblInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblInfo.EffectValue = 0;
            this.LblInfo.Enabled = false;
            this.LblInfo.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LblInfo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LblInfo.Location = new System.Drawing.Point(0, 0);
            this.LblInfo.Name = "LblInfo";
            this.LblInfo.Size = new System.Drawing.Size(73, 47);
            this.LblInfo.TabIndex = 16;
            this.LblInfo.Text = "Word格式";
            this.LblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblInfo.TextEffect = DSkin.DirectUI.TextEffects.None;
            // 
            // BtnBuyVip
            // 
            this.BtnBuyVip.AdaptImage = true;
            this.BtnBuyVip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnBuyVip.BaseColor = System.Drawing.Color.Transparent;
            this.BtnBuyVip.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.BtnBuyVip.ButtonBorderWidth = 1;
            this.BtnBuyVip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnBuyVip.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnBuyVip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.BtnBuyVip.ForeColor = System.Drawing.Color.White;
            this.BtnBuyVip.HoverColor = System.Drawing.Color.Empty;
            this.BtnBuyVip.HoverImage = null;
            this.BtnBuyVip.Image = AldaDex.Properties.Resources.icon_shop;
            this.BtnBuyVip.ImageSize = new System.Drawing.Size(26, 26);
            this.BtnBuyVip.IsPureColor = true;
            this.BtnBuyVip.Location = new System.Drawing.Point(82, 10);
            this.BtnBuyVip.Name = "BtnBuyVip";
            this.BtnBuyVip.NormalImage = null;
            this.BtnBuyVip.PressColor = System.Drawing.Color.Empty;
            this.BtnBuyVip.PressedImage = null;
            this.BtnBuyVip.Radius = 40;
            this.BtnBuyVip.ShowButtonBorder = true;
            this.BtnBuyVip.Size = new System.Drawing.Size(28, 28);
            this.BtnBuyVip.TabIndex = 11;
            this.BtnBuyVip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnBuyVip.TextEffect = DSkin.DirectUI.TextEffects.None;
            this.BtnBuyVip.TextPadding = 0;
            this.BtnBuyVip.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.BtnBuyVip.Visible = false;
            this.BtnBuyVip.Click += new System.EventHandler(this.BtnBuyVip_Click);
            // 
            // belvoTiaButton2
            // 
            this.belvoTiaButton2.AdaptImage = true;
            this.belvoTiaButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.belvoTiaButton2.BaseColor = System.Drawing.Color.Transparent;
            this.belvoTiaButton2.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.belvoTiaButton2.ButtonBorderWidth = 1;
            this.belvoTiaButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.belvoTiaButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.belvoTiaButton2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.belvoTiaButton2.ForeColor = System.Drawing.Color.White;
            this.belvoTiaButton2.HoverColor = System.Drawing.Color.Empty;
            this.belvoTiaButton2.HoverImage = null;
            this.belvoTiaButton2.Image = AldaDex.Properties.Resources.icon_site;
            this.belvoTiaButton2.ImageSize = new System.Drawing.Size(26, 26);
            this.belvoTiaButton2.IsPureColor = true;
            this.belvoTiaButton2.Location = new System.Drawing.Point(48, 10);
            this.belvoTiaButton2.Name = "belvoTiaButton2";
            this.belvoTiaButton2.NormalImage = null;
            this.belvoTiaButton2.PressColor = System.Drawing.Color.Empty;
            this.belvoTiaButton2.PressedImage = null;
            this.belvoTiaButton2.Radius = 40;
            this.belvoTiaButton2.ShowButtonBorder = true;
            this.belvoTiaButton2.Size = new System.Drawing.Size(28, 28);
            this.belvoTiaButton2.TabIndex = 10;
            this.belvoTiaButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.belvoTiaButton2.TextEffect = DSkin.DirectUI.TextEffects.None;
            this.belvoTiaButton2.TextPadding = 0;
            this.belvoTiaButton2.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.belvoTiaButton2.Visible = false;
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
            this.belvoTiaPanel6.Location = new System.Drawing.Point(190, 43);
            this.belvoTiaPanel6.Name = "belvoTiaPanel6";
            this.belvoTiaPanel6.RightBottom = ((System.Drawing.Image)(resources.GetObject("belvoTiaPanel6.RightBottom")));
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
            this.belvoTiaPanel7.RightBottom = ((System.Drawing.Image)(resources.GetObject("belvoTiaPanel7.RightBottom")));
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
            this.PnlDirectoryPath.RightBottom = ((System.Drawing.Image)(resources.GetObject("PnlDirectoryPath.RightBottom")));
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
            this.TxtDirectoryPath.RightBottom = ((System.Drawing.Image)(resources.GetObject("TxtDirectoryPath.RightBottom")));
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
            this.belvoTiaPanel9.Controls.Add(this.BtnOpenDirectory);
            this.belvoTiaPanel9.Controls.Add(this.BtnOpenFile);
            this.belvoTiaPanel9.Controls.Add(this.BtnStart);
            this.belvoTiaPanel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.belvoTiaPanel9.IsShadow = false;
            this.belvoTiaPanel9.Location = new System.Drawing.Point(190, 604);
            this.belvoTiaPanel9.Name = "belvoTiaPanel9";
            this.belvoTiaPanel9.RightBottom = ((System.Drawing.Image)(resources.GetObject("belvoTiaPanel9.RightBottom")));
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
            this.BtnClearList.Location = new System.Drawing.Point(299, 11);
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
            // BtnOpenDirectory
            // 
            this.BtnOpenDirectory.AdaptImage = true;
            this.BtnOpenDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BtnOpenDirectory.BaseColor = System.Drawing.Color.White;
            this.BtnOpenDirectory.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 163, 234);
            this.BtnOpenDirectory.ButtonBorderWidth = 1;
            this.BtnOpenDirectory.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnOpenDirectory.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnOpenDirectory.ForeColor = System.Drawing.Color.FromArgb(0, 163, 234);
            this.BtnOpenDirectory.HoverColor = System.Drawing.Color.FromArgb(0, 163, 234);
            this.BtnOpenDirectory.HoverImage = null;
            this.BtnOpenDirectory.Image = AldaDex.Properties.Resources.addfile_button_icon;
            this.BtnOpenDirectory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnOpenDirectory.ImageOffset = new System.Drawing.Point(10, 1);
            this.BtnOpenDirectory.IsChangeImg = true;
            this.BtnOpenDirectory.IsPureColor = true;
            this.BtnOpenDirectory.Location = new System.Drawing.Point(159, 11);
            this.BtnOpenDirectory.Name = "BtnOpenDirectory";
            this.BtnOpenDirectory.NormalImage = null;
            this.BtnOpenDirectory.PressColor = System.Drawing.Color.FromArgb(200, 0, 163, 234);
            this.BtnOpenDirectory.PressedImage = null;
            this.BtnOpenDirectory.Radius = 5;
            this.BtnOpenDirectory.ShowButtonBorder = true;
            this.BtnOpenDirectory.Size = new System.Drawing.Size(118, 35);
            this.BtnOpenDirectory.TabIndex = 17;
            this.BtnOpenDirectory.Text = "添加文件夹";
            this.BtnOpenDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnOpenDirectory.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.BtnOpenDirectory.TextPadding = 0;
            this.BtnOpenDirectory.Click += new System.EventHandler(this.BtnOpenDirectory_Click);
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
            // belvoTiaPanel2
            // 
            this.belvoTiaPanel2.BackColor = System.Drawing.Color.Transparent;
            this.belvoTiaPanel2.BaseColor = System.Drawing.Color.White;
            this.belvoTiaPanel2.Controls.Add(this.iMenuList1);
            this.belvoTiaPanel2.Controls.Add(this.dSkinPanel2);
            this.belvoTiaPanel2.Controls.Add(this.belvoTiaButton1);
            this.belvoTiaPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.belvoTiaPanel2.IsShadow = false;
            this.belvoTiaPanel2.Location = new System.Drawing.Point(0, 43);
            this.belvoTiaPanel2.Name = "belvoTiaPanel2";
            this.belvoTiaPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("belvoTiaPanel2.RightBottom")));
            this.belvoTiaPanel2.ShadowColor = System.Drawing.Color.FromArgb(200, 0, 0, 0);
            this.belvoTiaPanel2.ShadowWidth = 8;
            this.belvoTiaPanel2.Size = new System.Drawing.Size(190, 616);
            this.belvoTiaPanel2.SudokuDrawBackImage = true;
            this.belvoTiaPanel2.SudokuPartitionWidth = new System.Windows.Forms.Padding(11);
            this.belvoTiaPanel2.TabIndex = 16;
            this.belvoTiaPanel2.Text = "belvoTiaPanel2";
            // 
            // iMenuList1
            // 
            this.iMenuList1.BackColor = System.Drawing.Color.Transparent;
            this.iMenuList1.ContainerAutoSize = false;
            this.iMenuList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iMenuList1.IsSmall = false;
            this.iMenuList1.IsTextPadLeft = false;
            this.iMenuList1.Location = new System.Drawing.Point(0, 40);
            this.iMenuList1.Name = "iMenuList1";
            this.iMenuList1.ScrollBarWidth = 12;
            this.iMenuList1.SelectedLeftColor = System.Drawing.Color.White;
            this.iMenuList1.SelectedLeftWidth = 4;
            this.iMenuList1.Size = new System.Drawing.Size(190, 451);
            this.iMenuList1.TabIndex = 12;
            this.iMenuList1.Text = "belvoTiaBootStrap1";
            this.iMenuList1.TextPadLeft = 50;
            this.iMenuList1.Value = 0D;
            this.iMenuList1.MenuItemClick += new System.EventHandler<BelvoTia.IControl.MenuItemArge>(this.iMenuList1_MenuItemClick);
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Controls.Add(this.BtnAddress);
            this.dSkinPanel2.Controls.Add(this.BtnQQ);
            this.dSkinPanel2.Controls.Add(this.BtnTel);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 491);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(190, 125);
            this.dSkinPanel2.TabIndex = 24;
            this.dSkinPanel2.Text = "dSkinPanel2";
            this.dSkinPanel2.Visible = false;
            // 
            // BtnAddress
            // 
            this.BtnAddress.AdaptImage = true;
            this.BtnAddress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnAddress.BackColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
            this.BtnAddress.BaseColor = System.Drawing.Color.Transparent;
            this.BtnAddress.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.BtnAddress.ButtonBorderWidth = 1;
            this.BtnAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnAddress.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnAddress.EffectValue = 0;
            this.BtnAddress.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.BtnAddress.ForeColor = System.Drawing.Color.White;
            this.BtnAddress.HoverColor = System.Drawing.Color.Empty;
            this.BtnAddress.HoverImage = null;
            this.BtnAddress.Image = AldaDex.Properties.Resources.icon_web1;
            this.BtnAddress.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnAddress.ImageOffset = new System.Drawing.Point(8, 0);
            this.BtnAddress.ImageSize = new System.Drawing.Size(13, 13);
            this.BtnAddress.IsPureColor = true;
            this.BtnAddress.Location = new System.Drawing.Point(6, 83);
            this.BtnAddress.Name = "BtnAddress";
            this.BtnAddress.NormalImage = null;
            this.BtnAddress.PressColor = System.Drawing.Color.Empty;
            this.BtnAddress.PressedImage = null;
            this.BtnAddress.Radius = 40;
            this.BtnAddress.ShowButtonBorder = true;
            this.BtnAddress.Size = new System.Drawing.Size(178, 28);
            this.BtnAddress.TabIndex = 14;
            this.BtnAddress.Tag = "http://www.baidu.com";
            this.BtnAddress.Text = "官方地址 帮助中心";
            this.BtnAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnAddress.TextEffect = DSkin.DirectUI.TextEffects.None;
            this.BtnAddress.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.BtnAddress.TextPadding = 0;
            this.BtnAddress.Click += new System.EventHandler(this.BtnAddress_Click);
            // 
            // BtnQQ
            // 
            this.BtnQQ.AdaptImage = true;
            this.BtnQQ.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnQQ.BackColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
            this.BtnQQ.BaseColor = System.Drawing.Color.Transparent;
            this.BtnQQ.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.BtnQQ.ButtonBorderWidth = 1;
            this.BtnQQ.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnQQ.EffectValue = 0;
            this.BtnQQ.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.BtnQQ.ForeColor = System.Drawing.Color.White;
            this.BtnQQ.HoverColor = System.Drawing.Color.Empty;
            this.BtnQQ.HoverImage = null;
            this.BtnQQ.Image = AldaDex.Properties.Resources.icon_qq_1;
            this.BtnQQ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnQQ.ImageOffset = new System.Drawing.Point(8, 0);
            this.BtnQQ.ImageSize = new System.Drawing.Size(13, 13);
            this.BtnQQ.IsPureColor = true;
            this.BtnQQ.Location = new System.Drawing.Point(6, 11);
            this.BtnQQ.Name = "BtnQQ";
            this.BtnQQ.NormalImage = null;
            this.BtnQQ.PressColor = System.Drawing.Color.Empty;
            this.BtnQQ.PressedImage = null;
            this.BtnQQ.Radius = 40;
            this.BtnQQ.ShowButtonBorder = true;
            this.BtnQQ.Size = new System.Drawing.Size(178, 28);
            this.BtnQQ.TabIndex = 13;
            this.BtnQQ.Text = "QQ客服：加载中...";
            this.BtnQQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnQQ.TextEffect = DSkin.DirectUI.TextEffects.None;
            this.BtnQQ.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.BtnQQ.TextPadding = 0;
            // 
            // BtnTel
            // 
            this.BtnTel.AdaptImage = true;
            this.BtnTel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnTel.BackColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
            this.BtnTel.BaseColor = System.Drawing.Color.Transparent;
            this.BtnTel.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.BtnTel.ButtonBorderWidth = 1;
            this.BtnTel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnTel.EffectValue = 0;
            this.BtnTel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.BtnTel.ForeColor = System.Drawing.Color.White;
            this.BtnTel.HoverColor = System.Drawing.Color.Empty;
            this.BtnTel.HoverImage = null;
            this.BtnTel.Image = AldaDex.Properties.Resources.icon_phone1;
            this.BtnTel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnTel.ImageOffset = new System.Drawing.Point(8, 0);
            this.BtnTel.ImageSize = new System.Drawing.Size(13, 13);
            this.BtnTel.IsPureColor = true;
            this.BtnTel.Location = new System.Drawing.Point(6, 47);
            this.BtnTel.Name = "BtnTel";
            this.BtnTel.NormalImage = null;
            this.BtnTel.PressColor = System.Drawing.Color.Empty;
            this.BtnTel.PressedImage = null;
            this.BtnTel.Radius = 40;
            this.BtnTel.ShowButtonBorder = true;
            this.BtnTel.Size = new System.Drawing.Size(178, 28);
            this.BtnTel.TabIndex = 14;
            this.BtnTel.Text = "咨询热线：加载中...";
            this.BtnTel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnTel.TextEffect = DSkin.DirectUI.TextEffects.None;
            this.BtnTel.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.BtnTel.TextPadding = 0;
            // 
            // belvoTiaButton1
            // 
            this.belvoTiaButton1.AdaptImage = true;
            this.belvoTiaButton1.BaseColor = System.Drawing.Color.Transparent;
            this.belvoTiaButton1.Borders.BottomColor = System.Drawing.Color.FromArgb(50, 255, 255, 255);
            this.belvoTiaButton1.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.belvoTiaButton1.ButtonBorderWidth = 1;
            this.belvoTiaButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.belvoTiaButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.belvoTiaButton1.EffectValue = 0;
            this.belvoTiaButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.belvoTiaButton1.ForeColor = System.Drawing.Color.White;
            this.belvoTiaButton1.HoverColor = System.Drawing.Color.Empty;
            this.belvoTiaButton1.HoverImage = null;
            this.belvoTiaButton1.Image = AldaDex.Properties.Resources.icon_jt;
            this.belvoTiaButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.belvoTiaButton1.ImageOffset = new System.Drawing.Point(-10, 0);
            this.belvoTiaButton1.ImageSize = new System.Drawing.Size(12, 7);
            this.belvoTiaButton1.IsPureColor = true;
            this.belvoTiaButton1.Location = new System.Drawing.Point(0, 0);
            this.belvoTiaButton1.Name = "belvoTiaButton1";
            this.belvoTiaButton1.NormalImage = null;
            this.belvoTiaButton1.PressColor = System.Drawing.Color.Empty;
            this.belvoTiaButton1.PressedImage = null;
            this.belvoTiaButton1.Radius = 40;
            this.belvoTiaButton1.ShowButtonBorder = true;
            this.belvoTiaButton1.Size = new System.Drawing.Size(190, 40);
            this.belvoTiaButton1.TabIndex = 23;
            this.belvoTiaButton1.Text = "PDF转其他文件";
            this.belvoTiaButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.belvoTiaButton1.TextEffect = DSkin.DirectUI.TextEffects.None;
            this.belvoTiaButton1.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.belvoTiaButton1.TextPadding = 0;
            // 
            // FrmMainPdf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionHeight = 43;
            this.ClientSize = new System.Drawing.Size(1059, 659);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMainPdf.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMainPdf.CloseBox.NormalImage")));
            this.CloseBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmMainPdf.CloseBox.PressImage")));
            this.CloseBox.Size = new System.Drawing.Size(12, 12);
            this.Controls.Add(this.dSkinPanel1);
            this.Controls.Add(this.BtnBuyVip);
            this.Controls.Add(this.belvoTiaButton2);
            this.Controls.Add(this.BtnBack);
            this.Controls.Add(this.belvoTiaPanel6);
            this.Controls.Add(this.belvoTiaPanel9);
            this.Controls.Add(this.belvoTiaPanel2);
            this.DoubleClickMaximized = false;
            this.IsAccordClose = false;
            this.IsAccordShow = false;
            this.IsDrawFrmPdf = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMainPdf.MaxBox.HoverImage")));
            this.MaxBox.NormalBackColor = System.Drawing.Color.White;
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMainPdf.MaxBox.NormalImage")));
            this.MaxBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmMainPdf.MaxBox.PressImage")));
            this.MaxBox.Size = new System.Drawing.Size(12, 12);
            this.MaximizeBox = false;
            this.MinBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMainPdf.MinBox.HoverImage")));
            this.MinBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMainPdf.MinBox.NormalImage")));
            this.MinBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmMainPdf.MinBox.PressImage")));
            this.MinBox.Size = new System.Drawing.Size(12, 12);
            this.Name = "FrmMainPdf";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMainPdf.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMainPdf.NormalBox.NormalImage")));
            this.NormalBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmMainPdf.NormalBox.PressImage")));
            this.NormalBox.Size = new System.Drawing.Size(12, 12);
            this.Padding = new System.Windows.Forms.Padding(-4, 0, -4, -4);
            this.PdfBotton = 55;
            this.PdfLeft = 191;
            this.ShadowColor = System.Drawing.Color.FromArgb(170, 0, 0, 0);
            this.SystemButtonsGap = 10;
            this.SystemButtonsOffset = new System.Drawing.Point(20, 16);
            this.Text = "PDF转其他文件";
            this.Controls.SetChildIndex(this.belvoTiaPanel2, 0);
            this.Controls.SetChildIndex(this.belvoTiaPanel9, 0);
            this.Controls.SetChildIndex(this.belvoTiaPanel6, 0);
            this.Controls.SetChildIndex(this.BtnBack, 0);
            this.Controls.SetChildIndex(this.belvoTiaButton2, 0);
            this.Controls.SetChildIndex(this.BtnBuyVip, 0);
            this.Controls.SetChildIndex(this.dSkinPanel1, 0);
            this.dSkinContextMenuStrip1.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.belvoTiaTabControl1.ResumeLayout(false);
            this.dSkinTabPage1.ResumeLayout(false);
            this.belvoTiaPanel1.ResumeLayout(false);
            this.dSkinTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridFileList)).EndInit();
            this.PnlFileType.ResumeLayout(false);
            this.PnlBmp.ResumeLayout(false);
            this.PnlBmp.PerformLayout();
            this.PnlWord.ResumeLayout(false);
            this.PnlWord.PerformLayout();
            this.belvoTiaPanel6.ResumeLayout(false);
            this.belvoTiaPanel7.ResumeLayout(false);
            this.belvoTiaPanel7.PerformLayout();
            this.PnlDirectoryPath.ResumeLayout(false);
            this.belvoTiaPanel9.ResumeLayout(false);
            this.belvoTiaPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iMenuList1)).EndInit();
            this.dSkinPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
