using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	///  FileIndex对象数据实体
	/// </summary>
	/// <remarks>实体应继承序列化接口</remarks>
	[Serializable]
	[Class(Table = "dms_fileIndex")]
	public partial class DmsFileIndexDataEntity
	{
		#region private data members
		/// <summary>
		/// 文档版本编号
		/// </summary>
		[Id(0, Name = "FileVerId", Column = "fileVer_id", TypeType = typeof(int)), Key(1), Generator(2, Class = "assigned")]
		public virtual int FileVerId { get; set; }

		/// <summary>
		/// 实例
		/// </summary>
		[Property(Column = "instance_id", TypeType = typeof(int))]
		public virtual int InstanceId { get; set; }

		/// <summary>
		/// 索引区编号
		/// </summary>
		[Property(Column = "index_dir_id", TypeType = typeof(int))]
		public virtual int IndexDirId { get; set; }

		/// <summary>
		/// 索引文件名
		/// </summary>
		[Property(Column = "index_fileName", TypeType = typeof(string))]
		public virtual string IndexFileName { get; set; }

		/// <summary>
		/// 索引状态（1已建索引，2正在建索引，3构造索引失败）
		/// </summary>
		[Property(Column = "index_state", TypeType = typeof(int))]
		public virtual int IndexState { get; set; }

		/// <summary>
		/// 索引内容
		/// </summary>
		[Property(Column = "index_content", TypeType = typeof(string))]
		public virtual string IndexContent { get; set; }

		/// <summary>
		/// 索引重试次数
		/// </summary>
		[Property(Column = "index_count", TypeType = typeof(int))]
		public virtual int IndexCount { get; set; }
		#endregion
	}
}
