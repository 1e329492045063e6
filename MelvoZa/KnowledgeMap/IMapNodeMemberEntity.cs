using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MelvoZa.KnowledgeMap
{
	/// <summary>
	/// 脉络成员实体类接口
	/// </summary>
	public interface IMapNodeMemberEntity
	{
		/// <summary>
		/// 知识图方案ID
		/// </summary>
		int MnId { get; set; }

		/// <summary>
		/// 知识图方案成员ID
		/// </summary>
		int MnmId { get; set; }

		/// <summary>
		/// 知识图方案成员关联ID
		/// </summary>
		int MnmMemberId { get; set; }

		/// <summary>
		/// 知识图方案成员类型
		/// </summary>
		int MnmMemberType { get; set; }

		/// <summary>
		/// 知识图方案成员权限
		/// </summary>
		int MnmPermission { get; set; }

		/// <summary>
		/// 知识图方案成员关联名称
		/// </summary>
		string MnmMemberName { get; set; }

		/// <summary>
		/// 知识图方案成员父级关联名称
		/// </summary>
		string ParentName { get; set; }
	}
}
