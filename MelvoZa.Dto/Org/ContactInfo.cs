using System;

namespace MelvoZa.Dto.Org
{
	/// <summary>
	/// 联系人信息
	/// </summary>
	[Serializable]
	public class ContactInfo
	{
		/// <summary>
		/// Id
		/// </summary>
		public virtual string ID { get; set; }
		
		/// <summary>
		/// 标识
		/// </summary>
		public virtual int IdentityId { get; set; }

		/// <summary>
		/// 用户Id
		/// </summary>
		public virtual string UserId { get; set; }
		
		/// <summary>
		/// 姓名
		/// </summary>
		public virtual string Name { get; set; }
		
		/// <summary>
		/// 公司
		/// </summary>
		public virtual string Company { get; set; }
		
		/// <summary>
		/// 电子邮件
		/// </summary>
		public virtual string Email { get; set; }
		
		/// <summary>
		/// 电话号码
		/// </summary>
		public virtual string Telephone { get; set; }
		
		/// <summary>
		/// 手机号码
		/// </summary>
		public virtual string Mobile { get; set; }
		
		/// <summary>
		/// 性别
		/// </summary>
		public virtual Gender Gender { get; set; }
		
		/// <summary>
		/// 生日
		/// </summary>
		public virtual DateTime? Birthday { get; set; }
		
		/// <summary>
		/// 传真号码
		/// </summary>
		public virtual string Fax { get; set; }
		
		/// <summary>
		/// 是否公共
		/// </summary>
		public virtual bool IsPublic { get; set; }
		
		/// <summary>
		/// 排序
		/// </summary>
		public virtual int Sort { get; set; }
		
		/// <summary>
		/// 备注
		/// </summary>
		public virtual string Remark {get; set;}
		
		/// <summary>
		/// 用户Identity
		/// </summary>
		public virtual int UserIdentityId {get; set;}
	}
}
