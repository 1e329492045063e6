using System;

namespace MelvoZa.ImportSync
{
    /// <summary>
    /// 导入同步任务
    /// </summary>
    [Serializable]
    public class PriroRo2ImportSyncTask
    {
        /// <summary>
        /// 任务Id
        /// </summary>
        public int TaskId { get; set; }
        /// <summary>
        /// 计划Id
        /// </summary>
        public int PlanId { get; set; }
        /// <summary>
        /// 完成文件数
        /// </summary>
        public int FileCompleted { get; set; }
        /// <summary>
        /// 失败文件数
        /// </summary>
        public int FileFailed { get; set; }
        /// <summary>
        /// 错误代码
        /// </summary>
        public int ErrorCode { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg { get; set; }
        /// <summary>
        /// 任务开始时间
        /// </summary>
        public DateTime TaskStartDate { get; set; }
        /// <summary>
        /// 任务结束时间
        /// </summary>
        public DateTime? TaskEndDate { get; set; }
        /// <summary>
        /// 任务状态
        /// </summary>
        public ImportSyncTaskStatus TaskStatus { get; set; }
        /// <summary>
        /// 是否第一次执行
        /// </summary>
        public bool IsFirstSync { get; set; }
        /// <summary>
        /// 同步结束时间
        /// </summary>
        public string TaskEndDateStr { get; set; }
        /// <summary>
        /// 处理的文件总数
        /// </summary>
        public int FileTotal => FileCompleted + FileFailed;

    }

}
