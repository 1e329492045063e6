/*
 * Maps one sync run to the sync_record table through NHibernate.Mapping.Attributes, with each
 * property carrying its column name and NHibernate type and declared virtual so NHibernate can
 * proxy it. Id is generated natively, and its sequence parameter names sync_record_sequence, the
 * same name SyncOrganizationRecordModel gives for its own table. The remaining columns store a
 * version, a status, the start and end times, the counts per kind and a type.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.SyncData.Model
{
    /// <summary>
    /// 同步记录
    /// </summary>
    [Serializable(), Class(Table = "sync_record")]
    public class SyncRecordModel
    {

        /// <summary>
        /// 主键ID
        /// </summary>
        [Id(0, Name = "Id", Column = "id", TypeType = typeof(int), Length = 100)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence", Content = "sync_record_sequence")]
        public virtual int Id { get; set; }


        /// <summary>
        /// 版本
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "Versions", Column = "versions", TypeType = typeof(int))]
        public virtual int Versions { get; set; }
        /// <summary>
        /// 同步状态
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "Status", Column = "status", TypeType = typeof(int))]
        public virtual int Status { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "StartTime", Column = "start_time", TypeType = typeof(DateTime))]
        public virtual DateTime StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "EndTime", Column = "end_time", TypeType = typeof(DateTime))]
        public virtual DateTime EndTime { get; set; }


        /// <summary>
        /// 用户总数
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "UserCount", Column = "user_count", TypeType = typeof(int))]
        public virtual int UserCount { get; set; }

        /// <summary>
        /// Has no summary; mapped as an int to column user_Logffcount, beside UserCount.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "LogffUserCount", Column = "user_Logffcount", TypeType = typeof(int))]
        public virtual int LogffUserCount { get; set; }

        /// <summary>
        /// 职务总数
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "PositionCount", Column = "position_count", TypeType = typeof(int))]
        public virtual int PositionCount { get; set; }

        /// <summary>
        /// Int column position_delcount, stored next to PositionCount.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "PositionDelCount", Column = "position_delcount", TypeType = typeof(int))]
        public virtual int PositionDelCount { get; set; }

        /// <summary>
        /// 部门总数
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "DepartmentCount", Column = "department_count", TypeType = typeof(int))]
        public virtual int DepartmentCount { get; set; }

        /// <summary>
        /// Int column department_delcount, stored next to DepartmentCount.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "DepartmentDelCount", Column = "department_delcount", TypeType = typeof(int))]
        public virtual int DepartmentDelCount { get; set; }


        /// <summary>
        /// 类型 
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "Type", Column = "type", TypeType = typeof(int))]
        public virtual int Type { get; set; }
    }
}
