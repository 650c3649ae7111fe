/*
 * Renders each frame of an effect from the original image, with scale and angle set by progress.
 */
using System.Drawing;
using DSkin.Animations;
namespace AldaDex.QAnimation
{
    /// <summary>
    /// 窗体打开特效：从一半大小旋转放大并淡入，最后一帧即原图（IsFinal 后 AnimationEnd 触发）
    /// </summary>
    public class RotateZoomExEffect : EffectBase
    {
        protected override Image RenderFrame(Image original, float progress, out Point offset)
        {
            offset = Point.Empty;
            // Scale goes from 0.5 at progress 0 to 1 at progress 1; at 0.5 it is 0.75.
            float scale = 0.5f + 0.5f * progress;
            return Transformed(original, scale, scale, 180 * (1 - progress), progress);
        }
    }
}
