/*
 * Pairs a group id with a contact id as two plain ints behind get/set properties. Neither has a
 * flag, so each reads 0 until assigned, and Clone returns a memberwise copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// OcContacterInUserGroupDataEntity 的摘要说明。
	/// </summary>
	[Serializable]
	public class OcContacterInUserGroupDataEntity : ICloneable
	{
		#region 字段定义
		
		protected int _groupId ;
		protected int _contacterId ;
		#endregion

		#region 属性定义
		public  int  GroupId
		{
			get { return _groupId; }
			set	{ _groupId = value; }
		}
        
		public  int  ContacterId
		{
			get { return _contacterId; }
			set	{ _contacterId = value; }
		}
        
		#endregion
		
		#region ICloneable 接口
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}
}
