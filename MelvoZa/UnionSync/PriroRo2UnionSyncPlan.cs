using MelvoZa.Scheduler;
using System;

namespace MelvoZa.UnionSync
{
    /// <summary>
    /// 联邦计划类
    /// </summary>
    [Serializable]
    public class PriroRo2UnionSyncPlan
    {
        /// <summary>
        /// 编码
        /// </summary>
        public int PlanId { get; set; }

        /// <summary>
        /// 任务编码
        /// </summary>
        public int JobId { get; set; }

        /// <summary>
        /// 联邦计划名称
        /// </summary>
        public string PlanName { get; set; }

        /// <summary>
        /// 源域编码
        /// </summary>
        public int SourceSyncId { get; set; }

        /// <summary>
        /// 目的域编码
        /// </summary>
        public int TargetSyncId { get; set; }

        /// <summary>
        /// 源目录编码
        /// </summary>
        public int SourceFolderId { get; set; }

        /// <summary>
        /// 目的目录编码
        /// </summary>
        public int TargetFolderId { get; set; }

        /// <summary>
        /// 目标目录名称
        /// </summary>
        public string TargetFolderName { get; set; }

        /// <summary>
        /// 更新策略
        /// </summary>
        public UnionUpdateStrategy UpdateStrategy { get; set; }

        /// <summary>
        /// 删除策略
        /// </summary>
        public UnionDeleteStrategy DeleteStrategy { get; set; }

        /// <summary>
        /// No initializer, so this is null until assigned. Code reading a plan must allow for a
        /// missing value.
        /// </summary>
        public string EndOperationId { get; set; }

        /// <summary>
        /// 任务类型
        /// </summary>
        public MelvoZa.Scheduler.JobType JobType { get; set; }
    }
}
