namespace MelvoZa.Data.DataEntities;

using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

/// <summary>
/// 文件夹配置信息数据实体
/// </summary>
[Serializable]
[Class(Table = "dms_foldercfg")]
public class DmsFolderCfgDataEntity
{

    /// <summary>
    /// 文件夹ID
    /// </summary>
    [CompositeId(1)]
    [KeyProperty(2, Name = "FolderId", Column = "folder_id", TypeType = typeof(int))]
    [KeyProperty(3, Name = "CfgType", Column = "cfg_type", TypeType = typeof(int))]
    public virtual int FolderId { get; set; }

    /// <summary>
    /// Second key column with FolderId, so one folder holds one row per CfgType.
    /// </summary>
    [Column(Name = "CfgType")]
    public virtual int CfgType { get; set; }

    /// <summary>
    /// 配置的xml
    /// string	 null
    /// </summary>
    [Property(Column = "cfg_xml", TypeType = typeof(System.String), Length = 8000)]
    public virtual System.String CfgXml { get; set; }

    /// <summary>
    /// Hash built from the composite key values FolderId and CfgType.
    /// </summary>
    public override int GetHashCode()
    {
        return unchecked((FolderId * 397) ^ CfgType);
    }

    /// <summary>
    /// Equal when FolderId and CfgType match.
    /// </summary>
    public override bool Equals(Object obj)
    {
        var other = obj as DmsFolderCfgDataEntity;
        if (other == null)
        {
            return false;
        }
        return FolderId == other.FolderId && CfgType == other.CfgType;
    }
    #region Constructors

    /// <summary>
    /// Parameterless constructor for NHibernate.
    /// </summary>
    public DmsFolderCfgDataEntity() { }

    #endregion
}
