using System;
using System.ComponentModel;

namespace MelvoZa.UnionSync
{
    /// <summary>
    /// 删除策略
    /// </summary>
    [Serializable]
    public enum UnionDeleteStrategy
    {
        /// <summary>
        /// 保留
        /// </summary>
        Reserved = 0,
        /// <summary>
        /// 删除
        /// </summary>
        Delete = 1,
        /// <summary>
        /// 保留（同 Reserved）
        /// </summary>
        Save = Reserved
    }
    /// <summary>
    /// 更新策略
    /// </summary>
    [Serializable]
    public enum UnionUpdateStrategy
    {
        /// <summary>
        /// 更新版本
        /// </summary>
        UpdateVersion = 0,
        /// <summary>
        /// 覆盖最新版本
        /// </summary>
        OverlayLatestVersion =1,
        /// <summary>
        /// 跳过
        /// </summary>
        Skip =2,
        
    }
    /// <summary>
    /// 日志状态
    /// </summary>
    [Serializable]
    public enum UnionSyncLogStatus
    {
        /// <summary>
        /// 成功
        /// </summary>
        [Description("同步成功")] Success = 0,
        /// <summary>
        /// 错误
        /// </summary>
        [Description("同步失败")] Error = 1,
        /// <summary>
        /// 同步中
        /// </summary>
        [Description("同步中")] Syncing = 2,
        /// <summary>
        /// 跳过
        /// </summary>
        [Description("未同步")] Skip = 3,
        /// <summary>
        /// Names the sync code writes and reads for the states above: Finished is Success,
        /// Failed and Failure are Error, Processing is Syncing, Skiped is Skip.
        /// </summary>
        Finished = Success,
        Failed = Error,
        Failure = Error,
        Processing = Syncing,
        Skiped = Skip
    }

    /// <summary>
    /// 任务状态
    /// </summary>
    [Serializable]
    public enum UnionTaskStatus
    {
        /// <summary>
        /// 成功
        /// </summary>
        [Description("同步成功")] Success = 0,
        /// <summary>
        /// 错误
        /// </summary>
        [Description("同步失败")] Error = 1,
        /// <summary>
        /// 同步中
        /// </summary>
        [Description("同步中")] Syncing = 2,
        /// <summary>
        /// Stop and Skip are numbered differently here than in UnionSyncLogStatus. Skip is 3 in the
        /// log status but 4 here, and 3 here means Stop. Convert between the two enums by name,
        /// never by casting the number.
        /// </summary>
        [Description("任务被终止")] Stop = 3,
        [Description("文件已跳过")] Skip = 4,
        /// <summary>
        /// Names the sync code writes and reads for the states above: a task is created Waiting
        /// and checked as Syncing, stopped as Terminate and checked as Stop, closed as Finished
        /// (Success); Failed, and NotCompleted (a task with failed entries), are Error.
        /// </summary>
        Waiting = Syncing,
        Terminate = Stop,
        Finished = Success,
        Failed = Error,
        NotCompleted = Error,
        Skiped = Skip,
    }
}
