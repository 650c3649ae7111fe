/*
 * Wraps the DSkin colour selection panel without changing its behaviour, adding only a component
 * container that InitializeComponent creates and Dispose frees when managed disposal is requested.
 */
using DSkin.Controls;
namespace BelvoTia.IControl
{
    public class BelvoTiaColorSelecPanel : DSkinColorSelectPanel
    {
        System.ComponentModel.IContainer components = null;
        public BelvoTiaColorSelecPanel()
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
