namespace MelvoZa.Data.DataEntities;

using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

/// <summary>
/// 发布文件列表数据实体
/// </summary>
[Serializable]
[Class(Table = "dms_filepublishfilelist")]
public class DmsFilePublishFileListDataEntity
{

    /// <summary>
    /// PublishCode
    /// </summary>
    [CompositeId(1)]
    [KeyProperty(2, Name = "PublishCode", Column = "publish_code", TypeType = typeof(string), Length = 50)]
    [KeyProperty(3, Name = "FileId", Column = "file_id", TypeType = typeof(int))]
    public virtual string PublishCode { get; set; }

    /// <summary>
    /// Second part of the composite key; the key itself is mapped by the KeyProperty attributes on
    /// PublishCode, so this property carries the file id for the pair.
    /// </summary>
    [Column(Name = "FileId")]
    public virtual int FileId { get; set; }

    /// <summary>
    /// 下载次数
    /// int	 not null
    /// </summary>
    [Property(Column = "downloadTimes", TypeType = typeof(int))]
    public virtual int DownloadTimes { get; set; }

    /// <summary>
    /// 预览次数
    /// int	 not null
    /// </summary>
    [Property(Column = "previewTimes", TypeType = typeof(int))]
    public virtual int PreviewTimes { get; set; }

    /// <summary>
    /// 文档类型
    /// int	 null
    /// 0-文件 1-文件夹
    /// </summary>
    [Property(Column = "file_type", TypeType = typeof(int))]
    public virtual int FileType { get; set; }

    /// <summary>
    /// 文件名称
    /// string	500 null
    /// </summary>
    [Property(Column = "file_name", TypeType = typeof(string), Length = 500)]
    public virtual string FileName { get; set; }

    /// <summary>
    /// 上级文件夹ID
    /// int	 null
    /// </summary>
    [Property(Column = "folder_id", TypeType = typeof(int))]
    public virtual int FolderId { get; set; }

    /// <summary>
    /// Hash of the composite key, so two instances loaded with the same PublishCode and FileId
    /// hash alike.
    /// </summary>
    public override int GetHashCode()
    {
        return HashCode.Combine(PublishCode, FileId);
    }

    /// <summary>
    /// Key equality: an entity matches any instance holding the same composite key.
    /// </summary>
    public override bool Equals(Object obj)
    {
        return obj is DmsFilePublishFileListDataEntity other && PublishCode == other.PublishCode && FileId == other.FileId;
    }
    #region Constructors

    /// <summary>
    /// Parameterless constructor kept so NHibernate can create instances when loading rows.
    /// </summary>
    public DmsFilePublishFileListDataEntity() { }

    #endregion
}
