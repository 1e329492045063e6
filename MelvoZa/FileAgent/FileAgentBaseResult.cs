using System;

namespace MelvoZa.FileAgent
{
    /// <summary>
    /// 文件代理输出模型
    /// </summary>
    [Serializable]
    public class FileAgentBaseResult
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsSuccess { get; set; }
        /// <summary>
        /// 对应信息
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 结果
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// 文件代理错误枚举
        /// </summary>
        public int PriroRo2ErrorCode { get; set; }
    }

}
