/*
 * Hosts a collection of menu items inside a DSkin list box and keeps both in step. Adding to or
 * removing from MenuItems adds or removes the same control in the list box's Items. Resizing the
 * control stretches every item to its width. IsSmall switches items between a compact mode and a
 * full mode, and the On* methods pass item clicks, double-clicks and mouse enter/leave on to
 * subscribers.
 */
using DSkin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BelvoTia.IControl
{
    public class BelvoTiaBootStrap : DSkinListBox
    {
        private Collection<IBootStrapItem> _menuItems;
        private bool _isTextPadLeft = false;
        private int _textPadLeft = 50;
        private int _selectedLeftWidth = 5;
        private System.Drawing.Color _selectedLeftColor = System.Drawing.Color.FromArgb(158, 196, 76);
        private bool _isSmall = false;
        private IContainer components = null;

        public BelvoTiaBootStrap()
        {
            InitializeComponent();
            // Reads MenuItems rather than Items, so an item placed in Items directly, bypassing
            // the collection, is not resized here.
            SizeChanged += (s, e) =>
            {
                for (int i = 0; i < MenuItems.Count; i++)
                {
                    MenuItems[i].Width = Width;
                }
            };
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Scroll bar styling is applied after base.OnCreateControl, once the inner scroll bar
            // exists.
            InnerScrollBar.Fillet = true;
            InnerScrollBar.BackColor = System.Drawing.Color.Transparent;
            InnerScrollBar.ScrollBarNormalColor = System.Drawing.Color.Transparent;
            InnerScrollBar.ShowArrow = false;
            ContainerAutoSize = false;
        }

        public bool IsTextPadLeft
        {
            get { return _isTextPadLeft; }
            set { _isTextPadLeft = value; }
        }
        public int TextPadLeft
        {
            get { return _textPadLeft; }
            set { _textPadLeft = value; }
        }
        public int SelectedLeftWidth
        {
            get { return _selectedLeftWidth; }
            set { _selectedLeftWidth = value; }
        }
        public System.Drawing.Color SelectedLeftColor
        {
            get { return _selectedLeftColor; }
            set { _selectedLeftColor = value; }
        }
        public bool IsSmall
        {
            get { return _isSmall; }
            // Expects every entry in Items to implement IBootStrapItem, since each one is cast
            // without a check.
            set
            {
                _isSmall = value;
                if (_isSmall)
                {
                    // Compact mode hides each item's controls, turns on pop-up info and closes the
                    // item. For example, three open items end up closed, with their controls
                    // hidden.
                    for (int i = 0; i < Items.Count; i++)
                    {
                        ((IBootStrapItem)Items[i]).HideControl();
                        ((IBootStrapItem)Items[i]).IsPopInfo = true;
                        ((IBootStrapItem)Items[i]).IsOpen = false;
                    }
                }
                else
                {
                    // Leaving compact mode only turns pop-up info off; items stay closed and their
                    // controls stay hidden until something else reopens them.
                    for (int i = 0; i < Items.Count; i++)
                    {
                        ((IBootStrapItem)Items[i]).IsPopInfo = false;
                    }
                }
            }
        }
        [Description("分组集合")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("DSkin")]
        public Collection<IBootStrapItem> MenuItems
        {
            // Created on first access so the add and remove handlers are attached exactly once.
            // Reading this property, even from the resize handler, creates the collection.
            get
            {
                if (_menuItems == null)
                {
                    _menuItems = new Collection<IBootStrapItem>();
                    _menuItems.ItemAdded += new EventHandler<CollectionEventArgs<IBootStrapItem>>(ItemAdded);
                    _menuItems.ItemRemoved += new EventHandler<CollectionEventArgs<IBootStrapItem>>(ItemRemoved);
                }
                return _menuItems;
            }
        }
        private void ItemAdded(object sender, CollectionEventArgs<IBootStrapItem> e)
        {
            try
            {
                // The width is set before the item joins Items, so it enters the list already as
                // wide as the control.
                e.Item.Width = Width;
                Items.Add((DuiBaseControl)e.Item);
            }
            catch (Exception ex)
            {
                // A failed add is reported in a message box instead of being thrown. The item then
                // remains in MenuItems but may be missing from Items.
                MessageBox.Show(ex.Message);
            }
        }
        private void ItemRemoved(object sender, CollectionEventArgs<IBootStrapItem> e)
        {
            Items.Remove((DuiBaseControl)e.Item);
            // Re-lays out the list so the remaining items close the gap left by the removed one.
            LayoutContent();
        }
        public event EventHandler<MenuItemArge> MenuItemClick;
        /// <summary>
        /// Public, so any code holding this control can raise the event; it does nothing when there
        /// are no subscribers.
        /// </summary>
        public void OnMenuItemClick(MenuItemArge e)
        {
            if (this.MenuItemClick != null)
            {
                this.MenuItemClick(this, e);
            }
        }
        public event EventHandler<MenuItemArge> PopItemClick;
        public void OnPopItemClick(MenuItemArge e)
        {
            if (this.PopItemClick != null)
            {
                this.PopItemClick(this, e);
            }
        }
        public event EventHandler<MenuItemArge> MenuItemDoubleClick;
        public void OnMenuItemDoubleClick(MenuItemArge e)
        {
            if (this.MenuItemDoubleClick != null)
            {
                this.MenuItemDoubleClick(this, e);
            }
        }
        public event EventHandler<MenuItemArge> MenuItemMoseEnter;
        public void OnMenuItemMoseEnter(MenuItemArge e)
        {
            if (this.MenuItemMoseEnter != null)
            {
                this.MenuItemMoseEnter(this, e);
            }
        }
        public event EventHandler<MenuItemArge> MenuItemMoseLeave;
        public void OnMenuItemMoseLeave(MenuItemArge e)
        {
            if (this.MenuItemMoseLeave != null)
            {
                this.MenuItemMoseLeave(this, e);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not on the
            // finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
