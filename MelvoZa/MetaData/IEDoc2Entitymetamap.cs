
namespace MelvoZa.MetaData
{
	/// <summary>
	/// 文件或文件夹与元数据的关系对应表的接口
	/// </summary>
	public interface IEDoc2Entitymetamap
	{
		/// <summary>
		/// 关系ID
		/// </summary>
		string id { get; set; }

		/// <summary>
		/// 记录的类型(文件夹或文档)
		/// </summary>
		int entityType { get; set; }

		/// <summary>
		/// 对应的类型的ID
		/// </summary>
		int entityId { get; set; }

		/// <summary>
		/// 对应的对象的VerID
		/// </summary>
		int entityVerId { get; set; }

		/// <summary>
		/// 元数据对的关系ID
		/// </summary>
		string metaTypeId { get; set; }

		/// <summary>
		/// 元数据类型的ID
		/// </summary>
		string metaRecordId { get; set; }

		/// <summary>
		/// 默认记录ID
		/// </summary>
		string defaultMetaRecordId { get; set; }

		/// <summary>
		/// 元数据的存储策略
		/// </summary>
		int metaStrategy { get; set; }
	}
}
