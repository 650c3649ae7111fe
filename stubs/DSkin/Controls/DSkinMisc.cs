// Part of the stand-in for the DSkin UI library: the smaller skinned controls and value types.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    /// <summary>A date picker (the skin is the plain one).</summary>
    public class DSkinDateTimePicker : DateTimePicker { }

    /// <summary>A tree whose node selection is reported through OnSelectedNodeChanged.</summary>
    public class DSkinTreeView : Control
    {
        private DSkinTreeViewNode selectedNode;

        public DSkinTreeView() { SetStyle(Skin.PaintStyles, true); }

        public DSkinTreeViewNode SelectedNode
        {
            get => selectedNode;
            set { if (selectedNode == value) return; selectedNode = value; OnSelectedNodeChanged(EventArgs.Empty); }
        }
        public event EventHandler SelectedNodeChanged;
        protected virtual void OnSelectedNodeChanged(EventArgs e) => SelectedNodeChanged?.Invoke(this, e);
    }

    public class DSkinTreeViewNode { }

    /// <summary>A colour-choice panel (a plain control here).</summary>
    public class DSkinColorSelectPanel : Control
    {
        public DSkinColorSelectPanel() { SetStyle(Skin.PaintStyles, true); }
    }

    /// <summary>A label for HTML text: shows the text with the tags removed.</summary>
    public class DSkinHtmlLabel : Control
    {
        public DSkinHtmlLabel() { SetStyle(Skin.PaintStyles, true); }

        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var plain = System.Net.WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(Text, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", ""));
            DuiLabel.DrawText(e.Graphics, plain, Font, ForeColor, ClientRectangle, ContentAlignment.TopLeft, false, default);
            base.OnPaint(e);
        }
    }

    /// <summary>A linear gradient description (colour stops, transforms).</summary>
    public class DSkinLinearGradientBrush
    {
        public List<BlendColor> Colors { get; } = new List<BlendColor>();
        public List<DSkin.DirectUI.Transform.Transform> TransformCollection { get; } = new List<DSkin.DirectUI.Transform.Transform>();
        public bool GammaCorrection { get; set; }
        public int Width { get; set; }
        public WrapMode WrapMode { get; set; }
    }

    /// <summary>A gradient stop: colour at Position 0..1.</summary>
    public class BlendColor
    {
        public Color Color { get; set; }
        public float Position { get; set; }
    }
}
