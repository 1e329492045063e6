namespace MelvoZa.Data.DataEntities;

using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

/// <summary>
/// 文件已清理记录数据实体
/// </summary>
[Serializable]
[Class(Table = "dms_filePurge")]
public class DmsFilePurgeDataEntity
{

	/// <summary>
	/// 版本ID
	/// </summary>
	[Id(Column = "file_verId", Name = "FileVerId")]
	public virtual int FileVerId { get; set; }

	/// <summary>
	/// 文档ID
	/// </summary>
	[Property(Column = "file_id")]
	public virtual int FileId { get; set; }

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
	/// </summary>
	[Property(Column = "file_phyStorageName", Length = 60)]
	public virtual String FilePhyStorageName { get; set; }

	/// <summary>
	/// 清理时间
	/// datetime  not null
	/// </summary>
	[Property(Column = "file_purgeTime")]
	public virtual DateTime FilePurgeTime { get; set; }

	#region Constructors

	/// <summary>
	/// Parameterless constructor for NHibernate. FileVerId is the assigned id with no generator, so
	/// the caller must set it before saving.
	/// </summary>
	public DmsFilePurgeDataEntity() { }

	#endregion
}
