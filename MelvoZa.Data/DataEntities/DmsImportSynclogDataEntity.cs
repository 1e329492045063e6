/*
 * Maps dms_importSynclog, one row per file entry of a sync task, holding the task and plan ids,
 * the file id, name, path and version id, a sync result status, an error code and error text, and
 * a creation time. LogId is a string key of up to 50 characters with no generator, so it must be
 * assigned before the row is saved. Rows tie back to DmsImportSyncTaskDataEntity and
 * DmsImportSyncPlanDataEntity through TaskId and PlanId.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 同步导入日志表
    /// </summary>
    [Serializable]
    [Class(Table = "dms_importSynclog")]
    public class DmsImportSyncLogDataEntity
    {
        [Id(0, Column = "log_id", Name = "LogId")]
        [Key(1)]
        [Column(Name = "log_id", SqlType = "varchar(50)")]
        public virtual string LogId { get; set; }

        [Property(Column = "task_id", TypeType = typeof(int))]
        public virtual int TaskId { get; set; }


        [Property(Column = "plan_id", TypeType = typeof(int))]
        public virtual int PlanId { get; set; }


        [Property(Column = "file_id", TypeType = typeof(int))]
        public virtual int FileId { get; set; }

        [Property()]
        [Column(Name = "file_name", SqlType = "varchar(255)")]
        public virtual string FileName { get; set; }
        [Property()]
        [Column(Name = "file_path", SqlType = "varchar(2000)")]
        public virtual string FilePath { get; set; }

        /// <summary>
        /// 同步操作结果
        /// </summary>
        [Property(Column = "sync_status",TypeType = typeof(int))]
        public virtual int SyncStatus { get; set; }


        [Property(Column = "create_time", TypeType = typeof(DateTime))]
        public virtual DateTime CreateTime { get; set; }


        [Property(Column = "file_verid", TypeType = typeof(int))]
        public virtual int FileVerId { get; set; }


        [Property(Column = "error_code", TypeType = typeof(int))]
        public virtual int ErrorCode { get; set; }

        [Property()]
        [Column(Name = "error_msg", SqlType = "varchar(2000)")]
        public virtual string ErrorMsg { get; set; }
        /// <summary>
        /// Carries no mapping attribute, so NHibernate neither stores nor loads it; the value lives
        /// only on the in-memory object and is lost once the entity is reloaded.
        /// </summary>
        public virtual DateTime EndTime { get; set; }
    }
}
