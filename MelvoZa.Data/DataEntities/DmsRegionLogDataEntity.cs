/*
 * Maps one row of the dms_regionlog table to an object through NHibernate mapping attributes, with
 * one property per column. The string key LogId and the integer task, plan and object references
 * are stored as plain values, with no mapped associations to other entities. Every property is
 * virtual so that NHibernate can build proxy subclasses that override them.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 执行日志表
    /// </summary>	
    [Serializable, Class(Table = "dms_regionlog")]
    public class DmsRegionLogDataEntity
    {
        /// <summary>
        /// Unlike the plan entity's key, this key declares no Generator attribute, so the mapping
        /// does not ask NHibernate to produce the value. Length = 50 sizes the string column.
        /// </summary>
        [Id(0, Column = "log_id", Name = "LogId", TypeType = typeof(string), Length = 50)]
        public virtual string LogId
        {
            get;
            set;
        }

        /// <summary>
        /// 任务ID
        /// </summary>	
        [Property(Column = "task_id")]
        public virtual Int32 TaskId
        {
            get;
            set;
        }

        /// <summary>
        /// 计划ID
        /// </summary>	
        [Property(Column = "plan_id")]
        public virtual Int32 PlanId
        {
            get;
            set;
        }

        /// <summary>
        /// 对象ID
        /// </summary>	
        [Property(Column = "object_id")]
        public virtual Int32 ObjectId
        {
            get;
            set;
        }

        /// <summary>
        /// 对象类型
        /// </summary>	
        [Property(Column = "object_type")]
        public virtual Int32 ObjectType
        {
            get;
            set;
        }

        /// <summary>
        /// 对象名称
        /// </summary>	
        [Property(Column = "object_name", Length = 255)]
        public virtual String ObjectName
        {
            get;
            set;
        }

        /// <summary>
        /// 对象路径
        /// </summary>	
        [Property(Column = "object_path", Length = 300)]
        public virtual String ObjectPath
        {
            get;
            set;
        }

        /// <summary>
        /// 同步状态
        /// </summary>	
        [Property(Column = "sync_status")]
        public virtual Int32 SyncStatus
        {
            get;
            set;
        }

        /// <summary>
        /// 同步时间
        /// </summary>	
        [Property(Column = "create_time")]
        public virtual DateTime CreateTime
        {
            get;
            set;
        }

        /// <summary>
        /// 文件版本号
        /// </summary>	
        [Property(Column = "fileVer_id")]
        public virtual Int32 FileVerId
        {
            get;
            set;
        }

        /// <summary>
        /// 错误代码
        /// </summary>	
        [Property(Column = "error_code")]
        public virtual Int32 ErrorCode
        {
            get;
            set;
        }

        /// <summary>
        /// 错误消息
        /// </summary>	
        [Property(Column = "error_msg", Length = 1000)]
        public virtual String ErrorMsg
        {
            get;
            set;
        }

        /// <summary>
        /// Mapped to the column endTime, which is spelled differently from the snake_case columns
        /// above. An entity that never sets it holds DateTime.MinValue, the default of the
        /// non-nullable DateTime.
        /// </summary>
        [Property(Column = "endTime")]
        public virtual DateTime EndTime
        {
            get;
            set;
        }
    }
}
