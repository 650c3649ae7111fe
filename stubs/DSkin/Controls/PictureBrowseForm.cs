// Part of the stand-in for the DSkin UI library: an image viewer window with previous/next.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.Controls
{
    public class PictureBrowseForm : Form
    {
        private readonly List<Image> images;
        private readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.FromArgb(40, 40, 40) };
        private readonly Button previous = new Button { Text = "<", Dock = DockStyle.Left, Width = 40 };
        private readonly Button next = new Button { Text = ">", Dock = DockStyle.Right, Width = 40 };
        private int index;

        public PictureBrowseForm(List<Image> images, int index)
        {
            this.images = images ?? new List<Image>();
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(picture);
            Controls.Add(previous);
            Controls.Add(next);
            previous.Click += (s, e) => ShowImage(this.index - 1);
            next.Click += (s, e) => ShowImage(this.index + 1);
            KeyPreview = true;
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Left) ShowImage(this.index - 1);
                else if (e.KeyCode == Keys.Right) ShowImage(this.index + 1);
                else if (e.KeyCode == Keys.Escape) Close();
            };
            ShowImage(index);
        }

        private void ShowImage(int i)
        {
            if (images.Count == 0) return;
            index = (i % images.Count + images.Count) % images.Count;
            picture.Image = images[index];
            Text = string.Format("{0} / {1}", index + 1, images.Count);
            previous.Enabled = next.Enabled = images.Count > 1;
        }
    }
}
