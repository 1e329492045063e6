/*
 * Maps one dms_instance row through NHibernate attributes. It holds the instance's name and
 * license, and the ids of its top public folder, personal folder, user group, department and
 * position nodes. It also holds the web, upload and download server addresses, a company name
 * string, and the ids of its index, conversion and backup areas. Every column is declared NotNull,
 * so each string property needs a value before a row is saved.
 */
using System;
using System.Xml.Serialization;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsInstanceDataEntity object for NHibernate mapped table 'dms_instance'.
	/// </summary>
	[Serializable]
	[Class(Table="dms_instance")]
	public class DmsInstanceDataEntity
	{
		/// <summary>
		/// 实例ID
		/// </summary>
		[Id(0, Name = "InstanceId", Column = "instance_id", TypeType = typeof(int))]
		[Key(1)]
		[Generator(2, Class = "native")]
		[Param(3, Name = "sequence_name", Content = "S_dms_instance")]
		[Param(4, Name = "initial_value", Content = "2")]
		public virtual int InstanceId { get; set; }
		
		/// <summary>
		/// 实例名称
		/// </summary>
		[Property(Column="instance_name", TypeType=typeof(string), NotNull=true, Length=50, Index="ix_dms_instance_instance_name")]
		public virtual string InstanceName { get; set; }
		
		/// <summary>
		/// 应用 license
		/// </summary>
		[Property(Column="instance_license", TypeType=typeof(string), NotNull=true, Length=20000)]
		public virtual string InstanceLicense { get; set; }
		
		/// <summary>
		/// 公共文件夹顶级目录-Id
		/// </summary>
		[Property(Column="instance_topPublicFolderId", TypeType=typeof(int), NotNull=true)]
		public virtual int InstanceTopPublicFolderId { get; set; }
		
		/// <summary>
		/// 个人文件夹顶级目录-Id
		/// </summary>
		[Property(Column="instance_topPersonalFolderId", TypeType=typeof(int), NotNull=true)]
		public virtual int InstanceTopPersonalFolderId { get; set; }
		
		/// <summary>
		/// 用户组(如角色)的顶级节点-Id
		/// </summary>
		[Property(Column="instance_topUserGroupId", TypeType=typeof(int), NotNull=true)]
		public virtual int InstanceTopUserGroupId { get; set; }

		/// <summary>
		/// Like the other top-node ids, this is a plain int with no association mapping, so
		/// NHibernate does not check that the node exists.
		/// </summary>
		[Property(Column="instance_topDepartmentId", TypeType=typeof(int), NotNull=true)]
		public virtual int InstanceTopDepartmentId { get; set; }
		
		/// <summary>
		/// 岗位顶级节点-Id
		/// </summary>
		[Property(Column="instance_topPositionId", TypeType=typeof(int), NotNull=true)]
		public virtual int InstanceTopPositionId { get; set; }

		/// <summary>
		/// The column length caps each server address at 200 characters.
		/// </summary>
		[Property(Column="instance_webServer", TypeType=typeof(string), NotNull=true, Length=200)]
		public virtual string InstanceWebServer { get; set; }
		
		/// <summary>
		/// 上传服务器地址
		/// </summary>
		[Property(Column="instance_uploadServer", TypeType=typeof(string), NotNull=true, Length=200)]
		public virtual string InstanceUploadServer { get; set; }
		
		/// <summary>
		/// 下载服务器地址
		/// </summary>
		[Property(Column="instance_downloadServer", TypeType=typeof(string), NotNull=true, Length=200)]
		public virtual string InstanceDownloadServer { get; set; }

		/// <summary>
		/// Capped at 50 characters, the same limit as InstanceName.
		/// </summary>
		[Property(Column="instance_companyName", TypeType=typeof(string), NotNull=true, Length=50)]
		public virtual string InstanceCompanyName { get; set; }
		
		/// <summary>
		/// 索引类型
		/// </summary>
		[Property(Column="instance_indexAreaId", TypeType=typeof(int), NotNull=true)]
		public virtual int InstanceIndexAreaId { get; set; }
		
		/// <summary>
		/// 内容转换类型
		/// </summary>
		[Property(Column="instance_conversionAreaId", TypeType=typeof(int), NotNull=true)]
		public virtual int InstanceConversionAreaId { get; set; }

		/// <summary>
		/// 备份区Id
		/// </summary>
        [Property(Column = "instance_backupAreaId", TypeType = typeof(int), NotNull = true)]
		public virtual int InstanceBackupAreaId { get; set; }
	}
}
