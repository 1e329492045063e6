/*
 * Holds one permission grant on a panel category: the category ID, the member's type and ID, and a
 * permission value. Fields default to 0 or null, and Clone returns a shallow copy made by
 * MemberwiseClone.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class PtlCatePermDataEntity: ICloneable
	{

		protected int _cateId = 0;

		protected int _memberType = 0;

		protected string _memberId = null;

		protected int _permission = 0;

		public int CateId 
		{
			get
			{
				return _cateId;
			}
			set
			{
				_cateId = value;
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
