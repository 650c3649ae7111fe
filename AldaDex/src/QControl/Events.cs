namespace AldaDex.QControl
{
    /// <summary>
    /// 事件
    /// </summary>
    public delegate void UpdateState();
}
