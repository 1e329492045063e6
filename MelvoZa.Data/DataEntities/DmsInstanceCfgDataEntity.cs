/*
 * Maps dms_instanceCfg rows as name/value settings per instance, keyed by the pair of instance id
 * and setting name, with values up to 20000 characters.
 */
using System;
using System.Xml.Serialization;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsInstanceCfgDataEntity object for NHibernate mapped table 'dms_instanceCfg'.
	/// </summary>
	[Serializable]
	[Class(Table="dms_instanceCfg")]
	public class DmsInstanceCfgDataEntity
	{

        /// <summary>
        /// Both key columns are declared here; the 100-character limit on cfg_name comes from this
        /// KeyProperty, while CfgName's own attribute only names it.
        /// </summary>
        [CompositeId(1)]
        [KeyProperty(2, Name = "InstanceId", Column = "instance_id", TypeType = typeof(int))]
        [KeyProperty(3, Name = "CfgName", Column = "cfg_name", TypeType = typeof(string), Length = 100)]
        public virtual int InstanceId { get; set; }

        [Column(Name="CfgName")]
        public virtual string CfgName { get; set; }

		[Property(Column="cfg_value", TypeType=typeof(string), Length=20000)]
		public virtual string CfgValue { get; set; }

        /// <summary>
        /// Hashing and equality are based on InstanceId and CfgName.
        /// </summary>
        public override int GetHashCode()
        {
            // HashCode.Combine is seeded per process, so these hashes must not be stored or
            // compared across runs.
            return HashCode.Combine(InstanceId, CfgName);
        }
        public override bool Equals(object obj)
        {
            // Names compare ordinally and case-sensitively, so "Theme" and "theme" are separate
            // settings.
            return obj is DmsInstanceCfgDataEntity other && InstanceId == other.InstanceId && CfgName == other.CfgName;
        }
    }
}
