/*
 * Image utilities built on System.Drawing and DSkin: a blurred rounded-square shadow tile, images
 * loaded from a file or a URL, a solid color blended over a copy of a bitmap, and an image rotated
 * onto a canvas just large enough to hold it. The methods share no state. The only call from one
 * of them to another is GetRotateImage calling GetRotateRectangle to size its canvas. Each
 * returned image is newly created, so disposing it is up to the caller.
 */
using DSkin;
using DSkin.Common;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;

namespace BelvoTia.IHelper
{
    public class BitMapHelper
    {
        /// <summary>
        /// 绘制一个图片的投影
        /// </summary>
        /// <param name="shadowWidth"></param>
        /// <param name="radius"></param>
        /// <param name="shadowColor"></param>
        /// <param name="backColor"></param>
        /// <returns></returns>
        public static Bitmap ShadowImage(int shadowWidth, int radius, Color shadowColor, Color backColor)
        {
            Bitmap shadowBitmap = null;
            // The canvas is a square of shadowWidth * 2 + 15 pixels with a 16-pixel rounded square
            // at (shadowWidth, shadowWidth). For shadowWidth 5 that is a 25-pixel canvas with the
            // square spanning 5 to 21, which leaves room on every side for the blur to spread.
            var shadowSize = shadowWidth * 2 + 15;
            var width = 16;
            using (var image = new Bitmap(shadowSize, shadowSize))
            {
                using (var g = Graphics.FromImage(image))
                {
                    using (GraphicsPath path = GraphicsPathHelper.CreatePath(new Rectangle(shadowWidth, shadowWidth, width, width), radius, RoundStyle.All, true))
                    {
                        using (var brush = new SolidBrush(shadowColor))
                        {
                            g.SmoothingMode = SmoothingMode.HighQuality;
                            g.FillPath(brush, path);
                            using (var pen = new Pen(brush, 2))
                            {
                                g.DrawPath(pen, path);
                            }
                        }
                        shadowBitmap = ImageEffects.GaussianBlur(image, shadowWidth);
                        using (var shadowGraphics = Graphics.FromImage(shadowBitmap))
                        {
                            // Clearing inside the unblurred path to backColor keeps only the soft
                            // halo outside the shape. A control drawn over the tile sees a flat
                            // interior with the shadow around its edges.
                            shadowGraphics.SetClip(path);
                            shadowGraphics.Clear(backColor);
                        }
                    }
                }
                return shadowBitmap;
            }
        }

        /// <summary>
        /// 将本地文件读取到Bitmap
        /// </summary>
        public static Bitmap GetBitMap(string filePath)
        {
            // The whole file is read into a byte array and closed before decoding. The image then
            // reads from memory and the file is not held open for the image's lifetime. A missing
            // file or undecodable data throws to the caller, unlike in ReadImageFile.
            FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            int byteLength = (int)stream.Length;
            byte[] fileBytes = new byte[byteLength];
            stream.Read(fileBytes, 0, byteLength);
            stream.Close();
            return (Bitmap)Image.FromStream(new MemoryStream(fileBytes));
        }

        /// <summary>
        /// 远程图片读入Bitmap(参数为远程地址)
        /// </summary>
        public static Image GetImgForUrl(string url)
        {
            // Every failure is swallowed and returned as null, whether it is a malformed URL, a
            // network error or data that is not an image.
            try
            {
                WebRequest webRequest = WebRequest.Create(url);
                using (WebResponse webResponse = webRequest.GetResponse())
                {
                    System.IO.Stream stream = webResponse.GetResponseStream();
                    // Decoded from a copy in memory, because an image may read its stream after
                    // the response is closed.
                    MemoryStream copy = new MemoryStream();
                    stream.CopyTo(copy);
                    return Image.FromStream(copy);
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        ///  将文件读取到图片里
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static Bitmap ReadImageFile(string path)
        {
            // Reads the file into memory the same way as GetBitMap, but any failure yields null
            // instead of an exception.
            try
            {
                //文件流
                FileStream fileStream = File.OpenRead(path);
                int streamLength = 0;
                streamLength = (int)fileStream.Length;
                byte[] image = new byte[streamLength];
                fileStream.Read(image, 0, streamLength);
                fileStream.Close();
                Image sourPhoto = Image.FromStream(new MemoryStream(image));

                // Copying into a new Bitmap and disposing the decoded source makes the result
                // independent of the memory stream. It also makes the result a Bitmap whatever
                // image type FromStream produced.
                Bitmap bitmap = new Bitmap(sourPhoto);
                sourPhoto.Dispose();

                return bitmap;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Works on a copy of origin locked as 32bppArgb, so each pixel is four bytes in blue,
        /// green, red, alpha order. Only the three color bytes are rewritten, and every pixel keeps
        /// its alpha. opacity is the fill's alpha on the 0 to 255 scale.
        /// </summary>
        public unsafe static Bitmap BlendBitmap(Bitmap origin, Color fillColor, int opacity = 255)
        {
            Bitmap bmp = new Bitmap(origin);
            System.Drawing.Imaging.BitmapData bmpData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            byte* curP;
            int x, y, width, height;
            int b1, g1, r1, a1, a2, b2, g2, r2, alpha;

            a2 = opacity;
            b2 = fillColor.B;
            g2 = fillColor.G;
            r2 = fillColor.R;
            width = bmp.Width;
            height = bmp.Height;

            for (y = 0; y < height; y++)
            {
                // Each row starts at Scan0 plus y times Stride, because a row can be padded beyond
                // width * 4 bytes.
                curP = (byte*)bmpData.Scan0 + y * bmpData.Stride;
                for (x = 0; x < width; x++)
                {
                    b1 = *curP;
                    g1 = *(curP + 1);
                    r1 = *(curP + 2);
                    a1 = *(curP + 3);

                    // With both source and fill opaque, the formula reduces to c1 + (c2 - c1), so
                    // the pixel becomes exactly the fill color.
                    if (a1 == 255 && a2 == 255)
                    {
                        *curP = (byte)(b1 + (b2 - b1) * a2 / 255);
                        *(curP + 1) = (byte)(g1 + (g2 - g1) * a2 / 255);
                        *(curP + 2) = (byte)(r1 + (r2 - r1) * a2 / 255);
                    }
                    else
                    {
                        // Each channel is (c1*a1 + c2*a2 - c1*a1*a2/255) / 255, a mix weighted by
                        // both alphas. Example: b1 100, b2 200, a1 255 and a2 128 give alpha 128
                        // and (25500 + 25600 - 12800) / 255 = 150. A source pixel with a1 0 gets
                        // the fill color scaled by a2/255 but stays transparent.
                        alpha = a1 * a2 / 255;

                        *curP = (byte)((b1 * a1 + b2 * a2 - alpha * b1) / 255);
                        *(curP + 1) = (byte)((g1 * a1 + g2 * a2 - alpha * g1) / 255);
                        *(curP + 2) = (byte)((r1 * a1 + r2 * a2 - alpha * r1) / 255);
                    }
                    curP += 4;
                }
            }
            bmp.UnlockBits(bmpData);
            return bmp;
        }
        #region 图片工具类
        /// <summary>
        /// 图片旋转
        /// </summary>
        /// <param name="srcImage"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        public static Image GetRotateImage(Image srcImage, int angle)
        {
            angle %= 360;
            int w = srcImage.Width;
            int h = srcImage.Height;

            //计算偏移量，最主要是这步不会算。网上很多代码直接设为w / 2, h / 2，只适合于w=h的情况
            Rectangle newRect = GetRotateRectangle(w, h, angle);

            int newW = newRect.Width;
            int newH = newRect.Height;
            Bitmap bmp = null;
            Graphics g = null;
            try
            {
                //创建图像，按旋转后的宽高来创建
                bmp = new Bitmap(newW, newH);
                // Translating to the canvas center, rotating, then translating back makes the
                // rotation turn about the middle of the new canvas instead of its top-left corner.
                g = Graphics.FromImage(bmp); //GDI+ 资源
                //计算bmp(newW, newH)的中心点
                Point offsetPoint = new Point(newW / 2, newH / 2);
                //设置新的中心点
                g.TranslateTransform(offsetPoint.X, offsetPoint.Y);
                //图像旋转
                g.RotateTransform(angle);
                //恢复中心点
                g.TranslateTransform(-offsetPoint.X, -offsetPoint.Y);

                // This offset puts the source's center on the canvas center. For example, a 100 x
                // 50 image at 90 degrees gets a 50 x 100 canvas and is drawn at (-25, 25) before
                // the rotation brings it into view.
                Point center = new Point((newW - w) / 2, (newH - h) / 2);
                //绘制图片在新画布的中间
                g.DrawImage(srcImage, new Rectangle(center.X, center.Y, w, h));
                g.ResetTransform();
                g.Save();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            //释放g
            finally
            {
                if (g != null)
                    g.Dispose();
            }

            return bmp;
        }

        /// <summary>
        /// 获取一个图像旋转后新画布的宽高
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        public static Rectangle GetRotateRectangle(int width, int height, float angle)
        {
            // The rotated width and height are the largest absolute projections of both sides onto
            // each axis, and taking both sign combinations covers every quadrant. Example: 100 x
            // 50 at 30 degrees gives width max(|86.6 - 25|, |86.6 + 25|) = 111 and height max(|50
            // - 43.3|, |50 + 43.3|) = 93. Both are truncated by the int cast.
            double radian = angle * Math.PI / 180;
            double cos = Math.Cos(radian);
            double sin = Math.Sin(radian);
            //只需要考虑到横向的偏移和纵向的偏移即可
            int newW = (int)(Math.Max(Math.Abs(width * cos - height * sin), Math.Abs(width * cos + height * sin)));
            int newH = (int)(Math.Max(Math.Abs(width * sin - height * cos), Math.Abs(width * sin + height * cos)));

            return new Rectangle(0, 0, newW, newH);
        }
        #endregion
    }
}
