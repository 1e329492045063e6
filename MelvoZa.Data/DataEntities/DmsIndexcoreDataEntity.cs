using System;
using System.Xml.Serialization;
using NHibernate.Mapping.Attributes;
using Iesi.Collections.Generic;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsIndexcoreDataEntity object for NHibernate mapped table 'dms_indexcore'.
	/// </summary>
	[Serializable]
	[Class(Table = "dms_indexcore")]
	public class DmsIndexcoreDataEntity
	{
		/// <summary>
		/// CoreMaxcount is a long so large counts fit.
		/// </summary>
		[Id(0, Name = "CoreId", Column = "core_id", TypeType = typeof(int)), Key(1), Generator(2, Class = "native")]
		public virtual int CoreId { get; set; }

		[Property(Column = "core_name", TypeType = typeof(string))]
		public virtual string CoreName { get; set; }

		[Property(Column = "core_maxcount", TypeType = typeof(long))]
		public virtual long CoreMaxcount { get; set; }

		[Property(Column = "core_state", TypeType = typeof(int))]
		public virtual int CoreState { get; set; }

		[Property(Column = "site_id", TypeType = typeof(int))]
		public virtual int SiteId { get; set; }


	}
}
