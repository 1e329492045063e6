using System;

namespace MelvoZa.Dto.Org {
	/// <summary>
	/// Create payload for a position; virtual members as in DepartmentCreateinfo.
	/// </summary>
	public class PositionCreateInfo {
		/// <summary>
		/// 唯一Id
		/// </summary>
		public virtual String ID { get; set; }
		/// <summary>
		/// 标识编码
		/// </summary>
		public virtual Int32 IdentityId { get; set; }
		/// <summary>
		/// 编码
		/// </summary>
		public virtual String Code { get; set; }
		/// <summary>
		/// 第三方ID
		/// </summary>
		public virtual String ThirdPartId { get; set; }
		/// <summary>
		/// 父节点ID
		/// </summary>
		public virtual String ParentId { get; set; }
		/// <summary>
		/// 级别
		/// </summary>
		public virtual Int32 LevelId { get; set; }
		/// <summary>
		/// 名称
		/// </summary>
		public virtual String Name { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public virtual String Remark { get; set; }
		/// <summary>
		/// 排序
		/// </summary>
		public virtual Int32 Sort { get; set; }
		/// <summary>
		/// 部门ID
		/// </summary>
		public virtual String DeptId { get; set; }
		/// <summary>
		/// 启用日期
		/// </summary>
		public virtual DateTime? EnableTime { get; set; }
		/// <summary>
		/// 停用日期
		/// </summary>
		public virtual DateTime? ExpirationTime { get; set; }

	}
}
