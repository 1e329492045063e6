/*
 * Maps fto_planrecord, the per-file record of a migration plan: for each pair of plan and file
 * entity it keeps a new file entity id, a status, an error count, log and error text, start and
 * end times, and the source platform and record. StaticsId ties the row to a
 * FtoPlanStaticsDataEntity entry. Because the row is keyed by the composite of PlanId and
 * FileEntityId, the class overrides Equals and GetHashCode on those two values.
 */
using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 文档迁移实体记录
    /// </summary>
    [Serializable]
    [Class(Table = "fto_planrecord")]
    public class FtoPlanRecordDataEntity
    {
        /// <summary>
        /// The KeyProperty attributes placed here describe both parts of the key, PlanId in plan_id
        /// and FileEntityId in fileEntity_id; the leading numbers set the order of the generated
        /// mapping elements.
        /// </summary>
        [CompositeId(1)]
            [KeyProperty(2, Name = "PlanId", Column = "plan_id", TypeType = typeof(int))]
            [KeyProperty(3, Name = "FileEntityId", Column = "fileEntity_id", TypeType = typeof(string))]
        public virtual Int32 PlanId { get; set; }

        [Column(Name = "FileEntityId")]
        public virtual string FileEntityId { get; set; }
        
        [Property(Column="statics_id", Name ="StaticsId", TypeType = typeof(int))]
        public virtual Int32 StaticsId { get; set; }

        [Property(Column = "record_newFileEntityId", Name = "NewFileEntityId", TypeType = typeof(string))]
        public virtual string NewFileEntityId { get; set; }
        
        [Property(Column="record_status", Name ="Status", TypeType = typeof(int))]
        public virtual Int32 Status { get; set; }

        
        [Property(Column="record_errorCount", Name ="ErrorCount", TypeType = typeof(int))]
        public virtual Int32 ErrorCount { get; set; }
        
        [Property(Column = "record_log", Name = "Log", Length=2000, TypeType = typeof(string))]
        public virtual string Log { get; set; }
        
        [Property(Column = "record_Errorlog", Name = "ErrorLog", Length=2000, TypeType = typeof(string))]
        public virtual string ErrorLog { get; set; }

        [Property(Column="record_startTime", Name ="StartTime", TypeType = typeof(DateTime))]
        public virtual DateTime StartTime { get; set; }

        [Property(Column="record_endTime", Name ="EndTime", TypeType = typeof(DateTime))]
        public virtual DateTime EndTime { get; set; }

        [Property(Column="oStoragePlatForm", Name ="SourcePlatForm", Index="index_oStoragePlatForm", TypeType = typeof(int))]
        public virtual Int32 SourcePlatForm { get; set; }
        
        [Property(Column = "oStorageRecord", Name = "SourceRecord", Length = 2000, TypeType = typeof(string))]
        public virtual string SourceRecord { get; set; }

        /// <summary>
        /// NHibernate needs composite-id classes to override Equals and GetHashCode; these compare
        /// PlanId and FileEntityId, so two loaded instances with the same key compare
        /// equal.
        /// </summary>
        public override int GetHashCode()
        {
            // Example: PlanId 7 with a null FileEntityId hashes to 7 ^ 0 = 7; a non-null id mixes
            // its string hash in with XOR.
            return PlanId.GetHashCode() ^ (FileEntityId == null ? 0 : FileEntityId.GetHashCode());
        }

        public override bool Equals(object obj)
        {
            // Null or an object of an unrelated type fails the as cast and is never equal;
            // subclasses, such as NHibernate proxies, still pass the cast.
            var other = obj as FtoPlanRecordDataEntity;
            if (other == null) return false;
            // The static string.Equals accepts nulls, so two records whose FileEntityId is null
            // match whenever their PlanId matches.
            return PlanId == other.PlanId && string.Equals(FileEntityId, other.FileEntityId);
        }
    }
}
