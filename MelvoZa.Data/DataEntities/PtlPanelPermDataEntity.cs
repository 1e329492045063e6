/*
 * Holds one permission grant on a panel for a member of a given type and ID. It has the same four
 * fields as the Ptl2 panel permission record, and Permission has no NotNull flag, so an unset
 * grant reads as 0.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class PtlPanelPermDataEntity: ICloneable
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
