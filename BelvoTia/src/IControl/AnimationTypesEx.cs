/*
 * Enumerates five animation effect kinds, numbered 0 to 4 in declaration order.
 */
namespace BelvoTia.IControl
{
    public enum AnimationTypesEx
    {
        ZoomEffect,
        ThreeDTurn,
        GradualCurtainEffect,
        RotateZoomEffect,
        FadeinFadeoutEffect
    }
}
