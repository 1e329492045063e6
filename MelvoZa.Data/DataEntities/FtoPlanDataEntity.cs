using System;
using System.ComponentModel;

using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 计划
    /// </summary>
    [Serializable]
    [Class(Table = "fto_plan")]
    public class FtoPlanDataEntity
    {
        /// <summary>
        /// id
        /// </summary>
        [Id(0, Name = "Id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Column(Name = "Id")]
        [Description("id")]
        public virtual Int32 Id { get; set; }

        /// <summary>
        /// 计划名称
        /// </summary>
        [Property(Column = "plan_name", TypeType = typeof(string))]
        [Description("计划名称")]
        public virtual string Name { get; set; }

        /// <summary>
        /// 区域存储id
        /// </summary>
        [Property(Column = "plan_regionStorageId", TypeType = typeof(int))]
        [Description("区域存储id")]
        public virtual Int32 RegionId { get; set; }

        /// <summary>
        /// 迁移来源存储id
        /// </summary>
        [Property(Column = "plan_fromStorageId", TypeType = typeof(int))]
        [Description("迁移来源存储id")]
        public virtual Int32 From { get; set; }

        /// <summary>
        /// 迁移目标存储id
        /// </summary>
        [Property(Column = "plan_toStorageId", TypeType = typeof(int))]
        [Description("迁移目标存储id")]
        public virtual Int32 To { get; set; }

        /// <summary>
        /// 计划状态
        /// </summary>
        [Property(Column = "plan_status", TypeType = typeof(int))]
        [Description("计划状态")]
        public virtual Int32 Status { get; set; }

        /// <summary>
        /// 计划克隆时间
        /// </summary>
        [Property(Column = "plan_timeCron", TypeType = typeof(string))]
        [Description("计划克隆时间")]
        public virtual string TimeCron { get; set; }

        /// <summary>
        /// 最长运行时间
        /// </summary>
        [Property(Column = "plan_runTopMinutes", TypeType = typeof(int))]
        [Description("最长运行时间")]
        public virtual Int32 TopMinutes { get; set; }

        /// <summary>
        /// 最后结束时间
        /// </summary>
        [Property(Column = "plan_lastFinishTime", TypeType = typeof(DateTime))]
        [Description("最后结束时间")]
        public virtual DateTime LastFinishTime { get; set; }

        /// <summary>
        /// 计划是否启用
        /// </summary>
        [Property(Column = "plan_isUsed", TypeType = typeof(bool))]
        [Description("计划是否启用")]
        public virtual Boolean isUsed { get; set; }
    }
}
