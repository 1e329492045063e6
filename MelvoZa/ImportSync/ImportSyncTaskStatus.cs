using System;

namespace MelvoZa.ImportSync
{
    /// <summary>
    /// 导入任务状态
    /// </summary>
    [Serializable]
    public enum ImportSyncTaskStatus
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success=0,

        /// <summary>
        /// 失败
        /// </summary>
        Error,

        /// <summary>
        /// 同步中
        /// </summary>
        Syncing,

        /// <summary>
        /// 停止
        /// </summary>
        Stop,

        /// <summary>
        /// 跳过
        /// </summary>
        Skip,
    }
}
