using System;
using System.Xml.Serialization;
using NHibernate.Mapping.Attributes;
using Iesi.Collections.Generic;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsIndexsiteDataEntity object for NHibernate mapped table 'dms_indexsite'.
	/// </summary>
	[Serializable]
	public class DmsIndexsiteDataEntity
	{
		/// <summary>
		/// SiteId is the site itself; ParentsiteId refers to another site row.
		/// </summary>
		public virtual int SiteId { get; set; }

		public virtual int InstanceId { get; set; }

		public virtual string SiteUrl { get; set; }

		/// <summary>
		/// Marks this site as the master among the sites of an instance.
		/// </summary>
		public virtual bool SiteIsmaster { get; set; }

		public virtual int ParentsiteId { get; set; }

		public virtual int SiteState { get; set; }


	}
}
