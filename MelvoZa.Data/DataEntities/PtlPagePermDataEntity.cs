/*
 * Holds one permission grant on a portal page for a member given by type and ID, with the
 * permission stored as an integer. No flag marks whether Permission was set, so an unassigned
 * grant reads as 0.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class PtlPagePermDataEntity: ICloneable
	{

		protected int _pageId = 0;

		protected int _memberType = 0;

		protected string _memberId = null;

		protected int _permission = 0;

		public int PageId 
		{
			get
			{
				return _pageId;
			}
			set
			{
				_pageId = value;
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

		public int Permission 
		{
			get
			{
				return _permission;
			}
			set
			{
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
