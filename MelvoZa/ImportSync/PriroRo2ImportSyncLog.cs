/*
 * Log record for one file handled by an import sync task of a plan. SyncStatus gives the outcome,
 * EndTimeStr is a preformatted form of the end time, and ErrorCode with ErrorMsg describe a
 * failure.
 */
using System;

namespace MelvoZa.ImportSync
{
    /// <summary>
    /// 导入同步日志
    /// </summary>
    [Serializable]
    public class PriroRo2ImportSyncLog
    {
        public string LogId { get; set; }
        public int PlanId { get; set; }
        public int TaskId { get; set; }
        public int FileId { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime EndTime { get; set; }
        public int FileVerId { get; set; }
        public ImportSyncLogStatus SyncStatus { get; set; }
        public string EndTimeStr { get; set; }
        public int ErrorCode { get; set; } //错误码
        public string ErrorMsg { get; set; } //错误信息
    }
}
