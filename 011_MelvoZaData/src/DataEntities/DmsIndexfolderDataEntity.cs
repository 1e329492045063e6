using System;
using System.Xml.Serialization;
using NHibernate.Mapping.Attributes;
using Iesi.Collections.Generic;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsIndexfolderDataEntity object for NHibernate mapped table 'dms_indexfolder'.
	/// </summary>
	[Serializable]
	public class DmsIndexfolderDataEntity
	{
		/// <summary>
		/// FolderId identifies the folder whose index state and location this row records.
		/// </summary>
		public virtual int FolderId { get; set; }

		public virtual int IndexState { get; set; }

		public virtual System.DateTime IndexTime { get; set; }

		public virtual string IndexStorename { get; set; }

		public virtual int IndexSite { get; set; }

		public virtual int IndexCount { get; set; }


	}
}
