/*
 * Holds one user group record as plain properties: id, instance, a user id, parent group id,
 * system flag, name and remark, with Clone returning a field copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class OcUserGroupDataEntity : ICloneable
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
		
		protected int _instanceId;
		public int InstanceId
		{
			get { return _instanceId; }
			set
			{
				_instanceId = value;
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
		
		/// <summary>
		/// GroupParentId has no NotNull flag, unlike the position parent id, so an unset parent
		/// simply reads as 0.
		/// </summary>
		protected int _groupParentId;
		public int GroupParentId
		{
			get { return _groupParentId; }
			set
			{
				_groupParentId = value;
			}
		}
		
		protected bool _groupIsSystem;
		public bool GroupIsSystem
		{
			get { return _groupIsSystem; }
			set
			{
				_groupIsSystem = value;
			}
		}
		
		protected string _groupName;
		public string GroupName
		{
			get { return _groupName; }
			set
			{
				_groupName = value;
			}
		}
		
		protected string _groupRemark;
		public string GroupRemark
		{
			get { return _groupRemark; }
			set
			{
				_groupRemark = value;
			}
		}
		
		
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
