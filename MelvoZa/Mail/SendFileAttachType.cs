namespace MelvoZa.Mail
{
    /// <summary>
    /// 文件发送类型 
    /// </summary>
    public enum SendFileAttachType
    {
         /// <summary>
        /// 链接
        /// </summary>
        Link = 1,

        /// <summary>
        /// 内嵌
        /// </summary>
        Inline=2,
    }
}
