/*
 * Subclasses DSkinButton without changing its behaviour; InitializeComponent creates a components
 * container, and Dispose releases it before the base dispose runs.
 */
using DSkin.Controls;
namespace BelvoTia.IControl
{
    /// <summary>
    /// 按钮：DSkinButton 的库内包装，外观由设计器设置。
    /// </summary>
    public class BelvoTiaButton : DSkinButton
    {
        System.ComponentModel.IContainer components = null;
        public BelvoTiaButton()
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
