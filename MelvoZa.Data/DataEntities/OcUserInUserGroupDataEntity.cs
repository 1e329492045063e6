/*
 * Records one group membership as a group id and user id pair; Clone returns a copy of both ids.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class OcUserInUserGroupDataEntity : ICloneable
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
		
		
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
