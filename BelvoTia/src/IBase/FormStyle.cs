/*
 * Window kinds a form can declare through FrmBase.FormStyle.
 */
namespace BelvoTia.IBase
{
    /// <summary>
    /// 窗体类型
    /// </summary>
    public enum FormStyle
    {
        Creat,
        Login,
        Normal,
        Config,
        Lock,
        About,
        Helper,
        Update
    }
}
