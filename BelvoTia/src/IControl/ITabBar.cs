/*
 * Hosts tab items as DirectUI children of this control. The add and remove events of Items keep
 * DUIControls and the click handler in step with the collection, and each item is docked left or
 * top by Orientation. A click on an item raises ItemClick with the item and its index;
 * SelectedItem is only stored here.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Windows.Forms;

namespace BelvoTia.IControl
{
    /// <summary>
    /// 选项卡条：Items 中的项按添加顺序排开（Orientation 为横向时从左到右，纵向时从上到下），
    /// 单击一项引发 ItemClick（e.Index 为该项序号）。选中哪一项（SelectedItem）由派生类决定。
    /// </summary>
    public class ITabBar : DSkinBaseControl
    {
        private readonly Collection<ITabBarItem> _items = new Collection<ITabBarItem>();
        private Orientation _orientation = Orientation.Horizontal;

        public ITabBar()
        {
            _items.ItemAdded += (s, e) =>
            {
                // Left docking lines the items up from the left in the order they were added; Top
                // stacks them from the top.
                e.Item.Dock = ItemDock;
                e.Item.Margin = Padding.Empty;
                e.Item.MouseClick += ItemMouseClick;
                this.DUIControls.Add(e.Item);
            };
            _items.ItemRemoved += (s, e) =>
            {
                e.Item.MouseClick -= ItemMouseClick;
                this.DUIControls.Remove(e.Item);
            };
        }

        public Collection<ITabBarItem> Items
        {
            get { return _items; }
        }

        public ITabBarItem SelectedItem { get; set; }

        public Orientation Orientation
        {
            get { return _orientation; }
            set
            {
                _orientation = value;
                // Changing Orientation re-docks every existing item; items added later pick up the
                // new dock in ItemAdded.
                foreach (var item in _items)
                {
                    item.Dock = ItemDock;
                }
            }
        }

        private DockStyle ItemDock
        {
            get { return _orientation == Orientation.Horizontal ? DockStyle.Left : DockStyle.Top; }
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        private void ItemMouseClick(object sender, DuiMouseEventArgs e)
        {
            var item = (ITabBarItem)sender;
            // The index is looked up at click time, so it takes account of items removed since
            // this one was added.
            ItemClick?.Invoke(this, new ItemClickEventArgs(item, this._items.IndexOf(item)));
        }
    }

    /// <summary>
    /// 选项卡条 ITabBar 上的一项。
    /// </summary>
    public class ITabBarItem : DuiButton
    {
    }
}
