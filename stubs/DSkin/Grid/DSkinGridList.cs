// Part of the stand-in for the DSkin UI library: a grid whose cells are DirectUI template elements.
// The column header is drawn by the grid itself; the rows are the items of an inner DSkinListBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public partial class DSkinGridList : Control, ISupportInitialize
    {
        private readonly DuiHost header;
        private int columnHeight = 30, initCount;
        private DSkinGridListRow selected, hovered;
        private Font headerFont;

        public DSkinGridList()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            header = new DuiHost(this);
            InnerColumnHeadBaseControl = new DuiBaseControl { Dock = DockStyle.Top, Height = columnHeight, Margin = Padding.Empty };
            header.Controls.Add(InnerColumnHeadBaseControl);
            InnerListBox = new DSkinListBox { BackColor = Color.Transparent };
            InnerListBox.Host.Root.RootHostControl = this; // cell templates see the grid as their host
            Controls.Add(InnerListBox);
            Rows = new RowCollection(this);
            Columns = new ColumnCollection(this);
            Borders = new DuiBorders(Invalidate);
            PlaceList();
        }

        public System.Collections.ObjectModel.Collection<DSkinGridListRow> Rows { get; }
        public System.Collections.ObjectModel.Collection<DSkinGridListColumn> Columns { get; }
        /// <summary>The list that holds the row elements.</summary>
        public DSkinListBox InnerListBox { get; }
        public DuiBaseControl InnerColumnHeadBaseControl { get; }
        public DuiBorders Borders { get; }
        public event EventHandler<DSkinGridListMouseEventArgs> ItemClick;

        public int ColumnHeight { get => columnHeight; set { columnHeight = value; InnerColumnHeadBaseControl.Height = value; PlaceList(); } }
        public Font HeaderFont { get => headerFont; set { headerFont = value; InnerColumnHeadBaseControl.Font = value; } }
        public bool ColumnFill { get; set; }
        public Color DoubleItemsBackColor { get; set; }
        public Color HoverItemsBackColor { get; set; } = Color.FromArgb(80, 211, 240, 255);
        public Color SelectedItemsBackColor { get; set; } = Color.FromArgb(211, 240, 255);
        public Color GridLineColor { get; set; }
        public GridLineShowModes GridLineShowMode { get; set; }
        public bool EnablePage { get; set; }
        public bool EnabledOrder { get; set; }
        public DuiButton FirstPageButton { get; } = new DuiButton();
        public DuiButton BackPageButton { get; } = new DuiButton();
        public DuiButton NextPageButton { get; } = new DuiButton();
        public DuiButton LastPageButton { get; } = new DuiButton();
        public DuiButton GoPageButton { get; } = new DuiButton();
        public DuiScrollBar HScrollBar { get; } = new DuiScrollBar();
        public DuiScrollBar VScrollBar => InnerListBox.InnerScrollBar;

        /// <summary>The selected row (set by a mouse press on a row).</summary>
        public DSkinGridListRow SelectedItem
        {
            get => selected;
            set
            {
                var old = selected;
                selected = value;
                RefreshRowColor(old);
                RefreshRowColor(value);
            }
        }

        protected virtual void OnItemClick(DSkinGridListMouseEventArgs e) => ItemClick?.Invoke(this, e);

        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0) initCount--; LayoutContent(); }

        /// <summary>Lays out the header and every row by the column widths.</summary>
        public void LayoutContent()
        {
            if (initCount > 0) return;
            var head = InnerColumnHeadBaseControl;
            int x = 0;
            foreach (var col in Columns)
            {
                if (col.Item.ParentElement != head) head.Controls.Add(col.Item);
                col.Item.Visible = col.Visble;
                if (!col.Visble) continue;
                col.Item.SetBounds(x, 0, col.Width, head.Height);
                x += col.Width;
            }
            InnerListBox.InnerDuiControl.SuspendLayout();
            foreach (var row in Rows) LayoutRow(row);
            InnerListBox.InnerDuiControl.ResumeLayout();
            Invalidate();
        }

        private int RowWidth()
        {
            int w = 0;
            foreach (var c in Columns) if (c.Visble) w += c.Width;
            return Math.Max(w, InnerListBox.ClientSize.Width);
        }

        /// <summary>Places the row's cells by column width (hidden columns hide their cells).</summary>
        internal void LayoutRow(DSkinGridListRow row)
        {
            if (row == null || initCount > 0) return;
            var rc = row.RowControl;
            rc.Size = new Size(RowWidth(), row.Height);
            rc.SuspendLayout();
            int x = 0;
            for (int i = 0; i < row.Cells.Count; i++)
            {
                var c = row.Cells[i].CellControl;
                if (c == null) continue;
                var col = i < Columns.Count ? Columns[i] : null;
                c.Visible = col != null && col.Visble;
                if (!c.Visible) continue;
                c.SetBounds(x, 0, col.Width, row.Height);
                x += col.Width;
            }
            rc.ResumeLayout(false);
        }

        private void PlaceList()
        {
            InnerListBox.SetBounds(0, columnHeight, Math.Max(0, ClientSize.Width), Math.Max(0, ClientSize.Height - columnHeight));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            PlaceList();
            foreach (var row in Rows) LayoutRow(row);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var hr = new Rectangle(0, 0, Width, columnHeight);
            PaintHeaderBackground(e.Graphics, hr);
            base.OnPaint(e); // raises Paint: the header elements are drawn there
            HostPainting.PaintBorders(e.Graphics, Borders, ClientSize);
        }

        /// <summary>Fills the header with ColumnHeaderBrush (in DSkinGridList.Brushes.cs).</summary>
        partial void PaintHeaderBackground(Graphics g, Rectangle r);

        private void RefreshRowColor(DSkinGridListRow row)
        {
            if (row == null || row.Grid != this) return;
            row.RowControl.BackColor = row == selected ? SelectedItemsBackColor : row == hovered ? HoverItemsBackColor : Color.Transparent;
        }

        private void AttachRow(DSkinGridListRow row)
        {
            row.Grid = this;
            var rc = row.RowControl;
            if (!row.RowEventsHooked)
            {
                // The grid's handlers come first, so a template's own handlers can restyle the row afterwards.
                row.RowEventsHooked = true;
                rc.MouseEnter += (s, e) => { if (row.Grid == null) return; var old = hovered; hovered = row; RefreshRowColor(old); RefreshRowColor(row); };
                rc.MouseLeave += (s, e) => { if (row.Grid == null) return; if (hovered == row) hovered = null; RefreshRowColor(row); };
                rc.MouseDown += (s, e) => { if (row.Grid != null) row.Grid.SelectedItem = row; };
                rc.MouseClick += (s, e) => row.Grid?.RowClicked(row, e);
            }
            LayoutRow(row);
            InnerListBox.Items.Add(rc);
            RefreshRowColor(row);
            foreach (var cell in row.Cells) cell.CellControl?.TriggerLoad();
        }

        private void DetachRow(DSkinGridListRow row)
        {
            InnerListBox.Items.Remove(row.RowControl);
            row.Grid = null;
            if (hovered == row) hovered = null;
            if (selected == row) selected = null;
            row.RowControl.BackColor = Color.Transparent;
            InnerListBox.Invalidate();
        }

        private void RowClicked(DSkinGridListRow row, DuiMouseEventArgs e)
        {
            int index = 0;
            for (int i = 0; i < row.Cells.Count; i++)
            {
                var c = row.Cells[i].CellControl;
                if (c == null || !c.Visible) continue;
                if (e.X >= c.Left) index = i;
                if (c.Bounds.Contains(e.Location)) { index = i; break; }
            }
            OnItemClick(new DSkinGridListMouseEventArgs(row, index, e));
        }

        private sealed class RowCollection : System.Collections.ObjectModel.Collection<DSkinGridListRow>
        {
            private readonly DSkinGridList grid;
            public RowCollection(DSkinGridList grid) { this.grid = grid; }

            protected override void InsertItem(int index, DSkinGridListRow item)
            {
                item.Grid?.Rows.Remove(item);
                base.InsertItem(index, item);
                grid.AttachRow(item);
            }

            protected override void RemoveItem(int index)
            {
                var item = this[index];
                base.RemoveItem(index);
                grid.DetachRow(item);
            }

            protected override void ClearItems()
            {
                grid.InnerListBox.InnerDuiControl.SuspendLayout();
                while (Count > 0) RemoveItem(Count - 1);
                grid.InnerListBox.InnerDuiControl.ResumeLayout();
            }

            protected override void SetItem(int index, DSkinGridListRow item)
            {
                RemoveItem(index);
                InsertItem(index, item);
            }
        }

        private sealed class ColumnCollection : System.Collections.ObjectModel.Collection<DSkinGridListColumn>
        {
            private readonly DSkinGridList grid;
            public ColumnCollection(DSkinGridList grid) { this.grid = grid; }

            protected override void InsertItem(int index, DSkinGridListColumn item)
            {
                base.InsertItem(index, item);
                item.Grid = grid;
                grid.LayoutContent();
            }

            protected override void RemoveItem(int index)
            {
                var item = this[index];
                base.RemoveItem(index);
                item.Grid = null;
                grid.InnerColumnHeadBaseControl.Controls.Remove(item.Item);
                grid.LayoutContent();
            }

            protected override void ClearItems()
            {
                while (Count > 0) RemoveItem(Count - 1);
            }

            protected override void SetItem(int index, DSkinGridListColumn item)
            {
                RemoveItem(index);
                InsertItem(index, item);
            }
        }
    }
}
