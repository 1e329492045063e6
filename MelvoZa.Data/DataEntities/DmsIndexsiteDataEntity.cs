/*
 * Maps dms_indexsite rows that describe an index site of an instance: its URL, a master flag, a
 * parent site and a state.
 */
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
	[Class(Table = "dms_indexsite")]
	public class DmsIndexsiteDataEntity
	{
		/// <summary>
		/// The native generator lets the database produce SiteId, and NHibernate fills it in on
		/// save.
		/// </summary>
		[Id(0, Name = "SiteId", Column = "site_id", TypeType = typeof(int)), Key(1), Generator(2, Class = "native")]
		public virtual int SiteId { get; set; }

		[Property(Column = "instance_id", TypeType = typeof(int))]
		public virtual int InstanceId { get; set; }

		[Property(Column = "site_url", TypeType = typeof(string))]
		public virtual string SiteUrl { get; set; }

		[Property(Column = "site_ismaster", TypeType = typeof(bool))]
		public virtual bool SiteIsmaster { get; set; }

		/// <summary>
		/// A plain int, not a mapped association, so NHibernate neither loads nor checks the parent
		/// site.
		/// </summary>
		[Property(Column = "parentsite_id", TypeType = typeof(int))]
		public virtual int ParentsiteId { get; set; }

		[Property(Column = "site_state", TypeType = typeof(int))]
		public virtual int SiteState { get; set; }


	}
}
