/*
 * Maps one row of dms_filenotify, with NotifyId produced by the native generator and the
 * S_dms_filenotify sequence where the dialect uses sequences. FileId is indexed as
 * ix_dms_fileNotify, so the notify rows for one file can be found without scanning the table.
 * Member rows in dms_filenotifymember carry the same notify_id value.
 */
using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Object that represents a record of the table [dms_filenotify]
	/// </summary>
	[Serializable]
	[Class(Table = "dms_filenotify")]
	public partial class DmsFileNotifyDataEntity {
    #region 实体属性
		[Id(0, Name="NotifyId", Column = "notify_id", TypeType = typeof(int), Length= 10 )]
		[Key(1)]
		[Generator(2, Class = "native")]
		[Param(3, Name = "sequence_name", Content = "S_dms_filenotify")]
		public virtual int NotifyId
		{
			get; set;
		}

		[Property(Column = "file_id", TypeType = typeof(int), Length = 10, Index = "ix_dms_fileNotify")]
		public virtual int FileId
		{
			get; set;
		}

		[Property(Column = "notify_msgTypes", TypeType = typeof(string), Length = 200)]
		public virtual string NotifyMsgTypes
		{
			get; set;
		}

		[Property(Column = "notify_name", TypeType = typeof(string), Length = 50)]
		public virtual string NotifyName
		{
			get; set;
		}

		[Property(Column = "notify_type", TypeType = typeof(int), Length = 10)]
		public virtual int NotifyType
		{
			get; set;
		}
		#endregion
	}
}
