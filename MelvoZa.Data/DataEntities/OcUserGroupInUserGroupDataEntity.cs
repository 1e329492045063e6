/*
 * Records one pair of a group id and a child group id, with Clone returning a field copy of both
 * ids.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class OcUserGroupInUserGroupDataEntity : ICloneable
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
		
		protected int _childGroupId;
		public int ChildGroupId
		{
			get { return _childGroupId; }
			set
			{
				_childGroupId = value;
			}
		}
		
		
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
