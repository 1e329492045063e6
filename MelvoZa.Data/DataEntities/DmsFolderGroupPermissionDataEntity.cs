using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// One row per folder and member, keyed by folder id, member type and member id together.
	/// </summary>
	[Serializable]
	[Class(Table = "dms_folderGroupPermission")]
    public class DmsFolderGroupPermissionDataEntity
	{
        public DmsFolderGroupPermissionDataEntity()
		{
        }

		#region Persistent Properties
        /// <summary>
        /// The composite key spans three columns, so two rows for the same member id with different
        /// member types are distinct.
        /// </summary>
        [CompositeId(1)]
        [KeyProperty(2, Name = "FolderId", Column = "folder_id", TypeType = typeof(int))]
        [KeyProperty(3, Name = "PermMemberType", Column = "perm_memberType", TypeType = typeof(int))]  
        [KeyProperty(4, Name = "PermMemberId", Column = "perm_memberId", TypeType = typeof(int))]
		public virtual int FolderId{get; set;}

        [Column(Name = "PermMemberType")]
        public virtual int PermMemberType{get; set;}

        [Column(Name = "PermMemberId")]
		public virtual int PermMemberId{get; set;}

		[Property(TypeType=typeof(int), Column="perm_authorId", NotNull = true)]
        public virtual int PermAuthorId{get; set;}

		/// <summary>
		/// Assign, modify, start and expiry times are nullable in the class, so an absent value
		/// maps to NULL instead of DateTime.MinValue.
		/// </summary>
		[Property(TypeType=typeof(DateTime), Column="perm_assignTime")]
        public virtual DateTime? AssignTime{get; set;}

		[Property(TypeType=typeof(int), Column="perm_lastModifier")]
        public virtual int LastModifier{get; set;}

		[Property(TypeType=typeof(DateTime), Column="perm_lastModifyTime")]
        public virtual DateTime? LastModifyTime{get; set;}

		[Property(TypeType=typeof(DateTime), Column="perm_startTime") ] 
        public virtual DateTime? PermStartTime{get; set;}

		[Property(TypeType = typeof(DateTime), Column = "perm_expiredTime")]
        public virtual DateTime? PermExpiredTime{get; set;}

		[Property(TypeType=typeof(int), Column="perm_cateId", NotNull = true)]
        public virtual int PermCateId{get; set;}

		/// <summary>
		/// The permission columns are all NOT NULL, so every one must be set before saving; an
		/// unset int saves as 0.
		/// </summary>
		[Property(TypeType=typeof(int), Column="perm_permission", NotNull = true)]
        public virtual int PermPermission{get; set;}

		[Property(TypeType=typeof(int), Column="perm_permFolders", NotNull = true)]
        public virtual int PermPermFolders{get; set;}

		[Property(TypeType=typeof(int), Column="perm_permFiles", NotNull = true)]
        public virtual int PermPermFiles{get; set;}

		[Property(TypeType=typeof(int), Column="perm_permFileVers", NotNull = true)]
        public virtual int PermPermFileVers{get; set;}

		[Property(TypeType=typeof(int), Column="perm_permFileAttachs", NotNull = true)]
        public virtual int PermPermFileAttachs{get; set;}

		/// <summary>
		/// Folder path and parent id have no mapping and are filled only in memory.
		/// </summary>
		public virtual string FolderPath {get; set;}

		public virtual int ParentFolderId{get; set;}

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
			// Equality and hashing use the composite key, as NHibernate expects composite-key
			// classes to compare by key.
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + FolderId;
				hash = hash * 31 + PermMemberType;
				hash = hash * 31 + PermMemberId;
				return hash;
			}
		}

		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="obj">An object to compare to this instance.</param>
		/// <returns>
		/// true if <paramref name="obj"/> is a <see cref="DmsFolderGroupPermissionDataEntity"/> and equal to this instance; otherwise, false.
		/// </returns>
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(this, obj))
				return true;
			DmsFolderGroupPermissionDataEntity other = obj as DmsFolderGroupPermissionDataEntity;
			if (other == null)
				return false;
			return FolderId == other.FolderId
				&& PermMemberType == other.PermMemberType
				&& PermMemberId == other.PermMemberId;
		}
		#endregion
	}
}
