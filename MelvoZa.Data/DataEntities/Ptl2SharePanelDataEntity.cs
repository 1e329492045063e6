/*
 * Records that a panel is shared with an organisation member, identified by a member type code and
 * a member ID, together with the level of sharing granted. The codes listed in the property
 * comments are not enforced: MemberType and SharePermission accept any integer.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class Ptl2SharePanelDataEntity: ICloneable
	{

		protected int _panelId = 0;

		protected int _memberType = 0;

		protected string _memberId = null;

		protected int _sharePermission = 0;

		/// <summary>
		/// 栏目ID
		/// </summary>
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

		/// <summary>
		/// 类型：为当前权限所授权的成员的类型：0是角色组，1000是室组，2000是岗位，1是人员
		/// </summary>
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

		/// <summary>
		/// 成员标识：可以认为每个组织成员都有一个唯一编号，值为当前权限所授权的那个成员的编号
		/// </summary>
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

		/// <summary>
		/// 共享权限：0只读，1完全。
		/// </summary>
		public int SharePermission 
		{
			get
			{
				return _sharePermission;
			}
			set
			{
				_sharePermission = value;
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
