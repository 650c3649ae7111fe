// Part of the stand-in for the DSkin UI library: image element.
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public class DuiPictureBox : DuiBaseControl
    {
        private Image image;
        public Image Image { get => image; set { image = value; Invalidate(); } }
        public Image[] Images { get; set; }
        public bool AutoPlay { get; set; }
        public int Interval { get; set; }
        public PictureBoxSizeMode SizeMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (image != null)
            {
                var layout = SizeMode == PictureBoxSizeMode.StretchImage ? ImageLayout.Stretch
                    : SizeMode == PictureBoxSizeMode.Zoom ? ImageLayout.Zoom
                    : SizeMode == PictureBoxSizeMode.CenterImage ? ImageLayout.Center : ImageLayout.None;
                DrawImage(e.Graphics, image, ClientRectangle, layout);
            }
            base.OnPaint(e);
        }
    }
}
