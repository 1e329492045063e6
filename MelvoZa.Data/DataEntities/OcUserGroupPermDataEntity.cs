/*
 * Links a group to a user with one integer permission value, the group counterpart of the position
 * permission entity; Clone returns a field copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class OcUserGroupPermDataEntity : ICloneable
	{
		protected int _groupId;
		public int GroupId
		{
			get { return _groupId; }
			set
			{
				_groupId = value;
			}
		}
		
		protected int _userId;
		public int UserId
		{
			get { return _userId; }
			set
			{
				_userId = value;
			}
		}
		
		protected int _permission;
		public int Permission
		{
			get { return _permission; }
			set
			{
				_permission = value;
			}
		}
		
		
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
