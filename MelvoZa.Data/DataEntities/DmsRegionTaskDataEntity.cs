/*
 * Maps a row of dms_regiontask, which records one sync run for a plan. Each row holds counts of
 * completed and failed files, an error code and a message of up to 1000 characters, start and end
 * times, a status value, and whether the run was a first or an incremental transfer. TaskEndDate
 * is nullable, so a row can be stored with no end time, while TaskStartDate always carries a
 * value. The database generates the task key, drawing it from the named sequence on dialects that
 * use sequences. Properties are virtual so NHibernate can proxy the class.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 本类对应到数据库的表名为：dms_regiontask
    /// 说明: 区县端同步详情
    /// </summary>
    [Serializable]
    [Class(Table = "dms_regiontask")]
    public class DmsRegionTaskDataEntity
    {
        #region 私有字段
        /// <summary>
        /// Backing field of TaskId; it is zero on a new instance until the generated key is
        /// assigned on save.
        /// </summary>
        private int _taskId;
        #endregion
        /// <summary>
        /// 任务Id
        /// </summary>
        [Id(0, Name = "TaskId", Column = "task_id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_rpt_dms_regiontask")]
        public virtual int TaskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        /// <summary>
        /// 规则Id
        /// </summary>
        [Property(Column = "plan_id")]
        public virtual int PlanId { get; set; }
     
        /// <summary>
        /// 已同步文件数量
        /// </summary>
        [Property(Column = "file_completed")]
        public virtual int FileCompleted { get; set; }

        /// <summary>
        /// 同步失败文件数量
        /// </summary>
        [Property(Column = "file_failed")]
        public virtual int FileFailed { get; set; }

        /// <summary>
        /// 错误码
        /// </summary>
        [Property(Column = "error_code")]
        public virtual int ErrorCode { get; set; }

        /// <summary>
        /// 错误内容
        /// </summary>
        [Property(Column = "error_msg",Length =1000)]
        public virtual string ErrorMsg { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        [Property(Column = "task_startDate")]
        public virtual DateTime TaskStartDate { get; set; }

        /// <summary>
        ///结束时间
        /// </summary>
        [Property(Column = "task_endDate")]
        public virtual DateTime? TaskEndDate { get; set; }

        /// <summary>
        /// 任务状态（状态调度）
        /// </summary>
        [Property(Column = "task_status")]
        public virtual int TaskStatus { get; set; }

        /// <summary>
        /// 是否首次同步（true首传，false增传）
        /// </summary>
        [Property(Column = "isFirstSync")]
        public virtual bool IsFirstSync { get; set; }
    }
}
