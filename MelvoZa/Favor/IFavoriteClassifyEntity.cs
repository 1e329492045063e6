using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MelvoZa.Favor
{
	/// <summary>
	/// 收藏夹实体接口
	/// </summary>
	public interface IFavoriteClassifyEntity
	{
		/// <summary>
		/// 收藏夹数据
		/// </summary>
		string FsData { get; set; }

		/// <summary>
		/// 收藏ID
		/// </summary>
		int FsId { get; set; }

		/// <summary>
		/// 收藏夹类型
		/// </summary>
		int FsType { get; set; }

		/// <summary>
		/// 收藏夹权限
		/// </summary>
		int FvmPermission { get; set; }

		/// <summary>
		/// 收藏夹名称
		/// </summary>
		string FsName { get; set; }

		/// <summary>
		/// 用户Id
		/// </summary>
		int UserId { get; set; }
	}
}
