namespace MelvoZa.Data.DataEntities;

using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

/// <summary>
/// 文档用户权限数据实体
/// </summary>
[Serializable]
[Class(Table = "dms_fileUserPermission")]
public class DmsFileUserPermissionDataEntity
{

    /// <summary>
    /// 文档ID
    /// </summary>
    [CompositeId(1)]
    [KeyProperty(2, Name = "FileId", Column = "file_id", TypeType = typeof(int))]
    [KeyProperty(3, Name = "UserId", Column = "user_id", TypeType = typeof(int))]
    public virtual int FileId { get; set; }

    /// <summary>
    /// 用户ID
    /// </summary>
    [Column(Name = "UserId")]
    public virtual int UserId { get; set; }

    /// <summary>
    /// 授权者ID
    /// int	 not null default('0')
    /// </summary>
    [Property(Column = "perm_authorId", TypeType = typeof(System.Int32), NotNull = true)]
    public virtual System.Int32 PermAuthorId { get; set; }

    /// <summary>
    /// 授权时间
    /// datetime  null
    /// </summary>
    [Property(Column = "perm_assignTime", TypeType = typeof(System.DateTime))]
    public virtual Nullable<System.DateTime> AssignTime { get; set; }

    /// <summary>
    /// 最后修改者
    /// int	 null
    /// </summary>
    [Property(Column = "perm_lastModifier", TypeType = typeof(System.Int32))]
    public virtual System.Int32 LastModifier { get; set; }

    /// <summary>
    /// 最后修改时间
    /// datetime  null
    /// </summary>
    [Property(Column = "perm_lastModifyTime", TypeType = typeof(System.DateTime))]
    public virtual Nullable<System.DateTime> LastModifyTime { get; set; }

    /// <summary>
    /// 开放授权时间
    /// datetime  null
    /// </summary>
    [Property(Column = "perm_startTime", TypeType = typeof(System.DateTime))]
    public virtual Nullable<System.DateTime> PermStartTime { get; set; }

    /// <summary>
    /// 过期时间
    /// datetime  null
    /// </summary>
    [Property(Column = "perm_expiredTime", TypeType = typeof(System.DateTime))]
    public virtual Nullable<System.DateTime> PermExpiredTime { get; set; }

    /// <summary>
    /// 权限分类
    /// int	 not null default('0')
    /// </summary>
    [Property(Column = "perm_cateId", TypeType = typeof(System.Int32), NotNull = true)]
    public virtual System.Int32 PermCateId { get; set; }

    /// <summary>
    /// 授权权限
    /// int	 not null default('0')
    /// </summary>
    [Property(Column = "perm_permission", TypeType = typeof(System.Int32), NotNull = true)]
    public virtual System.Int32 PermPermission { get; set; }

    /// <summary>
    /// 继承权限文档夹
    /// int	 not null default('0')
    /// </summary>
    [Property(Column = "perm_permFolders", TypeType = typeof(System.Int32), NotNull = true)]
    public virtual System.Int32 PermPermFolders { get; set; }

    /// <summary>
    /// 继承权限文档
    /// int	 not null default('0')
    /// </summary>
    [Property(Column = "perm_permFiles", TypeType = typeof(System.Int32), NotNull = true)]
    public virtual System.Int32 PermPermFiles { get; set; }

    /// <summary>
    /// 继承权限文档版本
    /// int	 not null default('0')
    /// </summary>
    [Property(Column = "perm_permFileVers", TypeType = typeof(System.Int32), NotNull = true)]
    public virtual System.Int32 PermPermFileVers { get; set; }

    /// <summary>
    /// 继承权限文档附件
    /// int	 not null default('0')
    /// </summary>
    [Property(Column = "perm_permFileAttachs", TypeType = typeof(System.Int32), NotNull = true)]
    public virtual System.Int32 PermPermFileAttachs { get; set; }

    /// <summary>
    /// 路径
    /// </summary>
    public virtual string FilePath { get; set; }

    /// <summary>
    /// 父文件夹id
    /// </summary>
    public virtual int ParentFolderId { get; set; }

    /// <summary>
    /// Hash of FileId and UserId, which form the key.
    /// </summary>
    public override int GetHashCode()
    {
        return HashCode.Combine(FileId, UserId);
    }

    /// <summary>
    /// Key equality, so instances with the same (FileId, UserId) are Equal.
    /// </summary>
    public override Boolean Equals(Object obj)
    {
        return obj is DmsFileUserPermissionDataEntity other && FileId == other.FileId && UserId == other.UserId;
    }
    #region Constructors

    /// <summary>
    /// Parameterless constructor. FilePath and ParentFolderId have no mapping attributes, so they
    /// are neither loaded nor saved and must be filled by the caller.
    /// </summary>
    public DmsFileUserPermissionDataEntity() { }

    #endregion
}
