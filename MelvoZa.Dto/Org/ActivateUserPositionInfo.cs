using System;
using System.Collections.Generic;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 创建用户兼岗信息
    /// </summary>
	[Serializable]
    public class ActivateUserPositionInfo
    {
        /// <summary>
        /// 用户Id
        /// </summary>
		public string[] UserIds { get; set; }
		
        /// <summary>
        /// 兼岗信息
        /// </summary>
		public IList<ActivatePositionInfo> ActivatePositions { get; set; }
    }

    /// <summary>
    /// 兼岗信息
    /// </summary>
    [Serializable]
    public class ActivatePositionInfo
    {
        /// <summary>
        /// 岗位Id
        /// </summary>
		public string PositionId { get; set; }

        /// <summary>
        /// 是否是首选岗位
        /// </summary>
		public bool Main { get; set; }
    }
}
