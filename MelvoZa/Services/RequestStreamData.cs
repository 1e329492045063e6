namespace MelvoZa.Services
{
    /// <summary>
    /// 请求流参数
    /// </summary>
    public class RequestStreamData
    {
        /// <summary>
        /// 文档凭据
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// 文件类型
        /// </summary>
        public string extName { get; set; }
    }
}
