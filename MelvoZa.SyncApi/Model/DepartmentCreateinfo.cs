using System;
namespace MelvoZa.SyncApi.Model
{
    /// <summary>
    /// Create payload that can bring along the manager position as a nested CreatePosition.
    /// </summary>
    public class DepartmentCreateinfo {
		/// <summary>
		/// 第三方ID
		/// </summary>
		public virtual String ThirdPartId { get; set; }
		/// <summary>
		/// 编码
		/// </summary>
		public virtual String Code { get; set; }
		/// <summary>
		/// 负责人职务信息
		/// </summary>
		public virtual CreatePosition ManagerPositionInfo { get; set; }
		/// <summary>
		/// 名称
		/// </summary>
		public virtual String Name { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public virtual String Remark { get; set; }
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
