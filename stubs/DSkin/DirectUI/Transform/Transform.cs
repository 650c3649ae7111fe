// Part of the stand-in for the DSkin UI library: gradient transforms (values kept; cosmetic).
namespace DSkin.DirectUI.Transform
{
    public abstract class Transform { }

    public class RotateTransform : Transform
    {
        /// <summary>Degrees.</summary>
        public float Angle { get; set; }
    }

    public class ScaleTransform : Transform
    {
        public float ScaleX { get; set; } = 1;
        public float ScaleY { get; set; } = 1;
    }
}
