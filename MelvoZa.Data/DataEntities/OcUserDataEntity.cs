/*
 * Holds one user account record as plain properties. These cover identity within an instance,
 * login name and password strings, registration, expiry and last login times, and contact and
 * profile fields. They also hold state, department, folder, cache, token, key and favourite
 * values. Five value-type fields (expiry time, folder id, birthday, cache expiry, favourite id)
 * have companion NotNull flags that their setters raise, so an unset value can be told apart from
 * a real zero or DateTime.MinValue.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class OcUserDataEntity : ICloneable
	{
		protected int _userId;
		public int UserId
		{
			get { return _userId; }
			set
			{
				_userId = value;
			}
		}
		
		protected int _instanceId;
		public int InstanceId
		{
			get { return _instanceId; }
			set
			{
				_instanceId = value;
			}
		}
		
		protected string _userLoginName;
		public string UserLoginName
		{
			get { return _userLoginName; }
			set
			{
				_userLoginName = value;
			}
		}
		
		protected string _userPassword;
		public string UserPassword
		{
			get { return _userPassword; }
			set
			{
				_userPassword = value;
			}
		}
		
		/// <summary>
		/// UserRegisterTime and UserLastLoginTime have no NotNull flag, so an unassigned value
		/// reads as DateTime.MinValue and cannot be told apart from a real one.
		/// </summary>
		protected DateTime _userRegisterTime;
		public DateTime UserRegisterTime
		{
			get { return _userRegisterTime; }
			set
			{
				_userRegisterTime = value;
			}
		}
		
		/// <summary>
		/// False on a new instance; setting UserExpiredTime raises it, so flag false with
		/// DateTime.MinValue means no expiry time was set, not an expiry in year 1.
		/// </summary>
		protected bool _userExpiredTimeNotNull;
		public bool UserExpiredTimeNotNull
		{
			get { return _userExpiredTimeNotNull; }
			set
			{
				_userExpiredTimeNotNull = value;
			}
		}
		
		protected DateTime _userExpiredTime;
		public DateTime UserExpiredTime
		{
			get { return _userExpiredTime; }
			set
			{
				_userExpiredTimeNotNull = true;
				_userExpiredTime = value;
			}
		}
		
		protected DateTime _userLastLoginTime;
		public DateTime UserLastLoginTime
		{
			get { return _userLastLoginTime; }
			set
			{
				_userLastLoginTime = value;
			}
		}
		
		protected string _userLastLoginIP;
		public string UserLastLoginIP
		{
			get { return _userLastLoginIP; }
			set
			{
				_userLastLoginIP = value;
			}
		}
		
		protected string _userEmail;
		public string UserEmail
		{
			get { return _userEmail; }
			set
			{
				_userEmail = value;
			}
		}
		
		protected string _userSecuQuestion;
		public string UserSecuQuestion
		{
			get { return _userSecuQuestion; }
			set
			{
				_userSecuQuestion = value;
			}
		}
		
		protected string _userSecuAnswer;
		public string UserSecuAnswer
		{
			get { return _userSecuAnswer; }
			set
			{
				_userSecuAnswer = value;
			}
		}
		
		protected int _userState;
		public int UserState
		{
			get { return _userState; }
			set
			{
				_userState = value;
			}
		}
		
		protected int _deptId;
		public int DeptId
		{
			get { return _deptId; }
			set
			{
				_deptId = value;
			}
		}
		
		/// <summary>
		/// UserFolderId = 0 sets this flag true, so 0 with true is an explicit folder id, while 0
		/// with false means none was set. Clearing the flag must come after assigning the id,
		/// because the id setter raises it again.
		/// </summary>
		protected bool _userFolderIdNotNull;
		public bool UserFolderIdNotNull
		{
			get { return _userFolderIdNotNull; }
			set
			{
				_userFolderIdNotNull = value;
			}
		}
		
		protected int _userFolderId;
		public int UserFolderId
		{
			get { return _userFolderId; }
			set
			{
				_userFolderIdNotNull = true;
				_userFolderId = value;
			}
		}
		
		protected string _userCode;
		public string UserCode
		{
			get { return _userCode; }
			set
			{
				_userCode = value;
			}
		}
		
		protected int _userSortOrder;
		public int UserSortOrder
		{
			get { return _userSortOrder; }
			set
			{
				_userSortOrder = value;
			}
		}
		
		protected string _userRealName;
		public string UserRealName
		{
			get { return _userRealName; }
			set
			{
				_userRealName = value;
			}
		}
		
		protected int _userGender;
		public int UserGender
		{
			get { return _userGender; }
			set
			{
				_userGender = value;
			}
		}
		
		/// <summary>
		/// Tracks UserBirthday the same way; since the birthday setter forces the flag true, code
		/// copying values from another object should assign the birthday before this flag.
		/// </summary>
		protected bool _userBirthdayNotNull;
		public bool UserBirthdayNotNull
		{
			get { return _userBirthdayNotNull; }
			set
			{
				_userBirthdayNotNull = value;
			}
		}
		
		protected DateTime _userBirthday;
		public DateTime UserBirthday
		{
			get { return _userBirthday; }
			set
			{
				_userBirthdayNotNull = true;
				_userBirthday = value;
			}
		}
		
		protected string _userTelephone;
		public string UserTelephone
		{
			get { return _userTelephone; }
			set
			{
				_userTelephone = value;
			}
		}
		
		protected string _userMobile;
		public string UserMobile
		{
			get { return _userMobile; }
			set
			{
				_userMobile = value;
			}
		}
		
		protected string _userFace;
		public string UserFace
		{
			get { return _userFace; }
			set
			{
				_userFace = value;
			}
		}
		
		/// <summary>
		/// UserCacheExpired and UserFavoriteId follow the same rule; the flag is also publicly
		/// writable, so it can be set true with no value assigned, leaving the default 0.
		/// </summary>
		protected bool _userCacheExpiredNotNull;
		public bool UserCacheExpiredNotNull
		{
			get { return _userCacheExpiredNotNull; }
			set
			{
				_userCacheExpiredNotNull = value;
			}
		}
		
		protected int _userCacheExpired;
		public int UserCacheExpired
		{
			get { return _userCacheExpired; }
			set
			{
				_userCacheExpiredNotNull = true;
				_userCacheExpired = value;
			}
		}
		
		protected string _userToken;
		public string UserToken
		{
			get { return _userToken; }
			set
			{
				_userToken = value;
			}
		}
		
		protected string _userCryptoKey;
		public string UserCryptoKey
		{
			get { return _userCryptoKey; }
			set
			{
				_userCryptoKey = value;
			}
		}
		
		protected bool _userFavoriteIdNotNull;
		public bool UserFavoriteIdNotNull
		{
			get { return _userFavoriteIdNotNull; }
			set
			{
				_userFavoriteIdNotNull = value;
			}
		}
		
		protected int _userFavoriteId;
		public int UserFavoriteId
		{
			get { return _userFavoriteId; }
			set
			{
				_userFavoriteIdNotNull = true;
				_userFavoriteId = value;
			}
		}
		
		
		/// <summary>
		/// Copies via MemberwiseClone; every field is a value type or an immutable string, so edits
		/// to the clone do not reach the original, and all five NotNull flags carry over.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
