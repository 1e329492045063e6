/*
 * Maps dms_docviewmode rows keyed by an instance id plus a mode GUID string, each with a name of
 * up to 50 characters. Equality and hashing follow that two-part key.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.Xml.Serialization;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_docviewmode")]
    public class DmsDocViewModeDataEntity
    {
        [CompositeId(1)]
        [KeyProperty(2, Name = "InstanceId", Column = "instance_id", TypeType = typeof(int))]
        [KeyProperty(3, Name = "ModeGuid", Column = "mode_guid",TypeType =typeof(string))]
        public virtual int InstanceId { get; set; }

        [Column(Name = "mode_guid", Length = 50)]
        public virtual string ModeGuid { get; set; }

        /// <summary>
        /// 导出方式名字，最大长度50
        /// </summary>
        [Property(Column = "mode_name", TypeType = typeof(string), Length = 50)]
        public virtual string ModeName { get; set; }
        /// <summary>
        /// Hash and equality use the composite key; see the same note on DmsDftDocViewDataEntity.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(InstanceId, ModeGuid);
        }

        public override bool Equals(object obj)
        {
            // String == compares ordinally and case-sensitively, so GUIDs that differ only in
            // letter case count as different keys. Two null ModeGuids compare equal, and
            // HashCode.Combine hashes a null string without throwing.
            return obj is DmsDocViewModeDataEntity other && InstanceId == other.InstanceId && ModeGuid == other.ModeGuid;
        }
    }
}
