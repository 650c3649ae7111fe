// Part of the stand-in for the DSkin UI library: a text box with a watermark shown while it is empty and unfocused.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinTextBox : TextBox
    {
        private string waterText = "";

        public string WaterText { get => waterText; set { waterText = value ?? ""; Invalidate(); } }
        public Color WaterColor { get; set; } = Color.DarkGray;
        public Font WaterFont { get; set; }
        public Point WaterTextOffset { get; set; }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && waterText.Length > 0 && TextLength == 0 && !Focused) // WM_PAINT
                using (var g = CreateGraphics())
                    DuiLabel.DrawText(g, waterText, WaterFont ?? Font, WaterColor,
                        new Rectangle(1 + WaterTextOffset.X, 1 + WaterTextOffset.Y, ClientSize.Width, ClientSize.Height),
                        Multiline ? ContentAlignment.TopLeft : ContentAlignment.MiddleLeft, false, default);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (TextLength <= 1) Invalidate(); }
    }
}
