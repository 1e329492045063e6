using System;

namespace MelvoZa.SyncApi.Model {
	/// <summary>
	/// Group as returned by the server; the documented GroupType values are 0, 1 and 3, and
	/// CreateTime is a string.
	/// </summary>
	public class GroupInfo {
		/// <summary>
		/// ID
		/// </summary>
		public String ID { get; set; }
		/// <summary>
		/// 标识编码
		/// </summary>
		public Int32 IdentityId { get; set; }
		/// <summary>
		/// 编码
		/// </summary>
		public String Code { get; set; }
		/// <summary>
		/// 群组类型, 0-未知, 1-个人群组, 3-公共群组
		/// </summary>
		public Int32 GroupType { get; set; }
		/// <summary>
		/// 第三方Id
		/// </summary>
		public String ThirdPartId { get; set; }
		/// <summary>
		/// 名称
		/// </summary>
		public String Name { get; set; }
		/// <summary>
		/// 是否个人群组
		/// </summary>
		public Boolean IsPersonal { get; set; }
		/// <summary>
		/// 是否系统群组
		/// </summary>
		public Boolean IsSystem { get; set; }
		/// <summary>
		/// 创建时间
		/// </summary>
		public String CreateTime { get; set; }
		/// <summary>
		/// 创建人Id
		/// </summary>
		public String CreatorId { get; set; }
		/// <summary>
		/// 创建人名称
		/// </summary>
		public String CreatorName { get; set; }
		/// <summary>
		/// 排序
		/// </summary>
		public Int32 Sort { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public String Remark { get; set; }
	}
}
