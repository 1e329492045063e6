using System.IO;

namespace MelvoZa.Services
{
    /// <summary>
    /// 添加数字水印响应数据
    /// </summary>
    public class WatermarkData
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 文件流
        /// </summary>
        public Stream FileData { get; set; }
        /// <summary>
        /// 会话token
        /// </summary>
        public string token { get; set; }
    }
}
