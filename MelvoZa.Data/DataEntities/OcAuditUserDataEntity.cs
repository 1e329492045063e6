/*
 * Holds one user record: strings for login, names, contact and other details, plus gender and
 * birthday whose presence is tracked by NotNull flags that the setters raise. InstanceId and
 * UserRegisterTime have no flag and read as their type defaults until set. The properties store
 * values as given without checks, and Clone returns a shallow copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// OcAuditUserDataEntity 的摘要说明。
	/// </summary>
	[Serializable]
	public class OcAuditUserDataEntity : ICloneable
	{
		#region 字段定义
		
		protected int _instanceId ;
		/// <summary>
		/// Stored as given; the class does not check for null or duplicates.
		/// </summary>
		protected string _userLoginName ;
		protected string _userRealName ;
		protected string _userTelephone ;
		protected string _userMobile ;
		protected string _userEmail ;
		/// <summary>
		/// False until UserGender is assigned, so an assigned 0 differs from no gender at all;
		/// clearing the flag keeps the stored int.
		/// </summary>
		protected bool _userGenderNotNull ;
		protected int _userGender ;
		/// <summary>
		/// This field is unflagged, so default(DateTime) is the only sign that a registration time
		/// was never set.
		/// </summary>
		protected DateTime _userRegisterTime ;
		protected string _userCode ;
		protected bool _userBirthdayNotNull ;
		protected DateTime _userBirthday ;
		protected string _userSecuQuestion ;
		protected string _userSecuAnswter ;
		protected string _userCheckInfo ;
		protected string _userConfig ;
		#endregion

		#region 属性定义
		public  int  InstanceId
		{
			get { return _instanceId; }
			set	{ _instanceId = value; }
		}
        
		public string UserLoginName
		{
			get { return _userLoginName; }
			set	{ _userLoginName = value; }
		}
        
		public string UserRealName
		{
			get { return _userRealName; }
			set	{ _userRealName = value; }
		}
        
		public string UserTelephone
		{
			get { return _userTelephone; }
			set	{ _userTelephone = value; }
		}
        
		public string UserMobile
		{
			get { return _userMobile; }
			set	{ _userMobile = value; }
		}
        
		public string UserEmail
		{
			get { return _userEmail; }
			set	{ _userEmail = value; }
		}
        
		public  bool  UserGenderNotNull
		{
			get { return _userGenderNotNull; }
			set	{ _userGenderNotNull = value; }
		}
	
		public  int  UserGender
		{
			get { return _userGender; }
			set	
			{
				_userGenderNotNull = true;
				_userGender = value; 
			}
		}
        
		public  DateTime  UserRegisterTime
		{
			get { return _userRegisterTime; }
			set	{ _userRegisterTime = value; }
		}
        
		public string UserCode
		{
			get { return _userCode; }
			set	{ _userCode = value; }
		}
        
		public  bool  UserBirthdayNotNull
		{
			get { return _userBirthdayNotNull; }
			set	{ _userBirthdayNotNull = value; }
		}
	
		public  DateTime  UserBirthday
		{
			get { return _userBirthday; }
			set	
			{
				// Any assigned birthday, even default(DateTime), marks the birthday present.
				_userBirthdayNotNull = true;
				_userBirthday = value; 
			}
		}
        
		public string UserSecuQuestion
		{
			get { return _userSecuQuestion; }
			set	{ _userSecuQuestion = value; }
		}
        
		public string UserSecuAnswter
		{
			get { return _userSecuAnswter; }
			set	{ _userSecuAnswter = value; }
		}
        
		public string UserCheckInfo
		{
			get { return _userCheckInfo; }
			set	{ _userCheckInfo = value; }
		}
        
		public string UserConfig
		{
			get { return _userConfig; }
			set	{ _userConfig = value; }
		}
        
		#endregion
		
		#region ICloneable 接口
		/// <summary>
		/// Copies the flags with their values; every field is a value type or an immutable string,
		/// so the copy changes independently.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}
}
