/*
 * Import sync plan settings and state: job and directory ids, a cron expression with the next fire
 * time as text, file counters, the EndFileVerId marker, and the target server name with its
 * enabled flag.
 */
using System;

namespace MelvoZa.ImportSync
{
    /// <summary>
    /// 导入同步计划信息类
    /// </summary>
    [Serializable]
    public class PriroRo2ImportSyncPlan
    {
        public int PlanId { get; set; }
        public int JobId { get; set; }
        public int SourceDirId { get; set; }
        public int TargetDirId { get; set; }
        public int PlanSyncFilesCount { get; set; }
        public int EndFileVerId { get; set; }
        public string JobCron { get; set; }
        public bool IsEnabled { get; set; }
        public string NextFireTime { get; set; }
        public int SyncSuccessCount { get; set; }
        public string TargetServerName { get; set; }
        public bool TargetServerIsEnabled { get; set; }
        public bool TaskStatus { get; set; }
    }
}
