/*
 * Maps one row of dms_filenotifymember, keyed by an ID from the native generator. NotifyId is an
 * indexed plain integer, not an NHibernate association, so loading a member does not load its
 * notify row and nothing here checks that the row exists.
 */
using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Object that represents a record of the table [dms_filenotifymember]
	/// </summary>
	[Serializable]
	[Class(Table = "dms_filenotifymember")]
	public partial class DmsFileNotifyMemberDataEntity {
    #region 实体属性
		[Id(0, Name="ID", Column = "ID", TypeType = typeof(int), Length= 11 )]
		[Key(1)]
		[Generator(2, Class = "native")]
		[Param(3, Name = "sequence_name", Content = "S_dms_filenotifymember")]
		public virtual int ID
		{
			get; set;
		}

		[Property(Column = "notify_id", TypeType = typeof(int), Length = 10, Index = "fk_dms_fileNtfMem_dms_fileNtf")]
		public virtual int NotifyId
		{
			get; set;
		}

		[Property(Column = "notify_memberId", TypeType = typeof(int), Length = 10)]
		public virtual int NotifyMemberId
		{
			get; set;
		}

		[Property(Column = "notify_memberType", TypeType = typeof(int), Length = 10)]
		public virtual int NotifyMemberType
		{
			get; set;
		}
		#endregion
	}
}
