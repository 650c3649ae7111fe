// Part of the stand-in for the DSkin UI library: editable text element. It paints its text; while it is
// being edited (after a mouse press or Focus()) a borderless WinForms TextBox sits over it on the host.
// Editing starts on a click (after the host control took the focus for the press).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public class DuiTextBox : DuiBaseControl
    {
        private TextBox editor;
        private int maxLength = 32767, selStart, selLength;
        private HorizontalAlignment textAlign;
        private bool selSet;

        public DuiTextBox()
        {
            InnerScrollBar = new DuiScrollBar { Visible = false };
            Cursor = Cursors.IBeam;
        }

        public DuiScrollBar InnerScrollBar { get; }
        public Color CaretColor { get; set; }
        public Color SelectionBackColor { get; set; }
        public HorizontalAlignment TextAlign { get => textAlign; set { textAlign = value; Invalidate(); } }
        public int MaxLength { get => maxLength; set { maxLength = value; if (editor != null) editor.MaxLength = value; } }
        public int CaretIndex => editor != null ? editor.SelectionStart : selStart;
        public int SelectionStart { get => editor?.SelectionStart ?? selStart; set { selStart = value; selSet = true; if (editor != null) editor.SelectionStart = value; } }
        public int SelectionLength { get => editor?.SelectionLength ?? selLength; set { selLength = value; if (editor != null) editor.SelectionLength = value; } }
        public bool Focused => editor != null;
        public event EventHandler FocusedChanged;
        public event EventHandler<KeyPressEventArgs> KeyPress;

        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                if (editor != null && editor.Text != base.Text) editor.Text = base.Text;
            }
        }

        public override bool Focus()
        {
            BeginEdit();
            return editor != null;
        }

        protected override void OnMouseClick(DuiMouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left) BeginEdit();
        }

        private void BeginEdit()
        {
            var owner = Host?.Owner;
            if (editor != null || owner == null || !Enabled || !Visible) return;
            var fore = ForeColor;
            editor = new TextBox
            {
                BorderStyle = BorderStyle.None,
                Multiline = false,
                Font = Font,
                ForeColor = Color.FromArgb(255, fore),
                BackColor = OpaqueBackColor(),
                MaxLength = maxLength,
                TextAlign = textAlign,
                Text = Text,
            };
            var p = LocationToControl;
            int h = editor.PreferredHeight;
            editor.SetBounds(p.X + 2, p.Y + Math.Max(0, (Height - h) / 2), Math.Max(1, Width - 4), h);
            editor.TextChanged += (s, e) => { if (editor != null) Text = editor.Text; };
            editor.KeyPress += (s, e) => KeyPress?.Invoke(this, e);
            editor.LostFocus += (s, e) => EndEdit();
            owner.Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
            // The caret goes to the end unless a selection was set beforehand.
            editor.SelectionStart = selSet ? Math.Min(selStart, editor.TextLength) : editor.TextLength;
            editor.SelectionLength = selSet ? selLength : 0;
            selSet = false;
            Invalidate();
            FocusedChanged?.Invoke(this, EventArgs.Empty);
        }

        private void EndEdit()
        {
            var ed = editor;
            if (ed == null) return;
            Text = ed.Text;
            selStart = ed.SelectionStart;
            selLength = 0;
            selSet = false;
            editor = null;
            ed.Parent?.Controls.Remove(ed);
            ed.Dispose();
            Invalidate();
            FocusedChanged?.Invoke(this, EventArgs.Empty);
        }

        internal override void OnParentChanged()
        {
            EndEdit();
            base.OnParentChanged();
        }

        private Color OpaqueBackColor()
        {
            for (DuiBaseControl c = this; c != null; c = c.ParentElement)
                if (c.BackColor.A == 255) return c.BackColor;
            var h = Host?.Owner;
            for (Control c = h; c != null; c = c.Parent)
                if (c.BackColor.A == 255) return c.BackColor;
            return Color.White;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (editor == null)
            {
                var align = textAlign == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter
                    : textAlign == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
                DuiLabel.DrawText(e.Graphics, Text, Font, ForeColor, new Rectangle(2, 0, Width - 4, Height), align, false,
                    System.Drawing.Text.TextRenderingHint.SystemDefault);
            }
            base.OnPaint(e);
        }
    }
}
