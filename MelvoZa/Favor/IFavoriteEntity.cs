using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace MelvoZa.Favor
{	
	/// <summary>
	/// 表示收藏夹实体类的接口
	/// </summary>
	public interface IFavoriteEntity
	{
		/// <summary>
		/// 收藏Id
		/// </summary>
		int FvId { get; set; }

		/// <summary>
		/// 收藏名称
		/// </summary>
		string FvName { get; set; }

		/// <summary>
		/// 收藏的数据
		/// </summary>
		string FvData { get; set; }

		/// <summary>
		/// 收藏夹ID
		/// </summary>
		int FsId { get; set; }

		/// <summary>
		/// 收藏类型
		/// </summary>
		int FvType { get; set; }

		/// <summary>
		/// 收藏权限
		/// </summary>
		int FvmPermission { get; set; }
	}
}
