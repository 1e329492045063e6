/*
 * Maps a row of dms_scheduler that describes a scheduled job: a group and a name, a cron
 * expression of up to 1000 characters, an enabled flag and an integer job type. The database
 * generates JobId on insert, taking it from the named sequence on dialects that use sequences.
 * Members are virtual for NHibernate proxies.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 本类对应到数据库的表名 dms_scheduler
    /// </summary>
    [Serializable]
    [Class(Table = "dms_scheduler")]
    public class DmsSchedulerDataEntity
    {

        #region 私有变量         

        /// <summary>
        /// Backing field of JobId; it stays zero on a new instance until the key is generated at
        /// save.
        /// </summary>
        private int _jobId;
        #endregion

        #region 公共属性

        /// <summary>
        /// 将Id属性加入主键
        /// </summary>
        [Id(0, Name = "JobId", Column = "job_id", TypeType = typeof(int), Length = 11)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_scheduler")]
        public virtual int JobId
        {
            get { return _jobId; }
            set { _jobId = value; }
        }

        /// <summary>
        /// Group and name are separate columns of up to 100 characters each, and this mapping
        /// declares no uniqueness over the pair.
        /// </summary>
        [Property(Column = "job_group", TypeType = typeof(string), Length = 100)]
        public virtual string JobGroup { get; set; }

        [Property(Column = "job_name", TypeType = typeof(string), Length = 100)]
        public virtual string JobName { get; set; }

        /// <summary>
        /// cron表达式
        /// </summary>
        [Property(Column = "job_cron", TypeType = typeof(string), Length = 1000)]
        public virtual string JobCron { get; set; }

        /// <summary>
        /// true 是
        /// </summary>
        [Property(Column = "isEnabled", TypeType = typeof(bool))]
        public virtual bool IsEnabled { get; set; }

        /// <summary>
        /// 任务类型
        /// </summary>
        [Property(Column = "job_type", TypeType = typeof(int), Length = 11)]
        public virtual int JobType { get; set; }

        #endregion
    }
}
