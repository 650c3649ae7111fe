// Part of the stand-in for the DSkin UI library: rows, cells, columns, cell templates and event
// arguments of DSkinGridList.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    /// <summary>Kind of a grid cell.</summary>
    public enum ControlType
    {
        BelvoTiaItemLabel,
        TextBox,
        CheckBox,
    }

    public enum GridLineShowModes
    {
        None,
        ShowAll,
    }

    public class DSkinGridListColumn
    {
        private string name;
        private int width = 100;
        private bool visible = true;
        internal DSkinGridList Grid;

        public DSkinGridListColumn()
        {
            Item = new DuiLabel { TextAlign = ContentAlignment.MiddleCenter, AutoEllipsis = true };
        }

        /// <summary>The header element.</summary>
        public DuiLabel Item { get; }
        /// <summary>Header text.</summary>
        public string Name { get => name; set { name = value; Item.Text = value; } }
        public int Width { get => width; set { width = value; Grid?.LayoutContent(); } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public bool EnabledOrder { get; set; }
        /// <summary>Shows or hides the column (sic).</summary>
        public bool Visble { get => visible; set { visible = value; Grid?.LayoutContent(); } }
    }

    public class DSkinGridListRow
    {
        internal DSkinGridList Grid;
        internal bool RowEventsHooked;
        private int height = 30;

        public DSkinGridListRow()
        {
            RowControl = new DSkinGridListRowControl(this);
            Cells = new CellCollection(this);
        }

        public System.Collections.ObjectModel.Collection<DSkinGridListCell> Cells { get; }
        /// <summary>The row element; the cell templates are its children.</summary>
        public DSkinGridListRowControl RowControl { get; }
        public object Tag { get; set; }
        public int Height { get => height; set { height = value; Grid?.LayoutRow(this); } }

        private sealed class CellCollection : System.Collections.ObjectModel.Collection<DSkinGridListCell>
        {
            private readonly DSkinGridListRow row;
            public CellCollection(DSkinGridListRow row) { this.row = row; }

            protected override void InsertItem(int index, DSkinGridListCell item)
            {
                base.InsertItem(index, item);
                item.Attach(row);
            }

            protected override void RemoveItem(int index)
            {
                var item = this[index];
                base.RemoveItem(index);
                item.Detach();
            }

            protected override void ClearItems()
            {
                while (Count > 0) RemoveItem(Count - 1);
            }

            protected override void SetItem(int index, DSkinGridListCell item)
            {
                RemoveItem(index);
                InsertItem(index, item);
            }
        }
    }

    /// <summary>The element of a grid row.</summary>
    public class DSkinGridListRowControl : DuiBaseControl
    {
        private readonly DSkinGridListRow row;
        internal DSkinGridListRowControl(DSkinGridListRow row) { this.row = row; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            var grid = row.Grid;
            if (grid != null && grid.DoubleItemsBackColor.A > 0 && grid.Rows.IndexOf(row) % 2 == 1)
                using (var b = new SolidBrush(grid.DoubleItemsBackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            base.OnPaintBackground(e);
            if (grid != null && grid.GridLineColor.A > 0 && grid.GridLineShowMode != GridLineShowModes.None)
                using (var p = new Pen(grid.GridLineColor)) e.Graphics.DrawLine(p, 0, Height - 1, Width, Height - 1);
        }
    }

    public class DSkinGridListCell
    {
        private object value;
        private Type template;
        private Font font;

        public object Value { get => value; set { this.value = value; ValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler ValueChanged;
        /// <summary>Type of a DSkinGridListCellTemplate subclass; its instance is created at once.</summary>
        public Type Template
        {
            get => template;
            set
            {
                template = value;
                SetControl(value == null ? new TextCellTemplate() : (DSkinGridListCellTemplate)Activator.CreateInstance(value));
            }
        }
        public DSkinGridListCellTemplate CellControl { get; private set; }
        public DSkinGridListRow DSkinGridListRow { get; private set; }
        public ControlType ItemType { get; set; }
        public Font Font { get => font; set { font = value; if (value != null && CellControl != null) CellControl.Font = value; } }
        /// <summary>Size of the cell's content area (column width by row height).</summary>
        public Size ContentSize
        {
            get
            {
                var row = DSkinGridListRow;
                var grid = row?.Grid;
                int i = row == null ? -1 : row.Cells.IndexOf(this);
                if (grid != null && i >= 0 && i < grid.Columns.Count) return new Size(grid.Columns[i].Width, row.Height);
                return CellControl?.Size ?? Size.Empty;
            }
        }

        private void SetControl(DSkinGridListCellTemplate c)
        {
            var old = CellControl;
            if (old != null) { old.Cell = null; DSkinGridListRow?.RowControl.Controls.Remove(old); }
            CellControl = c;
            c.Cell = this;
            if (font != null) c.Font = font;
            if (DSkinGridListRow != null)
            {
                DSkinGridListRow.RowControl.Controls.Add(c);
                DSkinGridListRow.Grid?.LayoutRow(DSkinGridListRow);
                if (DSkinGridListRow.Grid != null) c.TriggerLoad();
            }
        }

        internal void Attach(DSkinGridListRow row)
        {
            DSkinGridListRow = row;
            if (CellControl == null) SetControl(new TextCellTemplate());
            else row.RowControl.Controls.Add(CellControl);
            row.Grid?.LayoutRow(row);
        }

        internal void Detach()
        {
            if (CellControl != null) DSkinGridListRow?.RowControl.Controls.Remove(CellControl);
            DSkinGridListRow = null;
        }
    }

    /// <summary>Base of the cell templates: an element bound to its cell.</summary>
    public class DSkinGridListCellTemplate : DuiBaseControl
    {
        private DSkinGridListCell cell;

        public DSkinGridListCell Cell
        {
            get => cell;
            internal set
            {
                if (cell != null) cell.ValueChanged -= CellValueChanged;
                cell = value;
                if (cell != null) cell.ValueChanged += CellValueChanged;
            }
        }
        public DSkinGridListCell DSkinGridListCell => cell;
        public DSkinGridList DSkinGridList => cell?.DSkinGridListRow?.Grid;
        public object Value => cell?.Value;
        /// <summary>False until the first OnLoad has returned.</summary>
        public bool Loaded { get; private set; }
        public event EventHandler ValueChanged;

        private void CellValueChanged(object sender, EventArgs e) => ValueChanged?.Invoke(this, e);

        /// <summary>Runs OnLoad the first time.</summary>
        public void TriggerLoad()
        {
            if (Loaded) return;
            OnLoad(EventArgs.Empty);
            Loaded = true;
        }

        protected virtual void OnLoad(EventArgs e) { }
    }

    /// <summary>Cell without a template: shows its value as text.</summary>
    internal sealed class TextCellTemplate : DSkinGridListCellTemplate
    {
        public TextCellTemplate()
        {
            ValueChanged += (s, e) => Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DuiLabel.DrawText(e.Graphics, Value?.ToString(), Font, ForeColor, new Rectangle(2, 0, Width - 4, Height),
                ContentAlignment.MiddleCenter, true, System.Drawing.Text.TextRenderingHint.SystemDefault);
            base.OnPaint(e);
        }
    }

    public class DSkinGridListEventArgs : EventArgs
    {
        public DSkinGridListEventArgs(DSkinGridListRow item) { Item = item; }
        public DSkinGridListRow Item { get; }
    }

    public class DSkinGridListMouseEventArgs : EventArgs
    {
        public DSkinGridListMouseEventArgs(DSkinGridListRow item, int cellIndex, MouseEventArgs mouse)
        {
            Item = item;
            CellIndex = cellIndex;
            MouseEventArgs = mouse;
            DSkinGridListEventArgs = new DSkinGridListEventArgs(item);
        }

        /// <summary>The clicked row.</summary>
        public DSkinGridListRow Item { get; }
        public int CellIndex { get; }
        /// <summary>The click, in row coordinates.</summary>
        public MouseEventArgs MouseEventArgs { get; }
        public DSkinGridListEventArgs DSkinGridListEventArgs { get; }
    }
}
