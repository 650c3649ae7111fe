/*
 * A DSkin base form that slides in from the right edge of the primary screen's working area while
 * fading in, and slides out toward the left edge while fading out. Load starts the show animation
 * unless IsAccordShow is off. The close box and CloseForm run the exit animation, then end the
 * process, set DialogResult or call Close. Flags set by derived forms or the designer choose among
 * these paths, and two events report when each animation has finished.
 */
using DSkin.Forms;
using BelvoTia.IControl;
using BelvoTia.IHelper;
using BelvoTia.Properties;
using System;
using System.Windows.Forms;
using BelvoTia.IBase;
using System.ComponentModel;
using System.Drawing;

namespace BelvoTia.IBase
{
    /// <summary>
    /// 窗体动画效果控件
    /// </summary>
    public class FrmBase : DSkinForm
    {

        [Description("主题")]
        private IThemeBaseData ITheme
        {
            get { return _iTheme; }
            set { _iTheme = value; }
        }

        /// <summary>
        /// Each form gets its own theme object, and the constructor copies its icon over the one
        /// the designer loaded.
        /// </summary>
        private IThemeBaseData _iTheme = new IThemeBaseData();

        private bool _isAccordShow = true;
        private bool _isAccordClose = true;
        private bool _isCustomerCloseAnimation = false;
        private bool _isShowDialog = false;
        private bool _isCloseSystem = false;
        private FormStyle _formStyle = FormStyle.Normal;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 窗体动画效果控件
        /// </summary>
        public FrmBase()
        {
            InitializeComponent();
            this.Icon = ITheme.FormIcon;

            // With custom close animation on, the click is marked handled and nothing closes here,
            // so closing is left to other code. With IsAccordClose on, it runs the animated
            // CloseForm. With both off, the click stays unhandled and DSkin's own close behavior
            // applies.
            this.CloseBox.MouseClick += (s, e) =>
            {
                if (IsCustomerCloseAnimation)
                {
                    e.Handled = true;
                }
                else
                {
                    if (IsAccordClose)
                    {
                        e.Handled = true;
                        CloseForm();
                    }
                }
            };
        }
        /// <summary>
        /// 启动时是否显示动画
        /// </summary>
        [Description("启动时是否显示动画")]
        public bool IsAccordShow
        {
            get { return _isAccordShow; }
            set { _isAccordShow = value; }
        }
        /// <summary>
        /// 关闭时是否显示动画
        /// </summary>
        [Description("关闭时是否显示动画")]
        public bool IsAccordClose
        {
            get { return _isAccordClose; }
            set { _isAccordClose = value; }
        }
        /// <summary>
        /// 关闭时是否自定义关闭动画
        /// </summary>
        [Description("关闭时是否自定义关闭动画")]
        public bool IsCustomerCloseAnimation
        {
            get { return _isCustomerCloseAnimation; }
            set { _isCustomerCloseAnimation = value; }
        }
        /// <summary>
        /// 是否是Dialog对话框窗体
        /// </summary>
        [Description("是否是Dialog对话框窗体")]
        public bool IsShowDialog
        {
            get { return _isShowDialog; }
            set { _isShowDialog = value; }
        }
        /// <summary>
        /// 关闭时是否关闭整个系统
        /// </summary>
        [Description("关闭时是否关闭整个系统")]
        public bool IsCloseSystem
        {
            get { return _isCloseSystem; }
            set { _isCloseSystem = value; }
        }
        /// <summary>
        /// 窗体类型
        /// </summary>
        [Description("窗体类型")]
        public FormStyle FormStyle
        {
            get { return _formStyle; }
            // Only the stored value changes; no case of the switch alters the form.
            set
            {
                _formStyle = value;
                switch (_formStyle)
                {
                    case FormStyle.Normal:
                        break;
                    case FormStyle.Config:
                        break;
                    case FormStyle.Lock:
                        break;
                    case FormStyle.About:
                        break;
                    case FormStyle.Helper:
                        break;
                }
            }
        }

        #region FrmAnimation 方法 （可直接调用，公开方法）

        /// <summary>
        /// 显示窗体动画效果（可示情况而进行调用用。）
        /// </summary>
        public void ShowForm()
        {
            // Saved so the last animation step can put the shadow setting back.
            bool isShowShadow = this.ShowShadow;
            this.Opacity = 0;
            Rectangle rect = Screen.PrimaryScreen.WorkingArea;
            // Example: a 1920×1040 working area and the default 349×270 form give centerTop 385, a
            // start Left of 1571 and centerLeft 785.
            int centerTop = (rect.Height - this.Height) / 2;
            this.Location = new Point(rect.Width - this.Width, centerTop);
            int centerLeft = (rect.Width - this.Width) / 2;

            this.DoEffect(() =>
            {
                // Stops within 4 pixels of center because the step (Left - centerLeft) / 5 uses
                // integer division and would be 0 for gaps under 5, leaving Left fixed. The
                // callback returns true while moving and false on its final step.
                if (this.Left > centerLeft + 4)
                {
                    // Opacity rises as the gap shrinks. In the example the denominator is 786, so
                    // the first step shows 0 and a gap of 393 shows 0.5.
                    this.Opacity = 1 - 1.0 * (this.Left - centerLeft) / (rect.Width - this.Width - centerLeft);        //正向淡入
                    // Each step covers a fifth of the remaining gap, so the form slows down: 1571
                    // moves to 1414, then 1289, and so on.
                    this.Left = this.Left - (this.Left - centerLeft) / 5;

                    return true;
                }
                else
                {
                    this.Opacity = 1;
                    this.ShowShadow = isShowShadow; //在执行窗口关闭时，需要将设置为无阴影，在窗口显示完成后，需要窗体设置为有阴影
                    ShowAnimationEndCallBack(); //显示结束动画
                    return false;
                }
            }
            );
        }
        /// <summary>
        /// 关闭窗体动画效果
        /// </summary>
        /// <param name="dialogResult">可选参数，是否是Dialog</param>
        public void CloseForm(DialogResult dialogResult = DialogResult.Cancel)
        {
            // 实现平滑退出的效果
            if (this.WindowState == FormWindowState.Maximized) //如果窗口最大化时，先回复窗口，然后再复原位置
            {
                this.WindowState = FormWindowState.Normal;
            }

            // The starting Left is the reference for opacity. From Left 785, the first step sets
            // opacity 1 and moves to 628, and the next sets 0.8.
            int left = this.Left;
            if (IsAccordClose)
            {
                this.DoEffect(() =>
                {
                    // Uses the same 4-pixel stop as ShowForm, since Left / 5 is 0 once Left drops
                    // below 5. A form starting at or left of x=4 goes straight to the final step,
                    // so left is never 0 in the division.
                    if (this.Left > 4)
                    {
                        this.Opacity = 1.0 * this.Left / left;
                        this.Left = this.Left - this.Left / 5;
                        return true;
                    }
                    else
                    {
                        // The end event is raised before any exit or close, so handlers still see
                        // a live form.
                        ColoseAnimationEndCallBack();//关闭动画结束
                        if (IsCloseSystem) //退出整个程序
                        {
                            Environment.Exit(0);
                            return false;
                        }
                        else
                        {
                            if (IsShowDialog)
                            {
                                // On a modal form, assigning DialogResult closes it and returns
                                // this value from ShowDialog.
                                this.DialogResult = dialogResult;
                            }
                            else
                            {
                                this.Close();
                            }
                            return false;
                        }//不退出程序
                    }
                });
            }
            else
            {
                // Without animation the same end-event, exit and close steps run at once.
                // Environment.Exit ends the process, so nothing after it runs.
                ColoseAnimationEndCallBack();//关闭动画结束
                if (IsCloseSystem) //退出整个程序
                {
                    Environment.Exit(0);
                }
                if (IsShowDialog)
                {
                    this.DialogResult = dialogResult;
                }
                else
                {
                    this.Close();
                }
            }
        }

        #endregion

        #region FrmAnimation 事件 （共用接口委托事件等内容）

        /// <summary>
        /// 窗体基础动画效果
        /// </summary>
        private void FrmAnimationBase_Load(object sender, EventArgs e)
        {
            // The DesignMode check keeps the slide from running inside the forms designer.
            if (!DesignMode)
            {
                if (IsAccordShow)
                {
                    ShowForm();
                }
                else
                {
                    ShowAnimationEndCallBack();
                }
            }
        }

        /// <summary>
        /// 显示窗体动画结束后发生
        /// </summary>
        [Description("显示窗体动画结束后发生"), Category("Base动画事件")]
        public event EventHandler OnShowAnimationEndCallBack;
        /// <summary>
        /// Handlers receive null instead of EventArgs.Empty. The method is virtual, so derived
        /// forms can react to the end of the show animation without subscribing.
        /// </summary>
        protected virtual void ShowAnimationEndCallBack()
        {
            OnShowAnimationEndCallBack?.Invoke(this, null);
        }

        /// <summary>
        /// 关闭窗体动画结束后发生
        /// </summary>
        [Description("关闭窗体动画结束后发生"), Category("Base动画事件")]
        public event EventHandler OnColoseAnimationEndCallBack;
        /// <summary>
        /// Raised when the exit animation ends, or immediately when it is off; handlers also
        /// receive null EventArgs.
        /// </summary>
        protected virtual void ColoseAnimationEndCallBack()
        {
            OnColoseAnimationEndCallBack?.Invoke(this, null);
        }

        #endregion

        #region 基础

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: DSkin's own EnableAnimation is off, the shadow is 20 pixels
        /// wide, and Load is wired to FrmAnimationBase_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBase));
            this.SuspendLayout();
            // 
            // FrmBase
            // 
            this.AnimationType = (DSkin.Forms.AnimationTypes)5;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(125)))), ((int)(((byte)(161)))));
            this.CaptionBackColors = new System.Drawing.Color[0];
            this.CaptionColor = System.Drawing.Color.White;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 35;
            this.CaptionOffset = new System.Drawing.Point(16, 2);
            this.CaptionShowMode = (DSkin.TextShowModes)1;
            this.CaptionTextRender = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.ClientSize = new System.Drawing.Size(349, 270);
            this.CloseBox.HoverImage = global::BelvoTia.Properties.Resources.sysbtn_close_hover;
            this.CloseBox.NormalImage = global::BelvoTia.Properties.Resources.sysbtn_close_normal;
            this.CloseBox.PressImage = global::BelvoTia.Properties.Resources.sysbtn_close_down;
            this.CloseBox.Size = new System.Drawing.Size(30, 27);
            this.EnableAnimation = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IconRectangle = new System.Drawing.Rectangle(6, 4, 26, 26);
            this.IsLayeredWindowForm = false;
            this.MaxBox.HoverImage = global::BelvoTia.Properties.Resources.sysbtn_max_hover;
            this.MaxBox.NormalImage = global::BelvoTia.Properties.Resources.sysbtn_max_normal;
            this.MaxBox.PressImage = global::BelvoTia.Properties.Resources.sysbtn_max_down;
            this.MaxBox.Size = new System.Drawing.Size(30, 27);
            this.MinBox.HoverImage = global::BelvoTia.Properties.Resources.sysbtn_min_hover;
            this.MinBox.NormalImage = global::BelvoTia.Properties.Resources.sysbtn_min_normal;
            this.MinBox.PressImage = global::BelvoTia.Properties.Resources.sysbtn_min_down;
            this.MinBox.Size = new System.Drawing.Size(30, 27);
            this.Name = "FrmBase";
            this.NormalBox.HoverImage = global::BelvoTia.Properties.Resources.sysbtn_restore_hover;
            this.NormalBox.NormalImage = global::BelvoTia.Properties.Resources.sysbtn_restore_normal;
            this.NormalBox.PressImage = global::BelvoTia.Properties.Resources.sysbtn_restore_down;
            this.NormalBox.Size = new System.Drawing.Size(30, 27);
            this.RoundStyle = DSkin.Common.RoundStyle.None;
            this.ShadowWidth = 20;
            this.ShowShadow = true;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.FrmAnimationBase_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
