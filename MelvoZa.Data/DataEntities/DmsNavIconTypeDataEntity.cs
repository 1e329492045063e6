/*
 * Maps the dms_navicontype table, keyed by instance id and IconType, with an optional modification
 * time; equality and hashing follow the key pair.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_navicontype")]
    public class DmsNavIconTypeDataEntity
    {
        [CompositeId(1)]
        [KeyProperty(2, Name = "InstanceId", Column = "instance_id", TypeType = typeof(int))]
        [KeyProperty(3, Name = "IconType", Column = "iconType", TypeType = typeof(string))]
        public virtual int InstanceId { get; set; }

        [Column(Name = "IconType", Length = 50)]
        public virtual string IconType { get; set; }

        [Property(Column = "icon_modifiedTime")]
        public virtual DateTime? ModifiedTime { get; set; }
        /// <summary>
        /// Example: InstanceId 2 with a null IconType gives 794 ^ 0 = 794; unchecked lets the
        /// multiply wrap instead of throwing on large ids.
        /// </summary>
        public override int GetHashCode() => unchecked((InstanceId * 397) ^ (IconType?.GetHashCode() ?? 0));
        public override bool Equals(object obj) => obj is DmsNavIconTypeDataEntity other && InstanceId == other.InstanceId && string.Equals(IconType, other.IconType);
    }

}
