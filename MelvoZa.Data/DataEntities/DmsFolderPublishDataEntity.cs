using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	[Class(Table = "dms_folderpublish")]
	public class DmsFolderPublishDataEntity
	{
		#region Persistent Properties
		/// <summary>
		/// publish_code
		/// </summary>
        [CompositeId(1)]
        [KeyProperty(2, Name = "PublishCode", Column = "publish_code", TypeType = typeof(string), Length = 50)]
        public virtual string PublishCode { get; set; }

		/// <summary>
		/// folder_id
		/// </summary>
		[Property(Column="folder_id", TypeType=typeof(int), Index = "ix_dms_folderPublish_folder_id")]
        public virtual int FolderId { get; set; }

		/// <summary>
		/// publish_name
		/// </summary>
		[Property(Column="publish_name", TypeType=typeof(string), Length=2000)]
        public virtual string PublishName { get; set; }

		/// <summary>
		/// publish_time
		/// </summary>
		[Property(Column="publish_time", TypeType=typeof(DateTime))]
        public virtual DateTime? PublishTime { get; set; }

		/// <summary>
		/// user_id
		/// </summary>
		[Property(Column="user_id", TypeType=typeof(int))]
        public virtual int UserId { get; set; }

		/// <summary>
		/// publish_beginTime
		/// </summary>
		[Property(Column="publish_beginTime", TypeType=typeof(DateTime))]
        public virtual DateTime PublishBeginTime { get; set; }

		/// <summary>
		/// publish_endTime
		/// </summary>
		[Property(Column="publish_endTime", TypeType=typeof(DateTime))]
        public virtual DateTime PublishEndTime { get; set; }

		/// <summary>
		/// publish_permission
		/// </summary>
		[Property(Column="publish_permission", TypeType=typeof(int))]
        public virtual int PublishPermission { get; set; }

		/// <summary>
		/// publish_password
		/// </summary>
		[Property(Column="publish_password", TypeType=typeof(string), Length=64)]
        public virtual string PublishPassword { get; set; }

		/// <summary>
		/// publish_authType
		/// </summary>
		[Property(Column="publish_authType", TypeType=typeof(int))]
        public virtual int PublishAuthType { get; set; }

		/// <summary>
		/// publish_recursive
		/// </summary>
		[Property(Column="publish_recursive", TypeType=typeof(bool))]
        public virtual bool PublishRecursive { get; set; }

		/// <summary>
		/// publish_refuseFolderIds
		/// </summary>
		[Property(Column="publish_refuseFolderIds", TypeType=typeof(string), Length=2000)]
        public virtual string PublishRefuseFolderIds { get; set; }

		/// <summary>
		/// publish_refuseFileIds
		/// </summary>
		[Property(Column="publish_refuseFileIds", TypeType=typeof(string), Length=2000)]
        public virtual string PublishRefuseFileIds { get; set; }

		/// <summary>
		/// publish_state
		/// </summary>
		[Property(Column="publish_state", TypeType=typeof(int))]
        public virtual int PublishState { get; set; }

		/// <summary>
		/// publish_remark
		/// </summary>
		[Property(Column="publish_remark", TypeType=typeof(string), Length=2000)]
        public virtual string PublishRemark { get; set; }

		/// <summary>
		/// 允许下载次数
		/// </summary>
		[Property(Column="publish_allowDownloadCount", TypeType=typeof(int))]
        public virtual int PublishAllowDownloadCount { get; set; }

		/// <summary>
		/// 允许浏览次数
		/// </summary>
		[Property(Column="publish_allowPreviewCount", TypeType=typeof(int))]
        public virtual int PublishAllowPreviewCount { get; set; }
		#endregion

		#region Equals and HashCode
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </returns>
		public override int GetHashCode()
		{
			// Hashing and equality use the publish code when it is set.
			return PublishCode == null ? base.GetHashCode() : PublishCode.GetHashCode();
		}

		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="obj">An object to compare to this instance.</param>
		/// <returns>
		/// true if <paramref name="obj"/> is a <see cref="DmsFolderPublishDataEntity"/> and equal to this instance; otherwise, false.
		/// </returns>
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(this, obj)) return true;
			DmsFolderPublishDataEntity other = obj as DmsFolderPublishDataEntity;
			if (other == null || PublishCode == null) return false;
			return PublishCode == other.PublishCode;
		}
		#endregion
	}
}
