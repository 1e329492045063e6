using System;

namespace MelvoZa.SyncApi.Model
{
    /// <summary>
    /// Update body built from a fetched Departmentinfo, so unchanged fields are sent back as read.
    /// </summary>
    public class EditDepartment
	{
		/// <summary>
		/// The departmentinfo argument must not be null; every member is read from it.
		/// </summary>
		public EditDepartment(Departmentinfo departmentinfo)
		{
			this.Id = departmentinfo.ID;
			this.Sort = departmentinfo.Sort;
			// CustomInfo is passed by reference, so the Departmentinfo and this object share one
			// instance.
			this.CustomInfo = departmentinfo.CustomInfo;
			this.OperationUserId = departmentinfo.OperationUserId;
			this.Name = departmentinfo.Name;
			this.ParentId = departmentinfo.ParentId;
			this.Code = departmentinfo.Code;
			this.Remark = departmentinfo.Remark;
			this.EnableTime = departmentinfo.EnableTime;
			this.ExpirationTime = departmentinfo.ExpirationTime;
			this.ManagerPositionName = departmentinfo.ManagerPositionName;
			this.ThirdPartId = departmentinfo.ThirdPartId;
			this.Token = departmentinfo.Token;
		}

		/// <summary>
		/// ID
		/// </summary>
		public String Id { get; set; }
		/// <summary>
		/// 排序
		/// </summary>
		public Int32 Sort { get; set; }
		/// <summary>
		/// 自定义扩展属性
		/// </summary>
		public CustomInfo CustomInfo { get; set; }
		/// <summary>
		/// 操作人Id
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
