/*
 * Records one client installation entry in dms_installationLog: its strategy id, product type,
 * user account, IP address, update time and state, and remarks.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    [Class(Table = "dms_installationLog")]
    [Serializable]
    public class Dms_installationLogDataEntity
    {
        #region Member Variables
        /// <summary>
        /// Installid is a string key of up to 50 characters with no Generator attribute, so the
        /// caller assigns it before saving.
        /// </summary>
        [Id(0, Column = "installid", Name = "Installid", TypeType = typeof(string), Length = 50)]
        [Key(1)]
        public virtual string Installid { get; set; }

        [Property(Column = "strategyid", TypeType = typeof(string), Length = 50)]
        public virtual string Strategyid { get; set; }

        [Property(Column = "producttype", TypeType = typeof(Int32))]
        public virtual Int32 ProductType { get; set; }

        [Property(Column = "user_account", TypeType = typeof(string), Length = 68)]
        public virtual string User_account { get; set; }

        /// <summary>
        /// IpAddress is limited to 24 characters. UpdateState is a plain int whose meaning this
        /// class does not fix.
        /// </summary>
        [Property(Column = "ipAddress", TypeType = typeof(string), Length = 24)]
        public virtual string IpAddress { get; set; }

        [Property(Column = "updateTime", TypeType = typeof(DateTime))]
        public virtual DateTime UpdateTime { get; set; }

        [Property(Column = "updateState", TypeType = typeof(Int32))]
        public virtual Int32 UpdateState { get; set; }

        [Property(Column = "remarks", TypeType = typeof(string), Length = 500)]
        public virtual string Remarks { get; set; }
        #endregion
    }
}
