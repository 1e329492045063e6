/*
 * Maps dms_indexfolder rows that record, for each folder, an index state, a time, a store name, a
 * site and a count.
 */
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
	[Class(Table = "dms_indexfolder")]
	public class DmsIndexfolderDataEntity
	{
		/// <summary>
		/// Assigned key: NHibernate stores whatever FolderId holds, so callers set it to the
		/// folder's id before saving.
		/// </summary>
		[Id(0, Name = "FolderId", Column = "folder_id", TypeType = typeof(int)), Key(1), Generator(2, Class = "assigned")]
		public virtual int FolderId { get; set; }

		[Property(Column = "index_state", TypeType = typeof(int))]
		public virtual int IndexState { get; set; }

		[Property(Column = "index_time", TypeType = typeof(DateTime))]
		public virtual System.DateTime IndexTime { get; set; }

		[Property(Column = "index_storename", TypeType = typeof(string))]
		public virtual string IndexStorename { get; set; }

		[Property(Column = "index_site", TypeType = typeof(int))]
		public virtual int IndexSite { get; set; }

		[Property(Column = "index_count", TypeType = typeof(int))]
		public virtual int IndexCount { get; set; }


	}
}
