/*
 * Subclasses DSkinListBox without adding list logic of its own; the constructor creates a
 * components container through InitializeComponent, and a disposing call releases it before the
 * base class cleans up.
 */
using DSkin.Controls;
namespace BelvoTia.IControl
{
    /// <summary>
    /// 聊天列表：承载 FriendItem / ContactsItem 的列表框；条目自己处理鼠标移入移出的颜色，
    /// FriendItem 在鼠标移入时让列表取得焦点（以便滚轮滚动）。
    /// </summary>
    public class BelvoTiaChatListBox : DSkinListBox
    {
        System.ComponentModel.IContainer components = null;
        public BelvoTiaChatListBox()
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
