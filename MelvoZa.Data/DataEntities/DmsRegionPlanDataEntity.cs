/*
 * Maps a row of dms_regionplan to an object through NHibernate attributes and links a job, a
 * source region, a target region, a rule and an end file version by their integer IDs. Each
 * property also carries a System.ComponentModel Description with the same label, so the text can
 * be read through reflection. Only PlanId is generated; every other value is whatever the caller
 * assigns.
 */
using System;
using System.ComponentModel;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 执行计划表
    /// </summary>	
    [Serializable, Class(Table = "dms_regionplan")]
    public class DmsRegionPlanDataEntity
    {
        /// <summary>
        /// 计划ID
        /// </summary>	
        [Id(0, Column = "plan_id", Name = "PlanId", TypeType = typeof(int), Length = 11)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_regionplan")]
        public virtual Int32 PlanId
        {
            // The native generator lets NHibernate choose identity, sequence or hilo from the
            // database dialect. The sequence_name parameter S_dms_regionplan applies only when a
            // sequence is chosen, so the key comes from the database side rather than from the
            // caller.
            get;
            set;
        }

        /// <summary>
        /// jobId
        /// </summary>	
        [Property(Column = "job_id", TypeType = typeof(int), Length = 11)]
        [Description("jobId")]
        public virtual Int32 JobId
        {
            get;
            set;
        }

        /// <summary>
        /// 源区域id
        /// </summary>	
        [Property(Column = "source_region_id", TypeType = typeof(int), Length = 11)]
        [Description("源区域id")]
        public virtual Int32 SourceRegionId
        {
            get;
            set;
        }

        /// <summary>
        /// 目标区域
        /// </summary>	
        [Property(Column = "target_region_id", TypeType = typeof(int), Length = 11)]
        [Description("目标区域")]
        public virtual Int32 TargetRegionId
        {
            get;
            set;
        }

        /// <summary>
        /// 结束文件服务id
        /// </summary>	
        [Property(Column = "end_fileVer_id", TypeType = typeof(int), Length = 11)]
        [Description("结束文件服务id")]
        public virtual Int32 EndFileVerId
        {
            get;
            set;
        }

        /// <summary>
        /// 规则Id
        /// </summary>	
        [Property(Column = "rule_id", TypeType = typeof(int), Length = 11)]
        [Description("规则Id")]
        public virtual Int32 RuleId
        {
            get;
            set;
        }
    }
}
