using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.SyncData.Model
{
    /// <summary>
    /// 同步用户组织机构
    /// </summary>
    [Serializable(), Class(Table = "sync_org_record")]
    public class SyncOrganizationRecordModel
    {

        /// <summary>
        /// 主键ID
        /// </summary>
        [Id(0, Name = "Id", Column = "record_id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence", Content = "sync_record_sequence")]
        public virtual int Id { get; set; }

        /// <summary>
        /// 记录标题
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, TypeType = typeof(string), Name = "RecordTitle", Column = "record_title", NotNull = true, Length = 300)]
        public virtual String RecordTitle { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "RecordTime", Column = "record_datetime", TypeType = typeof(DateTime))]
        public virtual DateTime RecordTime { get; set; }

        /// <summary>
        /// 记录类型
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "RecordType", Column = "record_type", TypeType = typeof(int))]
        public virtual int RecordType { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "RecordOperationType", Column = "record_operationtype", TypeType = typeof(int))]
        public virtual int RecordOperationType { get; set; }

        /// <summary>
        /// 记录内容
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "RecordCentent", Column = "record_centent", TypeType = typeof(String), Length = 10000)]
        public virtual string RecordCentent { get; set; }


        /// <summary>
        /// 类型
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "Type", Column = "type", TypeType = typeof(Int32))]
        public virtual Int32 Type { get; set; }
    }
}
