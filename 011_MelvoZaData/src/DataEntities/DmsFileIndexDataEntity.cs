using System;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	///  FileIndex对象数据实体
	/// </summary>
	/// <remarks>实体应继承序列化接口</remarks>
	[Serializable]
	public partial class DmsFileIndexDataEntity
	{
		#region private data members
		/// <summary>
		/// 文档版本编号
		/// </summary>
		public virtual int FileVerId { get; set; }

		/// <summary>
		/// 实例
		/// </summary>
		public virtual int InstanceId { get; set; }

		/// <summary>
		/// 索引区编号
		/// </summary>
		public virtual int IndexDirId { get; set; }

		/// <summary>
		/// 索引文件名
		/// </summary>
		public virtual string IndexFileName { get; set; }

		/// <summary>
		/// 索引状态（1已建索引，2正在建索引，3构造索引失败）
		/// </summary>
		public virtual int IndexState { get; set; }

		/// <summary>
		/// 索引内容
		/// </summary>
		public virtual string IndexContent { get; set; }

		/// <summary>
		/// 索引重试次数
		/// </summary>
		public virtual int IndexCount { get; set; }
		#endregion
	}
}
