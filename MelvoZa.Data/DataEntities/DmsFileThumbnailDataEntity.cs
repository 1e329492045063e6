namespace MelvoZa.Data.DataEntities;

using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

/// <summary>
/// 文件缩略图数据实体
/// </summary>
[Serializable]
[Class(Table = "dms_filethumbnail")]
public class DmsFileThumbnailDataEntity
{

    /// <summary>
    /// InstanceId
    /// </summary>
    [CompositeId(1)]
    [KeyProperty(2, Name = "InstanceId", Column = "instance_id", TypeType = typeof(int))]
    [KeyProperty(3, Name = "FileId", Column = "file_id", TypeType = typeof(int))]
    public virtual int InstanceId { get; set; }

    /// <summary>
    /// Second key column, paired with InstanceId; a file id repeated under another InstanceId makes
    /// a separate row.
    /// </summary>
    [Column(Name = "FileId")]
    public virtual int FileId { get; set; }

    /// <summary>
    /// 文件扩展名
    /// string	255 null
    /// </summary>
    [Property(Column = "file_extName", TypeType = typeof(System.String), Length = 255)]
    public virtual System.String FileExtName { get; set; }

    /// <summary>
    /// 缩略图状态（1：有缩略图；2：已经尝试，但没有缩略图，不再尝试；3：不存在，还没有尝试，可以尝试创建）
    /// int	 null
    /// </summary>
    [Property(Column = "thumb_state", TypeType = typeof(System.Int32))]
    public virtual System.Int32 ThumbState { get; set; }

    /// <summary>
    /// 缩略图路径
    /// string	255 null
    /// </summary>
    [Property(Column = "thumb_image", TypeType = typeof(System.String), Length = 255)]
    public virtual System.String ThumbImage { get; set; }

    /// <summary>
    /// 最近制作时间
    /// datetime  not null
    /// </summary>
    [Property(Column = "thumb_time", TypeType = typeof(System.DateTime))]
    public virtual System.DateTime ThumbTime { get; set; }

    /// <summary>
    /// Hash of the composite key.
    /// </summary>
    public override int GetHashCode()
    {
        return HashCode.Combine(InstanceId, FileId);
    }

    /// <summary>
    /// Key equality; two loads of the same (InstanceId, FileId) row are Equal.
    /// </summary>
    public override Boolean Equals(Object obj)
    {
        return obj is DmsFileThumbnailDataEntity other && InstanceId == other.InstanceId && FileId == other.FileId;
    }
    #region Constructors

    /// <summary>
    /// Parameterless constructor used by NHibernate.
    /// </summary>
    public DmsFileThumbnailDataEntity() { }

    #endregion
}
