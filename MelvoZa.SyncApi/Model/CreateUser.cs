using System;
using System.Collections.Generic;

namespace MelvoZa.SyncApi.Model
{
    /// <summary>
    /// Request body for creating a user; PositionList carries the department and position links,
    /// one entry marked IsMain.
    /// </summary>
    public class CreateUser {
		/// <summary>
		/// 备注
		/// </summary>
		public String Remark { get; set; }
		/// <summary>
		/// 操作人Id
		/// </summary>
		public String OperationUserId { get; set; }
		/// <summary>
		/// 姓名
		/// </summary>
		public String Name { get; set; }
		/// <summary>
		/// 登陆账号
		/// </summary>
		public String Account { get; set; }
		/// <summary>
		/// 工号
		/// </summary>
		public String Code { get; set; }
		/// <summary>
		/// 电子邮箱
		/// </summary>
		public String Email { get; set; }
		/// <summary>
		/// 性别
		/// </summary>
		public Int32 Gender { get; set; }
		/// <summary>
		/// 电话
		/// </summary>
		public String Telephone { get; set; }
		/// <summary>
		/// 手机
		/// </summary>
		public String Mobile { get; set; }
		/// <summary>
		/// 传真
		/// </summary>
		public String Fax { get; set; }
		/// <summary>
		/// 启用日期
		/// </summary>
		public DateTime? EnableTime { get; set; }
		/// <summary>
		/// 停用日期
		/// </summary>
		public DateTime? ExpirationDate { get; set; }
		/// <summary>
		/// 生日
		/// </summary>
		public DateTime? Birthday { get; set; }
		/// <summary>
		/// 群组
		/// </summary>
		public String GroupIdList { get; set; }
		/// <summary>
		/// 部门和职务信息
		/// </summary>
		public List<PositionList> PositionList { get; set; }
		/// <summary>
		/// 自定义扩展属性
		/// </summary>
		public CustomInfo CustomInfo { get; set; }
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
