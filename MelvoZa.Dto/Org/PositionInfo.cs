using System;

namespace MelvoZa.Dto.Org {
	/// <summary>
	/// Full position as returned by the server; LevelId is counted from the root department.
	/// </summary>
	public class PositionInfo {
		/// <summary>
		/// 唯一Id
		/// </summary>
		public String ID { get; set; }
		/// <summary>
		/// 职务标识编码
		/// </summary>
		public Int32 IdentityId { get; set; }
		/// <summary>
		/// 编码
		/// </summary>
		public String Code { get; set; }
		/// <summary>
		/// 第三方Id
		/// </summary>
		public String ThirdPartId { get; set; }
		/// <summary>
		/// 父节点Id
		/// </summary>
		public String ParentId { get; set; }
		/// <summary>
		/// 父节点名称
		/// </summary>
		public String ParentName { get; set; }
		/// <summary>
		/// 父节点的标识编码
		/// </summary>
		public Int32 ParentIdentityId { get; set; }
		/// <summary>
		/// 相对于根部门的级别
		/// </summary>
		public Int32 LevelId { get; set; }
		/// <summary>
		/// 名称
		/// </summary>
		public String Name { get; set; }
		/// <summary>
		/// 职务类型
		/// </summary>
		public OrganizationType PositionType { get; set; }
		/// <summary>
		/// 排序
		/// </summary>
		public Int32 Sort { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public String Remark { get; set; }
		/// <summary>
		/// 所属部门Id
		/// </summary>
		public String DepartmentId { get; set; }
		/// <summary>
		/// 所属部门的标识编码
		/// </summary>
		public Int32 DepartmentIdentityId { get; set; }
		/// <summary>
		/// 所属部门名称
		/// </summary>
		public String DepartmentName { get; set; }
		/// <summary>
		/// 是否有子节点
		/// </summary>
		public Boolean HaveChildren { get; set; }
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime? CreateTime { get; set; }
		/// <summary>
		/// 启用日期
		/// </summary>
		public DateTime? EnableTime { get; set; }
		/// <summary>
		/// 停用日期
		/// </summary>
		public DateTime? ExpirationTime { get; set; }
		/// <summary>
		/// 操作人Id
		/// </summary>
		public String OperationUserId { get; set; }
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
