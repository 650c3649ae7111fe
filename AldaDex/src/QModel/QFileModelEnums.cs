namespace AldaDex.QModel
{
    public enum ChangedResult
    {
        /// <summary>
        /// 未知
        /// </summary>
        None,

        /// <summary>
        /// 转换成功
        /// </summary>
        Success,

        /// <summary>
        /// 转换失败
        /// </summary>
        Error,

        /// <summary>
        /// 非VIP
        /// </summary>
        NoVip
    }

    public enum ChangedState
    {
        /// <summary>
        /// 转换未知
        /// </summary>
        None,

        /// <summary>
        /// 已经开始转换
        /// </summary>
        Changing,

        /// <summary>
        /// 转换完毕
        /// </summary>
        Changed
    }

    /// <summary>
    /// 压缩类型
    /// </summary>
    public enum CompressType
    {
        /// <summary>
        /// 不压缩
        /// </summary>
        None,

        /// <summary>
        /// 普通压缩
        /// </summary>
        Routine,

        /// <summary>
        /// 高级压缩
        /// </summary>
        Senior
    }

    public enum FileExis
    {
        None,
        PDF,
        DOC,
        DOCX,
        EXCEL,
        PPT,
        HTML,
        TXT,
        JPG,
        PNG,
        BMP,
        GIF,
        TIFF,
        EMF,
        WMF
    }
}
