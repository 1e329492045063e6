using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 性别
    /// </summary>
    [System.Serializable]
    public enum Gender
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unkown = 0,
        Unknown = Unkown,

        /// <summary>
        /// 男性
        /// </summary>
        Man = 1,

        /// <summary>
        /// 女性
        /// </summary>
        Woman = 2
    }
}
