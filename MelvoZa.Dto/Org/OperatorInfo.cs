namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 操作者类
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// 操作会话
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// 操作者ＩＤ
        /// </summary>
        public string UserId { get; set; }
    }
}
