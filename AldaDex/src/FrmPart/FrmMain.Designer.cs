using DSkin.Controls;
using DSkin.DirectUI.Transform;
using AldaDex.QControl;
using BelvoTia.IControl;
namespace AldaDex.FrmPart
{
     partial class FrmMain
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
             DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
             DSkin.Controls.BlendColor blendColor2 = new DSkin.Controls.BlendColor();
             DSkin.DirectUI.Transform.RotateTransform rotateTransform1 = new DSkin.DirectUI.Transform.RotateTransform();
             System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
             this.dSkinLinearGradientBrush1 = new DSkin.Controls.DSkinLinearGradientBrush();
             this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
             this.BtnHelper = new BelvoTia.IControl.BelvoTiaButton();
             this.BtnAddress = new BelvoTia.IControl.BelvoTiaButton();
             this.BtnTel = new BelvoTia.IControl.BelvoTiaButton();
             this.BtnQQ = new BelvoTia.IControl.BelvoTiaButton();
             this.belvoTiaButton12 = new BelvoTia.IControl.BelvoTiaButton();
             this.BtnBuyVip = new BelvoTia.IControl.BelvoTiaButton();
             this.belvoTiaButton2 = new BelvoTia.IControl.BelvoTiaButton();
             this.BtnQutionHelper = new BelvoTia.IControl.BelvoTiaButton();
             this.belvoTiaGradualChangeControl1 = new AldaDex.QControl.BelvoTiaGradualChangeControl();
             this.belvoTiaGradualChangeControl2 = new AldaDex.QControl.BelvoTiaGradualChangeControl();
             this.belvoTiaGradualChangeControl3 = new AldaDex.QControl.BelvoTiaGradualChangeControl();
             this.belvoTiaGradualChangeControl4 = new AldaDex.QControl.BelvoTiaGradualChangeControl();
             this.dSkinPanel1.SuspendLayout();
             this.SuspendLayout();
             // 
             // dSkinLinearGradientBrush1
             // 
             blendColor1.Color = System.Drawing.Color.FromArgb(144, 0, 255);
             blendColor1.Position = 1F;
             blendColor2.Color = System.Drawing.Color.FromArgb(8, 186, 255);
             blendColor2.Position = 1F;
             this.dSkinLinearGradientBrush1.Colors.AddRange(new DSkin.Controls.BlendColor[] {
            blendColor1,
            blendColor2});
             this.dSkinLinearGradientBrush1.GammaCorrection = false;
             rotateTransform1.Angle = 90F;
             this.dSkinLinearGradientBrush1.TransformCollection.AddRange(new DSkin.DirectUI.Transform.Transform[] {
            rotateTransform1});
             this.dSkinLinearGradientBrush1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
             // 
             // dSkinPanel1
             // 
             this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
             this.dSkinPanel1.Controls.Add(this.BtnHelper);
             this.dSkinPanel1.Controls.Add(this.BtnAddress);
             this.dSkinPanel1.Controls.Add(this.BtnTel);
             this.dSkinPanel1.Controls.Add(this.BtnQQ);
             this.dSkinPanel1.Location = new System.Drawing.Point(296, 606);
             this.dSkinPanel1.Name = "dSkinPanel1";
             this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
             this.dSkinPanel1.Size = new System.Drawing.Size(469, 23);
             this.dSkinPanel1.TabIndex = 12;
             this.dSkinPanel1.Text = "dSkinPanel1";
             this.dSkinPanel1.Visible = false;
             // 
             // BtnHelper
             // 
             this.BtnHelper.AdaptImage = true;
             this.BtnHelper.BaseColor = System.Drawing.Color.Transparent;
             this.BtnHelper.ButtonBorderColor = System.Drawing.Color.Transparent;
             this.BtnHelper.ButtonBorderWidth = 1;
             this.BtnHelper.Cursor = System.Windows.Forms.Cursors.Hand;
             this.BtnHelper.DialogResult = System.Windows.Forms.DialogResult.None;
             this.BtnHelper.EffectValue = 0;
             this.BtnHelper.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
             this.BtnHelper.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
             this.BtnHelper.HoverColor = System.Drawing.Color.Empty;
             this.BtnHelper.HoverImage = null;
             this.BtnHelper.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
             this.BtnHelper.ImageSize = new System.Drawing.Size(13, 13);
             this.BtnHelper.IsPureColor = true;
             this.BtnHelper.Location = new System.Drawing.Point(410, 4);
             this.BtnHelper.Name = "BtnHelper";
             this.BtnHelper.NormalImage = null;
             this.BtnHelper.PressColor = System.Drawing.Color.Empty;
             this.BtnHelper.PressedImage = null;
             this.BtnHelper.Radius = 40;
             this.BtnHelper.ShowButtonBorder = true;
             this.BtnHelper.Size = new System.Drawing.Size(57, 16);
             this.BtnHelper.TabIndex = 9;
             this.BtnHelper.Tag = "http://www.baidu.com";
             this.BtnHelper.Text = "帮助中心";
             this.BtnHelper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             this.BtnHelper.TextEffect = ((DSkin.DirectUI.TextEffects)((DSkin.DirectUI.TextEffects.TextAntialias | DSkin.DirectUI.TextEffects.TextClearType)));
             this.BtnHelper.TextPadding = 0;
             this.BtnHelper.Click += new System.EventHandler(this.BtnAddress_Click);
             // 
             // BtnAddress
             // 
             this.BtnAddress.AdaptImage = true;
             this.BtnAddress.BaseColor = System.Drawing.Color.Transparent;
             this.BtnAddress.ButtonBorderColor = System.Drawing.Color.Transparent;
             this.BtnAddress.ButtonBorderWidth = 1;
             this.BtnAddress.Cursor = System.Windows.Forms.Cursors.Hand;
             this.BtnAddress.DialogResult = System.Windows.Forms.DialogResult.None;
             this.BtnAddress.EffectValue = 0;
             this.BtnAddress.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
             this.BtnAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
             this.BtnAddress.HoverColor = System.Drawing.Color.Empty;
             this.BtnAddress.HoverImage = null;
             this.BtnAddress.Image = global::AldaDex.Properties.Resources.icon_web;
             this.BtnAddress.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
             this.BtnAddress.ImageSize = new System.Drawing.Size(13, 13);
             this.BtnAddress.IsPureColor = true;
             this.BtnAddress.Location = new System.Drawing.Point(334, 4);
             this.BtnAddress.Name = "BtnAddress";
             this.BtnAddress.NormalImage = null;
             this.BtnAddress.PressColor = System.Drawing.Color.Empty;
             this.BtnAddress.PressedImage = null;
             this.BtnAddress.Radius = 40;
             this.BtnAddress.ShowButtonBorder = true;
             this.BtnAddress.Size = new System.Drawing.Size(72, 16);
             this.BtnAddress.TabIndex = 9;
             this.BtnAddress.Tag = "http://www.baidu.com";
             this.BtnAddress.Text = "官方地址 ";
             this.BtnAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             this.BtnAddress.TextEffect = ((DSkin.DirectUI.TextEffects)((DSkin.DirectUI.TextEffects.TextAntialias | DSkin.DirectUI.TextEffects.TextClearType)));
             this.BtnAddress.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
             this.BtnAddress.TextPadding = 0;
             this.BtnAddress.Click += new System.EventHandler(this.BtnAddress_Click);
             // 
             // BtnTel
             // 
             this.BtnTel.AdaptImage = true;
             this.BtnTel.BaseColor = System.Drawing.Color.Transparent;
             this.BtnTel.ButtonBorderColor = System.Drawing.Color.Transparent;
             this.BtnTel.ButtonBorderWidth = 1;
             this.BtnTel.DialogResult = System.Windows.Forms.DialogResult.None;
             this.BtnTel.EffectValue = 0;
             this.BtnTel.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
             this.BtnTel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
             this.BtnTel.HoverColor = System.Drawing.Color.Empty;
             this.BtnTel.HoverImage = null;
             this.BtnTel.Image = global::AldaDex.Properties.Resources.icon_phone;
             this.BtnTel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
             this.BtnTel.ImageSize = new System.Drawing.Size(13, 13);
             this.BtnTel.IsPureColor = true;
             this.BtnTel.Location = new System.Drawing.Point(159, 4);
             this.BtnTel.Name = "BtnTel";
             this.BtnTel.NormalImage = null;
             this.BtnTel.PressColor = System.Drawing.Color.Empty;
             this.BtnTel.PressedImage = null;
             this.BtnTel.Radius = 40;
             this.BtnTel.ShowButtonBorder = true;
             this.BtnTel.Size = new System.Drawing.Size(171, 16);
             this.BtnTel.TabIndex = 9;
             this.BtnTel.Text = "咨询热线：加载中...";
             this.BtnTel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             this.BtnTel.TextEffect = ((DSkin.DirectUI.TextEffects)((DSkin.DirectUI.TextEffects.TextAntialias | DSkin.DirectUI.TextEffects.TextClearType)));
             this.BtnTel.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
             this.BtnTel.TextPadding = 0;
             // 
             // BtnQQ
             // 
             this.BtnQQ.AdaptImage = true;
             this.BtnQQ.BaseColor = System.Drawing.Color.Transparent;
             this.BtnQQ.ButtonBorderColor = System.Drawing.Color.Transparent;
             this.BtnQQ.ButtonBorderWidth = 1;
             this.BtnQQ.DialogResult = System.Windows.Forms.DialogResult.None;
             this.BtnQQ.EffectValue = 0;
             this.BtnQQ.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
             this.BtnQQ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
             this.BtnQQ.HoverColor = System.Drawing.Color.Empty;
             this.BtnQQ.HoverImage = null;
             this.BtnQQ.Image = global::AldaDex.Properties.Resources.icon_qq;
             this.BtnQQ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
             this.BtnQQ.ImageSize = new System.Drawing.Size(13, 13);
             this.BtnQQ.IsPureColor = true;
             this.BtnQQ.Location = new System.Drawing.Point(2, 4);
             this.BtnQQ.Name = "BtnQQ";
             this.BtnQQ.NormalImage = null;
             this.BtnQQ.PressColor = System.Drawing.Color.Empty;
             this.BtnQQ.PressedImage = null;
             this.BtnQQ.Radius = 40;
             this.BtnQQ.ShowButtonBorder = true;
             this.BtnQQ.Size = new System.Drawing.Size(155, 16);
             this.BtnQQ.TabIndex = 9;
             this.BtnQQ.Text = "QQ客服：10000000";
             this.BtnQQ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             this.BtnQQ.TextEffect = ((DSkin.DirectUI.TextEffects)((DSkin.DirectUI.TextEffects.TextAntialias | DSkin.DirectUI.TextEffects.TextClearType)));
             this.BtnQQ.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
             this.BtnQQ.TextPadding = 0;
             // 
             // belvoTiaButton12
             // 
             this.belvoTiaButton12.AdaptImage = true;
             this.belvoTiaButton12.BaseColor = System.Drawing.Color.Transparent;
             this.belvoTiaButton12.ButtonBorderColor = System.Drawing.Color.Transparent;
             this.belvoTiaButton12.ButtonBorderWidth = 1;
             this.belvoTiaButton12.DialogResult = System.Windows.Forms.DialogResult.None;
             this.belvoTiaButton12.EffectValue = 0;
             this.belvoTiaButton12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
             this.belvoTiaButton12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
             this.belvoTiaButton12.HoverColor = System.Drawing.Color.Empty;
             this.belvoTiaButton12.HoverImage = null;
             this.belvoTiaButton12.Image = ((System.Drawing.Image)(resources.GetObject("belvoTiaButton12.Image")));
             this.belvoTiaButton12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
             this.belvoTiaButton12.ImageSize = new System.Drawing.Size(26, 26);
             this.belvoTiaButton12.IsPureColor = true;
             this.belvoTiaButton12.Location = new System.Drawing.Point(68, 63);
             this.belvoTiaButton12.Name = "belvoTiaButton12";
             this.belvoTiaButton12.NormalImage = null;
             this.belvoTiaButton12.PressColor = System.Drawing.Color.Empty;
             this.belvoTiaButton12.PressedImage = null;
             this.belvoTiaButton12.Radius = 40;
             this.belvoTiaButton12.ShowButtonBorder = true;
             this.belvoTiaButton12.Size = new System.Drawing.Size(349, 30);
             this.belvoTiaButton12.TabIndex = 10;
             this.belvoTiaButton12.Text = "请选择一种您需要转换的格式";
             this.belvoTiaButton12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             this.belvoTiaButton12.TextEffect = ((DSkin.DirectUI.TextEffects)((DSkin.DirectUI.TextEffects.TextAntialias | DSkin.DirectUI.TextEffects.TextClearType)));
             this.belvoTiaButton12.TextInnerPadding = new System.Windows.Forms.Padding(26, 0, 0, 0);
             this.belvoTiaButton12.TextPadding = 0;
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
             this.BtnBuyVip.Image = global::AldaDex.Properties.Resources.icon_shop;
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
             this.BtnBuyVip.TabIndex = 8;
             this.BtnBuyVip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.BtnBuyVip.TextEffect = ((DSkin.DirectUI.TextEffects)((DSkin.DirectUI.TextEffects.TextAntialias | DSkin.DirectUI.TextEffects.TextClearType)));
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
             this.belvoTiaButton2.Image = global::AldaDex.Properties.Resources.icon_site;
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
             this.belvoTiaButton2.TabIndex = 7;
             this.belvoTiaButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.belvoTiaButton2.TextEffect = ((DSkin.DirectUI.TextEffects)((DSkin.DirectUI.TextEffects.TextAntialias | DSkin.DirectUI.TextEffects.TextClearType)));
             this.belvoTiaButton2.TextPadding = 0;
             this.belvoTiaButton2.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
             this.belvoTiaButton2.Visible = false;
             // 
             // BtnQutionHelper
             // 
             this.BtnQutionHelper.AdaptImage = true;
             this.BtnQutionHelper.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
             this.BtnQutionHelper.BaseColor = System.Drawing.Color.Transparent;
             this.BtnQutionHelper.ButtonBorderColor = System.Drawing.Color.Transparent;
             this.BtnQutionHelper.ButtonBorderWidth = 1;
             this.BtnQutionHelper.Cursor = System.Windows.Forms.Cursors.Hand;
             this.BtnQutionHelper.DialogResult = System.Windows.Forms.DialogResult.None;
             this.BtnQutionHelper.Font = new System.Drawing.Font("微软雅黑", 9F);
             this.BtnQutionHelper.ForeColor = System.Drawing.Color.White;
             this.BtnQutionHelper.HoverColor = System.Drawing.Color.Empty;
             this.BtnQutionHelper.HoverImage = null;
             this.BtnQutionHelper.Image = global::AldaDex.Properties.Resources.icon_wen;
             this.BtnQutionHelper.ImageSize = new System.Drawing.Size(26, 26);
             this.BtnQutionHelper.IsPureColor = true;
             this.BtnQutionHelper.Location = new System.Drawing.Point(14, 10);
             this.BtnQutionHelper.Name = "BtnQutionHelper";
             this.BtnQutionHelper.NormalImage = null;
             this.BtnQutionHelper.PressColor = System.Drawing.Color.Empty;
             this.BtnQutionHelper.PressedImage = null;
             this.BtnQutionHelper.Radius = 40;
             this.BtnQutionHelper.ShowButtonBorder = true;
             this.BtnQutionHelper.Size = new System.Drawing.Size(28, 28);
             this.BtnQutionHelper.TabIndex = 6;
             this.BtnQutionHelper.Tag = "http://www.help-site.example/problem.html";
             this.BtnQutionHelper.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.BtnQutionHelper.TextEffect = ((DSkin.DirectUI.TextEffects)((DSkin.DirectUI.TextEffects.TextAntialias | DSkin.DirectUI.TextEffects.TextClearType)));
             this.BtnQutionHelper.TextPadding = 0;
             this.BtnQutionHelper.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
             this.BtnQutionHelper.Click += new System.EventHandler(this.BtnAddress_Click);
             // 
             // belvoTiaGradualChangeControl1
             // 
             this.belvoTiaGradualChangeControl1.BackColor = System.Drawing.Color.Transparent;
             this.belvoTiaGradualChangeControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("belvoTiaGradualChangeControl1.BackgroundImage")));
             this.belvoTiaGradualChangeControl1.BaseColor = System.Drawing.Color.White;
             this.belvoTiaGradualChangeControl1.BitmapCache = false;
             this.belvoTiaGradualChangeControl1.Caption = "PDF转其他文件";
             this.belvoTiaGradualChangeControl1.EnableAnimation = true;
             this.belvoTiaGradualChangeControl1.Infomation = "文档转WORD、转Excel、转PPT、\r\n转HTML、转TXT转图片";
             this.belvoTiaGradualChangeControl1.IsEnter = false;
             this.belvoTiaGradualChangeControl1.IsShadow = true;
             this.belvoTiaGradualChangeControl1.Location = new System.Drawing.Point(67, 111);
             this.belvoTiaGradualChangeControl1.Name = "belvoTiaGradualChangeControl1";
             this.belvoTiaGradualChangeControl1.Padding = new System.Windows.Forms.Padding(8);
             this.belvoTiaGradualChangeControl1.PicHead = global::AldaDex.Properties.Resources.icon_pdf;
             this.belvoTiaGradualChangeControl1.RightBottom = null;
             this.belvoTiaGradualChangeControl1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
             this.belvoTiaGradualChangeControl1.ShadowRadius = 0;
             this.belvoTiaGradualChangeControl1.ShadowWidth = 8;
             this.belvoTiaGradualChangeControl1.Size = new System.Drawing.Size(240, 470);
             this.belvoTiaGradualChangeControl1.SudokuDrawBackImage = true;
             this.belvoTiaGradualChangeControl1.SudokuPartitionWidth = new System.Windows.Forms.Padding(11);
             this.belvoTiaGradualChangeControl1.TabIndex = 13;
             this.belvoTiaGradualChangeControl1.ClickSelected += new System.EventHandler<System.EventArgs>(this.belvoTiaGradualChangeControl1_ClickSelected);
             // 
             // belvoTiaGradualChangeControl2
             // 
             this.belvoTiaGradualChangeControl2.BackColor = System.Drawing.Color.Transparent;
             this.belvoTiaGradualChangeControl2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("belvoTiaGradualChangeControl2.BackgroundImage")));
             this.belvoTiaGradualChangeControl2.BaseColor = System.Drawing.Color.White;
             this.belvoTiaGradualChangeControl2.BitmapCache = false;
             this.belvoTiaGradualChangeControl2.Caption = "其他文件转PDF";
             this.belvoTiaGradualChangeControl2.EnableAnimation = true;
             this.belvoTiaGradualChangeControl2.Infomation = "图片、WORD、Excel、PPT、转PDF";
             this.belvoTiaGradualChangeControl2.IsEnter = false;
             this.belvoTiaGradualChangeControl2.IsShadow = true;
             this.belvoTiaGradualChangeControl2.Location = new System.Drawing.Point(313, 110);
             this.belvoTiaGradualChangeControl2.Name = "belvoTiaGradualChangeControl2";
             this.belvoTiaGradualChangeControl2.Padding = new System.Windows.Forms.Padding(8);
             this.belvoTiaGradualChangeControl2.PicHead = global::AldaDex.Properties.Resources.icon_qita;
             this.belvoTiaGradualChangeControl2.RightBottom = null;
             this.belvoTiaGradualChangeControl2.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
             this.belvoTiaGradualChangeControl2.ShadowRadius = 0;
             this.belvoTiaGradualChangeControl2.ShadowWidth = 8;
             this.belvoTiaGradualChangeControl2.Size = new System.Drawing.Size(430, 230);
             this.belvoTiaGradualChangeControl2.SudokuDrawBackImage = true;
             this.belvoTiaGradualChangeControl2.SudokuPartitionWidth = new System.Windows.Forms.Padding(11);
             this.belvoTiaGradualChangeControl2.TabIndex = 14;
             this.belvoTiaGradualChangeControl2.ClickSelected += new System.EventHandler<System.EventArgs>(this.belvoTiaGradualChangeControl2_ClickSelected);
             // 
             // belvoTiaGradualChangeControl3
             // 
             this.belvoTiaGradualChangeControl3.BackColor = System.Drawing.Color.Transparent;
             this.belvoTiaGradualChangeControl3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("belvoTiaGradualChangeControl3.BackgroundImage")));
             this.belvoTiaGradualChangeControl3.BaseColor = System.Drawing.Color.White;
             this.belvoTiaGradualChangeControl3.BitmapCache = false;
             this.belvoTiaGradualChangeControl3.Caption = "PDF的其他操作";
             this.belvoTiaGradualChangeControl3.EnableAnimation = true;
             this.belvoTiaGradualChangeControl3.Infomation = "PDF压缩、PDF分割、PDF合并\r\nPDF加密、PDF提取图片、PDF解除密码";
             this.belvoTiaGradualChangeControl3.IsEnter = false;
             this.belvoTiaGradualChangeControl3.IsShadow = true;
             this.belvoTiaGradualChangeControl3.Location = new System.Drawing.Point(313, 351);
             this.belvoTiaGradualChangeControl3.Name = "belvoTiaGradualChangeControl3";
             this.belvoTiaGradualChangeControl3.Padding = new System.Windows.Forms.Padding(8);
             this.belvoTiaGradualChangeControl3.PicHead = global::AldaDex.Properties.Resources.icon_wps;
             this.belvoTiaGradualChangeControl3.RightBottom = null;
             this.belvoTiaGradualChangeControl3.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
             this.belvoTiaGradualChangeControl3.ShadowRadius = 0;
             this.belvoTiaGradualChangeControl3.ShadowWidth = 8;
             this.belvoTiaGradualChangeControl3.Size = new System.Drawing.Size(430, 230);
             this.belvoTiaGradualChangeControl3.SudokuDrawBackImage = true;
             this.belvoTiaGradualChangeControl3.SudokuPartitionWidth = new System.Windows.Forms.Padding(11);
             this.belvoTiaGradualChangeControl3.TabIndex = 15;
             this.belvoTiaGradualChangeControl3.ClickSelected += new System.EventHandler<System.EventArgs>(this.belvoTiaGradualChangeControl3_ClickSelected);
             // 
             // belvoTiaGradualChangeControl4
             // 
             this.belvoTiaGradualChangeControl4.BackColor = System.Drawing.Color.Transparent;
             this.belvoTiaGradualChangeControl4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("belvoTiaGradualChangeControl4.BackgroundImage")));
             this.belvoTiaGradualChangeControl4.BaseColor = System.Drawing.Color.White;
             this.belvoTiaGradualChangeControl4.BitmapCache = false;
             this.belvoTiaGradualChangeControl4.Caption = "图片转文字";
             this.belvoTiaGradualChangeControl4.EnableAnimation = true;
             this.belvoTiaGradualChangeControl4.Infomation = "特色功能";
             this.belvoTiaGradualChangeControl4.IsEnter = false;
             this.belvoTiaGradualChangeControl4.IsShadow = true;
             this.belvoTiaGradualChangeControl4.Location = new System.Drawing.Point(749, 111);
             this.belvoTiaGradualChangeControl4.Name = "belvoTiaGradualChangeControl4";
             this.belvoTiaGradualChangeControl4.Padding = new System.Windows.Forms.Padding(8);
             this.belvoTiaGradualChangeControl4.PicHead = global::AldaDex.Properties.Resources.icon_img;
             this.belvoTiaGradualChangeControl4.RightBottom = null;
             this.belvoTiaGradualChangeControl4.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
             this.belvoTiaGradualChangeControl4.ShadowRadius = 2;
             this.belvoTiaGradualChangeControl4.ShadowWidth = 8;
             this.belvoTiaGradualChangeControl4.Size = new System.Drawing.Size(240, 470);
             this.belvoTiaGradualChangeControl4.SudokuDrawBackImage = true;
             this.belvoTiaGradualChangeControl4.SudokuPartitionWidth = new System.Windows.Forms.Padding(11);
             this.belvoTiaGradualChangeControl4.TabIndex = 16;
             this.belvoTiaGradualChangeControl4.ClickSelected += new System.EventHandler<System.EventArgs>(this.belvoTiaGradualChangeControl4_ClickSelected);
             // 
             // FrmMain
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.BackColor = System.Drawing.Color.WhiteSmoke;
             this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
             this.CanResize = false;
             this.CaptionHeight = 43;
             this.ClientSize = new System.Drawing.Size(1060, 660);
             this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMain.CloseBox.HoverImage")));
             this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMain.CloseBox.NormalImage")));
             this.CloseBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmMain.CloseBox.PressImage")));
             this.CloseBox.Size = new System.Drawing.Size(12, 12);
             this.Controls.Add(this.belvoTiaGradualChangeControl4);
             this.Controls.Add(this.belvoTiaGradualChangeControl3);
             this.Controls.Add(this.belvoTiaGradualChangeControl2);
             this.Controls.Add(this.belvoTiaGradualChangeControl1);
             this.Controls.Add(this.dSkinPanel1);
             this.Controls.Add(this.belvoTiaButton12);
             this.Controls.Add(this.BtnBuyVip);
             this.Controls.Add(this.belvoTiaButton2);
             this.Controls.Add(this.BtnQutionHelper);
             this.DoubleClickMaximized = false;
             this.IsAccordClose = false;
             this.IsAccordShow = false;
             this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMain.MaxBox.HoverImage")));
             this.MaxBox.NormalBackColor = System.Drawing.Color.White;
             this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMain.MaxBox.NormalImage")));
             this.MaxBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmMain.MaxBox.PressImage")));
             this.MaxBox.Size = new System.Drawing.Size(12, 12);
             this.MaximizeBox = false;
             this.MinBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMain.MinBox.HoverImage")));
             this.MinBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMain.MinBox.NormalImage")));
             this.MinBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmMain.MinBox.PressImage")));
             this.MinBox.Size = new System.Drawing.Size(12, 12);
             this.Name = "FrmMain";
             this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMain.NormalBox.HoverImage")));
             this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMain.NormalBox.NormalImage")));
             this.NormalBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmMain.NormalBox.PressImage")));
             this.NormalBox.Size = new System.Drawing.Size(12, 12);
             this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
             this.SystemButtonsGap = 10;
             this.SystemButtonsOffset = new System.Drawing.Point(20, 16);
             this.Text = "奇客转换";
             this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
             this.Controls.SetChildIndex(this.BtnQutionHelper, 0);
             this.Controls.SetChildIndex(this.belvoTiaButton2, 0);
             this.Controls.SetChildIndex(this.BtnBuyVip, 0);
             this.Controls.SetChildIndex(this.belvoTiaButton12, 0);
             this.Controls.SetChildIndex(this.dSkinPanel1, 0);
             this.Controls.SetChildIndex(this.belvoTiaGradualChangeControl1, 0);
             this.Controls.SetChildIndex(this.belvoTiaGradualChangeControl2, 0);
             this.Controls.SetChildIndex(this.belvoTiaGradualChangeControl3, 0);
             this.Controls.SetChildIndex(this.belvoTiaGradualChangeControl4, 0);
             this.dSkinPanel1.ResumeLayout(false);
             this.ResumeLayout(false);

         }

         #endregion


        private DSkinLinearGradientBrush dSkinLinearGradientBrush1;
        private BelvoTiaButton BtnQutionHelper;
        private BelvoTiaButton belvoTiaButton2;
        private BelvoTia.IControl.BelvoTiaButton BtnBuyVip;
        private BelvoTia.IControl.BelvoTiaButton BtnQQ;
        private BelvoTia.IControl.BelvoTiaButton BtnTel;
        private BelvoTia.IControl.BelvoTiaButton BtnAddress;
        private BelvoTia.IControl.BelvoTiaButton BtnHelper;

        private BelvoTia.IControl.BelvoTiaButton belvoTiaButton12; 
        private DSkinPanel dSkinPanel1;
        private BelvoTiaGradualChangeControl belvoTiaGradualChangeControl1;
        private BelvoTiaGradualChangeControl belvoTiaGradualChangeControl2;
        private BelvoTiaGradualChangeControl belvoTiaGradualChangeControl3;
        private BelvoTiaGradualChangeControl belvoTiaGradualChangeControl4;
    }
}
