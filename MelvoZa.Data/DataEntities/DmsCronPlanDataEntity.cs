/*
 * Maps one row of the dms_cronplan table to an object that NHibernate loads and saves. The mapping
 * is declared with NHibernate.Mapping.Attributes on each property, and each property is tied to
 * one column. The database generates PlanId, while the other values are plain columns.
 */
using System;
using System.ComponentModel;
using NHibernate.Type;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Mapping.Attributes;

using MelvoZa.Data.DataProviders;
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// NHibernate maps this class to dms_cronplan through attributes; members are virtual so
    /// proxies can override them.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_cronplan")]
    public class DmsCronPlanDataEntity
    {
        /// <summary>id</summary>
        [Id(0, Name = "PlanId", Column = "plan_id", TypeType = typeof(Int32))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_cronplan")]
        [Description("id")]
        public virtual Int32 PlanId
        {
            // The native generator lets the dialect pick identity, sequence or hilo.
            // S_dms_cronplan is used only when a sequence is picked, and NHibernate assigns the
            // key on save.
            get;
            set;
        }
        /// <summary>工作id</summary>
        [Property(Name = "JobId", Column = "job_id", TypeType = typeof(Int32))]
        [Description("工作id")]
        public virtual Int32 JobId
        {
            // JobId is mapped as a plain Int32 rather than an association, so loading a plan never
            // loads its job.
            get;
            set;
        }
        /// <summary>计划名称</summary>
        [Property(Name = "PlanName", Column = "plan_name", Length = 200, TypeType = typeof(String))]
        [Description("计划名称")]
        public virtual String PlanName
        {
            get;
            set;
        }
        /// <summary>触发动作</summary>
        [Property(Name = "PlanAction", Column = "plan_action", TypeType = typeof(Int32))]
        [Description("触发动作")]
        public virtual Int32 PlanAction
        {
            get;
            set;
        }
        /// <summary>触发动作</summary>
        [Property(Name = "PlanActionMode", Column = "plan_actionMode", TypeType = typeof(Int32))]
        [Description("触发动作")]
        public virtual Int32 PlanActionMode
        {
            get;
            set;
        }
        /// <summary>触发动作名称</summary>
        [Property(Name = "PlanActionValue", Column = "plan_actionValue", Length = 2000, TypeType = typeof(String))]
        [Description("触发动作名称")]
        public virtual String PlanActionValue
        {
            // Length 2000 sets the mapped column size, which NHibernate uses for schema generation
            // and string parameter sizing.
            get;
            set;
        }
    }
}
