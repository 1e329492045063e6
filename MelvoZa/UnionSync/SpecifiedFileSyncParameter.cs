using System;
using System.Collections.Generic;

namespace MelvoZa.UnionSync
{
    /// <summary>
    /// 指定文档参数
    /// </summary>
    [Serializable]
    public class SpecifiedFileSyncParameter
    {
        /// <summary>
        /// 指定文档
        /// </summary>
        public IList<int> FileIds { get; set; }
        /// <summary>
        /// 同步任务名称
        /// </summary>
        public string PlanName { get; set; }
        /// <summary>
        /// 推送服务Id
        /// </summary>
        public int TargetSyncId { get; set; }
        /// <summary>
        /// 目标文件夹Id
        /// </summary>
        public int TargetFolderId { get; set; }
        /// <summary>
        /// 更新策略
        /// </summary>
        public UnionUpdateStrategy UpdateStrategy { get; set; }
    }
}
