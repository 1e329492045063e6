namespace MelvoZa.Mail
{
    /// <summary>
    /// 邮件发送记录状态
    /// </summary>
    public enum SendMailState
    {
        /// <summary>
        /// 等待
        /// </summary>
        Waiting=0,

        /// <summary>
        /// 成功
        /// </summary>
        Succeeded=1,

        /// <summary>
        /// 失败
        /// </summary>
        Failed=2
    }
}
