/*
 * Maps fto_planrecord_error, an error row for a migration record: it repeats the plan id, file
 * entity id and statics id of the record together with log and error text and start and end times.
 * Unlike fto_planrecord it has its own Id from the native generator, so one plan and file pair can
 * have many error rows.
 */
using System;
using NHibernate.Mapping.Attributes;


namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 文档迁移实体记录
    /// </summary>
    [Serializable]
    [Class(Table = "fto_planrecord_error")]
    public class FtoPlanRecordErrorDataEntity
    {
        
        /// <summary>
        /// Id
        /// </summary>
        [Id(0, Column = "id", Name = "Id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        public virtual Int32 Id { get; set; }

        [Property(Column="plan_id", Name ="PlanId", TypeType = typeof(int))]
        public virtual Int32 PlanId { get; set; }

        /// <summary>
        /// Mapped to file_entity_id without a TypeType, so NHibernate takes the string type from
        /// the property itself.
        /// </summary>
        [Property(Column = "file_entity_id", Name = "FileEntityId")]
        public virtual string FileEntityId { get; set; }

        [Property(Column = "statics_id", Name = "StaticsId", TypeType = typeof(int))]
        public virtual Int32 StaticsId { get; set; }

        [Property(Column = "record_log", Name = "Log", Length = 2000, TypeType = typeof(string))]
        public virtual string Log { get; set; }
        
        [Property(Column = "record_Errorlog", Name = "ErrorLog", Length=2000, TypeType = typeof(string))]
        public virtual string ErrorLog { get; set; }

        [Property(Column="record_startTime", Name ="StartTime", TypeType = typeof(DateTime))]
        public virtual DateTime StartTime { get; set; }

        [Property(Column="record_endTime", Name ="EndTime", TypeType = typeof(DateTime))]
        public virtual DateTime EndTime { get; set; }
    }
}
