namespace MelvoZa.Data.DataEntities;

using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

/// <summary>
/// 文件类型定义数据实体
/// </summary>
[Serializable]
[Class(Table = "dms_filetype")]
public class DmsFileTypeDataEntity
{

    /// <summary>
    /// InstanceId
    /// </summary>
    [CompositeId(1)]
    [KeyProperty(2, Name = "InstanceId", Column = "instance_id", TypeType = typeof(int))]
    [KeyProperty(3, Name = "ExtName", Column = "extName", TypeType = typeof(System.String))]
    public virtual int InstanceId { get; set; }

    /// <summary>
    /// Part of the key (InstanceId, ExtName), so each extension appears once per instance; the
    /// 50-character limit comes from this attribute.
    /// </summary>
    [Column(Name = "ExtName", Length = 50)]
    public virtual System.String ExtName { get; set; }

    /// <summary>
    /// 扩展编辑是否支持
    /// bool	 null 0
    /// </summary>
    [Property(Column = "canExtEdit", TypeType = typeof(System.Boolean))]
    public virtual System.Boolean CanExtEdit { get; set; }

    /// <summary>
    /// 本地化直接预览是否支持
    /// bool	 null 0
    /// </summary>
    [Property(Column = "canLocalPreview", TypeType = typeof(System.Boolean))]
    public virtual System.Boolean CanLocalPreview { get; set; }

    /// <summary>
    /// contentType
    /// string	200 null
    /// </summary>
    [Property(Column = "contentType", TypeType = typeof(System.String), Length = 200)]
    public virtual System.String ContentType { get; set; }

    /// <summary>
    /// 是否自定义图标
    /// bool	 null 1
    /// </summary>
    [Property(Column = "customIcon", TypeType = typeof(System.Boolean))]
    public virtual System.Boolean CustomIcon { get; set; }

    /// <summary>
    /// iconType
    /// string	50 null
    /// </summary>
    [Property(Column = "iconType", TypeType = typeof(System.String), Length = 50)]
    public virtual System.String IconType { get; set; }

    /// <summary>
    /// remark
    /// string	200 null
    /// </summary>
    [Property(Column = "remark", TypeType = typeof(System.String), Length = 200)]
    public virtual System.String Remark { get; set; }

    /// <summary>
    /// Hash of the key values InstanceId and ExtName.
    /// </summary>
    public override int GetHashCode()
    {
        return HashCode.Combine(InstanceId, ExtName);
    }

    /// <summary>
    /// Equal for the same InstanceId and ExtName pair.
    /// </summary>
    public override Boolean Equals(Object obj)
    {
        return obj is DmsFileTypeDataEntity other && InstanceId == other.InstanceId && ExtName == other.ExtName;
    }
    #region Constructors

    /// <summary>
    /// Parameterless constructor for NHibernate.
    /// </summary>
    public DmsFileTypeDataEntity() { }

    #endregion
}
