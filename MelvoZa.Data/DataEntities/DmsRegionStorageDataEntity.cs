/*
 * Maps dms_regionstorage, where each row describes one storage location for a region. A row holds
 * a path, a name, a platform, a file storage type, a storage type and a status, a reserved space
 * amount with its unit, a configuration string, and create and update times. Every property also
 * carries a System.ComponentModel Description label. NHibernate ignores these labels, but they can
 * be read through reflection or TypeDescriptor. Unlike the file storage tables, no property here
 * declares an index.
 */
using System;
using NHibernate.Mapping.Attributes;
using System.ComponentModel;


namespace MelvoZa.Data.DataEntities
{
	/// <summary>Object that represents the dms_regionstorage table.</summary>
	[Serializable]
	[ClassAttribute(Table = "dms_regionstorage")]
	public class DmsRegionStorageDataEntity
	{

		/// <summary>
		/// Keys come from the native generator, with sequence S_dms_regionstorage and initial value
		/// 2 passed to it as parameters.
		/// </summary>
		[Description("区域存储id")]
		[IdAttribute(0,  Column = "storage_id", Name = "StorageId",  TypeType = typeof(int))]
		[KeyAttribute(1)]
		[GeneratorAttribute(2, Class = "native")]
		[ParamAttribute(3, Name = "sequence_name", Content = "S_dms_regionstorage")]
		[ParamAttribute(4, Name = "initial_value", Content = "2")]
		public virtual int StorageId { get; set; }

		[Description("区域id")]
		[PropertyAttribute(Column="region_id", TypeType = typeof(int))]
        public virtual int RegionId { get; set; }

		[Description("存储地址")]
		[PropertyAttribute(Column="storage_path", TypeType = typeof(string), Length=500)]
        public virtual string StoragePath { get; set; }

		[Description("存储名称")]
		[PropertyAttribute(Column="storage_name", TypeType = typeof(string), Length=200)]
        public virtual string StorageName { get; set; }

		[Description("存储平台")]
		[PropertyAttribute(Column="storage_platform", TypeType = typeof(int))]
        public virtual int StoragePlatform { get; set; }

		[Description("文件存储类型")]
		[PropertyAttribute(Column="file_storageType", TypeType = typeof(int))]
        public virtual int FileStorageType { get; set; }

		[Description("存储类型")]
		[PropertyAttribute(Column="storage_type", TypeType = typeof(int))]
        public virtual int StorageType { get; set; }

		[Description("存储状态")]
		[PropertyAttribute(Column="storage_status", TypeType = typeof(int))]
        public virtual int StorageStatus { get; set; }

		/// <summary>
		/// ReservedSpace is a 64-bit long and ReservedUnit is a separate int. The mapping does not
		/// link the two, so any conversion between amount and unit happens outside this class.
		/// </summary>
		[Description("保留空间")]
		[PropertyAttribute(Column="reserved_space", TypeType = typeof(long))]
        public virtual long ReservedSpace { get; set; }

		[Description("保留单位")]
		[PropertyAttribute(Column="reserved_unit", TypeType = typeof(int))]
        public virtual int ReservedUnit { get; set; }

		/// <summary>
		/// StorageConfig holds up to 2000 characters of text, and this mapping places no limit on
		/// its format.
		/// </summary>
		[Description("存储配置")]
		[PropertyAttribute(Column="storage_config", TypeType = typeof(string), Length=2000)]
        public virtual string StorageConfig { get; set; }

		/// <summary>
		/// CreateTime and UpdateTime are non-nullable DateTime values, so a new entity holds
		/// DateTime.MinValue in both until they are assigned.
		/// </summary>
		[Description("创建时间")]
		[PropertyAttribute(Column="create_time", TypeType = typeof(System.DateTime))]
        public virtual System.DateTime CreateTime { get; set; }

		[Description("更新时间")]
		[PropertyAttribute(Column="update_time", TypeType = typeof(System.DateTime))]
		public virtual System.DateTime UpdateTime { get; set; }
	}
}
