/*
 * Maps fto_planstatics, a statistics entry for a migration plan: the plan id, start and end time,
 * and counts of files run, succeeded and failed. Migration records and their error rows point at
 * an entry through StaticsId, which the native generator supplies when the entity is saved.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "fto_planstatics")]
    public class FtoPlanStaticsDataEntity
    {
        /// <summary>
        /// StaticsId
        /// </summary>
        [Id(0, Name = "StaticsId", TypeType = typeof(int) )]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Column(Name = "statics_id" )]
        public virtual Int32 StaticsId { get; set; }

        [Property(Column="plan_id", Name ="PlanId", TypeType = typeof(int))]
        public virtual Int32 PlanId { get; set; }

        [Property(Column="statics_startTime", Name ="StartTime", TypeType = typeof(string))]
        public virtual string StartTime { get; set; }

        [Property(Column="statics_endTime", Name ="EndTime", TypeType = typeof(DateTime))]
        public virtual DateTime EndTime { get; set; }

        [Property(Column="statics_runFileNum", Name ="FileNum", TypeType = typeof(int))]
        public virtual Int32 FileNum { get; set; }

        [Property(Column="statics_successNum", Name ="SuccessNum", TypeType = typeof(int))]
        public virtual Int32 SuccessNum { get; set; }

        [Property(Column="statics_failNum", Name ="FailNum", TypeType = typeof(int))]
        public virtual Int32 FailNum { get; set; }

        /// <summary>
        /// Both overrides delegate to object, so equality stays by reference: two instances with
        /// the same StaticsId differ unless they are the same object, as they are within one
        /// session.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
