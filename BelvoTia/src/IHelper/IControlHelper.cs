/*
 * Helpers that build DSkinGridList columns in several width modes, find a tab page by its caption,
 * and fill BelvoTiaComboBox dropdowns with LableItemTemplate items. Every column builder and every
 * combobox binder clears the existing content first, so a call replaces rather than appends. The
 * two overloads taking width arrays do not call LayoutContent. The name-only and fill overloads do
 * call it.
 */
using DSkin.Controls;
using BelvoTia.IControl;
using BelvoTia.IModel;
using BelvoTia.ITemplate;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace BelvoTia.IHelper
{
    public class IControlHelper
    {

        /// <summary>
        /// 创建表格列（用于数据里不报错）
        /// </summary>
        public static void CreatColumn(DSkinGridList gridList,string[] names,int[] columnWidth)
        {
            // columnWidth must have at least names.Length entries, and each width also becomes the
            // column's MinWidth.
            gridList.Columns.Clear();
            for (int i = 0; i < names.Length; i++)
            {
                gridList.Columns.Add(new DSkinGridListColumn()
                {
                    Name = names[i],
                    Width=columnWidth[i],
                    MinWidth = columnWidth[i],
                });
            }

            // A second pass over Columns gives every column ClearType text rendering.
            for (int i = 0; i < gridList.Columns.Count; i++)
            {
                gridList.Columns[i].Item.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            }
        }

        /// <summary>
        /// Also sets MaxWidth from columnMaxWidth, which needs at least names.Length entries.
        /// Passing isClearType false leaves the text rendering mode at its default.
        /// </summary>
        public static void CreatColumn(DSkinGridList gridList, string[] names, int[] columnWidth,int[] columnMaxWidth,bool isClearType=true)
        {
            gridList.Columns.Clear();
            for (int i = 0; i < names.Length; i++)
            {
                gridList.Columns.Add(new DSkinGridListColumn()
                {
                    Name = names[i],
                    Width = columnWidth[i],
                    MinWidth = columnWidth[i],
                    MaxWidth=columnMaxWidth[i]
                });
            }
            if(isClearType)
            {
                for (int i = 0; i < gridList.Columns.Count; i++)
                {
                    gridList.Columns[i].Item.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
                }
            }
        }
        /// <summary>
        /// Columns keep the default widths of DSkinGridListColumn, and LayoutContent runs after the
        /// ClearType pass.
        /// </summary>
        public static void CreatColumn(DSkinGridList gridList,string[] names)
        {
            gridList.Columns.Clear();
            for (int i = 0; i < names.Length; i++)
            {
                gridList.Columns.Add(new DSkinGridListColumn()
                {
                    Name = names[i]
                });
            }

            for (int i = 0; i < gridList.Columns.Count; i++)
            {
                gridList.Columns[i].Item.TextRenderMode =TextRenderingHint.ClearTypeGridFit;
            }
            gridList.LayoutContent();
        }

        /// <summary>
        /// 创建表格列
        /// </summary>
        /// <param name="gridList"></param>
        /// <param name="names"></param>
        /// <param name="isFill"></param>
       public static void CreatColumn(DSkinGridList gridList, string[] names, bool isFill)
        {
            // ColumnFill is set before the columns are rebuilt. In fill mode each column starts at
            // an equal share of the grid width: 500 pixels over 3 names gives 166 each. Otherwise
            // widths are left at their defaults.
            gridList.ColumnFill = isFill;
            gridList.Columns.Clear();
            for (int i = 0; i < names.Length; i++)
            {
                if (isFill)
                {
                    gridList.Columns.Add(new DSkinGridListColumn()
                    {
                        Name = names[i],
                        Width = gridList.Width / names.Length,
                    });
                }
                else
                {
                    gridList.Columns.Add(new DSkinGridListColumn()
                    {
                        Name = names[i]
                    });
                }
            }

            for (int i = 0; i < gridList.Columns.Count; i++)
            {
                gridList.Columns[i].Item.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            }
            gridList.LayoutContent();
        }

        /// <summary>
        /// 获取TabControl的序列
        /// </summary>
        /// <param name="tabControl"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static int GetTabPageIndex(DSkinTabControl tabControl, string name)
        {
            // Returns the index of the first page whose Text equals name exactly, an ordinal and
            // case-sensitive comparison. Returns -1 when no page matches.
            for (int i = 0; i < tabControl.TabPages.Count; i++)
            {
                if (tabControl.TabPages[i].Text == name)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// 绑定下拉选项内容
        /// </summary>
        /// <param name="combobox"></param>
        /// <param name="values"></param>
        /// <param name="defautText"></param>
        public static void BandComboBox(BelvoTiaComboBox combobox,List<string> values,string defautText= "请选择")
        {
            // Each value becomes a LableItemTemplate sized like the combobox, added in list order.
            // Afterwards Text is set to defautText, not to one of the values.
            combobox.Items.Clear();
            for (int i = 0; i < values.Count; i++)
            {
                LableItemTemplate label = new LableItemTemplate();
                label.Text = values[i];
                label.Size = combobox.Size;
                combobox.Items.Add(label);
            }
            combobox.Text = defautText;
        }
        /// <summary>
        /// Same as the overload above, with every item's ForeColor set to foreColor.
        /// </summary>
        public static void BandComboBox(BelvoTiaComboBox combobox, List<string> values,Color foreColor, string defautText = "请选择")
        {
            combobox.Items.Clear();
            for (int i = 0; i < values.Count; i++)
            {
                LableItemTemplate label = new LableItemTemplate();
                label.Text = values[i];
                label.Size = combobox.Size;
                label.ForeColor = foreColor;
                combobox.Items.Add(label);
            }
            combobox.Text = defautText;
        }
        /// <summary>
        /// 绑定下拉选项内容
        /// </summary>
        /// <param name="combobox"></param>
        /// <param name="values"></param>
        /// <param name="defautText"></param>
        public static void BandComboBox(BelvoTiaComboBox combobox,string[] values,string defautText= "请选择")
        {
            // Array form of the list overload, with the same order and the same default text.
            combobox.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                LableItemTemplate label = new LableItemTemplate();
                label.Text = values[i];
                label.Size = combobox.Size;
                combobox.Items.Add(label);
            }
            combobox.Text = defautText;
        }
        /// <summary>
        /// 绑定下拉选项内容
        /// </summary>
        /// <param name="combobox"></param>
        /// <param name="items"></param>
        /// <param name="objects"></param>
        /// <param name="defautText"></param>
        public static void BandComboBox(BelvoTiaComboBox combobox,List<string> items,List<object> objects,string defautText="请选择")
        {
            // Item i carries objects[i] in its Tag, so a chosen label leads back to its object.
            // objects needs at least items.Count entries, and any extra ones are ignored.
            combobox.Items.Clear();
            for (int i = 0; i < items.Count; i++)
            {
                LableItemTemplate label = new LableItemTemplate();
                label.Text = items[i];
                label.Tag = objects[i];
                label.Size = combobox.Size;
                combobox.Items.Add(label);
            }
            combobox.Text = defautText;
        }
    }
}
