
namespace MelvoZa.MetaData
{
	/// <summary>
	/// 元数据属性实体接口
	/// </summary>
	public interface IEDoc2MetaAttr
	{
		/// <summary>
		/// 属性ID
		/// </summary>
		int AttrId { get; set; }

		/// <summary>
		/// 属性ID
		/// </summary>
		string TypeId { get; set; }

		/// <summary>
		/// 属性名称
		/// </summary>
		string AttrName { get; set; }

		/// <summary>
		/// 属性编码
		/// </summary>
		string AttrCode { get; set; }

		/// <summary>
		/// 父属性
		/// </summary>
		int ParentAttr { get; set; }

		/// <summary>
		/// 属性类型
		/// </summary>
		string AttrType { get; set; }

		/// <summary>
		/// 属性备注
		/// </summary>
		string AttrRemark { get; set; }

		/// <summary>
		/// 属性排序
		/// </summary>
		int AttrSortOrder { get; set; }

		/// <summary>
		/// 属性Access
		/// </summary>
		int AttrAccess { get; set; }

		/// <summary>
		/// 属性权限
		/// </summary>
		int PermData { get; set; }
	}
}
