// Part of the stand-in for the DSkin UI library: animation driver and image transition effects.
//
// EffectBase — an image transition produced frame by frame by its user:
//   Original            the image to animate; set before the first frame.
//   FrameCount          number of frames (default 20).
//   DoEffect(out Point) produces the next frame (the caller casts the result to Image): it calls
//                       RenderFrame(Original, progress, out offset) with progress growing to 1.0 on the last frame.
//   IsFinal             true once the last frame has been produced (the caller stops its loop).
//   Reset()             starts again from the first frame.
// A subclass overrides only RenderFrame: it returns a new image (usually the size of the original) and sets
// offset to where that image goes relative to the original's top-left corner (Point.Empty if it is not moved).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace DSkin.Animations
{
    public class Animation
    {
        /// <summary>Open effect of a form (or the effect driven by the owner's tick loop).</summary>
        public EffectBase Effect { get; set; }
        /// <summary>Raised by a form once it has been shown (after its open effect, if any).</summary>
        public event EventHandler AnimationEnd;
        /// <summary>Calls tick on a UI-thread timer until it returns false.</summary>
        public void DoEffect(Func<bool> tick) => EffectRunner.Start(tick);
        internal void OnAnimationEnd() => AnimationEnd?.Invoke(this, EventArgs.Empty);
    }

    public abstract class EffectBase
    {
        private int frame;
        public Image Original { get; set; }
        public int FrameCount { get; set; } = 20;
        public virtual bool IsFinal => frame >= FrameCount;
        public void Reset() => frame = 0;

        public object DoEffect(out Point offset)
        {
            if (frame < FrameCount) frame++;
            return RenderFrame(Original, FrameCount <= 0 ? 1f : (float)frame / FrameCount, out offset);
        }

        /// <summary>Draws the frame for progress (0..1] into a new image.</summary>
        protected abstract Image RenderFrame(Image original, float progress, out Point offset);

        /// <summary>A transparent bitmap the size of the original, with a high-quality Graphics for drawing on it.</summary>
        protected static Bitmap NewFrame(Image original, out Graphics g)
        {
            var bmp = new Bitmap(Math.Max(1, original.Width), Math.Max(1, original.Height));
            g = Graphics.FromImage(bmp);
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            return bmp;
        }

        /// <summary>Draws the original scaled by (sx, sy) and rotated by angle degrees about the frame centre.</summary>
        protected static Image Transformed(Image original, float sx, float sy, float angle, float alpha = 1f)
        {
            var bmp = NewFrame(original, out var g);
            using (g)
            using (var ia = new ImageAttributes())
            {
                ia.SetColorMatrix(new ColorMatrix { Matrix33 = alpha });
                g.TranslateTransform(original.Width / 2f, original.Height / 2f);
                g.RotateTransform(angle);
                g.ScaleTransform(Math.Max(sx, 0.001f), Math.Max(sy, 0.001f));
                g.DrawImage(original, new Rectangle(-original.Width / 2, -original.Height / 2, original.Width, original.Height),
                    0, 0, original.Width, original.Height, GraphicsUnit.Pixel, ia);
            }
            return bmp;
        }
    }

    /// <summary>Fades the image in.</summary>
    public class FadeinFadeoutEffect : EffectBase
    {
        protected override Image RenderFrame(Image original, float progress, out Point offset)
        {
            offset = Point.Empty;
            return Transformed(original, 1, 1, 0, progress);
        }
    }

    /// <summary>Uncovers the image from left to right.</summary>
    public class GradualCurtainEffect : EffectBase
    {
        protected override Image RenderFrame(Image original, float progress, out Point offset)
        {
            offset = Point.Empty;
            var bmp = NewFrame(original, out var g);
            using (g)
            {
                var r = new Rectangle(0, 0, (int)(original.Width * progress), original.Height);
                g.DrawImage(original, r, r, GraphicsUnit.Pixel);
            }
            return bmp;
        }
    }

    /// <summary>Grows the image from the centre while turning it once.</summary>
    public class RotateZoomEffect : EffectBase
    {
        protected override Image RenderFrame(Image original, float progress, out Point offset)
        {
            offset = Point.Empty;
            return Transformed(original, progress, progress, 360 * (1 - progress));
        }
    }

    /// <summary>Turns the image in about its vertical axis.</summary>
    public class ThreeDTurn : EffectBase
    {
        protected override Image RenderFrame(Image original, float progress, out Point offset)
        {
            offset = Point.Empty;
            return Transformed(original, progress, 1, 0);
        }
    }

    /// <summary>Grows the image from the centre.</summary>
    public class ZoomEffect : EffectBase
    {
        protected override Image RenderFrame(Image original, float progress, out Point offset)
        {
            offset = Point.Empty;
            return Transformed(original, progress, progress, 0);
        }
    }
}
