/*
 * Maps the dms_foldernotify table, with one row per notification setting on a folder: its name,
 * message types, recursive flag and type. folder_id is indexed by ix_dms_folderNotify so settings
 * can be looked up by folder. DmsFolderNotifyMemberDataEntity rows refer back to this table
 * through their NotifyId value. No NHibernate association links the two types, so they are matched
 * by id.
 */
using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// NotifyId comes from the native generator, using S_dms_foldernotify where the dialect needs a
	/// sequence. NotifyMsgTypes holds all message types in one string of up to 200 characters.
	/// </summary>
	[Serializable]
	[ Class(Table="dms_foldernotify") ]
	public class DmsFolderNotifyDataEntity
	{
		#region Persistent Properties
		/// <summary>
		/// notify_id
		/// </summary>
		[Id(0, Column="notify_id", Name="NotifyId", TypeType=typeof(int), Length=10), Key(1), Generator(2, Class="native"), Param(3, Name="sequence_name", Content="S_dms_foldernotify")]
        public virtual int NotifyId { get; set; }

		/// <summary>
		/// folder_id
		/// </summary>
		[ Property(Column="folder_id", TypeType=typeof(int), Length=10, Index = "ix_dms_folderNotify") ] 
        public virtual int FolderId { get; set; }

		/// <summary>
		/// notify_name
		/// </summary>
		[ Property(Column="notify_name", TypeType=typeof(string), Length=50) ] 
        public virtual string NotifyName { get; set; }

		/// <summary>
		/// notify_msgTypes
		/// </summary>
		[ Property(Column="notify_msgTypes", TypeType=typeof(string), Length=200) ] 
        public virtual string NotifyMsgTypes { get; set; }

		/// <summary>
		/// notify_recursive
		/// </summary>
		[ Property(Column="notify_recursive", TypeType=typeof(bool)) ] 
        public virtual bool NotifyRecursive { get; set; }

		/// <summary>
		/// notify_type
		/// </summary>
		[ Property(Column="notify_type", TypeType=typeof(int), Length=10) ] 
        public virtual int NotifyType { get; set; }
		#endregion
	}
}
