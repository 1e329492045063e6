namespace MelvoZa.Encryption
{
    /// <summary>
    /// 成功
    /// </summary>
    public class ResultSuccess
    {
        /// <summary>
        /// 成功的状态码
        /// </summary>
        public int code { get; set; }
        /// <summary>
        /// 成功是响应内容
        /// </summary>
        public string data { get; set; }
    }
}
