// Part of the stand-in for the DSkin UI library: a drop-down list drawn as a button; the items are DirectUI
// elements in a DSkinListBox shown in a DSkinToolStripDropDown.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinComboBox : DSkinButton
    {
        private int selectedIndex = -1;
        private readonly ToolStripControlHost listHost;

        public DSkinComboBox()
        {
            InnerListBox = new DSkinListBox { Size = new Size(100, 120) };
            InnerTextBox = new DuiTextBox();
            ToolStripDropDown = new DSkinToolStripDropDown();
            listHost = new ToolStripControlHost(InnerListBox) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false };
            ToolStripDropDown.Items.Add(listHost);
            ((DuiListBox)InnerListBox.InnerDuiControl).ItemClick += (s, e) =>
            {
                SelectedIndex = e.Index;
                ToolStripDropDown.Close();
            };
        }

        public DSkinListBox InnerListBox { get; }
        public DuiTextBox InnerTextBox { get; }
        public DSkinToolStripDropDown ToolStripDropDown { get; }
        /// <summary>The item elements; each item's Text is shown when selected.</summary>
        public DuiControlCollection Items => InnerListBox.Items;
        public bool CanEdit { get; set; }
        public bool IsDrawText { get; set; } = true;
        public Color ItemHoverBackColor { get; set; }
        public int PaddingLeft { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public bool ShowArrow { get; set; } = true;

        /// <summary>Index of the chosen item (-1: none); choosing shows the item's text.</summary>
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                selectedIndex = value >= 0 && value < Items.Count ? value : -1;
                if (selectedIndex >= 0) Text = Items[selectedIndex].Text;
                Invalidate();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            listHost.Size = InnerListBox.Size = new Size(Width, Math.Max(InnerListBox.Height, 20));
            ToolStripDropDown.Show(this, new Point(0, Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ToolStripDropDown.Dispose();
            base.Dispose(disposing);
        }

        internal override void PaintContent(Graphics g)
        {
            base.PaintContent(g);
            if (!ShowArrow) return;
            int x = Width - 14, y = Height / 2 - 2;
            using (var b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                g.FillPolygon(b, new[] { new Point(x, y), new Point(x + 8, y), new Point(x + 4, y + 4) });
        }
    }

    /// <summary>Drop-down host with a resize grip (the grip settings are kept only).</summary>
    public class DSkinToolStripDropDown : ToolStripDropDown
    {
        public Color BorderColor { get; set; }
        public bool Resizable { get; set; }
        public Color ResizeGridColor { get; set; }
        public Size ResizeGridSize { get; set; }
        public ResizeGridLocation WhereIsResizeGrid { get; set; }
    }
}
