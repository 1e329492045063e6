/*
 * Maps one row of dms_fileGroupPermission, identified by a composite key of file id, member type
 * and member id. The CompositeId and all three KeyProperty entries sit on FileId, while
 * PermMemberType and PermMemberId are the properties those entries name. NotNull marks the author,
 * category and permission columns as required in the generated schema. ParentFolderId and FilePath
 * carry no mapping attribute, so they exist only in memory and come back as 0 and null after a
 * load.
 */
using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Object that represents a record of the table [dms_fileGroupPermission]
	/// </summary>
	[Serializable]
	[Class(Table = "dms_fileGroupPermission")]
	public partial class DmsFileGroupPermissionDataEntity {
    #region 实体属性
    #region key properties
    [CompositeId(1)]
		[KeyProperty(2, Name = "FileId", Column = "file_id", TypeType = typeof(int))]
		[KeyProperty(3, Name = "PermMemberType", Column = "perm_memberType", TypeType = typeof(int))]
		[KeyProperty(4, Name = "PermMemberId", Column = "perm_memberId", TypeType = typeof(int))]
		public virtual int FileId { get; set; }

		[Column(Name="PermMemberType")]
		public virtual int PermMemberType
		{
			get; set;
		}

		[Column(Name="PermMemberId")]
		public virtual int PermMemberId
		{
			get; set;
		}
		#endregion

		[Property(Column = "perm_authorId", TypeType = typeof(int), NotNull = true)]
		public virtual int PermAuthorId
		{
			get; set;
		}

		[Property(Column = "perm_assignTime", TypeType = typeof(DateTime))]
		public virtual Nullable<DateTime> AssignTime
		{
			get; set;
		}

		[Property(Column = "perm_lastModifier", TypeType = typeof(int))]
		public virtual int LastModifier
		{
			get; set;
		}

		[Property(Column = "perm_lastModifyTime", TypeType = typeof(DateTime))]
		public virtual Nullable<DateTime> LastModifyTime
		{
			get; set;
		}

		[Property(Column = "perm_startTime", TypeType = typeof(DateTime))]
		public virtual Nullable<DateTime> PermStartTime
		{
			get; set;
		}

		[Property(Column = "perm_expiredTime", TypeType = typeof(DateTime))]
		public virtual Nullable<DateTime> PermExpiredTime
		{
			get; set;
		}

		[Property(Column = "perm_cateId", TypeType = typeof(int), NotNull = true)]
		public virtual int PermCateId
		{
			get; set;
		}

		[Property(Column = "perm_permission", TypeType = typeof(int), NotNull = true)]
		public virtual int PermPermission
		{
			get; set;
		}

		[Property(Column = "perm_permFolders", TypeType = typeof(int), NotNull = true)]
		public virtual int PermPermFolders
		{
			get; set;
		}

		[Property(Column = "perm_permFiles", TypeType = typeof(int), NotNull = true)]
		public virtual int PermPermFiles
		{
			get; set;
		}

		[Property(Column = "perm_permFileVers", TypeType = typeof(int), NotNull = true)]
		public virtual int PermPermFileVers
		{
			get; set;
		}

		[Property(Column = "perm_permFileAttachs", TypeType = typeof(int), NotNull = true)]
		public virtual int PermPermFileAttachs
		{
			get; set;
		}

		public virtual int ParentFolderId
		{
			get; set;
		}

		public virtual string FilePath
		{
			get; set;
		}
		#endregion
    /// <summary>
    /// These overrides compare the composite key, as NHibernate composite ids need for session
    /// lookups and caching.
    /// </summary>
    public override int GetHashCode()
    {
      // HashCode.Combine is seeded per process, so these hashes differ between runs and must not
      // be stored. Changing a key property while the entity sits in a hash set or dictionary
      // leaves it under the old hash, and it can no longer be found.
      return HashCode.Combine(FileId, PermMemberType, PermMemberId);
    }
    public override bool Equals(object obj)
    {
      // The is pattern returns false for null and for unrelated types but matches subclasses. An
      // NHibernate proxy of this class therefore compares equal to a loaded instance with the same
      // three key values.
      return obj is DmsFileGroupPermissionDataEntity other && FileId == other.FileId && PermMemberType == other.PermMemberType && PermMemberId == other.PermMemberId;
    }
  }
}
