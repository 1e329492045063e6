using System;

namespace MelvoZa.ESProvider.Dto
{
    /// <summary>
    /// 当前时间采样数据
    /// </summary>
    public class SampModelDto
    {
        /// <summary>
        /// One sample of how many users were online at a given moment; the analysis keeps the
        /// maximum per time bucket.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 采样时间
        /// </summary>
        public DateTime SampDateTime { get; set; }

        /// <summary>
        /// 用户在线人数
        /// </summary>
        public long OnlineCount { get; set; }
    }
}
