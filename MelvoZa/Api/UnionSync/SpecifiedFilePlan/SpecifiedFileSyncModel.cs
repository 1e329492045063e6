using MelvoZa.UnionSync;
using System;

namespace MelvoZa.Api.UnionSync.SpecifiedFilePlan
{
    /// <summary>
    /// Request body for syncing chosen files to a folder at another sync point.
    /// </summary>
    [Serializable]
    public class SpecifiedFileSyncModel
    {
        /// <summary>
        /// 同步文件列表
        /// </summary>
        public string FileIds { set; get; }
        /// <summary>
        ///  同步名称
        /// </summary>
        public string PlanName { set; get; }
        /// <summary>
        /// 目标同步点
        /// </summary>
        public int TargetSyncId { set; get; }
        /// <summary>
        /// 目标目录
        /// </summary>
        public int TargetFolderId { set; get; }
        /// <summary>
        /// 更新策略
        /// </summary>
        public UnionUpdateStrategy UpdateStrategy { set; get; }
    }
}
