/*
 * Per-object progress record for a sync task, tying a log entry to plan, task and operation ids
 * with status, timing, error details and a progress value. EndTimeStr is a separate string kept
 * alongside EndTime, and nothing here keeps the two in step.
 */
using System;

namespace MelvoZa.UnionSync.Core.Model
{
    public class UnionSyncProgress
    {
        public string LogId { get; set; }
        public int PlanId { get; set; }
        public int TaskId { get; set; }
        public int ObjectId { get; set; }
        public int ObjectType { get; set; }
        public string ObjectName { get; set; }
        public string ObjectPath { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime EndTime { get; set; }
        public string OperationId { get; set; }
        public UnionSyncLogStatus SyncStatus { get; set; }
        public string EndTimeStr { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorMsg { get; set; }
        public double Progress { get; set; }

    }
}
