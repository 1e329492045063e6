/*
 * Maps rows of the org_inWriterPermissionSetting table through NHibernate mapping attributes, with
 * one property per column and a constructor that fills the entity from an
 * InWriterPermissionSettingInfo DTO. Every property is virtual so NHibernate can build
 * lazy-loading proxies over the entity. Keys come from the database's native generator.
 */
using Newtonsoft.Json;
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [NHibernate.Mapping.Attributes.Class(Table = "org_inWriterPermissionSetting")]
    public class InWriterPermissionSettingModel
    {
        /// <summary>
        /// NHibernate needs this parameterless constructor to create the entity when loading rows.
        /// </summary>
        public InWriterPermissionSettingModel()
        {
        }

        /// <summary>
        /// Copies all ten mapped properties one to one from the DTO; info must not be null, or the
        /// first access throws NullReferenceException.
        /// </summary>
        public InWriterPermissionSettingModel(MelvoZa.Dto.Org.InWriterPermissionSettingInfo info)
        {
            ID = info.ID;
            Account = info.Account;
            Start = info.Start;
            End = info.End;
            Remark = info.Remark;
            CurOperatorId = info.CurOperatorId;
            CurTime = info.CurTime;
            CreateUserId = info.CreateUserId;
            CreateTime = info.CreateTime;
            IsAuthority = info.IsAuthority;
        }

        /// <summary>
        /// Identity key from the native generator; the sequence_name parameter only applies on
        /// dialects that generate keys from sequences.
        /// </summary>
        [NHibernate.Mapping.Attributes.Id(0, Name = "ID", Column = "inwriter_id", TypeType = typeof(int))]
        [NHibernate.Mapping.Attributes.Key(1)]
        [NHibernate.Mapping.Attributes.Generator(2, Class = "native")]
        [NHibernate.Mapping.Attributes.Param(3, Name = "sequence_name", Content = "S_org_inWriterPermissionSetting")]
        public virtual int ID { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "Account", Column = "inwriter_account", TypeType = typeof(string))]
        public virtual string Account { get; set; }
        /// <summary>
        /// Start and End are non-nullable DateTime, so an unset value stays DateTime.MinValue.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "Start", Column = "inwriter_start", TypeType = typeof(System.DateTime))]
        public virtual System.DateTime Start { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "End", Column = "inwriter_end", TypeType = typeof(System.DateTime))]
        public virtual System.DateTime End { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "Remark", Column = "inwriter_remark", TypeType = typeof(string))]
        public virtual string Remark { get; set; }
        /// <summary>
        /// Two separate operator and time pairs are kept, and the constructor copies both as given
        /// rather than setting either from the clock.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "CurOperatorId", Column = "inwriter_curoperatorid", TypeType = typeof(int))]
        public virtual int CurOperatorId { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "CurTime", Column = "inwriter_curtime", TypeType = typeof(System.DateTime))]
        public virtual System.DateTime CurTime { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "CreateUserId", Column = "inwriter_createuserid", TypeType = typeof(int))]
        public virtual int CreateUserId { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "CreateTime", Column = "inwriter_createtime", TypeType = typeof(System.DateTime))]
        public virtual System.DateTime CreateTime { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "IsAuthority", Column = "inwriter_isauthority", TypeType = typeof(bool))]
        public virtual bool IsAuthority { get; set; }
    }
}
