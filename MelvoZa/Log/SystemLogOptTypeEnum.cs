using System;

namespace MelvoZa.Log
{
    /// <summary>
    /// 系统日志操作类型枚举
    /// </summary>
    [Serializable]
    public enum SystemLogOptTypeEnum
    {
        /// <summary>
        /// 新增
        /// </summary>
        OPT_ADD = 1,
        /// <summary>
        /// 删除
        /// </summary>
        OPT_DELETE = 2,
        /// <summary>
        /// 修改
        /// </summary>
        OPT_UPDATE = 3
    }
}
