/*
 * Maps one row of the dms_secdomain table through NHibernate attributes. A row holds a string key,
 * a name, an IP range kept both as text (StartIp, EndIp) and as Int64 numbers (StartValue,
 * EndValue), a remark, and the creating user and time. Every property is virtual so that
 * NHibernate can proxy the entity.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.ComponentModel;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_secdomain")]
    public class DmsSecurityDomainDataEntity
    {
        /// <summary>
        /// No generator is declared, so the caller must assign a DomainId of at most 50 characters
        /// before saving.
        /// </summary>
        [Id(0, Column = "domain_id", Name = "DomainId", Length = 50, TypeType = typeof(string))]
        [Key(1)]
        [Description("id")]
        public virtual string DomainId { get; set; }

        [Property(Column = "domain_name", Name = "DomainName", Length = 255, TypeType = typeof(string))]
        [Description("名称")]
        public virtual string DomainName { get; set; }

        [Property(Column = "start_ip", Name = "StartIp", Length = 1600, TypeType = typeof(string))]
        [Description("ip范围段 - 开始")]
        public virtual string StartIp { get; set; }

        /// <summary>
        /// Nothing here keeps StartValue in step with StartIp, or EndValue with EndIp; whoever sets
        /// one form of a range end sets the other too.
        /// </summary>
        [Property(Column = "start_value", Name = "StartValue", TypeType = typeof(Int64))]
        [Description("ip范围段 - 开始")]
        public virtual Int64 StartValue { get; set; }

        [Property(Column = "end_ip", Name = "EndIp", Length = 1600, TypeType = typeof(string))]
        [Description("ip范围段 - 结束")]
        public virtual string EndIp { get; set; }

        [Property(Column = "end_value", Name = "EndValue", TypeType = typeof(Int64))]
        [Description("ip范围段 - 结束")]
        public virtual Int64 EndValue { get; set; }

        [Property(Column = "remark", Name = "Remark", Length = 255, TypeType = typeof(string))]
        [Description("ip范围段 - 备注")]
        public virtual string Remark { get; set; }

        [Property(Column = "creatorId", Name = "CreatorId", TypeType = typeof(int))]
        [Description("ip范围段 - 创建人")]
        public virtual int CreatorId { get; set; }

        [Property(Column = "createTime", Name = "CreateTime", TypeType = typeof(DateTime))]
        [Description("ip范围段 - 创建时间")]
        public virtual DateTime CreateTime { get; set; }
    }
}
