namespace MelvoZa.Encryption
{
    /// <summary>
    /// 请求失败响应者
    /// </summary>
    public class ResultException { /// <summary>
                                     /// 失败状态码
                                     /// </summary>
        public int code { get; set; }
        /// <summary>
        /// 失败的原因
        /// </summary>
        public string message { get; set; }
    }
}
