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
	public class DmsIndexcoreDataEntity
	{
		/// <summary>
		/// This class carries no mapping attributes; CoreMaxcount is a long so large counts fit.
		/// </summary>
		public virtual int CoreId { get; set; }

		public virtual string CoreName { get; set; }

		public virtual long CoreMaxcount { get; set; }

		public virtual int CoreState { get; set; }

		public virtual int SiteId { get; set; }


	}
}
