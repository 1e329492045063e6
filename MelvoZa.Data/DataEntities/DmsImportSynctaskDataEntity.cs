/*
 * Maps dms_importsynctask, one run of a sync plan: PlanId points at DmsImportSyncPlanDataEntity,
 * and the run records completed and failed file counts, an error code and message, start and end
 * dates, a result status and whether it was the first sync. Log rows in dms_importSynclog refer
 * back to it through their own TaskId. TaskId is produced by the native generator with sequence
 * S_dms_importsynctask, so it stays 0 on a new object until the entity is saved.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 同步任务表
    /// </summary>
    [Serializable]
    [Class(Table = "dms_importsynctask")]
    public class DmsImportSyncTaskDataEntity
    {
        [Id(0, Column = "task_id", Name = "TaskId", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_importsynctask")]
        public virtual int TaskId { get; set; }

        /// <summary>
        /// PlanID
        /// </summary>
        [Property(Column = "plan_id", TypeType = typeof(int))]
        public virtual int PlanId { get; set; }

        /// <summary>
        /// Counters for files that completed and failed in this run; both start at 0 on a new
        /// object and are written as plain integers.
        /// </summary>
        [Property(Column = "file_completed", TypeType = typeof(int))]
        public virtual int FileCompleted { get; set; }

        [Property(Column = "file_failed", TypeType = typeof(int))]
        public virtual int FileFailed { get; set; }

        [Property(Column = "error_code", TypeType = typeof(int))]
        public virtual int ErrorCode { get; set; }

        [Property()]
        [Column(Name = "error_msg", SqlType = "varchar(1000)")]
        public virtual string ErrorMsg { get; set; }


        /// <summary>
        /// 任务开始时间
        /// </summary>
        [Property(Column = "task_startDate", TypeType = typeof(DateTime))]
        public virtual DateTime TaskStartDate { get; set; }


        /// <summary>
        /// 任务结束时间
        /// </summary>
        [Property(Column = "task_endDate", TypeType = typeof(DateTime))]
        public virtual DateTime? TaskEndDate { get; set; }


        /// <summary>
        /// 任务结果
        /// </summary>
        [Property(Column = "task_status", TypeType = typeof(int))]
        public virtual int TaskStatus { get; set; }




        /// <summary>
        /// 是否首次同步
        /// </summary>
        [Property(Column="isFirstSync",TypeType=typeof(bool),Length=1)]
        public virtual bool IsFirstSync { get; set; }
        


    }
}
