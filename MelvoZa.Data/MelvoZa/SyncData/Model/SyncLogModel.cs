using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.SyncData.Model
{
    /// <summary>
    /// 同步日志
    /// </summary>
    [Serializable(), Class(Table = "sync_log")]
    public class SyncLogModel
    {

        /// <summary>
        /// 主键ID
        /// </summary>
        [Id(0, Name = "Id", Column = "log_id", TypeType = typeof(Int32))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence", Content = "sync_log_sequence")]
        public virtual int Id { get; set; }

        /// <summary>
        /// 日志标题
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, TypeType = typeof(string), Name = "LogTitle", Column = "log_title", NotNull = true, Length = 300)]
        public virtual String LogTitle { get; set; }

        /// <summary>
        /// 日志时间
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "LogTime", Column = "log_datetime", TypeType = typeof(DateTime))]
        public virtual DateTime LogTime { get; set; }

        /// <summary>
        /// 日志类型
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "LogType", Column = "log_type", TypeType = typeof(Int32))]
        public virtual int LogType { get; set; }

        /// <summary>
        /// 日志内容
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "LogCentent", Column = "log_centent", TypeType = typeof(String), Length = 10000)]
        public virtual string LogCentent { get; set; }


        /// <summary>
        /// 类型
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "Type", Column = "type", TypeType = typeof(Int32))]
        public virtual Int32 Type { get; set; }
    }
}
