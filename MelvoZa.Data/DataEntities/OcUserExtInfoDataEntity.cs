/*
 * Holds extra per-user fields keyed by UserId: folder, face, cache expiry, token, crypto key,
 * favourite, fax extension, and last login time and IP. Several of these repeat fields of the user
 * account entity. Folder id, cache expiry, favourite id and last login time each pair with a
 * NotNull flag that their setter raises, so an unset value can be told apart from a real zero or
 * DateTime.MinValue.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class OcUserExtInfoDataEntity : ICloneable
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
		
		/// <summary>
		/// False until UserFolderId is assigned; to mark the folder id absent again, set this flag
		/// to false after any assignment to UserFolderId.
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
		
		protected string _userFace;
		public string UserFace
		{
			get { return _userFace; }
			set
			{
				_userFace = value;
			}
		}
		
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
		
		protected string _userFaxExtNum;
		public string UserFaxExtNum
		{
			get { return _userFaxExtNum; }
			set
			{
				_userFaxExtNum = value;
			}
		}
		
		/// <summary>
		/// Unlike the user account entity, the last login time here has a flag, so an unset time
		/// reads false alongside DateTime.MinValue.
		/// </summary>
		protected bool _userLastLoginTimeNotNull;
		public bool UserLastLoginTimeNotNull
		{
			get { return _userLastLoginTimeNotNull; }
			set
			{
				_userLastLoginTimeNotNull = value;
			}
		}
		
		protected DateTime _userLastLoginTime;
		public DateTime UserLastLoginTime
		{
			get { return _userLastLoginTime; }
			set
			{
				_userLastLoginTimeNotNull = true;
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
		
		
		/// <summary>
		/// MemberwiseClone copies every value, string reference and flag; with no mutable reference
		/// fields, the clone is independent.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
