namespace MelvoZa.Document
{
    /// <summary>
    /// What a publish action targets. Unknown is 0, the default value of an unset field.
    /// </summary>
    public enum PublishObjectType
    {
        /// <summary>
        /// 未知类型
        /// </summary>
        Unknown,
        /// <summary>
        /// 文件
        /// </summary>
        File,
        /// <summary>
        ///  文件夹
        /// </summary>
        Folder
    }
}
