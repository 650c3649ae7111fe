/*
 * Makes a grey copy of an image by drawing it once, through a colour matrix, onto a new bitmap of
 * the same size.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace BelvoTia.ICommon
{
    /// <summary>
    /// 图片处理（好友离线时头像变灰）。
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// 返回图片的灰度副本（原图不变）；null 返回 null。
        /// </summary>
        public static Image ConvertToGrey(Image img)
        {
            if (img == null) return null;
            var grey = new Bitmap(img.Width, img.Height);
            // Luminance weights 0.3/0.59/0.11 for every colour channel; alpha is kept.
            var matrix = new ColorMatrix(new[]
            {
                new float[] { 0.3f, 0.3f, 0.3f, 0, 0 },
                new float[] { 0.59f, 0.59f, 0.59f, 0, 0 },
                new float[] { 0.11f, 0.11f, 0.11f, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { 0, 0, 0, 0, 1 }
            });
            // Both the attributes and the Graphics are disposed when drawing ends; the new bitmap
            // is not, so the caller owns it and must dispose it.
            using (var attributes = new ImageAttributes())
            using (var g = Graphics.FromImage(grey))
            {
                attributes.SetColorMatrix(matrix);
                // Source and target rectangles match, so nothing is scaled; the weights sum to 1,
                // so white (255,255,255) stays 255 in each channel.
                g.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, attributes);
            }
            return grey;
        }
    }
}
