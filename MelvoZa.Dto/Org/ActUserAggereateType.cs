using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 聚合方式
    /// </summary>
	[Serializable]
    public enum ActUserAggereateType
    {
        /// <summary>
        /// 按瞬间值统计
        /// </summary>
        Sampling = 1,

        /// <summary>
        /// 按小时统计
        /// </summary>
        Hours = 2,

        /// <summary>
        /// 按天统计
        /// </summary>
        Day = 4,
    }

}
