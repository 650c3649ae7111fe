/*
 * Hosts list rows as DirectUI controls and colours each row by mouse state: normal, hover or
 * selected. Both AddItem overloads attach the same three handlers, and the click handler stores
 * the clicked row in the base SelectedItem. Because the enter and leave handlers skip the selected
 * row, its highlight survives hovering. Most colour setters only store the colour, so existing
 * rows pick it up on their next mouse event. The exceptions are InnerScrollColor, which restyles
 * the scroll bar, and ItemSelectedColor, which repaints the current selection. Row widths follow
 * the list width on every resize.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using BelvoTia.IHelper;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BelvoTia.IControl
{
    public class BelvoTiaListBox : DSkinListBox
    {
        /// <summary>
        /// Only read by the string overload of AddItem when a row is built, so changing it leaves
        /// existing rows' text colour unchanged.
        /// </summary>
        private Color _itemForeColor = Color.White;
        public Color ItemForeColor
        {
            get { return this._itemForeColor; }
            set
            {
                this._itemForeColor = value;
            }
        }

        private Color _innerScrollColor = Color.White;
        public Color InnerScrollColor
        {
            get { return this._innerScrollColor; }
            set
            {
                this._innerScrollColor = value;
                // The scroll bar colours are derived from this value only here; until the property
                // is set, the scroll bar keeps the library's own colours.
                this.SetInnerScrollBarColor();
            }
        }

        private Color _itemNormalColor = Color.White;
        public Color ItemNormalColor
        {
            get { return this._itemNormalColor; }
            set
            {
                this._itemNormalColor = value;
            }
        }


        private Color _itemHoverColor = Color.White;
        public Color ItemHoverColor
        {
            get { return this._itemHoverColor; }
            set
            {
                this._itemHoverColor = value;
            }
        }

        private Color _itemSelectedColor = Color.White;
        public Color ItemSelectedColor
        {
            get { return this._itemSelectedColor; }
            set
            {
                this._itemSelectedColor = value;
                // Repaints the current selection at once; the other row colours wait for the next
                // mouse event.
                if (SelectedItem != null)
                {
                    this.SelectedItem.BackColor = ItemSelectedColor;
                }
            }
        }

        public BelvoTiaListBox()
        {
            this.InnerScrollBar.Fillet = true;
            // Row widths are managed by OnSizeChanged instead.
            this.ContainerAutoSize = false;
        }
        /// <summary>
        /// Keeps the RGB of InnerScrollColor and replaces its alpha: 100 for normal, 200 for hover
        /// and 150 for press. For example, White becomes ARGB(100,255,255,255) at rest.
        /// </summary>
        public void SetInnerScrollBarColor()
        {
            this.InnerScrollBar.BackColor = Color.Transparent;
            this.InnerScrollBar.ArrowNormalColor = Color.FromArgb(100, InnerScrollColor);
            this.InnerScrollBar.ArrowHoverColor = Color.FromArgb(200, InnerScrollColor);
            this.InnerScrollBar.ArrowPressColor = Color.FromArgb(150, InnerScrollColor);
            this.InnerScrollBar.ScrollBarNormalColor = Color.FromArgb(100, InnerScrollColor);
            this.InnerScrollBar.ScrollBarHoverColor = Color.FromArgb(200, InnerScrollColor);
            this.InnerScrollBar.ScrollBarPressColor = Color.FromArgb(150, InnerScrollColor);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Rows added later take this.Width when they are created, so every row stays full
            // width.
            for (int i = 0; i < this.Items.Count; i++)
            {
                Items[i].Width = this.Width;
            }
        }

        /// <summary>
        /// Builds a row of the list's current width and the given height (25 by default), with a
        /// 5-pixel left margin.
        /// </summary>
        public void AddItem(string name="item" ,Image head=null,int height=25)
        {
            DuiBaseControl duiBaseControl = DuiControlHelper.GetListItem(name, new Size(this.Width, height), head, ItemForeColor, new System.Drawing.Printing.Margins(5, 0, 0, 0));
            duiBaseControl.MouseEnter += (s, e) => {

                DuiBaseControl duict = (DuiBaseControl)s;
                // The selected row keeps its selected colour while the pointer passes over it.
                if(this.SelectedItem!=duict)
                    duict.BackColor = this.ItemHoverColor;
            };

            duiBaseControl.MouseLeave += ( s,  e) => {
                DuiBaseControl duict = (DuiBaseControl)s;
                if (this.SelectedItem != duict)
                    duict.BackColor = this.ItemNormalColor;
            };
            duiBaseControl.MouseClick+=(s,e) =>{
                DuiBaseControl duict= (DuiBaseControl)s;
                // Clicking the row that is already selected skips the reset and just reapplies the
                // selected colour.
                if(this.SelectedItem!=duict && this.SelectedItem!=null)
                {
                    this.SelectedItem.BackColor = this.ItemNormalColor;
                }
                this.SelectedItem = duict;
                this.SelectedItem.BackColor = this.ItemSelectedColor;
            };
            this.Items.Add(duiBaseControl);
        }

        /// <summary>
        /// Wires a caller-built row to the same hover and selection colouring as the string
        /// overload, without changing its size or text.
        /// </summary>
        public void AddItem(DuiBaseControl item)
        {
            item.MouseEnter += (s, e) =>
            {
               
                DuiBaseControl duict = (DuiBaseControl)s;
                if (this.SelectedItem != duict)
                    duict.BackColor = this.ItemHoverColor;
            };

            item.MouseLeave += (s, e) =>
            {
                DuiBaseControl duict = (DuiBaseControl)s;
                if (this.SelectedItem != duict)
                    duict.BackColor = this.ItemNormalColor;
            };
            item.MouseClick += (s, e) =>
            {
                DuiBaseControl duict = (DuiBaseControl)s;
                if (this.SelectedItem != duict && this.SelectedItem != null)
                {
                    this.SelectedItem.BackColor = this.ItemNormalColor;
                }
                this.SelectedItem = duict;
                this.SelectedItem.BackColor = this.ItemSelectedColor;
            };

            this.Items.Add(item);
        }

        public void RemoveItem(DuiBaseControl item)
        {
            this.Items.Remove(item);
        }

        public void RemoveItemAt(int index)
        {
            // An index outside 0..Count-1 is ignored instead of throwing.
            if(index>=0 && index<this.Items.Count)this.Items.RemoveAt(index);
        }
    }
}
