/*
 * Maps table dms_fileverfeatures, storing one feature code of up to 200 characters per file
 * version. FileVerId is the key, filled by the "native" generator, which falls back to sequence
 * S_dms_fileverfeatures on sequence-based databases.
 */
namespace MelvoZa.Data.DataEntities;

using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

/// <summary>
/// 文档版本特征数据实体
/// </summary>
[Serializable]
[Class(Table = "dms_fileverfeatures")]
public class DmsFileVerFeaturesDataEntity
{

    /// <summary>
    /// 文件版本ID
    /// </summary>
    [Id(0, Column = "file_verId", Name = "FileVerId", TypeType = typeof(int), Length = 10)]
    [Key(1)]
    [Generator(2, Class = "native")]
    [Param(3, Name = "sequence_name", Content = "S_dms_fileverfeatures")]
    public virtual int FileVerId { get; set; }

    /// <summary>
    /// 文件ID
    /// int	 not null
    /// </summary>
    [Property(Column = "file_id", TypeType = typeof(int), Length = 10)]
    public virtual int FileId { get; set; }

    /// <summary>
    /// 版本特征码
    /// string	200 null
    /// </summary>
    [Property(Column = "file_verFeaturesCode", TypeType = typeof(string), Length = 200)]
    public virtual string FileVerFeaturesCode { get; set; }

    #region Constructors

    /// <summary>
    /// Parameterless constructor used by NHibernate when loading rows; FileVerFeaturesCode stays
    /// null until set.
    /// </summary>
    public DmsFileVerFeaturesDataEntity() { }

    #endregion
}
