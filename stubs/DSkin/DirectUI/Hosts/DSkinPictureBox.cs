// Part of the stand-in for the DSkin UI library: a picture box that also hosts DirectUI elements.
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinPictureBox : Control
    {
        private readonly DuiHost host;
        private Image image;
        private PictureBoxSizeMode sizeMode;
        private bool inPaint;

        public DSkinPictureBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            host = new DuiHost(this);
        }

        public DuiControlCollection DUIControls => host.Controls;
        public Image Image { get => image; set { image = value; Invalidate(); } }
        public Image[] Images { get; set; }
        public PictureBoxSizeMode SizeMode { get => sizeMode; set { sizeMode = value; Invalidate(); } }

        /// <summary>Painting over the image and the elements.</summary>
        protected virtual void OnLayeredPaint(PaintEventArgs e) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (inPaint) { base.OnPaint(e); return; }
            inPaint = true;
            try
            {
                if (image != null)
                {
                    var r = ClientRectangle;
                    switch (sizeMode)
                    {
                        case PictureBoxSizeMode.StretchImage: e.Graphics.DrawImage(image, r); break;
                        case PictureBoxSizeMode.CenterImage:
                            e.Graphics.DrawImage(image, (r.Width - image.Width) / 2, (r.Height - image.Height) / 2, image.Width, image.Height); break;
                        case PictureBoxSizeMode.Zoom:
                            float s = System.Math.Min((float)r.Width / image.Width, (float)r.Height / image.Height);
                            int w = (int)(image.Width * s), h = (int)(image.Height * s);
                            e.Graphics.DrawImage(image, (r.Width - w) / 2, (r.Height - h) / 2, w, h); break;
                        default: e.Graphics.DrawImage(image, 0, 0, image.Width, image.Height); break;
                    }
                }
                base.OnPaint(e); // raises Paint: the element tree is drawn there
                OnLayeredPaint(e);
            }
            finally { inPaint = false; }
        }
    }
}
