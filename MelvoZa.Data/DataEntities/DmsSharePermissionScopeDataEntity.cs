/*
 * Maps one row of dms_sharepermissionScope through NHibernate mapping attributes. Each row holds a
 * permission scope string for one member, identified by memberId and memberType, with an enable
 * flag, the operator id and a creation time. Every property is virtual so NHibernate can proxy the
 * entity.
 */
using System;
using System.ComponentModel;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_sharepermissionScope")]
    public class DmsSharepermissionScopeDataEntity
    {
        /// <summary>
        /// Id comes from the native generator, with S_dms_sharepermissionScope named as the
        /// sequence where the database uses sequences, so NHibernate assigns it when the entity is
        /// saved.
        /// </summary>
        [Description("发送范围主键自增id")]
        [Id(0, TypeType= typeof(int), Column = "Id", Name = "Id", Length = 10)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_sharepermissionScope")]
        public virtual int Id { get; set; }

        [Description("成员ID")]
        [Property(Column = "memberId", TypeType = typeof(int), Length = 10)]
        public virtual int memberId { get; set; }

        /// <summary>
        /// Stored as a free-form string of up to 2000 characters; its format is not parsed in this
        /// class.
        /// </summary>
        [Description("权限范围")]
        [Property(Column = "permissionScope", TypeType = typeof(string), Length = 2000)]
        public virtual string PermissionScope { get; set; }

        [Description("是否启用")]
        [Property(Column = "isEnable", TypeType = typeof(bool))]
        public virtual bool IsEnable { get; set; }

        [Description("操作人id")]
        [Property(Column = "operatorId", TypeType = typeof(int))]
        public virtual int OperatorId { get; set; }

        [Description("创建时间")]
        [Property(Column = "creationTime", TypeType = typeof(DateTime))]
        public virtual DateTime CreationTime { get; set; }
        
        [Description("成员类型")]
        [Property(Column = "memberType", TypeType = typeof(int))]
        public virtual int memberType { get; set; }
        

        /// <summary>
        /// Initializes a new instance of the DmsSharepermissionScopeDataEntity class.
        /// </summary>
        public DmsSharepermissionScopeDataEntity()
        {
        }
    }
}
