/*
 * Maps the org_sampdata table, where each row records an online count at a sample time together
 * with a creation time. The string ID has no generator, so it must be assigned before saving.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [NHibernate.Mapping.Attributes.Class(Table = "org_sampdata")]
    public class SampModel
    {
        [NHibernate.Mapping.Attributes.Id(0, Name = "ID", Column = "id", TypeType = typeof(string), Length = 100)]
        [NHibernate.Mapping.Attributes.Key(1)]
        public virtual string ID { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "SampDateTime", Column = "sampDateTime", TypeType = typeof(DateTime))]
        public virtual DateTime SampDateTime { get; set; }
        /// <summary>
        /// A plain int count, so an unset value is stored as 0.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "OnlineCount", Column = "onlineCount", TypeType = typeof(int))]
        public virtual int OnlineCount { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "CreateTime", Column = "createTime", TypeType = typeof(DateTime))]
        public virtual DateTime CreateTime { get; set; }
    }
}
