/*
 * Holds a permission grant on a site for a member given by type and ID. Unlike the panel
 * permission record, Permission has a PermissionNotNull flag, so an explicit 0 can be told apart
 * from a permission that was never assigned.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class Ptl2SitePermDataEntity: ICloneable
	{

		protected int _siteId = 0;

		protected int _memberType = 0;

		protected string _memberId = null;

		protected bool _permissionNotNull = false;

		protected int _permission = 0;

		public int SiteId 
		{
			get
			{
				return _siteId;
			}
			set
			{
				_siteId = value;
			}
		}

		public int MemberType 
		{
			get
			{
				return _memberType;
			}
			set
			{
				_memberType = value;
			}
		}

		public string MemberId 
		{
			get
			{
				return _memberId;
			}
			set
			{
				_memberId = value;
			}
		}

		public bool PermissionNotNull 
		{
			get
			{
				return _permissionNotNull;
			}
			set
			{	_permissionNotNull = value;
			}
		}

		public int Permission 
		{
			get
			{
				return _permission;
			}
			set
			{
				// Setting Permission raises the flag, even when the value is 0. Only
				// PermissionNotNull's own setter lowers it.
				_permissionNotNull = true;
				_permission = value;
			}
		}

		#region ICloneable Members

		public object Clone()
		{
			return this.MemberwiseClone();
		}

		#endregion
	}
}
