/*
 * A plain data holder for one menu entry: three head images that start as null, the entry text, a
 * bound value that starts as an empty string, and a list of submenu texts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
namespace BelvoTia.IModel
{
    public class MenuItemModel
    {
        public Image HeadImage = null;
        public Image HoverHeadImage = null;
        public Image SelectedHeadImage = null;
        /// <summary>
        /// 菜单项
        /// </summary>
        public String MenuItem = "";
        /// <summary>
        /// 菜单绑定值
        /// </summary>
        public object Value = "";
        /// <summary>
        /// 子菜单
        /// </summary>
        public List<string> SubMenuItems = new List<string>();

        public MenuItemModel()
        {
        }
    }
}
