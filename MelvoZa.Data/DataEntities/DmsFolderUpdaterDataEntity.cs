/*
 * Maps dms_folderUpdater rows through NHibernate attributes; each row pairs a folder with an
 * update time and records the operator's id and name and the operation time.
 */
using System;
using System.Xml.Serialization;
using NHibernate.Mapping.Attributes;
using Iesi.Collections.Generic;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsFolderUpdaterDataEntity object for NHibernate mapped table 'dms_folderUpdater'.
	/// </summary>
	[Serializable]
	[Class(Table="dms_folderUpdater")]
	public class DmsFolderUpdaterDataEntity
	{
		[Id(Name="Id", Column="id")]
		[Key(1)]
		[Generator(2, Class = "native")]
		[Param(3, Name = "sequence_name", Content = "S_dms_folderUpdater")]
		public virtual int Id { get; set; }

		/// <summary>
		/// FolderId and FolderUpdateTime name the same index, so schema export builds one index
		/// covering both columns.
		/// </summary>
		[Property(Column="folder_Id", Index="index_folderId_folderupdatetime")]
		public virtual int FolderId { get; set; }

		[Property(Column="folder_updateTime", Index="index_folderId_folderupdatetime")]
		public virtual System.DateTime FolderUpdateTime { get; set; }

		[Property(Column="operator_id", TypeType=typeof(int))]
		public virtual int OperatorId { get; set; }

		[Property(Column="operation_time", TypeType=typeof(System.DateTime))]
		public virtual System.DateTime OperationTime { get; set; }

		[Property(Column="operation_name", TypeType=typeof(string), Length=255)]
		public virtual string OperatorName { get; set; }


	}
}
