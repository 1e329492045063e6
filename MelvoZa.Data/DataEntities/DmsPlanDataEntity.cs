/*
 * Maps a plan row of table dms_plan through NHibernate attributes. It holds an instance id, a
 * name, a configuration string, start and end dates, an execution time, a period value and a space
 * count. The key uses the native generator with sequence parameters for sequence-based databases,
 * and all properties are virtual for NHibernate proxies.
 */
using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 备份计划模型
    /// </summary>
    [Serializable]
    [Class(Table = "dms_plan")]
    public class DmsPlanDataEntity
    {

        /// <summary>
        /// 设置计划ID为自增量主键
        /// </summary>
        [Id(0, Name = "PlanId", Column = "plan_id", TypeType = typeof(int), Length = 10)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_plan")]
        [Param(4, Name = "initial_value", Content = "5")]
        public virtual int PlanId { get; set; }

        /// <summary>
        /// Maps to column instance_id. The Length value is passed to the mapping; it does not limit
        /// what an int can hold.
        /// </summary>
        [Property(Column = "instance_id", TypeType = typeof(int), Length = 10)]
        public virtual int InstanceId { get; set; }


        /// <summary>
        /// Stored as a string of up to 2000 characters; this class does not parse or check the
        /// configuration text.
        /// </summary>
        [Property(Column = "plan_config", TypeType = typeof(string), Length = 2000)]
        public virtual string PlanConfig { get; set; }


        /// <summary>
        /// A non-nullable DateTime, so an unset end date is saved as DateTime.MinValue. Some
        /// databases reject that value.
        /// </summary>
        [Property(Column = "plan_endDate", TypeType = typeof(DateTime))]
        public virtual DateTime PlanEndDate { get; set; }

        [Property(Column = "plan_executeTime", TypeType = typeof(DateTime))]
        public virtual DateTime PlanExecuteTime { get; set; }

        [Property(Column = "plan_name", TypeType = typeof(string), Length = 2000)]
        public virtual string PlanName { get; set; }

        /// <summary>
        /// Holds plan_periods as a raw int, and nothing here checks it against PlanSpaceCount or
        /// the dates.
        /// </summary>
        [Property(Column = "plan_periods", TypeType = typeof(int), Length = 10)]
        public virtual int PlanPeriods { get; set; }

        [Property(Column = "plan_spaceCount", TypeType = typeof(int), Length = 10)]
        public virtual int PlanSpaceCount { get; set; }

        /// <summary>
        /// Nothing here checks that the start date is before PlanEndDate.
        /// </summary>
        [Property(Column = "plan_startDate", TypeType = typeof(DateTime))]
        public virtual DateTime PlanStartDate { get; set; }
    }
}
