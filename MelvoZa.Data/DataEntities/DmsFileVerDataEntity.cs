namespace MelvoZa.Data.DataEntities;

using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

/// <summary>
/// 文件版本数据实体
/// </summary>
[Serializable]
[Class(Table = "dms_fileVer")]
public class DmsFileVerDataEntity
{

    /// <summary>
    /// 文件版本ID
    /// </summary>
    [Id(Column = "file_verId", Name = "FileVerId")]
    [Key(1)]
    [Generator(2, Class = "native")]
    [Param(3, Name = "sequence_name", Content = "S_dms_fileVer")]
    [Param(4, Name = "initial_value", Content = "23")]
    public virtual int FileVerId { get; set; }

    /// <summary>
    /// 文件ID
    /// int	 not null
    /// ix_dms_fileVersion_file_id
    /// </summary>
    [Property(Column = "file_id", Index = "ix_dms_fileVersion_file_id")]
    public virtual int FileId { get; set; }

    /// <summary>
    /// 版本号,主版本号,如1.2.如果是主版本号等于1.0，就是1
    /// int	 not null
    /// </summary>
    [Property(Column = "file_verNum")]
    public virtual int FileVerNum { get; set; }

    /// <summary>
    /// 子版本号,如1.2.如果是主版本号等于1.2，就是2
    /// int	 not null
    /// </summary>
    [Property(Column = "file_subVerNum")]
    public virtual int FileSubVerNum { get; set; }

    /// <summary>
    /// 目录ID
    /// int	 not null default('0')
    /// fk_dms_fileVer_dms_storageDir
    /// </summary>
    [Property(Column = "dir_id", Index = "fk_dms_fileVer_dms_storageDir")]
    public virtual int DirId { get; set; }

    /// <summary>
    /// 版本号
    /// string	100 null
    /// </summary>
    [Property(Column = "file_verCode", Length = 100)]
    public virtual String FileVerCode { get; set; }

    /// <summary>
    /// 备注
    /// string	500 null
    /// </summary>
    [Property(Column = "file_remark", Length = 500)]
    public virtual String FileRemark { get; set; }

    /// <summary>
    /// 文档大小
    /// long	 not null
    /// </summary>
    [Property(Column = "file_size")]
    public virtual long FileSize { get; set; }

    /// <summary>
    /// 版本升级类型
    /// int	 null default('0')
    /// 0-主版本  1-子版本
    /// </summary>
    [Property(Column = "file_updateType")]
    public virtual int FileUpdateType { get; set; }

    /// <summary>
    /// 文档本次版本创建途径
    /// int	 null default('0')
    /// 0-网站上传 1-共享文档同步 2-其他上传（微软office等） 3-全文索引服务器 4-java 5-数据导入 6-Http服务器 7-邮件系统 8-磁盘镜像 9-上传组件 10-关联文档修改 99-已取消上传
    /// </summary>
    [Property(Column = "file_createType")]
    public virtual int FileCreateType { get; set; }

    /// <summary>
    /// 文档创建时间
    /// datetime  not null
    /// </summary>
    [Property(Column = "file_createTime")]
    public virtual DateTime FileCreateTime { get; set; }

    /// <summary>
    /// 文档创建人ID
    /// int	 not null
    /// </summary>
    [Property(Column = "file_createOperator")]
    public virtual int FileCreateOperator { get; set; }

    /// <summary>
    /// 版本名称
    /// </summary>
    [Property(Column = "file_verName", Length = 255)]
    public virtual String FileVerName { get; set; }

    /// <summary>
    /// 版本扩展名
    /// </summary>
    [Property(Column = "file_verExtName", Length = 32)]
    public virtual String FileVerExtName { get; set; }

    /// <summary>
    /// 物理存储名称
    /// ix_flVer_storageName
    /// </summary>
    [Property(Column = "file_phyStorageName", Length = 60, Index = "ix_flVer_storageName")]
    public virtual String FilePhyStorageName { get; set; }

    /// <summary>
    /// 件创建类型
    /// int	 not null default('0')
    /// 0-刚建立 1-以建立
    /// </summary>
    [Property(Column = "file_verCreateType")]
    [Column(Name = "file_verCreateType", Default = "0", NotNull = true)]
    public virtual int FileVerCreateType { get; set; }

    /// <summary>
    /// file_verState
    /// int	 not null default('0')
    /// </summary>
    [Property(Column = "file_verState")]
    [Column(Name = "file_verState", Default = "0", NotNull = true)]
    public virtual int FileVerState { get; set; }

    #region Constructors

    /// <summary>
    /// Parameterless constructor. FileVerId is generated natively from sequence S_dms_fileVer, with
    /// initial_value 23 passed to the generator.
    /// </summary>
    public DmsFileVerDataEntity() { }

    #endregion
}
