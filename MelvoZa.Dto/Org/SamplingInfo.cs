using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 抽样数据
    /// </summary>
    [Serializable]
    public class SamplingInfo
    {
        /// <summary>
        /// 采样时间点
        /// </summary>
		public virtual DateTime SampDateTime { get; set; }

        /// <summary>
        /// 采样时间点的并发数
        /// </summary>
		public virtual int OnlineCount { get; set; }	
	}
}
