/*
 * Maps the dms_importfoldertask table, one row per folder handled during an import, next to the
 * per-file rows of dms_importfiletask that share the same id, status, time and remark columns.
 * ConfigId links the row to the DmsImportConfig it was created for, and ParentTaskId links it to
 * the task it was derived from. FolderId and ParentFolderId place the folder in the target tree,
 * and TaskTotalLength holds the total size recorded for the folder. TaskId is a string key of up
 * to 100 characters with no generator, which NHibernate treats as assigned, so a unique value must
 * be set before saving.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 文件夹导入日志表
    /// </summary>
    [Serializable]
    [Class(Table = "dms_importfoldertask")]
    public class DmsImportFolderTask
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        [Id(0, Column = "task_id", Name = "TaskId")]
        [Key(1)]
        [Column(Name = "task_id", SqlType = "varchar(100)")]
        public virtual string TaskId { get; set; }

        /// <summary>
        /// 父任务ID(任务的起源ID)
        /// </summary>
        [Property()]
        [Column(Name = "parent_taskId", SqlType = "varchar(100)")]
        public virtual string ParentTaskId { get; set; }

        /// <summary>
        /// 配置ID(上次导入配置ID)
        /// </summary>
        [Property(Column = "config_id", TypeType = typeof(int))]
        public virtual int ConfigId { get; set; }

        /// <summary>
        /// 任务路径，含文件名
        /// </summary>
        [Property()]
        [Column(Name = "task_path", SqlType = "varchar(2000)")]
        public virtual string TaskPath { get; set; }

        /// <summary>
        /// 任务状态
        /// </summary>
        [Property(Column = "task_status", TypeType = typeof(int))]
        public virtual int TaskStatus { get; set; }

        /// <summary>
        /// 任务创建时间
        /// </summary>
        [Property(Column = "task_createTime", TypeType = typeof(DateTime))]
        public virtual DateTime? TaskCreateTime { get; set; }

        /// <summary>
        /// 当前目录ID
        /// </summary>
        [Property(Column = "folderId", TypeType = typeof(int))]
        public virtual int? FolderId { get; set; }

        /// <summary>
        /// 当前目录父ID
        /// </summary>
        [Property(Column = "parentFolderId", TypeType = typeof(int))]
        public virtual int? ParentFolderId { get; set; }

        /// <summary>
        ///目录总大小
        /// </summary>
        [Property(Column = "task_totalLength", TypeType = typeof(long))]
        public virtual long? TaskTotalLength { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        [Property(Column = "task_startTime", TypeType = typeof(DateTime))]
        public virtual DateTime? TaskStartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        [Property(Column = "task_finishTime", TypeType = typeof(DateTime))]
        public virtual DateTime? TaskFinishTime { get; set; }

        /// <summary>
        /// 备注信息
        /// </summary>
        [Property()]
        [Column(Name = "task_remark", SqlType = "varchar(4000)")]
        public virtual string TaskRemark { get; set; }
        /// <summary>
        /// Nullable flag for whether the folder has child directories, stored in the one-character
        /// IsExistChildrenDir column; null means no value was written, so check HasValue before
        /// reading it.
        /// </summary>
        [Property(Column = "IsExistChildrenDir", Length = 1, TypeType= typeof(int))]
        public virtual sbyte? IsExistChildrenDir { get; set; }
    }
}
