using System;

namespace MelvoZa.SyncApi.Model {
	/// <summary>
	/// Request body for creating a position; DeptId ties it to a department and ParentId to the
	/// parent position.
	/// </summary>
	public class CreatePosition {
		/// <summary>
		/// 排序组号
		/// </summary>
		public Int32 Sort { get; set; }
		/// <summary>
		/// 操作人Id
		/// </summary>
		public String OperationUserId { get; set; }
		/// <summary>
		/// 名称
		/// </summary>
		public String Name { get; set; }
		/// <summary>
		/// 编码
		/// </summary>
		public String Code { get; set; }
		/// <summary>
		/// 父节点Code
		/// </summary>
		public String ParentId { get; set; }
		/// <summary>
		/// 级别
		/// </summary>
		public Int32 LevelId { get; set; }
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
		/// 第三方Id
		/// </summary>
		public String ThirdPartId { get; set; }
		/// <summary>
		/// Token
		/// </summary>
		public String Token { get; set; }
		/// <summary>
		/// 部门Id
		/// </summary>
		public String DeptId { get; set; }

	}
}
