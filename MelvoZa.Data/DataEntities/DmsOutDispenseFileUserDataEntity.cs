/*
 * Holds one recipient entry for a process instance. It is either an existing user, given by
 * OfUserId, or a new account made from OfNewUserName and OfNewUserPwd, with OfIsNewCreaterUser as
 * a flag beside them. Clone returns a field copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsOutDispenseFileUserDataEntity
	/// </summary>
	[Serializable]
	public class DmsOutDispenseFileUserDataEntity : ICloneable
	{
		protected int _ofId;
		protected string _ofProcInstanceId;
		/// <summary>
		/// A plain bool with no paired value, so it is false until it is set explicitly.
		/// </summary>
		protected bool _ofIsNewCreaterUser;
		protected int _ofUserId;
		protected string _ofNewUserName;
		protected string _ofNewUserPwd;
		protected string _ofRemark;

		/// <summary>
		/// 标识
		/// </summary>
		public int OfId
		{
			get
			{
				return _ofId;
			}
			set
			{
				_ofId = value;
			}
		}
		/// <summary>
		/// 流程实例Id
		/// </summary>
		public string OfProcInstanceId
		{
			get
			{
				return _ofProcInstanceId;
			}
			set
			{
				_ofProcInstanceId = value;
			}
		}
		/// <summary>
		/// 是否新建创建者账号
		/// </summary>
		public bool OfIsNewCreaterUser
		{
			get
			{
				return _ofIsNewCreaterUser;
			}
			set
			{
				_ofIsNewCreaterUser = value;
			}
		}
		/// <summary>
		/// 接收者标识
		/// </summary>
		public int OfUserId
		{
			get
			{
				return _ofUserId;
			}
			set
			{
				_ofUserId = value;
			}
		}
		/// <summary>
		/// 新接收者账号
		/// </summary>
		public string OfNewUserName
		{
			get
			{
				return _ofNewUserName;
			}
			set
			{
				_ofNewUserName = value;
			}
		}
		/// <summary>
		/// 新接收者密码 
		/// </summary>
		public string OfNewUserPwd
		{
			get
			{
				return _ofNewUserPwd;
			}
			set
			{
				_ofNewUserPwd = value;
			}
		}
		/// <summary>
		/// 备用字段
		/// </summary>
		public string OfRemark
		{
			get
			{
				return _ofRemark;
			}
			set
			{
				_ofRemark = value;
			}
		}

		/// <summary>
		/// The copy shares the same string instances, including the password string; strings cannot
		/// change in place, so the two objects stay independent.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
