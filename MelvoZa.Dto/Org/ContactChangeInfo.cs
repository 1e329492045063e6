using System;

namespace MelvoZa.Dto.Org
{
	/// <summary>
	/// 联系人修改信息
	/// </summary>
	[Serializable]
	public class ContactChangeInfo
	{
		/// <summary>
		/// 构造
		/// </summary>
		/// <param name="info">联系人信息</param>
		public ContactChangeInfo(ContactInfo info)
		{
			// Only the editable fields of info are copied, so UserId, IdentityId, UserIdentityId
			// and IsPublic do not carry over. A null info throws NullReferenceException. There is
			// no parameterless constructor, so every instance starts from an existing contact.
			Birthday = info.Birthday;
			Company = info.Company;
			Email = info.Email;
			Fax = info.Fax;
            Gender = info.Gender;
			ID = info.ID;
			Mobile = info.Mobile;
			Name = info.Name;
			Remark = info.Remark;
			Sort = info.Sort;
			Telephone = info.Telephone;	
		}
		
		/// <summary>
		/// Id
		/// </summary>
		public virtual string ID { get; set; }
		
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
		/// 排序
		/// </summary>
		public virtual int Sort { get; set; }
		
		/// <summary>
		/// 备注
		/// </summary>
		public virtual string Remark { get; set; }
	}
}
