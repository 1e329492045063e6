/*
 * Maps a user id within an instance to its login name, a subset of the user account fields, with
 * Clone returning a field copy that shares the immutable name string.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class OcUserIdLoginNameMapDataEntity : ICloneable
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
		
		
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
