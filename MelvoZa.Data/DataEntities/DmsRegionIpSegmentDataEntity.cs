/*
 * Maps dms_regionipsegment, which ties an IP segment string to a region id under a natively
 * generated ips_id key.
 */
using System;
using NHibernate.Mapping.Attributes;


namespace MelvoZa.Data.DataEntities
{
	/// <summary>Object that represents the dms_regionipsegment table.</summary>
	[Serializable]
	[ClassAttribute(Table = "dms_regionipsegment")]
	public class DmsRegionIpSegmentDataEntity
	{
		[IdAttribute(0,  Column = "ips_id", Name = "IPSId",  TypeType = typeof(int))]
		[KeyAttribute(1)]
		[GeneratorAttribute(2, Class = "native")]
		[ParamAttribute(3, Name = "sequence_name", Content = "S_dms_regionipsegment")]
		public virtual int IPSId { get; set; }

		[PropertyAttribute(Column="region_id", TypeType = typeof(int))]
        public virtual int RegionId { get; set; }

		/// <summary>
		/// Length=100 sets the column size NHibernate uses when it generates the schema for this
		/// string.
		/// </summary>
		[PropertyAttribute(Column="ip_segment", TypeType = typeof(string), Length=100)]
        public virtual string IPSegment { get; set; }
	}
}
