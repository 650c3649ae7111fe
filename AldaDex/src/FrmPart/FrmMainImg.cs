namespace AldaDex.FrmPart
{
    /// <summary>
    /// 图片转文字（暂未开放）
    /// </summary>
    public class FrmMainImg : FrmBaseStyle
    {
    }
}
