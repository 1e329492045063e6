/*
 * Maps one row of table dms_fileUnionSync through NHibernate attributes, recording how a local
 * file, version and folder correspond to ids on another sync server, plus the sync state and area.
 * The key SyncId uses NHibernate's "native" generator, so the database dialect chooses identity or
 * sequence, and the sequence name S_dms_fileUnionSync applies only where sequences are used. All
 * members are virtual so NHibernate can proxy them. Equals and GetHashCode are not overridden, so
 * two loaded instances compare by reference, not by SyncId.
 */
namespace MelvoZa.Data.DataEntities;

using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

/// <summary>
/// 文档云内部多区域同步数据实体
/// </summary>
[Serializable]
[Class(Table = "dms_fileUnionSync")]
public class DmsFileUnionSyncDataEntity
{

    /// <summary>
    /// 同步记录ID
    /// </summary>
    [Id(0, Column = "sync_id", Name = "SyncId", TypeType = typeof(int))]
    [Key(1)]
    [Generator(2, Class = "native")]
    [Param(3, Name = "sequence_name", Content = "S_dms_fileUnionSync")]
    public virtual int SyncId { get; set; }

    /// <summary>
    /// 文档Id
    /// 在同步的目标服务器上的文档id
    /// </summary>
    [Property(Column = "file_Id", Name = "FileId", TypeType = typeof(int))]
    public virtual int FileId { get; set; }

    /// <summary>
    /// 文档版本Id
    /// 同步的服务器上的文档版本Id
    /// </summary>
    [Property(Column = "filever_id", Name = "FileverId", TypeType = typeof(int))]
    public virtual int FileverId { get; set; }

    /// <summary>
    /// 文件夹Id
    /// 文件所在的文件夹本地Id。
    /// </summary>
    [Property(Column = "folder_id", Name = "FolderId", TypeType = typeof(int))]
    public virtual int FolderId { get; set; }

    /// <summary>
    /// 对方同步服务器编码
    /// string	50 null
    /// </summary>
    [Property(Column = "sync_server", Name = "SyncServer", Length = 50, TypeType = typeof(string))]
    public virtual string SyncServer { get; set; }

    /// <summary>
    /// 同步所在文件夹ID
    /// 在同步的目标服务器上的文件夹id
    /// </summary>
    [Property(Column = "sync_serverFolderId", Name = "SyncServerFolderId", TypeType = typeof(int))]
    public virtual int SyncServerFolderId { get; set; }

    /// <summary>
    /// 同步文档ID
    /// 没有任何进展的文档，此id为0
    /// </summary>
    [Property(Column = "sync_serverFileId", Name = "SyncServerFileId", TypeType = typeof(int))]
    public virtual int SyncServerFileId { get; set; }

    /// <summary>
    /// 同步状态
    /// 0 成功
    /// 其他各种出错情况参看SyncStates枚举
    /// </summary>
    [Property(Column = "sync_states", Name = "SyncStates", TypeType = typeof(int))]
    public virtual int SyncStates { get; set; }

    /// <summary>
    /// 区域ID
    /// </summary>
    [Property(Column = "sync_areaId", Name = "SyncAreaId", TypeType = typeof(int))]
    public virtual int SyncAreaId { get; set; }

    #region Constructors

    /// <summary>
    /// NHibernate needs this parameterless constructor to build rows. A new instance starts with
    /// SyncStates 0, which the property's note defines as success, and SyncServerFileId 0, the "no
    /// progress" value.
    /// </summary>
    public DmsFileUnionSyncDataEntity() { }

    #endregion
}
