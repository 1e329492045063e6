/*
 * Maps a dms_region row onto virtual auto-properties through NHibernate mapping attributes, with
 * the identifier drawn from a native generator.
 */
namespace MelvoZa.Data.DataEntities
{
    using NHibernate.Mapping.Attributes;
    using System;

    [Serializable, Class(Table="dms_region")]
    public class DmsRegionDataEntity
    {
        /// <summary>
        /// The initial_value parameter starts the S_dms_region sequence at 2, and applies only
        /// where native resolves to a sequence.
        /// </summary>
        [Id(0, Column="region_id", Name="RegionId", TypeType=typeof(int), Length=10), Generator(2, Class="native"), Param(3, Name="sequence_name", Content="S_dms_region"), Param(4, Name="initial_value", Content="2"), Key(1)]
        public virtual int RegionId { get; set; }

        [Property(Column="region_name", TypeType=typeof(string), Length=50)]
        public virtual string RegionName { get; set; }

        [Property(Column="region_type", TypeType=typeof(int), Length=10)]
        public virtual int RegionType { get; set; }

        [Property(Column="region_server", TypeType=typeof(string), Length=100)]
        public virtual string RegionServer { get; set; }

        [Property(Column="region_port", TypeType=typeof(int), Length=10)]
        public virtual int RegionPort { get; set; }

        [Property(Column="register_code", TypeType=typeof(string), Length=50)]
        public virtual string RegisterCode { get; set; }

        [Property(Column="storage_platform", TypeType=typeof(int), Length=10)]
        public virtual int StoragePlatform { get; set; }

        [Property(Column="intranet_address", TypeType=typeof(string), Length=200)]
        public virtual string IntranetAddress { get; set; }

        [Property(Column="TSAP", TypeType=typeof(string), Length=200)]
        public virtual string TSAP { get; set; }

        /// <summary>
        /// This is mapped without TypeType, so NHibernate takes the column type from the bool
        /// property.
        /// </summary>
        [Property(Column="passive_run")]
        public virtual bool PassiveRun { get; set; }

        /// <summary>
        /// Hashing and equality defer to object, so two instances holding the same RegionId count
        /// as different unless they are the same reference, as they are within one session's
        /// identity map.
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
