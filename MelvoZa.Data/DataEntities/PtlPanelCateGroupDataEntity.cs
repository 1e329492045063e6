/*
 * Names a group of panel categories and gives it a sort value; categories refer to a group through
 * their own GroupId. The fields are plain values, and Clone returns a shallow copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	///栏目分组表
	///</summary>	
	[Serializable]
	public class PtlPanelCateGroupDataEntity: ICloneable
	{

		protected int _groupId = 0;

		protected string _groupName = null;

		protected int _groupSortOrder = 0;

		/// <summary>
		/// 分组ID
		/// </summary>
		public int GroupId 
		{
			get
			{
				return _groupId;
			}
			set
			{
				_groupId = value;
			}
		}

		/// <summary>
		/// 分组名字
		/// </summary>
		public string GroupName 
		{
			get
			{
				return _groupName;
			}
			set
			{
				_groupName = value;
			}
		}

		/// <summary>
		/// 排序值
		/// </summary>
		public int GroupSortOrder 
		{
			get
			{
				return _groupSortOrder;
			}
			set
			{
				_groupSortOrder = value;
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
