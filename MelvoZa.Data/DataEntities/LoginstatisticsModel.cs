/*
 * Maps the org_loginstatistics table, one row per recorded login status of a user at a given time,
 * with a string key that NHibernate generates itself.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [NHibernate.Mapping.Attributes.Class(Table = "org_loginstatistics")]
    public class LoginstatisticsModel
    {
        /// <summary>
        /// The uuid.hex generator fills ID with a hexadecimal GUID string when the entity is saved,
        /// so callers leave it unset; the 100-character column leaves ample room.
        /// </summary>
        [NHibernate.Mapping.Attributes.Id(0, Name = "ID", Column = "id", TypeType = typeof(string), Length = 100)]
        [NHibernate.Mapping.Attributes.Key(1)]
        [NHibernate.Mapping.Attributes.Generator(2, Class = "uuid.hex")]
        public virtual string ID { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "UserId", Column = "userid", TypeType = typeof(string), Length = 100)]
        public virtual string UserId { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "LoginStatus", Column = "loginStatus", TypeType = typeof(int))]
        public virtual int LoginStatus { get; set; }

        /// <summary>
        /// LoginDateTime and CreateTime are separate non-nullable columns, so each stays
        /// DateTime.MinValue unless set.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "LoginDateTime", Column = "loginDateTime", TypeType = typeof(DateTime))]
        public virtual DateTime LoginDateTime { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "CreateTime", Column = "createTime", TypeType = typeof(DateTime))]
        public virtual DateTime CreateTime { get; set; } 
    }
}
