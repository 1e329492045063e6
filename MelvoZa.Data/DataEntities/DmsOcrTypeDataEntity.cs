/*
 * Maps one row of dms_ocrtype through NHibernate attributes. A row holds a named recognition type
 * tied to a metadata type id, a shared storage key and storage number, a description, a state
 * integer and two large configuration text columns. It also records when the type image was last
 * modified.
 */
using System;
using System.ComponentModel;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	[Class(Table = "dms_ocrtype")]
	public class DmsOcrTypeDataEntity
	{
		[Id(0, Name="TypeId", Column="type_id", TypeType = typeof(int), Length=11)]
		[Key(1)]
		[Generator(2, Class="native")]
		[Param(3, Name="sequence_name", Content="S_dms_ocrtype")]
		public virtual int TypeId
		{
			get;
			set;
		}
		[Property(Column="type_name", Length=250)]
		[Description("类型名称")]
		public virtual string TypeName
		{
			get;
			set;
		}
		[Property(Column="meta_typeId", Length=50)]
		[Description("元数据类型ID")]
		public virtual string MetaTypeId
		{
			get;
			set;
		}
		[Property(Column="file_key", Length=50)]
		[Description("共享存储key")]
		public virtual string FileKey
		{
			get;
			set;
		}
		/// <summary>
		/// StorageId declares Length=11 but no TypeType, so NHibernate infers the int type from the
		/// property itself.
		/// </summary>
		[Property(Column="storage_id", Length=11)]
		[Description("存储编号")]
		public virtual int StorageId
		{
			get;
			set;
		}
		[Property(Column="type_desc", Length=50)]
		[Description("类型描述")]
		public virtual string TypeDesc
		{
			get;
			set;
		}
		[Property(Column="type_state", TypeType = typeof(int), Length=2)]
		[Description("区域设置")]
		public virtual int TypeState
		{
			get;
			set;
		}
		/// <summary>
		/// TypeConfig and ImageConfig each allow up to 8000 characters; this class treats both as
		/// opaque strings and does no parsing.
		/// </summary>
		[Property(Column="type_config", Length=8000)]
		[Description("识别图片位置信息")]
		public virtual string TypeConfig
		{
			get;
			set;
		}
		[Property(Column="img_config", Length=8000)]
		[Description("图片识别坐标和内容信息")]
		public virtual string ImageConfig
		{
			get;
			set;
		}
		/// <summary>
		/// This is the only nullable member: null means no modification time is recorded, while
		/// every other value-type property falls back to its default.
		/// </summary>
		[Property(Column="type_imageModifyTime", TypeType = typeof(DateTime))]
		[Description("模板图片修改时间")]
		public virtual Nullable<DateTime> TypeImageModifyTime
		{
			get;
			set;
		}
	}
}
