/*
 * Maps dms_icontype rows keyed by the pair of instance id and icon type, with an optional modified
 * time. NHibernate needs the Equals and GetHashCode overrides below to match composite-key rows to
 * instances.
 */
using System;
using System.Xml.Serialization;
using NHibernate.Mapping.Attributes;
using Iesi.Collections.Generic;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsIconTypeDataEntity object for NHibernate mapped table 'dms_icontype'.
	/// </summary>
	[Serializable]
	[Class(Table="dms_icontype")]
	public class DmsIconTypeDataEntity
	{
        [CompositeId(1)]
        [KeyProperty(2, Name = "InstanceId", Column = "instance_id", TypeType = typeof(int))]
        [KeyProperty(3, Name = "IconType", Column = "iconType", TypeType = typeof(string))]
        public virtual int InstanceId { get; set; }

        [Column(Name="IconType", Length=50)]
        public virtual string IconType { get; set; }

		[Property(Column="modifiedTime")]
		public virtual Nullable<System.DateTime> ModifiedTime { get; set; }

        /// <summary>
        /// Hashing and equality are based on the key pair.
        /// </summary>
        public override int GetHashCode()
        {
            // System.HashCode is seeded per process, so these values differ between runs and must
            // not be stored.
            return HashCode.Combine(InstanceId, IconType);
        }
        public override bool Equals(object obj)
        {
            // Strings compare ordinally and case-sensitively, so "png" and "PNG" are separate
            // keys; two null icon types count as equal.
            return obj is DmsIconTypeDataEntity other && InstanceId == other.InstanceId && IconType == other.IconType;
        }
    }
}
