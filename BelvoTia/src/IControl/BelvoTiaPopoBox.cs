/*
 * Shows a white bubble with a point at its top centre, sized to an estimate of its text's width.
 * The constructor measures the text with GetLength, sizes and places the control so the point sits
 * on the given point, and stores the text. OnLayeredPaint then draws the bubble and the text from
 * the current Width and Height.
 */
using DSkin.Controls;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BelvoTia.IControl
{
    public partial class BelvoTiaPopoBox : DSkinBaseControl
    {
        // Methods
        public BelvoTiaPopoBox(string text, Point point, Form parent)
        {
            // The width is an estimate from the font height, not a real text measurement, so odd
            // fonts or glyphs may overflow or leave extra space.
            int textWidth = GetLength(text, this.Font);
            // The extra 20 gives 10 pixels of margin on each side, matching the text's x offset of
            // 10 in OnLayeredPaint. The height is fixed, so the text is expected to fit on one
            // line.
            base.Size = new Size(textWidth + 20, 37);
            this.BackColor = Color.Transparent;
            // This centres the control on point.X, and the point at y 0 then lands on the given
            // point. For example, a 36-pixel estimate gives a width of 56, so point (100, 50) puts
            // the control at Left 72, Top 50.
            base.Left = point.X - (base.Size.Width / 2);
            base.Top = point.Y;
            this.point = point;
            this.parent = parent;
            this.text = text;
        }


        protected override void OnLayeredPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // The three rectangles fade from alpha 20 on the outside through 60 to opaque on the
            // inside, forming a soft border. They start at y 5, which leaves the top rows free for
            // the point.
            e.Graphics.DrawRectangle(new Pen(Color.FromArgb(20, 90, 130, 150), 1f), 0, 5, base.Width - 1, base.Height - 6);
            e.Graphics.DrawRectangle(new Pen(Color.FromArgb(60, 90, 130, 150), 1f), 1, 6, base.Width - 3, base.Height - 8);
            e.Graphics.DrawRectangle(new Pen(Color.FromArgb(90, 130, 150), 1f), 2, 7, base.Width - 5, base.Height - 10);
            // These chevrons follow the same three-step fade as the rectangles. Their peaks sit at
            // Width / 2 on rows 0 to 2, and their ends join the rectangles' top edges.
            e.Graphics.DrawLines(new Pen(Color.FromArgb(20, 90, 130, 150), 1f), new Point[] { new Point((base.Width / 2) - 5, 5), new Point(base.Width / 2, 0), new Point((base.Width / 2) + 5, 5) });
            e.Graphics.DrawLines(new Pen(Color.FromArgb(60, 90, 130, 150), 1f), new Point[] { new Point((base.Width / 2) - 5, 6), new Point(base.Width / 2, 1), new Point((base.Width / 2) + 5, 6) });
            e.Graphics.DrawLines(new Pen(Color.FromArgb(90, 130, 150), 1f), new Point[] { new Point((base.Width / 2) - 5, 7), new Point(base.Width / 2, 2), new Point((base.Width / 2) + 5, 7) });

            // Anti-aliasing is switched off before the white fill and the one-pixel lines, so
            // those draw on exact pixels.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            e.Graphics.FillRectangle(Brushes.White, 3f, 8f, base.Width - 6, base.Height - 11);
            e.Graphics.DrawLine(new Pen(Brushes.White), base.Width / 2, 3f, base.Width / 2, 3f);
            e.Graphics.DrawLine(new Pen(Brushes.White), (base.Width / 2) - 1, 4f, (base.Width / 2) + 1, 4f);
            e.Graphics.DrawLine(new Pen(Brushes.White), (base.Width / 2) - 2, 5f, (base.Width / 2) + 2, 5f);
            e.Graphics.DrawLine(new Pen(Brushes.White), (base.Width / 2) - 3, 6f, (base.Width / 2) + 3, 6f);
            e.Graphics.DrawLine(new Pen(Brushes.White), (base.Width / 2) - 4, 7f, (base.Width / 2) + 4, 7f);

            // The offset (10, 15) places the text inside the white area, below the point and the
            // border.
            e.Graphics.DrawString(text, this.Font, Brushes.Black, 10, 15);
            base.OnPaint(e);
        }


        /// <summary>
        /// Gives a rough pixel width, and returns 0 for null, empty or whitespace-only text. A
        /// one-byte character counts as half of 0.9 times the font height, and any other character
        /// counts as the whole of it. For a font height of 20 that is 9 and 18, so "ab" plus one
        /// two-byte character gives 9 + 9 + 18 = 36.
        /// </summary>
        private static int GetLength(string st, Font f)
        {
            if (string.IsNullOrWhiteSpace(st))
                return 0;
            else
            {
                double chLength = f.Height * 0.9;
                double stLength = chLength / 2;
                double length = 0;

                foreach (char c in st.ToCharArray())
                {
                    // Whether a character is narrow is decided by its byte count in the system's
                    // default encoding, so the same text can measure differently on machines with
                    // a different default.
                    if (Encoding.Default.GetBytes(c.ToString()).Length == 1)
                        length += stLength;
                    else
                        length += chLength;
                }
                // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                // value.
                return Convert.ToInt32(length);
            }
        }

        // Fields
        private Point point;
        private Form parent;
        private string text;
    }
}
