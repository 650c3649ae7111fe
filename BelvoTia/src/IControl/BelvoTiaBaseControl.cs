/*
 * Subclasses DSkinBaseControl and adds a components container, which InitializeComponent creates
 * and Dispose releases before the base control disposes itself.
 */
using DSkin.Controls;
namespace BelvoTia.IControl
{
    /// <summary>
    /// 承载 DirectUI 元素（DUIControls）的基础控件：DSkinBaseControl 的库内包装。
    /// </summary>
    public class BelvoTiaBaseControl : DSkinBaseControl
    {
        System.ComponentModel.IContainer components = null;
        public BelvoTiaBaseControl()
        {
            this.InitializeComponent();
        }

        #region 组件设计器生成的代码
        /// 清理所有正在使用的资源。
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
