using System;

namespace MelvoZa.SyncApi.Model
{
    /// <summary>
    /// Full user as returned by the server; EditUser copies only the editable part, with the main
    /// position.
    /// </summary>
    public class Userinfo {
		/// <summary>
		/// ID
		/// </summary>
		public String ID { get; set; }
		/// <summary>
		/// 标识编码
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
		/// 账号
		/// </summary>
		public String Account { get; set; }
		/// <summary>
		/// 密码
		/// </summary>
		public String Password { get; set; }
		/// <summary>
		/// HA1形式的Http摘要认证密码
		/// </summary>
		public String DigestHA1 { get; set; }
		/// <summary>
		/// 头像地址
		/// </summary>
		public String Avatar { get; set; }
		/// <summary>
		/// 邮箱
		/// </summary>
		public String Email { get; set; }
		/// <summary>
		/// 回答的问题
		/// </summary>
		public String SecuQuestion { get; set; }
		/// <summary>
		/// 答案
		/// </summary>
		public String SecuAnswer { get; set; }
		/// <summary>
		/// 人员姓名
		/// </summary>
		public String Name { get; set; }
		/// <summary>
		/// 主职务ID
		/// </summary>
		public String MainPositionId { get; set; }
		/// <summary>
		/// 主职务的标识编码
		/// </summary>
		public Int32 MainPositionIdentityId { get; set; }
		/// <summary>
		/// 主职务名称
		/// </summary>
		public String MainPositionName { get; set; }
		/// <summary>
		/// 性别
		/// </summary>
		public Int32 Gender { get; set; }
		/// <summary>
		/// 角色
		/// </summary>
		public Int32 Role { get; set; }
		/// <summary>
		/// 生日
		/// </summary>
		public DateTime? Birthday { get; set; }
		/// <summary>
		/// 电话
		/// </summary>
		public String Telephone { get; set; }
		/// <summary>
		/// 手机
		/// </summary>
		public String Mobile { get; set; }
		/// <summary>
		/// 状态
		/// </summary>
		public Int32 Status { get; set; }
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
		/// 修改密码的时间
		/// </summary>
		public DateTime? PasswordLastChangeTime { get; set; }
		/// <summary>
		/// 创建人Id
		/// </summary>
		public String CreatorId { get; set; }
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime? CreateTime { get; set; }
		/// <summary>
		/// 最后修改人的Id
		/// </summary>
		public String ChangeUserId { get; set; }
		/// <summary>
		/// 最后修改时间
		/// </summary>
		public DateTime? LastChangeTime { get; set; }
		/// <summary>
		/// 最后登录时间
		/// </summary>
		public DateTime? LastLoginTime { get; set; }
		/// <summary>
		/// 最后登录IP
		/// </summary>
		public String LastLoginIp { get; set; }
		/// <summary>
		/// 排序
		/// </summary>
		public Int32 Sort { get; set; }
		/// <summary>
		/// 签名
		/// </summary>
		public Boolean Signed { get; set; }
		/// <summary>
		/// 密码输入错误次数
		/// </summary>
		public Int32 PasswordWrongCount { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public String Remark { get; set; }
		/// <summary>
		/// 主部门ID
		/// </summary>
		public String MainDepartmentId { get; set; }
		/// <summary>
		/// 主部门的标识编码
		/// </summary>
		public Int32 MainDepartmentIdentityId { get; set; }
		/// <summary>
		/// 主部门名称
		/// </summary>
		public String MainDepartmentName { get; set; }
		/// <summary>
		/// 操作人Id
		/// </summary>
		public String OperationUserId { get; set; }
		/// <summary>
		/// Token
		/// </summary>
		public String Token { get; set; }
	}
}
