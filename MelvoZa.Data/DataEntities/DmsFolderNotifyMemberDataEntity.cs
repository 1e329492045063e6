/*
 * Maps the dms_foldernotifymember table. Each row names one member, given as a member type plus a
 * member id, of the notification setting whose id is in NotifyId.
 */
using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// The numbers on Id, Key, Generator and Param fix their order in the generated mapping, so the
	/// Param(3) sequence name is placed inside Generator(2) even though the attributes sit on
	/// separate lines.
	/// </summary>
	[Serializable]
	[Class(Table = "dms_foldernotifymember")]
	public class DmsFolderNotifyMemberDataEntity
	{
		#region Persistent Properties

		/// <summary>
		/// id
		/// </summary>
		[Id(0, Column = "id", Name = "ID", TypeType = typeof(int))]
		[Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_foldernotifymember")]
		public virtual int ID { get; set; }

		/// <summary>
		/// notify_id
		/// </summary>
		[Property(Column = "notify_id", TypeType = typeof(int), Length = 10)]
        public virtual int NotifyId { get; set; }

		/// <summary>
		/// notify_memberType
		/// </summary>
		[ Property(Column="notify_memberType", TypeType=typeof(int), Length=10) ] 
        public virtual int NotifyMemberType { get; set; }

		/// <summary>
		/// notify_memberId
		/// </summary>
		[ Property(Column="notify_memberId", TypeType=typeof(int), Length=10) ] 
        public virtual int NotifyMemberId { get; set; }
		#endregion
	}
}
