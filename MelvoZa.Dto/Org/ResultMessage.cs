namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// Successed carries the outcome, and StateCode is a string, not a number.
    /// </summary>
    public class ResultMessage
    {
        /// <summary>
        /// 成功或失败
        /// </summary>
        public bool Successed { get; set; }
        /// <summary>
        /// 状态码
        /// </summary>
        public string StateCode { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; set; }
    }
}
