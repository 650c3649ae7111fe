/*
 * Event data for a menu click: the caption, an arbitrary value, the item type and the controls
 * involved. Sender, MenuItem and SubMenuItem default to null, so handlers must check which of them
 * was set.
 */
using System;
using DSkin.DirectUI;

namespace BelvoTia.IControl
{
    public class MenuItemArge : EventArgs
    {
        public string MenuCaption
        {
            get;
            set;
        }
        public Object Value
        {
             get;
            set;
        }
        public MenuItemType MenuItemType
        {
            get;
            set;
        }
       
        public IBootStrapItem Sender = null;
        public DuiButton MenuItem = null;
        public DuiLabel SubMenuItem = null;
    }
}
