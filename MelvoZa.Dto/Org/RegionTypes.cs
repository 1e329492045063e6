using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 表示地域类型。
    /// </summary>
    [System.Serializable]
    public enum RegionTypes
    {
        /// <summary>
        /// 城市
        /// </summary>
        Primary = 1,
        /// <summary>
        /// 省市
        /// </summary>
        Branch = 2
    }
}
