using System;

namespace MelvoZa.RegionSync
{
    /// <summary>
    /// 区域同步任务的实体
    /// </summary>
    [Serializable]
    public class PriroRo2RegionSyncTask
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        public int TaskId { get; set; }
        /// <summary>
        /// 计划ID
        /// </summary>
        public int PlanId { get; set; }
        /// <summary>
        /// 同步完了资源数
        /// </summary>
        public int FileCompleted { get; set; }
        /// <summary>
        /// 同步失败的资源
        /// </summary>
        public int FileFailed { get; set; }
        /// <summary>
        /// 同步资源总和（可以计算值）
        /// </summary>
        public int FileTotal { get { return FileCompleted + FileFailed; } }
        /// <summary>
        /// 错误代码
        /// </summary>
        public int ErrorCode { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg { get; set; }
        /// <summary>
        /// 任务的启动时间
        /// </summary>
        public DateTime TaskStartDate { get; set; }
        /// <summary>
        /// 任务的结束时间
        /// </summary>
        public DateTime? TaskEndDate { get; set; }
        /// <summary>
        /// 任务状态
        /// </summary>
        public RegionTaskStatus TaskStatus { get; set; }
        /// <summary>
        /// 是否进行同步初始化状态（首次同步）
        /// 如果没有初始化则进行文件的正对所有的文件版本和附件表进行同步
        /// </summary>
        public bool IsFirstSync { get; set; }
        /// <summary>
        /// 完成时间格式化
        /// </summary>
        public string TaskEndDateStr { get; set; }

    }
}
