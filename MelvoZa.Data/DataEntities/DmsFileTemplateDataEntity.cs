namespace MelvoZa.Data.DataEntities;

using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

/// <summary>
/// 文件模板数据实体
/// </summary>
[Serializable]
[Class(Table = "dms_filetemplate")]
public class DmsFileTemplateDataEntity
{

    /// <summary>
    /// InstanceId
    /// </summary>
    [CompositeId(1)]
    [KeyProperty(2, Name = "InstanceId", Column = "instance_id", TypeType = typeof(int))]
    [KeyProperty(3, Name = "TemplateName", Column = "template_name", TypeType = typeof(System.String))]
    public virtual int InstanceId { get; set; }

    /// <summary>
    /// Second part of the composite key (InstanceId, TemplateName). The 50-character Length is set
    /// here, not on the KeyProperty.
    /// </summary>
    [Column(Name = "TemplateName", Length = 50)]
    public virtual System.String TemplateName { get; set; }

    /// <summary>
    /// 模板默认名称
    /// string	2000 null
    /// </summary>
    [Property(Column = "template_defaultName", TypeType = typeof(System.String), Length = 2000)]
    public virtual System.String TemplateDefaultName { get; set; }

    /// <summary>
    /// template_fileName
    /// string	255 null
    /// </summary>
    [Property(Column = "template_fileName", TypeType = typeof(System.String), Length = 255)]
    public virtual System.String TemplateFileName { get; set; }

    /// <summary>
    /// Hash of the key; two instances with the same InstanceId and TemplateName hash alike.
    /// </summary>
    public override int GetHashCode()
    {
        return HashCode.Combine(InstanceId, TemplateName);
    }

    /// <summary>
    /// Key equality, so instances that share the composite key are equal.
    /// </summary>
    public override Boolean Equals(Object obj)
    {
        return obj is DmsFileTemplateDataEntity other && InstanceId == other.InstanceId && TemplateName == other.TemplateName;
    }
    #region Constructors

    /// <summary>
    /// Parameterless constructor for NHibernate materialisation.
    /// </summary>
    public DmsFileTemplateDataEntity() { }

    #endregion
}
