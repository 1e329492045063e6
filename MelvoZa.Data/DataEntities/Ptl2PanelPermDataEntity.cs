/*
 * Holds one permission grant on a panel: which panel, which kind of member, which member ID and
 * the permission value. All four are plain serializable fields with no mapping attributes, and
 * Clone returns a shallow copy made by MemberwiseClone.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class Ptl2PanelPermDataEntity: ICloneable
	{

		protected int _panelId = 0;

		protected int _memberType = 0;

		protected string _memberId = null;

		protected int _permission = 0;

		public int PanelId 
		{
			get
			{
				return _panelId;
			}
			set
			{
				_panelId = value;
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
