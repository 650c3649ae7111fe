/*
 * Builds DSkinGridList columns from DataKeyValueModel definitions and fills rows from a list of
 * objects by reflection. A definition ties a column Name to a property Key and a cell ControlType.
 * The data methods walk the grid's existing Columns and look up each column's definition by Name,
 * so columns must be created first. The data methods keep the source list in the grid's Tag and
 * each item in its row's Tag.
 */
using DSkin.Controls;
using BelvoTia.IModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelvoTia.ITemplate;
using System.Reflection;
using System.Drawing.Text;
using System.Drawing;

namespace BelvoTia.IHelper
{
    public class GridListUnit
    {
        /// <summary>
        /// 创建表头
        /// </summary>
        /// <param name="gridlist"></param>
        /// <param name="columns"></param>
        public static void SetGridListColumn(DSkinGridList gridlist, List<DataKeyValueModel> columns)
        {
            // Clearing first makes repeated calls replace the columns rather than append them. The
            // LayoutContent call at the end updates the layout for the new set.
            gridlist.Columns.Clear();

            for (int i = 0; i < columns.Count; i++)
            {
                var d = new DSkinGridListColumn()
                {
                    Name = columns[i].Name,
                    Width = columns[i].Width,
                    MinWidth = columns[i].MinWidth,
                    Visble = columns[i].IsShow
                };
                d.Item.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
                d.EnabledOrder = true;
                gridlist.Columns.Add(d);
            }
            gridlist.LayoutContent();
        }

        /// <summary>
        /// 创建表格数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="DuiGridList"></param>
        /// <param name="listdata"></param>
        /// <param name="listColumns"></param>
        public static void SetGridListData<T>(DSkinGridList DuiGridList, List<T> listdata, List<DataKeyValueModel> listColumns)
        {

            // Rows are rebuilt from scratch. Unlike SetGridListData1, this method does not call
            // LayoutContent and lets exceptions propagate.
            DuiGridList.Rows.Clear();
            DuiGridList.Tag = listdata;
            for (int i = 0; i < listdata.Count; i++)
            {
                var row = new DSkinGridListRow();
                row.Tag = listdata[i];

                // One cell is added per grid column, which keeps cell indexes aligned with column
                // indexes. A column without a matching definition gets an empty-string cell.
                for (int j = 0; j < DuiGridList.Columns.Count; j++)
                {
                    var cell = new DSkinGridListCell();
                    cell.Value = "";
                    cell.Font = new Font("微软雅黑", 9);
                    // Only the first definition with the column's Name is used.
                    var dkv = listColumns.FirstOrDefault(t => t.Name == DuiGridList.Columns[j].Name);
                    if (dkv != null)
                    {
                        // The runtime type is reflected, so properties declared on a type derived
                        // from T are found too.
                        var type = listdata[i].GetType();

                    

                        // Checkbox columns get a fresh cell with Value "false" and the checkbox
                        // template, and the property is never read. continue skips adding the
                        // prepared cell, so the row still holds one cell per column.
                        if (dkv.ControlType == DSkin.Controls.ControlType.CheckBox)
                        {
                            row.Cells.Add(new DSkinGridListCell() { Value="false", Template = typeof(GridCellCheckBoxTemplate) });
                            continue;
                        }
                       

                        // A Key with no matching public property on the item leaves the cell at
                        // its empty-string value.
                        var pro = type.GetProperty(dkv.Key);
                        cell.ItemType = dkv.ControlType;
                        if (pro != null)
                            cell.Value = pro.GetValue(listdata[i], null);
                    }
                    
                    row.Cells.Add(cell);
                }
                DuiGridList.Rows.Add(row);
            }
        }
        /// <summary>
        /// Works like SetGridListData with these differences: checkbox cells keep the property
        /// value and also get a template, and TextBox cells get the text box template.
        /// LayoutContent runs at the end. Any exception is swallowed, leaving the grid with the
        /// rows completed before the failure.
        /// </summary>
        public static void SetGridListData1<T>(DSkinGridList DuiGridList, List<T> listdata, List<DataKeyValueModel> listColumns)
        {
            try
            {

                DuiGridList.Rows.Clear();
                DuiGridList.Tag = listdata;
                for (int i = 0; i < listdata.Count; i++)
                {
                    var row = new DSkinGridListRow();
                    row.Tag = listdata[i];

                    for (int j = 0; j < DuiGridList.Columns.Count; j++)
                    {
                        var cell = new DSkinGridListCell();
                        cell.Value = "";
                        cell.Font = new Font("微软雅黑", 9);
                        var dkv = listColumns.FirstOrDefault(t => t.Name == DuiGridList.Columns[j].Name);
                        if (dkv != null)
                        {
                            var type = listdata[i].GetType();
                            var pro = type.GetProperty(dkv.Key);
                            cell.ItemType = dkv.ControlType;
                            if (pro != null)
                                cell.Value = pro.GetValue(listdata[i], null);

                            switch (dkv.ControlType)
                            {
                                case DSkin.Controls.ControlType.CheckBox:
                                    cell.Template = typeof(GridCellCheckBoxTemplate);
                                    break;
                                case DSkin.Controls.ControlType.TextBox:
                                    cell.Template = typeof(GridCellTextBoxTemplate);
                                    break;
                                default:
                                    if (pro != null)
                                        cell.Value = pro.GetValue(listdata[i], null);
                                    break;
                            }
                        }

                        row.Cells.Add(cell);
                    }
                    DuiGridList.Rows.Add(row);
                }
                DuiGridList.LayoutContent();
            }
            catch
            {

            }

        }
        /// <summary>
        /// Widths come from columnwidths when it is given, and it then needs an entry for every
        /// column. When it is null, each column gets an equal share: a 400-pixel grid with 3
        /// columns gives 133 each. MinWidth is set to the same starting width.
        /// </summary>
        public static void CreatColumn(DSkinGridList gridlist, string[] columns, int[] columnwidths)
        {
            gridlist.Columns.Clear();
            for (int i = 0; i < columns.Length; i++)
            {
                gridlist.Columns.Add(new DSkinGridListColumn()
                {
                    Name = columns[i],
                    Width = columnwidths == null ? gridlist.Width / columns.Length : columnwidths[i],
                    MinWidth = columnwidths == null ? gridlist.Width / columns.Length : columnwidths[i]
                });
            }
            gridlist.LayoutContent();
        }
    }

}
