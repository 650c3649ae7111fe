using DSkin.Controls;
using BelvoTia.IControl;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoTia.ITemplate
{
    /// <summary>
    /// Grid cell template that shows a check box for the cell Value ("true"/"false" or a bool). A
    /// left click flips the Value, keeping its kind, and reports the change to the host
    /// BelvoTiaGridList; a Value set from outside is shown at the next paint.
    /// </summary>
    public class GridCellCheckBoxTemplate : DSkinGridListCellTemplate
    {
        private const int BoxSize = 14;

        public BelvoTiaGridList HostGridList
        {
            get
            {
                return this.HostControl as BelvoTiaGridList;
            }
        }

        /// <summary>
        /// 是否选中：Value 为 true 或字符串 "true"（不分大小写）。
        /// </summary>
        public bool Checked
        {
            get
            {
                bool b;
                return this.Value != null && bool.TryParse(this.Value.ToString(), out b) && b;
            }
        }

        public GridCellCheckBoxTemplate()
        {
            this.Size = new Size(60, 37);
            this.Cursor = Cursors.Hand;
            this.ValueChanged += (s, e) => this.Invalidate();
            // The box is drawn in the middle of the cell.
            this.Paint += (s, e) => ControlPaint.DrawCheckBox(e.Graphics, (this.Width - BoxSize) / 2, (this.Height - BoxSize) / 2, BoxSize, BoxSize,
                this.Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
            this.MouseClick += (s, e) =>
            {
                if (e.Button != MouseButtons.Left)
                {
                    return;
                }
                bool value = !this.Checked;
                var cell = this.DSkinGridListCell;
                cell.Value = this.Value is bool ? (object)value : value.ToString().ToLower();
                BelvoTiaGridList dSkinGridList = this.HostGridList;
                if (dSkinGridList != null)
                {
                    var row = cell.DSkinGridListRow;
                    dSkinGridList.OnCellValueChanged(new CellEvenArgs() { rowIndex = dSkinGridList.Rows.IndexOf(row), cellIndex = row.Cells.IndexOf(cell) });
                }
            };
        }
    }
}
