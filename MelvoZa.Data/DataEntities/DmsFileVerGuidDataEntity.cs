namespace MelvoZa.Data.DataEntities;

using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

/// <summary>
/// GUID字段
/// </summary>
[Serializable]
[Class(Table = "dms_fileverguid")]
public class DmsFileVerGuidDataEntity
{

    #region Constructors
    /// <summary>
    /// Parameterless constructor for NHibernate. FileVerGuid and FileExtName are mapped NotNull, so
    /// set both before saving.
    /// </summary>
    public DmsFileVerGuidDataEntity() { }

    #endregion

    /// <summary>
    /// 标识ID
    /// </summary>
    [Id(0, Column = "id", Name = "Id", TypeType = typeof(System.Int32))]
    [Key(1)]
    [Generator(2, Class = "native")]
    [Param(3, Name = "sequence_name", Content = "S_dms_fileverguid")]
    public virtual System.Int32 Id { get; set; }

    /// <summary>
    /// 文件版本ID
    /// int	 null
    /// index_dms_fileverguid_fileverid, index_fileveridandguid
    /// </summary>
    [Property(Column = "file_verId", TypeType = typeof(System.Int32), Index = "index_dms_fileverguid_fileverid,index_fileveridandguid")]
    public virtual System.Int32 FileVerId { get; set; }

    /// <summary>
    /// 文件ID
    /// int	 null
    /// </summary>
    [Property(Column = "FILE_ID", TypeType = typeof(System.Int32))]
    public virtual System.Int32 FileId { get; set; }

    /// <summary>
    /// 文档版本ID
    /// FileVerId 与 Guid联合索引
    /// string	200 not null
    /// index_dms_fileverguid_guid, index_fileveridandguid
    /// </summary>
    [Property(Column = "fileVer_guid", TypeType = typeof(System.String), NotNull = true, Length = 200, Index = "index_dms_fileverguid_guid,index_fileveridandguid")]
    public virtual System.String FileVerGuid { get; set; }

    /// <summary>
    /// 存储目录ID
    /// int	 null
    /// </summary>
    [Property(Column = "fileVer_dirId", TypeType = typeof(System.Int32))]
    public virtual System.Int32 FileVerDirId { get; set; }

    /// <summary>
    /// 文件创建时间
    /// datetime  null
    /// </summary>
    [Property(Column = "file_createTime", TypeType = typeof(System.DateTime))]
    public virtual System.DateTime FileCreateTime { get; set; }

    /// <summary>
    /// 文档扩展名
    /// string	100 not null
    /// </summary>
    [Property(Column = "file_extName", TypeType = typeof(System.String), NotNull = true, Length = 100)]
    public virtual System.String FileExtName { get; set; }
}
