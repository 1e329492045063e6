using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 文件类型
    /// </summary>
    public interface IIconType
    {
        /// <summary>
        /// 系统内置
        /// </summary>
        bool IsSystem { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        string IconTypeName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        DateTime? ModifiedTime { get; set; }

        /// <summary>
        /// 修改时间时间戳
        /// </summary>
        long? ModifiedTimestamp { get; }
    }
}
