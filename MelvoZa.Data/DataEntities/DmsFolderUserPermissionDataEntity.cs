using System;
using System.Xml.Serialization;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsFolderUserPermissionDataEntity object for NHibernate mapped table 'dms_folderUserPermission'.
	/// </summary>
	[Serializable]
	[Class(Table="dms_folderUserPermission")]
	public class DmsFolderUserPermissionDataEntity
	{
		#region Default Constructor

		public DmsFolderUserPermissionDataEntity() { }

		#endregion

		//DmsFolderUserPermissionDataEntity Properties Region

		#region DmsFolderUserPermissionDataEntity Properties

        /// <summary>
        /// 文档ID
        /// </summary>
        [CompositeId(1)]
        [KeyProperty(2, Name = "FolderId", Column = "folder_id", TypeType = typeof(int))]
        [KeyProperty(3, Name = "UserId", Column = "user_id", TypeType = typeof(int))]
        public virtual int FolderId { get; set; }

        /// <summary>
        /// 权限授予的用户Id
        /// </summary>
        [ColumnAttribute(Name = "UserId")]
        public virtual int UserId { get; set; }
		
		/// <summary>
		/// 授权者ID
		/// </summary>
		[Property(Column="perm_authorId", TypeType=typeof(int), NotNull=true)]
		public virtual int PermAuthorId { get; set; }
		
		/// <summary>
		/// 授权时间
		/// </summary>
		[Property(Column="perm_assignTime", TypeType=typeof(DateTime))]
		public virtual Nullable<DateTime> AssignTime { get; set; }

        /// <summary>
        /// 权限修改人Id
        /// </summary>
        [Property(Column = "perm_lastModifier", TypeType = typeof(int))]
        public virtual int LastModifier { get; set; }

        /// <summary>
        /// 权限修改时间
        /// </summary>
        [Property(Column = "perm_lastModifyTime", TypeType = typeof(DateTime))]
        public virtual Nullable<DateTime> LastModifyTime { get; set; }
		
		/// <summary>
		/// 权限生效时间
		/// </summary>
		[Property(Column="perm_startTime", TypeType=typeof(DateTime))]
		public virtual Nullable<DateTime> PermStartTime { get; set; }
		
		/// <summary>
		/// 权限失效时间
		/// </summary>
		[Property(Column="perm_expiredTime", TypeType=typeof(DateTime))]
		public virtual Nullable<DateTime> PermExpiredTime { get; set; }
		
		/// <summary>
		/// 授权的文件类
		/// </summary>
		[Property(Column="perm_cateId", TypeType=typeof(int), NotNull=true)]
		public virtual int PermCateId { get; set; }
		
		/// <summary>
		/// 授权级数bit，调用FCPermission.GetTruePermission获取具体权限
		/// </summary>
		[Property(Column="perm_permission", TypeType=typeof(int), NotNull=true)]
		public virtual int PermPermission { get; set; }
		
		/// <summary>
		/// 文件夹操作
		/// </summary>
		[Property(Column="perm_permFolders", TypeType=typeof(int), NotNull=true)]
		public virtual int PermPermFolders { get; set; }
		
		/// <summary>
		/// 文件操作
		/// </summary>
		[Property(Column="perm_permFiles", TypeType=typeof(int), NotNull=true)]
		public virtual int PermPermFiles { get; set; }
		
		/// <summary>
		/// 文件版本操作
		/// </summary>
		[Property(Column="perm_permFileVers", TypeType=typeof(int), NotNull=true)]
		public virtual int PermPermFileVers { get; set; }
		
		/// <summary>
		/// 附件操作
		/// </summary>
		[Property(Column="perm_permFileAttachs", TypeType=typeof(int), NotNull=true)]
		public virtual int PermPermFileAttachs { get; set; }

        /// <summary>
        /// 权限跟随设置确定，按路径设置权限时，权限跟随路径设置，非路径设置固定值
        /// </summary>
        public virtual string FolderPath { get;set; }
        /// <summary>
        /// 因为数据库的权限表存路径，其实就是存的父目录的Guid，这样肯定有些不准确，但也只能这样
        /// </summary>
        public virtual int ParentFolderId { get; set; }

        /// <summary>
        /// Equality and hashing use the key pair, so two loaded instances with the same key pair
        /// are equal.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(FolderId, UserId);
        }
        public override bool Equals(object obj)
        {
            return obj is DmsFolderUserPermissionDataEntity other && FolderId == other.FolderId && UserId == other.UserId;
        }
        #endregion
    }
}
