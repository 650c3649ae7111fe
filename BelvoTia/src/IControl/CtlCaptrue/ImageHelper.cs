/*
 * Two routines pixelate an image by splitting it into square blocks and filling each block with
 * its average colour. Mosaic clones the source, locks the clone as 24-bit RGB, copies its bytes
 * into an array, averages and rewrites each block there, then copies the array back.
 * AdjustTobMosaic does the same averaging through GetPixel and SetPixel on the bitmap it is given.
 * It edits that bitmap in place.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;

namespace BelvoTia.IControl.CtlCaptrue
{
    /// <summary>
    /// 图片帮助类
    /// </summary>
    public class ImageHelper
    {
        /// <summary>
        /// 生成马赛克图像-C#.net
        /// </summary>
        /// <param name="imgSrc">源图像</param>
        /// <param name="width">马赛克大小[1,100]</param>
        /// <returns>马赛克图像</returns>
        public static System.Drawing.Image Mosaic(System.Drawing.Image imgSrc, int width)
        {
            //克隆图像
            Bitmap imgRes = ((Bitmap)imgSrc).Clone(new Rectangle(Point.Empty, imgSrc.Size), imgSrc.PixelFormat);
            //锁定图像
            BitmapData data = imgRes.LockBits(new Rectangle(Point.Empty, imgRes.Size), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            //声明读取位置
            int posScan = 0, posGreen = 0;
            int posRed = 0;
            //声明获取图像属性容器
            int R = 0, G = 0, B = 0;
            //复制图像参数
            byte[] pix = new byte[data.Height * data.Stride];
            // The whole locked buffer, stride padding included, is copied out. The copy after the
            // loops must write it back before UnlockBits, or the edits are lost.
            Marshal.Copy(data.Scan0, pix, 0, pix.Length);
            //为图片添加马赛克特效
            int level = 0;
            // Blocks are visited column by column, each starting at a multiple of width. With
            // width 10 and an image 25 wide, blocks start at x = 0, 10 and 20.
            for (int x = 0, w = imgRes.Width; x < w; x += width)
            {
                for (int y = 0, h = imgRes.Height; y < h; y += width)
                {
                    // The sums and count restart per block, so each average covers only its own
                    // pixels.
                    R = G = B = 0;
                    level = 0;
                    // The bound clamps edge blocks. For x = 20, w = 25 and width 10, j runs
                    // 20..24, giving a block five pixels wide.
                    for (int j = x; j < ((x + width <= w) ? x + width : w); j++)
                        for (int i = y; i < ((y + width <= h) ? y + width : h); i++)
                        {
                            // Each 24-bit pixel takes three bytes in B, G, R order. With Stride
                            // 12, pixel (row 2, column 3) starts at 2*12 + 3*3 = 33.
                            posScan = i * data.Stride + j * 3;
                            posGreen = posScan + 1;
                            posRed = posScan + 2;
                            B += pix[posScan];
                            G += pix[posGreen];
                            R += pix[posRed];
                            level++;
                        }
                    for (int j = x; j < ((x + width <= w) ? x + width : w); j++)
                        for (int i = y; i < ((y + width <= h) ? y + width : h); i++)
                        {
                            posScan = i * data.Stride + j * 3;
                            posGreen = posScan + 1;
                            posRed = posScan + 2;
                            // Integer division truncates the mean. level is at least 1, because
                            // each block holds at least one pixel.
                            pix[posScan] = (byte)(B / level);
                            pix[posGreen] = (byte)(G / level);
                            pix[posRed] = (byte)(R / level);
                        }
                }
            }
            Marshal.Copy(pix, 0, data.Scan0, pix.Length);
            //解锁图像
            imgRes.UnlockBits(data);
            // The caller receives the modified clone, and imgSrc is left as it was.
            return imgRes;

        }

        /// <summary>
        /// effectWidth is both the block size and the step between block origins.
        /// </summary>
        public static Bitmap AdjustTobMosaic(Bitmap bitmap, int effectWidth)//马赛克特效，effectWidth表示偏移值，单位为像素
        {
            for (int i = 0; i < bitmap.Height; i += effectWidth)
            {
                for (int j = 0; j < bitmap.Width; j += effectWidth)
                {
                    int red = 0, green = 0, blue = 0, count = 0;
                    for (int i1 = j; i1 < j + effectWidth && i1 < bitmap.Width; i1++)//计算每个区域像素的RGB平均值
                    {
                        for (int j1 = i; j1 < i + effectWidth && j1 < bitmap.Height; j1++)
                        {
                            Color clr = bitmap.GetPixel(i1, j1);
                            red += clr.R;
                            green += clr.G;
                            blue += clr.B;
                            count++;
                        }
                    }
                    // count is at least 1, because each block contains its origin pixel.
                    red /= count;
                    green /= count;
                    blue /= count;
                    for (int i1 = j; i1 < j + effectWidth && i1 < bitmap.Width; i1++)//把新的颜色赋给每一个区域的像素
                    {
                        for (int j1 = i; j1 < i + effectWidth && j1 < bitmap.Height; j1++)
                        {
                            // FromArgb with three arguments sets alpha to 255, so any transparency
                            // is replaced.
                            Color color = Color.FromArgb(red, green, blue);
                            bitmap.SetPixel(i1, j1, color);
                        }
                    }
                }
            }
            // This is the same instance that was passed in.
            return bitmap;
        }
    }
}
