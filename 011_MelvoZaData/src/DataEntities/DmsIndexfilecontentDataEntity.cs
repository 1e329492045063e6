using System;
using System.Xml.Serialization;
using NHibernate.Mapping.Attributes;
using Iesi.Collections.Generic;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsIndexfilecontentDataEntity object for NHibernate mapped table 'dms_indexfilecontent'.
	/// </summary>
	[Serializable]
	public class DmsIndexfilecontentDataEntity
	{
		/// <summary>
		/// FileId identifies the file whose content index state, time, store and site this row
		/// records.
		/// </summary>
		public virtual int FileId { get; set; }

		public virtual int IndexState { get; set; }

		public virtual System.DateTime IndexTime { get; set; }

		public virtual string IndexStorename { get; set; }

		public virtual int IndexSite { get; set; }

		public virtual int IndexCount { get; set; }


	}
}
