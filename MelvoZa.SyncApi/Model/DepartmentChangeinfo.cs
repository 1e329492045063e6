using System;

namespace MelvoZa.SyncApi.Model
{
    /// <summary>
    /// Fields a department update may change; virtual, so subclasses can override them.
    /// </summary>
    public class DepartmentChangeinfo {
		/// <summary>
		/// ID
		/// </summary>
		public virtual String ID { get; set; }
		/// <summary>
		/// 第三方ID
		/// </summary>
		public virtual String ThirdPartId { get; set; }
		/// <summary>
		/// 编码
		/// </summary>
		public virtual String Code { get; set; }
		/// <summary>
		/// 名称
		/// </summary>
		public virtual String Name { get; set; }
		/// <summary>
		/// 排序
		/// </summary>
		public virtual Int32 Sort { get; set; }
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
