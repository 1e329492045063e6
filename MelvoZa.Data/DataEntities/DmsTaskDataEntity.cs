using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 任务
    /// </summary>
    [Serializable]
    [Class(Table = "dms_task")]
    public class DmsTaskDataEntity
    {
        /// <summary>
        /// 任务Id
        /// </summary>
        [Id(1, Name = "TaskId", Column = "task_id", TypeType = typeof(int), Length = 10), Key(2), Generator(3, Class = "native"), Param(4, Name = "sequence_name", Content = "S_dms_task"), Param(5, Name = "initial_value", Content = "5")]
        public virtual int TaskId { get; set; }

        /// <summary>
        /// 实例ID
        /// </summary>
        [Property(Column = "instance_id", TypeType = typeof(int), Length = 10)]
        public virtual int InstanceId { get; set; }

        /// <summary>
        /// 执行计划Id
        /// </summary>
        [Property(Column = "plan_id", Index = "fk_dms_task_dms_plan", TypeType = typeof(int), Length = 10)]
        public virtual int PlanId { get; set; }


        /// <summary>
        /// 任务程序集
        /// </summary>
        [Property(Column = "task_assembly", TypeType = typeof(string), Length = 100)]
        public virtual string TaskAssembly { get; set; }

        /// <summary>
        /// 任务描述
        /// </summary>
        [Property(Column = "task_info", TypeType = typeof(string), Length = 2000)]
        public virtual string TaskInfo { get; set; }


        /// <summary>
        /// 任务名称
        /// </summary>
        [Property(Column = "task_name", TypeType = typeof(string), Length = 2000)]
        public virtual string TaskName { get; set; }
    }
}
