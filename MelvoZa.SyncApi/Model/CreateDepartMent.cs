using System;

namespace MelvoZa.SyncApi.Model {
	/// <summary>
	/// Request body for creating a department; ParentId names the parent node, and ThirdPartId
	/// carries the source key.
	/// </summary>
	public class CreateDepartMent {
		/// <summary>
		/// 排序
		/// </summary>
		public int Sort { get; set; }
		/// <summary>
		/// 自定义扩展属性
		/// </summary>
		public CustomInfo CustomInfo { get; set; }
		/// <summary>
		/// 操作人员Id
		/// </summary>
		public String OperationUserId { get; set; }
		/// <summary>
		/// 名称
		/// </summary>
		public String Name { get; set; }
		/// <summary>
		/// 父节点Id
		/// </summary>
		public String ParentId { get; set; }
		/// <summary>
		/// 编码
		/// </summary>
		public String Code { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public String Remark { get; set; }
		/// <summary>
		/// 启用日期
		/// </summary>
		public DateTime? EnableTime { get; set; }
		/// <summary>
		/// 停用日期
		/// </summary>
		public DateTime? ExpirationTime { get; set; }
		/// <summary>
		/// 负责人
		/// </summary>
		public String ManagerPositionName { get; set; }
		/// <summary>
		/// 第三方Id
		/// </summary>
		public String ThirdPartId { get; set; }
		/// <summary>
		/// Token
		/// </summary>
		public String Token { get; set; }
	}
}
