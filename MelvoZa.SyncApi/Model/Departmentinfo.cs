using System;

namespace MelvoZa.SyncApi.Model
{
    /// <summary>
    /// Full department as returned by the server; EditDepartment copies only the editable part of
    /// it.
    /// </summary>
    public class Departmentinfo {
		/// <summary>
		/// 唯一Id
		/// </summary>
		public String ID { get; set; }
		/// <summary>
		/// 父节点Id
		/// </summary>
		public String ParentId { get; set; }
		/// <summary>
		/// 父节点的标识编码
		/// </summary>
		public Int32 ParentIdentityId { get; set; }
		/// <summary>
		/// 父节点名称
		/// </summary>
		public String ParentName { get; set; }
		/// <summary>
		/// 标识编码
		/// </summary>
		public Int32 IdentityId { get; set; }
		/// <summary>
		/// 第三方Id
		/// </summary>
		public String ThirdPartId { get; set; }
		/// <summary>
		/// 编码
		/// </summary>
		public String Code { get; set; }
		/// <summary>
		/// 负责人Id
		/// </summary>
		public String ManagerPositionId { get; set; }
		/// <summary>
		/// 负责人标识编码
		/// </summary>
		public Int32 ManagerPositionIdentityId { get; set; }
		/// <summary>
		/// 名称
		/// </summary>
		public String Name { get; set; }
		/// <summary>
		/// 排序
		/// </summary>
		public Int32 Sort { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public String Remark { get; set; }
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
		/// 自定义扩展属性
		/// </summary>
		public CustomInfo CustomInfo { get; set; }
		/// <summary>
		/// 操作人Id
		/// </summary>
		public String OperationUserId { get; set; }
		/// <summary>
		/// 管理部门
		/// </summary>
		public String ManagerPositionName { get; set; }
		/// <summary>
		/// Token
		/// </summary>
		public String Token { get; set; }
	}

	/// <summary>
	/// JsonObject sets the object's JSON id to "data"; it does not rename the Department property.
	/// </summary>
	[Newtonsoft.Json.JsonObject("data")]
	public class DepartmentData
	{
		public Department Department { get; set; }
	}
	/// <summary>
	/// Tree-node shape of a department; Text and Name both appear, and PermValue is a long.
	/// </summary>
	public class Department
	{
		public string Id { get; set; }
		public string Text { get; set; }
		public string Name { get; set; }
		public string ParentId { get; set; }
		public long PermValue { get; set; }
		public bool HaveChildren { get; set; }
		public string IconCls { get; set; }
		public string State { get; set; }
	}
}
