using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MelvoZa.KnowledgeMap
{
	/// <summary>
	/// 脉络实体类接口
	/// </summary>
	public interface IMapNodeEntity
	{
		/// <summary>
		/// 知识图方案数据
		/// </summary>
		string MnData { get; set; }

		/// <summary>
		/// 知识图方案名称
		/// </summary>
		string MnName { get; set; }

		/// <summary>
		/// 知识图方案父ID
		/// </summary>
		int MnParentId { get; set; }

		/// <summary>
		/// 知识图方案类型
		/// </summary>
		int MnType { get; set; }

		/// <summary>
		/// 创建用户ID
		/// </summary>
		int UserId { get; set; }

		/// <summary>
		/// 知识图方案ID
		/// </summary>
		int MnId { get; set; }

		/// <summary>
		/// 知识图方案权限
		/// </summary>
		int MnmPermission { get; set; }
	}
}
