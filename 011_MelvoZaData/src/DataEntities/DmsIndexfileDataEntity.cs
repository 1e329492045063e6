using System;
using System.Xml.Serialization;
using NHibernate.Mapping.Attributes;
using Iesi.Collections.Generic;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsIndexfileDataEntity object for NHibernate mapped table 'dms_indexfile'.
	/// </summary>
	[Serializable]
	public class DmsIndexfileDataEntity
	{
		/// <summary>
		/// FileId identifies the file whose index state and location this row records.
		/// </summary>
		public virtual int FileId { get; set; }

		public virtual int IndexState { get; set; }

		public virtual System.DateTime IndexTime { get; set; }

		public virtual string IndexStorename { get; set; }

		public virtual int IndexSite { get; set; }

		public virtual int IndexCount { get; set; }


	}
}
