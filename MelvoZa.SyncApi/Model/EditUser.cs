using System;
using System.Collections.Generic;

namespace MelvoZa.SyncApi.Model
{
    /// <summary>
    /// Update body built from a fetched Userinfo; CustomInfo is not copied and stays null.
    /// </summary>
    public class EditUser
	{
		/// <summary>
		/// The userinfo argument must not be null.
		/// </summary>
		public EditUser(Userinfo userinfo)
		{
			this.Id = userinfo.ID;
			this.Remark = userinfo.Remark;
			this.OperationUserId = userinfo.OperationUserId;
			this.Name = userinfo.Name;
			this.Account = userinfo.Account;
			this.Code = userinfo.Code;
			this.Email = userinfo.Email;
			this.Gender = userinfo.Gender;
			this.Telephone = userinfo.Telephone;
			this.Mobile = userinfo.Mobile;
			this.Fax = userinfo.Fax;
			this.EnableTime = userinfo.EnableTime;
			this.ExpirationDate = userinfo.ExpirationDate;
			this.Birthday = userinfo.Birthday;
			// Sent as an empty string rather than left null.
			GroupIdList = "";
			// Rebuilt with only the main position, so any part-time positions are absent from this
			// body.
			this.PositionList = new List<PositionList>() {
				new PositionList {
					IsMain = true,
					PositionId = userinfo.MainPositionId,
					PositionName = userinfo.MainPositionName
				}
			};
			this.ThirdPartId = userinfo.ThirdPartId;
			this.Token = userinfo.Token;
		}

		/// <summary>
		/// ID
		/// </summary>
		public String Id { get; set; }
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
		/// 账号
		/// </summary>
		public String Account { get; set; }
		/// <summary>
		/// 编码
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
		/// 群组Id列表
		/// </summary>
		public String GroupIdList { get; set; }
		/// <summary>
		/// 部门和职务列表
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
