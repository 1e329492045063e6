
namespace MelvoZa.MetaData
{
	/// <summary>
	/// 元数据属性实体接口
	/// </summary>
	public interface IEDoc2MetaAttrConfig
	{
		/// <summary>
		/// 属性的配置参数
		/// </summary>
		string AttrConfig { get; set; }

		/// <summary>
		/// 属性的默认值
		/// </summary>
		string AttrDefaultValue { get; set; }

		/// <summary>
		/// 属性是否必填
		/// </summary>
		bool AttrMandatory { get; set; }
	}
}
