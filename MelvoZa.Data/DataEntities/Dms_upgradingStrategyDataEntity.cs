/*
 * Maps an upgrade strategy in dms_upgradingStrategy under a caller-assigned string key. It holds
 * distribution and strategy types, a version, content of up to 6000 characters, a release time,
 * success and fail counts, remarks and a level.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    [Class(Table = "dms_upgradingStrategy")]
    [Serializable]
    public class Dms_upgradingStrategyDataEntity
    {
        #region Member Variables
        [Id(0, Column = "strategyid", Name = "Strategyid", TypeType = typeof(string), Length = 50)]
        [Key(1)]
        public virtual string Strategyid { get; set; }

        [Property(Column = "distributionType", TypeType = typeof(Int32))]
        public virtual Int32 DistributionType { get; set; }

        [Property(Column = "strategyType", TypeType = typeof(Int32))]
        public virtual Int32 StrategyType { get; set; }

        /// <summary>
        /// Backticks make NHibernate quote the column name with the dialect's quote characters, so
        /// version, and level below, work even where the database reserves those words.
        /// </summary>
        [Property(Column = "`version`", TypeType = typeof(string), Length = 32)]
        public virtual string Version { get; set; }

        [Property(Column = "strategyContent", TypeType = typeof(string), Length = 6000)]
        public virtual string StrategyContent { get; set; }

        [Property(Column = "releaseTime", TypeType = typeof(DateTime))]
        public virtual DateTime ReleaseTime { get; set; }

        /// <summary>
        /// SuccessNumber and FailNumber are only stored values; nothing in this class updates them.
        /// </summary>
        [Property(Column = "successNumber", TypeType = typeof(Int32))]
        public virtual Int32 SuccessNumber { get; set; }

        [Property(Column = "failNumber", TypeType = typeof(Int32))]
        public virtual Int32 FailNumber { get; set; }

        [Property(Column = "remarks", TypeType = typeof(string), Length = 500)]
        public virtual string Remarks { get; set; }

        [Property(Column = "`level`", TypeType = typeof(Int32))]
        public virtual Int32 Level { get; set; }

        #endregion

    }
}
