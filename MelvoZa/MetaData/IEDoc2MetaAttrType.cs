
namespace MelvoZa.MetaData
{
	/// <summary>
	/// 元数据属性类型实体接口
	/// </summary>
	public interface IEDoc2MetaAttrType
	{
		/// <summary>
		/// 属性类型实例ID
		/// </summary>
		int InstanceId { get; }

		/// <summary>
		/// 属性类型ID
		/// </summary>
		string AttrTypeId { get; }

		/// <summary>
		/// 属性类型所在dll名称
		/// </summary>
		string AttrTypeAssembly { get; }

		/// <summary>
		/// 属性类型类名
		/// </summary>
		string AttrTypeName { get; }

		/// <summary>
		/// 属性类型排序
		/// </summary>
		int AttrTypeSortOrder { get; }
	}
}
