using System;

namespace MelvoZa.ImportSync
{
    /// <summary>
    /// 导入记录状态
    /// </summary>
    [Serializable]
    public enum ImportSyncLogStatus
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success,

        /// <summary>
        /// 失败
        /// </summary>
        Error,

        /// <summary>
        /// 同步中
        /// </summary>
        Syncing
    }
}
